/*
 * Builds a planning grid for a period, with one row per visible employee from the shared "agents"
 * table (optionally limited to one category) and one column per day. Charger runs at Load and
 * places each planning row of the date window in column (date − debut).Days + 1. The cell shows
 * the range code, or the worked duration with a row total when heures is true. In code mode the
 * grid is editable, and CellEndEdit replaces that employee's day in the database with one
 * transaction on Main_form.connexion, which it opens and closes itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Planning sur une période : une ligne par employé (Main_form.ds "agents", d'une catégorie
    /// quand elle est donnée), une colonne par jour avec le code de la plage (table planning), ou
    /// ses heures et leur total quand heures est vrai. Sans les heures, un code de plage saisi dans
    /// la case d'un employé et d'un jour y met cette plage (la case vidée efface le jour).
    /// </summary>
    public class Form_grille_planning : Form
    {
        protected DateTime debut;
        protected int nb_jours;
        protected string categorie;
        protected bool heures;
        protected DataGridView dataGridView1;

        public Form_grille_planning(DateTime debut, int nb_jours, string categorie, bool heures, string titre)
        {
            // Dropping the time keeps the day offsets computed in Charger whole days counted from
            // midnight.
            this.debut = debut.Date;
            this.nb_jours = nb_jours;
            this.categorie = categorie;
            this.heures = heures;
            InitializeComponent();
            // This overrides the ReadOnly set in InitializeComponent, so only the code view can be
            // edited.
            dataGridView1.ReadOnly = heures;
            Text = titre;
        }

        /// <summary>
        /// Début de la semaine de jour : le dimanche, ou le lundi quand le paramètre lundi vaut "O".
        /// </summary>
        public static DateTime Debut_semaine(DateTime jour)
        {
            // Steps back to the Sunday of the week: a Wednesday (DayOfWeek 3) goes back 3 days.
            DateTime d = jour.Date.AddDays(-(int)jour.DayOfWeek);
            if (Main_form.lundi == "O")
                d = d.AddDays(d.AddDays(1) > jour.Date ? -6 : 1);
            return d;
        }

        /// <summary>
        /// Durée d'une ligne du planning : deux intervalles, une fin avant le début passe minuit.
        /// </summary>
        public static TimeSpan Duree(object hdeb1, object hfin1, object hdeb2, object hfin2)
        {
            return Intervalle(hdeb1, hfin1) + Intervalle(hdeb2, hfin2);
        }

        private static TimeSpan Intervalle(object deb, object fin)
        {
            // A missing bound makes that pair count zero, so a range with only its first interval
            // still gets a duration.
            if (deb == null || fin == null || deb == DBNull.Value || fin == DBNull.Value)
                return TimeSpan.Zero;
            // Takes a TimeSpan as is, or keeps only the time of day of anything convertible to
            // DateTime.
            TimeSpan d = deb is TimeSpan ? (TimeSpan)deb : Convert.ToDateTime(deb).TimeOfDay;
            TimeSpan f = fin is TimeSpan ? (TimeSpan)fin : Convert.ToDateTime(fin).TimeOfDay;
            // Going from 22:00 to 06:00 gives 30:00 − 22:00 = 8h. Equal bounds give zero, not 24h.
            if (f < d)
                f = f.Add(new TimeSpan(24, 0, 0));
            return f - d;
        }

        protected virtual void Charger()
        {
            // Clearing first lets a repeated call rebuild the grid. Column 0 holds names, columns
            // 1..nb_jours hold days, and nb_jours+1 holds the total.
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Add("employe", "Employé");
            dataGridView1.Columns[0].ReadOnly = true;
            for (int j = 0; j < nb_jours; j++)
                dataGridView1.Columns.Add("j" + j, debut.AddDays(j).ToString("ddd dd/MM"));
            if (heures)
                dataGridView1.Columns.Add("total", "Total");

            DataTable dt = new DataTable();
            FbDataAdapter da = new FbDataAdapter("select employe,dat,hdeb1,hfin1,hdeb2,hfin2,occupation,abscence from planning where dat between @deb and @fin", Main_form.connexion);
            da.SelectCommand.Parameters.Add("@deb", FbDbType.Date).Value = debut;
            // The end bound is inclusive: 7 days starting on the 1st end on the 7th.
            da.SelectCommand.Parameters.Add("@fin", FbDbType.Date).Value = debut.AddDays(nb_jours - 1);
            da.Fill(dt);

            // Without the agents table, only the headers remain.
            if (Main_form.ds.Tables["agents"] == null)
                return;
            foreach (DataRow ag in Main_form.ds.Tables["agents"].Rows)
            {
                if (categorie != null && ag["categorie"].ToString() != categorie)
                    continue;
                if (ag["invisible"].ToString() == "O")
                    continue;
                int ligne = dataGridView1.Rows.Add();
                dataGridView1.Rows[ligne].Cells[0].Value = ag["nompre"].ToString();
                dataGridView1.Rows[ligne].Tag = ag;
                TimeSpan total = TimeSpan.Zero;
                // The filter is built by concatenating num_emp into the expression, which fits
                // numeric numbers.
                foreach (DataRow pl in dt.Select("employe=" + ag["num_emp"]))
                {
                    int j = (Convert.ToDateTime(pl["dat"]).Date - debut).Days;
                    TimeSpan h = Duree(pl["hdeb1"], pl["hfin1"], pl["hdeb2"], pl["hfin2"]);
                    total += h;
                    // The hour count is truncated and minutes are padded, so 31h05 shows as
                    // "31H05". A second row for the same day overwrites the cell text but still
                    // adds to the total.
                    dataGridView1.Rows[ligne].Cells[j + 1].Value = heures ? ((int)h.TotalHours).ToString() + "H" + h.Minutes.ToString("00") : pl["occupation"].ToString().Trim();
                    // A tooltip with the first interval is set only when the trimmed code resolves
                    // to a range.
                    plage_horaire p = (plage_horaire)Form_plages_horaires.tab_plages[pl["occupation"].ToString().Trim()];
                    if (p != null)
                        dataGridView1.Rows[ligne].Cells[j + 1].ToolTipText = p.get_hd1().ToShortTimeString() + "-" + p.get_hf1().ToShortTimeString();
                }
                if (heures)
                    dataGridView1.Rows[ligne].Cells[nb_jours + 1].Value = ((int)total.TotalHours).ToString() + "H" + total.Minutes.ToString("00");
            }
        }

        private void Form_grille_planning_Load(object sender, EventArgs e)
        {
            try
            {
                // Load errors are reported instead of thrown, so the form still opens with
                // whatever rows were built.
                Charger();
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in hours mode and edits in the name or total columns are ignored.
            if (heures || e.ColumnIndex < 1 || e.ColumnIndex > nb_jours)
                return;
            DataRow ag = (DataRow)dataGridView1.Rows[e.RowIndex].Tag;
            // The code is trimmed and upper-cased, and an empty code means clear the day.
            string code = Convert.ToString(dataGridView1[e.ColumnIndex, e.RowIndex].Value).Trim().ToUpper();
            plage_horaire p = (plage_horaire)Form_plages_horaires.tab_plages[code];
            // An unknown code leaves the database untouched, and the cell keeps the typed text.
            if (code != "" && p == null)
            {
                MessageBox.Show("Plage horaire inconnue : " + code);
                return;
            }
            FbCommand cmd = new FbCommand("delete from planning where employe=@emp and dat=@dat", Main_form.connexion);
            cmd.Parameters.Add("@emp", FbDbType.SmallInt).Value = ag["num_emp"];
            cmd.Parameters.Add("@dat", FbDbType.Date).Value = debut.AddDays(e.ColumnIndex - 1);
            try
            {
                cmd.Connection.Open();
                // Delete and insert share one transaction, so the day is replaced as a unit.
                cmd.Transaction = cmd.Connection.BeginTransaction();
                cmd.ExecuteNonQuery();
                if (p != null)
                {
                    // The command object is reused: @emp and @dat stay in its parameters, and the
                    // range values are appended.
                    cmd.CommandText = "insert into planning (employe,dat,hdeb1,hfin1,hdeb2,hfin2,occupation,cat) values (@emp,@dat,@hdeb1,@hfin1,@hdeb2,@hfin2,@occupation,@cat)";
                    cmd.Parameters.Add("@hdeb1", FbDbType.Time).Value = p.get_hd1();
                    cmd.Parameters.Add("@hfin1", FbDbType.Time).Value = p.get_hf1();
                    cmd.Parameters.Add("@hdeb2", FbDbType.Time).Value = p.get_hd2();
                    cmd.Parameters.Add("@hfin2", FbDbType.Time).Value = p.get_hf2();
                    cmd.Parameters.Add("@occupation", FbDbType.VarChar).Value = p.get_nom();
                    cmd.Parameters.Add("@cat", FbDbType.Char).Value = ag["categorie"];
                    cmd.ExecuteNonQuery();
                }
                cmd.Transaction.Commit();
                // The normalised code is written back only after the commit, so a typed "m" then
                // shows as "M".
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = code;
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                // Closing in finally releases the connection on both success and error.
                cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_grille_planning";
            this.Load += new EventHandler(this.Form_grille_planning_Load);
        }
    }
}
