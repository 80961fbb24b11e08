/*
 * Loads everything a pay slip needs for one employee, one employment and one pay run, and sets
 * form fields and labels from it. Charger_infos_paye fills several DataTables from the database
 * and reads header values from the first result row. It then calls Charger_cotisations for the
 * rates valid at the period start, Charger_cotisations0101 for the rates valid on 1 January of
 * that year, and Calculer_salaire_base. The period is narrowed when the job starts after the
 * period start or ends before its end. When the pay is already validated, values stored at
 * validation replace recomputed ones, and exceptions in the main steps go to ClassErreur.Erreur
 * instead of being rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;


namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : Form
    {

        /// <summary>
        /// Fills the grids and form fields for the pay run selected by num_sala, num_paye and
        /// num_emploi, and decides the real worked period and the monthly base hours. The order
        /// matters: dt_cot and heures_base_mensuel must be set before Calculer_salaire_base runs.
        /// </summary>
        private void Charger_infos_paye()
        {
            // The three parameters are added once and stay on the same command, so each query
            // below can use them while only CommandText changes.
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            _bd.AjouterParam("@num_sala", num_sala);
            _bd.AjouterParam("@num_paye", num_paye);
            _bd.AjouterParam("@num_emploi", num_emploi);

            //Chargement grille
            _bd.Cmd.CommandText = "select * from grille_anciennete order by ga_annee asc";
            // SelectCommand is reassigned after each CommandText change so the adapter runs the
            // current text. The ascending year order keeps the seniority grid sorted for later
            // lookups.
            _bd.DataAdapter.SelectCommand = _bd.Cmd;
            dt_grille_anciennete.Clear();
            _bd.DataAdapter.Fill(dt_grille_anciennete);

            //Chargement retraites complementaires disponibles 
            _bd.Cmd.CommandText = " select * from retraite_complementaire";
            _bd.DataAdapter.SelectCommand = _bd.Cmd;
            dt_retraite_compl.Clear();
            _bd.DataAdapter.Fill(dt_retraite_compl);

            //Chargement retraites complementaires du salarie
            _bd.Cmd.CommandText = " select * from retraite_salarie where rs_sal=@num_sala and rs_emp=@num_emploi ";
            _bd.DataAdapter.SelectCommand = _bd.Cmd;
            dt_retraite_sal.Clear();
            _bd.DataAdapter.Fill(dt_retraite_sal);


            // The join yields one row per pay element, and the header columns (name, employment,
            // period, stored contributions) repeat on every row. The left join keeps rows when no
            // cotisation_sal record exists yet, leaving the cotsal_ columns empty.
            _bd.Cmd.CommandText =
@" select pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss, 
 pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base, 
 em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode, paye_date_paye as date_paye, 
 sal_num_secu as num_secu, emp_date_debut as date_debut,sal_date_anciennete as date_anciennete, emp_coef as coef,emp_heures_semaine as heures_semaine, 
 emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement, emp_date_fin as date_fin, 
 ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib, e.ep_heures as heures,e.ep_montant as montant,ep_fix,
 emp_categorie as categorie,emp_contrat as contrat,sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po 
 ,cotsal_mut_po,cotsal_mut_pp
 from paye as p 
 join elem_paye as e on p.paye_id=e.ep_num_paye 
 join salarie as s on s.sal_id=e.ep_sal 
 join emploi as em on em.emp_num_sala=e.ep_sal 
 and em.emp_id=e.ep_emploi 
 join personne as pe on pe.pers_id=s.sal_pers 
 join categorie_emploi as c on ce_code=emp_categorie 
 join contrat on cont_code=emp_contrat 
 left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id
 where e.ep_sal=@num_sala and e.ep_emploi=@num_emploi and e.ep_num_paye=@num_paye ";
            try
            {
                Cacher_infos();
                dt.Clear();
                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                _bd.DataAdapter.Fill(dt);
                // dt_elem receives a second, separate copy of the same result set as dt.
                dt_elem.Clear();
                _bd.DataAdapter.Fill(dt_elem);

                // Header values are taken from row 0 only. If the query returns no rows, Rows[0]
                // throws, the catch at the end logs it, and every field set after this point keeps
                // its previous value.
                code_contrat = dt.Rows[0]["cont_code"].ToString().ToUpper().Trim();
                date_naissance = Convert.ToDateTime(dt.Rows[0]["pers_date_naiss"]);
                nom = dt.Rows[0]["nom"].ToString().Trim() + " " + dt.Rows[0]["prenom"].ToString().Trim();
                Date_paie_label.Text += " " + Convert.ToDateTime(dt.Rows[0]["date_paye"]).ToShortDateString();
                // The warning shows only when no element row has rubric 0 flagged ep_fix='O' and
                // the pay date is on or after the fixed cutoff.
                if (dt.Select("rub=0 and ep_fix='O'").Length==0 && Convert.ToDateTime(dt.Rows[0]["date_paye"])>=Convert.ToDateTime("30/06/2010"))
                {
                    MessageBox.Show("Attention Vous n'êtes pas passé sur les éléments de paye de cet employé !" +
                        "\nIl se peut que le bulletin ne soit pas correct ...");
                }



                // deja_valide switches several later steps to the values saved at validation
                // (mutual amounts, base hours, base salary).
                if (dt.Rows[0]["paye_validee"].ToString().ToUpper() == "O")
                {
                    deja_valide = true;
                }
                // Only the date part is kept. debut_periode may be moved later below, but both
                // rate lookups use this original period start.
                debut_periode = Convert.ToDateTime(dt.Rows[0]["debut_periode"]).Date;
                // This static method receives the form so that it can dispose it when no rates
                // exist for the date.
                Charger_cotisations(debut_periode, dt_cot,this);
                Charger_cotisations0101(debut_periode,this);
                num_secu_label.Text = "N° SS : " + dt.Rows[0]["num_secu"];
                salarie_label.Text = dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"];
                // Empty address lines are skipped so the label has no blank lines. The postcode
                // and town line is always added.
                if (dt.Rows[0]["adr1"].ToString() != "")                
                    salarie_label.Text += "\n" + dt.Rows[0]["adr1"].ToString();
                if (dt.Rows[0]["adr2"].ToString() != "")
                    salarie_label.Text += "\n" + dt.Rows[0]["adr2"].ToString();
                salarie_label.Text += "\n" + dt.Rows[0]["cpost"].ToString() + " " + dt.Rows[0]["bdis"].ToString();
                emlpoi_label.Text = dt.Rows[0]["emploi"].ToString();
                cat_label.Text = dt.Rows[0]["categorie"].ToString();                
                contrat_label.Text = dt.Rows[0]["contrat"].ToString();
                date_anc_label.Text = (Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString())).ToShortDateString();
                date_debut_emploi = Convert.ToDateTime(dt.Rows[0]["date_debut"]);
                date_entree_label.Text = date_debut_emploi.ToShortDateString();
                heures_hebdo_label.Text = dt.Rows[0]["heures_semaine"].ToString();
                categorie = dt.Rows[0]["code_cat"].ToString();
                fin_periode = Convert.ToDateTime(dt.Rows[0]["fin_periode"].ToString());
                // fin_mois keeps the calendar end of the period. It is captured here, before
                // fin_periode may be shortened to the contract end date below.
                fin_mois = fin_periode.Date;
                coef_label.Text = dt.Rows[0]["coef"].ToString();
                // Stored amounts are used only when the pay is validated and cotsal_mut_pp is
                // filled. Otherwise both amounts come from the employment record.
                if (deja_valide && dt.Rows[0]["cotsal_mut_pp"].ToString().Trim().Length > 0)
                {
                    mut_pp = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_pp"].ToString());
                    mut_po = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_po"].ToString());
                }
                else
                {
                    mut_pp = Convert.ToDecimal(dt.Rows[0]["mut_pp"].ToString());
                    mut_po = Convert.ToDecimal(dt.Rows[0]["mut_po"].ToString());
                }
                mode_reglement = dt.Rows[0]["mode_reglement"].ToString();
                
               
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    date_fin_emploi = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString());
                }

                int emp = 0;
                date_anciennete = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString());
                // Passes the unmodified period start from the row, not debut_periode, and receives
                // the headcounts through the ref arguments.
                Class_paye.Calcul_effectif_cgss(Convert.ToDateTime(dt.Rows[0]["debut_periode"]), fin_periode, ref effectif, ref effectif_31_12,ref emp);

                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                   
                    // A contract ending on or before the period end makes the period incomplete,
                    // and the period then ends on the contract end date.
                    if (Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date <= fin_periode )
                    {                        
                        if (MessageBox.Show("Fin de contrat de l'empoyé : "+salarie_label.Text+"\nVoulez vous afficher son solde de congés payés à 0 ?", "FIN DE CONTRAT CP=0?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _cp_0 = true;
                        }
                        periode_incomplete = true;
                        fin_periode = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date;
                        // The worked days run from the 1st to the end date. For example, a
                        // contract ending on the 12th gives 12.
                        nbjourstrav=fin_periode.Day;
                        _fin_contrat = true;
                    }
                }
                if (Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date > debut_periode)
                {
                    periode_incomplete = true;
                    debut_periode = Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date;
                    // Counts days inclusively from the new start to fin_periode. Example: start on
                    // the 10th and end on the 31st gives 31 − 9 = the 22nd, so 22 days. With end
                    // on the 20th it gives the 11th, so 11 days.
                    nbjourstrav = fin_periode.AddDays(-(debut_periode.Day - 1)).Day;
                }
                periode_label.Text = "Période du  " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();

                // The existing comment covers the validated case. Without a stored value, the
                // hours are recomputed from the weekly hours.
                if (deja_valide && dt.Rows[0]["cotsal_heures_base"].ToString().Trim().Length > 0)
                {
                    //si déjà validé on prend le taux enregistré au moment de la validation 
                    //pour garder la cohérence
                    heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                    heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                }
                else
                {
                    // Weekly hours × 52 / 12, rounded to two places. Example: 35 h gives 151.666…
                    // → 151.67, and 24 h gives 104.00.
                    heures_base_mensuel = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                    heures_base_mensuel_n = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                }
                
                // Must run after heures_base_mensuel is set, because it divides by it. It may also
                // replace heures_base_mensuel with the rubric 0 hours when the period is
                // incomplete.
                Calculer_salaire_base();
                // Because this runs after Calculer_salaire_base, the heures_base_label text
                // written here replaces any text written there.
                if (heures_base_mensuel <= (decimal)151.67)
                {
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " HEURES";
                    apayer_base_label.Text = salaire_base.ToString("0.00");
                }
                else
                {
                    // Above 151.67 h (35 × 52 / 12) the base line is capped at 151.67 h. Example:
                    // 39 h a week gives 169 h, and the label shows 151.67 × taux_horaire.
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + ((decimal)151.67).ToString("0.00") + " HEURES";
                    apayer_base_label.Text = Math.Round(((decimal)151.67 * taux_horaire), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                }

                
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads into dt_cot every rate row whose validity covers the date: start on or before it,
        /// and end after it or open-ended. Sorting by start descending puts the most recently
        /// started rates in row 0, which Calculer_salaire_base reads.
        /// </summary>
        public static void Charger_cotisations(DateTime date, DataTable dt_cot, Form form)
        {
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            _bd.AjouterParam("@date", date);
            _bd.Cmd.CommandText =
            " select * from taux_cotisation where tc_debut_periode<=@date and " +
            " (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";

            try
            {
                dt_cot.Clear();
               
                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                _bd.DataAdapter.Fill(dt_cot);
                if (dt_cot.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR CETTE PERIODE ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    // With no rates, the calling form is disposed because the slip cannot be
                    // computed. Control still returns to the caller, which goes on with an empty
                    // dt_cot.
                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Uses the same validity rule as Charger_cotisations, but for 1 January of the date's
        /// year. It keeps only the SMIC values from the top row, in smic_horaire0101 and
        /// smic_mensuel0101.
        /// </summary>
        public void Charger_cotisations0101(DateTime date, Form form)
        {
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // "01/01/" + year reads the same whether the culture puts the day or the month first.
            _bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + date.Year.ToString()));
            _bd.Cmd.CommandText =
              " select * from taux_cotisation where tc_debut_periode<=@date and " +
              " (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";

            try
            {
                DataTable dt = new DataTable();
                dt.Clear();

                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                _bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR LE 1er JANIVER ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
                else
                {
                    // Row 0 is the rate set with the latest start covering 1 January, because of
                    // the descending sort.
                    smic_horaire0101 = Convert.ToDecimal(dt.Rows[0]["tc_smic_horaire"]);
                    smic_mensuel0101 = Convert.ToDecimal(dt.Rows[0]["tc_smic_mensuel"]);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Decides the monthly base salary and hourly rate from the employment amount, the current
        /// SMIC and the contract type. It then prorates the salary to the rubric 0 hours when the
        /// period is incomplete.
        /// </summary>
        private void Calculer_salaire_base()
        {
            try
            {
                // Row 0 of dt_cot is the rate set valid at the period start. If dt_cot is empty,
                // this throws and the catch logs it.
                _smic_mensuel = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                _smic_horaire = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]);
                if (deja_valide && dt.Rows[0]["cotsal_salaire_base"].ToString().Trim() != "")
                {
                    //Si calcul déjà deja validé on prend le taux enregistré au moment de la vaidation
                    //pour avoir la  cohérence des données
                    salaire_base = Convert.ToDecimal(dt.Rows[0]["cotsal_salaire_base"]);
                }

                // Division by heures_base_mensuel: zero hours throws DivideByZeroException, which
                // the catch logs.
                taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                // Any contract type other than these four gets the SMIC floor below. These four
                // get only the percentage reading.
                if (code_contrat != "APE" && code_contrat != "APN" && code_contrat != "PRO" && code_contrat != "JEU") 
                
                {
                    // Above 1000 the stored value is read as a monthly amount. If its hourly rate
                    // is under the SMIC, it is raised to SMIC × hours.
                    if (salaire_base > 1000)
                    {
                        // Cas classique
                        if (taux_horaire < _smic_horaire)
                        {
                            taux_horaire = _smic_horaire;
                            salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    else
                    {
                        //pour temps partiel                    
                        if (taux_horaire < _smic_horaire)
                        {
                           
                            // At 1000 or below, and with the rate under the SMIC, the stored value
                            // is read as a percentage of the monthly SMIC, prorated by hours /
                            // 151.67 for part-time.
                            if (heures_base_mensuel< (decimal)151.67)
                            {
                                // Example: 80 with a monthly SMIC of 1500 and 104 h gives 80 ×
                                // 1500 × 104 / 151.67 / 100 ≈ 822.84, then a rate of 822.84 / 104
                                // ≈ 7.91.
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) *
                                Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel/(decimal)151.67 / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            { 
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) *
                                Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                            }

                            taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);

                        }
                    }


                }
                else 
                {
                    //pour les apprentis limité a 110€

                    if (salaire_base <= 110)
                    {
                        // Same percentage formula as the part-time case above. Here it applies
                        // whatever the hourly rate, so amounts over 110 are kept unchanged, with
                        // no SMIC floor.
                        if (heures_base_mensuel < (decimal)151.67)
                        {
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) *
                            Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / (decimal)151.67 / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) *
                                Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"])  / 100, 2, MidpointRounding.AwayFromZero);
                        }

                        taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // These labels show the full-month values, before any proration below.
                salaire_base_label.Text = salaire_base.ToString("0.00");
                taux_horaire_label.Text = taux_horaire.ToString("0.00");



                if (periode_incomplete)
                {

                    // The last rubric 0 row with positive hours wins. If no row qualifies, the
                    // computed monthly hours stay.
                    foreach (DataRow row in dt.Select("rub=0"))
                    {
                        if (row["heures"].ToString() != "" && Convert.ToDecimal(row["heures"].ToString()) > 0)
                        {
                            heures_base_mensuel = Convert.ToDecimal(row["heures"].ToString());
                                                        
                        }
                    }
                    if (heures_base_mensuel != (decimal)151.67)
                    {
                        heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString() + " H";
                        // The hourly rate is kept and only the hours change. Example: a rate of
                        // 10.00 and 80 h gives 800.00.
                        salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);

                    }
                }

            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
               
            
            
        }
    }
}
