/*
 * Lets the user choose a SQL Server and an authentication mode for the licensing database, and
 * stores that choice per executable under the current user's registry. On load, the registry
 * values fill the form, the stored password is decrypted, and TemLicencaInstalada uses those same
 * fields to query the license table, which decides whether the two license buttons are enabled.
 * Saving first rewrites the server name, then opens a test connection to the master database, and
 * writes the settings back only if that connection succeeds. The license buttons open other
 * dialogs with the values currently typed, not the saved ones.
 */
using Ionic.Zip;
using Microsoft.VisualBasic.Compatibility.VB6;
using nsoftware.IPWorks;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace TelneLix
{
    public class formConfigura : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button butGravar;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelLogin;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtSQLPassword;
        internal System.Windows.Forms.TextBox txtSQLLogin;
        internal System.Windows.Forms.TextBox txtSQLServer;
        private System.Windows.Forms.Button butCancelar;
        private System.Windows.Forms.RadioButton radioSQL;
        private System.Windows.Forms.RadioButton radioWindows;
        private System.Windows.Forms.Button butShowLic;
        private System.Windows.Forms.Button butControloLic;
        private System.Windows.Forms.CheckBox chkPropoeActLic;

        /// <summary>
        /// Returns 1 when chkPropoeActLic is ticked and 0 otherwise. Only TemLicencaInstalada sets
        /// that box from the database, so before Load runs, or if that query fails, this reads the
        /// designer default of 0.
        /// </summary>
        public int PropoeActLic
        {
            get
            {
                if (chkPropoeActLic.Checked)
                    return 1;
                return 0;
            }
        }
        /// <summary>
        /// Forms the variable part of the registry path in every read and write here, so each
        /// executable name gets its own settings subkey.
        /// </summary>
        private string m_appexename = "";
        private bool m_english = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The language is decided from the executable name before the controls exist, but the
        /// captions can only be replaced after InitializeComponent has created them with their
        /// Portuguese defaults.
        /// </summary>
        public formConfigura(string AppEXEName)
        {
            m_english = ModWEuroLic.is_english(AppEXEName);
            m_appexename = AppEXEName;
            InitializeComponent();
            if (m_english)
            {
                butShowLic.Text = "&Licensing information";
                butControloLic.Text = "&Licensing Control";
                radioSQL.Text = "SQL Authentication";
                radioWindows.Text = "Windows Authentication";
                butGravar.Text = "&Save";
                butCancelar.Text = "&Cancel";
                this.Text = "WEuroLic Settings";
            }
            else
            {
                butShowLic.Text = "&Dados de licenciamento";
                butControloLic.Text = "&Controlo de Licenciamento";
                radioSQL.Text = "Autenticação SQL";
                radioWindows.Text = "Autenticação Windows";
                butGravar.Text = "&Gravar";
                butCancelar.Text = "&Cancelar";
                this.Text = "Configurações WEuroLic";
            }
        }

        private void formConfigura_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Registry.GetValue returns null when the subkey itself is missing, so ToString
                // throws here. The empty catch then skips the rest of Load, leaving the designer
                // defaults in place with both license buttons enabled.
                string tmpSQLpass = Microsoft.Win32.Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtPasswordSQL", "").ToString();
                EncDec.clsEncripta cripta = new EncDec.clsEncripta();
                txtSQLServer.Text = Microsoft.Win32.Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtServerSQL", "").ToString();
                txtSQLLogin.Text = Microsoft.Win32.Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtLoginSQL", "").ToString();
                // A blank stored value leaves the password box empty; anything else is decrypted
                // before display.
                if (tmpSQLpass.Trim().Length > 0)
                {
                    txtSQLPassword.Text = cripta.Desencripta(EncDec.TipoEnc.V4, "1", tmpSQLpass, 475869);
                }

                // The two flags are read separately. Assigning radioSQL first fires
                // radioSQL_CheckedChanged, which shows or hides the login fields. If both stored
                // flags are true, the later radioWindows assignment wins, because the radio
                // buttons uncheck each other.
                radioSQL.Checked = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "optSQLAut", true));
                radioWindows.Checked = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "optWinAut", false));

                // Must run after the server, login, password and mode fields are filled, since
                // TemLicencaInstalada builds its connection from them.
                if (TemLicencaInstalada())
                {
                    butControloLic.Enabled = true;
                    butShowLic.Enabled = true;
                }
                else
                {
                    butControloLic.Enabled = false;
                    butShowLic.Enabled = false;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Enter (13) moves focus to
        /// the next tab stop and Escape (27) to the previous one, and marking them handled stops
        /// the control from also processing the key.
        /// </summary>
        private void formConfigura_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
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
        /// Shared Enter handler for the server, login and password boxes. It selects the text of
        /// whichever box just got focus; the cast assumes the active control is a TextBox.
        /// </summary>
        private void txtSQLServer_Enter(System.Object eventSender, System.EventArgs eventArgs)
        {
            TextBox myControl = (TextBox)ActiveControl;
            myControl.SelectAll();
        }

        /// <summary>
        /// The wait cursor covers the network lookup and the test connection, and is reset on both
        /// outcomes. The server box keeps the name returned by CheckServerName_TCP_NP even if the
        /// test connection then fails.
        /// </summary>
        private void butGravar_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //procura se o servidor existe na rede
            txtSQLServer.Text = ModWEuroLic.CheckServerName_TCP_NP(txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked);
            string tmpSQLpass = "";
            EncDec.clsEncripta cripta = new EncDec.clsEncripta();
            // A blank or whitespace-only password is saved as an empty string; otherwise the
            // encrypted form is saved. The test connection below still uses the plain text.
            if (txtSQLPassword.Text.Trim().Length != 0)
            {
                tmpSQLpass = cripta.Encripta(EncDec.TipoEnc.V4, "1", txtSQLPassword.Text, 475869);
            }

            //testar o login
            SqlConnection myConnLH = new SqlConnection(ModWEuroLic.get_connManual("Master", txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked, 5));
            // The registry is written only after Open succeeds. A failed connection shows the
            // localized error, keeps the dialog open and leaves the previous settings as they
            // were. On success, setting DialogResult closes the modal form with OK.
            try
            {
                myConnLH.Open();
                myConnLH.Close();
                myConnLH.Dispose();
                Microsoft.Win32.Registry.SetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtServerSQL", txtSQLServer.Text);
                Microsoft.Win32.Registry.SetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtLoginSQL", txtSQLLogin.Text);
                Microsoft.Win32.Registry.SetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "txtPasswordSQL", tmpSQLpass);
                Microsoft.Win32.Registry.SetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "optSQLAut", radioSQL.Checked);
                Microsoft.Win32.Registry.SetValue(string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", m_appexename), "optWinAut", radioWindows.Checked);
                Cursor.Current = Cursors.Default;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                Cursor.Current = Cursors.Default;
                if (m_english == true)
                {
                    MessageBox.Show("Error occurred while trying to connect to SQL Server!" + '\n' + ex.Message, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro de ligação ao SQL Server!" + '\n' + ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Only radioSQL is wired to this handler, but because the two radio buttons uncheck each
        /// other it also runs when radioWindows is chosen. Login and password are hidden under
        /// Windows authentication.
        /// </summary>
        private void radioSQL_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            txtSQLLogin.Visible = radioSQL.Checked;
            txtSQLPassword.Visible = radioSQL.Checked;
            labelLogin.Visible = radioSQL.Checked;
            labelPassword.Visible = radioSQL.Checked;
        }

        /// <summary>
        /// Tests the typed settings against master, then opens formLicencasUso modally with the
        /// same unsaved values. A connection error shows the localized message instead of the
        /// dialog.
        /// </summary>
        private void butShowLic_Click(object sender, System.EventArgs e)
        {
            //testar o login
            SqlConnection myConnLH = new SqlConnection(ModWEuroLic.get_connManual("Master", txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked));
            try
            {
                myConnLH.Open();
                myConnLH.Close();
                myConnLH.Dispose();
                formLicencasUso myForm = new formLicencasUso(m_appexename, txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked);
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                if (m_english == true)
                {
                    MessageBox.Show("Error occurred while trying to connect to SQL Server!" + '\n' + ex.Message, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro de ligação ao SQL Server!" + '\n' + ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void butControloLic_Click(object sender, System.EventArgs e)
        {
            formControloLic myForm = new formControloLic(m_english);
            myForm.ShowDialog();
        }

        /// <summary>
        /// Reports whether the first row of the Licenca table in EuroUpdates holds a non-blank
        /// license. As a side effect, it ticks chkPropoeActLic when that row's PropoeActLic is 1.
        /// An empty table leaves the checkbox untouched, and a failure to connect or query is
        /// swallowed and yields false.
        /// </summary>
        private bool TemLicencaInstalada()
        {
            bool tmpTemLic = false;
            SqlConnection myConnLH = new SqlConnection(ModWEuroLic.get_connManual("EuroUpdates", txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked, 5));
            try
            {
                myConnLH.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = myConnLH;
                cmd.CommandText = "Select Licenca, PropoeActLic from Licenca";
                SqlDataReader myRd_ = cmd.ExecuteReader();
                if (myRd_.Read())
                {
                    // A database NULL becomes an empty string here, so NULL and a value of only
                    // spaces both count as no license.
                    string tmpLic = myRd_["Licenca"].ToString();
                    if (tmpLic != null)
                    {
                        if (tmpLic.Trim().Length > 0)
                        {
                            tmpTemLic = true;
                        }
                    }
                    chkPropoeActLic.Checked = MainMod.drint(myRd_["PropoeActLic"]) == 1;
                }
                myRd_.Close();
                myRd_.Dispose();
                myConnLH.Close();
                myConnLH.Dispose();
            }
            catch (Exception)
            {
            }
            return tmpTemLic;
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

        /// <summary>
        /// Captions set here are the Portuguese defaults the constructor may replace. Cancel closes
        /// the dialog through its DialogResult, radioSQL starts checked, and KeyPreview routes keys
        /// to formConfigura_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.butGravar = new System.Windows.Forms.Button();
            this.txtSQLPassword = new System.Windows.Forms.TextBox();
            this.txtSQLLogin = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelLogin = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSQLServer = new System.Windows.Forms.TextBox();
            this.butCancelar = new System.Windows.Forms.Button();
            this.radioSQL = new System.Windows.Forms.RadioButton();
            this.radioWindows = new System.Windows.Forms.RadioButton();
            this.butShowLic = new System.Windows.Forms.Button();
            this.butControloLic = new System.Windows.Forms.Button();
            this.chkPropoeActLic = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // butGravar
            // 
            this.butGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butGravar.Image = Icons.Gravar_16;
            this.butGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butGravar.Location = new System.Drawing.Point(88, 291);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new System.Drawing.Size(75, 23);
            this.butGravar.TabIndex = 8;
            this.butGravar.Text = "&Gravar";
            this.butGravar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
            // 
            // txtSQLPassword
            // 
            this.txtSQLPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLPassword.Location = new System.Drawing.Point(87, 194);
            this.txtSQLPassword.Name = "txtSQLPassword";
            this.txtSQLPassword.PasswordChar = '*';
            this.txtSQLPassword.Size = new System.Drawing.Size(157, 20);
            this.txtSQLPassword.TabIndex = 7;
            this.txtSQLPassword.Enter += new System.EventHandler(this.txtSQLServer_Enter);
            // 
            // txtSQLLogin
            // 
            this.txtSQLLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLLogin.Location = new System.Drawing.Point(87, 169);
            this.txtSQLLogin.Name = "txtSQLLogin";
            this.txtSQLLogin.Size = new System.Drawing.Size(157, 20);
            this.txtSQLLogin.TabIndex = 5;
            this.txtSQLLogin.Enter += new System.EventHandler(this.txtSQLServer_Enter);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(15, 194);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(59, 13);
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "Password :";
            // 
            // labelLogin
            // 
            this.labelLogin.AutoSize = true;
            this.labelLogin.Location = new System.Drawing.Point(15, 169);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(39, 13);
            this.labelLogin.TabIndex = 4;
            this.labelLogin.Text = "Login :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "SQL Server :";
            // 
            // txtSQLServer
            // 
            this.txtSQLServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLServer.Location = new System.Drawing.Point(87, 143);
            this.txtSQLServer.Name = "txtSQLServer";
            this.txtSQLServer.Size = new System.Drawing.Size(157, 20);
            this.txtSQLServer.TabIndex = 3;
            this.txtSQLServer.Enter += new System.EventHandler(this.txtSQLServer_Enter);
            // 
            // butCancelar
            // 
            this.butCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancelar.Image = Icons.cancelar_16;
            this.butCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancelar.Location = new System.Drawing.Point(169, 291);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new System.Drawing.Size(75, 23);
            this.butCancelar.TabIndex = 9;
            this.butCancelar.Text = "&Cancelar";
            this.butCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCancelar.UseVisualStyleBackColor = true;
            // 
            // radioSQL
            // 
            this.radioSQL.AutoSize = true;
            this.radioSQL.Checked = true;
            this.radioSQL.Location = new System.Drawing.Point(63, 80);
            this.radioSQL.Name = "radioSQL";
            this.radioSQL.Size = new System.Drawing.Size(112, 17);
            this.radioSQL.TabIndex = 0;
            this.radioSQL.TabStop = true;
            this.radioSQL.Text = "Autenticação SQL";
            this.radioSQL.UseVisualStyleBackColor = true;
            this.radioSQL.CheckedChanged += new System.EventHandler(this.radioSQL_CheckedChanged);
            // 
            // radioWindows
            // 
            this.radioWindows.AutoSize = true;
            this.radioWindows.Location = new System.Drawing.Point(63, 103);
            this.radioWindows.Name = "radioWindows";
            this.radioWindows.Size = new System.Drawing.Size(135, 17);
            this.radioWindows.TabIndex = 1;
            this.radioWindows.Text = "Autenticação Windows";
            this.radioWindows.UseVisualStyleBackColor = true;
            // 
            // butShowLic
            // 
            this.butShowLic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butShowLic.Location = new System.Drawing.Point(15, 12);
            this.butShowLic.Name = "butShowLic";
            this.butShowLic.Size = new System.Drawing.Size(229, 26);
            this.butShowLic.TabIndex = 10;
            this.butShowLic.Text = "&Dados de licenciamento";
            this.butShowLic.UseVisualStyleBackColor = true;
            this.butShowLic.Click += new System.EventHandler(this.butShowLic_Click);
            // 
            // butControloLic
            // 
            this.butControloLic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butControloLic.Location = new System.Drawing.Point(15, 45);
            this.butControloLic.Name = "butControloLic";
            this.butControloLic.Size = new System.Drawing.Size(229, 26);
            this.butControloLic.TabIndex = 11;
            this.butControloLic.Text = "&Controlo de Licenciamento";
            this.butControloLic.UseVisualStyleBackColor = true;
            this.butControloLic.Click += new System.EventHandler(this.butControloLic_Click);
            // 
            // chkPropoeActLic
            // 
            this.chkPropoeActLic.Location = new System.Drawing.Point(18, 220);
            this.chkPropoeActLic.Name = "chkPropoeActLic";
            this.chkPropoeActLic.Size = new System.Drawing.Size(226, 48);
            this.chkPropoeActLic.TabIndex = 12;
            this.chkPropoeActLic.Text = "Propõe actualização da licença quando não dispõe de ligação à Internet";
            this.chkPropoeActLic.UseVisualStyleBackColor = true;
            // 
            // formConfigura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 326);
            this.ControlBox = false;
            this.Controls.Add(this.chkPropoeActLic);
            this.Controls.Add(this.butControloLic);
            this.Controls.Add(this.butShowLic);
            this.Controls.Add(this.radioWindows);
            this.Controls.Add(this.radioSQL);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.txtSQLPassword);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.txtSQLServer);
            this.Controls.Add(this.txtSQLLogin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butCancelar);
            this.Controls.Add(this.butGravar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "formConfigura";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurações WEuroLic";
            this.Load += new System.EventHandler(this.formConfigura_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formConfigura_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
