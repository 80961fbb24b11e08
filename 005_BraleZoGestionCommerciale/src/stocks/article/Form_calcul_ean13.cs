/*
 * Works out EAN-13 barcodes from a configured prefix plus a running number, and lists them in a
 * grid that can be printed or exported to Excel. On load, raz reads the highest article reference
 * that starts with the prefix and shows the next free number. Each press of Enter or OK passes the
 * typed number to calcul_cle_prefixe_13, adds the finished 13-digit code as a grid row, and moves
 * the number on by one. The static helpers calcul_cle and calcul_ean13 use the same check-digit
 * arithmetic and can also be called without opening the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Window for numbering EAN-13 codes; the rows it builds live only in the in-memory data source
    /// behind the grid and are not written to the database here.
    /// </summary>
    public class Form_calcul_ean13 : Form
    {
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Shows the first free number that raz found in ref_article.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel dern_num_valid_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Holds the next number to encode; calc_code_tableau raises it by one after each row is
        /// added.
        /// </summary>
        private System.Windows.Forms.TextBox num_textBox1;
        private Infragistics.Win.Misc.UltraButton calc_num_ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel prefixe_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// In-memory rows behind ultraGrid, with the columns num, ref and art.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Nothing is read here; the database lookup waits for the Load event, which calls raz.
        /// </summary>
        public Form_calcul_ean13()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Extracts the numeric part of the highest matching reference and adds one. For example,
        /// with prefix "123" and a max of "1230000000459", Substring(3, 9) gives "000000045", so
        /// the next number is 46. When no reference matches, MAX returns NULL, ToString gives "",
        /// and numbering starts at 0.
        /// </summary>
        void raz()
        {
            try
            {
                string prefixe = Class_params._ean13_prefixe.Trim();

                prefixe_ultraLabel2.Text = prefixe;
                int ultimeNum = 0;
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Single quotes are doubled so the prefix stays inside the SQL string literal of
                // the LIKE pattern.
                bd.Cmd.CommandText = "select max(ra_ref)  as ro from ref_article where ra_ref like '" + prefixe.Replace("'", "''") + "%'";

                System.Data.DataTable dt = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                if (dt.Rows[0]["ro"].ToString().Trim() != "")
                {
                    ultimeNum = Convert.ToInt32(dt.Rows[0]["ro"].ToString().Trim().Substring(prefixe.Length, 12 - prefixe.Length));
                    ultimeNum++;
                }
                else
                {
                    ultimeNum = 0;

                }

                dern_num_valid_ultraLabel6.Text = ultimeNum.ToString();

                num_textBox1.Text = ultimeNum.ToString();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        /// <summary>
        /// Expects exactly 12 digits and appends the EAN-13 check digit. Each pass of the loop adds
        /// one digit at an even index with weight 1 and the digit after it with weight 3. Example:
        /// for "400638133393" the pairs give 4+18+27+10+12+18 = 89; 89 mod 10 = 9, and 10 − 9 = 1,
        /// so the result is "4006381333931". Any non-digit character makes Convert.ToInt32 throw,
        /// and the method then returns "".
        /// </summary>
        public static string calcul_cle(string code)
        {
            try
            {
                string retour = "";

                if (code.Length != 12)
                {
                    MessageBox.Show("Le code doit contenir 12 chiffres !");
                    return retour;
                }

                int Impaire = 0;

                for (int i = 0; i * 2 < code.Length; i++)
                {
                    Impaire += Convert.ToInt32(code.Substring(i * 2, 1)) + (Convert.ToInt32(code.Substring(i * 2 + 1, 1)) * 3);
                }

                int cle = 0;

                Math.DivRem(Impaire, 10, out cle);

                // A remainder of 0 would give 10, so it is turned into check digit 0 to keep the
                // result at one digit.
                cle = 10 - cle;
                if (cle == 10)
                    cle = 0;
                retour = code + cle.ToString();

                return retour;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return "";
            }
        }


        /// <summary>
        /// Builds the 12-digit body by putting zeros between the prefix and the number, then adds
        /// the check digit in the same way as calcul_cle. Example: prefix "123" and number 45
        /// become "123" + seven zeros + "45" = "123000000045". Numbers above 99999 are refused with
        /// a message and return "".
        /// </summary>
        public static string calcul_cle_prefixe_13(int num_courant)
        {
            try
            {
                if (num_courant > 99999)
                {
                    MessageBox.Show("Vous avez déjà créer 99 999 réferences ! Vous ne pouvez plus en créer de nouvelles !");
                    return "";
                }
                string code = Class_params._ean13_prefixe;
                string ch = num_courant.ToString();

                // Padding only adds zeros, so when the prefix and the number together already have
                // more than 12 characters, the length check below fails and shows its message.
                while (code.Length + ch.Length < 12)
                    code += "0";
                code += ch;

                string retour = "";

                if (code.Length != 12)
                {
                    MessageBox.Show("Le code doit contenir 12 chiffres !");
                    return retour;
                }

                int Impaire = 0;

                for (int i = 0; i * 2 < code.Length; i++)
                {
                    Impaire += Convert.ToInt32(code.Substring(i * 2, 1)) + (Convert.ToInt32(code.Substring(i * 2 + 1, 1)) * 3);
                }

                int cle = 0;

                Math.DivRem(Impaire, 10, out cle);

                cle = 10 - cle;
                if (cle == 10)
                    cle = 0;
                retour = code + cle.ToString();

                return retour;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return "";
            }
        }


        /// <summary>
        /// Combines the database lookup of raz with the padding and check digit of
        /// calcul_cle_prefixe_13, so it returns the code for the next free number in one call. It
        /// returns "" when there is no room left or when an error occurs.
        /// </summary>
        public static string calcul_ean13()
        {
            try
            {
                int ultimeNum = 0;
                string prefixe = Class_params._ean13_prefixe;
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select max(ra_ref)  as ro from ref_article where ra_ref like '" + prefixe.Replace("'", "''") + "%'";

                System.Data.DataTable dt = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                if (dt.Rows[0]["ro"].ToString().Trim() != "")
                {
                    ultimeNum = Convert.ToInt32(dt.Rows[0]["ro"].ToString().Trim().Substring(prefixe.Length, 12 - prefixe.Length));
                    ultimeNum++;
                }
                else
                {
                    ultimeNum = 0;

                }

                // Same 99999 ceiling as calcul_cle_prefixe_13.
                if (ultimeNum > 99999)
                {
                    MessageBox.Show("Vous avez déjà créer 99 999 réferences ! Vous ne pouvez plus en créer de nouvelles !");
                    return "";
                }
                string ch = ultimeNum.ToString();

                while (prefixe.Length + ch.Length < 12)
                    prefixe += "0";
                prefixe += ch;

                string retour = "";

                if (prefixe.Length != 12)
                {
                    MessageBox.Show("Le code doit contenir 12 chiffres !");
                    return retour;
                }

                int Impaire = 0;

                for (int i = 0; i * 2 < prefixe.Length; i++)
                {
                    Impaire += Convert.ToInt32(prefixe.Substring(i * 2, 1)) + (Convert.ToInt32(prefixe.Substring(i * 2 + 1, 1)) * 3);
                }

                int cle = 0;

                Math.DivRem(Impaire, 10, out cle);

                cle = 10 - cle;
                if (cle == 10)
                    cle = 0;
                retour = prefixe + cle.ToString();

                return retour;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return "";
            }
        }

        /// <summary>
        /// Reads the number as an int before adding the row, so text that is not numeric throws and
        /// is reported, and no row is created. When the code helper refuses the number, the row is
        /// still added, with an empty Référence. The art column is left blank.
        /// </summary>
        void calc_code_tableau()
        {
            try
            {
                int num_cour = Convert.ToInt32(num_textBox1.Text);
                Infragistics.Win.UltraWinGrid.UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();

                ligne.Cells["num"].Value = num_textBox1.Text;
                ligne.Cells["ref"].Value = BraleZo.GestionCommerciale.stocks.article.Form_calcul_ean13.calcul_cle_prefixe_13(num_cour);
                // Moves the box on to the next number, so pressing Enter again encodes consecutive
                // values.
                num_textBox1.Text = (Convert.ToInt32(num_textBox1.Text) + 1).ToString();


                num_textBox1.Focus();


            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        /// <summary>
        /// Does nothing when the grid has no rows. The margins use PageSettings units (hundredths
        /// of an inch). The header shows the form title, the company names and today's date.
        /// Printing happens only if the print dialog is confirmed.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();

                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();

                    }
                }

            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        void Excel()
        {
            try
            {
                // The form title becomes the suggested file name; '/' is replaced with '_' because
                // it is not allowed in file names.
                saveFileDialog1.FileName = this.Text.Replace("/", "_");
                saveFileDialog1.FileName += ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cell values are exported as plain values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        private void Form_calcul_ean13_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void calc_num_ultraButton1_Click(object sender, EventArgs e)
        {

            calc_code_tableau();
        }

        /// <summary>
        /// Works only because KeyPreview is set to true, which lets the form see Ctrl+P and Ctrl+X
        /// even while the number box has focus.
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
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        /// <summary>
        /// Enter in the number box does the same thing as clicking OK.
        /// </summary>
        private void num_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                calc_code_tableau();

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
        /// The grid and data-source column keys num, ref and art set up here must match the cell
        /// keys used in calc_code_tableau. Setting KeyPreview here is what makes the form-level
        /// shortcuts work.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_calcul_ean13));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.prefixe_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dern_num_valid_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.num_textBox1 = new System.Windows.Forms.TextBox();
            this.calc_num_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSoft;
            this.ultraGroupBox1.Controls.Add(this.prefixe_ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraGrid);
            this.ultraGroupBox1.Controls.Add(this.dern_num_valid_ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.num_textBox1);
            this.ultraGroupBox1.Controls.Add(this.calc_num_ultraButton1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 400);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "CALCUL  EAN13";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // prefixe_ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.prefixe_ultraLabel2.Appearance = appearance1;
            this.prefixe_ultraLabel2.Location = new System.Drawing.Point(474, 49);
            this.prefixe_ultraLabel2.Name = "prefixe_ultraLabel2";
            this.prefixe_ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.prefixe_ultraLabel2.TabIndex = 56;
            this.prefixe_ultraLabel2.Text = "0";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(385, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 55;
            this.ultraLabel1.Text = "Préfixe :";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.Caption = "Numéro";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 109;
            ultraGridColumn2.Header.Caption = "Référence";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 185;
            ultraGridColumn3.Header.Caption = "Article";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 592;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance8.BackColor = System.Drawing.Color.Orange;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(29, 113);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(915, 281);
            this.ultraGrid.TabIndex = 54;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // dern_num_valid_ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.dern_num_valid_ultraLabel6.Appearance = appearance9;
            this.dern_num_valid_ultraLabel6.Location = new System.Drawing.Point(250, 49);
            this.dern_num_valid_ultraLabel6.Name = "dern_num_valid_ultraLabel6";
            this.dern_num_valid_ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.dern_num_valid_ultraLabel6.TabIndex = 53;
            this.dern_num_valid_ultraLabel6.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Location = new System.Drawing.Point(29, 49);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(215, 23);
            this.ultraLabel5.TabIndex = 52;
            this.ultraLabel5.Text = "1er numéro libre : ";
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Location = new System.Drawing.Point(29, 81);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(180, 23);
            this.ultraLabel4.TabIndex = 51;
            this.ultraLabel4.Text = "Numéro à calculer :";
            // 
            // num_textBox1
            // 
            this.num_textBox1.Location = new System.Drawing.Point(250, 78);
            this.num_textBox1.MaxLength = 12;
            this.num_textBox1.Name = "num_textBox1";
            this.num_textBox1.Size = new System.Drawing.Size(112, 29);
            this.num_textBox1.TabIndex = 6;
            this.num_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_textBox1_KeyDown);
            // 
            // calc_num_ultraButton1
            // 
            this.calc_num_ultraButton1.Location = new System.Drawing.Point(385, 78);
            this.calc_num_ultraButton1.Name = "calc_num_ultraButton1";
            this.calc_num_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.calc_num_ultraButton1.TabIndex = 5;
            this.calc_num_ultraButton1.Text = "OK";
            this.calc_num_ultraButton1.Click += new System.EventHandler(this.calc_num_ultraButton1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 64;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_calcul_ean13
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 425);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_calcul_ean13";
            this.Text = "Calcul clé EAN13";
            this.Load += new System.EventHandler(this.Form_calcul_ean13_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
