/*
 * Builds an on-screen, printable page for clothing sold in bulk: a sales invoice or credit note, a
 * delivery note, or a purchase invoice addressed to an agency. Each constructor fills the shared
 * lookup tables, asks its display questions in raz, then runs a loader that reads the header and
 * lines from the database and creates one elem_fac_vetement_edit block per run of lines with the
 * same article. ajouter_elem docks each block in the active panel and, when a block overflows,
 * calls creer_page to copy the page header into a new panel lower on the form. Amounts are summed
 * per article, per VAT key and for the whole document, then written into the block labels, the VAT
 * recap grid and the net-to-pay label. raz must run before the loader, because pv, _avoir and
 * _gencode are passed to each block when it is created.
 */
using System;
using BraleZo.Printings;
using System.Drawing;
using System.Data;
using BraleZo.BD;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.ComptaPaye;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_edit_fac_bl_vetement_gros : Form
    {
        /// <summary>
        /// When false, a user close only hides the form (see Form_fac_cli_FormClosing), so the
        /// instance can be shown again; only the one-argument constructor can set it, and all other
        /// constructors leave it true, so closing disposes the form.
        /// </summary>
        bool quit = true;
        /// <summary>
        /// Page count; starts at 1 for fond_panel and rises by one each time ajouter_elem moves a
        /// block to a new page. modif_num_page uses its final value to write "Page n/total".
        /// </summary>
        int nb_pages = 1;
        /// <summary>
        /// Cleared by raz_pages together with tab_recap_prod_BL; the VAT totals of a document are
        /// kept instead in a local Hashtable inside each loader.
        /// </summary>
        Hashtable tab_tva = new Hashtable();
        Hashtable tab_recap_prod = new Hashtable();
        Hashtable tab_recap_prod_BL = new Hashtable();
        private int _doc_id;
        /// <summary>
        /// True selects the facture_vente queries and invoice wording, false selects the
        /// bon_liv_vente queries and the delivery-note layout; the purchase constructor forces it
        /// to true.
        /// </summary>
        private bool _est_fac;
        DateTime _date_fac = DateTime.Now;
        public string _nom_cli = "";
        public string _presentation = "";
        /// <summary>
        /// Panel that receives new article blocks: elem_panel1 on page 1, then the elements panel
        /// of the newest page built by creer_page.
        /// </summary>
        Panel pan_actif;
        Font font_typ = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Answer to the sale-price question asked in raz, passed to each block when ajouter_elem
        /// creates it, so it must be set before a loader runs.
        /// </summary>
        bool pv = false;
        /// <summary>
        /// Non-zero only through the purchase constructor; ajouter_elem uses it to choose the block
        /// constructor that takes an agency.
        /// </summary>
        int _agence;
        /// <summary>
        /// Parcel count text; raz prints it as "Nb COLIS : ..." and clears the label when it is
        /// blank or only spaces.
        /// </summary>
        string _colis = "";
        /// <summary>
        /// When true, the invoice loader titles the page GENCODES and skips all quantity and amount
        /// sums, so blocks keep only what their own constructor shows.
        /// </summary>
        bool _gencode = false;
        /// <summary>
        /// Set by charger_lignes when fv_type is "v", before any block is built; it negates
        /// quantities and amounts in that loader and is also passed to each block.
        /// </summary>
        bool _avoir = false;
        /// <summary>
        /// Builds a form without loading a document: it fills the lookup tables and the issuer
        /// header but never calls raz, so no question is asked; dispose becomes quit and decides
        /// whether a user close hides or disposes.
        /// </summary>
        public Form_edit_fac_bl_vetement_gros(bool dispose)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            logo();
            quit = dispose;
            try
            {
                // Refreshes dataset tables held in Class_params.data rather than in this form; the
                // TVA table is read later by tva_id to label each VAT row.
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                Class_params.data.tailleTableAdapter1.Fill(Class_params.data.gestion_comm1.taille);
                Class_params.data.couleurTableAdapter1.Fill(Class_params.data.gestion_comm1.couleur);
                Class_params.data.prop_vetementTableAdapter1.Fill(Class_params.data.gestion_comm1.prop_vetement);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                soc();

            }
            catch (Exception ex)
            {
                // Any failure is reported through ClassErreur with the current company name and
                // the assembly build number, and construction goes on with whatever was already
                // set.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Sales document constructor: fac true loads an invoice or credit note, false a delivery
        /// note. raz runs first, so its message boxes appear before the form is shown and pv is
        /// known before charger_lignes creates blocks.
        /// </summary>
        public Form_edit_fac_bl_vetement_gros(int doc_id, bool fac, string colis)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _doc_id = doc_id;
            _est_fac = fac;
            _colis = colis;
            logo();
            raz();
            charger_lignes();
        }
        /// <summary>
        /// Same as the three-argument form, but sets _gencode before raz and loading; gencodes()
        /// opens a second window through this overload.
        /// </summary>
        public Form_edit_fac_bl_vetement_gros(int doc_id, bool fac, string colis, bool gencode)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _doc_id = doc_id;
            _est_fac = fac;
            _colis = colis;
            logo();
            _gencode = gencode;
            raz();
            charger_lignes();
        }
        /// <summary>
        /// Purchase constructor: agence is printed in the customer panel and makes ajouter_elem use
        /// the agency overload; _est_fac is forced true so raz keeps the invoice layout and asks no
        /// delivery-note question.
        /// </summary>
        public Form_edit_fac_bl_vetement_gros(int doc_id, int agence, string colis)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _doc_id = doc_id;
            _agence = agence;
            _colis = colis;
            _est_fac = true;
            logo();
            raz();
            charger_lignes_achats();
        }
        /// <summary>
        /// Prepares the page before loading: it refreshes the lookup tables, asks whether sale
        /// prices appear, handles the delivery-note layout, sets the parcel label and rebuilds the
        /// issuer block. Each message box blocks until the user answers, so a form built through a
        /// loading constructor always asks the user before it appears.
        /// </summary>
        public void raz()
        {
            try
            {
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                Class_params.data.tailleTableAdapter1.Fill(Class_params.data.gestion_comm1.taille);
                Class_params.data.couleurTableAdapter1.Fill(Class_params.data.gestion_comm1.couleur);
                Class_params.data.prop_vetementTableAdapter1.Fill(Class_params.data.gestion_comm1.prop_vetement);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                // The answer is stored only in pv, which ajouter_elem passes to each block as it
                // is created.
                if(MessageBox.Show("Voulez vous faire apparaitre votre prix de vente sur le document ?","PRIX DE VENTE",MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    pv = true;
                }
                else
                {
                    pv = false;
                }
                // Delivery notes swap the late-payment text for the payment-terms panel; both sit
                // at Y 87 inside recap_panel, so only one of them is shown. A No to the second
                // question hides the net total for this page.
                if (!_est_fac)
                {
                    retard_label.Visible = false;
                    regl_bl_panel1.Visible = true;
                    if (MessageBox.Show("Voulez vous faire apparaitre le total sur le BL ? ", "AFFICHAGE TOTAL ?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        net_panel.Visible = false;
                    }

                }
                // For example, _colis "3" gives "Nb COLIS : 3", and "" or "   " leaves the label
                // empty.
                if (_colis.Trim() != "")
                    colis_label2.Text = "Nb COLIS : " + _colis;
                else
                    colis_label2.Text = "";
                soc();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }


        /// <summary>
        /// Builds the issuer block: the company name, then the address from the agency when
        /// Class_params.agence_id &gt; 0 or from the company otherwise, then legal form, capital,
        /// SIRET, phone and fax. Each optional part is added only when not blank, on a new line,
        /// except the town, which follows the postcode after a space.
        /// </summary>
        public void soc()
        {
            try
            {
                Class_params.data.societeTableAdapter1.Fill(Class_params.data.gestion_comm1.societe);
                soc_label.Text = Class_societe._raison_sociale;
                if (Class_params.agence_id > 0)
                {
                    soc_adr_label.Text = Class_agence.ag_adresse1;
                    if (Class_agence.ag_adresse2.Trim() != "")
                        soc_adr_label.Text += "\n" + Class_agence.ag_adresse2;
                    // The postcode is tested as text here, so only an empty value is skipped; the
                    // company branch below skips a postcode of 0 instead.
                    if (Class_agence.ag_cpost.ToString().Trim() != "")
                        soc_adr_label.Text += "\n" + Class_agence.ag_cpost.ToString();
                    if (Class_agence.ag_bdis.Trim() != "")
                        soc_adr_label.Text += " " + Class_agence.ag_bdis;
                }
                else
                {
                    soc_adr_label.Text = Class_societe._adresse1;
                    if (Class_societe._adresse2.Trim() != "")
                        soc_adr_label.Text += "\n" + Class_societe._adresse2;
                    if (Class_societe._cpost != 0)
                        soc_adr_label.Text += "\n" + Class_societe._cpost.ToString();
                    if (Class_societe._bdis.Trim() != "")
                        soc_adr_label.Text += " " + Class_societe._bdis;
                }
                // The capital is printed only after a non-blank legal form and only when it is
                // non-zero; any letter E in its text form is removed before the euro sign is
                // added.
                if (Class_societe._forme_juridique.Trim() != "")
                {
                    soc_adr_label.Text += "\n" + Class_societe._forme_juridique.Trim();
                    if (Class_societe._capital != 0)
                        soc_adr_label.Text += " au capital de " + Class_societe._capital.ToString().Trim().Replace("E", "") + " €";
                }
                if (Class_societe._siret.Trim() != "")
                    soc_adr_label.Text += "\nSIRET : " + Class_societe._siret;
                // Phone and fax follow the same agency-or-company choice as the address.
                if (Class_params.agence_id > 0)
                {
                    if (Class_agence.ag_tel.Trim() != "")
                        soc_adr_label.Text += "\nTel : " + Class_agence.ag_tel;
                    if (Class_agence.ag_fax.Trim() != "")
                        soc_adr_label.Text += "\nFax : " + Class_agence.ag_fax;
                }
                else
                {
                    if (Class_societe._tel.Trim() != "")
                        soc_adr_label.Text += "\nTel : " + Class_societe._tel;
                    if (Class_societe._fax.Trim() != "")
                        soc_adr_label.Text += "\nFax : " + Class_societe._fax;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Puts recap_panel back on the first page and clears two tables. It then disposes each
        /// top-level control tagged "O", which are the page panels made by creer_page, and repeats
        /// the pass while the form holds more than two top-level controls.
        /// </summary>
        public void raz_pages()
        {
            try
            {
                // recap_panel must move first: it may sit inside a page panel about to be
                // disposed, and disposing a panel disposes its child controls with it.
                fond_panel.Controls.Add(recap_panel);
                tab_tva.Clear();
                tab_recap_prod_BL.Clear();
                while (this.Controls.Count > 2)
                {
                    foreach (Control c in this.Controls)
                    {
                        if (c.Tag != null && c.Tag.ToString() == "O")
                            c.Dispose();

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Loads a sales invoice, credit note or delivery note: the header row with the customer
        /// joined through client_credit and personne, then its lines in line-number order. A new
        /// block starts each time a line's article differs from the previous line, and the
        /// per-article totals reset there. Each line adds its quantity to the grid cell whose Tag
        /// matches the line's ref, then the row totals, column totals and amount labels of that
        /// block are recomputed.
        /// </summary>
        private void charger_lignes()
        {
            try
            {
                // Cleared first, because only a credit note linked to an invoice writes text here.
                avoir_label4.Text = "";
                // VAT accumulator keyed by art.art_tva, holding montant_tva entries with a base
                // and an amount; it feeds recap_tva_dataGridView1 at the end.
                Hashtable tab_montant_tva = new Hashtable();
                pan_actif = elem_panel1;
                // One ClassBD serves every query here and is also passed to each ClassArticle; @id
                // is bound once and reused by each new command text.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),  Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@id", _doc_id);
                if (_est_fac)
                {
                    bd.Cmd.CommandText = "select * from facture_vente left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers  where fv_id=@id";
                    DataTable dt_fac = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_fac);
                    bd.Cmd.CommandText = "select * from elem_fac_vente  where efv_fac=@id order by efv_ligne asc ";
                    DataTable dt_elem_fac = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_elem_fac);
                    // The header row must exist; if dt_fac is empty, Rows[0] throws and the catch
                    // reports it, leaving the page partly filled.
                    DataRow row = dt_fac.Rows[0];
                    // A type of "v" marks a credit note. _avoir is set before the line loop, so
                    // every block and every sum below uses negated values.
                    if (row["fv_type"].ToString() == "v")
                    {
                        _avoir = true;
                        // The link to the invoice is looked up with the same @id, and only the
                        // first matching row is shown.
                        bd.Cmd.CommandText = "select * from avoir_ref_facture where arf_id=@id";
                        DataTable dt_ref = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_ref);
                        if (dt_ref.Rows.Count > 0)
                        {

                            avoir_label4.Text = "rattaché à la facture n°" + dt_ref.Rows[0]["arf_facture"].ToString().Trim() + " du " + Convert.ToDateTime(dt_ref.Rows[0]["arf_date"]).ToShortDateString();
                        }

                    }
                    cli_nom_label.Text = row["pers_nom"].ToString().Trim() + " " + row["pers_prenom"].ToString().Trim();
                    cli_adr_label.Text = row["pers_adr1"].ToString();
                    if (row["pers_adr2"].ToString().Trim() != "")
                        cli_adr_label.Text += "\n" + row["pers_adr2"].ToString().Trim();
                    cli_adr_label.Text += "\n";
                    if (row["pers_cpost"].ToString().Trim() != "0")
                        cli_adr_label.Text += row["pers_cpost"].ToString().Trim();
                    cli_adr_label.Text += " " + row["pers_bdis"].ToString().Trim();
                    // The number is shown only when fv_fac_num is not blank and above 10000: 10001
                    // prints "FACTURE N° 10001", while 500 prints "FACTURE NON VALIDEE". In
                    // gencode mode the title is replaced in both cases.
                    if (row["fv_fac_num"].ToString().Trim() != "" && Convert.ToInt32(row["fv_fac_num"].ToString().Trim()) > 10000)
                    {
                        if (_avoir)
                            fac_num_label.Text = "AVOIR N° " + row["fv_fac_num"].ToString().Trim();
                        else
                            fac_num_label.Text = "FACTURE N° " + row["fv_fac_num"].ToString().Trim();
                        if (_gencode)
                            fac_num_label.Text = "GENCODES " + row["fv_fac_num"].ToString().Trim();

                    }
                    else
                    {
                        if (_avoir)
                            fac_num_label.Text = "AVOIR NON VALIDE";
                        else
                            fac_num_label.Text = "FACTURE NON VALIDEE";
                        if (_gencode)
                            fac_num_label.Text = "GENCODES ";



                    }
                    // The participle agrees with the document: "établi" for an avoir, "établie"
                    // for a facture.
                    if (_avoir)
                        fac_date_label.Text = "établi le " + Convert.ToDateTime(row["fv_date"]).ToShortDateString();
                    else
                        fac_date_label.Text = "établie le " + Convert.ToDateTime(row["fv_date"]).ToShortDateString();
                    // art_id_actu detects article changes; mt_actu_HT, mt_actu_Tva and nb_colis
                    // hold one article's totals, and mt_fac spans the whole document. Starting at
                    // 0 means the first line always opens a block, unless its article id is 0.
                    int art_id_actu = 0;
                    decimal mt_fac = 0;
                    decimal mt_actu_HT = 0;
                    decimal mt_actu_Tva = 0;
                    int nb_colis = 0;
                    elem_fac_vetement_edit elem1 = null;
                    ClassArticle art = null;
                    foreach (DataRow row1 in dt_elem_fac.Rows)
                    {

                        // Lines of one article must be consecutive: if an article comes back after
                        // another one, a second block is created and its totals start again from
                        // zero.
                        if (art_id_actu != Convert.ToInt32(row1["efv_art"]))
                        {
                            mt_actu_HT = 0;
                            mt_actu_Tva = 0;
                            nb_colis = 0;
                            art_id_actu = Convert.ToInt32(row1["efv_art"]);
                            // The second argument is false here and true in the delivery-note
                            // branch; in this file art is read only for art_tva.
                            art = new ClassArticle(art_id_actu, false, bd);
                            elem1 = ajouter_elem(art_id_actu);

                        }

                        // Gencode mode skips this whole part, so the grid cells and quantity label
                        // stay as the block built them, and the amount labels below show zero from
                        // totals that never grow.
                        if (_gencode == false)
                        {
                            // Credit-note quantities are negated: a stored quantity of 5 counts as
                            // -5 in nb_colis and in the grid cell.
                            int qte = _avoir ? -Convert.ToInt32(row1["efv_qte"]) : Convert.ToInt32(row1["efv_qte"]);
                            if (_avoir)
                            {
                                mt_actu_HT -= Convert.ToDecimal(row1["efv_ht"]);
                                mt_actu_Tva -= Convert.ToDecimal(row1["efv_tva"]);
                            }
                            else
                            {
                                mt_actu_HT += Convert.ToDecimal(row1["efv_ht"]);
                                mt_actu_Tva += Convert.ToDecimal(row1["efv_tva"]);
                            }
                            nb_colis += qte;
                            // mt_fac adds HT plus TVA of each line, so the net-to-pay figure
                            // includes tax: HT 100 with TVA 20 adds 120, or subtracts 120 on a
                            // credit note.
                            if (_avoir)
                                mt_fac -= (Convert.ToDecimal(row1["efv_ht"]) + Convert.ToDecimal(row1["efv_tva"]));
                            else
                                mt_fac += (Convert.ToDecimal(row1["efv_ht"]) + Convert.ToDecimal(row1["efv_tva"]));
                            // The VAT label is read from the TVA table by tva_id; if that id is
                            // missing, Select returns no rows, [0] throws and the catch stops the
                            // load.
                            if (!tab_montant_tva.ContainsKey(art.art_tva))
                            {
                                montant_tva mttva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva)[0]["tva_libelle"].ToString(), art.art_tva);
                                tab_montant_tva.Add(art.art_tva, mttva);
                            }
                            if (_avoir)
                            {
                                ((montant_tva)tab_montant_tva[art.art_tva]).tva_base -= Convert.ToDecimal(row1["efv_ht"]);
                                ((montant_tva)tab_montant_tva[art.art_tva]).tva_montant -= Convert.ToDecimal(row1["efv_tva"]);
                            }
                            else
                            {
                                ((montant_tva)tab_montant_tva[art.art_tva]).tva_base += Convert.ToDecimal(row1["efv_ht"]);
                                ((montant_tva)tab_montant_tva[art.art_tva]).tva_montant += Convert.ToDecimal(row1["efv_tva"]);
                            }

                            // Rewritten after every line, so the article's last line leaves its
                            // final quantity.
                            elem1.qte_label11.Text = nb_colis + "";
                            // Grid cells carry a ref id in their Tag, and column 0 is never
                            // matched. Each cell whose Tag equals efv_ref gets qte added to any
                            // value it already holds, so repeated refs are summed.
                            foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                            {
                                foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                                {
                                    if (col_edit.Index > 0 && row_edit.Cells[col_edit.Name].Tag != null && Convert.ToInt32(row_edit.Cells[col_edit.Name].Tag) == Convert.ToInt32(row1["efv_ref"]))
                                    {
                                        if (row_edit.Cells[col_edit.Name].Value == null || row_edit.Cells[col_edit.Name].Value == DBNull.Value)
                                            row_edit.Cells[col_edit.Name].Value = qte;
                                        else
                                            row_edit.Cells[col_edit.Name].Value = Convert.ToInt32(row_edit.Cells[col_edit.Name].Value) + qte;
                                    }
                                }
                            }
                            // Row totals are recomputed from scratch after each line: columns 1 to
                            // Count-2 are summed into the TOTAL column, so the last column must be
                            // TOTAL. For example, cells 2, 3 and empty give a TOTAL of 5.
                            int somme = 0;
                            foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                            {
                                foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                                {
                                    if (
                                        col_edit.Index > 0 && col_edit.Index < elem1.dataGridView1.Columns.Count - 1 &&
                                        row_edit.Cells[col_edit.Name].Value != null &&
                                        row_edit.Cells[col_edit.Name].Value != DBNull.Value)
                                    {
                                        somme += Convert.ToInt32(row_edit.Cells[col_edit.Name].Value);
                                    }
                                }
                                row_edit.Cells["TOTAL"].Value = somme;
                                somme = 0;
                            }
                            // Column totals: for each column from 1 on, TOTAL included, all rows
                            // but the last are summed into the last row, which therefore acts as
                            // the totals row. Leaving out the last row keeps its previous total
                            // from being counted again.
                            int somme_col = 0;
                            foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                            {
                                if (col_edit.Index > 0)
                                {
                                    foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                                    {
                                        if (
                                            row_edit.Index < elem1.dataGridView1.Rows.Count - 1 &&
                                            row_edit.Cells[col_edit.Name].Value != null &&
                                            row_edit.Cells[col_edit.Name].Value != DBNull.Value)
                                        {
                                            somme_col += Convert.ToInt32(row_edit.Cells[col_edit.Name].Value);
                                        }
                                    }
                                    elem1.dataGridView1.Rows[elem1.dataGridView1.RowCount - 1].Cells[col_edit.Index].Value = somme_col;
                                    somme_col = 0;
                                }
                            }
                        }

                        // These run in every mode. TTC is the article's HT plus TVA so far. The
                        // unit price is HT divided by the quantity, rounded to 2 decimals away
                        // from zero: 100 HT over 3 pieces gives 33.33.
                        elem1.ttc_label12.Text = ((Convert.ToDecimal(mt_actu_HT) + Convert.ToDecimal(mt_actu_Tva))).ToString("N", CultureInfo.CurrentCulture);
                        elem1.ht_label13.Text = (Convert.ToDecimal(mt_actu_HT)).ToString("N", CultureInfo.CurrentCulture);
                        // A zero quantity, as in gencode mode or when lines cancel out, would
                        // divide by zero, so the rounded HT total is shown instead.
                        if (nb_colis != 0)
                            elem1.puttc_label.Text = (Math.Round(Convert.ToDecimal(mt_actu_HT) / Convert.ToDecimal(nb_colis), 2, MidpointRounding.AwayFromZero)).ToString("N", CultureInfo.CurrentCulture);
                        else
                            elem1.puttc_label.Text = (Math.Round(Convert.ToDecimal(mt_actu_HT) , 2, MidpointRounding.AwayFromZero)).ToString("N", CultureInfo.CurrentCulture);
                    }
                    // Formatted with the current culture's number format; on a delivery note this
                    // panel may already be hidden by raz.
                    a_payer_label.Text = (mt_fac).ToString("N", CultureInfo.CurrentCulture);
                    foreach (montant_tva mttva in tab_montant_tva.Values)
                    {
                        // One recap row per VAT key, in the Hashtable's enumeration order, which
                        // is not sorted by code.
                        recap_tva_dataGridView1.Rows.Add();
                        recap_tva_dataGridView1[0, recap_tva_dataGridView1.Rows.Count - 1].Value = mttva.tva_id;
                        recap_tva_dataGridView1[1, recap_tva_dataGridView1.RowCount - 1].Value = mttva.tva_lib;
                        recap_tva_dataGridView1[2, recap_tva_dataGridView1.RowCount - 1].Value = Convert.ToDecimal(mttva.tva_base).ToString("N", CultureInfo.CurrentCulture);
                        recap_tva_dataGridView1[3, recap_tva_dataGridView1.RowCount - 1].Value = Convert.ToDecimal(mttva.tva_montant).ToString("N", CultureInfo.CurrentCulture);
                    }
                    // Fits the grid to its rows, because scroll bars are off: a 22-pixel header
                    // plus 16 per row, so two VAT keys give 22 + 2 × 16 = 54.
                    recap_tva_dataGridView1.Height = 22 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;

                    // When delai_retard is 30, a sentence is added with the invoice date plus one
                    // month; AddMonths keeps the day number and moves it back to the last day of a
                    // shorter month.
                    string texte = Class_params.message_retard;
                    if (Class_params.delai_retard == 30)
                        texte += " Ces intérêts seront dus à partir du " + Convert.ToDateTime(row["fv_date"]).AddMonths(1).ToShortDateString() + ".";
                    retard_label.Text = texte;
                }
                else
                {
                    // Delivery-note branch: same steps with the ebv_ columns, but with no
                    // credit-note sign change and no gencode skip, and ClassArticle receives true.
                    bd.Cmd.CommandText = "select * from bon_liv_vente left join client_credit on cc_id=blv_cli left join personne on pers_id=cc_pers  where blv_id=@id";
                    DataTable dt_fac = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_fac);
                    bd.Cmd.CommandText = "select * from elem_bl_vente  where ebv_bl=@id order by ebv_ligne asc ";
                    DataTable dt_elem_fac = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_elem_fac);
                    DataRow row = dt_fac.Rows[0];
                    cli_nom_label.Text = row["pers_nom"].ToString().Trim() + " " + row["pers_prenom"].ToString().Trim();
                    cli_adr_label.Text = row["pers_adr1"].ToString();
                    if (row["pers_adr2"].ToString().Trim() != "")
                        cli_adr_label.Text += "\n" + row["pers_adr2"].ToString().Trim();
                    cli_adr_label.Text += "\n";
                    if (row["pers_cpost"].ToString().Trim() != "0")
                        cli_adr_label.Text += row["pers_cpost"].ToString().Trim();
                    cli_adr_label.Text += " " + row["pers_bdis"].ToString().Trim();
                    // The title shows a number only when blv_date_valid is not blank, and the
                    // number printed is the row id blv_id.
                    if (row["blv_id"].ToString().Trim() != "" && row["blv_date_valid"].ToString().Trim() != "")
                        fac_num_label.Text = "BON DE LIVRAISON N° " + row["blv_id"].ToString().Trim();
                    else
                        fac_num_label.Text = "BL NON VALIDE";
                    // Always the masculine form, matching "bon de livraison".
                    fac_date_label.Text = "établi le " + Convert.ToDateTime(row["blv_date"]).ToShortDateString();
                    int art_id_actu = 0;
                    decimal mt_fac = 0;
                    decimal mt_actu_HT = 0;
                    decimal mt_actu_Tva = 0;
                    int nb_colis = 0;
                    elem_fac_vetement_edit elem1 = null;
                    ClassArticle art = null;
                    foreach (DataRow row1 in dt_elem_fac.Rows)
                    {

                        if (art_id_actu != Convert.ToInt32(row1["ebv_art"]))
                        {
                            mt_actu_HT = 0;
                            mt_actu_Tva = 0;
                            nb_colis = 0;
                            art_id_actu = Convert.ToInt32(row1["ebv_art"]);
                            art = new ClassArticle(art_id_actu, true, bd);
                            elem1 = ajouter_elem(art_id_actu);

                        }
                        // Quantities and amounts are always added as stored here; there is no
                        // negation.
                        int qte = Convert.ToInt32(row1["ebv_qte"]);
                        mt_actu_HT += Convert.ToDecimal(row1["ebv_ht"]);
                        mt_actu_Tva += Convert.ToDecimal(row1["ebv_tva"]);
                        nb_colis += qte;
                        mt_fac += (Convert.ToDecimal(row1["ebv_ht"]) + Convert.ToDecimal(row1["ebv_tva"]));
                        if (!tab_montant_tva.ContainsKey(art.art_tva))
                        {
                            montant_tva mttva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva)[0]["tva_libelle"].ToString(), art.art_tva);
                            tab_montant_tva.Add(art.art_tva, mttva);
                        }
                        ((montant_tva)tab_montant_tva[art.art_tva]).tva_base += Convert.ToDecimal(row1["ebv_ht"]);
                        ((montant_tva)tab_montant_tva[art.art_tva]).tva_montant += Convert.ToDecimal(row1["ebv_tva"]);

                        elem1.qte_label11.Text = nb_colis + "";
                        foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                        {
                            foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                            {
                                if (col_edit.Index > 0 && row_edit.Cells[col_edit.Name].Tag != null && Convert.ToInt32(row_edit.Cells[col_edit.Name].Tag) == Convert.ToInt32(row1["ebv_ref"]))
                                {
                                    // On a delivery note the cell is added to, as on invoices. If
                                    // a later line has the same ref, its quantity adds to the
                                    // earlier one in the grid, matching nb_colis and the amounts.
                                    if (row_edit.Cells[col_edit.Name].Value == null || row_edit.Cells[col_edit.Name].Value == DBNull.Value)
                                        row_edit.Cells[col_edit.Name].Value = qte;
                                    else
                                        row_edit.Cells[col_edit.Name].Value = Convert.ToInt32(row_edit.Cells[col_edit.Name].Value) + qte;

                                }
                            }
                        }
                        int somme = 0;
                        foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                        {
                            foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                            {
                                if (
                                    col_edit.Index > 0 && col_edit.Index < elem1.dataGridView1.Columns.Count - 1 &&
                                    row_edit.Cells[col_edit.Name].Value != null &&
                                    row_edit.Cells[col_edit.Name].Value != DBNull.Value)
                                {
                                    somme += Convert.ToInt32(row_edit.Cells[col_edit.Name].Value);
                                }
                            }
                            // Unlike the invoice loader, a zero row total is not written, so empty
                            // rows keep a blank TOTAL cell.
                            if (somme != 0)
                                row_edit.Cells["TOTAL"].Value = somme;
                            somme = 0;
                        }
                        int somme_col = 0;
                        foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                        {
                            if (col_edit.Index > 0)
                            {
                                foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                                {
                                    if (
                                        row_edit.Index < elem1.dataGridView1.Rows.Count - 1 &&
                                        row_edit.Cells[col_edit.Name].Value != null &&
                                        row_edit.Cells[col_edit.Name].Value != DBNull.Value)
                                    {
                                        somme_col += Convert.ToInt32(row_edit.Cells[col_edit.Name].Value);
                                    }
                                }
                                // A zero column total is likewise not written, so an empty column
                                // keeps a blank cell in the totals row.
                                if (somme_col != 0)
                                    elem1.dataGridView1.Rows[elem1.dataGridView1.RowCount - 1].Cells[col_edit.Index].Value = somme_col;
                                somme_col = 0;
                            }
                        }

                        elem1.ttc_label12.Text = ((Convert.ToDecimal(mt_actu_HT) + Convert.ToDecimal(mt_actu_Tva))).ToString("N", CultureInfo.CurrentCulture);
                        elem1.ht_label13.Text = (Convert.ToDecimal(mt_actu_HT)).ToString("N", CultureInfo.CurrentCulture);
                        if (nb_colis != 0)
                            elem1.puttc_label.Text = (Math.Round(Convert.ToDecimal(mt_actu_HT) / Convert.ToDecimal(nb_colis), 2, MidpointRounding.AwayFromZero)).ToString("N", CultureInfo.CurrentCulture);
                        else
                            elem1.puttc_label.Text = (Math.Round(Convert.ToDecimal(mt_actu_HT) , 2, MidpointRounding.AwayFromZero)).ToString("N", CultureInfo.CurrentCulture);

                    }
                    // Includes tax, like the invoice total, even when raz has hidden net_panel.
                    a_payer_label.Text = (mt_fac).ToString("N", CultureInfo.CurrentCulture);
                    foreach (montant_tva mttva in tab_montant_tva.Values)
                    {
                        recap_tva_dataGridView1.Rows.Add();
                        recap_tva_dataGridView1[0, recap_tva_dataGridView1.Rows.Count - 1].Value = mttva.tva_id;
                        recap_tva_dataGridView1[1, recap_tva_dataGridView1.RowCount - 1].Value = mttva.tva_lib;
                        recap_tva_dataGridView1[2, recap_tva_dataGridView1.RowCount - 1].Value = Convert.ToDecimal(mttva.tva_base).ToString("N", CultureInfo.CurrentCulture);
                        recap_tva_dataGridView1[3, recap_tva_dataGridView1.RowCount - 1].Value = Convert.ToDecimal(mttva.tva_montant).ToString("N", CultureInfo.CurrentCulture);
                    }
                    recap_tva_dataGridView1.Height = 22 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;

                }
                // Runs once after either branch, when nb_pages is final, so page labels created
                // earlier with a smaller total are rewritten.
                modif_num_page();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Walks the top-level controls and, through modif_page_ct, all their children. Any control
        /// whose Tag contains "page" gets its number from the rest of the Tag, so Tag "page2" with
        /// nb_pages 3 becomes "Page 2/3".
        /// </summary>
        private void modif_num_page()
        {
            try
            {
                foreach (Control c in this.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("page"))
                        c.Text = "Page " + Convert.ToInt32(c.Tag.ToString().Replace("page", "")).ToString() + "/" + nb_pages.ToString();
                    modif_page_ct(c);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Recursive step of modif_num_page. A Tag containing "page" with a non-numeric remainder
        /// makes Convert.ToInt32 throw; the catch reports it and ends the loop at that level only.
        /// </summary>
        private void modif_page_ct(Control cto)
        {
            try
            {
                foreach (Control c in cto.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("page"))
                        c.Text = "Page " + Convert.ToInt32(c.Tag.ToString().Replace("page", "")).ToString() + "/" + nb_pages.ToString();
                    modif_page_ct(c);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Loads a purchase invoice from facture_achat and elem_achat, with the agency row from
        /// agence shown in the customer panel. VAT is forced to zero: each block's ctva label is
        /// set to "0", no TVA is added, and every recap row takes the label of tva_id 0, so the TVA
        /// table needs a row with id 0.
        /// </summary>
        private void charger_lignes_achats()
        {
            try
            {
                Hashtable tab_montant_tva = new Hashtable();
                pan_actif = elem_panel1;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),  Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@id", _doc_id);
                bd.Cmd.CommandText = "select * from facture_achat  where fa_id=@id";
                DataTable dt_fac = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_fac);
                bd.Cmd.CommandText = "select * from elem_achat  where ea_fac=@id order by ea_ligne asc ";
                DataTable dt_elem_fac = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_elem_fac);
                DataRow row = dt_fac.Rows[0];
                bd.Cmd.CommandText = "select * from agence where ag_id=@agence";
                // A second parameter is added to the same command; @id stays bound but is not used
                // by this query.
                bd.AjouterParam("@agence", _agence);
                DataTable dt_agence = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_agence);
                // The agency must exist; an empty dt_agence makes Rows[0] throw, and the catch
                // ends the load.
                DataRow row_agence = dt_agence.Rows[0];
                cli_nom_label.Text = row_agence["ag_nom_courant"].ToString();
                cli_adr_label.Text = row_agence["ag_adresse1"].ToString();
                if (row_agence["ag_adresse2"].ToString().Trim() != "")
                    cli_adr_label.Text += "\n" + row_agence["ag_adresse2"].ToString().Trim();
                cli_adr_label.Text += "\n";
                if (row_agence["ag_cpost"].ToString().Trim().Trim() != "0")
                    cli_adr_label.Text += row_agence["ag_cpost"].ToString().Trim();
                cli_adr_label.Text += " " + row_agence["ag_bdis"].ToString().Trim();
                // The title uses fa_ref_fac when it is not blank, otherwise a plain "FACTURE".
                if (row["fa_ref_fac"].ToString().Trim() != "")
                    fac_num_label.Text = "FACTURE N° " + row["fa_ref_fac"].ToString().Trim();
                else
                    fac_num_label.Text = "FACTURE";
                fac_date_label.Text = "établie le " + Convert.ToDateTime(row["fa_date_facture"]).ToShortDateString();
                int art_id_actu = 0;
                decimal mt_fac = 0;
                decimal mt_actu_HT = 0;
                decimal mt_actu_Tva = 0;
                int nb_colis = 0;
                elem_fac_vetement_edit elem1 = null;
                ClassArticle art = null;
                foreach (DataRow row1 in dt_elem_fac.Rows)
                {

                    if (art_id_actu != Convert.ToInt32(row1["ea_art"]))
                    {
                        mt_actu_HT = 0;
                        mt_actu_Tva = 0;
                        nb_colis = 0;
                        art_id_actu = Convert.ToInt32(row1["ea_art"]);
                        art = new ClassArticle(art_id_actu, false, bd);
                        elem1 = ajouter_elem(art_id_actu);
                        // Set just after the block is built, so it overwrites whatever VAT code
                        // the block showed.
                        elem1.ctva_label14.Text = "0";
                    }
                    // On this path _avoir keeps its initial false, because only charger_lignes
                    // sets it, so quantities and HT stay as stored.
                    int qte = _avoir ? -Convert.ToInt32(row1["ea_qte"]) : Convert.ToInt32(row1["ea_qte"]);
                    mt_actu_HT += _avoir ? -Convert.ToDecimal(row1["ea_ht"]) : Convert.ToDecimal(row1["ea_ht"]);
                    mt_actu_Tva += 0;
                    nb_colis += qte;
                    // Only HT is added, so the net-to-pay figure equals the HT total of all lines.
                    mt_fac += Convert.ToDecimal(row1["ea_ht"]);
                    // Entries are still keyed by art.art_tva, so articles with different VAT ids
                    // give separate recap rows, each labelled from tva_id 0.
                    if (!tab_montant_tva.ContainsKey(art.art_tva))
                    {
                        montant_tva mttva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=0")[0]["tva_libelle"].ToString(), 0);
                        tab_montant_tva.Add(art.art_tva, mttva);
                    }
                    ((montant_tva)tab_montant_tva[art.art_tva]).tva_base += Convert.ToDecimal(row1["ea_ht"]);
                    ((montant_tva)tab_montant_tva[art.art_tva]).tva_montant += 0;

                    elem1.qte_label11.Text = nb_colis + "";
                    foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                    {
                        foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                        {
                            if (col_edit.Index > 0 && row_edit.Cells[col_edit.Name].Tag != null && Convert.ToInt32(row_edit.Cells[col_edit.Name].Tag) == Convert.ToInt32(row1["ea_ref"]))
                            {
                                if (row_edit.Cells[col_edit.Name].Value == null || row_edit.Cells[col_edit.Name].Value == DBNull.Value)
                                    row_edit.Cells[col_edit.Name].Value = qte;
                                else
                                    row_edit.Cells[col_edit.Name].Value = Convert.ToInt32(row_edit.Cells[col_edit.Name].Value) + qte;
                            }
                        }
                    }
                    int somme = 0;
                    foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                    {
                        foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                        {
                            if (
                                col_edit.Index > 0 && col_edit.Index < elem1.dataGridView1.Columns.Count - 1 &&
                                row_edit.Cells[col_edit.Name].Value != null &&
                                row_edit.Cells[col_edit.Name].Value != DBNull.Value)
                            {
                                somme += Convert.ToInt32(row_edit.Cells[col_edit.Name].Value);
                            }
                        }
                        // As in the invoice loader, zero row totals are written, so empty rows
                        // show 0.
                        row_edit.Cells["TOTAL"].Value = somme;
                        somme = 0;
                    }
                    int somme_col = 0;
                    foreach (DataGridViewColumn col_edit in elem1.dataGridView1.Columns)
                    {
                        if (col_edit.Index > 0)
                        {
                            foreach (DataGridViewRow row_edit in elem1.dataGridView1.Rows)
                            {
                                if (
                                    row_edit.Index < elem1.dataGridView1.Rows.Count - 1 &&
                                    row_edit.Cells[col_edit.Name].Value != null &&
                                    row_edit.Cells[col_edit.Name].Value != DBNull.Value)
                                {
                                    somme_col += Convert.ToInt32(row_edit.Cells[col_edit.Name].Value);
                                }
                            }
                            elem1.dataGridView1.Rows[elem1.dataGridView1.RowCount - 1].Cells[col_edit.Index].Value = somme_col;
                            somme_col = 0;
                        }
                    }

                    elem1.ttc_label12.Text = ((Convert.ToDecimal(mt_actu_HT) + Convert.ToDecimal(mt_actu_Tva))).ToString("N", CultureInfo.CurrentCulture);
                    elem1.ht_label13.Text = (Convert.ToDecimal(mt_actu_HT)).ToString("N", CultureInfo.CurrentCulture);
                    if (nb_colis != 0)
                        elem1.puttc_label.Text = (Math.Round(Convert.ToDecimal(mt_actu_HT) / Convert.ToDecimal(nb_colis), 2, MidpointRounding.AwayFromZero)).ToString("N", CultureInfo.CurrentCulture);
                    else
                        elem1.puttc_label.Text = (Math.Round(Convert.ToDecimal(mt_actu_HT), 2, MidpointRounding.AwayFromZero)).ToString("N", CultureInfo.CurrentCulture);
                }
                a_payer_label.Text = (mt_fac).ToString("N", CultureInfo.CurrentCulture);
                foreach (montant_tva mttva in tab_montant_tva.Values)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    // The code column is fixed to 0 instead of the key.
                    recap_tva_dataGridView1[0, recap_tva_dataGridView1.Rows.Count - 1].Value = 0;
                    recap_tva_dataGridView1[1, recap_tva_dataGridView1.RowCount - 1].Value = mttva.tva_lib;
                    recap_tva_dataGridView1[2, recap_tva_dataGridView1.RowCount - 1].Value = Convert.ToDecimal(mttva.tva_base).ToString("N", CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[3, recap_tva_dataGridView1.RowCount - 1].Value = Convert.ToDecimal(mttva.tva_montant).ToString("N", CultureInfo.CurrentCulture);
                }
                recap_tva_dataGridView1.Height = 22 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;

                string texte = Class_params.message_retard;
                // Only the base message is shown; the date sentence added for sales invoices is
                // not built here.
                retard_label.Text = texte;
                modif_num_page();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Builds a page panel tagged "O", which raz_pages disposes, placed (num_page - 1) × 1280
        /// pixels down: page 3 starts at Y 2560. It copies the page label, issuer panel, logo,
        /// customer panel and number/date panel with the current text, fonts, sizes and positions,
        /// adds an empty elements panel that becomes pan_actif, and moves recap_panel onto this
        /// page.
        /// </summary>
        private void creer_page(int num_page)
        {
            Panel panel1 = new Panel();
            panel1.Tag = "O";
            this.Controls.Add(panel1);
            panel1.Size = fond_panel.Size;
            panel1.Left = fond_panel.Left;
            // With fond_panel 1116 pixels high, pages spaced 1280 apart leave a 164-pixel gap
            // between them.
            panel1.Top = ((num_page - 1) * (1280));
            Label pag_lab = new Label();
            pag_lab.Font = page_label.Font;
            pag_lab.Size = page_label.Size;
            // Written with the total known now; the "page" + n Tag lets modif_num_page put in the
            // final total once loading ends.
            pag_lab.Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString();
            pag_lab.Location = page_label.Location;
            pag_lab.Tag = "page" + num_page.ToString();
            panel1.Controls.Add(pag_lab);
            Panel panel2 = new Panel();
            panel2.Size = soc_panel.Size;
            panel2.Location = soc_panel.Location;
            panel2.BorderStyle = soc_panel.BorderStyle;
            panel1.Controls.Add(panel2);
            Label label1 = new Label();
            label1.Font = soc_label.Font;
            label1.Size = soc_label.Size;
            label1.Text = soc_label.Text;
            label1.Location = soc_label.Location;
            panel2.Controls.Add(label1);
            Label label2 = new Label();
            label2.Font = soc_adr_label.Font;
            label2.Size = soc_adr_label.Size;
            label2.Text = soc_adr_label.Text;
            label2.Location = soc_adr_label.Location;
            panel2.Controls.Add(label2);
            PictureBox pic = new PictureBox();
            if (pictureBox1.Image != null)
                pic.Image = pictureBox1.Image;
            pic.Size = pictureBox1.Size;
            pic.Location = pictureBox1.Location;
            panel1.Controls.Add(pic);
            pic.SizeMode = pictureBox1.SizeMode;
            Panel panel3 = new Panel();
            panel3.Location = cli_panel.Location;
            panel3.BorderStyle = cli_panel.BorderStyle;
            panel3.Size = cli_panel.Size;
            panel1.Controls.Add(panel3);
            Label label3 = new Label();
            label3.Font = cli_nom_label.Font;
            label3.Size = cli_nom_label.Size;
            label3.Location = cli_nom_label.Location;
            label3.Text = cli_nom_label.Text;
            panel3.Controls.Add(label3);
            Label label4 = new Label();
            label4.Font = cli_adr_label.Font;
            label4.Size = cli_adr_label.Size;
            label4.Location = cli_adr_label.Location;
            label4.Text = cli_adr_label.Text;
            panel3.Controls.Add(label4);
            // avoir_label4 is not copied, so a credit note's invoice link appears on the first
            // page only.
            Panel panel4 = new Panel();
            panel4.Location = fac_panel.Location;
            panel4.Size = fac_panel.Size;
            panel4.BorderStyle = fac_panel.BorderStyle;
            panel1.Controls.Add(panel4);
            Label label5 = new Label();
            label5.Font = fac_num_label.Font;
            label5.Text = fac_num_label.Text;
            label5.Size = fac_num_label.Size;
            label5.Location = fac_num_label.Location;
            // Tags are copied so that bl_fac, which looks for "fac" and "date", also relabels
            // these copies.
            label5.Tag = fac_num_label.Tag;
            panel4.Controls.Add(label5);
            Label label6 = new Label();
            label6.Font = fac_date_label.Font;
            label6.Text = fac_date_label.Text;
            label6.Size = fac_date_label.Size;
            label6.Location = fac_date_label.Location;
            label6.Tag = fac_date_label.Tag;
            panel4.Controls.Add(label6);
            Panel panel6 = new Panel();
            panel6.Location = elem_panel1.Location;
            panel6.Size = elem_panel1.Size;
            panel6.BorderStyle = elem_panel1.BorderStyle;
            panel6.BackColor = elem_panel1.BackColor;
            panel1.Controls.Add(panel6);
            // From here on, ajouter_elem adds blocks to this panel.
            pan_actif = panel6;
            // A control has only one parent, so this removes recap_panel from the previous page;
            // after loading it sits on the last page.
            panel1.Controls.Add(recap_panel);


        }
        /// <summary>
        /// Prints through PrintForm built on this whole form, then reactivates the form and gives
        /// the toolbar focus again.
        /// </summary>
        private void Imprimer()
        {
            PrintForm form_impr = new PrintForm(this, true);
            form_impr.Name = this.Text;
            form_impr.ShowDialog();
            this.Activate();
            this.ActiveControl = toolStrip1;
        }
        /// <summary>
        /// With dialog false, prints directly with Print(this, false, 0, 1) and then disposes this
        /// form, so the caller must not use the instance afterwards; with true it behaves like
        /// Imprimer().
        /// </summary>
        public void Imprimer(bool dialog)
        {

            PrintForm form_impr = new PrintForm(this, true);
            form_impr.Name = this.Text;
            if (dialog)
            {
                form_impr.ShowDialog();

            }
            else
            {
                form_impr.Print(this, false, 0, 1);

            }
            if (dialog == true)
            {
                this.Activate();
                this.ActiveControl = toolStrip1;
            }
            else
                this.Dispose();


        }
        /// <summary>
        /// Loads logo_fac.jpg from LOGOS under ClassBD.rep. If that file is missing and the server
        /// is not ".", a second fixed path is tried. If neither exists, the picture stays empty,
        /// and the pages made by creer_page have no logo either.
        /// </summary>
        private void logo()
        {
            try
            {
                string image1 = ClassBD.rep + @"LOGOS\logo_fac.jpg";
                if (File.Exists(image1))
                {

                    pictureBox1.ImageLocation = image1;
                    pictureBox1.Load();

                }
                else
                    if (Class_var.Get_serveur() != ".")
                    {
                        image1 = @"\\LOGOS\logo_fac.jpg";
                        if (File.Exists(image1))
                        {

                            pictureBox1.ImageLocation = image1;
                            pictureBox1.Load();

                        }
                    }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Adds blocks for article ids 1 and 6 to the active panel without filling any quantities
        /// or totals; button1_Click calls it.
        /// </summary>
        private void test()
        {
            try
            {
                ajouter_elem(1);
                ajouter_elem(6);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Relabels the loaded page as a delivery note without reloading: in each control whose Tag
        /// contains "fac", FACTURE becomes BL ("FACTURE N° 10001" gives "BL N° 10001"), and in each
        /// one whose Tag contains "date", établie becomes établi. It then hides the late-payment
        /// text, net total and VAT grid and shows the payment-terms panel. Block contents are left
        /// as they are.
        /// </summary>
        private void bl_fac()
        {
            try
            {
                foreach (Control c in this.Controls)
                {
                    // A credit-note title holds no "FACTURE" text, so it keeps its wording.
                    if (c.Tag != null && c.Tag.ToString().Contains("fac"))
                    {
                        c.Text = c.Text.Replace("FACTURE", "BL");

                    }
                    if (c.Tag != null && c.Tag.ToString().Contains("date"))
                    {
                        c.Text = c.Text.Replace("établie", "établi");
                    }
                    bl_fac_ct(c);
                }
                retard_label.Visible = false;
                regl_bl_panel1.Visible = true;
                net_panel.Visible = false;
                recap_tva_dataGridView1.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Recursive step of bl_fac, applying the same two replacements to every child control at
        /// every depth.
        /// </summary>
        private void bl_fac_ct(Control cto)
        {
            try
            {
                foreach (Control c in cto.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("fac"))
                    {
                        c.Text = c.Text.Replace("FACTURE", "BL");

                    }
                    if (c.Tag != null && c.Tag.ToString().Contains("date"))
                    {
                        c.Text = c.Text.Replace("établie", "établi");
                    }
                    bl_fac_ct(c);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Opens a separate, non-modal instance for the same document with gencode true; that
        /// instance asks the raz questions again and loads on its own.
        /// </summary>
        private void gencodes()
        {
            try
            {
                Form_edit_fac_bl_vetement_gros form_gencodes = new Form_edit_fac_bl_vetement_gros(_doc_id, _est_fac, _colis, true);
                form_gencodes.Show();
                form_gencodes.BringToFront();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }
        /// <summary>
        /// Picks the block constructor from _agence, docks the block at the top of the active panel
        /// and brings it to the front; WinForms docks front controls last, so each new block sits
        /// below the earlier ones. On failure the error is reported and null is returned.
        /// </summary>
        private elem_fac_vetement_edit ajouter_elem(int art_id)
        {
            try
            {
                elem_fac_vetement_edit elem1 = null;
                if (_agence > 0)
                    elem1 = new elem_fac_vetement_edit(art_id, _doc_id, _agence, pv, _avoir,_gencode);
                else
                    elem1 = new elem_fac_vetement_edit(art_id, _doc_id, _est_fac, pv, _avoir, _gencode);
                pan_actif.Controls.Add(elem1);
                elem1.Dock = DockStyle.Top;
                elem1.BringToFront();
                // Overflow test after docking: with a 650-pixel panel and 200-pixel blocks, the
                // fourth block would end at 800, so a new page is made and the block moves there.
                if (elem1.Top + elem1.Height > pan_actif.Height)
                {
                    nb_pages++;
                    creer_page(nb_pages);
                    // Adding the block to the new panel removes it from the old one, because a
                    // control has only one parent.
                    pan_actif.Controls.Add(elem1);
                    elem1.Dock = DockStyle.Top;
                    elem1.BringToFront();
                }
                return elem1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
                return null;
            }
        }

        private void Form_fac_cli_Load(object sender, EventArgs e)
        {
            // Focus starts on the toolbar.
            this.ActiveControl = toolStrip1;
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is turned into a hide, and only when quit is false;
            // closes for other reasons go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {

                if (quit == false)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
        }

        private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+P reaches the form even when a child control has focus.
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer();
            }
        }

        /// <summary>
        /// Handler that runs test().
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            test();
        }

        /// <summary>
        /// Toolbar button that relabels the current page through bl_fac.
        /// </summary>
        private void bl_toolStripButton1_Click(object sender, EventArgs e)
        {
            bl_fac();
        }

        /// <summary>
        /// Toolbar button that opens the gencode copy through gencodes().
        /// </summary>
        private void gen_code_toolStripButton1_Click(object sender, EventArgs e)
        {
            gencodes();
        }


    }

}
