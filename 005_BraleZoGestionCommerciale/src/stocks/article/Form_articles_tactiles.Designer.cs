namespace BraleZo.GestionCommerciale.stocks.article
{
    partial class Form_articles_tactiles
    {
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
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_articles_tactiles));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.suiv_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.prec_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.suiv_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.prec_ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 2);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(944, 69);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // annul_ultraButton2
            // 
            this.annul_ultraButton2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            appearance6.BackColor = System.Drawing.Color.IndianRed;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBottomTop;
            appearance6.FontData.BoldAsString = "True";
            this.annul_ultraButton2.Appearance = appearance6;
            this.annul_ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010OrangeButton;
            this.annul_ultraButton2.Location = new System.Drawing.Point(780, 10);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(150, 50);
            this.annul_ultraButton2.TabIndex = 2;
            this.annul_ultraButton2.Text = "RETOUR";
            this.annul_ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // ultraButton1
            // 
            appearance14.BackColor = System.Drawing.Color.LightGreen;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBottomTop;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.SizeInPoints = 9F;
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.ultraButton1.Appearance = appearance14;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010OrangeButton;
            this.ultraButton1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(776, 7);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(150, 50);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "BOULANGERIE";
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Visible = false;
            // 
            // suiv_ultraButton1
            // 
            appearance15.BackColor = System.Drawing.Color.LightGreen;
            appearance15.BackColor2 = System.Drawing.Color.Azure;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBottomTop;
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.suiv_ultraButton1.Appearance = appearance15;
            this.suiv_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010OrangeButton;
            this.suiv_ultraButton1.Location = new System.Drawing.Point(162, 10);
            this.suiv_ultraButton1.Name = "suiv_ultraButton1";
            this.suiv_ultraButton1.Size = new System.Drawing.Size(150, 50);
            this.suiv_ultraButton1.TabIndex = 1;
            this.suiv_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.suiv_ultraButton1.Click += new System.EventHandler(this.Suiv_ultraButton1_Click);
            // 
            // prec_ultraButton1
            // 
            appearance4.BackColor = System.Drawing.Color.LightGreen;
            appearance4.BackColor2 = System.Drawing.Color.Azure;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBottomTop;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.prec_ultraButton1.Appearance = appearance4;
            this.prec_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010OrangeButton;
            this.prec_ultraButton1.Location = new System.Drawing.Point(6, 10);
            this.prec_ultraButton1.Name = "prec_ultraButton1";
            this.prec_ultraButton1.Size = new System.Drawing.Size(150, 50);
            this.prec_ultraButton1.TabIndex = 0;
            this.prec_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.prec_ultraButton1.Click += new System.EventHandler(this.Prec_ultraButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.flowLayoutPanel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 71);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(944, 558);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(938, 555);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // Form_articles_tactiles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightGreen;
            this.ClientSize = new System.Drawing.Size(948, 631);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_articles_tactiles";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LISTE DES ARTICLES : ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.Misc.UltraButton prec_ultraButton1;
        private Infragistics.Win.Misc.UltraButton suiv_ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
