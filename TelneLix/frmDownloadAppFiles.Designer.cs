namespace TelneLix
{
    partial class frmDownloadAppFiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownloadAppFiles));
            this.tvwFolders = new System.Windows.Forms.TreeView();
            this.imgTree = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblAppDesc = new System.Windows.Forms.Label();
            this.lvwFiles = new System.Windows.Forms.ListView();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.butDownload = new System.Windows.Forms.Button();
            this.butFechar = new System.Windows.Forms.Button();
            this.pgbEvo = new System.Windows.Forms.ProgressBar();
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtInitDir = new System.Windows.Forms.TextBox();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.butDir = new System.Windows.Forms.Button();
            this.ctxListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxDelLocalFile = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.ctxListView.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwFolders
            // 
            this.tvwFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwFolders.CheckBoxes = true;
            this.tvwFolders.HideSelection = false;
            this.tvwFolders.ImageIndex = 0;
            this.tvwFolders.ImageList = this.imgTree;
            this.tvwFolders.Location = new System.Drawing.Point(3, 19);
            this.tvwFolders.Name = "tvwFolders";
            this.tvwFolders.SelectedImageIndex = 0;
            this.tvwFolders.Size = new System.Drawing.Size(260, 244);
            this.tvwFolders.TabIndex = 1;
            // 
            // imgTree
            // 
            this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
            this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTree.Images.SetKeyName(0, "folder_24.png");
            this.imgTree.Images.SetKeyName(1, "folder_closed_24.png");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pastas disponíveis";
            // 
            // lblAppDesc
            // 
            this.lblAppDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppDesc.Location = new System.Drawing.Point(12, 9);
            this.lblAppDesc.Name = "lblAppDesc";
            this.lblAppDesc.Size = new System.Drawing.Size(793, 28);
            this.lblAppDesc.TabIndex = 0;
            this.lblAppDesc.Text = "Aplicação";
            // 
            // lvwFiles
            // 
            this.lvwFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwFiles.CheckBoxes = true;
            this.lvwFiles.FullRowSelect = true;
            this.lvwFiles.Location = new System.Drawing.Point(3, 16);
            this.lvwFiles.Name = "lvwFiles";
            this.lvwFiles.Size = new System.Drawing.Size(517, 247);
            this.lvwFiles.TabIndex = 1;
            this.toolTip1.SetToolTip(this.lvwFiles, "Para reinicializar o tamanho das colunas, utilize Ctrl+Shft+R\r\nVerde - Ficheiros co" +
                    "m data diferente do último ficheiro descarregado\r\nAzul - Ficheiros em destaque");
            this.lvwFiles.UseCompatibleStateImageBehavior = false;
            this.lvwFiles.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwFiles_ItemChecked);
            this.lvwFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwFiles_KeyDown);
            this.lvwFiles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwFiles_MouseUp);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(12, 41);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.tvwFolders);
            this.splitContainer.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.label2);
            this.splitContainer.Panel2.Controls.Add(this.lvwFiles);
            this.splitContainer.Size = new System.Drawing.Size(793, 266);
            this.splitContainer.SplitterDistance = 266;
            this.splitContainer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ficheiros";
            // 
            // butDownload
            // 
            this.butDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butDownload.Image = ((System.Drawing.Image)(resources.GetObject("butDownload.Image")));
            this.butDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownload.Location = new System.Drawing.Point(595, 315);
            this.butDownload.Name = "butDownload";
            this.butDownload.Size = new System.Drawing.Size(102, 52);
            this.butDownload.TabIndex = 3;
            this.butDownload.Text = "&Descarregar";
            this.butDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDownload.UseVisualStyleBackColor = true;
            this.butDownload.Click += new System.EventHandler(this.butDownload_Click);
            // 
            // butFechar
            // 
            this.butFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butFechar.Image = global::TelneLix.Properties.Resources.exit_24;
            this.butFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butFechar.Location = new System.Drawing.Point(703, 315);
            this.butFechar.Name = "butFechar";
            this.butFechar.Size = new System.Drawing.Size(102, 52);
            this.butFechar.TabIndex = 4;
            this.butFechar.Text = "&Fechar";
            this.butFechar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFechar.UseVisualStyleBackColor = true;
            this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
            // 
            // pgbEvo
            // 
            this.pgbEvo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbEvo.Location = new System.Drawing.Point(15, 352);
            this.pgbEvo.Name = "pgbEvo";
            this.pgbEvo.Size = new System.Drawing.Size(574, 15);
            this.pgbEvo.TabIndex = 6;
            this.pgbEvo.Visible = false;
            // 
            // txtInitDir
            // 
            this.txtInitDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInitDir.Location = new System.Drawing.Point(15, 315);
            this.txtInitDir.MinimumSize = new System.Drawing.Size(4, 31);
            this.txtInitDir.Multiline = true;
            this.txtInitDir.Name = "txtInitDir";
            this.txtInitDir.ReadOnly = true;
            this.txtInitDir.Size = new System.Drawing.Size(536, 31);
            this.txtInitDir.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtInitDir, "Caminho seleccionado para os ficheiros descarregados");
            // 
            // folderDialog
            // 
            this.folderDialog.Description = "Directório base para os ficheiros descarregados";
            this.folderDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // butDir
            // 
            this.butDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butDir.Location = new System.Drawing.Point(557, 315);
            this.butDir.Name = "butDir";
            this.butDir.Size = new System.Drawing.Size(32, 31);
            this.butDir.TabIndex = 5;
            this.butDir.TabStop = false;
            this.butDir.Text = "...";
            this.butDir.UseVisualStyleBackColor = true;
            this.butDir.Click += new System.EventHandler(this.butDir_Click);
            // 
            // ctxListView
            // 
            this.ctxListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxDelLocalFile});
            this.ctxListView.Name = "ctxListView";
            this.ctxListView.Size = new System.Drawing.Size(189, 26);
            // 
            // ctxDelLocalFile
            // 
            this.ctxDelLocalFile.Name = "ctxDelLocalFile";
            this.ctxDelLocalFile.Size = new System.Drawing.Size(188, 22);
            this.ctxDelLocalFile.Text = "Eliminar ficheiro local";
            this.ctxDelLocalFile.Click += new System.EventHandler(this.ctxDelLocalFile_Click);
            // 
            // frmDownloadAppFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 379);
            this.ControlBox = false;
            this.Controls.Add(this.butDir);
            this.Controls.Add(this.txtInitDir);
            this.Controls.Add(this.pgbEvo);
            this.Controls.Add(this.butDownload);
            this.Controls.Add(this.butFechar);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.lblAppDesc);
            this.KeyPreview = true;
            this.Name = "frmDownloadAppFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ficheiros disponíveis para Download do Site da JALRIDOR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDownloadAppFiles_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDownloadAppFiles_KeyPress);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.ctxListView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView tvwFolders;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAppDesc;
        private System.Windows.Forms.ListView lvwFiles;
        private System.Windows.Forms.ImageList imgTree;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butFechar;
        private System.Windows.Forms.Button butDownload;
        private System.Windows.Forms.ProgressBar pgbEvo;
        private System.Windows.Forms.SaveFileDialog saveDlg;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.TextBox txtInitDir;
        private System.Windows.Forms.Button butDir;
        private System.Windows.Forms.ContextMenuStrip ctxListView;
        private System.Windows.Forms.ToolStripMenuItem ctxDelLocalFile;
    }
}
