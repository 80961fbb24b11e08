/*
 * Shows the dimension/price pairs of one article so the user can edit them or, in selection mode,
 * pick one and return it to the caller. The constructor stores the article id and the mode flag,
 * the Load handler calls Raz to fill the bound table, and the search box narrows the grid through
 * the binding source filter. In edit mode, Enregistrer replaces every stored row of the article
 * with the grid's rows inside one transaction. In selection mode, Selectionner copies the chosen
 * row into the public fields prix and dim and closes the form with OK. Printing and Excel export
 * work on the grid's current rows.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormPrixDim : Form
    {
        /// <summary>
        /// Price returned to the caller after DialogResult.OK in selection mode; it stays 0 if
        /// nothing was chosen.
        /// </summary>
        public decimal prix = 0;
        /// <summary>
        /// Caption of the group box, a space, then the row's dimension text: with caption "Tube"
        /// and dimension "20x30" it becomes "Tube 20x30".
        /// </summary>
        public string dim = "";
        private int art_id;
        /// <summary>
        /// True means edit mode, where rows can be added and saved; false means selection mode,
        /// where Enter or a double click returns the active row.
        /// </summary>
        private bool modif = true;
        /// <summary>
        /// The article label goes into the group box caption, which Selectionner later uses as the
        /// prefix of dim.
        /// </summary>
        public FormPrixDim(int art_id, string art_libelle, bool modif)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            ultraGroupBox5.Text = art_libelle;
            this.modif = modif;
            this.art_id = art_id;
        }

        private void Raz()
        {
            try
            {
                // The designer sets ClearBeforeFill, so reloading replaces the table's rows with
                // only those of art_id.
                prix_dimTableAdapter.Fill(dataSet_stock.prix_dim,art_id);
                if (!modif)
                {
                    // In selection mode a click selects the whole row instead of editing a cell,
                    // which keeps Selectionner's Selected check satisfied.
                    ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                }

                // Focus starts in the search box, so typing filters at once and the arrow keys
                // drive the grid through rechtextBox1_KeyDown.
                this.ActiveControl = rechtextBox1;
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {
            try
            {
                if (modif)
                {
                    // pd_art is preset because that column is hidden and cannot be typed;
                    // activating pd_dim then triggers AfterCellActivate, which opens the cell for
                    // editing.
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row.Cells["pd_art"].Value = this.art_id;
                    this.ultraGrid.Focus();
                    row.Cells["pd_dim"].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Filtrer()
        {
            try
            {
                // Quotes are doubled and [ ] * % are wrapped in brackets so the DataColumn LIKE
                // expression matches them literally; typing 50% gives pd_dim like '%50[%]%'.
                prixdimBindingSource.Filter = "pd_dim like '%" + System.Text.RegularExpressions.Regex.Replace(rechtextBox1.Text.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'";
                // Activating the first visible row gives Enter and the arrow keys in the search
                // box a current row to work from.
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Selectionner()
        {
            try
            {
                if (!modif)
                {
                    // The row must be both active and selected; AfterRowActivate selects every
                    // activated row, so both normally hold together.
                    if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                    {
                        // An empty price cell holds DBNull, which Convert.ToDecimal rejects; the
                        // exception goes to ClassErreur and the form stays open.
                        prix = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["pd_prix"].Value);
                        dim = ultraGroupBox5.Text + " " + ultraGrid.ActiveRow.Cells["pd_dim"].Text;
                        // Assigning DialogResult closes a form shown modally.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Vous devez selectionner une ligne !");
                    }
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Enregistrer()
        {
            // Selection mode never writes to the database.
            if (!modif) return false;
            ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The filter must be cleared before the loop: the delete below removes all of the
                // article's rows, so rows hidden by the search would otherwise not be inserted
                // again.
                prixdimBindingSource.Filter = "";

                // Commits the cell still being edited to the data source so its value is part of
                // the save.
                ultraGrid.UpdateData();

                cbd.Cmd.Connection.Open();

                // The delete and all inserts run in one transaction, so they succeed or fail
                // together.
                cbd.Trans = cbd.Cmd.Connection.BeginTransaction();
                cbd.Cmd.Transaction = cbd.Trans;

                ClassBD.ChargerUtilCour(cbd, Class_user._id);
                
                // The parameters are created once with DBNull placeholders, and the loop only
                // reassigns their values for each row.
                cbd.AjouterParam("@art", art_id);

                cbd.AjouterParam("@dim", DBNull.Value);
                cbd.AjouterParam("@prix", DBNull.Value);

                // Delete-then-insert makes the grid the complete set for the article: rows removed
                // in the grid are simply not inserted again, and duplicate dimensions are inserted
                // as they stand.
                cbd.Cmd.CommandText = "delete from prix_dim where pd_art=@art";
                cbd.Cmd.ExecuteNonQuery();

                cbd.Cmd.CommandText = "insert into prix_dim (pd_art,pd_dim,pd_prix)  values (@art,@dim,@prix)";

                
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    // The dimension is read as display text, while the price is read as the typed
                    // cell value.
                    cbd.Cmd.Parameters["@dim"].Value = row.Cells["pd_dim"].Text;
                    cbd.Cmd.Parameters["@prix"].Value = row.Cells["pd_prix"].Value;
                    cbd.Cmd.ExecuteNonQuery();
                }

                // Commit happens only after every insert has succeeded.
                cbd.Trans.Commit();
                cbd.Cmd.Connection.Close();


                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Only database errors roll back here; the finally block closes the connection on
                // every path, and closing an already closed connection has no effect.
                if (cbd.Trans != null)
                {
                    cbd.Trans.Rollback();
                }
                cbd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                cbd.Cmd.Connection.Close();
            }
        }


        private void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Set the document margins
                    int Marge = 40;
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top =Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                    // The two leading line breaks push the date and company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // The form title is used as the default file name, with "/" replaced because file
                // names cannot contain it.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cells are exported as values, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even while the grid or
        /// the search box has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void FormPrixDim_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }



        private void rechtextBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode Enter normalises the price, is swallowed, and is turned into Tab so it
            // moves to the next cell; in selection mode it returns the active row.
            if (e.KeyCode == Keys.Return)
            {
                if (modif)
                {
                    if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Column.Key == "pd_prix")
                    {
                        // Turns a dot typed as the decimal point into a comma, so 12.5 becomes
                        // 12,5 before the cell parses the text.
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    Selectionner();
                }
            }
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Every activated row becomes selected, which the Selected check in Selectionner
            // depends on.
            ultraGrid.ActiveRow.Selected = true;
        }

        private void rechtextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // In edit mode Selectionner does nothing, so Enter here only matters when
                    // choosing a row.
                    Selectionner();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                    // Down moves to the next row and wraps to the first row from the last one or
                    // when no row is active; with 3 rows and the active index at 2, Rows[0] is
                    // activated.
                    if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                    {
                        ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Activate();
                    }
                    else
                    {
                        ultraGrid.Rows[0].Activate();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up wraps the other way, from the first row, or from no active row, to the
                    // last one.
                    if (ultraGrid.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Index > 0)
                        {
                            ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1].Activate();
                        }
                        else
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Activate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the same dot-to-comma change when a price cell is left by Tab or a click instead
        /// of Enter, so every way out of the cell is covered.
        /// </summary>
        private void ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Column.Key == "pd_prix")
                {
                    ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Entering edit mode as soon as a cell is activated lets typing go straight into
                // the cell, including after the Tab sent by the Enter handler.
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
