namespace BraleZo.DSN.Forms
{
    partial class FormSelectFinContratSalarie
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

        #region Windows Form Designer generated code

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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SalarieArretReprise", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifiant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NomFamille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NomUsage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prenoms");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sexe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LieuNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Voie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodePostal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Localite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodePays");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeDistEtranger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodificationUe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeDepartementNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodePaysNaissance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComplementConstruction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComplementVoie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Matricule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ntt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NombreEnfantsCharge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatutEtranger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Embauche");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroEmploi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroSalarie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateDebutContrat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFinContrat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebutPaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinPaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuellePp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuellePs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuelleDateAffiliation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuelleCodePopulation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MutuelleCodeOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrevoyanceDateAffiliation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrevoyanceCodePopulation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrevoyanceCodeOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TauxPrimeAnciennete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndiceTechniqueSalarie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroOrdre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdFlux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotifArret");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateDernierJourTravail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFinPrev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subbrogation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebutSubbrogation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinSubbrogation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateReprise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotifReprise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateAccidentPremierConstat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeDeclaration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Annulee");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectFinContratSalarie));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblNbHeureDif = new Infragistics.Win.Misc.UltraLabel();
            this.lblDureePreavis = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalaireHoraireNet = new Infragistics.Win.Misc.UltraLabel();
            this.lblMontantIndemnite = new Infragistics.Win.Misc.UltraLabel();
            this.lblTransaction = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatutparticulier = new Infragistics.Win.Misc.UltraLabel();
            this.lblDjtp = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAnnuler = new Infragistics.Win.Misc.UltraButton();
            this.btnValider = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.salarieUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.salarieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpbxDateConvention = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpdateConvention = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDateConvention = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxDateLicenciement = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDateLicenciement = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDateLicenciement = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxDateNotification = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDateNotification = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDatenoticationRupture = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxPreavis = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDateFinPreavis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDateDebutPreavis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDateFinPreavis = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateDebutPreavis = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxTypePreavis = new System.Windows.Forms.ComboBox();
            this.lblTypePreavis = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxCSP = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtMontantIndemnité = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtSalaireHoraireNet = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtDureePreavis = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtNbHeuresDif = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.grpbxFinContrat = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDjtp = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDateFin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pictureBox_AideFCTU = new System.Windows.Forms.PictureBox();
            this.checkBoxFCTU = new System.Windows.Forms.CheckBox();
            this.lblDateFin = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxMotifRupture = new System.Windows.Forms.ComboBox();
            this.lblMotifRupture = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxStatutParticulier = new System.Windows.Forms.ComboBox();
            this.cmbxTransaction = new System.Windows.Forms.ComboBox();
            this.grpbxTypeDeclaration = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbxCodeEnvoiFichier = new System.Windows.Forms.ComboBox();
            this.lblCodeEnvoiFichier = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxTypeDeclaration = new System.Windows.Forms.ComboBox();
            this.grpbxSalarie = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).BeginInit();
            this.grpbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarieUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDateConvention)).BeginInit();
            this.grpbxDateConvention.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdateConvention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDateLicenciement)).BeginInit();
            this.grpbxDateLicenciement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateLicenciement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDateNotification)).BeginInit();
            this.grpbxDateNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxPreavis)).BeginInit();
            this.grpbxPreavis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFinPreavis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateDebutPreavis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxCSP)).BeginInit();
            this.grpbxCSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxFinContrat)).BeginInit();
            this.grpbxFinContrat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDjtp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AideFCTU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxTypeDeclaration)).BeginInit();
            this.grpbxTypeDeclaration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).BeginInit();
            this.grpbxSalarie.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNbHeureDif
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblNbHeureDif.Appearance = appearance1;
            this.lblNbHeureDif.AutoSize = true;
            this.lblNbHeureDif.Location = new System.Drawing.Point(6, 44);
            this.lblNbHeureDif.Name = "lblNbHeureDif";
            this.lblNbHeureDif.Size = new System.Drawing.Size(132, 22);
            this.lblNbHeureDif.TabIndex = 17;
            this.lblNbHeureDif.Text = "Nb Heures DIF :";
            this.toolTip1.SetToolTip(this.lblNbHeureDif, "Nombre d'heures de DIF n'ayant pas été utilisées\r\n");
            // 
            // lblDureePreavis
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDureePreavis.Appearance = appearance2;
            this.lblDureePreavis.AutoSize = true;
            this.lblDureePreavis.Location = new System.Drawing.Point(6, 73);
            this.lblDureePreavis.Name = "lblDureePreavis";
            this.lblDureePreavis.Size = new System.Drawing.Size(125, 22);
            this.lblDureePreavis.TabIndex = 19;
            this.lblDureePreavis.Text = "Durée préavis :";
            this.toolTip1.SetToolTip(this.lblDureePreavis, "Nombre de mois de préavis utilisés dans le cadre du calcul CSP");
            // 
            // lblSalaireHoraireNet
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblSalaireHoraireNet.Appearance = appearance3;
            this.lblSalaireHoraireNet.AutoSize = true;
            this.lblSalaireHoraireNet.Location = new System.Drawing.Point(262, 43);
            this.lblSalaireHoraireNet.Name = "lblSalaireHoraireNet";
            this.lblSalaireHoraireNet.Size = new System.Drawing.Size(159, 22);
            this.lblSalaireHoraireNet.TabIndex = 21;
            this.lblSalaireHoraireNet.Text = "Salaire horaire net :";
            this.toolTip1.SetToolTip(this.lblSalaireHoraireNet, "Salaire net horaire du salarié");
            // 
            // lblMontantIndemnite
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblMontantIndemnite.Appearance = appearance4;
            this.lblMontantIndemnite.AutoSize = true;
            this.lblMontantIndemnite.Location = new System.Drawing.Point(262, 72);
            this.lblMontantIndemnite.Name = "lblMontantIndemnite";
            this.lblMontantIndemnite.Size = new System.Drawing.Size(160, 22);
            this.lblMontantIndemnite.TabIndex = 23;
            this.lblMontantIndemnite.Text = "Montant indemnité :";
            this.toolTip1.SetToolTip(this.lblMontantIndemnite, "Montant de l'indemnité de préavis qui aurait été versée");
            // 
            // lblTransaction
            // 
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblTransaction.Appearance = appearance5;
            this.lblTransaction.AutoSize = true;
            this.lblTransaction.Location = new System.Drawing.Point(6, 108);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(137, 22);
            this.lblTransaction.TabIndex = 7;
            this.lblTransaction.Text = "Trans. en cours :";
            this.toolTip1.SetToolTip(this.lblTransaction, "Transaction en cours :");
            // 
            // lblStatutparticulier
            // 
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblStatutparticulier.Appearance = appearance6;
            this.lblStatutparticulier.AutoSize = true;
            this.lblStatutparticulier.Location = new System.Drawing.Point(515, 41);
            this.lblStatutparticulier.Name = "lblStatutparticulier";
            this.lblStatutparticulier.Size = new System.Drawing.Size(91, 22);
            this.lblStatutparticulier.TabIndex = 12;
            this.lblStatutparticulier.Text = "Stat. part. :";
            this.toolTip1.SetToolTip(this.lblStatutparticulier, "Statut particulier :");
            // 
            // lblDjtp
            // 
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDjtp.Appearance = appearance7;
            this.lblDjtp.AutoSize = true;
            this.lblDjtp.Location = new System.Drawing.Point(272, 43);
            this.lblDjtp.Name = "lblDjtp";
            this.lblDjtp.Size = new System.Drawing.Size(110, 22);
            this.lblDjtp.TabIndex = 18;
            this.lblDjtp.Text = "Date du djtp :";
            this.toolTip1.SetToolTip(this.lblDjtp, "Date du dernier jour travaillé au salaire habituel\r\n");
            // 
            // grpbxAction
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance = appearance8;
            this.grpbxAction.Controls.Add(this.btnAnnuler);
            this.grpbxAction.Controls.Add(this.btnValider);
            this.grpbxAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance = appearance9;
            this.grpbxAction.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxAction.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxAction.Location = new System.Drawing.Point(0, 578);
            this.grpbxAction.Name = "grpbxAction";
            this.grpbxAction.Size = new System.Drawing.Size(1016, 64);
            this.grpbxAction.TabIndex = 29;
            this.grpbxAction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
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
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(724, 20);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(128, 31);
            this.btnValider.TabIndex = 0;
            this.btnValider.Text = "&Envoyer";
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 11);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.salarieUltraGrid);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.grpbxDateConvention);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxDateLicenciement);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxDateNotification);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxPreavis);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxCSP);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxFinContrat);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxTypeDeclaration);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(1010, 564);
            this.splitContainer1.SplitterDistance = 107;
            this.splitContainer1.TabIndex = 1;
            // 
            // salarieUltraGrid
            // 
            this.salarieUltraGrid.DataSource = this.salarieBindingSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.Caption = "Nom";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Prénoms";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 24;
            ultraGridColumn24.Header.VisiblePosition = 21;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 23;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "Début contrat";
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Width = 120;
            ultraGridColumn27.Header.Caption = "Fin contrat";
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Width = 120;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 32;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridColumn46.Header.VisiblePosition = 45;
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn49.Header.VisiblePosition = 48;
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 51;
            ultraGridColumn52.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            ultraGridBand1.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            ultraGridBand1.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.salarieUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.salarieUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.salarieUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salarieUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.salarieUltraGrid.Name = "salarieUltraGrid";
            this.salarieUltraGrid.Size = new System.Drawing.Size(1010, 107);
            this.salarieUltraGrid.TabIndex = 1;
            this.salarieUltraGrid.AfterRowActivate += new System.EventHandler(this.SalarieUltraGrid_AfterRowActivate);
            // 
            // salarieBindingSource
            // 
            this.salarieBindingSource.DataSource = typeof(BraleZo.DSN.DAL.SalarieArretReprise);
            // 
            // grpbxDateConvention
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDateConvention.ContentAreaAppearance = appearance10;
            this.grpbxDateConvention.Controls.Add(this.dtpdateConvention);
            this.grpbxDateConvention.Controls.Add(this.lblDateConvention);
            this.grpbxDateConvention.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxDateConvention.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDateConvention.HeaderAppearance = appearance11;
            this.grpbxDateConvention.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxDateConvention.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxDateConvention.Location = new System.Drawing.Point(0, 491);
            this.grpbxDateConvention.Name = "grpbxDateConvention";
            this.grpbxDateConvention.Size = new System.Drawing.Size(993, 53);
            this.grpbxDateConvention.TabIndex = 36;
            this.grpbxDateConvention.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpdateConvention
            // 
            this.dtpdateConvention.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpdateConvention.Location = new System.Drawing.Point(191, 14);
            this.dtpdateConvention.Name = "dtpdateConvention";
            this.dtpdateConvention.Size = new System.Drawing.Size(124, 29);
            this.dtpdateConvention.TabIndex = 96;
            this.dtpdateConvention.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // lblDateConvention
            // 
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateConvention.Appearance = appearance12;
            this.lblDateConvention.AutoSize = true;
            this.lblDateConvention.Location = new System.Drawing.Point(6, 18);
            this.lblDateConvention.Name = "lblDateConvention";
            this.lblDateConvention.Size = new System.Drawing.Size(166, 22);
            this.lblDateConvention.TabIndex = 8;
            this.lblDateConvention.Text = "Date de convention :";
            // 
            // grpbxDateLicenciement
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDateLicenciement.ContentAreaAppearance = appearance13;
            this.grpbxDateLicenciement.Controls.Add(this.dtpDateLicenciement);
            this.grpbxDateLicenciement.Controls.Add(this.lblDateLicenciement);
            this.grpbxDateLicenciement.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxDateLicenciement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDateLicenciement.HeaderAppearance = appearance14;
            this.grpbxDateLicenciement.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxDateLicenciement.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxDateLicenciement.Location = new System.Drawing.Point(0, 446);
            this.grpbxDateLicenciement.Name = "grpbxDateLicenciement";
            this.grpbxDateLicenciement.Size = new System.Drawing.Size(993, 45);
            this.grpbxDateLicenciement.TabIndex = 37;
            this.grpbxDateLicenciement.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpDateLicenciement
            // 
            this.dtpDateLicenciement.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateLicenciement.Location = new System.Drawing.Point(191, 10);
            this.dtpDateLicenciement.Name = "dtpDateLicenciement";
            this.dtpDateLicenciement.Size = new System.Drawing.Size(124, 29);
            this.dtpDateLicenciement.TabIndex = 96;
            this.dtpDateLicenciement.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // lblDateLicenciement
            // 
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateLicenciement.Appearance = appearance15;
            this.lblDateLicenciement.AutoSize = true;
            this.lblDateLicenciement.Location = new System.Drawing.Point(6, 20);
            this.lblDateLicenciement.Name = "lblDateLicenciement";
            this.lblDateLicenciement.Size = new System.Drawing.Size(179, 22);
            this.lblDateLicenciement.TabIndex = 8;
            this.lblDateLicenciement.Text = "Date de licenciement :";
            // 
            // grpbxDateNotification
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDateNotification.ContentAreaAppearance = appearance16;
            this.grpbxDateNotification.Controls.Add(this.dtpDateNotification);
            this.grpbxDateNotification.Controls.Add(this.lblDatenoticationRupture);
            this.grpbxDateNotification.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxDateNotification.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDateNotification.HeaderAppearance = appearance17;
            this.grpbxDateNotification.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxDateNotification.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxDateNotification.Location = new System.Drawing.Point(0, 393);
            this.grpbxDateNotification.Name = "grpbxDateNotification";
            this.grpbxDateNotification.Size = new System.Drawing.Size(993, 53);
            this.grpbxDateNotification.TabIndex = 35;
            this.grpbxDateNotification.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpDateNotification
            // 
            this.dtpDateNotification.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateNotification.Location = new System.Drawing.Point(192, 15);
            this.dtpDateNotification.Name = "dtpDateNotification";
            this.dtpDateNotification.Size = new System.Drawing.Size(124, 29);
            this.dtpDateNotification.TabIndex = 96;
            this.dtpDateNotification.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // lblDatenoticationRupture
            // 
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDatenoticationRupture.Appearance = appearance18;
            this.lblDatenoticationRupture.AutoSize = true;
            this.lblDatenoticationRupture.Location = new System.Drawing.Point(6, 20);
            this.lblDatenoticationRupture.Name = "lblDatenoticationRupture";
            this.lblDatenoticationRupture.Size = new System.Drawing.Size(165, 22);
            this.lblDatenoticationRupture.TabIndex = 8;
            this.lblDatenoticationRupture.Text = "Date de notification :";
            // 
            // grpbxPreavis
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            this.grpbxPreavis.ContentAreaAppearance = appearance19;
            this.grpbxPreavis.Controls.Add(this.dtpDateFinPreavis);
            this.grpbxPreavis.Controls.Add(this.dtpDateDebutPreavis);
            this.grpbxPreavis.Controls.Add(this.lblDateFinPreavis);
            this.grpbxPreavis.Controls.Add(this.lblDateDebutPreavis);
            this.grpbxPreavis.Controls.Add(this.cmbxTypePreavis);
            this.grpbxPreavis.Controls.Add(this.lblTypePreavis);
            this.grpbxPreavis.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxPreavis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            this.grpbxPreavis.HeaderAppearance = appearance20;
            this.grpbxPreavis.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxPreavis.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxPreavis.Location = new System.Drawing.Point(0, 318);
            this.grpbxPreavis.Name = "grpbxPreavis";
            this.grpbxPreavis.Size = new System.Drawing.Size(993, 75);
            this.grpbxPreavis.TabIndex = 31;
            this.grpbxPreavis.Text = "Préavis";
            this.grpbxPreavis.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpDateFinPreavis
            // 
            this.dtpDateFinPreavis.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateFinPreavis.Location = new System.Drawing.Point(607, 38);
            this.dtpDateFinPreavis.Name = "dtpDateFinPreavis";
            this.dtpDateFinPreavis.Size = new System.Drawing.Size(124, 29);
            this.dtpDateFinPreavis.TabIndex = 95;
            this.dtpDateFinPreavis.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // dtpDateDebutPreavis
            // 
            this.dtpDateDebutPreavis.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateDebutPreavis.Location = new System.Drawing.Point(427, 38);
            this.dtpDateDebutPreavis.Name = "dtpDateDebutPreavis";
            this.dtpDateDebutPreavis.Size = new System.Drawing.Size(124, 29);
            this.dtpDateDebutPreavis.TabIndex = 94;
            this.dtpDateDebutPreavis.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // lblDateFinPreavis
            // 
            appearance21.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateFinPreavis.Appearance = appearance21;
            this.lblDateFinPreavis.AutoSize = true;
            this.lblDateFinPreavis.Location = new System.Drawing.Point(562, 43);
            this.lblDateFinPreavis.Name = "lblDateFinPreavis";
            this.lblDateFinPreavis.Size = new System.Drawing.Size(40, 22);
            this.lblDateFinPreavis.TabIndex = 16;
            this.lblDateFinPreavis.Text = "Fin :";
            // 
            // lblDateDebutPreavis
            // 
            appearance22.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateDebutPreavis.Appearance = appearance22;
            this.lblDateDebutPreavis.AutoSize = true;
            this.lblDateDebutPreavis.Location = new System.Drawing.Point(359, 43);
            this.lblDateDebutPreavis.Name = "lblDateDebutPreavis";
            this.lblDateDebutPreavis.Size = new System.Drawing.Size(62, 22);
            this.lblDateDebutPreavis.TabIndex = 14;
            this.lblDateDebutPreavis.Text = "Début :";
            // 
            // cmbxTypePreavis
            // 
            this.cmbxTypePreavis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTypePreavis.FormattingEnabled = true;
            this.cmbxTypePreavis.Location = new System.Drawing.Point(67, 38);
            this.cmbxTypePreavis.Name = "cmbxTypePreavis";
            this.cmbxTypePreavis.Size = new System.Drawing.Size(286, 28);
            this.cmbxTypePreavis.TabIndex = 13;
            this.cmbxTypePreavis.SelectedIndexChanged += new System.EventHandler(this.cmbxTypePreavis_SelectedIndexChanged);
            // 
            // lblTypePreavis
            // 
            appearance23.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblTypePreavis.Appearance = appearance23;
            this.lblTypePreavis.AutoSize = true;
            this.lblTypePreavis.Location = new System.Drawing.Point(6, 38);
            this.lblTypePreavis.Name = "lblTypePreavis";
            this.lblTypePreavis.Size = new System.Drawing.Size(55, 22);
            this.lblTypePreavis.TabIndex = 12;
            this.lblTypePreavis.Text = "Type :";
            // 
            // grpbxCSP
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            appearance24.BorderColor2 = System.Drawing.Color.White;
            this.grpbxCSP.ContentAreaAppearance = appearance24;
            this.grpbxCSP.Controls.Add(this.txtMontantIndemnité);
            this.grpbxCSP.Controls.Add(this.lblMontantIndemnite);
            this.grpbxCSP.Controls.Add(this.txtSalaireHoraireNet);
            this.grpbxCSP.Controls.Add(this.lblSalaireHoraireNet);
            this.grpbxCSP.Controls.Add(this.txtDureePreavis);
            this.grpbxCSP.Controls.Add(this.lblDureePreavis);
            this.grpbxCSP.Controls.Add(this.txtNbHeuresDif);
            this.grpbxCSP.Controls.Add(this.lblNbHeureDif);
            this.grpbxCSP.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxCSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance25.BorderColor = System.Drawing.Color.White;
            appearance25.BorderColor2 = System.Drawing.Color.White;
            this.grpbxCSP.HeaderAppearance = appearance25;
            this.grpbxCSP.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxCSP.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxCSP.Location = new System.Drawing.Point(0, 211);
            this.grpbxCSP.Name = "grpbxCSP";
            this.grpbxCSP.Size = new System.Drawing.Size(993, 107);
            this.grpbxCSP.TabIndex = 29;
            this.grpbxCSP.Text = "CSP";
            this.grpbxCSP.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // txtMontantIndemnité
            // 
            this.txtMontantIndemnité.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtMontantIndemnité.InputMask = "{LOC}nnnnnnnnnnnn.nn";
            this.txtMontantIndemnité.Location = new System.Drawing.Point(425, 65);
            this.txtMontantIndemnité.Name = "txtMontantIndemnité";
            this.txtMontantIndemnité.Size = new System.Drawing.Size(147, 27);
            this.txtMontantIndemnité.TabIndex = 24;
            this.txtMontantIndemnité.Text = "txtNbheuresDif";
            // 
            // txtSalaireHoraireNet
            // 
            this.txtSalaireHoraireNet.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtSalaireHoraireNet.InputMask = "{LOC}nnnnnnnnnnnn.nn";
            this.txtSalaireHoraireNet.Location = new System.Drawing.Point(425, 40);
            this.txtSalaireHoraireNet.Name = "txtSalaireHoraireNet";
            this.txtSalaireHoraireNet.Size = new System.Drawing.Size(147, 27);
            this.txtSalaireHoraireNet.TabIndex = 22;
            this.txtSalaireHoraireNet.Text = "txtNbheuresDif";
            // 
            // txtDureePreavis
            // 
            this.txtDureePreavis.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtDureePreavis.InputMask = "{LOC}nn,nnn,nnn.nn";
            this.txtDureePreavis.Location = new System.Drawing.Point(144, 69);
            this.txtDureePreavis.Name = "txtDureePreavis";
            this.txtDureePreavis.Size = new System.Drawing.Size(112, 27);
            this.txtDureePreavis.TabIndex = 20;
            this.txtDureePreavis.Text = "txtNbheuresDif";
            // 
            // txtNbHeuresDif
            // 
            this.txtNbHeuresDif.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtNbHeuresDif.InputMask = "{LOC}nn,nnn,nnn.nn";
            this.txtNbHeuresDif.Location = new System.Drawing.Point(144, 39);
            this.txtNbHeuresDif.Name = "txtNbHeuresDif";
            this.txtNbHeuresDif.Size = new System.Drawing.Size(112, 27);
            this.txtNbHeuresDif.TabIndex = 18;
            // 
            // grpbxFinContrat
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance26.BorderColor = System.Drawing.Color.White;
            appearance26.BorderColor2 = System.Drawing.Color.White;
            this.grpbxFinContrat.ContentAreaAppearance = appearance26;
            this.grpbxFinContrat.Controls.Add(this.dtpDjtp);
            this.grpbxFinContrat.Controls.Add(this.dtpDateFin);
            this.grpbxFinContrat.Controls.Add(this.pictureBox_AideFCTU);
            this.grpbxFinContrat.Controls.Add(this.checkBoxFCTU);
            this.grpbxFinContrat.Controls.Add(this.lblDjtp);
            this.grpbxFinContrat.Controls.Add(this.lblDateFin);
            this.grpbxFinContrat.Controls.Add(this.cmbxMotifRupture);
            this.grpbxFinContrat.Controls.Add(this.lblMotifRupture);
            this.grpbxFinContrat.Controls.Add(this.cmbxStatutParticulier);
            this.grpbxFinContrat.Controls.Add(this.lblStatutparticulier);
            this.grpbxFinContrat.Controls.Add(this.cmbxTransaction);
            this.grpbxFinContrat.Controls.Add(this.lblTransaction);
            this.grpbxFinContrat.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxFinContrat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance27.BorderColor = System.Drawing.Color.White;
            appearance27.BorderColor2 = System.Drawing.Color.White;
            this.grpbxFinContrat.HeaderAppearance = appearance27;
            this.grpbxFinContrat.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxFinContrat.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxFinContrat.Location = new System.Drawing.Point(0, 70);
            this.grpbxFinContrat.Name = "grpbxFinContrat";
            this.grpbxFinContrat.Size = new System.Drawing.Size(993, 141);
            this.grpbxFinContrat.TabIndex = 38;
            this.grpbxFinContrat.Text = "Fin de Contrat";
            this.grpbxFinContrat.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpDjtp
            // 
            this.dtpDjtp.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDjtp.Location = new System.Drawing.Point(385, 38);
            this.dtpDjtp.Name = "dtpDjtp";
            this.dtpDjtp.Size = new System.Drawing.Size(124, 29);
            this.dtpDjtp.TabIndex = 93;
            this.dtpDjtp.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // dtpDateFin
            // 
            this.dtpDateFin.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateFin.Location = new System.Drawing.Point(144, 38);
            this.dtpDateFin.Name = "dtpDateFin";
            this.dtpDateFin.Size = new System.Drawing.Size(124, 29);
            this.dtpDateFin.TabIndex = 92;
            this.dtpDateFin.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // pictureBox_AideFCTU
            // 
            this.pictureBox_AideFCTU.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_AideFCTU.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBox_AideFCTU.Location = new System.Drawing.Point(600, 106);
            this.pictureBox_AideFCTU.Name = "pictureBox_AideFCTU";
            this.pictureBox_AideFCTU.Size = new System.Drawing.Size(26, 24);
            this.pictureBox_AideFCTU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_AideFCTU.TabIndex = 91;
            this.pictureBox_AideFCTU.TabStop = false;
            this.pictureBox_AideFCTU.Click += new System.EventHandler(this.pictureBox_AideFCTU_Click);
            // 
            // checkBoxFCTU
            // 
            this.checkBoxFCTU.AutoSize = true;
            this.checkBoxFCTU.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxFCTU.Checked = true;
            this.checkBoxFCTU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFCTU.Location = new System.Drawing.Point(388, 107);
            this.checkBoxFCTU.Name = "checkBoxFCTU";
            this.checkBoxFCTU.Size = new System.Drawing.Size(218, 24);
            this.checkBoxFCTU.TabIndex = 20;
            this.checkBoxFCTU.Text = "Contrat de Travail Unique";
            this.checkBoxFCTU.UseVisualStyleBackColor = false;
            this.checkBoxFCTU.Click += new System.EventHandler(this.checkBoxFCTU_Click);
            // 
            // lblDateFin
            // 
            appearance28.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateFin.Appearance = appearance28;
            this.lblDateFin.AutoSize = true;
            this.lblDateFin.Location = new System.Drawing.Point(29, 43);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new System.Drawing.Size(100, 22);
            this.lblDateFin.TabIndex = 17;
            this.lblDateFin.Text = "Date de fin :";
            // 
            // cmbxMotifRupture
            // 
            this.cmbxMotifRupture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMotifRupture.FormattingEnabled = true;
            this.cmbxMotifRupture.Location = new System.Drawing.Point(144, 71);
            this.cmbxMotifRupture.Name = "cmbxMotifRupture";
            this.cmbxMotifRupture.Size = new System.Drawing.Size(697, 28);
            this.cmbxMotifRupture.TabIndex = 15;
            this.cmbxMotifRupture.SelectedIndexChanged += new System.EventHandler(this.cmbxMotifRupture_SelectedIndexChanged);
            // 
            // lblMotifRupture
            // 
            appearance29.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblMotifRupture.Appearance = appearance29;
            this.lblMotifRupture.AutoSize = true;
            this.lblMotifRupture.Location = new System.Drawing.Point(4, 74);
            this.lblMotifRupture.Name = "lblMotifRupture";
            this.lblMotifRupture.Size = new System.Drawing.Size(138, 22);
            this.lblMotifRupture.TabIndex = 14;
            this.lblMotifRupture.Text = "Motif de rupture :";
            // 
            // cmbxStatutParticulier
            // 
            this.cmbxStatutParticulier.FormattingEnabled = true;
            this.cmbxStatutParticulier.Items.AddRange(new object[] {
            "01 - Oui",
            "02 - Non",
            "Absente"});
            this.cmbxStatutParticulier.Location = new System.Drawing.Point(612, 37);
            this.cmbxStatutParticulier.Name = "cmbxStatutParticulier";
            this.cmbxStatutParticulier.Size = new System.Drawing.Size(226, 28);
            this.cmbxStatutParticulier.TabIndex = 13;
            // 
            // cmbxTransaction
            // 
            this.cmbxTransaction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTransaction.FormattingEnabled = true;
            this.cmbxTransaction.Items.AddRange(new object[] {
            "01 - Oui",
            "02 - Non"});
            this.cmbxTransaction.Location = new System.Drawing.Point(143, 105);
            this.cmbxTransaction.Name = "cmbxTransaction";
            this.cmbxTransaction.Size = new System.Drawing.Size(121, 28);
            this.cmbxTransaction.TabIndex = 8;
            // 
            // grpbxTypeDeclaration
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.ContentAreaAppearance = appearance30;
            this.grpbxTypeDeclaration.Controls.Add(this.cmbxCodeEnvoiFichier);
            this.grpbxTypeDeclaration.Controls.Add(this.lblCodeEnvoiFichier);
            this.grpbxTypeDeclaration.Controls.Add(this.cmbxTypeDeclaration);
            this.grpbxTypeDeclaration.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxTypeDeclaration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance31.BorderColor = System.Drawing.Color.White;
            appearance31.BorderColor2 = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.HeaderAppearance = appearance31;
            this.grpbxTypeDeclaration.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxTypeDeclaration.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxTypeDeclaration.Location = new System.Drawing.Point(0, 0);
            this.grpbxTypeDeclaration.Name = "grpbxTypeDeclaration";
            this.grpbxTypeDeclaration.Size = new System.Drawing.Size(993, 70);
            this.grpbxTypeDeclaration.TabIndex = 39;
            this.grpbxTypeDeclaration.Text = "Type de déclaration";
            this.grpbxTypeDeclaration.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cmbxCodeEnvoiFichier
            // 
            this.cmbxCodeEnvoiFichier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxCodeEnvoiFichier.FormattingEnabled = true;
            this.cmbxCodeEnvoiFichier.Location = new System.Drawing.Point(610, 38);
            this.cmbxCodeEnvoiFichier.Name = "cmbxCodeEnvoiFichier";
            this.cmbxCodeEnvoiFichier.Size = new System.Drawing.Size(121, 28);
            this.cmbxCodeEnvoiFichier.TabIndex = 11;
            this.cmbxCodeEnvoiFichier.SelectedIndexChanged += new System.EventHandler(this.cmbxCodeEnvoiFichier_SelectedIndexChanged);
            // 
            // lblCodeEnvoiFichier
            // 
            this.lblCodeEnvoiFichier.AutoSize = true;
            this.lblCodeEnvoiFichier.Location = new System.Drawing.Point(449, 41);
            this.lblCodeEnvoiFichier.Name = "lblCodeEnvoiFichier";
            this.lblCodeEnvoiFichier.Size = new System.Drawing.Size(156, 22);
            this.lblCodeEnvoiFichier.TabIndex = 10;
            this.lblCodeEnvoiFichier.Text = "Code envoi fichier :";
            // 
            // cmbxTypeDeclaration
            // 
            this.cmbxTypeDeclaration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTypeDeclaration.FormattingEnabled = true;
            this.cmbxTypeDeclaration.Location = new System.Drawing.Point(12, 38);
            this.cmbxTypeDeclaration.Name = "cmbxTypeDeclaration";
            this.cmbxTypeDeclaration.Size = new System.Drawing.Size(431, 28);
            this.cmbxTypeDeclaration.TabIndex = 9;
            this.cmbxTypeDeclaration.SelectedIndexChanged += new System.EventHandler(this.cmbxTypeDeclaration_SelectedIndexChanged);
            // 
            // grpbxSalarie
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance32.BorderColor = System.Drawing.Color.White;
            appearance32.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.ContentAreaAppearance = appearance32;
            this.grpbxSalarie.Controls.Add(this.splitContainer1);
            this.grpbxSalarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSalarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance33.BorderColor = System.Drawing.Color.White;
            appearance33.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderAppearance = appearance33;
            this.grpbxSalarie.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxSalarie.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxSalarie.Location = new System.Drawing.Point(0, 0);
            this.grpbxSalarie.Name = "grpbxSalarie";
            this.grpbxSalarie.Size = new System.Drawing.Size(1016, 578);
            this.grpbxSalarie.TabIndex = 31;
            this.grpbxSalarie.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // FormSelectFinContratSalarie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1016, 642);
            this.Controls.Add(this.grpbxSalarie);
            this.Controls.Add(this.grpbxAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSelectFinContratSalarie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veuillez indiquer les informations de Fin de Contrat";
            this.Load += new System.EventHandler(this.FormSelectSalarie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).EndInit();
            this.grpbxAction.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salarieUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDateConvention)).EndInit();
            this.grpbxDateConvention.ResumeLayout(false);
            this.grpbxDateConvention.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdateConvention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDateLicenciement)).EndInit();
            this.grpbxDateLicenciement.ResumeLayout(false);
            this.grpbxDateLicenciement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateLicenciement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDateNotification)).EndInit();
            this.grpbxDateNotification.ResumeLayout(false);
            this.grpbxDateNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxPreavis)).EndInit();
            this.grpbxPreavis.ResumeLayout(false);
            this.grpbxPreavis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFinPreavis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateDebutPreavis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxCSP)).EndInit();
            this.grpbxCSP.ResumeLayout(false);
            this.grpbxCSP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxFinContrat)).EndInit();
            this.grpbxFinContrat.ResumeLayout(false);
            this.grpbxFinContrat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDjtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AideFCTU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxTypeDeclaration)).EndInit();
            this.grpbxTypeDeclaration.ResumeLayout(false);
            this.grpbxTypeDeclaration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).EndInit();
            this.grpbxSalarie.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox grpbxAction;
        private Infragistics.Win.Misc.UltraButton btnAnnuler;
        private Infragistics.Win.Misc.UltraButton btnValider;
        private System.Windows.Forms.BindingSource salarieBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinGrid.UltraGrid salarieUltraGrid;
        private Infragistics.Win.Misc.UltraGroupBox grpbxTypeDeclaration;
        private System.Windows.Forms.ComboBox cmbxCodeEnvoiFichier;
        private Infragistics.Win.Misc.UltraLabel lblCodeEnvoiFichier;
        private System.Windows.Forms.ComboBox cmbxTypeDeclaration;
        private Infragistics.Win.Misc.UltraGroupBox grpbxFinContrat;
        private Infragistics.Win.Misc.UltraLabel lblDjtp;
        private Infragistics.Win.Misc.UltraLabel lblDateFin;
        private System.Windows.Forms.ComboBox cmbxMotifRupture;
        private Infragistics.Win.Misc.UltraLabel lblMotifRupture;
        private System.Windows.Forms.ComboBox cmbxStatutParticulier;
        private Infragistics.Win.Misc.UltraLabel lblStatutparticulier;
        private System.Windows.Forms.ComboBox cmbxTransaction;
        private Infragistics.Win.Misc.UltraLabel lblTransaction;
        private Infragistics.Win.Misc.UltraGroupBox grpbxDateLicenciement;
        private Infragistics.Win.Misc.UltraLabel lblDateLicenciement;
        private Infragistics.Win.Misc.UltraGroupBox grpbxDateConvention;
        private Infragistics.Win.Misc.UltraLabel lblDateConvention;
        private Infragistics.Win.Misc.UltraGroupBox grpbxDateNotification;
        private Infragistics.Win.Misc.UltraLabel lblDatenoticationRupture;
        private Infragistics.Win.Misc.UltraGroupBox grpbxPreavis;
        private Infragistics.Win.Misc.UltraLabel lblDateFinPreavis;
        private Infragistics.Win.Misc.UltraLabel lblDateDebutPreavis;
        private System.Windows.Forms.ComboBox cmbxTypePreavis;
        private Infragistics.Win.Misc.UltraLabel lblTypePreavis;
        private Infragistics.Win.Misc.UltraGroupBox grpbxCSP;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtMontantIndemnité;
        private Infragistics.Win.Misc.UltraLabel lblMontantIndemnite;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtSalaireHoraireNet;
        private Infragistics.Win.Misc.UltraLabel lblSalaireHoraireNet;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtDureePreavis;
        private Infragistics.Win.Misc.UltraLabel lblDureePreavis;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtNbHeuresDif;
        private Infragistics.Win.Misc.UltraLabel lblNbHeureDif;
        private Infragistics.Win.Misc.UltraGroupBox grpbxSalarie;
        private System.Windows.Forms.CheckBox checkBoxFCTU;
        private System.Windows.Forms.PictureBox pictureBox_AideFCTU;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateFin;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDjtp;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateFinPreavis;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateDebutPreavis;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateNotification;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpdateConvention;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateLicenciement;
    }
}
