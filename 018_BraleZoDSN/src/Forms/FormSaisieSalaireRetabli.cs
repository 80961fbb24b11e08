using System;
using System.Windows.Forms;

using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using BraleZo.DSN.Classe;


namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Saisie du Salaire Rétabli
    /// </summary>
    public partial class FormSaisieSalaireRetabli : Form
    {
        /// <summary>
        /// Contrat à mettre à jour
        /// </summary>
        public ContratTravail Contrat { get; set; }
        /// <summary>
        /// Salarié de la DSN
        /// </summary>
        public Salarie   Salarie   { get; set; }
        /// <summary>
        /// Date du début de la période
        /// </summary>
        public DateTime  DebutPeriode  { get; set; }
        /// <summary>
        /// Date de fin de la période
        /// </summary>
        public DateTime FinPeriode { get; set; }
        /// <summary>
        /// Service de donées
        /// </summary>
        public C_DataService DsnDataService { get; set; }
        #region Constructeur
       /// <summary>
       /// Constructeur de la classe
       /// </summary>
       public FormSaisieSalaireRetabli(Salarie salarie, ContratTravail contrat, DateTime debutPeriode, DateTime finPeriode, C_DataService dsnDataService)
        {
            // Inputs are stored before the controls are built; Load reads Contrat, Salarie and
            // both dates, so none of them may be null.
            this.Salarie         = salarie;
            this.Contrat         = contrat;
            this.DebutPeriode    = debutPeriode;
            this.FinPeriode      = finPeriode;
            this.DsnDataService  = dsnDataService;

            InitializeComponent();
        }
        #endregion
        #region Evènements de la forme
        /// <summary>
        /// Initialisation à l'affichage de la forme
        /// </summary>
        private void FormSaisieSalaireRetabli_Load(object sender, EventArgs e)
        {
            periodeultraLabel3.Text = "Période du " + this.DebutPeriode.ToShortDateString() + " au " + this.FinPeriode.ToShortDateString();
            // Initialiser les montants
            this.txtMontantSalaireBrut.Text = this.Contrat.SalaireBrut.ToString();
            // An existing restored salary is shown as is; an empty or non-positive value is
            // replaced by the default computed below.
            this.montantSalaireRetabli1.Text  = this.Contrat.SalaireRetabli.ToString();

            // mettre à jour le Titre de la boite de dialogue avec les caractértistiques du salarié
            this.gbxSalaireRetabli.Text = string.Format("DSN Salaire Rétabli pour le Salarié {0} {1}, Matricule {2}, Contrat {3} ", this.Salarie.NomFamille, this.Salarie.Prenoms,
                                                                                                                                   this.Contrat.NumeroSalarie,
                                                                                                                                   this.Contrat.NumeroEmploi);
            // Donner le focus au montant
            this.ActiveControl = this.montantSalaireRetabli1;
            montantSalaireRetabli1.SelectAll();

            // Initialiser le salaire rétabli si le EditBox est vide
            try
            {
                // Convert.ToDecimal parses with the current culture; non-numeric text throws, is
                // logged below and leaves the field unchanged.
                if ((this.montantSalaireRetabli1.Text.Trim().Length == 0 ) || (Convert.ToDecimal(this.montantSalaireRetabli1.Text) <= 0)  )
                {
                    // Calculer le Salaire Brut +  Montant de la retenue pour Absence à corriger
                    decimal MontantAbsenceARetablir = System.Math.Round(this.Contrat.NombreHeureAbsence * this.Contrat.TauxHoraireDebase, 2, MidpointRounding.AwayFromZero);

                    // Default is the gross salary plus absence hours times the base hourly rate,
                    // rounded to cents with midpoints away from zero. Example: 0.5 h × 10.01 =
                    // 5.005, rounded to 5.01; with a gross of 1500.00 the default is 1505.01.
                    decimal SalaireRetabli    = this.Contrat.SalaireBrut + MontantAbsenceARetablir;
                    this.montantSalaireRetabli1.Text = SalaireRetabli.ToString();
                }
            }
            catch (Exception gErreur)
            {
                ClassErreur.Erreur(gErreur.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
        } // Form_Load

        /// <summary>
        /// Controle la validité des informations saisies
        /// </summary>
        /// <returns></returns>
        private bool IsValid()
        {
            // Empty or non-numeric text throws here; btnValider_Click, the only caller, catches
            // and logs it, so the dialog stays open.
            decimal montantSalaireRetabli = Convert.ToDecimal(montantSalaireRetabli1.Text);
            
            bool salaireRetabliSuperieur = montantSalaireRetabli >= this.Contrat.SalaireReference;

            // An amount equal to the reference salary is accepted, and the contract is changed
            // only when the amount is accepted.
            if (salaireRetabliSuperieur)
            {
                // Enregistrer le montant du salaire rétabli dans l'instance du contrat

                this.Contrat.SalaireRetabli = montantSalaireRetabli;
                return salaireRetabliSuperieur;
            }
            else
            {
                MessageBox.Show("Le montant du salaire rétabli doit-être au minimum égal au salaire brut et salaire de base", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return salaireRetabliSuperieur;
            }
        } // IsValid
        #endregion
        #region Evènements des boutons
        /// <summary>
        /// Valider  la saisie du salaire rétabli
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnValider_Click(object sender, EventArgs e)
        {
            try
            {
                // IsValid has already written the amount into Contrat, so if the update throws,
                // the in-memory contract keeps the new value while the dialog stays open.
                if (this.IsValid())
                {
                    // Enregistrer le salaire rétabli

                    this.DsnDataService.F_UpdateSalaireRetabli(this.Contrat, this.DebutPeriode, this.FinPeriode);

                    // Résultat de la saisie OK
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception gErreur)
            {
                ClassErreur.Erreur(gErreur.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            } // try
        } // btnValider_Click


        /// <summary>
        /// Attraper l'évènement touche Entrée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void montantSalaireRetabli1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return sent by Enter, so Enter runs the same validation and save
            // as the button.
            if (e.KeyChar == 13)
            {
                btnValider_Click(sender, e);
            }
        }
        #endregion
        #region Entrée et Sortie dans les EditBox
        private void montantSalaireRetabli1_Enter(object sender, EventArgs e)
        {
            montantSalaireRetabli1.SelectAll();
        }

        private void FormSaisieSalaireRetabli_Shown(object sender, EventArgs e)
        {
            // Load runs before the window is visible, so focus and selection are applied again
            // once it is shown.
            this.montantSalaireRetabli1.Focus();
            this.montantSalaireRetabli1.SelectAll();
        }
        #endregion
    }
}
