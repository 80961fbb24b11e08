/*
 * Lists dated records from one of two tables, chosen by the option passed to the constructor, and
 * shows each record's stored image in a grid. Loading the form calls Raz, which sets the title and
 * both dates. The OK button calls Charger, which queries the chosen period and refills
 * ultraDataSource1, the grid's data source. The toolbar and Ctrl+P/Ctrl+X then print or export
 * that grid, and the viewer buttons pass its images to FormBLWacom along with the same option.
 * Every method catches its own exceptions and hands them to ClassErreur.Erreur rather than letting
 * them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormListeRegltWacom : Form
    {

        /// <summary>
        /// Read by Raz, Charger and both viewer methods. Only "C" and "F" get a title and a query;
        /// any other value sets neither.
        /// </summary>
        string option = "C";
        public FormListeRegltWacom(string option)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.option = option;
        }

        #region fonctions privées
        /// <summary>
        /// Called from the Load handler, so the title and the default period are set before the
        /// user first sees the form.
        /// </summary>
        void Raz()
        {
            try
            {
                if (option == "C")
                {
                    this.Text = "Liste des bons clients crédit";
                }
                else
                    if (option == "F")
                    {
                        this.Text = "Liste des règlements fournisseurs";
                    }

                // Start and end both default to today, so an immediate OK loads today's records
                // only.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }
        /// <summary>
        /// Clears the grid's rows first, so each OK click replaces the previous result instead of
        /// appending to it.
        /// </summary>
        void Charger()
        {
            try
            {


                ultraDataSource1.Rows.Clear();

                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_params.donnees_image_catalog, Class_var.Get_serveur(), Class_var.Get_instance());
                pdfgenerateur.Utilitaires.Creer_structure_images(cBD.Cmd.Connection.ConnectionString);

                // Only the date part is kept, so the period starts at midnight of the start day.
                cBD.AjouterParam("@debut", deb_ultraDateTimeEditor2.DateTime.Date);

                // The end bound is exclusive (the query uses <), so one day is added to include
                // the whole last day. Example: 10/04 to 10/04 gives @debut 10/04 00:00 and @fin
                // 11/04 00:00, so a ticket at 10/04 23:59 is included. An end date before the
                // start date returns no rows.
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                cBD.AjouterParam("@fin", fin);

                if (option == "C")
                {
                    // Each alias must match a name read in the copy loop below (Date, Nom,
                    // Montant, Caisse, Sous_caisse, Poste, Numero, Image). In this branch the
                    // amount is divided by 100; the "F" branch reads it unchanged.
                    cBD.Cmd.CommandText = "select wac_dateticket as Date" +
                                              " ,(wac_montant/100) as Montant" +
                                              " ,wac_remarque" +
                                              " ,wac_image as Image" +
                                              " ,wac_nomclient as Nom " +
                                              " ,wac_caisse as Caisse" +
                                              " ,wac_sous_caisse as Sous_caisse" +
                                               " ,wac_poste as Poste " +
                                              " , wac_numclient as Numero " +
                                     " from wacom_table" +
                                      " where   " +
                                      " wac_dateticket>=@debut and wac_dateticket<@fin " +
                                       " order by wac_dateticket asc";
                }
                else
                    if (option == "F")
                    {
                        cBD.Cmd.CommandText = "select rf_dateticket as Date" +
                                                  " ,rf_montant as Montant" +
                                                  " ,rf_image as Image" +
                                                  " ,rf_nomfourn as Nom " +
                                                  " ,rf_caisse as Caisse" +
                                                  " ,rf_sous_caisse as Sous_caisse" +
                                                   " ,rf_poste as Poste " +
                                                  " , rf_numfourn as  Numero " +
                                         " from reg_fourn" +
                                          " where   " +
                                          " rf_dateticket>=@debut and rf_dateticket<@fin " +
                                           " order by rf_dateticket asc";
                    }


                var dttemp = new System.Data.DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                // The result goes into a temporary DataTable and is then copied row by row,
                // because the grid is bound to the UltraDataSource, not to the DataTable.
                cBD.DataAdapter.Fill(dttemp);


                // Each query row becomes one grid row. The SQL name "Sous_caisse" maps to the grid
                // column "Sous Caisse", which contains a space.
                foreach (System.Data.DataRow drs in dttemp.Rows)
                {

                    Infragistics.Win.UltraWinDataSource.UltraDataRow dr = ultraDataSource1.Rows.Add();

                    dr["Date"] = drs["Date"];
                    dr["Nom"] = drs["Nom"];
                    dr["Montant"] = drs["Montant"];
                    dr["Caisse"] = drs["Caisse"];
                    dr["Sous Caisse"] = drs["Sous_caisse"];
                    dr["Poste"] = drs["Poste"];
                    dr["Numero"] = drs["Numero"];

                    // The stored bytes are turned into an image for the Bitmap-typed column. A
                    // DBNull here fails the byte[] cast, and the catch stops the loop; rows added
                    // before that stay in the grid.
                    dr["Image"] = BraleZo.Variables.ClassOutils.BinaryToImage((byte[])drs["Image"]);
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }


        /// <summary>
        /// Binds the grid to the print document on every call, so the print shows the grid's
        /// current rows, filters and columns.
        /// </summary>
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;

                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks put the left and right header texts two lines below
                // the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;

                // Nothing is printed if the dialog is cancelled.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }

        /// <summary>
        /// Builds its own SaveFileDialog and exporter; the designer components with the same names
        /// are not used here.
        /// </summary>
        void Excel()
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // The suggested file name is the window title plus ".xlsx", passed through
                // NormaliserNomFichier.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();

                    // With ExportFormulas off, the Excel file gets values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }

        }

        void Colonnes()
        {
            try
            {

                // Opened modally on the same grid, so any column change applies to this grid
                // before control returns.
                var fcl = new STATS.Form_affichage_colonnes(ultraGrid);
                fcl.ShowDialog();




            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }

        /// <summary>
        /// Opens a non-modal viewer for a single image, then brings it to the front and activates
        /// it so it is not hidden behind this form.
        /// </summary>
        void Image(Image image)
        {
            try
            {

                GestionCommerciale.stocks.article.Form_photo_article ff = new GestionCommerciale.stocks.article.Form_photo_article(image);

      
                ff.Show();
                ff.BringToFront();
                ff.Activate();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }




        /// <summary>
        /// Does nothing when no row is selected. Rows are selected in Extended mode, so several can
        /// be passed at once.
        /// </summary>
        void VisualiserSelection()
        {
            try
            {

                if (ultraGrid.Selected.Rows.Count > 0)
                {

                    List<Image> lstimage = new List<Image>();

                    foreach (UltraGridRow row in ultraGrid.Selected.Rows)
                    {

                        lstimage.Add((Image)row.Cells["Image"].Value);

                    }



                    // The viewer gets the same option as this form together with the collected
                    // images. It is shown non-modally, so the list can still be used.
                    var f = new GestionCommerciale.clients.credit.FormBLWacom(option,lstimage);

                    f.Show();



                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }
        /// <summary>
        /// Unlike VisualiserSelection, this takes every row that passes the grid's filter row,
        /// whether it is selected or not.
        /// </summary>
        void VisualiserVisible()
        {
            try
            {

                // FilteredInRowCount is zero when the grid is empty or when every row is filtered
                // out; in both cases no viewer opens.
                if (ultraGrid.Rows.FilteredInRowCount > 0)
                {

                    List<Image> lstimage = new List<Image>();

                    foreach (UltraGridRow row in ultraGrid.Rows)//ne prendre que les lignes affichées (pas les niveaux ni les colonnes)
                    {

                        if (!row.IsFilteredOut)
                        {

                            lstimage.Add((Image)row.Cells["Image"].Value);

                        }
                    }

                    var f = new GestionCommerciale.clients.credit.FormBLWacom(option, lstimage);

                    f.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }
        }

        #endregion


        #region évènements

      

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // pour résoudre pb avec avoir. Toujours un point
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// The form's KeyPreview is on, so Ctrl+P and Ctrl+X work whichever control has focus.
        /// Other keys are left alone.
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
                    else
                        if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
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
        /// Shared by both date editors. Enter acts like Tab and moves focus along the tab order,
        /// from the start date to the end date.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(Application.ProductVersion.Length - 3, 3));
            }

        }

        /// <summary>
        /// Shared by both date editors. Selecting all on entry lets typing replace the whole date;
        /// any failure is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
                
                
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

    
        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Only clicks on the Image column open the viewer. Exceptions are ignored, for example
        /// from an empty cell value.
        /// </summary>
        private void UltraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key== "Image")
                {
                    Image((Image)e.Cell.Value);
                }
            }
            catch(Exception)
            {

            }

        }

        private void Visu_sel_toolStripButton1_Click(object sender, EventArgs e)
        {
            VisualiserSelection();
        }

        private void Visu_visible_toolStripButton1_Click(object sender, EventArgs e)
        {
            VisualiserVisible();
        }
    }
    #endregion
}
