/*
 * Edits a connection config object handed to the constructor: the first server entry fills the
 * fields, the typed SQL Server is queried for matching databases, the chosen one shows extra
 * details, and saving writes everything back. loadEmpresas connects to master, collects database
 * names, then moves the same connection to each database to read company name and year, building a
 * key:description string for eselDB. Choosing an entry runs EselDB_onSelClick, which opens that
 * database on a new connection. butGravar_Click checks the interval and the selection, deletes
 * every existing server entry, adds one new RegServer and saves mSrvConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AlertBP
{
    /// <summary>
    /// Connection settings dialog. Only the first entry of the config's server list is shown, and
    /// saving replaces the whole list with one entry.
    /// </summary>
    public class frmConfigura : Form
    {
        /// <summary>
        /// The caller's config object; the form changes its properties directly, and only
        /// butGravar_Click writes them and saves.
        /// </summary>
        private DorneTro.ServiceConfig mSrvConfig;
        private System.Windows.Forms.Button butLigar;
        private System.Windows.Forms.Label lblInfoEmpresa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its Chave holds the selected database name and its Text the shown description;
        /// butGravar_Click reads both.
        /// </summary>
        private RallaTro.eCombo eselDB;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRefreshInterval;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button butGravar;
        private System.Windows.Forms.Button butCancelar;
        private System.Windows.Forms.TextBox txtJalridorURL;
        private System.Windows.Forms.Label label7;
        private System.ComponentModel.IContainer components = null;

        public frmConfigura(DorneTro.ServiceConfig cfg)
        {
            InitializeComponent();
            mSrvConfig = cfg;
            // With an empty server list the connection fields stay blank and no listing is
            // attempted, but the URL and interval below are still loaded.
            if (mSrvConfig.Servers.Count > 0)
            {
                txtServer.Text = mSrvConfig.Servers[0].Server;
                txtLogin.Text = mSrvConfig.Servers[0].Login;
                txtPassword.Text = mSrvConfig.Servers[0].Password;
                // The list must be loaded before Chave is set, or the saved database key has no
                // matching entry to select.
                loadEmpresas();
                eselDB.Chave = mSrvConfig.Servers[0].DB;
            }
            txtJalridorURL.Text = mSrvConfig.JalridorURL;
            txtRefreshInterval.Text = mSrvConfig.ClientRefreshInterval.ToString();
        }

        private void butCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void butLigar_Click(object sender, EventArgs e)
        {
            loadEmpresas();
        }
        private void loadEmpresas()
        {
            eselDB.onSelClick -= null;
            lblInfoEmpresa.Text = "";
            // Without a server or login, no connection is attempted and the previous list stays in
            // place.
            if (txtServer.Text.Trim().Length == 0)
                return;
            if (txtLogin.Text.Trim().Length == 0)
                return;
            List<FenveNor.listDB> dbList = new List<FenveNor.listDB>();
            //Obtem uma lista de todas as dbs
            SqlConnection ecn = new SqlConnection(TelneLix.MainMod.ConnStrManual(txtServer.Text, "master", txtLogin.Text, txtPassword.Text));

            try
            {
                ecn.Open();
                SqlCommand ecmd = new SqlCommand();
                ecmd.Connection = ecn;
                // Only databases named EuroGest* are listed, excluding the *Docs ones. The
                // connection opens on master just for this listing.
                ecmd.CommandText = "Select name from SysDatabases Where name Like 'EuroGest%' and name not like '%Docs' Order by Name";
                SqlDataReader dr = ecmd.ExecuteReader();
                while (dr.Read())
                {
                    // One entry per matching name; DBDesc is filled in by the second pass below.
                    FenveNor.listDB adb = new FenveNor.listDB();
                    adb.DBName = dr["name"].ToString();
                    dbList.Add(adb);
                }
                // The reader must be closed before ChangeDatabase and the next ExecuteReader on
                // the same connection.
                dr.Close();
                //obter infos
                foreach (FenveNor.listDB adb in dbList)
                {
                    // Each database is tried on its own. One that cannot be opened or lacks
                    // ParamGeral is listed as "db_offline", and the loop continues. Saving rejects
                    // that entry by matching this text.
                    try
                    {
                        ecn.ChangeDatabase(adb.DBName);
                        StringBuilder ecSQL = new StringBuilder();
                        ecSQL.AppendLine("Select ParamGeral.NomeEmpresa, ParamGeral.Ano ");
                        ecSQL.AppendLine("from ParamGeral ");
                        ecmd.CommandText = ecSQL.ToString();
                        dr = ecmd.ExecuteReader();
                        // If ParamGeral has no row, DBDesc is not assigned for that database and
                        // no error is raised.
                        if (dr.Read())
                            adb.DBDesc = String.Format("{0} - {1} ({2})", adb.DBName.Substring(adb.DBName.Length - 4, 4),
                            dr["NomeEmpresa"].ToString(), dr["Ano"].ToString());
                        dr.Close();
                    }
                    catch { adb.DBDesc = String.Format("{0} db_offline", adb.DBName.Substring(adb.DBName.Length - 4, 4)); }
                }
                // Cleanup here runs only when the loop finishes; the catch below does not close
                // ecn.
                ecmd.Dispose();
                ecn.Close();
                StringBuilder slist = new StringBuilder();
                // The blank first pair gives an empty key, which the selection handler and the
                // save step treat as "no database chosen".
                slist.AppendFormat("{0}:{1};", "", "");
                foreach (FenveNor.listDB adb in dbList)
                    slist.AppendFormat("{0}:{1};", adb.DBName, adb.DBDesc);
                // For one database the string looks like ":;EuroGestX001:X001 - Empresa (Ano);",
                // with one key:description pair per database, each ending in a semicolon.
                eselDB.Lista = slist.ToString();
                lblInfoEmpresa.Text = "Ainda não selecionou empresa.";
            }
            catch (Exception erro)
            {
                // On connection failure the error goes to the info label, and the database list
                // keeps its previous contents.
                lblInfoEmpresa.Text = string.Format("Não foi possível estabelecer uma ligação ao servidor\r\n{0}",
                    erro.Message);
            }
            // Runs after every listing attempt, including failed ones and early returns are
            // excluded, so the handler is attached each time a connection is tried.
            eselDB.onSelClick += new RallaTro.eCombo.onSelClickEventHandler(EselDB_onSelClick);
        }
        private void EselDB_onSelClick(object Sender, string Chave)
        {
            // An empty key comes from the blank first pair in Lista.
            string evalor = Chave;
            if (evalor.Length == 0)
            {
                lblInfoEmpresa.Text = "Ainda não selecionou empresa.";
                return;
            }
            try
            {
                // This connection opens the selected database directly instead of master.
                SqlConnection ecn = new SqlConnection(TelneLix.MainMod.ConnStrManual(txtServer.Text, eselDB.Chave, txtLogin.Text, txtPassword.Text));
                ecn.Open();
                SqlCommand ecmd = new SqlCommand();

                ecmd.Connection = ecn;

                StringBuilder ecSQL = new StringBuilder();
                ecSQL.AppendLine("Select ParamGeral.NomeEmpresa, ParamGeral.ContribuinteEmpresa, ParamGeral.Ano ");
                ecSQL.AppendLine("from ParamGeral ");

                ecmd.CommandText = ecSQL.ToString();
                SqlDataReader dr = ecmd.ExecuteReader();
                // With no ParamGeral row, the label keeps whatever text it had before.
                if (dr.Read())
                    lblInfoEmpresa.Text = String.Format("Contribuinte: {0}", dr["ContribuinteEmpresa"].ToString());

                dr.Close();
                ecmd.Dispose();
                ecn.Close();
                ecn.Dispose();
            }
            catch (Exception err)
            {
                // Unlike a failed listing, which writes to the label, errors here appear in a
                // message box and leave the label unchanged.
                MessageBox.Show(string.Format("Ocorreu uma excepção:\r\n{0}", err.Message), "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void butGravar_Click(object sender, EventArgs e)
        {
            int newt = 0;
            // The parsed number is what gets stored as ClientRefreshInterval; the text field
            // itself is never saved.
            newt = TelneLix.MainMod.drint(txtRefreshInterval.Text);
            // The value is accepted only if the parsed integer prints back as exactly the typed
            // text, so input such as "030" or " 30" is refused.
            if (!newt.ToString().Equals(txtRefreshInterval.Text))
            {
                MessageBox.Show("Intervalo de Verificação Inválido", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtRefreshInterval.Focus();
                return;
            }
            string name = txtServer.Text;
            // Despite its name, pass holds the selected database key, not a password.
            string pass = eselDB.Chave;
            // The blank first entry of the list has an empty key and stops the save here.
            if (pass.Trim().Length == 0)
            {
                MessageBox.Show("Tem que seleccionar a base de dados!", "Verifique os parâmetros introduzidos:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                eselDB.Focus();
                return;
            }
            // The description text built during listing is the only marker of a database that
            // could not be read.
            if (eselDB.Text.ToLower().Contains("db_offline"))
            {
                MessageBox.Show("A base de dados seleccionada não se encontra disponível!", "Verifique os parâmetros introduzidos:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                eselDB.Focus();
                return;
            }
            //apaga todas as moradas
            for (var i = mSrvConfig.Servers.Count - 1; i >= 0; i--)
            {
                mSrvConfig.DeleteServer(mSrvConfig.Servers[i].NumRegisto);
            }
            mSrvConfig.JalridorURL = txtJalridorURL.Text;
            // The server entry saves its own config before it is added to the list and the main
            // config is saved.
            DorneTro.RegServer addr = new DorneTro.RegServer(mSrvConfig.ConfigPath);
            addr.Server = txtServer.Text;
            addr.Login = txtLogin.Text;
            addr.Password = txtPassword.Text;
            addr.DB = eselDB.Chave;
            // The description saved is the combo's text, which is the text built in loadEmpresas
            // for that database.
            addr.DBDescription = eselDB.Text;
            addr.SaveConfig();
            mSrvConfig.Servers.Add(addr);
            mSrvConfig.JalridorURL = txtJalridorURL.Text;
            mSrvConfig.ClientRefreshInterval = newt;
            // Saved only after Servers holds the single new entry, so the stored list never has
            // more than one server from this form.
            mSrvConfig.SaveConfig();
            Close();
        }

        /// <summary>
        /// Shared Enter handler for the text boxes, so typing replaces the whole value.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            // The cast holds because InitializeComponent wires this handler only to the five
            // TextBoxes.
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
        }
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only base.Dispose releases the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions the controls and wires the Click and Enter handlers; eselDB starts
        /// with empty Chave and Lista, so nothing is selectable until loadEmpresas runs. ControlBox
        /// is off, leaving the Gravar and Cancelar buttons as the visible ways to close the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigura));
            this.butLigar = new System.Windows.Forms.Button();
            this.lblInfoEmpresa = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRefreshInterval = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.butGravar = new System.Windows.Forms.Button();
            this.butCancelar = new System.Windows.Forms.Button();
            this.txtJalridorURL = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.eselDB = new RallaTro.eCombo();
            this.SuspendLayout();
            // 
            // butLigar
            // 
            this.butLigar.Location = new System.Drawing.Point(368, 125);
            this.butLigar.Name = "butLigar";
            this.butLigar.Size = new System.Drawing.Size(95, 26);
            this.butLigar.TabIndex = 6;
            this.butLigar.Text = "Ligar";
            this.butLigar.UseVisualStyleBackColor = true;
            this.butLigar.Click += new System.EventHandler(this.butLigar_Click);
            // 
            // lblInfoEmpresa
            // 
            this.lblInfoEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInfoEmpresa.Location = new System.Drawing.Point(12, 223);
            this.lblInfoEmpresa.Name = "lblInfoEmpresa";
            this.lblInfoEmpresa.Size = new System.Drawing.Size(451, 79);
            this.lblInfoEmpresa.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Informações";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Base de Dados";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(11, 125);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(351, 20);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Password";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(11, 75);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(452, 20);
            this.txtLogin.TabIndex = 3;
            this.txtLogin.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Login";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(12, 25);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(450, 20);
            this.txtServer.TabIndex = 1;
            this.txtServer.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Servidor SQL";
            // 
            // txtRefreshInterval
            // 
            this.txtRefreshInterval.Location = new System.Drawing.Point(12, 330);
            this.txtRefreshInterval.Name = "txtRefreshInterval";
            this.txtRefreshInterval.Size = new System.Drawing.Size(93, 20);
            this.txtRefreshInterval.TabIndex = 12;
            this.txtRefreshInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRefreshInterval.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 314);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(176, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Intervalo de Verificação (Segundos)";
            // 
            // butGravar
            // 
            this.butGravar.Image = global::FenveNor.Properties.Resources.save_24;
            this.butGravar.Location = new System.Drawing.Point(260, 367);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new System.Drawing.Size(102, 55);
            this.butGravar.TabIndex = 15;
            this.butGravar.Text = "&Gravar";
            this.butGravar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
            // 
            // butCancelar
            // 
            this.butCancelar.Image = global::FenveNor.Properties.Resources.cancel_24;
            this.butCancelar.Location = new System.Drawing.Point(368, 367);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new System.Drawing.Size(102, 55);
            this.butCancelar.TabIndex = 16;
            this.butCancelar.Text = "&Cancelar";
            this.butCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butCancelar.UseVisualStyleBackColor = true;
            this.butCancelar.Click += new System.EventHandler(this.butCancelar_Click);
            // 
            // txtJalridorURL
            // 
            this.txtJalridorURL.Location = new System.Drawing.Point(211, 330);
            this.txtJalridorURL.Name = "txtJalridorURL";
            this.txtJalridorURL.Size = new System.Drawing.Size(252, 20);
            this.txtJalridorURL.TabIndex = 14;
            this.txtJalridorURL.Text = "https://www.updates.example/downloads/";
            this.txtJalridorURL.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(208, 314);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(175, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "URL para atualizações automáticas";
            // 
            // eselDB
            // 
            this.eselDB.Chave = "";
            this.eselDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eselDB.FormattingEnabled = true;
            this.eselDB.Lista = "";
            this.eselDB.Location = new System.Drawing.Point(12, 175);
            this.eselDB.Name = "eselDB";
            this.eselDB.Size = new System.Drawing.Size(450, 21);
            this.eselDB.TabIndex = 8;
            // 
            // frmConfigura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 434);
            this.ControlBox = false;
            this.Controls.Add(this.txtJalridorURL);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.butGravar);
            this.Controls.Add(this.butCancelar);
            this.Controls.Add(this.txtRefreshInterval);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.butLigar);
            this.Controls.Add(this.lblInfoEmpresa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.eselDB);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfigura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert BP - Configurações da Ligação";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
