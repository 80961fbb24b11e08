/*
 * Builds and computes one payslip for a given employee, employment and pay number, then saves its
 * contributions and can print it. The constructor fills the header from shared company and payroll
 * settings, loads the pay data through Charger_infos_paye and Remplir_elems, and then reads fields
 * they fill: code_contrat, fin_periode, date_naissance, and the first row of dt. From the contract
 * code it picks between the lodeom and fillon relief flags before calling Calculer_charges. When
 * validating, it also saves the accounting entries and sets DialogResult. The Imprimer overloads
 * print the payslip and, when the employment ends on or before fin_mois, also print three
 * end-of-contract documents.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE {
    public partial class Form_bulletin_paie_2022 : Form {
        /// <summary>
        /// Set from the _recalc_cotis argument. When true, it forces recalcul_montants to true,
        /// clears deja_valide, and stops a successful validation from setting DialogResult.OK.
        /// </summary>
        public bool _recalc;
        /// <summary>
        /// Kept after construction so the Imprimer overloads can pass the employee and employment
        /// numbers to the end-of-contract forms.
        /// </summary>
        private int num_paye;
        private int num_sala;
        private int num_emploi;
        /// <summary>
        /// Used with date_naissance to work out the employee's age for PRU contracts.
        /// </summary>
        private DateTime fin_periode;
        /// <summary>
        /// Compared with date_fin_emploi when printing: end-of-contract documents print only if the
        /// employment ends on or before this date.
        /// </summary>
        private DateTime fin_mois;
        /// <summary>
        /// Read by the constructor before any line in it assigns this field, and cleared there when
        /// _recalc is true.
        /// </summary>
        private bool deja_valide;
        private DateTime date_anciennete;
        private string code_contrat = "";
        private string mode_reglement = "";
        private string id_taux_pas = "";
        private string type_taux_pas = "";
        /// <summary>
        /// The default year 3000 keeps the end-of-contract documents out of printing unless a real
        /// end date at or before fin_mois replaces it.
        /// </summary>
        private DateTime date_fin_emploi = Convert.ToDateTime("01/01/3000");

        private DateTime oct2019 = Convert.ToDateTime("01/10/2019");
        /// <summary>
        /// lodeom and fillon are set as a pair by the constructor for each contract case; the CAE
        /// case clears both, and the PRU case clears both when exopro45 applies.
        /// </summary>
        private bool lodeom;
        private bool validation;
        private bool fillon = true;

        /// <summary>
        /// Decimal (M suffix) thresholds for the lodeom computation, so that arithmetic on them
        /// stays in decimal. Each base limit has a higher renfort counterpart: 1.40 with 1.60, 2.2
        /// with 2.5, and 3.8 with 4.5.
        /// </summary>
        private decimal limite_exo_lodeom = 1.40M;
        private decimal limite_exo_renfort_lodeom = 1.60M;
        private decimal limite_lodeom = 2.2M;
        private decimal limite_renfort_lodeom = 2.5M;
        private decimal coeff_lodeom_max = 0.281M;
        private decimal limite_max_lodeom = 3.8M;
        private decimal limite_max_renfort_lodeom = 4.5M;

        /// <summary>
        /// Set to true only for a PRU contract whose holder has reached 45 years by fin_periode; in
        /// that case both lodeom and fillon are turned off.
        /// </summary>
        private bool exopro45;

        /// <summary>
        /// Starts true. The constructor replaces it with recalcul_elems, forces it to false if
        /// deja_valide is set, and forces it back to true when _recalc is set, so a forced
        /// recalculation always wins.
        /// </summary>
        private bool recalcul_montants = true;

        // gestion des indemnités
        private Hashtable table_indem = new Hashtable();
        private Hashtable table_av_nat = new Hashtable();
        private Hashtable table_bonus_csg = new Hashtable();
        private string categorie = "";
        private int larg_lib_indem = 263;
        private int larg_lib_bonus_csg = 600;

        // infos salarié
        private string nom = "";
        /// <summary>
        /// The 1900 defaults stand until the pay data is loaded. If date_naissance stays at 1900,
        /// the age test for PRU contracts gives well over 45.
        /// </summary>
        private DateTime date_naissance = Convert.ToDateTime("01/01/1900");
        private DateTime date_debut_emploi = Convert.ToDateTime("01/01/1900");
        private string mail_cli = "";
        private DataTable dt_retraite_compl = new DataTable();
        private DataTable dt_retraite_sal = new DataTable();
        private DataTable dtComptePenibilite = new DataTable();

        // tab_cot_retr_supp
        private Hashtable tab_cot_retr_sup = new Hashtable();

        // le font pour les rows
        private Font rubFont = new Font("Microsoft Sans Serif", 7.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// A second set of CSG and RDS labels, kept apart from those in the labels region by the
        /// _620 suffix.
        /// </summary>
        private Label lab_csg_impo_620 = new Label();
        private Label csg_non_ded_base_label_620 = new Label();
        private Label csg_non_ded_mt_label_620 = new Label();
        private Label csg_non_ded_to_label_620 = new Label();
        private Label rds_base_label_620 = new Label();
        private Label rds_mt_label_620 = new Label();
        private Label rds_to_label_620 = new Label();
        private Label csg_rds_mt_label_620 = new Label();
        private Label lab_csg_ded_620 = new Label();
        private Label lab_csg_ded_base_620 = new Label();
        private Label lab_csg_ded_to_sal_620 = new Label();
        private Label lab_csg_ded_mt_sal_620 = new Label();

        // tables
        private DataTable dt_coeff_sal_conv = new DataTable();
        /// <summary>
        /// Its first row supplies nom, prenom and date_anciennete to the constructor, so it must
        /// hold at least one row once Remplir_elems returns, or Rows[0] throws.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dt_elem = new DataTable();
        private DataTable dt_grille_anciennete = new DataTable();
        private DataTable dt_cot = new DataTable();

        #region les labels

        /// <summary>
        /// These labels are only created here. InitializeComponent adds none of them to the form's
        /// Controls.
        /// </summary>
        private Label lab_base_forf_socbis = new Label();
        private Label lab_to_forf_socbis = new Label();
        private Label lab_mt_forf_socbis = new Label();
        private Label lab_rub_sante = new Label();
        private Label lab_rub_at = new Label();
        private Label lab_rub_retraite = new Label();
        private Label lab_rub_famille_ss = new Label();
        private Label lab_rub_chomage = new Label();
        private Label lab_rub_autres_cotis_employeur = new Label();
        private Label lab_rub_allegement_cotis = new Label();
        private Label lab_mal = new Label();
        private Label lab_mal_base = new Label();
        private Label lab_mal_to_emp = new Label();
        private Label lab_mal_mt_emp = new Label();
        private Label lab_mal_to_sal = new Label();
        private Label lab_mal_mt_sal = new Label();
        private Label lab_vieil_plaf = new Label();
        private Label lab_vieil_plaf_base = new Label();
        private Label lab_vieil_plaf_to_emp = new Label();
        private Label lab_vieil_plaf_mt_emp = new Label();
        private Label lab_vieil_plaf_to_sal = new Label();
        private Label lab_vieil_plaf_mt_sal = new Label();
        private Label lab_vieil_deplaf = new Label();
        private Label lab_vieil_deplaf_base = new Label();
        private Label lab_vieil_deplaf_to_emp = new Label();
        private Label lab_vieil_deplaf_mt_emp = new Label();
        private Label lab_vieil_deplaf_to_sal = new Label();
        private Label lab_vieil_deplaf_mt_sal = new Label();
        private Label lab_alloc_fam = new Label();
        private Label lab_alloc_fam_base = new Label();
        private Label lab_alloc_fam_to_emp = new Label();
        private Label lab_alloc_fam_mt_emp = new Label();
        private Label lab_AT = new Label();
        private Label lab_AT_base = new Label();
        private Label lab_AT_to_emp = new Label();
        private Label lab_AT_mt_emp = new Label();
        private Label lab_cont_sol_auto = new Label();
        private Label lab_cont_sol_auto_base = new Label();
        private Label lab_cont_sol_auto_to_emp = new Label();
        private Label lab_cont_sol_auto_mt_emp = new Label();
        private Label lab_fnal_plaf = new Label();
        private Label lab_fnal_plaf_base = new Label();
        private Label lab_fnal_plaf_to_emp = new Label();
        private Label lab_fnal_plaf_mt_emp = new Label();
        private Label lab_fnal_20 = new Label();
        private Label lab_fnal_20_base = new Label();
        private Label lab_fnal_20_to_emp = new Label();
        private Label lab_fnal_20_mt_emp = new Label();
        private Label lab_transport = new Label();
        private Label lab_transport_base = new Label();
        private Label lab_transport_to_emp = new Label();
        private Label lab_transport_mt_emp = new Label();
        private Label lab_taxe_cont_pat_prev = new Label();
        private Label lab_taxe_cont_pat_prev_base = new Label();
        private Label lab_taxe_cont_pat_prev_to_emp = new Label();
        private Label lab_taxe_cont_pat_prev_mt_emp = new Label();
        private Label lab_mal_non_plaf = new Label();
        private Label lab_mal_non_plaf_base = new Label();
        private Label lab_mal_non_plaf_to_emp = new Label();
        private Label lab_mal_non_plaf_mt_emp = new Label();
        private Label lab_mal_non_plaf_to_sal = new Label();
        private Label lab_mal_non_plaf_mt_sal = new Label();
        private Label lab_mal_plaf = new Label();
        private Label lab_mal_plaf_base = new Label();
        private Label lab_mal_plaf_to_emp = new Label();
        private Label lab_mal_plaf_mt_emp = new Label();
        private Label lab_mal_plaf_to_sal = new Label();
        private Label lab_mal_plaf_mt_sal = new Label();
        private Label lab_ags = new Label();
        private Label lab_ags_base = new Label();
        private Label lab_ags_to_emp = new Label();
        private Label lab_ags_mt_emp = new Label();
        private Label lab_ags_to_sal = new Label();
        private Label lab_ags_mt_sal = new Label();
        private Label lab_ass_chom = new Label();
        private Label lab_ass_chom_base = new Label();
        private Label lab_ass_chom_to_emp = new Label();
        private Label lab_ass_chom_mt_emp = new Label();
        private Label lab_ass_chom_to_sal = new Label();
        private Label lab_ass_chom_mt_sal = new Label();
        private Label lab_arcco1 = new Label();
        private Label lab_arcco1_base = new Label();
        private Label lab_arcco1_to_emp = new Label();
        private Label lab_arcco1_mt_emp = new Label();
        private Label lab_arcco1_to_sal = new Label();
        private Label lab_arcco1_mt_sal = new Label();
        private Label lab_arcco2 = new Label();
        private Label lab_arcco2_base = new Label();
        private Label lab_arcco2_to_emp = new Label();
        private Label lab_arcco2_mt_emp = new Label();
        private Label lab_arcco2_to_sal = new Label();
        private Label lab_arcco2_mt_sal = new Label();
        private Label lab_agff1 = new Label();
        private Label lab_agff1_base = new Label();
        private Label lab_agff1_to_emp = new Label();
        private Label lab_agff1_mt_emp = new Label();
        private Label lab_agff1_to_sal = new Label();
        private Label lab_agff1_mt_sal = new Label();
        private Label lab_agff2 = new Label();
        private Label lab_agff2_base = new Label();
        private Label lab_agff2_to_emp = new Label();
        private Label lab_agff2_mt_emp = new Label();
        private Label lab_agff2_to_sal = new Label();
        private Label lab_agff2_mt_sal = new Label();
        private Label lab_cetABC = new Label();
        private Label lab_cetABC_base = new Label();
        private Label lab_cetABC_to_emp = new Label();
        private Label lab_cetABC_mt_emp = new Label();
        private Label lab_cetABC_to_sal = new Label();
        private Label lab_cetABC_mt_sal = new Label();
        private Label lab_apecB = new Label();
        private Label lab_apecB_base = new Label();
        private Label lab_apecB_to_emp = new Label();
        private Label lab_apecB_mt_emp = new Label();
        private Label lab_apecB_to_sal = new Label();
        private Label lab_apecB_mt_sal = new Label();
        private Label lab_prev_cadres = new Label();
        private Label lab_prev_cadres_base = new Label();
        private Label lab_prev_cadres_to_emp = new Label();
        private Label lab_prev_cadres_mt_emp = new Label();
        private Label lab_prev_cadres_to_sal = new Label();
        private Label lab_prev_cadres_mt_sal = new Label();
        private Label lab_taxe_apprentissage = new Label();
        private Label lab_taxe_apprentissage_base = new Label();
        private Label lab_taxe_apprentissage_to_emp = new Label();
        private Label lab_taxe_apprentissage_mt_emp = new Label();
        private Label lab_contrib_apprent = new Label();
        private Label lab_contrib_apprent_base = new Label();
        private Label lab_contrib_apprent_to_emp = new Label();
        private Label lab_contrib_apprent_mt_emp = new Label();
        private Label lab_formation = new Label();
        private Label lab_formation_base = new Label();
        private Label lab_formation_to_emp = new Label();
        private Label lab_formation_mt_emp = new Label();
        private Label lab_formation_cdd = new Label();
        private Label lab_formation_cdd_base = new Label();
        private Label lab_formation_cdd_to_emp = new Label();
        private Label lab_formation_cdd_mt_emp = new Label();
        private Label lab_construction = new Label();
        private Label lab_construction_base = new Label();
        private Label lab_construction_to_emp = new Label();
        private Label lab_construction_mt_emp = new Label();
        private Label lab_taxe_salaire = new Label();
        private Label lab_taxe_salaire_base = new Label();
        private Label lab_taxe_salaire_to_emp = new Label();
        private Label lab_taxe_salaire_mt_emp = new Label();
        private Label lab_csg_ded = new Label();
        private Label lab_csg_ded_base = new Label();
        private Label lab_csg_ded_to_sal = new Label();
        private Label lab_csg_ded_mt_sal = new Label();
        private Label lab_fillon = new Label();
        private Label lab_fillon_base = new Label();
        private Label lab_fillon_to_emp = new Label();
        private Label lab_fillon_mt_emp = new Label();
        private Label lab_csg_hsup = new Label();
        private Label lab_csg_hsup_base = new Label();
        private Label lab_csg_hsup_to_sal = new Label();
        private Label lab_csg_hsup_mt_sal = new Label();
        private Label lab_h_sup_exo_po = new Label();
        private Label lab_h_sup_exo_po_base = new Label();
        private Label lab_h_sup_exo_po_to_sal = new Label();
        private Label lab_h_sup_exo_po_mt_sal = new Label();
        private Label lab_h_sup_exo_pp = new Label();
        private Label lab_h_sup_exo_pp_base = new Label();
        private Label lab_h_sup_exo_pp_to_sal = new Label();
        private Label lab_h_sup_exo_pp_to_emp = new Label();
        private Label lab_mut = new Label();
        private Label lab_mut_mt_sal = new Label();
        private Label lab_mut_mt_emp = new Label();
        private Label lab_mt_forf_soc = new Label();
        private Label lab_base_forf_soc = new Label();
        private Label lab_to_forf_soc = new Label();
        private Label lab_syndicat_base = new Label();
        private Label lab_syndicat_to_emp = new Label();
        private Label lab_syndicat_mt_emp = new Label();
        private Label lab_syndicat = new Label();
        private Label lab_comp_af = new Label();
        private Label lab_comp_af_base = new Label();
        private Label lab_comp_af_to_emp = new Label();
        private Label lab_comp_af_mt_emp = new Label();
        private Label lab_comp_mal = new Label();
        private Label lab_comp_mal_base = new Label();
        private Label lab_comp_mal_to_emp = new Label();
        private Label lab_comp_mal_mt_emp = new Label();
        private Label lab_ded_af = new Label();
        private Label lab_ded_af_base = new Label();
        private Label lab_ded_af_to_emp = new Label();
        private Label lab_ded_af_mt_emp = new Label();
        private Label lab_penibilite_1_fac = new Label();
        private Label lab_penibilite_1_fac_base = new Label();
        private Label lab_penibilite_1_fac_to_emp = new Label();
        private Label lab_penibilite_1_fac_mt_emp = new Label();
        private Label lab_penibilite_plus_fac = new Label();
        private Label lab_penibilite_plus_fac_base = new Label();
        private Label lab_penibilite_plus_fac_to_emp = new Label();
        private Label lab_penibilite_plus_fac_mt_emp = new Label();
        private Label lab_penibilite_univ = new Label();
        private Label lab_penibilite_univ_base = new Label();
        private Label lab_penibilite_univ_to_emp = new Label();
        private Label lab_penibilite_univ_mt_emp = new Label();
        private Label csg_non_ded_base_label = new Label();
        private Label csg_non_ded_mt_label = new Label();
        private Label csg_non_ded_to_label = new Label();
        private Label rds_base_label = new Label();
        private Label rds_mt_label = new Label();
        private Label rds_to_label = new Label();

        private bool ok_recup = true;

        #endregion les labels

        /// <summary>
        /// Builds the controls only. It loads no data, calculates nothing and saves nothing.
        /// </summary>
        public Form_bulletin_paie_2022() {
            InitializeComponent();
        }

        /// <summary>
        /// constructeur de paye
        /// </summary>
        /// <param name="num_sala">num salarie</param>
        /// <param name="num_emploi">num emploi</param>
        /// <param name="num_paye">num paye</param>
        /// <param name="valider">pour valider = insertion en base</param>
        /// <param name="recalcul_elems">ne recalcule pas les eléments car peut être modifiés par show_paye</param>
        public Form_bulletin_paie_2022(int num_sala, int num_emploi, int num_paye, bool valider, bool recalcul_elems, bool _recalc_cotis) {
            InitializeComponent();
            // Assigned before the deja_valide and _recalc checks so that those checks can override
            // the caller's choice.
            this.recalcul_montants = recalcul_elems;
            this._recalc = _recalc_cotis;

            // The order of the two tests matters: the _recalc branch comes last, so a forced
            // recalculation overrides an already-validated payslip.
            if (deja_valide) {
                recalcul_montants = false;
            }
            if (_recalc) {
                deja_valide = false;
                recalcul_montants = true;
            }
            // Stored before Charger_infos_paye runs, so every method called later in the
            // constructor sees these identifiers.
            this.validation = valider;
            this.num_emploi = num_emploi;
            this.num_paye = num_paye;
            this.num_sala = num_sala;

            #region valeurs
            // The number is shown with a fixed prefix; the remaining header lines are copied from
            // static company and payroll settings.
            num_sala_label.Text = "Matricule : " + num_sala.ToString();

            // en-tête haut droite
            entreprise_label.Text = Class_var.soc.Entete_soc();
            siret_label.Text = Class_societe._siret;
            ape_label.Text = Class_infos_paye._code_ape;
            urssaf_label.Text = Class_infos_paye._ursaaf;
            num_urssaf_label.Text = Class_infos_paye._num_ursaaf;
            convention_col_label.Text = Class_infos_paye._convention;

            // Charger_infos_paye can leave the form disposed. The check then returns at once,
            // which skips the element fill, the calculation and any saving.
            Charger_infos_paye();
            if (IsDisposed)
                return;
            // Must run before the title is set, because the title reads the first row of dt and
            // periode_label.
            Remplir_elems();

            // Title format: "BULLETIN", the surname, the first name, then the period text.
            this.Text = "BULLETIN " + dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"] + " " + this.periode_label.Text;

            #endregion valeurs

            // lodeom et fillon reset a chaque remplissage de bulletin pour etre sur
            // cas spécifiques
            if ((code_contrat == "CDL" || code_contrat == "CDO") && Class_infos_paye._lodeom.ToUpper() == "O") {
                // CDL and CDO contracts use lodeom only when the payroll setting is "O"; ToUpper
                // also accepts "o". A CDL contract with the setting "N" falls to the final branch
                // and gets fillon.
                this.lodeom = true;
                this.fillon = false;
            } else if (code_contrat == "CAE") {
                // CAE contracts get neither relief.
                this.lodeom = false;
                this.fillon = false;
            } else {
                // Any other contract code, including an empty one, gets fillon. PRU and PRO may
                // still change this choice below.
                this.lodeom = false;
                this.fillon = true;
            }

            // EXO pro 45ans
            if (code_contrat == "PRU") {
                // Age in years is the day span divided by 365.25. Example: born 15/03/1976 with
                // fin_periode 31/01/2022 gives about 16758 days, or 45.88 years, so the exemption
                // applies.
                if ((fin_periode - date_naissance).TotalDays / 365.25 >= 45) {
                    this.exopro45 = true;
                    this.lodeom = false;
                    this.fillon = false;
                } else {
                    // Under 45, the user is warned and the contract is treated as PRO, so the next
                    // block then sets the relief flags.
                    MessageBox.Show("Probleme configuration contrat pro supérieur a 45 ans ! pour " + this.nom + " " + num_sala + "\nVeuillez revoir sa fiche.");
                    code_contrat = "PRO";
                }
            }
            // EXO pro ex CDD

            if (code_contrat == "PRO") {
                // on définit le quel est le plus intéressant
                if (Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2008")) {
                    // For PRO contracts, this choice replaces the one made earlier. A seniority
                    // date before 01/01/2008 gives lodeom; any later date gives fillon. It reads
                    // the column straight from dt, and Convert.ToDateTime throws if the column
                    // holds DBNull.
                    this.lodeom = true;
                    this.fillon = false;
                } else {
                    this.lodeom = false;
                    this.fillon = true;
                }
            }

            // puis on calcule tout
            Calculer_charges();

            // on enregitre
            if (validation) {
                // The && short-circuits: accounting is saved only if the contributions were saved.
                // Either failure sets Cancel. Success sets OK only when this is not a forced
                // recalculation.
                if (Enregistrer_cotisations() && Enregistrer_compta()) {
                    if (_recalc == false) {
                        this.DialogResult = DialogResult.OK;
                    }
                } else {
                    this.DialogResult = DialogResult.Cancel;
                }
            } else {
                // Without validation the contributions are still saved, and the result is ignored.
                Enregistrer_cotisations();
            }
        }

        /// <summary>
        /// With pdf false, the print dialog comes first, and cancelling it prints nothing at all.
        /// The payslip goes to the chosen printer, and each end-of-contract form is created, shown,
        /// printed on that same printer and disposed in turn.
        /// </summary>
        public void Imprimer(bool pdf) {
            try {
                if (pdf == false) {
                    if (printDialog1.ShowDialog() == DialogResult.OK) {
                        PrintForm imp = new PrintForm(this, false);
                        imp.Name = this.Text;
                        imp.Print(this, false, 0, 1, this.printDialog1.PrinterSettings.PrinterName);

                        // Etat de Solde de Tout Compte
                        if (date_fin_emploi <= fin_mois) {
                            Form_solde_tout_compte solde_tout_compte = new Form_solde_tout_compte(num_sala, num_emploi);
                            solde_tout_compte.Show();
                            solde_tout_compte.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            solde_tout_compte.Dispose();

                            // Etat certificant travail
                            Form_certif_travail certif_travail = new Form_certif_travail(num_sala, date_fin_emploi, false);
                            certif_travail.Show();
                            certif_travail.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            certif_travail.Dispose();

                            editions.Form_bordereau_assedic assedic = new editions.Form_bordereau_assedic(num_sala);
                            assedic.Show();
                            assedic.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            assedic.Dispose();
                        }
                    }
                } else {
                    // PDF branch: no dialog is shown. Setting imp.pdf makes Print save to PDF
                    // instead of sending to a printer, and the same pdf flag is passed to each
                    // end-of-contract form.
                    PrintForm imp = new PrintForm(this, false);
                    imp.Name = this.Text;
                    imp.pdf = pdf;      // true pour sauvegarder en pdf sinon envoi imprimante

                    imp.Print(this, false, 0, 1);

                    // Etat de Solde de Tout Compte

                    if (date_fin_emploi <= fin_mois) {
                        Form_solde_tout_compte solde_tout_compte = new Form_solde_tout_compte(num_sala, num_emploi);
                        solde_tout_compte.Show();
                        solde_tout_compte.Imprimer(pdf);
                        solde_tout_compte.Dispose();

                        // Etat certificant travail
                        Form_certif_travail certif_travail = new Form_certif_travail(num_sala, date_fin_emploi, false);
                        certif_travail.Show();
                        certif_travail.Imprimer(pdf);
                        certif_travail.Dispose();

                        editions.Form_bordereau_assedic assedic = new editions.Form_bordereau_assedic(num_sala);
                        assedic.Show();
                        assedic.Imprimer(pdf);
                        assedic.Dispose();
                    }
                }
            } catch (Exception ex) {
                // Any exception stops the chain, so documents after the failing one are not
                // produced. The error is passed to ClassErreur with the company name and program
                // version.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints on the named printer with no dialog, then prints the end-of-contract documents on
        /// the same printer when the end-date test passes. The extra braces only group the code.
        /// </summary>
        public void Imprimer(string nomImp) {
            try {
                PrintForm imp = new PrintForm(this, false);
                imp.Name = this.Text;
                imp.Print(this, false, 0, 1, nomImp);
                {

                    if (date_fin_emploi <= fin_mois) {
                        Form_solde_tout_compte solde_tout_compte = new Form_solde_tout_compte(num_sala, num_emploi);
                        solde_tout_compte.Show();
                        solde_tout_compte.Imprimer(nomImp);
                        solde_tout_compte.Dispose();

                        // Etat certificant travail
                        Form_certif_travail certif_travail = new Form_certif_travail(num_sala, date_fin_emploi, false);
                        certif_travail.Show();
                        certif_travail.Imprimer(nomImp);
                        certif_travail.Dispose();

                        editions.Form_bordereau_assedic assedic = new editions.Form_bordereau_assedic(num_sala);
                        assedic.Show();
                        assedic.Imprimer(nomImp);
                        assedic.Dispose();
                    }
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Each of the four header pairs (a caption and its value) is hidden when its display
        /// setting is false. Nothing here makes a hidden pair visible again.
        /// </summary>
        private void Cacher_infos() {
            try {
                if (Class_infos_paye._aff_coeff == false) {
                    label15.Visible = false;
                    coef_label.Visible = false;
                }

                if (Class_infos_paye._aff_emploi == false) {
                    label42.Visible = false;
                    emlpoi_label.Visible = false;
                }

                if (Class_infos_paye._aff_contrat == false) {
                    label41.Visible = false;
                    contrat_label.Visible = false;
                }

                if (Class_infos_paye._aff_categorie == false) {
                    label9.Visible = false;
                    cat_label.Visible = false;
                }
            } catch (Exception ex) {
                // Same error path as the printing methods, except that " v." is put before the
                // version.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
