/*
 * Loads every range of plage_horaire, sorted by name, and lists it with its two intervals. Each
 * row's background colour comes from coul1, coul2 and coul3 as red, green and blue. A failed query
 * is reported through Main_form.Envoyer_erreur and leaves the list empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Légende : chaque plage horaire avec sa couleur (coul1, coul2, coul3 = rouge, vert, bleu).
    /// </summary>
    public class Form_tag : Form
    {
        private ListView listView1;

        public Form_tag()
        {
            InitializeComponent();
        }

        private void Form_tag_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                new FbDataAdapter("select nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3 from plage_horaire order by nom_plage", Main_form.connexion).Fill(dt);
                listView1.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    ListViewItem it = new ListViewItem(dr["nom_plage"].ToString().Trim());
                    // A null hour prints as an empty string, so a missing second interval shows
                    // only the dash.
                    it.SubItems.Add(dr["hdeb1"] + " - " + dr["hfin1"] + "  " + dr["hdeb2"] + " - " + dr["hfin2"]);
                    // Masking keeps each component in 0 to 255, so Color.FromArgb never gets an
                    // out-of-range value: 300 becomes 44 and -1 becomes 255.
                    it.BackColor = Color.FromArgb(Convert.ToInt32(dr["coul1"]) & 255, Convert.ToInt32(dr["coul2"]) & 255, Convert.ToInt32(dr["coul3"]) & 255);
                    listView1.Items.Add(it);
                }
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.listView1 = new ListView();
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.View = View.Details;
            this.listView1.Columns.Add("Plage", 80);
            this.listView1.Columns.Add("Horaires", 250);
            this.listView1.Name = "listView1";
            this.ClientSize = new Size(350, 400);
            this.Controls.Add(this.listView1);
            this.Name = "Form_tag";
            this.Text = "Légende";
            this.Load += new EventHandler(this.Form_tag_Load);
        }
    }
}
