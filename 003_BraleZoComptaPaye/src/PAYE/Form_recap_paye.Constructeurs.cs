/*
 * Builds the payroll summary screen for either one pay run or a date range. The single-date
 * constructor looks up the pay run whose period ends on that date and keeps its id and bounds in
 * num_paye, debut and fin. The two-date constructor copies the range into both
 * debut_periode/fin_periode and debut/fin. Both then call Charger, which writes the header labels
 * and runs the loading steps in a fixed order, Charger_totaux first. debut_periode is the mode
 * switch: left at date_nulle it means one pay run, otherwise a period, and both the totals query
 * and the print name test it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Récapitulatif de paye : par salarié, cadres et non-cadres, cotisations. Ouvert sur la paye
    /// qui finit à une date (édition des bulletins) ou sur une période (menu).
    /// </summary>
    public partial class Form_recap_paye : Form
    {
        // Période du récapitulatif : debut_periode vaut la date nulle pour une seule paye
        // (num_paye), sinon elle borne la période avec fin_periode.
        private DateTime debut_periode = Class_constantes.date_nulle;
        private DateTime fin_periode = Class_constantes.date_nulle;
        /// <summary>
        /// debut and fin are what the screen shows and what the queries use; in single-paye mode
        /// they come from the pay row found, not from the date passed in.
        /// </summary>
        private DateTime debut, fin;
        private int num_paye;
        private readonly string trait = "----------";
        private decimal tot_brut_emp, total_heures;
        private decimal tot_cadres_A, tot_cadres_B, tot_cadres_C, tot_non_cadres_A, tot_non_cadres_B;
        private int nb_apprentis, nb_conv, nb_hors_conv;
        private decimal tot_brut, mt_indem, mt_bonus_csg;

        /// <summary>
        /// La paye dont la période finit à fin_paye.
        /// </summary>
        public Form_recap_paye(DateTime fin_paye)
        {
            InitializeComponent();
            // fin_periode gets the given date but debut_periode stays date_nulle, which keeps
            // every later step in single-paye mode.
            fin_periode = fin_paye;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "select paye_id,paye_debut_periode,paye_fin_periode from paye where paye_fin_periode=@date";
            bd.AjouterParam("@date", fin_paye);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            try
            {
                bd.DataAdapter.Fill(dt);
                // With no matching pay run the form is disposed and Charger is never reached, so
                // no totals or labels are loaded; the same happens when the query throws.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : Pas de paye trouvée à cette date !");
                    Dispose();
                    return;
                }
                // If several pay runs end on this date, only the first returned row is used.
                num_paye = Convert.ToInt32(dt.Rows[0]["paye_id"]);
                debut = Convert.ToDateTime(dt.Rows[0]["paye_debut_periode"]);
                fin = Convert.ToDateTime(dt.Rows[0]["paye_fin_periode"]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                Dispose();
                return;
            }
            Charger();
        }

        /// <summary>
        /// Les payes de la période du debut au fin.
        /// </summary>
        public Form_recap_paye(DateTime debut, DateTime fin)
        {
            InitializeComponent();
            // Setting debut_periode to a real date switches Charger_totaux to the date-overlap
            // filter and Nom_impression to the two-month name; num_paye stays 0, and
            // Charger_totaux then filters on dates only.
            debut_periode = debut;
            fin_periode = fin;
            this.debut = debut;
            this.fin = fin;
            Charger();
        }

        private void Charger()
        {
            soc_label2.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";
            periode_label2.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
            // Runs first and fills tot_brut, mt_indem and mt_bonus_csg before the following steps
            // run.
            Charger_totaux();
            Charger_recap_par_employe();
            Charger_cadres_non_cadres();
            Charger_cotisations();
        }

        /// <summary>
        /// Brut, indemnités et bonus CSG des bulletins de la paye ou de la période (cotisation_sal).
        /// </summary>
        private void Charger_totaux()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The where clause depends on the mode. For a period, any pay run whose dates overlap
            // debut..fin counts, so with a March period a pay run from mid-February to mid-March
            // is included. For one paye it is matched by id. Null indemnity and bonus values count
            // as 0.
            bd.Cmd.CommandText = "select sum(cotsal_salaire_brut) as brut, sum(case when cotsal_mt_indem_rupconv_retr is null then 0 else cotsal_mt_indem_rupconv_retr end) as indem, "
                + " sum(case when cotsal_mt_csg_bonus is null then 0 else cotsal_mt_csg_bonus end) as bonus "
                + " from cotisation_sal join paye on cotsal_num_paye=paye_id "
                + (debut_periode != Class_constantes.date_nulle ? " where paye_fin_periode>=@debut and paye_debut_periode<=@fin" : " where paye_id=@num_paye");
            // All three parameters are added whatever the mode; only the ones named in the chosen
            // clause are referenced by the SQL.
            bd.AjouterParam("@debut", debut);
            bd.AjouterParam("@fin", fin);
            bd.AjouterParam("@num_paye", num_paye);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            try
            {
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A sum without a group by returns one row even when no bulletin matches, with
                    // null sums, so each DBNull is read as 0 instead of being passed to Convert.
                    tot_brut = dt.Rows[0]["brut"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["brut"]);
                    mt_indem = dt.Rows[0]["indem"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["indem"]);
                    mt_bonus_csg = dt.Rows[0]["bonus"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["bonus"]);
                }
                // The labels are written even when no row was read; they then show the fields'
                // current values, 0.00 on a fresh form.
                indem_label.Text = mt_indem.ToString("0.00");
                bonus_csg_uniq_label14.Text = mt_bonus_csg.ToString("0.00");
            }
            catch (Exception ex)
            {
                // On failure the error is reported and Charger goes on with its next steps.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private string Nom_impression()
        {
            // The name is RECAP PAYE followed by debut's month and year as MM-yyyy, plus fin's
            // month and year only in period mode, so a single pay run gives one month-year.
            return "RECAP PAYE " + debut.ToString("MM-yyyy") + (debut_periode != Class_constantes.date_nulle ? " " + fin.ToString("MM-yyyy") : "");
        }

        /// <summary>
        /// Imprime sans dialogue ; pdf : dans un fichier PDF.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            // Both printing overloads build a fresh PrintForm for this form and name it with
            // Nom_impression; this one also passes the pdf flag before calling Print.
            PrintForm pForm = new PrintForm(this, false);
            pForm.Name = Nom_impression();
            pForm.pdf = pdf;
            pForm.Print(this, false, 0, 1);
        }

        /// <summary>
        /// Imprime sans dialogue sur l'imprimante nomImp.
        /// </summary>
        public void Imprimer(string nomImp)
        {
            // Same as the pdf overload, but the printer name goes to Print and no pdf flag is set.
            PrintForm pForm = new PrintForm(this, false);
            pForm.Name = Nom_impression();
            pForm.Print(this, false, 0, 1, nomImp);
        }

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button builds the PrintForm with true instead of false and shows it as a
            // dialog instead of calling Print.
            PrintForm pForm = new PrintForm(this, true);
            pForm.Name = Nom_impression();
            pForm.ShowDialog();
        }
    }
}
