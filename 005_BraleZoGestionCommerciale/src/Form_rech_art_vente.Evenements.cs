/*
 * Runs the keyboard, mouse and window events of a sales article search dialog built on an
 * Infragistics grid. Band 0 of the grid lists articles, and a child band keyed by dateControleKey
 * holds per-stock control dates. Enter either refreshes the search, confirms the selected article
 * or saves a control date, depending on FormParamsDivers.vente_recherche_entree and the active
 * band. Control-date editing takes two steps that share the modifDate flag: ChangerDateControle
 * proposes today's date and sets the flag, then EnregistrerDateControle writes to stock_article
 * only while the flag is set. A user close is turned into hiding the form with a Cancel result,
 * unless the escape-level rule forces the user to choose an article.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.Norme;
using Infragistics.Win;
using BraleZo.DefautMail;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_rech_art_vente : Form
    {
        #region fonction generales

        /// <summary>
        /// modifie la date de controle stock dans Infragistics
        /// </summary>
        private void ChangerDateControle()
        {
            // Any failure while changing the grid is logged through ClassErreur with the current
            // company name and Program.maj, and is not passed on to the calling event handler.
            try
            {
                // Only users whose level is below 5 may edit control dates; higher levels leave
                // the grid unchanged.
                if (Class_user._niveau < 5)
                {
                    // The active row must be in the control-date child band; on an article row
                    // nothing happens, so the F1 handler first moves to the article's first child
                    // row.
                    if (ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                    {
                        // Making the column editable is what lets the EnterEditMode action below
                        // open the cell, so the user can adjust the proposed date before saving.
                        ultraGrid1.DisplayLayout.Bands[dateControleKey].Columns["sa_date_control"].CellActivation = Activation.AllowEdit;
                        // Today's date is proposed as the new control date, and the user may
                        // overwrite it in the editor.
                        ultraGrid1.ActiveRow.Cells["sa_date_control"].Value = DateTime.Today;
                        ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
                        ultraGrid1.ActiveRow.Cells["sa_date_control"].Activate();
                        ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                        ultraGrid1.ActiveRow.Tag = "D";
                        // EnregistrerDateControle refuses to save unless this flag is set, so a
                        // date is only written after this method has run.
                        modifDate = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Replaces the sa_qte cell of the selected article row with
        /// ClassArticle.DetailStockArticle for that article in the sales stock
        /// Class_params.stock_vente_id. F2 and the toolbar button call it, and child-band or
        /// unselected rows are ignored.
        /// </summary>
        private void CalculQte()
        {
            try
            {
                if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Selected && this.ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    int id = Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["art_id"].Value);
                    this.ultraGrid1.ActiveRow.Cells["sa_qte"].Value = ClassArticle.DetailStockArticle(id, Class_params.stock_vente_id);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
           
        /// <summary>
        /// enregistre les dates de controles modifiees
        /// </summary>
        private void EnregistrerDateControle()
        {
            try
            {
                // All four conditions are required: active cell in the date band, in the
                // sa_date_control column, user level below 5, and modifDate set by
                // ChangerDateControle. A null active cell throws here and ends in the outer catch,
                // which logs it.
                if (this.ultraGrid1.ActiveCell.Band.Key == dateControleKey && this.ultraGrid1.ActiveCell.Column.Key == "sa_date_control" && Class_user._niveau < 5 && modifDate)
                {
                    // A new connection object is built from the Class_var settings on each save.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        // The transaction is attached to the command before ChargerUtilCour and
                        // the update, so the update below runs inside it and takes effect with
                        // Commit.
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        DateTime date = Convert.ToDateTime(this.ultraGrid1.ActiveCell.Value);
                        // Dates later than now are refused. Because the check uses DateTime.Now,
                        // the proposed DateTime.Today (midnight today) passes. After the early
                        // return modifDate stays set, so the user can correct the date and press
                        // Enter again, and the finally block still closes the connection.
                        if (date > DateTime.Now)
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer de date de contrôle supérieure à la date actuelle");
                            return;
                        }
                        // The updated row is chosen by the article and stock pair read from the
                        // sa_art and sa_stock cells of the active child row.
                        bd.Cmd.CommandText = "update stock_article set sa_date_control=@date where sa_art=@art and sa_stock=@stock";
                        bd.AjouterParam("@date", date);
                        bd.AjouterParam("@art", this.ultraGrid1.ActiveRow.Cells["sa_art"].Value);
                        bd.AjouterParam("@stock", this.ultraGrid1.ActiveRow.Cells["sa_stock"].Value);
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        // Clearing the flag stops a second Enter on the same cell from writing
                        // again until ChangerDateControle runs once more.
                        modifDate = false;
                        MessageBox.Show("Enregistrement date controle au " + date.ToShortDateString() + " effectué avec succès!");
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        // This Close runs after success, after the early return and after a
                        // failure. DbConnection.Close may be called on a connection that is
                        // already closed.
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion

        #region evenements

        private void Form_rech_vet_2_Load(object sender, EventArgs e)
        {
            Raz(false);
        }

        private void Form_rech_vet_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are intercepted, and only while fermer is unset and
            // no article was confirmed (DialogResult not OK); any other close goes ahead.
            if (!fermer && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                // Cancelling the close keeps the form instance alive; it is hidden instead, so it
                // can be shown again with its grid state.
                e.Cancel = true;
                // Escape-level rule: when _niveau_echap is positive, users at or above it cannot
                // leave without an article unless visuProdEchap is set. For example, with
                // _niveau_echap 3, user level 4 and visuProdEchap false, the message appears and
                // the window stays open. The Escape key applies the same test.
                if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap && !Class_params.visuProdEchap)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un article ! Vous ne pouvez pas fermer cette fenetre sans l'avoir fait.");
                    return;
                }
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        private void Form_rech_vet_2_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Each time the form is shown, its first row is activated and selected, so Enter
                // and the arrow keys act at once; AfterRowActivate then passes that row to
                // ChercherMajo.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
                // When the search text equals caisse.Form_vente.st_test, the result is set to
                // Cancel as soon as the form appears.
                if (rech_ultraTextEditor.Text == caisse.Form_vente.st_test)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void Form_rech_vet_2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on a selected article row: when search-on-Enter is on, a text that differs
                // from texteRech first reruns Trier(false), so the first Enter filters and the
                // next one confirms. When it is off, Valider_art confirms at once. A row in the
                // date band saves the date, and any other case calls Trier_2.
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press keeps Enter from also reaching the focused
                    // control.
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected && ultraGrid1.ActiveRow.Band.Index == 0)
                    {
                        if (FormParamsDivers.vente_recherche_entree)
                        {
                            e.SuppressKeyPress = true;
                            if (texteRech != rech_ultraTextEditor.Text.Trim())
                            {
                                Trier(false);
                            }
                            else if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected && ultraGrid1.ActiveRow.Band.Index == 0)
                            {
                                Valider_art();
                            }
                            else if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                            {
                                EnregistrerDateControle();
                            }
                        }
                        else
                        {
                            Valider_art();
                        }
                    }
                    else if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                    {
                        this.EnregistrerDateControle();
                    }
                    else
                    {
                        Trier_2();
                    }
                }
                else if (e.KeyCode == Keys.R && e.Control)
                {
                    // Ctrl+R reloads the articles through Charger_art, the same call as the reset
                    // toolbar button.
                    Charger_art();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap && !Class_params.visuProdEchap)
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un article ! Vous ne pouvez pas faire echap sans l'avoir fait");
                        return;
                    }
                    DialogResult = DialogResult.Cancel;
                }
                // This is a separate test after the first chain. The arrow keys wrap around the
                // top-level rows: with 5 rows and the active index at 4, Down goes to Rows[0], and
                // Up from index 0 goes to Rows[4]. With no active row, Down picks the first row
                // and Up the last.
                if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                        {
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Activate();
                        }
                        else
                        {
                            ultraGrid1.Rows[0].Activate();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Index > 0)
                        {
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1].Activate();
                        }
                        else
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Activate();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F1 && !ultraGrid1.DisplayLayout.Bands[dateControleKey].Hidden && ultraGrid1.DisplayLayout.ViewStyle == ViewStyle.MultiBand && ultraGrid1.ActiveRow != null)
                {
                    if (ultraGrid1.ActiveRow.Band.Index == 0)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.ActiveRow.ChildBands[dateControleKey].Rows[0];
                    }
                    ChangerDateControle();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    CalculQte();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // When search-on-Enter is off, every text change reruns Trier(false); otherwise
            // filtering waits for Enter in the form's KeyDown handler.
            if (!FormParamsDivers.vente_recherche_entree)
            {
                Trier(false);
            }
        }

        private void Visu_stock_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The menu opens at the toolbar's top-left corner; its Opening handler builds one line
            // per stock.
            contextMenuStrip1.Show(toolStrip1, 0, 0);
        }

        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // Article rows are selected as they are activated, because the Enter, CalculQte and
            // context-menu checks need both ActiveRow and Selected.
            if (ultraGrid1.ActiveRow.Band.Index == 0)
            {
                ultraGrid1.ActiveRow.Selected = true;
                ChercherMajo(ultraGrid1.ActiveRow.Index);
            }
        }

        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                // A double-click confirms an article row or starts control-date editing on a date
                // row.
                if (ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    Valider_art();
                }
                else if (ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                {
                    ChangerDateControle();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void UltraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // In touch mode (_tactile) a single click on an article row confirms it, with no
            // double-click needed.
            if (_tactile && ultraGrid1.ActiveRow.Band.Index == 0)
            {
                Valider_art();
            }
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The menu does not open without a selected active row. It is also suppressed when
                // the stock table holds exactly one row.
                if (this.ultraGrid1.ActiveRow == null || !this.ultraGrid1.ActiveRow.Selected)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (this.gestion_commercialeDataSet1.stock.Rows.Count == 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                    art_toolStripMenuItem1.Text = this.ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString() + " " + this.ultraGrid1.ActiveRow.Cells["taille_libelle"].Value.ToString() + " " + this.ultraGrid1.ActiveRow.Cells["coul_libelle"].Value.ToString();
                    foreach (DataRow dr in gestion_commercialeDataSet1.stock)
                    {
                        // ra_id defaults to 0 when the cell is null or blank. It is read again for
                        // each stock even though it does not depend on dr.
                        int ra_id = 0;
                        if (ultraGrid1.ActiveRow.Cells["ra_id"].Value != null && this.ultraGrid1.ActiveRow.Cells["ra_id"].Value.ToString().Trim() != "")
                        {
                            ra_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ra_id"].Value);
                        }
                        decimal stk;
                        stk = 0;
                        // For the "vetement" company type, the quantity comes from Evaluer_stock
                        // with the article, ra_id, the stock id and -1; other types use
                        // DetailStockArticle per stock. The "0" format rounds to a whole number,
                        // so 12.6 shows as 13.
                        if (Class_societe._type_societe == "vetement")
                        {
                            stk = Evaluer_stock(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value), ra_id, Convert.ToInt32(dr["stk_id"].ToString()), -1);
                        }
                        else
                        {
                            stk = ClassArticle.DetailStockArticle(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value), Convert.ToInt32(dr["stk_id"].ToString()));
                        }
                        stock_toolStripMenuItem1.DropDownItems.Add(dr["stk_libelle"].ToString() + " : " + stk.ToString("0"));
                    }
                    stock_toolStripMenuItem1.ShowDropDown();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ContextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // The stock items are cleared on close; otherwise the next opening would add a second
            // set of lines after the old ones.
            stock_toolStripMenuItem1.DropDownItems.Clear();
        }

        private void Form_rech_art_vente_Activated(object sender, EventArgs e)
        {
            try
            {
                if (_tactile)
                {
                    // In touch mode the on-screen keyboard is moved to the bottom of the primary
                    // screen: y is the screen bottom minus the keyboard height, so 1080 − 300
                    // gives 780.
                    BraleZo.Variables.Class_constantes.movekeyboard(0, Screen.PrimaryScreen.Bounds.Bottom - BraleZo.Variables.Class_constantes.clavier.Height);
                }
                // Focus returns to the search box with its text selected, so typing replaces the
                // previous query.
                rech_ultraTextEditor.Focus();
                rech_ultraTextEditor.SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Trier_2();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Raz_art_toolStripButton1_Click(object sender, EventArgs e)
        {
            Charger_art();
        }

        private void DateControletoolStripButton1_Click(object sender, EventArgs e)
        {
            DateControle();
        }

        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    MessageBox.Show("enter");
                    // Only the control-date column of a date-band row leads to a save;
                    // EnregistrerDateControle then checks its own conditions again.
                    if (ultraGrid1.ActiveRow.Band.Key == dateControleKey && ultraGrid1.ActiveCell.Column.Key == "sa_date_control")
                    {
                        EnregistrerDateControle();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Same quantity refresh as the F2 key.
            this.CalculQte();
        }

        private void UltraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
        }

        #endregion

        private void Id_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                ChercherId();
            }
        }

        private void Id_ultraTextEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                // While the id box has focus, KeyPreview is off, so the form's KeyDown (Enter,
                // arrows, Escape, F1) does not act on keys typed there; Enter there calls
                // ChercherId instead.
                this.KeyPreview = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Id_ultraTextEditor1_Leave(object sender, EventArgs e)
        {
            try
            {
                // KeyPreview is restored on leaving the id box, so the grid shortcuts in the
                // form's KeyDown handler work again.
                this.KeyPreview = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container of designer-created components is disposed only on an explicit
            // Dispose, not from the finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
