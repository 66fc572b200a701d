/*
 * Shows a small fixed dialog whose texts follow the english flag and which holds only a close
 * button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelneLix
{
    /// <summary>"Controlo de Licenciamento": opened from the licensing settings with only the language.</summary>
    public class formControloLic : Form
    {
        public formControloLic(bool english)
        {
            // Clicking the button closes a modal dialog with the Cancel result, without any event
            // handler.
            Button fechar = new Button
            {
                Location = new Point(272, 12),
                Size = new Size(100, 30),
                Text = english ? "&Close" : "&Fechar",
                Image = Icons.cancelar_16,
                ImageAlign = ContentAlignment.MiddleLeft,
                DialogResult = DialogResult.Cancel,
            };
            Text = english ? "License Control" : "Controlo de Licenciamento";
            ClientSize = new Size(384, 54);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // The dialog is centred on its owner when it is shown with ShowDialog.
            StartPosition = FormStartPosition.CenterParent;
            // Lets Esc close the dialog the same way as clicking the button.
            CancelButton = fechar;
            Controls.Add(fechar);
        }
    }
}
