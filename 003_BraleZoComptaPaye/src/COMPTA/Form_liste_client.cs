/*
 * Lets the user pick a credit client from a grid that narrows as they type. The client_credit
 * table of the public data set is queried only while it has no rows, so a data set that the caller
 * reuses or has already filled is not reloaded. Each keystroke rebuilds the grid from that table.
 * A double-click on a row, or the Valider button, copies the current row into _cc_id, _cc_nom and
 * _cc_poste and sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Choix d'un client en compte (client_credit) : liste filtrée par le texte cherché (numéro
    /// ou nom). La table client_credit du jeu de données reste lisible par l'appelant.
    /// </summary>
    public partial class Form_liste_client : Form
    {
        /// <summary>
        /// Written only by Valider; unless a row was chosen they keep 0, empty and 0.
        /// </summary>
        public int _cc_id = 0;
        public string _cc_nom = "";
        public int _cc_poste = 0;
        /// <summary>
        /// Vrai : le texte cherché s'efface à chaque ouverture ; faux : la liste rouvre sur la
        /// dernière recherche.
        /// </summary>
        public bool _raz = true;
        public compta_paye_DataSet compta_paye_DataSet = new compta_paye_DataSet();
        private client_creditTableAdapter client_creditTableAdapter = new client_creditTableAdapter();

        public Form_liste_client()
        {
            InitializeComponent();
            // Loading waits for Shown, when the controls are visible, so the Focus call in Charger
            // can take effect; it runs again on every show.
            Shown += (s, e) => Charger();
        }

        private void Charger()
        {
            try
            {
                if (compta_paye_DataSet.client_credit.Rows.Count == 0)
                {
                    client_creditTableAdapter.Fill(compta_paye_DataSet.client_credit);
                }
                // Clearing a non-empty box already fires TextChanged and filters; the call below
                // still covers a box that was already empty or was kept.
                if (_raz) rech_textBox1.Text = "";
                Filtrer();
                rech_textBox1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Filtrer()
        {
            string rech = rech_textBox1.Text.Trim().ToUpper();
            cli_dataGridView1.Rows.Clear();
            foreach (DataRow r in compta_paye_DataSet.client_credit.Rows)
            {
                string id = r["cc_id"].ToString();
                string nom = (r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim()).Trim();
                // An empty search keeps every row; otherwise "12" keeps numbers 12 and 120 but not
                // 312, unless the name contains 12.
                if (rech.Length > 0 && !id.StartsWith(rech) && !nom.ToUpper().Contains(rech)) continue;
                cli_dataGridView1.Rows.Add(id, nom, r["cc_poste"].ToString());
            }
        }

        private void Valider()
        {
            if (cli_dataGridView1.CurrentRow == null) return;
            _cc_id = Convert.ToInt32(cli_dataGridView1.CurrentRow.Cells[0].Value);
            _cc_nom = cli_dataGridView1.CurrentRow.Cells[1].Value.ToString();
            int poste;
            // An account cell that is not an integer, such as an empty one, gives 0.
            _cc_poste = int.TryParse(cli_dataGridView1.CurrentRow.Cells[2].Value.ToString(), out poste) ? poste : 0;
            DialogResult = DialogResult.OK;
        }

        private void rech_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void cli_dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so double-clicking the header selects nothing.
            if (e.RowIndex >= 0) Valider();
        }

        private void valider_button1_Click(object sender, EventArgs e)
        {
            Valider();
        }
    }
}
