namespace TelneLix
{
    partial class formLicencasUso
    {
        private System.ComponentModel.IContainer components = null;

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
            this.treeLicenca.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.butFechar.Image = global::TelneLix.Icons.cancelar_16;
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
            this.butRefresh.Image = global::TelneLix.Icons.Actualizar_16;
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
            this.butAtualizarLic.Image = global::TelneLix.Icons.Gravar_16;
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
            // formLicencasUso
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
            this.Load += new System.EventHandler(this.formLicencasUso_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TreeView treeLicenca;
        private System.Windows.Forms.Button butFechar;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelContribuinte;
        private System.Windows.Forms.Label labelObservacoes;
        private System.Windows.Forms.ImageList imageListAplicacoes;
        private System.Windows.Forms.Button butRefresh;
        private System.Windows.Forms.Button butAtualizarLic;
    }
}
