/*
 * Shows and renews the license stored in the Licenca table of EuroUpdates. Load and the Refresh
 * button rebuild a two-level tree, one node per licensed application with its online/total postos
 * and under it one node per machine login, after LicencasMan.Licenca_File parses the stored text.
 * Carrega also records the license's HaspId in haspID, which the update button needs: it fetches a
 * new license for that id from a web service, parses it, writes it over the stored one in a
 * transaction and closes the form. This form's own methods build the connection strings, except on
 * the update path, which takes them from ModWEuroLic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Xml.Schema;

namespace TelneLix
{
    public partial class formLicencasUso : Form
    {
        /// <summary>
        /// get_connTempDB and get_connEuroUpdates build their strings from these values; the update
        /// path does not read them.
        /// </summary>
        string m_SQLServer = "";
        string m_SQLLogin = "";
        string m_SQLPassword = "";
        bool m_WinAuth = false;

        string m_appexename = "";
        /// <summary>
        /// Stays empty until Carrega has parsed a license, and butAtualizarLic_Click does nothing
        /// while it is empty, so the update button depends on an earlier load.
        /// </summary>
        string haspID = "";

        /// <summary>
        /// Decided once in the constructor; it selects English or Portuguese captions, labels and
        /// message boxes.
        /// </summary>
        bool m_english = false;

        public formLicencasUso(string appexename, string sqlserver, string sqllogin, string sqlpassword, bool winauth)
        {
            m_english = ModWEuroLic.is_english(appexename);
            m_appexename = appexename;
            m_SQLServer = sqlserver;
            m_SQLLogin = sqllogin;
            m_SQLPassword = sqlpassword;
            m_WinAuth = winauth;

            // Controls exist only after InitializeComponent, so captions are set after it.
            InitializeComponent();

            
            if (m_english)
            {
                this.Text = "JALRIDOR - License";
                butAtualizarLic.Text = "Update License";
                butRefresh.Text = "&Refresh";
                butFechar.Text = "&Close";
            }
            else
            {
                this.Text = "JALRIDOR - Licença";
                butAtualizarLic.Text = "&Actualizar Licença";
                butRefresh.Text = "&Refresh";
                butFechar.Text = "&Fechar";
            }
        }

        private void formLicencasUso_Load(object sender, EventArgs e)
        {
            // ModWEuroLic.ActualizaDB(true) runs on every load, before anything is read.
            ModWEuroLic.ActualizaDB(true);

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Icons are loaded only here, not on Refresh; if no row came from AplicacoesIcons, the
            // tree draws nodes without images.
            if (!CarregaIconsToImageList(imageListAplicacoes))
            {
                treeLicenca.ImageList = null;
            }
            try
            {
                // An exception in Carrega is caught and dropped, and haspID then keeps its earlier
                // value, empty on a first load.
                Carrega();
            }
            catch (Exception ex)
            {
                
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void butFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Carrega()
        {
            bool leuFicheiro = false;
            
            SqlConnection conn = new SqlConnection(get_connEuroUpdates());
            conn.Open();
            SqlCommand cmd = new SqlCommand("Select Licenca from Licenca", conn);
            // Only the first column of the first row of Licenca is read; with no row, lic is null.
            string lic = (string)cmd.ExecuteScalar();
            cmd.Dispose();

            LicencasMan.Licenca_File m_Licenca = new LicencasMan.Licenca_File();
            // This LoadBuffer also takes the tempdb connection string; the labels and tree are
            // built from m_Licenca.Lic whether it returned true or false.
            if (m_Licenca.LoadBuffer(lic, get_connTempDB()))
            {
                leuFicheiro = true;                                        
            }

            // Re-read on every load, so the update button uses the id of the license shown last.
            haspID = m_Licenca.Lic.HaspId;
            conn.Close();
            conn.Dispose();

            // After this clear, the ContainsKey branch below finds only nodes added earlier in the
            // same loop, when an application Id appears twice in Aplicacoes; the later entry's
            // text and children then replace the earlier ones.
            treeLicenca.Nodes.Clear();

            if (m_english)
            {
                labelNome.Text = string.Format("Licensed to: {0}",m_Licenca.Lic.NomeCabecalho);
                labelContribuinte.Text = string.Format("Business No: {0}",m_Licenca.Lic.Contribuinte);
                labelObservacoes.Text = string.Format("Notes: {0}",m_Licenca.Lic.Observacoes);
            }
            else
            {
                labelNome.Text = string.Format("Licenciado para: {0}",m_Licenca.Lic.NomeCabecalho);
                labelContribuinte.Text = string.Format("Contribuinte: {0}",m_Licenca.Lic.Contribuinte);
                labelObservacoes.Text = string.Format("Observações: {0}",m_Licenca.Lic.Observacoes);

            }

            m_Licenca.Lic.ActualizaContagem();
            for (int i = 0; i <= m_Licenca.Lic.Aplicacoes.Count - 1; i++)
            {
                LicencasMan.Aplicacao app = m_Licenca.Lic.Aplicacoes[i];

                // With 3 postos online of 5, description "X" and version "1.0", the text is "(3/5)
                // - X (1.0)".
                string nodename = string.Format("({0}/{1}) - {2} ({3})", new object[] { app.PostosOnline, app.Postos,app.Descricao, app.Versao });
                TreeNode appnode;

                if (!treeLicenca.Nodes.ContainsKey(app.Id))
                {
                    appnode = treeLicenca.Nodes.Add(app.Id, nodename, app.Id);
                }
                else
                {
                    appnode = treeLicenca.Nodes[app.Id];
                    appnode.Text = nodename;
                }

                // Highlighted when every posto is in use, for example 5/5; 0/0 is not highlighted
                // because PostosOnline must be above zero.
                if (app.Postos == app.PostosOnline && app.PostosOnline>0)
                {
                    appnode.BackColor = Color.Yellow;
                }

                // Clears the children first, so a repeated application Id keeps only the machines
                // of its last entry.
                appnode.Nodes.Clear();
                for (int j = 0; j <= m_Licenca.Lic.Aplicacoes[i].machines.Count - 1; j++)
                {
                    LicencasMan.MachineLogin machinelogin = m_Licenca.Lic.Aplicacoes[i].machines[j];

                    string nodetexto = string.Format("{0} | {1}", machinelogin.logintime, machinelogin.machinename);
                    // The key is the application node's key plus the machine name; machine nodes
                    // get the POSTO image.
                    string nodename1 = string.Format("{0}{1}", appnode.Name, machinelogin.machinename);
                    appnode.Nodes.Add(nodename1, nodetexto, "POSTO");
                }

                appnode.ExpandAll();
            }
            
            if (treeLicenca.Nodes.Count > 0)
            {
                // Selecting the first node fires BeforeSelect, which sets its selected image to
                // its own application icon.
                treeLicenca.SelectedNode = treeLicenca.Nodes[0];
            }

            
            // With one application, a temporary "lili" child is added if it has none, the node is
            // expanded, then the child is removed; when real children existed, RemoveByKey does
            // nothing.
            if (treeLicenca.Nodes.Count == 1)
            {
                if (treeLicenca.SelectedNode.Nodes.Count == 0)
                {
                    treeLicenca.SelectedNode.Nodes.Add("lili","Sem Ligações","POSTO");                    
                }

                treeLicenca.SelectedNode.ExpandAll();
                treeLicenca.SelectedNode.Nodes.RemoveByKey("lili");
            }
        }

        /// <summary>
        /// Adds the empty key first, making it index 0, the tree's default ImageIndex, then POSTO
        /// and one image per AplicacoesIcons row keyed by appid. The result turns true once any row
        /// is read; a row that fails is skipped, and a failing connection or query leaves the
        /// result as it stood.
        /// </summary>
        private bool CarregaIconsToImageList(ImageList list)
        {
            bool retorno = false;
            try
            {
                SqlConnection conn = new SqlConnection(get_connEuroUpdates());
                conn.Open();

                list.Images.Add("", TelneLix.Icons.Vazio);
                list.Images.Add("POSTO", TelneLix.Icons.Posto);



                SqlCommand cmd = new SqlCommand("Select * from AplicacoesIcons", conn);
                SqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        retorno = true;                        
                        list.Images.Add((string)rdr["appid"], BlobToImage(rdr["icon"]));
                        
                    }
                    catch (Exception ex)
                    {
                        
                    }                    
                }
                rdr.Close();

                conn.Close();
                rdr.Dispose();
                conn.Dispose();
            }
            catch (Exception ex)
            {

            }
            return retorno;
        }

        /// <summary>
        /// Returns null for DBNull or bytes that don't decode; the stream stays open because
        /// Image.FromStream needs it while the image is in use.
        /// </summary>
        private Image BlobToImage(object blobfield)
        {
            try
            {
                byte[] img = (byte[])blobfield;

                MemoryStream memo = new MemoryStream(img);
                return Image.FromStream(memo); ;
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// With Windows authentication only the server is filled in and SSPI is used; otherwise
        /// login and password go into the string and pooling is off. Server "SRV" with Windows
        /// authentication gives "...Initial Catalog=tempdb;Data Source=SRV".
        /// </summary>
        string get_connTempDB()
        {
            string result = "";
            if (m_WinAuth)
            {
                result = string.Format("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=tempdb;Data Source={0}", m_SQLServer);
            }
            else
            {
                result = string.Format("Data Source={0};Initial Catalog=tempdb; User ID={1};Password={2};Pooling=False", m_SQLServer, m_SQLLogin, m_SQLPassword);
            }
            return result;
        }

        /// <summary>
        /// Same two forms as get_connTempDB, with EuroUpdates as the catalog.
        /// </summary>
        string get_connEuroUpdates()
        {
            string result = "";
            if (m_WinAuth)
            {
                result = string.Format("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=EuroUpdates;Data Source={0}", m_SQLServer);
            }
            else
            {
                result = string.Format("Data Source={0};Initial Catalog=EuroUpdates; User ID={1};Password={2};Pooling=False", m_SQLServer, m_SQLLogin, m_SQLPassword);
            }
            return result;
        }

        /// <summary>
        /// Runs before the selection changes: a root node's Name is its application Id, which is
        /// also its image key, so it shows its own icon; any deeper node shows POSTO.
        /// </summary>
        private void treeLicenca_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Node.SelectedImageKey = e.Node.Name;
            }
            else
            {
                e.Node.SelectedImageKey = "POSTO";
            }
        }

        /// <summary>
        /// Only Carrega runs again; the image list is not reloaded and ModWEuroLic.ActualizaDB is
        /// not called.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                Carrega();
            }
            catch (Exception ex)
            {

            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void butAtualizarLic_Click(object sender, EventArgs e)
        {
            if (haspID.Length > 0)
            {
                try
                {
                    TelneLix.JALRIDORWebService.wsLicencas ltspwebservice = new TelneLix.JALRIDORWebService.wsLicencas();
                    // A call taking more than 15000 ms throws, and the outer catch shows the
                    // "unable to get" message.
                    ltspwebservice.Timeout = 15000;
                    DataSet dslic = ltspwebservice.Licenca(haspID, 0);
                    if (dslic != null)
                    {
                        // Only the lic column of the first row of the first table is used; an
                        // empty table makes Rows[0] throw, which the outer catch reports.
                        DataTable tblic = dslic.Tables[0];                        
                        string lic = tblic.Rows[0]["lic"].ToString();
                        LicencasMan.Licenca_File flic = new LicencasMan.Licenca_File();
                        // The download is written only when it parses and its Lic.VC is non-empty;
                        // otherwise nothing is written and no message appears.
                        if (flic.LoadBuffer(lic, ModWEuroLic.get_connTempDB()))
                            if (flic.Lic.VC.Length > 0)
                            {
                                // A database exception here is caught by the inner catch: nothing
                                // is committed, no message is shown and the form stays open.
                                try
                                {
                                    SqlConnection conn = new SqlConnection(ModWEuroLic.get_connEuroUpdates());
                                    conn.Open();
                                    SqlTransaction trans = conn.BeginTransaction();
                                    SqlCommand cmd = new SqlCommand();
                                    cmd.Connection = conn;
                                    cmd.Transaction = trans;
                                    

                                    // The row count decides between Update and Insert; the Update
                                    // has no WHERE clause, so every existing row receives the new
                                    // license and id.
                                    cmd.CommandText = "Select count(*) from Licenca with (nolock) ";
                                    int nExiste = (int)cmd.ExecuteScalar();

                                    if (nExiste > 0)
                                    {
                                        cmd.CommandText = "Update Licenca  set Licenca=@Licenca, LicID=@LicID ";                                                                                
                                    }
                                    else
                                    {
                                        cmd.CommandText = "Insert into Licenca (Licenca,LicID) VALUES (@Licenca,@LicID) ";
                                    }

                                    // The license text from strLic() goes in as NText; the id is
                                    // sent as VarChar of at most 50 characters.
                                    cmd.Parameters.Add("@Licenca", SqlDbType.NText);
                                    cmd.Parameters.Add("@LicID", SqlDbType.VarChar, 50);
                                    cmd.Parameters["@Licenca"].Value = flic.strLic();
                                    cmd.Parameters["@LicID"].Value = flic.Lic.HaspId;
                                    cmd.ExecuteNonQuery();
                                    // Commit comes before the message and the close, so the new
                                    // license is stored even if the form then fails to close.
                                    trans.Commit();

                                    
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
                                    
                                    // The form closes without rebuilding the tree from the new
                                    // license.
                                    this.Close();
                                    
                                }
                                catch (Exception ex)
                                {
                                    ;
                                }
                        }
                    }
                    else
                    {
                        // Reached when the web service returns no DataSet.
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
                catch (Exception ex)
                {
                    // Any exception from the web service call or from reading its result lands
                    // here and shows a warning.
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
    }
}
