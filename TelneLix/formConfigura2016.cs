/*
 * Edits and tests the SQL Server connection settings used for licensing, kept under a
 * per-application key in HKEY_CURRENT_USER. On load it reads server, login, encrypted password and
 * authentication mode from the registry. It then queries the Licenca2016 table in EuroUpdates and
 * enables the three license buttons only when a non-empty license is found. Saving first
 * normalizes the server name and opens a test connection to master, and writes the values back
 * only if that succeeds. Button and radio captions, the title and every message box pick English
 * or Portuguese from m_english, fixed in the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace TelneLix
{
	public class formConfigura2016 : System.Windows.Forms.Form
	{
		private Button butControloLic;
		private Button butShowLic;
		private RadioButton radioWindows;
		private RadioButton radioSQL;
		private Label labelPassword;
		internal TextBox txtSQLPassword;
		private Label labelLogin;
		internal TextBox txtSQLServer;
		internal TextBox txtSQLLogin;
		private Label label1;
		private Button butCancelar;
		private Button butGravar;
		private Button butConnectSQL;
		private Button butAtualizarLic;
		/// <summary>
		/// Application name from the caller; it forms the registry subkey path and is handed to the
		/// child dialogs.
		/// </summary>
		private string m_appexename="";
		/// <summary>
		/// Set once from ModWEuroLic.is_english and never changed, so the language stays fixed for
		/// the form's lifetime.
		/// </summary>
		private bool m_english=false;
		private System.ComponentModel.IContainer components = null;
		
		public formConfigura2016(string AppEXEName)
		{
			m_english = ModWEuroLic.is_english(AppEXEName);
			m_appexename=AppEXEName;
			// Must run before the caption assignments below, because it creates the controls and
			// sets the Portuguese designer texts they replace.
			InitializeComponent();
		    if (m_english)
		    {
		        butShowLic.Text = "&Licensing information";
		        butControloLic.Text = "&Licensing Control";
		        radioSQL.Text = "SQL Authentication";
		        radioWindows.Text = "Windows Authentication";
		        butGravar.Text = "&Save";
		        butCancelar.Text = "&Cancel";
		        butConnectSQL.Text = "SQL Connectivity";
		        butAtualizarLic.Text = "&Update License";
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
		        butConnectSQL.Text = "Conectividade &SQL";
		        butAtualizarLic.Text = "Atualizar &Licensa";
                this.Text = "Configurações WEuroLic";
            }
        }

		void butGravar_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The returned name replaces the typed one, so the test connection and the saved
			// registry value both use it.
			txtSQLServer.Text = ModWEuroLic.CheckServerName_TCP_NP(txtSQLServer.Text,txtSQLLogin.Text,txtSQLPassword.Text,radioWindows.Checked);
			string encPassword = "";
			// A blank or whitespace-only password is saved as an empty string, and the loader
			// skips decryption for it; otherwise the untrimmed text is encrypted.
			if (txtSQLPassword.Text.Trim().Length != 0)
			{
				encPassword = Licencas2016.Licenca2016.BlowfishEncrypt(txtSQLPassword.Text, "1");
			}
			
			
			// The test uses the plain typed password, not encPassword.
			SqlConnection conn = new SqlConnection(ModWEuroLic.get_connManual("Master",txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked,5));
			try
			{
				
				// Opening is the whole test; if it throws, nothing is written to the registry and
				// the dialog stays open with an error message.
				conn.Open();
				conn.Close();
				conn.Dispose();

				Microsoft.Win32.Registry.SetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp","txtServerSQL", txtSQLServer.Text);
				Microsoft.Win32.Registry.SetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp","txtLoginSQL", txtSQLLogin.Text);
				Microsoft.Win32.Registry.SetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp","txtPasswordSQL", encPassword);
				// Both radio states are stored, and the loader restores each one separately.
				Microsoft.Win32.Registry.SetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp","optSQLAut", radioSQL.Checked);
				Microsoft.Win32.Registry.SetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp","optWinAut", radioWindows.Checked);
				
				Cursor.Current = Cursors.Default;
				// Setting DialogResult on a modal form closes it and returns OK to the caller.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
			    if (m_english)
			    {
			        MessageBox.Show("Error occurred while trying to connect to SQL Server!\n" + ex.Message, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			    }
			    else
			    {
			        MessageBox.Show("Ocorreu um erro de ligação ao SQL Server!\n" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
			}
		}

		void formConfigura2016_Load(object sender, System.EventArgs e)
		{
			try
			{
                // Registry.GetValue returns null when the key itself is missing, so ToString
                // throws. The empty catch then leaves the designer defaults: SQL authentication
                // checked, empty fields and all buttons enabled.
                string encPassword = Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp", "txtPasswordSQL", "").ToString();
                txtSQLServer.Text = Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp", "txtServerSQL", "").ToString();
                txtSQLLogin.Text = Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp", "txtLoginSQL", "").ToString();

				// Decrypt only a non-empty stored value; otherwise the password box keeps its
				// designer value.
				if (encPassword.Trim().Length > 0)
				{
					txtSQLPassword.Text = Licencas2016.Licenca2016.BlowfishDecrypt(encPassword, "1");
				}
                // Defaults are SQL = true and Windows = false when the values are absent; changing
                // radioSQL fires radioSQL_CheckedChanged, which shows or hides the login fields.
                radioSQL.Checked = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp", "optSQLAut",true));
                radioWindows.Checked = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\Software\JALRIDOR\{m_appexename}\ConfiguracaoHasp", "optWinAut",false));
				
				// Must follow the assignments above, because the license check connects with
				// whatever the text boxes now hold.
				if (! TemLicencaInstalada())
				{
					butAtualizarLic.Enabled = false;
					butControloLic.Enabled = false;
					butShowLic.Enabled = false;
				}
				else
				{
					butAtualizarLic.Enabled = true;
					butControloLic.Enabled = true;
					butShowLic.Enabled = true;
				}
			}
			catch (Exception)
			{
			}
				
		}

		/// <summary>
		/// Returns true only if EuroUpdates opens and the first row's Licenca is non-blank. No row
		/// makes ExecuteScalar return null and ToString throw, which is caught as false; a DBNull
		/// value gives "" and also false.
		/// </summary>
		private bool TemLicencaInstalada()
		{
			bool temLicenca=false;
			SqlConnection conn = new SqlConnection(ModWEuroLic.get_connManual("EuroUpdates",txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked,5));
			try
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = conn;
				cmd.CommandText = "Select Licenca from Licenca2016";
				
				string licenca = cmd.ExecuteScalar().ToString();
				if (licenca.Trim().Length>0)
				{
					temLicenca = true;
				}
				
				conn.Close();
				conn.Dispose();
			}
			catch (Exception )
			{
			}
			
			return temLicenca;
		}
		
		
		void formConfigura2016_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (13) moves focus to the next control and Escape (27) to the previous one,
			// wrapping at the ends; Handled stops further default processing of the key.
			if (e.KeyChar == 13)
			{
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
				e.Handled = true;
			}
			else if (e.KeyChar == 27)
			{
				this.SelectNextControl(this.ActiveControl, false, true, true, true);
				e.Handled = true;
			}
		}

		void txtSQLServer_Enter(object sender, System.EventArgs e)
		{
			// Shared by all three text boxes, so the active control is the box just entered and
			// the cast holds.
			TextBox txtBox = (TextBox)this.ActiveControl;
			txtBox.SelectAll();
		}

		void radioSQL_CheckedChanged(object sender, EventArgs e)
		{
			// Login, password and the connectivity button apply only to SQL authentication.
			// Checking radioWindows clears radioSQL in the same container and fires this handler
			// too.
			txtSQLLogin.Visible = radioSQL.Checked;
			txtSQLPassword.Visible = radioSQL.Checked;
			labelLogin.Visible = radioSQL.Checked;
			labelPassword.Visible = radioSQL.Checked;
			butConnectSQL.Visible=radioSQL.Checked;
		}

		/// <summary>
		/// Closing comes from the button's DialogResult of Cancel set in InitializeComponent.
		/// </summary>
		void butCancelar_Click(object sender, EventArgs e)
		{
			
		}
		
		void butConnectSQL_Click(object sender, EventArgs e)
		{
			formConfigura2016ConnStr frmNovo = new formConfigura2016ConnStr(m_appexename);
			System.Windows.Forms.DialogResult drConn = frmNovo.ShowDialog();
		}

		void butShowLic_Click(object sender, EventArgs e)
		{
			// Unlike the other connections, no trailing argument is passed to get_connManual here.
			SqlConnection conn = new SqlConnection(ModWEuroLic.get_connManual("Master",txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked));
			
			
			try
			{
				conn.Open();
				conn.Close();
				conn.Dispose();
				
				// Opened only after the master test succeeds; it receives the typed credentials
				// with the plain password.
				formLicencaUso2016 frmLic = new formLicencaUso2016(m_appexename,txtSQLServer.Text,txtSQLLogin.Text,txtSQLPassword.Text,radioWindows.Checked);
				frmLic.ShowDialog();
			}
			catch (Exception ex)
			{
			    if (m_english)
			    {
			        MessageBox.Show("Error occurred while trying to connect to SQL Server!\n" + ex.Message, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			    }
			    else
			    {
			        MessageBox.Show("Ocorreu um erro de ligação ao SQL Server!\n" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
			}
		}

		void butControloLic_Click(object sender, EventArgs e)
		{
			// Receives only the language flag, not the connection settings.
			formControloLic frmControlo = new formControloLic(m_english);
			frmControlo.ShowDialog();
		}
		
		
		
		void butAtualizarLic_Click(object sender, EventArgs e)
		{
			
			string buffer = "";
			bool temLic = false;
			// Reads the current license the same way TemLicencaInstalada does. Any failure here
			// leaves temLic false, and the method then ends without a message.
			SqlConnection conn = new SqlConnection(ModWEuroLic.get_connManual("EuroUpdates",txtSQLServer.Text, txtSQLLogin.Text, txtSQLPassword.Text, radioWindows.Checked,5));
			SqlCommand cmd;
			try
			{
				conn.Open();
				
				cmd = new SqlCommand();
				cmd.Connection = conn;
				cmd.CommandText = "Select Licenca from Licenca2016";
				buffer = cmd.ExecuteScalar().ToString();
				if (buffer.Trim().Length > 0)
				{
					temLic = true;
				}
				
				conn.Close();
				conn.Dispose();
			}
			catch (Exception ex)
			{
			}

			if (temLic)
			{
				try
				{
					Licencas2016.Licenca2016 objLicReboot = new Licencas2016.Licenca2016();
					// Continues only when the stored license text loads successfully.
					bool licResult = objLicReboot.LoadBuffer(buffer);
					if (licResult)
					{
						
						JALRIDORWebService.wsLicencas wsLic = new JALRIDORWebService.wsLicencas();
						wsLic.Timeout = 15000;
						
						DataSet dsLic = null;
						
						if (dsLic != null)
						{
							DataTable dtLic = dsLic.Tables[0];
							string novaLic = dtLic.Rows[0]["lic"].ToString();
							Licencas2016.Licenca2016 novaLicObj = new Licencas2016.Licenca2016();
							bool licResult2 = novaLicObj.LoadBuffer(novaLic);
							if (licResult2)
							{
								try
								{
									// This connection comes from get_connEuroUpdates and does not
									// use the credentials typed on this form.
									conn = new SqlConnection(ModWEuroLic.get_connEuroUpdates());
									conn.Open();
									
									// The count and the write share one transaction, so the choice
									// between update and insert is committed together with the
									// write.
									SqlTransaction transaction = conn.BeginTransaction();
									cmd = new SqlCommand();
									cmd.Connection = conn;
									cmd.Transaction = transaction;
									cmd.CommandText = "Select count(*) from Licenca2016 with (nolock) ";
									int i = (int) cmd.ExecuteScalar();
									
									
									// With one or more rows, the UPDATE has no WHERE clause and
									// rewrites every row; with zero rows a single row is inserted.
									if (i > 0)
									{
										cmd.CommandText = "Update Licenca2016  set Licenca=@Licenca, LicID=@LicID ";
									}
									else
									{
										cmd.CommandText = "Insert into Licenca2016 (Licenca,LicID) VALUES (@Licenca,@LicID) ";
									}
									
									// Parameters are added after CommandText has been switched, so
									// they bind to the chosen UPDATE or INSERT.
									cmd.Parameters.Add("@Licenca", SqlDbType.NText);
									cmd.Parameters.Add("@LicID", SqlDbType.VarChar,50);
									cmd.Parameters["@Licenca"].Value = novaLicObj.getXMLLic();
									cmd.Parameters["@LicID"].Value = novaLicObj.licId;
									cmd.ExecuteNonQuery();
									
									transaction.Commit();
									conn.Close();
									conn.Dispose();
									
								    if (m_english)
								    {
								        MessageBox.Show("License updated successfully !", "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Information);
								    }
								    else
								    {
								        MessageBox.Show("Licença Actualizada !", "Licenciamento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
									// Closes the form only after a committed write and the success
									// message.
									this.Close();
								}
								catch (Exception ex)
								{
								}
							}
						}
						else
						{
						    if (m_english)
						    {
						        MessageBox.Show("Unable to download new license file !", "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						    }
						    else
						    {
						        MessageBox.Show("Não foi possível obter a nova licença !", "Licenciamento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
						}
					}
				}
				catch (Exception ex)
				{
				    // Reached when anything in the outer try throws, for example creating the
				    // service client or LoadBuffer.
				    if (m_english)
				    {
				        MessageBox.Show("Unable to get new license file !", "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				    }
				    else
				    {
				        MessageBox.Show("Não foi possível obter a nova licença !", "Licenciamento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
				}
				
				
				
				
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: radioSQL starts checked, the three text boxes share one Enter handler,
		/// and Cancel carries DialogResult.Cancel. ControlBox is false, so the title bar has no
		/// close button. Load and KeyPress are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.butControloLic = new Button();
			this.butShowLic = new Button();
			this.radioWindows = new RadioButton();
			this.radioSQL = new RadioButton();
			this.labelPassword = new Label();
			this.txtSQLPassword = new TextBox();
			this.labelLogin = new Label();
			this.txtSQLServer = new TextBox();
			this.txtSQLLogin = new TextBox();
			this.label1 = new Label();
			this.butCancelar = new Button();
			this.butGravar = new Button();
			this.butConnectSQL = new Button();
			this.butAtualizarLic = new Button();
			this.SuspendLayout();
			// 
			// butControloLic
			// 
			this.butControloLic.FlatStyle = FlatStyle.Flat;
			this.butControloLic.Location = new Point(12, 218);
			this.butControloLic.Name = "butControloLic";
			this.butControloLic.Size = new Size(229, 26);
			this.butControloLic.TabIndex = 23;
			this.butControloLic.Text = "&Controlo de Licenciamento";
			this.butControloLic.UseVisualStyleBackColor = true;
			this.butControloLic.Click += new EventHandler(this.butControloLic_Click);
			// 
			// butShowLic
			// 
			this.butShowLic.FlatStyle = FlatStyle.Flat;
			this.butShowLic.Location = new Point(12, 185);
			this.butShowLic.Name = "butShowLic";
			this.butShowLic.Size = new Size(229, 26);
			this.butShowLic.TabIndex = 22;
			this.butShowLic.Text = "&Dados de licenciamento";
			this.butShowLic.UseVisualStyleBackColor = true;
			this.butShowLic.Click += new EventHandler(this.butShowLic_Click);
			// 
			// radioWindows
			// 
			this.radioWindows.AutoSize = true;
			this.radioWindows.Location = new Point(84, 31);
			this.radioWindows.Name = "radioWindows";
			this.radioWindows.Size = new Size(135, 17);
			this.radioWindows.TabIndex = 13;
			this.radioWindows.Text = "Autenticação Windows";
			this.radioWindows.UseVisualStyleBackColor = true;
			// 
			// radioSQL
			// 
			this.radioSQL.AutoSize = true;
			this.radioSQL.Checked = true;
			this.radioSQL.Location = new Point(84, 8);
			this.radioSQL.Name = "radioSQL";
			this.radioSQL.Size = new Size(112, 17);
			this.radioSQL.TabIndex = 12;
			this.radioSQL.TabStop = true;
			this.radioSQL.Text = "Autenticação SQL";
			this.radioSQL.UseVisualStyleBackColor = true;
			this.radioSQL.CheckedChanged += new EventHandler(this.radioSQL_CheckedChanged);
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new Point(12, 122);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new Size(59, 13);
			this.labelPassword.TabIndex = 18;
			this.labelPassword.Text = "Password :";
			// 
			// txtSQLPassword
			// 
			this.txtSQLPassword.BorderStyle = BorderStyle.FixedSingle;
			this.txtSQLPassword.Location = new Point(84, 122);
			this.txtSQLPassword.Name = "txtSQLPassword";
			this.txtSQLPassword.PasswordChar = '*';
			this.txtSQLPassword.Size = new Size(157, 20);
			this.txtSQLPassword.TabIndex = 19;
			this.txtSQLPassword.Enter += new EventHandler(this.txtSQLServer_Enter);
			// 
			// labelLogin
			// 
			this.labelLogin.AutoSize = true;
			this.labelLogin.Location = new Point(12, 97);
			this.labelLogin.Name = "labelLogin";
			this.labelLogin.Size = new Size(39, 13);
			this.labelLogin.TabIndex = 16;
			this.labelLogin.Text = "Login :";
			// 
			// txtSQLServer
			// 
			this.txtSQLServer.BorderStyle = BorderStyle.FixedSingle;
			this.txtSQLServer.Location = new Point(84, 71);
			this.txtSQLServer.Name = "txtSQLServer";
			this.txtSQLServer.Size = new Size(157, 20);
			this.txtSQLServer.TabIndex = 15;
			this.txtSQLServer.Enter += new EventHandler(this.txtSQLServer_Enter);
			// 
			// txtSQLLogin
			// 
			this.txtSQLLogin.BorderStyle = BorderStyle.FixedSingle;
			this.txtSQLLogin.Location = new Point(84, 97);
			this.txtSQLLogin.Name = "txtSQLLogin";
			this.txtSQLLogin.Size = new Size(157, 20);
			this.txtSQLLogin.TabIndex = 17;
			this.txtSQLLogin.Enter += new EventHandler(this.txtSQLServer_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(9, 71);
			this.label1.Name = "label1";
			this.label1.Size = new Size(68, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "SQL Server :";
			// 
			// butCancelar
			// 
			this.butCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancelar.FlatStyle = FlatStyle.Flat;
			this.butCancelar.Image = Icons.cancelar_16;
			this.butCancelar.ImageAlign = ContentAlignment.MiddleLeft;
			this.butCancelar.Location = new Point(166, 301);
			this.butCancelar.Name = "butCancelar";
			this.butCancelar.Size = new Size(75, 27);
			this.butCancelar.TabIndex = 21;
			this.butCancelar.Text = "&Cancelar";
			this.butCancelar.TextAlign = ContentAlignment.MiddleRight;
			this.butCancelar.UseVisualStyleBackColor = true;
			this.butCancelar.Click += new EventHandler(this.butCancelar_Click);
			// 
			// butGravar
			// 
			this.butGravar.FlatStyle = FlatStyle.Flat;
			this.butGravar.Image = Icons.Gravar_16;
			this.butGravar.ImageAlign = ContentAlignment.MiddleLeft;
			this.butGravar.Location = new Point(12, 301);
			this.butGravar.Name = "butGravar";
			this.butGravar.Size = new Size(75, 27);
			this.butGravar.TabIndex = 20;
			this.butGravar.Text = "&Gravar";
			this.butGravar.TextAlign = ContentAlignment.MiddleRight;
			this.butGravar.UseVisualStyleBackColor = true;
			this.butGravar.Click += new EventHandler(this.butGravar_Click);
			// 
			// butConnectSQL
			// 
			this.butConnectSQL.FlatStyle = FlatStyle.Flat;
			this.butConnectSQL.Location = new Point(12, 153);
			this.butConnectSQL.Name = "butConnectSQL";
			this.butConnectSQL.Size = new Size(229, 26);
			this.butConnectSQL.TabIndex = 24;
			this.butConnectSQL.Text = "Conectividade SQL";
			this.butConnectSQL.UseVisualStyleBackColor = true;
			this.butConnectSQL.Click += new EventHandler(this.butConnectSQL_Click);
			// 
			// butAtualizarLic
			// 
			this.butAtualizarLic.Anchor = AnchorStyles.Bottom;
			this.butAtualizarLic.FlatStyle = FlatStyle.Flat;
			this.butAtualizarLic.ImageAlign = ContentAlignment.MiddleLeft;
			this.butAtualizarLic.Location = new Point(12, 250);
			this.butAtualizarLic.Name = "butAtualizarLic";
			this.butAtualizarLic.Size = new Size(229, 29);
			this.butAtualizarLic.TabIndex = 25;
			this.butAtualizarLic.Text = "&Actualizar Licença";
			this.butAtualizarLic.UseVisualStyleBackColor = true;
			this.butAtualizarLic.Click += new EventHandler(this.butAtualizarLic_Click);
			// 
			// formConfigura2016
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(257, 338);
			this.ControlBox = false;
			this.Controls.Add(this.butAtualizarLic);
			this.Controls.Add(this.butConnectSQL);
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
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "formConfigura2016";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Configurações de Licenciamento";
			this.Load += new EventHandler(this.formConfigura2016_Load);
			this.KeyPress += new KeyPressEventHandler(this.formConfigura2016_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
