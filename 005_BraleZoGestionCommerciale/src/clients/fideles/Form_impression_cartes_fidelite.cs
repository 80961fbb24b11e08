/*
 * Windows Forms screen that lists loyalty-club customers from the client_fidele table in a grid.
 * The user can filter the list by name, print it as a table, and print a two-sided card for each
 * selected row. The grid is bound through clientfideleBindingSource to dataSet_clients, which raz
 * and charger_tout reload and filtrer_nom narrows. Card printing walks the selected rows and, for
 * rows without a code, has Generer_code create one and store it in the database. It then draws
 * each card through print_card_dravaza and finally reloads the table through raz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using BraleZo.Variables;


namespace BraleZo.GestionCommerciale.clients.fideles
{
    public class Form_impression_cartes_fidelite : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_clients dataSet_clients;
        /// <summary>
        /// The grid's data source. filtrer_nom sets its Filter, which narrows only the rows already
        /// loaded in dataSet_clients.client_fidele and stays set when the table is reloaded.
        /// </summary>
        private BindingSource clientfideleBindingSource;
        /// <summary>
        /// Two load paths use this adapter: Fill in charger_tout and FillBy_code_vide in raz.
        /// ClearBeforeFill is set in InitializeComponent, so each call replaces the rows instead of
        /// appending to them.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_fideleTableAdapter client_fideleTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Shared by imprim_tableau, which hands it the grid print document, and imprimer_carte,
        /// which only reads the chosen printer name and passes it to the card driver.
        /// </summary>
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton impr_cartes_toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton select_toolStripButton1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tout_toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;

        public Form_impression_cartes_fidelite()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Fixed absolute paths, turned into ASCII bytes and handed to DrawImage. The verso picture
        /// is drawn in the first print pass next to the text, and the recto picture fills the whole
        /// second pass.
        /// </summary>
        static string image_verso = @"c:\GC\logos\DRAVAZA_carte_verso.bmp";
        static string image_recto = @"c:\GC\logos\dravaza_carte_recto.bmp";

        /// <summary>
        /// Bit flags, so styles combine with |: FONT_BOLD | FONT_ITALIC gives 0x03. The card text
        /// uses FONT_BOLD alone.
        /// </summary>
        const int FONT_NORMAL = 0x00;
        const int FONT_BOLD = 0x01;
        const int FONT_ITALIC = 0x02;
        const int FONT_UNDERLINE = 0x04;
        const int FONT_STRIKETHRU = 0x08;

        // x1,y1,x2,y2,width
        static int x1 = 500;
        /// <summary>
        /// Corners of the frame drawn by four DrawLine calls in print_card_dravaza: from (500,440)
        /// to (980,590), a box 480 wide and 150 high. ep is the line thickness passed to each call,
        /// and the barcode anchor (740,550) falls inside this box.
        /// </summary>
        static int x2 = 980;
        static int y1 = 440;
        static int y2 = 590;
        static float ep = 1;


        /// <summary>
        /// Reloads the grid table through the FillBy_code_vide query. Called at form load and after
        /// every card run, including a run whose print dialog was cancelled.
        /// </summary>
        private void raz()
        {
            try
            {
                this.client_fideleTableAdapter.FillBy_code_vide(dataSet_clients.client_fidele);
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
            }
        }


        /// <summary>
        /// Loads the table with the adapter's plain Fill, replacing whatever raz loaded. Errors go
        /// to the shared error logger with the company name and version.
        /// </summary>
        private void charger_tout()
        {
            try
            {
                this.client_fideleTableAdapter.Fill(dataSet_clients.client_fidele);
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
            }
        }


        /// <summary>
        /// Marks every row in ultraGrid.Rows as selected, so imprimer_carte, which reads
        /// ultraGrid.Selected.Rows, prints a card for each. Rows removed by the name filter are not
        /// in the bound list and so are not selected.
        /// </summary>
        private void selectionner_tout()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    row.Selected = true;
                }

                
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
            }
        }


        private void imprim_tableau()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int marge = 40;

                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;

                    // The two leading newlines push the date below the centred title line. The
                    // left header uses the same newlines for the company name and legal name.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();

                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;


                    // Printing starts only on OK. The document fits the grid's width to one page,
                    // as set by FitWidthToPages in InitializeComponent.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }

                }

            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
            }
        }


        private void imprimer_carte()
        {
            try
            {
                // One dialog serves the whole batch: cancelling prints nothing, and the chosen
                // printer name is reused for every card.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Selected.Rows)
                    {
                        string Nom = row.Cells["pers_nom"].Value.ToString().Trim();
                        string Prenom = row.Cells["pers_prenom"].Value.ToString().Trim();
                        // Code is taken from the cell's display text, while the next test checks
                        // the raw Value, so null, DBNull and blank strings all lead to code
                        // generation.
                        string Code = row.Cells["cf_code"].Text;
                        if (row.Cells["cf_code"].Value == null || row.Cells["cf_code"].Value == DBNull.Value || row.Cells["cf_code"].Value.ToString().Trim() == "")
                        {
                            // Generer_code writes the new code to the database but not to this
                            // grid row; raz at the end re-reads the table. An empty return means
                            // the update failed, so that customer is skipped with a message and
                            // the loop moves on.
                            Code = Generer_code(Convert.ToInt32(row.Cells["pers_id"].Value));
                            if (Code == "")
                            {
                                MessageBox.Show("Code non généré pour " + Nom + " " + Prenom + " : carte non imprimée.");
                                continue;
                            }
                        }
                      

                        string _err;

                        // The error text from the card printer is shown to the user, and the loop
                        // goes on with the next rows.
                        print_card_dravaza(printDialog1.PrinterSettings.PrinterName, Nom, Prenom, Code, out _err);
                        if (!string.IsNullOrEmpty(_err))
                        {
                            MessageBox.Show("Carte de " + Nom + " " + Prenom + " (" + Code + ") non imprimée : " + _err);
                        }

                    }

                }

                // Runs whether or not the dialog was accepted, so the grid is reloaded after every
                // call.
                raz();
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
            }
        }

        /// <summary>
        /// Prints one card in two passes on the printer named drvName. The first pass draws the
        /// labels and values for NOM and PRENOM, the verso image, the barcode for CODE and a frame,
        /// then calls PrintGraphics; after ClearGraphics, the recto image is drawn alone over 1050
        /// by 650 and printed. Each driver call returns 0 on failure with its code in ret, and the
        /// first failure stops the run with msg naming that call.
        /// </summary>
        public static void print_card_dravaza(string drvName, string NOM, string PRENOM,string CODE,out string msg)
        {
            
            int ret;
            nsZBRPrinter.ZBRGraphics objZBRGraphics = null;
            msg = "";
            // Every string, names and file paths included, goes to the driver as ASCII bytes.
            // ASCIIEncoding replaces non-ASCII characters with '?', so "Hélène" reaches the card
            // as "H?l?ne".
            System.Text.ASCIIEncoding enc;

            try
            {
                // Instance de l'objet ZBRGraphics pour dessiner
                objZBRGraphics = new nsZBRPrinter.ZBRGraphics();
                enc = new System.Text.ASCIIEncoding();

                // font de style gras
                int FontWeight_normal = FONT_BOLD;

                // Initialiser l'objet ZBRGraphics pour dessiner
                if (objZBRGraphics.InitGraphics(enc.GetBytes(drvName), out ret) == 0)
                {
                    msg = "Printing InitGraphics Error: " + ret.ToString();
                    return;
                }
          

                if (objZBRGraphics.DrawText(35, 57, enc.GetBytes("NOM :"), enc.GetBytes("Arial"), 10, FontWeight_normal, 0, out ret) == 0)
                {
                    msg = "Printing DrawText Error: " + ret.ToString();
                    return;
                }
                // Labels are drawn at x 35 in Arial 10 and values at x 280 in CASTELLAR 12. Each
                // value sits 7 units above its label (50 against 57, 130 against 137).
                if (objZBRGraphics.DrawText(280, 50, enc.GetBytes(NOM), enc.GetBytes("CASTELLAR"), 12, FONT_BOLD, 0, out ret) == 0)
                {
                    msg = "Printing DrawText Error: " + ret.ToString();
                    return;
                }

                if (objZBRGraphics.DrawText(35, 137, enc.GetBytes("PRENOM :"), enc.GetBytes("Arial"), 10, FontWeight_normal, 0, out ret) == 0)
                {
                    msg = "Printing DrawText Error: " + ret.ToString();
                    return;
                }

                if (objZBRGraphics.DrawText(280, 130, enc.GetBytes(PRENOM), enc.GetBytes("CASTELLAR"), 12, FONT_BOLD, 0, out ret) == 0)
                {
                    msg = "Printing DrawText Error: " + ret.ToString();
                    return;
                }
                // image verso
                if (objZBRGraphics.DrawImage(enc.GetBytes(image_verso), 30, 350, 438, 225, out ret) == 0)
                {
                    msg = "Printing DrawImage Error: " + ret.ToString();
                    return;
                }

                // code barre
                if (objZBRGraphics.DrawBarcode(740, 550, 4, 0, 1, 3, 100, 1, enc.GetBytes(CODE), out ret) == 0)
                {
                    msg = "Printing DrawBarcode Error: " + ret.ToString();
                    return;
                }

                // cadre cases cocher
                if (objZBRGraphics.DrawLine(x1, y1, x2, y1, 0, ep, out ret) == 0)
                {
                    msg = "Printing DrawLine Error: " + ret.ToString();
                    return;
                }
                if (objZBRGraphics.DrawLine(x1, y2, x2, y2, 0, ep, out ret) == 0)
                {
                    msg = "Printing DrawLine Error: " + ret.ToString();
                    return;
                }
                if (objZBRGraphics.DrawLine(x1, y1, x1, y2, 0, ep, out ret) == 0)
                {
                    msg = "Printing DrawLine Error: " + ret.ToString();
                    return;
                }
                if (objZBRGraphics.DrawLine(x2, y1, x2, y2, 0, ep, out ret) == 0)
                {
                    msg = "Printing DrawLine Error: " + ret.ToString();
                    return;
                }

                // Imprimer
                if (objZBRGraphics.PrintGraphics(out ret) == 0)
                {
                    msg = "Printing PrintGraphics Error: " + ret.ToString();
                    return;
                }
                // Nettoyer l'objet ZBRGraphics
                if (objZBRGraphics.ClearGraphics(out ret) == 0)
                {
                    msg = "Printing ClearGraphics Error: " + ret.ToString();
                    return;
                }

                // image recto
                if (objZBRGraphics.DrawImage(enc.GetBytes(image_recto), 0, 0, 1050, 650, out ret) == 0)
                {
                    msg = "Printing DrawImage Error: " + ret.ToString();
                    return;
                }

               

                // Imprimer
                if (objZBRGraphics.PrintGraphics(out ret) == 0)
                {
                    msg = "Printing PrintGraphics Error: " + ret.ToString();
                    return;
                }
               

              

            }
            catch (Exception err)
            {
                // An exception is logged, but msg stays empty unless CloseGraphics below fails, so
                // the caller shows no message for this card.
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
                return;
            }
            finally
            {
          
                enc = null;
               

                // Runs on every path, the early returns included. A CloseGraphics failure
                // overwrites any earlier msg, so the caller then sees only the close error.
                if (objZBRGraphics != null)
                {
                    // Fermer l'objet ZBRGraphics
                    if (objZBRGraphics.CloseGraphics(out ret) == 0)
                    {
                        msg = "Printing CloseGraphics Error: " + ret.ToString();
                    }
                    objZBRGraphics = null;
                }

            }
        }

        /// <summary>
        /// Builds a code from the customer id and stores it, with the current time as cf_date_impr,
        /// in one transaction. Returns the code, or "" after logging any failure; the print date is
        /// therefore written before the card reaches the printer.
        /// </summary>
        private string Generer_code(int cf_pers)
        {
            try
            {
                BraleZo.BD.ClassBD SQL = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

               
                try
                {
                    SQL.Cmd.Connection.Open();
                    SQL.Trans = SQL.Cmd.Connection.BeginTransaction();
                    SQL.Cmd.Transaction = SQL.Trans;

                    // Runs on the same command and transaction as the update, before it, with the
                    // current user's id.
                    BraleZo.BD.ClassBD.ChargerUtilCour(SQL, Class_user._id);

                    string code = cf_pers.ToString();

                    // Left-pads with 'Y' to seven characters: id 42 gives "42", then five passes
                    // make "YYYYY42". An id of seven or more digits is used as it is.
                    while (code.ToString().Trim().Length < 7)
                    {
                        code = "Y" + code;
                    }



                    SQL.AjouterParam("@code", code);
                    SQL.AjouterParam("@cf_pers", cf_pers);
                    SQL.AjouterParam("@date", DateTime.Now);

                    // Matches on cf_pers, so every client_fidele row for that customer gets the
                    // same code and date. If no row matches, the transaction still commits and the
                    // code is returned.
                    SQL.Cmd.CommandText = "update client_fidele set cf_code=@code,cf_date_impr=@date where cf_pers=@cf_pers";
                    SQL.Cmd.ExecuteNonQuery();

                    SQL.Trans.Commit();
                    SQL.Cmd.Connection.Close();

                    return code;



                }

                catch (System.Data.Common.DbException sqle)
                {
                    // Database errors roll back the open transaction; Trans is null when the
                    // failure came before BeginTransaction. The second Close in finally is
                    // allowed, since Close on a closed connection does nothing.
                    if (SQL.Trans != null) SQL.Trans.Rollback();
                    SQL.Cmd.Connection.Close();

                    BraleZo.RecupErreur.ClassErreur.Erreur(sqle.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Numero_version.version);
                    return "";
                }
                catch (Exception err)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
                    return "";
                }
                finally
                {
                    SQL.Cmd.Connection.Close();

                }
            }
            catch (Exception err)
            {
                // Catches failures while building the ClassBD object, before any connection
                // exists.
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Numero_version.version);
                return "";
            }


        }

        private void filtrer_nom()
        {
            try
            {
                // Uses DataView filter syntax with each apostrophe doubled, so O'Neil becomes like
                // '%O''Neil%'. An empty box gives like '%%', which keeps every row whose name is
                // not null.
                string filtre = " pers_nom like '%" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
                clientfideleBindingSource.Filter = filtre;
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Numero_version.version);
            }
        }

        private void Form_impression_cartes_fidelite_Load(object sender, EventArgs e)
        {
            // On opening, the form shows only what FillBy_code_vide returns; the full list comes
            // from the load-all button.
            raz();
        }

       
        private void select_toolStripButton1_Click(object sender, EventArgs e)
        {
            selectionner_tout();
        }

        private void impr_cartes_toolStripButton1_Click(object sender, EventArgs e)
        {
            imprimer_carte();
        }

        private void tout_toolStripButton1_Click(object sender, EventArgs e)
        {
            charger_tout();
        }

        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            filtrer_nom();
        }

        /// <summary>
        /// Prints every selected row, not only the one double-clicked, because imprimer_carte reads
        /// the grid selection.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            imprimer_carte();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            imprim_tableau();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are created from the key names of the client_fidele table. imprimer_carte
        /// reads pers_nom, pers_prenom, pers_id and cf_code by those keys, so renaming them here or
        /// in the dataset breaks card printing. SelectTypeRow Extended lets the user select several
        /// rows for one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_impression_cartes_fidelite));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("client_fidele", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_BDIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_pays");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_date_naiss");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_lieu_naiss");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_cumul_points");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_points");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_date_impr");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_cartes_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.select_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tout_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientfideleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.client_fideleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_fideleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientfideleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.impr_cartes_toolStripButton1,
            this.toolStripSeparator2,
            this.select_toolStripButton1,
            this.toolStripSeparator3,
            this.tout_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.impr_toolStripButton1.Text = "Imprimer le tableau (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // impr_cartes_toolStripButton1
            // 
            this.impr_cartes_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.impr_cartes_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_cartes_toolStripButton1.Image")));
            this.impr_cartes_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_cartes_toolStripButton1.Name = "impr_cartes_toolStripButton1";
            this.impr_cartes_toolStripButton1.Size = new System.Drawing.Size(230, 22);
            this.impr_cartes_toolStripButton1.Text = "Imprimer les cartes sélectionnées";
            this.impr_cartes_toolStripButton1.Click += new System.EventHandler(this.impr_cartes_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // select_toolStripButton1
            // 
            this.select_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.select_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("select_toolStripButton1.Image")));
            this.select_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.select_toolStripButton1.Name = "select_toolStripButton1";
            this.select_toolStripButton1.Size = new System.Drawing.Size(120, 22);
            this.select_toolStripButton1.Text = "Sélectionner tout";
            this.select_toolStripButton1.Click += new System.EventHandler(this.select_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tout_toolStripButton1
            // 
            this.tout_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tout_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tout_toolStripButton1.Image")));
            this.tout_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tout_toolStripButton1.Name = "tout_toolStripButton1";
            this.tout_toolStripButton1.Size = new System.Drawing.Size(162, 22);
            this.tout_toolStripButton1.Text = "Charger tous les clients";
            this.tout_toolStripButton1.Click += new System.EventHandler(this.tout_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox4.Controls.Add(this.recherche_ultraTextEditor);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 51);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ultraLabel21
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.ultraLabel21.Appearance = appearance2;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 15);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel21.TabIndex = 17;
            this.ultraLabel21.Text = "Recherche /nom :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(164, 11);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(189, 28);
            this.recherche_ultraTextEditor.TabIndex = 16;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.recherche_ultraTextEditor_TextChanged);
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 386);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.clientfideleBindingSource;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "N°";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 96;
            ultraGridColumn2.Header.Caption = "NOM";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "PRENOM";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "TEL";
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn6.Header.Caption = "GSM";
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Adresse";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 175;
            ultraGridColumn10.Header.Caption = "Complément";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.Caption = "C.postal";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn12.Header.Caption = "VILLE";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "POINTS";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn18.Header.Caption = "CODE";
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Width = 103;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "Date impression";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 370);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            // 
            // clientfideleBindingSource
            // 
            this.clientfideleBindingSource.DataMember = "client_fidele";
            this.clientfideleBindingSource.DataSource = this.dataSet_clients;
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // client_fideleTableAdapter
            // 
            this.client_fideleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_impression_cartes_fidelite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_impression_cartes_fidelite";
            this.Text = "Impression cartes fidélité";
            this.Load += new System.EventHandler(this.Form_impression_cartes_fidelite_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientfideleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
