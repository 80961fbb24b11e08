/*
 * Builds a paginated, printable schedule of supplier invoice payments due between two dates. The
 * constructor stores the date range, fills the header labels and calls Charger. Charger reads the
 * echeancier table once and walks the rows twice. The first walk only counts output lines, so
 * Creer_pages can build one grid per page. The second walk writes detail, subtotal and blank lines
 * into those grids, using the same line counter to pick the page. Imprimer, reached from the
 * toolbar button, hands the whole form to the print helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// AutoScroll is switched on in InitializeComponent, so the extra page panels that Creer_pages
    /// places below the first one can be scrolled into view.
    /// </summary>
    public class Form_Edit_Echeancier : System.Windows.Forms.Form
    {
        /// <summary>
        /// One grid per page, indexed by page number. Slot 0 is the designer grid and the others
        /// come from Creer_pages. Charger indexes it with list / nb_ligne_max, so it must be built
        /// before the second pass.
        /// </summary>
        private DataGridView[] tab_grid;
        private int nb_ligne_max = 60;
        /// <summary>
        /// Background for supplier totals, date totals and the grand total.
        /// </summary>
        private Color resum_color = Color.LightGray;
        /// <summary>
        /// Bold font, applied only to date totals and the grand total. Supplier totals keep the
        /// normal row font.
        /// </summary>
        private Font tot_font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Start and end of the range. The query uses only their date part, so any time of day is
        /// ignored.
        /// </summary>
        private DateTime debut;
        private DateTime fin;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private Panel fond_panel;
        private DataGridView dataGridView1;
        private Label page_label1;
        private Label soc_label1;
        private Label titre_label1;
        private DataGridViewTextBoxColumn FournColumn;
        private DataGridViewTextBoxColumn DFactColumn;
        private DataGridViewTextBoxColumn RefColumn;
        private DataGridViewTextBoxColumn MontantColumn;
        private DataGridViewTextBoxColumn EcheanceColumn;
        private DataGridViewTextBoxColumn BanqueColumn1;
        private DataGridViewTextBoxColumn ModeColumn;

        /// <summary>
        /// Both dates must be stored before Charger runs, because the query and the titles read
        /// them. Dates are shown as dd/MM/yy.
        /// </summary>
        public Form_Edit_Echeancier(DateTime debut, DateTime fin)
        {
            InitializeComponent();
            this.fin = fin;
            this.debut = debut;
            this.Text = "ECHEANCIER DES FACTURES FOURNISSEURS A PAYER DU " + debut.ToString("dd/MM/yy") + " AU " + fin.ToString("dd/MM/yy");
            titre_label1.Text ="ECHEANCIER DES FACTURES FOURNISSEURS A PAYER DU " + debut.ToString("dd/MM/yy") + " AU " + fin.ToString("dd/MM/yy");
            soc_label1.Text = Class_societe._nom_courant + " le " + DateTime.Today.ToShortDateString();

            Charger();
            // Moves focus from the grid to the tool strip once loading is done.
            this.ActiveControl = toolStrip1;

        }

        /// <summary>
        /// Reloads the schedule into the page grids. Any exception, whether from the query or from
        /// a page index beyond tab_grid, is reported through ClassErreur and stops filling partway.
        /// </summary>
        public void Charger()
        {
            try
            {
                BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                dataGridView1.Rows.Clear();
                // The upper bound is the day after fin, used with a strict "<", so every time on
                // the last day is included. For example, fin 31/03 at 14:00 gives @fin 01/04
                // 00:00, which keeps a due date of 31/03 23:59.
                DateTime date_fin = fin.Date;
                date_fin = date_fin.AddDays(1);
                BD.AjouterParam("@deb", debut.Date);
                BD.AjouterParam("@fin", date_fin);

                // The grouping below compares each row only with the previous one. It therefore
                // needs rows sorted by due date and then supplier; another order would split
                // groups and add extra subtotal lines.
                BD.Cmd.CommandText = "select * from echeancier where ech_date>=@deb and ech_date<@fin order by ech_date ,ech_lib_fourn,ech_date_fac,ech_num_fac asc";


                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable tabl_piece = new DataTable();

                BD.DataAdapter.Fill(tabl_piece);
                // Running output line number. In this first pass it only counts lines, so the
                // pages can be created before anything is written.
                int list = 0;
                // Number of detail rows since the last group break. The first row of the result
                // sees 0, so the break test is skipped for it.
                int fin_bal = 0;
                // Previous row's due date, with a placeholder start value. With an empty result,
                // this value ends up in the final date total label.
                DateTime dat_chang = Convert.ToDateTime("01/01/2000");
                string fourn_chang = "";
                foreach (DataRow row in tabl_piece.Rows)
                {
                    if (fin_bal > 0)
                    {
                        if ((fourn_chang.Trim().ToUpper() != row["ech_lib_fourn"].ToString().Trim().ToUpper()) || dat_chang != Convert.ToDateTime(row["ech_date"]))
                        {
                            // On a supplier change, a subtotal line is counted only if that
                            // supplier had two or more rows since the last reset. A blank line is
                            // then counted.
                            if (fourn_chang.Trim().ToUpper() != row["ech_lib_fourn"].ToString().Trim().ToUpper())
                            {
                                if (fin_bal > 1)
                                {
                                    list++;
                                }
                                fin_bal = 0;
                                list++;
                            }
                            // On a due-date change, a date total line and a blank line are
                            // counted. When only the date changes, no supplier subtotal is
                            // counted.
                            if (dat_chang != Convert.ToDateTime(row["ech_date"]))
                            {
                                list++;
                                fin_bal = 0;
                                list++;
                            }
                        }
                    }
                    fin_bal++;
                    dat_chang = Convert.ToDateTime(row["ech_date"]);
                    list++;
                    fourn_chang = row["ech_lib_fourn"].ToString().ToUpper().Trim();
                }

                // Trailer: an optional last supplier subtotal, then a blank, the date total, a
                // blank and the grand total. With no rows at all, list ends at 4.
                if (fin_bal > 1)
                {
                    list++;
                }
                list++;
                list++;
                list++;
                list++;

                // The second pass must increment list exactly as the first pass does. Otherwise
                // the page computed from list can exceed tab_grid and throw into the catch below.
                Creer_pages(list);

                DataGridView grille_temp = tab_grid[0];
                // Second pass: same counter and same break tests as above, now writing each
                // counted line into the grid of its page.
                int page = 0, index = 0;
                list = 0;
                fin_bal = 0;
                dat_chang = Convert.ToDateTime("01/01/2000");
                fourn_chang = "";
                // Three running sums: tot is the grand total, tot_chang the current supplier total
                // and tot_ech the current due-date total.
                decimal tot = 0;
                decimal tot_chang = 0;
                decimal tot_ech = 0;
                foreach (DataRow row in tabl_piece.Rows)
                {
                    if (fin_bal > 0)
                    {
                        if ((fourn_chang.Trim().ToUpper() != row["ech_lib_fourn"].ToString().Trim().ToUpper()) || dat_chang != Convert.ToDateTime(row["ech_date"]))
                        {
                            if (fourn_chang.Trim().ToUpper() != row["ech_lib_fourn"].ToString().Trim().ToUpper())
                            {
                                if (fin_bal > 1)
                                {
                                    list++;
                                    // The quotient of list by 60 selects the page grid. For
                                    // example, list 125 goes to page 2.
                                    page = Math.DivRem(list, nb_ligne_max, out index);
                                    grille_temp = tab_grid[page];
                                    grille_temp.Rows.Add();
                                    // Supplier subtotal row: both the row default and each cell's
                                    // own style get the summary colour.
                                    grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                    grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Value = "Total " + fourn_chang;
                                    grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Value = tot_chang;


                                    grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                    grille_temp[ModeColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                    grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                    grille_temp[DFactColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                    grille_temp[RefColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                    grille_temp[BanqueColumn1.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                    grille_temp[EcheanceColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;
                                }
                                fin_bal = 0;
                                // Resets the supplier total even when no subtotal line was
                                // written. This way a one-row supplier's amount does not carry
                                // into the next supplier.
                                tot_chang = 0;

                                list++;
                                page = Math.DivRem(list, nb_ligne_max, out index);
                                grille_temp = tab_grid[page];
                                // Blank separator row after a supplier change.
                                grille_temp.Rows.Add();
                            }
                            if (dat_chang != Convert.ToDateTime(row["ech_date"]))
                            {
                                list++;
                                page = Math.DivRem(list, nb_ligne_max, out index);
                                grille_temp = tab_grid[page];
                                grille_temp.Rows.Add();
                                grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                                grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.Font = tot_font;
                                // dat_chang still holds the previous row's date here, because it
                                // is updated only after the break tests. The label therefore names
                                // the date that just ended.
                                grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Value = "Total échéance du " + dat_chang.ToString("dd/MM/yy");
                                grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Value = tot_ech;


                                grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                grille_temp[ModeColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                grille_temp[DFactColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                grille_temp[RefColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                grille_temp[BanqueColumn1.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;

                                grille_temp[EcheanceColumn.Index, grille_temp.RowCount - 1].Style.BackColor = resum_color;


                                // Clears tot_chang even when the supplier is unchanged, so a
                                // supplier spanning two due dates starts a fresh subtotal on the
                                // new date.
                                fin_bal = 0;
                                tot_ech = 0;
                                tot_chang = 0;

                                list++;
                                page = Math.DivRem(list, nb_ligne_max, out index);
                                grille_temp = tab_grid[page];
                                // Blank separator row after the date total.
                                grille_temp.Rows.Add();
                            }
                        }
                    }
                    // Detail row for the current invoice. The group trackers are updated first, so
                    // the next row's break test compares against this one.
                    fin_bal++;
                    dat_chang = Convert.ToDateTime(row["ech_date"]);
                    list++;
                    // Stored trimmed and uppercased, and compared the same way, so suppliers that
                    // differ only in case or padding form one group.
                    fourn_chang = row["ech_lib_fourn"].ToString().ToUpper().Trim();

                    page = Math.DivRem(list, nb_ligne_max, out index);
                    grille_temp = tab_grid[page];
                    grille_temp.Rows.Add();
                    grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Value = fourn_chang;

                    grille_temp[DFactColumn.Index, grille_temp.RowCount - 1].Value = Convert.ToDateTime(row["ech_date_fac"]).ToString("dd/MM/yy");


                    grille_temp[RefColumn.Index, grille_temp.RowCount - 1].Value = row["ech_num_fac"].ToString();

                    decimal montant = Convert.ToDecimal(row["ech_montant"]);
                    grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Value = montant;


                    grille_temp[EcheanceColumn.Index, grille_temp.RowCount - 1].Value = dat_chang.ToString("dd/MM/yy");


                    grille_temp[BanqueColumn1.Index, grille_temp.RowCount - 1].Value = row["ech_banq_lib"].ToString().ToUpper().Trim();

                    // Maps the payment mode code to a short label. Any code outside C, V, P, T and
                    // L is shown as-is, uppercased.
                    string mode = row["ech_modp"].ToString().ToUpper();
                    string libmodep = "";
                    switch (mode)
                    {
                        case "C":
                            libmodep = "CHEQUE";
                            break;
                        case "V":
                            libmodep = "VIRMT";
                            break;
                        case "P":
                            libmodep = "PRELVT";
                            break;
                        case "T":
                            libmodep = "TRAITE";
                            break;
                        case "L":
                            libmodep = "LCR";
                            break;
                        default:
                            libmodep = mode;
                            break;
                    }
                    grille_temp[ModeColumn.Index, grille_temp.RowCount - 1].Value = libmodep;
                    // The amount is added only after its row is written, so any break line above
                    // shows the totals of earlier rows only.
                    tot_ech += montant;
                    tot_chang += montant;
                    tot += montant;
                }


                // The last supplier subtotal, written only when that supplier had two or more
                // rows. Only the row default style is coloured here.
                if (fin_bal > 1)
                {
                    list++;
                    page = Math.DivRem(list, nb_ligne_max, out index);
                    grille_temp = tab_grid[page];
                    grille_temp.Rows.Add();
                    grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                    grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Value = "Total " + fourn_chang;
                    grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Value = tot_chang;
                }
                // Trailer rows in the order counted in the first pass: blank, date total, blank,
                // grand total.
                list++;
                page = Math.DivRem(list, nb_ligne_max, out index);
                grille_temp = tab_grid[page];
                grille_temp.Rows.Add();
                list++;
                page = Math.DivRem(list, nb_ligne_max, out index);
                grille_temp = tab_grid[page];
                grille_temp.Rows.Add();
                grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.Font = tot_font;
                grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Value = "Total échéance du " + dat_chang.ToString("dd/MM/yy");
                grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Value = tot_ech;
                list++;
                page = Math.DivRem(list, nb_ligne_max, out index);
                grille_temp = tab_grid[page];
                grille_temp.Rows.Add();
                list++;
                page = Math.DivRem(list, nb_ligne_max, out index);
                grille_temp = tab_grid[page];
                grille_temp.Rows.Add();
                grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                grille_temp.Rows[grille_temp.RowCount - 1].DefaultCellStyle.Font = tot_font;
                // Sum of every amount in the range.
                grille_temp[FournColumn.Index, grille_temp.RowCount - 1].Value = "TOTAL GENERAL";
                grille_temp[MontantColumn.Index, grille_temp.RowCount - 1].Value = tot;
            }
            catch (Exception mess)
            {
                // Errors are reported with the full exception text plus the current company name
                // and Program.maj.
                BraleZo.RecupErreur.ClassErreur.Erreur(mess.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Builds the page grids for nb_lignes output lines. Page 1 reuses the designer panel, and
        /// each extra page gets a new panel with copied labels and a cloned grid.
        /// </summary>
        private void Creer_pages(int nb_lignes)
        {
            try
            {
                // Finds the smallest page count with nb_pages * 60 > nb_lignes, which equals
                // nb_lignes / 60 + 1. For example, 119 lines need 2 pages and 120 lines need 3.
                int nb_pages = 1;
                while (true)
                {
                    if ((nb_pages * nb_ligne_max) > nb_lignes)
                    {
                        break;
                    }
                    nb_pages++;

                } tab_grid = new DataGridView[nb_pages];
                // Page 1 is the designer grid already inside fond_panel.
                tab_grid[0] = dataGridView1;
                page_label1.Text = "page 1/" + nb_pages.ToString();
                for (int i = 1; i < nb_pages; i++)
                {
                    Panel temp_pan = new Panel();
                    temp_pan.Size = fond_panel.Size;
                    // Each extra page panel is placed 1280 pixels below the previous one, at the
                    // same left offset as the first panel.
                    temp_pan.Top = i * 1280;
                    this.Controls.Add(temp_pan);
                    temp_pan.Left = fond_panel.Left;

                    // Copies of the title and company labels, repeated at the top of each page.
                    Label titretemp_label1 = new Label();
                    titretemp_label1.Text = titre_label1.Text;
                    titretemp_label1.BorderStyle = titre_label1.BorderStyle;
                    titretemp_label1.Size = titre_label1.Size;
                    titretemp_label1.Left = titre_label1.Left;
                    titretemp_label1.Top = titre_label1.Top;
                    titretemp_label1.TextAlign = titre_label1.TextAlign;
                    titretemp_label1.Font = titre_label1.Font;
                    temp_pan.Controls.Add(titretemp_label1);

                    Label soctemp_label1 = new Label();
                    soctemp_label1.Text = soc_label1.Text;
                    soctemp_label1.BorderStyle = soc_label1.BorderStyle;
                    soctemp_label1.Size = soc_label1.Size;
                    soctemp_label1.Left = soc_label1.Left;
                    soctemp_label1.Top = soc_label1.Top;
                    soctemp_label1.TextAlign = soc_label1.TextAlign;
                    soctemp_label1.Font = soc_label1.Font;
                    temp_pan.Controls.Add(soctemp_label1);

                    Label temppage_label1 = new Label();
                    // Page label shown as "page n/total".
                    temppage_label1.Text = "page " + (i + 1).ToString() + "/" + nb_pages.ToString();
                    temppage_label1.BorderStyle = page_label1.BorderStyle;
                    temppage_label1.Size = page_label1.Size;
                    temppage_label1.Left = page_label1.Left;
                    temppage_label1.Top = page_label1.Top;
                    temppage_label1.TextAlign = page_label1.TextAlign;
                    temppage_label1.Font = page_label1.Font;
                    temp_pan.Controls.Add(temppage_label1);


                    // The clone copies the size, position, borders and styles of the designer
                    // grid, so every page looks the same.
                    DataGridView tempGrid1 = new DataGridView();
                    tempGrid1.BorderStyle = dataGridView1.BorderStyle;
                    tempGrid1.CellBorderStyle = dataGridView1.CellBorderStyle;
                    tempGrid1.Left = dataGridView1.Left;
                    tempGrid1.Top = dataGridView1.Top;
                    tempGrid1.Width = dataGridView1.Width;
                    tempGrid1.Height = dataGridView1.Height;
                    tempGrid1.RowTemplate = dataGridView1.RowTemplate;
                    tempGrid1.AlternatingRowsDefaultCellStyle = dataGridView1.AlternatingRowsDefaultCellStyle;

                    // Seven columns are added in the designer order: supplier, invoice date,
                    // reference, amount, due date, bank, mode. Charger writes through the designer
                    // columns' Index values, so this order must match dataGridView1.
                    DataGridViewTextBoxColumn tempNomcompte1Column = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn tempReferenceColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn temptempNomclientColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn temptempParisColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn temptempSoldColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn tempMontant2Column1 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn tempMontant3Column2 = new DataGridViewTextBoxColumn();

                    tempNomcompte1Column.Width = FournColumn.Width;
                    tempNomcompte1Column.HeaderText = FournColumn.HeaderText;
                    tempNomcompte1Column.DefaultCellStyle = FournColumn.DefaultCellStyle;


                    tempReferenceColumn.Width = DFactColumn.Width;
                    tempReferenceColumn.HeaderText = DFactColumn.HeaderText;
                    tempReferenceColumn.DefaultCellStyle = DFactColumn.DefaultCellStyle;


                    temptempNomclientColumn.Width = RefColumn.Width;
                    temptempNomclientColumn.HeaderText = RefColumn.HeaderText;
                    temptempNomclientColumn.DefaultCellStyle = RefColumn.DefaultCellStyle;


                    temptempParisColumn.Width = MontantColumn.Width;
                    temptempParisColumn.HeaderText = MontantColumn.HeaderText;
                    temptempParisColumn.DefaultCellStyle = MontantColumn.DefaultCellStyle;


                    temptempSoldColumn.Width = EcheanceColumn.Width;
                    temptempSoldColumn.HeaderText = EcheanceColumn.HeaderText;
                    temptempSoldColumn.DefaultCellStyle = EcheanceColumn.DefaultCellStyle;


                    tempMontant2Column1.Width = BanqueColumn1.Width;
                    tempMontant2Column1.HeaderText = BanqueColumn1.HeaderText;
                    tempMontant2Column1.DefaultCellStyle = BanqueColumn1.DefaultCellStyle;


                    tempMontant3Column2.Width = ModeColumn.Width;
                    tempMontant3Column2.HeaderText = ModeColumn.HeaderText;
                    tempMontant3Column2.DefaultCellStyle = ModeColumn.DefaultCellStyle;

                    tempGrid1.Columns.Add(tempNomcompte1Column);
                    tempGrid1.Columns.Add(tempReferenceColumn);
                    tempGrid1.Columns.Add(temptempNomclientColumn);
                    tempGrid1.Columns.Add(temptempParisColumn);
                    tempGrid1.Columns.Add(temptempSoldColumn);
                    tempGrid1.Columns.Add(tempMontant2Column1);
                    tempGrid1.Columns.Add(tempMontant3Column2);
                    tempGrid1.AllowUserToAddRows = false;
                    tempGrid1.AllowUserToDeleteRows = false;
                    tempGrid1.AllowUserToResizeColumns = false;
                    tempGrid1.AllowUserToResizeRows = false;
                    tempGrid1.BackgroundColor = System.Drawing.Color.White;
                    tempGrid1.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
                    tempGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    tempGrid1.Location = dataGridView1.Location;
                    tempGrid1.Name = "dataGrid";
                    tempGrid1.ReadOnly = true;
                    tempGrid1.RowHeadersVisible = false;
                    tempGrid1.RowTemplate.Height = dataGridView1.RowTemplate.Height;
                    tempGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                    temp_pan.Controls.Add(tempGrid1);
                    // Registers the grid so Charger can reach it by page number.
                    tab_grid[i] = tempGrid1;
                }
            }
            catch (Exception mess)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(mess.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Releases the designer component container, then the base form resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one page panel with title, company and page labels and a seven-column
        /// read-only grid, plus the print button wired to impr_toolStripButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Edit_Echeancier));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            impr_toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            fond_panel = new System.Windows.Forms.Panel();
            page_label1 = new System.Windows.Forms.Label();
            soc_label1 = new System.Windows.Forms.Label();
            titre_label1 = new System.Windows.Forms.Label();
            dataGridView1 = new DataGridView();
            FournColumn = new DataGridViewTextBoxColumn();
            DFactColumn = new DataGridViewTextBoxColumn();
            RefColumn = new DataGridViewTextBoxColumn();
            MontantColumn = new DataGridViewTextBoxColumn();
            EcheanceColumn = new DataGridViewTextBoxColumn();
            BanqueColumn1 = new DataGridViewTextBoxColumn();
            ModeColumn = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStrip1.Items.AddRange(new ToolStripItem[] { impr_toolStripButton1, toolStripSeparator1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(782, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            impr_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("impr_toolStripButton1.Image");
            impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            impr_toolStripButton1.Name = "impr_toolStripButton1";
            impr_toolStripButton1.Size = new System.Drawing.Size(88, 22);
            impr_toolStripButton1.Text = "Imprimer";
            impr_toolStripButton1.Click += impr_toolStripButton1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // fond_panel
            // 
            fond_panel.Controls.Add(dataGridView1);
            fond_panel.Controls.Add(page_label1);
            fond_panel.Controls.Add(soc_label1);
            fond_panel.Controls.Add(titre_label1);
            fond_panel.Location = new System.Drawing.Point(2, 0);
            fond_panel.Name = "fond_panel";
            fond_panel.Size = new System.Drawing.Size(780, 1116);
            fond_panel.TabIndex = 5;
            // 
            // page_label1
            // 
            page_label1.Location = new System.Drawing.Point(701, 26);
            page_label1.Name = "page_label1";
            page_label1.Size = new System.Drawing.Size(76, 26);
            page_label1.TabIndex = 3;
            page_label1.Text = "page";
            page_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_label1
            // 
            soc_label1.Location = new System.Drawing.Point(101, 36);
            soc_label1.Name = "soc_label1";
            soc_label1.Size = new System.Drawing.Size(581, 26);
            soc_label1.TabIndex = 2;
            soc_label1.Text = "BALANCE";
            soc_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titre_label1
            // 
            titre_label1.BorderStyle = BorderStyle.FixedSingle;
            titre_label1.Location = new System.Drawing.Point(101, 0);
            titre_label1.Name = "titre_label1";
            titre_label1.Size = new System.Drawing.Size(581, 26);
            titre_label1.TabIndex = 1;
            titre_label1.Text = "BALANCE";
            titre_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { FournColumn, DFactColumn, RefColumn, MontantColumn, EcheanceColumn, BanqueColumn1, ModeColumn });
            dataGridView1.Location = new System.Drawing.Point(25, 65);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridView1.RowTemplate.Height = 17;
            dataGridView1.ScrollBars = ScrollBars.Vertical;
            dataGridView1.Size = new System.Drawing.Size(752, 1048);
            dataGridView1.TabIndex = 0;
            // 
            // FournColumn
            // 
            FournColumn.HeaderText = "Fournisseur";
            FournColumn.Name = "FournColumn";
            FournColumn.ReadOnly = true;
            FournColumn.Width = 220;
            // 
            // DFactColumn
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DFactColumn.DefaultCellStyle = dataGridViewCellStyle1;
            DFactColumn.HeaderText = "Date Fac";
            DFactColumn.Name = "DFactColumn";
            DFactColumn.ReadOnly = true;
            DFactColumn.Width = 80;
            // 
            // RefColumn
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            RefColumn.DefaultCellStyle = dataGridViewCellStyle2;
            RefColumn.HeaderText = "Référence";
            RefColumn.Name = "RefColumn";
            RefColumn.ReadOnly = true;
            RefColumn.Width = 80;
            // 
            // MontantColumn
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            MontantColumn.DefaultCellStyle = dataGridViewCellStyle4;
            MontantColumn.HeaderText = "Montant";
            MontantColumn.Name = "MontantColumn";
            MontantColumn.ReadOnly = true;
            MontantColumn.Width = 102;
            // 
            // EcheanceColumn
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            EcheanceColumn.DefaultCellStyle = dataGridViewCellStyle5;
            EcheanceColumn.HeaderText = "Echeance";
            EcheanceColumn.Name = "EcheanceColumn";
            EcheanceColumn.ReadOnly = true;
            EcheanceColumn.Width = 90;
            // 
            // BanqueColumn1
            // 
            BanqueColumn1.HeaderText = "Banque";
            BanqueColumn1.Name = "BanqueColumn1";
            BanqueColumn1.ReadOnly = true;
            // 
            // ModeColumn
            // 
            ModeColumn.HeaderText = "Mode";
            ModeColumn.Name = "ModeColumn";
            ModeColumn.ReadOnly = true;
            ModeColumn.Width = 80;
            // 
            // Form_Edit_Echeancier
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(794, 766);
            Controls.Add(toolStrip1);
            Controls.Add(fond_panel);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            KeyPreview = true;
            MaximumSize = new System.Drawing.Size(810, 1100);
            Name = "Form_Edit_Echeancier";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EDITION BALANCE GENERALE";

            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Moves focus to the tool strip, names the print job after the report title and passes the
        /// whole form to PrintForm. Any failure is reported through ClassErreur.
        /// </summary>
        public void Imprimer()
        {
            try
            {
                this.ActiveControl = toolStrip1;
                BraleZo.Printings.PrintForm temp = new BraleZo.Printings.PrintForm(this, true);
                temp.Name = titre_label1.Text;
                temp.Print(this, true);
            }
            catch (Exception mess)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(mess.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Toolbar print button; it only forwards to Imprimer.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

    }
}
