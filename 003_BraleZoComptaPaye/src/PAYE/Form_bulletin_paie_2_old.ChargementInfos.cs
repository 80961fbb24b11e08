/*
 * Builds and fills a pay slip form for one employee, job and pay run, then computes and saves its
 * contributions. The constructor copies company and payroll settings into labels and calls
 * charger_infos_paye. That method reads the pension tables and the pay element rows, loads
 * contribution rates for the period start and for January 1 of its year, fills the employee
 * labels, shortens the period for a hire or contract end inside it, and derives base hours before
 * calling calculer_salaire_base. The constructor then sets the lodeom and fillon flags from the
 * contract code, calculates charges and saves. A loading failure disposes the form, and the
 * constructor checks IsDisposed before it goes on.
 */
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.BD;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraleZo.ComptaPaye.PAYE.editions;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old : Form
    {
        /// <summary>
        /// Runs the whole load, compute and save sequence inside the constructor. DialogResult ends
        /// as OK only when valider is true and both saves return true.
        /// </summary>
        public Form_bulletin_paie_2_old(int num_sala, int num_emploi, int num_paye, bool valider)
        {
            InitializeComponent();
            validation = valider;
            // The three ids must be stored before charger_infos_paye, which binds them as query
            // parameters.
            this.num_emploi = num_emploi;
            this.num_paye = num_paye;
            this.num_sala = num_sala;
            this.num_sala_label.Text = "Matricule : " + num_sala.ToString();
            this.entreprise_label.Text = Class_var.soc.Entete_soc();
            siret_label.Text = Class_societe._siret;
            ape_label.Text = Class_infos_paye._code_ape;
            urssaf_label.Text = Class_infos_paye._ursaaf;
            num_urssaf_label.Text = Class_infos_paye._num_ursaaf;
            convention_col_label.Text = Class_infos_paye._convention;
            charger_infos_paye();
            // charger_infos_paye disposes the form on an exception or when no rates exist, so the
            // constructor stops before it reads dt or any control.
            if (IsDisposed)
                return;
            remplir_elems();
            // periode_label was already filled by charger_infos_paye, so the title shows the
            // possibly shortened period.
            this.Text = "BULLETIN " + dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"] + " " + periode_label.Text;

            // Chooses the two reduction flags from the contract code. For example, "CDL" with the
            // payroll setting "o" (ToUpper ignores case) gives lodeom true; "CDL" with "N" falls
            // to the last branch and gives fillon true; "CAE" turns both off.
            if ((code_contrat == "CDL" || code_contrat == "CDO") && Class_infos_paye._lodeom.ToUpper() == "O")
            {
                lodeom = true;
                fillon = false;
            }
            else if (code_contrat == "CAE")
            {
                lodeom = false;
                fillon = false;
            }
            else
            {
                lodeom = false;
                fillon = true;
            }

            // "PRO" first lands in the last branch above, and this block overrides it using the
            // seniority date compared with a fixed cut-off.
            if (code_contrat == "PRO")
                if (Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2008"))
                {
                    lodeom = true;
                    fillon = false;
                }
                else
                {
                    lodeom = false;
                    fillon = true;
                }


            calculer_charges();
            // If calculer_charges leaves DialogResult as Cancel, nothing is saved.
            if (DialogResult == DialogResult.Cancel)
                return;
            if (validation)
            {
                // The && short-circuits, so the accounting entries are not written when saving the
                // contributions returns false.
                if (enregistrer_cotisations() && enregistrer_compta())
                    DialogResult = DialogResult.OK;
                else
                    DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Without validation the contributions are still saved, but the result is ignored
                // and DialogResult stays as it is.
                enregistrer_cotisations();
            }

        }
        /// <summary>
        /// Prints the slip to the printer or to PDF. When the job ends on or before the month end,
        /// it also prints the final balance form, the work certificate and the unemployment slip,
        /// in that order. Any exception is logged and not rethrown.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                PrintForm a_imprimer = new PrintForm(this, false) { Name = this.Text, pdf = pdf };
                a_imprimer.Print(this, false, 0, 1);
                // fin_mois keeps the month end even when fin_periode was moved back to the
                // contract end, so a contract ending mid-month still passes this test.
                if (date_fin_emploi <= fin_mois)
                {
                    // Each form is created, shown, printed with the same pdf flag, and then
                    // disposed before the next one starts.
                    Form_solde_tout_compte form_s_t_comp = new Form_solde_tout_compte(num_sala, num_emploi);

                    form_s_t_comp.Show();
                    form_s_t_comp.Imprimer(pdf);
                    form_s_t_comp.Dispose();

                    Form_certif_travail form_certif = new Form_certif_travail(num_sala, date_fin_emploi, false);
                    form_certif.Show();
                    form_certif.Imprimer(pdf);
                    form_certif.Dispose();

                    Form_bordereau_assedic form_assedic = new Form_bordereau_assedic(num_sala);
                    form_assedic.Show();
                    form_assedic.Imprimer(pdf);
                    form_assedic.Dispose();
                }
            }
            catch (Exception s)
            {
                // The log entry carries the current company name and the assembly revision number.
                ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " " +  this.GetType().Assembly.GetName().Version.Revision.ToString());
            }
        }

        //si les infos faire apparaitre ou pas
        void cacher_infos()
        {
            // Only hides label pairs whose display setting is off and never makes any visible, so
            // when a setting is on, the designer's visibility applies.
            try
            {
                if (!Class_infos_paye._aff_coeff)
                {
                    label15.Visible = false;
                    coef_label.Visible = false;
                }
                if (!Class_infos_paye._aff_emploi)
                {
                    label42.Visible = false;
                    emlpoi_label.Visible = false;
                }
                if (!Class_infos_paye._aff_contrat)
                {
                    label41.Visible = false;
                    contrat_label.Visible = false;
                }
                if (!Class_infos_paye._aff_categorie)
                {
                    label9.Visible = false;
                    cat_label.Visible = false;
                }

            }
            catch (Exception x) { ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " v." + this.GetType().Assembly.GetName().Version.Revision.ToString()); }
        }
        /// <summary>
        /// Loads every value the slip needs into fields and labels. Later steps depend on this
        /// order: code_contrat before the DIF labels, rates before calculer_salaire_base, and the
        /// period bounds before nbjourstrav. Any exception disposes the form.
        /// </summary>
        void charger_infos_paye()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            // The three parameters are added once and shared by every command text set below; each
            // query uses only the ones it names.
            bd.AjouterParam("@num_sala", num_sala);
            bd.AjouterParam("@num_paye", num_paye);
            bd.AjouterParam("@num_emploi", num_emploi);

            /*************        Charge informations retraites            *****************/
            bd.Cmd.CommandText = " select * from retraite_complementaire";
            // The same command object is reused for each query, so SelectCommand is reassigned
            // after every CommandText change.
            bd.DataAdapter.SelectCommand = bd.Cmd;
            // Clearing first keeps a refill from appending to rows already present.
            dt_retraite_compl.Clear();
            bd.DataAdapter.Fill(dt_retraite_compl);

            bd.Cmd.CommandText = " select * from retraite_salarie where rs_sal=@num_sala and rs_emp=@num_emploi ";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            dt_retraite_sal.Clear();
            bd.DataAdapter.Fill(dt_retraite_sal);


            // Returns one row per pay element of this pay. The employee, job and contract columns
            // repeat on every row, which is why header values are read from Rows[0]. The left join
            // leaves the cotsal columns empty when no contribution row exists yet for this pay.
            bd.Cmd.CommandText = " select pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss, "
                + " pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base, "
                + " em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode, paye_date_paye as date_paye, "
                + " sal_num_secu as num_secu, "
                + " emp_date_debut as date_debut,sal_date_anciennete as date_anciennete, emp_coef as coef,emp_heures_semaine as heures_semaine, "
                + " emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement, emp_date_fin as date_fin, "
                + " ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib, e.ep_heures as heures,e.ep_montant as montant,ep_fix, "
                + " emp_categorie as categorie,emp_contrat as contrat, sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po "
                + " from paye as p "
                + " join elem_paye as e on p.paye_id=e.ep_num_paye "
                + " join salarie as s on s.sal_id=e.ep_sal "
                + " join emploi as em on em.emp_num_sala=e.ep_sal "
                + " and em.emp_id=e.ep_emploi "
                + " join personne as pe on pe.pers_id=s.sal_pers "
                + " join categorie_emploi as c on ce_code=emp_categorie "
                + " join contrat on cont_code=emp_contrat "
                + " left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id "
                + " where e.ep_sal=@num_sala and e.ep_emploi=@num_emploi and e.ep_num_paye=@num_paye";
            try
            {
                // Label visibility comes only from payroll settings, so it is applied before any
                // data is read.
                cacher_infos();

                dt.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                dt_elem.Clear();
                // dt_elem is filled from the same command as dt and so holds the same rows.
                bd.DataAdapter.Fill(dt_elem);

                // Every read of dt.Rows[0] needs the query to return at least one row. An empty
                // result throws, and the catch below logs the exception and disposes the form.
                code_contrat = dt.Rows[0]["cont_code"].ToString().ToUpper().Trim();
                // Only CDI and CDL contracts get DIF rights, and the three DIF labels follow that
                // flag.
                if (code_contrat.ToUpper() == "CDI" || code_contrat.ToUpper() == "CDL")
                {
                    _droit_dif = true;
                    dif_h_label2.Visible = true;
                    dif_qte_label.Visible = true;
                    dif_text_label.Visible = true;
                }
                else
                {
                    _droit_dif = false;
                    dif_h_label2.Visible = false;
                    dif_qte_label.Visible = false;
                    dif_text_label.Visible = false;
                }

                date_naissance = Convert.ToDateTime(dt.Rows[0]["pers_date_naiss"]);
                nom = dt.Rows[0]["nom"].ToString().Trim() + " " + dt.Rows[0]["prenom"].ToString().Trim();
                Date_paie_label.Text += " " + Convert.ToDateTime(dt.Rows[0]["date_paye"]).ToShortDateString();
                // Warns when no element row has rub 0 with ep_fix 'O', but only for pay dates from
                // a fixed cut-off on. Loading carries on after the warning.
                if (dt.Select("rub=0 and ep_fix='O'").Length == 0)
                {
                    if (Convert.ToDateTime(dt.Rows[0]["date_paye"]) >= Convert.ToDateTime("30/06/2010"))
                    {
                        
                            MessageBox.Show("Attention Vous n'êtes pas passé sur les éléments de paye de cet employé !\n" +
                                "Il se peut que le bulletin ne soit pas correct ...");
                    }
                }
                // deja_valide makes the base hours and base salary come from the stored
                // contribution row instead of being recomputed.
                if (dt.Rows[0]["paye_validee"].ToString().ToUpper() == "O")
                    deja_valide = true;
                // Only the date part is kept, because the rate queries compare it with period
                // bounds.
                debut_periode = Convert.ToDateTime(dt.Rows[0]["debut_periode"]).Date;
                // Both rate loaders dispose the form when no rate row matches. Loading then stops
                // here, and the constructor stops too.
                charger_cotisations(debut_periode, dt_cot,this);
                // charger_cotisations fills dt_cot, which calculer_salaire_base reads.
                // charger_cotisations0101 stores the January 1 minimum wage values in fields.
                charger_cotisations0101(debut_periode,this);
                if (IsDisposed)
                    return;


                num_secu_label.Text = "N° SS : " + dt.Rows[0]["num_secu"];
                salarie_label.Text = dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"];
                // Each address line is added only when not empty; postal code and town are always
                // appended.
                if (dt.Rows[0]["adr1"].ToString() != "")
                    salarie_label.Text += "\n" + dt.Rows[0]["adr1"].ToString();
                if (dt.Rows[0]["adr2"].ToString() != "")
                    salarie_label.Text += "\n" + dt.Rows[0]["adr2"].ToString();
                salarie_label.Text += "\n" + dt.Rows[0]["cpost"].ToString() + " " + dt.Rows[0]["bdis"].ToString();
                emlpoi_label.Text = dt.Rows[0]["emploi"].ToString();
                cat_label.Text = dt.Rows[0]["categorie"].ToString();
                // When the company name contains a given text, the contract label drops the "
                // LODEOM" suffix.
                if (Class_societe._raison_sociale.ToUpper().Contains("VELVIRIA"))
                    contrat_label.Text = dt.Rows[0]["contrat"].ToString().Replace(" LODEOM", "");
                else
                    contrat_label.Text = dt.Rows[0]["contrat"].ToString();
                date_anc_label.Text = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString()).ToShortDateString();
                date_debut_emploi = Convert.ToDateTime(dt.Rows[0]["date_debut"]);
                date_entree_label.Text = date_debut_emploi.ToShortDateString();

                heures_hebdo_label.Text = dt.Rows[0]["heures_semaine"].ToString();
                categorie = dt.Rows[0]["code_cat"].ToString();
                fin_periode = Convert.ToDateTime(dt.Rows[0]["fin_periode"].ToString());
                // fin_mois is fixed here, before fin_periode can be shortened to a contract end
                // date.
                fin_mois = fin_periode.Date;
                coef_label.Text = dt.Rows[0]["coef"].ToString();
                mut_pp = Convert.ToDecimal(dt.Rows[0]["mut_pp"].ToString());
                mut_po = Convert.ToDecimal(dt.Rows[0]["mut_po"].ToString());
                mode_reglement = dt.Rows[0]["mode_reglement"].ToString();

                // date_fin_emploi is only assigned when the job has an end date.
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    date_fin_emploi = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString());
                }

                int jours_abs = 0;
                date_anciennete = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString());
                // Receives the unadjusted period start from the row, because the hire date
                // adjustment comes later. effectif and effectif_31_12 are filled by ref; jours_abs
                // is a local value and is discarded.
                Class_paye.Calcul_effectif_cgss(
                    Convert.ToDateTime(dt.Rows[0]["debut_periode"]),
                    fin_periode,
                    ref effectif, ref effectif_31_12,
                    ref jours_abs);

                // A contract ending inside the period asks whether to show the paid leave balance
                // as zero, then cuts the period at the end date. For example, an end on the 18th
                // gives nbjourstrav 18.
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    if (Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date <= fin_periode)
                    {
                        if (MessageBox.Show("Fin de contrat de l'empoyé : " + salarie_label.Text + "\n" +
                            "Voulez vous afficher son solde de congés payés à 0 ?",
                            "FIN DE CONTRAT CP=0?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            _cp_0 = true;

                        periode_incomplete = true;
                        fin_periode = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date;
                        nbjourstrav = fin_periode.Day;
                    }
                }
                // A hire after the period start moves the start forward. Example: hire on the
                // 11th, period end on the 30th: AddDays(-10) lands on the 20th, so nbjourstrav is
                // 20, which covers days 11 to 30 inclusive. With an end on the 18th as well, the
                // result is 8.
                if (Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date > debut_periode)
                {
                    periode_incomplete = true;
                    debut_periode = Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date;
                    nbjourstrav = fin_periode.AddDays(-(debut_periode.Day - 1)).Day;
                }

                periode_label.Text = "Période du  " + debut_periode.ToShortDateString()
                    + " au " + fin_periode.ToShortDateString();

                // A validated pay reuses the stored hours. Otherwise weekly hours × 52 / 12 are
                // rounded to two places: 35 h gives 151.666… → 151.67, and 39 h gives 169.00.
                // calculer_salaire_base may later change heures_base_mensuel but not
                // heures_base_mensuel_n.
                if (deja_valide)
                {
                    heures_base_mensuel = System.Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                    heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                }
                else
                {
                    heures_base_mensuel = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                    heures_base_mensuel_n = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                }
                // Must run after dt_cot and heures_base_mensuel are set, because it reads
                // dt_cot.Rows[0] and divides by the hours.
                calculer_salaire_base();

                // The displayed base is capped at 151.67 hours. Above that, the amount is 151.67 ×
                // taux_horaire rounded by Math.Round to a whole number. For example, 10.15 gives
                // 1539.4505 → "1539.00".
                if (heures_base_mensuel <= Convert.ToDecimal(151.67))
                {
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " HEURES";
                    apayer_base_label.Text = salaire_base.ToString("0.00");
                }
                else
                {
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + Convert.ToDecimal(151.67).ToString("0.00") + " HEURES";
                    apayer_base_label.Text = Math.Round(Convert.ToDecimal(151.67) * taux_horaire).ToString("0.00");
                }
            }
            catch (Exception x) { ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " +  this.GetType().Assembly.GetName().Version.Revision.ToString()); Dispose(); }
        }
        /// <summary>
        /// Static, so other forms can reuse it. It picks the rate rows valid on the date, latest
        /// start first, so Rows[0] is the most recent set. With no row it disposes the given form.
        /// An exception is only logged and leaves the form open.
        /// </summary>
        public static void charger_cotisations(DateTime date, DataTable dt_cot, Form form)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            bd.AjouterParam("@date", date);
            bd.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and "
                + " (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                dt_cot.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_cot);
                if (dt_cot.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR CETTE PERIODE ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " +  MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision.ToString());
            }
        }
        /// <summary>
        /// Runs the same rate query for January 1 of the date's year into a local table. Only the
        /// first row's two minimum wage values are kept, in fields.
        /// </summary>
        public void charger_cotisations0101(DateTime date, Form form)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + date.Year.ToString()));
            bd.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and "
                + " (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                DataTable dt_cotis = new DataTable();
                dt_cotis.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_cotis);
                if (dt_cotis.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR LE 1er JANIVER ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
                else
                {
                    smic_horaire0101 = Convert.ToDecimal(dt_cotis.Rows[0]["tc_smic_horaire"]);
                    smic_mensuel0101 = Convert.ToDecimal(dt_cotis.Rows[0]["tc_smic_mensuel"]);
                }
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " +  MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision.ToString());
            }
        }
        /// <summary>
        /// Sets the base salary and hourly rate from the job, the stored values and dt_cot. For
        /// most contracts a base of 1000 or less that falls below the hourly minimum is read as a
        /// percentage of tc_smic_mensuel. For the APE, APN, PRO and JEU codes, any value under 100
        /// is read that way. An exception, including division by zero hours, is logged and leaves
        /// the earlier values in place.
        /// </summary>
        void calculer_salaire_base()
        {
            try
            {
                _smic_mensuel = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                _smic_horaire = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]);
                if (deja_valide)
                {
                    // An empty stored base keeps the job's salaire_base.
                    if (dt.Rows[0]["cotsal_salaire_base"].ToString().Trim() != "")
                        salaire_base = System.Convert.ToDecimal(dt.Rows[0]["cotsal_salaire_base"]);
                }
                // Example: 1400 / 151.67 = 9.2306… → 9.23.
                taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);

                //06-06-2012 les salaires saisis comme en pourcentage du smic (pourq les apprentis)
                if (code_contrat != "APE" && code_contrat != "APN"
                    && code_contrat != "PRO" && code_contrat != "JEU")
                {
                    // Above 1000, a rate under the minimum is raised to it. With minimum 9.40 and
                    // 151.67 h, the base becomes 1425.698 → 1425.70.
                    if (salaire_base > Convert.ToDecimal(1000))
                    {
                        if (taux_horaire < _smic_horaire)
                        {
                            taux_horaire = _smic_horaire;
                            salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (taux_horaire < _smic_horaire)
                        {
                            // The percentage is scaled by hours below 151.67. Example: 80 with
                            // tc_smic_mensuel 1400 and 100 h gives 80 × 1400 × 100 / 151.67 / 100
                            // = 738.445… → 738.45. At 151.67 h or more, it gives 1120.00.
                            if (heures_base_mensuel < Convert.ToDecimal(151.67))
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"])
                                    * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / Convert.ToDecimal(151.67) / 100, 2, MidpointRounding.AwayFromZero);
                            else
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"])
                                    * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                            taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else
                {
                    // Below 100 the value is always treated as a percentage, with no comparison to
                    // the hourly minimum.
                    if (salaire_base < 100)
                    {
                        if (heures_base_mensuel < Convert.ToDecimal(151.67))
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"])
                                * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / Convert.ToDecimal(151.67) / 100, 2, MidpointRounding.AwayFromZero);
                        else
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"])
                                * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                        taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // These labels show the full-period values, before the partial-period adjustment
                // below.
                salaire_base_label.Text = salaire_base.ToString("0.00");
                taux_horaire_label.Text = taux_horaire.ToString("0.00");
                if (periode_incomplete)//si heures base différente 
                {
                    // Takes the hours of the last rub 0 row that has a positive value; rows with
                    // empty or zero hours leave the current hours unchanged.
                    foreach (DataRow row in dt.Select("rub=0"))
                    {
                        if (row["heures"].ToString() != "" && Convert.ToDecimal(row["heures"].ToString()) > 0)
                        {
                            heures_base_mensuel = Convert.ToDecimal(row["heures"].ToString());
                        }
                    }

                    // Only the base hours label and salaire_base change here. Example: 9.40 × 80 h
                    // = 752.00, while salaire_base_label keeps the full-period amount.
                    if (heures_base_mensuel != Convert.ToDecimal(151.67))
                    {
                        heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString() + " H";
                        salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception x) { ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " +  this.GetType().Assembly.GetName().Version.Revision.ToString()); }
        }


    }
}
