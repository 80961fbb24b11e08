/*
 * Shows the loyalty clients loaded from the client_fidele table in a grid, narrows them as the
 * user types, and lets the user add, edit, delete, print or export them to Excel. The constructor
 * flag sets one of two modes: as a picker, Enter or a double-click on the selected row copies that
 * client's id, name and current points into public fields and ends the dialog with OK; otherwise
 * the same actions open the edit form. raz reloads the data and resets the search box and the
 * result fields; it runs on load and after every add, edit or delete that succeeds. KeyPreview is
 * on, so the form's KeyDown handler receives shortcut and arrow keys before the focused control.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.BD;


namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_grille_clients_fideles : Form
    {
        /// <summary>
        /// True when the form is used as a picker. It decides whether selectionner returns the row
        /// or opens the edit form, and whether a user close is turned into a hide.
        /// </summary>
        bool _selection;
        /// <summary>
        /// _cli_id, _points and _nom are the picker's results, read by the caller after
        /// DialogResult.OK; raz resets them to 0, 0 and "".
        /// </summary>
        public int _cli_id;
        public int _points;
        public string _nom = "";

        public Form_grille_clients_fideles(bool selection)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _selection = selection;
        }

        /// <summary>
        /// Reloads the grid and resets the form; it is called again after each change so the grid
        /// matches the database.
        /// </summary>
        void raz()
        {
            try
            {
                if (Class_user._niveau > 3)
                {
                    this.SUPPR_toolStripButton1.Visible = false;
                }

                // ClearBeforeFill is set on the adapter, so the table's rows are replaced, not
                // appended to.
                this.client_fideleTableAdapter.Fill(this.dataSet_4.client_fidele);

                // Clearing the text raises TextChanged, so filtrer runs with "" and builds
                // pers_nom like '%' or cf_code='', which keeps every row whose name is not null.
                this.rech_ultraTextEditor.Text = "";
                this._cli_id = 0;
                this._points    = 0;
                this._nom = "";

               

                if (!(Boolean)Class_user.tab_droits["ua_clients_gestion_client_fidele_nvo"])
                {
                    this.nvo_toolStripButton1.Visible = false;
                }

                // Puts the cursor in the search box so the user can start typing at once.
                this.ActiveControl = this.rech_ultraTextEditor;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }

        }


        /// <summary>
        /// Does nothing when the grid has no rows. Margins are in hundredths of an inch, so 40
        /// gives 0.4 inch on each side.
        /// </summary>
        void Imprimer()
        {
            try
            {

                if (this.ultraGrid.Rows.Count != 0)//on est pas dans un group ou la grille est vide
                {
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;


                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date, and the company name on the left,
                    // below the centred title line.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing starts only if the user confirms the print dialog.
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }

        }


        /// <summary>
        /// The proposed file name comes from the window title, e.g. "LISTE DES CLIENTS
        /// FIDELES.xlsx". The grid is exported as shown, so the current search filter applies.
        /// </summary>
        void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {                    
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }
        }

        void Nvo()
        {
            try
            {
                // The right is checked again here because Ctrl+N reaches this method even when raz
                // has hidden the button.
                if (!(Boolean)Class_user.tab_droits["ua_clients_gestion_client_fidele_nvo"])
                {
                    return;
                }
                using (Form_maj_cli_fidele frm = new Form_maj_cli_fidele())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.raz();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }
        }

        /// <summary>
        /// Acts only when the active row is also selected; ultraGrid_AfterRowActivate selects each
        /// row it activates, so the two normally match.
        /// </summary>
        void selectionner()
        {
            try
            {

                if (this.ultraGrid.ActiveRow != null)
                {

                    if (this.ultraGrid.ActiveRow.Selected)
                    {
                        if (this._selection)
                        {
                            this._cli_id = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["pers_id"].Value);
                            // The name is the trimmed last name, a space, then the trimmed first
                            // name: "DUPONT " and " Marie" give "DUPONT Marie".
                            this._nom = this.ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + this.ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                            this._points = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["cf_points"].Value);

                            // Setting DialogResult on a modal form closes it and hands OK to the
                            // caller, which then reads the three fields.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {

                            // In list mode the edit form gets the person id, and the grid is
                            // reloaded only when that form returns OK.
                            using (Form_maj_cli_fidele frm = new Form_maj_cli_fidele(Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["pers_id"].Value)))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    this.raz();
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }
        }


    

        void filtrer()
        {
            try
            {
                // Single quotes are doubled so the filter expression stays valid: O'Neil becomes
                // 'O''Neil%'.
                string texte = this.rech_ultraTextEditor.Text.Replace("'", "''");
                // The name is matched as a prefix and the code exactly, after trimming: typing
                // "DU" keeps names starting with DU, or the client whose code is DU.
                string filtre = "pers_nom like '" + texte + "%' or cf_code='" + texte.Trim() + "'";
                this.clientfideleBindingSource.Filter = filtre;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }

        }

        /// <summary>
        /// Deletes the one selected client after the user confirms. More or fewer than one selected
        /// row only shows a warning.
        /// </summary>
        void Supprimer()
        {

            try
            {
                if (this.ultraGrid.Selected.Rows.Count == 1)
                {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer le client : " + this.ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString() + " " + this.ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString()+" code : "+this.ultraGrid.ActiveRow.Cells["cf_code"].Text, "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ClassBD z = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                        try
                        {
                            // All three deletes run in one transaction, so either every row for
                            // the person is removed or, on a database error, none is.
                            z.Cmd.Connection.Open();
                            z.Trans = z.Cmd.Connection.BeginTransaction();
                            z.Cmd.Transaction = z.Trans;

                            ClassBD.ChargerUtilCour(z, Class_user._id);

                            // The single @pers_id parameter is added once and used by all three
                            // commands that follow.
                            z.AjouterParam("@pers_id", Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["pers_id"].Value));

                            // Rows that refer to the person through pr_pers and cf_pers are
                            // removed before the personne row itself.
                            z.Cmd.CommandText = "delete from personne_reseau where pr_pers=@pers_id ";
                            z.Cmd.ExecuteNonQuery();

                            z.Cmd.CommandText = "delete from client_fidele where cf_pers=@pers_id ";
                            z.Cmd.ExecuteNonQuery();


                            z.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
                            z.Cmd.ExecuteNonQuery();

                            z.Trans.Commit();


                            z.Cmd.Connection.Close();


                            MessageBox.Show("Suppression effectuée avec succès!");
                            raz();

                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            // Trans is set once the connection opens, so a rollback happens only
                            // when the failure came after BeginTransaction.
                            if (z.Trans != null) z.Trans.Rollback();
                            z.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
                        }
                        finally
                        {
                            // Runs in every case, so the connection is closed even after a
                            // non-database error that the catch above does not close.
                            z.Cmd.Connection.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un client a supprimer !");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.__Num_version_globale_modif_base);
            }
        }




        private void Form_grille_clients_fideles_Load(object sender, EventArgs e)
        {
            raz();
        }



        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// The filter is applied again on every change of the text, so the grid narrows as the user
        /// types.
        /// </summary>
        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }


        }

        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void Form_grille_clients_fideles_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape hides the form with Cancel instead of closing it, so the instance and its
                // fields stay usable by the caller.
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Hide();
                } 
                else
                if (e.KeyCode == Keys.X && e.Control == true)//fonction raccourci 
                {
                    this.Excel();
                }
                else
                if (e.KeyCode == Keys.P && e.Control == true)//fonction raccourci 
                {
                    this.Imprimer();
                }
                else
                if (e.KeyCode == Keys.N && e.Control == true)//fonction raccourci 
                {
                    this.Nvo();
                }
                else
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    this.selectionner();
                }
                else
                if (e.KeyCode == Keys.Down) //Action des touche Fleche
                {
                    // Keeps the arrow key from reaching the focused control, so only the grid's
                    // active row moves.
                    e.SuppressKeyPress = true;
                    // Down wraps around: with 5 rows, moving down from index 4 activates row 0.
                    if (this.ultraGrid.ActiveRow.Index < this.ultraGrid.Rows.Count - 1)
                    {
                        this.ultraGrid.Rows[this.ultraGrid.ActiveRow.Index + 1].Activate();
                    }
                    else
                    {
                        this.ultraGrid.Rows[0].Activate();
                    }


                }
                else if (e.KeyCode == Keys.Up) //Action des touche Fleche
                {
                    e.SuppressKeyPress = true;
                    // Up wraps around the same way: from index 0 with 5 rows it activates row 4.
                    if (this.ultraGrid.ActiveRow.Index > 0)
                    {
                        this.ultraGrid.Rows[this.ultraGrid.ActiveRow.Index - 1].Activate();
                    }
                    else
                    {
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Activate();
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }


        }

        /// <summary>
        /// A double-click does the same as Enter: it picks the row or opens its edit form,
        /// depending on the mode.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.selectionner();
        }

        private void Form_grille_clients_fideles_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // In picker mode, a user close with no result set is cancelled and turned into a
                // hide with Cancel, as Escape does. Once selectionner has set OK, the close goes
                // ahead. In list mode the form closes normally.
                if ((e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None) && this._selection == true)
                {
                    e.Cancel = true;
                    this.DialogResult = DialogResult.Cancel;
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.__Num_version_globale_modif_base);
            }
        }

        /// <summary>
        /// Keeps selection in step with activation, because selectionner and Supprimer work only on
        /// selected rows.
        /// </summary>
        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.ultraGrid.ActiveRow != null)
            {
                this.ultraGrid.ActiveRow.Selected = true;
            }
        }

        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void SUPPR_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

       

    }
}
