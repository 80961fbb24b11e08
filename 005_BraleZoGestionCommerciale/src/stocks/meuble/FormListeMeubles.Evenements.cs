/*
 * Event handlers for a furniture list shown in an Infragistics grid. Keyboard shortcuts and
 * toolbar buttons go to Imprimer, Excel and Enregistrer, and loading the form calls Raz. Grid
 * events handle keyboard movement: Enter acts as Tab, and every cell that is reached opens for
 * editing. They also mark edited rows with the Tag "M" and a colour. When a typed value is
 * rejected, they offer to create a new entry in the matching lookup table. The creation methods
 * and menu items write to, or edit, those lookup tables and then refill the matching dataset
 * table, so the grid's lists match the database.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public partial class FormListeMeubles : Form
    {
        /// <summary>
        /// Handles Ctrl+P (print), Ctrl+X (Excel export) and Ctrl+S (save). Any other key, or any
        /// key without Ctrl, does nothing here.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();

                }
            }
            catch (Exception ex)
            {
                // Every handler reports exceptions through ClassErreur.Erreur instead of letting
                // them reach the user. The full exception text is passed with the current company
                // name and Program.maj as context.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar buttons call the same methods as the keyboard shortcuts.
            Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void FormListeMeubles_Load(object sender, EventArgs e)
        {
            // The only step at load time is Raz.
            Raz();
        }
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Turns Return into Tab, so Enter moves to the next cell. AfterCellActivate then
                // opens that cell for editing, which lets a row be filled in from the keyboard
                // alone.
                if (e.KeyCode == Keys.Return)
                    System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }
        private void ultraGrid_BeforeDisplayDataErrorTooltip(object sender, BeforeDisplayDataErrorTooltipEventArgs e)
        {

        }
        /// <summary>
        /// The grid raises CellDataError when the text typed in a cell cannot become a valid value
        /// for that cell's column. The unit and yes/no columns only get a message listing the
        /// allowed values. Each lookup column instead asks whether the typed text should be added
        /// as a new entry. In every case, a non-null active cell stays in edit mode.
        /// </summary>
        private void ultraGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.Column.Key == "art_unite")
                    {
                        MessageBox.Show("Vous ne pouvez sélectionner que L ou KG !");
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_a_monter_soi_meme")
                    {
                        MessageBox.Show("Vous ne pouvez sélectionner que O ou N !");
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_specifique")
                    {
                        // The typed text is trimmed once for the message, once for the title and
                        // once as the label passed to the create method, so all three show the
                        // same value. If the user answers No, nothing is created and the invalid
                        // text stays in the cell.
                        if (MessageBox.Show("Le spécifique entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerSpecifique(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_procede_mise_oeuvre")
                    {
                        if (MessageBox.Show("Le procédé de mise en oeuvre entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerProcede(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_nature_finition")
                    {
                        if (MessageBox.Show("La nature finition entrée : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous la créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerNatureFinition(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_textile")
                    {
                        if (MessageBox.Show("Le textile entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerTextile(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_cuir_animal")
                    {
                        if (MessageBox.Show("Le cuir ANIMAL entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerAnimal(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_cuir_etat_surface")
                    {
                        if (MessageBox.Show("Le cuir ETAT DE SURFACE entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerEtatSurface(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_cuir_type_finition")
                    {
                        if (MessageBox.Show("Le cuir TYPE FINITION entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerTypeFinition(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_style_copie")
                    {
                        if (MessageBox.Show("Le STYLE COPIE entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerStyleCopie(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "m_imitation")
                    {
                        if (MessageBox.Show("L' IMITATION entrée : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous la créer ?", "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerImitation(ultraGrid.ActiveCell.Text.Trim());
                        }
                    }

                    // Keeps the user in the rejected cell so it can be fixed. If a create method
                    // has just put a new id in the cell, that id is what the user sees.
                    e.StayInEditMode = true;
                    // Stops the grid from raising its own Error event, so the message shown above
                    // is the only feedback.
                    e.RaiseErrorEvent = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds a row to meuble_style_copie with the label that was typed and puts its new id in
        /// the active grid cell. The id read and the insert run in one transaction on one
        /// connection. The refill after the commit puts the new id into the dataset before the cell
        /// is given that id.
        /// </summary>
        private void CreerStyleCopie(string lib)
        {
            // The ClassBD object is built outside the try. If its constructor fails, the exception
            // goes to the caller, which is CellDataError, and is logged there.
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                // The transaction is attached to the shared command, so the max-id query, the user
                // load and the insert all run inside it.
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                // Charge les variables utilisateur
                ClassBD.ChargerUtilCour(cBD, BraleZo.Utilisateur.Class_user._id);
                // Requète
                int id = 0;
                // The CASE turns the NULL that MAX returns on an empty table into 0. An empty
                // table therefore gives id 1, and a table whose highest msc_id is 7 gives id 8.
                cBD.Cmd.CommandText = "select case when max(msc_id) is null then 0 else max(msc_id) end from meuble_style_copie";
                id = Convert.ToInt32(cBD.Cmd.ExecuteScalar());
                id++;
                // The parameters are added after the select has run, so only the insert uses them.
                cBD.AjouterParam("@id", id);
                cBD.AjouterParam("@lib", lib);
                // The insert lists no column names. The values go in by position, id first and
                // then the label, so this depends on the table's column order.
                cBD.Cmd.CommandText = "insert into meuble_style_copie values (@id,@lib)";
                cBD.Cmd.ExecuteNonQuery();
                // The transaction is committed before the dataset refill. A later failure in Fill
                // or in setting the cell does not undo the new row.
                cBD.Trans.Commit();
                //
                cBD.Cmd.Connection.Close();
                // maj du dataset
                meuble_style_copieTableAdapter.Fill(dataSet_meuble.meuble_style_copie);
                // The cell gets the new numeric id. The Fill just above has already loaded the row
                // with that id into dataSet_meuble.meuble_style_copie.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is still null if Open or BeginTransaction failed, so the rollback is
                // attempted only when a transaction was started.
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                // Exceptions that are not database errors are only logged here. The finally block
                // closes the connection on every path.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Follows the same steps as CreerStyleCopie, but on meuble_imitation with mi_id. The new
        /// id is max(mi_id) + 1, or 1 when the table is empty. It is inserted with the label,
        /// committed, loaded into the imitation table of dataSet_meuble and then placed in the
        /// active cell.
        /// </summary>
        private void CreerImitation(string lib)
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                // Charge les variables utilisateur
                ClassBD.ChargerUtilCour(cBD, BraleZo.Utilisateur.Class_user._id);
                // Requète
                int id = 0;
                // CASE changes the NULL from MAX on an empty table into 0, so the first imitation
                // gets id 1.
                cBD.Cmd.CommandText = "select case when max(mi_id) is null then 0 else max(mi_id) end from meuble_imitation";
                id = Convert.ToInt32(cBD.Cmd.ExecuteScalar());
                id++;
                cBD.AjouterParam("@id", id);
                cBD.AjouterParam("@lib", lib);
                // The values are inserted by position, so the table's first two columns must be
                // the id and then the label.
                cBD.Cmd.CommandText = "insert into meuble_imitation values (@id,@lib)";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Trans.Commit();
                //
                cBD.Cmd.Connection.Close();
                // maj du dataset
                meuble_imitationTableAdapter.Fill(dataSet_meuble.meuble_imitation);
                // The id is set on the cell only after the refill, so the value matches a row that
                // is already in the dataset.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Marks a row as modified when one of the listed furniture columns changes. The row's Tag
        /// is set to "M" and its background gets coulModif. Changes to columns not in this list
        /// never mark the row here. The handler never removes the mark.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // The list covers the free-entry furniture columns and every lookup column that
                // CellDataError handles. It does not include art_unite.
                if (e.Cell.Column.Key == "m_eco_mobilier" || e.Cell.Column.Key == "m_dimensions" || e.Cell.Column.Key == "m_materiau" || e.Cell.Column.Key == "m_a_monter_soi_meme" || e.Cell.Column.Key == "m_dimension_apres_transformation"
                    || e.Cell.Column.Key == "m_specifique" || e.Cell.Column.Key == "m_procede_mise_oeuvre" || e.Cell.Column.Key == "m_nature_finition" || e.Cell.Column.Key == "m_textile"
                    || e.Cell.Column.Key == "m_cuir_animal" || e.Cell.Column.Key == "m_cuir_etat_surface" || e.Cell.Column.Key == "m_cuir_type_finition" || e.Cell.Column.Key == "m_style_copie"
                    || e.Cell.Column.Key == "m_imitation")
                {
                    if (e.Cell.Value != e.Cell.OriginalValue)
                    {
                        e.Cell.Row.Tag = "M";
                        e.Cell.Row.Appearance.BackColor = coulModif;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ultraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }
        /// <summary>
        /// Runs before a cell leaves edit mode. For m_eco_mobilier it swaps every dot in the text
        /// for a comma before the value is stored, so 12.5 becomes 12,5. Other columns are left as
        /// they are.
        /// </summary>
        private void ultraGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                // ActiveCell is not checked for null here. A null cell throws, and the exception
                // is caught and logged below.
                if (ultraGrid.ActiveCell.Column.Key == "m_eco_mobilier")
                {
                    ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Every cell that becomes active opens for editing at once. A cell that cannot be edited
        /// is skipped by sending Tab. If several read-only cells are in a row, each one activates,
        /// sends Tab again and passes focus on until an editable cell is reached.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.CanEnterEditMode)
                        ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    else
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the specifique lookup editor as a modal dialog. After it closes, the
        /// meuble_specifique table of dataSet_meuble is refilled so the grid's list shows any
        /// entries added or changed there.
        /// </summary>
        private void spécifiquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleSpecifique f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleSpecifique();
                // If the new form has already been disposed, nothing is shown and the table is not
                // refilled.
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    // ShowDialog blocks until the editor closes, so this refill always sees the
                    // editor's finished changes.
                    meuble_specifiqueTableAdapter.Fill(dataSet_meuble.meuble_specifique);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the mise en oeuvre process lookup. It refills
        /// meuble_procede_mise_oeuvre after the dialog closes.
        /// </summary>
        private void procédéDeMiseEnOeuvreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleProcede f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleProcede();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_procede_mise_oeuvreTableAdapter.Fill(dataSet_meuble.meuble_procede_mise_oeuvre);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the nature finition lookup. It reloads
        /// meuble_nature_finition after the dialog closes.
        /// </summary>
        private void natureFinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleNature f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleNature();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_nature_finitionTableAdapter.Fill(dataSet_meuble.meuble_nature_finition);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the textile lookup. It refills meuble_textile once the
        /// editor is closed.
        /// </summary>
        private void textileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleTextile f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleTextile();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_textileTableAdapter.Fill(dataSet_meuble.meuble_textile);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the leather animal lookup. It reloads
        /// meuble_cuir_animal.
        /// </summary>
        private void cuirAnimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleCuirAnimal f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleCuirAnimal();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_cuir_animalTableAdapter.Fill(dataSet_meuble.meuble_cuir_animal);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the leather surface state lookup. It refills
        /// meuble_cuir_etat_surface.
        /// </summary>
        private void cuirEtatSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleCuirEtatSurface f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleCuirEtatSurface();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_cuir_etat_surfaceTableAdapter.Fill(dataSet_meuble.meuble_cuir_etat_surface);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the leather finish type lookup. It reloads
        /// meuble_cuir_type_finition.
        /// </summary>
        private void cuirTypeFinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleCuirTypeFinition f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleCuirTypeFinition();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_cuir_type_finitionTableAdapter.Fill(dataSet_meuble.meuble_cuir_type_finition);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the style copie lookup. It refills meuble_style_copie,
        /// the same table CreerStyleCopie reloads after an insert.
        /// </summary>
        private void styleCopieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleStyleCopie f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleStyleCopie();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_style_copieTableAdapter.Fill(dataSet_meuble.meuble_style_copie);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same modal-then-refill steps for the imitation lookup. It refills meuble_imitation, the
        /// same table CreerImitation reloads.
        /// </summary>
        private void imitationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleImitation f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubleImitation();
                if (!(f.IsDisposed))
                {
                    f.ShowDialog();
                    meuble_imitationTableAdapter.Fill(dataSet_meuble.meuble_imitation);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Designer-managed components are released only on an explicit dispose, when disposing is
        /// true. base.Dispose is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
