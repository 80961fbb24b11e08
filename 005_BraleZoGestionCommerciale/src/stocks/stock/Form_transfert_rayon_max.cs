/*
 * Prepares a stock transfer between two stocks for one family or one shelf. On load, raz fills the
 * family, shelf and stock lists. charger then loads each article that has a max quantity into the
 * grid, proposes a transfer quantity for it and locks the selection panel. The user edits the
 * Transfert column, which can be reset to 0 for all rows or for the selected rows. Enregistrer
 * builds a ClassTransfert from the grid and closes the form on success. charger must run before
 * Enregistrer, because it sets the _origine and _dest fields that the saved transfer uses.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using System.Drawing.Printing;
using Infragistics.Win.Misc;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_transfert_rayon_max : Form
    {
        private int _fam;
        /// <summary>
        /// Set by charger from the combo values and read by Enregistrer as the transfer's source
        /// and target stock ids.
        /// </summary>
        private int _origine;
        private int _dest;
        private int _rayon;

        public Form_transfert_rayon_max()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void raz()
        {
            try
            {
                _fam = 0;
                _dest = 0;
                _rayon = 0;
                // Each adapter has ClearBeforeFill set, so reloading replaces the rows instead of
                // appending to them.
                this.rayon1TableAdapter.Fill(this.dataSet_article.rayon1);
                this.familleTableAdapter.Fill(this.gestion_comm.famille);
                // Both stock datasets are filled by the same query, one for the destination combo
                // and one for the origin combo, so each selects from its own list.
                this.stockTableAdapter.FillBySANSTOUT(this.dataSet_stock.stock);
                this.stockTableAdapter1.FillBySANSTOUT(this.dataSet_stock1.stock);
                // Starting on index 0 for destination and 1 for origin puts the two combos on
                // different entries. If the query returns fewer than two stocks, setting index 1
                // throws and the catch reports it.
                dest_stk_comboBox2.SelectedIndex = 0;
                ori_comboBox1.SelectedIndex = 1;
                this.ActiveControl = fam_comboBox1;
                // Clears the family and shelf choices so nothing is loaded until the user picks
                // one.
                fam_comboBox1.SelectedItem = null;
                rayon_comboBox1.SelectedItem = null;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        /// <summary>
        /// famille true loads by the family combo and false loads by the shelf combo. In both cases
        /// the ids are cast to short for the adapter queries.
        /// </summary>
        private void charger(bool famille)
        {
            try
            {
                // Refuses a transfer from a stock to itself. If both combos have no value, both
                // convert to 0 and the load is refused as well.
                if (Convert.ToInt32(dest_stk_comboBox2.SelectedValue) == Convert.ToInt32(ori_comboBox1.SelectedValue)) { MessageBox.Show("Le stock de destination ne doit pas être le même que celui d'origine !"); return; }
                _origine = Convert.ToInt32(ori_comboBox1.SelectedValue);
                _dest = Convert.ToInt32(dest_stk_comboBox2.SelectedValue);
                if (famille)
                { this.transfert_rayon_maxTableAdapter.Fill_by_famille(this.dataSet_stock.transfert_rayon_max, (short)_dest, (short)Convert.ToInt16(fam_comboBox1.SelectedValue), (short)_origine); }
                else
                { this.transfert_rayon_maxTableAdapter.FillBy_rayon(this.dataSet_stock.transfert_rayon_max, (short)_dest, Convert.ToInt16(rayon_comboBox1.SelectedValue), (short)_origine); }
                if (dataSet_stock.transfert_rayon_max.Rows.Count>0)
                {
                    // Proposes max minus destination stock, the same value as the Dispo. column.
                    // For example, mra_max 50, sa_qte 30 and ventes 12 give a destination stock of
                    // 18 and a transfer of 32. An overstocked destination yields a negative
                    // proposal.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                    { ligne.Cells["Transfert"].Value = Convert.ToDecimal(ligne.Cells["mra_max"].Value) - (Convert.ToDecimal(ligne.Cells["sa_qte"].Value) - Convert.ToDecimal(ligne.Cells["ventes"].Value)); }
                    // Locks origin, destination and family or shelf, so the rows shown stay
                    // consistent with _origine and _dest until saving.
                    ultraGroupBox4.Enabled = false;
                    ultraGrid.Focus();
                    // Activating the first cell triggers ultraGrid_BeforeCellActivate. That
                    // handler tabs past read-only cells until the caret reaches an editable one.
                    ultraGrid.Rows[0].Cells[0].Activate();

                }
                else { MessageBox.Show("Pas de Stock Max défini pour cette famille ou ce rayon !"); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void Imprimer()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                {
                    // Rows with an empty or zero transfer are hidden so the printout lists only
                    // real movements. They stay hidden in the grid after printing.
                    if (ligne.Cells["Transfert"].Text.Trim().Length == 0 || Convert.ToDecimal(ligne.Cells["Transfert"].Text) == 0 ) { ligne.Hidden = true; }
                }
                // Rows.Count includes hidden rows, so printing is still offered when every row was
                // hidden.
                if (ultraGrid.Rows.Count != 0)
                {
                    int t = 40;
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = t;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = t;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = t;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = t;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    { ultraGridPrintDocument1.Print(); }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }
        private void Excel()
        {
            try
            {
                // A slash in the form title would be read as a folder separator in the file name,
                // so it is replaced with an underscore.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula columns (S. Dest, Dispo.) are written as their computed values
                    // instead of as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }
        public bool Enregistrer()
        {
            try
            {
                // Commits the cell still being edited into the bound data. Without this, the last
                // typed quantity would not be read below.
                ultraGrid.UpdateData();
                if (ultraGrid.Rows.Count > 0)
                {
                    DateTime t = DateTime.Today;
                    // The user is asked about printing before saving, because a successful save
                    // disposes the form.
                    if (MessageBox.Show("Voulez vous imprimer ces transferts de stock ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    { Imprimer(); }
                    ClassTransfert trans = new ClassTransfert(t, _origine, _dest);
                    // The array has one slot per grid row, indexed by row position. Rows skipped
                    // by the test below leave their slot null.
                    trans.tab_lignes = new LigneTransfert[ultraGrid.Rows.Count];
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                    {
                        // Only an empty Transfert cell skips a row. A row reset to 0 still
                        // produces a line with quantity 0.
                        if (ligne.Cells["art_id"].Value != null && ligne.Cells["art_id"].Value.ToString().Trim() != "" && ligne.Cells["Transfert"].Text.Trim().Length>0)
                        {
                            LigneTransfert l = new LigneTransfert(Convert.ToInt32(ligne.Cells["art_id"].Value), 0, Convert.ToDecimal(ligne.Cells["Transfert"].Value), 0);
                            trans.tab_lignes[ligne.Index] = l;
                        }
                    }
                    // On success, base.Dispose() closes the form and true is returned. On failure,
                    // the form stays open with its grid intact.
                    if (trans.Enregistrer()) { base.Dispose(); return true; }
                    else
                    { MessageBox.Show("Problème lors de l'enregistrement ...\nEnregistrement abandonné"); return false; }
                }
                else { MessageBox.Show("Vous devez d'abord entrer des éléments ..."); return false; }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant +" "+ Class_societe._version);
                return false;
            }
        }
        /// <summary>
        /// sel false resets Transfert on every row. sel true resets it only on rows the user has
        /// selected.
        /// </summary>
        private void remise_a_zero(bool sel)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                {
                    if (!sel)
                    { ligne.Cells["Transfert"].Value = 0; }
                    else
                    {
                        if (ligne.Selected == true)
                        {
                            ligne.Cells["Transfert"].Value = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these Ctrl shortcuts work whichever control
                // has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) { Imprimer(); }
                    else if (e.KeyCode == Keys.X) { Excel(); }
                    else if (e.KeyCode == Keys.S) { Enregistrer(); }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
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

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger(true);
        }

        private void Form_stock_max_rayon_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void rayon_valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger(false);
        }

        private void fam_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter loads by family only when a family is actually selected. Free text that
                // matches no item leaves SelectedValue null and does nothing.
                if (e.KeyCode == Keys.Return && fam_comboBox1.SelectedValue != null) { charger(true); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void rayon_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same rule as the family combo, but loads by shelf.
                if (e.KeyCode == Keys.Return && rayon_comboBox1.SelectedValue != null) { charger(false); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {

        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab so that typing a quantity and pressing Enter moves to
                // the next cell.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void ultraGrid_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            try
            {
                // Read-only cells (ID, ARTICLE, stock and max columns) are skipped with a Tab.
                // Keyboard navigation therefore lands on cells that can be edited, such as
                // Transfert.
                if (e.Cell.CanEnterEditMode == false)
                { SendKeys.Send("{tab}"); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void param_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the max-quantity settings modally. This form waits until it closes.
                Form_stock_max_rayon f = new Form_stock_max_rayon();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        private void tout_zero_toolStripButton1_Click(object sender, EventArgs e)
        {
            remise_a_zero(false);
        }

        private void sel_zero_toolStripButton1_Click(object sender, EventArgs e)
        {
            remise_a_zero(true);
        }
    }
}
