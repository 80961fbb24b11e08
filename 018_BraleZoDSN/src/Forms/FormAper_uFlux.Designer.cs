namespace BraleZo.DSN.Forms
{
    partial class FormAperçuFlux
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAperçuFlux));
            this.ImageL = new System.Windows.Forms.ImageList(this.components);
            this.tree = new System.Windows.Forms.TreeView();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.bt_annuler = new System.Windows.Forms.Button();
            this.bt_continuer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ImageL
            // 
            this.ImageL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageL.ImageStream")));
            this.ImageL.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageL.Images.SetKeyName(0, "Block.gif");
            this.ImageL.Images.SetKeyName(1, "Field-Conditional.gif");
            this.ImageL.Images.SetKeyName(2, "Field-Mandatory.gif");
            this.ImageL.Images.SetKeyName(3, "Field-Optional.gif");
            // 
            // tree
            // 
            this.tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.ImageL;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(524, 560);
            this.tree.TabIndex = 3;
            // 
            // rtb
            // 
            this.rtb.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb.Location = new System.Drawing.Point(524, 0);
            this.rtb.Name = "rtb";
            this.rtb.Size = new System.Drawing.Size(348, 467);
            this.rtb.TabIndex = 4;
            this.rtb.Text = "";
            // 
            // bt_annuler
            // 
            this.bt_annuler.Location = new System.Drawing.Point(530, 510);
            this.bt_annuler.Name = "bt_annuler";
            this.bt_annuler.Size = new System.Drawing.Size(104, 38);
            this.bt_annuler.TabIndex = 5;
            this.bt_annuler.Text = "Annuler";
            this.bt_annuler.UseVisualStyleBackColor = true;
            this.bt_annuler.Click += new System.EventHandler(this.bt_annuler_Click);
            // 
            // bt_continuer
            // 
            this.bt_continuer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_continuer.Image = global::BraleZo.DSN.Properties.Resources.fleche_verte32;
            this.bt_continuer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_continuer.Location = new System.Drawing.Point(756, 510);
            this.bt_continuer.Name = "bt_continuer";
            this.bt_continuer.Size = new System.Drawing.Size(104, 38);
            this.bt_continuer.TabIndex = 6;
            this.bt_continuer.Text = "Continuer";
            this.bt_continuer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_continuer.UseVisualStyleBackColor = true;
            // 
            // FormAperçuFlux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 560);
            this.Controls.Add(this.bt_continuer);
            this.Controls.Add(this.bt_annuler);
            this.Controls.Add(this.rtb);
            this.Controls.Add(this.tree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormAperçuFlux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu des données avant envoi";
            this.Load += new System.EventHandler(this.FormAperçuFlux_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ImageL;
        private System.Windows.Forms.TreeView tree;
        private System.Windows.Forms.RichTextBox rtb;
        private System.Windows.Forms.Button bt_annuler;
        private System.Windows.Forms.Button bt_continuer;
    }
}
