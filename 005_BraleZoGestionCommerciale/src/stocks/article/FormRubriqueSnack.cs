/*
 * Lists, edits or picks the snack rubriques or snack options attached to one article: the rub flag
 * chooses between the rubrique_article_snack and option_article_snack tables, and the selection
 * flag chooses between editing the list and picking from it. Raz runs on Load and binds the
 * article's rows to ultraGrid; in edit mode it also reads the table's highest id into idMax, which
 * Nvo counts up from. Enregistrer replaces the article's whole set in one transaction and then
 * calls Raz again. In selection mode a picked rubrique lands in libSel, while picked options
 * gather in option_ultraGrid1 until ValiderOptions copies them into listOption; both paths then
 * set DialogResult to OK. Toolbar buttons and Ctrl shortcuts route to the same print, export, new
 * and save methods.
 */
#region

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

#endregion

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormRubriqueSnack : Form
    {
        /// <summary>
        /// True works on rubrique_article_snack and false on option_article_snack; the constructor
        /// overwrites this initializer, which a readonly field allows.
        /// </summary>
        private readonly bool rub = true;

        private int art;
        /// <summary>
        /// Label picked in rubrique selection mode; stays empty until a row click, a Return in the
        /// grid or a valid free text sets it together with DialogResult OK.
        /// </summary>
        public string libSel = "";
        /// <summary>
        /// Trimmed option labels copied from option_ultraGrid1 by ValiderOptions; Raz empties it at
        /// each load.
        /// </summary>
        public List<string> listOption = new List<string>();
        /// <summary>
        /// Highest id read from the table by Raz in edit mode. Nvo increments it before using it:
        /// with a stored max of 12, the first new row gets 13 and the next gets 14.
        /// </summary>
        private int idMax;
        /// <summary>
        /// Stays true until Raz completes a load without error, so UltraGrid_AfterRowActivate
        /// leaves row selection alone while the first data binding activates rows.
        /// </summary>
        private bool init = true;
        /// <summary>
        /// True lets the user pick values and hides editing; false edits and saves the list.
        /// </summary>
        private bool selection;
        public FormRubriqueSnack(int art, string artLib, bool rub, bool selection)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            this.art = art;
            this.rub = rub;
            this.selection = selection;
            if (rub)
            {
                // The same title feeds the group box header and the window caption, and Text is
                // later reused as the print document name and the Excel file name.
                ultraGroupBox5.Text = "RUBRIQUE SNACK " + artLib;
                Text = ultraGroupBox5.Text;
            }
            else
            {
                ultraGroupBox5.Text = "OPTION SNACK " + artLib;
                Text = ultraGroupBox5.Text;
            }
        }

        private void Raz()
        {
            try
            {
                listOption.Clear();
                // In selection mode the form spans the full working-area height from the top, the
                // toolbar is hidden, a click selects the whole row, and the id and order columns
                // are hidden. The option group stays visible only for options, where it collects
                // the picks.
                if (selection)
                {
                    Top = 0;
                    Height = Screen.GetWorkingArea(this).Height;
                    toolStrip1.Visible = false;
                    ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    ultraGrid.DisplayLayout.Bands[0].Columns["rub"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["ordre"].Hidden = true;

                    if (rub)
                        option_ultraGroupBox1.Visible = false;
                }
                else
                {
                    // In edit mode there is nothing to pick, so the free-text box and the option
                    // group are hidden.
                    lib_textBox1.Visible = false;
                    ultraLabel1.Visible = false;
                    option_ultraGroupBox1.Visible = false;
                }

                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // @art is added once and reused by the max query and the list query on the same
                // command; the max query does not use it and has no where clause, so idMax is the
                // highest id across all articles.
                bd.AjouterParam("@art", art);
                if (rub)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["libelle"].Header.Caption = "RUBRIQUE";
                    if (!selection)
                    {
                        // The case expression turns the NULL max of an empty table into 0, so the
                        // first new row gets id 1.
                        bd.Cmd.CommandText = "select case when max(ras_rub) is null then 0 else max(ras_rub) end as max from rubrique_article_snack ";
                        var tabMax = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tabMax);
                        idMax = Convert.ToInt32(tabMax.Rows[0]["max"]);
                    }

                    // Both tables are aliased to rub, libelle and ordre so their rows bind to the
                    // designer's band columns of those names; rows are ordered by ordre, then by
                    // label.
                    bd.Cmd.CommandText = "select ras_rub as rub,ras_libelle as libelle,ras_ordre  as ordre from rubrique_article_snack where ras_art=@art " +
                                                " order by ras_ordre asc,ras_libelle asc ";
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["libelle"].Header.Caption = "OPTION";
                    if (!selection)
                    {
                        bd.Cmd.CommandText = "select case when max(oas_option) is null then 0 else max(oas_option) end as max from option_article_snack ";
                        var tabMax = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tabMax);
                        idMax = Convert.ToInt32(tabMax.Rows[0]["max"]);
                    }

                    bd.Cmd.CommandText = "select oas_option as rub,oas_libelle as libelle,oas_ordre  as ordre from option_article_snack where oas_art=@art " +
                                                " order by oas_ordre asc,oas_libelle asc ";
                }

                var unDataTable = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(unDataTable);

                // Binding a fresh DataTable replaces the shown rows, so any unsaved edit is
                // dropped whenever Raz runs.
                ultraGrid.DataSource = unDataTable;
                // The else belongs to the inner if: in selection mode the focus goes to the grid
                // when it has rows and to the free-text box otherwise, while edit mode sets no
                // focus here.
                if (selection)
                    if (ultraGrid.Rows.Count > 0)
                        ultraGrid.Focus();
                    else
                        lib_textBox1.Focus();



                // Reached only after a load without error; if a query throws, init stays true and
                // rows are never auto-selected on activation.
                init = false;
            }
            catch (Exception ex)
            {
                // Errors are reported with the current company name and Program.maj and are not
                // rethrown, so the form stays open with whatever was bound.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Nvo()
        {
            try
            {
                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The new row gets its id here because the rub column is set to Disabled
                // activation and cannot be typed; activating the libelle cell then triggers
                // UltraGrid_AfterCellActivate, which opens it for editing.
                var row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                idMax++;
                row.Cells["rub"].Value = idMax;
                ultraGrid.Focus();
                row.Cells["libelle"].Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        public bool Enregistrer()
        {
            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // UpdateData pushes the cell still being edited into the bound table; without it,
                // the last typed label would not be seen by the loop below.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@art", art);

                if (rub)
                {
                    // Delete then insert: every row for the article is removed and the grid is
                    // written back whole inside the transaction, so rows removed from the grid
                    // disappear from the table too.
                    bd.Cmd.CommandText = "delete from rubrique_article_snack where ras_art=@art";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " insert into rubrique_article_snack (ras_art,ras_rub,ras_libelle,ras_ordre) " +
                                                " values (@art,@rub,@lib,@ordre) ";
                }
                else
                {
                    bd.Cmd.CommandText = "delete from option_article_snack where oas_art=@art";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " insert into option_article_snack (oas_art,oas_option,oas_libelle,oas_ordre) " +
                                                " values (@art,@rub,@lib,@ordre) ";
                }

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    bd.AjouterParam("@rub", Convert.ToInt32(row.Cells["rub"].Value));
                    bd.AjouterParam("@lib", (row.Cells["libelle"].Text));
                    // A blank ordre is stored as NULL; otherwise it is converted to Int16, so "3"
                    // is stored as 3, and a non-numeric or out-of-range value throws before that
                    // row's insert and lands in the generic catch, which returns false without
                    // committing.
                    if (row.Cells["ordre"].Text.Trim().Length > 0)
                        bd.AjouterParam("@ordre", Convert.ToInt16(row.Cells["ordre"].Value));
                    else
                        bd.AjouterParam("@ordre", DBNull.Value);
                    bd.Cmd.ExecuteNonQuery();
                }

                // After the commit, Raz reloads from the database so the grid and idMax show what
                // was saved.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                Raz();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException db)
            {
                // Trans is checked because a failure while opening the connection happens before
                // any transaction exists.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(db.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // The finally closes the connection on every path; closing an ADO.NET connection
                // that is already closed does nothing.
                bd.Cmd.Connection.Close();
            }
        }

        private void Selectionner()
        {
            try
            {
                // Throws when no row is active; the exception is caught and reported, and
                // DialogResult stays unset.
                libSel = ultraGrid.ActiveRow.Cells["libelle"].Text;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void SelectionnerOption()
        {

        }

        private void ValiderOptions()
        {
            try
            {
                // Every row still in the option grid is appended in display order, so a label
                // picked twice appears twice in listOption.
                foreach (UltraGridRow row in option_ultraGrid1.Rows)
                {
                    listOption.Add(row.Cells["libelle"].Text.Trim());
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins of the standard PageSettings are in hundredths of an inch, so 40
                    // gives 0.4 inch on each side.
                    var margeImpr = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margeImpr;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margeImpr;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margeImpr;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margeImpr;

                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company texts below the centred
                    // title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // The title holds the article label, and a slash in it would split the suggested
                // file name into a folder path, hence the replacement with underscores.
                saveFileDialog1.FileName = Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;                    
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts fire even while the grid or
                // text box has focus. New and save are ignored in selection mode, matching the
                // hidden toolbar.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.N)
                    {
                        if (!selection)
                            Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        if (!selection)
                            Enregistrer();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape closes only an option pick, validating what has been collected; in
                    // rubrique selection it does nothing here.
                    if (selection && !rub)
                    {
                        ValiderOptions();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// The toolbar handlers do not check the selection flag; the toolbar is hidden in selection
        /// mode, so only edit mode reaches them.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormRubriqueSnack_Load(object sender, EventArgs e)
        {
            // Data is loaded at Load rather than in the constructor.
            Raz();
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Cells open for editing as soon as they become active; the disabled rub column
                // cannot enter edit mode and is skipped. A null ActiveCell throws and is reported.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                // Marks the active row as selected so it gets the orange selected-row look as the
                // user moves with the keyboard.
                if (!init)
                    ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Lib_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return counts only in selection mode, and the trimmed text must be at least 3
                // characters: "ab " trims to "ab", length 2, shows the warning and keeps focus in
                // the box.
                if (e.KeyCode == Keys.Return && selection)
                {
                    if (rub)
                    {
                        if (lib_textBox1.Text.Trim().Length >= 3)
                        {
                            libSel = lib_textBox1.Text.Trim();
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez saisir au moins 3 caracteres !");
                            lib_textBox1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // For options the free text is added to the pick list and the box is
                        // cleared for the next entry, and the form stays open.
                        if (lib_textBox1.Text.Trim().Length >= 3)
                        {
                            var row = option_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                            row.Cells["libelle"].Value = lib_textBox1.Text.Trim();
                            lib_textBox1.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("Vous devez saisir au moins 3 caracteres !");
                            lib_textBox1.Focus();
                            return;
                        }
                    }
                }
                // Down arrow moves from the box to the first grid row when there is one, the
                // reverse of the Up handling in UltraGrid_KeyDown.
                if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid.Rows.Count > 0)
                    {
                        ultraGrid.Focus();
                        ultraGrid.Rows[0].Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void UltraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                if (selection)
                {
                    // A rubrique click returns at once with the trimmed label; an option click
                    // only appends to the pick list, with no duplicate check.
                    if (rub)
                    {
                        libSel = e.Cell.Row.Cells["libelle"].Text.Trim();
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        var row = option_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        row.Cells["libelle"].Value = e.Cell.Row.Cells["libelle"].Text.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Option_ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                // The row is deleted only after this confirmation, and Delete(false) suppresses
                // the grid's own delete prompt so the user is asked once.
                if (MessageBox.Show("Supprimer : " + e.Cell.Text + " ? ", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    option_ultraGrid1.Rows[e.Cell.Row.Index].Delete(false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Valider_opt_ultraButton1_Click(object sender, EventArgs e)
        {
            ValiderOptions();
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the grid does the same as a click in UltraGrid_ClickCell, and for
                // options it also clears the free-text box.
                if (e.KeyCode == Keys.Return)
                {
                    if (selection)
                    {
                        if (rub)
                        {
                            libSel = ultraGrid.ActiveRow.Cells["libelle"].Text.Trim();
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            var row = option_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                            row.Cells["libelle"].Value = ultraGrid.ActiveRow.Cells["libelle"].Text.Trim();
                            lib_textBox1.Text = "";
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior)
                {
                    // Up or PageUp on the first row clears the active row and its selection and
                    // hands focus back to the text box, so the arrow keys move between box and
                    // grid. A null ActiveRow throws and is reported.
                    if (ultraGrid.ActiveRow.Index == 0)
                    {
                        ultraGrid.ActiveRow = null;
                        if (ultraGrid.Selected.Rows.Count > 0) ultraGrid.Selected.Rows[0].Selected = false;
                        lib_textBox1.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void FormRubriqueSnack_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void UltraGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            
        }
    }
}
