/*
 * A Windows Forms dialog that edits the SQL Server settings kept for one application executable
 * under a per-user registry key named after that executable. On load it reads the server, login,
 * encrypted password and authentication choice into the controls. It then queries a licence value
 * to decide whether the two licence buttons are enabled. Saving first adjusts the server name and
 * proves the settings by opening a connection to master, and only then writes the values back and
 * closes with OK. The licence buttons open further dialogs built from the current text box values,
 * not the stored ones.
 */
using System;
using System.Data.SqlClient;
using Forms = System.Windows.Forms;

namespace TelneLix
{

/// <summary>
/// Jalridor License Configuration Form
/// </summary>
public class cJalridorLicConfigura : Forms.Form
{
    Forms.Button butControloLic;
    Forms.Button butShowLic;
    Forms.RadioButton radioWindows;
    Forms.RadioButton radioSQL;
    Forms.Label labelPassword;
    internal Forms.TextBox txtSQLPassword;
    Forms.Label labelLogin;
    internal Forms.TextBox txtSQLServer;
    internal Forms.TextBox txtSQLLogin;
    Forms.Label label1;
    Forms.Button butCancelar;
    Forms.Button butGravar;

    /// <summary>
    /// Executable name given to the constructor; it is part of every registry key path read or
    /// written here and is passed on to the licence-data dialog.
    /// </summary>
    string m_appexename = "";
    /// <summary>
    /// Set once in the constructor from ModWEuroLic.is_english; it picks English or Portuguese for
    /// captions and error messages.
    /// </summary>
    bool m_english = false;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    System.ComponentModel.Container components = null;

    /// <summary>
    /// Class constructor
    /// </summary>
    /// <param name="AppEXEName">Application file name (.exe)</param>
	public cJalridorLicConfigura(string AppEXEName)
	{
		//
		// Required for Windows Form Designer support
		//
        m_english = ModWEuroLic.is_english(AppEXEName);

        m_appexename = AppEXEName;

		InitializeComponent();

        // The designer assigns the Portuguese captions, so this block must run after
        // InitializeComponent or those captions would overwrite the ones chosen here.
        if (m_english)
        {
            this.butShowLic.Text = "&Licensing information";
            this.butControloLic.Text = "&Licensing Control";
            this.radioSQL.Text = "SQL Authentication";
            this.radioWindows.Text = "Windows Authentication";
            this.butGravar.Text = "&Save";
            this.butCancelar.Text = "&Cancel";
            this.Text = "WEuroLic Settings";
        }
        else
        {
            this.butShowLic.Text = "&Dados de licenciamento";
            this.butControloLic.Text = "&Controlo de Licenciamento";
            this.radioSQL.Text = "Autenticação SQL";
            this.radioWindows.Text = "Autenticação Windows";
            this.butGravar.Text = "&Gravar";
            this.butCancelar.Text = "&Cancelar";
            this.Text = "Configurações WEuroLic";        
        }
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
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

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.butControloLic = new System.Windows.Forms.Button();
            this.butShowLic = new System.Windows.Forms.Button();
            this.radioWindows = new System.Windows.Forms.RadioButton();
            this.radioSQL = new System.Windows.Forms.RadioButton();
            this.labelPassword = new System.Windows.Forms.Label();
            this.txtSQLPassword = new System.Windows.Forms.TextBox();
            this.labelLogin = new System.Windows.Forms.Label();
            this.txtSQLServer = new System.Windows.Forms.TextBox();
            this.txtSQLLogin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butCancelar = new System.Windows.Forms.Button();
            this.butGravar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // butControloLic
            // 
            this.butControloLic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butControloLic.Location = new System.Drawing.Point(12, 42);
            this.butControloLic.Name = "butControloLic";
            this.butControloLic.Size = new System.Drawing.Size(229, 26);
            this.butControloLic.TabIndex = 23;
            this.butControloLic.Text = "&Controlo de Licenciamento";
            this.butControloLic.UseVisualStyleBackColor = true;
            this.butControloLic.Click += new System.EventHandler(this.butControloLic_Click);
            // 
            // butShowLic
            // 
            this.butShowLic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butShowLic.Location = new System.Drawing.Point(12, 9);
            this.butShowLic.Name = "butShowLic";
            this.butShowLic.Size = new System.Drawing.Size(229, 26);
            this.butShowLic.TabIndex = 22;
            this.butShowLic.Text = "&Dados de licenciamento";
            this.butShowLic.UseVisualStyleBackColor = true;
            this.butShowLic.Click += new System.EventHandler(this.butShowLic_Click);
            // 
            // radioWindows
            // 
            this.radioWindows.AutoSize = true;
            this.radioWindows.Location = new System.Drawing.Point(60, 100);
            this.radioWindows.Name = "radioWindows";
            this.radioWindows.Size = new System.Drawing.Size(135, 17);
            this.radioWindows.TabIndex = 13;
            this.radioWindows.Text = "Autenticação Windows";
            this.radioWindows.UseVisualStyleBackColor = true;
            // 
            // radioSQL
            // 
            this.radioSQL.AutoSize = true;
            this.radioSQL.Checked = true;
            this.radioSQL.Location = new System.Drawing.Point(60, 77);
            this.radioSQL.Name = "radioSQL";
            this.radioSQL.Size = new System.Drawing.Size(112, 17);
            this.radioSQL.TabIndex = 12;
            this.radioSQL.TabStop = true;
            this.radioSQL.Text = "Autenticação SQL";
            this.radioSQL.UseVisualStyleBackColor = true;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 191);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(59, 13);
            this.labelPassword.TabIndex = 18;
            this.labelPassword.Text = "Password :";
            // 
            // txtSQLPassword
            // 
            this.txtSQLPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLPassword.Location = new System.Drawing.Point(84, 191);
            this.txtSQLPassword.Name = "txtSQLPassword";
            this.txtSQLPassword.PasswordChar = '*';
            this.txtSQLPassword.Size = new System.Drawing.Size(157, 20);
            this.txtSQLPassword.TabIndex = 19;
            this.txtSQLPassword.Enter += new System.EventHandler(this.txtSQLServer_Enter);
            // 
            // labelLogin
            // 
            this.labelLogin.AutoSize = true;
            this.labelLogin.Location = new System.Drawing.Point(12, 166);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(39, 13);
            this.labelLogin.TabIndex = 16;
            this.labelLogin.Text = "Login :";
            // 
            // txtSQLServer
            // 
            this.txtSQLServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLServer.Location = new System.Drawing.Point(84, 140);
            this.txtSQLServer.Name = "txtSQLServer";
            this.txtSQLServer.Size = new System.Drawing.Size(157, 20);
            this.txtSQLServer.TabIndex = 15;
            this.txtSQLServer.Enter += new System.EventHandler(this.txtSQLServer_Enter);
            // 
            // txtSQLLogin
            // 
            this.txtSQLLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLLogin.Location = new System.Drawing.Point(84, 166);
            this.txtSQLLogin.Name = "txtSQLLogin";
            this.txtSQLLogin.Size = new System.Drawing.Size(157, 20);
            this.txtSQLLogin.TabIndex = 17;
            this.txtSQLLogin.Enter += new System.EventHandler(this.txtSQLServer_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "SQL Server :";
            // 
            // butCancelar
            // 
            this.butCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancelar.Image = global::TelneLix.Icons.cancelar_16;
            this.butCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancelar.Location = new System.Drawing.Point(166, 224);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new System.Drawing.Size(75, 23);
            this.butCancelar.TabIndex = 21;
            this.butCancelar.Text = "&Cancelar";
            this.butCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCancelar.UseVisualStyleBackColor = true;
            // 
            // butGravar
            // 
            this.butGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butGravar.Image = global::TelneLix.Icons.Gravar_16;
            this.butGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butGravar.Location = new System.Drawing.Point(85, 224);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new System.Drawing.Size(75, 23);
            this.butGravar.TabIndex = 20;
            this.butGravar.Text = "&Gravar";
            this.butGravar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
            // 
            // cJalridorLicConfigura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 256);
            this.ControlBox = false;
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
            this.KeyPreview = true;
            this.Name = "cJalridorLicConfigura";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuração JalridorLic";
            this.Load += new System.EventHandler(this.cJalridorLicConfigura_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cJalridorLicConfigura_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    private void cJalridorLicConfigura_Load(object sender, EventArgs e)
    {
        try
        {
            // If the key itself is missing, Registry.GetValue returns null instead of the default,
            // ToString throws, and the empty catch leaves every control in its designer state with
            // both licence buttons enabled.
            string config_hasp = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "txtPasswordSQL", "").ToString();
            EncDec.clsEncripta cript = new EncDec.clsEncriptaClass();
            txtSQLServer.Text = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "txtServerSQL", "").ToString();
            txtSQLLogin.Text = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "txtLoginSQL", "").ToString();
            // A blank stored password is not decrypted, so the password box stays empty; saving
            // writes an empty string in the same case.
            if (config_hasp.Trim().Length > 0)
            {
                // Uses the same mode, key string and number as the Encripta call in
                // butGravar_Click; the stored password only round-trips while the two calls match.
                txtSQLPassword.Text = cript.Desencripta(EncDec.TipoEnc.encNormal, "1", config_hasp, 475869);
            }
            // Save writes these flags with Registry.SetValue from bool values, and
            // Convert.ToBoolean reads them back. When a flag is absent, the defaults select SQL
            // authentication.
            radioSQL.Checked = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "optSQLAut", true));
            radioWindows.Checked = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "optWinAut", false));

            // This check connects using the text boxes, so it has to run after they are filled
            // from the registry. An empty JalridorLic table or any error counts as no licence.
            if (!TemLicencaInstalada())
            {
                butControloLic.Enabled = false;
                butShowLic.Enabled = false;
            }
            else
            {
                butControloLic.Enabled = true;
                butShowLic.Enabled = true;
            }
        }
        catch (Exception) { }
    }

    private void cJalridorLicConfigura_KeyPress(object sender, Forms.KeyPressEventArgs e)
    {
        // KeyPreview is true, so the form sees the key before the focused control. Enter moves
        // focus forward through the tab order and Escape moves it back, both wrapping. Setting
        // Handled keeps the key from reaching the control.
        if (e.KeyChar == (char)Forms.Keys.Enter)
        {
            SelectNextControl(ActiveControl, true, true, true, true);
            e.Handled = true;
        }
		
        if (e.KeyChar == (char)Forms.Keys.Escape)
        {
            SelectNextControl(ActiveControl, false, true, true, true);
            e.Handled = true;
        }
    }

    private void txtSQLServer_Enter(object sender, EventArgs e)
    {
        // Shared Enter handler of all three text boxes; it takes the box from ActiveControl rather
        // than sender and selects its text so typing replaces the value.
        Forms.TextBox ctrl = (Forms.TextBox)this.ActiveControl;
        ctrl.SelectAll();
    }

    private void butGravar_Click(object sender, EventArgs e)
    {
        Forms.Cursor.Current = Forms.Cursors.WaitCursor;
        // The server name is replaced first, so both the connection test and the saved value use
        // the adjusted name.
        txtSQLServer.Text = ModWEuroLic.CheckServerName_TCP_NP(txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked);

        string strpwd = "";
        EncDec.clsEncripta cript = new EncDec.clsEncriptaClass();
        if (txtSQLPassword.Text.Trim().Length != 0)
        {
            strpwd = cript.Encripta(EncDec.TipoEnc.encNormal, "1", txtSQLPassword.Text, 475869);
        }
        // Opening master checks the settings before any registry write. If Open throws, nothing is
        // saved and the dialog stays open with the error shown.
        SqlConnection cnn = new SqlConnection(ModWEuroLic.get_connManual("Master", txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked, 5));
        try
        {
            cnn.Open();
            cnn.Close();
            cnn.Dispose();
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "txtServerSQL", txtSQLServer.Text);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "txtLoginSQL", txtSQLLogin.Text);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "txtPasswordSQL", strpwd);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "optSQLAut", radioSQL.Checked);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\JALRIDOR\\" + m_appexename + "\\ConfiguracaoHasp", "optWinAut", radioWindows.Checked);
            Forms.Cursor.Current = Forms.Cursors.Default;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = Forms.DialogResult.OK;
        }
        catch (Exception ex)
        {
            Forms.Cursor.Current = Forms.Cursors.Default;
            if (m_english)
                Forms.MessageBox.Show("Error occurred while trying to connect to SQL Server!\n" + ex.Message, "Attention", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Hand);
            else
                Forms.MessageBox.Show("Ocorreu um erro de ligação ao SQL Server!\n" + ex.Message, "Atenção", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Hand);
        }
    }

    private void radioSQL_CheckedChanged(object sender, EventArgs e)
    {
        // Login and password fields and their labels are shown only while SQL authentication is
        // selected.
        txtSQLLogin.Visible = radioSQL.Checked;
        txtSQLPassword.Visible = radioSQL.Checked;
        labelLogin.Visible = radioSQL.Checked;
        labelPassword.Visible = radioSQL.Checked;
    }

    private void butShowLic_Click(object sender, EventArgs e)
    {
        // Proves the current, possibly unsaved, text box values can connect before handing them to
        // cJalridorLicLicencaUso. A failure shows the error instead of opening that dialog.
        SqlConnection cnn = new SqlConnection(ModWEuroLic.get_connManual("Master", txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked));
        try
        {
            cnn.Open();
            cnn.Close();
            cnn.Dispose();
            cJalridorLicLicencaUso dialLic = new cJalridorLicLicencaUso(m_appexename, txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked);
            dialLic.ShowDialog();
        }
        catch (Exception ex)
        {
            if (m_english)
                Forms.MessageBox.Show("Error occurred while trying to connect to SQL Server!\n" + ex.Message, "Attention", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Hand);
            else
                Forms.MessageBox.Show("Ocorreu um erro de ligação ao SQL Server!\n" + ex.Message, "Atenção", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Hand);
        }
    }

    private void butControloLic_Click(object sender, EventArgs e)
    {
        // Only the language flag is passed; this dialog gets none of the connection settings.
        formControloLic dialControloLic = new formControloLic(m_english);
        dialControloLic.ShowDialog();
    }

    private bool TemLicencaInstalada()
    {
        bool ret = false;
        // Connects to the EuroUpdates database rather than master, using the values currently in
        // the text boxes.
        SqlConnection cnn = new SqlConnection(ModWEuroLic.get_connManual("EuroUpdates", txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked, 5));
        string str_comando = "";
        try
        {
            cnn.Open();
            SqlCommand comebaselic = new SqlCommand();
            comebaselic.Connection = cnn;
            str_comando = "Select Licenca from JalridorLic";
            comebaselic.CommandText = str_comando;
            // ExecuteScalar returns the first column of the first row. A licence value that is
            // blank after trimming leaves the result false.
            if (comebaselic.ExecuteScalar().ToString().Trim().Length > 0)
            {
                ret = true;
            }
            cnn.Close();
            cnn.Dispose();
        }
        catch (Exception) { }
        return ret;
    }
}
}
