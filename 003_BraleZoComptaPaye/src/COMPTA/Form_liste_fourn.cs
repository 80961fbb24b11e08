/*
 * Lets the user pick an active supplier from a grid that narrows as they type, with the same flow
 * as the client list but its own query. Rows are read once per form instance into the private
 * dt_fourn, and the search box is emptied on every show. Valider copies the current row into
 * _cc_id (supplier number), _cc_nom and _cc_poste and sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Choix d'un fournisseur (fournisseur et son nom dans personne) : liste filtrée par le texte
    /// cherché (numéro ou nom), comme Form_liste_client pour les clients. L'appelant lit
    /// _cc_id (numéro du fournisseur), _cc_nom et _cc_poste (compte).
    /// </summary>
    public partial class Form_liste_fourn : Form
    {
        public int _cc_id = 0;
        public string _cc_nom = "";
        public int _cc_poste = 0;
        private readonly DataTable dt_fourn = new DataTable();

        public Form_liste_fourn()
        {
            InitializeComponent();
            Shown += (s, e) => Charger();
        }

        private void Charger()
        {
            try
            {
                // Only an empty table triggers the query, so later shows of the same instance
                // reuse the rows.
                if (dt_fourn.Rows.Count == 0)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The left join keeps suppliers with no personne row, shown with an empty
                    // name; a null fourn_actif counts as active, and only 'N' excludes a supplier.
                    bd.Cmd.CommandText = "select fourn_id, fourn_poste, pers_nom, pers_prenom from fournisseur left join personne on pers_id=fourn_pers where fourn_actif is null or fourn_actif<>'N' order by pers_nom";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_fourn);
                }
                rech_textBox1.Text = "";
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
            fourn_dataGridView1.Rows.Clear();
            foreach (DataRow r in dt_fourn.Rows)
            {
                string id = r["fourn_id"].ToString();
                // DBNull prints as an empty string, and the outer Trim drops the space when a
                // first or last name is missing.
                string nom = (r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim()).Trim();
                // A row matches on a number prefix or on a name substring, both compared with the
                // trimmed, uppercased search text.
                if (rech.Length > 0 && !id.StartsWith(rech) && !nom.ToUpper().Contains(rech)) continue;
                fourn_dataGridView1.Rows.Add(id, nom, r["fourn_poste"].ToString());
            }
        }

        private void Valider()
        {
            if (fourn_dataGridView1.CurrentRow == null) return;
            _cc_id = Convert.ToInt32(fourn_dataGridView1.CurrentRow.Cells[0].Value);
            _cc_nom = fourn_dataGridView1.CurrentRow.Cells[1].Value.ToString();
            int poste;
            _cc_poste = int.TryParse(fourn_dataGridView1.CurrentRow.Cells[2].Value.ToString(), out poste) ? poste : 0;
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void rech_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void fourn_dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Valider();
        }

        private void valider_button1_Click(object sender, EventArgs e)
        {
            Valider();
        }
    }
}
