/*
 * Event handlers for the import invoice form's sales grid and the controls around it. Inserting a
 * top-level row adds one child row in the BandDL band, but only while init is false and
 * Class_params.dateLimite is set. The date editor copies its date into the DL column of every
 * top-level row, and the checkbox shows or hides the mt_tva column. Each handler except the CSV
 * menu item catches any exception and passes its text to ClassErreur.Erreur, together with the
 * current company name and Program.maj.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_facture_importation : Form
    {
        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            #region try
            try
            {
                // Only rows of the top band (index 0) get a child row, so rows added inside BandDL
                // do not trigger this again.
                if (!init && e.Row.Band.Index == 0 && Class_params.dateLimite)
                {
                    // Skipping rows that already have a BandDL child keeps each row at one child.
                    if (e.Row.ChildBands["BandDL"].Rows.Count == 0)
                    {
                        // AddNew on a child band puts the new row under the active row, so e.Row
                        // must be made active first.
                        vente_ultraGrid.ActiveRow = e.Row;
                        vente_ultraGrid.DisplayLayout.Bands["BandDL"].AddNew();
                    }
                }
            }
            #endregion try
            #region catch
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion catch
            
        }

        private void DLultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            #region try
            try
            {
                // Date changes made while the editor is hidden leave the DL values as they are.
                if (DLultraDateTimeEditor1.Visible)
                {
                    //remplisage automatique de la colonne DL, on parcour toute les ligne de vente_ultraGrid
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        //prendre la valeur de DLultraDateTimeEditor1 et la place dasn chaque ligne dans la colonne DL
                        row.Cells["DL"].Value = DLultraDateTimeEditor1.DateTime.Date;
                    }
                }
            }
            #endregion try
            #region catch
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion catch
            
        }

        private void ImportFichierCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All the import work is done in RecupererCsv.
            RecupererCsv();
        }

        private void Tva_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            #region try
            try
            {
                // The column is hidden exactly when the box is unchecked.
                if (tva_ultraCheckEditor1.Checked)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["mt_tva"].Hidden = false;
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["mt_tva"].Hidden = true;
                }
            }
            #endregion try
            #region catch
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion catch
        }
        

        private void Vente_ultraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region try
            try
            {
                //remplacer le . par une , pour les couts unitaire
                if (e.KeyChar == '.')
                {
                    // Changing KeyChar changes the character the grid receives, so typing "12.5"
                    // in any cell enters "12,5".
                    e.KeyChar = ',';
                }
            }
            #endregion try
            #region catch
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion catch
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, but the base Form
            // is always given the call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
