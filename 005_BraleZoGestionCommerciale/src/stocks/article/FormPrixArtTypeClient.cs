/*
 * Shows active articles that have a family, with their list prices, plus one editable HT/TTC price
 * pair per row of type_client read from prix_art_type_client, and lets the user edit and save
 * those pairs. Loading the form calls Raz, which builds the column groups first and then binds a
 * DataTable whose column names match the keys it just added. The filter box, the two "Appliquer"
 * buttons and direct cell edits all change grid cells in memory only; nothing reaches the database
 * until Enregistrer runs from the toolbar or Ctrl+S. Enregistrer depends on the layout Raz
 * created: each client-type group has a visible position above 1, its key is the tc_id, and its
 * first column is HT and its second is TTC.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormPrixArtTypeClient : Form
    {
        public FormPrixArtTypeClient()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Builds the grid layout and loads the data. Group "PRODUITS" sits at visible position 0
        /// and "PRIX FICHE" at 1. Each client type then gets the next position from 2 upward, with
        /// tc_id as its key, which is how Enregistrer finds these groups again.
        /// </summary>
        private void Raz()
        {
            try
            {
                UltraGridGroup grourp1 = new UltraGridGroup("PRODUITS", 0);
                grourp1.Header.Caption = "PRODUITS";
                grourp1.Header.VisiblePosition = 0;
                ultraGrid.DisplayLayout.Bands[0].Groups.Add(grourp1);

                // fam_id is returned by the query, so it gets a hidden column that belongs to no
                // group.
                ultraGrid.DisplayLayout.Bands[0].Columns.Add("fam_id", "fam_id").Hidden = true;
                UltraGridColumn col;
                col = ultraGrid.DisplayLayout.Bands[0].Columns.Add("ID", "ID");
                col.Width = 50;
                col.Hidden = true;
                col.Group = grourp1;
                col = ultraGrid.DisplayLayout.Bands[0].Columns.Add("DESIGNATION", "DESIGNATION");
                col.Width = 250;
                // NoEdit makes CanEnterEditMode false on these columns, so RemplirMontant and
                // AppliquerPourc refuse to write into them.
                col.CellActivation = Activation.NoEdit;
                col.Group = grourp1;
                col = ultraGrid.DisplayLayout.Bands[0].Columns.Add("REFERENCE", "REFERENCE");
                col.Width = 150;
                col.CellActivation = Activation.NoEdit;
                col.Group = grourp1;
                col = ultraGrid.DisplayLayout.Bands[0].Columns.Add("FAMILLE", "FAMILLE");
                col.Width = 200;
                col.CellActivation = Activation.NoEdit;
                col.Group = grourp1;
                UltraGridGroup grourp2 = new UltraGridGroup("PRIX FICHE", 1);
                grourp2.Header.Caption = "PRIX FICHE";
                grourp2.Header.VisiblePosition = 1;
                ultraGrid.DisplayLayout.Bands[0].Groups.Add(grourp2);
                UltraGridColumn colPuht = ultraGrid.DisplayLayout.Bands[0].Columns.Add("PUHT", "PU HT");
                colPuht.CellActivation = Activation.NoEdit;
                colPuht.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                colPuht.Group = grourp2;
                col = ultraGrid.DisplayLayout.Bands[0].Columns.Add("PUTTC", "PU TTC");
                col.CellActivation = Activation.NoEdit;
                col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                col.Group = grourp2;
                grourp2.Width = 200;
                colPuht.Width = 100;
                col.Width = 100;
                
                // Client types are read in tc_id order, so the price groups appear left to right
                // in that order.
                ClassBD objBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                objBD.Cmd.CommandText = "select * from type_client order by tc_id asc";
                DataTable dt_type_client = new DataTable();
                objBD.DataAdapter.SelectCommand = objBD.Cmd;
                objBD.DataAdapter.Fill(dt_type_client);
                int i = 1;
                string sql = "";
                int width1 = 230;
                int width2 = 115;
                // Example with tc_id values 3 and 7: i becomes 2 and then 3. This gives groups
                // keyed "3" and "7", columns PUHT_3/PUTTC_3 and PUHT_7/PUTTC_7, and parameters
                // @tc_ht_2/@tc_ttc_2 and @tc_ht_3/@tc_ttc_3.
                foreach (DataRow dr_type_client in dt_type_client.Rows)
                {
                    i++;
                    UltraGridGroup grourp = new UltraGridGroup(dr_type_client["tc_id"].ToString(), i);
                    grourp.Header.Caption = dr_type_client["tc_libelle"].ToString();
                    grourp.Header.VisiblePosition = i;
                    ultraGrid.DisplayLayout.Bands[0].Groups.Add(grourp);
                    // The HT column is added before the TTC column. Enregistrer reads
                    // grourp.Columns[0] as HT and Columns[1] as TTC, so this order must stay the
                    // same.
                    UltraGridColumn col1 = ultraGrid.DisplayLayout.Bands[0].Columns.Add("PUHT_" + dr_type_client["tc_id"].ToString(), "PU HT");
                    col1.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    col1.Group = grourp;
                    UltraGridColumn col2 = ultraGrid.DisplayLayout.Bands[0].Columns.Add("PUTTC_" + dr_type_client["tc_id"].ToString(), "PU TTC");
                    col2.CellAppearance.ForeColor = Color.Brown;
                    col2.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    col2.Group = grourp;
                    grourp2.Width = width1;
                    col1.Width = width2;
                    col2.Width = width2;

                    // The parameter names take i so that every type adds distinct names to the one
                    // shared command. The tc_id value is bound as a parameter, while the column
                    // alias is built straight from the tc_id text.
                    string paramHt = "@tc_ht_" + i;
                    string paramTtc = "@tc_ttc_" + i;
                    objBD.AjouterParam(paramHt, dr_type_client["tc_id"].ToString());
                    objBD.AjouterParam(paramTtc, dr_type_client["tc_id"].ToString());
                    // Each type adds two scalar subqueries. An article with no saved price for
                    // that type gets NULL, which shows as an empty cell.
                    sql = sql + ", (select patc_ht from prix_art_type_client where patc_art=art_id and patc_type=" + paramHt + ") as PUHT_" + dr_type_client["tc_id"].ToString() + ", (select patc_ttc from prix_art_type_client where patc_art=art_id and patc_type=" + paramTtc + ") as PUTTC_" + dr_type_client["tc_id"].ToString();
                }
                // REFERENCE is the ref_article row with the smallest ra_id for the article. PUHT
                // comes from prix_cli_ht and PUTTC from art_puvttc. Articles whose art_actif is
                // 'N' are excluded. Rows are sorted by family, then label, then id.
                objBD.Cmd.CommandText = "select art_id as ID ,art_libelle as DESIGNATION ,(select ra_ref from ref_article  where ra_art=art_id and ra_id in (select min(ra_id) from ref_article where ra_art=art_id)) as REFERENCE  ,fam_id,fam_libelle  AS FAMILLE ,( select pch_prix_ht from prix_cli_ht where pch_art=art_id ) as PUHT, art_puvttc as PUTTC "+sql+" from article join famille on fam_id=art_famille and (art_actif is null or art_actif<>'N')  order by fam_id asc, art_libelle asc ,art_id asc";
                DataTable dt = new DataTable();
                objBD.DataAdapter.SelectCommand = objBD.Cmd;
                objBD.DataAdapter.Fill(dt);
                // Binding the DataTable lets the grid match its columns by name to the keys added
                // above, so the groups, widths and edit rules apply to the loaded data.
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        /// <summary>
        /// Runs on every text change. It clears the previous condition before adding the new one,
        /// so only one StartsWith condition on DESIGNATION is ever active.
        /// </summary>
        private void FilterLib()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["DESIGNATION"].FilterConditions.Clear();
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["DESIGNATION"].FilterConditions.Add(FilterComparisionOperator.StartsWith, libFiltreultraTextEditor1.Text.Trim());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        
       
        /// <summary>
        /// The active cell only picks the target column. The amount is then written into that
        /// column on every row the designation filter leaves visible, not just the active row.
        /// </summary>
        private void RemplirMontant()
        {
            try
            {
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.CanEnterEditMode )
                {
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (!row.IsFilteredOut)
                        {
                            row.Cells[ultraGrid.ActiveCell.Column.Key].Value = htultraMaskedEdit1.Value;
                        }
                    }
                }
                else
                {
                    // This branch tells apart an active cell in a read-only column from having no
                    // active cell at all.
                    if (ultraGrid.ActiveCell != null && !ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        MessageBox.Show("Vous ne pouvez pas modifier les éléments de cette colonne !");
                    }
                    else
                    {
                        MessageBox.Show("Vous devez d'abord sélectionner une cellule pour indiquer la colonne à remplir !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        /// <summary>
        /// Like RemplirMontant, the active cell only chooses the target column, and only rows not
        /// filtered out are changed.
        /// </summary>
        private void AppliquerPourc()
        {
            try
            {
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    decimal pourc = Convert.ToDecimal(pourc_ultraMaskedEdit1.Value);
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (!row.IsFilteredOut)
                        {
                            // The base is always the list TTC price, never the current value of
                            // the target column, so applying a percentage twice does not compound.
                            // Example: PUTTC 9.99 with 5 gives 9.99*105/100 = 10.4895, which
                            // rounds to 10.49. The same formula is used even if the target is an
                            // HT column.
                            decimal montant = Math.Round((Convert.ToDecimal(row.Cells["PUTTC"].Value) * (100 + pourc)) / 100, 2, MidpointRounding.AwayFromZero);
                            row.Cells[ultraGrid.ActiveCell.Column.Key].Value = montant;
                        }
                    }
                }
                else
                {
                    if (ultraGrid.ActiveCell != null && !ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        MessageBox.Show("Vous ne pouvez pas modifier les éléments de cette colonne !");
                    }
                    else
                    {
                        MessageBox.Show("Vous devez d'abord sélectionner une cellule pour indiquer la colonne à remplir !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        
        /// <summary>
        /// Rewrites the whole prix_art_type_client table inside one transaction from the current
        /// grid contents. It returns true only after the commit.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD objBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // UpdateData pushes the cell still being edited into the DataTable, so the last
                // edit is saved too.
                ultraGrid.UpdateData();
                objBD.Cmd.Connection.Open();
                objBD.Trans = objBD.Cmd.Connection.BeginTransaction();
                objBD.Cmd.Transaction = objBD.Trans;
                ClassBD.ChargerUtilCour(objBD, BraleZo.Utilisateur.Class_user._id);

                // Every row is deleted and then re-inserted. A pair left with an empty cell is
                // therefore removed from the table, not kept.
                objBD.Cmd.CommandText = "delete from prix_art_type_client";
                objBD.Cmd.ExecuteNonQuery();
                objBD.Cmd.CommandText = "insert into prix_art_type_client (patc_type,patc_art,patc_ht,patc_ttc)  values (@patc_type,@patc_art,@patc_ht,@patc_ttc) ";
                // The four parameters are created once and only their values change for each
                // insert.
                objBD.AjouterParam("@patc_type", DBNull.Value);
                objBD.AjouterParam("@patc_art", DBNull.Value);
                objBD.AjouterParam("@patc_ht", DBNull.Value);
                objBD.AjouterParam("@patc_ttc", DBNull.Value);
                foreach (UltraGridGroup grourp in ultraGrid.DisplayLayout.Bands[0].Groups)
                {
                    // Positions 0 and 1 are the PRODUITS and PRIX FICHE groups, so only
                    // client-type groups pass this test.
                    if (grourp.Header.VisiblePosition > 1)
                    {
                        objBD.Cmd.Parameters["@patc_type"].Value = grourp.Key;
                        // This loop goes over every row, including rows hidden by the filter. That
                        // matters because the delete above cleared them all.
                        foreach (UltraGridRow row in ultraGrid.Rows)
                        {
                            objBD.Cmd.Parameters["@patc_art"].Value = row.Cells["ID"].Value;
                            // A pair is inserted only when both cells have text. HT is trimmed
                            // before its length is checked; TTC is not trimmed.
                            if (row.Cells[grourp.Columns[0].Key].Text.Trim().Length > 0 && row.Cells[grourp.Columns[1].Key].Text.Length > 0)
                            {
                                objBD.Cmd.Parameters["@patc_ht"].Value = Convert.ToDecimal(row.Cells[grourp.Columns[0].Key].Value);
                                objBD.Cmd.Parameters["@patc_ttc"].Value = Convert.ToDecimal(row.Cells[grourp.Columns[1].Key].Value);
                                objBD.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                objBD.Trans.Commit();
                objBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException exc)
            {
                if (objBD.Trans != null)
                {
                    objBD.Trans.Rollback();
                }
                objBD.Cmd.Connection.Close();
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
                return false;
            }
            finally
            {
                objBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints nothing when the grid has no rows. The page header shows the form title in the
        /// centre, the print date on the right, and the company name and raison sociale on the
        /// left.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {

                    // PageSettings margins are in hundredths of an inch, so 40 means 0.4 inch on
                    // each side.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;


                    ultraGridPrintDocument1.DocumentName = this.Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        private void Excel()
        {
            try
            {
                // The suggested file name is the form title with "/" replaced, because "/" cannot
                // appear in a Windows file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // ExportFormulas is turned off so the file receives cell values only.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        private void colonnes()
        {
            try
            {
                // Opens a modal column-display dialog that works on this grid.
                STATS.Form_affichage_colonnes f_aff_colonnes = new STATS.Form_affichage_colonnes(ultraGrid);
                f_aff_colonnes.ShowDialog();
            }
            catch (Exception es) { ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant); }
        }
        /// <summary>
        /// The Designer sets KeyPreview, so the form sees these shortcuts before the focused
        /// control does. Ctrl+P prints, Ctrl+X exports to Excel, and Ctrl+S saves.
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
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

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormPrixArtTypeClient_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Enter is swallowed and turned into Tab, which moves to the next cell. Leaving the cell
        /// this way fires BeforeExitEditMode on it.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void libFiltreultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void libFiltreultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            FilterLib();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            RemplirMontant();
        }

        private void Appliquer_pourc_ultraButton1_Click(object sender, EventArgs e)
        {
            AppliquerPourc();
        }

        /// <summary>
        /// Only for an editable cell with non-empty text, a dot typed as decimal separator is
        /// replaced with a comma before the value is stored. For example, "12.5" becomes "12,5".
        /// </summary>
        private void ultraGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.CanEnterEditMode && ultraGrid.ActiveCell.Text.Trim().Length>0)
                {
                    ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (Exception er) { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant); }
        }

    }
}
