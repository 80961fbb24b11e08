namespace BraleZo.GestionCommerciale.STATS.lanvofen
{
    partial class Form_param_decl_ca_lanvofen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_param_decl_ca_lanvofen));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fam_lav_exclue_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_tel_presse_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_gaz_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fam_corner_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fam_lub_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fam_tabac_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.to_autre_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.to_carte_presse_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.to_tabac_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.to_lavage_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.to_fdj_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.poste_comm_fdj_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_lav_exclue_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_tel_presse_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_gaz_ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_corner_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_lub_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_tabac_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poste_comm_fdj_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(753, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.poste_comm_fdj_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox4.Controls.Add(this.to_fdj_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox4.Controls.Add(this.to_lavage_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.fam_lav_exclue_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.fam_tel_presse_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.fam_gaz_ultraTextEditor4);
            this.ultraGroupBox4.Controls.Add(this.fam_corner_ultraTextEditor3);
            this.ultraGroupBox4.Controls.Add(this.fam_lub_ultraTextEditor2);
            this.ultraGroupBox4.Controls.Add(this.fam_tabac_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.to_autre_ultraMaskedEdit3);
            this.ultraGroupBox4.Controls.Add(this.to_carte_presse_ultraMaskedEdit2);
            this.ultraGroupBox4.Controls.Add(this.to_tabac_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(753, 478);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // fam_lav_exclue_ultraTextEditor1
            // 
            this.fam_lav_exclue_ultraTextEditor1.Location = new System.Drawing.Point(277, 327);
            this.fam_lav_exclue_ultraTextEditor1.MaxLength = 30;
            this.fam_lav_exclue_ultraTextEditor1.Name = "fam_lav_exclue_ultraTextEditor1";
            this.fam_lav_exclue_ultraTextEditor1.Size = new System.Drawing.Size(175, 28);
            this.fam_lav_exclue_ultraTextEditor1.TabIndex = 67;
            // 
            // ultraLabel10
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 326);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(265, 80);
            this.ultraLabel10.TabIndex = 66;
            this.ultraLabel10.Text = "Famille lavage a exclure de : VENTES BOUTIQUE DETAILLEE->3.Autres ventes (si redevance deja payée dessus)";
            // 
            // fam_tel_presse_ultraTextEditor1
            // 
            this.fam_tel_presse_ultraTextEditor1.Location = new System.Drawing.Point(201, 293);
            this.fam_tel_presse_ultraTextEditor1.MaxLength = 30;
            this.fam_tel_presse_ultraTextEditor1.Name = "fam_tel_presse_ultraTextEditor1";
            this.fam_tel_presse_ultraTextEditor1.Size = new System.Drawing.Size(251, 28);
            this.fam_tel_presse_ultraTextEditor1.TabIndex = 65;
            // 
            // ultraLabel9
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 297);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel9.TabIndex = 64;
            this.ultraLabel9.Text = "Familles carte tel/presse :";
            // 
            // fam_gaz_ultraTextEditor4
            // 
            this.fam_gaz_ultraTextEditor4.Location = new System.Drawing.Point(201, 258);
            this.fam_gaz_ultraTextEditor4.MaxLength = 50;
            this.fam_gaz_ultraTextEditor4.Name = "fam_gaz_ultraTextEditor4";
            this.fam_gaz_ultraTextEditor4.Size = new System.Drawing.Size(251, 28);
            this.fam_gaz_ultraTextEditor4.TabIndex = 63;
            // 
            // fam_corner_ultraTextEditor3
            // 
            this.fam_corner_ultraTextEditor3.Location = new System.Drawing.Point(201, 223);
            this.fam_corner_ultraTextEditor3.MaxLength = 30;
            this.fam_corner_ultraTextEditor3.Name = "fam_corner_ultraTextEditor3";
            this.fam_corner_ultraTextEditor3.Size = new System.Drawing.Size(251, 28);
            this.fam_corner_ultraTextEditor3.TabIndex = 62;
            // 
            // fam_lub_ultraTextEditor2
            // 
            this.fam_lub_ultraTextEditor2.Location = new System.Drawing.Point(201, 188);
            this.fam_lub_ultraTextEditor2.MaxLength = 30;
            this.fam_lub_ultraTextEditor2.Name = "fam_lub_ultraTextEditor2";
            this.fam_lub_ultraTextEditor2.Size = new System.Drawing.Size(251, 28);
            this.fam_lub_ultraTextEditor2.TabIndex = 61;
            // 
            // fam_tabac_ultraTextEditor1
            // 
            this.fam_tabac_ultraTextEditor1.Location = new System.Drawing.Point(201, 153);
            this.fam_tabac_ultraTextEditor1.MaxLength = 30;
            this.fam_tabac_ultraTextEditor1.Name = "fam_tabac_ultraTextEditor1";
            this.fam_tabac_ultraTextEditor1.Size = new System.Drawing.Size(251, 28);
            this.fam_tabac_ultraTextEditor1.TabIndex = 60;
            // 
            // to_autre_ultraMaskedEdit3
            // 
            this.to_autre_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.to_autre_ultraMaskedEdit3.InputMask = "{double:2.2}";
            this.to_autre_ultraMaskedEdit3.Location = new System.Drawing.Point(201, 77);
            this.to_autre_ultraMaskedEdit3.Name = "to_autre_ultraMaskedEdit3";
            this.to_autre_ultraMaskedEdit3.Size = new System.Drawing.Size(57, 26);
            this.to_autre_ultraMaskedEdit3.TabIndex = 59;
            // 
            // to_carte_presse_ultraMaskedEdit2
            // 
            this.to_carte_presse_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.to_carte_presse_ultraMaskedEdit2.InputMask = "{double:2.2}";
            this.to_carte_presse_ultraMaskedEdit2.Location = new System.Drawing.Point(201, 48);
            this.to_carte_presse_ultraMaskedEdit2.Name = "to_carte_presse_ultraMaskedEdit2";
            this.to_carte_presse_ultraMaskedEdit2.Size = new System.Drawing.Size(57, 26);
            this.to_carte_presse_ultraMaskedEdit2.TabIndex = 58;
            // 
            // to_tabac_ultraMaskedEdit1
            // 
            this.to_tabac_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.to_tabac_ultraMaskedEdit1.InputMask = "{double:1.3}";
            this.to_tabac_ultraMaskedEdit1.Location = new System.Drawing.Point(201, 19);
            this.to_tabac_ultraMaskedEdit1.Name = "to_tabac_ultraMaskedEdit1";
            this.to_tabac_ultraMaskedEdit1.Size = new System.Drawing.Size(57, 26);
            this.to_tabac_ultraMaskedEdit1.TabIndex = 57;
            // 
            // ultraLabel8
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Maroon;
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 124);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(456, 23);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "Mettre les numeros des familles séparés par une virgule";
            // 
            // ultraLabel7
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 262);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "Familles gaz :";
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 227);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "Familles corner bakery :";
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 193);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "Familles lubrifiants :";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 157);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Familles tabac :";
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 81);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Taux autres :";
            // 
            // ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Taux carte tel/presse :";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Taux tabac (nb paquets) :";
            // 
            // to_lavage_ultraMaskedEdit1
            // 
            this.to_lavage_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.to_lavage_ultraMaskedEdit1.InputMask = "{double:2.2}";
            this.to_lavage_ultraMaskedEdit1.Location = new System.Drawing.Point(411, 19);
            this.to_lavage_ultraMaskedEdit1.Name = "to_lavage_ultraMaskedEdit1";
            this.to_lavage_ultraMaskedEdit1.Size = new System.Drawing.Size(57, 26);
            this.to_lavage_ultraMaskedEdit1.TabIndex = 69;
            // 
            // ultraLabel11
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.Location = new System.Drawing.Point(299, 23);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel11.TabIndex = 68;
            this.ultraLabel11.Text = "Taux lavage :";
            // 
            // to_fdj_ultraMaskedEdit1
            // 
            this.to_fdj_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.to_fdj_ultraMaskedEdit1.InputMask = "{double:2.2}";
            this.to_fdj_ultraMaskedEdit1.Location = new System.Drawing.Point(480, 51);
            this.to_fdj_ultraMaskedEdit1.Name = "to_fdj_ultraMaskedEdit1";
            this.to_fdj_ultraMaskedEdit1.Size = new System.Drawing.Size(57, 26);
            this.to_fdj_ultraMaskedEdit1.TabIndex = 71;
            // 
            // ultraLabel12
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance13;
            this.ultraLabel12.Location = new System.Drawing.Point(299, 55);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(184, 23);
            this.ultraLabel12.TabIndex = 70;
            this.ultraLabel12.Text = "Taux commission FDJ :";
            // 
            // ultraLabel13
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance14;
            this.ultraLabel13.Location = new System.Drawing.Point(6, 412);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel13.TabIndex = 72;
            this.ultraLabel13.Text = "Poste commissions FDJ:";
            // 
            // poste_comm_fdj_ultraTextEditor1
            // 
            this.poste_comm_fdj_ultraTextEditor1.Location = new System.Drawing.Point(277, 408);
            this.poste_comm_fdj_ultraTextEditor1.MaxLength = 30;
            this.poste_comm_fdj_ultraTextEditor1.Name = "poste_comm_fdj_ultraTextEditor1";
            this.poste_comm_fdj_ultraTextEditor1.Size = new System.Drawing.Size(175, 28);
            this.poste_comm_fdj_ultraTextEditor1.TabIndex = 73;
            // 
            // Form_param_decl_ca_lanvofen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(753, 503);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_param_decl_ca_lanvofen";
            this.Text = "PARAMETRAGE DECLARATION LANVOFEN";
            this.Load += new System.EventHandler(this.Form_param_decl_ca_lanvofen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_param_decl_ca_lanvofen_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_lav_exclue_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_tel_presse_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_gaz_ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_corner_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_lub_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_tabac_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poste_comm_fdj_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fam_gaz_ultraTextEditor4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fam_corner_ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fam_lub_ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fam_tabac_ultraTextEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit to_autre_ultraMaskedEdit3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit to_carte_presse_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit to_tabac_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fam_tel_presse_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fam_lav_exclue_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor poste_comm_fdj_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit to_fdj_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit to_lavage_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    }
}
