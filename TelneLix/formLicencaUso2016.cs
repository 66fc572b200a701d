/*
 * Shows the license stored in the EuroUpdates database as a tree: one node per licensed
 * application, below it one node per contribuinte entry, and below those the IMEI entries and the
 * machine logins. The constructor stores the connection settings and picks English or Portuguese
 * captions. Load and the Refresh button run the same two steps in order: CarregaIconsToImageList
 * fills the image list, then Carrega reads and parses the license text, updates its counts against
 * tempdb and rebuilds the tree. Node image keys refer to keys the icon step adds, so icons are
 * loaded before the tree is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Schema;

namespace TelneLix
{
    public partial class formLicencaUso2016 : Form
    {
        /// <summary>
        /// Every database call in this form builds its connection string from these four values
        /// through ModWEuroLic.get_connManual.
        /// </summary>
        string m_SQLServer = "";
        string m_SQLLogin = "";
        string m_SQLPassword = "";
        bool m_WinAuth = false;

        string m_appexename = "";
        /// <summary>
        /// Set by Carrega from the parsed license's licId; empty until a load gets that far.
        /// </summary>
        string haspID = "";

        /// <summary>
        /// Decided once in the constructor from the executable name; it selects English or
        /// Portuguese text for captions and labels.
        /// </summary>
        bool m_english = false;

        public formLicencaUso2016(string appexename, string sqlserver, string sqllogin, string sqlpassword, bool winauth)
        {
            m_english = ModWEuroLic.is_english(appexename);
            
            m_appexename = appexename;
            m_SQLServer = sqlserver;
            m_SQLLogin = sqllogin;
            m_SQLPassword = sqlpassword;
            m_WinAuth = winauth;

            // Controls exist only after InitializeComponent, so captions are set after it,
            // replacing the designer's texts.
            InitializeComponent();

            
            if (m_english)
            {
                this.Text = "JALRIDOR - License";
                butRefresh.Text = "&Refresh";
                butFechar.Text = "&Close";
            }
            else
            {
                this.Text = "JALRIDOR - Licença";
                butRefresh.Text = "&Refresh";
                butFechar.Text = "&Fechar";
            }
        }

        private void formLicencaUso2016_Load(object sender, EventArgs e)
        {
            // ModWEuroLic.ActualizaDB(true) runs on every load of the form, before any icon or
            // license is read.
            ModWEuroLic.ActualizaDB(true);

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The method returns false when no row came from AplicacoesIcons; the tree is then
            // detached from its image list and draws nodes without images, even though the fixed
            // icons were added.
            if (!CarregaIconsToImageList(imageListAplicacoes))
            {
                treeLicenca.ImageList = null;
            }
            // Any exception while loading is caught and dropped; the form stays open showing
            // whatever Carrega had filled in before the failure, and the cursor is still reset.
            try
            {
                Carrega();
            }
            catch (Exception ex)
            {
                
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void Carrega()
        {
            bool leuFicheiro = false;
            
            SqlConnection conn = new SqlConnection(ModWEuroLic.get_connManual("EuroUpdates", m_SQLServer, m_SQLLogin, m_SQLPassword, m_WinAuth));
            conn.Open();
            SqlCommand cmd = new SqlCommand("Select Licenca from Licenca2016", conn);
            // ExecuteScalar gives null when Licenca2016 has no row, and the cast passes that
            // through; a DBNull value makes the cast throw, which the caller's catch absorbs.
            string lic = (string)cmd.ExecuteScalar();
            cmd.Dispose();

            Licencas2016.Licenca2016 m_Licenca = new Licencas2016.Licenca2016();
            // The labels and tree below are filled from m_Licenca whether LoadBuffer returned true
            // or false.
            if (m_Licenca.LoadBuffer(lic))
            {
                leuFicheiro = true;                                        
            }

            haspID = m_Licenca.licId;
            conn.Close();
            conn.Dispose();

            // Clearing first makes a refresh rebuild the tree instead of adding the same nodes
            // again.
            treeLicenca.Nodes.Clear();

            if (m_english)
            {
                labelNome.Text = string.Format("Licensed to: {0}",m_Licenca.licDescricao);
                labelContribuinte.Text = string.Format("Business No: {0}",m_Licenca.contribuinte);
                labelObservacoes.Text = string.Format("Notes: {0}",m_Licenca.observacoes);
            }
            else
            {
                labelNome.Text = string.Format("Licenciado para: {0}",m_Licenca.licDescricao);
                labelContribuinte.Text = string.Format("Contribuinte: {0}",m_Licenca.contribuinte);
                labelObservacoes.Text = string.Format("Observações: {0}",m_Licenca.observacoes);

            }

            // ActualizaContagem receives a tempdb connection string and runs before the loop that
            // formats the online/total figures.
            m_Licenca.ActualizaContagem(ModWEuroLic.get_connManual("TempDB", m_SQLServer, m_SQLLogin, m_SQLPassword, m_WinAuth));
            foreach (Licencas2016.Aplicacao2016 app in  m_Licenca.Apps)
	        {
                // appID serves as node key and image key, matching the keys
                // CarregaIconsToImageList adds from the appid column.
                TreeNode appnode = treeLicenca.Nodes.Add(app.appID, app.appDesc, app.appID);
                appnode.SelectedImageKey = app.appID;
                
                foreach (Licencas2016.Contribuinte2016 contrib in app.contribs)
                {
                    string appnodetexto =  "";
                    if (app.todosContrib == 1)
                    {
                        appnodetexto = string.Format("({0}/{1}) {2}", contrib.totalPostosOnline, contrib.numPostos, "Todos os contribuintes");
                    }
                    else
                    {
                        appnodetexto = string.Format("({0}/{1}) {2}-{3}", contrib.totalPostosOnline, contrib.numPostos, contrib.contribuinte, contrib.designacao);
                    }

                    // Child keys extend the parent's: appID "A1" with contribuinte "500" gives
                    // "A1500", and each IMEI is appended to that.
                    TreeNode contribnode = appnode.Nodes.Add(app.appID + contrib.contribuinte, appnodetexto);
                    contribnode.ImageKey = "CONTRIBUINTE";
                    contribnode.SelectedImageKey = "CONTRIBUINTE";

                    foreach(Licencas2016.Imei2016 contribImei in contrib.imeis)
                    {
                        String contribNodeText = contribImei.Imei;
                        TreeNode contribNodeImeis = contribnode.Nodes.Add(app.appID + contrib.contribuinte + contribImei.Imei, contribNodeText);
                        contribNodeImeis.ImageKey = "CELLPHONE";
                        contribNodeImeis.SelectedImageKey = "CELLPHONE";
                    }

                    foreach (Licencas2016.MachineLogin2016 machinelogin in contrib.machines)
                    {
                        string nodetexto = string.Format("{0} | {1}", machinelogin.logintime, machinelogin.machinename);
                        // Machine node keys are the contribuinte node's key plus the machine name.
                        string nodename = string.Format("{0}{1}", contribnode.Name, machinelogin.machinename);
                        TreeNode machinenode = contribnode.Nodes.Add(nodename, nodetexto, "POSTO");
                        machinenode.SelectedImageKey = "POSTO";
                    }
                    contribnode.ExpandAll();

                    
                    if (app.todosContrib == 1)
                    {
                        break;
                    }
                }
                
                appnode.ExpandAll();
	        }

            if (treeLicenca.Nodes.Count > 0)
            {
                treeLicenca.SelectedNode = treeLicenca.Nodes[0];
            }

            
            // With exactly one application, a temporary child keyed "lili" is added if it has
            // none, the node is expanded, then that child is removed by key; when real children
            // existed, RemoveByKey finds nothing and does nothing.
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

        private void butFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool CarregaIconsToImageList(ImageList list)
        {
            bool retorno = false;
            try
            {
                SqlConnection conn = new SqlConnection(ModWEuroLic.get_connManual("EuroUpdates", m_SQLServer, m_SQLLogin, m_SQLPassword, m_WinAuth));
                conn.Open();

                // The empty key is added first, so index 0, which treeLicenca's ImageIndex points
                // to, is the default image; POSTO, CELLPHONE and CONTRIBUINTE are the keys Carrega
                // assigns to machine, IMEI and contribuinte nodes.
                list.Images.Add("", TelneLix.Icons.Vazio);
                list.Images.Add("POSTO", TelneLix.Icons.Posto);
                list.Images.Add("CELLPHONE", TelneLix.Icons.cellphone);
                list.Images.Add("CONTRIBUINTE", TelneLix.Icons.Contribuinte);



                SqlCommand cmd = new SqlCommand("Select * from AplicacoesIcons", conn);
                SqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        // retorno turns true as soon as a row is read, before its Add, so a row
                        // whose icon fails still counts; a failing row is skipped by the inner
                        // catch and the rest still load.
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
            // If opening the connection or running the query throws, the outer catch keeps retorno
            // as it stood.
            return retorno;
        }

        /// <summary>
        /// Casts the column value to a byte array and decodes it; DBNull or bytes that are not an
        /// image return null. The MemoryStream stays open because Image.FromStream needs its stream
        /// for the image's lifetime.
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
        /// Repeats the Load sequence without ModWEuroLic.ActualizaDB.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (!CarregaIconsToImageList(imageListAplicacoes))
            {
                treeLicenca.ImageList = null;
            }
            try
            {
                Carrega();
            }
            catch (Exception ex)
            {

            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
    }
}
