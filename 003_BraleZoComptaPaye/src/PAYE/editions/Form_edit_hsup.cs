/*
 * Shows the overtime reductions of one payroll in a printable grid. Either constructor first gets
 * paye_id, from a period-end date or given directly. Infos then reads that payroll's period bounds
 * and fills the header labels, and Charger_red lists the qualifying employees with their totals.
 * Infos, Charger_num_paye and Charger_red can each dispose the form when the data is missing.
 * Printing goes through PrintForm, started from the toolbar button or Ctrl+P.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.RecupErreur;


namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class Form_edit_hsup : Form
    {


        /// <summary>
        /// Set only by the DateTime constructor, and used to build the printed document name.
        /// </summary>
        DateTime date_decla;
        /// <summary>
        /// Key of the paye row; both Infos and Charger_red filter on it.
        /// </summary>
        int paye_id;
        /// <summary>
        /// Period bounds read by Infos; they only feed the header text.
        /// </summary>
        DateTime debut, fin;



        /// <summary>
        /// The order matters: Charger_num_paye must set paye_id before Infos and Charger_red query
        /// with it.
        /// </summary>
        public Form_edit_hsup(DateTime date)
        {
            InitializeComponent();
            date_decla = date;
            Charger_num_paye(date_decla);
            Infos();
            Charger_red();

            // A failed lookup or an empty result disposes the form, so focus is set only while it
            // is still alive.
            if (!IsDisposed) ActiveControl = toolStrip1;
        }

       

        /// <summary>
        /// With this constructor date_decla keeps its default value, which still goes into the
        /// printed name.
        /// </summary>
        public Form_edit_hsup(int num_paye)
        {
            InitializeComponent();
            paye_id = num_paye;
            Infos();
            Charger_red();

            if (!IsDisposed) ActiveControl = toolStrip1;
        }

        private void Infos()
        {
            // si pas encore charge numero de soc et code client:
            if (Class_societe._id == 0)
            {
                // A company _id of 0 means the company info is not loaded yet; soc_label below
                // needs _nom_courant and _raison_sociale.
                Class_societe.Charger_infos_soc();
            }

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "select  paye_debut_periode,paye_fin_periode from paye where paye_id=@num_paye ";
            bd.AjouterParam("@num_paye", paye_id);
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;

            try
            {
                bd.DataAdapter.Fill(dt);
                // An unknown payroll id shows a message and disposes the form.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : numero de paye inexistant!");
                    Dispose();
                }
                else
                {
                    debut = Convert.ToDateTime(dt.Rows[0]["paye_debut_periode"]);
                    fin = Convert.ToDateTime(dt.Rows[0]["paye_fin_periode"]);
                }

                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();

                // libelle de l'état

                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";

            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Charger_num_paye(DateTime date)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Only an exact match on the period end counts. If several payrolls share that end
            // date, the first returned row wins, and the query sets no order.
            bd.Cmd.CommandText = "select  paye_id from paye where  paye_fin_periode=@date";
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;

            int num = 0;

            try
            {
                bd.AjouterParam("@date", date);

                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : Pas de paye trouvée à cette date !");
                    Dispose();
                    return;
                }

                // A null paye_id would make Convert.ToInt32 throw, and the catch below reports it
                // through ClassErreur.
                num = Convert.ToInt32(dt.Rows[0]["paye_id"]);

                paye_id = num;


            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }



        }

        private void Charger_red()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                string sSql = "select pers_nom,pers_prenom, ";
                sSql += "cotsal_nb_heures_sup as heures, cotsal_mt_heures_sup as mt, ";
                sSql += "cotsal_reduction_hsup_po as po, cotsal_reduction_hsup_pp as pp ";
                sSql += " from personne ";
                sSql += "join salarie on sal_pers=pers_id ";
                sSql += " join emploi on emp_num_sala=sal_id ";
                sSql += " join cotisation_sal on cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id ";
                sSql += " and cotsal_num_paye=@num_paye ";
                // The join keeps only rows with a non-null hours value where either the hours or
                // the po reduction is non-zero.
                sSql += " and cotsal_nb_heures_sup is not null and (cotsal_nb_heures_sup<>0 or cotsal_reduction_hsup_po<>0) "; // il doit y avoir des heures sup car la reduction y est liee !
                sSql += " order by pers_nom,pers_prenom asc ";

                bd.Cmd.CommandText = sSql;
                bd.AjouterParam("@num_paye", paye_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                decimal total_sal = 0;
                decimal total_pat = 0;


               

                int n = 0;
                foreach (DataRow row in dt.Rows)
                {
                    n++;

                    // Convert.ToDecimal throws on a database null. The catch then reports it, and
                    // the rows already added stay in the grid.
                    decimal mt = Convert.ToDecimal(row["mt"]);

                    decimal montant_sal = Convert.ToDecimal(row["po"]);
                    decimal montant_pat = Convert.ToDecimal(row["pp"]);

                    decimal coeff = 0;
                    // The coefficient is po as a percentage of the overtime amount, rounded to 2
                    // places. For example, po 10 and mt 30 give 1000 / 30 = 33.333… → 33.33. A
                    // zero amount keeps it at 0 to avoid dividing by zero.
                    if (mt != 0) coeff = Math.Round((montant_sal * 100) / (mt), 2, MidpointRounding.AwayFromZero);


                    dataGridView1.Rows.Add();

                    total_sal += montant_sal;
                    total_pat += montant_pat;

                    // The new row is always the last one, and cells are reached through each
                    // column's Index, so reordering the designer columns does not break the
                    // mapping.
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[lib_Column1.Index].Value = row["pers_nom"].ToString().Trim() + " " + row["pers_prenom"].ToString().Trim();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[nbh_sup__Column1.Index].Value = row["heures"].ToString();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[mthsup_Column1.Index].Value = mt.ToString("0.00");
                    // The per-row reductions use decimal's default ToString, while the totals
                    // below are formatted with "0.00".
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[red_sal_Column1.Index].Value = montant_sal.ToString();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[red_pat_Column1.Index].Value = montant_pat.ToString();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[coeff_Column1.Index].Value = coeff.ToString("0.00");

                }


                nb_sal_label2.Text = "TOTAL : " + n.ToString() + " salariés ";
                reduc_pat_label2.Text = "REDUCTION PATRONALE : " + total_pat.ToString("0.00");
                reduc_sal_label2.Text = "REDUCTION SALARIALE : " + total_sal.ToString("0.00");


                // With no qualifying employee the form disposes itself, and the constructors then
                // skip setting focus.
                if (n == 0)
                {
                    Dispose();
                }


               

            
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }





        #region edition
        /// <param name="force"> si true imprime directement, si false affiche ecran apercu</param>
        /// 


        public void Imprimer(Boolean force, Boolean pdf)
        {
            if (force) // on force directemnt l'impression de la page active
            {


               // The name drops the first three characters of the short date. With a dd/MM/yyyy
               // format this leaves the month and year.
               new BraleZo.Printings.PrintForm(this, false) { Name = "REDUCTION HEURES SUP " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3), pdf = pdf }.Print(this, false, 0, (short)1);


            }
            else
            {

                // A preview dialog is shown instead of printing directly; the pdf flag is passed
                // through to PrintForm.
                new BraleZo.Printings.PrintForm(this, true) { Name = "REDUCTION HEURES SUP " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3), pdf = pdf }.ShowDialog();

            }

        }




        /// <param name="force"> si true imprime directement, si false affiche ecran de visu; nom de l'imprimante</param>

        public void Imprimer(Boolean force, String nomImp)
        {
            if (force) // on force directemnt l'impression de la page active
            {


                // This overload sends the page to the named printer and sets no pdf flag.
                new BraleZo.Printings.PrintForm(this, false) { Name = "REDUCTION HEURES SUP " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3) }.Print(this, false,0,(short)1, nomImp);


            }
            else
            {

                // Without force, the preview is opened through Print(this, true) rather than
                // ShowDialog.
                new BraleZo.Printings.PrintForm(this, true) { Name = "REDUCTION HEURES SUP " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3) }.Print(this, true);
            }

        }

        #endregion


        #region evenements souris

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button always opens the preview without PDF, the same as Ctrl+P.
            Imprimer(false, false);


        }


        #endregion

        #region evenements clavier

        private void Form_edit_fillon_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+P is seen here even when the grid or toolbar
            // has focus.
            if (e.KeyCode == Keys.P && e.Control) // controle + P
            {
                Imprimer(false, false);
            }
        }



        #endregion




    }
}
