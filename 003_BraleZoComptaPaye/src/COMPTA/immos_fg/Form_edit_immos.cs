/*
 * Builds a printable schedule of fixed assets for one accounting exercice on this form and prints
 * it. Loading the form looks up the exercice bounds, fetches the asset rows joined to their
 * account labels, and walks them in query order. The walk writes into whichever grid, account
 * panel and page panel are current. For each account it writes an optional CESSIONS block, assets
 * held before the exercice with an optional prior subtotal, an ACQUISITIONS block, and a closing
 * CUMUL row. When a grid fills up or a panel passes the page bottom, CreerPage and the overflow
 * blocks add page panels stacked down the scrollable form, and the current-control fields are
 * repointed to them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA.immos_fg
{
    public partial class Form_edit_immo : Form
    {
        /// <summary>
        /// Exercice id given by the caller; zero or less selects the latest open exercice.
        /// Charger_infos later overwrites it with the calendar year of the exercice end, and that
        /// year is used in every title and block header.
        /// </summary>
        int _annee = 0;
        /// <summary>
        /// Whatever table the second constructor supplies is cleared and refilled from the database
        /// by Charger_infos, so only its columns can carry over, never its rows.
        /// </summary>
        private DataTable dt_immo = new DataTable();

        /// <summary>
        /// Start and end of the selected exercice, set from exercice_comptable. fin_exo bounds the
        /// query and decides which assets count as disposed; deb_exo separates prior holdings from
        /// acquisitions.
        /// </summary>
        private DateTime deb_exo = new DateTime();
        private DateTime fin_exo = new DateTime();
        /// <summary>
        /// Height of an account panel with an empty grid. A panel is resized to hauteur_pan + row
        /// height × rows + 2; for example, 10 rows at 14 px give 50 + 140 + 2 = 192 px.
        /// </summary>
        private int hauteur_pan = 50;
        /// <summary>
        /// Starting height for each cloned grid, equal to the 22 px header height set on the grids,
        /// so a new grid shows only its header.
        /// </summary>
        private int hauteur_datag = 22;
        /// <summary>
        /// Replaces the 16 px row template from the designer before any row is added, so every
        /// panel height formula uses 14 px.
        /// </summary>
        private int hauteur_row = 14;
        /// <summary>
        /// Cursor on the grid currently receiving rows. It starts as dataGridView1 and is repointed
        /// to each cloned grid, so every cell write goes to the latest grid.
        /// </summary>
        DataGridView data;
        /// <summary>
        /// Label of the current account panel; the account-change block sets its text after a new
        /// panel is made.
        /// </summary>
        Label poste_lab;
        /// <summary>
        /// Current account panel, whose Bottom is tested against the 1070 px page limit and used to
        /// place the next panel 10 px lower.
        /// </summary>
        Panel pan;
        /// <summary>
        /// Current page panel. New account panels are added to it, and new pages are placed 210 px
        /// below its Bottom.
        /// </summary>
        Panel fond_pan;
        /// <summary>
        /// Row cap per grid. CreerPage runs before every added row and opens a page once the
        /// current grid holds this many rows.
        /// </summary>
        int maxLigneGrille = 69;

        /// <summary>
        /// Leaves dt_immo as an empty table; the form loads everything itself on Load.
        /// </summary>
        public Form_edit_immo(int annee)
        {
            this.InitializeComponent();
            this._annee = annee;
        }

        /// <summary>
        /// The passed table receives the loaded rows, because Charger_infos clears it and fills it
        /// in place instead of replacing it.
        /// </summary>
        public Form_edit_immo(int annee, DataTable dt)
        {
            this.InitializeComponent();
            this._annee = annee;
            this.dt_immo = dt;
        }

        /// <summary>
        /// Runs once from Load. Every query, total and layout step happens here, so the fields it
        /// sets are only valid after the form has loaded.
        /// </summary>
        private void Charger_infos()
        {
            ClassBD baseDonnees = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Shrinks the designer page from 1116 px to 1070 px, the same limit used for every
                // page-overflow test.
                this.fond_panel.Height = 1070;

                // Company header line: the current name followed by the raison sociale in
                // parentheses.
                this.soc_label1.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";

                // Reads all exercices at once; the wanted one is then picked in memory with
                // DataTable.Select.
                baseDonnees.Cmd.CommandText = "select ec_id,ec_debut,ec_fin,ec_cloture from exercice_comptable";
                DataTable dtExo = new DataTable();
                baseDonnees.DataAdapter.SelectCommand = baseDonnees.Cmd;
                baseDonnees.DataAdapter.Fill(dtExo);
                // Select returns an empty array when no row matches, so an unknown id, or no open
                // exercice in the else branch, throws on [0]. The catch below then reports it
                // before any row is drawn.
                if (this._annee > 0)
                {
                    this.deb_exo = Convert.ToDateTime(dtExo.Select("ec_id=" + this._annee.ToString())[0]["ec_debut"]);
                    this.fin_exo = Convert.ToDateTime(dtExo.Select("ec_id=" + this._annee.ToString())[0]["ec_fin"]);
                }
                else
                {
                    // Among exercices whose ec_cloture is null or 'N', the sort on ec_fin
                    // descending makes [0] the one ending last.
                    this.deb_exo = Convert.ToDateTime(dtExo.Select("ec_cloture is null or ec_cloture='N'", "ec_fin desc")[0]["ec_debut"]);
                    this.fin_exo = Convert.ToDateTime(dtExo.Select("ec_cloture is null or ec_cloture='N'", "ec_fin desc")[0]["ec_fin"]);
                }

                // @date is fin_exo. Both queries reference it in their ORDER BY, so the parameter
                // is needed even when the id query has no date filter.
                baseDonnees.AjouterParam("@date", this.fin_exo);
                // Without an id, the schedule lists the still-open assets (immo_exo_cpt null)
                // acquired up to the end of the exercice. With an id, it lists the rows stored
                // under that exercice, with no date filter. The ORDER BY carries the layout. Rows
                // are grouped by account, which the account-change test below relies on.
                // Acquisition date ascending puts assets held before the exercice ahead of those
                // acquired in it, which the one-way deb switch depends on. Assets disposed of by
                // the end of the exercice come first in each account, so the
                // CESSIONS block is opened once, before the held assets.
                string cmdexo = "select * from immobilisation join plan_comptable on pc_poste=immo_imputation  where immo_exo_cpt is null and immo_date_acquis<=@date order by immo_imputation asc,case when immo_date_cession<=@date then 0 else 1 end asc, immo_date_acquis asc ";
                // The id is concatenated into the filter text; @date stays in use for the
                // cession-first ordering.
                if (this._annee > 0)
                {
                    cmdexo = "select * from immobilisation  join plan_comptable on pc_poste=immo_imputation  where immo_exo_cpt=" + this._annee.ToString() + " order by immo_imputation asc,case when immo_date_cession<=@date then 0 else 1 end asc, immo_date_acquis asc ";
                }
                baseDonnees.Cmd.CommandText = cmdexo;
                baseDonnees.DataAdapter.SelectCommand = baseDonnees.Cmd;
                // Clear drops existing rows but keeps the columns, so Fill appends to the schema
                // already present.
                this.dt_immo.Clear();
                baseDonnees.DataAdapter.Fill(this.dt_immo);

                // The title uses the year the exercice ends in, not the exercice id. For example,
                // an exercice ending in March is titled with the year of that March.
                this._annee = this.fin_exo.Date.Year;
                this.titre_label1.Text = "TABLEAU DES IMMOBILISATIONS " + this._annee.ToString();
                this.Text = this.titre_label1.Text;

                // poste 0 means no account has been seen yet, so the first row never closes a
                // previous block. The three sums hold value, opening depreciation and period
                // allowance for assets still held in the current account.
                int poste = 0;
                decimal cumval = 0, cumamo = 0, cumdot = 0;
                // deb becomes true at the first asset acquired on or after deb_exo in the current
                // account and stays true until the account changes. spec is true while rows are
                // being written inside a CESSIONS block.
                bool deb = false, spec = false;

                // Set before any Rows.Add, because existing rows do not follow later changes to
                // the template height.
                dataGridView1.RowTemplate.Height = this.hauteur_row;

                // Resets the cursors to the designer controls, so the first account is written
                // into the first page.
                this.data = this.dataGridView1;
                this.poste_lab = this.poste_label1;
                this.pan = this.panel1;
                this.fond_pan = this.fond_panel;
                // Keeps the label text of the last row processed; after the loop it is passed to
                // CreerPage as the header for a continuation page.
                string poste_lab_txt = "";
                foreach (DataRow dr in this.dt_immo.Rows)
                {
                    poste_lab_txt = dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString();
                    // An account change is detected only by comparing with the previous row, which
                    // works because the query sorts on immo_imputation first. Convert.ToInt32
                    // requires the account code to be numeric.
                    if (poste != Convert.ToInt32(dr["immo_imputation"]))
                    {
                        // Closes the previous account with its CUMUL row. Disposed assets never
                        // enter the sums, so this row covers held assets only. For example, cumval
                        // 1000, cumamo 300 and cumdot 100 give AM.CUMUL 400.00 and VAL.NETTE
                        // 600.00.
                        if (poste != 0)
                        {
                            this.data.Rows.Add();
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = " CUMUL  " + poste.ToString();
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_acq_Column1.Index].Value = cumval.ToString("0.00");
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_debut_Column1.Index].Value = cumamo.ToString("0.00");
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_per_Column1.Index].Value = cumdot;
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_cumul_Column1.Index].Value = (cumdot + cumamo).ToString("0.00");
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_nette_Column1.Index].Value = (cumval - cumdot - cumamo).ToString("0.00");

                            // Sizes the finished panel to its rows before the page test, because
                            // Bottom depends on Height.
                            this.pan.Height = this.hauteur_pan + this.data.RowTemplate.Height * this.data.Rows.Count + 2;
                            // Sums and flags are reset per account, so the next account's blocks
                            // and totals start fresh.
                            cumval = 0;
                            cumamo = 0;
                            cumdot = 0;
                            deb = false;
                            spec = false;
                            // Verification de la place
                            if (this.pan.Bottom > 1070)
                            {
                                // The finished panel would cross the page bottom. A new 750 × 1070
                                // page is created 210 px below the current page, with copies of
                                // the title and company labels. Adding the finished panel to it
                                // moves it off the old page and onto the top of the new one, at
                                // panel1's position.
                                Panel lepan = new Panel();
                                lepan.Width = 750;
                                lepan.Height = 1070;
                                lepan.Left = fond_panel.Left;
                                lepan.Top = this.fond_pan.Bottom + 210;

                                Label tit = new Label();
                                tit.AutoSize = false;
                                tit.Width = this.titre_label1.Width;
                                tit.Height = this.titre_label1.Height;
                                tit.Top = this.titre_label1.Top;
                                tit.Left = this.titre_label1.Left;
                                tit.BorderStyle = this.titre_label1.BorderStyle;
                                tit.Font = this.titre_label1.Font;
                                tit.TextAlign = this.titre_label1.TextAlign;
                                tit.Text = this.titre_label1.Text;
                                lepan.Controls.Add(tit);
                                Label soc = new Label();
                                soc.AutoSize = false;
                                soc.Width = this.soc_label1.Width;
                                soc.Height = this.soc_label1.Height;
                                soc.Left = this.soc_label1.Left;
                                soc.Top = this.soc_label1.Top;
                                soc.BorderStyle = this.soc_label1.BorderStyle;
                                soc.Font = this.soc_label1.Font;
                                soc.Text = this.soc_label1.Text;
                                soc.TextAlign = this.soc_label1.TextAlign;
                                lepan.Controls.Add(soc);

                                // The page is added to the form itself, not to the previous page,
                                // so pages stack down the auto-scrolling form. fond_pan now points
                                // to it.
                                this.Controls.Add(lepan);
                                this.fond_pan = lepan;
                                this.pan.Top = this.panel1.Top;
                                this.pan.Left = this.panel1.Left;
                                this.fond_pan.Controls.Add(this.pan);
                            }
                            // Every account after the first gets its own panel: a label and a grid
                            // copied from the designer grid's settings. It is placed 10 px below
                            // the current panel.
                            Panel lepan1 = new Panel();
                            lepan1.Width = this.panel1.Width;
                            lepan1.Height = this.hauteur_pan;

                            Label post_lab = new Label();
                            post_lab.AutoSize = false;
                            post_lab.Width = this.poste_label1.Width;
                            post_lab.Height = this.poste_label1.Height;
                            post_lab.Font = this.poste_label1.Font;
                            post_lab.Left = this.poste_label1.Left;
                            post_lab.Top = this.poste_label1.Top;
                            lepan1.Controls.Add(post_lab);

                            DataGridView dat = new DataGridView();
                            dat.Height = this.hauteur_datag;
                            dat.Width = this.dataGridView1.Width;
                            dat.Left = this.dataGridView1.Left;
                            dat.Top = this.dataGridView1.Top;
                            dat.RowHeadersVisible = false;
                            dat.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
                            dat.Font = this.dataGridView1.Font;
                            dat.ReadOnly = true;
                            dat.BackgroundColor = this.dataGridView1.BackgroundColor;
                            dat.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
                            dat.CellBorderStyle = this.dataGridView1.CellBorderStyle;
                            dat.BorderStyle = this.dataGridView1.BorderStyle;
                            dat.AllowDrop = false;
                            dat.AllowUserToAddRows = false;
                            dat.AllowUserToDeleteRows = false;
                            dat.AllowUserToOrderColumns = false;
                            dat.AllowUserToResizeColumns = false;
                            dat.AllowUserToResizeRows = false;
                            dat.Anchor = this.dataGridView1.Anchor;
                            dat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                            dat.ColumnHeadersHeight = 22;

                            // Columns are copied in the same order, with name, header, width,
                            // visibility and styles. This keeps indexes such as
                            // deisgnation_Column1.Index pointing to the same cells in every cloned
                            // grid, and all cell writes rely on that.
                            foreach (DataGridViewColumn dcol in this.dataGridView1.Columns)
                            {
                                dat.Columns.Add(dcol.Name, dcol.HeaderText);
                                dat.Columns[dat.Columns.Count - 1].Width = dcol.Width;
                                dat.Columns[dat.Columns.Count - 1].Visible = dcol.Visible;
                                dat.Columns[dat.Columns.Count - 1].DefaultCellStyle = dcol.DefaultCellStyle;
                                dat.Columns[dat.Columns.Count - 1].HeaderCell.Style = dcol.HeaderCell.Style;
                            }

                            lepan1.Controls.Add(dat);
                            lepan1.Left = this.pan.Left;
                            lepan1.Top = this.pan.Bottom + 10;
                            this.fond_pan.Controls.Add(lepan1);

                            // From here on, rows, height updates and the label text go to the new
                            // panel.
                            this.pan = lepan1;
                            this.data = dat;
                            this.poste_lab = post_lab;
                        }

                        // Runs for the first account as well, filling the designer label that
                        // still shows its placeholder text.
                        this.poste_lab.Text = dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString();
                    }
                    // cessions
                    if (dr["immo_date_cession"].ToString().Trim() != "" && Convert.ToDateTime(dr["immo_date_cession"]) <= this.fin_exo)
                    {
                        // Starting a CESSIONS block on a grid that already holds rows adds a blank
                        // separator row first.
                        if (this.data.Rows.Count > 0 && spec == false)
                        {
                            this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                            this.data.Rows.Add();
                        }
                        // Header row opening the disposals of this account. spec stays true until
                        // a held asset is met, so the header appears once per account.
                        if (spec == false)
                        {
                            this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                            this.data.Rows.Add();
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = "CESSIONS " + this._annee.ToString();
                            spec = true;
                        }
                        // Every Rows.Add is preceded by CreerPage, so the row always lands on a
                        // grid below the row cap. The disposed asset's figures are shown but not
                        // added to the sums. For example, value 500, amorti 200 and dern_dot 50
                        // show AM.CUMUL 250.00 and VAL.NETTE 250.00.
                        this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                        this.data.Rows.Add();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.date_Column.Index].Value = Convert.ToDateTime(dr["immo_date_acquis"]).ToString("dd/MM/yy");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = dr["immo_libelle_immo"].ToString();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_acq_Column1.Index].Value = Convert.ToDecimal(dr["immo_valeur_a_amortir"]).ToString("0.00");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.code_Column1.Index].Value = dr["immo_type_amort"].ToString();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.an_Column1.Index].Value = dr["immo_duree"].ToString();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_debut_Column1.Index].Value = Convert.ToDecimal(dr["immo_amorti"]).ToString("0.00");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_per_Column1.Index].Value = Convert.ToDecimal(dr["immo_dern_dot"]).ToString("0.00");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_cumul_Column1.Index].Value = (Convert.ToDecimal(dr["immo_dern_dot"]) + Convert.ToDecimal(dr["immo_amorti"])).ToString("0.00");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_nette_Column1.Index].Value = (Convert.ToDecimal(dr["immo_valeur_a_amortir"]) - Convert.ToDecimal(dr["immo_dern_dot"]) - Convert.ToDecimal(dr["immo_amorti"])).ToString("0.00");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.cession_Column1.Index].Value = Convert.ToDateTime(dr["immo_date_cession"]).ToString("dd/MM/yy");
                        // A blank sale value leaves VALEUR empty and shows a message naming the
                        // asset; the row stays in the schedule.
                        if (dr["immo_valeur_cession_ht"].ToString().Trim().Length > 0)
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_cess_Column1.Index].Value = Convert.ToDecimal(dr["immo_valeur_cession_ht"]).ToString("0.00");
                        else
                            MessageBox.Show("Il vous manque une valeur de cession pour l'immo : " + dr["immo_libelle_immo"].ToString());
                    }
                    else
                    {
                        // Leaving the CESSIONS block adds a blank separator row before the held
                        // assets.
                        if (spec == true)
                        {
                            this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                            this.data.Rows.Add();
                            spec = false;
                        }
                        // The first asset acquired in the exercice splits prior holdings from
                        // acquisitions. The sort on acquisition date ensures that every earlier
                        // asset of the account has already been summed at this point.
                        if (Convert.ToDateTime(dr["immo_date_acquis"]) >= this.deb_exo && deb == false)
                        {
                            deb = true;
                            // The prior subtotal and its blank row appear only if earlier assets
                            // add up to a non-zero value. The sums are not reset after it, so the
                            // account's final CUMUL covers both prior assets and acquisitions.
                            if (cumval != 0)
                            {
                                this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                                this.data.Rows.Add();
                                this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = " CUMUL AMORT ANTER  " + poste.ToString();
                                this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_acq_Column1.Index].Value = cumval.ToString("0.00");
                                this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_debut_Column1.Index].Value = cumamo.ToString("0.00");
                                this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_per_Column1.Index].Value = cumdot;
                                this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_cumul_Column1.Index].Value = (cumdot + cumamo).ToString("0.00");
                                this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_nette_Column1.Index].Value = (cumval - cumdot - cumamo).ToString("0.00");

                                this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                                this.data.Rows.Add();
                            }
                            this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                            this.data.Rows.Add();
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = "ACQUISITIONS " + this._annee.ToString();
                        }
                        // Held asset row. Its value, opening depreciation and period allowance
                        // feed the account sums used by the CUMUL rows.
                        this.CreerPage(ref this.data, dr["immo_imputation"].ToString() + " : " + dr["pc_intitule"].ToString());
                        this.data.Rows.Add();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.date_Column.Index].Value = Convert.ToDateTime(dr["immo_date_acquis"]).ToString("dd/MM/yy");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = dr["immo_libelle_immo"].ToString();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_acq_Column1.Index].Value = Convert.ToDecimal(dr["immo_valeur_a_amortir"]).ToString("0.00");
                        cumval += Convert.ToDecimal(dr["immo_valeur_a_amortir"]);
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.code_Column1.Index].Value = dr["immo_type_amort"].ToString();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.an_Column1.Index].Value = dr["immo_duree"].ToString();
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_debut_Column1.Index].Value = Convert.ToDecimal(dr["immo_amorti"]).ToString("0.00");
                        cumamo += Convert.ToDecimal(dr["immo_amorti"]);
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_per_Column1.Index].Value = Convert.ToDecimal(dr["immo_dern_dot"]).ToString("0.00");
                        cumdot += Convert.ToDecimal(dr["immo_dern_dot"]);
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_cumul_Column1.Index].Value = (Convert.ToDecimal(dr["immo_dern_dot"]) + Convert.ToDecimal(dr["immo_amorti"])).ToString("0.00");
                        this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_nette_Column1.Index].Value = (Convert.ToDecimal(dr["immo_valeur_a_amortir"]) - Convert.ToDecimal(dr["immo_dern_dot"]) - Convert.ToDecimal(dr["immo_amorti"])).ToString("0.00");
                        if (dr["immo_date_cession"].ToString().Trim() != "" && Convert.ToDateTime(dr["immo_date_cession"]) <= this.fin_exo)
                        {
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.cession_Column1.Index].Value = Convert.ToDateTime(dr["immo_date_cession"]).ToString("dd/MM/yy");
                            this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_cess_Column1.Index].Value = Convert.ToDecimal(dr["immo_valeur_cession_ht"]).ToString("0.00");
                        }
                    }
                    // Updated after the row is written, so the next row compares against this
                    // account and the subtotal rows above show the right code.
                    poste = Convert.ToInt32(dr["immo_imputation"]);
                }

                // cumul
                this.CreerPage(ref this.data, poste_lab_txt);
                // Closes the last account. If the query returns no rows, the loop never runs and
                // this writes a single " CUMUL  0" row with zero totals on the first page.
                this.data.Rows.Add();
                this.data.Rows[this.data.Rows.Count - 1].Cells[this.deisgnation_Column1.Index].Value = " CUMUL  " + poste.ToString();
                this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_acq_Column1.Index].Value = cumval.ToString("0.00");
                this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_debut_Column1.Index].Value = cumamo.ToString("0.00");
                this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_per_Column1.Index].Value = cumdot;
                this.data.Rows[this.data.Rows.Count - 1].Cells[this.am_cumul_Column1.Index].Value = (cumdot + cumamo).ToString("0.00");
                this.data.Rows[this.data.Rows.Count - 1].Cells[this.val_nette_Column1.Index].Value = (cumval - cumdot - cumamo).ToString("0.00");
                // Sizes the last panel so its Bottom can be tested for overflow.
                this.pan.Height = this.hauteur_pan + this.data.RowTemplate.Height * this.data.Rows.Count + 2;
                // Verification de la place
                if (this.pan.Bottom > 1070)
                {
                    // This last overflow page takes its size from fond_panel, 780 × 1070 after the
                    // resize above. No new account panel follows, since nothing is left to write.
                    Panel lepan = new Panel();
                    lepan.Width = this.fond_panel.Width;
                    lepan.Height = this.fond_panel.Height;
                    lepan.Left = fond_panel.Left;
                    lepan.Top = this.fond_pan.Bottom + 210;

                    Label tit = new Label();
                    tit.AutoSize = false;
                    tit.Width = this.titre_label1.Width;
                    tit.Height = this.titre_label1.Height;
                    tit.Top = this.titre_label1.Top;
                    tit.Left = this.titre_label1.Left;
                    tit.BorderStyle = this.titre_label1.BorderStyle;
                    tit.Font = this.titre_label1.Font;
                    tit.TextAlign = this.titre_label1.TextAlign;
                    tit.Text = this.titre_label1.Text;
                    lepan.Controls.Add(tit);
                    Label soc = new Label();
                    soc.AutoSize = false;
                    soc.Width = this.soc_label1.Width;
                    soc.Height = this.soc_label1.Height;
                    soc.Left = this.soc_label1.Left;
                    soc.Top = this.soc_label1.Top;
                    soc.BorderStyle = this.soc_label1.BorderStyle;
                    soc.Font = this.soc_label1.Font;
                    soc.Text = this.soc_label1.Text;
                    soc.TextAlign = this.soc_label1.TextAlign;
                    lepan.Controls.Add(soc);

                    this.Controls.Add(lepan);
                    this.fond_pan = lepan;
                    this.pan.Top = this.panel1.Top;
                    this.pan.Left = this.panel1.Left;
                    this.fond_pan.Controls.Add(this.pan);
                }
                // Gives focus to the toolbar rather than a grid, so no grid row shows as selected.
                this.toolStrip1.Focus();
                this.ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing exercice, an unparsable date or an amount, stops
                // the walk. Rows already drawn stay on the form, and the full exception text goes
                // to ClassErreur with the company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Called before every added row. When the current grid has reached the row cap, it moves
        /// the full panel to the top of a new page, then adds below it a fresh panel whose label
        /// repeats the account header passed in. Callers always pass ref this.data, so the
        /// parameter and the field share storage, and assigning this.data also updates the caller's
        /// reference.
        /// </summary>
        private void CreerPage(ref DataGridView data, string poste)
        {
            try
            {
                // For example, at 69 rows the full panel is set to 50 + 14 × 69 + 2 = 1018 px
                // before it moves, and the row about to be added goes into the continuation grid.
                if (data.Rows.Count >= this.maxLigneGrille)
                {
                    this.pan.Height = this.hauteur_pan + this.data.RowTemplate.Height * this.data.Rows.Count + 2;

                    Panel lepan = new Panel();
                    lepan.Width = 750;
                    lepan.Height = 1070;
                    lepan.Left = fond_panel.Left;
                    lepan.Top = this.fond_pan.Bottom + 210;

                    Label tit = new Label();
                    tit.AutoSize = false;
                    tit.Width = this.titre_label1.Width;
                    tit.Height = this.titre_label1.Height;
                    tit.Top = this.titre_label1.Top;
                    tit.Left = this.titre_label1.Left;
                    tit.BorderStyle = this.titre_label1.BorderStyle;
                    tit.Font = this.titre_label1.Font;
                    tit.TextAlign = this.titre_label1.TextAlign;
                    tit.Text = this.titre_label1.Text;
                    lepan.Controls.Add(tit);
                    Label soc = new Label();
                    soc.AutoSize = false;
                    soc.Width = this.soc_label1.Width;
                    soc.Height = this.soc_label1.Height;
                    soc.Left = this.soc_label1.Left;
                    soc.Top = this.soc_label1.Top;
                    soc.BorderStyle = this.soc_label1.BorderStyle;
                    soc.Font = this.soc_label1.Font;
                    soc.Text = this.soc_label1.Text;
                    soc.TextAlign = this.soc_label1.TextAlign;
                    lepan.Controls.Add(soc);

                    this.Controls.Add(lepan);
                    this.fond_pan = lepan;
                    // On the new page the full panel sits at panel1's position, and the
                    // continuation panel is placed 10 px below its Bottom.
                    this.pan.Top = this.panel1.Top;
                    this.pan.Left = this.panel1.Left;
                    this.fond_pan.Controls.Add(this.pan);

                    // Nouveau pan
                    Panel lepan1 = new Panel();
                    lepan1.Width = this.panel1.Width;
                    lepan1.Height = this.hauteur_pan;

                    Label post_lab = new Label();
                    post_lab.AutoSize = false;
                    post_lab.Width = this.poste_label1.Width;
                    post_lab.Height = this.poste_label1.Height;
                    post_lab.Font = this.poste_label1.Font;
                    post_lab.Left = this.poste_label1.Left;
                    post_lab.Top = this.poste_label1.Top;
                    // The label is filled here, unlike the account-change block, so continued
                    // accounts keep their header on the new page.
                    post_lab.Text = poste;
                    lepan1.Controls.Add(post_lab);

                    // Cloned the same way as in the account-change block, so column indexes stay
                    // aligned with the designer grid.
                    DataGridView dat = new DataGridView();
                    dat.Height = this.hauteur_datag;
                    dat.Width = this.dataGridView1.Width;
                    dat.Left = this.dataGridView1.Left;
                    dat.Top = this.dataGridView1.Top;
                    dat.RowHeadersVisible = false;
                    dat.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
                    dat.Font = this.dataGridView1.Font;
                    dat.ReadOnly = true;
                    dat.BackgroundColor = this.dataGridView1.BackgroundColor;
                    dat.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
                    dat.CellBorderStyle = this.dataGridView1.CellBorderStyle;
                    dat.BorderStyle = this.dataGridView1.BorderStyle;
                    dat.AllowDrop = false;
                    dat.AllowUserToAddRows = false;
                    dat.AllowUserToDeleteRows = false;
                    dat.AllowUserToOrderColumns = false;
                    dat.AllowUserToResizeColumns = false;
                    dat.AllowUserToResizeRows = false;
                    dat.Anchor = this.dataGridView1.Anchor;
                    dat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    dat.ColumnHeadersHeight = 22;

                    foreach (DataGridViewColumn dcol in this.dataGridView1.Columns)
                    {
                        dat.Columns.Add(dcol.Name, dcol.HeaderText);
                        dat.Columns[dat.Columns.Count - 1].Width = dcol.Width;
                        dat.Columns[dat.Columns.Count - 1].Visible = dcol.Visible;
                        dat.Columns[dat.Columns.Count - 1].DefaultCellStyle = dcol.DefaultCellStyle;
                        dat.Columns[dat.Columns.Count - 1].HeaderCell.Style = dcol.HeaderCell.Style;
                    }

                    lepan1.Controls.Add(dat);
                    lepan1.Left = this.pan.Left;
                    lepan1.Top = this.pan.Bottom + 10;
                    this.fond_pan.Controls.Add(lepan1);

                    // Repoints the cursors; the pending Rows.Add in the caller then targets this
                    // empty grid.
                    this.pan = lepan1;
                    this.data = dat;
                    this.poste_lab = post_lab;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the whole form, with every page panel built on load. Activate brings this form
        /// back to the front once Print returns.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                PrintForm pr = new PrintForm(this, true);
                pr.Name = this.titre_label1.Text; // Après le constructeur
                pr.Print(this, true);
                Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        /// <summary>
        /// The schedule is built when the form loads, so the exercice and table must be given to
        /// the constructor before the form is shown.
        /// </summary>
        private void Form_edit_immo_Load(object sender, EventArgs e)
        {
            this.Charger_infos();
        }
    }
}
