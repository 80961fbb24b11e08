/*
 * Builds one payslip window for one employee and pay period. The full constructor fills header
 * labels from shared company settings, loads the pay data and element rows, then picks the
 * contribution-relief mode (lodeom, fillon or exopro45) from the contract code. It then computes
 * the charges and saves the contributions, plus the accounting entries when validating. The
 * outcome is reported through DialogResult, which the constructor checks after the charge step and
 * sets after saving. Mail renders the finished form to PDF and either opens a mail window or sends
 * it unattended.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE {
    public partial class Form_bulletin_paie_3 : Form {
        /// <summary>
        /// Working tables shared by the partial class; the constructor reads the employee name and
        /// seniority date from the first row of dt, so dt must hold at least one row once
        /// Charger_infos_paye returns.
        /// </summary>
        private DataTable dt = new DataTable(), dt_elem = new DataTable(), dt_grille_anciennete = new DataTable(), dt_cot = new DataTable();
        /// <summary>
        /// code_contrat drives the relief mode chosen in the constructor, and a PRU contract can be
        /// rewritten to PRO there; mail_cli is the recipient that Mail passes to Form_mail.
        /// </summary>
        private string code_contrat = "", mode_reglement = "", id_taux_pas = "", type_taux_pas = "", mail_cli = "";
        /// <summary>
        /// Defaults to a far-future value, so the date stays unbounded until a real end date
        /// replaces it; the literal has the same day and month, so culture day/month order does not
        /// change the parse.
        /// </summary>
        private DateTime date_fin_emploi = Convert.ToDateTime("01/01/3000");
        /// <summary>
        /// Starts true but is always overwritten by the constructor's contract-code branches before
        /// Calculer_charges runs.
        /// </summary>
        private bool fillon = true;
        private decimal limite_exo_lodeom = 1.40M, limite_exo_renfort_lodeom = 1.60M;
        private decimal limite_lodeom = 2.2M, limite_renfort_lodeom = 2.5M, coeff_lodeom_max = 0.281M;
        private decimal limite_max_lodeom = 3.8M, limite_max_renfort_lodeom = 4.5M;
        private Hashtable table_indem = new Hashtable(), table_av_nat = new Hashtable();
        private string categorie = "";
        private int larg_lib_indem = 263, larg_lib_bonus_csg = 600;
        private string nom = "";
        /// <summary>
        /// If these defaults are left in place, the PRU age test in the constructor sees an age
        /// well above 45 and takes the exopro45 branch.
        /// </summary>
        private DateTime date_naissance = Convert.ToDateTime("01/01/1900");
        private DateTime date_debut_emploi = Convert.ToDateTime("01/01/1900");
        private DataTable dt_retraite_compl = new DataTable(), dt_retraite_sal = new DataTable();
        private DataTable dtComptePenibilite = new DataTable();
        private Hashtable tab_cot_retr_sup = new Hashtable();
        /// <summary>
        /// Bold font shared by the code-created labels; it is created once and reused by every
        /// label that is given it.
        /// </summary>
        private Font rubFont = new Font("Microsoft Sans Serif", 7.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Labels created in code, not by the designer. Each group shares a prefix, with _base, _to
        /// and _mt variants and _emp or _sal endings, so one contribution line maps to one prefix.
        /// </summary>
        private Label lab_base_forf_socbis = new Label(), lab_to_forf_socbis = new Label(), lab_mt_forf_socbis = new Label();
        private Label lab_rub_sante = new Label(), lab_rub_at = new Label(), lab_rub_retraite = new Label(), lab_rub_famille_ss = new Label(),
            lab_rub_chomage = new Label(), lab_rub_autres_cotis_employeur = new Label(), lab_rub_allegement_cotis = new Label();
        private Label lab_mal = new Label(), lab_mal_base = new Label(), lab_mal_to_emp = new Label(), lab_mal_mt_emp = new Label(), lab_mal_to_sal = new Label(), lab_mal_mt_sal = new Label();
        private Label lab_vieil_plaf = new Label(), lab_vieil_plaf_base = new Label(), lab_vieil_plaf_to_emp = new Label(), lab_vieil_plaf_mt_emp = new Label(), lab_vieil_plaf_to_sal = new Label(), lab_vieil_plaf_mt_sal = new Label();
        private Label lab_vieil_deplaf = new Label(), lab_vieil_deplaf_base = new Label(), lab_vieil_deplaf_to_emp = new Label(), lab_vieil_deplaf_mt_emp = new Label(), lab_vieil_deplaf_to_sal = new Label(), lab_vieil_deplaf_mt_sal = new Label();
        private Label lab_alloc_fam = new Label(), lab_alloc_fam_base = new Label(), lab_alloc_fam_to_emp = new Label(), lab_alloc_fam_mt_emp = new Label();
        private Label lab_AT = new Label(), lab_AT_base = new Label(), lab_AT_to_emp = new Label(), lab_AT_mt_emp = new Label();
        private Label lab_cont_sol_auto = new Label(), lab_cont_sol_auto_base = new Label(), lab_cont_sol_auto_to_emp = new Label(), lab_cont_sol_auto_mt_emp = new Label();
        private Label lab_fnal_plaf = new Label(), lab_fnal_plaf_base = new Label(), lab_fnal_plaf_to_emp = new Label(), lab_fnal_plaf_mt_emp = new Label();
        private Label lab_fnal_20 = new Label(), lab_fnal_20_base = new Label(), lab_fnal_20_to_emp = new Label(), lab_fnal_20_mt_emp = new Label();
        private Label lab_transport = new Label(), lab_transport_base = new Label(), lab_transport_to_emp = new Label(), lab_transport_mt_emp = new Label();
        private Label lab_taxe_cont_pat_prev = new Label(), lab_taxe_cont_pat_prev_base = new Label(), lab_taxe_cont_pat_prev_to_emp = new Label(), lab_taxe_cont_pat_prev_mt_emp = new Label();
        private Label lab_mal_non_plaf = new Label(), lab_mal_non_plaf_base = new Label(), lab_mal_non_plaf_to_emp = new Label(), lab_mal_non_plaf_mt_emp = new Label(), lab_mal_non_plaf_to_sal = new Label(), lab_mal_non_plaf_mt_sal = new Label();
        private Label lab_mal_plaf = new Label(), lab_mal_plaf_base = new Label(), lab_mal_plaf_to_emp = new Label(), lab_mal_plaf_mt_emp = new Label(), lab_mal_plaf_to_sal = new Label(), lab_mal_plaf_mt_sal = new Label();
        private Label lab_ags = new Label(), lab_ags_base = new Label(), lab_ags_to_emp = new Label(), lab_ags_mt_emp = new Label(), lab_ags_to_sal = new Label(), lab_ags_mt_sal = new Label();
        private Label lab_ass_chom = new Label(), lab_ass_chom_base = new Label(), lab_ass_chom_to_emp = new Label(), lab_ass_chom_mt_emp = new Label(), lab_ass_chom_to_sal = new Label(), lab_ass_chom_mt_sal = new Label();
        private Label lab_arcco1 = new Label(), lab_arcco1_base = new Label(), lab_arcco1_to_emp = new Label(), lab_arcco1_mt_emp = new Label(), lab_arcco1_to_sal = new Label(), lab_arcco1_mt_sal = new Label();
        private Label lab_arcco2 = new Label(), lab_arcco2_base = new Label(), lab_arcco2_to_emp = new Label(), lab_arcco2_mt_emp = new Label(), lab_arcco2_to_sal = new Label(), lab_arcco2_mt_sal = new Label();
        private Label lab_agff1 = new Label(), lab_agff1_base = new Label(), lab_agff1_to_emp = new Label(), lab_agff1_mt_emp = new Label(), lab_agff1_to_sal = new Label(), lab_agff1_mt_sal = new Label();
        private Label lab_agff2 = new Label(), lab_agff2_base = new Label(), lab_agff2_to_emp = new Label(), lab_agff2_mt_emp = new Label(), lab_agff2_to_sal = new Label(), lab_agff2_mt_sal = new Label();
        private Label lab_arccoA = new Label(), lab_arccoA_base = new Label(), lab_arccoA_to_emp = new Label(), lab_arccoA_mt_emp = new Label(), lab_arccoA_to_sal = new Label(), lab_arccoA_mt_sal = new Label();
        private Label lab_agircB = new Label(), lab_agircB_base = new Label(), lab_agircB_to_emp = new Label(), lab_agircB_mt_emp = new Label(), lab_agircB_to_sal = new Label(), lab_agircB_mt_sal = new Label();
        private Label lab_agircC = new Label(), lab_agircC_base = new Label(), lab_agircC_to_emp = new Label(), lab_agircC_mt_emp = new Label(), lab_agircC_to_sal = new Label(), lab_agircC_mt_sal = new Label();
        private Label lab_cetABC = new Label(), lab_cetABC_base = new Label(), lab_cetABC_to_emp = new Label(), lab_cetABC_mt_emp = new Label(), lab_cetABC_to_sal = new Label(), lab_cetABC_mt_sal = new Label();
        private Label lab_agffA = new Label(), lab_agffA_base = new Label(), lab_agffA_to_emp = new Label(), lab_agffA_mt_emp = new Label(), lab_agffA_to_sal = new Label(), lab_agffA_mt_sal = new Label();
        private Label lab_agffB = new Label(), lab_agffB_base = new Label(), lab_agffB_to_emp = new Label(), lab_agffB_mt_emp = new Label(), lab_agffB_to_sal = new Label(), lab_agffB_mt_sal = new Label();
        private Label lab_apecB = new Label(), lab_apecB_base = new Label(), lab_apecB_to_emp = new Label(), lab_apecB_mt_emp = new Label(), lab_apecB_to_sal = new Label(), lab_apecB_mt_sal = new Label();
        private Label lab_prev_cadres = new Label(), lab_prev_cadres_base = new Label(), lab_prev_cadres_to_emp = new Label(), lab_prev_cadres_mt_emp = new Label(), lab_prev_cadres_to_sal = new Label(), lab_prev_cadres_mt_sal = new Label();
        private Label lab_taxe_apprentissage = new Label(), lab_taxe_apprentissage_base = new Label(), lab_taxe_apprentissage_to_emp = new Label(), lab_taxe_apprentissage_mt_emp = new Label();
        private Label lab_contrib_apprent = new Label(), lab_contrib_apprent_base = new Label(), lab_contrib_apprent_to_emp = new Label(), lab_contrib_apprent_mt_emp = new Label();
        private Label lab_formation = new Label(), lab_formation_base = new Label(), lab_formation_to_emp = new Label(), lab_formation_mt_emp = new Label();
        private Label lab_formation_cdd = new Label(), lab_formation_cdd_base = new Label(), lab_formation_cdd_to_emp = new Label(), lab_formation_cdd_mt_emp = new Label();
        private Label lab_construction = new Label(), lab_construction_base = new Label(), lab_construction_to_emp = new Label(), lab_construction_mt_emp = new Label();
        private Label lab_taxe_salaire = new Label(), lab_taxe_salaire_base = new Label(), lab_taxe_salaire_to_emp = new Label(), lab_taxe_salaire_mt_emp = new Label();
        private Label lab_csg_ded = new Label(), lab_csg_ded_base = new Label(), lab_csg_ded_to_sal = new Label(), lab_csg_ded_mt_sal = new Label();
        private Label lab_fillon = new Label(), lab_fillon_base = new Label(), lab_fillon_to_emp = new Label(), lab_fillon_mt_emp = new Label();
        private Label lab_csg_hsup = new Label(), lab_csg_hsup_base = new Label(), lab_csg_hsup_to_sal = new Label(), lab_csg_hsup_mt_sal = new Label();
        private Label lab_h_sup_exo_po = new Label(), lab_h_sup_exo_po_base = new Label(), lab_h_sup_exo_po_to_sal = new Label(), lab_h_sup_exo_po_mt_sal = new Label();
        private Label lab_h_sup_exo_pp = new Label(), lab_h_sup_exo_pp_base = new Label(), lab_h_sup_exo_pp_to_sal = new Label(), lab_h_sup_exo_pp_to_emp = new Label();
        private Label lab_gmp = new Label(), lab_gmp_sal = new Label(), lab_gmp_emp = new Label();
        private Label lab_mut = new Label(), lab_mut_mt_sal = new Label(), lab_mut_mt_emp = new Label();
        private Label lab_mt_forf_soc = new Label(), lab_base_forf_soc = new Label(), lab_to_forf_soc = new Label();
        private Label lab_syndicat_base = new Label(), lab_syndicat_to_emp = new Label(), lab_syndicat_mt_emp = new Label(), lab_syndicat = new Label();
        private Label lab_comp_af = new Label(), lab_comp_af_base = new Label(), lab_comp_af_to_emp = new Label(), lab_comp_af_mt_emp = new Label();
        private Label lab_ded_af = new Label(), lab_ded_af_base = new Label(), lab_ded_af_to_emp = new Label(), lab_ded_af_mt_emp = new Label();
        private Label lab_penibilite_1_fac = new Label(), lab_penibilite_1_fac_base = new Label(), lab_penibilite_1_fac_to_emp = new Label(), lab_penibilite_1_fac_mt_emp = new Label();
        private Label lab_penibilite_plus_fac = new Label(), lab_penibilite_plus_fac_base = new Label(), lab_penibilite_plus_fac_to_emp = new Label(), lab_penibilite_plus_fac_mt_emp = new Label();
        private Label lab_penibilite_univ = new Label(), lab_penibilite_univ_base = new Label(), lab_penibilite_univ_to_emp = new Label(), lab_penibilite_univ_mt_emp = new Label();
        private Label csg_non_ded_base_label = new Label(), csg_non_ded_mt_label = new Label(), csg_non_ded_to_label = new Label();
        private Label rds_base_label = new Label(), rds_mt_label = new Label(), rds_to_label = new Label();

        /// <summary>
        /// Parameterless constructor only builds the controls; no pay data is loaded and nothing is
        /// computed or saved.
        /// </summary>
        public Form_bulletin_paie_3() { InitializeComponent(); }

        /// <summary>
        /// Order matters: the ids must be stored before Charger_infos_paye and Remplir_elems read
        /// them, and the relief flags must be set before Calculer_charges uses them.
        /// </summary>
        public Form_bulletin_paie_3(int num_sala, int num_emploi, int num_paye, bool valider) {
            InitializeComponent();

            validation = valider;

            this.num_emploi = num_emploi;
            this.num_paye = num_paye;
            this.num_sala = num_sala;

            num_sala_label.Text = "Matricule : " + num_sala;

            entreprise_label.Text = Class_var.soc.Entete_soc();

            siret_label.Text = Class_societe._siret;
            ape_label.Text = Class_infos_paye._code_ape;

            urssaf_label.Text = Class_infos_paye._ursaaf;
            num_urssaf_label.Text = Class_infos_paye._num_ursaaf;

            convention_col_label.Text = Class_infos_paye._convention;

            // Loading can close the form; checking IsDisposed stops the constructor before it
            // reads dt or touches disposed controls.
            Charger_infos_paye();
            if (IsDisposed)
                return;

            Remplir_elems();

            // Built from dt's first row and the period label; Mail later reuses this title as the
            // PDF file name.
            Text = "BULLETIN " + dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"] + " " +
                periode_label.Text;

            // Lodeom applies only to CDL or CDO contracts with the company setting "O" (compared
            // case-insensitively), CAE gets neither relief, and every other code gets fillon. The
            // PRU and PRO blocks below can still override this result.
            if ((code_contrat == "CDL" || code_contrat == "CDO") && Class_infos_paye._lodeom.ToUpper() == "O") {
                lodeom = true;
                fillon = false;
            } else if (code_contrat == "CAE") {
                lodeom = false;
                fillon = false;
            } else {
                lodeom = false;
                fillon = true;
            }

            if (code_contrat == "PRU") {
                // Age in years at the period end uses 365.25-day years: 16437 days gives 45.0 and
                // qualifies, while 16436 days gives about 44.998 and does not.
                if ((fin_periode - date_naissance).TotalDays / 365.25 >= 45) {
                    exopro45 = true; lodeom = false; fillon = false;
                } else {
                    MessageBox.Show("Probleme configuration contrat pro supérieur a 45 ans ! pour " +
                        nom + " " + num_sala + "\nVeuillez revoir sa fiche.");
                    // An under-45 PRU contract is downgraded to PRO for this run only, so it falls
                    // into the PRO test just below.
                    code_contrat = "PRO";
                }
            }

            // Replaces whatever the first branch chose: seniority before the cut-off literal means
            // lodeom, otherwise fillon, whatever the company lodeom setting.
            if (code_contrat == "PRO") {
                if (Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2008")) {
                    lodeom = true; fillon = false;
                } else {
                    lodeom = false; fillon = true;
                }
            }

            Calculer_charges();
            // A Cancel result after computing the charges skips every save, so a failed
            // calculation writes nothing.
            if (DialogResult == DialogResult.Cancel)
                return;

            if (validation) {
                // The && short-circuits, so the accounting entries are written only if the
                // contributions were saved; either failure sets Cancel.
                if (Enregistrer_cotisations() && Enregistrer_compta()) { DialogResult = DialogResult.OK; return; }
                DialogResult = DialogResult.Cancel; return;
            }

            // Without validation the contributions are still saved, but no accounting entries are
            // written and DialogResult is left unchanged.
            Enregistrer_cotisations();
        }

        /// <summary>
        /// Returns false on a failed unattended send or on any exception. It returns true when only
        /// the PDF is made (default-mail setting on), when the mail window is opened, or when an
        /// unattended send succeeds.
        /// </summary>
        public bool Mail(bool envoiAuto) {
            try {
                string path = "c:\\GC\\pdfs\\";
                // Slashes and backslashes in the title, for example those in the period text,
                // become underscores so the name is one file name inside the fixed folder.
                PrintForm print = new PrintForm(this, false) {
                    Name = Text.Trim().Replace("/", "_").Replace("\\", "_")
                };
                print.Printpdf(this, path, true, false);

                string text = nom + ",\n" +
                    "Vous trouverez en pièce jointe votre bulletin de paye du " + periode_label.Text + ".\n" +
                    "\n" +
                    "    Cordialement.\n";

                // With the default-mail setting on, only the PDF is written and no mail window is
                // created.
                if (!Class_parametres.mail_par_defaut) {
                    // The attachment path is rebuilt from the same folder and print.Name plus
                    // ".pdf", so it must stay in step with the name Printpdf writes.
                    Form_mail mail = new Form_mail(mail_cli, "Bulletin de paye du " + debut_periode.ToShortDateString() +
                    " au " + fin_periode.ToShortDateString() + " ", path + print.Name.Trim() + ".pdf", text);
                    if (envoiAuto) {
                        // The window is hidden and the UI thread paused for two seconds before the
                        // send starts.
                        Hide(); System.Threading.Thread.Sleep(2000);

                        if (mail.Envoyer(false, 0)) {
                            // After a successful send, both the mail form and this payslip form
                            // are disposed, so the caller must not use this form afterwards.
                            mail.Dispose(); Dispose(); return true;
                        } else { Show(); return false; }
                    } else mail.Show();
                }
                // Reached after the PDF-only case or after the mail window is shown; focus moves
                // to the toolbar.
                ActiveControl = toolStrip1; return true;
            } catch (Exception ee) {
                // Every exception is logged with the current company name and Program.maj, and the
                // method reports failure instead of rethrowing.
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj); return false;
            }
        }
    }
}
