namespace TelneLix
{
    partial class formLicencaUso2016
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
            this.butRefresh = new System.Windows.Forms.Button();
            this.butFechar = new System.Windows.Forms.Button();
            this.treeLicenca = new System.Windows.Forms.TreeView();
            this.imageListAplicacoes = new System.Windows.Forms.ImageList(this.components);
            this.labelObservacoes = new System.Windows.Forms.Label();
            this.labelContribuinte = new System.Windows.Forms.Label();
            this.labelNome = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // butRefresh
            // 
            this.butRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butRefresh.Image = global::TelneLix.Icons.Actualizar_16;
            this.butRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butRefresh.Location = new System.Drawing.Point(272, 554);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(119, 29);
            this.butRefresh.TabIndex = 8;
            this.butRefresh.Text = "&Refresh";
            this.butRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butRefresh.UseVisualStyleBackColor = true;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // butFechar
            // 
            this.butFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butFechar.Image = global::TelneLix.Icons.cancelar_16;
            this.butFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFechar.Location = new System.Drawing.Point(397, 554);
            this.butFechar.Name = "butFechar";
            this.butFechar.Size = new System.Drawing.Size(119, 29);
            this.butFechar.TabIndex = 7;
            this.butFechar.Text = "&Fechar";
            this.butFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butFechar.UseVisualStyleBackColor = true;
            this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
            // 
            // treeLicenca
            // 
            this.treeLicenca.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeLicenca.ImageIndex = 0;
            this.treeLicenca.ImageList = this.imageListAplicacoes;
            this.treeLicenca.Location = new System.Drawing.Point(2, 80);
            this.treeLicenca.Name = "treeLicenca";
            this.treeLicenca.SelectedImageIndex = 0;
            this.treeLicenca.Size = new System.Drawing.Size(514, 471);
            this.treeLicenca.TabIndex = 6;
            // 
            // imageListAplicacoes
            // 
            this.imageListAplicacoes.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListAplicacoes.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListAplicacoes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelObservacoes
            // 
            this.labelObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelObservacoes.Location = new System.Drawing.Point(4, 57);
            this.labelObservacoes.Name = "labelObservacoes";
            this.labelObservacoes.Size = new System.Drawing.Size(510, 14);
            this.labelObservacoes.TabIndex = 11;
            // 
            // labelContribuinte
            // 
            this.labelContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelContribuinte.Location = new System.Drawing.Point(4, 41);
            this.labelContribuinte.Name = "labelContribuinte";
            this.labelContribuinte.Size = new System.Drawing.Size(510, 14);
            this.labelContribuinte.TabIndex = 10;
            // 
            // labelNome
            // 
            this.labelNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNome.Location = new System.Drawing.Point(4, 7);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(510, 31);
            this.labelNome.TabIndex = 9;
            // 
            // formLicencaUso2016
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 599);
            this.Controls.Add(this.labelObservacoes);
            this.Controls.Add(this.labelContribuinte);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.butRefresh);
            this.Controls.Add(this.butFechar);
            this.Controls.Add(this.treeLicenca);
            this.Name = "formLicencaUso2016";
            this.Text = "formLicencaUso2016";
            this.Load += new System.EventHandler(this.formLicencaUso2016_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button butRefresh;
        private System.Windows.Forms.Button butFechar;
        private System.Windows.Forms.TreeView treeLicenca;
        private System.Windows.Forms.ImageList imageListAplicacoes;
        private System.Windows.Forms.Label labelObservacoes;
        private System.Windows.Forms.Label labelContribuinte;
        private System.Windows.Forms.Label labelNome;
    }
}
