/*
 * Edits the seniority grid: rows of a year and a rate, bound to the grille_anciennete table. On
 * load, the table is filled and a blank row is appended for entry. Enter moves from year to rate,
 * then to the next row or a new row. Ctrl+S or the save button drops a trailing row with no year,
 * writes the changes through the table adapter, and reloads. Exceptions are logged through
 * ClassErreur.
 */
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_grille_anciennete : Form
    {



        public Form_grille_anciennete()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that the controls it styles already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// This is used at load and after each save. ClearBeforeFill is set, so old rows are
        /// dropped before the blank entry row is appended.
        /// </summary>
        private void raz()
        {
            try
            {
                this.grille_ancienneteTableAdapter.Fill(this.dataSet_paye.grille_anciennete);
                ajouter_ligne();
            }
            catch (System.Exception Msg)
            {
                ClassErreur.Erreur(Msg.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ajouter_ligne()
        {
            try
            {
                // AddNew appends a row to the bound table. Activating its ga_annee cell raises
                // AfterCellActivate, which opens the cell for editing.
                this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["ga_annee"].Activate();
            }
            catch (System.Exception Msg)
            {
                ClassErreur.Erreur(Msg.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // This commits the cell being edited to the DataTable, so the checks below and
                // Update see it.
                ultraGrid.UpdateData();
                // The blank entry row has no year and is removed so Update does not insert it.
                // Delete(false) skips the confirmation prompt. With no rows the index is -1 and
                // the call throws into the catch.
                if (this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["ga_annee"].Value == null ||
                    this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["ga_annee"].Value == DBNull.Value)
                {
                    this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Delete(false);
                }

                ultraGrid.UpdateData();
                // Update sends the table's added, changed and deleted rows to the database.
                grille_ancienneteTableAdapter.Update(dataSet_paye.grille_anciennete);
                MessageBox.Show("Enregistrement effectué avec succès!");

                // The reload resets the row states and adds a fresh blank row.
                raz();
            }
            catch (System.Exception Msg)
            {
                ClassErreur.Erreur(Msg.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_grille_anciennete_Load(object sender, EventArgs e)
        {
            raz();

        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This stops the grid's own Enter handling, so only the moves below happen.
                    e.SuppressKeyPress = true;
                    if (ultraGrid.ActiveCell.Column.Key == "ga_annee")
                    {
                        ultraGrid.ActiveCell.Row.Cells["ga_taux"].Activate();
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "ga_taux")
                    {
                        // With 3 rows, Enter on the rate of row 2 adds a new row, while Enter on
                        // row 1 jumps to row 2's year.
                        if (ultraGrid.ActiveCell.Row.Index == this.ultraGrid.Rows.Count - 1)
                        {
                            ajouter_ligne();
                        }
                        else
                        {
                            this.ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index + 1].Cells["ga_annee"].Activate();
                        }
                    }



                }

            }
            catch (System.Exception Msg)
            {
                ClassErreur.Erreur(Msg.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_grille_anciennete_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set, so Ctrl+S reaches the form even while the grid has focus.
                if (e.Control == true)
                {
                    Keys dummy = e.KeyCode; //shut warning off
                    if (e.KeyCode == Keys.S)
                        Enregistrer();
                }

            }
            catch (System.Exception Msg)
            {
                ClassErreur.Erreur(Msg.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // This opens the cell for typing without a click; cells that cannot be edited are
                // left alone.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }

            }
            catch (System.Exception Msg)
            {
                ClassErreur.Erreur(Msg.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
