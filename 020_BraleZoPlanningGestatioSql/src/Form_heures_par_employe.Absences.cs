/*
 * Lists one employee's absence and intérim periods for the month starting at debut_mois, and
 * handles row selection, show/hide menu commands, light-mode loading and disposal.
 * charger_abscences runs two date-ordered queries and groups consecutive planning days into
 * periods. Each period appears as a start date, an end date and an hour total in three parallel
 * combo columns of one grid row. The show/hide handlers change each row's Visible flag based on
 * its selection or its "I" tag. indice_ligne records the row last pressed with the mouse.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using AutoUpdaterDotNET;


namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_heures_par_employe : Form
    {
        /// <summary>
        /// Within each pass the three combo lists stay the same length. A new period adds one item
        /// to each list, and every row of that period then overwrites the last end-date and hours
        /// items. Errors are only reported, so any periods added before a failure stay in the
        /// cells.
        /// </summary>
        void charger_abscences (int num,int ligne)
        {
            DateTime om = Convert.ToDateTime("1/1/1980");
            // ob holds the previous row's date. Starting it at 1980 makes the first row open a new
            // period.
            DateTime ob = Convert.ToDateTime("1/1/1980");
            TimeSpan nb_h = new TimeSpan (0, 0, 0);

            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            string requete = "select employe,dat,hdeb1,hfin1,hdeb2,hfin2 from planning where  employe=@num and abscence='A' and dat between @deb and @fin order by employe,dat;";

            try
            {
                FbDataAdapter varFbData = new FbDataAdapter(requete, Main_form.connexion);
                varFbData.SelectCommand.Parameters.Add(new FbParameter("@num", FbDbType.Integer));
                varFbData.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
                varFbData.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
                varFbData.SelectCommand.Parameters["@num"].Value = num;
                varFbData.SelectCommand.Parameters["@deb"].Value = debut_mois;
                // The upper bound is the last day of the month. For a debut_mois of 1 March,
                // AddMonths(1) gives 1 April and AddDays(-1) gives 31 March, and between includes
                // both ends.
                varFbData.SelectCommand.Parameters["@fin"].Value = debut_mois.AddMonths(1).AddDays(-1);
                dt.Clear();
                varFbData.Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    // A new period starts only when the gap from the previous row is more than one
                    // day. Rows dated 3, 4, 5 and 8 give the periods 3–5 and 8–8. A repeated date
                    // continues the current period and adds its hours.
                    if (ob < Convert.ToDateTime(r["dat"]).AddDays(-1))
                    {
                        // nouvelle abscence
                        nb_h = new TimeSpan(0, 0, 0);
                        om = Convert.ToDateTime(r["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_daa_combo.Index, ligne]).Items.Add(om.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_faa_combo.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbaa_combo.Index, ligne]).Items.Add("");
                    }
                    // mise à jour de la dernière abscence calcul heure +  date
                    ob = Convert.ToDateTime(r["dat"]);
                    // The running total is written back after every row, so after the last row of
                    // a period it holds that period's full sum.
                    nb_h = nb_h.Add(calc_h(r));
                    ((DataGridViewComboBoxCell)dataGridView1[Column_faa_combo.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_faa_combo.Index, ligne]).Items.Count - 1] = ob.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbaa_combo.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_faa_combo.Index, ligne]).Items.Count - 1] = nb_h.TotalHours.ToString();
                }

                // intérim
                requete = "select employe,dat,hdeb1,hfin1,hdeb2,hfin2 from planning where  employe=@num and abscence='I' and dat between @deb and @fin order by employe,dat;";
                FbDataAdapter varFbData2 = new FbDataAdapter(requete, Main_form.connexion);
                varFbData2.SelectCommand.Parameters.Add(new FbParameter("@num", FbDbType.Integer));
                varFbData2.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
                varFbData2.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
                varFbData2.SelectCommand.Parameters["@num"].Value = num;
                varFbData2.SelectCommand.Parameters["@deb"].Value = debut_mois;
                varFbData2.SelectCommand.Parameters["@fin"].Value = debut_mois.AddMonths(1).AddDays(-1);
                dt2.Clear();
                // ob is reset so the first intérim row opens a new period instead of continuing
                // from the last absence date. That also resets nb_h.
                ob = Convert.ToDateTime("1/1/1980");
                varFbData2.Fill(dt2);
                foreach (DataRow r in dt2.Rows)
                {
                    if (ob < Convert.ToDateTime(r["dat"]).AddDays(-1))
                    {
                        // nouvel intérim
                        nb_h = new TimeSpan(0, 0, 0);
                        om = Convert.ToDateTime(r["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dai_combo.Index, ligne]).Items.Add(om.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fai_combo.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbai_combo.Index, ligne]).Items.Add("");
                    }
                    // mise à jour du dernier intérim calcul heure +  date
                    ob = Convert.ToDateTime(r["dat"]);
                    nb_h = nb_h.Add(calc_h(r));
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fai_combo.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fai_combo.Index, ligne]).Items.Count - 1] = ob.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbai_combo.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fai_combo.Index, ligne]).Items.Count - 1] = nb_h.TotalHours.ToString();
                }
            }
            catch (FbException ex)
            {
                // Errors go to Main_form.Envoyer_erreur and are not rethrown, so the form keeps
                // running.
                Main_form.Envoyer_erreur(ex.ToString());
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the header row gives RowIndex -1, which is stored as -1 to mark that no
            // data row was pressed.
            if (e.RowIndex >= 0)
            {
                indice_ligne = e.RowIndex;
                // Selecting the row on mouse down lets toolStripMenuItem_cach_Click hide the row
                // that was pressed.
                dataGridView1.Rows[indice_ligne].Selected = true;
            }
            else
            {
                indice_ligne = -1;
            }
        }

        private void toolStripMenuItem_affich_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.Visible == false) r.Visible = true;
            }
        }

        private void toolStripMenuItem_cach_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Hidden rows stay in the grid, and toolStripMenuItem_affich_Click shows them
                // again.
                if (r.Selected == true) r.Visible = false;
            }
        }

        private void nafficherQueLesEmployésExternesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Every row needs a Tag because ToString is called on it. Only rows tagged "I"
                // remain visible.
                if (r.Tag.ToString() != "I")
                {
                    r.Visible = false;
                }
                else
                {
                    r.Visible = true;
                }
            }
        }

        private void toolStripMenuItem_cach_I_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // This is the reverse of the handler above: rows tagged "I" are hidden and all
                // others are shown.
                if (r.Tag.ToString() == "I")
                {
                    r.Visible = false;
                }
                else
                {
                    r.Visible = true;
                }
            }
        }

        private void Form_heures_par_employe_Load(object sender, EventArgs e)
        {
            // In light mode, both background images are removed.
            if (Main_form.light == true)
            {
                this.BackgroundImage = null;
                toolStrip1.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it exists. The base
            // call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
