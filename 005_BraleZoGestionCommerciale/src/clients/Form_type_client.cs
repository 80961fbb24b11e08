/*
 * Edits client types and their sub-types in a two-level grid bound to a dataset. Loading fills
 * both tables and records the highest sub-type id. F1 or the toolbar adds a sub-type row under the
 * active type, numbered from that counter, and Ctrl+N adds a type row. Ctrl+S first commits grid
 * edits into the dataset, then writes the types table and then the sub-types table through their
 * adapters. Each action catches exceptions and passes the full text, with the company name and
 * program version, to the shared error reporter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_type_client : Form
    {
        public Form_type_client()
        {

            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Highest stc_id read at load time and raised by one for each new sub-type row. It stays 0
        /// when the table is empty, so the first new id is then 1.
        /// </summary>
        int stc_max;

        private void raz()
        {
            try
            {
                type_clientTableAdapter.Fill(dataSet_clients.type_client);
                sous_type_clientTableAdapter.Fill(dataSet_clients.sous_type_client);
                if (dataSet_clients.sous_type_client.Rows.Count > 0) {
                    // The filter returns the rows whose id equals the maximum, and the first one
                    // is used; for ids 3, 7 and 5 this gives 7. Convert.ToInt16 throws above
                    // 32767, and the catch below handles that.
                    stc_max = Convert.ToInt16(dataSet_clients.sous_type_client.Select("stc_id>=max(stc_id)")[0]["stc_id"]);
                }
            }

            catch (Exception a)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(a.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Nvo()
        {
            try     //insert new type_client
            {
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception a)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(a.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ajouter_sous_type()
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    // The band is named by its relation, and the check above ensures that a type
                    // row is active.
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = ultraGrid.DisplayLayout.Bands["sous_type_client_ref_type"].AddNew();
                    stc_max++;
                    // With stc_max at 7, the new sub-type row gets id 8 before the user types its
                    // label.
                    row.Cells["stc_id"].Value = stc_max;
                    row.Cells["stc_libelle"].Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner le type auquel ajouter le sous type !");
                }
            }
            catch (Exception a)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(a.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Enregistrer()
        {
            try
            {
                // This pushes the cell still being edited into the dataset; without it, the
                // adapters would not see that edit.
                ultraGrid.UpdateData();
                // Types are written before sub-types, so new type rows are already in the database
                // when the sub-type rows that follow them are saved.
                type_clientTableAdapter.Update(dataSet_clients.type_client);
                sous_type_clientTableAdapter.Update(dataSet_clients.sous_type_client);
            }

            catch (Exception a)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(a.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #region evenement
        private void Form_type_client_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Designer sets KeyPreview, so these shortcuts work even while the grid has focus; F1 is
        /// read only when Ctrl is not held.
        /// </summary>
        private void Form_type_client_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        ajouter_sous_type();
                    }
                }

            }
            catch (Exception a)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(a.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();

        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void sous_type_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajouter_sous_type();
        }




        #endregion

    }

}
