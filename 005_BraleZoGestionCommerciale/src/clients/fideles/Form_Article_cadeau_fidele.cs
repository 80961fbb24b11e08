/*
 * Edits the list of loyalty gift articles and the points each one needs, or, in gift-offering
 * mode, lets the user pick one gift that a customer's balance covers. The offre flag, set only by
 * the second constructor, chooses the mode. Load calls Raz, which fills the grid from
 * article_cadeau_fidel joined to article. In edit mode, Enter in the search box opens the rech
 * dialog, the chosen article is appended as a row, and Enregistrer rewrites the whole table from
 * the grid. In offer mode, typing filters the rows, and Selectionner fills res_id, res_lib and
 * res_pts before closing with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_Article_cadeau_fidele : Form
    {
        /// <summary>
        /// Points the customer can spend, set only by the second constructor. Rows whose POINTS
        /// exceed it are painted red and refused by Selectionner.
        /// </summary>
        private int nbPts;
        /// <summary>
        /// True for gift-offering mode, false (the default with the parameterless constructor) for
        /// editing the list. When it is true, the toolbar is hidden and the save, print and export
        /// shortcuts are ignored.
        /// </summary>
        private Boolean offre;

        /// <summary>
        /// Read by the caller after the dialog returns OK. Selectionner is the only method that
        /// sets res_id, res_lib and res_pts.
        /// </summary>
        public int res_id;
        public string res_lib = "";
        public int res_pts;
        /// <summary>
        /// Article search dialog, created only by the parameterless constructor. Raz and Rechercher
        /// use it only when offre is false.
        /// </summary>
        private Form_rech_art_vente rech;

        public Form_Article_cadeau_fidele()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            rech = new Form_rech_art_vente(false);
        }

        /// <summary>
        /// Opens the form in gift-offering mode when offre_cadeau is true, with nbPoints as the
        /// balance to check each gift against.
        /// </summary>
        public Form_Article_cadeau_fidele(Boolean offre_cadeau, int nbPoints)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            nbPts = nbPoints;
            offre = offre_cadeau;
        }

        /// <summary>
        /// Loads the grid for the current mode and puts focus in the search box; it is called from
        /// Load. Each call opens its own ClassBD from the connection settings in Class_var.
        /// </summary>
        private void Raz()
        {
            try
            {
                var ClassBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                if (offre == true)
                {
                    // RowSelect makes a click anywhere on a row select the whole row, which
                    // Selectionner requires. The toolbar is hidden because saving, printing and
                    // exporting belong to edit mode.
                    ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    this.toolStrip1.Visible = false;

                    // Cheapest gifts come first; gifts that need the same number of points are
                    // ordered by label, descending.
                    ClassBD.Cmd.CommandText = "select art_id as ID , art_libelle as ARTICLE, art_pruht as PRUHT, acf_points_requis as POINTS  from article_cadeau_fidel join article on art_id=acf_art " +
                        " order by acf_points_requis asc, art_libelle desc ";
                    ClassBD.AjouterParam("@points", this.nbPts);

                    var table = new DataTable();

                    ClassBD.DataAdapter.SelectCommand = ClassBD.Cmd;
                    ClassBD.DataAdapter.Fill(table);

                    // An empty gift list sets Cancel during Load, so a ShowDialog caller gets
                    // Cancel without the user choosing anything.
                    if (table.Rows.Count == 0)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        // The grid is bound through bindingSource1 so Filtrer can narrow the rows
                        // by setting a Filter string, without reloading from the database.
                        this.bindingSource1.DataSource = table;
                        
                        this.ultraGrid.DataSource = this.bindingSource1;

                        // The cost price is hidden in this mode. Activating row 0 fires
                        // AfterRowActivate, which selects the row, so Enter can pick it straight
                        // away.
                        ultraGrid.DisplayLayout.Bands[0].Columns["PRUHT"].Hidden = true;
                        ultraGrid.Rows[0].Activate();
                    }

                    // Example: with nbPts = 50, a row needing 80 is tagged "KO" and shown red,
                    // while a row needing exactly 50 stays normal because the test is strict.
                    // Selectionner makes the same comparison again itself.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                    {
                        if (Convert.ToInt32(ligne.Cells["POINTS"].Value) > this.nbPts)
                        {
                            ligne.Tag = "KO";
                            ligne.Appearance.BackColor = System.Drawing.Color.Red;
                        }
                    }
                }
                else
                {
                    // In edit mode the DataTable is bound directly. Rows added by Rechercher go
                    // into that table, and Enregistrer reads them back from the grid.
                    ClassBD.Cmd.CommandText = "select art_id as ID , art_libelle as ARTICLE, art_pruht as PRUHT, acf_points_requis as POINTS  from article_cadeau_fidel join article on art_id=acf_art " +
                        " order by art_libelle asc ";

                    var table = new DataTable();

                    ClassBD.DataAdapter.SelectCommand = ClassBD.Cmd;
                    ClassBD.DataAdapter.Fill(table);

                    this.ultraGrid.DataSource = table;

                    rech.Charger_art();
                }

                // Focus goes to the search box in both modes, so the user can type at once.
                this.ActiveControl = rech_textBox1;
            }
            catch (Exception ex)
            {
                // Any failure is passed to ClassErreur together with the company name and version,
                // and the form stays open with whatever had loaded.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        /// <summary>
        /// Edit mode only. The typed text is handed to the search dialog as its starting query. On
        /// OK, a row is added with the article's ID, label and cost, POINTS is left blank, and that
        /// cell is put in edit mode so the user types the requirement next.
        /// </summary>
        private void Rechercher()
        {
            try
            {
                if (offre == false)
                {
                    rech.Set_recherche(rech_textBox1.Text);

                    if (rech.ShowDialog() == DialogResult.OK)
                    {
                        // AddNew on band 0 adds the row to the bound DataTable, so the row is
                        // included when Enregistrer walks ultraGrid.Rows.
                        var ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        ligne.Cells["ID"].Value = rech.art_id;
                        ligne.Cells["ARTICLE"].Value = rech.libelle;
                        ligne.Cells["PRUHT"].Value = rech.pruht;

                        ultraGrid.Focus();
                        ligne.Cells["POINTS"].Activate();
                        ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        /// <summary>
        /// Replaces the stored gift list with the grid contents in one transaction: it deletes
        /// every row, then inserts one row per grid row. It returns true only after the commit. In
        /// offer mode it returns false without touching the database.
        /// </summary>
        public Boolean Enregistrer()
        {
            if (offre == true)
            {
                return (false);
            }

            var ClassBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.Trans = ClassBD.Cmd.Connection.BeginTransaction();
                ClassBD.Cmd.Transaction = ClassBD.Trans;

                // Runs on the same command, inside the transaction just opened, before any change
                // is made.
                BraleZo.BD.ClassBD.ChargerUtilCour(ClassBD, Utilisateur.Class_user._id);

                // The delete happens first, so the commit leaves exactly the grid's rows; for
                // example, three grid rows give three stored rows. A rollback before the commit
                // brings back the previous list.
                ClassBD.Cmd.CommandText = "delete from article_cadeau_fidel ";
                ClassBD.Cmd.ExecuteNonQuery();

                ClassBD.Cmd.CommandText = "insert into article_cadeau_fidel (acf_art,acf_points_requis) " +
                    " values (@acf_art,@acf_points_requis)";
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                {
                    // A blank POINTS cell stops the save. The rollback undoes the delete already
                    // run, so the stored list stays as it was, and the message names the article
                    // to fix.
                    if (ligne.Cells["POINTS"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Opération annulée.\n" +
                            "Vous devez renseigner un nombre de points pour " + ligne.Cells["ARTICLE"].Text);
                        ClassBD.Trans.Rollback();
                        ClassBD.Cmd.Connection.Close();
                        return (false);
                    }

                    ClassBD.AjouterParam("@acf_art", Convert.ToInt32(ligne.Cells["ID"].Value));
                    ClassBD.AjouterParam("@acf_points_requis", Convert.ToInt32(ligne.Cells["POINTS"].Value));
                    ClassBD.Cmd.ExecuteNonQuery();
                }

                ClassBD.Trans.Commit();
                ClassBD.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");

                return (true);
            }
            catch (System.Data.Common.DbException ex)
            {
                // The null check covers failures raised before BeginTransaction, such as a failing
                // Open.
                if (ClassBD.Trans != null) ClassBD.Trans.Rollback();
                ClassBD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version);
                return (false);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path. The connection may already be closed by then, and
                // ADO.NET connections accept Close more than once.
                ClassBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The active row must also be selected; AfterRowActivate normally ensures this. Example:
        /// with nbPts = 50 and a gift needing 80, only the refusal message appears and the dialog
        /// stays open. On Yes, the results are stored and setting DialogResult to OK closes the
        /// modal form.
        /// </summary>
        private void Selectionner()
        {
            try
            {
                if (ultraGrid.ActiveRow.Selected == true)
                {
                    if (Convert.ToInt32(ultraGrid.ActiveRow.Cells["POINTS"].Value) > this.nbPts)
                    {
                        MessageBox.Show("Vous ne pouvez pas offrir ce cadeau : nombre de points insuffisant");
                        return;
                    }
                    if (MessageBox.Show("Offrir " + ultraGrid.ActiveRow.Cells["ARTICLE"].Text +
                        " et retirer " + ultraGrid.ActiveRow.Cells["POINTS"].Text + " points du compte ?",
                        "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.res_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["ID"].Value);
                        this.res_lib = ultraGrid.ActiveRow.Cells["ARTICLE"].Text;
                        this.res_pts = Convert.ToInt32(ultraGrid.ActiveRow.Cells["POINTS"].Value);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Margins of 40 are in hundredths of an inch, the
        /// unit PrintDocument uses. The header shows the form title in the centre, the date on the
        /// right and the company on the left; the leading blank lines push the side texts below the
        /// title.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int i = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                    // The print dialog works on the grid's print document, so printer choices made
                    // there apply to the Print call that follows.
                    this.printDialog1.Document = this.ultraGridPrintDocument1;

                    if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // The default file name is the form title, with "/" replaced because it cannot
                // appear in a file name; for example "ARTICLE CADEAU FIDELITE.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, the sheet receives cell values and no calc-manager
                    // formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        /// <summary>
        /// Acts only in offer mode, because only there is the grid bound through bindingSource1.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                if (offre == true)
                {
                    // Apostrophes are doubled so they stay literal inside the filter expression,
                    // and the trailing % makes it a prefix match: typing "ab" keeps the labels
                    // that start with "ab".
                    bindingSource1.Filter = " ARTICLE like '" + rech_textBox1.Text.Replace("'", "''") + "%'";
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees keys before the focused control
        /// does. Escape cancels in both modes, and Enter picks a gift only in offer mode when a row
        /// is selected.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (offre == true && ultraGrid.Selected.Rows.Count > 0)
                    {
                        Selectionner();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down and Up wrap around: with 5 rows, Down on row index 4 moves to row 0,
                    // and Up on row 0 moves to row 4.
                    if (offre == true && ultraGrid.ActiveRow != null)
                    {
                        if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                        {
                            ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Activate();
                        }
                        else
                        {
                            ultraGrid.Rows[0].Activate();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (offre == true && ultraGrid.ActiveRow != null)
                    {
                        if (ultraGrid.ActiveRow.Index > 0)
                        {
                            ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1].Activate();
                        }
                        else
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Activate();
                        }
                    }
                }

                // Offer mode stops here, so Ctrl+P, Ctrl+X and Ctrl+S apply only in edit mode,
                // where the toolbar is visible.
                if (offre == true)
                {
                    return;
                }

                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        private void Form_Article_cadeau_fidele_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// Enter in the search box starts a search only in edit mode. In offer mode the same key
        /// reaches Form_KeyDown first, which makes the selection instead.
        /// </summary>
        private void rech_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (offre == false)
                {
                    Rechercher();
                }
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

        private void ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
        }

        /// <summary>
        /// The filter is applied again on every keystroke; in edit mode Filtrer ignores it.
        /// </summary>
        private void rech_textBox1_TextChanged(object sender, EventArgs e)
        {
            this.Filtrer();
        }

        /// <summary>
        /// Selecting the row that becomes active lets Selectionner's Selected check pass for rows
        /// reached with the arrow keys; with SelectTypeRow Single, only that row stays selected.
        /// </summary>
        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    ultraGrid.ActiveRow.Selected = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version.ToString());
            }
        }

        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }
    }
}
