using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;


// =================================================================================================================
//
//      Gestion des grilles d'un article avec les negos et tarifs de base
//

namespace BraleZo.GestionCommerciale.stocks.article.article2
{
    public partial class Form_grille_article : Form
    {
        // =========================================================================
        //
        //      Gestion des Fleches haut et bas pour se déplacer sur les grilles
        //      et des touches  retour chariot pour le tabulation


        private void ultraGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab so the focus moves to the next cell instead of the key
                // reaching the grid.
                if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
                else if (e.KeyCode == Keys.Down)
                {
                    // The arrow is marked handled even when no move is made, so the grid's own row
                    // navigation never runs.
                    e.Handled = true;
                    // Down moves only while the active row index is below Rows.Count - 1, so it
                    // stops on the last row; with 5 rows, Down stops at index 4.
                    if (ultraGrid.ActiveCell != null && ultraGrid.ActiveRow.Index < (ultraGrid.Rows.Count - 1))
                    {
                        ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Cells[ultraGrid.ActiveCell.Column.Key];
                        ultraGrid.ActiveCell.SelectAll();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (ultraGrid.ActiveCell != null && ultraGrid.ActiveRow.Index > 0)
                    {
                        ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1].Cells[ultraGrid.ActiveCell.Column.Key];
                        ultraGrid.ActiveCell.SelectAll();
                    }
                }
            }
            catch (Exception excep)
            {
                
                // Any error is passed to the error handler with the company name and the number
                // 603 rather than thrown to the user.
                BraleZo.RecupErreur.ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        // =========================================================================
        //
        //  Gestion des virgules remplacés par des points 
        
        private void ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // The column type is read before ActiveCell is tested for null, so the null test
                // does not guard that first access; a null cell throws and lands in the catch.
                if (ultraGrid.ActiveCell.Column.DataType == typeof(decimal) && ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Value != null && ultraGrid.ActiveCell.Text.Trim() != "")
                {
                    // A dot is turned into a comma before Convert.ToDecimal, which reads the text
                    // with the current culture; "12.5" becomes "12,5" and gives 12.5 only where
                    // the comma is the decimal separator.
                    ultraGrid.ActiveCell.Value = Convert.ToDecimal(ultraGrid.ActiveCell.Text.Replace(".", ","));
                }
            }
            catch (Exception excep)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

       

        // =========================================================================
        //
        //  Comme ce n'est pas le cas sur toutes les grilles suivant le style de création on empêche la supression des
        //  lignes ave une boite de message

        private void UltraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The delete is cancelled only when the grid would show its prompt; a deletion
                // asked for without a prompt goes through.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;    // This prevents the user prompt
                    e.Cancel = true;               // This cancels the delete
                }
            }
            catch (Exception excep)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        // =========================================================================
        //
        //     Gestion des menus contextuelles     
        
        private void impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void sous_fam_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Sous_familles();
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            
        }

        private void ultraGrid_BeforeCellListDropDown(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "soufam_id")
                {
                    // Every dropdown row is set hidden or shown on each opening, so a filter left
                    // from a previous row never carries over.
                    foreach (UltraGridRow ultraGridRow in sous_fam_ultraDropDown1.Rows)
                    {
                        // A subfamily row stays visible when its family is DBNull or equals the
                        // row's art_family, so subfamilies with no family are offered under every
                        // family. A DBNull art_famille shows every subfamily; a non-numeric one
                        // makes Convert.ToInt32 fail and goes to the catch.
                        if (ultraGridRow.Cells["soufam_famille"].Value != DBNull.Value && e.Cell.Row.Cells["art_famille"].Value != DBNull.Value && Convert.ToInt32(ultraGridRow.Cells["soufam_famille"].Value) != Convert.ToInt32(e.Cell.Row.Cells["art_famille"].Value)) ultraGridRow.Hidden = true;
                        else ultraGridRow.Hidden = false;
                    }
                }
            }
            catch (Exception excep)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void sousFamillesLiéesAuxFamillesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (Form_grille_sous_famille frmssFam = new Form_grille_sous_famille())
                {
                    frmssFam.ShowDialog();
                    // The subfamily table is filled again after the dialog closes, so the dropdown
                    // sees subfamilies added or changed there.
                    sous_familleTableAdapter.Fill(dataSet_article.sous_famille);


                }
            }
            catch (Exception excep)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GenererFichierCSV();
        }

        private void ExportmvtISISToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportmvtISIS();
        }

        private void cacher_sous_niveaux_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cacher_sous_niveaux_ultraCheckEditor1.Checked)
                {
                    // Only bands after index 0 are hidden or shown, so the top band of articles
                    // always stays visible.
                    foreach (UltraGridBand ultraGridBand in ultraGrid.DisplayLayout.Bands)
                    {
                        if (ultraGridBand.Index > 0)
                            ultraGridBand.Hidden = true;
                    }
                }
                else
                {
                    foreach (UltraGridBand ultraGridBand in ultraGrid.DisplayLayout.Bands)
                    {
                        if (ultraGridBand.Index > 0)
                            ultraGridBand.Hidden = false;
                    }
                }
            }
            catch (Exception excep)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void vente_6_moisultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            Ventes_plus();
        }

        private void bon_commande_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            BonsCommande();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components are disposed here; the base Form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
