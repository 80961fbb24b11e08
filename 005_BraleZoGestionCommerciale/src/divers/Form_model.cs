/*
 * A window built around one grid bound to an in-memory data source, with actions that print the
 * grid, export it to Excel, write or read semicolon-separated files, and save the grid rows inside
 * one database transaction. The designer wires the print and Excel toolbar buttons to Imprimer and
 * Excel, and Form_KeyDown maps Ctrl+P and Ctrl+X to the same two methods. Most methods catch their
 * own exceptions and pass the text to ClassErreur.Erreur along with the current company name and a
 * three-character slice of the product version. ImprimerPdf is static and works on whatever form
 * it is given.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Syncfusion.XlsIO;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.FormulairePDF;


namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_model : Form
    {
        public Form_model()
        {
            // InitializeComponent must run first so that the controls exist when the form is
            // passed to Appliquer_couleur.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Opens Sample.xlsx, reads one value of each kind from the first sheet (number in A2, text
        /// in B2, date in C2, formula and computed value in D2, display text of C2), saves the
        /// workbook as Output.xlsx and prints the values to the console; Console.Read then blocks
        /// until a character arrives on standard input.
        /// </summary>
        private void ExcelSync()
        {            
            using (ExcelEngine excelEngine = new ExcelEngine())
            {
                //Instantiate the spreadsheet creation engine.
                IApplication application = excelEngine.Excel;
                // Xlsx is the format used when the engine writes workbooks, which matches the
                // .xlsx name given to SaveAs below.
                application.DefaultVersion = ExcelVersion.Xlsx;

                //A existing workbook is opened.            
                string path = "Sample.xlsx";
                // A relative path resolves against the process's current directory; Automatic lets
                // the library detect the file format from its content.
                IWorkbook workbook = application.Workbooks.Open(path, ExcelOpenType.Automatic);

                //Accessing worksheets using index
                IWorksheet sheet = workbook.Worksheets[0];

                //Extract number from a cell A2
                int number = (int)sheet.Range["A2"].Number;

                //Extract string from a cell B2
                string text = sheet.Range["B2"].Text;

                //Extract date from a cell C2
                System.DateTime dateTime = sheet.Range["C2"].DateTime;

                //Extract formula from a cell D2
                string formula = sheet.Range["D2"].Formula;

                //Set true, to enable the feature for worksheet                
                sheet.EnableSheetCalculations();

                //Extract calculated value from a cell D2
                string calculatedValue = sheet.Range["D2"].CalculatedValue;

                //Extract display text from a cell C2
                string displayText = sheet.Range["C2"].DisplayText;

                // The steps above only read cells, so the saved copy differs from the input only
                // in having sheet calculations enabled.
                workbook.SaveAs("Output.xlsx");

                //Output values
                Console.WriteLine("Number in cell A2: {0}", number);
                Console.WriteLine("Text in cell B2: {0}", text);
                // dateTime is printed in the current culture's default format, while displayText
                // follows the cell's own number format, so the two lines for C2 can differ.
                Console.WriteLine("DateTime in cell C2: {0}", dateTime);
                Console.WriteLine("Formula in cell D2: {0}", formula);
                Console.WriteLine("Calculated formula value in cell D2: {0}", calculatedValue);
                Console.WriteLine("Display text in cell C2: {0}", displayText);

                //wait for user input 
                Console.Read();
            }
        }

        private void Inser()
        {
        }

        private void Raz()
        {
            try
            {
                // Enables the grid's fixed-header feature; a failure is logged, not rethrown.
                ultraGrid.DisplayLayout.UseFixedHeaders = true;              
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
            }
        }

        /// <summary>
        /// Pushes pending grid edits to the data source, opens the connection, starts a
        /// transaction, calls ChargerUtilCour with the current user id, walks the grid rows and
        /// commits. Returns true only after Commit; a DbException rolls back and returns false, and
        /// any other exception is logged and returns false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                // UpdateData writes the cell being edited into the data source, so the row loop
                // reads the latest values.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // Attaching Trans to Cmd places every later command run through bd.Cmd inside this
                // transaction, so one Commit or Rollback covers all of them.
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                for (int i = 0; i < ultraGrid.Rows.Count; i++)
                {
                                       
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null)
                {
                    // Rollback undoes everything sent since BeginTransaction; the connection is
                    // closed here and again in finally, and Close on an already closed
                    // DbConnection has no effect.
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid through the print document once the user confirms the print dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {                
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Printing margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int size = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = size;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = size;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = size;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = size;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks drop the right and left header texts below the
                // centred title; the date uses the current culture's short date format.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
            }
        }

        /// <summary>
        /// The default file name is the window title plus .xlsx passed through
        /// NormaliserNomFichier, whereas GenererCsv normalises first and appends .csv afterwards.
        /// </summary>
        private void Excel()
        {
            try
            {
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter exporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // With formulas off, columns computed through the calc manager are written to
                    // the file as plain values.
                    exporter.ExportFormulas = false;
                    exporter.Export(ultraGrid, savefile.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
            }
        }

        private void Colonnes()
        {
            try
            {
                // The live grid instance is passed, not a copy, so anything the dialog changes on
                // its columns is visible once ShowDialog returns.
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Windows.Forms.Application.ProductVersion.Substring(6, 3));
            }
        }
               
        /// <summary>
        /// Writes a semicolon-separated file with a header line, then one line per row holding the
        /// article id, label, quantity, amounts and VAT code, plus purchase and sale prices when
        /// the user answers Yes, and the family label last. Prices and family are looked up in
        /// dt_article by article id.
        /// </summary>
        private void GenererCsv()
        {
            // ecr holds the id and label of the row being written, so the error log shows which
            // row failed.
            string ecr = "";
            System.IO.StreamWriter file = null;
            try
            {
                DataTable dt_article = new DataTable();
                bool prix = false;
                if (System.Windows.Forms.MessageBox.Show("Ajouter Prix d'achat et prix de vente ?", "COLONNES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select art_id,art_puaht,art_puvttc,art_famille,fam_libelle from article join famille on fam_id=art_famille ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // Fill opens and closes a closed connection by itself, so no explicit Open is
                    // needed.
                    bd.DataAdapter.Fill(dt_article);
                    prix = true;
                }
                string sep = ";";
                SaveFileDialog s = new SaveFileDialog();
                s.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text.Trim()) + ".csv";
                if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    file = System.IO.File.CreateText(s.FileName);
                    if (prix)
                    {
                        file.WriteLine("ID;REF;LIBELLE;QTE;HT;TVA;CODE_TVA;PUAHT;PUVTTC;FAMILLE");
                    }
                    else
                    {
                        file.WriteLine("ID;REF;LIBELLE;QTE;HT;TVA;CODE_TVA;FAMILLE");
                    }
                    foreach (DataRow ligne in new DataRow[10])
                    {
                        ecr = ligne["v_art"].ToString() + " " + ligne["v_libelle"];
                        // The filter is built by concatenation, e.g. article id 12 gives
                        // "art_id=12", and [0] takes the first matching article.
                        string fam = dt_article.Select("art_id=" + ligne["v_art"])[0]["fam_libelle"].ToString();
                        string contenu = ligne["v_art"] + sep + ligne["v_libelle"] + sep + ligne["v_qte"] + sep + ligne["v_ht"] + sep + ligne["v_tva"] + sep + ligne["v_ctva"];
                        if (prix)
                        {
                            // The purchase price is formatted with two decimals in the current
                            // culture, e.g. 12.5 becomes "12,50" under a French culture, while the
                            // sale price keeps its default ToString.
                            contenu += sep + Convert.ToDecimal(dt_article.Select("art_id=" + ligne["v_art"])[0]["art_puaht"]).ToString("0.00");
                            contenu += sep + dt_article.Select("art_id=" + ligne["v_art"])[0]["art_puvttc"].ToString();
                        }
                        contenu += sep + fam;
                        file.WriteLine(contenu);
                    }
                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(ecr + "\n" + e.ToString(), Class_societe._nom_courant + " v." + Application.ProductVersion.Substring(6, 3));
            }
            finally
            {
                // finally flushes and closes the writer whether writing succeeded or not, so lines
                // written before an error stay in the file.
                if (file != null)
                {
                    file.Flush();
                    file.Close();
                }
            }
        }                         
                                
        /// <summary>
        /// Reads the chosen file line by line, decoded as UTF-7, and splits each line on
        /// semicolons. Since n counts lines from 1, the test n &gt; 1 skips the first line as a
        /// header; ecr keeps the last line read for the error log.
        /// </summary>
        private void ImportCSV()
        {
            string ecr = "";
            System.IO.StreamReader file = null;
            try
            {
                OpenFileDialog f = new OpenFileDialog();
                f.FileName = "";
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    file = new System.IO.StreamReader(f.FileName, Encoding.UTF7);
                    int n = 0;
                    while (!file.EndOfStream)
                    {
                        n++;
                        string line = file.ReadLine();
                        if (n > 1)
                        {
                            ecr = line;
                            string[] l = line.Split(';');
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(ecr + "\n" + e.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                }
            }
        }

        /// <summary>
        /// Builds a default name from the form's title plus .pdf and hands the chosen path to
        /// PDF_Form.ImprimerPdf, passing affiche through and fixing the three remaining flags.
        /// </summary>
        public static void ImprimerPdf(Form form ,bool affiche)
        {
            try
            {
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(form.Text + ".pdf");
                if (savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PDF_Form.ImprimerPdf(form, savefile.FileName, affiche, false, true, true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
            }
        }

        private void UltraGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Typing 12.5 reaches the cell as 12,5, matching a comma decimal separator.
            if (e.KeyChar == '.')
                e.KeyChar = ',';            
        }

        /// <summary>
        /// KeyPreview is true in the designer, so the form sees these keys before the focused
        /// control, and the shortcuts work even while the grid has focus. Ctrl+N and Ctrl+S are
        /// matched but do nothing.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {                        
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Windows.Forms.Application.ProductVersion.Substring(6, 3));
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

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return is turned into Tab, so focus follows tab order: from the start date
                // (TabIndex 3) to the end date (4), then to the OK button (5).
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Application.ProductVersion.Substring(6, 3));
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                // Selecting all the text on entry lets typing replace the whole date; if the
                // sender is not a date editor, the cast throws and the handler simply returns.
                Infragistics.Win.UltraWinEditors.UltraDateTimeEditor d = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender;
                d.SelectAll();
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The boolean result is discarded, because Enregistrer already reports success in a
            // message box and failure through the error log.
            this.Enregistrer();
        }

        private void UltraGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
