/*
 * Shows the servers kept in ServiceConfig, the global send hour and resend minutes, and controls
 * the Windows service "Jalridor_GDMSrv". The constructor builds the list columns, loads the config
 * and calls refreshServers(0), which contacts every server for its description. Add and edit open
 * frmServiceConfigIns modally with this form and the same cfg object, so both share one in-memory
 * config. A one-second timer polls the service and enables Start or Stop. Saving stops a running
 * service, writes the global values and restarts it. Rows are tied to config records only through
 * their NumRegisto key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValbeVex;
using System.Data.SqlClient;

namespace ZenbeFen {
    public class frmServiceConfig : Form {
        /// <summary>
        /// Created once in the constructor and handed to every frmServiceConfigIns dialog, so a
        /// change made there is visible here without reloading.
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
        /// Bound to the service named "Jalridor_GDMSrv" in InitializeComponent. The Start and Stop
        /// handlers and the timer all go through this one controller.
        /// </summary>
        private System.ServiceProcess.ServiceController srvCont;
        /// <summary>
        /// Enabled at creation with a 1000 ms interval. Both service buttons start disabled and
        /// stay so until the first tick.
        /// </summary>
        private System.Windows.Forms.Timer tmrServiceRefresh;
        private Button butGravar;
        private CheckBox chkRequestLog;
        private Label label2;
        private Label label3;
        private NumericUpDown eintMinReenvio;
        private TextBox txtHoraEnvio;
        private DateTime mLastListRefresh = DateTime.Now;
        private IContainer components = null;

        public frmServiceConfig() {
            this.InitializeComponent();
            // The first argument is the column key that setColumnValue and getColumnValue use. The
            // second is the visible caption.
            this.lvwServers.AppendColumn("Server", "Nome", 105, HorizontalAlignment.Left);
            this.lvwServers.AppendColumn("DB", "Código", 50, HorizontalAlignment.Left);
            this.lvwServers.AppendColumn("Descricao", "Descrição", 441, HorizontalAlignment.Left);
            // This zero-width column holds the record number. Selection, edit and delete all read
            // it back from here.
            this.lvwServers.AppendColumn("NumRegisto", "NumRegisto", 0, HorizontalAlignment.Left, ColumnType.COL_STRING, 0, "", true);
            // With at most one selected row, the index-less getColumnValue calls in butAlterar and
            // butEliminar refer to that row.
            this.lvwServers.MultiSelect = false;
            this.cfg = new ServiceConfig();
            // Passing 0 forces a full reload, so the form waits on every server's connection
            // before it first appears.
            this.refreshServers(0);
            this.txtHoraEnvio.Text = this.cfg.HoraEnvio;
            // NumericUpDown throws if Value falls outside Minimum 1 and its default Maximum of
            // 100, so a stored 0 is raised to 1. A stored value above 100 still throws here.
            decimal crit = MainMod.drdecimal(cfg.MinReenvio);
            if (crit == 0) crit = 1;
            this.eintMinReenvio.Value = crit;
            // The checkbox is hidden, but its value is still loaded here and written back by
            // butGravar.
            this.chkRequestLog.Checked = MainMod.IntToBool(cfg.RequestLog);
        }

        /// <summary>
        /// Opens its own connection with the server's SQL login. It returns "" when ParamGeral has
        /// no rows. For DB "EMP2023", company "X" and year 2023 the text is "2023 - X (2023)":
        /// Substring(7 - 4, 4) gives "2023".
        /// </summary>
        string getServerDescription(RegServer srv) {
            string DBDesc = "";
            try {
                SqlConnection sqlCon = new SqlConnection(MainMod.ConnStrManual(srv.Server, srv.DB, srv.Login, srv.Password));
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = "Select ParamGeral.NomeEmpresa, ParamGeral.Ano from ParamGeral";

                SqlDataReader rs = sqlCmd.ExecuteReader();
                if (rs.Read()) {
                    // Only the first ParamGeral row is read. Any failure, a DB name under four
                    // characters included, becomes the description text instead of an exception,
                    // so every server still gets a row.
                    DBDesc = String.Format("{0} - {1} ({2})", srv.DB.Substring(srv.DB.Length - 4, 4), rs["NomeEmpresa"].ToString(), rs["Ano"].ToString());
                }
                // The reader is closed before the command and the connection are released, since
                // an open reader keeps the connection busy.
                rs.Close();
                sqlCmd.Dispose();
                sqlCon.Close();
                sqlCon.Dispose();
            } catch (Exception e) {
                DBDesc = String.Format("Ocorreu uma falha ao ligar ao servidor: {0}", e.Message);
            };

            return DBDesc;
        }

        public void refreshServers(int SelectedNumRegisto) {
            // Zero means a full reload. The config is re-read and every server is contacted in
            // turn before the list is cleared, so the window waits on the slowest connection.
            if (SelectedNumRegisto == 0) {
                this.cfg.RefreshConfig();
                foreach (RegServer srv in this.cfg.Servers) {
                    srv.DBDescription = this.getServerDescription(srv);
                }
                this.lvwServers.Items.Clear();
                foreach (RegServer srv in this.cfg.Servers) {
                    // The NumRegisto text is the item key. The setColumnValue calls below find the
                    // row by it, and RemoveByKey in butEliminar_Click uses it to delete the row.
                    this.lvwServers.AddNewItem(srv.NumRegisto.ToString());
                    this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Server", srv.Server);
                    // The DB name must have at least four characters, since only its last four are
                    // shown: "XYZ0123" shows as "0123". A shorter name throws here, outside any
                    // catch.
                    this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "DB", srv.DB.Substring(srv.DB.Length - 4, 4));
                    this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Descricao", srv.DBDescription);
                    // The hidden column receives the number itself. The selection loop parses it
                    // back with drint.
                    this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "NumRegisto", srv.NumRegisto);
                }
            } else {
                // A nonzero record only appends that server's row from the cached cfg.Servers and
                // its stored DBDescription. The config is not re-read and no server is contacted,
                // so the caller must have updated cfg first.
                foreach (RegServer srv in this.cfg.Servers) {
                    if (srv.NumRegisto == SelectedNumRegisto) {
                        this.lvwServers.AddNewItem(srv.NumRegisto.ToString());
                        this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Server", srv.Server);
                        this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "DB", srv.DB.Substring(srv.DB.Length - 4, 4));
                        this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Descricao", srv.DBDescription);
                        this.lvwServers.setColumnValue(srv.NumRegisto.ToString(), "NumRegisto", srv.NumRegisto);
                        break;
                    }
                }
            }
            /* Selecção do registo que estava seleccionado antes ou do selecionado na janela de inserção */
            if (SelectedNumRegisto != 0) {
                // Linear scan over all rows. The first row whose hidden NumRegisto matches is
                // selected.
                for (int i = 0; i < this.lvwServers.Items.Count; i++) {
                    if (MainMod.drint(this.lvwServers.getColumnValue(i, "NumRegisto", false)) == SelectedNumRegisto) {
                        this.lvwServers.setSelectedItem(i);
                        break;
                    }
                }
            } else {
                try {
                    // An empty list has no item 0, and the exception this raises is ignored.
                    this.lvwServers.setSelectedItem(0);
                } catch {
// ignored
                }
            };
        }

        private void butFechar_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void butAdicionar_Click(object sender, EventArgs e) {
            // Mode "N" with record 0 opens the dialog for a new server. ShowDialog blocks until
            // that dialog closes.
            frmServiceConfigIns frmIns = new frmServiceConfigIns(this, "N", cfg, 0);
            frmIns.ShowDialog();
        }

        private void butAlterar_Click(object sender, EventArgs e) {
            if (this.lvwServers.SelectedItems.Count == 0) {
                this.lvwServers.Focus();
                MessageBox.Show("Seleccione o item a alterar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                // Mode "A" opens the dialog for the NumRegisto read from the selected row's hidden
                // column.
                frmServiceConfigIns frmAlt = new frmServiceConfigIns(this, "A", cfg, MainMod.drint(lvwServers.getColumnValue("NumRegisto", false)));
                frmAlt.ShowDialog();
            };
        }

        private void butEliminar_Click(object sender, EventArgs e) {
            if (this.lvwServers.SelectedItems.Count == 0) {
                this.lvwServers.Focus();
                MessageBox.Show("Seleccione o item a eliminar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                if (this.lvwServers.Items.Count > 0) {
                    DialogResult dr = MessageBox.Show(
                        "Confirma a eliminação do registo selecionado?",
                        "Pergunta:",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    // Only an explicit Yes deletes. Any other answer just returns focus to the
                    // list.
                    if (dr == DialogResult.Yes) {
                        try {
                            // The record leaves the config before the list, so if DeleteServer
                            // throws the row stays visible. The row key is the NumRegisto text
                            // given to AddNewItem.
                            this.cfg.DeleteServer(MainMod.drint(this.lvwServers.getColumnValue("NumRegisto", true)));
                            this.lvwServers.Items.RemoveByKey(this.lvwServers.getColumnValue("NumRegisto", true).ToString());
                        } catch (Exception err) {
                            MessageBox.Show(err.Message, "Ocorreu uma excepção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                this.lvwServers.Focus();
            }
        }

        private void tmrServiceRefresh_Tick(object sender, EventArgs e) {
            // ServiceController caches Status, so it must be refreshed on each one-second tick.
            // Any pending state disables both buttons.
            this.srvCont.Refresh();
            if (srvCont.Status == System.ServiceProcess.ServiceControllerStatus.Running) {
                this.butStart.Enabled = false;
                this.butStop.Enabled = true;
            } else if (srvCont.Status == System.ServiceProcess.ServiceControllerStatus.Stopped) {
                this.butStart.Enabled = true;
                this.butStop.Enabled = false;
            } else {
                this.butStart.Enabled = false;
                this.butStop.Enabled = false;
            }
        }

        private void butStop_Click(object sender, EventArgs e) {
            // The timer is paused so no tick rewrites the buttons while the request is sent. It is
            // restarted even if the call fails.
            this.tmrServiceRefresh.Stop();
            this.srvCont.Refresh();
            try {
                this.srvCont.Stop();
            } catch (Exception err) {
                // Failures go only to the event log and the user sees nothing. The next tick shows
                // the actual service state.
                MainMod.WriteEventLog(err, "Jalridor_GDMSrv", "Service Stop", "Stop", System.Diagnostics.EventLogEntryType.Error);
            }
            this.tmrServiceRefresh.Start();
        }

        private void butStart_Click(object sender, EventArgs e) {
            this.tmrServiceRefresh.Stop();
            this.srvCont.Refresh();
            try {
                this.srvCont.Start();
            } catch (Exception err) {
                MainMod.WriteEventLog(err, "Jalridor_GDMSrv", "Service Start", "Start", System.Diagnostics.EventLogEntryType.Error);
            }
            this.tmrServiceRefresh.Start();
        }

        private void txtEnter(object sender, EventArgs e) {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
        }

        /* Gravação das configurações globais */
        private void butGravar_Click(object sender, EventArgs e) {
            // Only emptiness is checked here. The time format is enforced by
            // txtHoraEnvio_Validating, which clears a bad value.
            if (this.txtHoraEnvio.Text.Trim().Length == 0) {
                MessageBox.Show("Tem que introduzir uma hora válida!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                try {
                    bool ServStopped = false;

                    /* Parar o serviço se ele estiver a correrr */
                    if (this.butStop.Enabled) {
                        ServStopped = true;
                        // The sender and event arguments are passed as null, which the handler
                        // never reads.
                        this.butStop_Click(null, null);
                        // ServiceController.Stop only sends the request, so wait for the service
                        // to reach Stopped before the tick refreshes the buttons.
                        this.srvCont.Refresh();
                        // The wait runs only when the refreshed status has already left Running.
                        // WaitForStatus has no timeout here, so the UI thread blocks until the
                        // service reports Stopped.
                        if (this.srvCont.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                            this.srvCont.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                        // A direct tick call updates the buttons at once instead of waiting up to
                        // a second.
                        this.tmrServiceRefresh_Tick(null, null);
                    }
                    cfg.RequestLog = MainMod.BoolToInt(this.chkRequestLog.Checked);
                    cfg.MinReenvio = MainMod.drint(this.eintMinReenvio.Value);
                    cfg.HoraEnvio = this.txtHoraEnvio.Text;
                    // The global values are written while the service is stopped, so a restarted
                    // service starts after the new values are saved.
                    cfg.SaveGlobalConfig();
                    // The service is restarted only when this method stopped it. A service that
                    // was already stopped stays stopped.
                    if (ServStopped) {
                        this.butStart_Click(null, null);
                    }
                } catch (Exception err) {
                    MessageBox.Show(err.Message, "Ocorreu uma excepção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void txtHoraEnvio_Validating(object sender, CancelEventArgs e) {
            string strHoraEnv;

            // Surrounding spaces are dropped before the value is normalised.
            strHoraEnv = this.txtHoraEnvio.Text.Trim();
            // A value below 24 is taken as an hour on its own.
            if (MainMod.drint(strHoraEnv) < 24)
                strHoraEnv = MainMod.Zerar(strHoraEnv, 2, "0");
            if (strHoraEnv.Length <= 4)
                strHoraEnv = MainMod.ZerarDta(strHoraEnv, 4, "0");

            /* Verificar Hora */
            DateTime dtTime = DateTime.Now;
            try {
                // Four characters are read as HHMM, so "0930" becomes "09:30" before parsing.
                if (strHoraEnv.Length == 4 && strHoraEnv.IndexOf(':') < 0) strHoraEnv = String.Format("{0}:{1}", strHoraEnv.Substring(0, 2), strHoraEnv.Substring(2, 2));
                // The parsed time is not kept. Parsing only rejects text that is not a time, and
                // the normalised text goes back into the box.
                dtTime = DateTime.Parse(strHoraEnv);
                this.txtHoraEnvio.Text = strHoraEnv;
            } catch {
                // On a bad time the box is cleared and focus stays in it. butGravar then rejects
                // the empty text.
                e.Cancel = true;
                this.txtHoraEnvio.Text = "";
            };
        }

        /// <summary>
        /// Entering the box selects its text, so typing replaces the stored time.
        /// </summary>
        private void txtHoraEnvio_Enter(object sender, EventArgs e) {
            this.txtHoraEnvio.SelectAll();
        }

        private void frmServiceConfig_KeyPress(object sender, KeyPressEventArgs e) {
            char key = e.KeyChar;
            // KeyPreview is on, so this runs before the focused control sees the key. ControlEnter
            // may replace or consume the key.
            e.Handled = MainMod.ControlEnter(this, ref key);
            e.KeyChar = key;
        }

        private void updownMinReenvio_Enter(object sender, EventArgs e) {
            // Selecting the whole number lets a typed value replace it at once.
            this.eintMinReenvio.Select(0, this.eintMinReenvio.Text.Length);
        }

        /// <summary>
        /// components owns the timer, so disposing it stops and frees the timer with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. BeginInit and EndInit around eintMinReenvio let its
        /// Minimum and Value be set together before the control checks the range.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmServiceConfig));
            this.label1 = new Label();
            this.butEliminar = new Button();
            this.butAlterar = new Button();
            this.butAdicionar = new Button();
            this.butStart = new Button();
            this.butStop = new Button();
            this.butFechar = new Button();
            this.srvCont = new System.ServiceProcess.ServiceController();
            this.tmrServiceRefresh = new System.Windows.Forms.Timer(this.components);
            this.butGravar = new Button();
            this.chkRequestLog = new CheckBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.eintMinReenvio = new NumericUpDown();
            this.txtHoraEnvio = new TextBox();
            this.lvwServers = new eListView();
            ((ISupportInitialize)(this.eintMinReenvio)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Lista de Servidores";
            // 
            // butEliminar
            // 
            this.butEliminar.Location = new Point(531, 346);
            this.butEliminar.Name = "butEliminar";
            this.butEliminar.Size = new Size(106, 36);
            this.butEliminar.TabIndex = 9;
            this.butEliminar.Text = "&Eliminar";
            this.butEliminar.UseVisualStyleBackColor = true;
            this.butEliminar.Click += new EventHandler(this.butEliminar_Click);
            // 
            // butAlterar
            // 
            this.butAlterar.Location = new Point(419, 346);
            this.butAlterar.Name = "butAlterar";
            this.butAlterar.Size = new Size(106, 36);
            this.butAlterar.TabIndex = 8;
            this.butAlterar.Text = "A&lterar";
            this.butAlterar.UseVisualStyleBackColor = true;
            this.butAlterar.Click += new EventHandler(this.butAlterar_Click);
            // 
            // butAdicionar
            // 
            this.butAdicionar.Location = new Point(307, 346);
            this.butAdicionar.Name = "butAdicionar";
            this.butAdicionar.Size = new Size(106, 36);
            this.butAdicionar.TabIndex = 7;
            this.butAdicionar.Text = "&Adicionar";
            this.butAdicionar.UseVisualStyleBackColor = true;
            this.butAdicionar.Click += new EventHandler(this.butAdicionar_Click);
            // 
            // butStart
            // 
            this.butStart.Enabled = false;
            this.butStart.Image = ((Image)(resources.GetObject("butStart.Image")));
            this.butStart.ImageAlign = ContentAlignment.TopCenter;
            this.butStart.Location = new Point(123, 388);
            this.butStart.Name = "butStart";
            this.butStart.Size = new Size(106, 53);
            this.butStart.TabIndex = 13;
            this.butStart.Text = "Arrancar Serviço";
            this.butStart.TextAlign = ContentAlignment.BottomCenter;
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new EventHandler(this.butStart_Click);
            // 
            // butStop
            // 
            this.butStop.Enabled = false;
            this.butStop.Image = ((Image)(resources.GetObject("butStop.Image")));
            this.butStop.ImageAlign = ContentAlignment.TopCenter;
            this.butStop.Location = new Point(11, 388);
            this.butStop.Name = "butStop";
            this.butStop.Size = new Size(106, 53);
            this.butStop.TabIndex = 12;
            this.butStop.Text = "Parar Serviço";
            this.butStop.TextAlign = ContentAlignment.BottomCenter;
            this.butStop.UseVisualStyleBackColor = true;
            this.butStop.Click += new EventHandler(this.butStop_Click);
            // 
            // butFechar
            // 
            this.butFechar.Image = ((Image)(resources.GetObject("butFechar.Image")));
            this.butFechar.ImageAlign = ContentAlignment.TopCenter;
            this.butFechar.Location = new Point(531, 388);
            this.butFechar.Name = "butFechar";
            this.butFechar.Size = new Size(106, 53);
            this.butFechar.TabIndex = 11;
            this.butFechar.Text = "Fechar";
            this.butFechar.TextAlign = ContentAlignment.BottomCenter;
            this.butFechar.UseVisualStyleBackColor = true;
            this.butFechar.Click += new EventHandler(this.butFechar_Click);
            // 
            // srvCont
            // 
            this.srvCont.ServiceName = "Jalridor_GDMSrv";
            // 
            // tmrServiceRefresh
            // 
            this.tmrServiceRefresh.Enabled = true;
            this.tmrServiceRefresh.Interval = 1000;
            this.tmrServiceRefresh.Tick += new EventHandler(this.tmrServiceRefresh_Tick);
            // 
            // butGravar
            // 
            this.butGravar.Image = ((Image)(resources.GetObject("butGravar.Image")));
            this.butGravar.ImageAlign = ContentAlignment.TopCenter;
            this.butGravar.Location = new Point(419, 388);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new Size(106, 53);
            this.butGravar.TabIndex = 10;
            this.butGravar.Text = "Gravar";
            this.butGravar.TextAlign = ContentAlignment.BottomCenter;
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new EventHandler(this.butGravar_Click);
            // 
            // chkRequestLog
            // 
            this.chkRequestLog.AutoSize = true;
            this.chkRequestLog.Checked = true;
            this.chkRequestLog.CheckState = CheckState.Checked;
            this.chkRequestLog.Location = new Point(445, 12);
            this.chkRequestLog.Name = "chkRequestLog";
            this.chkRequestLog.Size = new Size(192, 17);
            this.chkRequestLog.TabIndex = 4;
            this.chkRequestLog.Text = "Activa Log dos Pedidos ao Serviço";
            this.chkRequestLog.UseVisualStyleBackColor = true;
            this.chkRequestLog.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Hora envio geral :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(215, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(112, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Minutos para reenvio :";
            // 
            // eintMinReenvio
            // 
            this.eintMinReenvio.Location = new Point(332, 12);
            this.eintMinReenvio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.eintMinReenvio.Name = "eintMinReenvio";
            this.eintMinReenvio.Size = new Size(67, 20);
            this.eintMinReenvio.TabIndex = 3;
            this.eintMinReenvio.TextAlign = HorizontalAlignment.Right;
            this.eintMinReenvio.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.eintMinReenvio.Enter += new EventHandler(this.updownMinReenvio_Enter);
            // 
            // txtHoraEnvio
            // 
            this.txtHoraEnvio.Location = new Point(106, 11);
            this.txtHoraEnvio.Name = "txtHoraEnvio";
            this.txtHoraEnvio.Size = new Size(56, 20);
            this.txtHoraEnvio.TabIndex = 1;
            this.txtHoraEnvio.Enter += new EventHandler(this.txtHoraEnvio_Enter);
            this.txtHoraEnvio.Validating += new CancelEventHandler(this.txtHoraEnvio_Validating);
            // 
            // lvwServers
            // 
            this.lvwServers.FullRowSelect = true;
            this.lvwServers.HideSelection = false;
            this.lvwServers.Location = new Point(11, 60);
            this.lvwServers.Name = "lvwServers";
            this.lvwServers.Size = new Size(626, 280);
            this.lvwServers.TabIndex = 6;
            this.lvwServers.UseCompatibleStateImageBehavior = false;
            this.lvwServers.View = View.Details;
            // 
            // frmServiceConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(649, 453);
            this.Controls.Add(this.txtHoraEnvio);
            this.Controls.Add(this.eintMinReenvio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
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
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmServiceConfig";
            this.Text = "JalridorGDMService Configuração";
            this.KeyPress += new KeyPressEventHandler(this.frmServiceConfig_KeyPress);
            ((ISupportInitialize)(this.eintMinReenvio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
