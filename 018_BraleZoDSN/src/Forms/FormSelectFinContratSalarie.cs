/*
 * Shows the employees returned by the data service's F_GetListSalariePourFinContrat, lets the user
 * pick one and enter the end-of-contract data, and hands the result back through ContratFin,
 * TypeDeclaration, IdAnnuleOuRemplace and CurrentSalarie once DialogResult is OK. The
 * parameterised constructor fills the combo boxes and pushes the selected declaration type and
 * send code into the shared C_DataService. The Load handler then calls LoadData, which binds the
 * list and sets page_load so that later combo changes reload the grid. Activating a grid row
 * preselects the exit motif, and the motif's numeric code decides which date and CSP group boxes
 * are visible. Envoyer asks for confirmation, ValiderFinContrat copies the visible controls into
 * ContratFin, and IsValid enforces the date and motif rules before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Classe;
using BraleZo.DSN.Services;
using Infragistics.Win.UltraWinGrid;
using BraleZo.DSN.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FormSelectFinContratSalarie : Form
    {
        /// <summary>
        /// Runs only the designer setup; DsnDataService and the period must be assigned before the
        /// form loads, because LoadData dereferences the service.
        /// </summary>
        public FormSelectFinContratSalarie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// False until LoadData finishes. The type-declaration and send-code handlers already fire
        /// while the constructor selects items, and this flag stops them from re-querying the
        /// employee list before its first load.
        /// </summary>
        private bool page_load;

        /// <summary>
        /// Employee being processed; set by ValiderFinContrat or the cell-click handler, and read
        /// by IsValid for the contract start and end dates.
        /// </summary>
        public Salarie CurrentSalarie { get; set; }

        /// <summary>
        /// Shown in the title and copied into the data service by LoadData.
        /// </summary>
        public DateTime DebutPeriode { get; set; }

        public DateTime FinPeriode { get; set; }

        /// <summary>
        /// Stored from the constructor only; LoadData sets the service's nature to
        /// SignalementFinContratTravail whatever this holds.
        /// </summary>
        public Classe.C_Enum.ENatureDeclaration NatureDeclaration { get; set; }

        /// <summary>
        /// Filled by LoadData, which throws when the service returns none, so it is non-null once
        /// the form has loaded.
        /// </summary>
        public DSN_BANQUE BanqueSociete { get; set; }

        /// <summary>
        /// Re-read from the type combo in btnValider_Click and in ValiderFinContrat, so it reflects
        /// the selection at confirmation time.
        /// </summary>
        public Classe.C_Enum.ETypeDeclaration TypeDeclaration { get; set; }

        /// <summary>
        /// Updated only by the send-code combo handler, which also mirrors it into the data
        /// service.
        /// </summary>
        public Classe.C_Enum.ECodeEnvoiFichier CodeEnvoiFichier { get; set; }
 
        public C_DataService DsnDataService { get; set; }

        /// <summary>
        /// Result object created in the constructor with an empty Preavis. It is kept across
        /// Envoyer clicks, and ValiderFinContrat writes only the fields whose group box is visible,
        /// so values from an earlier attempt stay in place.
        /// </summary>
        public Classe.C_DeclarationSocialeNominative.C_ContratTravailFin ContratFin { get; set; }

        /// <summary>
        /// Empty unless the cancellation dialog opened by btnValider_Click returns OK; after the
        /// constructor, this form never clears it.
        /// </summary>
        public string IdAnnuleOuRemplace { get; set; }


        /// <summary>
        /// Sealed pass-through to the base Text, so assigning Text in the constructor can never run
        /// an override from a derived class.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public FormSelectFinContratSalarie(DateTime debutPeriod, DateTime finPeriode,Classe.C_Enum.ENatureDeclaration natureDeclaration, C_DataService dataService)
        {
            InitializeComponent();
            
            this.page_load = false;
            
            this.DebutPeriode = debutPeriod;
            this.FinPeriode = finPeriode;
            this.NatureDeclaration = natureDeclaration;
            this.DsnDataService = dataService;

            // ContratFin and its Preavis must exist before ValiderFinContrat and IsValid
            // dereference Preavis.
            this.ContratFin = new Classe.C_DeclarationSocialeNominative.C_ContratTravailFin();
            this.ContratFin.Preavis = new Classe.C_DeclarationSocialeNominative.C_PreavisFinContrat();

            // The chained assignment sets all seven pickers to today at midnight; row activation
            // later overwrites dtpDateFin and dtpDjtp with the selected employee's end date.
            dtpDateFin.Value = dtpDjtp.Value = dtpDateNotification.Value = dtpdateConvention.Value = dtpDateLicenciement.Value = dtpDateDebutPreavis.DateTime = dtpDateFinPreavis.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.Text = string.Format("Veuillez indiquer les informations de Fin de Contrat pour la période du {0} au {1}", this.DebutPeriode.ToString("dd-MM-yyyy"), finPeriode.ToString("dd-MM-yyyy"));
            // Filling the combo selects index 0, which fires
            // cmbxTypeDeclaration_SelectedIndexChanged; page_load is still false, so no list is
            // queried yet.
            LoadComboTypeDeclaration(cmbxTypeDeclaration,typeof(Classe.C_Enum.ETypeDeclaration));
            // Reads back the first item, so the service starts with Normale.
            var typeDeclaration = (Classe.C_Enum.ETypeDeclaration)this.GetEnumTypeDeclaration(cmbxTypeDeclaration, typeof(Classe.C_Enum.ETypeDeclaration));
            this.DsnDataService.P_TypeDeclaration = typeDeclaration;
           
            // GetEnum later maps these combos' items back to enum values by matching
            // Luhn.GetDescription text, so the items must be exactly those descriptions.
            BraleZo.DSN.Classe.C_Utilitaire.F_LoadComboFiltre(cmbxMotifRupture, typeof(Classe.C_Enum.EMotifRuptureContrat), this.DsnDataService);
            BraleZo.DSN.Classe.C_Utilitaire.F_LoadComboFiltre(cmbxTypePreavis,typeof(Classe.C_Enum.EPreavisType),this.DsnDataService );

            BraleZo.DSN.Classe.C_Utilitaire.F_LoadComboFiltre(cmbxCodeEnvoiFichier, typeof(Classe.C_Enum.ECodeEnvoiFichier), this.DsnDataService);
            // Selecting the second entry requires the list to hold at least two items and already
            // fires cmbxCodeEnvoiFichier_SelectedIndexChanged, which sets the service; the next
            // two lines set it again explicitly.
            this.cmbxCodeEnvoiFichier.SelectedIndex = 1;
            var codeEnvoiFichier = (Classe.C_Enum.ECodeEnvoiFichier)this.GetEnum(this.cmbxCodeEnvoiFichier, typeof(Classe.C_Enum.ECodeEnvoiFichier));
            this.DsnDataService.P_CodeEnvoiFichier = codeEnvoiFichier;

            // Index 1 is "02 - Non", so ContratFin.Transaction defaults to false;
            // ValiderFinContrat treats only index 0 as true.
            this.cmbxTransaction.SelectedIndex = 1;

            this.IdAnnuleOuRemplace = string.Empty;

            // The FCTU checkbox and its help icon appear only when the norm in use is Phase2V1 or
            // later.
            if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
            {
                checkBoxFCTU.Visible = true;
                pictureBox_AideFCTU.Visible = true;
            }
            else
            {
                checkBoxFCTU.Visible = false;
                pictureBox_AideFCTU.Visible = false;
            }
        }

        private void FormSelectSalarie_Load(object sender, EventArgs e)
        {
            // Four combos (not the send-code one) switch to owner drawing so that
            // ComboBox_DrawItem can show a tooltip for items too wide to fit; the tooltip-hiding
            // handlers are wired next.
            cmbxStatutParticulier.DrawMode = cmbxMotifRupture.DrawMode = cmbxTypeDeclaration.DrawMode = cmbxTypePreavis.DrawMode = DrawMode.OwnerDrawFixed;

            this.cmbxStatutParticulier.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            this.cmbxStatutParticulier.DropDownClosed += new System.EventHandler(comboBox_DropDownClosed);
            cmbxStatutParticulier.TextChanged += SetToolTipForCombobox_TextChanged;
            this.cmbxStatutParticulier.MouseLeave += new System.EventHandler(this.comboBox_MouseLeave);

            this.cmbxMotifRupture.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            this.cmbxMotifRupture.DropDownClosed += new System.EventHandler(comboBox_DropDownClosed);
            cmbxMotifRupture.TextChanged += new EventHandler(this.SetToolTipForCombobox_TextChanged);
            this.cmbxMotifRupture.MouseLeave += new System.EventHandler(this.comboBox_MouseLeave);

            this.cmbxTypePreavis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            this.cmbxTypePreavis.DropDownClosed += new System.EventHandler(comboBox_DropDownClosed);
            cmbxTypePreavis.TextChanged += new EventHandler(this.SetToolTipForCombobox_TextChanged);
            this.cmbxTypePreavis.MouseLeave += new System.EventHandler(this.comboBox_MouseLeave);

            this.cmbxTypeDeclaration.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_DrawItem);
            this.cmbxTypeDeclaration.DropDownClosed += new System.EventHandler(comboBox_DropDownClosed);
            cmbxTypeDeclaration.TextChanged += new EventHandler(this.SetToolTipForCombobox_TextChanged);
            this.cmbxTypeDeclaration.MouseLeave += new System.EventHandler(this.comboBox_MouseLeave);

            // LoadData runs here rather than in the constructor, so page_load turns true only
            // after every combo has its initial selection.
            this.LoadData();
            C_DsnService.SetResourceCustomizer();
           
            splitContainer1.AutoSize = true;
        }

         /// <summary>
         /// Maps the type combo's selected text back to one of the three offered declaration types
         /// by comparing Luhn.GetDescription output. It returns null when nothing matches, and
         /// SelectedItem must not be null.
         /// </summary>
         private object GetEnumTypeDeclaration(ComboBox cmbxTypeDeclaration, Type enu)
        {
            Enum categoryToConvert = (from en in (new List<Enum> {Classe.C_Enum.ETypeDeclaration.Normale,Classe.C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale,Classe.C_Enum.ETypeDeclaration.Annule}).Cast<Enum>() where BraleZo.DSN.Classe.Luhn.GetDescription(en) == cmbxTypeDeclaration.SelectedItem.ToString() select en).ToList().FirstOrDefault();
            if (categoryToConvert != null)
            {
                // Enum.Parse on the member name returns a boxed value of type enu, which callers
                // unbox directly; a null return would throw at their cast.
                return Enum.Parse(enu, categoryToConvert.ToString());
            }

            return null;
        }

        /// <summary>
        /// Fetches the mandatory company bank, configures the service for this period, binds the
        /// employee list, and enables Envoyer only when that list has rows.
        /// </summary>
        private void LoadData()
        {
            this.BanqueSociete = this.DsnDataService.F_GetBanque();
         
            if (this.BanqueSociete == null)
            {
                // Raised from within the Load event, so the form cannot finish loading without
                // bank settings.
                throw new Exception("Paramétrage Banque manquant");
            }
            this.DsnDataService.P_DebutPeriode = this.DebutPeriode;
            this.DsnDataService.P_FinPeriode = this.FinPeriode;
            // These settings are written to the service before the list query on the next line
            // runs against it.
            this.DsnDataService.P_NatureDeclaration = Classe.C_Enum.ENatureDeclaration.SignalementFinContratTravail;

            salarieBindingSource.DataSource = this.DsnDataService.F_GetListSalariePourFinContrat();

            BraleZo.DSN.Classe.C_Utilitaire.F_LoadComboFiltre(cmbxStatutParticulier, typeof(Classe.C_Enum.EStatutParticulier), this.DsnDataService);
            // No statut is selected by default, so ValiderFinContrat leaves
            // ContratFin.StatutParticulier untouched unless the user picks one.
            cmbxStatutParticulier.SelectedIndex = -1;
           
            this.ActiveControl = salarieUltraGrid;
            // An empty list keeps Envoyer disabled, since btnValider_Click reads the grid's active
            // row.
            this.btnValider.Enabled = this.salarieUltraGrid.Rows.Count != 0;

            // From here on, changing the type or the send code reloads the grid.
            this.page_load = true;
        }
        
        /// <summary>
        /// Runs the business checks in order and stops at the first failure, showing its message
        /// and returning false. Checks tied to a group box run only while that box is visible. The
        /// employee record's DateDebutContrat and DateFinContrat bound the entered dates. On
        /// success it also stores dtpDateFin in the static C_DsnService.Signalement_Debut_Periode.
        /// </summary>
        private bool IsValid()
        {
            if (this.ContratFin.DateConvention.HasValue)
            {
                // A DateFin earlier than DateConvention fails; equal dates pass.
                if (DateTime.Compare(this.ContratFin.DateFin, this.ContratFin.DateConvention.Value) < 0)
                {
                    MessageBox.Show("La date de fin du contrat doit être supérieure à la Date de signature de la convention de rupture");
                    return false;
                }
            }
            // These two motifs are rejected whatever else was entered.
            if ((new [] { Classe.C_Enum.EMotifRuptureContrat.TransfertContratTravailSansRuptureContratVersAutreEtablissementEffectuantPasDsn, Classe.C_Enum.EMotifRuptureContrat.FinRelationAvecEmployeurPourCasAucunImpactAssuranceChômage }).Contains(this.ContratFin.MotifRuptureContrat))
            {
                MessageBox.Show(string.Format("Le Motif '{0}' de la rupture du contrat est interdit", Luhn.GetDescription(this.ContratFin.MotifRuptureContrat)));
                return false;
            }

            if (grpbxDateNotification.Visible)
            {
                if (this.ContratFin.DateNotificationRupture.HasValue)
                {
                    // DateNotificationRupture must lie within the employee's contract: not before
                    // DateDebutContrat and, when the record has an end date, not after it. Equal
                    // dates pass both checks.
                    if (DateTime.Compare(this.CurrentSalarie.DateDebutContrat, this.ContratFin.DateNotificationRupture.Value) > 0)
                    {
                        MessageBox.Show("La date de notification de la rupture de contrat doit être supérieure ou égale à la date de début de contrat de travail");
                        return false;
                    }
                    
                    if (this.CurrentSalarie.DateFinContrat.HasValue)
                    {
                        if (DateTime.Compare(this.CurrentSalarie.DateFinContrat.Value, this.ContratFin.DateNotificationRupture.Value) < 0)
                        {
                            MessageBox.Show("La date de notification de la rupture de contrat doit être inférieure ou égale à la date de fin de contrat de travail");
                            return false;
                        }
                    }
                }
            }

            if (grpbxDateLicenciement.Visible)
            {
                if (this.ContratFin.DateLicenciement.HasValue)
                {
                    if (this.CurrentSalarie.DateFinContrat.HasValue)
                    {
                        // DateLicenciement only has an upper bound here: the employee's recorded
                        // end date.
                        if (DateTime.Compare(this.CurrentSalarie.DateFinContrat.Value, this.ContratFin.DateLicenciement.Value) < 0)
                        {
                            MessageBox.Show("La Date d'engagement de la procédure de licenciement doit être inférieure ou égale à la date de fin de contrat de travail.");
                            return false;
                        }
                    }
                }
            }

           
            // Djtp must not exceed the recorded contract end nor precede the contract start. For
            // the six Preavis types listed below, the Preavis must also not start before Djtp.
            if (this.ContratFin.Djtp.HasValue)
            {
                if (this.CurrentSalarie.DateFinContrat.HasValue)
                {
                    if (DateTime.Compare(this.CurrentSalarie.DateFinContrat.Value, this.ContratFin.Djtp.Value) < 0)
                    {
                        MessageBox.Show("La Date du dernier jour travaillé et payé au salaire habituel doit être inférieure ou égale à la date de fin de contrat de travail.");
                        return false;
                    }
                }
                if (grpbxPreavis.Visible)
                {
                    if ((new[] { Classe.C_Enum.EPreavisType.PéavisNonEffectuéEtPayé ,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtNonPayé ,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéReclassement,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéMobilité,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtNonPayéCadrePAP}).Contains(this.ContratFin.Preavis.PreavisType))
                    {
                        // Only a Preavis start earlier than Djtp fails; a start on the same day
                        // passes.
                        if (DateTime.Compare(this.ContratFin.Preavis.DateDebut, this.ContratFin.Djtp.Value) < 0)
                        {
                            MessageBox.Show("La Date du dernier jour travaillé et payé au salaire habituel doit être inférieure à la Date de début de préavis.");
                            return false;
                        }
                    }
                }

                if (DateTime.Compare(this.CurrentSalarie.DateDebutContrat, this.ContratFin.Djtp.Value) > 0)
                {
                    MessageBox.Show("La Date du dernier jour travaillé et payé au salaire habituel être supérieure ou égale à la Date de début du contrat.");
                    return false;
                }
               
                
            }

            if (grpbxCSP.Visible)
            { 
                // For the CSP motif all four CSP amounts are mandatory; ValiderFinContrat fills
                // them only from non-empty fields.
                if (this.ContratFin.MotifRuptureContrat.Equals(Classe.C_Enum.EMotifRuptureContrat.RupturePourMotifEconomiqueDansCadreContratSécurisationProfessionnelleCsp))
                {
                    if (!this.ContratFin.NbHeuresDif.HasValue)
                    {
                        MessageBox.Show(string.Format("Le Nombre d'heures de DIF n'ayant pas été utilisées est obligatoire pour un motif '{0}'", Luhn.GetDescription(this.ContratFin.MotifRuptureContrat)));
                        return false;
                    }
                    if (!this.ContratFin.DureePreavis.HasValue)
                    {
                        MessageBox.Show(string.Format("La durée de préavis est obligatoire pour un motif '{0}'", Luhn.GetDescription(this.ContratFin.MotifRuptureContrat)));
                        return false;
                    }
                    if (!this.ContratFin.SalaireHoraireNet.HasValue)
                    {
                        MessageBox.Show(string.Format("Le salaire horaire net est obligatoire pour un motif '{0}'", Luhn.GetDescription(this.ContratFin.MotifRuptureContrat)));
                        return false;
                    }
                    if (!this.ContratFin.MontantIndemnite.HasValue)
                    {
                        MessageBox.Show(string.Format("Le montant de l'indémnité du préavis est obligatoire pour un motif '{0}'", Luhn.GetDescription(this.ContratFin.MotifRuptureContrat)));
                        return false;
                    }
                }
            }

            if (grpbxPreavis.Visible)
            {

                // FinPériodeEssaiInitiativeEmployeur, FinPériodeEssaiInitiativeSalarié and
                // RuptureConventionnelle accept only PasDeClauseDePréavisApplicable.
                if ((new[] { Classe.C_Enum.EMotifRuptureContrat.FinPériodeEssaiInitiativeEmployeur, Classe.C_Enum.EMotifRuptureContrat.FinPériodeEssaiInitiativeSalarié, Classe.C_Enum.EMotifRuptureContrat.RuptureConventionnelle }).Contains(this.ContratFin.MotifRuptureContrat))
                {
                    if (this.ContratFin.Preavis.PreavisType != Classe.C_Enum.EPreavisType.PasDeClauseDePréavisApplicable)
                    {
                        MessageBox.Show(string.Format("Seul la valeur '{0}' est autorisée", Luhn.GetDescription(Classe.C_Enum.EPreavisType.PasDeClauseDePréavisApplicable)));
                        return false;
                    }
                }

                if (this.ContratFin.MotifRuptureContrat == Classe.C_Enum.EMotifRuptureContrat.RupturePourMotifEconomiqueDansCadreContratSécurisationProfessionnelleCsp)
                {
                    if (this.ContratFin.DureePreavis.HasValue)
                    {
                        // For the CSP motif, a DureePreavis below 3 forces the CSP Preavis type.
                        // DureePreavis 2 with any other type fails, while 3 or more accepts any
                        // type. With no DureePreavis the rule is skipped.
                        if (this.ContratFin.DureePreavis.Value < 3 && this.ContratFin.Preavis.PreavisType != Classe.C_Enum.EPreavisType.PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp)
                        {
                            MessageBox.Show(string.Format("Le type de préavis doit être égale à '{0}', sauf si le préavis dû est supérieur à 3 mois.", Luhn.GetDescription(Classe.C_Enum.EPreavisType.PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp)));
                            return false;
                        }
                    }
                }
             
                // These six types require a Preavis DateFin that is not before its DateDebut.
                if ((new[] { Classe.C_Enum.EPreavisType.PréavisEffectuéEtPayé,
                                Classe.C_Enum.EPreavisType.PéavisNonEffectuéEtPayé ,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtNonPayé ,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp,
                                Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéReclassement,
                               Classe.C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéMobilité}).Contains(this.ContratFin.Preavis.PreavisType))
                {
                    if (this.ContratFin.Preavis.DateFin == null)
                    {
                        MessageBox.Show(string.Format("La date de fin de préavis est obligatoire pour un préavis de type '{0}'.", Luhn.GetDescription(this.ContratFin.Preavis.PreavisType)));
                        return false;
                    }

                    if (DateTime.Compare(this.ContratFin.Preavis.DateFin.Value, this.ContratFin.Preavis.DateDebut) < 0)
                    {
                        MessageBox.Show("La date de fin du préavis doit être supérieure ou égale à la date de début du préavis.");
                        return false;
                    }
                }
                // Any type other than PasDeClauseDePréavisApplicable must start on or after
                // DateNotificationRupture, DateLicenciement and the contract start, each checked
                // only when present.
                if (this.ContratFin.Preavis.PreavisType != Classe.C_Enum.EPreavisType.PasDeClauseDePréavisApplicable)
                {
                    if (this.ContratFin.DateNotificationRupture.HasValue)
                    {
                        if (DateTime.Compare(this.ContratFin.Preavis.DateDebut, this.ContratFin.DateNotificationRupture.Value) < 0)
                        {
                            MessageBox.Show("La date de début de préavis doit être supérieure ou égale à la date de notification de la rupture de contrat");
                            return false;
                        }
                    }
                    if (this.ContratFin.DateLicenciement.HasValue)
                    {
                        if (DateTime.Compare(this.ContratFin.Preavis.DateDebut, this.ContratFin.DateLicenciement.Value) < 0)
                        {
                            MessageBox.Show("La date de début de préavis doit être supérieure à la date d'engagement de la procédure de licenciement");
                            return false;
                        }
                    }
                    if (DateTime.Compare(this.ContratFin.Preavis.DateDebut, this.CurrentSalarie.DateDebutContrat) < 0)
                    {
                        MessageBox.Show("La date de début de préavis doit être supérieure ou égale à la Date de début de contrat de travail");
                        return false;
                    }
                }
            }
            // Written only on success; it is static on C_DsnService, so it outlives this form.
            C_DsnService.Signalement_Debut_Periode = dtpDateFin.DateTime;
            return true;
        }
       
        /// <summary>
        /// Offers only three declaration types, listed by their descriptions, and selects the
        /// first. GetEnumTypeDeclaration and GetEnum depend on the items being exactly these
        /// description strings.
        /// </summary>
        private void LoadComboTypeDeclaration(ComboBox cmbxTypeDeclaration, Type type)
        {
            List<Enum> array = new List<Enum>();

            array.Add(Classe.C_Enum.ETypeDeclaration.Normale);
            array.Add(Classe.C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale);
            array.Add(Classe.C_Enum.ETypeDeclaration.Annule);

            cmbxTypeDeclaration.Items.Clear();

            foreach (var o in array.Cast<Enum>().Select(en => new { ID = en, Name = en.ToString() }))
            {
                string text = BraleZo.DSN.Classe.Luhn.GetDescription(o.ID);

                cmbxTypeDeclaration.Items.Add(text);
            }

            // Setting the index fires the combo's SelectedIndexChanged handler.
            cmbxTypeDeclaration.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Reverse lookup from a combo's selected text to the member of enu whose Luhn description
        /// equals it, searching Enum.GetValues in order. The first match wins, and null is returned
        /// when none matches. SelectedItem must be non-null, otherwise ToString throws.
        /// </summary>
        private object GetEnum(ComboBox cmb, Type enu)
        {
            Enum categoryToConvert = (from en in Enum.GetValues(enu).Cast<Enum>() where BraleZo.DSN.Classe.Luhn.GetDescription(en) == cmb.SelectedItem.ToString() select en).ToList().FirstOrDefault();
            if (categoryToConvert != null)
            {
                return Enum.Parse(enu, categoryToConvert.ToString());
            }

            return null;
        }

        /// <summary>
        /// Copies the form into ContratFin for the given employee, then closes the dialog with OK
        /// only if IsValid passes; on failure the form stays open with the user's input intact.
        /// </summary>
        private void ValiderFinContrat(Salarie salarie)
        {
            this.CurrentSalarie = salarie;
            this.TypeDeclaration = (Classe.C_Enum.ETypeDeclaration)this.GetEnum(cmbxTypeDeclaration, typeof(Classe.C_Enum.ETypeDeclaration));
            this.ContratFin.DateFin = dtpDateFin.DateTime;

            this.ContratFin.MotifRuptureContrat = (Classe.C_Enum.EMotifRuptureContrat)this.GetEnum(cmbxMotifRupture, typeof(Classe.C_Enum.EMotifRuptureContrat));
            // Each optional date is copied only while its group is visible, following the
            // visibility set by cmbxMotifRupture_SelectedIndexChanged; a hidden group leaves any
            // earlier value in ContratFin.
            if (grpbxDateNotification.Visible)
            {
                this.ContratFin.DateNotificationRupture = dtpDateNotification.DateTime;
            }
            if (grpbxDateConvention.Visible)
            {
                this.ContratFin.DateConvention = dtpdateConvention.DateTime;
            }
            if (grpbxDateLicenciement.Visible)
            {
                this.ContratFin.DateLicenciement = dtpDateLicenciement.DateTime;
            }
            if (dtpDjtp.Enabled)
            {
                this.ContratFin.Djtp = dtpDjtp.DateTime;
            }
            // Index 0 is "01 - Oui"; any other index, including -1, gives false.
            this.ContratFin.Transaction = (this.cmbxTransaction.SelectedIndex == 0);
            if (grpbxCSP.Visible)
            {
                // An empty masked field leaves the amount null, which IsValid reports for the CSP
                // motif; otherwise the editor's double value is converted to decimal.
                if (!string.IsNullOrEmpty(txtNbHeuresDif.Text))
                {
                    this.ContratFin.NbHeuresDif = Convert.ToDecimal(this.txtNbHeuresDif.Value);
                }
                if (!string.IsNullOrEmpty(txtDureePreavis.Text))
                {
                    this.ContratFin.DureePreavis = Convert.ToDecimal(this.txtDureePreavis.Value);
                }
                if (!string.IsNullOrEmpty(txtSalaireHoraireNet.Text))
                {
                    this.ContratFin.SalaireHoraireNet = Convert.ToDecimal(this.txtSalaireHoraireNet.Value);
                }
                if (!string.IsNullOrEmpty(txtMontantIndemnité.Text))
                {
                    this.ContratFin.MontantIndemnite = Convert.ToDecimal(this.txtMontantIndemnité.Value);
                }
             
            }
            if (cmbxStatutParticulier.SelectedIndex != -1)
            {
                this.ContratFin.StatutParticulier = (Classe.C_Enum.EStatutParticulier)this.GetEnum(cmbxStatutParticulier, typeof(Classe.C_Enum.EStatutParticulier));
            }
            // Preavis data is copied while the group is visible, even when
            // cmbxTypePreavis_SelectedIndexChanged has disabled the date pickers, so the disabled
            // pickers' dates are still stored.
            if (grpbxPreavis.Visible)
            {
                this.ContratFin.Preavis.PreavisType = (Classe.C_Enum.EPreavisType)this.GetEnum(cmbxTypePreavis, typeof(Classe.C_Enum.EPreavisType));
                this.ContratFin.Preavis.DateDebut = dtpDateDebutPreavis.DateTime;
                this.ContratFin.Preavis.DateFin = dtpDateFinPreavis.DateTime;

            }
            if (this.IsValid())
            {
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        #region combobox toolTip

        /// <summary>
        /// Hides any tooltip left by ComboBox_DrawItem when the list closes; the MouseLeave handler
        /// below does the same when the pointer leaves.
        /// </summary>
        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            this.toolTip1.Hide((ComboBox)sender);
        }

        private void comboBox_MouseLeave(object sender, EventArgs e)
        {
            this.toolTip1.Hide((ComboBox)sender);
        }

        private void SetToolTipForCombobox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Owner-draw handler for the four combos switched in the Load handler. It draws each
        /// item's text and, while an item is highlighted, shows the full text as a tooltip if it is
        /// wider than the client width minus a vertical scrollbar. With a 697-pixel client area and
        /// a 17-pixel scrollbar, text wider than 680 pixels gets the tooltip.
        /// </summary>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 has no item to fetch, so drawing stops.
            if (e.Index < 0) return;
            string text = ((ComboBox)sender).GetItemText(((ComboBox)sender).Items[e.Index]);
            int textWidth = TextRenderer.MeasureText(text, ((ComboBox)sender).Font).Width;
            int maxItemWidth = ((ComboBox)sender).ClientRectangle.Width - SystemInformation.VerticalScrollBarWidth;

            e.DrawBackground();
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                if (textWidth > maxItemWidth)
                {
                    toolTip1.Show(text, (ComboBox)sender, e.Bounds.Right, e.Bounds.Bottom);
                }
                else
                {
                    toolTip1.Hide((ComboBox)sender);
                }
            }

            e.DrawFocusRectangle();
        }

        #endregion toolTip

        /// <summary>
        /// Formats the motif's numeric enum value as a three-digit code and toggles the optional
        /// groups: notification and licenciement from their lists, convention only for 043, CSP
        /// only for 026. A motif with value 11 gives "011" and shows both the notification and
        /// licenciement boxes. These visibilities decide what ValiderFinContrat copies and which
        /// checks IsValid runs.
        /// </summary>
        private void cmbxMotifRupture_SelectedIndexChanged(object sender, EventArgs e)
        {
            var motif = (Classe.C_Enum.EMotifRuptureContrat)this.GetEnum(cmbxMotifRupture, typeof(Classe.C_Enum.EMotifRuptureContrat));

            string[] notificationTab = {"011", "012", "014", "015", "020", "025", "034", "035", "036", "037", "058", "059", "082", "083", 
                                        "087", "088", "089", "095", "096", "097", "111", "112", "113", "115"};
            grpbxDateNotification.Visible = notificationTab.Contains(Convert.ToInt16(motif).ToString("000"));
            grpbxDateConvention.Visible = Convert.ToInt16(motif).ToString("000") == "043";

            string[] licenciementTab = { "011", "012", "014", "015", "020", "026", "086", "087", "088", "089", "091", "092", "093" };
            grpbxDateLicenciement.Visible = licenciementTab.Contains(Convert.ToInt16(motif).ToString("000"));

            grpbxCSP.Visible = Convert.ToInt16(motif).ToString("000") == "026";
        }

        /// <summary>
        /// The Preavis date pickers are enabled only for types whose two-digit code is in the list.
        /// A type with value 4 gives "04" and disables them; 10 gives "10" and enables them.
        /// </summary>
        private void cmbxTypePreavis_SelectedIndexChanged(object sender, EventArgs e)
        {
            var typePreavis = (Classe.C_Enum.EPreavisType)this.GetEnum(cmbxTypePreavis, typeof(Classe.C_Enum.EPreavisType));
            string[] typePreavisTab = {"01","02","03","10","50","51"};
            this.dtpDateDebutPreavis.Enabled = dtpDateFinPreavis.Enabled = typePreavisTab.Contains(Convert.ToInt16(typePreavis).ToString("00"));
        }

        /// <summary>
        /// Stores the clicked row's employee. When that employee has an end date, it goes into the
        /// end, Djtp, notification, convention and licenciement pickers; otherwise only dtpDateFin
        /// gets the current date and time.
        /// </summary>
        public void view_SalarieUltraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            this.CurrentSalarie = (Salarie)e.Cell.Row.ListObject;

            if (this.CurrentSalarie.DateFinContrat.HasValue)
            {
                dtpDateLicenciement.Value = dtpdateConvention.Value = dtpDateNotification.Value = dtpDjtp.DateTime = dtpDateFin.DateTime = this.CurrentSalarie.DateFinContrat.Value;
            }
            else
            {
                dtpDateFin.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Keeps the property and the service in step with the combo; the list is re-queried with
        /// the new setting only after LoadData has run.
        /// </summary>
        private void cmbxCodeEnvoiFichier_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CodeEnvoiFichier = (Classe.C_Enum.ECodeEnvoiFichier)this.GetEnum(cmbxCodeEnvoiFichier, typeof(Classe.C_Enum.ECodeEnvoiFichier));
            this.DsnDataService.P_CodeEnvoiFichier = this.CodeEnvoiFichier;

            if (!page_load)
            {
                return;
            }
            salarieBindingSource.DataSource = this.DsnDataService.F_GetListSalariePourFinContrat();
        }

        /// <summary>
        /// Needs an active grid row. For Annule, AnnuleEtRemplaceIntegrale and
        /// AnnuleEtRemplaceNeant it first asks FormSelectDeclarationAnnule for the target
        /// declaration and stops if that dialog is not confirmed. It then asks Yes/No before
        /// calling ValiderFinContrat.
        /// </summary>
        private void btnValider_Click(object sender, EventArgs e)
        {
            Salarie salarieSelectionne = (Salarie)this.salarieUltraGrid.ActiveRow.ListObject;
            bool verifOk = true;
            
            this.TypeDeclaration = (Classe.C_Enum.ETypeDeclaration)this.GetEnum(cmbxTypeDeclaration, typeof(Classe.C_Enum.ETypeDeclaration));
            if (this.TypeDeclaration == C_Enum.ETypeDeclaration.Annule || this.TypeDeclaration == Classe.C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale || this.TypeDeclaration == Classe.C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant)
            {
                using (FormSelectDeclarationAnnule frm = new FormSelectDeclarationAnnule(this.DsnDataService, salarieSelectionne))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.IdAnnuleOuRemplace = frm.IdAnnuleOuRemplace;
                    }
                    else
                    {
                        verifOk = false;
                    }
                }
            }
            if (verifOk)
            {
                string msg = string.Format("{0} de {1} {2} ?", "Voulez-vous valider la fin de contrat de travail", salarieSelectionne.Prenoms.Trim(), salarieSelectionne.NomFamille.Trim());
                // A non-empty IdAnnuleOuRemplace switches to the cancel/replace wording and shows
                // the identifier from its ninth character on: a 12-character identifier shows its
                // last 4, and fewer than 8 characters would make Substring throw.
                if (this.IdAnnuleOuRemplace.Trim().Length > 0)
                {
                    msg = string.Format("{0} de {1} {2}  numéro d'ordre {3}?", "Voulez-vous annuler/remplacer la fin de contrat de travail", salarieSelectionne.Prenoms.Trim(), salarieSelectionne.NomFamille.Trim(), this.IdAnnuleOuRemplace.Substring(8));
                }

                if (MessageBox.Show(msg, "BraleZo DSN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.ValiderFinContrat(((Salarie)this.salarieUltraGrid.ActiveRow.ListObject));
                }
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel; ContratFin keeps whatever it already held.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When a row becomes active, sets dtpDateFin and dtpDjtp from the employee's recorded end
        /// date (or now) and preselects the exit motif taken from the first contract in
        /// ListContrat.
        /// </summary>
        private void SalarieUltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.salarieUltraGrid.Rows.Count > 0 && this.salarieUltraGrid.ActiveRow != null)
            {
                Salarie salarie = (Salarie)(this.salarieUltraGrid.ActiveRow.ListObject);
                DateTime dt = (salarie.DateFinContrat.HasValue) ? salarie.DateFinContrat.Value : DateTime.Now;
                dtpDateFin.Value = dtpDjtp.Value = dt;

                if (salarie.ListContrat == null || salarie.ListContrat.Count == 0)
                {
                    MessageBox.Show("Problème dans liste contrat ... aucun contrat trouvé pour " + salarie.NomFamille + " " + salarie.Prenoms);
                    return;
                }

                // Takes the CodeMotif of the first contract only; a null code there stops the
                // preset even if later contracts carry one.
                string codeMotifSortie = salarie.ListContrat.Select(c => c.CodeMotif).FirstOrDefault();
                if (codeMotifSortie == null)
                {
                    MessageBox.Show("Pas de code motif de sortie trouvé pour le salarié : " + salarie.NomFamille + " " + salarie.Prenoms);
                    return;
                }

                // GetEnumByCode must recognise the code, because .Value on an empty nullable
                // throws InvalidOperationException.
                Classe.C_Enum.EMotifRuptureContrat motifEnumSortie = Classe.C_DeclarationSocialeNominative.C_SousGroupeContratTravailFin.C_RubriqueMotif.GetEnumByCode(codeMotifSortie).Value;
                int pos = cmbxMotifRupture.Items.IndexOf(Luhn.GetDescription(motifEnumSortie));

                // If the motif's description is not in the filtered combo, IndexOf gives -1 and
                // the selection is cleared; any change of index runs
                // cmbxMotifRupture_SelectedIndexChanged and updates the visible groups.
                cmbxMotifRupture.SelectedIndex = pos;
            }
        }
      
        /// <summary>
        /// Pushes the chosen type into the service and reloads the list once the form has loaded;
        /// Enabled is computed before that reload, from the rows shown at that moment.
        /// </summary>
        private void cmbxTypeDeclaration_SelectedIndexChanged(object sender, EventArgs e)
        {
            var typeDeclaration = (Classe.C_Enum.ETypeDeclaration)this.GetEnum(cmbxTypeDeclaration, typeof(Classe.C_Enum.ETypeDeclaration));
 
            this.DsnDataService.P_TypeDeclaration = typeDeclaration;
            this.btnValider.Enabled = this.salarieUltraGrid.Rows.Count != 0;

            if (!page_load)
                return;

            this.salarieBindingSource.DataSource = this.DsnDataService.F_GetListSalariePourFinContrat();
         
        }

        /// <summary>
        /// Opens the FCTU help modally, owned by this form's own owner.
        /// </summary>
        private void pictureBox_AideFCTU_Click(object sender, EventArgs e)
        {
            FormAideFCTU frm = new FormAideFCTU();
            frm.ShowDialog(this.Owner);
        }

        private void checkBoxFCTU_Click(object sender, EventArgs e)
        {
        }
    }
}
