/*
 * Shows the fac_a_livrer invoice rows in a grid, with the vente_stock_fac article lines loaded by
 * FillBy_non_liv as a child band, and lets the user print, export to Excel, edit fv_date_valid and
 * save a delivery planning. Raz loads both tables on form load and colours rows whose reste (TTC
 * minus regle) is positive. The _modif_date flag ties Modifier_date to Enregistrer_date: it is
 * granted by user level or by a code dialog, must be true for the save to run, and is cleared
 * after a successful save. Enregistrer_plan checks that every visible row has an order number
 * before writing a planning header and its lines in one transaction.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using System.Windows.Forms;

using System;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.GestionCommerciale.depot
{
    public partial class Form_liste_livraisons : Form
    {

        /// <summary>
        /// True while fv_date_valid may be edited and saved. Raz sets it when the user level is
        /// below 5, Modifier_date sets it after Form_code_depot returns OK, and Enregistrer_date
        /// clears it after committing. Enregistrer_date does nothing while it is false.
        /// </summary>
        bool _modif_date;

        /// <summary>
        /// Created here rather than by the designer; Raz uses it to fill the child table behind the
        /// grid's facture_vente_vente_stock_fac band.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vente_stock_facTableAdapter vente_stock_facTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vente_stock_facTableAdapter();

        public Form_liste_livraisons()
        {
            
            InitializeComponent();
            // Runs after InitializeComponent, so the form's controls already exist when it is
            // called.
            Utilisateur.Class_var.Appliquer_couleur(this);


        }




        /// <summary>
        /// Reloads both tables, expands every level, then paints a red-to-white gradient on each
        /// top-level row whose reste is above zero. Example: TTC 120.00 and regle 80.00 give reste
        /// 40.00, so the row is painted; reste 0 or null leaves it unchanged. Errors are reported,
        /// not rethrown.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The parent table is filled before the child table, so the child rows find their
                // parent invoices through the relation the grid band uses.
                fac_a_livrerTableAdapter.Fill(dataSet1.fac_a_livrer);
                vente_stock_facTableAdapter.FillBy_non_liv(this.dataSet1.vente_stock_fac);
                ultraGrid.Rows.ExpandAll(true);
                // ultraGrid.Rows holds only the top-level invoice rows, so article lines are never
                // coloured.
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    if (ligne.Cells["reste"].Value != DBNull.Value)
                    {
                        if (Convert.ToDecimal(ligne.Cells["reste"].Value) > 0)
                        {
                            ligne.Appearance.BackColor = System.Drawing.Color.Red;
                            ligne.Appearance.BackColor2 = System.Drawing.Color.White;
                            ligne.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
                        }
                    }
                }
               
                // Lower level numbers get date editing without the code prompt. Raz never resets
                // the flag to false.
                if (Utilisateur.Class_user._niveau < 5)
                {
                    _modif_date = true;

                }

            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Printing starts only if the print dialog returns
        /// OK; the designer already fits the grid to one page width.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {

                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on
                    // every side.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = Text;
                    // The centre header has two lines: the form title, then whatever was typed in
                    // the Livreur(s) box.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName + "\nLivreur(s) : " + liv_ultraTextEditor1.Text;
                    // The two leading line breaks put the date level with the second line of the
                    // centre header, as the company text on the left is.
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

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }


        /// <summary>
        /// Hides every unselected top-level row, prints, then unhides every top-level row. Imprimer
        /// catches its own exceptions, so the unhide loop still runs when printing fails. With no
        /// row selected, all rows are hidden while the print runs.
        /// </summary>
        private void Imprimer_sel()
        {
            try
            {

                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    if (!ligne.Selected)
                    {
                        ligne.Hidden = true;
                    }

                }
                // Expands all levels so the article lines of the kept invoices appear in the
                // print.
                ultraGrid.Rows.ExpandAll(true);
                Imprimer();
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {

                    ligne.Hidden = false;


                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }




        /// <summary>
        /// Proposes the form title plus .xlsx as the file name; cancelling the dialog exports
        /// nothing.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are not exported, so the reste column goes out as values rather
                    // than as a [TTC] - [regle] formula.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }


        /// <summary>
        /// When editing is already allowed, unlocks the date column and opens the editor on the
        /// active row's date cell, but only when that row has index 0. Otherwise it asks for a
        /// code; on OK it unlocks the column and sets the flag without entering edit mode.
        /// </summary>
        private void Modifier_date()
        {
            try
            {

                if (_modif_date)
                    {




                    // The designer sets this column to NoEdit; unlocking at band level makes every
                    // row's date editable.
                    ultraGrid.DisplayLayout.Bands[0].Columns["fv_date_valid"].CellActivation = Activation.AllowEdit;

                    if (ultraGrid.ActiveRow != null)
                    {
                        if (ultraGrid.ActiveRow.Index == 0)
                        {
                            ultraGrid.ActiveRow.Cells["fv_date_valid"].Activation = Activation.AllowEdit;
                            // Order matters: the grid needs focus and an active cell before
                            // EnterEditMode, which acts on the active cell.
                            ultraGrid.Focus();
                            ultraGrid.ActiveRow.Cells["fv_date_valid"].Activate();
                            ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        }
                    }



                }
                else
                {
                    Form_code_depot frm = new Form_code_depot();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["fv_date_valid"].CellActivation = Activation.AllowEdit;
                        _modif_date = true;
                    }
                }



            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }




        /// <summary>
        /// Writes fv_date_valid back to facture_vente for the invoice rows in one transaction, then
        /// locks the column again. Only a DbException triggers the rollback; the finally block
        /// always closes the connection.
        /// </summary>
        private void Enregistrer_date()
        {

            ClassBD cn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (_modif_date)
                {

                    cn.Cmd.Connection.Open();
                    cn.Trans = cn.Cmd.Connection.BeginTransaction();
                    cn.Cmd.Transaction = cn.Trans;
                    ClassBD.ChargerUtilCour(cn, Utilisateur.Class_user._id);
                    cn.Cmd.CommandText = "update facture_vente set fv_date_valid=@date where fv_id=@id";
                    // Both parameters are added once with null placeholders and reused, their
                    // values replaced for each row in the loop.
                    cn.AjouterParam("@id", DBNull.Value);
                    cn.AjouterParam("@date", DBNull.Value);
                    // Pushes a cell still in edit mode into its bound row; without it the last
                    // typed date would not be read.
                    ultraGrid.UpdateData();
                    // Every row is rewritten, not only the edited ones, all in one transaction. A
                    // null date is written back as null.
                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        cn.Cmd.Parameters["@id"].Value = Convert.ToInt32(ligne.Cells["fv_id"].Value);
                        // Only the date part is stored: a value at 14:30 is written as midnight of
                        // the same day.
                        cn.Cmd.Parameters["@date"].Value = ligne.Cells["fv_date_valid"].Value == DBNull.Value ? (object)DBNull.Value : Convert.ToDateTime(ligne.Cells["fv_date_valid"].Value).Date;
                        cn.Cmd.ExecuteNonQuery();
                    }
                    cn.Trans.Commit();
                    cn.Cmd.Connection.Close();
                    // After a commit the column is locked again and the flag cleared, so another
                    // save needs Modifier_date, or a reload for a user below level 5.
                    ultraGrid.DisplayLayout.Bands[0].Columns["fv_date_valid"].CellActivation = Activation.NoEdit;
                    _modif_date = false;



                }

            }
            catch (System.Data.Common.DbException ex)
            {
                // The transaction is null when the failure happened before BeginTransaction, for
                // example on Open.
                if (cn.Trans != null)
                    cn.Trans.Rollback();
                cn.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
            finally
            {
                cn.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Saves the visible invoices as one delivery planning. It asks for confirmation, requires
        /// a num value on every row not filtered out, gets driver, helper and date from a dialog,
        /// then inserts a livraison_meuble header and one livraison_fac line per visible invoice.
        /// </summary>
        private void Enregistrer_plan()
        {

            try
            {


                if (MessageBox.Show("Êtes vous sur de vouloir enregistrer les lignes apparentes ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ultraGrid.UpdateData();

                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        // Rows removed by the grid's column filters are skipped, here and in the
                        // insert loop, which matches the confirmation's apparent lines.
                        if (!ligne.IsFilteredOut)
                        {
                            // Stops at the first visible row without an order number, before any
                            // dialog or database work.
                            if(ligne.Cells["num"].Value == null || ligne.Cells["num"].Value == DBNull.Value)
                            {
                                 MessageBox.Show("Vous devez renseigner l'ordre de livraison dans la colonne N° !");
                                return;
                            }
                            
                        }

                    }
             
                Form_planning_livraison_chauffeur frm = new Form_planning_livraison_chauffeur();

                // The dialog is shown only if the form has not already been disposed.
                if (!frm.IsDisposed)
                {

                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                        // Read from the dialog only after it returns OK.
                        int chauf_id = frm._chauf_id;
                        int man_id = frm._man_id;
                        DateTime date_liv = frm._date_liv;

                        ClassBD cn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {

                            cn.Cmd.Connection.Open();
                            cn.Trans = cn.Cmd.Connection.BeginTransaction();
                            cn.Cmd.Transaction = cn.Trans;
                            ClassBD.ChargerUtilCour(cn, Utilisateur.Class_user._id);

                            // The next id is the current maximum plus one, or 1 on an empty table:
                            // a maximum of 41 gives 42. It runs inside the transaction, before the
                            // header insert that uses it.
                            cn.Cmd.CommandText = "select case when max(lm_id) is null then 1 else  max(lm_id)+1 end  from livraison_meuble ";
                            int id_liv = Convert.ToInt32(cn.Cmd.ExecuteScalar());



                            cn.AjouterParam("@lm_id", id_liv);
                            cn.AjouterParam("@lm_chauffeur", chauf_id);
                            cn.AjouterParam("@lm_manoeuvre", man_id);
                            cn.AjouterParam("@lm_date", date_liv);
                            cn.Cmd.CommandText = "insert into livraison_meuble  (lm_id,lm_chauffeur,lm_manoeuvre,lm_date)  values (@lm_id,@lm_chauffeur,@lm_manoeuvre,@lm_date) ";
                            cn.Cmd.ExecuteNonQuery();


                            cn.AjouterParam("@lf_fac_num", DBNull.Value);
                            cn.AjouterParam("@lf_livreur", DBNull.Value);
                            cn.AjouterParam("@lf_date_debut", DBNull.Value);
                            cn.AjouterParam("@lf_date_fin", DBNull.Value);
                            cn.AjouterParam("@lf_code_liv", DBNull.Value);
                            cn.AjouterParam("@lf_livraison", id_liv);
                            cn.AjouterParam("@lf_ordre", DBNull.Value);


                            // Each line gets the invoice number and its order number from the
                            // grid; @lf_livraison stays fixed to the new header id and
                            // @lf_code_liv stays null for every line.
                            cn.Cmd.CommandText = " insert into livraison_fac  (lf_fac_num, lf_code_liv,lf_livraison,lf_ordre)  values  (@lf_fac_num, @lf_code_liv,@lf_livraison,@lf_ordre) ";
                            foreach (UltraGridRow ligne in ultraGrid.Rows)
                            {

                                if (!ligne.IsFilteredOut)
                                {
                                    cn.Cmd.Parameters["@lf_fac_num"].Value = ligne.Cells["fv_fac_num"].Value;                                    
                                    cn.Cmd.Parameters["@lf_ordre"].Value = ligne.Cells["num"].Value;
                                    cn.Cmd.ExecuteNonQuery();
                                }



                            }


                            // The success message is shown only after the commit.
                            cn.Trans.Commit();
                            cn.Cmd.Connection.Close();
                            MessageBox.Show("Planning de livraison enregistré avec succès!");

                        }
                        catch (System.Data.Common.DbException ex)
                        {

                            // Rolls back both the header and any lines already inserted, since
                            // they share the transaction.
                            if (cn.Trans != null)
                                cn.Trans.Rollback();
                            cn.Cmd.Connection.Close();
                            RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
                        }
                        catch (Exception ex)
                        {
                            RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
                        }
                        finally
                        {
                            cn.Cmd.Connection.Close();
                        }

                        





                    }
                }
            }


            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }

        }

        /// <summary>
        /// Opens the planning list without blocking; each call creates a new window.
        /// </summary>
        private void Liste_plannings()
        {
            try
                {
                Form_liste_planning_livraisons frm = new Form_liste_planning_livraisons();
                frm.Show();
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }

        }


        private void Form_liste_livraisons_Load(object sender, EventArgs e)
        {
            // All data loading and row colouring happen here, not in the constructor.
            Raz();
        }

        private void Art_toolStripButton1_Click(object sender, EventArgs e)
        {
            // True expands the child band too, showing each invoice's article lines.
            ultraGrid.Rows.ExpandAll(true);
        }

        private void Cacher_toolStripButton1_Click(object sender, EventArgs e)
        {
            ultraGrid.Rows.CollapseAll(true);

        }

        /// <summary>
        /// Ctrl+X exports, Ctrl+P prints, Ctrl+S prints the selection, Ctrl with numpad plus or the
        /// plus key expands, Ctrl with numpad minus or D6 collapses.
        /// </summary>
        private void Form_liste_livraisons_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();

                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Imprimer_sel();
                    }
                    else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
                    {
                        // Suppressing the key press keeps the plus or minus character from
                        // reaching the focused control.
                        e.SuppressKeyPress = true;
                        ultraGrid.Rows.ExpandAll(true);
                    }
                    else if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.D6)
                    {
                        e.SuppressKeyPress = true;
                        ultraGrid.Rows.CollapseAll(true);
                    }





                }






            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }

        private void Modif_date_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Modifier_date();
        }

        private void Impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Impr_sel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Imprimer_sel();
        }

        private void Excel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Enr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Enregistrer_date();
        }



        /// <summary>
        /// When a reste cell changes to a positive value, only that cell gets a red gradient,
        /// unlike Raz which paints the whole row. A value that drops to zero or below keeps its
        /// earlier colour.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            
            try
            {
                if (e.Cell.Column.Key == "reste")
                {
                    if (e.Cell.Value != DBNull.Value)
                    {
                        if (Convert.ToDecimal(e.Cell.Value) > 0)
                        {

                         
                            e.Cell.Appearance.BackColor2 = System.Drawing.Color.Red;
                            e.Cell.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
            
        }

        private void Plan_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer_plan();
        }

        private void Liste_toolStripButton1_Click(object sender, EventArgs e)
        {
            Liste_plannings();
        }
    }
}
