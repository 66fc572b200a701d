/*
 * Lets the user register or edit a link to a SQL Server database: the user enters server, login
 * and password, lists the matching databases with their company name and year, picks one and saves
 * it. loadEmpresas fills the eselDB combo from the server, and EselDB_onSelClick shows extra
 * details for the chosen database. butGravar_Click checks the choice, writes a fixed set of status
 * codes into that database, then stores the entry in the shared ServiceConfig. It then tells the
 * parent frmServiceConfig to refresh. The mode given to the constructor ("N" for new, anything
 * else for edit) and mNumRegisto decide whether a new RegServer is created or an existing one is
 * updated.
 */
using System;
using System.Windows.Forms;
using CyveVia;
using TelneLix;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Data;

namespace FenveNor
{
    /// <summary>
    /// Holds one database found on the server: its name, which becomes the combo key, and the
    /// display text built for it in loadEmpresas.
    /// </summary>
    internal class listDB
    {
        /// <summary>
        /// Database name exactly as returned by the server query.
        /// </summary>
        public string DBName = "";
        /// <summary>
        /// Display text, either "last four chars - company (year)" or "last four chars db_offline";
        /// empty until filled.
        /// </summary>
        public string DBDesc = "";
    }

    public partial class frmServiceConfigIns : Form
    {
        /// <summary>
        /// Shared configuration owned by the parent form; new registrations are added to its
        /// Servers list and edited ones are changed in place.
        /// </summary>
        private ServiceConfig mConfig;
        /// <summary>
        /// Mode in trimmed upper case; "N" means a new record, any other value means editing the
        /// record mNumRegisto.
        /// </summary>
        private string mModo = "";
        /// <summary>
        /// Number of the record being edited; butGravar_Click compares it with matching keys so an
        /// edited record does not count as its own duplicate.
        /// </summary>
        private int mNumRegisto = 0;
        /// <summary>
        /// Parent form, used to centre this dialog and to refresh its server list after a save.
        /// </summary>
        private frmServiceConfig mParent;

        /// <summary>
        /// InitializeComponent runs first because it wires the TextChanged handlers that the edit
        /// branch then fires by setting the text boxes.
        /// </summary>
        public frmServiceConfigIns(frmServiceConfig fParent, string Modo, ServiceConfig srvConfig, int NumRegisto)
        {
            InitializeComponent();
            mConfig      = srvConfig;
            mNumRegisto  = NumRegisto;
            mParent      = fParent; 
            mModo        = Modo.Trim().ToUpper();
            if (Modo.Equals("N"))
            {
                // A new record starts with no database chosen.
                clearFields(false);
                // Preparar novo registo
            } else
            {
                // Preparar edicao do registo
                foreach (RegServer regServer in srvConfig.Servers)
                {
                    // Each matching entry fills the fields; setting each text box fires its
                    // TextChanged handler, which clears eselDB.Chave.
                    if (regServer.NumRegisto==mNumRegisto)
                    {
                        txtServer.Text = regServer.Server;
                        txtLogin.Text = regServer.Login;
                        txtPassword.Text = regServer.Password;
                        // The database list is loaded from the server with the restored
                        // credentials before the key is set.
                        loadEmpresas();
                        // The saved key is set last so the TextChanged handlers above cannot clear
                        // it again.
                        eselDB.Chave = regServer.DB;
                    }
                }
            }
            // Positions this dialog relative to the parent form.
            MainMod.centerForm(fParent, this);
        }

        /// <summary>
        /// Resets the database choice; the text-box handlers call it so a changed server, login or
        /// password never keeps a database picked under the old values.
        /// </summary>
        private void clearFields(bool clearLista)
        {
            eselDB.Chave = "";
        }

        private void txtServer_TextChanged(object sender, EventArgs e)
        {
            clearFields(true);
        }

        private void txtLogin_TextChanged(object sender, EventArgs e)
        {
            clearFields(true);
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            clearFields(true);
        }

        /// <summary>
        /// Connects with the current credentials and fills the database list, showing a wait cursor
        /// during the blocking call, then moves focus to the combo so the user can pick.
        /// </summary>
        private void butLigar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            loadEmpresas();
            this.Cursor = Cursors.Default;
            eselDB.Focus();
        }

        /// <summary>
        /// Rebuilds the database combo from the server in the text boxes, one round trip per
        /// database to read its company name and year.
        /// </summary>
        private void loadEmpresas()
        {
            // The selection handler is removed first and added back at the end, so repeated calls
            // leave exactly one subscription and it is not attached while the list is rebuilt.
            eselDB.onSelClick -= EselDB_onSelClick;
            lblInfoEmpresa.Text = "";
            // With a blank server or login the method returns here: the list is left as it was and
            // the selection handler stays detached.
            if (txtServer.Text.Trim().Length == 0) return;
            if (txtLogin.Text.Trim().Length == 0) return;
            List<listDB> listaBD = new List<listDB>();
            SqlConnection sqlConn;
            // Connects to the master database because the list of databases is read from the
            // server catalogue.
            sqlConn = new SqlConnection(MainMod.ConnStrManual(txtServer.Text, "master", txtLogin.Text, txtPassword.Text));
            try
            {
                sqlConn.Open();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                // Keeps only the databases whose names match the two name patterns, sorted by
                // name.
                sqlCmd.CommandText = "Select name from SysDatabases Where (name Like 'EuroGest%' and name not like '%Docs') or name like 'Verba%' Order by Name";
                SqlDataReader ReadDB = sqlCmd.ExecuteReader();
                while (ReadDB.Read())
                {
                    listDB item = new listDB();
                    item.DBName = ReadDB["name"].ToString();
                    listaBD.Add(item);
                }
                ReadDB.Close();
                // Preencher os nomes das empresas
                foreach (listDB itemDB in listaBD)
                {
                    // Each database has its own try, so one that cannot be opened or lacks
                    // ParamGeral is marked offline while the rest are still read.
                    try
                    {
                        // change db context
                        sqlConn.ChangeDatabase(itemDB.DBName);
                        // obter nome da empresa
                        StringBuilder sbSQL = new StringBuilder();
                        sbSQL.AppendLine("Select ParamGeral.NomeEmpresa, ParamGeral.Ano ");
                        sbSQL.AppendLine("from ParamGeral ");
                        sqlCmd.CommandText = sbSQL.ToString();
                        SqlDataReader ReadEmpresa = sqlCmd.ExecuteReader();
                        if (ReadEmpresa.Read())
                        {
                            // Takes the last four characters of the name as a short code, e.g. a
                            // name ending "0042" with company X and year 2023 gives "0042 - X
                            // (2023)".
                            itemDB.DBDesc = string.Format("{0} - {1} ({2})", itemDB.DBName.Substring(itemDB.DBName.Length - 4, 4), ReadEmpresa["NomeEmpresa"].ToString(), ReadEmpresa["Ano"].ToString());
                        }
                        ReadEmpresa.Close();
                    }
                    catch
                    {
                        // The "db_offline" marker written here is what butGravar_Click later looks
                        // for in the combo text to refuse saving.
                        itemDB.DBDesc = string.Format("{0} db_offline", itemDB.DBName.Substring(itemDB.DBName.Length - 4, 4));
                    }
                }
                // Fechar a ligacao
                sqlCmd.Dispose();
                sqlConn.Close();
                StringBuilder strLista = new StringBuilder();
                // The list starts with an empty key and description, so ":;" comes first and a
                // blank choice exists; two databases A and B give ":;A:descA;B:descB;".
                strLista.AppendFormat("{0}:{1};", "", "");
                foreach (listDB item in listaBD)
                {
                    strLista.AppendFormat("{0}:{1};", item.DBName, item.DBDesc);
                }
                eselDB.Lista = strLista.ToString();
                lblInfoEmpresa.Text = "Ainda não selecionou empresa.";
            }
            catch (Exception ex)
            {
                // Any failure to reach the server, or in the listing query, ends up here and shows
                // the message in the info label instead of a dialog.
                lblInfoEmpresa.Text = string.Format("Não foi possível estabelecer uma ligação ao servidor\r\n{0}", ex.Message);
            }
            eselDB.onSelClick += EselDB_onSelClick;
        }

        /// <summary>
        /// Runs when a combo entry is picked; an empty key is the blank first entry and only resets
        /// the info label.
        /// </summary>
        private void EselDB_onSelClick(object Sender, string Chave)
        {
            string vChave = Chave;
            if (vChave.Length==0) 
            {
                lblInfoEmpresa.Text = "Ainda não selecionou empresa.";
                return;
            }
            try
            {
                SqlConnection sqlConn;
                // The connection is opened on the selected database, taken from eselDB.Chave.
                sqlConn = new SqlConnection(MainMod.ConnStrManual(txtServer.Text, eselDB.Chave, txtLogin.Text, txtPassword.Text));
                sqlConn.Open();
                // Obter informação extra
                SqlCommand cmdSql = new SqlCommand();
                cmdSql.Connection = sqlConn;
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("Select ParamGeral.NomeEmpresa, ParamGeral.ContribuinteEmpresa, ParamGeral.Ano, ");
                // Reports "Activo" only when the first ActivaTabaco value in Tbc_Config is 1; a
                // missing row or null reads as '0' and gives "Inactivo".
                sbSQL.AppendLine("(Case IsNull((Select top 1 ActivaTabaco from Tbc_Config), '0')  ");
                sbSQL.AppendLine("When 1 Then 'Activo'");
                sbSQL.AppendLine("Else 'Inactivo' ");
                sbSQL.AppendLine("End) as ConfigActiva");
                sbSQL.AppendLine("from ParamGeral ");
                cmdSql.CommandText = sbSQL.ToString();
                SqlDataReader ReadSql = cmdSql.ExecuteReader();
                if (ReadSql.Read())
                {
                    // Only the tax number and the active flag are shown; if ParamGeral has no row
                    // the label keeps its previous text.
                    lblInfoEmpresa.Text = string.Format("Contribuinte: {0}\r\nConfiguração Activa: {1}", ReadSql["ContribuinteEmpresa"].ToString(), ReadSql["ConfigActiva"].ToString());
                }
                ReadSql.Close();
                cmdSql.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            catch (Exception Ex)
            {
                // Errors here are shown in a dialog, unlike the listing errors, which go to the
                // info label.
                MessageBox.Show(string.Format("Ocorreu uma excepção:\r\n{0}", Ex.Message), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared Enter handler of the three text boxes; selects the whole text so typing replaces
        /// it.
        /// </summary>
        private void txtEnter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
        }

        private void butCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the entry in this order: a database must be chosen, it must not be offline, the
        /// server and database pair must not belong to another record, and the status codes must be
        /// written. Only then is the configuration saved.
        /// </summary>
        private void butGravar_Click(object sender, EventArgs e)
        {
            // No modo Novo
            //      - Criar registo novo registo 
            // No modo edição
            //      - Editar registo
            int xNumRegisto = 0;
            string xServer = this.txtServer.Text;
            string xDB = eselDB.Chave;
            if (xDB.Trim().Length == 0)
            {
                MessageBox.Show("Tem que seleccionar a base de dados!", "Verifique os parâmetros introduzidos:",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                eselDB.Focus();
                return;
            }
            // Relies on the "db_offline" text that loadEmpresas puts in the description; the check
            // ignores case.
            if (eselDB.Text.ToLower().Contains("db_offline"))
            {
                MessageBox.Show("A base de dados seleccionada não se encontra disponível!", "Verifique os parâmetros introduzidos:",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                eselDB.Focus();
                return;
            }
            // The key is trimmed and lower-cased server followed by database, e.g. " SRV01 " and
            // "DbA" give "srv01dba", so it matches whatever the case or spacing.
            string xKey = string.Format("{0}{1}", xServer.Trim().ToLower(), xDB.Trim().ToLower());
            // Verificar se existe algum registo com a mesma combinação
            foreach (RegServer regServer in mConfig.Servers)
            {
                // A match with the same NumRegisto is the record being edited and is let through;
                // any other match stops the save.
                if (regServer.Key.Equals(xKey))
                {
                    // Caso para a mesma instância
                    if (regServer.NumRegisto!=mNumRegisto) // o registo ja existe
                    {
                        MessageBox.Show("Esta combinação de Servidor e Base de Dados já se encontra registada", "Atenção",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        eselDB.Focus();
                        return;
                    }
                }
            }
            SqlConnection Sql_Conn = new SqlConnection();
            Sql_Conn.ConnectionString = MainMod.ConnStrManual(txtServer.Text, eselDB.Chave, txtLogin.Text, txtPassword.Text);
            try
            {
                Sql_Conn.Open();
                // Writes HTTP-style status codes with Portuguese descriptions into the chosen
                // database; the last argument is 1 for the 1xx and 2xx codes and 0 for 3xx and
                // above.
                MainMod.InsertTbc_Status(Sql_Conn, null, "100", "Inf. - Continua", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "101", "Inf. - Troca Protocolo", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "102", "Inf. - Em Processamento", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "200", "Processado", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "201", "Criado", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "202", "Aceite", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "203", "Não autoritário", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "204", "Sem conteúdo", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "205", "Conteúdo reiniciado", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "206", "Conteúdo parcial", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "207", "Vários estados", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "208", "Já reportado", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "226", "Manipulação de várias instâncias", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "299", "Suporte Apl. Anteriores", 1);
                MainMod.InsertTbc_Status(Sql_Conn, null, "300", "Várias escolhas", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "301", "Movido permanentemente", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "302", "Encontrado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "303", "Ver Outros", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "304", "Não modificado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "305", "Utilize um proxy", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "307", "Redireccionamento temporário", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "308", "Redireccionamento permanente", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "400", "Pedido mal formatado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "401", "Não autorizado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "402", "Pagamento requerido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "403", "Proibido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "404", "Não encontrado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "405", "Método não permitido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "406", "Conteúdo inaceitável", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "407", "Autenticação requerida pelo proxy", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "408", "Tempo de espera excedido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "409", "Em conflito", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "410", "Recurso desaparecido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "411", "Comprimento requerido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "412", "A Validação dos cabeçalhos falhou", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "413", "Pedido muito longo", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "414", "URI muito longo", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "415", "Tipo de dados não suportado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "416", "O limite do pedido não é aceite", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "417", "Cabeçalho Expected falhou", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "418", "Sou um bule de chá", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "421", "Pedido mal direccionado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "422", "Entidade não processável", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "423", "Trancado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "424", "Dependencia falhada", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "426", "Actualização requerida", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "428", "Précondição não cumprida", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "429", "Muitos pedidos", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "431", "Cabeçalhos muito longos", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "444", "A ligação foi fechada sem resposta", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "451", "Indisponível por motivos legais", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "499", "Pedido fechado pelo cliente", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "500", "Erro interno do servidor", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "501", "Não implementado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "502", "Porta de ligação errada", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "503", "Serviço indisponível", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "504", "Tempo de espera excedido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "505", "Versão do HTTP não suportada", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "506", "Erro de negociação da variante", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "507", "Espaço em disco insuficiente", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "508", "Ciclo infinito encontrado", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "510", "Não extendido", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "511", "Autenticação de rede requerida", 0);
                MainMod.InsertTbc_Status(Sql_Conn, null, "599", "Tempo de ligação de rede excedido", 0);
            }
            catch (Exception Ex)
            {
                // If the connection or any status insert fails, the method returns here and the
                // configuration is not saved.
                MessageBox.Show(Ex.Message, "Ocorreu uma falha ao fazer uma ligação ao SQL Server",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                // Runs whether or not the inserts succeeded, and closes the connection only if it
                // is still open.
                if (Sql_Conn.State == ConnectionState.Open)
                {
                    Sql_Conn.Close();
                    Sql_Conn.Dispose();
                }
            }
            if (mModo.Equals("N"))
            {
                // Criar novo registo e guardar a configuração
                RegServer regServer = new RegServer(mConfig.ConfigPath);
                regServer.Server = txtServer.Text;
                regServer.Login = txtLogin.Text;
                regServer.Password = txtPassword.Text;
                regServer.DB = eselDB.Chave;
                regServer.DBDescription = eselDB.Text;
                regServer.SaveConfig();
                xNumRegisto = regServer.NumRegisto;
                // The new record is added to the shared list too, so later duplicate checks in
                // this dialog see it.
                mConfig.Servers.Add(regServer);
                // In new mode the form stays open with the database choice cleared, ready for
                // another entry.
                this.clearFields(false);
            }
            else
            {
                // Alterar o registo e guardar a configuração
                // Actualizar lista de servidores
                foreach (RegServer regServer in mConfig.Servers)
                {
                    // so actualiza a BD
                    if (regServer.NumRegisto == mNumRegisto)
                    {
                        // The edited connection values and description are copied onto the stored
                        // registration before it is saved.
                        xNumRegisto = regServer.NumRegisto;
                        regServer.Server = txtServer.Text;
                        regServer.Login = txtLogin.Text;
                        regServer.Password = txtPassword.Text;
                        regServer.DB = eselDB.Chave;
                        regServer.DBDescription = eselDB.Text;                        
                        regServer.SaveConfig();
                    }
                }
            }
            // The parent reloads its list with the saved record's number; in edit mode the dialog
            // then closes.
            mParent.refreshServers(xNumRegisto);
            if (!mModo.Equals("N"))
            { 
                this.Close();
            }
        }
    }
}
