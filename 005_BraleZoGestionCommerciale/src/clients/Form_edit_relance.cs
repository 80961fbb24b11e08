/*
 * Builds a customer statement of unsettled ledger entries, or a billing follow-up over a period,
 * as a stack of printable pages that can be printed or sent by e-mail as a PDF. The constructor
 * fills the company header through Soc. The Load event then runs Charger_cli, which fills the
 * client block and letter texts, picks a query, and counts pages. It clones one page per extra 29
 * rows through Creer_page and spreads the rows over the per-page grids while summing the balance.
 * Imprimer and Mail both render the whole form and name the output from the window title that
 * Charger_cli sets.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// A form laid out as an A4-style letter. The first page is the designer's fond_panel, and
    /// extra pages are panels built at run time below it.
    /// </summary>
    public class Form_edit_relance : System.Windows.Forms.Form
    {

        #region Variables
        /// <summary>
        /// Maximum entry rows per page grid. Both the page count and the row-to-page mapping use
        /// it.
        /// </summary>
        int nb_l_max = 29;
        /// <summary>
        /// Number of pages. Calcul_nb_pages sets it, and Charger_cli raises it to at least 1.
        /// </summary>
        int nb_pages = 1;
        /// <summary>
        /// One grid per page. Index 0 is the designer grid dataGridView1, and index n is filled by
        /// Creer_page(n + 1).
        /// </summary>
        DataGridView[] tab_data;
        /// <summary>
        /// When debut equals today, Charger_cli treats the statement as having no period. It then
        /// uses the undated queries and leaves the period wording out of the follow-up texts.
        /// </summary>
        DateTime debut = DateTime.Today;
        DateTime fin = DateTime.Today;
        int _cli;
        /// <summary>
        /// Client e-mail address, filled by Charger_cli. Mail reads it, so mailing only works after
        /// the Load event has run.
        /// </summary>
        string mail_cli = "";
        /// <summary>
        /// True for a billing follow-up: the late-payment line is hidden and the follow-up title
        /// and period wording are shown.
        /// </summary>
        bool suivfac;
        #endregion

        #region Contrôles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Label cli_num_label;
        private System.Windows.Forms.Label page_label;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel recap_panel;
        private System.Windows.Forms.Label retard_label;
        private System.Windows.Forms.Panel net_panel;
        private System.Windows.Forms.Label a_payer_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel cli_panel;
        private System.Windows.Forms.Label cli_adr_label;
        private System.Windows.Forms.Label cli_nom_label;
        private System.Windows.Forms.Panel soc_panel;
        private System.Windows.Forms.Label soc_adr_label;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.Label veuillez_label2;
        private System.Windows.Forms.Label mess_entete_label5;
        private System.Windows.Forms.Label cher_label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label date_lieu_label5;
        private BraleZo.GestionCommerciale.datasets.DataSet_2 dataSet_2;
        private System.Windows.Forms.BindingSource detailsoldeclinonletBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.detail_solde_cli_non_letTableAdapter detail_solde_cli_non_letTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn libelleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton mail_toolStripButton1;
        private System.Windows.Forms.Label suivi_fac_label2;
        #endregion

        /// <summary>
        /// Leaves debut and fin at today, so no period filter or period wording is applied. The
        /// header is filled here, before Load, because Creer_page copies its texts.
        /// </summary>
        public Form_edit_relance(int cli,bool suiv_fac)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _cli = cli;
            suivfac = suiv_fac;
            Soc();
        }

        /// <summary>
        /// Times are stripped with .Date so that the comparison with DateTime.Today in Charger_cli
        /// behaves as a date-only test. If debut is today, this constructor behaves like the one
        /// without dates.
        /// </summary>
        public Form_edit_relance(int cli, DateTime debut, DateTime fin, bool suiv_fac)
        {
            InitializeComponent();
            _cli = cli;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.debut = debut.Date;
            this.fin = fin.Date;
            suivfac = suiv_fac;
            Soc();
        }

        #region fonctions et procédures

        /// <summary>
        /// Builds the company block as newline-separated lines and skips each part that is blank or
        /// zero. For example, if both phone and fax are set they share one line, "Tel : x  Fax :
        /// y"; if only fax is set it gets its own "Fax :" line. The capital amount is shown only
        /// when a legal form is present.
        /// </summary>
        public void Soc()
        {
            try
            {
                Class_params.data.societeTableAdapter1.Fill(Class_params.data.gestion_comm1.societe);
                soc_label.Text = Class_societe._raison_sociale;
                soc_adr_label.Text = Class_societe._adresse1;
                if (Class_societe._adresse2.Trim() != "")
                    soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._adresse2;
                if (Class_societe._cpost != 0)
                    soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._cpost.ToString();
                if (Class_societe._bdis.Trim() != "")
                    soc_adr_label.Text = soc_adr_label.Text + " " + Class_societe._bdis;
                if (Class_societe._forme_juridique.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._forme_juridique.Trim();
                    if (Class_societe._capital != 0)
                        soc_adr_label.Text = soc_adr_label.Text + " au capital de " + Class_societe._capital.ToString().Trim().Replace("E","") + " €";
                }
                if (Class_societe._siret.Trim() != "")
                    soc_adr_label.Text = soc_adr_label.Text + "\nSIRET : " + Class_societe._siret;
                if (Class_societe._tel.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\nTel : " + Class_societe._tel;
                    if (Class_societe._fax.Trim() != "")
                        soc_adr_label.Text = soc_adr_label.Text + "  Fax : " + Class_societe._fax;
                }
                else if (Class_societe._fax.Trim() != "")
                    soc_adr_label.Text = soc_adr_label.Text + "\nFax : " + Class_societe._fax;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); 
            }
        }

        /// <summary>
        /// Fills the client block, letter texts and window title, then loads the entries and lays
        /// them out over pages. It must run after Soc so that pages created here copy a filled
        /// company header.
        /// </summary>
        private void Charger_cli()
        {
            try
            {
                Class_client_credit cli = new Class_client_credit(this._cli, null);
                cli_nom_label.Text = cli.nom.Trim() + " " + cli.prenom.Trim();
                cli_adr_label.Text = cli.adr1.ToString();
                if (cli.adr2.Trim() != "")
                    cli_adr_label.Text = cli_adr_label.Text + "\n" + cli.adr2.Trim();
                // The line break is always added, so the town is placed on its own line even when
                // there is no second address line or no postcode.
                cli_adr_label.Text = cli_adr_label.Text + "\n";
                if (cli.cpost.ToString().Trim() != "0")
                    cli_adr_label.Text = cli_adr_label.Text + cli.cpost.ToString().Trim();
                cli_adr_label.Text = cli_adr_label.Text + " " + cli.ville.Trim();
                mail_cli = cli.email.Trim();
                // The title also serves as the print name and PDF file name in Imprimer and Mail,
                // where the "/" characters of the date are replaced.
                this.Text = "RELEVE ECRITURES NON SOLDEES " + cli_nom_label.Text.Trim() + " AU " + DateTime.Today.ToShortDateString();
                if (Class_societe._bdis.Trim() != "")
                    date_lieu_label5.Text = "A " + Class_societe._bdis;
                date_lieu_label5.Text = date_lieu_label5.Text + "\nLe " + DateTime.Today.ToShortDateString();
                mess_entete_label5.Text = "Veuillez trouver ci-dessous, le relevé des écritures non soldées de votre compte au " + DateTime.Today.ToShortDateString();
                // Civility codes 2 and 3 select the feminine greeting and closing; any other value
                // selects the masculine ones. A non-numeric civ throws, and the catch below
                // reports it.
                if (Convert.ToInt16(cli.civ) == 2 || Convert.ToInt16(cli.civ) == 3)
                {
                    this.cher_label4.Text = "Chère cliente, ";
                    this.veuillez_label2.Text = "Veuillez agéer, chère cliente, l'expression de nos salutations distinguées.";
                }
                else
                {
                    this.cher_label4.Text = "Cher client, ";
                    this.veuillez_label2.Text = "Veuillez agéer, cher client, l'expression de nos salutations distinguées.";
                }
                decimal solde = 0;
                //On récupère toutes les écritures (même en caisse par ex)
                if (Class_params.caisse && debut == DateTime.Today)
                {
                        // Used only when the caisse flag is on and no period was given. Per the
                        // comment above, this query also brings in cash-desk entries.
                        detail_solde_cli_non_letTableAdapter.FillBy_cli(dataSet_2.detail_solde_cli_non_let, this._cli);
                }
                else if (debut != DateTime.Today)
                {
                    // The upper bound passed is the day after fin, e.g. fin 31/03 gives 01/04
                    // 00:00. Note that this query takes the upper bound before debut.
                    DateTime fin_dt = fin.AddDays(1);
                    detail_solde_cli_non_letTableAdapter.FillByCliSansCaisseDate(dataSet_2.detail_solde_cli_non_let, this._cli, fin_dt, debut);
                }
                else detail_solde_cli_non_letTableAdapter.FillByCliSansCaisse(dataSet_2.detail_solde_cli_non_let, this._cli);
                //On test la demande d'un suivi de facturation pour modifier certains textes
                if (suivfac)
                {
                    retard_label.Visible = false;
                    suivi_fac_label2.Visible = true;
                    suivi_fac_label2.Text = "Suivi facturation";
                    mess_entete_label5.Text = "Veuillez trouver ci-dessous, le relevé des écritures de votre compte";
                    if (debut != DateTime.Today)
                    {
                        suivi_fac_label2.Text += " du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
                        mess_entete_label5.Text += " pour la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".";
                    }
                }
                else suivi_fac_label2.Visible = false;
                //On tri les lignes des réglements du client en page d'au plus 29 lignes
                dataGridView1.DataSource = null;
                // Select("1=1") returns every row of the table. With 0 rows this gives 0 pages,
                // which the next check raises to 1 so that the letter still prints.
                Calcul_nb_pages(dataSet_2.detail_solde_cli_non_let.Select("1=1"));
                //s'il n'y a aucune écriture, il faut quand même une page
                if (nb_pages <= 0)
                    nb_pages = 1;
                //on créer la table de stockage des pages
                tab_data = new DataGridView[nb_pages];
                // The page array must exist before Creer_page runs, since each call stores its new
                // grid at index num_page - 1.
                tab_data[0] = dataGridView1;
                //on ajoute les autres pages suivant le résultat
                if (nb_pages > 1)
                {
                    // Only set when there are several pages; a single page keeps the designer text
                    // "Page 1/1".
                    page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        Creer_page(i);
                    }
                }
                //pour chaque ligne trouvée, on l'affecte dans le datagrid correspondant
                dataGridView1.Rows.Clear();
                // The designer grid was unbound above (DataSource = null), because rows cannot be
                // added by hand to a data-bound DataGridView.
                DataGridView dgv = tab_data[0];
                int cnt = 0, iii = 0, calpag = 0;
                foreach (DataRow dtr in dataSet_2.detail_solde_cli_non_let.Select("1=1"))
                {
                    // The quotient selects the page grid. With 29 rows per page, row index 28 goes
                    // to grid 0, index 29 to grid 1, and index 58 to grid 2.
                    iii = Math.DivRem(cnt, nb_l_max,out calpag);
                    cnt++;
                    dgv = tab_data[iii];
                    dgv.Rows.Add();
                    dgv[dateDataGridViewTextBoxColumn.Index, dgv.RowCount - 1].Value = Convert.ToDateTime(dtr["date"]).ToShortDateString();
                    dgv[libelleDataGridViewTextBoxColumn.Index, dgv.RowCount - 1].Value = dtr["libelle"].ToString();
                    dgv[refDataGridViewTextBoxColumn.Index, dgv.RowCount - 1].Value = dtr["ref"].ToString();
                    // A row counts as a debit when its debit field has text, and as a credit
                    // otherwise. A DBNull debit gives an empty string here. For example, debits
                    // 100 and 50 with a credit of 30 give a balance of 120.
                    if (dtr["debit"].ToString().Trim().Length > 0)
                    {
                        solde += Convert.ToDecimal(dtr["debit"]);
                        dgv[debitDataGridViewTextBoxColumn.Index, dgv.RowCount - 1].Value = dtr["debit"].ToString();
                    }
                    else
                    {
                        solde -= Convert.ToDecimal(dtr["credit"]);
                        dgv[creditDataGridViewTextBoxColumn.Index, dgv.RowCount - 1].Value = dtr["credit"].ToString();
                    }
                }
                // Format "N" uses the current culture's decimal and group separators, with two
                // decimals by default.
                a_payer_label.Text = solde.ToString("N",System.Globalization.CultureInfo.CurrentCulture);
                this.ActiveControl = soc_panel;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); 
            }
        }

        /// <summary>
        /// Divides in decimal so that Ceiling sees the fraction. For example, 29 rows give 1 page,
        /// 30 give 2, and 60 give 3.
        /// </summary>
        private void Calcul_nb_pages(DataRow[] dt)
        {
            try
            {
                int nb_l = dt.Length;
                nb_pages = (int)Math.Ceiling((decimal)nb_l / (decimal)nb_l_max);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); 
            }
        }

        /// <summary>
        /// Builds page num_page by copying the first page's header, logo, client block and grid
        /// columns. It then moves recap_panel onto this page. Because a control has a single
        /// parent, recap_panel ends up only on the last page created.
        /// </summary>
        private void Creer_page(int num_page)
        {
            Panel page_panel = new Panel() { Tag = "O" };
            this.Controls.Add(page_panel);
            page_panel.Size = fond_panel.Size;
            page_panel.Left = fond_panel.Left;
            // Pages are stacked every 1280 pixels down the form, so page 2 starts at 1280 and page
            // 3 at 2560. The form's AutoScroll and its 7000-pixel maximum height let the user
            // scroll through them.
            page_panel.Top = (num_page - 1) * 1280;
            // nb_pages must already be set, since each page label shows "Page n/total".
            Label page_1_label = new Label() { Font = page_label.Font, Size = page_label.Size, Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString(), Location = page_label.Location };
            page_panel.Controls.Add(page_1_label);
            Panel soc_page_panel = new Panel() { Size = soc_panel.Size, Location = soc_panel.Location,BorderStyle=soc_panel.BorderStyle};
            page_panel.Controls.Add(soc_page_panel);
            Label soc_1_label = new Label() { Font = soc_label.Font, Size = soc_label.Size, Text = soc_label.Text, Location = soc_label.Location };
            soc_page_panel.Controls.Add(soc_1_label);
            Label soc_adr_1_label = new Label() { Font = soc_adr_label.Font, Size = soc_adr_label.Size, Text = soc_adr_label.Text, Location = soc_adr_label.Location };
            soc_page_panel.Controls.Add(soc_adr_1_label);
            PictureBox logo_1_pic = new PictureBox();
            if (pictureBox1.Image != null)
                logo_1_pic.Image = pictureBox1.Image;
            logo_1_pic.Size = pictureBox1.Size;
            logo_1_pic.Location = pictureBox1.Location;
            page_panel.Controls.Add(logo_1_pic);
            logo_1_pic.SizeMode = pictureBox1.SizeMode;
            Panel cli_1_panel = new Panel() { Location = cli_panel.Location, BorderStyle = cli_panel.BorderStyle,Size= cli_panel.Size };
            page_panel.Controls.Add(cli_1_panel);
            Label cli_nom_1_label = new Label() { Font = cli_nom_label.Font, Size = cli_nom_label.Size, Location = cli_nom_label.Location, Text = cli_nom_label.Text };
            cli_1_panel.Controls.Add(cli_nom_1_label);
            Label cli_adr_1_label = new Label() { Font = cli_adr_label.Font, Size = cli_adr_label.Size, Location = cli_adr_label.Location, Text = cli_adr_label.Text };
            cli_1_panel.Controls.Add(cli_adr_1_label);
            // The new grid gets its own columns, added in the same order as the designer grid.
            // This is because Charger_cli writes cells using the designer columns' Index values on
            // every page grid.
            DataGridView dg_page = new DataGridView()
            {
                BorderStyle = dataGridView1.BorderStyle,
                CellBorderStyle = dataGridView1.CellBorderStyle,
                DefaultCellStyle = dataGridView1.DefaultCellStyle,
                Left = dataGridView1.Left,
                Top = dataGridView1.Top,
                Width = dataGridView1.Width,
                Height = dataGridView1.Height,
                Font = dataGridView1.Font
            };
            DataGridViewTextBoxColumn col_cli_1 = new DataGridViewTextBoxColumn()
            {
                Width = clientDataGridViewTextBoxColumn.Width,
                HeaderText = clientDataGridViewTextBoxColumn.HeaderText,
                DefaultCellStyle = clientDataGridViewTextBoxColumn.DefaultCellStyle,
                Visible = clientDataGridViewTextBoxColumn.Visible
            };
            dg_page.Columns.Add(col_cli_1);
            DataGridViewTextBoxColumn col_date_1 = new DataGridViewTextBoxColumn()
            {
                Width = dateDataGridViewTextBoxColumn.Width,
                HeaderText = dateDataGridViewTextBoxColumn.HeaderText,
                DefaultCellStyle = dateDataGridViewTextBoxColumn.DefaultCellStyle,
                Visible = dateDataGridViewTextBoxColumn.Visible
            };
            dg_page.Columns.Add(col_date_1);
            DataGridViewTextBoxColumn col_libelle_1 = new DataGridViewTextBoxColumn()
            {
                Width = libelleDataGridViewTextBoxColumn.Width,
                HeaderText = libelleDataGridViewTextBoxColumn.HeaderText,
                DefaultCellStyle = libelleDataGridViewTextBoxColumn.DefaultCellStyle,
                Visible = libelleDataGridViewTextBoxColumn.Visible
            };
            dg_page.Columns.Add(col_libelle_1);
            DataGridViewTextBoxColumn col_ref_1 = new DataGridViewTextBoxColumn()
            {
                Width = refDataGridViewTextBoxColumn.Width,
                HeaderText = refDataGridViewTextBoxColumn.HeaderText,
                DefaultCellStyle = refDataGridViewTextBoxColumn.DefaultCellStyle,
                Visible = refDataGridViewTextBoxColumn.Visible
            };
            dg_page.Columns.Add(col_ref_1);
            DataGridViewTextBoxColumn col_debit_1 = new DataGridViewTextBoxColumn()
            {
                Width = debitDataGridViewTextBoxColumn.Width,
                HeaderText = debitDataGridViewTextBoxColumn.HeaderText,
                DefaultCellStyle = debitDataGridViewTextBoxColumn.DefaultCellStyle,
                Visible = debitDataGridViewTextBoxColumn.Visible
            };
            dg_page.Columns.Add(col_debit_1);
            DataGridViewTextBoxColumn col_credit_1 = new DataGridViewTextBoxColumn()
            {
                Width = creditDataGridViewTextBoxColumn.Width,
                HeaderText = creditDataGridViewTextBoxColumn.HeaderText,
                DefaultCellStyle = creditDataGridViewTextBoxColumn.DefaultCellStyle,
                Visible = creditDataGridViewTextBoxColumn.Visible
            };
            dg_page.Columns.Add(col_credit_1);
            //affectation paramètres de la DataGridView
            dg_page.AllowUserToAddRows = false;
            dg_page.AllowUserToDeleteRows = false;
            dg_page.AllowUserToResizeColumns = false;
            dg_page.AllowUserToResizeRows = false;
            dg_page.BackgroundColor = Color.White;
            dg_page.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
            dg_page.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_page.Location = dataGridView1.Location;
            dg_page.Name = "dataGrid";
            dg_page.ReadOnly = true;
            dg_page.RowHeadersVisible = false;
            dg_page.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            dg_page.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            page_panel.Controls.Add(dg_page);
            page_panel.Controls.Add(recap_panel);
            // The recap block with the balance and closing is placed 5 pixels under this page's
            // grid.
            recap_panel.Top = dg_page.Bottom + 5;
            tab_data[num_page - 1] = dg_page;
        }

        /// <summary>
        /// Renders the form through PrintForm under a name taken from the window title, with "/"
        /// replaced because dates contain it.
        /// </summary>
        public void Imprimer()
        {
            try
            {               
                PrintForm pf = new PrintForm(this,true) { Name = this.Text.Replace("/","_") };
                pf.ShowDialog();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); 
            }
        }

        /// <summary>
        /// First normalises the title into a file name. It then writes the PDF into c:\GC\pdfs\
        /// under that name and either sends it directly or opens the mail form with the file
        /// attached. Both routes rebuild the path from the folder and pf.Name, so the PDF step must
        /// come first.
        /// </summary>
        public void Mail(string path)
        {
            try
            {
                this.Text = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text);
                string path_c = "c:\\GC\\pdfs\\";
                PrintForm pf = new PrintForm(this,false) { Name = this.Text.Replace("/", "_") };
                ((PrintForm)pf).Printpdf(this, path_c, Class_params.formPdf, false);
                string mess = "Cher(e) client," +
                    "\nVous trouverez en pièce jointe votre relevé de compte.\n" +
                    "\n    Cordialement.\n";
                // With the default-mail setting on, the message goes out immediately to mail_cli,
                // with the configured copy address. Otherwise a mail form opens so the user can
                // edit the message before sending.
                if(societe_parametres.FormParamsDivers.mail_par_defaut)
                {
                    string objet = "Votre relevé du " + DateTime.Today.ToShortDateString();
                    String fich = path_c + ((Control)pf).Name + ".pdf";
                    DefautMail.DefaultMailer.EnvoyerMail(mail_cli,objet,mess,fich,false, ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                }
                else
                {
                    BraleZo.ComptaPaye.DIVERS.mail.Form_mail f_m = new BraleZo.ComptaPaye.DIVERS.mail.Form_mail(mail_cli, "Votre relevé du " + DateTime.Today.ToShortDateString(), path_c + ((Control)pf).Name.Trim() + ".pdf", mess);
                    f_m.Show();
                }
                this.ActiveControl = toolStrip2;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); 
            }
        }

        #endregion

        #region évènements
        private void Form_edit_relance_Load(object sender, EventArgs e)
        {
            Charger_cli();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these keys reach it even when a child control has
        /// focus. Escape disposes the form, and Ctrl+P prints it.
        /// </summary>
        private void Form_edit_relance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Dispose();
            else if (e.KeyCode == Keys.P && e.Control)
                this.Imprimer();
        }
        #endregion

        private void mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Mail("");
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Disposes the designer component container before the base form releases its controls.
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
        /// The designer binds dataGridView1 to the entries table, but Charger_cli removes that
        /// binding and fills the grids row by row. The client column stays hidden, and the date,
        /// debit and credit columns carry their display formats.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_relance));
            this.fond_panel = new System.Windows.Forms.Panel();
            this.date_lieu_label5 = new System.Windows.Forms.Label();
            this.mess_entete_label5 = new System.Windows.Forms.Label();
            this.cher_label4 = new System.Windows.Forms.Label();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.recap_panel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.veuillez_label2 = new System.Windows.Forms.Label();
            this.retard_label = new System.Windows.Forms.Label();
            this.net_panel = new System.Windows.Forms.Panel();
            this.a_payer_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.clientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.libelleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailsoldeclinonletBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_2 = new BraleZo.GestionCommerciale.datasets.DataSet_2();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.detail_solde_cli_non_letTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.detail_solde_cli_non_letTableAdapter();
            this.suivi_fac_label2 = new System.Windows.Forms.Label();
            this.fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsoldeclinonletBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).BeginInit();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.suivi_fac_label2);
            this.fond_panel.Controls.Add(this.date_lieu_label5);
            this.fond_panel.Controls.Add(this.mess_entete_label5);
            this.fond_panel.Controls.Add(this.cher_label4);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(0, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(770, 1080);
            this.fond_panel.TabIndex = 5;
            // 
            // date_lieu_label5
            // 
            this.date_lieu_label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_lieu_label5.Location = new System.Drawing.Point(544, 314);
            this.date_lieu_label5.Name = "date_lieu_label5";
            this.date_lieu_label5.Size = new System.Drawing.Size(219, 56);
            this.date_lieu_label5.TabIndex = 14;
            this.date_lieu_label5.Text = "Cher(e) client(e),";
            // 
            // mess_entete_label5
            // 
            this.mess_entete_label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mess_entete_label5.Location = new System.Drawing.Point(41, 372);
            this.mess_entete_label5.Name = "mess_entete_label5";
            this.mess_entete_label5.Size = new System.Drawing.Size(699, 20);
            this.mess_entete_label5.TabIndex = 13;
            this.mess_entete_label5.Text = "Veuillez trouver ci-dessous, le relevé des écritures non soldées de votre compte au ";
            // 
            // cher_label4
            // 
            this.cher_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cher_label4.Location = new System.Drawing.Point(41, 352);
            this.cher_label4.Name = "cher_label4";
            this.cher_label4.Size = new System.Drawing.Size(699, 20);
            this.cher_label4.TabIndex = 12;
            this.cher_label4.Text = "Cher(e) client(e),";
            // 
            // cli_num_label
            // 
            this.cli_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_num_label.Location = new System.Drawing.Point(349, 198);
            this.cli_num_label.Name = "cli_num_label";
            this.cli_num_label.Size = new System.Drawing.Size(52, 18);
            this.cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            this.page_label.Location = new System.Drawing.Point(30, 201);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            this.page_label.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(410, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(353, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.label3);
            this.recap_panel.Controls.Add(this.veuillez_label2);
            this.recap_panel.Controls.Add(this.retard_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Location = new System.Drawing.Point(31, 953);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new System.Drawing.Size(730, 115);
            this.recap_panel.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(135, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = "Le service comptabilité.";
            // 
            // veuillez_label2
            // 
            this.veuillez_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.veuillez_label2.Location = new System.Drawing.Point(5, 65);
            this.veuillez_label2.Name = "veuillez_label2";
            this.veuillez_label2.Size = new System.Drawing.Size(699, 20);
            this.veuillez_label2.TabIndex = 9;
            this.veuillez_label2.Text = "Veuillez agéer, cher(e) client(e), l'expression de nos salutations distinguées.";
            // 
            // retard_label
            // 
            this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new System.Drawing.Point(5, 47);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new System.Drawing.Size(699, 20);
            this.retard_label.TabIndex = 8;
            this.retard_label.Text = "Nous vous en souhaitons bonne réception et vous remerçiant de votre aimable règlement.";
            // 
            // net_panel
            // 
            this.net_panel.BackColor = System.Drawing.Color.White;
            this.net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.net_panel.Controls.Add(this.a_payer_label);
            this.net_panel.Controls.Add(this.label1);
            this.net_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.net_panel.Location = new System.Drawing.Point(476, 0);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new System.Drawing.Size(253, 42);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.BackColor = System.Drawing.Color.White;
            this.a_payer_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new System.Drawing.Point(92, 0);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new System.Drawing.Size(159, 40);
            this.a_payer_label.TabIndex = 1;
            this.a_payer_label.Text = "0,00";
            this.a_payer_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Solde :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clientDataGridViewTextBoxColumn,
            this.dateDataGridViewTextBoxColumn,
            this.libelleDataGridViewTextBoxColumn,
            this.refDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.detailsoldeclinonletBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(31, 395);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new System.Drawing.Size(730, 552);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 4;
            // 
            // clientDataGridViewTextBoxColumn
            // 
            this.clientDataGridViewTextBoxColumn.DataPropertyName = "client";
            dataGridViewCellStyle2.NullValue = null;
            this.clientDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.clientDataGridViewTextBoxColumn.HeaderText = "client";
            this.clientDataGridViewTextBoxColumn.Name = "clientDataGridViewTextBoxColumn";
            this.clientDataGridViewTextBoxColumn.ReadOnly = true;
            this.clientDataGridViewTextBoxColumn.Visible = false;
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "date";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.dateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateDataGridViewTextBoxColumn.Width = 120;
            // 
            // libelleDataGridViewTextBoxColumn
            // 
            this.libelleDataGridViewTextBoxColumn.DataPropertyName = "libelle";
            this.libelleDataGridViewTextBoxColumn.HeaderText = "Libelle";
            this.libelleDataGridViewTextBoxColumn.Name = "libelleDataGridViewTextBoxColumn";
            this.libelleDataGridViewTextBoxColumn.ReadOnly = true;
            this.libelleDataGridViewTextBoxColumn.Width = 270;
            // 
            // refDataGridViewTextBoxColumn
            // 
            this.refDataGridViewTextBoxColumn.DataPropertyName = "ref";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.refDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.refDataGridViewTextBoxColumn.HeaderText = "Référence";
            this.refDataGridViewTextBoxColumn.Name = "refDataGridViewTextBoxColumn";
            this.refDataGridViewTextBoxColumn.ReadOnly = true;
            this.refDataGridViewTextBoxColumn.Width = 115;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "debit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "0.00";
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.debitDataGridViewTextBoxColumn.HeaderText = "Débit";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitDataGridViewTextBoxColumn.Width = 110;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "credit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.creditDataGridViewTextBoxColumn.HeaderText = "Crédit";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditDataGridViewTextBoxColumn.Width = 112;
            // 
            // detailsoldeclinonletBindingSource
            // 
            this.detailsoldeclinonletBindingSource.DataMember = "detail_solde_cli_non_let";
            this.detailsoldeclinonletBindingSource.DataSource = this.dataSet_2;
            // 
            // dataSet_2
            // 
            this.dataSet_2.DataSetName = "DataSet_2";
            this.dataSet_2.EnforceConstraints = false;
            this.dataSet_2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new System.Drawing.Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(330, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(14, 40);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(316, 70);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new System.Drawing.Point(13, 16);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new System.Drawing.Size(317, 20);
            this.cli_nom_label.TabIndex = 9;
            this.cli_nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(371, 180);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(7, 36);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(364, 140);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(7, 7);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(368, 24);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.mail_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(226, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.TabStop = true;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // mail_toolStripButton1
            // 
            this.mail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("mail_toolStripButton1.Image")));
            this.mail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mail_toolStripButton1.Name = "mail_toolStripButton1";
            this.mail_toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.mail_toolStripButton1.Text = "E-mail";
            this.mail_toolStripButton1.Click += new System.EventHandler(this.mail_toolStripButton1_Click);
            // 
            // detail_solde_cli_non_letTableAdapter
            // 
            this.detail_solde_cli_non_letTableAdapter.ClearBeforeFill = true;
            // 
            // suivi_fac_label2
            // 
            this.suivi_fac_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.suivi_fac_label2.Location = new System.Drawing.Point(27, 323);
            this.suivi_fac_label2.Name = "suivi_fac_label2";
            this.suivi_fac_label2.Size = new System.Drawing.Size(455, 20);
            this.suivi_fac_label2.TabIndex = 15;
            this.suivi_fac_label2.Text = "SUIVI FACTURATION";
            this.suivi_fac_label2.Visible = false;
            // 
            // Form_edit_relance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 666);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(800, 7000);
            this.Name = "Form_edit_relance";
            this.Text = "RELANCE";
            this.Load += new System.EventHandler(this.Form_edit_relance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_relance_KeyDown);
            this.fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsoldeclinonletBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).EndInit();
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
