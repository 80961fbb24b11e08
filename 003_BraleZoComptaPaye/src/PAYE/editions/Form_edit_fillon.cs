/*
 * Shows the Fillon reduction for each employee on one payroll run. Each constructor first gets a
 * payroll id, either directly or by looking it up from the period end date. Infos then fills the
 * period and company labels, and Charger_red fills the grid and the total labels. Any of these
 * steps can dispose the form, when no payroll or no reduction rows are found. Printing goes
 * through PrintForm, started from the toolbar button or with Ctrl+P.
 */
using System;
using System.Data;
using System.Windows.Forms;


using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class Form_edit_fillon : Form
    {
        /// <summary>
        /// Set only by the date constructor and read only to build print names. With the int
        /// constructor it keeps the DateTime default value.
        /// </summary>
        private DateTime date_decla;
        private int paye_id;
        /// <summary>
        /// Filled by Infos from the payroll row. They keep their default values when no payroll row
        /// matches.
        /// </summary>
        private DateTime debut, fin;
        /// <summary>
        /// Order matters: Charger_num_paye must set paye_id before Infos and Charger_red query with
        /// it. If no payroll ends on that date, the form is disposed but both loaders still run
        /// with the unchanged paye_id.
        /// </summary>
        public Form_edit_fillon(DateTime date)
        {
            InitializeComponent();
            date_decla = date;
            Charger_num_paye(date_decla);
            
            Infos();
            Charger_red();

            // Infos, Charger_red or Charger_num_paye may have disposed the form, so focus is given
            // to the toolbar only while the form is still alive.
            if (!IsDisposed)
                ActiveControl = toolStrip1;
        }

        public Form_edit_fillon(int num_paye)
        {
            InitializeComponent();
            paye_id = num_paye;
                      
            Infos();
            Charger_red();

            if (!IsDisposed)
                ActiveControl = toolStrip1;
        }
        private void Infos()
        {
            // Company information is loaded once, the first time its _id is still 0, and reused
            // afterwards.
            if (Class_societe._id == 0)
                Class_societe.Charger_infos_soc();
            
            
            BraleZo.BD.ClassBD myconnection = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            myconnection.Cmd.CommandText = "select  paye_debut_periode,paye_fin_periode from paye where paye_id=@num_paye ";
            myconnection.AjouterParam("@num_paye", paye_id);

            DataTable MyTable = new DataTable();
            myconnection.DataAdapter.SelectCommand = myconnection.Cmd;
            try
            {
                myconnection.DataAdapter.Fill(MyTable);
                // On a missing payroll the form is disposed, but the labels below are still set,
                // using the default dates.
                if (MyTable.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : numero de paye inexistant!");
                    Dispose();
                }
                else
                {
                    debut = Convert.ToDateTime(MyTable.Rows[0]["paye_debut_periode"]);
                    fin = Convert.ToDateTime(MyTable.Rows[0]["paye_fin_periode"]);
                }
                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";
            }
            catch (Exception exp)
            {
                
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Charger_red()
        {

            try
            {
                BraleZo.BD.ClassBD myconnection = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                // Inner joins keep only employees with a job and a contribution row for this
                // payroll whose Fillon reduction is non-null and nonzero. The base "sal" is
                // tranche A plus tranche B, and rows come out ordered by last name, then first
                // name.
                string txt_cmd = "select pers_nom,pers_prenom, cotsal_total_heures,cotsal_tranche_A+cotsal_tranche_B as sal,cotsal_reduction_fillon,cotsal_reduction_retraite ";
                txt_cmd += " from personne ";
                txt_cmd += " join salarie on sal_pers=pers_id ";
                txt_cmd += " join emploi on emp_num_sala=sal_id ";
                txt_cmd += " join cotisation_sal on cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id ";
                txt_cmd += " and cotsal_num_paye=@num_paye ";                
                txt_cmd += " and cotsal_reduction_fillon is not null and cotsal_reduction_fillon<>0 ";
                txt_cmd += " order by pers_nom,pers_prenom asc ";

                myconnection.Cmd.CommandText = txt_cmd;
                myconnection.AjouterParam("@num_paye", paye_id);
                myconnection.DataAdapter.SelectCommand = myconnection.Cmd;
                DataTable MyTable = new DataTable();
                myconnection.DataAdapter.Fill(MyTable);

                decimal reduc, assiette,  total_reduc, total_retraite;
                total_reduc = 0;  total_retraite = 0;
                int num_sal = 0;
                foreach (DataRow myRow in MyTable.Rows)
                {
                    num_sal += 1;
                    assiette = Convert.ToDecimal(myRow["sal"]);
                    reduc = Convert.ToDecimal(myRow["cotsal_reduction_fillon"]);

                    decimal retraite = 0;
                    // A DBNull retirement part has an empty ToString, so it stays 0. Otherwise it
                    // is added into reduc. Example: Fillon 120.00 plus retirement 30.00 gives
                    // 150.00 under REDUCTION and 30.00 under "dont RETRAITE".
                    if (myRow["cotsal_reduction_retraite"].ToString().Trim().Length > 0)
                    {
                        retraite = Convert.ToDecimal(myRow["cotsal_reduction_retraite"]);
                        reduc = reduc + retraite;
                        total_retraite += retraite;
                    }

                    dataGridView1.Rows.Add();
                    total_reduc += reduc;
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[lib_Column1.Index].Value = myRow["pers_nom"].ToString().Trim() + " "+myRow["pers_prenom"].ToString().Trim();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[assiette_Column1.Index].Value = assiette.ToString("0.00");
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[heures_Column1.Index].Value = myRow["cotsal_total_heures"].ToString();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[montant_Column1.Index].Value = reduc.ToString("0.00");
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[Column_retraite.Index].Value = retraite.ToString("0.00");

                    // The coefficient is reduc*100/base, rounded to two places away from zero.
                    // Example: 150 / 2000 gives 7.50. It is skipped for a zero base, leaving that
                    // cell empty, and its column is hidden in the designer.
                    if (assiette != 0)
                    {
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[coeff_Column1.Index].Value = Math.Round((reduc * 100) / assiette, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                    }


                }
                nb_sal_label2.Text = "TOTAL : " + num_sal.ToString() + " salariés ";                
                // The SS part is the total minus the retirement total. Example: 450.00 - 90.00
                // shows as SS : 360.00. The SS and Retraite figures use the default decimal
                // ToString instead of "0.00".
                reduc_label2.Text="REDUCTION GLOBALE : "+total_reduc.ToString("0.00")+" SS : "+(total_reduc-total_retraite).ToString()+ " Retraite : "+total_retraite.ToString();

                // With no qualifying employee the form disposes itself, which the constructors
                // detect through IsDisposed.
                if (num_sal == 0)
                    Dispose();



            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Finds the payroll whose end date equals the given date and takes the first row if
        /// several match. If none is found it shows a message, disposes the form and returns,
        /// leaving paye_id unchanged.
        /// </summary>
        private void Charger_num_paye(DateTime date)
        {
            BraleZo.BD.ClassBD myconnection = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            myconnection.Cmd.CommandText = "select  paye_id from paye where  paye_fin_periode=@date";

            DataTable MyTable = new DataTable();
            myconnection.DataAdapter.SelectCommand = myconnection.Cmd;
            int num_paye;
            try
            {


                myconnection.AjouterParam("@date", date);


                myconnection.DataAdapter.Fill(MyTable);
                if (MyTable.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme : Pas de paye trouvée à cette date !");
                    Dispose();
                    return;
                }
                else
                    num_paye = Convert.ToInt32(MyTable.Rows[0]["paye_id"]);


                paye_id = num_paye;
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region impression
        /// <summary>
        /// With force, the form is printed straight away through Print(this, false, 0, 1). Without
        /// it, PrintForm is shown as a modal dialog. The pdf flag is passed on in both cases.
        /// </summary>
        public void Imprimer(bool force, bool pdf)
        {
            if (force)
            {
                PrintForm pForm = new PrintForm(this, false);
                // The job name drops the first three characters of the short date. With a
                // dd/MM/yyyy culture this leaves "MM/yyyy".
                pForm.Name = "REDUCTION FILLON " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pForm.pdf = pdf;
                pForm.Print(this, false, 0, 1);
            }
            else
            {
                PrintForm pForm = new PrintForm(this, true);
                pForm.Name = "REDUCTION FILLON " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pForm.pdf = pdf;
                pForm.ShowDialog();
            }
        }
        /// <summary>
        /// nomImp selects the printer only when force is true. The other branch calls Print(this,
        /// true) without it.
        /// </summary>
        public void Imprimer(bool force, string nomImp)
        {
            if (force)
            {
                PrintForm pForm = new PrintForm(this, false);
                pForm.Name = "REDUCTION FILLON " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pForm.Print(this, false, 0, 1, nomImp);
            }
            else
            {
                PrintForm pForm = new PrintForm(this, true);
                pForm.Name = "REDUCTION FILLON " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pForm.Print(this, true);
            }
        }

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false, false);
        }
        #endregion

        private void Form_edit_fillon_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Ctrl+P reaches this handler even when a
            // child control has focus.
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                Imprimer(false, false);
                return;
            }
        }

        private void Form_edit_fillon_Load(object sender, EventArgs e)
        {

        }



    }
}
