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
    /// ses heures et leur total quand heures est vrai.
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
            this.debut = debut.Date;
            this.nb_jours = nb_jours;
            this.categorie = categorie;
            this.heures = heures;
            InitializeComponent();
            Text = titre;
        }

        /// <summary>
        /// Début de la semaine de jour : le dimanche, ou le lundi quand le paramètre lundi vaut "O".
        /// </summary>
        public static DateTime Debut_semaine(DateTime jour)
        {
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
            if (deb == null || fin == null || deb == DBNull.Value || fin == DBNull.Value)
                return TimeSpan.Zero;
            TimeSpan d = deb is TimeSpan ? (TimeSpan)deb : Convert.ToDateTime(deb).TimeOfDay;
            TimeSpan f = fin is TimeSpan ? (TimeSpan)fin : Convert.ToDateTime(fin).TimeOfDay;
            if (f < d)
                f = f.Add(new TimeSpan(24, 0, 0));
            return f - d;
        }

        protected virtual void Charger()
        {
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Add("employe", "Employé");
            for (int j = 0; j < nb_jours; j++)
                dataGridView1.Columns.Add("j" + j, debut.AddDays(j).ToString("ddd dd/MM"));
            if (heures)
                dataGridView1.Columns.Add("total", "Total");

            DataTable dt = new DataTable();
            FbDataAdapter da = new FbDataAdapter("select employe,dat,hdeb1,hfin1,hdeb2,hfin2,occupation,abscence from planning where dat between @deb and @fin", Main_form.connexion);
            da.SelectCommand.Parameters.Add("@deb", FbDbType.Date).Value = debut;
            da.SelectCommand.Parameters.Add("@fin", FbDbType.Date).Value = debut.AddDays(nb_jours - 1);
            da.Fill(dt);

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
                TimeSpan total = TimeSpan.Zero;
                foreach (DataRow pl in dt.Select("employe=" + ag["num_emp"]))
                {
                    int j = (Convert.ToDateTime(pl["dat"]).Date - debut).Days;
                    TimeSpan h = Duree(pl["hdeb1"], pl["hfin1"], pl["hdeb2"], pl["hfin2"]);
                    total += h;
                    dataGridView1.Rows[ligne].Cells[j + 1].Value = heures ? ((int)h.TotalHours).ToString() + "H" + h.Minutes.ToString("00") : pl["occupation"].ToString().Trim();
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
                Charger();
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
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
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_grille_planning";
            this.Load += new EventHandler(this.Form_grille_planning_Load);
        }
    }
}
