/*
 * Keeps the static cache that the planning views read: tab_plages maps each trimmed plage name to
 * a plage_horaire, and dt_abscences holds the absence codes. The form edits plage_horaire in a
 * grid through an adapter with generated commands. Saving writes the grid changes and rebuilds the
 * cache. A user close only hides the window.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Les plages horaires (codes du planning) et les absences. tab_plages (nom -> plage_horaire)
    /// et dt_abscences servent à tous les plannings ; elles se chargent à l'affichage.
    /// </summary>
    public class Form_plages_horaires : Form
    {
        /// <summary>
        /// Keys are trimmed names, so lookups must trim the planning codes too.
        /// </summary>
        public static Hashtable tab_plages = new Hashtable();
        /// <summary>
        /// The same instance is cleared and refilled, so anything holding a reference sees the new
        /// rows.
        /// </summary>
        public static DataTable dt_abscences = new DataTable();
        private DataTable dt_plages = new DataTable();
        private FbDataAdapter da;
        private DataGridView dataGridView1;
        private Button button_enreg;

        public Form_plages_horaires()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No catch here, so database errors go to the caller; both handlers in this form catch
        /// them.
        /// </summary>
        public static void Charger_plages()
        {
            FbDataAdapter a = new FbDataAdapter("select * from plage_horaire order by nom_plage", Main_form.connexion);
            DataTable dt = new DataTable();
            a.Fill(dt);
            tab_plages.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // If two names are equal after trimming, the later row replaces the earlier one.
                tab_plages[dr["nom_plage"].ToString().Trim()] = new plage_horaire(dr);
            }
            dt_abscences.Clear();
            new FbDataAdapter("select code_abs,libelle_abs,rub,jmax from abscence", Main_form.connexion).Fill(dt_abscences);
        }

        private void Form_plages_horaires_Load(object sender, EventArgs e)
        {
            try
            {
                Charger_plages();
                da = new FbDataAdapter("select nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3 from plage_horaire order by nom_plage", Main_form.connexion);
                // Attaches to da so that da.Update can build insert, update and delete commands
                // from the select.
                new FbCommandBuilder(da);
                dt_plages.Clear();
                da.Fill(dt_plages);
                dataGridView1.DataSource = dt_plages;
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void button_enreg_Click(object sender, EventArgs e)
        {
            // La connexion partagée est rendue comme on l'a trouvée.
            bool fermee = Main_form.connexion.State == ConnectionState.Closed;
            try
            {
                // Commits the cell and row being edited into dt_plages; otherwise the last edit
                // would not be written.
                dataGridView1.EndEdit();
                BindingContext[dt_plages].EndCurrentEdit();
                da.Update(dt_plages);
                // Rebuilds the cache so the plannings use the saved plages.
                Charger_plages();
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                if (fermee)
                    Main_form.connexion.Close();
            }
        }

        private void Form_plages_horaires_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fenêtre partagée (Main_form.fph) : on la cache au lieu de la fermer.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close is cancelled; other reasons, such as application exit, close
                // the form normally.
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button_enreg = new Button();
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.button_enreg.Dock = DockStyle.Bottom;
            this.button_enreg.Name = "button_enreg";
            this.button_enreg.Text = "Enregistrer";
            this.button_enreg.Click += new EventHandler(this.button_enreg_Click);
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button_enreg);
            this.Name = "Form_plages_horaires";
            this.Text = "Plages horaires";
            this.Load += new EventHandler(this.Form_plages_horaires_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form_plages_horaires_FormClosing);
        }
    }
}
