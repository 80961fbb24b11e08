/*
 * Shows the simulations stored in the Firebird simu table in a read-only grid, and starts the
 * actions for one simulation from the grid's right-click menu: open its planning, estimate
 * payroll, assign employees or weeks, edit its parameters, delete it or duplicate it. charger_simu
 * fills one shared DataTable and sizes the grid to fit; it runs on load and again after each
 * delete or duplicate. A mouse press on a row stores its index in indice_ligne and puts the row's
 * name and id on the disabled first menu item; the menu handlers read the chosen row through
 * these. Each database write opens the shared connection, runs inside a transaction, rolls back
 * and reports through Main_form.Envoyer_erreur on failure, and closes the connection in finally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;


namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_liste_simu : Form
    {
        /// <summary>
        /// This table is the grid's DataSource. It is cleared and refilled in place, so the binding
        /// stays valid across reloads.
        /// </summary>
        DataTable simu = new DataTable();
        string st_aide = " Click droit sur une ligne permet :\n    - Ouvrir la simulation.\n    - d'obtenir une estimation la masse salariale brute (pour le nombres d'heures effectives).\n    - d'Attribuer des lettres à vos employés afin d'appliquer la simulation sur un période réelle.\n    - Modifier le nom, le nombre d'employes ou le nombre de semaines.\n    - Supprimer la simulation. \n    - d'obtenir une estimation la masse salariale brute (pour le nombres d'heures effectives).\n    - d'Attribuer des lettres à vos employés afin d'appliquer la simulation sur un période réelle.";
        /// <summary>
        /// Holds the index of the last row pressed in the grid. It is -1 before any press or after
        /// a press on a header. The menu handlers use it as the chosen row.
        /// </summary>
        int indice_ligne = -1;

        public Form_liste_simu()
        {
            InitializeComponent();
        }
        #region fonctions
        /// <summary>
        /// Loads every simulation sorted by name. The id column is hidden but can still be read by
        /// name. Headers are set in French, and column widths are set as fractions of the grid
        /// width.
        /// </summary>
        public void charger_simu()
        {
            FbDataAdapter da = new FbDataAdapter("select id,nom,nb_emp ,nb_sem,date_creation,date_modif,login from simu order by nom", Main_form.connexion);
            // Clearing first matters: Fill would otherwise add the reloaded rows after the old
            // ones.
            simu.Clear();
            da.Fill(simu);
            dataGridView1.DataSource = simu;
            dataGridView1.Columns["id"].Visible = false;
            dataGridView1.Columns["nom"].HeaderText = "Simulation";
            dataGridView1.Columns["nb_emp"].HeaderText = "Employés";
            dataGridView1.Columns["nb_sem"].HeaderText = "Semaines";
            dataGridView1.Columns["date_creation"].HeaderText = "Création";
            dataGridView1.Columns["date_modif"].HeaderText = "Modification";
            dataGridView1.Columns["login"].HeaderText = "Par";

            // With the designer width of 650, nom gets floor(650*0.321)=208 and each count column
            // gets floor(650*0.13)=84. The six fractions add up to 0.999.
            dataGridView1.Columns["nom"].Width = (int)Math.Floor((dataGridView1.Width) * 0.321);
            dataGridView1.Columns["nb_emp"].Width = (int)Math.Floor((dataGridView1.Width) * 0.13);
            dataGridView1.Columns["nb_sem"].Width = (int)Math.Floor((dataGridView1.Width) * 0.13);
            dataGridView1.Columns["date_creation"].Width = (int)Math.Floor((dataGridView1.Width) * 0.15);
            dataGridView1.Columns["date_modif"].Width = (int)Math.Floor((dataGridView1.Width) * 0.15);
            dataGridView1.Columns["login"].Width = (int)Math.Floor((dataGridView1.Width) * 0.118);
            
            // Shrinks the grid to the header plus its rows plus 3 px. For example, with 3 rows:
            // 26+3*24+3=101. Adding rows is disabled, so RowCount is the number of data rows.
            dataGridView1.Height = dataGridView1.ColumnHeadersHeight + (dataGridView1.RowCount * dataGridView1.RowTemplate.Height) + 3;
        }
        /// <summary>
        /// Deletes one simulation by id in its own transaction. The list is then reloaded whether
        /// the delete succeeded or not.
        /// </summary>
        private void supprimer(int id)
        {
            string sql;
            sql = "delete from simu where id=" + id.ToString() + ";";
            FbCommand cmd = new FbCommand(sql, Main_form.connexion);
            // Open expects the shared connection to be closed on entry; the finally block closes
            // it again.
            cmd.Connection.Open();
            FbTransaction tran = cmd.Connection.BeginTransaction();
            cmd.Transaction = tran;
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                cmd.Connection.Close();
            }
            charger_simu();
        }
        #endregion fonctions

        #region autres

        private void toolStripMenuItem_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_liste_simu_Load(object sender, EventArgs e)
        {
            // In light mode the background images are dropped before the first load.
            if (Main_form.light)
            {
                this.BackgroundImage = null;
                toolStrip1.BackgroundImage = null;
            }
            charger_simu();
        }

        private void toolStripMenuItem_nvo_Click(object sender, EventArgs e)
        {
            // The new-simulation form receives this list form, so it can refer back to it.
            Form fsp = new Form_nvo_sim(this) { MdiParent = this.MdiParent };
            fsp.Show();
        }

        private void dataGridView1_VisibleChanged(object sender, EventArgs e)
        {
            if (dataGridView1.Visible && dataGridView1.RowCount > 0)
            {
                // Deselects the first cell when the grid becomes visible, so no row looks chosen
                // by default.
                dataGridView1[0, 0].Selected = false;
            }
        }

        private void toolStripMenuItem_aide_Click(object sender, EventArgs e)
        {
            Main_form.Aider(st_aide, "LISTE DES SIMULATIONS", this.MdiParent);
        }

        #endregion autres

        #region grid

        /// <summary>
        /// Runs on every mouse press, before the context menu opens. A press on a data row stores
        /// its index and copies its name and id onto the disabled first menu item. That item then
        /// serves both as the menu title and as the id source for open, modify, delete and
        /// duplicate. A press on a header resets all three values.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                indice_ligne = e.RowIndex;
                toolStripMenuItem_nom.Text = dataGridView1["nom", e.RowIndex].Value.ToString();
                toolStripMenuItem_nom.Tag = dataGridView1["id", e.RowIndex].Value.ToString();
            }
            else
            {
                indice_ligne = -1;
                toolStripMenuItem_nom.Text = "";
                toolStripMenuItem_nom.Tag = null;
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling stops the menu from showing when no row is stored, so the handlers never
            // index the grid with -1.
            if (indice_ligne < 0)
            {
                e.Cancel = true;
            }
        }

        private void toolStripMenuItem_ouvrir_Click(object sender, EventArgs e)
        {
            // The id comes from the name item's Tag, which holds a string; the counts come from
            // the stored grid row.
            ouvrir(Convert.ToInt16(toolStripMenuItem_nom.Tag), toolStripMenuItem_nom.Text, Convert.ToInt16(dataGridView1["nb_emp", indice_ligne].Value), Convert.ToInt16(dataGridView1["nb_sem", indice_ligne].Value));
        }

        private void toolStripMenuItem_modif_Click(object sender, EventArgs e)
        {
            modifier(Convert.ToInt16(toolStripMenuItem_nom.Tag), toolStripMenuItem_nom.Text, Convert.ToInt16(dataGridView1["nb_emp", indice_ligne].Value), Convert.ToInt16(dataGridView1["nb_sem", indice_ligne].Value));
        }

        private void toolStripMenuItem_suppr_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette simulation ?", "SUPPRESSION DEFINITIVE DE : " + toolStripMenuItem_nom.Text + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                supprimer(Convert.ToInt16(toolStripMenuItem_nom.Tag));
            }
        }

        private void toolStripMenuItem_estim_Click(object sender, EventArgs e)
        {
            // The estimate reads the id straight from the grid row instead of the Tag. Both come
            // from the same pressed row.
            Form fsp = new Form_masse_sal(Convert.ToInt16(dataGridView1["id", indice_ligne].Value), dataGridView1["nom", indice_ligne].Value.ToString(), Convert.ToInt16(dataGridView1["nb_emp", indice_ligne].Value), Convert.ToInt16(dataGridView1["nb_sem", indice_ligne].Value)) { MdiParent = this.MdiParent };
            fsp.Show();
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any data cell opens the simulation like the Ouvrir menu item does.
            // It reads the clicked row directly rather than indice_ligne.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                ouvrir(Convert.ToInt16(dataGridView1["id", e.RowIndex].Value.ToString()), dataGridView1["nom", e.RowIndex].Value.ToString(), Convert.ToInt16(dataGridView1["nb_emp", e.RowIndex].Value.ToString()), Convert.ToInt16(dataGridView1["nb_sem", e.RowIndex].Value.ToString()));
            }
        }
        #endregion grid

        private void toolStripMenuItem_attrib_Click(object sender, EventArgs e)
        {
            Form ppe = new Form_attrib_emp(Convert.ToInt16(dataGridView1["id", indice_ligne].Value.ToString()), dataGridView1["nom", indice_ligne].Value.ToString(), Convert.ToInt16(dataGridView1["nb_emp", indice_ligne].Value.ToString()), Convert.ToInt16(dataGridView1["nb_sem", indice_ligne].Value.ToString())) { MdiParent = this.MdiParent };
            ppe.Show();
        }
        private void ouvrir(int id, string nom, int nb_emp, int nb_sem)
        {
            // The planning form takes the week count before the employee count, the reverse of
            // this method's parameter order.
            Form gpl = new Form_planning_semaine_heures_simu(id, nom, nb_sem, nb_emp,1) { MdiParent = this.MdiParent };
            gpl.Show();
        }

        private void modifier(int id, string nom, int nb_emp, int nb_sem)
        {
            // Opens the same form used for new simulations, here given the current id, name and
            // counts.
            Form gpl = new Form_nvo_sim(this, false, id, nom, nb_emp, nb_sem) { MdiParent = this.MdiParent };
            gpl.Show();
        }

        private void toolStripMenuItem_attrib_periode_Click(object sender, EventArgs e)
        {
            // The week-assignment form starts on the current calendar year.
            Form fe = new Form_attrib_emp_periode(Convert.ToInt16(dataGridView1["id", indice_ligne].Value.ToString()), dataGridView1["nom", indice_ligne].Value.ToString(), Convert.ToInt16(dataGridView1["nb_emp", indice_ligne].Value.ToString()), Convert.ToInt16(dataGridView1["nb_sem", indice_ligne].Value.ToString()), DateTime.Today.Year) { MdiParent = this.MdiParent };
            fe.Show();
        }

        private void toolStripMenuItem_okdupliq_Click(object sender, EventArgs e)
        {
            // An empty name is refused with a message. The text box caps the name at 20
            // characters.
            if (toolStripTextBox_dupliq.Text != "")
            {
                if (MessageBox.Show("Êtes vous sûr de vouloir dupliquer la simulation : " + toolStripMenuItem_nom.Text + " sous le nom : " + toolStripTextBox_dupliq.Text + " ?", "DUPLICATION D'UNE SIMULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int res;
                    // The week count is passed before the employee count, matching dupliq_sim's
                    // signature. The new id returned in res is not used here, since the list is
                    // simply reloaded.
                    dupliq_sim(Convert.ToInt16(toolStripMenuItem_nom.Tag), toolStripTextBox_dupliq.Text, Convert.ToInt16(dataGridView1["nb_sem", indice_ligne].Value), Convert.ToInt16(dataGridView1["nb_emp", indice_ligne].Value), out res);
                    charger_simu();
                }
            }
            else
            {
                MessageBox.Show("Vous devez entrer un nom pour la simulation !");
            }
        }

        private void dupliquerLaSimulationToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Focusing the text box lets the user type the copy's name as soon as the submenu
            // opens.
            toolStripTextBox_dupliq.Focus();
        }
        /// <summary>
        /// Copies a simulation. First it inserts a new simu row with id max(id)+1, the given name
        /// and counts, today's date as both creation and modification date, and the current login.
        /// It then reads max(id) back as the new id and copies the source's planning rows under
        /// that id. All three statements share one command and transaction, so a failure also
        /// removes the new simu row. num_simu_nvo stays 0 on failure. For example, with ids 1 to 7,
        /// the copy becomes id 8.
        /// </summary>
        public static void dupliq_sim( int num_simu, string nom_simu, int nb_sem, int nb_emp, out int num_simu_nvo)
        {
            int num;
            num = 0;
            string sql1 = "select max(id) from simu ;";

            // The name, date and login go in as parameters; the two counts are written into the
            // text as integers.
            string sql = "insert into simu (id,nom,nb_emp,nb_sem,date_creation,date_modif,login) select max(id)+1 ,@nom," + nb_emp.ToString() + "," + nb_sem.ToString() + ",@date,@date,@login from simu ;";

            string sql2 = "insert into planning_simu (id,jour,occupation,employe) select distinct " + num.ToString() + ",jour,occupation,employe from planning_simu where id=" + num_simu.ToString() + ";";
            num_simu_nvo = 0;
            FbCommand cmd;
            cmd = new FbCommand(sql, Main_form.connexion);
            cmd.Connection.Open();
            // @date is typed as Date, and the one value fills both date columns.
            cmd.Parameters.Add("@date", FbDbType.Date);
            cmd.Parameters["@date"].Value = DateTime.Today;
            cmd.Parameters.AddWithValue("@nom", nom_simu);
            cmd.Parameters.AddWithValue("@login", Main_form.login);
            FbTransaction tran = cmd.Connection.BeginTransaction();
            try
            {
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = sql1;
                num = Convert.ToInt16(cmd.ExecuteScalar());
                num_simu_nvo = num;
                // The statement is rebuilt here because num holds the new id only after the scalar
                // read.
                sql2 = "insert into planning_simu (id,jour,occupation,employe) select distinct " + num.ToString() + ",jour,occupation,employe from planning_simu where id=" + num_simu.ToString() + ";";
                cmd.CommandText = sql2;
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();

                // The report starts with num, which is still 0 if the failure came before the new
                // id was read.
                Main_form.Envoyer_erreur(num.ToString() + " " + ex.ToString());
            }
            finally
            {
                cmd.Connection.Close();
            }
        }
    }
}
