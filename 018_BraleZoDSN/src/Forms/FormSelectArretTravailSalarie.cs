/*
 * Dialog where the user picks an employee and enters a work stoppage or a return to work, with the
 * result handed back through public properties. The constructor fills the combo boxes from enums
 * and writes the period, declaration type and send code into the shared C_DataService. LoadData
 * then fills the grid from that service and presets the date editors; it runs again whenever the
 * declaration type or send code changes. Activating a grid row prefills dates and motive, and for
 * cancel/replace types also the order number and file date. Validation checks the date order and
 * asks for confirmation; ValiderArret then copies the employee, gets the contracts and fills
 * ArretTravail before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Services;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_Enum;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.DSN.DAL;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative;

namespace BraleZo.DSN.Forms
{
    public partial class FormSelectArretTravailSalarie : Form
    {
        private IContainer components;

        /// <summary>
        /// Employee built from the chosen grid row in ValiderArret; it stays null unless validation
        /// reached that point.
        /// </summary>
        public Salarie ActuelSalarie { get; set; }

        /// <summary>
        /// Start of the period passed to every list query in LoadData.
        /// </summary>
        public DateTime DebutPeriode { get; set; }

        /// <summary>
        /// End of the period. btnValider_Click overwrites it with the last-worked-day date, and
        /// ValiderArret uses that value for the contract lookup.
        /// </summary>
        public DateTime FinPeriode { get; set; }

        public ENatureDeclaration NatureDeclaration { get; set; }

        /// <summary>
        /// Filled by ValiderArret with the entered dates, motives, bank fields and subrogation
        /// choice; read by the caller once the dialog returns OK.
        /// </summary>
        public C_ArretTravail ArretTravail { get; set; }

        /// <summary>
        /// Bank settings read in LoadData; LoadData throws when they are absent, and ValiderArret
        /// builds Iban and Bic from them.
        /// </summary>
        public DSN_BANQUE BanqueSociete { get; set; }

        public ETypeDeclaration TypeDeclaration { get; set; }

        public ECodeEnvoiFichier CodeEnvoiFichier { get; set; }

        public C_DataService DsnDataService { get; set; }

        /// <summary>
        /// Starts as "0" in the full constructor; for cancel/replace types, validation sets it to
        /// the file date and order number joined together.
        /// </summary>
        public string IdAnnuleOuRemplace { get; set; }

        /// <summary>
        /// Sealing the override means the Text assignment in the constructor cannot dispatch to an
        /// override in a derived class.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text;  }
            set { base.Text = value;  }
        }

        /// <summary>
        /// Constructeur par défaut de FormSelectArretTravailSalarie
        /// </summary>
        public FormSelectArretTravailSalarie()
        {
            // Leaves DsnDataService null and the combos empty; LoadData reads DsnDataService, so
            // Load only works if the service is assigned first.
            InitializeComponent();
        }
        /// <summary>
        /// Constructeur de la classe FormSelectArretTravailSalarie
        /// </summary>
        public FormSelectArretTravailSalarie(DateTime debutPeriode, DateTime finPeriode, ENatureDeclaration natureDeclaration, C_DataService dataService)
        {
            InitializeComponent();

            DebutPeriode = debutPeriode;
            FinPeriode = finPeriode;
            IdAnnuleOuRemplace = 0.ToString();
            NatureDeclaration = natureDeclaration;
            DsnDataService = dataService;
            // The service keeps its own copy of the period and declaration settings, so they are
            // pushed to it here as well as stored on the form.
            DsnDataService.P_DebutPeriode = debutPeriode;
            DsnDataService.P_FinPeriode = finPeriode;
            ArretTravail = new C_ArretTravail();

            // Any nature other than a stoppage signal gets the return-to-work title.
            Text = natureDeclaration == ENatureDeclaration.SignalementArretTravail ? "Veuillez indiquer les informations de l'Arrêt de travail" : "Veuillez indiquer les informations de la Reprise de travail";
            C_Utilitaire.F_LoadComboFiltre(cmbxMotifArret, typeof(EMotifArret),DsnDataService);
            if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
            {
                // The return-motive combo is only filled for a return-to-work signal; ValiderArret
                // reads it only in that case.
                C_Utilitaire.F_LoadComboFiltre(cmbxMotifReprise, typeof(EMotifReprise),DsnDataService);
            }
            // Setting SelectedIndex inside this call raises
            // cmbxTypeDeclaration_SelectedIndexChanged, so TypeDeclaration is set and LoadData
            // already runs during construction; DsnDataService must be assigned before this line.
            LoadComboTypeDeclaration(cmbxTypeDeclaration, typeof(ETypeDeclaration));
            ETypeDeclaration tmp = (ETypeDeclaration)GetEnum(cmbxTypeDeclaration, typeof(ETypeDeclaration));
            DsnDataService.P_TypeDeclaration = tmp;
            C_Utilitaire.F_LoadComboFiltre(cmbxCodeEnvoiFichier, typeof(ECodeEnvoiFichier),DsnDataService);
            // Changing the index raises cmbxCodeEnvoiFichier_SelectedIndexChanged, which stores
            // the code and reloads the grid.
            cmbxCodeEnvoiFichier.SelectedIndex = 1;
            ECodeEnvoiFichier tmp2 = (ECodeEnvoiFichier)GetEnum(cmbxCodeEnvoiFichier, typeof(ECodeEnvoiFichier));
            DsnDataService.P_CodeEnvoiFichier = tmp2;
            // Index 1 is "Non" in the designer's item list; the handler it raises disables both
            // subrogation date editors.
            cmbxSubrogation.SelectedIndex = 1;
        }

        private void FormSelectSalarie_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing bank setting makes LoadData throw; the catch below reports it instead
                // of letting it escape.
                LoadData();
                if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
                {
                    // The reprise group only becomes visible for a return-to-work signal.
                    grpbxReprise.Visible = lblMotifReprise.Visible = cmbxMotifReprise.Visible = true;
                }
                if (NatureDeclaration == ENatureDeclaration.SignalementArretTravail)
                {
                    grpbxSubrogation.Visible = true;
                }

                C_DsnService.SetResourceCustomizer();
            }
            catch (Exception exc)
            {
            // Every exception raised while loading goes to ClassErreur with its full text and a
            // context string built from the current company name.
            ClassErreur.Erreur(exc.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        /// <summary>
        /// Offers only Normale and AnnuleEtRemplaceIntegrale, as enum descriptions, and selects the
        /// first. Because the items are description strings, GetEnum and GetEnumTypeDeclaration
        /// must map them back by description.
        /// </summary>
        private void LoadComboTypeDeclaration(ComboBox cmbxTypeDeclaration, Type type)
        {
            var cities = new List<Enum>();
            cities.Add(ETypeDeclaration.Normale);
            cities.Add(ETypeDeclaration.AnnuleEtRemplaceIntegrale);
            var enums = cities.Cast<Enum>().Select(en => new { ID = en, Name = en.ToString() });
            cmbxTypeDeclaration.Items.Clear();

            foreach (var itemValue in enums)
            {
                string valeur = itemValue.ID.GetDescription();
                cmbxTypeDeclaration.Items.Add(valeur);
            }
            cmbxTypeDeclaration.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the first value of the enum whose description equals the selected item text,
        /// boxed, or null when none matches. SelectedItem must not be null, and callers cast the
        /// result straight to the enum type, so a null result throws at the cast.
        /// </summary>
        private object GetEnum(ComboBox cmb, Type enu)
        {
            var enumMaker = Enum.GetValues(enu).Cast<Enum>().Where(en => en.GetDescription().Equals(cmb.SelectedItem.ToString())).ToList().FirstOrDefault();
            if (enumMaker != null)
            {
                return Enum.Parse(enu, enumMaker.ToString());
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetEnum, but only searched among the two types that
        /// LoadComboTypeDeclaration puts in the combo.
        /// </summary>
        private object GetEnumTypeDeclaration(ComboBox cmbxTypeDeclaration, Type enu)
        {
            var cities = new List<Enum>();
            cities.Add(ETypeDeclaration.Normale);
            cities.Add(ETypeDeclaration.AnnuleEtRemplaceIntegrale);

            var enumMaker = cities.Cast<Enum>().Where(en => en.GetDescription().Equals(cmbxTypeDeclaration.SelectedItem.ToString())).ToList().FirstOrDefault();
            if (enumMaker != null)
            {
                return Enum.Parse(enu, enumMaker.ToString());
            }
            return null;
        }

        /// <summary>
        /// variable pour cacher colonne 
        /// </summary>
        public static bool cacherColonne = true;

        /// <summary>
        /// Rebuilds the grid's data and resets every date editor, so values typed into those
        /// editors before a type or send-code change are replaced.
        /// </summary>
        private void LoadData()
        {
            // The flag is static, so all instances share it; it is reset on each load and is only
            // cleared when the primary query returns rows.
            cacherColonne = true;
            List<SalarieArretReprise> liste;
            if (NatureDeclaration == ENatureDeclaration.SignalementArretTravail)
            {
                liste = DsnDataService.F_GetListSalariePourArretTravail(DebutPeriode, FinPeriode);
            }
            else if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
            {
                liste = DsnDataService.F_GetListSalariePourRepriseTravail(DebutPeriode, FinPeriode);
            }
            else
            {
                liste = new List<SalarieArretReprise>();
            }
            // With no rows from the primary query, the general list is shown and the extra
            // stoppage columns stay hidden.
            if (liste.Count == 0)
            {
                liste = DsnDataService.F_GetListSalarieArretReprise(DebutPeriode, FinPeriode);
            }
            else
            {
                if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
                {
                    // The stoppage detail columns are shown for a return to work, and for a
                    // stoppage only under AnnuleEtRemplaceIntegrale.
                    cacherColonne = false;
                }
                else if (NatureDeclaration == ENatureDeclaration.SignalementArretTravail && TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceIntegrale)
                {
                    cacherColonne = false;
                }
            }

            salarieBindingSource.DataSource = liste;
            BanqueSociete = DsnDataService.F_GetBanque();
            if (BanqueSociete == null) { throw (new Exception("Paramétrage Banque manquant")); }
            DateTime tmp = DateTime.Now.AddDays(-1); // fais arrêt de la veille
            // Start defaults to yesterday, moved back one day if yesterday was a Sunday. If today
            // is Monday, yesterday is Sunday, so the start becomes Saturday.
            dtpDebutArret.Value = tmp.DayOfWeek == DayOfWeek.Sunday ? tmp.AddDays(-1) : tmp; // si on est dimanche on se met à samedi.
            // Derived from the unadjusted yesterday: on a Monday this gives Saturday, the same day
            // as the start; on a Tuesday it gives Sunday, moved back to Saturday.
            DateTime tmp2 = tmp.AddDays(-1);
            if (tmp2.DayOfWeek == DayOfWeek.Sunday)
            {
                tmp2 = tmp2.AddDays(-1);
            }
            dtpDernierJourTravaille.Value = tmp2;
            // Predicted end defaults to tomorrow, pushed to Monday when tomorrow is Sunday, as
            // happens when today is Saturday.
            DateTime tmp3 = DateTime.Now.AddDays(1);
            if(tmp3.DayOfWeek == DayOfWeek.Sunday)
            {
                tmp3 = tmp3.AddDays(1);
            }
            dtpFinPrevisionelle.Value = tmp3;
            // Subrogation dates copy the stoppage dates just set, so they follow the same Sunday
            // rules.
            dtpDebutSubrogation.Value = dtpDebutArret.Value;  // Debut de l'arret
            dtpFinSubrogation.Value = dtpFinPrevisionelle.Value; // Fin prévisionnelle de l'arret

          //Masquer les colonnes

          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["NumeroOrdre"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["IdFlux"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["MotifArret"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["DateDernierJourTravail"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["DateFinPrev"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["Subbrogation"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["DebutSubbrogation"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["FinSubbrogation"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["DateReprise"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["MotifReprise"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["DateAccidentPremierConstat"].Hidden = cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["TypeDeclaration"].Hidden =  cacherColonne;
          salarieUltraGrid.DisplayLayout.Bands["SalarieArretReprise"].Columns["Annulee"].Hidden = cacherColonne;

            // Puts focus on the grid so the user can pick an employee straight away.
            this.ActiveControl = salarieUltraGrid;
        }

        private void cmbxSubrogation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Oui"; the subrogation dates can only be edited when subrogation is
            // chosen.
            dtpDebutSubrogation.Enabled = cmbxSubrogation.SelectedIndex == 0;
            dtpFinSubrogation.Enabled = cmbxSubrogation.SelectedIndex == 0;
        }

        private void cmbxCodeEnvoiFichier_SelectedIndexChanged(object sender, EventArgs e)
        {
            CodeEnvoiFichier = (ECodeEnvoiFichier)GetEnum(cmbxCodeEnvoiFichier, typeof(ECodeEnvoiFichier));
            DsnDataService.P_CodeEnvoiFichier = CodeEnvoiFichier;
            // Reloads so the grid and defaults match the new send code held by the service.
            LoadData();
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and returns Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            // The active row's bound object is the employee; with no active row the validation
            // stops at the message below.
            SalarieArretReprise sal = salarieUltraGrid.ActiveRow == null ? null : (SalarieArretReprise)salarieUltraGrid.ActiveRow.ListObject;
            if (sal == null)
            {
                MessageBox.Show("Merci de sélectionner un salarié dans la liste. Validation de l'arrêt de travail annulée.", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                TypeDeclaration = (ETypeDeclaration)GetEnum(cmbxTypeDeclaration, typeof(ETypeDeclaration));
                FinPeriode = dtpDernierJourTravaille.DateTime;
                bool verifOK = true;
                // The checks do not stop at the first failure: each one that fails shows its own
                // message, and the last one to fail sets the focus.
                if (NatureDeclaration == ENatureDeclaration.SignalementArretTravail)
                {
                    if (dtpDebutArret.DateTime.Date > dtpFinPrevisionelle.DateTime.Date)
                    {
                        MessageBox.Show("La date de début de l'arrêt '" + dtpDebutArret.DateTime.ToShortDateString() + "' ne peut être supérieure à la date de fin prévisionelle '"
                                        + dtpFinPrevisionelle.DateTime.ToShortDateString() + "'.", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        verifOK = false;
                        ActiveControl = dtpDebutArret;
                    }
                }
                if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
                {
                    if (dtpDebutArret.DateTime.Date > dtpFinPrevisionelle.DateTime.Date)
                    {
                        MessageBox.Show("La date de début de l'arrêt '" + dtpDebutArret.DateTime.ToShortDateString() + "' ne peut être supérieure à la date de fin prévisionelle '"
                                        + dtpFinPrevisionelle.DateTime.ToShortDateString() + "'.", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        verifOK = false;
                        ActiveControl = dtpDebutArret;
                    }
                    else if (dtpDateReprise.DateTime.Date < dtpDebutArret.DateTime.Date)
                    {
                        MessageBox.Show("La date de reprise '" + dtpDateReprise.DateTime.ToShortDateString() + "' ne peut être inférieur à date de début", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        verifOK = false;
                        ActiveControl = dtpDateReprise;
                    }
                }
                // This check runs for every nature, with the predicted-end editor as its upper
                // bound.
                if (dtpDernierJourTravaille.DateTime.Date > dtpFinPrevisionelle.DateTime.Date)
                {
                    MessageBox.Show("La date du dernier jour travaillé '" + dtpDernierJourTravaille.DateTime.ToShortDateString() + "' doit être inférieure ou égale à la date de fin prévisionnelle de l’arrêt '"
                                    + dtpFinPrevisionelle.DateTime.ToShortDateString() + "'.", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    verifOK = false;
                    ActiveControl = dtpDernierJourTravaille;
                }

                // Runs whether or not the date checks passed. The id is the file date as eight
                // digits, day then month then four-digit year, followed by the typed order number.
                if (TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceIntegrale || TypeDeclaration == ETypeDeclaration.Annule || TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceNeant)
                {
                    DsnDataService.P_CodeEnvoiFichier = (ECodeEnvoiFichier)GetEnum(cmbxCodeEnvoiFichier, typeof(ECodeEnvoiFichier));
                    DsnDataService.P_NatureDeclaration = NatureDeclaration;
                    IdAnnuleOuRemplace = string.Format("{0}{1}", AnnuleRemplace_DateFichier_DatePicker.DateTime.ToString("ddMMyyyy"), AnnuleRemplace_NumOrdre_textBox.Text);
                }

                if (verifOK)
                {
                    // The question reads "Voulez-vous valider ... de" then first names and family
                    // name; only a Yes answer goes on to ValiderArret.
                    if (MessageBox.Show(string.Format("{0} de {1} {2} ?",
                                        NatureDeclaration == ENatureDeclaration.SignalementArretTravail ? "Voulez-vous valider l'Arrêt de travail" : "Voulez-vous valider la Reprise de travail",
                                        sal.Prenoms, sal.NomFamille), "BraleZo DSN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ValiderArret(sal);
                    }
                }
            }
        }

        private void ValiderArret(SalarieArretReprise sal)
        {
            // The grid row is copied into a separate Salarie instance, which becomes
            // ActuelSalarie.
            Salarie s = new Salarie();
            sal.CopyTo(s);
            ActuelSalarie = s;
           

            if (ActuelSalarie.ListContrat == null)
            {
                // Contracts are only fetched when the copy brings none, using FinPeriode, which
                // validation has just set to the last-worked-day date.
                ActuelSalarie.ListContrat = DsnDataService.F_GetListContratTravailPourArretReprise(s, FinPeriode, DsnDataService);
            }
            if (ActuelSalarie.ListContrat == null || ActuelSalarie.ListContrat.Count == 0)
            {
                MessageBox.Show("Le contrat de l'employé n'a pas été trouvé.\nPrevenir BraleZo", "Erreur de création du ficheir", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // With no contract found, DialogResult is left unchanged, so the dialog stays open
                // and ArretTravail is not filled.
                return;
            }
            else
            {
                ArretTravail.MotifArret = (EMotifArret)GetEnum(cmbxMotifArret, typeof(EMotifArret));
                if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
                {
                    ArretTravail.MotifReprise = (EMotifReprise)GetEnum(cmbxMotifReprise, typeof(EMotifReprise));
                }
                // The stoppage start goes into a static field of C_DsnService, not into
                // ArretTravail.
                C_DsnService.Signalement_Debut_Periode = dtpDebutArret.DateTime;
                ArretTravail.DateReprise = dtpDateReprise.DateTime;
                ArretTravail.DateAccident = dtpDateAccident.DateTime;
                ArretTravail.DernierJourTravaille = dtpDernierJourTravaille.DateTime;
                ArretTravail.DateFinPrevisionnelle = dtpFinPrevisionelle.DateTime;
                // The four bank fields are trimmed and joined in this order with no separator.
                ArretTravail.Iban = BanqueSociete.db_code_banque.Trim() +
                                    BanqueSociete.db_code_guichet.Trim() +
                                    BanqueSociete.db_compte.Trim() +
                                    BanqueSociete.db_cle_rib.Trim();
                ArretTravail.Bic = BanqueSociete.db_bic;
                ArretTravail.Subrogation = cmbxSubrogation.SelectedIndex == 0;

                ArretTravail.SubrogationDateDebut = dtpDebutSubrogation.DateTime;
                ArretTravail.SubrogationDateFin = dtpFinSubrogation.DateTime;
                // OK closes the dialog; the caller then reads ArretTravail and ActuelSalarie.
                DialogResult = DialogResult.OK;
            }

            
        }

        private void cmbxMotifArret_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The accident date only applies to the commuting accident, work or service accident,
            // and occupational disease motives.
            var acc = new List<EMotifArret>
                      {
                          EMotifArret.CongéSuiteAccidentTrajet,
                          EMotifArret.CongéSuiteAccidentTravailOuDeService,
                          EMotifArret.CongéSuiteMaladieProfessionnelle
                      };
            var unit = (EMotifArret)GetEnum(cmbxMotifArret, typeof(EMotifArret));
            // For any other motive the accident date editor is disabled, though its value is still
            // copied into ArretTravail.
            dtpDateAccident.Enabled = acc.Contains(unit);
        }

        private void salarieUltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Only for a return to work, and only when the row's bound object is exactly
            // SalarieArretReprise, are the editors prefilled from the stoppage already recorded.
            if (NatureDeclaration == ENatureDeclaration.SignalementRepriseSuiteArrêtTravail && salarieUltraGrid.ActiveRow.ListObject.GetType() == typeof(SalarieArretReprise))
            {
                SalarieArretReprise sal = (SalarieArretReprise)salarieUltraGrid.ActiveRow.ListObject;
                if (sal != null)
                {
                    if (sal.DateDernierJourTravail != null)
                    {
                        dtpDernierJourTravaille.Value = sal.DateDernierJourTravail.Value;
                    }
                    if (sal.DateFinPrev != null)
                    {
                        // The recorded predicted end becomes the default return date.
                        dtpDateReprise.Value = sal.DateFinPrev.Value;
                    }
                    if (sal.DateAccidentPremierConstat != null)
                    {
                        dtpDateAccident.Value = sal.DateAccidentPremierConstat.Value;
                    }
                    if (sal.MotifArret != null)
                    {
                        // The combo holds descriptions, so the motive is found by its description;
                        // a description missing from the list gives index -1, which clears the
                        // selection.
                        var idx = cmbxMotifArret.Items.IndexOf(sal.MotifArret.Value.GetDescription());
                        cmbxMotifArret.SelectedIndex = idx;
                    }
                }
            }
        }

        private void cmbxTypeDeclaration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloading follows because LoadData's column visibility depends on TypeDeclaration.
            TypeDeclaration = (ETypeDeclaration)GetEnumTypeDeclaration(cmbxTypeDeclaration, typeof(ETypeDeclaration));
            DsnDataService.P_TypeDeclaration = TypeDeclaration;

            if (TypeDeclaration == ETypeDeclaration.Annule || TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceIntegrale || TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceNeant)
            {
                // The manual order number and file date are only shown for cancel or
                // cancel/replace types; btnValider_Click reads them under the same condition.
                AnnuleRemplaceGroupBox.Show();
            }
            else
            {
                AnnuleRemplaceGroupBox.Hide();
            }

            LoadData();

        }

        private void salarieUltraGrid_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // For cancel/replace types, activating a row copies its order number into the manual
            // fields and looks up the reception date for it. The date is kept when no date is
            // found.
            if (TypeDeclaration == ETypeDeclaration.Annule || TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceIntegrale || TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceNeant)
            {
                // Reads the row about to become active through its index, before ActiveRow
                // changes.
                if(salarieUltraGrid.Rows[e.Row.Index].Cells["NumeroOrdre"].Value != null)
                {
                    var SelectedRow = salarieUltraGrid.Rows[e.Row.Index].Cells["NumeroOrdre"].Value.ToString();
                    AnnuleRemplace_NumOrdre_textBox.Text = SelectedRow;
                    AnnuleRemplace_DateFichier_DatePicker.Value = C_DataService.DSN_EnvoiAAE_Get_DateReception_By_Numordre(SelectedRow) ?? AnnuleRemplace_DateFichier_DatePicker.DateTime;
                }

            }
        }

        private void dtpDebutArret_Enter(object sender, EventArgs e)
        {
        }
    }
}
