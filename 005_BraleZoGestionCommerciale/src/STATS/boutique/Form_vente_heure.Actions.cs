/*
 * Handles the user actions of an hourly sales statistics form. Choosing a kind of statistic, and
 * then a family or a product, sets the title label and moves focus to the start date. The result
 * grid can be printed or exported to an Excel file. A second grid holds hour and minute slot
 * boundaries that the user edits by inserting, appending and deleting rows. That slot set can be
 * saved under a label as a new model in a header table and a detail table, reloaded by
 * double-clicking a model row, or deleted after confirmation. Each action catches its own
 * exceptions and passes them to ClassErreur.Erreur with the current company name, so the form
 * stays open when an action fails.
 */
namespace BraleZo.GestionCommerciale.STATS.boutique
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.Data.Modele;
    using BraleZo.GestionCommerciale;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.RecupErreur;
    using Infragistics.Win.Misc;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using Class_var = BraleZo.GestionCommerciale.Class_var;

    public partial class Form_vente_heure : Form
    {
        /// <summary>
        /// Inserts a blank slot row just below the active row, which must not be the last row.
        /// AddNew always appends at the end, so the loop walks back from the old last row and moves
        /// each row one place down. Each move swaps the blank row one step up. Example: with 5 rows
        /// and active index 1, AddNew makes 6 rows. Moving rows 4, 3 and 2 then leaves the blank
        /// row at index 2, which is indexActif + 1.
        /// </summary>
        private void InsererLigne()
        {
            try
            {
                // When the active row is the last one, nothing happens here;
                // Add_ultraButton1_Click appends in that case instead.
                if (this.tranches_ultraGrid1.ActiveRow.Index < (this.tranches_ultraGrid1.Rows.Count - 1))
                {
                    int indexActif = this.tranches_ultraGrid1.ActiveRow.Index;
                    this.tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    for (int i = this.tranches_ultraGrid1.Rows.Count - 2; i > indexActif; i--)
                    {
                        this.tranches_ultraGrid1.Rows.Move(this.tranches_ultraGrid1.Rows[i], i + 1);
                    }
                    // Unselecting the old row means the Add and Remove buttons, which both require
                    // a selected active row, will not act on it again by accident.
                    this.tranches_ultraGrid1.Rows[indexActif].Selected = false;
                    // The cursor lands on the "heure" cell of the row now sitting at indexActif + 1 and
                    // goes straight into edit mode, so the user can type the new slot's hour at
                    // once.
                    this.tranches_ultraGrid1.Rows[indexActif + 1].Cells["heure"].Activate();
                    this.tranches_ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Prints the result grid with the title label as document name and centred header. The
        /// right-hand header carries the print date below two line breaks. No print dialog is shown
        /// here.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.DocumentName = this.titre_ultraLabel1.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Now.ToShortDateString();
                // The same value is used for all four margins; System.Drawing margins are counted
                // in hundredths of an inch.
                int marge = 30;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.Print();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Exports the result grid as .xlsx into a folder the user picks. If the dialog is
        /// cancelled, nothing is written.
        /// </summary>
        private void Excel()
        {
            try
            {
                this.folderBrowserDialog1.ShowNewFolderButton = true;
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Titles such as "LITRAGE CARBURANTS / HEURES " contain "/", which cannot
                    // appear in a file name. Each slash is replaced by a space, giving for example
                    // "LITRAGE CARBURANTS   HEURES .xlsx".
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.folderBrowserDialog1.SelectedPath + @"\" + this.titre_ultraLabel1.Text.Replace("/", " ") + ".xlsx");
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Adapts the form to the selected kind of statistic by setting the title, showing or
        /// hiding the family panel and moving focus. An empty selection falls back to the all-sales
        /// title. An unknown entry changes nothing apart from hiding the quantity checkbox.
        /// </summary>
        private void Choix_type_stats()
        {
            try
            {
                // Hidden up front so that only the FAMILLE case shows it again.
                this.qte_checkBox1.Visible = false;
                object selectedItem = this.stats_comboBox1.SelectedItem;
                if (selectedItem != null)
                {
                    string typeStat = selectedItem.ToString();

                    switch (typeStat)
                    {
                        case "CARBURANTS":
                            this.fam_panel1.Visible = false;
                            this.titre_ultraLabel1.Text = "LITRAGE CARBURANTS / HEURES ";
                            this.deb_ultraDateTimeEditor1.Focus();
                            break; 
                        case "BOUTIQUE":
                            this.fam_panel1.Visible = false;
                            this.titre_ultraLabel1.Text = "VENTES TTC BOUTIQUE / HEURES ";
                            this.deb_ultraDateTimeEditor1.Focus();
                            break;
                        case "FAMILLE":
                            this.qte_checkBox1.Visible = true;
                            this.fam_panel1.Visible = true;
                            // Clearing the family forces a fresh choice. The resulting index
                            // change calls Choix_famille, which does nothing while the selection
                            // is null.
                            this.fam_comboBox1.SelectedItem = null;
                            this.titre_ultraLabel1.Text = "VENTES TTC FAMILLE / HEURES ";
                            this.fam_comboBox1.Focus();
                            break;
                        case "PRODUIT":
                            this.fam_panel1.Visible = false;
                            this.titre_ultraLabel1.Text = "Qtés VENTES PRODUIT / HEURES ";
                            // If the search dialog is cancelled, _article keeps its previous
                            // value, the title stays generic and focus is not moved.
                            if (this.rech.ShowDialog() == DialogResult.OK)
                            {
                                this._article = this.rech.art_id;
                                string libelle = this.rech.libelle;
                                this.titre_ultraLabel1.Text = "Qtés VENTES " + libelle + " / HEURES ";
                                this.deb_ultraDateTimeEditor1.Focus();
                            }
                            break;
                        case "NBRE TRANSACTIONS BOUTIQUE UNIQUEMENT":
                            this.fam_panel1.Visible = false;
                            this.titre_ultraLabel1.Text = "NBRE TRANSACTIONS BOUTIQUE UNIQUEMENT";
                            this.deb_ultraDateTimeEditor1.Focus();
                            break;
                        case "NBRE TRANSACTIONS CARBURANTS UNIQUEMENT":
                            this.fam_panel1.Visible = false;
                            this.titre_ultraLabel1.Text = "NBRE TRANSACTIONS CARBURANTS UNIQUEMENT";
                            this.deb_ultraDateTimeEditor1.Focus();
                            break;
                        case "NBRE TRANSACTIONS CONTENANT CARBURANTS":
                            this.fam_panel1.Visible = false;
                            this.titre_ultraLabel1.Text = "NBRE TRANSACTIONS CONTENANT DU CARBURANT";
                            this.deb_ultraDateTimeEditor1.Focus();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    this.fam_panel1.Visible = false;
                    this.titre_ultraLabel1.Text = "VENTES TTC TOTALES / HEURES ";
                    this.deb_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Stores the chosen family id from the combo's SelectedValue and puts the family's display
        /// text into the title. The title uses quantity wording when the quantity checkbox is
        /// ticked. A null selection is ignored.
        /// </summary>
        private void Choix_famille()
        {
            try
            {
                if (this.fam_comboBox1.SelectedItem != null)
                {
                    this._famille = Convert.ToInt32(this.fam_comboBox1.SelectedValue);
                    this.titre_ultraLabel1.Text = "VENTES TTC FAMILLE " + this.fam_comboBox1.Text + " / HEURES ";
                    if (this.qte_checkBox1.Checked)
                    {
                        this.titre_ultraLabel1.Text = "VENTES Qtés FAMILLE " + this.fam_comboBox1.Text + " / HEURES ";
                    }
                    this.deb_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Only reveals the label panel and widens the split so a model name can be typed. The
        /// actual save is done by Enregistrer_nvo from UltraButton1_Click.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                this.lib_panel2.Visible = true;
                this.splitContainer1.SplitterDistance = 640;
                this.lib_ultraTextEditor1.Focus();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Saves the slot grid as a new model and returns true on success. It writes one header row
        /// holding the label, then one detail row per grid row, all under the same id, inside a
        /// single transaction. It returns false when the label is blank or when an exception is
        /// caught.
        /// </summary>
        private bool Enregistrer_nvo()
        {
            ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cbd.Cmd.Connection.Open();
                cbd.Trans = cbd.Cmd.Connection.BeginTransaction();
                cbd.Cmd.Transaction = cbd.Trans;
                if (this.lib_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez taper un libellé !");
                    this.lib_ultraTextEditor1.Focus();
                    return false;
                }
                // The parameters are added once; only their values change below. One command
                // object therefore serves both inserts and the whole row loop.
                cbd.AjouterParam("@lib", this.lib_ultraTextEditor1.Text.Trim());
                cbd.AjouterParam("@id", DBNull.Value);
                cbd.AjouterParam("@heure", DBNull.Value);
                cbd.AjouterParam("@min", DBNull.Value);
                cbd.Cmd.CommandText = "select case when max(psh_id) is null then 0 else max(psh_id) end  from plages_stat_horaires";
                // The new id is the current maximum plus one, and the CASE yields 0 on an empty
                // table so the first model gets 1. For example, a maximum of 7 gives id 8.
                int idPlage = Convert.ToInt32(cbd.Cmd.ExecuteScalar()) + 1;
                cbd.Cmd.Parameters["@id"].Value = idPlage;
                cbd.Cmd.CommandText = " insert into plages_stat_horaires(psh_id,psh_libelle) values (@id,@lib)";
                cbd.Cmd.ExecuteNonQuery();
                cbd.Cmd.CommandText = "insert into plages_stat_horaires_detail (pshd_id,psh_heure,psh_min)  values (@id,@heure,@min)";
                // Each slot cell value is converted to Int16 before being sent. The detail rows
                // link to the header only through pshd_id.
                foreach (UltraGridRow row in this.tranches_ultraGrid1.Rows)
                {
                    cbd.Cmd.Parameters["@heure"].Value = Convert.ToInt16(row.Cells["heure"].Value);
                    cbd.Cmd.Parameters["@min"].Value = Convert.ToInt16(row.Cells["min"].Value);
                    cbd.Cmd.ExecuteNonQuery();
                }
                // The commit happens only after every detail insert has run, so a database error
                // on any row rolls back the header too.
                cbd.Trans.Commit();
                cbd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement nouvelles plages : " + this.lib_ultraTextEditor1.Text.Trim() + " effectué avec succès !");
                // Raz_plages is called only after a successful commit.
                this.Raz_plages();
                return true;
            }
            catch (DbException exception)
            {
                // Trans stays null if the failure happened before BeginTransaction, so Rollback is
                // attempted only when a transaction exists. The finally block closes the
                // connection again.
                if (cbd.Trans != null)
                    cbd.Trans.Rollback();
                cbd.Cmd.Connection.Close();
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
                return false;
            }
            finally
            {
                cbd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Replaces the slot grid's rows with the slots of one saved model. The slots are read from
        /// the in-memory dataset_stats table, not from the database, so they reflect whatever that
        /// dataset last held.
        /// </summary>
        private void Charger_model(int model)
        {
            try
            {
                // Always deleting index 0 avoids skipping rows as the collection shrinks. Passing
                // false suppresses the grid's own confirmation prompt.
                while (this.tranches_ultraGrid1.Rows.Count > 0)
                {
                    this.tranches_ultraGrid1.Rows[0].Delete(false);
                }
                // The filter compares pshd_id with the model id, which is written as a plain
                // integer into the expression.
                foreach (DataRow row in this.dataSet_stats.plages_stat_horaires_detail.Select("pshd_id=" + model.ToString()))
                {
                    UltraGridRow ligneTranche = this.tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ligneTranche.Cells["heure"].Value = row["psh_heure"];
                    ligneTranche.Cells["min"].Value = row["psh_min"];
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        /// <summary>
        /// Deletes one model: first its detail rows, then its header row, in one transaction. A
        /// failure on the second delete therefore also restores the details. The displayed model
        /// list is not refreshed here; the caller does that.
        /// </summary>
        private void Suppr(int id)
        {
            ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cbd.Cmd.Connection.Open();
                cbd.Trans = cbd.Cmd.Connection.BeginTransaction();
                cbd.Cmd.Transaction = cbd.Trans;
                cbd.AjouterParam("@id", id);
                cbd.Cmd.CommandText = "delete from  plages_stat_horaires_detail where pshd_id=@id ";
                cbd.Cmd.ExecuteNonQuery();
                cbd.Cmd.CommandText = " delete from  plages_stat_horaires where psh_id=@id";
                cbd.Cmd.ExecuteNonQuery();
                cbd.Trans.Commit();
                cbd.Cmd.Connection.Close();
            }
            catch (DbException exception)
            {
                if (cbd.Trans != null)
                    cbd.Trans.Rollback();
                cbd.Cmd.Connection.Close();
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
            finally
            {
                cbd.Cmd.Connection.Close();
            }
        }

        private void Form_vente_heure_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// Inserts below the active row when that row is selected and is not the last one.
        /// Otherwise it appends a blank slot row at the end, including when the grid is empty.
        /// </summary>
        private void Add_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.tranches_ultraGrid1.ActiveRow != null) && this.tranches_ultraGrid1.ActiveRow.Selected && (this.tranches_ultraGrid1.ActiveRow.Index < (this.tranches_ultraGrid1.Rows.Count - 1)))
                {
                    this.InsererLigne();
                }
                else
                {
                    this.tranches_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Removes the active slot row only when it is also selected. Passing false skips the
        /// confirmation prompt.
        /// </summary>
        private void Remove_ultraButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.tranches_ultraGrid1.ActiveRow != null) && this.tranches_ultraGrid1.ActiveRow.Selected)
                {
                    this.tranches_ultraGrid1.Rows[this.tranches_ultraGrid1.ActiveRow.Index].Delete(false);
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Turns off the grid's built-in confirmation for any deletion of slot rows, including
        /// deletions made from the keyboard.
        /// </summary>
        private void Tranches_ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger_tableau();
        }

        private void Stats_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Choix_type_stats();
        }

        private void Fam_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Choix_famille();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        /// <summary>
        /// Enter acts as Tab, so the user can move through the date fields with the Return key.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves on only once a statistic is chosen. It goes to the family combo when that
        /// combo is visible and to the start date otherwise.
        /// </summary>
        private void Stats_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.stats_comboBox1.SelectedItem != null) && (e.KeyCode == Keys.Return))
            {
                if (this.fam_comboBox1.Visible)
                {
                    this.fam_comboBox1.Focus();
                }
                else
                {
                    this.deb_ultraDateTimeEditor1.Focus();
                }
            }
        }

        private void Enr_toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// The bool result of the save is not used here; the success message, the refresh and the
        /// error reporting all happen inside Enregistrer_nvo.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer_nvo();
        }

        /// <summary>
        /// Only band 0 rows, which carry psh_id, load a model. Double-clicking a detail row in a
        /// child band does nothing.
        /// </summary>
        private void Model_ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Index == 0)
                {
                    this.Charger_model(Convert.ToInt32(e.Row.Cells["psh_id"].Value));
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        /// <summary>
        /// Intercepts deletions in the model grid and replaces them with database deletes, each
        /// confirmed per model. Band 0 rows ask for a Yes or No before Suppr runs. Child rows are
        /// refused with a message, because a single slot cannot be deleted alone. Raz_plages runs
        /// once at the end, and only if at least one model was removed.
        /// </summary>
        private void Model_ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                bool supprime = false;
                // The grid itself never removes rows; what it shows after a delete comes from
                // Raz_plages.
                e.Cancel = true;
                foreach (UltraGridRow row in e.Rows)
                {
                    e.DisplayPromptMsg = false;
                    if (row.Band.Index == 0)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les plages horaires : " + row.Cells["psh_libelle"].Value.ToString() + " ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.Suppr(Convert.ToInt32(row.Cells["psh_id"].Value));
                            supprime = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous ne pouvez pas supprimer un élément uniquement !");
                    }
                }
                if (supprime)
                {
                    this.Raz_plages();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        /// <summary>
        /// Switches the family title between quantity and amount wording. Unlike Choix_famille,
        /// this title does not include the family name.
        /// </summary>
        private void Qte_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.qte_checkBox1.Checked)
            {
                this.titre_ultraLabel1.Text = "VENTES QTés FAMILLE / HEURES ";
            }
            else
            {
                this.titre_ultraLabel1.Text = "VENTES TTC FAMILLE / HEURES ";
            }
        }

        /// <summary>
        /// Standard designer cleanup: components created by the designer are disposed along with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
