/*
 * A settings dialog for a Windows service: it lists the database servers held by a ServiceConfig,
 * lets the user add, change or delete them, edits the request log flag, update URL and version
 * change date, and starts or stops the service through a ServiceController. The constructor builds
 * the list columns, loads the configuration and fills the list by querying every server for a
 * description. A one-second timer polls the service state and enables only the start or stop
 * button that fits it. Saving stops a running service, writes the settings and starts it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Resources;
using CyveVia;
using TelneLix;

namespace FenveNor
{
    /// <summary>
    /// FenveNor Form. 
    /// Let's user edit the servers list and start/stop service
    /// Manages the server list and service start/stop functions.
    /// </summary>
    public class frmServiceConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared configuration object; the list, the edit dialogs and the save button all read and
        /// write through this one instance.
        /// </summary>
        private ServiceConfig cfg;
        private eListView lvwServers;
        private Button butFechar;
        private Button butStop;
        private Button butStart;
        private Label label1;
        private Button butEliminar;
        private Button butAlterar;
        private Button butAdicionar;
        /// <summary>
        /// Controller for the service this form starts and stops; its service name is set in
        /// InitializeComponent.
        /// </summary>
        private ServiceController srvCont;
        private Timer tmrServiceRefresh;
        private Button butGravar;
        private DateTime mLastListRefresh = System.DateTime.Now;
        private CheckBox chkRequestLog;
        private TextBox txtJalridorURL;
        private Label label4;
        private Timer tmrCheckAct;
        private DateTimePicker dtDataMuda_v2;
        private Label label2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Class constructor. Sets the list view headers.
        /// </summary>
        public frmServiceConfig()
        {
            InitializeComponent();

            ServerVersion srvVer = new ServerVersion();
            this.Text = String.Format("Jalridor Com Tabaco Config (v{0})", srvVer.ServiceVersion());

            lvwServers.AppendColumn("Server", "Nome", 105, System.Windows.Forms.HorizontalAlignment.Left,
                                    ColumnType.colString, 0, "");
            lvwServers.AppendColumn("DB", "Código", 50, System.Windows.Forms.HorizontalAlignment.Left,
                                    ColumnType.colString, 0, "");
            lvwServers.AppendColumn("Descricao", "Descrição", 441, System.Windows.Forms.HorizontalAlignment.Left,
                                    ColumnType.colString, 0, "");
            // Hidden column of width 0 holding each server's record number, which the handlers
            // below read back to know which server a row is.
            lvwServers.AppendColumn("NumRegisto", "NumRegisto", 0, System.Windows.Forms.HorizontalAlignment.Left,
                                    ColumnType.colString, 0, "", true);
            //Only one postion can be selected
            lvwServers.MultiSelect = false;


            //This object reads and manipulates the configuration from DB
            cfg = new ServiceConfig();
            // Needs cfg to exist already; passing 0 reloads the configuration and fills the whole
            // list.
            refreshServers(0);
            chkRequestLog.Checked = MainMod.IntToBool(cfg.RequestLog);
            txtJalridorURL.Text = cfg.JalridorURL;
            if (cfg.DataMuda_v2.Trim().Length > 0)
            {
                // A stored date string is parsed into the picker; when the stored value is blank a
                // fixed default date is shown instead.
                dtDataMuda_v2.Value =  MainMod.drdatetime(cfg.DataMuda_v2);
            }
            else
            {
                dtDataMuda_v2.Value = new DateTime(2023, 12, 21);
            }
            tmrCheckAct_Tick(null, null);
            tmrCheckAct.Enabled = true;
        }


        private void tmrCheckAct_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Get the database description: Empresa (ano)
        /// </summary>
        /// <param name="srv"></param>
        /// <returns></returns>
        private string getServerDescription(RegServer srv)
        {
            // Stays empty when the query runs but ParamGeral returns no row.
            string ret = "";
            try
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
                cn.ConnectionString = MainMod.ConnStrManual(srv.Server, srv.DB, srv.Login, srv.Password);
                cn.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "Select ParamGeral.NomeEmpresa, ParamGeral.Ano from ParamGeral";
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Uses the last four characters of the database name, so a database "EMPR2024"
                    // gives "2024 - <NomeEmpresa> (<Ano>)"; only the first row is read.
                    ret = string.Format("{0} - {1} ({2})", srv.DB.Substring(srv.DB.Length - 4, 4), 
                                        dr["NomeEmpresa"].ToString(), dr["Ano"].ToString());
                }
                dr.Close();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
            catch (Exception ex)
            {
                // Any connection or query failure becomes the description text, so a server that
                // cannot be reached still shows up in the list with the error message.
                ret = String.Format("Ocorreu uma falha ao ligar ao servidor: {0}", ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Refreshes the server's list. Also brings the description for the DBs.
        /// </summary>
        /// <param name="SelectedNumRegisto"></param>
        public void refreshServers(int SelectedNumRegisto)
        {
            // With 0 the configuration is reloaded and every server is queried again, one
            // connection each, before the list is cleared and rebuilt.
            if (SelectedNumRegisto == 0)
            {
                cfg.RefreshConfig();
                foreach (RegServer srv in cfg.Servers)
                {
                    srv.DBDescription = getServerDescription(srv);
                }

                lvwServers.Items.Clear();
                foreach (RegServer srv in cfg.Servers)
                {
                    lvwServers.AddNewItem(srv.NumRegisto.ToString());
                    lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Server", srv.Server);
                    // The DB column shows only the last four characters of the database name, so a
                    // name shorter than four characters makes Substring throw here.
                    lvwServers.setColumnValue(srv.NumRegisto.ToString(), "DB", srv.DB.Substring(srv.DB.Length - 4, 4));
                    lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Descricao", srv.DBDescription);
                    lvwServers.setColumnValue(srv.NumRegisto.ToString(), "NumRegisto", srv.NumRegisto);
                }
            }
            else
            {
                // With a record number, only the matching server from the cached cfg.Servers is
                // appended; the list is not cleared and its existing DBDescription is reused
                // without a new query.
                foreach (RegServer srv in cfg.Servers)
                {
                    if (srv.NumRegisto == SelectedNumRegisto)
                    {
                        lvwServers.AddNewItem(srv.NumRegisto.ToString());
                        lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Server", srv.Server);
                        lvwServers.setColumnValue(srv.NumRegisto.ToString(), "DB", srv.DB.Substring(srv.DB.Length - 4, 4));
                        lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Descricao", srv.DBDescription);
                        lvwServers.setColumnValue(srv.NumRegisto.ToString(), "NumRegisto", srv.NumRegisto);
                        break;
                    }
                }
            }
            if (SelectedNumRegisto != 0)
            {
                // Finds the row by scanning the hidden NumRegisto column rather than by position,
                // so it works wherever the row ended up.
                for (int i = 0; i < lvwServers.Items.Count; i++)
                {
                    if (MainMod.drint(lvwServers.getColumnValue(i, "NumRegisto", false)) == SelectedNumRegisto)
                    {
                        lvwServers.setSelectedItem(i);
                        break;
                    }
                }
            }
            else
            {
                try
                {
                    // After a full reload the first row is selected; any exception from this call
                    // is ignored.
                    lvwServers.setSelectedItem(0);
                }
                catch { }
            }
        }

        private void butFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butAdicionar_Click(object sender, EventArgs e)
        {
            // "N" with record number 0 opens the edit dialog in add mode, and it gets this form
            // and the shared cfg.
            frmServiceConfigIns f = new frmServiceConfigIns(this, "N", cfg, 0);
            f.ShowDialog();
        }

        private void butAlterar_Click(object sender, EventArgs e)
        {
            if (lvwServers.SelectedItems.Count == 0)
            {
                lvwServers.Focus();
                MessageBox.Show("Seleccione o item a alterar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // "A" opens the same dialog in change mode for the record number of the selected row.
            frmServiceConfigIns f = new frmServiceConfigIns(this, "A", cfg, MainMod.drint(lvwServers.getColumnValue("NumRegisto", false)));
            f.ShowDialog();

        }

        private void butEliminar_Click(object sender, EventArgs e)
        {
            if (lvwServers.SelectedItems.Count == 0)
            {
                lvwServers.Focus();
                MessageBox.Show("Seleccione o item a eliminar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (lvwServers.Items.Count > 0)
            {
                DialogResult res = MessageBox.Show("Confirma a eliminação do registo selecionado?", "Pergunta:",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    try
                    {
                        // The record is deleted in the configuration first, so when that throws
                        // the row stays in the list and only a message is shown.
                        cfg.DeleteServer(MainMod.drint(lvwServers.getColumnValue("NumRegisto", true)));
                        lvwServers.Items.RemoveByKey(lvwServers.getColumnValue("NumRegisto", true).ToString());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Ocorreu uma excepção",
                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            lvwServers.Focus();
        }

        private void tmrServiceRefresh_Tick(object sender, EventArgs e)
        {
            // Both buttons start disabled, so if querying the service throws they stay disabled
            // until a later tick succeeds.
            butStart.Enabled = false;
            butStop.Enabled = false;
            try
            {
                srvCont.Refresh();
                // Only Running enables Stop and only Stopped enables Start; pending states such as
                // StartPending leave both disabled until the service settles.
                if (srvCont.Status == ServiceControllerStatus.Running)
                {
                    butStart.Enabled = false;
                    butStop.Enabled = true;
                }
                else if (srvCont.Status == ServiceControllerStatus.Stopped)
                {
                    butStart.Enabled = true;
                    butStop.Enabled = false;
                }
                else
                {
                    butStart.Enabled = false;
                    butStop.Enabled = false;
                }
            }
            catch { }
        }


        /// <summary>
        /// Stops the service
        /// </summary>
        private void butStop_Click(object sender, EventArgs e)
        {
            //Shut down the service.
            tmrServiceRefresh.Stop();
            // The timer is paused so a tick cannot toggle the buttons while the stop request is
            // sent; a failure goes to the event log and is not shown to the user.
            srvCont.Refresh();
            try
            {
                srvCont.Stop();
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, "Jalridor_MvoSrv", "Service Stop", "Stop", System.Diagnostics.EventLogEntryType.Error);
            }
            tmrServiceRefresh.Start();
        }


        /// <summary>
        /// Starts the service
        /// </summary>
        private void butStart_Click(object sender, EventArgs e)
        {
            //Start the service.
            tmrServiceRefresh.Stop();
            // Same pattern as stopping: the timer is paused, the request is sent, a failure is
            // written to the event log, and polling resumes.
            srvCont.Refresh();
            try
            {
                srvCont.Start();
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, "Jalridor_MvoSrv", "Service Start", "Start", System.Diagnostics.EventLogEntryType.Error);
            }
            tmrServiceRefresh.Start();
        }

        private void txtEnter(Object sender, EventArgs e)
        {
            // Wired to the URL box's Enter event so typing replaces the whole text.
            TextBox t = (TextBox)sender;
            t.SelectAll();
        }

        /// <summary>
        /// Saves the network configuration
        /// </summary>
        private void butGravar_Click(object sender, EventArgs e)
        {
            // The picker's date is turned into the stored string form before anything else runs.
            string wcfDataMuda_v2 = MainMod.pData(dtDataMuda_v2.Value);

            try
            {
                bool Started = false;
                // Stop being enabled is how this method knows the last timer tick saw the service
                // Running; that decides whether it is restarted after saving.
                if (butStop.Enabled)
                {
                    Started = true;
                    butStop_Click(null, null);
                    // ServiceController.Stop only sends the request, so wait for the service
                    // to reach Stopped before it is started again below.
                    srvCont.Refresh();
                    if (srvCont.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                        srvCont.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                }

                // The server name and port are cleared on every save, whatever they held before.
                cfg.wcfServerName = "";
                cfg.wcfPortNumber = 0;
                cfg.RequestLog = MainMod.BoolToInt(chkRequestLog.Checked);
                cfg.JalridorURL = txtJalridorURL.Text;
                cfg.DataMuda_v2 = wcfDataMuda_v2;

                // Settings are written while the service is stopped, and only a service that was
                // running before is started again.
                cfg.SaveWcFConfig();

                if (Started)
                {
                    butStart_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure while stopping, waiting or saving lands here, and a service stopped
                // earlier in this method is not started again.
                MessageBox.Show(ex.Message, "Ocorreu uma excepção",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void txtWcfPortNumber_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the designer components released, which include both
            // timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceConfig));
            this.label1 = new System.Windows.Forms.Label();
            this.butEliminar = new System.Windows.Forms.Button();
            this.butAlterar = new System.Windows.Forms.Button();
            this.butAdicionar = new System.Windows.Forms.Button();
            this.butStart = new System.Windows.Forms.Button();
            this.butStop = new System.Windows.Forms.Button();
            this.butFechar = new System.Windows.Forms.Button();
            this.srvCont = new System.ServiceProcess.ServiceController();
            this.tmrServiceRefresh = new System.Windows.Forms.Timer(this.components);
            this.butGravar = new System.Windows.Forms.Button();
            this.chkRequestLog = new System.Windows.Forms.CheckBox();
            this.lvwServers = new CyveVia.eListView();
            this.txtJalridorURL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tmrCheckAct = new System.Windows.Forms.Timer(this.components);
            this.dtDataMuda_v2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Lista de Servidores";
            // 
            // butEliminar
            // 
            this.butEliminar.Location = new System.Drawing.Point(531, 327);
            this.butEliminar.Name = "butEliminar";
            this.butEliminar.Size = new System.Drawing.Size(106, 36);
            this.butEliminar.TabIndex = 13;
            this.butEliminar.Text = "&Eliminar";
            this.butEliminar.UseVisualStyleBackColor = true;
            this.butEliminar.Click += new System.EventHandler(this.butEliminar_Click);
            // 
            // butAlterar
            // 
            this.butAlterar.Location = new System.Drawing.Point(419, 327);
            this.butAlterar.Name = "butAlterar";
            this.butAlterar.Size = new System.Drawing.Size(106, 36);
            this.butAlterar.TabIndex = 12;
            this.butAlterar.Text = "A&lterar";
            this.butAlterar.UseVisualStyleBackColor = true;
            this.butAlterar.Click += new System.EventHandler(this.butAlterar_Click);
            // 
            // butAdicionar
            // 
            this.butAdicionar.Location = new System.Drawing.Point(307, 327);
            this.butAdicionar.Name = "butAdicionar";
            this.butAdicionar.Size = new System.Drawing.Size(106, 36);
            this.butAdicionar.TabIndex = 11;
            this.butAdicionar.Text = "&Adicionar";
            this.butAdicionar.UseVisualStyleBackColor = true;
            this.butAdicionar.Click += new System.EventHandler(this.butAdicionar_Click);
            // 
            // butStart
            // 
            this.butStart.Enabled = false;
            this.butStart.Image = global::FenveNor.Properties.Resources.start_32;
            this.butStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butStart.Location = new System.Drawing.Point(121, 369);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(106, 53);
            this.butStart.TabIndex = 10;
            this.butStart.Text = "Arrancar Serviço";
            this.butStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new System.EventHandler(this.butStart_Click);
            // 
            // butStop
            // 
            this.butStop.Enabled = false;
            this.butStop.Image = global::FenveNor.Properties.Resources.stop_32;
            this.butStop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butStop.Location = new System.Drawing.Point(11, 369);
            this.butStop.Name = "butStop";
            this.butStop.Size = new System.Drawing.Size(106, 53);
            this.butStop.TabIndex = 9;
            this.butStop.Text = "Parar Serviço";
            this.butStop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butStop.UseVisualStyleBackColor = true;
            this.butStop.Click += new System.EventHandler(this.butStop_Click);
            // 
            // butFechar
            // 
            this.butFechar.Image = global::FenveNor.Properties.Resources.exit_32;
            this.butFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butFechar.Location = new System.Drawing.Point(531, 369);
            this.butFechar.Name = "butFechar";
            this.butFechar.Size = new System.Drawing.Size(106, 53);
            this.butFechar.TabIndex = 8;
            this.butFechar.Text = "Fechar";
            this.butFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butFechar.UseVisualStyleBackColor = true;
            this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
            // 
            // srvCont
            // 
            this.srvCont.ServiceName = "JalridorTabacoComSrv";
            // 
            // tmrServiceRefresh
            // 
            this.tmrServiceRefresh.Enabled = true;
            this.tmrServiceRefresh.Interval = 1000;
            this.tmrServiceRefresh.Tick += new System.EventHandler(this.tmrServiceRefresh_Tick);
            // 
            // butGravar
            // 
            this.butGravar.Image = global::FenveNor.Properties.Resources.save_24;
            this.butGravar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butGravar.Location = new System.Drawing.Point(419, 369);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new System.Drawing.Size(106, 53);
            this.butGravar.TabIndex = 7;
            this.butGravar.Text = "Gravar";
            this.butGravar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
            // 
            // chkRequestLog
            // 
            this.chkRequestLog.AutoSize = true;
            this.chkRequestLog.Location = new System.Drawing.Point(11, 2);
            this.chkRequestLog.Name = "chkRequestLog";
            this.chkRequestLog.Size = new System.Drawing.Size(192, 17);
            this.chkRequestLog.TabIndex = 0;
            this.chkRequestLog.Text = "Activa Log dos Pedidos ao Serviço";
            this.chkRequestLog.UseVisualStyleBackColor = true;
            // 
            // lvwServers
            // 
            this.lvwServers.FullRowSelect = true;
            this.lvwServers.HideSelection = false;
            this.lvwServers.Location = new System.Drawing.Point(11, 108);
            this.lvwServers.Name = "lvwServers";
            this.lvwServers.Size = new System.Drawing.Size(626, 213);
            this.lvwServers.TabIndex = 6;
            this.lvwServers.UseCompatibleStateImageBehavior = false;
            this.lvwServers.View = System.Windows.Forms.View.Details;
            // 
            // txtJalridorURL
            // 
            this.txtJalridorURL.Location = new System.Drawing.Point(189, 22);
            this.txtJalridorURL.Name = "txtJalridorURL";
            this.txtJalridorURL.Size = new System.Drawing.Size(445, 20);
            this.txtJalridorURL.TabIndex = 2;
            this.txtJalridorURL.Enter += new System.EventHandler(this.txtEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "URL para atualizações automáticas";
            // 
            // tmrCheckAct
            // 
            this.tmrCheckAct.Interval = 10000;
            // 
            // dtDataMuda_v2
            // 
            this.dtDataMuda_v2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataMuda_v2.Location = new System.Drawing.Point(189, 57);
            this.dtDataMuda_v2.Name = "dtDataMuda_v2";
            this.dtDataMuda_v2.Size = new System.Drawing.Size(111, 20);
            this.dtDataMuda_v2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Data da mudança para a Versão 2";
            // 
            // frmServiceConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 434);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtDataMuda_v2);
            this.Controls.Add(this.txtJalridorURL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkRequestLog);
            this.Controls.Add(this.butGravar);
            this.Controls.Add(this.butAdicionar);
            this.Controls.Add(this.butAlterar);
            this.Controls.Add(this.butEliminar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butStart);
            this.Controls.Add(this.butStop);
            this.Controls.Add(this.butFechar);
            this.Controls.Add(this.lvwServers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmServiceConfig";
            this.Text = "Jalridor Com Tabaco Config";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
