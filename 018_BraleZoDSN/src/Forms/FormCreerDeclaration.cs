/*
 * Collects the settings of a monthly declaration and hands them to the rest of the program through
 * properties. The constructor takes the period and the two services, fills the type list and picks
 * defaults. Valider, reached from the Valider button or from EnvoyerDSN, turns the controls into
 * the period, type, sending code and flags, then sets DialogResult to OK. Static members outlive
 * the form and are shared by all instances; each new form overwrites P_DebutPeriode and empties
 * tab_emp_regul_crr_lodeom.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Choix de la DSN mensuelle à créer : période, type de déclaration, envoi d'essai ou réel,
    /// régularisation, assujettissement fiscal et options lues pendant la construction.
    /// </summary>
    public partial class FormCreerDeclaration : Form
    {
        // Options lues par les sous-groupes pendant la construction de la déclaration.
        public static DateTime P_DebutPeriode { get; set; }
        public static bool Declarer_Mutuelle { get; set; }
        public static bool Declarer_Mutuelle_Dans_Regulation { get; set; }
        public static bool Declarer_prime_Exceptionnel_Decembre_2018 { get; set; }
        public static bool Declaration_inverse { get; set; }
        public static bool regul_50_inverse { get; set; }
        public static bool regul_lodeom_crr { get; set; }
        public static DateTime regul_crr_debut { get; set; }
        public static DateTime regul_crr_fin { get; set; }
        public static Dictionary<string, string> tab_emp_regul_crr_lodeom = new Dictionary<string, string>();
        /// <summary>
        /// Fichier témoin créé après le dépôt d'une déclaration.
        /// </summary>
        public static string fic_regulodeom1304 = Path.Combine(Path.GetTempPath(), "regulodeom1304.txt");

        public DateTime P_FinPeriode { get; set; }
        public C_Enum.ETypeDeclaration P_TypeDeclaration { get; set; }
        public C_Enum.ECodeEnvoiFichier P_CodeEnvoiFichier { get; set; }
        public bool P_Regulation { get; set; }
        public bool P_Assujettissement { get; set; }

        private C_DataService DsnDataService { get; set; }
        private C_DsnService DsnService { get; set; }

        public FormCreerDeclaration(DateTime debutPeriode, DateTime finPeriode, C_DataService dsnDataService, C_DsnService dsnService)
        {
            InitializeComponent();
            P_DebutPeriode = debutPeriode;
            P_FinPeriode = finPeriode;
            DsnDataService = dsnDataService;
            DsnService = dsnService;
            // The dictionary is static, so clearing it here stops entries left by an earlier form
            // from carrying over.
            tab_emp_regul_crr_lodeom.Clear();
            dtpMois.Value = debutPeriode;
            // The list is filled in the order Enum.GetValues returns, which is sorted by
            // underlying value; Valider maps the selected index back through that same order, so
            // the two must stay in step.
            foreach (C_Enum.ETypeDeclaration type in Enum.GetValues(typeof(C_Enum.ETypeDeclaration)))
            {
                cmbxTypeDeclaration.Items.Add(Luhn.GetDescription(type));
            }
            // Index 0 and the drop-down-list style mean a type is always selected, which ElementAt
            // in Valider relies on.
            cmbxTypeDeclaration.SelectedIndex = 0;
            rbtEssai.Checked = true;
        }

        /// <summary>
        /// Appelé par l'écran de contrôle : la déclaration choisie part au dépôt.
        /// </summary>
        public void EnvoyerDSN()
        {
            Valider();
        }

        private void Valider()
        {
            try
            {
                // The period is rebuilt from the picker's month only: any day in a month gives day
                // 1 of it, and adding a month then removing one day gives its last day, for
                // example day 29 for February of a leap year.
                P_DebutPeriode = new DateTime(dtpMois.Value.Year, dtpMois.Value.Month, 1);
                P_FinPeriode = P_DebutPeriode.AddMonths(1).AddDays(-1);
                P_TypeDeclaration = Enum.GetValues(typeof(C_Enum.ETypeDeclaration)).Cast<C_Enum.ETypeDeclaration>()
                    .ElementAt(cmbxTypeDeclaration.SelectedIndex);
                P_CodeEnvoiFichier = rbtReel.Checked ? C_Enum.ECodeEnvoiFichier.Reel : C_Enum.ECodeEnvoiFichier.Essai;
                P_Regulation = chkRegulation.Checked;
                P_Assujettissement = chkAssujettissement.Checked;
                Declarer_Mutuelle = chkMutuelle.Checked;
                // True only when both boxes are ticked.
                Declarer_Mutuelle_Dans_Regulation = chkMutuelle.Checked && chkRegulation.Checked;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any exception the details go to ClassErreur.Erreur with the company name and
                // version, and DialogResult is left unchanged, so the form does not close with OK.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Returns Cancel without touching the properties, which keep their earlier values.
            DialogResult = DialogResult.Cancel;
        }
    }
}
