/*
 * Lets the user pair each letter of a simulation with an employee and saves those pairs to the
 * attribution_simu table. On load, charger_attrib builds one grid row per letter and fills in the
 * saved pairs, then charger_emp fills the right-click combo with current employees. Right-clicking
 * an employee cell records its row in indice_ligne, and the combo or Enlever then edits that row.
 * enregistrer rewrites every pair of the simulation in one transaction, and the period step opens
 * only after a successful save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_attrib_emp : Form
    {
        string st_aide = "Attribuez la lettre choisie à vos employés :\nVous n'êtes pas obligé d'attribuer toutes les lettres, ni tous les employés\nSeuls les employés auxquels on attribue des lettres verront leur planning modifié conformément\nà la simulation\nLes derniers paramètres seront enregistrés à chaque fois\nPour attribuer une lettre à un employé, cliquez droit sur la colonne de l'employé\nVous pouvez taper le debut du nom de l'employé ou faire défiler avec l'ascenceur\naprès avoir cliqué sur la fleche \nPour le selectionner vous cliquez sur le nom de l'employé qui vous interesse ou\nou vous vous deplacez sur son nom avec le clavier et valider avec la touche entrer\n\nNB: N'oubliez pas d'enregistrer avant de passer à l'attribution d'une période";

        /// <summary>
        /// Simulation key, used as the id in every query and passed on to the period form.
        /// </summary>
        int id_sim;
        /// <summary>
        /// Grid row the context menu edits; -1 means no valid employee cell was right-clicked.
        /// </summary>
        int indice_ligne = -1;

        /// <summary>
        /// Number of letters, and so of grid rows, that charger_attrib builds.
        /// </summary>
        int nb_emp;
        int nb_sem;
        int nb_emp_reel = 0;
        /// <summary>
        /// Set to true only after enregistrer commits, so callers can tell a failed save apart.
        /// </summary>
        bool enregistre_ok = false;


        /// <summary>
        /// Maps each combo item's text to the employee's num_emp as a string, so the selection
        /// handler can find the key from the displayed name.
        /// </summary>
        System.Collections.Hashtable tab_emp = new System.Collections.Hashtable();
        public Form_attrib_emp(int id,string nom,int nb_emp,int nb_sem)
        {
            InitializeComponent();

            id_sim = id;
            this.nb_emp = nb_emp;
            this.nb_sem = nb_sem;
            this.Text = nom;

        }
        /// <summary>
        /// Builds the letter rows and fills each with the employee already saved for that letter in
        /// this simulation.
        /// </summary>
        void charger_attrib()
        {
            FbDataAdapter adapt = new FbDataAdapter("select employe.num_emp,nom as NOM,prenom as PRENOM,lettre as LETTRE from attribution_simu,employe where attribution_simu.num_emp=employe.num_emp and id=" + id_sim.ToString() + " order by lettre ", Main_form.connexion);

            DataTable table = new DataTable();

            adapt.Fill(table);

            // remplir le dataGridView
            col_lettre.Width = 30;
            col_emp.Width = dataGridView1.Width - col_lettre.Width - 2;
            // Letters run A to Z, then a onwards, skipping the six codes 91 to 96; the +71 bound
            // covers that gap. With nb_emp = 30, fin = 101, giving A to Z (26 rows) plus a to d (4
            // rows); with nb_emp = 3, fin = 68 gives A, B and C.
            int fin = (this.nb_emp > 26) ? (this.nb_emp + 71) : (this.nb_emp + 65);

            for (int i = 65; i < fin; i++)
            {

                if (i == 91) { i = 97; }

                dataGridView1.Rows.Add();
                dataGridView1[0, dataGridView1.RowCount - 1].Value = Char.ConvertFromUtf32(i);

                try
                {
                    if (table.Rows.Count > 0)
                    {
                        // A letter with no saved pair yields an empty array, so ligne[0] throws
                        // IndexOutOfRangeException and the catch below leaves the cell empty.
                        DataRow[] ligne = table.Select("lettre='" + dataGridView1[col_lettre.Index, dataGridView1.RowCount - 1].Value.ToString() + "'");
                        DataRow row = ligne[0];

                        dataGridView1[col_emp.Index, dataGridView1.RowCount - 1].Value = row["NOM"].ToString() + " " + row["PRENOM"].ToString();
                        dataGridView1[col_emp.Index, dataGridView1.RowCount - 1].Tag = row["num_emp"].ToString();

                    }
                }
                catch (IndexOutOfRangeException)//est declenché que si on a pas une liste contenant un element
                {
                    dataGridView1[col_emp.Index, dataGridView1.RowCount - 1].Value = null;
                    dataGridView1[col_emp.Index, dataGridView1.RowCount - 1].Tag = null;
                }
                catch (Exception ex)
                {
                    dataGridView1[col_emp.Index, dataGridView1.RowCount - 1].Value = null;
                    dataGridView1[col_emp.Index, dataGridView1.RowCount - 1].Tag = null;
                    Main_form.Envoyer_erreur(ex.ToString());
                }
            }

            //ajuster la taille de la datagridview
            if (dataGridView1.Height > (dataGridView1.Rows.Count * dataGridView1.RowTemplate.Height + dataGridView1.ColumnHeadersHeight))
            {
                // Shrinks the grid to exactly its rows plus the header and a small margin when it
                // is taller than needed, then fits the form to it.
                dataGridView1.Height = (dataGridView1.Rows.Count * dataGridView1.RowTemplate.Height + dataGridView1.ColumnHeadersHeight + 3);
                this.Height = dataGridView1.Top + dataGridView1.Bottom + 6;
            }

            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;


        }
        /// <summary>
        /// Fills the combo with employees still present, or leaving on or after a week from today,
        /// sorted by name.
        /// </summary>
        void charger_emp()
        {

            DataRow[] row_emp = Main_form.ds.Tables["agents"].Select("date_sortie is null or date_sortie>='" + DateTime.Today.AddDays(7) + "'","nom,prenom");

           
            foreach (var ligne in row_emp)
            {
                try
                {
                    // Counts every agent read, whether or not its combo entry is added.
                    nb_emp_reel++;

                    if (tab_emp[ligne["nom"] + " " + ligne["prenom"]] != null)
                    {
                        toolStripComboBox_emp.Items.Add(ligne["nom"] + " " + ligne["prenom"]);
                        tab_emp.Add(ligne["nom"] + " " + ligne["prenom"], ligne["num_emp"].ToString());
                    }
                    else
                    {
                        // Appending num_emp to the name keeps the combo text and the tab_emp key
                        // identical, so each item resolves to one employee.
                        tab_emp.Add(ligne["nom"] + " " + ligne["prenom"] + " " + ligne["num_emp"].ToString(), ligne["num_emp"].ToString());
                        toolStripComboBox_emp.Items.Add(ligne["nom"] + " " + ligne["prenom"] + " " + ligne["num_emp"].ToString());
                    }


                }
                catch (Exception)
                {  }

            }


        }
        /// <summary>
        /// Replaces all pairs of this simulation: delete them, then insert one row per grid row
        /// that has an employee, all in one transaction.
        /// </summary>
        void enregistrer()
        {// effacer toutes les attribution de cette simulation

            enregistre_ok = false;
            string st_efface = "delete from attribution_simu where id=" + id_sim.ToString() + ";";

            string st_insert = "insert into attribution_simu (id,num_emp,lettre) values(" + id_sim.ToString() + ",@num_emp,@lettre )";

            FbCommand comm = new FbCommand(st_efface, Main_form.connexion);
            // Both parameters are added to the delete command so they already exist when
            // CommandText is switched to the insert.
            comm.Parameters.Add(new FbParameter("@num_emp", FbDbType.SmallInt));
            comm.Parameters["@num_emp"].Value = System.DBNull.Value;

            comm.Parameters.Add(new FbParameter("@lettre", FbDbType.Char));
            comm.Parameters["@lettre"].Value = System.DBNull.Value;

            comm.Connection.Open();

            FbTransaction transact = comm.Connection.BeginTransaction();
            comm.Transaction = transact;

            try
            {
                comm.ExecuteNonQuery();

                comm.CommandText = st_insert;

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells[col_emp.Index].Value != null)
                    {

                        // The Tag holds num_emp as text, set by charger_attrib or the combo
                        // handler; rows cleared by Enlever have a null Value and are skipped.
                        comm.Parameters["@num_emp"].Value = Convert.ToInt16(row.Cells[col_emp.Index].Tag);
                        comm.Parameters["@lettre"].Value = (row.Cells[col_lettre.Index].Value.ToString());

                        comm.ExecuteNonQuery();

                    }
                }
                transact.Commit();
                enregistre_ok = true;
            }
            catch (Exception ex)
            {
                transact.Rollback();
                // On this constraint error the parameter still holds the num_emp of the insert
                // that failed, which names the employee given a second letter.
                if (ex.ToString().ToLower().Contains("atrrib_key"))
                {
                    MessageBox.Show("Vous avez tenté d'associer 2 lettres à "
                    + Main_form.ds.Tables["agents"].Select("num_emp=" + comm.Parameters["@num_emp"].Value.ToString())[0]["nom"].ToString(), "PROBLEME D'ATTRIBUTION DOUBLE");
                }
                else Main_form.Envoyer_erreur(ex.ToString());
            }
            finally { comm.Connection.Close(); }
        }
        private void Form_attrib_emp_Load(object sender, EventArgs e)
        {
            // In light mode the background images are dropped.
            if (Main_form.light)
            {
                this.BackgroundImage=null;
                toolStrip1.BackgroundImage = null;

            }
            charger_attrib();
            charger_emp();
        }
        private void dataGridView1_VisibleChanged(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0) { dataGridView1[0, 0].Selected = false; }
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Only cells of the employee column on a data row qualify; the letter column and
            // headers reset indice_ligne to -1.
            if ((e.ColumnIndex > 0) && (e.RowIndex >= 0))
            {
                indice_ligne = e.RowIndex;
            }
            else
                indice_ligne = -1;
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Keeps the menu closed unless the last mouse down hit a valid employee cell.
            if (indice_ligne < 0) e.Cancel = true;

        }

        private void toolStripComboBox_emp_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Writes the chosen name and its num_emp into the right-clicked row; nothing is saved
            // until enregistrer runs.
            dataGridView1[col_emp.Index, indice_ligne].Value = toolStripComboBox_emp.SelectedItem.ToString();
            dataGridView1[col_emp.Index, indice_ligne].Tag = tab_emp[toolStripComboBox_emp.SelectedItem.ToString()].ToString();
            contextMenuStrip1.Hide();
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // Focusing the combo lets the user type a name at once and use its autocomplete.
            toolStripComboBox_emp.Focus();
        }

        private void toolStripMenuItem_enr_Click(object sender, EventArgs e)
        {
            enregistrer();
        }

        private void toolStripMenuItem_attirb_Click(object sender, EventArgs e)
        {
            // Saves before moving on so the period step reads the current links. It stays on
            // this form if saving reported an error.
            enregistrer();
            if (!enregistre_ok) return;
            // The period form opens under the same MDI parent before this form closes.
            new Form_attrib_periode(id_sim, this.Text,nb_emp,nb_sem) { MdiParent = this.MdiParent }.Show();
            Close();
        }

        private void toolStripMenuItem_quit_Click(object sender, EventArgs e)
        {
            // Annuler is wired here as well, so both items close without saving.
            this.Close();
        }

        private void toolStripMenuItem_aide_Click(object sender, EventArgs e)
        {
            Main_form.Aider(st_aide, "ATTRIBUTION DES LETTRES AUX EMPLOYES",this.MdiParent);

        }

        private void enleverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the pair in the grid only; the database row goes away at the next save, which
            // skips empty rows.
            dataGridView1[col_emp.Index, indice_ligne].Value = null;
            dataGridView1[col_emp.Index, indice_ligne].Tag = null;    
        }
    }
}
