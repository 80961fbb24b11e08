namespace BraleZo.DSN.Forms
{
    partial class FormRemplirAttestationEmployeur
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SalarieArretReprise", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifiant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NomFamille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NomUsage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prenoms");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sexe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LieuNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Voie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodePostal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Localite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodePays");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeDistEtranger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodificationUe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeDepartementNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodePaysNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComplementConstruction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComplementVoie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Matricule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ntt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NombreEnfantsCharge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatutEtranger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Embauche");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroEmploi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroSalarie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateDebutContrat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFinContrat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebutPaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinPaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuellePp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuellePs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuelleDateAffiliation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuelleCodePopulation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuelleCodeOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrevoyanceDateAffiliation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrevoyanceCodePopulation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrevoyanceCodeOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TauxPrimeAnciennete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndiceTechniqueSalarie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroOrdre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdFlux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotifArret");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateDernierJourTravail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFinPrev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subbrogation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebutSubbrogation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinSubbrogation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateReprise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotifReprise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateAccidentPremierConstat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeDeclaration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Annulee");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRemplirAttestationEmployeur));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpbxAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAnnuler = new Infragistics.Win.Misc.UltraButton();
            this.btn_remplir_attestation = new Infragistics.Win.Misc.UltraButton();
            this.salarieUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.salarieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpbxSalarie = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).BeginInit();
            this.grpbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarieUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).BeginInit();
            this.grpbxSalarie.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxAction
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance = appearance7;
            this.grpbxAction.Controls.Add(this.btnAnnuler);
            this.grpbxAction.Controls.Add(this.btn_remplir_attestation);
            this.grpbxAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance = appearance8;
            this.grpbxAction.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.grpbxAction.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxAction.Location = new System.Drawing.Point(0, 578);
            this.grpbxAction.Name = "grpbxAction";
            this.grpbxAction.Size = new System.Drawing.Size(1016, 64);
            this.grpbxAction.TabIndex = 29;
            this.grpbxAction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Location = new System.Drawing.Point(862, 20);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(128, 31);
            this.btnAnnuler.TabIndex = 1;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btn_remplir_attestation
            // 
            this.btn_remplir_attestation.Location = new System.Drawing.Point(684, 20);
            this.btn_remplir_attestation.Name = "btn_remplir_attestation";
            this.btn_remplir_attestation.Size = new System.Drawing.Size(168, 31);
            this.btn_remplir_attestation.TabIndex = 0;
            this.btn_remplir_attestation.Text = "Remplir attestation";
            this.btn_remplir_attestation.Click += new System.EventHandler(this.btnRemplirAttestation_Click);
            // 
            // salarieUltraGrid
            // 
            this.salarieUltraGrid.DataSource = this.salarieBindingSource;
            ultraGridColumn90.Header.VisiblePosition = 0;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.Width = 100;
            ultraGridColumn91.Header.Caption = "Nom";
            ultraGridColumn91.Header.VisiblePosition = 2;
            ultraGridColumn92.Header.VisiblePosition = 3;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.Caption = "Prénoms";
            ultraGridColumn93.Header.VisiblePosition = 4;
            ultraGridColumn94.Header.VisiblePosition = 5;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 6;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 7;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 8;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 9;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 10;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 11;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 12;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 13;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 14;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 15;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 16;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 17;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 18;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 1;
            ultraGridColumn109.Header.VisiblePosition = 19;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 20;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 22;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 24;
            ultraGridColumn113.Header.VisiblePosition = 21;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 23;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.Caption = "Début contrat";
            ultraGridColumn115.Header.VisiblePosition = 25;
            ultraGridColumn115.Width = 120;
            ultraGridColumn116.Header.Caption = "Fin contrat";
            ultraGridColumn116.Header.VisiblePosition = 26;
            ultraGridColumn116.Width = 120;
            ultraGridColumn117.Header.VisiblePosition = 27;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 28;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 29;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 30;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 31;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 33;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 34;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 35;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 36;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 37;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 32;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 38;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 39;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 40;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 41;
            ultraGridColumn132.Header.VisiblePosition = 42;
            ultraGridColumn133.Header.VisiblePosition = 43;
            ultraGridColumn134.Header.VisiblePosition = 44;
            ultraGridColumn135.Header.VisiblePosition = 45;
            ultraGridColumn136.Header.VisiblePosition = 46;
            ultraGridColumn137.Header.VisiblePosition = 47;
            ultraGridColumn138.Header.VisiblePosition = 48;
            ultraGridColumn139.Header.VisiblePosition = 49;
            ultraGridColumn140.Header.VisiblePosition = 50;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn217.Header.VisiblePosition = 51;
            ultraGridColumn217.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn217});
            ultraGridBand1.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            ultraGridBand1.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.salarieUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.salarieUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.salarieUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salarieUltraGrid.Location = new System.Drawing.Point(3, 11);
            this.salarieUltraGrid.Name = "salarieUltraGrid";
            this.salarieUltraGrid.Size = new System.Drawing.Size(1010, 564);
            this.salarieUltraGrid.TabIndex = 1;
            this.salarieUltraGrid.AfterRowActivate += new System.EventHandler(this.SalarieUltraGrid_AfterRowActivate);
            // 
            // salarieBindingSource
            // 
            this.salarieBindingSource.DataSource = typeof(BraleZo.DSN.DAL.SalarieArretReprise);
            // 
            // grpbxSalarie
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.ContentAreaAppearance = appearance9;
            this.grpbxSalarie.Controls.Add(this.salarieUltraGrid);
            this.grpbxSalarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSalarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderAppearance = appearance10;
            this.grpbxSalarie.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.grpbxSalarie.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxSalarie.Location = new System.Drawing.Point(0, 0);
            this.grpbxSalarie.Name = "grpbxSalarie";
            this.grpbxSalarie.Size = new System.Drawing.Size(1016, 578);
            this.grpbxSalarie.TabIndex = 31;
            this.grpbxSalarie.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // FormRemplirAttestationEmployeur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1016, 642);
            this.Controls.Add(this.grpbxSalarie);
            this.Controls.Add(this.grpbxAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRemplirAttestationEmployeur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remplissage de l\'attestation employeur";
            this.Load += new System.EventHandler(this.FormRemplirAttestationEmployeur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).EndInit();
            this.grpbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salarieUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).EndInit();
            this.grpbxSalarie.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox grpbxAction;
        private Infragistics.Win.Misc.UltraButton btnAnnuler;
        private Infragistics.Win.Misc.UltraButton btn_remplir_attestation;
        private System.Windows.Forms.BindingSource salarieBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid salarieUltraGrid;
        private Infragistics.Win.Misc.UltraGroupBox grpbxSalarie;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
