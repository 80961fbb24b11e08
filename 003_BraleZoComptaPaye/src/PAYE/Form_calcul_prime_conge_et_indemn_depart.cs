/*
 * Computes, for one employee, the gross salary figures and the seniority behind three payroll
 * amounts shown on the form: the severance indemnity, the 10% precarity bonus and its 2% "unedic"
 * amount. The constructor runs Calculs_base once, which reads the employee's jobs, monthly gross
 * salaries and seniority date from the database and writes them into the masked edit fields. Each
 * write raises that field's ValueChanged handler, which reruns Calc_indemn or Calc_preca and
 * refreshes the result labels, so a manual edit recomputes the same way. The exit date in
 * date_sortie, compared with dateModifCalculIndemn, selects the flat 20% or the tiered severance
 * formula.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Variables;


using BraleZo.RecupErreur;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_calcul_prime_conge_et_indemn_depart : Form

    {
        private int _num_sala;
        private int _num_emp;
        /// <summary>
        /// With no exit date, date_sortie stays today, so seniority runs to today; from
        /// dateModifCalculIndemn on, severance uses the tiered formula.
        /// </summary>
        DateTime date_sortie = System.DateTime.Today, dateModifCalculIndemn=Convert.ToDateTime("27/09/2017");
        /// <summary>
        /// Becomes true only when the employee has more than one emploi row and the user answers
        /// Yes.
        /// </summary>
        bool dernierEmploi = false;


        /// <summary>
        /// A blank sortie keeps today's date; otherwise Convert.ToDateTime parses it with the
        /// current culture.
        /// </summary>
        public Form_calcul_prime_conge_et_indemn_depart(int num_sala, string nom, string sortie, int num_emp)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _num_sala = num_sala;
            _num_emp = num_emp;
            Text = "Congés payés et indemnités de départ : " + nom;
            if (sortie.Trim() != "")
            {
                date_sortie = Convert.ToDateTime(sortie);
            }
            // Must run after date_sortie is set, because seniority and the 10-year split both
            // depend on it.
            Calculs_base();

            // Only switches the explanatory text and shows the above-10-years field and the 1/3
            // label; the formula itself is chosen in Calc_indemn by dateModifCalculIndemn.
            if (date_sortie >= Convert.ToDateTime("26/09/2017"))
            {
                indemnultraLabel6.Text = "Les indemnités de départ sont dues en cas de licenciement ou de rupture conventionnelle. C'est un élément non imposable (Sélectionner 'indemnités non imposables').Elle est égale au nombre d'année d'anciennté * salaire mensuel moyen brut * 25 % les 10 premières années puis 1/3 pour les années supérieures à 10. Elle est due si le salarié a plus de 8 mois d'ancienneté.";
                tauxIndemnultraLabel9.Text = " * 25 % +";
                toSup10ultraLabel6.Visible = true;
                nbAnneeSup10ultraMaskedEdit1.Visible = true;
                // Moves the result label to the right edge of the " * 1/3 = " label (686 + 61 =
                // 747) so the shown fields don't overlap it.
                indemn_lic_ultraLabel10.Left = toSup10ultraLabel6.Right;

            }



        }

        /// <summary>
        /// Loads salaries and seniority and fills the input fields; the values are then refined by
        /// the ValueChanged handlers those writes trigger.
        /// </summary>
        void Calculs_base()
        {
            try
            {

                // One ClassBD is reused for three queries; the two parameters stay on Cmd while
                // only CommandText changes.
                ClassBD mabd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                mabd.AjouterParam("@sala", _num_sala);
                mabd.AjouterParam("@emp", _num_emp);
                mabd.Cmd.CommandText = "select * from emploi where emp_num_sala=@sala";
                DataTable dtemploi = new DataTable();
                mabd.DataAdapter.SelectCommand = mabd.Cmd;
                mabd.DataAdapter.Fill(dtemploi);
                // The && short-circuits, so the question is asked only when more than one job row
                // exists.
                if (dtemploi.Rows.Count > 1 && MessageBox.Show("Cet employé a eu plusieurs emplois. Voulez vous calculer le salaire uniquement à partir de l'emploi actuel ?","CALCUL SALAIRE SUR EMPLOI ACTUEL UNIQUEMENT",MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    dernierEmploi = true;
                }

                if(dernierEmploi)
                {
                    // Rows come highest pay id first, so the counters below sum the first 12 and
                    // first 3 rows in that order.
                    mabd.Cmd.CommandText = "select cotsal_salaire_brut from cotisation_sal join paye on cotsal_num_paye=paye_id  where cotsal_num_sala=@sala and cotsal_num_emploi=@emp order by cotsal_num_paye desc ";

                    }
                else
                {
                    mabd.Cmd.CommandText = "select cotsal_salaire_brut from cotisation_sal join paye on cotsal_num_paye=paye_id  where cotsal_num_sala=@sala order by cotsal_num_paye desc ";

                }


                DataTable dt = new DataTable();
                mabd.DataAdapter.SelectCommand = mabd.Cmd;
                mabd.DataAdapter.Fill(dt);



                // salairetot sums every row, salaire12 the first 12 and salaire3 the first 3.
                decimal salairetot = 0, salaire12 = 0, salaire3 = 0;
                int nbmois = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    nbmois++;
                    decimal salaire = Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    salairetot = salairetot + salaire;
                    if (nbmois <= 12)
                    {
                        salaire12 = salaire12 + salaire;
                    }
                    if (nbmois <= 3)
                    {
                        salaire3 = salaire3 + salaire;
                    }
                }



                // Each average divides by the smaller of the row count and its window. Example:
                // rows 2000, 2000, 2000, 1500, 1500 give salaire12 = 9000 / 5 = 1800 and salaire3
                // = 6000 / 3 = 2000.
                if (nbmois > 0)
                {

                    if (nbmois > 12)
                    {
                        salaire12 = Math.Round((salaire12 / 12), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        salaire12 = Math.Round((salaire12 / nbmois), 2, MidpointRounding.AwayFromZero);
                    }

                    if (nbmois > 3)
                    {
                        salaire3 = Math.Round((salaire3 / 3), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        salaire3 = Math.Round((salaire3 / nbmois), 2, MidpointRounding.AwayFromZero);
                    }


                }
                else
                {
                    // With no rows every sum stays 0, so zeros are written to the fields below.
                    MessageBox.Show("Pas de mois de cotisations trouvés pour cet employé");
                }
                decimal salairemoyenretenu = 0;
                // The higher average is kept; on a tie the 12-month one wins. In the example above
                // 2000 beats 1800.
                if (salaire3 > salaire12)
                {
                    ultraLabel3.Text = "Salaire brut moyen mensuel retenu (3 mois) :";
                    salairemoyenretenu = salaire3;
                }
                else
                {
                    ultraLabel3.Text = "Salaire brut moyen mensuel retenu (12 mois) :";
                    salairemoyenretenu = salaire12;
                }


                // Each assignment fires a handler: the total reruns Calc_preca, the average reruns
                // Calc_indemn, and the monthly field copies itself into the average again.
                sal_brut_tot_ultraMaskedEdit1.Value = salairetot;
                sal_mens_moy_indemn_ultraMaskedEdit1.Value = salairemoyenretenu;
                sal_brut_mens_ultraMaskedEdit1.Value = salairemoyenretenu;

                mabd.Cmd.CommandText = "select sal_date_anciennete from salarie where sal_id=@sala";
                mabd.DataAdapter.SelectCommand = mabd.Cmd;
                DataTable dtsala = new DataTable();
                mabd.DataAdapter.Fill(dtsala);

                // Defaults to today when no salarie row is found; with several rows the last one
                // wins.
                DateTime anciennete = System.DateTime.Today;
                foreach (DataRow dr in dtsala.Rows)
                {
                    anciennete = Convert.ToDateTime(dr["sal_date_anciennete"]);
                }

                TimeSpan tpsanciennete = (date_sortie - anciennete);

                // Days are rounded up, then divided by 365 to two decimals. Example: 1000.2 days
                // becomes 1001, and 1001 / 365 = 2.742 gives 2.74. An entry date after the exit
                // date gives a negative value.
                decimal tmpanciennete = Math.Round((Decimal)(int)Math.Ceiling(tpsanciennete.TotalDays) / 365, 2, MidpointRounding.AwayFromZero);


                mois_ultraLabel15.Text = " années    ( Entrée = " + anciennete.ToShortDateString();
                if (date_sortie != System.DateTime.Today)
                {
                    mois_ultraLabel15.Text += " Sortie = " + date_sortie.ToShortDateString() + " )";
                }
                else
                {
                    mois_ultraLabel15.Text += " à Aujourd'hui )";
                }
                // This write fires Anciennete_ultraMaskedEdit1_ValueChanged, which already fills
                // the year fields; the block below sets them again to the same split.
                anciennete_ultraMaskedEdit1.Value = tmpanciennete;
                // Example: 12.5 years gives 10 in the first field and 2.5 in the above-10 field.
                if (date_sortie >= dateModifCalculIndemn )
                {
                    if(tmpanciennete>10)
                    {
                        nb_anne_anc_ultraMaskedEdit1.Value = 10;
                        nbAnneeSup10ultraMaskedEdit1.Value = (tmpanciennete - 10);

                    }
                    else
                    {
                        nbAnneeSup10ultraMaskedEdit1.Value = 0;
                        nb_anne_anc_ultraMaskedEdit1.Value =tmpanciennete;

                    }

                }
                else
                {
                    nb_anne_anc_ultraMaskedEdit1.Value = tmpanciennete;

                }



            }
            catch (Exception ex)
            {
                // On an exception, fields written before it keep their values and the rest keep
                // their designer defaults.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        void Calc_cp()
        {



        }
        /// <summary>
        /// Severance from the average salary and the year fields. Example from the cutoff on: 2000
        /// * 10 / 4 = 5000 plus 2000 * 2.5 / 3 = 1666.67 gives 6666.67 €; before it, 2000 * 10 * 20
        /// / 100 = 4000.00 €.
        /// </summary>
        void Calc_indemn()
        {
            try
            {
                // If either input is null or DBNull the label keeps its previous text, which
                // happens while fields are still being filled.
                if (nb_anne_anc_ultraMaskedEdit1.Value != null && nb_anne_anc_ultraMaskedEdit1.Value != System.DBNull.Value)
                {
                    if (sal_mens_moy_indemn_ultraMaskedEdit1.Value != null && sal_mens_moy_indemn_ultraMaskedEdit1.Value != System.DBNull.Value)
                    {
                        if (date_sortie >= dateModifCalculIndemn)
                        {
                            decimal valeur_indemn = 0;
                            // Each part is rounded to cents separately before being added.
                            valeur_indemn = Math.Round((Convert.ToDecimal(sal_mens_moy_indemn_ultraMaskedEdit1.Value) * Convert.ToDecimal(nb_anne_anc_ultraMaskedEdit1.Value) / 4), 2, MidpointRounding.AwayFromZero);
                            if (nbAnneeSup10ultraMaskedEdit1.Value != null && nbAnneeSup10ultraMaskedEdit1.Value != System.DBNull.Value)
                            {
                                valeur_indemn += Math.Round((Convert.ToDecimal(sal_mens_moy_indemn_ultraMaskedEdit1.Value) * Convert.ToDecimal(nbAnneeSup10ultraMaskedEdit1.Value) / 3), 2, MidpointRounding.AwayFromZero);
                            }
                            indemn_lic_ultraLabel10.Text = (valeur_indemn.ToString("0.00") + " €");
                        }
                        else
                        {
                            indemn_lic_ultraLabel10.Text = (Math.Round((Convert.ToDecimal(sal_mens_moy_indemn_ultraMaskedEdit1.Value) * Convert.ToDecimal(nb_anne_anc_ultraMaskedEdit1.Value) * 20 / 100), 2, MidpointRounding.AwayFromZero)).ToString("0.00") + " €";
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Example: a total of 24000 gives 2400.00 € for the employee and 480.00 € for the unedic
        /// amount.
        /// </summary>
        void Calc_preca()
        {
            try
            {
                if (sal_brut_tot_ultraMaskedEdit1.Value != null && sal_brut_tot_ultraMaskedEdit1.Value != System.DBNull.Value)
                {
                   
                        prime_precarite_ultraLabel13.Text = (Math.Round((Convert.ToDecimal(sal_brut_tot_ultraMaskedEdit1.Value) / 10), 2, MidpointRounding.AwayFromZero)).ToString("0.00") + " €";
                        unedic_ultraLabel13.Text = (Math.Round((Convert.ToDecimal(sal_brut_tot_ultraMaskedEdit1.Value) * 2 / 100), 2, MidpointRounding.AwayFromZero)).ToString("0.00") + " €";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }



        private void Taux_horaire_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            Calc_cp();
        }

        private void Nb_cp_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Calc_cp();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        private void Sal_mens_moy_indemn_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Calc_indemn();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        /// <summary>
        /// Has no try block of its own; Calc_indemn catches its own exceptions.
        /// </summary>
        private void nbAnneeSup10ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            Calc_indemn();

        }

        private void Nb_mois_anc_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Calc_indemn();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        private void Sal_brut_tot_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Calc_preca();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        private void Anciennete_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Copying the seniority field into the years field fires
                // Nb_mois_anc_ultraMaskedEdit1_ValueChanged, which recalculates the severance. From
                // the cutoff date on, the value is split as in Calculs_base: at most 10 years, plus
                // the rest above 10.
                if (date_sortie >= dateModifCalculIndemn && anciennete_ultraMaskedEdit1.Value != null && anciennete_ultraMaskedEdit1.Value != System.DBNull.Value)
                {
                    decimal anc = Convert.ToDecimal(anciennete_ultraMaskedEdit1.Value);
                    nbAnneeSup10ultraMaskedEdit1.Value = anc > 10 ? anc - 10 : 0;
                    nb_anne_anc_ultraMaskedEdit1.Value = anc > 10 ? 10 : anc;
                }
                else
                {
                    // A null value is passed through too, which makes Calc_indemn leave the result
                    // unchanged.
                    nb_anne_anc_ultraMaskedEdit1.Value = anciennete_ultraMaskedEdit1.Value;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Copying into the average field fires Sal_mens_moy_indemn_ultraMaskedEdit1_ValueChanged,
        /// so editing the top salary field also recomputes severance.
        /// </summary>
        private void Sal_brut_mens_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                sal_mens_moy_indemn_ultraMaskedEdit1.Value = sal_brut_mens_ultraMaskedEdit1.Value;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
