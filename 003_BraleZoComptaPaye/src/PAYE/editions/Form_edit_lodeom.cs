/*
 * Builds a printable list of per-employee reduction amounts for one payroll run, with a count and
 * totals under the grid. Each constructor first settles which payroll to use, either by looking it
 * up from a period end date or by taking its id directly. Infos then fills the period and company
 * header, and Charger_red fills the grid and totals, both querying with paye_id. A loading step
 * may dispose the form, so the constructors check IsDisposed before focusing the toolbar. Printing
 * goes through PrintForm, from the toolbar button or Ctrl+P.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Printings;
using System.Data.OleDb;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class Form_edit_lodeom : Form
    {
        /// <summary>
        /// Set only by the date constructor; when the form is built from a payroll id it keeps
        /// DateTime's default value, which still feeds the print job name.
        /// </summary>
        DateTime date_decla;
        /// <summary>
        /// Parameter of both report queries; stays 0 if Charger_num_paye finds no payroll or fails.
        /// </summary>
        int paye_id;
        /// <summary>
        /// Filled by Infos from the payroll row; if no row is found they keep their default values.
        /// </summary>
        DateTime debut;
        DateTime fin;

        public Form_edit_lodeom(DateTime date)

        {
            InitializeComponent();
            date_decla = date;
            // Must run before Infos and Charger_red because both query with the paye_id it sets.
            Charger_num_paye(date_decla);
            Infos();
            Charger_red();
            // Charger_num_paye, Infos or Charger_red may have disposed the form; in that case
            // focus is not set.
            if (!IsDisposed)
            {
                ActiveControl = toolStrip1;
            }
        }

        /// <summary>
        /// Skips the date lookup, so date_decla keeps its default value.
        /// </summary>
        public Form_edit_lodeom(int num_paye)

        {
            InitializeComponent();
            paye_id = num_paye;
            Infos();
            Charger_red();
            if (!IsDisposed)
            {
                ActiveControl = toolStrip1;
            }
        }
        
        void Infos()
        {
            ///si variable universelles vides -> affectation
            if (Class_societe._id == 0)
            {
                Class_societe.Charger_infos_soc();
            }

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                 Class_var.Get_catalog(),
                 Class_var.Get_serveur(),
                 Class_var.Get_instance());
            bd.Cmd.CommandText =
            "select  paye_debut_periode,paye_fin_periode from paye where paye_id=@num_paye ";
            bd.AjouterParam("@num_paye", paye_id);

            DataTable dt1 = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;

            try
            {
                bd.DataAdapter.Fill(dt1);
                // On no row the form is disposed, but the label lines below still run with debut
                // and fin at their defaults.
                if (dt1.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : numero de paye inexistant!");
                    Dispose();
                }
                else
                {
                    debut = Convert.ToDateTime(dt1.Rows[0]["paye_debut_periode"]);
                    fin = Convert.ToDateTime(dt1.Rows[0]["paye_fin_periode"]);
                }

                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " +
                    fin.ToShortDateString();
                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale +
                ")";
            }
            catch (Exception c)
            {
                // Errors are reported with company name and version and not rethrown, so the
                // constructor goes on to Charger_red.
                ClassErreur.Erreur(c.ToString(), Class_societe._nom_courant + " "
                    + Class_var.version);
            }

        }

        private void Charger_red()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                 Class_var.Get_catalog(),
                 Class_var.Get_serveur(),
                 Class_var.Get_instance());

                // Joins person, employee, job and salary contribution rows for this payroll,
                // keeping only non-null, non-zero reduction amounts, sorted by name; an employee
                // with several jobs gives several grid rows.
                string req =
                "select pers_nom,pers_prenom, cotsal_total_heures,cotsal_base_lodeom as sal,cotsal_montant_lodeom,cotsal_coeff_lodeom,"+
                "cotsal_reduction_retraite "+
                " from personne join salarie on sal_pers=pers_id " +
                " join emploi on emp_num_sala=sal_id " +
                " join cotisation_sal on cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id " +
                " and cotsal_num_paye=@num_paye " +
                " and cotsal_montant_lodeom is not null and cotsal_montant_lodeom<>0 " +
                " order by pers_nom,pers_prenom asc ";

                bd.Cmd.CommandText = req;
                bd.AjouterParam("@num_paye", paye_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                decimal montant_g = 0;
                decimal montant_g_retraite = 0;

                int compt = 0;

                foreach (DataRow dr in dt.Rows)
                {
                    compt++;

                    // Convert.ToDecimal throws on a database null, so a null base or coefficient
                    // ends in the catch with the grid partly filled.
                    decimal sal = Convert.ToDecimal(dr["sal"]);
                    decimal red = Convert.ToDecimal(dr["cotsal_montant_lodeom"]);
                    decimal red_ret = 0;
                    // A database null turns into an empty string here, so null or blank retirement
                    // values count as 0. Example: reduction 120.50 and retirement 30.00 show
                    // REDUCTION 150.50 and dont RETRAITE 30.00, adding 150.50 to the global total
                    // and 30.00 to the retirement total.
                    if (dr["cotsal_reduction_retraite"].ToString().Trim().Length > 0)
                    {
                        red_ret = Convert.ToDecimal(dr["cotsal_reduction_retraite"]);
                        red += red_ret;
                        montant_g_retraite += red_ret;
                    }
                    // AllowUserToAddRows is false, so the row at RowCount - 1 is the one just
                    // added rather than a new-row placeholder.
                    dataGridView1.Rows.Add();
                    montant_g += red;

                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[lib_Column1.Index].Value = dr["pers_nom"].ToString().Trim()
                        + " "
                        + dr["pers_prenom"].ToString().Trim();

                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[assiette_Column1.Index].Value =
                        (sal).ToString("0.00");
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[heures_Column1.Index].Value =
                        dr["cotsal_total_heures"].ToString();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[montant_Column1.Index].Value =
                        (red).ToString("0.00");
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[Column_retraite.Index].Value =
                    (red_ret).ToString("0.00");


                    // Shown multiplied by 100, e.g. 0.3205 displays as 32.05.
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[coeff_Column1.Index].Value =
                        ((Convert.ToDecimal(dr["cotsal_coeff_lodeom"]) * 100)).ToString("0.00");

                }
                nb_sal_label2.Text = "TOTAL : " + compt.ToString() + " salariés ";
                // The SS part is the global total minus the retirement total, e.g. 150.50 - 30.00
                // gives 120.50; these two use the default decimal format rather than "0.00".
                reduc_label2.Text = "REDUCTION GLOBALE : " + montant_g.ToString("0.00")
                     +"\nSS : " +(montant_g-montant_g_retraite).ToString() 
                     +" Retraite : " +montant_g_retraite.ToString();

                // With no matching employee the form disposes itself without a message; callers
                // see this through IsDisposed.
                if (compt == 0)
                {
                    Dispose();
                }
            }
            catch (Exception c)
            {
                ClassErreur.Erreur(c.ToString(), Class_societe._nom_courant + " "
                    + Class_var.version);
            }

        }

        /// <summary>
        /// Looks for a payroll whose period ends exactly on the given date and takes the first row
        /// if several match; on none it shows a message, disposes the form and leaves paye_id
        /// unchanged.
        /// </summary>
        private void Charger_num_paye(DateTime date)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                 Class_var.Get_catalog(),
                 Class_var.Get_serveur(),
                 Class_var.Get_instance());

            bd.Cmd.CommandText = "select  paye_id from paye where  paye_fin_periode=@date";


            DataTable dt1 = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;

            int num = 0;

            try
            {
                bd.AjouterParam("@date", date);
                bd.DataAdapter.Fill(dt1);

                if (dt1.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : Pas de paye trouvée à cette date !");
                    Dispose();
                    return;
                }
                
                 num = Convert.ToInt32(dt1.Rows[0]["paye_id"]);
                paye_id = num;
            }
            catch (Exception c)
            {
                ClassErreur.Erreur(c.ToString(), Class_societe._nom_courant + " "
                    + Class_var.version);
            }
        }

        /// <summary>
        /// With force the form prints straight away, carrying the pdf flag; otherwise the PrintForm
        /// dialog opens. The job name drops the first three characters of the short date, which
        /// under a day-first format with a two-digit day leaves month and year.
        /// </summary>
        public void Imprimer(bool force, bool pdf)
        {
            if (force)
            {
                PrintForm pr = new PrintForm(this, false);
                pr.Name = "REDUCTION LODEOM " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pr.pdf = pdf;
                pr.Print(this, false, 0, 1);
            }
            else
            {
                PrintForm pr = new PrintForm(this, true);
                pr.Name = "REDUCTION LODEOM " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pr.pdf = pdf;
                pr.ShowDialog();
            }
        }

        /// <summary>
        /// With force the job goes to the printer named by nomImp; otherwise Print is called with
        /// true and no printer name. This overload never sets the pdf flag.
        /// </summary>
        public void Imprimer(bool force, string nomImp)
        {
            if (force)
            {
                PrintForm pr = new PrintForm(this, false);
                pr.Name = "REDUCTION LODEOM " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pr.Print(this, false, 0, 1, nomImp);
            }
            else
            {
                PrintForm pr = new PrintForm(this, true);
                pr.Name = "REDUCTION LODEOM " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pr.Print(this, true);

            }
        }

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Uses the dialog path of Imprimer with pdf off.
            Imprimer(false, false);
        }

        private void Form_edit_fillon_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+P reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer(false, false);
            }
        }

    }
}
