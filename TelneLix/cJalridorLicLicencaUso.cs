/*
 * Two Windows Forms dialogs. The first reads the stored license text from the JalridorLic table in
 * the EuroUpdates database and has LicencasMan.Licenca_File load it with a tempdb connection. It
 * then shows the license holder's details and a tree of applications, each with its logged-in
 * machines. Icons are loaded once on Load into an ImageList keyed by application id, and Carrega
 * rebuilds the labels and tree on Load and again on every Refresh. The second dialog lists the
 * companies that share one taxpayer number and reports OK or Cancel to its caller through
 * DialogResult.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace TelneLix {
public class cJalridorLicLicencaUso
    : System.Windows.Forms.Form
{
	private System.Windows.Forms.TreeView treeLicenca;
	private System.Windows.Forms.Button butFechar;
	private System.Windows.Forms.Label labelNome;
	private System.Windows.Forms.Label labelContribuinte;
	private System.Windows.Forms.Label labelObservacoes;
	private System.Windows.Forms.ImageList imageListAplicacoes;
	private System.Windows.Forms.Button butRefresh;
	private System.Windows.Forms.Button butAtualizarLic;

	private string m_SQLServer = "";
	private string m_SQLLogin = "";
	private string m_SQLPassword = "";
	private bool m_WinAuth = false;
	private string m_appexename = "";	
	/// <summary>
	/// Overwritten from licenca.Lic.HaspId on every Carrega call.
	/// </summary>
	private string haspID = "";

	private bool m_english = false;
    private System.ComponentModel.IContainer components = null;

    public cJalridorLicLicencaUso(string appexename, string sqlserver,
                                string sqllogin, string sqlpassword,
                                bool winauth)
    {
		// Chooses English or Portuguese texts here and again in Carrega for the labels.
		m_english = ModWEuroLic.is_english(appexename);

        m_appexename = appexename;

        m_SQLServer = sqlserver;
        m_SQLLogin = sqllogin;
        m_SQLPassword = sqlpassword;
        m_WinAuth = winauth;

        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

		// Must follow InitializeComponent, which creates the buttons and sets Portuguese defaults
		// that this block overrides.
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

	private void cJalridorLicLicencaUso_Load(object sender, System.EventArgs e)
	{

		ModWEuroLic.ActualizaDB(true);

		// Carrega o Cursor
		System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;


		// Carrega as Icons das Aplicacoes no ImageList da Arvore
		if (!CarregaIconsToImageList(imageListAplicacoes))
		{
			// With no icon rows read, the ImageList is detached, so the tree shows no images at
			// all.
			treeLicenca.ImageList = null;
		}

		try
		{
			// Connection, query or license errors are discarded here, so the form still opens and
			// the wait cursor is still restored.
			Carrega();
		}
		catch (System.Exception)
		{
		}
		// Repoe o Cursor
		System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
	}

	private void butFechar_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Rebuilds the whole display from the database: the holder labels, then one root node per
	/// application and one child per logged-in machine.
	/// </summary>
	private void Carrega()
	{

		bool licok = false;

        // Obtem a Licenca XML
        SqlConnection conn = new SqlConnection(get_connEuroUpdates());
		conn.Open();
		SqlCommand command = new SqlCommand("Select Licenca from JalridorLic", conn);
		// ExecuteScalar returns the first column of the first row, or null when JalridorLic has no
		// rows.
		string lic = (string)command.ExecuteScalar();
		command.Dispose();

		LicencasMan.Licenca_File licenca = new LicencasMan.Licenca_File();
		// LoadBuffer's result only sets licok; the labels and tree below are filled from
		// licenca.Lic whether it succeeded or not.
		if (licenca.LoadBuffer(lic, get_connTempDB()))
		{
			licok = true;
		}
		// "Id do HasP
		haspID = licenca.Lic.HaspId;

		// The EuroUpdates connection is no longer needed once the license text has been read.
		conn.Close();
        conn.Dispose();

		// Limpa o Controlo de Postos Activos
		treeLicenca.Nodes.Clear();

		if (m_english)
		{
			labelNome.Text = string.Format("Licensed to: {0}", licenca.Lic.NomeCabecalho);
			labelContribuinte.Text = string.Format("Business No: {0}", licenca.Lic.Contribuinte);
			labelObservacoes.Text = string.Format("Notes: {0}", licenca.Lic.Observacoes);
		}
		else
		{
		labelNome.Text = string.Format("Licenciado para: {0}", licenca.Lic.NomeCabecalho);
			labelContribuinte.Text = string.Format("Contribuinte: {0}", licenca.Lic.Contribuinte);
			labelObservacoes.Text = string.Format("Observações: {0}", licenca.Lic.Observacoes);
		}
		// Runs before the loop, which reads PostosOnline and Postos for each application.
		licenca.Lic.ActualizaContagem();

		// Analisa as Licencas da Licenca
		for(int i=0; i<=licenca.Lic.Aplicacoes.Count-1; i++)
		{
			// Carrega a Aplicacao
			LicencasMan.Aplicacao app = (LicencasMan.Aplicacao) licenca.Lic.Aplicacoes[i];
			// For example, PostosOnline 3, Postos 5, Descricao "Gestão" and Versao "2.1" give
			// "(3/5) - Gestão (2.1)".
			string textoAplicacao = string.Format("({0}/{1}) - {2} ({3})", app.PostosOnline, app.Postos, app.Descricao, app.Versao);
			System.Windows.Forms.TreeNode node;
			// The nodes were cleared above, so the else branch is reached only when an Id repeats
			// in Aplicacoes; the later entry then replaces the text. The image key app.Id matches
			// the appid key added by CarregaIconsToImageList.
			if (!treeLicenca.Nodes.ContainsKey(app.Id))
			{
				node = treeLicenca.Nodes.Add(app.Id, textoAplicacao, app.Id);
			}
			else
			{
				node = treeLicenca.Nodes[app.Id];
				node.Text = textoAplicacao;
			}
			// Marks a fully used application, such as 5/5; an application with 0/0 stays
			// uncoloured.
			if (app.Postos == app.PostosOnline && app.PostosOnline > 0)
			{
				node.BackColor = System.Drawing.Color.Yellow;
			}
			// Drops any machines added by an earlier entry with the same Id, so only the last
			// entry's machines remain.
			node.Nodes.Clear();

			// Analisa os Logins
			for(int j=0; j<=licenca.Lic.Aplicacoes[i].machines.Count-1; j++)
			{
				// Carrega os Dados de Login
				LicencasMan.MachineLogin lg = licenca.Lic.Aplicacoes[i].machines[j];
				string textoLogin = string.Format("{0} | {1}", lg.logintime, lg.machinename); 
				// The child key is the parent name plus the machine name; for example, "APP1" and
				// "PC07" give "APP1PC07".
				string Indice = string.Format("{0}{1}", node.Name, lg.machinename);
				node.Nodes.Add(Indice, textoLogin, "POSTO");
			}
			// Expand do Node
			node.ExpandAll();
		}
		if (treeLicenca.Nodes.Count > 0)
		{
			treeLicenca.SelectedNode = treeLicenca.Nodes[0];
		}

		// So existe um elemento
		if (treeLicenca.Nodes.Count == 1)
		{
			// Indicar que não existem ligações
			if (treeLicenca.SelectedNode.Nodes.Count == 0)
			{
				// A placeholder keyed "lili" is added to an empty single root and removed by key
				// after ExpandAll, so the root ends up expanded with no placeholder left.
				treeLicenca.SelectedNode.Nodes.Add("lili", "Sem Ligações", "POSTO");
			}
			
			treeLicenca.SelectedNode.ExpandAll();
			treeLicenca.SelectedNode.Nodes.RemoveByKey("lili");
		}
	}

	/// <summary>
	/// Adds the "" and "POSTO" images, then one image per AplicacoesIcons row keyed by appid. It
	/// returns true once any row has been read, even if adding that row's image threw; any outer
	/// exception returns the value reached so far.
	/// </summary>
	private bool CarregaIconsToImageList(System.Windows.Forms.ImageList list)
	{
		bool ok = false;
		try
		{
            SqlConnection conn = new SqlConnection(get_connEuroUpdates());
			conn.Open();
			// Added first, so the empty-key image is index 0, the ImageIndex and
			// SelectedImageIndex set in InitializeComponent.
			list.Images.Add("", Icons.Vazio);
			list.Images.Add("POSTO", Icons.Posto);
			SqlCommand command = new SqlCommand("Select * from AplicacoesIcons", conn);
			SqlDataReader reader = command.ExecuteReader();
			while(reader.Read())
			{
				try
				{
					ok = true;
					list.Images.Add((string)reader["appid"], BlobToImage(reader["icon"]));
				}
				catch(System.Exception exc)
				{
				}
			}
			reader.Close();
			conn.Close();
            reader.Dispose();
            conn.Dispose();
		}
		catch(System.Exception exc)
		{
		}
		return ok;
	}

    /// <summary>
    /// Returns null when the value is not a byte array (for example DBNull) or cannot be decoded.
    /// The stream stays open because Image.FromStream needs it for the image's lifetime.
    /// </summary>
    private System.Drawing.Image BlobToImage(object blobfield)
    {
        try
        {
            byte[] buffer = (byte[])blobfield;
            System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer);
            return System.Drawing.Image.FromStream(ms);
        }
        catch
        {
            return null;
        }
	}

	// Obtem conn para a BD
	private string get_connTempDB()
	{
		if (m_WinAuth)
		{
			return string.Format("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=tempdb;Data Source={0}",m_SQLServer);  
		}
		else
		{
		return string.Format("Data Source={0};Initial Catalog=tempdb; User ID={1};Password={2};Pooling=False",
			m_SQLServer, 
			m_SQLLogin,
			m_SQLPassword);  
		}
	}

	// Obtem conn para a BD
	private string get_connEuroUpdates()
	{
		if (m_WinAuth)
		{
			return string.Format("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=EuroUpdates;Data Source={0}",m_SQLServer);  
		}
		else
		{
			return string.Format("Data Source={0};Initial Catalog=EuroUpdates; User ID={1};Password={2};Pooling=False",
			m_SQLServer, 
			m_SQLLogin,
			m_SQLPassword);  
		}
	}

	private void treeLicenca_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
	{
		// Root nodes keep their application icon when selected, because their Name is the app Id
		// used as the image key; machine nodes keep "POSTO". Without this, a selected node would
		// fall back to index 0.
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
	/// Reruns Carrega only; the icons and ActualizaDB from Load are not repeated.
	/// </summary>
	private void butRefresh_Click(object sender, System.EventArgs e)
	{
		// Carrega o Cursor
		System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
		try
		{
			Carrega();
		}
		catch (System.Exception)
		{
		}
		// Repoe o Cursor
		System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
	}

	private void butAtualizarLic_Click(object sender, System.EventArgs e)
	{
		throw new System.Exception("por Implementar - passar para a nova licenca");
	}
	#region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.treeLicenca = new System.Windows.Forms.TreeView();
        this.imageListAplicacoes = new System.Windows.Forms.ImageList(this.components);
        this.butFechar = new System.Windows.Forms.Button();
        this.labelNome = new System.Windows.Forms.Label();
        this.labelContribuinte = new System.Windows.Forms.Label();
        this.labelObservacoes = new System.Windows.Forms.Label();
        this.butRefresh = new System.Windows.Forms.Button();
        this.butAtualizarLic = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // treeLicenca
        // 
        this.treeLicenca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.treeLicenca.ImageIndex = 0;
        this.treeLicenca.ImageList = this.imageListAplicacoes;
        this.treeLicenca.Location = new System.Drawing.Point(1, 71);
        this.treeLicenca.Name = "treeLicenca";
        this.treeLicenca.SelectedImageIndex = 0;
        this.treeLicenca.Size = new System.Drawing.Size(482, 291);
        this.treeLicenca.TabIndex = 0;
        this.treeLicenca.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeLicenca_BeforeSelect);
        // 
        // imageListAplicacoes
        // 
        this.imageListAplicacoes.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.imageListAplicacoes.ImageSize = new System.Drawing.Size(16, 16);
        this.imageListAplicacoes.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // butFechar
        // 
        this.butFechar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.butFechar.Image = ((System.Drawing.Image)(Icons.cancelar_16));
        this.butFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butFechar.Location = new System.Drawing.Point(308, 368);
        this.butFechar.Name = "butFechar";
        this.butFechar.Size = new System.Drawing.Size(119, 29);
        this.butFechar.TabIndex = 1;
        this.butFechar.Text = "&Fechar";
        this.butFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.butFechar.UseVisualStyleBackColor = true;
        this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
        // 
        // labelNome
        // 
        this.labelNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.labelNome.Location = new System.Drawing.Point(1, 4);
        this.labelNome.Name = "labelNome";
        this.labelNome.Size = new System.Drawing.Size(482, 31);
        this.labelNome.TabIndex = 2;
        // 
        // labelContribuinte
        // 
        this.labelContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.labelContribuinte.Location = new System.Drawing.Point(1, 38);
        this.labelContribuinte.Name = "labelContribuinte";
        this.labelContribuinte.Size = new System.Drawing.Size(482, 14);
        this.labelContribuinte.TabIndex = 3;
        // 
        // labelObservacoes
        // 
        this.labelObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.labelObservacoes.Location = new System.Drawing.Point(1, 54);
        this.labelObservacoes.Name = "labelObservacoes";
        this.labelObservacoes.Size = new System.Drawing.Size(482, 14);
        this.labelObservacoes.TabIndex = 4;
        // 
        // butRefresh
        // 
        this.butRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.butRefresh.Image = ((System.Drawing.Image)(Icons.Actualizar_16));
        this.butRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butRefresh.Location = new System.Drawing.Point(183, 368);
        this.butRefresh.Name = "butRefresh";
        this.butRefresh.Size = new System.Drawing.Size(119, 29);
        this.butRefresh.TabIndex = 5;
        this.butRefresh.Text = "&Refresh";
        this.butRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.butRefresh.UseVisualStyleBackColor = true;
        this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
        // 
        // butAtualizarLic
        // 
        this.butAtualizarLic.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.butAtualizarLic.Image = ((System.Drawing.Image)(Icons.Gravar_16));
        this.butAtualizarLic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butAtualizarLic.Location = new System.Drawing.Point(58, 368);
        this.butAtualizarLic.Name = "butAtualizarLic";
        this.butAtualizarLic.Size = new System.Drawing.Size(119, 29);
        this.butAtualizarLic.TabIndex = 6;
        this.butAtualizarLic.Text = "&Actualizar Licença";
        this.butAtualizarLic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.butAtualizarLic.UseVisualStyleBackColor = true;
        this.butAtualizarLic.Click += new System.EventHandler(this.butAtualizarLic_Click);
        // 
        // cJalridorLicLicencaUso
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(484, 398);
        this.ControlBox = false;
        this.Controls.Add(this.butAtualizarLic);
        this.Controls.Add(this.butRefresh);
        this.Controls.Add(this.labelObservacoes);
        this.Controls.Add(this.labelContribuinte);
        this.Controls.Add(this.labelNome);
        this.Controls.Add(this.butFechar);
        this.Controls.Add(this.treeLicenca);
        this.KeyPreview = true;
        this.Name = "formLicencasUso";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "JALRIDOR - Licença";
        this.Load += new System.EventHandler(this.cJalridorLicLicencaUso_Load);
        this.ResumeLayout(false);

    }
	#endregion
}

/// <summary>
/// Modal picker shown when a taxpayer number belongs to several companies; the caller reads the
/// DialogResult.
/// </summary>
public class cJalridorLicAttrContribEmp
    : System.Windows.Forms.Form
{
	internal System.Data.SqlClient.SqlConnection m_connDB;
	/// <summary>
	/// Supplied by the caller and listed unchanged in Load, one row per company.
	/// </summary>
	internal List<cEmpresa> m_emps;
	internal string m_contrib;
	private System.Windows.Forms.Label lblInfo;
	private System.Windows.Forms.ListView lvwEmps;
	private System.Windows.Forms.ColumnHeader Contribuinte;
	private System.Windows.Forms.ColumnHeader Descricao;
	private System.Windows.Forms.Button butCancelar;
	private System.Windows.Forms.Button butGravar;
    private System.ComponentModel.IContainer components = null;

    public cJalridorLicAttrContribEmp(System.Data.SqlClient.SqlConnection conn, List<cEmpresa> emps, string contrib)
        : base()
    {
        //This call is required by the Windows Form Designer.
        InitializeComponent();

        //Add any initialization after the InitializeComponent() call

        m_connDB = conn;
        m_emps = emps;
        m_contrib = contrib;
    }
	private void cJalridorLicAttrContribEmp_Load(object sender, System.EventArgs e)
	{
		string info;

		// Actualiza Cabecalho
		info = string.Format("O Contribuinte {0} encontra-se em mais do que uma empresa para efeitos de licenciamento.\nSelecione em qual das empresas deve ser enquadrado?", m_contrib);
		// Replaces the designer's sample text with the actual taxpayer number from m_contrib.
		lblInfo.Text = info;
		// Actualiza a Lista
		lvwEmps.Items.Clear();
		System.Windows.Forms.ListViewItem item;
		// Column one shows Contribuinte and column two shows Descricao; nothing is preselected.
		foreach (cEmpresa emp in m_emps)
		{
			item = new System.Windows.Forms.ListViewItem();
			item.Text = emp.Contribuinte;
			item.SubItems.Add(emp.Descricao);
			lvwEmps.Items.Add(item);
		}
	}

	private void butCancelar_Click(object sender, System.EventArgs e)
	{
		// Setting DialogResult on a modal form closes it and returns Cancel to the caller.
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	private void butGravar_Click(object sender, System.EventArgs e)
	{
		// Returns OK the same way; the butGravar button itself has no DialogResult set in
		// InitializeComponent.
		this.DialogResult = System.Windows.Forms.DialogResult.OK;
	}
	#region Windows Form Designer generated code
	#endregion
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
        this.lblInfo = new System.Windows.Forms.Label();
        this.lvwEmps = new System.Windows.Forms.ListView();
        this.Contribuinte = new System.Windows.Forms.ColumnHeader();
        this.Descricao = new System.Windows.Forms.ColumnHeader();
        this.butCancelar = new System.Windows.Forms.Button();
        this.butGravar = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblInfo
        // 
        this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInfo.Location = new System.Drawing.Point(12, 9);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new System.Drawing.Size(379, 59);
        this.lblInfo.TabIndex = 0;
        this.lblInfo.Text = "O Contribuinte 500000000 encontra-se em mais do que uma empresa para efeitos de l" +
"icenciamento.Selecione em qual dasw empresas deve ser enquadrado?";
        // 
        // lvwEmps
        // 
        this.lvwEmps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Contribuinte,
            this.Descricao});
        this.lvwEmps.Location = new System.Drawing.Point(12, 71);
        this.lvwEmps.Name = "lvwEmps";
        this.lvwEmps.Size = new System.Drawing.Size(379, 92);
        this.lvwEmps.TabIndex = 1;
        this.lvwEmps.UseCompatibleStateImageBehavior = false;
        this.lvwEmps.View = System.Windows.Forms.View.Details;
        // 
        // Contribuinte
        // 
        this.Contribuinte.Text = "Contribuinte";
        this.Contribuinte.Width = 79;
        // 
        // Descricao
        // 
        this.Descricao.Text = "Descrição";
        this.Descricao.Width = 277;
        // 
        // butCancelar
        // 
        this.butCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.butCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butCancelar.Image = ((System.Drawing.Image)(Icons.cancelar_16));
        this.butCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butCancelar.Location = new System.Drawing.Point(316, 169);
        this.butCancelar.Name = "butCancelar";
        this.butCancelar.Size = new System.Drawing.Size(75, 23);
        this.butCancelar.TabIndex = 23;
        this.butCancelar.Text = "&Cancelar";
        this.butCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.butCancelar.UseVisualStyleBackColor = true;
        this.butCancelar.Click += new System.EventHandler(this.butCancelar_Click);
        // 
        // butGravar
        // 
        this.butGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butGravar.Image = ((System.Drawing.Image)(Icons.Gravar_16));
        this.butGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butGravar.Location = new System.Drawing.Point(235, 169);
        this.butGravar.Name = "butGravar";
        this.butGravar.Size = new System.Drawing.Size(75, 23);
        this.butGravar.TabIndex = 22;
        this.butGravar.Text = "&Gravar";
        this.butGravar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.butGravar.UseVisualStyleBackColor = true;
        this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
        // 
        // cJalridorLicAttrContribEmp
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(403, 199);
        this.ControlBox = false;
        this.Controls.Add(this.butCancelar);
        this.Controls.Add(this.butGravar);
        this.Controls.Add(this.lvwEmps);
        this.Controls.Add(this.lblInfo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.KeyPreview = true;
        this.Name = "cJalridorLicAttrContribEmp";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "cJalridorLicAttrContribEmp";
        this.Load += new System.EventHandler(this.cJalridorLicAttrContribEmp_Load);
        this.ResumeLayout(false);

    }
}
}
