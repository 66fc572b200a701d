/*
 * Edits one connection-string value kept under the same per-executable registry key that the other
 * settings dialog uses. Load copies the stored value into the text box. Save writes the box back
 * unchanged, with no test connection, and closes the form; Cancel closes it through its
 * DialogResult without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic.Compatibility.VB6;
using Licencas2016;
using Ionic.Zip;
namespace TelneLix
{
    public class formConfigura2016ConnStr : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button butCancelar;
        private System.Windows.Forms.Button butGravar;
        private System.Windows.Forms.Label labelConnStr;
        internal System.Windows.Forms.TextBox txtConnStr;
        private System.ComponentModel.IContainer components = null;
        private string m_appexename = "";
        private bool m_english = false;

        /// <summary>
        /// Captions are localized after InitializeComponent because the label only exists once that
        /// has run.
        /// </summary>
        public formConfigura2016ConnStr(string AppEXEName)
        {
            InitializeComponent();
            m_appexename = AppEXEName;
            m_english = ModWEuroLic.is_english(AppEXEName);
            if (m_english)
            {
                labelConnStr.Text = "SQL Connectivity";
                this.Text = "SQL Connectivity Settings";
            }
            else
            {
                this.Text = "Configurações de Conectividade SQL";
                labelConnStr.Text = "Conectividade SQL";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.butCancelar = new System.Windows.Forms.Button();
            this.butGravar = new System.Windows.Forms.Button();
            this.labelConnStr = new System.Windows.Forms.Label();
            this.txtConnStr = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // butCancelar
            // 
            this.butCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancelar.Image = Icons.cancelar_16;
            this.butCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancelar.Location = new System.Drawing.Point(520, 57);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new System.Drawing.Size(75, 27);
            this.butCancelar.TabIndex = 2;
            this.butCancelar.Text = "&Cancelar";
            this.butCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCancelar.UseVisualStyleBackColor = true;
            // 
            // butGravar
            // 
            this.butGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butGravar.Image = Icons.Gravar_16;
            this.butGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butGravar.Location = new System.Drawing.Point(430, 57);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new System.Drawing.Size(75, 27);
            this.butGravar.TabIndex = 1;
            this.butGravar.Text = "&Gravar";
            this.butGravar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
            // 
            // labelConnStr
            // 
            this.labelConnStr.AutoSize = true;
            this.labelConnStr.Location = new System.Drawing.Point(12, 9);
            this.labelConnStr.Name = "labelConnStr";
            this.labelConnStr.Size = new System.Drawing.Size(102, 13);
            this.labelConnStr.TabIndex = 24;
            this.labelConnStr.Text = "Conectividade SQL:";
            // 
            // txtConnStr
            // 
            this.txtConnStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConnStr.Location = new System.Drawing.Point(15, 25);
            this.txtConnStr.Name = "txtConnStr";
            this.txtConnStr.Size = new System.Drawing.Size(580, 20);
            this.txtConnStr.TabIndex = 0;
            this.txtConnStr.Enter += new System.EventHandler(this.txtConnStr_Enter);
            // 
            // formConfigura2016ConnStr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 92);
            this.ControlBox = false;
            this.Controls.Add(this.labelConnStr);
            this.Controls.Add(this.txtConnStr);
            this.Controls.Add(this.butCancelar);
            this.Controls.Add(this.butGravar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "formConfigura2016ConnStr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "formConfigura2016ConnStr";
            this.Load += new System.EventHandler(this.formConfigura2016ConnStr_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formConfigura2016ConnStr_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void formConfigura2016ConnStr_Load(object sender, System.EventArgs e)
        {
            // GetValue returns null for a missing subkey, and Convert.ToString turns that null
            // into an empty string, so a first run shows an empty box instead of failing.
            txtConnStr.Text = Convert.ToString(Microsoft.Win32.Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtConnStr", ""));
        }

        private void butGravar_Click(object sender, System.EventArgs e)
        {
            Microsoft.Win32.Registry.SetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtConnStr", txtConnStr.Text);
            Close();
        }

        /// <summary>
        /// Enter (13) moves focus forward and Escape (27) backward; both are marked handled so the
        /// text box ignores them.
        /// </summary>
        private void formConfigura2016ConnStr_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            char KeyAscii = eventArgs.KeyChar;
            if (KeyAscii == 13)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
                eventArgs.Handled = true;
            }
            else if (KeyAscii == 27)
            {
                this.SelectNextControl(ActiveControl, false, true, true, true);
                eventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Selects the whole connection string on focus so that typing replaces it.
        /// </summary>
        private void txtConnStr_Enter(System.Object eventSender, System.EventArgs eventArgs)
        {
            TextBox myControl = (TextBox)ActiveControl;
            myControl.SelectAll();
        }
    }
}
