using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.sav;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using System;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : System.Windows.Forms.Form
    {
        #region ventes
        #region vente_ultraGrid
        /// <summary>
        /// Runs for every key pressed in the sale grid. After edit mode is forced, one chain of
        /// else-if tests on the key and the active column picks at most one action. The arrow-key
        /// and Page Down blocks after it are tested on their own. Conversion errors end the handler
        /// in the catches at the bottom: a FormatException asks for a number, and anything else is
        /// only logged.
        /// </summary>
        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key first opens an editable active cell that is not yet being edited, so
                // typing goes straight into the cell. With no active cell, or a cell that cannot
                // enter edit mode, this step is skipped.
                if (this.vente_ultraGrid.ActiveCell != null)
                    if (this.vente_ultraGrid.ActiveCell.CanEnterEditMode == true &&
                        this.vente_ultraGrid.ActiveCell.IsInEditMode == false)
                        this.vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                // The Enter tests below are separate ifs, not one chain. The Libelle block only
                // queues a TAB, so ActiveCell is still the label cell when the column checks that
                // follow run, and none of them match it.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.vente_ultraGrid.ActiveCell != null)
                    {
                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Libelle" && this.vente_ultraGrid.ActiveCell.Text.Trim() != "")
                        {
                            // The lock is set on the whole Libelle column of band 0, so after the
                            // first non-blank label every row's label cell is disabled while this
                            // setting holds.
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation =
                                Infragistics.Win.UltraWinGrid.Activation.Disabled;
                            // mess_tab only gains a marker here; the shown code never reads it.
                            this.mess_tab = this.mess_tab + "tab7 ";
                            appel_client = false;
                            // appel_client is false while the TAB is sent, so a TAB that lands on
                            // an empty Référence cell does not open the customer lookup; it is set
                            // back to true right after Send, which only queues the key.
                            SendKeys.Send("{TAB}");
                            appel_client = true;
                        }
                        #region ligne
                        // The decimal point is turned into a comma before the conversions below,
                        // which use the current culture: typing 12.5 in the amount stores 12,5.
                        // Assigning Value here can also raise AfterCellUpdate for that cell before
                        // the branches below read it.
                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Qté" ||
                            this.vente_ultraGrid.ActiveCell.Column.Key == "Remise" ||
                            this.vente_ultraGrid.ActiveCell.Column.Key == "Montant" ||
                            this.vente_ultraGrid.ActiveCell.Column.Key == "PU"
                            )
                            this.vente_ultraGrid.ActiveCell.Value =
                                this.vente_ultraGrid.ActiveCell.Text.Replace(".", ",");

                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                        {
                            // A non-empty reference starts the article lookup; an empty reference
                            // on Enter ends the sale, but only when the grid holds more than the
                            // one entry row.
                            if (this.vente_ultraGrid.ActiveCell.Text != "")
                            {
                                ChercherArt();

                            }
                            else
                                if (this.vente_ultraGrid.Rows.Count > 1)
                                    FinVenteNorme();
                        }
                        else
                            if (this.vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                            {
                                // Quantity is only validated on rows that hold an article. A row
                                // with no art_id, such as the empty entry row, sends the focus to
                                // its ligne cell instead.
                                if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                                {
                                    try
                                    {
                                        // Conversion is only a check: text that is not a number
                                        // leaves the cell selected for retyping instead of raising
                                        // a FormatException to the outer handler.
                                        Convert.ToDecimal(
                                            this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text);
                                    }
                                    catch (Exception)
                                    {
                                        this.vente_ultraGrid.ActiveRow.Cells["Qté"].SelectAll();
                                        return;
                                    }
                                    // A quantity that converts to zero is refused with a message
                                    // and the focus stays in place. For example, 0 or 0,00 stop
                                    // here, while -2 goes on to the level check for negatives.
                                    if (Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text) !=
                                        0)
                                    {
                                        // Negative quantities are refused only when
                                        // _niv_max_bloc_negatif is set (above 0) and the user
                                        // level is at or above it; with 0 the check is off for
                                        // everyone.
                                        if (Class_params._niv_max_bloc_negatif > 0 &&
                                            BraleZo.Utilisateur.Class_user._niveau >=
                                            Class_params._niv_max_bloc_negatif &&
                                            Convert.ToDecimal(
                                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text) < 0)
                                        {
                                            // The refusal only shows the message: the typed
                                            // negative stays in the cell and the focus does not
                                            // move to a new line.
                                            System.Windows.Forms.MessageBox.Show(
                                                "Vous ne pouvez pas enregistrer de quantité négative !");
                                        }
                                        else
                                        {
                                            // Value is written only when it differs from the typed
                                            // text, so AfterCellUpdate is not raised again for an
                                            // unchanged quantity.
                                            if (this.vente_ultraGrid.ActiveCell.Value == null ||
                                                this.vente_ultraGrid.ActiveCell.Value == DBNull.Value ||
                                                Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Value) !=
                                                Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Text))
                                                this.vente_ultraGrid.ActiveCell.Value =
                                                    this.vente_ultraGrid.ActiveCell.Text;
                                            // Articles managed as "N" with a zero retail price,
                                            // and negative deposit ("CONSIGNE") lines, have no
                                            // price to derive, so the amount cell is opened on the
                                            // last row for manual entry instead of moving to a new
                                            // line. The && binds tighter than ||, so the negative
                                            // test applies only to the deposit case.
                                            if ((this.vente_ultraGrid.ActiveCell.Row.Cells["art_code_gestion"]
                                                         .Text == "N" &&
                                                 Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Row.Cells[
                                                         "art_puvttc"].Value) == 0) ||
                                                this.vente_ultraGrid.ActiveCell.Row.Cells["libelle"].Value.ToString()
                                                    .ToUpper().Contains("CONSIGNE") &&
                                                Convert.ToDecimal(
                                                    this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text) < 0
                                            )
                                            {
                                                // Edit access is granted on the active row's amount
                                                // cell while the focus goes to the amount cell of
                                                // the last row. Both are the same cell when the
                                                // quantity was typed on the last row.
                                                this.vente_ultraGrid.ActiveRow.Cells["Montant"].Activation =
                                                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                                this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.Rows[
                                                    this.vente_ultraGrid.Rows.Count - 1].Cells["Montant"];
                                                this.vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid
                                                    .UltraGridAction.EnterEditMode);
                                            }
                                            else
                                            {
                                                // Other articles hand over to Nouvelle_ligne. Unlike
                                                // the amount branch below, appel_client is not
                                                // cleared around this call.
                                                Nouvelle_ligne();
                                            }
                                        }
                                    }
                                    else
                                        System.Windows.Forms.MessageBox.Show(
                                            "Vous ne pouvez pas enregistrer une quantité nulle !");
                                }
                                else
                                {
                                    this.vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                }
                            }
                            else
                                if (this.vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                                {
                                    // Same article guard as for quantity: without an art_id the
                                    // focus goes back to the row's ligne cell.
                                    if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                                    {
                                        // An empty amount sends the cursor back to quantity rather
                                        // than accepting a blank line.
                                        if (this.vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim() == "")
                                        {
                                            this.vente_ultraGrid.ActiveRow.Cells["Qté"].Activate();
                                            return;
                                        }
                                        // Example: 15000 stops here with the cell selected, while
                                        // 150.5 is read as 150,5 after the dot swap and continues.
                                        try
                                        {
                                            // Amounts above 10000 typed by hand are held in the
                                            // cell for correction; the same conversion failure
                                            // also keeps the cell selected.
                                            if (Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Montant"]
                                                    .Text.Replace(".", ",")) > 10000)
                                            {
                                                this.vente_ultraGrid.ActiveRow.Cells["Montant"].SelectAll();
                                                return;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            this.vente_ultraGrid.ActiveRow.Cells["Montant"].SelectAll();
                                            return;
                                        }
                                        try
                                        {
                                            Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Montant"]
                                                .Text.Replace(".", ","));
                                        }
                                        catch (Exception)
                                        {
                                            this.vente_ultraGrid.ActiveRow.Cells["Montant"].SelectAll();
                                            return;
                                        }
                                        // This negative check reads the quantity cell, not the
                                        // amount, under the same level rule as for quantities.
                                        if (Class_params._niv_max_bloc_negatif > 0 &&
                                            BraleZo.Utilisateur.Class_user._niveau >=
                                            Class_params._niv_max_bloc_negatif &&
                                            Convert.ToDecimal(
                                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text) < 0)
                                        {
                                            // Only the message is shown: the amount is neither
                                            // written back nor moved on, and the cashier stays on
                                            // this cell.
                                            System.Windows.Forms.MessageBox.Show(
                                                "Vous ne pouvez pas enregistrer de montant négatif !");
                                        }
                                        else
                                        {
                                            if (this.vente_ultraGrid.ActiveCell.Value == null ||
                                                this.vente_ultraGrid.ActiveCell.Value == DBNull.Value ||
                                                Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Value) !=
                                                Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Text))
                                                this.vente_ultraGrid.ActiveCell.Value =
                                                    this.vente_ultraGrid.ActiveCell.Text;
                                            // A fuel line ("C") with a zero amount goes to
                                            // quantity so the volume can be entered instead.
                                            if (this.vente_ultraGrid.ActiveCell.Row.Cells["type"].Value
                                                    .ToString() == "C" &&
                                                Convert.ToDecimal(this.vente_ultraGrid.ActiveCell.Value) == 0
                                            )
                                            {
                                                this.vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Activate();
                                            }
                                            else
                                                if (this.vente_ultraGrid.ActiveCell.Row.Cells["type"].Value
                                                        .ToString() ==
                                                    "1")
                                                {
                                                    // Type "1" lines are stored as negative amounts
                                                    // whatever sign was typed; appel_client is cleared
                                                    // around Nouvelle_ligne so the new row does not
                                                    // trigger the customer lookup.
                                                    this.vente_ultraGrid.ActiveCell.Value =
                                                        -Math.Abs(Convert.ToDecimal(this.vente_ultraGrid.ActiveCell
                                                            .Text));
                                                    this.appel_client = false;
                                                    Nouvelle_ligne();
                                                    this.appel_client = true;
                                                }
                                                else
                                                {
                                                    this.appel_client = false;
                                                    Nouvelle_ligne();
                                                    this.appel_client = true;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        this.vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                    }
                                }
                                else
                                    if (this.vente_ultraGrid.ActiveCell.Column.Key == "PU")
                                    {
                                        // Enter on the unit price is turned into a TAB, so the
                                        // cursor moves on within the row instead of closing the
                                        // line.
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Remise" &&
                                            this.vente_ultraGrid.ActiveCell.Text.Trim().Length == 0)
                                        {
                                            // Enter on an empty discount closes the line through
                                            // Nouvelle_ligne. A non-empty discount does nothing
                                            // here; its value is applied by CalculRemise in
                                            // AfterCellUpdate when it changes.
                                            Nouvelle_ligne();
                                        }
                        #endregion
                    }
                }
                else
                    if (e.KeyCode == Keys.Tab && this.vente_ultraGrid.ActiveCell != null &&
                        this.vente_ultraGrid.ActiveCell.Column.Key == "Référence" &&
                        this.vente_ultraGrid.ActiveCell.Text.Trim() == "")
                    {
                        // For "meuble" companies the block is empty and the key is not suppressed,
                        // so TAB keeps its normal effect in the grid.
                        if (Class_societe._type_societe == "meuble")
                        {
                        }
                        else
                        {
                            // On an empty reference, TAB never moves the focus (except for
                            // "meuble" companies); it opens the credit customer screen when no
                            // customer is chosen, or cash payment otherwise, unless a voucher is
                            // loading or an order or quote is in progress. A TAB sent with
                            // appel_client false is swallowed once and re-arms the flag.
                            e.SuppressKeyPress = true;
                            // While chargeBon is set, the TAB is only swallowed: no screen opens
                            // and appel_client keeps its value.
                            if (!chargeBon)
                                if (appel_client)
                                {
                                    e.SuppressKeyPress = true;
                                    // When a customer is chosen but _bonCommande or _devis is set,
                                    // neither screen opens and the TAB is only swallowed.
                                    if (num_cli == 0)
                                    {
                                        Client_credit();
                                    }
                                    else
                                        if (!_bonCommande && !_devis)
                                            Vcomptant();
                                }
                                else
                                {
                                    appel_client = true;
                                }
                        }
                    }
                    else
                        if (e.KeyCode == Keys.Back &&
                            this.vente_ultraGrid.ActiveCell.Column.Key == "Référence" &&
                            this.vente_ultraGrid.ActiveCell.Text.Trim() == "")
                        {
                            // Backspace on an empty reference opens the list of sales.
                            Visu_ventes();
                        }
                        else
                            #region keyUp
                            if (e.KeyCode == Keys.Prior &&
                                this.vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                            {
                                // Page Up from quantity goes to amount for levels below 3 and to
                                // discount for levels 3 to 5; higher levels stay put.
                                if (BraleZo.Utilisateur.Class_user._niveau < 3)
                                    this.vente_ultraGrid.ActiveRow.Cells["Montant"].Activate();
                                else
                                    if (BraleZo.Utilisateur.Class_user._niveau < 6)
                                        this.vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                            }
                            else
                                if (e.KeyCode == Keys.Prior &&
                                    this.vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                                {
                                }
                                else
                                    if (e.Control)
                                    {
                                        if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.D6)
                                        {
                                            // Ctrl+minus or Ctrl+6 deletes a line only for users
                                            // whose level is at or below _niveau_echap, and only
                                            // when that setting is above 0.
                                            if (Class_params._niveau_echap > 0 &&
                                                Class_params._niveau_echap >= BraleZo.Utilisateur.Class_user._niveau)
                                            {
                                                // Handled and SuppressKeyPress keep the minus or 6
                                                // from reaching the cell. appel_client is cleared
                                                // because each branch below ends on an empty
                                                // Référence cell, where a TAB would otherwise open a
                                                // customer screen; it is set back after the
                                                // deletion.
                                                e.Handled = true;
                                                e.SuppressKeyPress = true;
                                                appel_client = false;

                                                #region dernière ligne avec une ligne vide et avec une seule ligne
                                                // Active row is the trailing empty entry row: the
                                                // filled row above it is deleted and the entry row
                                                // keeps the focus.
                                                if (this.vente_ultraGrid.ActiveRow.Index ==
                                                    this.vente_ultraGrid.Rows.Count - 1 &&
                                                    this.vente_ultraGrid.Rows.Count >= 2 &&
                                                    this.vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim() == "")
                                                {
                                                    // Delete(false) removes the row without the grid's
                                                    // confirmation prompt. Example: with rows A, B and
                                                    // an empty entry row, and the entry row active, B is
                                                    // deleted, leaving A and the entry row, which is
                                                    // reactivated and put in edit mode.
                                                    this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 2].Delete
                                                        (false);
                                                    this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells[
                                                        "Référence"].Activate();
                                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid
                                                        .UltraGridAction.EnterEditMode);
                                                }
                                                else
                                                    #endregion
                                                    #region derniere ligne avec une ligne remplie et avec une seule ligne
                                                    if (this.vente_ultraGrid.ActiveRow.Index ==
                                                        this.vente_ultraGrid.Rows.Count - 1 &&
                                                        this.vente_ultraGrid.Rows.Count >= 1 &&
                                                        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim() != "")
                                                    {
                                                        // Example: with rows A and B, and B filled and
                                                        // active, B is deleted and a new empty row is added,
                                                        // leaving A and the new row. With A alone, the grid
                                                        // ends with only the new empty row.
                                                        int num_ligne;
                                                        num_ligne = this.vente_ultraGrid.ActiveRow.Index;
                                                        // Focus is moved off the row before deleting it, and
                                                        // a fresh entry row is added because the deleted row
                                                        // was the last one.
                                                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"]
                                                            .Activate();
                                                        this.vente_ultraGrid.Rows[num_ligne].Delete(false);
                                                        this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells[
                                                            "Référence"].Activate();
                                                        vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid
                                                            .UltraGridAction.EnterEditMode);
                                                    }
                                                    else
                                                        #endregion
                                                        #region avec au moins 2 lignes et supprssion dernière active
                                                        if (this.vente_ultraGrid.Rows.Count >= 2)
                                                        {
                                                            int num_ligne;
                                                            // Index is saved before activation changes
                                                            // ActiveRow, so the row originally under the cursor
                                                            // is the one deleted. With fewer than 2 rows nothing
                                                            // is deleted.
                                                            num_ligne = this.vente_ultraGrid.ActiveRow.Index;
                                                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"]
                                                                .Activate();
                                                            // Example: with rows A, B, C and an empty entry row,
                                                            // and B active, index 1 is saved, the focus moves to
                                                            // the entry row and B is deleted. The entry row, now
                                                            // third, is then reactivated in edit mode.
                                                            this.vente_ultraGrid.Rows[num_ligne].Delete(false);
                                                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells[
                                                                "Référence"].Activate();
                                                            vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid
                                                                .UltraGridAction.EnterEditMode);
                                                        }
                                                #endregion
                                                // appel_client is set back here even when no branch
                                                // deleted anything, for example with a single empty
                                                // row, where neither count nor art_id test matches.
                                                appel_client = true;
                                            }
                                        }
                                    }
                # endregion
                #region deplacement entre les lignes
                // Up and Down wrap around the grid: Up from the first row goes to the last, Down
                // from the last goes to the first, keeping the same column. This applies to users
                // below _niveau_echap, or to all when it is 0.
                if (e.KeyCode == Keys.Up)
                    if (BraleZo.Utilisateur.Class_user._niveau < Class_params._niveau_echap ||
                        Class_params._niveau_echap == 0)
                    {
                        // Handled marks the arrow as processed here, and this code then moves the
                        // active cell itself, keeping the same column index. Example with 3 rows:
                        // Up on row 0 lands on row 2, and Up on row 2 lands on row 1.
                        e.Handled = true;
                        if (this.vente_ultraGrid.ActiveRow.Index > 0)
                            this.vente_ultraGrid.ActiveCell =
                                this.vente_ultraGrid.Rows[this.vente_ultraGrid.ActiveRow.Index - 1]
                                    .Cells[
                                        this.vente_ultraGrid.ActiveCell.Column.Index];
                        else
                            this.vente_ultraGrid.ActiveCell =
                                this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1]
                                    .Cells[
                                        this.vente_ultraGrid.ActiveCell.Column.Index];
                    }

                if (e.KeyCode == Keys.Down)
                    if (BraleZo.Utilisateur.Class_user._niveau < Class_params._niveau_echap ||
                        Class_params._niveau_echap == 0)
                    {
                        // Example with 3 rows: Down on row 2 lands on row 0, and Down on row 1
                        // lands on row 2.
                        e.Handled = true;
                        if (this.vente_ultraGrid.ActiveRow.Index < this.vente_ultraGrid.Rows.Count - 1)
                            this.vente_ultraGrid.ActiveCell =
                                this.vente_ultraGrid.Rows[this.vente_ultraGrid.ActiveRow.Index + 1]
                                    .Cells[
                                        this.vente_ultraGrid.ActiveCell.Column.Index];
                        else
                            this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.Rows[0]
                                .Cells[
                                    this.vente_ultraGrid.ActiveCell.Column.Index];
                    }
                #endregion

                #region montant multiplé par quantite
                // Page Down on the amount (level below 3) fills it with the cost price including
                // VAT: for example quantity 2, art_pruht 10.00 and a 20 rate give 2 * 10 * 1.20 =
                // 24.00. A missing quantity counts as 1, and a rate whose label contains "NP"
                // counts as 0.
                if (e.KeyCode == Keys.Next)
                    if (this.vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                        if (BraleZo.Utilisateur.Class_user._niveau < 3)
                            if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Length > 0)
                                if (this.vente_ultraGrid.ActiveRow.Cells["art_pruht"].Text.Length > 0)
                                {
                                    decimal prix;
                                    // The cost price and quantity are converted with the current
                                    // culture. Text that is not a number raises a FormatException,
                                    // which leads to the request for a number in the catch below.
                                    prix = Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["art_pruht"].Text);
                                    decimal quantite = 1;
                                    if (this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text.Length > 0)
                                        quantite = Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Text);
                                    decimal taux_tva = 0;
                                    // The rate comes from the dataset's TVA table, selected by the
                                    // row's tva_id, and the first match is used. With no matching
                                    // row, indexing [0] throws, and the general catch only logs
                                    // it, leaving the amount unchanged.
                                    if (
                                        !this.gestion_commercialeDataSet11.TVA.Select("tva_id=" +
                                                                                      this.vente_ultraGrid.ActiveRow.Cells[
                                                                                          "tva_id"].Text)[0][
                                            "tva_libelle"].ToString().ToUpper().Contains("NP"))
                                        taux_tva =
                                            Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA.Select("tva_id=" +
                                                                                                           this
                                                                                                               .vente_ultraGrid
                                                                                                               .ActiveRow
                                                                                                               .Cells[
                                                                                                                   "tva_id"]
                                                                                                               .Text)[0]
                                                [
                                                    "tva_taux"]) / 100;
                                    // Rounding is to 2 decimals, half away from zero: quantity 3
                                    // at 1.235 with a 0 rate gives 3.705, stored as 3.71. Writing
                                    // Value raises AfterCellUpdate for the amount, which then runs
                                    // its checks on the new figure.
                                    this.vente_ultraGrid.ActiveCell.Value =
                                        Math.Round(quantite * prix * (1 + taux_tva), 2, MidpointRounding.AwayFromZero);
                                }
                #endregion
            }
            catch (FormatException x)
            {
                // 603 tags the error log entry for this screen; a FormatException also asks for a
                // number and reopens the cell for editing.
                BraleZo.RecupErreur.ClassErreur.Erreur(x.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
                System.Windows.Forms.MessageBox.Show("Il faut entrer un nombre !");
                vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch (Exception x)
            {
                // Any other exception is logged with the company name and Program.maj, and nothing
                // is shown to the user.
                BraleZo.RecupErreur.ClassErreur.Erreur(x.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs after a cell value is committed, whether it was typed or set by code. Assignments
        /// made here, such as a derived fuel quantity or a reset to 1, raise it again for that
        /// cell. The quantity branch calls Calculer_prix and recounts items, the amount branch
        /// rounds, checks and recalculates totals, and the discount branch calls CalculRemise.
        /// </summary>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Recalculations run only on rows with an article; the second screen is refreshed
                // for every update.
                if (e.Cell.Row.Cells["art_id"].Value != null && e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
                {
                    #region colonne quantité
                    if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                    {
                        if (Convert.ToDouble(e.Cell.Value) > 90000)
                        {
                            // OriginalValue puts back the quantity held before this edit, so the
                            // row keeps its earlier count while the code moves to a new row.
                            e.Cell.Value = e.Cell.OriginalValue;
                            this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"]
                                .Value = ref_Suiv;
                            ref_Suiv = "";
                            // A quantity above 90000 is taken as a scanned code typed into the
                            // wrong cell: the value is restored, a new row gets ref_Suiv as its
                            // reference and ENTER is sent so that reference is looked up; ref_Suiv
                            // is then cleared so it is used once.
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            // A zero quantity is reset to 1, except on rows tagged "comm".
                            if (Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Tag != "comm")
                            {
                                // Example: a 0 typed on an article row becomes 1, with a message
                                // and the cell reopened. The assignment raises this handler again
                                // with 1, and the return skips the price and count steps for the 0
                                // pass.
                                e.Cell.Value = 1;
                                System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                e.Cell.Activated = true;
                                this.vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction
                                    .EnterEditMode);
                                return;
                            }

                            bool dateOk = false;
                            // Price recalculation follows only an accepted quantity that is
                            // neither zero nor above 90000.
                            Calculer_prix(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), true, ref dateOk);
                        }

                        int nbre_lignes;
                        nbre_lignes = 0;
                        // The item count is rebuilt from every row at each quantity change,
                        // including rows without an article, whose empty quantity adds nothing.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l in this.vente_ultraGrid.Rows)
                        {
                            if (l.Cells["Qté"].Value != null && l.Cells["Qté"].Value.ToString().Trim() != "")
                            {
                                // A quantity with a comma, or a fuel line, counts as one item;
                                // otherwise the whole quantity is added, so lines of 3 and 2,5
                                // give 4. This is a string check on the stored value, so it
                                // depends on the comma decimal separator.
                                if (l.Cells["Qté"].Value.ToString().Contains(",") ||
                                    l.Cells["type"].Text.ToUpper() == "C")
                                    nbre_lignes++;
                                else
                                    nbre_lignes += Convert.ToInt32(l.Cells["Qté"].Value.ToString());
                            }
                            // The label is written inside the loop, so it shows the running count
                            // and ends on the full total after the last row; with no rows it is
                            // not written.
                            this.qte_ultraLabel.Text = nbre_lignes.ToString();
                        }
                    }

                    #endregion
                    #region colonne montant
                    else if (e.Cell.Column.Key == "Montant")
                    {
                        if (e.Cell.Text.Trim().Length > 0)
                        {
                            decimal exact, arrondie;
                            // Amounts are kept to 2 decimals, half away from zero: 12.345 becomes
                            // 12.35. Value is written only when rounding changed it, which avoids
                            // re-entering this handler for nothing.
                            exact = Convert.ToDecimal(e.Cell.Text.Replace(".", ","));
                            arrondie = Math.Round(Convert.ToDecimal(e.Cell.Text.Replace(".", ",")), 2,
                                MidpointRounding.AwayFromZero);
                            if (exact != arrondie)
                                e.Cell.Value = arrondie;
                        }
                        // Fuel rows, of type "C", derive the quantity from the amount. Other rows
                        // go to the sign, minimum-price and purchase-price checks in the else
                        // branch.
                        if (e.Cell.Row.Cells["type"].Text == "C")
                        {
                            // This minimum of 1 for fuel amounts applies only to one company,
                            // matched by its name.
                            if (e.Cell.Text.Trim().Length > 0 && System.Math.Abs(Convert.ToDouble(e.Cell.Value)) < 1
                                                              && Class_societe._raison_sociale.ToUpper().Contains(
                                                                  "VELVIRIA"))
                            {
                                // Example for the matched company: an amount of 0,50 is refused
                                // and replaced by 1, and that assignment raises this handler again
                                // for the amount 1.
                                System.Windows.Forms.MessageBox.Show(
                                    "Vous ne pouvez pas enregistrer une vente de carburant aussi faible ! ");
                                e.Cell.Value = 1;
                                e.Cell.Activate();
                                return;
                            }
                            if (e.Cell.Text.Trim().Length > 0 && Convert.ToDouble(e.Cell.Value) > 90000)
                            {
                                // The replacement by 1 raises this handler again, and with 1 the
                                // quantity is then derived from the unit price.
                                System.Windows.Forms.MessageBox.Show("Montant trop fort ! remplacé par 1");
                                e.Cell.Value = 1;
                                e.Cell.Activate();
                                return;
                            }

                            if (e.Cell.Text.Trim().Length > 0 && Convert.ToDecimal(e.Cell.Value) != 0)
                            {
                                // With remise_carbu set, an existing quantity is kept; otherwise
                                // fuel quantity is amount divided by unit price, for example 50.00
                                // / 1.85 = 27.027..., rounded to 27.03.
                                if (!remise_carbu || e.Cell.Row.Cells["Qté"].Text.Trim().Length == 0)
                                    e.Cell.Row.Cells["Qté"].Value = Math.Round(
                                        Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value)
                                        , 2, MidpointRounding.AwayFromZero);
                            }
                            else
                                if (e.Cell.Row.Cells["type"].Text == "C")
                                {
                                    // A zero fuel amount clears a non-zero quantity; otherwise the
                                    // handler stops before totals are recalculated.
                                    if (e.Cell.Text.Trim().Length > 0 && Convert.ToDecimal(e.Cell.Value) == 0 &&
                                        e.Cell.Row.Cells["Qté"].Text.Trim().Length > 0 &&
                                        Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Text) != 0)
                                        e.Cell.Row.Cells["Qté"].Value = 0;
                                    else
                                        return;
                                }
                                else
                                    if (!(e.Cell.Row.Cells["art_code_gestion"].ToString() == "N" &&
                                          Convert.ToDecimal(e.Cell.Row.Cells["art_puvttc"]) == 0))
                                    {
                                        System.Windows.Forms.MessageBox.Show(
                                            "Vous devez entrer un montant non nul !");
                                        e.Cell.Activate();
                                        return;
                                    }
                        }
                        else
                        {
                            // Non-fuel lines skip the sign, minimum-price and purchase-price
                            // checks only for articles managed as "N" with a zero retail price.
                            // Those go straight to the 90000 check and the totals.
                            if (!(e.Cell.Row.Cells["art_code_gestion"].Text.ToUpper() == "N" &&
                                  Convert.ToDecimal(e.Cell.Row.Cells["art_puvttc"].Value) == 0))
                            {
                                // The sign check is skipped when the active cell's row is type
                                // "1", whose amounts are made negative on entry. It is also
                                // skipped for rows tagged "comm", and when the quantity or amount
                                // is empty or the quantity is 0.
                                if (this.vente_ultraGrid.ActiveCell == null ||
                                    this.vente_ultraGrid.ActiveCell.Row.Cells["type"].Text.Trim() != "1")
                                    if (e.Cell.Row.Tag != "comm")
                                        if (e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                                            if (e.Cell.Value != DBNull.Value)
                                                if (Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value) != 0)
                                                    if (Convert.ToDecimal(e.Cell.Value) /
                                                        Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value) < 0)
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(
                                                            "Les quantités et montants doivent être du même signe !");
                                                        // Example: quantity 2 and amount -10 give -5, so the
                                                        // message shows and the amount becomes 10. The new
                                                        // value raises this handler again and goes through
                                                        // the checks with the corrected sign.
                                                        e.Cell.Value = -Convert.ToDecimal(e.Cell.Value);
                                                        return;
                                                    }

                                // The minimum price is checked except for "meuble" companies. A
                                // failure reopens the grid for editing and skips the
                                // purchase-price check, the discount and the totals.
                                if (Class_societe._type_societe != "meuble")
                                    if (!Verif_prix_mini(e.Cell.Row.Index))
                                    {
                                        this.vente_ultraGrid.Focus();
                                        this.vente_ultraGrid.PerformAction(
                                            Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                        return;
                                    }

                                // appel_client is left false when ComparerPrixAchat fails, since
                                // the early return skips resetting it.
                                appel_client = false;
                                // A false result from ComparerPrixAchat stops here, before the
                                // discount and totals are recalculated.
                                if (this.ComparerPrixAchat(e.Cell.Row.Index) == false)
                                    return;
                                // Calculer_remise runs only when the amount differs from the value
                                // held before the edit.
                                if (e.Cell.Value != e.Cell.OriginalValue) Calculer_remise(e.Cell.Row.Index);
                                appel_client = true;
                            }
                        }
                        // Amounts above 90000 reset the quantity to 1 except for the two companies
                        // matched by name.
                        if (Math.Abs(Convert.ToDecimal(e.Cell.Value)) > 90000 &&
                            !Class_societe._nom_courant.ToUpper().Contains("CASH NOUV") &&
                            !Class_societe._nom_courant.ToUpper().Contains("KIT"))
                        {
                            System.Windows.Forms.MessageBox.Show(
                                "Vous ne pouvez pas entrer de montant supérieur à 90000!!!\nQuantité remplacée par 1 !");
                            // Setting the quantity raises this handler for Qté, which calls
                            // Calculer_prix for the row; the amount itself is not reset here.
                            e.Cell.Row.Cells["Qté"].Value = 1;
                        }
                        // Totals are recalculated at the end of every amount update that passed
                        // the checks; each early return above skips this step.
                        Calculer_total();
                    }
                    else
                        if (e.Cell.Column.Key == "Remise" && e.Cell.Value != e.Cell.OriginalValue)
                        {
                            // estRemise marks that the discount is being applied, for the code
                            // CalculRemise triggers.
                            estRemise = true;
                            // CalculRemise receives the discount as the typed text, and it runs
                            // only when the value differs from the original.
                            this.CalculRemise(e.Cell.Text);
                            estRemise = false;
                        }
                    #endregion
                }
                // The second screen is updated once any branch completes, including on rows
                // without an article. Branches that return early skip this update.
                if (deuxieme_Ecran != null)
                    deuxieme_Ecran.Maj_ligne(e);
            }
            catch (OverflowException)
            {
                // Too-large or non-numeric input is reported and the cell is reopened instead of
                // being logged.
                System.Windows.Forms.MessageBox.Show("Il faut entrer un nombre plus petit !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch (InvalidCastException)
            {
                // InvalidCastException arises, for example, from converting a DBNull cell value.
                // FormatException is not caught separately here, so text that is not a number goes
                // to the general catch and is only logged.
                System.Windows.Forms.MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch (Exception x)
            {
                // Any other error is logged with the company name and Program.maj, with no message
                // to the cashier.
                BraleZo.RecupErreur.ClassErreur.Erreur(x.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #endregion
    }
}
