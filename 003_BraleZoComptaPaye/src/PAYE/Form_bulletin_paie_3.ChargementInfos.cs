/*
 * Loads, computes and prints an employee's payslip. Charger_infos_paye reads the pay rows and
 * reference tables and fills the header labels. It also settles the pay period, the monthly base
 * hours and the base salary, with help from Charger_cotisations, Charger_cotisations0101 and
 * Calculer_salaire_base, which use the rates loaded into dt_cot. The fields it sets (period dates,
 * deja_valide, salary figures) are then read by the withholding-tax and pay-evolution calculations
 * and by Imprimer. Imprimer prints the slip and, when the employment ends within the month, three
 * end-of-contract documents as well. Exceptions raised inside each method's try block are logged
 * through ClassErreur.Erreur rather than rethrown.
 */
namespace BraleZo.ComptaPaye.PAYE
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye.PAYE.editions;
    using BraleZo.Printings;
    using BraleZo.RecupErreur;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class Form_bulletin_paie_3 : Form
    {
        /// <summary>
        /// Prints the slip either to a printer picked in printDialog1 or, when pdf is true, through
        /// PrintForm's pdf mode. The dates it compares are set by Charger_infos_paye, so that
        /// method must have run first.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                if (!pdf)
                {
                    // Cancelling the dialog prints nothing at all, including the end-of-contract
                    // documents.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        PrintForm form = new PrintForm(this, false) {
                            Name = Text
                        };
                        form.Print(this, false, 0, 1, printDialog1.PrinterSettings.PrinterName);
                        // fin_mois keeps the last day of the pay period even when fin_periode is
                        // shortened to the employment end date. The end-of-contract documents are
                        // therefore printed whenever the employment ends on or before that day.
                        if (date_fin_emploi <= fin_mois)
                        {
                            // Each document form is shown before it prints itself to the same
                            // printer, then disposed before the next one is created.
                            Form_solde_tout_compte compte = new Form_solde_tout_compte(num_sala, num_emploi);
                            compte.Show();
                            compte.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            compte.Dispose();
                            Form_certif_travail travail = new Form_certif_travail(num_sala, date_fin_emploi, false);
                            travail.Show();
                            travail.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            travail.Dispose();
                            Form_bordereau_assedic assedic = new Form_bordereau_assedic(num_sala);
                            assedic.Show();
                            assedic.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            assedic.Dispose();
                        }
                    }
                }
                else
                {
                    // The pdf flag goes both to PrintForm and to each document's Imprimer(bool),
                    // and no printer name is passed.
                    PrintForm form2 = new PrintForm(this, false) {
                        Name = Text,
                        pdf = pdf
                    };
                    form2.Print(this, false, 0, 1);
                    if (date_fin_emploi <= fin_mois)
                    {
                        Form_solde_tout_compte compte2 = new Form_solde_tout_compte(num_sala, num_emploi);
                        compte2.Show();
                        compte2.Imprimer(pdf);
                        compte2.Dispose();
                        Form_certif_travail travail2 = new Form_certif_travail(num_sala, date_fin_emploi, false);
                        travail2.Show();
                        travail2.Imprimer(pdf);
                        travail2.Dispose();
                        Form_bordereau_assedic assedic2 = new Form_bordereau_assedic(num_sala);
                        assedic2.Show();
                        assedic2.Imprimer(pdf);
                        assedic2.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                // The log entry carries the full exception text plus the current company name and
                // Program.maj.
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Same sequence as the printer branch of Imprimer(bool), but sent straight to the named
        /// printer without showing a dialog.
        /// </summary>
        public void Imprimer(string nomImp)
        {
            try
            {
                PrintForm form = new PrintForm(this, false) {
                    Name = Text
                };
                form.Print(this, false, 0, 1, nomImp);
                if (date_fin_emploi <= fin_mois)
                {
                    Form_solde_tout_compte compte = new Form_solde_tout_compte(num_sala, num_emploi);
                    compte.Show();
                    compte.Imprimer(nomImp);
                    compte.Dispose();
                    Form_certif_travail travail = new Form_certif_travail(num_sala, date_fin_emploi, false);
                    travail.Show();
                    travail.Imprimer(nomImp);
                    travail.Dispose();
                    Form_bordereau_assedic assedic = new Form_bordereau_assedic(num_sala);
                    assedic.Show();
                    assedic.Imprimer(nomImp);
                    assedic.Dispose();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Hides each label pair whose Class_infos_paye display flag is off. It never sets Visible
        /// back to true, so a hidden pair stays hidden for the life of the form.
        /// </summary>
        private void Cacher_infos()
        {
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
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Loads every row the slip needs and derives the period and salary fields, in an order
        /// that matters. The rates must be loaded before Calculer_salaire_base. fin_mois must be
        /// captured before fin_periode is shortened. The end-date adjustment runs before the
        /// hire-date adjustment, which uses the shortened fin_periode.
        /// </summary>
        private void Charger_infos_paye()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The three parameters are added once and stay on bd.Cmd, so every command text set
            // below can refer to any of them.
            bd.AjouterParam("@num_sala", num_sala);
            bd.AjouterParam("@num_paye", num_paye);
            bd.AjouterParam("@num_emploi", num_emploi);
            // Seniority grid rows come back in ascending ga_annee order.
            bd.Cmd.CommandText = "select * from grille_anciennete order by ga_annee asc";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            // Fill adds to rows already present in the table, so each table is cleared first to
            // keep a reload from stacking rows.
            dt_grille_anciennete.Clear();
            bd.DataAdapter.Fill(dt_grille_anciennete);
            bd.Cmd.CommandText = " select * from retraite_complementaire";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            dt_retraite_compl.Clear();
            bd.DataAdapter.Fill(dt_retraite_compl);
            // Only the pension rows for this employee and employment are loaded.
            bd.Cmd.CommandText = " select * from retraite_salarie where rs_sal=@num_sala and rs_emp=@num_emploi ";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            dt_retraite_sal.Clear();
            bd.DataAdapter.Fill(dt_retraite_sal);
            // Returns one row per pay element of this pay, employee and employment, with the
            // person, employment, contract and category columns repeated on each row. The left
            // join on cotisation_sal leaves the cotsal_* columns null until stored values exist
            // for this pay.
            bd.Cmd.CommandText = " select pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss,pers_email,  pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base,  em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode, paye_date_paye as date_paye,sal_num_secu as num_secu,  emp_date_debut as date_debut,sal_date_anciennete as date_anciennete, emp_coef as coef,emp_heures_semaine as heures_semaine,  emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement, emp_date_fin as date_fin,  ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib, e.ep_heures as heures,e.ep_montant as montant,ep_fix, emp_categorie as categorie,emp_contrat as contrat, sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po  ,cotsal_mut_po,cotsal_mut_pp ,emp_pourc_prelev , emp_id_taux_pas, emp_type_taux_pas  ,cotsal_taux_pas, cotsal_retenue_pas  from paye as p  join elem_paye as e on p.paye_id=e.ep_num_paye  join salarie as s on s.sal_id=e.ep_sal  join emploi as em on em.emp_num_sala=e.ep_sal  and em.emp_id=e.ep_emploi  join personne as pe on pe.pers_id=s.sal_pers  join categorie_emploi as c on ce_code=emp_categorie  join contrat on cont_code=emp_contrat  left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id  where e.ep_sal=@num_sala and e.ep_emploi=@num_emploi and e.ep_num_paye=@num_paye ";
            try
            {
                this.Cacher_infos();
                dt.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // dt and dt_elem both receive the same result set from the same command.
                bd.DataAdapter.Fill(dt);
                dt_elem.Clear();
                bd.DataAdapter.Fill(dt_elem);
                // Header values are read from row 0 because they repeat on every row. With no
                // rows, this throws and is logged, and every field below keeps its previous value.
                this.code_contrat = dt.Rows[0]["cont_code"].ToString().ToUpper().Trim();
                this.mail_cli = dt.Rows[0]["pers_email"].ToString().Trim();
                this.date_naissance = Convert.ToDateTime(dt.Rows[0]["pers_date_naiss"]);
                this.nom = dt.Rows[0]["nom"].ToString().Trim() + " " + dt.Rows[0]["prenom"].ToString().Trim();
                Label lblDate = this.Date_paie_label;
                // The date is appended to the label's current text, so each extra call adds the
                // date again.
                lblDate.Text = lblDate.Text + " " + Convert.ToDateTime(dt.Rows[0]["date_paye"]).ToShortDateString();
                // Warns when no element with rub 0 and ep_fix 'O' exists for a pay dated on or
                // after 30 June 2010. The literal is parsed with the current culture, which must
                // read it day first.
                if ((dt.Select("rub=0 and ep_fix='O'").Length == 0) && (Convert.ToDateTime(dt.Rows[0]["date_paye"]) >= Convert.ToDateTime("30/06/2010")))
                {
                    MessageBox.Show("Attention Vous n'êtes pas passé sur les éléments de paye de cet employé !\nIl se peut que le bulletin ne soit pas correct ...");
                }
                // deja_valide is only ever set to true here. A validated pay makes later steps
                // prefer the stored cotsal_* values over the employment values.
                if (dt.Rows[0]["paye_validee"].ToString().ToUpper() == "O")
                {
                    this.deja_valide = true;
                }
                this.debut_periode = Convert.ToDateTime(dt.Rows[0]["debut_periode"]).Date;
                // Rates are looked up for the period start date, before debut_periode can move to
                // a later hire date.
                Charger_cotisations(this.debut_periode, this.dt_cot, this);
                this.Charger_cotisations0101(this.debut_periode, this);
                this.num_secu_label.Text = "N° SS : " + dt.Rows[0]["num_secu"];
                this.salarie_label.Text = dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"];
                if (dt.Rows[0]["adr1"].ToString() != "")
                {
                    Label lblAdr1 = this.salarie_label;
                    lblAdr1.Text = lblAdr1.Text + "\n" + dt.Rows[0]["adr1"].ToString();
                }
                if (dt.Rows[0]["adr2"].ToString() != "")
                {
                    Label lblAdr2 = this.salarie_label;
                    lblAdr2.Text = lblAdr2.Text + "\n" + dt.Rows[0]["adr2"].ToString();
                }
                Label lblVille = this.salarie_label;
                lblVille.Text = lblVille.Text + "\n" + dt.Rows[0]["cpost"].ToString() + " " + dt.Rows[0]["bdis"].ToString();
                this.emlpoi_label.Text = dt.Rows[0]["emploi"].ToString();
                this.cat_label.Text = dt.Rows[0]["categorie"].ToString();
                this.contrat_label.Text = dt.Rows[0]["contrat"].ToString();
                this.date_anc_label.Text = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString()).ToShortDateString();
                this.date_debut_emploi = Convert.ToDateTime(dt.Rows[0]["date_debut"]);
                this.date_entree_label.Text = this.date_debut_emploi.ToShortDateString();
                this.heures_hebdo_label.Text = dt.Rows[0]["heures_semaine"].ToString();
                this.categorie = dt.Rows[0]["code_cat"].ToString();
                this.fin_periode = Convert.ToDateTime(dt.Rows[0]["fin_periode"].ToString());
                // Captured before the end-date adjustment below, so Imprimer compares the
                // employment end date against the original period end.
                this.fin_mois = this.fin_periode.Date;
                this.coef_label.Text = dt.Rows[0]["coef"].ToString();
                // For a validated pay the stored mutual amounts are used, but only if the stored
                // column is not empty. Otherwise the employment's amounts are used.
                if (this.deja_valide && (dt.Rows[0]["cotsal_mut_pp"].ToString().Trim().Length > 0))
                {
                    this.mut_pp = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_pp"].ToString());
                    this.mut_po = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_po"].ToString());
                }
                else
                {
                    this.mut_pp = Convert.ToDecimal(dt.Rows[0]["mut_pp"].ToString());
                    this.mut_po = Convert.ToDecimal(dt.Rows[0]["mut_po"].ToString());
                }
                this.mode_reglement = dt.Rows[0]["mode_reglement"].ToString();
                // date_fin_emploi is assigned only when the employment has an end date. Without
                // one it keeps whatever value the field already held.
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    this.date_fin_emploi = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString());
                }
                int veff_annee = 0;
                this.date_anciennete = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString());
                Class_paye.Calcul_effectif_cgss(Convert.ToDateTime(dt.Rows[0]["debut_periode"]), this.fin_periode, ref this.effectif, ref this.effectif_31_12, ref veff_annee);
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    // An employment ending on or before the period end marks the period incomplete
                    // and shortens it to the end date.
                    if (Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date <= this.fin_periode)
                    {
                        if (cp0)
                        {
                            this._cp_0 = true;
                        }
                        this.periode_incomplete = true;
                        this.fin_periode = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date;
                        // Worked days are counted as the day of month of the end date. An end on
                        // the 12th gives nbjourstrav = 12.
                        this.nbjourstrav = this.fin_periode.Day;
                        this._fin_contrat = true;
                    }
                }
                // A hire date after the period start moves the start forward.
                if (Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date > this.debut_periode)
                {
                    this.periode_incomplete = true;
                    this.debut_periode = Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date;
                    // Worked days equal the shifted end date's day of month. Start on the 10th
                    // with an end on the 31st: 31 - 9 = 22 days. Start on the 10th with an end cut
                    // to the 20th: 20 - 9 = 11.
                    this.nbjourstrav = this.fin_periode.AddDays((double) -(this.debut_periode.Day - 1)).Day;
                }
                this.periode_label.Text = "Période du  " + this.debut_periode.ToShortDateString() + " au " + this.fin_periode.ToShortDateString();
                // A validated pay with stored base hours reuses them. Otherwise weekly hours are
                // converted to monthly hours.
                if (this.deja_valide && dt.Rows[0]["cotsal_heures_base"].ToString().Trim().Length > 0)
                {
                    this.heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                    this.heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                }
                else
                {
                    // Weekly hours × 52 / 12, rounded to 2 places. 35 h gives 151.666… → 151.67,
                    // the full-time figure used throughout. 39 h gives 169.00.
                    this.heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * new decimal(52) / new decimal(12);
                    this.heures_base_mensuel = Math.Round(this.heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    this.heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * new decimal(52) / new decimal(12);
                    this.heures_base_mensuel_n = Math.Round(this.heures_base_mensuel_n, 2, MidpointRounding.AwayFromZero);
                }
                // Needs heures_base_mensuel, deja_valide and dt_cot already set. For an incomplete
                // period it may replace heures_base_mensuel with the hours of the rub 0 element.
                this.Calculer_salaire_base();
                // The base-salary line shows at most 151.67 hours. With 39 h (169.00), the label
                // shows 151.67 hours and the amount is 151.67 × taux_horaire rounded to 2 places.
                if (this.heures_base_mensuel <= new decimal(15167, 0, 0, false, 2))
                {
                    this.heures_base_label.Text = "SALAIRE DE BASE POUR " + this.heures_base_mensuel.ToString("0.00") + " HEURES";
                    this.apayer_base_label.Text = this.salaire_base.ToString("0.00");
                }
                else
                {
                    this.heures_base_label.Text = "SALAIRE DE BASE POUR " + new decimal(15167, 0, 0, false, 2).ToString("0.00") + " HEURES";
                    this.apayer_base_label.Text = Math.Round((decimal) (new decimal(15167, 0, 0, false, 2) * this.taux_horaire), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Fills dt_cot with the contribution rates in force on date. It is static so other code
        /// can pass its own table and form.
        /// </summary>
        public static void Charger_cotisations(DateTime date, DataTable dt_cot, Form form)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.AjouterParam("@date", date);
            // Keeps rate rows whose period contains date (start on or before it, end after it or
            // open-ended), newest start first, so row 0 is the most recent rate set.
            bd.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and  (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                dt_cot.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_cot);
                // With no rates, the form is disposed, yet the caller carries on.
                // Calculer_salaire_base's later read of dt_cot.Rows[0] then throws and is logged
                // by its own catch.
                if (dt_cot.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR CETTE PERIODE ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Reads the SMIC hourly and monthly rates in force on 1 January of date's year into
        /// smic_horaire0101 and smic_mensuel0101.
        /// </summary>
        public void Charger_cotisations0101(DateTime date, Form form)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Day and month are both 01, so the parsed date is the same whether the culture reads
            // day or month first.
            bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + date.Year.ToString()));
            bd.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and  (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                // A local table is used, so only the two SMIC values outlive this call and dt_cot
                // is left untouched.
                DataTable table = new DataTable();
                table.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                if (table.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR LE 1er JANIVER ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
                else
                {
                    this.smic_horaire0101 = Convert.ToDecimal(table.Rows[0]["tc_smic_horaire"]);
                    this.smic_mensuel0101 = Convert.ToDecimal(table.Rows[0]["tc_smic_mensuel"]);
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Works out salaire_base and taux_horaire from the employment's base salary and
        /// heures_base_mensuel, applying a SMIC floor or a percentage-of-SMIC reading depending on
        /// the contract code and the amount. It then adjusts the salary to the actual hours of an
        /// incomplete period.
        /// </summary>
        private void Calculer_salaire_base()
        {
            try
            {
                // Row 0 of dt_cot holds the most recent rate set in force at the period start.
                this._smic_mensuel = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                this._smic_horaire = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                this.salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]);
                // A validated pay with a stored base salary overrides the employment's salary. The
                // percentage branches below still read the employment's own value.
                if (this.deja_valide && (dt.Rows[0]["cotsal_salaire_base"].ToString().Trim() != ""))
                {
                    this.salaire_base = Convert.ToDecimal(dt.Rows[0]["cotsal_salaire_base"]);
                }
                // Rounded to 2 places. Zero base hours make this division throw, and the exception
                // is logged with the salary labels left unset.
                this.taux_horaire = Math.Round((decimal) (this.salaire_base / this.heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                // For contract codes other than APE, APN, PRO and JEU, a rate below the SMIC
                // hourly rate is corrected.
                if ((((this.code_contrat != "APE") && (this.code_contrat != "APN")) && ((this.code_contrat != "PRO") && (this.code_contrat != "JEU"))))
                {
                    // A salary above 1000 is taken as an amount. If its hourly rate is under the
                    // SMIC, the rate is raised to the SMIC and the salary becomes rate × hours,
                    // rounded.
                    if (this.salaire_base > new decimal(1000))
                    {
                        if (this.taux_horaire < this._smic_horaire)
                        {
                            this.taux_horaire = this._smic_horaire;
                            this.salaire_base = Math.Round((decimal) (this.taux_horaire * this.heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (this.taux_horaire < this._smic_horaire)
                    {
                        // A salary of 1000 or less whose rate is under the SMIC is read as a
                        // percentage of the monthly SMIC, prorated by hours / 151.67 when fewer
                        // than 151.67 hours are worked.
                        if (this.heures_base_mensuel < new decimal(15167, 0, 0, false, 2))
                        {
                            // Example with a monthly SMIC of 1500 and 100 (percent) at 151.67
                            // hours: 100 × 1500 / 100 = 1500.00, then taux_horaire = 1500 / 151.67
                            // = 9.89.
                            this.salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                            this.salaire_base = (this.salaire_base * this.heures_base_mensuel) / new decimal(15167, 0, 0, false, 2);
                            this.salaire_base = Math.Round((decimal) (this.salaire_base / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            this.salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                            this.salaire_base = Math.Round((decimal) (this.salaire_base / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                        }
                        // The hourly rate is recomputed from the new salary so both labels agree.
                        this.taux_horaire = Math.Round((decimal) (this.salaire_base / this.heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else if (this.salaire_base <= new decimal(110))
                {
                    // For APE, APN, PRO and JEU there is no SMIC floor. A base salary of 110 or
                    // less is always read as a percentage of the monthly SMIC, prorated like
                    // above, and anything higher is kept as entered. Example: 55 with a SMIC of
                    // 1500 at 151.67 hours gives 825.00.
                    if (this.heures_base_mensuel < new decimal(15167, 0, 0, false, 2))
                    {
                        this.salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                        this.salaire_base = (this.salaire_base * this.heures_base_mensuel) / new decimal(15167, 0, 0, false, 2);
                        this.salaire_base = Math.Round((decimal) (this.salaire_base / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        this.salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                        this.salaire_base = Math.Round((decimal) (this.salaire_base / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                    }
                    this.taux_horaire = Math.Round((decimal) (this.salaire_base / this.heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                }
                this.salaire_base_label.Text = this.salaire_base.ToString("0.00");
                this.taux_horaire_label.Text = this.taux_horaire.ToString("0.00");
                // In an incomplete period, each rub 0 element with positive hours replaces the
                // base hours, so the last such row in dt wins.
                if (this.periode_incomplete)
                {
                    foreach (DataRow row in dt.Select("rub=0"))
                    {
                        if ((row["heures"].ToString() != "") && (Convert.ToDecimal(row["heures"].ToString()) > decimal.Zero))
                        {
                            this.heures_base_mensuel = Convert.ToDecimal(row["heures"].ToString());
                        }
                    }
                    // When those hours differ from 151.67, the salary becomes taux_horaire ×
                    // hours. Example: 80 h at 9.89 gives 791.20.
                    if (this.heures_base_mensuel != new decimal(15167, 0, 0, false, 2))
                    {
                        this.heures_base_label.Text = "SALAIRE DE BASE POUR " + this.heures_base_mensuel.ToString() + " H";
                        this.salaire_base = Math.Round((decimal) (this.taux_horaire * this.heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Chooses the withholding-tax rate and, from 2019 on, the amount withheld. Before 2019 it
        /// only shows a forecast. It reads salaire_imposable_label, which must already hold a
        /// number when this runs.
        /// </summary>
        private void CalculerRetenuePAS()
        {
            try
            {
                // Both day and month are 01, so the parse does not depend on culture order.
                DateTime time = Convert.ToDateTime("01/01/2019");
                if (this.debut_periode >= time)
                {
                    // For a validated pay from 2019 on, the stored rate and amount are reused,
                    // each only if its column is not empty. An empty column leaves the field's
                    // previous value.
                    if (this.deja_valide)
                    {
                        if (dt.Rows[0]["cotsal_taux_pas"].ToString().Trim().Length > 0)
                        {
                            this.taux_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_taux_pas"].ToString().Trim());
                        }
                        if (dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim().Length > 0)
                        {
                            this.retenue_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim());
                        }
                    }
                    else if (dt.Rows[0]["emp_pourc_prelev"].ToString().Trim().Length > 0)
                    {
                        this.taux_pas = Convert.ToDecimal(dt.Rows[0]["emp_pourc_prelev"].ToString().Trim());
                    }
                    else
                    {
                        // Falls back to Class_paye.CalculTauxPAs, based on the taxable amount
                        // shown on the slip and the period year.
                        decimal salaire_brut = Convert.ToDecimal(this.salaire_imposable_label.Text);
                        this.taux_pas = Class_paye.CalculTauxPAs(salaire_brut, this.debut_periode.Year);
                    }
                }
                else if (dt.Rows[0]["emp_pourc_prelev"].ToString().Trim().Length > 0)
                {
                    this.taux_pas = Convert.ToDecimal(dt.Rows[0]["emp_pourc_prelev"].ToString().Trim());
                }
                else
                {
                    decimal imposable = Convert.ToDecimal(this.salaire_imposable_label.Text);
                    this.taux_pas = Class_paye.CalculTauxPAs(imposable, this.debut_periode.Year);
                }
                // From 2019 on, an unvalidated pay gets the withheld amount as taxable × rate /
                // 100, rounded. Example: 2000 at 7.5 % gives 150.00.
                if (this.debut_periode >= time)
                {
                    if (!this.deja_valide)
                    {
                        decimal imposable_pas = Convert.ToDecimal(this.salaire_imposable_label.Text);
                        this.retenue_pas = Math.Round((decimal) ((imposable_pas * this.taux_pas) / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Before 2019, retenue_pas is not set. The label shows the rate, the forecast
                    // amount and taxable minus that amount, for example 2000 at 7.5 % gives 150.00
                    // and 1850.00.
                    decimal imposable_prevu = Convert.ToDecimal(this.salaire_imposable_label.Text);
                    decimal retenue_prevue = Math.Round((decimal) ((imposable_prevu * this.taux_pas) / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                    this.retenue_pas_label33.Text = "TAUX PAS : " + this.taux_pas.ToString("0.00") + "% RETENUE PAS A PREVOIR : " + retenue_prevue.ToString("0.00") + " SALAIRE A PERCEVOIR : " + (imposable_prevu - retenue_prevue).ToString("0.00");
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Uses taux_pas as it already stands, without choosing a rate. It clears the label first,
        /// so for periods from 2019 on the label stays empty.
        /// </summary>
        private void CalculerRetenuePASPREF()
        {
            try
            {
                this.retenue_pas_label33.Text = "";
                DateTime time = Convert.ToDateTime("01/01/2019");
                if (this.debut_periode >= time)
                {
                    // From 2019 on, only an unvalidated pay has its withheld amount recomputed, so
                    // a validated pay keeps its stored amount.
                    if (!this.deja_valide)
                    {
                        decimal imposable = Convert.ToDecimal(this.salaire_imposable_label.Text);
                        this.retenue_pas = Math.Round((decimal) ((imposable * this.taux_pas) / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Before 2019, the forecast amount is computed on the taxable amount but
                    // subtracted from the net-to-pay label. Example: taxable 2000 at 7.5 % gives
                    // 150, and a net of 1600.00 shows 1450.00.
                    decimal retenue = Math.Round((decimal) ((Convert.ToDecimal(this.salaire_imposable_label.Text) * this.taux_pas) / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                    this.retenue_pas_label33.Text = "Retenue prélèvement à la source " + this.taux_pas.ToString() + "% de " + this.salaire_imposable_label.Text + " : " + retenue.ToString() + " (SALAIRE A PERCEVOIR APRES PAS : " + (Convert.ToDecimal(this.net_apayer_label7.Text) - retenue).ToString("0.00") + "€ )";
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows on evoRemuLabel33 a figure computed from salaire_brut and two label values, which
        /// must already hold numbers.
        /// </summary>
        private void CalculerEvolutionRemuneration()
        {
            try
            {
                decimal csg_base = Convert.ToDecimal(this.lab_csg_ded_base.Text);
                // brut × (3.15 − lab_ass_chom_to_sal) / 100 − 1.7 × CSG base / 100, rounded away
                // from zero to 2 places. Example: brut 2000, rate 0.95, base 1965 gives 44 −
                // 33.405 = 10.595 → 10.60.
                decimal evolution = Math.Round((decimal) (this.salaire_brut * (new decimal(315, 0, 0, false, 2) - Convert.ToDecimal(this.lab_ass_chom_to_sal.Text)) / new decimal(100) - (new decimal(17, 0, 0, false, 1) * csg_base) / new decimal(100)), 2, MidpointRounding.AwayFromZero);
                // Positive results get a leading plus sign. Zero and negative results are shown as
                // they are.
                this.evoRemuLabel33.Text = (evolution > decimal.Zero) ? ("+" + evolution.ToString()) : evolution.ToString();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
