/*
 * Shows one commercial document on a tall, scrollable form so that it can be printed or sent as a
 * PDF: a delivery note, an invoice built from invoice lines or from delivery-note lines, or a sale
 * invoice. The caller builds the form and then calls one loader: Charger_infos_bl,
 * Charger_infos_fac or charger_infos_fac_vente. Each loader first calls Raz_pages to remove extra
 * pages and totals left by an earlier load, then fills the header labels, scans line labels for
 * regulated fuels, and works out nb_pages through calcul_nb_pages or its own count. It then adds
 * one cloned page per extra page with creer_page and writes rows page by page into tab_data, using
 * a running line counter. It ends by building the VAT recap grid and the net total. Printing and
 * mailing go through PrintForm, and a vehicle recap form follows when consumption data was
 * matched.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_edit_fac_bl_vetement : Form
    {
        /// <summary>
        /// Decides what a user close does. When false, Form_fac_cli_FormClosing cancels the close
        /// and hides the form, so the loaded document stays in memory for the caller. Both
        /// constructors set it from their dispose argument.
        /// </summary>
        bool quit = true;
        /// <summary>
        /// Holds one line grid per page. Index 0 is the designer's dataGridView1, and creer_page
        /// fills the other indexes. Every loader picks the target grid with Math.DivRem(n_ligne,
        /// nb_ligne_max), so the array length must equal nb_pages before any row is written.
        /// </summary>
        DataGridView[] tab_data;
        /// <summary>
        /// Sets how many counted lines fit on one page grid. For example, running line number 40
        /// gives DivRem(40, 34) = 1, so the row goes to tab_data[1], the second page, with
        /// remainder 6.
        /// </summary>
        int nb_ligne_max = 34;
        /// <summary>
        /// Holds the number of page grids. calcul_nb_pages sets it, or the grouped branch of
        /// charger_infos_fac_vente does. Both take the ceiling of the counted lines divided by
        /// nb_ligne_max, so the count must cover every row the loader will add.
        /// </summary>
        int nb_pages = 1;
        /// <summary>
        /// Holds the client number kept from the invoice header. It is passed to Form_recap_immat
        /// when the vehicle recap is printed.
        /// </summary>
        int _num_cli;
        /// <summary>
        /// Holds the invoice number parsed with Convert.ToInt32. It is used for the credit-note
        /// title and for Form_recap_immat.
        /// </summary>
        int _num_fac;
        /// <summary>
        /// Holds the client's cc_detail, copied only in charger_infos_fac_vente. "N" groups lines
        /// by family and "G" groups them by article reference. Any other value prints the lines one
        /// by one or grouped by delivery note.
        /// </summary>
        string _detail = "";
        /// <summary>
        /// Holds VAT totals keyed by the VAT code as a string, with montant_tva values that gather
        /// base and tax. Raz_pages clears it. The recap grid and the net amount are built from it
        /// after the lines are written.
        /// </summary>
        Hashtable tab_tva = new Hashtable();
        /// <summary>
        /// Holds whole-document totals per product key. calcul_nb_pages fills it for the cadencier
        /// recap, and the N/G grouping of charger_infos_fac_vente fills it for the grouped rows.
        /// Both paths clear it before use.
        /// </summary>
        Hashtable tab_recap_prod = new Hashtable();
        /// <summary>
        /// Holds per-delivery-note totals per product key. It is cleared at every delivery-note
        /// change, both while counting and while writing, so each note gets its own group rows.
        /// </summary>
        Hashtable tab_recap_prod_BL = new Hashtable();
        /// <summary>
        /// Set to true when a consumption row matches a delivery-note date. Printing then also
        /// prints Form_recap_immat. In this code it is only ever set to true, never back to false.
        /// </summary>
        bool _info_conso;
        /// <summary>
        /// Holds the invoice date. It is used for the credit-note date label and is passed to
        /// Form_recap_immat.
        /// </summary>
        DateTime _date_fac = DateTime.Now;
        /// <summary>
        /// Holds the name shown in place of the client record's name when the client's cc_detail is
        /// "D". In that case the address label is not filled.
        /// </summary>
        public string _nom_cli = "";
        /// <summary>
        /// Selects the delivery-note layout in charger_infos_fac_vente. "" prints every line, "P"
        /// prints one row per family and unit TTC price in each note, and "T" prints only the note
        /// totals without a spacer row. calcul_nb_pages reads it as well, so both must see the same
        /// value.
        /// </summary>
        public string _presentation = "";

        /// <summary>
        /// Sets the bold font applied to each "Total BL" row.
        /// </summary>
        private Font font_typ = new Font("Microsoft Sans Serif", (float)(9.75), FontStyle.Bold, GraphicsUnit.Point, (byte)(0));

        /// <summary>
        /// Set when a line label matches a non-road fuel name, on station setups only. It adds the
        /// two-row fiscal notice, and calcul_nb_pages reserves 3 lines for it.
        /// </summary>
        bool fod;
        /// <summary>
        /// Set when a line label matches a tinted fuel name, on station setups only. It adds the
        /// three-row notice, and calcul_nb_pages reserves 5 lines for it.
        /// </summary>
        bool carbu_bleu;
        /// <summary>
        /// Holds the recipient used by mail(). Only charger_infos_fac_vente sets it, and only for
        /// clients whose cc_detail is not "D", so after the other loaders it stays empty.
        /// </summary>
        string mail_cli = "";

        /// <summary>
        /// Builds the controls, applies the user colours and the logo, and then loads the reference
        /// tables that the loaders query with DataTable.Select. The logo is loaded here so that
        /// creer_page can copy the image into every extra page. A failure while loading is passed
        /// to ClassErreur.Erreur, and the form is still returned.
        /// </summary>
        public Form_edit_fac_bl_vetement(bool dispose)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            logo();
            // Stores the close behaviour. False makes a user close hide the form instead of
            // disposing it.
            quit = dispose;
            try
            {
                // These Fill calls must run before any loader, because each line resolves its VAT
                // label, article, reference, size and colour from these tables. The famille and
                // conditionnement tables are also read later but are not filled here. They are
                // read from whatever Class_params.data already holds.
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                Class_params.data.tailleTableAdapter1.Fill(Class_params.data.gestion_comm1.taille);
                Class_params.data.couleurTableAdapter1.Fill(Class_params.data.gestion_comm1.couleur);
                Class_params.data.prop_vetementTableAdapter1.Fill(Class_params.data.gestion_comm1.prop_vetement);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                // Fills the company header after the tables are loaded. creer_page copies these
                // label texts, so they must be set before any extra page is built.
                Soc();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Runs the same setup as the parameterless-number constructor: controls, colours, logo,
        /// close behaviour and reference tables.
        /// </summary>
        public Form_edit_fac_bl_vetement(int num_fac, bool dispose)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            logo();
            quit = dispose;
            try
            {
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                Class_params.data.tailleTableAdapter1.Fill(Class_params.data.gestion_comm1.taille);
                Class_params.data.couleurTableAdapter1.Fill(Class_params.data.gestion_comm1.couleur);
                Class_params.data.prop_vetementTableAdapter1.Fill(Class_params.data.gestion_comm1.prop_vetement);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                Soc();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Writes the company name and address into soc_label and soc_adr_label through
        /// Class_societe.EnteteSociete, passing FormParamsDivers.fv_affich_nom_courant. Errors go
        /// to ClassErreur.Erreur and the labels keep their previous text.
        /// </summary>
        public void Soc()
        {
            try
            {
                Class_societe.EnteteSociete(soc_label, soc_adr_label, FormParamsDivers.fv_affich_nom_courant);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Resets the state of one document so the same form instance can be loaded again. It
        /// clears the fuel flags and the VAT and per-note totals and removes the extra page panels.
        /// </summary>
        public void Raz_pages()
        {

            try
            {
                fod = false;
                carbu_bleu = false;
                // creer_page moves recap_panel onto the last extra page. Adding it back to
                // fond_panel first takes it out of that page, so disposing the page below does not
                // dispose the recap panel with it.
                fond_panel.Controls.Add(recap_panel);

                // tab_recap_prod is not cleared here. calcul_nb_pages and the grouped branch of
                // charger_infos_fac_vente clear it themselves before filling it.
                tab_tva.Clear();
                tab_recap_prod_BL.Clear();


                // Extra pages are added straight to the form and tagged "O". The scan repeats
                // until the form holds two controls or fewer, and each tagged panel is disposed,
                // which removes it from Controls.
                while (this.Controls.Count > 2)
                {
                    foreach (Control ctrl in this.Controls)
                    {
                        // Only controls tagged "O" by creer_page are removed. Designer controls
                        // have no tag and are left alone.
                        if ((ctrl.Tag != null) && (ctrl.Tag.ToString() == "O"))
                        {
                            ctrl.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads a delivery note. doc_id is the printed number and reglement the payment text.
        /// saisie chooses between the blv_* and the plain header column names. bl chooses between
        /// the ebv_* line columns, where unit price and packages are read directly, and the v_*
        /// columns, where unit price is ht divided by quantity. Any exception, including a missing
        /// lookup row, ends the load through ClassErreur.Erreur with the form partly filled.
        /// </summary>
        public void Charger_infos_bl(int doc_id, DataRow entete_bl, DataRow[] dt, string reglement, bool saisie, bool bl)
        {
            try
            {
                // Clears pages and totals left from an earlier load before anything is counted or
                // written.
                Raz_pages();
                int age = 0;

                fac_num_label.Text = "BL N° " + doc_id.ToString();

                if (saisie)
                {
                    fac_date_label.Text = "établi le " + Convert.ToDateTime(entete_bl["blv_date"]).ToShortDateString();
                    // Convert.ToInt16 limits the client id to 32767. A larger value throws
                    // OverflowException, which ends the load in the outer catch.
                    age = Convert.ToInt16(entete_bl["blv_cli"]);
                }
                else
                {
                    fac_date_label.Text = "établi le " + Convert.ToDateTime(entete_bl["date"]).ToShortDateString();
                    age = Convert.ToInt16(entete_bl["cli"]);
                }

                // Passes no database link, unlike Charger_infos_fac, which hands in its ClassBD.
                Class_client_credit client = new Class_client_credit(age, null);
                // The comparison is case-insensitive through ToUpper, so "d" also takes the
                // _nom_cli branch. In that branch cli_adr_label keeps its previous text.
                if (client.cc_detail.ToUpper() != "D")
                {
                    cli_nom_label.Text = client.nom.Trim() + " " + client.prenom.Trim();
                    cli_adr_label.Text = client.adr1;
                    if (client.adr2.Trim() != "")
                    {
                        cli_adr_label.Text += "\n" + client.adr2.Trim();
                    }
                    // Builds the address as adr1, an optional adr2 line, then postal code and town
                    // on the last line. For adr1 "A", empty adr2, cpost 12345 and ville "V" this
                    // gives "A\n12345 V". A postal code of 0 is left out, which gives "A\n V".
                    cli_adr_label.Text += "\n";
                    if (client.cpost.ToString().Trim() != "0")
                    {
                        cli_adr_label.Text += client.cpost.ToString().Trim();
                    }
                    cli_adr_label.Text += " " + client.ville.Trim();
                }
                else
                {
                    cli_nom_label.Text = _nom_cli;
                }
                regl_label.Text = reglement;

                // The fuel scan below reads this label column for both line layouts chosen by bl.
                string champs_libelle = "ebv_libelle";

                foreach (DataRow row in dt)
                {
                    // On station setups the scan sets fod when a trimmed, upper-cased label equals
                    // one of four non-road fuel names, or when the raw label starts with the name
                    // followed by " 1". The prefix test uses the untrimmed, original-case text.
                    // For example, "gnr" matches through the upper-case comparison, "GNR 10"
                    // matches the prefix, and " GNR 10" matches neither.
                    if (Class_params.station)
                    {
                        if (row[champs_libelle].ToString().Trim().ToUpper() == "FOD" ||
                            row[champs_libelle].ToString().Trim().ToUpper() == "FUEL" ||
                            row[champs_libelle].ToString().Trim().ToUpper() == "GNR" ||
                            row[champs_libelle].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                            row[champs_libelle].ToString().StartsWith("GNR 1") ||
                            row[champs_libelle].ToString().StartsWith("GAZOLE NON ROUTIER 1") ||
                            row[champs_libelle].ToString().StartsWith("FUEL 1") ||
                            row[champs_libelle].ToString().StartsWith("FOD 1"))
                        {
                            fod = true;
                        }
                    }

                    // Uses the same rule for tinted fuels. Exact names are compared after trim and
                    // upper case, and prefixes ending in " 1" are compared case-sensitively on the
                    // raw label. A document can set both fod and carbu_bleu.
                    if (Class_params.station)
                    {
                        if (row[champs_libelle].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" ||
                            row[champs_libelle].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                            row[champs_libelle].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" ||
                            row[champs_libelle].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                            row[champs_libelle].ToString().StartsWith("SP BLEU 1") ||
                            row[champs_libelle].ToString().StartsWith("GAZOLE BLEU 1") ||
                            row[champs_libelle].ToString().StartsWith("SANS PLOMB BLEU 1") ||
                            row[champs_libelle].ToString().StartsWith("GO BLEU 1"))
                        {
                            carbu_bleu = true;
                        }
                    }
                }

                // The window title becomes the document name used by PrintForm and by the PDF file
                // name in mail(). Trimming removes the trailing space left when the client name is
                // empty.
                this.Text = fac_num_label.Text + " " + cli_nom_label.Text;
                this.Text = this.Text.Trim();

                // Passes false, so no delivery-note grouping is counted. The count is the number
                // of lines, or 0 under presentation "T"/"P", plus the warning lines.
                calcul_nb_pages(dt, false);

                // Allocates tab_data before creer_page runs, because creer_page stores each new
                // grid at tab_data[num_page - 1].
                tab_data = new DataGridView[nb_pages];
                tab_data[0] = dataGridView1;

                // The first page label is rewritten only when there is more than one page.
                // Otherwise it keeps its current text.
                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    // Pages are numbered from 1, and page 1 is the designer panel, so extra pages
                    // start at 2. With nb_pages 3 this builds pages 2 and 3 at indexes 1 and 2.
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        creer_page(i);
                    }
                }

                // The main grid is cleared after the extra pages exist. creer_page copies only the
                // grid's layout and columns, never its rows.
                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                // Sets the recap grid back to header height only. It is regrown at the end from
                // its row count.
                recap_tva_dataGridView1.Height = 20;

                // Chargement des données 
                DataGridView detail_dg = tab_data[0];
                // n_ligne counts rows across the whole document. DivRem turns it into a page
                // index, and the remainder in ligne is not used. For example, with 34 rows per
                // page, n_ligne 0 to 33 land on page 0 and n_ligne 34 starts page 1.
                int n_ligne = 0;
                int num_page = 0;
                int ligne;

                if (bl)
                {
                    foreach (DataRow row in dt)
                    {
                        // The page is computed before the increment, so the first line uses
                        // n_ligne 0 and goes to page 0.
                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                        n_ligne++;
                        detail_dg = tab_data[num_page];
                        
                        // The first line with a given VAT code creates its montant_tva from the
                        // TVA table label. If the code is missing from TVA, Select returns an
                        // empty array, the [0] index throws, and the load stops in the outer
                        // catch.
                        if (!tab_tva.ContainsKey(row["ebv_ctva"].ToString()))
                        {
                            montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["ebv_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["ebv_ctva"].ToString()));
                            tab_tva.Add(row["ebv_ctva"].ToString(), tva);
                        }
                        ((montant_tva)tab_tva[row["ebv_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["ebv_ht"]);
                        ((montant_tva)tab_tva[row["ebv_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["ebv_tva"]);

                        // Rows are appended and then addressed as RowCount - 1. The designer's
                        // column Index values are valid on every page grid because creer_page adds
                        // the columns in the same order.
                        detail_dg.Rows.Add();
                        detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_ctva"].ToString();
                        // The unit price is taken as stored in ebv_pruht, not recomputed from ht
                        // and quantity.
                        detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_pruht"];
                        detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["ebv_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_ht"];
                        // TTC is computed per line as ht plus tva. For example, ht 10.00 with tva
                        // 2.00 shows 12.00.
                        detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["ebv_ht"]) + Convert.ToDecimal(row["ebv_tva"]);
                        detail_dg[colis_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_colis"].ToString();
                        detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_libelle"]; 
                        string ref_lib4;
                        string ref_lib;
                        ref_lib = "";
                        ref_lib4 = "";

                        // Article type "V" is a sized-and-coloured article. Its reference comes
                        // from ref_article matched on both article and reference id. The extra
                        // column shows "size colour", found through prop_vetement and then the
                        // taille and couleur tables.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                        {
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ebv_art"].ToString() + " and ra_id=" + row["ebv_ref"].ToString())[0]["ra_ref"].ToString();
                            ref_lib4 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["ebv_art"].ToString() + " and pv_ref=" + row["ebv_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["ebv_art"].ToString() + " and pv_ref=" + row["ebv_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                        }
                        else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_type"].ToString().ToUpper() == " ")
                        {
                            // For type " " (one space) the packaging text is built only when the
                            // article has a conditionnement value. Otherwise both the reference
                            // and the extra column stay empty for that line.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_conditionnement"].ToString().Trim() != "")
                            {
                                try
                                {
                                    // A capacity of zero means no packaging text. A value that
                                    // Convert.ToDecimal cannot parse throws, and the catch below
                                    // leaves the text empty instead of ending the load.
                                    if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_capacite"].ToString()) != 0)
                                    {
                                        // The packaging text is the conditionnement label, the
                                        // capacity and the unit joined by spaces. For example,
                                        // label "Bidon", capacity 5 and unit "L" give "Bidon 5 L".
                                        ref_lib4 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_unite"].ToString();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ref_lib4 = "";
                                }
                                // Takes the first ref_article row for the article. If there is
                                // none, the [0] index throws and ends the whole load.
                                ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ebv_art"].ToString())[0]["ra_ref"].ToString();
                            }
                        }
                        else
                        {
                            // Articles of any other type take the first reference of the article
                            // without a size or colour.
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ebv_art"].ToString())[0]["ra_ref"].ToString();
                        }
                        detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib;
                        detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib4;
                    }
                }
                else
                {
                    // In the v_* layout the colis column is left empty, and the unit price is
                    // derived rather than read.
                    foreach (DataRow row in dt)
                    {
                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                        n_ligne++;

                        detail_dg = tab_data[num_page];
                        // Uses the same VAT accumulation as the ebv_* branch, keyed by v_ctva.
                        if (!tab_tva.ContainsKey(row["v_ctva"].ToString()))
                        {
                            montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["v_ctva"].ToString()));
                            tab_tva.Add(row["v_ctva"].ToString(), tva);
                        }
                        ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["v_ht"]);
                        ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["v_tva"]);

                        detail_dg.Rows.Add();

                        detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = row["v_ctva"].ToString();
                        // The unit price is ht divided by quantity, formatted "N" in the current
                        // culture. For example, ht 25 and qte 2 show 12.50, or 12,50 under a comma
                        // culture. A zero v_qte makes the division throw and ends the load in the
                        // outer catch.
                        detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = (Convert.ToDecimal(row["v_ht"]) / Convert.ToDecimal(row["v_qte"])).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["v_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = row["v_ht"];
                        detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                        detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"]; 
                        string ref_lib4;
                        string ref_lib;
                        ref_lib = "";
                        ref_lib4 = "";

                        // Uses the same article-type rules as the ebv_* branch, with v_art and
                        // v_ref.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                        {
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString() + " and ra_id=" + row["v_ref"].ToString())[0]["ra_ref"].ToString();
                            ref_lib4 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                        }
                        else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == " ")
                        {
                            try
                            {
                                // Here the conditionnement test and the capacity test share one
                                // try, so a failure in either leaves the packaging text empty.
                                if ((Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_conditionnement"].ToString().Trim() != "") && (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString()) != 0))
                                {
                                    ref_lib4 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_unite"].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                ref_lib4 = "";
                            }
                            // The reference lookup is outside the try, so an article with no
                            // ref_article row ends the load.
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();               
                        }
                        else
                        {
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                        }

                        detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib;
                        detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib4;
                    }
                }

                // The notices go after the last line, on the page of the current counter. With
                // both flags, five rows are added to that one grid: a blank row, the fiscal
                // notice, two blank rows, then the tinted-fuel notice. n_ligne moves on by 3.
                if (fod && carbu_bleu)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    // The first Rows.Add leaves a blank spacer row, and the notice text goes into
                    // the designation cell of the second.
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    // The notice holds embedded line breaks and is coloured maroon through the
                    // cell style.
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Maroon;

                    // Two blank rows separate the fiscal notice from the tinted-fuel notice, which
                    // takes the third new row and is coloured blue.
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Blue;
                }
                else if (fod)
                {
                    // With fod alone, only the blank row and the maroon notice are added.
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Maroon;

                }
                else if (carbu_bleu)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Blue;
                }

                // The net amount is the sum of base plus tax over all VAT codes. For example, code
                // 1 with base 100.00 and tax 8.50 plus code 2 with base 50.00 and tax 1.05 gives
                // 159.55.
                decimal net = 0;
                // Hashtable enumeration order decides the order of the recap rows. It does not
                // follow the order in which codes were first met.
                foreach (montant_tva valeur in tab_tva.Values)
                {

                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = valeur.tva_id;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_lib;
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_base.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    net += (valeur.tva_montant + valeur.tva_base);
                }

                // The grid shows all its rows without a scroll bar: 20 pixels of header plus 16
                // per row. For example, two VAT codes give a height of 52.
                recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
                // The net total is shown with the "N" format, two decimals in the current culture.
                a_payer_label.Text = net.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads an invoice. When recap_bl is false, dt holds invoice lines (efv_*), one row per
        /// line. When it is true, dt holds delivery-note lines (ebv_* with ebv_bl and blv_date),
        /// grouped into one block per note with a bold "Total BL" row that may carry a client order
        /// number and vehicle data from conso. A negative net turns the title into a credit note.
        /// </summary>
        public void Charger_infos_fac(DataRow entete_fac, DataRow[] dt, string reglement, bool saisie, bool recap_bl, DataTable conso)
        {
            try
            {
                Raz_pages();
                // The ClassBD link is used for the client data and, in the grouped branch, for one
                // purchase-order query per delivery note.
                ClassBD lien = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());

                int num_cli = 0;

                // saisie chooses between the fv_* header columns and the plain fac/date/cli names.
                // In both cases the number, date and client are kept in fields for printing.
                if (saisie)
                {
                    fac_num_label.Text = "FACTURE N° " + entete_fac["fv_fac_num"].ToString();
                    fac_date_label.Text = "établie le " + Convert.ToDateTime(entete_fac["fv_date"]).ToShortDateString();
                    num_cli = Convert.ToInt16(entete_fac["fv_cli"]);
                    _num_fac = Convert.ToInt32(entete_fac["fv_fac_num"].ToString());
                    _date_fac = Convert.ToDateTime(entete_fac["fv_date"]);                   
                    // Convert.ToInt16 throws OverflowException for client ids above 32767, which
                    // ends the load in the outer catch.
                    _num_cli = Convert.ToInt16(entete_fac["fv_cli"]);
                }
                else
                {
                    fac_num_label.Text = "FACTURE N° " + entete_fac["fac"].ToString();
                    fac_date_label.Text = "établie le " + Convert.ToDateTime(entete_fac["date"]).ToShortDateString();
                    num_cli = Convert.ToInt16(entete_fac["cli"]);
                    _num_fac = Convert.ToInt32(entete_fac["fac"].ToString());
                    _date_fac = Convert.ToDateTime(entete_fac["date"]);
                    _num_cli = Convert.ToInt16(entete_fac["cli"]);
                }

                // When the payment delay is 30 days, a due-date sentence is appended to the shared
                // Class_params.message_retard itself. The date is parsed back from the label by
                // removing the "établie le " prefix, and then one month is added. For example, day
                // 31 followed by a 30-day month gives day 30.
                if (Class_params.delai_retard == 30)
                {
                    Class_params.message_retard += " Ces intérêts seront dus à partir du " + Convert.ToDateTime(fac_date_label.Text.Replace("établie le ", "")).AddMonths(1).ToShortDateString() + ".";
                }
                // The late-payment text shows whatever Class_params.message_retard holds after the
                // append above.
                retard_label.Text = Class_params.message_retard;

                Class_client_credit cli = new Class_client_credit(num_cli, lien);
                // Clients whose cc_detail is "D" (any case) show only _nom_cli, and the address
                // label is not filled.
                if (cli.cc_detail.ToUpper() != "D")
                {
                    cli_nom_label.Text = cli.nom.Trim() + " " + cli.prenom.Trim();
                    cli_adr_label.Text = cli.adr1;
                    if (cli.adr2.Trim() != "")
                    {
                        cli_adr_label.Text += "\n" + cli.adr2.Trim();
                    }
                    cli_adr_label.Text += "\n";
                    if (cli.cpost.ToString().Trim() != "0")
                    {
                        cli_adr_label.Text += cli.cpost.ToString().Trim();
                    }
                    cli_adr_label.Text += " " + cli.ville.Trim();
                }
                else
                {
                    cli_nom_label.Text = _nom_cli;
                }

                regl_label.Text = reglement;

                // The label column scanned for fuel names follows the line layout: efv_libelle for
                // invoice lines, blv_libelle for delivery-note lines.
                string champ_libelle = "efv_libelle";
                if (recap_bl)
                {
                    champ_libelle = "blv_libelle";
                }

                foreach (DataRow row in dt)
                {
                    if (Class_params.station)
                    {
                        // Uses the same fuel-name rules as Charger_infos_bl: exact names after
                        // trim and upper case, or case-sensitive prefixes ending in " 1".
                        if (row[champ_libelle].ToString().Trim().ToUpper() == "FOD" ||
                            row[champ_libelle].ToString().Trim().ToUpper() == "FUEL" ||
                            row[champ_libelle].ToString().Trim().ToUpper() == "GNR" ||
                            row[champ_libelle].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                            row[champ_libelle].ToString().StartsWith("FUEL 1") ||
                            row[champ_libelle].ToString().StartsWith("FOD 1") ||
                            row[champ_libelle].ToString().StartsWith("GNR 1") ||
                            row[champ_libelle].ToString().StartsWith("GAZOLE NON ROUTIER 1"))
                        {
                            fod = true;
                        }
                    }

                    if (Class_params.station)
                    {
                        if (row[champ_libelle].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" ||
                            row[champ_libelle].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                            row[champ_libelle].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" ||
                            row[champ_libelle].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                            row[champ_libelle].ToString().StartsWith("SP BLEU 1") ||
                            row[champ_libelle].ToString().StartsWith("GAZOLE BLEU 1") ||
                            row[champ_libelle].ToString().StartsWith("SANS PLOMB BLEU 1") ||
                            row[champ_libelle].ToString().StartsWith("GO BLEU 1"))
                        {
                            carbu_bleu = true;
                        }
                    }
                }
                this.Text = fac_num_label.Text + " " + cli_nom_label.Text;
                // The page count must be computed with the same recap_bl value, because the
                // grouped layout adds total and spacer rows that a plain line count would miss.
                calcul_nb_pages(dt, recap_bl);

                tab_data = new DataGridView[nb_pages];
                tab_data[0] = dataGridView1;

                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        creer_page(i);
                    }
                }

                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Height = 20;

                // Chargement des données 
                DataGridView detail_dg = tab_data[0];
                // n_ligne counts every row written across pages, including the "Total BL" rows in
                // the grouped branch, so page routing stays in step with the count.
                int n_ligne = 0;
                int num_page = 0;
                int ligne;

                if (!recap_bl)
                {
                    // Invoice-line branch: one grid row per efv_* line, with VAT gathered per
                    // code.
                    foreach (DataRow row in dt)
                    {
                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                        n_ligne++;
                        detail_dg = tab_data[num_page];

                        #region montant TVA
                        // The first line with a new VAT code creates its montant_tva. A code
                        // missing from the TVA table makes the [0] index throw and ends the load.
                        if (!tab_tva.ContainsKey(row["efv_ctva"].ToString()))
                        {
                            montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["efv_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["efv_ctva"].ToString()));
                            tab_tva.Add(row["efv_ctva"].ToString(), tva);
                        }
                        ((montant_tva)tab_tva[row["efv_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["efv_ht"]);
                        ((montant_tva)tab_tva[row["efv_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["efv_tva"]);
                        #endregion

                        detail_dg.Rows.Add();

                        detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = row["efv_ctva"].ToString();
                        // The unit price is shown exactly as stored in efv_pruht.
                        detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = row["efv_pruht"];
                        detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["efv_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = row["efv_ht"];
                        detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["efv_ht"]) + Convert.ToDecimal(row["efv_tva"]);
                        detail_dg[colis_Column1.Index, detail_dg.RowCount - 1].Value = row["efv_colis"].ToString();
                        string ref_lib4;
                        string ref_lib;
                        ref_lib = "";
                        ref_lib4 = "";
                        // Type "V" articles get their reference from ref_article by article and
                        // reference id, and their extra column from the size and colour found
                        // through prop_vetement.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                        {
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString() + " and ra_id=" + row["efv_ref"].ToString())[0]["ra_ref"].ToString();
                            ref_lib4 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["efv_art"].ToString() + " and pv_ref=" + row["efv_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["efv_art"].ToString() + " and pv_ref=" + row["efv_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_libelle"];
                        }
                        else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_type"].ToString().ToUpper().Trim() == "")
                        {
                            // This branch takes an art_type that is empty after trimming, so both
                            // "" and " " land here.
                            try
                            {
                                // Packaging text is built only when the capacity text is not "0,0"
                                // and parses to a non-zero decimal. A parse failure or a missing
                                // conditionnement row is caught and leaves the text empty.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_capacite"].ToString().Trim() != "0,0" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_capacite"]) != 0)
                                {
                                    ref_lib4 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_unite"].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                ref_lib4 = "";
                            }
                            // The reference lookup is guarded by Length > 0, so an article without
                            // a ref_article row just shows an empty reference.
                            if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString()).Length > 0)
                            {
                                ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString())[0]["ra_ref"].ToString();
                            }
                        }
                        else
                        {
                            // Other article types use the same packaging and guarded-reference
                            // rules as the blank type.
                            try
                            {
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_capacite"].ToString().Trim() != "0,0" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_capacite"]) != 0)
                                {
                                    ref_lib4 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_unite"].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                ref_lib4 = "";
                            }
                            if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString()).Length > 0)
                            {
                                ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString())[0]["ra_ref"].ToString();
                            }
                        }
                        // The designation is written once more for every article type, so every
                        // row ends up with the article label.
                        detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["efv_art"].ToString())[0]["art_libelle"];
                        detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib;
                        detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib4;

                    }
                }
                else
                {
                    // Grouping state. bl is the note being gathered, where 0 means none yet, and
                    // bl_ht and bl_ttc are its running totals. The lines of one note must be next
                    // to each other in dt. A note whose lines are split apart would get two
                    // separate total rows.
                    int bl = 0;
                    DateTime date_bl = Class_params.date_null;
                    decimal bl_ht = 0;
                    decimal bl_ttc = 0;
                    foreach (DataRow row in dt)
                    {
                        // A change of note number first closes the previous note, when there is
                        // one, and then starts new totals from the current line.
                        if (bl != Convert.ToInt32(row["ebv_bl"]))
                        {
                            // total de conso
                            if (bl > 0)
                            {
                                // The total row uses a counted line like any other row, so it may
                                // fall on the next page.
                                num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                n_ligne++;
                                detail_dg = tab_data[num_page];
                                detail_dg.Rows.Add();
                                detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = "BL " + bl;
                                detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "Total BL du " + date_bl.ToShortDateString();
                                detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = bl_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = bl_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg.Rows[detail_dg.RowCount - 1].DefaultCellStyle.Font = font_typ;
                                // Looks up the client order number for the note that was just
                                // closed. When a row is found, the reference cell becomes "BL n
                                // date" and the designation shows the order number in place of
                                // "Total BL du".
                                lien.AjouterParam("@bl", bl);
                                lien.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                                lien.DataAdapter.SelectCommand = lien.Cmd;
                                DataTable affaire_table_bl = new DataTable();
                                lien.DataAdapter.Fill(affaire_table_bl);
                                if (affaire_table_bl.Rows.Count > 0)
                                {
                                    detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = "BL " + bl + " " + date_bl.ToShortDateString();
                                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "  - Bon de commande client n° " + affaire_table_bl.Rows[0]["nbccbl_numero"].ToString().Trim();
                                }

                                // Consumption data is optional. Without conso the total row gets
                                // no vehicle text.
                                if (conso != null)
                                {
                                    // Builds a key from the note date's default string plus a dot
                                    // and the milliseconds padded to three digits. For example, 5
                                    // ms gives ".005". The match therefore depends on how conso
                                    // stores ic_date as text in the current culture.
                                    string ms = date_bl.Millisecond.ToString();
                                    while (ms.Length < 3)
                                        ms = "0" + ms;
                                    // Only the first matching consumption row is used.
                                    DataRow[] rows = conso.Select("ic_date='" + date_bl + "." + ms + "'");
                                    if (rows.Length > 0)
                                    {
                                        _info_conso = true;
                                        string immat = rows[0]["vc_immat"].ToString();
                                        // The distance is added only when ic_km is not blank and
                                        // not zero. For example, plate "X" with 15000 km gives "X
                                        // (15000 km)".
                                        if (rows[0]["ic_km"].ToString().Trim() != ""&&Convert.ToInt32(rows[0]["ic_km"])!=0)
                                        {
                                            immat += " (" + rows[0]["ic_km"].ToString().Trim() + " km)";
                                        }
                                        detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = immat;
                                    }
                                }

                            }

                            // The new note's totals start from this line's amounts, so the line is
                            // never counted twice.
                            bl = Convert.ToInt32(row["ebv_bl"]);
                            date_bl = Convert.ToDateTime(row["blv_date"]);
                            bl_ht = Convert.ToDecimal(row["ebv_ht"]);
                            bl_ttc = Convert.ToDecimal(row["ebv_ht"]) + Convert.ToDecimal(row["ebv_tva"]);
                        }
                        else
                        {
                            // Lines of the same note only add to the running totals.
                            bl_ht += Convert.ToDecimal(row["ebv_ht"]);
                            bl_ttc += Convert.ToDecimal(row["ebv_ht"]) + Convert.ToDecimal(row["ebv_tva"]);
                        }

                        // After any total row, the detail line takes the next counted position.
                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                        n_ligne++;
                        detail_dg = tab_data[num_page];

                        #region montant TVA

                        // VAT is gathered from every delivery-note line, whatever the grouping.
                        if (!tab_tva.ContainsKey(row["ebv_ctva"].ToString()))
                        {
                            montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["ebv_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["ebv_ctva"].ToString()));
                            tab_tva.Add(row["ebv_ctva"].ToString(), tva);
                        }
                        ((montant_tva)tab_tva[row["ebv_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["ebv_ht"]);
                        ((montant_tva)tab_tva[row["ebv_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["ebv_tva"]);
                        #endregion

                        detail_dg.Rows.Add();

                        detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_ctva"].ToString();
                        detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_pruht"];
                        detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["ebv_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_ht"];
                        detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["ebv_ht"]) + Convert.ToDecimal(row["ebv_tva"]);
                        detail_dg[colis_Column1.Index, detail_dg.RowCount - 1].Value = row["ebv_colis"].ToString();
                        string ref_lib4;
                        string ref_lib;
                        ref_lib = "";
                        ref_lib4 = "";
                        // Uses the same article-type rules as the other loaders, with ebv_art and
                        // ebv_ref. The designation is set inside each branch.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                        {
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ebv_art"].ToString() + " and ra_id=" + row["ebv_ref"].ToString())[0]["ra_ref"].ToString();
                            ref_lib4 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["ebv_art"].ToString() + " and pv_ref=" + row["ebv_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["ebv_art"].ToString() + " and pv_ref=" + row["ebv_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_libelle"];
                        }
                        else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_type"].ToString().ToUpper().Trim() == "")
                        {
                            // Blank-type articles get packaging text when their trimmed capacity
                            // parses to a non-zero decimal. Failures leave it empty.
                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_libelle"];
                            try
                            {
                                if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_capacite"].ToString().Trim()) != 0)
                                {
                                    ref_lib4 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_unite"].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                ref_lib4 = "";
                            }
                            // This reference lookup is not guarded, so an article with no
                            // ref_article row ends the load.
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ebv_art"].ToString())[0]["ra_ref"].ToString();
                        }
                        else
                        {
                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ebv_art"].ToString())[0]["art_libelle"];
                            ref_lib = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["ebv_art"].ToString())[0]["ra_ref"].ToString();
                        }


                        detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib;
                        detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib4;

                    }
                    // The loop closes a note only when the next one begins, so the last note's
                    // total row is written here after the loop.
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne++;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = "BL " + bl;
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "Total BL du " + date_bl.ToShortDateString();
                    detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = bl_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = bl_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    // Runs the same order-number lookup as inside the loop, for the last note.
                    lien.AjouterParam("@bl", bl);
                    lien.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                    lien.DataAdapter.SelectCommand = lien.Cmd;
                    DataTable affaire_table = new DataTable();
                    lien.DataAdapter.Fill(affaire_table);
                    if (affaire_table.Rows.Count > 0)
                    {
                        detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = "BL " + bl + " " + date_bl.ToShortDateString();
                        detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "  - Bon de commande client n° " + affaire_table.Rows[0]["nbccbl_numero"].ToString().Trim();
                    }

                    // Uses the same consumption match as inside the loop, for the last note's
                    // date.
                    if (conso != null)
                    {
                        string ms = date_bl.Millisecond.ToString();
                        while (ms.Length < 3)
                            ms = "0" + ms;
                        DataRow[] rows = conso.Select("ic_date='" + date_bl + "." + ms + "'");
                        if (rows.Length > 0)
                        {
                            _info_conso = true;
                            string immat = rows[0]["vc_immat"].ToString();
                            if (rows[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(rows[0]["ic_km"]) != 0)
                            {
                                immat += " (" + rows[0]["ic_km"].ToString().Trim() + " km)";
                            }
                            detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = immat;
                        }
                    }

                    // Makes the last total row bold like the others. The order of this step
                    // relative to the text does not change the result.
                    detail_dg.Rows[detail_dg.RowCount - 1].DefaultCellStyle.Font = font_typ;


                }

                // Warning notices go after all rows, on the page of the current counter, with the
                // same five-row or two/three-row blocks as in Charger_infos_bl.
                if (fod && carbu_bleu)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Maroon;

                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Blue;
                }
                else if (fod)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                else if (carbu_bleu)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Blue;
                }

                // The net amount is the sum of base plus tax per VAT code, as in Charger_infos_bl.
                decimal net = 0;
                foreach (montant_tva valeur in tab_tva.Values)
                {

                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = valeur.tva_id;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_lib;
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_base.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    net += (valeur.tva_montant + valeur.tva_base);
                }

                // The recap grid grows to header plus rows at 16 pixels each.
                recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
                a_payer_label.Text = net.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // A negative net turns the document into a credit note. The number label reads
                // "AVOIR N°" with the stored number, and the date label takes the masculine
                // "établi le" form.
                if (net < 0)
                {
                    fac_num_label.Text = "AVOIR N° " + _num_fac.ToString();
                    fac_date_label.Text = "établi le " + _date_fac.ToShortDateString();
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads a sale invoice from v_* lines. The client's cc_detail sets the layout. "N" or "G"
        /// prints grouped product rows counted here. Other values print either one row per line or,
        /// when recap_bl is set, delivery-note blocks shaped by _presentation with an optional
        /// cadencier recap. This is the only loader that sets mail_cli and _detail.
        /// </summary>
        public void charger_infos_fac_vente(DataRow entete_fac, DataRow[] dt, string reglement, bool saisie, bool recap_bl, DataTable conso)
        {
            try
            {
                // Clears pages and VAT totals before anything else. tab_recap_prod is cleared
                // later by whichever counting path runs.
                Raz_pages();

                int num_cli = 0;

                // The header columns follow saisie, as in Charger_infos_fac.
                if (saisie)
                {
                    fac_num_label.Text = "FACTURE N° " + entete_fac["fv_fac_num"].ToString();
                    fac_date_label.Text = "établie le " + Convert.ToDateTime(entete_fac["fv_date"]).ToShortDateString();
                    num_cli = Convert.ToInt16(entete_fac["fv_cli"]);
                    _num_fac = Convert.ToInt32(entete_fac["fv_fac_num"].ToString());
                    _date_fac = Convert.ToDateTime(entete_fac["fv_date"]);
                    _num_cli = Convert.ToInt16(entete_fac["fv_cli"]);
                }
                else
                {
                    fac_num_label.Text = "FACTURE N° " + entete_fac["fac"].ToString();
                    fac_date_label.Text = "établie le " + Convert.ToDateTime(entete_fac["date"]).ToShortDateString();
                    num_cli = Convert.ToInt16(entete_fac["cli"]);
                    _num_fac = Convert.ToInt32(entete_fac["fac"].ToString());
                    _date_fac = Convert.ToDateTime(entete_fac["date"]);
                    _num_cli = Convert.ToInt16(entete_fac["cli"]);
                }
                // Appends the due-date sentence to the shared Class_params.message_retard, as in
                // Charger_infos_fac.
                if (Class_params.delai_retard == 30)
                {
                    Class_params.message_retard += " Ces intérêts seront dus à partir du " + Convert.ToDateTime(fac_date_label.Text.Replace("établie le ", "")).AddMonths(1).ToShortDateString() + ".";
                }
                retard_label.Text = Class_params.message_retard;
                // Passes no database link to the client lookup.
                Class_client_credit cli = new Class_client_credit(num_cli, null);
                if (cli.cc_detail.ToUpper() != "D")
                {
                    cli_nom_label.Text = cli.nom.Trim() + " " + cli.prenom.Trim();
                    cli_adr_label.Text = cli.adr1;
                    if (cli.adr2.Trim() != "")
                    {
                        cli_adr_label.Text += "\n" + cli.adr2.Trim();
                    }
                    cli_adr_label.Text += "\n";
                    if (cli.cpost.ToString().Trim() != "0")
                    {
                        cli_adr_label.Text += cli.cpost.ToString().Trim();
                    }
                    cli_adr_label.Text += " " + cli.ville.Trim();
                    // The e-mail address is kept only for clients shown with their own details.
                    // For "D" clients it stays as it was.
                    mail_cli = cli.email.Trim();
                }
                else
                {
                    cli_nom_label.Text = _nom_cli;
                }

                // _detail is copied for every client, including "D" ones, and decides the layout
                // below.
                _detail = cli.cc_detail;
                regl_label.Text = reglement;

                // Scans v_libelle with the same fuel-name rules as the other loaders.
                foreach (DataRow row in dt)
                {
                    if (Class_params.station)
                    {
                        if (row["v_libelle"].ToString().Trim().ToUpper() == "FOD" ||
                            row["v_libelle"].ToString().Trim().ToUpper() == "FUEL" ||
                            row["v_libelle"].ToString().Trim().ToUpper() == "GNR" ||
                            row["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                            row["v_libelle"].ToString().StartsWith("FUEL 1") ||
                            row["v_libelle"].ToString().StartsWith("FOD 1") ||
                            row["v_libelle"].ToString().StartsWith("GNR 1") ||
                            row["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1"))
                        {
                            fod = true;
                        }
                    }

                    if (Class_params.station)
                    {
                        if (row["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" ||
                            row["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                            row["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" ||
                            row["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                            row["v_libelle"].ToString().StartsWith("SP BLEU 1") ||
                            row["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") ||
                            row["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1") ||
                            row["v_libelle"].ToString().StartsWith("GO BLEU 1"))
                        {
                            carbu_bleu = true;
                        }
                    }
                }
                this.Text = fac_num_label.Text + " " + cli_nom_label.Text;

                decimal qte;
                string ref1;
                string ref_lib;
                string ref_lib4;
                decimal pu;

                // The N and G layouts count their own pages. They build tab_recap_prod in this
                // first pass, and the count is the number of distinct keys plus the warning lines.
                if (_detail.ToUpper() == "N" || _detail.ToUpper() == "G")
                {
                    int lignes = 0;
                    tab_recap_prod.Clear();
                    foreach (DataRow row in dt)
                    {
                        // A zero quantity counts as 1. It divides the unit price and is also what
                        // is added to the grouped quantity. For example, a line with qte 0 and ht
                        // 8 gives pu 8 and adds 1 to the quantity.
                        qte = 1;
                        if (Convert.ToDecimal(row["v_qte"]) != 0)
                        {
                            qte = Convert.ToDecimal(row["v_qte"]);
                        }
                        // The unit price is rounded to 2 decimals away from zero. For example, 10
                        // / 3 gives 3.33, and 0.125 gives 0.13.
                        pu = Math.Round(Convert.ToDecimal(row["v_ht"]) / qte, 2, MidpointRounding.AwayFromZero);

                        #region montant TVA

                        // VAT totals are gathered in this counting pass, because the N/G output
                        // loop below works only from tab_recap_prod.
                        if (!tab_tva.ContainsKey(row["v_ctva"].ToString()))
                        {
                            montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["v_ctva"].ToString()));
                            tab_tva.Add(row["v_ctva"].ToString(), tva);
                        }
                        ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["v_ht"]);
                        ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["v_tva"]);

                        #endregion

                        ref_lib = "";
                        ref1 = "";
                        ref_lib4 = "";

                        // "N" groups by family. The key is the family label followed by a space,
                        // and that key is also the label.
                        if (_detail.ToUpper() == "N")
                        {
                            ref1 = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " ";
                            ref_lib = "";
                            ref_lib4 = ref1;
                        }
                        else
                        {
                            // "G" groups by the article's first reference. The label is the
                            // article label, plus capacity and unit when the capacity is set and
                            // non-zero. For example, "Huile" with capacity 5 and unit "L" gives
                            // "Huile 5 L".
                            ref1 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                            ref_lib = ref1;
                            ref_lib4 = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString();
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString()) != 0)
                                ref_lib4 += " " + Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString()) + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_unite"].ToString();
                        }
                        // The first line for a key creates the group and counts one row. Later
                        // lines add quantity, ht and tax. The stored unit price stays the one from
                        // the first line.
                        if (!tab_recap_prod.Contains(ref1))
                        {
                            lignes += 1;
                            tab_recap_prod.Add(ref1, new recap_prod(ref_lib,
                                                                ref_lib4,
                                                                qte,
                                                                pu,
                                                                Convert.ToDecimal(row["v_ht"]),
                                                                Convert.ToDecimal(row["v_tva"]),
                                                                Convert.ToInt32(row["v_art"]),
                                                                Convert.ToInt32(row["v_ctva"])));
                        }
                        else
                        {
                            ((recap_prod)tab_recap_prod[ref1])._qte += qte;
                            ((recap_prod)tab_recap_prod[ref1])._ht += Convert.ToDecimal(row["v_ht"]);
                            ((recap_prod)tab_recap_prod[ref1])._tva += Convert.ToDecimal(row["v_tva"]);
                        }
                    }
                    // Reserves the same warning lines as calcul_nb_pages: 3 for non-road fuel and
                    // 5 for tinted fuel.
                    if (fod)
                    {
                        lignes += 3;
                    }
                    if (carbu_bleu)
                    {
                        lignes += 5;
                    }
                    // The ceiling gives whole pages. For example, 34 lines give 1 page and 35
                    // lines give 2.
                    nb_pages = (int)Math.Ceiling((decimal)lignes / nb_ligne_max);
                }
                else
                {
                    // The other layouts use the shared counter, which also fills tab_recap_prod
                    // for the cadencier recap.
                    calcul_nb_pages(dt, recap_bl);
                }
                // Allocates one grid slot per page before creer_page fills slots 1 and up.
                tab_data = new DataGridView[nb_pages];
                tab_data[0] = dataGridView1;

                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        creer_page(i);
                    }
                }

                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Height = 20;

                // Chargement des données 
                DataGridView detail_dg = tab_data[0];
                int n_ligne = 0;
                int num_page = 0;
                int ligne;

                if (_detail.ToUpper() == "N" || _detail.ToUpper() == "G")
                {
                    // Writes one row per group in Hashtable key order, which need not match the
                    // order of the lines.
                    foreach (string refe in tab_recap_prod.Keys)
                    {
                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                        n_ligne++;
                        detail_dg = tab_data[num_page];
                        detail_dg.Rows.Add();
                        // For "N" the designation is the family key, with only the HT and TTC
                        // totals filled.
                        detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = refe;
                        detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refe])._ht;
                        detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refe])._ht + ((recap_prod)tab_recap_prod[refe])._tva;
                        // For "G" the row also gets the label, the article's VAT code, unit price,
                        // quantity and reference. The VAT code is found by looking up the
                        // reference text in ref_article and then reading that article's art_tva.
                        if (_detail.ToUpper() == "G")
                        {
                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refe])._lib;
                            detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + Class_params.data.gestion_comm1.ref_article.Select("ra_ref='" + ((recap_prod)tab_recap_prod[refe])._ref + "'")[0]["ra_art"].ToString())[0]["art_tva"].ToString();
                            // The unit price is the grouped HT divided by the grouped quantity. If
                            // quantities cancel out, for example 2 and -2, the sum is 0, so the
                            // unit price shows the HT total and the quantity shows 1.
                            if (((recap_prod)tab_recap_prod[refe])._qte != 0)
                            {
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[refe])._ht / ((recap_prod)tab_recap_prod[refe])._qte, 2, MidpointRounding.AwayFromZero);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refe])._qte.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[refe])._ht, 2, MidpointRounding.AwayFromZero);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = 1;
                            }

                            detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refe])._ref;
                        }
                    }
                }
                else
                {
                    // One-row-per-line layout, used when the client is not N/G and no
                    // delivery-note grouping is asked for.
                    if (!recap_bl)
                    {
                        foreach (DataRow row in dt)
                        {
                            num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                            n_ligne++;
                            detail_dg = tab_data[num_page];

                            #region montant TVA

                            if (!tab_tva.ContainsKey(row["v_ctva"].ToString()))
                            {
                                montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["v_ctva"].ToString()));
                                tab_tva.Add(row["v_ctva"].ToString(), tva);
                            }
                            ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["v_ht"]);
                            ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["v_tva"]);

                            #endregion

                            detail_dg.Rows.Add();
                            detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = row["v_ctva"].ToString();
                            // A zero quantity shows the HT amount as unit price with quantity 1.
                            // This avoids dividing by zero.
                            if (Convert.ToDecimal(row["v_qte"]) != 0)
                            {
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = Math.Round(Convert.ToDecimal(row["v_ht"]) / Convert.ToDecimal(row["v_qte"]), 2, MidpointRounding.AwayFromZero);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["v_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                            }
                            else
                            {
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = Math.Round(Convert.ToDecimal(row["v_ht"]), 2, MidpointRounding.AwayFromZero);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = 1;
                            }
                            detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = row["v_ht"];
                            detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                            string ref_lib5 = "";
                            ref_lib4 = "";
                            // In this branch ref_lib4 holds the reference and ref_lib5 the
                            // size-and-colour text, which is the reverse of the variable use in
                            // the other loaders.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                            {
                                ref_lib4 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString() + " and ra_id=" + row["v_ref"].ToString())[0]["ra_ref"].ToString();
                                detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];
                                ref_lib5 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                            }
                            else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper().Trim() == "")
                            {
                                // Blank-type articles show the line's own v_libelle, not the
                                // catalogue label, plus packaging text when the capacity is
                                // non-zero.
                                detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = row["v_libelle"].ToString();
                                try
                                {
                                    if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString().Trim()) != 0)
                                        ref_lib5 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_unite"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    ref_lib5 = "";
                                }
                                ref_lib4 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                            }
                            else
                            {
                                // Other article types also show v_libelle and the first article
                                // reference.
                                detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = row["v_libelle"].ToString();
                                ref_lib4 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                            }
                            detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib4;
                            detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib5;

                        }
                    }
                    else
                    {
                        // Delivery-note blocks for a sale invoice. dt must be ordered so that each
                        // v_bl's lines are next to each other. tab_recap_prod_BL gathers the "P"
                        // groups of the current note only.
                        int bl = 0;
                        DateTime date_bl = Class_params.date_null;
                        decimal bl_ht = 0;
                        decimal bl_ttc = 0;
                        decimal Pu_HT, Pu_TTC;
                        tab_recap_prod_BL.Clear();
                        foreach (DataRow row in dt)
                        {
                            // These divisions run on every row before any presentation check. A
                            // zero v_qte counts as 1, as in the other layouts.
                            decimal q_pu = Convert.ToDecimal(row["v_qte"]) != 0 ? Convert.ToDecimal(row["v_qte"]) : 1;
                            // Both unit prices are rounded to 2 decimals away from zero. For
                            // example, ht 10 and tax 2 over qte 3 give Pu_HT 3.33 and Pu_TTC 4.00.
                            Pu_HT = Math.Round(Convert.ToDecimal(row["v_ht"]) / q_pu, 2, MidpointRounding.AwayFromZero);
                            Pu_TTC = Math.Round((Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"])) / q_pu, 2, MidpointRounding.AwayFromZero);
                            // A new note number closes the previous note before this line is
                            // handled: first its "P" group rows, then its total row, then a spacer
                            // unless the layout is "T".
                            if (bl != Convert.ToInt32(row["v_bl"]))
                            {
                                if (bl > 0)
                                {
                                    // Under "P" the groups gathered for the closing note are
                                    // written before its total. The code column of each group row
                                    // receives the literal 2.
                                    if (_presentation == "P")
                                    {
                                        foreach (string refr in tab_recap_prod_BL.Keys)
                                        {
                                            num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                            n_ligne++;
                                            detail_dg = tab_data[num_page];
                                            detail_dg.Rows.Add();

                                            detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._ref;
                                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._lib;
                                            detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._pu.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                            detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._qte.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                            detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                            detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[refr])._tva + ((recap_prod)tab_recap_prod_BL[refr])._ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                            detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = 2;
                                        }
                                        // Emptying the per-note groups here keeps the next note's
                                        // groups separate.
                                        tab_recap_prod_BL.Clear();
                                    }


                                    // The total row of the closing note, made bold below, may
                                    // carry vehicle data from conso.
                                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                    n_ligne++;
                                    detail_dg = tab_data[num_page];
                                    detail_dg.Rows.Add();
                                    detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = "BL " + bl;
                                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "Total BL du " + date_bl.ToShortDateString();

                                    #region conso électronique
                                    // Uses the same consumption match as in Charger_infos_fac: the
                                    // default date text plus three-digit milliseconds.
                                    if (conso != null)
                                    {
                                        string ms = date_bl.Millisecond.ToString();
                                        while (ms.Length < 3)
                                            ms = "0" + ms;
                                        DataRow[] rows = conso.Select("ic_date='" + date_bl + "." + ms + "'");
                                        if (rows.Length > 0)
                                        {
                                            _info_conso = true;
                                            string immat = rows[0]["vc_immat"].ToString();
                                            if (rows[0]["ic_km"].ToString().Trim() != ""&&Convert.ToInt32(rows[0]["ic_km"])!=0)
                                            {
                                                immat += " (" + rows[0]["ic_km"].ToString().Trim() + " km)";
                                            }
                                            detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = immat;
                                        }
                                    }
                                    #endregion

                                    detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = bl_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = bl_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    detail_dg.Rows[detail_dg.RowCount - 1].DefaultCellStyle.Font = font_typ;
                                    // Every layout except "T" leaves a blank row after each note
                                    // total. calcul_nb_pages counts that row the same way.
                                    if (_presentation != "T")
                                    {
                                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                        n_ligne++;
                                        detail_dg = tab_data[num_page];
                                        detail_dg.Rows.Add();
                                    }
                                }

                                // Starts the new note's totals from the current line.
                                bl = Convert.ToInt32(row["v_bl"]);
                                date_bl = Convert.ToDateTime(row["blv_date"]);
                                bl_ht = Convert.ToDecimal(row["v_ht"]);
                                bl_ttc = Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                            }
                            else
                            {
                                bl_ht += Convert.ToDecimal(row["v_ht"]);
                                bl_ttc += Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                            }

                            #region montant TVA

                            // VAT is gathered for every line whatever _presentation is, so the
                            // recap and net stay complete even when detail rows are hidden.
                            if (!tab_tva.ContainsKey(row["v_ctva"].ToString()))
                            {
                                montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["v_ctva"].ToString()));
                                tab_tva.Add(row["v_ctva"].ToString(), tva);
                            }
                            ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["v_ht"]);
                            ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["v_tva"]);

                            #endregion

                            // Full layout: every line gets its own row inside the note block.
                            if (_presentation == "") // complète bl
                            {

                                num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                n_ligne++;
                                detail_dg = tab_data[num_page];
                                detail_dg.Rows.Add();

                                detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = row["v_ctva"].ToString();
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = Pu_HT.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["v_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = row["v_ht"];
                                detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                                ref_lib4 = "";
                                string ref_lib5 = "";
                                // Type "V" articles show the catalogue label, the reference by
                                // article and reference id, and the size and colour. Type " "
                                // articles show packaging text. Others show only the label and the
                                // first reference.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                                {
                                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];
                                    ref_lib5 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString() + " and ra_id=" + row["v_ref"].ToString())[0]["ra_ref"].ToString();
                                    ref_lib4 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                                }
                                else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == " ")
                                {
                                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];

                                    try
                                    {
                                        // The capacity is converted straight from the column. A
                                        // value that cannot be converted is caught and leaves the
                                        // packaging text empty.
                                        if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"]) != 0)
                                        {
                                            ref_lib4 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_unite"].ToString();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ref_lib4 = "";
                                    }
                                    ref_lib5 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                                }
                                else
                                {
                                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];
                                    ref_lib5 = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                                }
                                detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib5;
                                detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = ref_lib4;
                            }
                            else if (_presentation == "P")//bl seul
                            {
                                // "P" layout: lines are merged per note under a key of family
                                // label plus unit TTC price. For example, family "F" at 2.50 gives
                                // "F 2,50" under a comma culture, so lines with the same family
                                // and the same unit price share one row.
                                string ref_lib5 = "";
                                ref_lib4 = "";
                                ref_lib = "";
                                ref_lib5 = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " " + Pu_TTC.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                ref_lib4 = "";
                                ref_lib = ref_lib5;
                                // The first line for a key stores its quantity, unit HT, ht and
                                // tax, with an empty reference and the key as label. Later lines
                                // add quantity, ht and tax only.
                                if (!tab_recap_prod_BL.Contains(ref_lib5))
                                {
                                    tab_recap_prod_BL.Add(ref_lib5, new recap_prod(ref_lib4,
                                                                        ref_lib,
                                                                        Convert.ToDecimal(row["v_qte"]),
                                                                        Pu_HT,
                                                                        Convert.ToDecimal(row["v_ht"]),
                                                                        Convert.ToDecimal(row["v_tva"]),
                                                                        Convert.ToInt32(row["v_art"]),
                                                                        Convert.ToInt32(row["v_ctva"])));
                                }
                                else
                                {
                                    ((recap_prod)tab_recap_prod_BL[ref_lib5])._qte += Convert.ToDecimal(row["v_qte"]);
                                    ((recap_prod)tab_recap_prod_BL[ref_lib5])._ht += Convert.ToDecimal(row["v_ht"]);
                                    ((recap_prod)tab_recap_prod_BL[ref_lib5])._tva += Convert.ToDecimal(row["v_tva"]);
                                }
                            }


                        }
                        // The loop writes groups only when the next note begins, so the last
                        // note's "P" groups are written here.
                        if (_presentation == "P")
                        {
                            foreach (string refr in tab_recap_prod_BL.Keys)
                            {
                                num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                n_ligne++;
                                detail_dg = tab_data[num_page];
                                detail_dg.Rows.Add();

                                detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._ref;
                                detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._lib;
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._pu.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._qte.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[refr])._ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[refr])._tva + ((recap_prod)tab_recap_prod_BL[refr])._ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = 2;
                            }
                            tab_recap_prod_BL.Clear();
                        }
                        // Writes the last note's total row, which the loop never closes by itself.
                        // No spacer follows it.
                        num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                        n_ligne++;
                        detail_dg = tab_data[num_page];
                        detail_dg.Rows.Add();
                        detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = "BL " + bl;
                        detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "Total BL du " + date_bl.ToShortDateString();
                        detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = bl_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = bl_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                        // Uses the same consumption match for the last note's date.
                        if (conso != null)
                        {
                            string ms = date_bl.Millisecond.ToString();
                            while (ms.Length < 3)
                                ms = "0" + ms;
                            DataRow[] rows = conso.Select("ic_date='" + date_bl + "." + ms + "'");
                            if (rows.Length > 0)
                            {
                                _info_conso = true;
                                string immat = rows[0]["vc_immat"].ToString();
                                if (rows[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(rows[0]["ic_km"]) != 0)
                                {
                                    immat += " (" + rows[0]["ic_km"].ToString().Trim() + " km)";
                                }
                                detail_dg[prop_Column1.Index, detail_dg.RowCount - 1].Value = immat;
                            }
                        }
                        detail_dg.Rows[detail_dg.RowCount - 1].DefaultCellStyle.Font = font_typ;

                        // With the cadencier option, a blank row and a "RECAPITULATIF ..." heading
                        // follow, then one row per entry of tab_recap_prod. These are the
                        // whole-invoice groups built by calcul_nb_pages, which counted these 2 + n
                        // rows.
                        if (Class_params.cadencier)//total bl + recap
                        {
                            num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                            n_ligne++;
                            detail_dg = tab_data[num_page];
                            detail_dg.Rows.Add();

                            num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                            n_ligne++;
                            detail_dg = tab_data[num_page];
                            detail_dg.Rows.Add();

                            // The heading text goes on the second of the two added rows. The first
                            // stays blank as a separator.
                            detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "RECAPITULATIF ...";

                            // The recap rows come from the count pass. Their keys are family and
                            // unit TTC under "P"/"T", or the first article reference otherwise.
                            foreach (string refr in tab_recap_prod.Keys)
                            {
                                num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                                n_ligne++;
                                detail_dg = tab_data[num_page];
                                detail_dg.Rows.Add();

                                detail_dg[ref_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refr])._ref;
                                detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refr])._lib;
                                detail_dg[pu_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refr])._pu.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[qte_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refr])._qte.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[ht_Column1.Index, detail_dg.RowCount - 1].Value = ((recap_prod)tab_recap_prod[refr])._ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[ttc_Column1.Index, detail_dg.RowCount - 1].Value = (((recap_prod)tab_recap_prod[refr])._tva + ((recap_prod)tab_recap_prod[refr])._ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                detail_dg[code_tva_Column1.Index, detail_dg.RowCount - 1].Value = 2;
                            }
                        }
                    }
                }

                // The fuel notices follow all rows in every layout, using the same blocks as the
                // other loaders.
                if (fod && carbu_bleu)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Maroon;

                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Blue;
                }
                else if (fod)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                else if (carbu_bleu)
                {
                    num_page = Math.DivRem(n_ligne, nb_ligne_max, out ligne);
                    n_ligne += 3;
                    detail_dg = tab_data[num_page];
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg.Rows.Add();
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    detail_dg[design_Column1.Index, detail_dg.RowCount - 1].Style.ForeColor = Color.Blue;
                }

                // The net is the sum of base plus tax over tab_tva, which every layout fills line
                // by line.
                decimal net = 0;
                foreach (montant_tva valeur in tab_tva.Values)
                {

                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = valeur.tva_id;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_lib;
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_base.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = valeur.tva_montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    net += (valeur.tva_montant + valeur.tva_base);
                }

                // Sizes the recap grid as header plus 16 pixels per VAT row.
                recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
                a_payer_label.Text = net.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (IndexOutOfRangeException ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Works out how many pages the loaders need. It predicts the rows they will write: one per
        /// line, or none under "T"/"P", plus a total row and a spacer per delivery note, plus "P"
        /// groups per note, plus the cadencier recap and the warning lines. It also fills
        /// tab_recap_prod, which the cadencier recap in charger_infos_fac_vente reads.
        /// </summary>
        private void calcul_nb_pages(DataRow[] dt, bool recap_bl)
        {
            try
            {
                tab_recap_prod.Clear();
                tab_recap_prod_BL.Clear();
                // Under "T" and "P" individual lines are not printed, so the count starts at 0 and
                // only totals, spacers and groups are added.
                int lignes = dt.Length;

                if (_presentation == "T" || _presentation == "P")
                {
                    lignes = 0;
                }

                if (recap_bl)
                {
                    int bl = 0;

                    try
                    {
                        // The ebv_bl column decides which branch runs. If the rows have no such
                        // column, or dt is empty, reading it throws and the catch below counts
                        // with v_bl instead.
                        if (dt[0]["ebv_bl"].ToString() != "")
                        {
                            foreach (DataRow row in dt)
                            {
                                // Each new note number adds a total row, plus a spacer unless the
                                // layout is "T". For example, 5 lines in 2 notes under "" give 5 +
                                // 2 × 2 = 9 lines, which is one page.
                                if (bl != Convert.ToInt32(row["ebv_bl"]))
                                {
                                    bl = Convert.ToInt32(row["ebv_bl"]);
                                    lignes++;
                                    if (_presentation != "T")
                                    {
                                        lignes++;
                                    }
                                    tab_recap_prod_BL.Clear();
                                }
                                // Groups are built only when the cadencier recap or the "P" layout
                                // will print them.
                                if (Class_params.cadencier || _presentation == "P")
                                {
                                    string refr = "";
                                    string ref2 = "";
                                    string ref_lib = "";
                                    // A zero quantity counts as 1, the same as in the loader, so
                                    // the unit TTC in the key matches the one the loader builds.
                                    decimal q_pu = Convert.ToDecimal(row["v_qte"]) != 0 ? Convert.ToDecimal(row["v_qte"]) : 1;
                                    decimal Pu_HT = Math.Round(Convert.ToDecimal(row["v_ht"]) / q_pu, 2, MidpointRounding.AwayFromZero);
                                    decimal Pu_TTC = Math.Round((Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"])) / q_pu, 2, MidpointRounding.AwayFromZero);

                                    // Under "P" or "T" the key is the family label plus the unit
                                    // TTC price, as in the loader's "P" branch.
                                    if (_presentation == "P" || _presentation == "T")
                                    {
                                        refr = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " " + Pu_TTC.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        ref2 = "";
                                        ref_lib = refr;
                                    }
                                    else
                                    {
                                        // Otherwise the key is the article's first reference, and
                                        // the label is the catalogue label.
                                        refr = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                                        ref2 = refr;
                                        ref_lib = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString();
                                    }
                                    // Whole-invoice groups for the cadencier recap. Later lines
                                    // with the same key add quantity, ht and tax to the first one.
                                    if (!tab_recap_prod.Contains(refr))
                                    {
                                        tab_recap_prod.Add(refr, new recap_prod(ref2,
                                                                    ref_lib,
                                                                    Convert.ToDecimal(row["v_qte"]),
                                                                    Pu_HT,
                                                                    Convert.ToDecimal(row["v_ht"]),
                                                                    Convert.ToDecimal(row["v_tva"]),
                                                                    Convert.ToInt32(row["v_art"]),
                                                                    Convert.ToInt32(row["v_ctva"])));
                                    }
                                    else
                                    {
                                        ((recap_prod)tab_recap_prod[refr])._qte += Convert.ToDecimal(row["v_qte"]);
                                        ((recap_prod)tab_recap_prod[refr])._ht += Convert.ToDecimal(row["v_ht"]);
                                        ((recap_prod)tab_recap_prod[refr])._tva += Convert.ToDecimal(row["v_tva"]);
                                    }

                                    // Each new key inside the current note counts one "P" group
                                    // row. This branch counts it even when only the cadencier
                                    // option is set.
                                    if (!tab_recap_prod_BL.Contains(refr))
                                    {
                                        tab_recap_prod_BL.Add(refr, new recap_prod(ref2,
                                                                    ref_lib,
                                                                    Convert.ToDecimal(row["v_qte"]),
                                                                    Pu_HT,
                                                                    Convert.ToDecimal(row["v_ht"]),
                                                                    Convert.ToDecimal(row["v_tva"]),
                                                                    Convert.ToInt32(row["v_art"]),
                                                                    Convert.ToInt32(row["v_ctva"])));
                                        lignes++;
                                    }
                                    else
                                    {
                                        ((recap_prod)tab_recap_prod_BL[refr])._qte += Convert.ToDecimal(row["v_qte"]);
                                        ((recap_prod)tab_recap_prod_BL[refr])._ht += Convert.ToDecimal(row["v_ht"]);
                                        ((recap_prod)tab_recap_prod_BL[refr])._tva += Convert.ToDecimal(row["v_tva"]);
                                    }
                                }
                            }
                            // The cadencier recap adds two rows (blank and heading) plus one per
                            // whole-invoice group.
                            if (Class_params.cadencier)
                            {
                                lignes += 2;
                                foreach (string refr in tab_recap_prod.Keys)
                                {
                                    lignes++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Counts with the v_* columns. It follows the same rules, except that
                        // per-note group rows are counted only under "P".
                        foreach (DataRow row in dt)
                        {
                            if (bl != Convert.ToInt32(row["v_bl"]))
                            {
                                bl = Convert.ToInt32(row["v_bl"]);
                                lignes++;
                                if (_presentation != "T")
                                {
                                    lignes++;
                                }
                                tab_recap_prod_BL.Clear();
                            }
                            if (Class_params.cadencier || _presentation == "P")
                            {
                                string refr = "";
                                string ref2 = "";
                                string ref_lib = "";
                                decimal q_pu = Convert.ToDecimal(row["v_qte"]) != 0 ? Convert.ToDecimal(row["v_qte"]) : 1;
                                decimal Pu_HT = Math.Round(Convert.ToDecimal(row["v_ht"]) / q_pu, 2, MidpointRounding.AwayFromZero);
                                decimal Pu_TTC = Math.Round((Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"])) / q_pu, 2, MidpointRounding.AwayFromZero);

                                if (_presentation == "P" || _presentation == "T")
                                {
                                    refr = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " " + Pu_TTC.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    ref2 = "";
                                    ref_lib = refr;
                                }
                                else
                                {
                                    refr = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString();
                                    ref2 = refr;
                                    ref_lib = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString();
                                }
                                if (!tab_recap_prod.Contains(refr))
                                {
                                    tab_recap_prod.Add(refr, new recap_prod(ref2,
                                                                ref_lib,
                                                                Convert.ToDecimal(row["v_qte"]),
                                                                Pu_HT,
                                                                Convert.ToDecimal(row["v_ht"]),
                                                                Convert.ToDecimal(row["v_tva"]),
                                                                Convert.ToInt32(row["v_art"]),
                                                                Convert.ToInt32(row["v_ctva"])));
                                }
                                else
                                {
                                    ((recap_prod)tab_recap_prod[refr])._qte += Convert.ToDecimal(row["v_qte"]);
                                    ((recap_prod)tab_recap_prod[refr])._ht += Convert.ToDecimal(row["v_ht"]);
                                    ((recap_prod)tab_recap_prod[refr])._tva += Convert.ToDecimal(row["v_tva"]);
                                }

                                // Per-note groups are tracked only for the "P" layout here.
                                // Repeated keys are not added up, because only the row count
                                // matters in this branch.
                                if (_presentation == "P")
                                {
                                    if (!tab_recap_prod_BL.Contains(refr))
                                    {
                                        tab_recap_prod_BL.Add(refr, new recap_prod(ref2,
                                                                    ref_lib,
                                                                    Convert.ToDecimal(row["v_qte"]),
                                                                    Pu_HT,
                                                                    Convert.ToDecimal(row["v_ht"]),
                                                                    Convert.ToDecimal(row["v_tva"]),
                                                                    Convert.ToInt32(row["v_art"]),
                                                                    Convert.ToInt32(row["v_ctva"])));
                                        lignes++;
                                    }
                                }
                            }
                        }
                        // Adds the cadencier recap rows: two, plus one per whole-invoice group.
                        if (Class_params.cadencier)
                        {
                            lignes += 2;
                            foreach (string refr in tab_recap_prod.Keys)
                            {
                                lignes++;
                            }
                        }
                    }
                }
                #region Carbu Bleu
                // The flags must already be set by the loader's fuel scan when this runs. fod
                // reserves 3 lines and carbu_bleu 5.
                if (fod)
                {
                    lignes += 3;
                }
                if (carbu_bleu)
                {
                    lignes += 5;
                }
                #endregion

                // Rounds up to whole pages. For example, 9 lines give 1 page and 69 lines give 3.
                nb_pages = (int)Math.Ceiling((decimal)lignes / nb_ligne_max);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds page num_page as a panel straight on the form. It copies the header, the logo and
        /// an empty line grid with the same columns as page 1, then moves recap_panel under the new
        /// grid. Label texts are copied as they stand, so the loaders fill the headers before
        /// calling it.
        /// </summary>
        private void creer_page(int num_page)
        {
            Panel article_background_panel = new Panel();
            // The "O" tag is how Raz_pages finds and removes these pages on the next load.
            article_background_panel.Tag = "O";
            this.Controls.Add(article_background_panel);
            article_background_panel.Size = fond_panel.Size;
            article_background_panel.Left = fond_panel.Left;
            // Pages are stacked 1280 pixels apart. For example, page 2 starts at 1280 and page 3
            // at 2560.
            article_background_panel.Top = (num_page - 1) * 1280;

            // On crée le label de la page.
            Label pageLabel = new Label();

            pageLabel.Font = page_label.Font;
            pageLabel.Size = page_label.Size;
            // The page count in the label is taken from nb_pages, which must be final before the
            // first call.
            pageLabel.Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString();
            pageLabel.Location = page_label.Location;

            article_background_panel.Controls.Add(pageLabel);

            // Copies the company block with its size, position and border. The texts come from
            // what Soc() wrote.
            Panel soc_panel2 = new Panel();
            soc_panel2.Size = soc_panel.Size;
            soc_panel2.Location = soc_panel.Location;
            soc_panel2.BorderStyle = soc_panel.BorderStyle;
            article_background_panel.Controls.Add(soc_panel2);

            Label lab_soc = new Label();
            lab_soc.Font = soc_label.Font;
            lab_soc.Size = soc_label.Size;
            lab_soc.Text = soc_label.Text;
            lab_soc.Location = soc_label.Location;
            soc_panel2.Controls.Add(lab_soc);

            Label lab_soc_adr = new Label();
            lab_soc_adr.Font = soc_adr_label.Font;
            lab_soc_adr.Size = soc_adr_label.Size;
            lab_soc_adr.Text = soc_adr_label.Text;
            lab_soc_adr.Location = soc_adr_label.Location;
            soc_panel2.Controls.Add(lab_soc_adr);

            PictureBox pictureBox2 = new PictureBox();
            if (pictureBox1.Image != null)
            {
                // Reuses the same Image object as the first page rather than loading the logo
                // again.
                pictureBox2.Image = pictureBox1.Image;
            }

            pictureBox2.Size = pictureBox1.Size;
            pictureBox2.Location = pictureBox1.Location;
            article_background_panel.Controls.Add(pictureBox2);
            pictureBox2.SizeMode = pictureBox1.SizeMode;

            // Copies the client block with the name and address already written by the loader.
            Panel cli_panel2 = new Panel();
            cli_panel2.Location = cli_panel.Location;
            cli_panel2.BorderStyle = cli_panel.BorderStyle;
            cli_panel2.Size = cli_panel.Size;
            article_background_panel.Controls.Add(cli_panel2);

            Label lab_cli_nom = new Label();
            lab_cli_nom.Font = cli_nom_label.Font;
            lab_cli_nom.Size = cli_nom_label.Size;
            lab_cli_nom.Location = cli_nom_label.Location;
            lab_cli_nom.Text = cli_nom_label.Text;
            cli_panel2.Controls.Add(lab_cli_nom);

            Label lab_cli_adr = new Label();
            lab_cli_adr.Font = cli_adr_label.Font;
            lab_cli_adr.Size = cli_adr_label.Size;
            lab_cli_adr.Location = cli_adr_label.Location;
            lab_cli_adr.Text = cli_adr_label.Text;
            cli_panel2.Controls.Add(lab_cli_adr);

            // Copies the document number and date as they stand now.
            Panel fac_panel2 = new Panel();
            fac_panel2.Location = fac_panel.Location;
            fac_panel2.Size = fac_panel.Size;
            fac_panel2.BorderStyle = fac_panel.BorderStyle;
            article_background_panel.Controls.Add(fac_panel2);

            Label lab_fac_num = new Label();
            lab_fac_num.Font = fac_num_label.Font;
            lab_fac_num.Text = fac_num_label.Text;
            lab_fac_num.Size = fac_num_label.Size;
            lab_fac_num.Location = fac_num_label.Location;
            fac_panel2.Controls.Add(lab_fac_num);

            Label lab_fac_date = new Label();
            lab_fac_date.Font = fac_date_label.Font;
            lab_fac_date.Text = fac_date_label.Text;
            lab_fac_date.Size = fac_date_label.Size;
            lab_fac_date.Location = fac_date_label.Location;
            fac_panel2.Controls.Add(lab_fac_date);

            // The new grid takes its size and position from the first page's grid.
            DataGridView detail_dg2 = new DataGridView();
            detail_dg2.BorderStyle = dataGridView1.BorderStyle;
            detail_dg2.CellBorderStyle = dataGridView1.CellBorderStyle;
            detail_dg2.Left = dataGridView1.Left;
            detail_dg2.Top = dataGridView1.Top;
            detail_dg2.Width = dataGridView1.Width;
            detail_dg2.Height = dataGridView1.Height;

            DataGridViewTextBoxColumn ref_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn design_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pu_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn qte_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ht_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn code_tva_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ttc_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn prop_Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colis_Column2 = new DataGridViewTextBoxColumn();

            // Each column copies width, header text and cell style from its page 1 counterpart.
            // The loaders rely on this when they address every page grid with the page 1 column
            // indexes.
            ref_Column2.Width = ref_Column1.Width;
            ref_Column2.HeaderText = ref_Column1.HeaderText;
            ref_Column2.DefaultCellStyle = ref_Column1.DefaultCellStyle;
            qte_Column2.Width = qte_Column1.Width;
            qte_Column2.HeaderText = qte_Column1.HeaderText;
            qte_Column2.DefaultCellStyle = qte_Column1.DefaultCellStyle;
            ht_Column2.Width = ht_Column1.Width;
            ht_Column2.HeaderText = ht_Column1.HeaderText;
            ht_Column2.DefaultCellStyle = ht_Column1.DefaultCellStyle;
            pu_Column2.Width = pu_Column1.Width;
            pu_Column2.HeaderText = pu_Column1.HeaderText;
            pu_Column2.DefaultCellStyle = pu_Column1.DefaultCellStyle;
            code_tva_Column2.Width = code_tva_Column1.Width;
            code_tva_Column2.HeaderText = code_tva_Column1.HeaderText;
            code_tva_Column2.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
            ttc_Column2.Width = ttc_Column1.Width;
            ttc_Column2.HeaderText = ttc_Column1.HeaderText;
            ttc_Column2.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
            design_Column2.Width = design_Column1.Width;
            design_Column2.HeaderText = design_Column1.HeaderText;
            design_Column2.DefaultCellStyle = design_Column1.DefaultCellStyle;
            prop_Column2.Width = prop_Column1.Width;
            prop_Column2.HeaderText = prop_Column1.HeaderText;
            prop_Column2.DefaultCellStyle = prop_Column1.DefaultCellStyle;
            // Keeps the packages column hidden like the original.
            colis_Column2.Visible = colis_Column1.Visible;
            colis_Column2.Width = colis_Column1.Width;
            colis_Column2.HeaderText = colis_Column1.HeaderText;
            colis_Column2.DefaultCellStyle = colis_Column1.DefaultCellStyle;

            // Columns are added in the same order as in the designer, so design_Column1.Index and
            // the other page 1 indexes address the same column here.
            detail_dg2.Columns.Add(ref_Column2);
            detail_dg2.Columns.Add(design_Column2);
            detail_dg2.Columns.Add(prop_Column2);
            detail_dg2.Columns.Add(pu_Column2);
            detail_dg2.Columns.Add(qte_Column2);
            detail_dg2.Columns.Add(ht_Column2);
            detail_dg2.Columns.Add(code_tva_Column2);
            detail_dg2.Columns.Add(ttc_Column2);
            detail_dg2.Columns.Add(colis_Column2);

            detail_dg2.AllowUserToAddRows = false;
            detail_dg2.AllowUserToDeleteRows = false;
            detail_dg2.AllowUserToResizeColumns = false;
            detail_dg2.AllowUserToResizeRows = false;
            detail_dg2.BackgroundColor = Color.White;
            // The header style object is shared with the first grid.
            detail_dg2.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
            detail_dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            detail_dg2.Location = dataGridView1.Location;
            detail_dg2.Name = "dataGrid";
            detail_dg2.ReadOnly = true;
            detail_dg2.RowHeadersVisible = false;
            detail_dg2.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            detail_dg2.ScrollBars = ScrollBars.Vertical;
            article_background_panel.Controls.Add(detail_dg2);

            //le récapitulatif bas de page           
            article_background_panel.Controls.Add(recap_panel);
            // Each new page takes recap_panel in turn, so after the last call it sits under the
            // last page's grid, 5 pixels below it. For example, grid top 306 plus height 659 puts
            // the panel at 970.
            recap_panel.Top = detail_dg2.Bottom + 5;
            // Stores the grid where the loaders look for this page: page 2 at index 1.
            tab_data[num_page - 1] = detail_dg2;
        }

        /// <summary>
        /// Opens the PrintForm dialog for the whole form, named after the window title. When
        /// consumption data was matched, it then shows, prints and disposes Form_recap_immat for
        /// the same invoice, date and client. Focus goes back to the toolbar afterwards.
        /// </summary>
        private void Imprimer()
        {
            PrintForm doc = new PrintForm(this, true);
            doc.Name = this.Text;
            doc.ShowDialog();
            if (_info_conso)
            {
                Form_recap_immat immat = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                if (!immat.IsDisposed)
                {
                    immat.Show();
                    immat.Imprimer(true);
                    immat.Dispose();
                }
            }

            this.Activate();
            this.ActiveControl = this.toolStrip1;
        }
        /// <summary>
        /// Prints with the dialog or directly through Print(this, false, 0, 1). After a direct
        /// print the form disposes itself, so the instance cannot be used again. After a dialog
        /// print the form stays open and the toolbar takes focus.
        /// </summary>
        public void Imprimer(bool dialog)
        {
            PrintForm doc = new PrintForm(this, true);
            doc.Name = this.Text;
            if (dialog)
            {
                doc.ShowDialog();
            }
            else
            {
                doc.Print(this, false, 0, 1);
            }
            // The vehicle recap prints in both modes when consumption data was matched during the
            // load.
            if (_info_conso)
            {
                Form_recap_immat immat = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                if (!immat.IsDisposed)
                {
                    immat.Show();
                    immat.Imprimer(true);
                    immat.Dispose();
                }
            }
            if (dialog)
            {
                this.Activate();
                this.ActiveControl = this.toolStrip1;
            }
            else
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Looks for LOGOS\logo_fac.jpg under ClassBD.rep. If it is missing and the server setting
        /// is not ".", a second fixed path is tried. If neither file exists, the picture stays
        /// empty, and creer_page copies no image.
        /// </summary>
        private void logo()
        {
            try
            {
                string chemin = "";
                chemin = ClassBD.rep + "LOGOS\\logo_fac.jpg";
                if (System.IO.File.Exists(chemin))
                {
                    pictureBox1.ImageLocation = chemin;
                    // Load() reads the file at once, so the image is there before any extra page
                    // copies it.
                    pictureBox1.Load();
                }
                else if (Class_var.Get_serveur() != ".")
                {
                    chemin = @"\\LOGOS\logo_fac.jpg";
                    if (System.IO.File.Exists(chemin))
                    {
                        pictureBox1.ImageLocation = chemin;
                        pictureBox1.Load();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the form as a PDF into the fixed folder c:\GC\pdfs\, named after the window
        /// title. It then either sends it with the default mailer and its cc address, or opens
        /// Form_mail with the recipient, subject and body filled in. The recipient is mail_cli,
        /// which only charger_infos_fac_vente fills. Any failure is passed to ClassErreur.Erreur.
        /// </summary>
        public void mail(string path)
        {
            try
            {
                string path1 = @"c:\GC\pdfs\";
                PrintForm doc = new PrintForm(this, false);
                doc.Name = this.Text;
                doc.Printpdf(this, path1, Class_params.formPdf, false);
                
                string corps = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";

                if (FormParamsDivers.mail_par_defaut)
                {
                    // The subject is built from the number and date labels as shown. For example,
                    // "Votre FACTURE N° 12 établie le …".
                    string sujet = "Votre " + fac_num_label.Text + " " + fac_date_label.Text;
                    // The attachment path must match the file Printpdf wrote: the folder, then
                    // doc.Name, then ".pdf".
                    string piece_jointe = path1 + doc.Name + ".pdf";
                    DefaultMailer.EnvoyerMail(mail_cli, sujet, corps, piece_jointe, false, Form_param_mail._cc.Trim());
                }
                else
                {
                    Form_mail mail = new Form_mail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, path1 + doc.Name + ".pdf", corps);
                    mail.Show();
                }
                this.ActiveControl = this.toolStrip1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_fac_cli_Load(object sender, EventArgs e)
        {
            // Gives the toolbar focus so the form opens with nothing selected in the grids.
            this.ActiveControl = this.toolStrip1;
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close on a form built with dispose false is turned into a hide. Closes
            // for other reasons, and forms built with dispose true, close normally.
            if (e.CloseReason == CloseReason.UserClosing && !quit)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints with the dialog. The designer sets KeyPreview, so the form gets the
            // key before its child controls do.
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer();
            }
        }

        private void mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Passes an empty string. mail() always uses its own fixed PDF folder.
            mail("");
        }
    }
}
