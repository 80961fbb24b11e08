/*
 * Shows, for a chosen date range, sales totals per article with their family and VAT rate, next to
 * the balance of the accounting entries booked on the account number derived for each row. The
 * user picks a start and an end date, then presses OK. Charger queries the sales linked to cash
 * sessions and fills the UltraDataSource bound to the grid. For each row it runs a second query on
 * accounting entries. Printing and Excel export work on what the grid currently shows, from
 * toolbar buttons or Ctrl+P / Ctrl+X. Each action catches its own exceptions and sends them to
 * ClassErreur.
 */
namespace BraleZo.GestionCommerciale.divers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale.STATS;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Infragistics.Win;
    using Infragistics.Win.CalcEngine;
    using Infragistics.Win.Misc;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinCalcManager;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;

    public class FormListeArticleFamilleCompte : System.Windows.Forms.Form
    {
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox periode_ultraGroupBox5;
        private UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Holds the grid rows; its column keys ("Référence", "Désignation", "TTC"...) must match
        /// the keys Charger writes, or the indexer throws.
        /// </summary>
        private UltraDataSource ultraDataSource1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private ToolStripButton colonnestoolStripButton1;

        public FormListeArticleFamilleCompte()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the controls to exist before
            // colouring them.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {
                this.ultraGrid.DisplayLayout.UseFixedHeaders = true;             
              

                // Both dates start on today, so the default range covers one day; Charger makes
                // the end bound exclusive by adding a day.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                this.ActiveControl = deb_ultraDateTimeEditor2;

         
            }

            catch (Exception anError)
            {
                // Sends the full exception text to ClassErreur, labelled with
                // Class_societe._nom_courant and the code 603; the same pattern is used in every
                // handler below.
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        private void Charger()
        {
            try
            {
                // This title is reused as the print header and as the suggested Excel file name,
                // so it has to be set before either runs.
                this.Text = "CA article famille tva du " + this.deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString();


                // Clears earlier results so that pressing OK again replaces the rows instead of
                // appending to them.
                this.ultraDataSource1.Rows.Clear();

                ClassBD clsbd = new ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());

                clsbd.AjouterParam("@deb", this.deb_ultraDateTimeEditor2.DateTime.Date);
                // With the "<" test in the query, this makes the whole end day inclusive: 1 to 30
                // April gives cais_fin >= 1 April 00:00 and < 1 May 00:00.
                clsbd.AjouterParam("@fin", this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));



                // Sales are filtered on the closing time of their cash session, not on a date of
                // their own. Grouping by article, family and VAT code means one article can appear
                // on several rows.
                clsbd.Cmd.CommandText = "select v_art as Id, (select top 1 ra_ref from ref_article where ra_art=v_art) as Ref , art_libelle ,v_ctva,v_famille, fam_libelle , fam_poste_produit , fam_poste_charge,tva_libelle,tva_taux  , sum(v_ht+v_tva) as ttc " +
                       "from vente join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin  join article on art_id=v_art  join famille on fam_id=v_famille join tva on tva_id=v_ctva " +
                       " group by v_art, art_libelle,fam_libelle,fam_poste_produit , fam_poste_charge,v_ctva,tva_libelle,v_famille,tva_taux  order by fam_poste_produit, fam_poste_charge, v_ctva,art_libelle,v_art ";

                DataTable dt = new DataTable();

                clsbd.DataAdapter.SelectCommand = clsbd.Cmd;
                clsbd.DataAdapter.Fill(dt);


                foreach (DataRow row in dt.Rows)
                {
                    UltraDataRow rowInfra = this.ultraDataSource1.Rows.Add();

                    rowInfra["Id"] = row["Id"];
                    rowInfra["Référence"] = row["Ref"];
                    rowInfra["Désignation"] = row["art_libelle"];
                    rowInfra["Famille"] = row["fam_libelle"];
                    rowInfra["Tva"] = row["tva_taux"];
                    int poste = 0;
                    // A blank product account (DBNull also gives "") falls back to the charge
                    // account. Otherwise the VAT code times 10 is added: product account 70710000
                    // with v_ctva 2 gives 70710020. A null charge account makes Convert throw, and
                    // the catch below keeps the rows loaded so far.
                    if (row["fam_poste_produit"].ToString().Trim().Length > 0)//produit
                    {
                        poste= Convert.ToInt32(row["fam_poste_produit"])+ Convert.ToInt32(row["v_ctva"]) * 10;
                    }
                    else
                    {
                        poste = Convert.ToInt32(row["fam_poste_charge"]);
                    }

                    rowInfra["Poste"] = poste;
                    decimal ttc = Convert.ToDecimal(row["ttc"]);

                    // HT equals TTC unless the test below recomputes it.
                    decimal ht = ttc;

                    // The "NP" test ignores case because of ToUpper. Only accounts above 70000000
                    // get a net amount: TTC 120 at rate 20 gives 120 / 1.20 = 100.00, rounded to 2
                    // decimals away from zero.
                    if (!row["tva_libelle"].ToString().ToUpper().Contains("NP"))// ht calcule si produit > 70000000 else ht=ttc
                    {
                        if (poste > 70000000)
                        {
                            ht = Math.Round(ttc / (1 + Convert.ToDecimal(row["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    rowInfra["TTC"] = ttc;

                    rowInfra["HT"] = ht;

                    // Replaces the text of the same command, so @deb and @fin stay attached and
                    // the entries are filtered with the same range, on ec_date_ecr. The sum is
                    // credit minus debit.
                    clsbd.Cmd.CommandText = "select sum(case when ec_deb_cred='C' then ec_montant else - ec_montant end )  as mtc from ecriture_comptable where  ec_poste=@poste and ec_date_ecr>=@deb and ec_date_ecr<@fin ";
                    clsbd.AjouterParam("@poste", poste);
                    DataTable dtMtc = new DataTable();
                    // DataAdapter.SelectCommand still points at clsbd.Cmd, so this Fill runs the
                    // new query text.
                    clsbd.DataAdapter.Fill(dtMtc);
                    decimal mtc = 0;
                    // SUM over no matching entries returns one row holding NULL; its empty string
                    // leaves mtc at 0.
                    if (dtMtc.Rows.Count > 0 && dtMtc.Rows[0]["mtc"].ToString().Trim().Length > 0)
                    {
                        // Accounts above 70000000 keep credit minus debit. Others are negated,
                        // giving debit minus credit.
                        if (poste > 70000000)
                        {
                            mtc = Convert.ToDecimal(dtMtc.Rows[0]["mtc"]);
                        }
                        else
                        {
                            mtc = -Convert.ToDecimal(dtMtc.Rows[0]["mtc"]);
                        }

                        
                    }

                    rowInfra["Compta"] = mtc;


                   


                }
            }

            catch (Exception anError)
            {
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }



        private void Imprimer()
        {
            try
            {
                // The grid is bound again on every print, so the current filters and column
                // choices are printed.
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;

                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int marge = 40;


                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;


                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the left and right texts below the centred
                // title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                this.printDialog1.Document = this.ultraGridPrintDocument1;
                // Nothing is printed if the user cancels the dialog.
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception anError)
            {
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                System.Windows.Forms.SaveFileDialog s = new SaveFileDialog();
                s.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");


                if (s.ShowDialog() == DialogResult.OK)
                {
                   
                    UltraGridExcelExporter def = new UltraGridExcelExporter();

                    // Cell values are written instead of grid formulas.
                    def.ExportFormulas = false;

                    def.Export(this.ultraGrid, s.FileName);



                }


            }
            catch (Exception anError)
            {
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }


        private void Colonnes()
        {
            try
            {
                // Opens a modal dialog that receives the grid itself, so the grid is changed in
                // place.
                Form_affichage_colonnes frm = new Form_affichage_colonnes(ultraGrid);

                frm.ShowDialog();
            }
            catch (Exception anError)
            {
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }
        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns a typed dot into a comma, the decimal separator used when editing grid cells.
            if (e.KeyChar == '.') e.KeyChar = ',';
        }


        /// <summary>
        /// Receives keys typed in any control because KeyPreview is set on the form; only Ctrl+P
        /// and Ctrl+X do anything here.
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
                }


            }
            catch (Exception anError)
            {
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603.ToString());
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
                // Shared by both date editors: Enter moves focus to the next control as Tab would,
                // from start date to end date and then on.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception anError)
            {
                ClassErreur.Erreur(anError.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typing replace the whole date; any failure is ignored on
            // purpose.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch
            {
            }

        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Data loads only here; changing a date alone does not refresh the grid.
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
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
        /// Designer code. The grid and data source share the column keys, with Id and Poste typed
        /// int and the amounts decimal. The Diff column is hidden. The 2017 dates are replaced by
        /// Raz on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeArticleFamilleCompte));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Désignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tva");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Poste");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Compta");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diff");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Désignation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Famille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tva");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Poste");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Compta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diff");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.colonnestoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.periode_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).BeginInit();
            this.periode_ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.colonnestoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1040, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // colonnestoolStripButton1
            // 
            this.colonnestoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.colonnestoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("colonnestoolStripButton1.Image")));
            this.colonnestoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.colonnestoolStripButton1.Name = "colonnestoolStripButton1";
            this.colonnestoolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.colonnestoolStripButton1.Text = "Colonnes";
            this.colonnestoolStripButton1.Click += new System.EventHandler(this.ColonnestoolStripButton1_Click);
            // 
            // periode_ultraGroupBox5
            // 
            this.periode_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRounded;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.periode_ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.periode_ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.periode_panel);
            this.periode_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.periode_ultraGroupBox5.HeaderAppearance = appearance2;
            this.periode_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.periode_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.periode_ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.periode_ultraGroupBox5.Name = "periode_ultraGroupBox5";
            this.periode_ultraGroupBox5.Size = new System.Drawing.Size(1040, 88);
            this.periode_ultraGroupBox5.TabIndex = 62;
            this.periode_ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.periode_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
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
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1040, 337);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 69;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 161;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 266;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 195;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 63;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 138;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 130;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 130;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Header.Caption = "Total Compta famille";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 130;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance10;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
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
            ultraGridColumn10});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance15.BackColor = System.Drawing.Color.Orange;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1028, 321);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormListeArticleFamilleCompte
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1040, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.periode_ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormListeArticleFamilleCompte";
            this.Text = "CA article famille tva sur période";
            this.Load += new System.EventHandler(this.Form_model_grille_dates_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).EndInit();
            this.periode_ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
