/*
 * Lets the user pick the fiscal year to consult and returns its identifier and dates through
 * public fields. The constructor loads exercice_comptable ordered by end date, newest first, and
 * lists "Exercice en cours" followed by the closed years only. Valider maps the selected list
 * index back to a row by counting closed rows in the same order. It then sets DialogResult to OK,
 * which closes the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Choix de l'exercice comptable à consulter : l'exercice courant (exo_cpt 0) ou un exercice
    /// clôturé (exo_cpt = son ec_id, celui que portent ses écritures dans ec_exo_cpt), avec ses
    /// dates de début et de fin.
    /// </summary>
    public partial class Form_choix_exercice : Form
    {
        /// <summary>
        /// Until Valider runs, these fields describe the current year as Class_societe holds it
        /// when the form is created.
        /// </summary>
        public int exo_cpt = 0;
        public DateTime deb_exo = Class_societe._date_deb_exo_courant;
        public DateTime fin_exo = Class_societe._date_fin_exo_courant;
        /// <summary>
        /// Nombre d'exercices clôturés proposés.
        /// </summary>
        public int _nb_exo = 0;
        private DataTable dt_exo = new DataTable();

        /// <param name="option">Sans effet sur la liste : les appelants passent tous false.</param>
        public Form_choix_exercice(bool option)
        {
            InitializeComponent();
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select ec_id,ec_debut,ec_fin,ec_cloture from exercice_comptable order by ec_fin desc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_exo);
                exo_listBox1.Items.Clear();
                exo_listBox1.Items.Add("Exercice en cours");
                foreach (DataRow r in dt_exo.Rows)
                {
                    // A null ec_cloture converts to an empty string, so open years are left out of
                    // the list.
                    if (r["ec_cloture"].ToString().Trim().Length > 0)
                    {
                        exo_listBox1.Items.Add("Exercice clos du " + Convert.ToDateTime(r["ec_debut"]).ToShortDateString() + " au " + Convert.ToDateTime(r["ec_fin"]).ToShortDateString());
                        _nb_exo++;
                    }
                }
                exo_listBox1.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Valider()
        {
            int i = exo_listBox1.SelectedIndex;
            // Index 0 is the current year. An index of -1, left when loading failed and nothing
            // got selected, also falls here.
            if (i <= 0)
            {
                exo_cpt = 0;
                deb_exo = Class_societe._date_deb_exo_courant;
                fin_exo = Class_societe._date_fin_exo_courant;
            }
            else
            {
                int n = 0;
                foreach (DataRow r in dt_exo.Rows)
                {
                    // Skipping open rows keeps the count aligned with the list: index 2 is the
                    // second closed row by descending ec_fin.
                    if (r["ec_cloture"].ToString().Trim().Length == 0) continue;
                    if (++n == i)
                    {
                        exo_cpt = Convert.ToInt32(r["ec_id"]);
                        // .Date drops any time part read from the database.
                        deb_exo = Convert.ToDateTime(r["ec_debut"]).Date;
                        fin_exo = Convert.ToDateTime(r["ec_fin"]).Date;
                        break;
                    }
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void valider_button1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void exo_listBox1_DoubleClick(object sender, EventArgs e)
        {
            Valider();
        }
    }
}
