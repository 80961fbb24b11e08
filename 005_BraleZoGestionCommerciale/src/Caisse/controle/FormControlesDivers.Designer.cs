namespace BraleZo.GestionCommerciale.caisse.controle {
    partial class FormControlesDivers {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.CHEQUE_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mvt_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.credit__ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(13));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = ((Infragistics.Win.GradientStyle)(5));
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.CHEQUE_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.mvt_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.credit__ultraButton1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = ((Infragistics.Win.GradientStyle)(11));
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = ((Infragistics.Win.UIElementBorderStyle)(11));
            this.ultraGroupBox5.HeaderPosition = ((Infragistics.Win.Misc.GroupBoxHeaderPosition)(3));
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(618, 330);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(3));
            // 
            // CHEQUE_ultraButton1
            // 
            this.CHEQUE_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.CHEQUE_ultraButton1.Appearance = appearance3;
            this.CHEQUE_ultraButton1.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(9));
            this.CHEQUE_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.BackColor = System.Drawing.Color.Yellow;
            this.CHEQUE_ultraButton1.HotTrackAppearance = appearance4;
            this.CHEQUE_ultraButton1.Location = new System.Drawing.Point(58, 196);
            this.CHEQUE_ultraButton1.Name = "CHEQUE_ultraButton1";
            this.CHEQUE_ultraButton1.Size = new System.Drawing.Size(502, 39);
            this.CHEQUE_ultraButton1.TabIndex = 3;
            this.CHEQUE_ultraButton1.Text = "CHEQUES PORTEFEUILLE A VERSER";
            this.CHEQUE_ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.CHEQUE_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.CHEQUE_ultraButton1.Click += new System.EventHandler(this.CHEQUE_ultraButton1_Click);
            this.CHEQUE_ultraButton1.Enter += new System.EventHandler(this.Credit__ultraButton1_Enter);
            this.CHEQUE_ultraButton1.Leave += new System.EventHandler(this.Credit__ultraButton1_Leave);
            // 
            // mvt_ultraButton1
            // 
            this.mvt_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.mvt_ultraButton1.Appearance = appearance5;
            this.mvt_ultraButton1.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(9));
            this.mvt_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance6.BackColor = System.Drawing.Color.Yellow;
            this.mvt_ultraButton1.HotTrackAppearance = appearance6;
            this.mvt_ultraButton1.Location = new System.Drawing.Point(58, 135);
            this.mvt_ultraButton1.Name = "mvt_ultraButton1";
            this.mvt_ultraButton1.Size = new System.Drawing.Size(502, 39);
            this.mvt_ultraButton1.TabIndex = 2;
            this.mvt_ultraButton1.Text = "MOUVEMENTS DE CAISSE";
            this.mvt_ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.mvt_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.mvt_ultraButton1.Click += new System.EventHandler(this.mvt_ultraButton1_Click);
            this.mvt_ultraButton1.Enter += new System.EventHandler(this.Credit__ultraButton1_Enter);
            this.mvt_ultraButton1.Leave += new System.EventHandler(this.Credit__ultraButton1_Leave);
            // 
            // credit__ultraButton1
            // 
            this.credit__ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.credit__ultraButton1.Appearance = appearance7;
            this.credit__ultraButton1.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(9));
            this.credit__ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.Yellow;
            this.credit__ultraButton1.HotTrackAppearance = appearance8;
            this.credit__ultraButton1.Location = new System.Drawing.Point(58, 74);
            this.credit__ultraButton1.Name = "credit__ultraButton1";
            this.credit__ultraButton1.Size = new System.Drawing.Size(502, 39);
            this.credit__ultraButton1.TabIndex = 1;
            this.credit__ultraButton1.Text = "VENTES A CREDIT";
            this.credit__ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.credit__ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.credit__ultraButton1.Click += new System.EventHandler(this.credit__ultraButton1_Click);
            this.credit__ultraButton1.Enter += new System.EventHandler(this.Credit__ultraButton1_Enter);
            this.credit__ultraButton1.Leave += new System.EventHandler(this.Credit__ultraButton1_Leave);
            // 
            // FormControlesDivers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(618, 330);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormControlesDivers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controles Divers";
            this.Load += new System.EventHandler(this.FormControlesDivers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormControlesDivers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton mvt_ultraButton1;
        private Infragistics.Win.Misc.UltraButton credit__ultraButton1;
        private Infragistics.Win.Misc.UltraButton CHEQUE_ultraButton1;
    }
}
