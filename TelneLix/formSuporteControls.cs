/*
 * Hosts IPWorks Smtp, secure Smtps and Mime components with no visible controls or event handlers.
 * They are created in the form's components container, so disposing the form disposes them too.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware.IPWorks;
using nsoftware.IPWorksSSL;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
namespace TelneLix
{
	public class formSuporteControls : System.Windows.Forms.Form
	{
		private nsoftware.IPWorks.Smtp smtp1;
		private nsoftware.IPWorksSSL.Smtps smtps1;
		private nsoftware.IPWorks.Mime mime1;
        private System.ComponentModel.IContainer components = null;

		public formSuporteControls()
        {
            InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smtp1 = new nsoftware.IPWorks.Smtp(this.components);
            this.smtps1 = new nsoftware.IPWorksSSL.Smtps(this.components);
            this.mime1 = new nsoftware.IPWorks.Mime(this.components);
            this.SuspendLayout();
			this.smtps1.About = "IP*Works! SSL V8 [Build 3750]";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "formSuporteControls";
            this.Text = "formSuporteControls";
            this.ResumeLayout(false);
        }
    }
}
