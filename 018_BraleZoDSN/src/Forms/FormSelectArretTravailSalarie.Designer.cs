using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.DSN.Forms
{
    partial class FormSelectArretTravailSalarie
    {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand salarieArretRepriseBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("SalarieArretReprise", -1);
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
            this.grpbxTypeDeclaration = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbxCodeEnvoiFichier = new System.Windows.Forms.ComboBox();
            this.lblCodeEnvoiFichier = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxTypeDeclaration = new System.Windows.Forms.ComboBox();
            this.grpbxAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.AnnuleRemplaceGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.AnnuleRemplace_DateFichier_DatePicker = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.AnnuleRemplace_NumOrdre_textBox = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAnnuler = new Infragistics.Win.Misc.UltraButton();
            this.btnValider = new Infragistics.Win.Misc.UltraButton();
            this.grpbxReprise = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDateReprise = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxMotifReprise = new System.Windows.Forms.ComboBox();
            this.lblMotifReprise = new Infragistics.Win.Misc.UltraLabel();
            this.gpbxArret = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDateAccident = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDernierJourTravaille = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFinPrevisionelle = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDebutArret = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxMotifArret = new System.Windows.Forms.ComboBox();
            this.lblMotif = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new Infragistics.Win.Misc.UltraLabel();
            this.label7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblArretDebut = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxSubrogation = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpFinSubrogation = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDebutSubrogation = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label6 = new Infragistics.Win.Misc.UltraLabel();
            this.label5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxSubrogation = new System.Windows.Forms.ComboBox();
            this.label4 = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxSalarie = new Infragistics.Win.Misc.UltraGroupBox();
            this.salarieUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.salarieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxTypeDeclaration)).BeginInit();
            this.grpbxTypeDeclaration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).BeginInit();
            this.grpbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplaceGroupBox)).BeginInit();
            this.AnnuleRemplaceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplace_DateFichier_DatePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxReprise)).BeginInit();
            this.grpbxReprise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateReprise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbxArret)).BeginInit();
            this.gpbxArret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateAccident)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDernierJourTravaille)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFinPrevisionelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDebutArret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSubrogation)).BeginInit();
            this.grpbxSubrogation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFinSubrogation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDebutSubrogation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).BeginInit();
            this.grpbxSalarie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarieUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpbxTypeDeclaration
            // 
            this.grpbxTypeDeclaration.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxTypeDeclaration.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grpbxTypeDeclaration.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.Controls.Add(this.cmbxCodeEnvoiFichier);
            this.grpbxTypeDeclaration.Controls.Add(this.lblCodeEnvoiFichier);
            this.grpbxTypeDeclaration.Controls.Add(this.cmbxTypeDeclaration);
            this.grpbxTypeDeclaration.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxTypeDeclaration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grpbxTypeDeclaration.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxTypeDeclaration.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.grpbxTypeDeclaration.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxTypeDeclaration.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.grpbxTypeDeclaration.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.grpbxTypeDeclaration.Location = new System.Drawing.Point(0, 262);
            this.grpbxTypeDeclaration.Name = "grpbxTypeDeclaration";
            this.grpbxTypeDeclaration.Size = new System.Drawing.Size(1068, 72);
            this.grpbxTypeDeclaration.TabIndex = 1;
            this.grpbxTypeDeclaration.Text = "Type de déclaration";
            this.grpbxTypeDeclaration.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cmbxCodeEnvoiFichier
            // 
            this.cmbxCodeEnvoiFichier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxCodeEnvoiFichier.FormattingEnabled = true;
            this.cmbxCodeEnvoiFichier.Location = new System.Drawing.Point(572, 38);
            this.cmbxCodeEnvoiFichier.Name = "cmbxCodeEnvoiFichier";
            this.cmbxCodeEnvoiFichier.Size = new System.Drawing.Size(120, 28);
            this.cmbxCodeEnvoiFichier.TabIndex = 2;
            this.cmbxCodeEnvoiFichier.SelectedIndexChanged += new System.EventHandler(this.cmbxCodeEnvoiFichier_SelectedIndexChanged);
            // 
            // lblCodeEnvoiFichier
            // 
            this.lblCodeEnvoiFichier.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.lblCodeEnvoiFichier.AutoSize = true;
            this.lblCodeEnvoiFichier.Location = new System.Drawing.Point(413, 41);
            this.lblCodeEnvoiFichier.Name = "lblCodeEnvoiFichier";
            this.lblCodeEnvoiFichier.Size = new System.Drawing.Size(156, 22);
            this.lblCodeEnvoiFichier.TabIndex = 1;
            this.lblCodeEnvoiFichier.Text = "Code envoi fichier :";
            // 
            // cmbxTypeDeclaration
            // 
            this.cmbxTypeDeclaration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTypeDeclaration.FormattingEnabled = true;
            this.cmbxTypeDeclaration.Location = new System.Drawing.Point(8, 38);
            this.cmbxTypeDeclaration.Name = "cmbxTypeDeclaration";
            this.cmbxTypeDeclaration.Size = new System.Drawing.Size(399, 28);
            this.cmbxTypeDeclaration.TabIndex = 0;
            this.cmbxTypeDeclaration.SelectedIndexChanged += new System.EventHandler(this.cmbxTypeDeclaration_SelectedIndexChanged);
            // 
            // grpbxAction
            // 
            this.grpbxAction.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxAction.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grpbxAction.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.Controls.Add(this.AnnuleRemplaceGroupBox);
            this.grpbxAction.Controls.Add(this.btnAnnuler);
            this.grpbxAction.Controls.Add(this.btnValider);
            this.grpbxAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grpbxAction.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxAction.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.grpbxAction.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.grpbxAction.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.grpbxAction.Location = new System.Drawing.Point(0, 589);
            this.grpbxAction.Name = "grpbxAction";
            this.grpbxAction.Size = new System.Drawing.Size(1068, 99);
            this.grpbxAction.TabIndex = 5;
            this.grpbxAction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // AnnuleRemplaceGroupBox
            // 
            this.AnnuleRemplaceGroupBox.Appearance.BackColor = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.Appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.AnnuleRemplaceGroupBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.AnnuleRemplaceGroupBox.Appearance.BorderColor = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.Appearance.BorderColor2 = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.AnnuleRemplaceGroupBox.ContentAreaAppearance.BackColorDisabled = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.ContentAreaAppearance.BackColorDisabled2 = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.AnnuleRemplaceGroupBox.Controls.Add(this.AnnuleRemplace_DateFichier_DatePicker);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.AnnuleRemplace_NumOrdre_textBox);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.ultraLabel3);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.ultraLabel2);
            this.AnnuleRemplaceGroupBox.Location = new System.Drawing.Point(9, 14);
            this.AnnuleRemplaceGroupBox.Name = "AnnuleRemplaceGroupBox";
            this.AnnuleRemplaceGroupBox.Size = new System.Drawing.Size(660, 73);
            this.AnnuleRemplaceGroupBox.TabIndex = 2;
            this.AnnuleRemplaceGroupBox.Text = "Annule et Remplace Manuel";
            // 
            // AnnuleRemplace_DateFichier_DatePicker
            // 
            this.AnnuleRemplace_DateFichier_DatePicker.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.AnnuleRemplace_DateFichier_DatePicker.Location = new System.Drawing.Point(423, 28);
            this.AnnuleRemplace_DateFichier_DatePicker.Name = "AnnuleRemplace_DateFichier_DatePicker";
            this.AnnuleRemplace_DateFichier_DatePicker.Size = new System.Drawing.Size(124, 29);
            this.AnnuleRemplace_DateFichier_DatePicker.TabIndex = 28;
            this.AnnuleRemplace_DateFichier_DatePicker.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // AnnuleRemplace_NumOrdre_textBox
            // 
            this.AnnuleRemplace_NumOrdre_textBox.Location = new System.Drawing.Point(143, 28);
            this.AnnuleRemplace_NumOrdre_textBox.Name = "AnnuleRemplace_NumOrdre_textBox";
            this.AnnuleRemplace_NumOrdre_textBox.Size = new System.Drawing.Size(136, 27);
            this.AnnuleRemplace_NumOrdre_textBox.TabIndex = 11;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(307, 33);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(110, 22);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Date Fichier :";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(18, 33);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(127, 22);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Numéro Ordre :";
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Location = new System.Drawing.Point(891, 38);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(128, 31);
            this.btnAnnuler.TabIndex = 1;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(737, 38);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(128, 31);
            this.btnValider.TabIndex = 0;
            this.btnValider.Text = "&Envoyer";
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // grpbxReprise
            // 
            this.grpbxReprise.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxReprise.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxReprise.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grpbxReprise.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxReprise.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxReprise.Controls.Add(this.dtpDateReprise);
            this.grpbxReprise.Controls.Add(this.label3);
            this.grpbxReprise.Controls.Add(this.cmbxMotifReprise);
            this.grpbxReprise.Controls.Add(this.lblMotifReprise);
            this.grpbxReprise.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxReprise.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grpbxReprise.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxReprise.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxReprise.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.grpbxReprise.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxReprise.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxReprise.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.grpbxReprise.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.grpbxReprise.Location = new System.Drawing.Point(0, 512);
            this.grpbxReprise.Name = "grpbxReprise";
            this.grpbxReprise.Size = new System.Drawing.Size(1068, 77);
            this.grpbxReprise.TabIndex = 4;
            this.grpbxReprise.Text = "Reprise";
            this.grpbxReprise.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpDateReprise
            // 
            this.dtpDateReprise.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateReprise.Location = new System.Drawing.Point(571, 39);
            this.dtpDateReprise.Name = "dtpDateReprise";
            this.dtpDateReprise.Size = new System.Drawing.Size(124, 29);
            this.dtpDateReprise.TabIndex = 27;
            this.toolTip1.SetToolTip(this.dtpDateReprise, "\'Date de la reprise effective (date le plus souvent COMMUNIQUEE par le salarié à l" +
        "\'employeur)');");
            this.dtpDateReprise.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(512, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date :";
            // 
            // cmbxMotifReprise
            // 
            this.cmbxMotifReprise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMotifReprise.FormattingEnabled = true;
            this.cmbxMotifReprise.Location = new System.Drawing.Point(131, 43);
            this.cmbxMotifReprise.Name = "cmbxMotifReprise";
            this.cmbxMotifReprise.Size = new System.Drawing.Size(375, 28);
            this.cmbxMotifReprise.TabIndex = 1;
            // 
            // lblMotifReprise
            // 
            this.lblMotifReprise.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.lblMotifReprise.AutoSize = true;
            this.lblMotifReprise.Location = new System.Drawing.Point(6, 46);
            this.lblMotifReprise.Name = "lblMotifReprise";
            this.lblMotifReprise.Size = new System.Drawing.Size(119, 22);
            this.lblMotifReprise.TabIndex = 0;
            this.lblMotifReprise.Text = "Motif Reprise :";
            // 
            // gpbxArret
            // 
            this.gpbxArret.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.gpbxArret.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.gpbxArret.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gpbxArret.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.gpbxArret.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.gpbxArret.Controls.Add(this.dtpDateAccident);
            this.gpbxArret.Controls.Add(this.dtpDernierJourTravaille);
            this.gpbxArret.Controls.Add(this.dtpFinPrevisionelle);
            this.gpbxArret.Controls.Add(this.dtpDebutArret);
            this.gpbxArret.Controls.Add(this.ultraLabel1);
            this.gpbxArret.Controls.Add(this.cmbxMotifArret);
            this.gpbxArret.Controls.Add(this.lblMotif);
            this.gpbxArret.Controls.Add(this.label2);
            this.gpbxArret.Controls.Add(this.label7);
            this.gpbxArret.Controls.Add(this.lblArretDebut);
            this.gpbxArret.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbxArret.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.gpbxArret.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.gpbxArret.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.gpbxArret.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.gpbxArret.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.gpbxArret.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.gpbxArret.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.gpbxArret.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.gpbxArret.Location = new System.Drawing.Point(0, 408);
            this.gpbxArret.Name = "gpbxArret";
            this.gpbxArret.Size = new System.Drawing.Size(1068, 104);
            this.gpbxArret.TabIndex = 3;
            this.gpbxArret.Text = "Arrêt";
            this.gpbxArret.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpDateAccident
            // 
            this.dtpDateAccident.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateAccident.Location = new System.Drawing.Point(658, 38);
            this.dtpDateAccident.Name = "dtpDateAccident";
            this.dtpDateAccident.Size = new System.Drawing.Size(124, 29);
            this.dtpDateAccident.TabIndex = 26;
            this.dtpDateAccident.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // dtpDernierJourTravaille
            // 
            this.dtpDernierJourTravaille.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDernierJourTravaille.Location = new System.Drawing.Point(438, 38);
            this.dtpDernierJourTravaille.Name = "dtpDernierJourTravaille";
            this.dtpDernierJourTravaille.Size = new System.Drawing.Size(124, 29);
            this.dtpDernierJourTravaille.TabIndex = 25;
            this.toolTip1.SetToolTip(this.dtpDernierJourTravaille, "Il s\'agit du dernier jour du travail effectif précédent l\'arrêt de travail.");
            this.dtpDernierJourTravaille.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // dtpFinPrevisionelle
            // 
            this.dtpFinPrevisionelle.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpFinPrevisionelle.Location = new System.Drawing.Point(238, 38);
            this.dtpFinPrevisionelle.Name = "dtpFinPrevisionelle";
            this.dtpFinPrevisionelle.Size = new System.Drawing.Size(124, 29);
            this.dtpFinPrevisionelle.TabIndex = 24;
            this.toolTip1.SetToolTip(this.dtpFinPrevisionelle, "Date de fin d\'arrêt de travail prévisionnelle prescrit par le médecin.");
            this.dtpFinPrevisionelle.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // dtpDebutArret
            // 
            this.dtpDebutArret.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDebutArret.Location = new System.Drawing.Point(62, 38);
            this.dtpDebutArret.Name = "dtpDebutArret";
            this.dtpDebutArret.Size = new System.Drawing.Size(124, 29);
            this.dtpDebutArret.TabIndex = 23;
            this.dtpDebutArret.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(576, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 22);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "D.a.p.c. :";
            this.toolTip1.SetToolTip(this.ultraLabel1, "Date de l\'accident ou de la première constatation");
            // 
            // cmbxMotifArret
            // 
            this.cmbxMotifArret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMotifArret.FormattingEnabled = true;
            this.cmbxMotifArret.Location = new System.Drawing.Point(113, 70);
            this.cmbxMotifArret.Name = "cmbxMotifArret";
            this.cmbxMotifArret.Size = new System.Drawing.Size(659, 28);
            this.cmbxMotifArret.TabIndex = 7;
            this.cmbxMotifArret.SelectedIndexChanged += new System.EventHandler(this.cmbxMotifArret_SelectedIndexChanged);
            // 
            // lblMotif
            // 
            this.lblMotif.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.lblMotif.AutoSize = true;
            this.lblMotif.Location = new System.Drawing.Point(9, 76);
            this.lblMotif.Name = "lblMotif";
            this.lblMotif.Size = new System.Drawing.Size(96, 22);
            this.lblMotif.TabIndex = 7;
            this.lblMotif.Text = "Motif Arrêt :";
            // 
            // label2
            // 
            this.label2.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 22);
            this.label2.TabIndex = 5;
            this.label2.Text = "D.j.t. :";
            this.toolTip1.SetToolTip(this.label2, "Date du dernier jour travaillé :");
            // 
            // label7
            // 
            this.label7.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(192, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Fin :";
            this.toolTip1.SetToolTip(this.label7, "Date de fin prévisionnelle de l\'arrêt");
            // 
            // lblArretDebut
            // 
            this.lblArretDebut.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.lblArretDebut.AutoSize = true;
            this.lblArretDebut.Location = new System.Drawing.Point(7, 43);
            this.lblArretDebut.Name = "lblArretDebut";
            this.lblArretDebut.Size = new System.Drawing.Size(53, 22);
            this.lblArretDebut.TabIndex = 0;
            this.lblArretDebut.Text = "Déb. :";
            this.toolTip1.SetToolTip(this.lblArretDebut, "Date de début de l\'arrêt");
            // 
            // grpbxSubrogation
            // 
            this.grpbxSubrogation.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxSubrogation.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxSubrogation.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grpbxSubrogation.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxSubrogation.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSubrogation.Controls.Add(this.dtpFinSubrogation);
            this.grpbxSubrogation.Controls.Add(this.dtpDebutSubrogation);
            this.grpbxSubrogation.Controls.Add(this.label6);
            this.grpbxSubrogation.Controls.Add(this.label5);
            this.grpbxSubrogation.Controls.Add(this.cmbxSubrogation);
            this.grpbxSubrogation.Controls.Add(this.label4);
            this.grpbxSubrogation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxSubrogation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grpbxSubrogation.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxSubrogation.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxSubrogation.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.grpbxSubrogation.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxSubrogation.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSubrogation.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.grpbxSubrogation.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.grpbxSubrogation.Location = new System.Drawing.Point(0, 334);
            this.grpbxSubrogation.Name = "grpbxSubrogation";
            this.grpbxSubrogation.Size = new System.Drawing.Size(1068, 74);
            this.grpbxSubrogation.TabIndex = 2;
            this.grpbxSubrogation.Text = "Subrogation";
            this.grpbxSubrogation.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dtpFinSubrogation
            // 
            this.dtpFinSubrogation.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpFinSubrogation.Location = new System.Drawing.Point(463, 38);
            this.dtpFinSubrogation.Name = "dtpFinSubrogation";
            this.dtpFinSubrogation.Size = new System.Drawing.Size(124, 29);
            this.dtpFinSubrogation.TabIndex = 22;
            this.dtpFinSubrogation.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // dtpDebutSubrogation
            // 
            this.dtpDebutSubrogation.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDebutSubrogation.Location = new System.Drawing.Point(273, 39);
            this.dtpDebutSubrogation.Name = "dtpDebutSubrogation";
            this.dtpDebutSubrogation.Size = new System.Drawing.Size(124, 29);
            this.dtpDebutSubrogation.TabIndex = 21;
            this.dtpDebutSubrogation.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(417, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 22);
            this.label6.TabIndex = 4;
            this.label6.Text = "Fin :";
            // 
            // label5
            // 
            this.label5.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Début:";
            // 
            // cmbxSubrogation
            // 
            this.cmbxSubrogation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSubrogation.FormattingEnabled = true;
            this.cmbxSubrogation.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.cmbxSubrogation.Location = new System.Drawing.Point(113, 38);
            this.cmbxSubrogation.Name = "cmbxSubrogation";
            this.cmbxSubrogation.Size = new System.Drawing.Size(73, 28);
            this.cmbxSubrogation.TabIndex = 1;
            this.cmbxSubrogation.SelectedIndexChanged += new System.EventHandler(this.cmbxSubrogation_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "Subrogation :";
            // 
            // grpbxSalarie
            // 
            this.grpbxSalarie.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxSalarie.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxSalarie.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grpbxSalarie.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxSalarie.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.Controls.Add(this.salarieUltraGrid);
            this.grpbxSalarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSalarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grpbxSalarie.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxSalarie.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.grpbxSalarie.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.grpbxSalarie.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.grpbxSalarie.Location = new System.Drawing.Point(0, 0);
            this.grpbxSalarie.Name = "grpbxSalarie";
            this.grpbxSalarie.Size = new System.Drawing.Size(1068, 262);
            this.grpbxSalarie.TabIndex = 0;
            this.grpbxSalarie.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // salarieUltraGrid
            // 
            this.salarieUltraGrid.DataSource = this.salarieBindingSource;
            this.salarieUltraGrid.DisplayLayout.BandsSerializer.Add(salarieArretRepriseBand);
            this.salarieUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.salarieUltraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.salarieUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.salarieUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salarieUltraGrid.Location = new System.Drawing.Point(3, 11);
            this.salarieUltraGrid.Name = "salarieUltraGrid";
            this.salarieUltraGrid.Size = new System.Drawing.Size(1062, 248);
            this.salarieUltraGrid.TabIndex = 0;
            this.salarieUltraGrid.AfterRowActivate += new System.EventHandler(this.salarieUltraGrid_AfterRowActivate);
            this.salarieUltraGrid.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.salarieUltraGrid_BeforeRowActivate);
            // 
            // salarieBindingSource
            // 
            this.salarieBindingSource.DataSource = typeof(BraleZo.DSN.DAL.SalarieArretReprise);
            // 
            // salarieArretRepriseBand
            // 
            salarieArretRepriseBand.Columns.AddRange(new object[] {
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
            salarieArretRepriseBand.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            salarieArretRepriseBand.Columns["Identifiant"].Header.VisiblePosition = 0;
            salarieArretRepriseBand.Columns["Identifiant"].Hidden = true;
            salarieArretRepriseBand.Columns["NomFamille"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            salarieArretRepriseBand.Columns["NomFamille"].Header.Caption = "Nom";
            salarieArretRepriseBand.Columns["NomFamille"].Header.VisiblePosition = 2;
            salarieArretRepriseBand.Columns["NomUsage"].Header.VisiblePosition = 3;
            salarieArretRepriseBand.Columns["NomUsage"].Hidden = true;
            salarieArretRepriseBand.Columns["Prenoms"].Header.Caption = "Prénoms";
            salarieArretRepriseBand.Columns["Prenoms"].Header.VisiblePosition = 4;
            salarieArretRepriseBand.Columns["Sexe"].Header.VisiblePosition = 5;
            salarieArretRepriseBand.Columns["Sexe"].Hidden = true;
            salarieArretRepriseBand.Columns["DateNaissance"].Header.VisiblePosition = 6;
            salarieArretRepriseBand.Columns["DateNaissance"].Hidden = true;
            salarieArretRepriseBand.Columns["LieuNaissance"].Header.VisiblePosition = 7;
            salarieArretRepriseBand.Columns["LieuNaissance"].Hidden = true;
            salarieArretRepriseBand.Columns["Voie"].Header.VisiblePosition = 8;
            salarieArretRepriseBand.Columns["Voie"].Hidden = true;
            salarieArretRepriseBand.Columns["CodePostal"].Header.VisiblePosition = 9;
            salarieArretRepriseBand.Columns["CodePostal"].Hidden = true;
            salarieArretRepriseBand.Columns["Localite"].Header.VisiblePosition = 10;
            salarieArretRepriseBand.Columns["Localite"].Hidden = true;
            salarieArretRepriseBand.Columns["CodePays"].Header.VisiblePosition = 11;
            salarieArretRepriseBand.Columns["CodePays"].Hidden = true;
            salarieArretRepriseBand.Columns["CodeDistEtranger"].Header.VisiblePosition = 12;
            salarieArretRepriseBand.Columns["CodeDistEtranger"].Hidden = true;
            salarieArretRepriseBand.Columns["CodificationUe"].Header.VisiblePosition = 13;
            salarieArretRepriseBand.Columns["CodificationUe"].Hidden = true;
            salarieArretRepriseBand.Columns["CodeDepartementNaissance"].Header.VisiblePosition = 14;
            salarieArretRepriseBand.Columns["CodeDepartementNaissance"].Hidden = true;
            salarieArretRepriseBand.Columns["CodePaysNaissance"].Header.VisiblePosition = 15;
            salarieArretRepriseBand.Columns["CodePaysNaissance"].Hidden = true;
            salarieArretRepriseBand.Columns["ComplementConstruction"].Header.VisiblePosition = 16;
            salarieArretRepriseBand.Columns["ComplementConstruction"].Hidden = true;
            salarieArretRepriseBand.Columns["ComplementVoie"].Header.VisiblePosition = 17;
            salarieArretRepriseBand.Columns["ComplementVoie"].Hidden = true;
            salarieArretRepriseBand.Columns["Email"].Header.VisiblePosition = 18;
            salarieArretRepriseBand.Columns["Email"].Hidden = true;
            salarieArretRepriseBand.Columns["Matricule"].Header.VisiblePosition = 1;
            salarieArretRepriseBand.Columns["Matricule"].Width = 70;
            salarieArretRepriseBand.Columns["Ntt"].Header.VisiblePosition = 19;
            salarieArretRepriseBand.Columns["Ntt"].Hidden = true;
            salarieArretRepriseBand.Columns["NombreEnfantsCharge"].Header.VisiblePosition = 20;
            salarieArretRepriseBand.Columns["NombreEnfantsCharge"].Hidden = true;
            salarieArretRepriseBand.Columns["StatutEtranger"].Header.VisiblePosition = 22;
            salarieArretRepriseBand.Columns["StatutEtranger"].Hidden = true;
            salarieArretRepriseBand.Columns["Embauche"].Header.VisiblePosition = 24;
            salarieArretRepriseBand.Columns["Embauche"].Hidden = true;
            salarieArretRepriseBand.Columns["NumeroEmploi"].Header.VisiblePosition = 21;
            salarieArretRepriseBand.Columns["NumeroEmploi"].Hidden = true;
            salarieArretRepriseBand.Columns["NumeroSalarie"].Header.VisiblePosition = 23;
            salarieArretRepriseBand.Columns["NumeroSalarie"].Hidden = true;
            salarieArretRepriseBand.Columns["DateDebutContrat"].Header.Caption = "Contrat début";
            salarieArretRepriseBand.Columns["DateDebutContrat"].Header.VisiblePosition = 25;
            salarieArretRepriseBand.Columns["DateDebutContrat"].Hidden = true;
            salarieArretRepriseBand.Columns["DateDebutContrat"].Width = 120;
            salarieArretRepriseBand.Columns["DateFinContrat"].Header.Caption = "Fin Contrat";
            salarieArretRepriseBand.Columns["DateFinContrat"].Header.VisiblePosition = 26;
            salarieArretRepriseBand.Columns["DateFinContrat"].Hidden = true;
            salarieArretRepriseBand.Columns["DateFinContrat"].Width = 110;
            salarieArretRepriseBand.Columns["DebutPaye"].Header.VisiblePosition = 27;
            salarieArretRepriseBand.Columns["DebutPaye"].Hidden = true;
            salarieArretRepriseBand.Columns["FinPaye"].Header.VisiblePosition = 28;
            salarieArretRepriseBand.Columns["FinPaye"].Hidden = true;
            salarieArretRepriseBand.Columns["MutuellePp"].Header.VisiblePosition = 29;
            salarieArretRepriseBand.Columns["MutuellePp"].Hidden = true;
            salarieArretRepriseBand.Columns["MutuellePs"].Header.VisiblePosition = 30;
            salarieArretRepriseBand.Columns["MutuellePs"].Hidden = true;
            salarieArretRepriseBand.Columns["MutuelleDateAffiliation"].Header.VisiblePosition = 31;
            salarieArretRepriseBand.Columns["MutuelleDateAffiliation"].Hidden = true;
            salarieArretRepriseBand.Columns["MutuelleCodePopulation"].Header.VisiblePosition = 33;
            salarieArretRepriseBand.Columns["MutuelleCodePopulation"].Hidden = true;
            salarieArretRepriseBand.Columns["MutuelleCodeOption"].Header.VisiblePosition = 34;
            salarieArretRepriseBand.Columns["MutuelleCodeOption"].Hidden = true;
            salarieArretRepriseBand.Columns["PrevoyanceDateAffiliation"].Header.VisiblePosition = 35;
            salarieArretRepriseBand.Columns["PrevoyanceDateAffiliation"].Hidden = true;
            salarieArretRepriseBand.Columns["PrevoyanceCodePopulation"].Header.VisiblePosition = 36;
            salarieArretRepriseBand.Columns["PrevoyanceCodePopulation"].Hidden = true;
            salarieArretRepriseBand.Columns["PrevoyanceCodeOption"].Header.VisiblePosition = 37;
            salarieArretRepriseBand.Columns["PrevoyanceCodeOption"].Hidden = true;
            salarieArretRepriseBand.Columns["TauxPrimeAnciennete"].Header.VisiblePosition = 32;
            salarieArretRepriseBand.Columns["TauxPrimeAnciennete"].Hidden = true;
            salarieArretRepriseBand.Columns["IndiceTechniqueSalarie"].Header.VisiblePosition = 39;
            salarieArretRepriseBand.Columns["IndiceTechniqueSalarie"].Hidden = true;
            salarieArretRepriseBand.Columns["NumeroOrdre"].Header.Caption = "Numéro Ordre";
            salarieArretRepriseBand.Columns["NumeroOrdre"].Header.VisiblePosition = 38;
            salarieArretRepriseBand.Columns["IdFlux"].Header.VisiblePosition = 40;
            salarieArretRepriseBand.Columns["IdFlux"].Hidden = true;
            salarieArretRepriseBand.Columns["MotifArret"].Header.Caption = "Motif Arret";
            salarieArretRepriseBand.Columns["MotifArret"].Header.VisiblePosition = 41;
            salarieArretRepriseBand.Columns["DateDernierJourTravail"].Header.Caption = "Date Dernier Jour Travail";
            salarieArretRepriseBand.Columns["DateDernierJourTravail"].Header.VisiblePosition = 42;
            salarieArretRepriseBand.Columns["DateFinPrev"].Header.Caption = "Date Fin Prev";
            salarieArretRepriseBand.Columns["DateFinPrev"].Header.VisiblePosition = 43;
            salarieArretRepriseBand.Columns["Subbrogation"].Header.VisiblePosition = 44;
            salarieArretRepriseBand.Columns["DebutSubbrogation"].Header.Caption = "Debut Subbrogation";
            salarieArretRepriseBand.Columns["DebutSubbrogation"].Header.VisiblePosition = 45;
            salarieArretRepriseBand.Columns["FinSubbrogation"].Header.Caption = "Fin Subbrogation";
            salarieArretRepriseBand.Columns["FinSubbrogation"].Header.VisiblePosition = 46;
            salarieArretRepriseBand.Columns["DateReprise"].Header.Caption = "Date Reprise";
            salarieArretRepriseBand.Columns["DateReprise"].Header.VisiblePosition = 47;
            salarieArretRepriseBand.Columns["MotifReprise"].Header.Caption = "Motif Reprise";
            salarieArretRepriseBand.Columns["MotifReprise"].Header.VisiblePosition = 48;
            salarieArretRepriseBand.Columns["DateAccidentPremierConstat"].Header.Caption = "Date Accident Premier Constat";
            salarieArretRepriseBand.Columns["DateAccidentPremierConstat"].Header.VisiblePosition = 49;
            salarieArretRepriseBand.Columns["TypeDeclaration"].Header.VisiblePosition = 50;
            salarieArretRepriseBand.Columns["TypeDeclaration"].Hidden = true;
            salarieArretRepriseBand.Columns["Annulee"].Header.VisiblePosition = 51;
            salarieArretRepriseBand.Columns["Annulee"].Hidden = true;
            // 
            // FormSelectArretTravailSalarie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 688);
            this.Controls.Add(this.grpbxSalarie);
            this.Controls.Add(this.grpbxTypeDeclaration);
            this.Controls.Add(this.grpbxSubrogation);
            this.Controls.Add(this.gpbxArret);
            this.Controls.Add(this.grpbxReprise);
            this.Controls.Add(this.grpbxAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSelectArretTravailSalarie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veuillez indiquer les informations de l\'Arrêt de travail";
            this.Load += new System.EventHandler(this.FormSelectSalarie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxTypeDeclaration)).EndInit();
            this.grpbxTypeDeclaration.ResumeLayout(false);
            this.grpbxTypeDeclaration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).EndInit();
            this.grpbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplaceGroupBox)).EndInit();
            this.AnnuleRemplaceGroupBox.ResumeLayout(false);
            this.AnnuleRemplaceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplace_DateFichier_DatePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxReprise)).EndInit();
            this.grpbxReprise.ResumeLayout(false);
            this.grpbxReprise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateReprise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbxArret)).EndInit();
            this.gpbxArret.ResumeLayout(false);
            this.gpbxArret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateAccident)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDernierJourTravaille)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFinPrevisionelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDebutArret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSubrogation)).EndInit();
            this.grpbxSubrogation.ResumeLayout(false);
            this.grpbxSubrogation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFinSubrogation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDebutSubrogation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).EndInit();
            this.grpbxSalarie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salarieUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UltraGroupBox grpbxTypeDeclaration;
        private System.Windows.Forms.ComboBox cmbxCodeEnvoiFichier;
        private UltraLabel lblCodeEnvoiFichier;
        private System.Windows.Forms.ComboBox cmbxTypeDeclaration;
        private UltraGroupBox grpbxAction;
        private UltraButton btnAnnuler;
        private UltraButton btnValider;
        private UltraGroupBox grpbxReprise;
        private UltraLabel label3;
        private System.Windows.Forms.ComboBox cmbxMotifReprise;
        private UltraLabel lblMotifReprise;
        private UltraGroupBox gpbxArret;
        private System.Windows.Forms.ComboBox cmbxMotifArret;
        private UltraLabel lblMotif;
        private UltraLabel label2;
        private UltraLabel label7;
        private UltraLabel lblArretDebut;
        private UltraGroupBox grpbxSubrogation;
        private UltraLabel label6;
        private UltraLabel label5;
        private System.Windows.Forms.ComboBox cmbxSubrogation;
        private UltraLabel label4;
        private UltraGroupBox grpbxSalarie;
        private System.Windows.Forms.BindingSource salarieBindingSource;
        public UltraGrid salarieUltraGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private UltraLabel ultraLabel1;
        private UltraGroupBox AnnuleRemplaceGroupBox;
        private System.Windows.Forms.TextBox AnnuleRemplace_NumOrdre_textBox;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraDateTimeEditor dtpDateAccident;
        private UltraDateTimeEditor dtpDernierJourTravaille;
        private UltraDateTimeEditor dtpFinPrevisionelle;
        private UltraDateTimeEditor dtpDebutArret;
        private UltraDateTimeEditor dtpFinSubrogation;
        private UltraDateTimeEditor dtpDebutSubrogation;
        private UltraDateTimeEditor AnnuleRemplace_DateFichier_DatePicker;
        private UltraDateTimeEditor dtpDateReprise;
    }
}
