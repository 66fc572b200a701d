using System;
using System.Windows.Forms;

namespace FenveNor
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para a aplicação.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // frmServiceConfig is the main window; closing it ends the application.
            Application.Run(new frmServiceConfig());
        }
    }
}
