namespace BraleZo.GestionCommerciale.caisse.controle
{
    partial class Form_arret_caisse_2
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_arret_caisse_2));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.message_jour_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dern_caisse_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.date_jour_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.date_fin_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.heure_fin_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // message_jour_ultraLabel3
            // 
            this.message_jour_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance1.TextHAlignAsString = "Center";
            this.message_jour_ultraLabel3.Appearance = appearance1;
            this.message_jour_ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.message_jour_ultraLabel3.Location = new System.Drawing.Point(10, 113);
            this.message_jour_ultraLabel3.Name = "message_jour_ultraLabel3";
            this.message_jour_ultraLabel3.Size = new System.Drawing.Size(848, 23);
            this.message_jour_ultraLabel3.TabIndex = 27;
            this.message_jour_ultraLabel3.Text = "Ce n'est pas la date du jour, vous pouvez la modifier si nécessaire ...";
            this.message_jour_ultraLabel3.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dern_caisse_ultraLabel3);
            this.panel2.Controls.Add(this.date_jour_ultraLabel4);
            this.panel2.Location = new System.Drawing.Point(7, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(848, 82);
            this.panel2.TabIndex = 26;
            // 
            // dern_caisse_ultraLabel3
            // 
            this.dern_caisse_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance2.TextHAlignAsString = "Center";
            this.dern_caisse_ultraLabel3.Appearance = appearance2;
            this.dern_caisse_ultraLabel3.Location = new System.Drawing.Point(30, 56);
            this.dern_caisse_ultraLabel3.Name = "dern_caisse_ultraLabel3";
            this.dern_caisse_ultraLabel3.Size = new System.Drawing.Size(787, 23);
            this.dern_caisse_ultraLabel3.TabIndex = 1;
            // 
            // date_jour_ultraLabel4
            // 
            this.date_jour_ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance3.TextHAlignAsString = "Center";
            this.date_jour_ultraLabel4.Appearance = appearance3;
            this.date_jour_ultraLabel4.Location = new System.Drawing.Point(30, 12);
            this.date_jour_ultraLabel4.Name = "date_jour_ultraLabel4";
            this.date_jour_ultraLabel4.Size = new System.Drawing.Size(787, 23);
            this.date_jour_ultraLabel4.TabIndex = 0;
            this.date_jour_ultraLabel4.Text = "le";
            // 
            // titre_ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Black;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance4;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(867, 49);
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "ARRET DE LA CAISSE : ";
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // date_fin_ultraMaskedEdit1
            // 
            appearance5.TextHAlignAsString = "Center";
            this.date_fin_ultraMaskedEdit1.Appearance = appearance5;
            this.date_fin_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.date_fin_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.date_fin_ultraMaskedEdit1.Location = new System.Drawing.Point(423, 167);
            this.date_fin_ultraMaskedEdit1.Name = "date_fin_ultraMaskedEdit1";
            this.date_fin_ultraMaskedEdit1.Size = new System.Drawing.Size(98, 27);
            this.date_fin_ultraMaskedEdit1.TabIndex = 28;
            this.date_fin_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.date_fin_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_fin_ultraMaskedEdit1_KeyDown);
            // 
            // heure_fin_ultraMaskedEdit1
            // 
            appearance6.TextHAlignAsString = "Center";
            this.heure_fin_ultraMaskedEdit1.Appearance = appearance6;
            this.heure_fin_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.heure_fin_ultraMaskedEdit1.InputMask = "{time}";
            this.heure_fin_ultraMaskedEdit1.Location = new System.Drawing.Point(562, 167);
            this.heure_fin_ultraMaskedEdit1.Name = "heure_fin_ultraMaskedEdit1";
            this.heure_fin_ultraMaskedEdit1.Size = new System.Drawing.Size(57, 27);
            this.heure_fin_ultraMaskedEdit1.TabIndex = 29;
            this.heure_fin_ultraMaskedEdit1.Text = ":";
            this.heure_fin_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Heure_fin_ultraMaskedEdit1_KeyDown);
            // 
            // annul_ultraButton2
            // 
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance7;
            this.annul_ultraButton2.Location = new System.Drawing.Point(275, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(105, 29);
            this.annul_ultraButton2.TabIndex = 30;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance8;
            this.valid_ultraButton1.Location = new System.Drawing.Point(486, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(105, 29);
            this.valid_ultraButton1.TabIndex = 31;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(247, 171);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(170, 23);
            this.ultraLabel1.TabIndex = 32;
            this.ultraLabel1.Text = "FIN DE LA CAISSE :";
            // 
            // ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(527, 171);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(29, 23);
            this.ultraLabel2.TabIndex = 33;
            this.ultraLabel2.Text = "A";
            // 
            // venteTableAdapter1
            // 
            this.venteTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraGroupBox3
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance11;
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 317);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(867, 57);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // ultraGroupBox1
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance12;
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Controls.Add(this.message_jour_ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.heure_fin_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.date_fin_ultraMaskedEdit1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 51);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(867, 266);
            this.ultraGroupBox1.TabIndex = 47;
            // 
            // Form_arret_caisse_2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(871, 376);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_arret_caisse_2";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ARRET DE LA CAISSE";
            this.Load += new System.EventHandler(this.Form_arret_caisse_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_arret_caisse_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel message_jour_ultraLabel3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel dern_caisse_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel date_jour_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.Timer timer1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_fin_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit heure_fin_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
