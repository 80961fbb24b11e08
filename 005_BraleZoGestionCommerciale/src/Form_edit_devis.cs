/*
 * Shows one quote as printable pages. The constructor loads the shared TVA, article and reference
 * tables and the quote's lines, fills the company header, then calls Charger_infos_devis. That
 * method fills the customer block, works out how many 34-row pages are needed, clones extra page
 * panels through Creer_page and spreads the rows over the per-page grids held in tab_data. While
 * rows are placed, per-rate totals build up in tab_tva, then go to the recap grid and the net
 * amount label on the last page. Toolbar buttons and Ctrl+P print the form, e-mail it as a PDF or
 * export a PDF.
 */
using BraleZo.BD;
using BraleZo.Printings;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    ///<summary>
    ///Edition di devis
    ///</summary>
    public class Form_edit_devis : Form
    {
        #region definition

        //variables déclarations
        /// <summary>
        /// grilles de lignes, une par page
        /// </summary>
        private DataGridView[] tab_data;
        /// <summary>
        /// Quote number given to the constructor; it filters the elem_edit_devis fill and appears
        /// in the title and the not-found message.
        /// </summary>
        private int _num_fac;
        private IContainer components;

        private Panel fond_panel;
        private Label cli_num_label;
        private Label page_label;
        private PictureBox pictureBox1;
        private Panel recap_panel;
        private Panel net_panel;
        private Label a_payer_label;
        private Label label1;
        private DataGridView recap_tva_dataGridView1;
        private DataGridViewTextBoxColumn code_tva_Column2;
        private DataGridViewTextBoxColumn taux_tva_Column2;
        private DataGridViewTextBoxColumn base_ht_Column2;
        private DataGridViewTextBoxColumn tva_Column2;
        private DataGridView dataGridView1;
        private Panel fac_panel;
        private Label fac_date_label;
        private Label fac_num_label;
        private Panel cli_panel;
        private Label cli_adr_label;
        private Label cli_nom_label;
        private Panel soc_panel;
        private Label soc_adr_label;
        private Label soc_label;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private Label regl_label;
        private Label retard_label;
        private BraleZo.GestionCommerciale.datasets.DataSet_2 dataSet_21;
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.elem_edit_devisTableAdapter elem_edit_devisTableAdapter1;
        private ToolStripButton mail_toolStripButton1;
        private DataGridViewTextBoxColumn ref_Column1;
        private DataGridViewTextBoxColumn design_Column1;
        private DataGridViewTextBoxColumn prop_Column1;
        private DataGridViewTextBoxColumn pu_Column1;
        private DataGridViewTextBoxColumn Column_remise;
        private DataGridViewTextBoxColumn qte_Column1;
        private DataGridViewTextBoxColumn ht_Column1;
        private DataGridViewTextBoxColumn code_tva_Column1;
        private DataGridViewTextBoxColumn ttc_Column1;
        private DataGridViewTextBoxColumn colis_Column1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton pdf_toolStripButton1;

        /// <summary>
        /// nb de lignes maxi sur une page de factures
        /// </summary>
        private int nb_ligne_max = 34;
        /// <summary>
        /// nb de pages devis
        /// </summary>
        private int nb_pages = 1;
        /// <summary>
        /// nb de page factures client
        /// </summary>
        public short _nb_pages_cli = 1;

        /// <summary>
        /// Designation length above which a garment line's designation is rebuilt from the article
        /// label plus size and colour rather than kept as already filled.
        /// </summary>
        int taille_max_lib = 24;
        //comptage de tva
        Hashtable tab_tva = new Hashtable();

        System.Drawing.Font font_typ = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Customer e-mail taken from the client record; it stays empty when the quote has no
        /// client number, and Email passes it as the recipient as is.
        /// </summary>
        string mail_cli = "";

        public Form_edit_devis(int num_devis)
        {
            // Designer setup must run first, since every later step writes into the controls it
            // creates.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _num_fac = num_devis;
            try
            {
                // The TVA, article and reference tables live in the shared Class_params data set
                // and are read later through Select lookups on rates, labels and references, so
                // they must be filled before Charger_infos_devis runs.
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                Class_params.data.articleTableAdapter1.Fill(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                // ClearBeforeFill is set on this adapter, so the table holds only the lines of
                // this quote after the call.
                elem_edit_devisTableAdapter1.Fill(dataSet_21.elem_edit_devis, _num_fac);

                // Soc runs before Charger_infos_devis because Creer_page copies the company label
                // texts into every extra page; a page created first would get empty headers.
                Soc();
                Charger_infos_devis();
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged with the current company name and
                // Program.maj, and the form still opens with whatever was filled so far.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Données société
        /// </summary>
        public void Soc()
        {
            // Names the first page panel and fills the company name and address labels, then sizes
            // the reference and designation columns.
            try
            {
                //recupération id pour multipage
                fond_panel.Name = "page 1";

                // The company header is written into soc_label and soc_adr_label, which Creer_page
                // later copies text for text onto each added page.
                ComptaPaye.Class_societe.EnteteSociete(soc_label, soc_adr_label, societe_parametres.FormParamsDivers.fv_affich_nom_courant);

                RazCol();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void RazCol()
        {
            // Keeps the combined width of the reference and designation columns at 430 pixels
            // whatever width is configured for references.
            try
            {
                //21/06/18 gestion amrirage col qté si code ref article variable
                int diff = Class_params.largColRef - 120;
                // Example: a configured reference width of 150 gives diff 30, so designation
                // shrinks to 280; a width of 100 gives diff -20 and designation 330.
                ref_Column1.Width = Class_params.largColRef;
                design_Column1.Width = 310 - diff;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// remise à niveau pages
        /// </summary>
        public void Raz_pages()
        {
            try
            {
                // recap_panel may sit on an extra page panel from an earlier load; moving it back
                // to fond_panel first keeps it from being disposed with that panel.
                fond_panel.Controls.Add(recap_panel);
                // Rate totals start empty so reloading the quote does not add its amounts twice.
                tab_tva.Clear();
                // Extra page panels are tagged "O" by Creer_page; the sweep repeats while the form
                // holds more than two controls, and disposing a control takes it off the form.
                while (this.Controls.Count > 2)
                {
                    foreach (Control c in this.Controls)
                    {
                        if (c.Tag != null && c.Tag.ToString() == "O")
                        {
                            c.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Charger infos du devis
        /// </summary>
        public void Charger_infos_devis()
        {
            try
            {

                // When discounts are hidden the discount column (width 50) is removed and its
                // width goes to designation (310 + 50 = 360); this overrides the width RazCol set.
                if (!Class_params._affiche_remise)
                {
                    Column_remise.Visible = false;
                    design_Column1.Width = 360;
                }
                // Clears pages and TVA totals left from a previous load before the grids are
                // refilled.
                Raz_pages();

                fac_num_label.Text = "DEVIS N° " + _num_fac.ToString();
                // An empty table means no line exists for this number; only the message is shown
                // and the rest of the page keeps its designer defaults.
                if (dataSet_21.elem_edit_devis.Rows.Count == 0)
                {
                    MessageBox.Show("Devis n° " + _num_fac.ToString() + " pas trouvé !");
                }
                else
                {
                    int num_cli = 0;
                    // dev_cli is read from the first line only; a blank value leaves num_cli at 0,
                    // which selects the free-text name and address stored on the quote.
                    if (dataSet_21.elem_edit_devis.Rows[0]["dev_cli"].ToString().Trim() != "")
                    {
                        num_cli = Convert.ToInt32(dataSet_21.elem_edit_devis.Rows[0]["dev_cli"]);
                    }

                    // The first line's dev_date stands for the whole quote.
                    fac_date_label.Text = "établi le " + Convert.ToDateTime(dataSet_21.elem_edit_devis.Rows[0]["dev_date"]).ToShortDateString();

                    if (num_cli > 0)
                    {
                        //adresse cli
                        //31/05/2006 : transpo montant credit dans le libellé du client
                        Class_client_credit c = new Class_client_credit(num_cli, (ClassBD)null);
                        // For a client number the name and address come from the client record
                        // instead of the quote's own text fields.
                        cli_nom_label.Text = c.nom.Trim() + " " + c.prenom.Trim();
                        // A combined name longer than 30 characters is split onto two lines, with
                        // the first name under the surname, so it fits the label.
                        if ((c.nom.Trim() + " " + c.prenom.Trim()).Length > 30)
                        {
                            cli_nom_label.Text = c.nom.Trim() + "\n" + c.prenom.Trim();
                        }
                        cli_adr_label.Text = c.adr1;
                        if (c.adr2.Trim() != "")
                        {
                            cli_adr_label.Text += "\n" + c.adr2.Trim();
                        }
                        cli_adr_label.Text += "\n";
                        // A postal code of 0 is treated as absent and left out, so the town
                        // follows the address line after a space.
                        if (c.cpost.ToString().Trim() != "0")
                        {
                            cli_adr_label.Text += c.cpost.ToString().Trim();
                        }
                        cli_adr_label.Text += " " + c.ville.Trim();
                        mail_cli = c.email.Trim();
                        //fin
                    }
                    else
                    {
                        // Without a client the three stored address lines are joined by line
                        // breaks, empty ones included, so blank lines can appear.
                        cli_nom_label.Text = dataSet_21.elem_edit_devis.Rows[0]["dev_nom"].ToString().Trim();
                        cli_adr_label.Text = dataSet_21.elem_edit_devis.Rows[0]["dev_adresse_1"].ToString().Trim()
                            + "\n" + dataSet_21.elem_edit_devis.Rows[0]["dev_adresse_2"].ToString().Trim()
                            + "\n" + dataSet_21.elem_edit_devis.Rows[0]["dev_adresse_3"].ToString().Trim();
                    }

                    // The window title becomes the quote number plus client name; printing, PDF
                    // export and e-mail later reuse it as the document or file name.
                    this.Text = fac_num_label.Text + " " + cli_nom_label.Text;
                    this.Text = this.Text.Trim();

                    //nb de pages
                    int nb_lignes = dataSet_21.elem_edit_devis.Rows.Count;
                    // Row count for paging must include the extra warranty and ecotax lines
                    // inserted below an article, or those lines would run past the last grid.
                    foreach (DataRow rl in dataSet_21.elem_edit_devis.Rows)
                    {
                        // Article data is loaded once here for counting and again in the placement
                        // loop; both passes must use the same tests for the counts to match.
                        ClassArticle art_l = new ClassArticle(Convert.ToInt32(rl["ed_art"]), false, null);
                        if (art_l.garantie > 0)
                            nb_lignes++;
                        if (societe_parametres.FormParamsDivers.vente_ecotaxe && art_l.art_ecotaxe > 0)
                            nb_lignes++;
                    }
                    // Two rows are reserved for the closing message added after the lines when the
                    // company name passes this test.
                    if (ComptaPaye.Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                        nb_lignes += 2;
                    // Example: 40 lines, 3 of them with a warranty, give 43 rows and so 2 pages.
                    Calcul_nb_pages(nb_lignes);



                    //préparation tab de datagridviews
                    tab_data = new DataGridView[nb_pages];
                    // The designer grid is always page one; Creer_page fills the remaining slots.
                    tab_data[0] = dataGridView1;

                    //creation des pages multiples éventuelles
                    if (nb_pages > 1)
                    {
                        // The first page label is only rewritten when there are several pages; a
                        // single page keeps "Page 1/1" from the designer.
                        page_label.Text = "Page 1/" + nb_pages;
                        for (int ii = 2; ii <= nb_pages; ii++)
                            Creer_page(ii);
                    }
                    // Rows are cleared only after the extra pages exist; recap height is reset to
                    // a header-only 22 pixels before rows are added back.
                    dataGridView1.Rows.Clear();
                    recap_tva_dataGridView1.Rows.Clear();
                    recap_tva_dataGridView1.Height = 22;

                    //chargement datas
                    DataGridView dttA;
                    dttA = tab_data[0];

                    // cpt counts every row placed so far, warranty, ecotax and message rows
                    // included, and decides which page grid gets the next row.
                    int cpt = 0;

                    int num_pg = 0;
                    int reste;


                    string lib_ref;
                    string lib_design;

                    // The filter "1=1" keeps every line and the sort by ed_ligne fixes print
                    // order, which matters because the running count decides page breaks.
                    foreach (DataRow rr in dataSet_21.elem_edit_devis.Select("1=1", "ed_ligne asc"))
                    {
                        // Integer division picks the page: with 34 rows per page, cpt 0 to 33 go
                        // to tab_data[0] and cpt 34 goes to tab_data[1].
                        num_pg = Math.DivRem(cpt, nb_ligne_max, out reste);
                        cpt++;

                        dttA = tab_data[num_pg];
                        //tva
                        if (!tab_tva.ContainsKey(rr["ed_ctva"].ToString()))
                        {
                            // A TVA code is seen here for the first time: its label from the TVA
                            // table and its numeric id start a new total. Later lines with the
                            // same code add to that entry, so the recap shows one row per code.
                            montant_tva monttva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rr["ed_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(rr["ed_ctva"].ToString()));

                            tab_tva.Add(rr["ed_ctva"].ToString(), monttva);
                        }
                        ((montant_tva)(tab_tva[rr["ed_ctva"].ToString()])).tva_base += Convert.ToDecimal(rr["ed_ht"]);
                        ((montant_tva)(tab_tva[rr["ed_ctva"].ToString()])).tva_montant += Convert.ToDecimal(rr["ed_tva"]);

                        //recup des données de commande
                        dttA.Rows.Add();
                        // Article details (warranty, ecotax, image path) are read for the row just
                        // added.
                        ClassArticle art = new ClassArticle(Convert.ToInt32(rr["ed_art"]), false, null);
                        string lib_vetement = "";

                        lib_ref = "";
                        lib_design = rr["ed_libelle"].ToString();
                        // The line's own label is the default designation; later branches may
                        // replace it.
                        dttA[design_Column1.Index, dttA.RowCount - 1].Value = lib_design;
                        //libellé article repris si aussi long ou en tête du libellé de ligne
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"].ToString().Trim().Length >= rr["ed_libelle"].ToString().Trim().Length
                            || Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"].ToString().Trim() == rr["ed_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"].ToString().Trim().Length))
                        {
                            //ajout pour art variables pas de lib imprimé
                            if (!Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE"))
                            {
                                lib_design = Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"].ToString().Trim();
                            }
                        }
                        // ed_qte is read here without a blank check, so the quantity used for the
                        // unit price below always comes from this conversion.
                        decimal qte = Convert.ToDecimal(rr["ed_qte"]);

                        // Amounts are filled only for a nonzero HT amount or a quantity other than
                        // 0 and 1. Other lines, such as free-text lines at zero, show just their
                        // designation and an empty reference.
                        if (
                            (rr["ed_ht"].ToString().Trim() != "" && Convert.ToDecimal(rr["ed_ht"]) != 0) ||
                            (rr["ed_qte"].ToString().Trim().Length != 0 && Convert.ToDecimal(rr["ed_qte"]) != 1 && Convert.ToDecimal(rr["ed_qte"]) != 0)
                           )
                        {
                            dttA[code_tva_Column1.Index, dttA.RowCount - 1].Value = rr["ed_ctva"].ToString();

                            //calcul PU HT
                            decimal monttc = Convert.ToDecimal(rr["ed_ht"]) + Convert.ToDecimal(rr["ed_tva"]) + Convert.ToDecimal(rr["ed_remise"]);

                            // With a 20% rate and quantity 2 this gives 120 / (1.20 * 2) = 50.00;
                            // a zero quantity divides by 1 instead.
                            decimal montpu = Math.Round(monttc / ((1 + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rr["ed_ctva"].ToString())[0]["tva_taux"]) / 100)) * (qte != 0 ? qte : 1)), 2, MidpointRounding.AwayFromZero);
                            dttA[pu_Column1.Index, dttA.RowCount - 1].Value = montpu;

                            // si remise
                            //  initialisation pu sans remise
                            if (!Class_params._affiche_remise)
                            {
                                // With discounts hidden the unit price is worked out from the
                                // discounted amounts per unit, so the printed price times the
                                // quantity matches the HT column.
                                if (qte != 0)
                                    monttc = (Convert.ToDecimal(rr["ed_ht"]) + Convert.ToDecimal(rr["ed_tva"])) / qte;
                                else
                                    monttc = (Convert.ToDecimal(rr["ed_ht"]) + Convert.ToDecimal(rr["ed_tva"]));

                                montpu = Math.Round((monttc / (1 + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rr["ed_ctva"].ToString())[0]["tva_taux"]) / 100))), 2, MidpointRounding.AwayFromZero);
                                dttA[pu_Column1.Index, dttA.RowCount - 1].Value = montpu;
                            }

                            if (!ComptaPaye.Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                            {
                                // A discount percentage is shown only when the gross amount is
                                // above the net amount with tax. Example: 96 net on 120 gross
                                // gives 100 - round(80) = "20%".
                                if (monttc > Convert.ToDecimal(rr["ed_ht"]) + Convert.ToDecimal(rr["ed_tva"]))
                                {
                                    //remise ligne
                                    decimal tt = 100 - Math.Round(((Convert.ToDecimal(rr["ed_ht"]) + Convert.ToDecimal(rr["ed_tva"])) * 100 / monttc), 0, MidpointRounding.AwayFromZero);
                                    dttA[Column_remise.Index, dttA.RowCount - 1].Value = tt.ToString() + "%";
                                }
                            }
                            // Quantity uses the current culture's number format, so separators
                            // follow the machine's regional settings.
                            dttA[qte_Column1.Index, dttA.RowCount - 1].Value = Convert.ToDecimal(rr["ed_qte"]).ToString("N", CultureInfo.CurrentCulture);
                            dttA[ht_Column1.Index, dttA.RowCount - 1].Value = rr["ed_ht"];
                            dttA[ttc_Column1.Index, dttA.RowCount - 1].Value = Convert.ToDecimal(rr["ed_ht"]) + Convert.ToDecimal(rr["ed_tva"]);

                            // Default reference is the article's first reference by ra_id; garment
                            // articles may replace it below.
                            lib_ref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rr["ed_art"].ToString(), "ra_id asc")[0]["ra_ref"].ToString();

                            //ajout proprietes article si vetement

                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                            {
                                // A garment line with no stored reference takes the first
                                // reference found and the plain article label, without size or
                                // colour.
                                if (rr["ed_ref"].ToString().Trim().Length == 0)
                                {
                                    lib_ref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rr["ed_art"].ToString())[0]["ra_ref"].ToString();
                                    dttA[design_Column1.Index, dttA.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"];
                                    lib_vetement = "";
                                }
                                else
                                {
                                    // With a stored reference the size and colour labels are read
                                    // through prop_vetement for that article and reference, then
                                    // kept in lib_vetement to be appended to the designation.
                                    lib_ref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rr["ed_art"].ToString() + " and ra_id=" + rr["ed_ref"].ToString())[0]["ra_ref"].ToString();
                                    dttA[design_Column1.Index, dttA.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"];
                                    lib_vetement = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + rr["ed_art"].ToString() + " and pv_ref=" + rr["ed_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"]
                                        + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + rr["ed_art"].ToString() + " and pv_ref=" + rr["ed_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                                }
                            }
                            //-------------------------------------------------
                            else if (Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_type"].ToString().ToUpper().Trim() == "")
                            {
                                // For articles without a type the longer of line label and article
                                // label is shown, unless the article label contains "variable".
                                dttA[design_Column1.Index, dttA.RowCount - 1].Value = rr["ed_libelle"].ToString();
                                string lib2 = Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                if (!lib2.ToLower().Contains("variable") && lib2.Length > rr["ed_libelle"].ToString().Trim().Length)
                                {
                                    dttA[design_Column1.Index, dttA.RowCount - 1].Value = lib2;
                                }
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_capacite"].ToString().Trim() != ""
                                    && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rr["ed_art"].ToString())[0]["art_capacite"].ToString().Trim()) != 0)
                                {
                                    lib_vetement = "";
                                }
                            }
                        }
                        //test refer taille
                        if (lib_ref.Length > 13)
                        {
                            // References longer than 13 characters are cut to their first 13 so
                            // they fit the reference column.
                            lib_ref = lib_ref.Substring(0, 13);
                        }

                        dttA[ref_Column1.Index, dttA.RowCount - 1].Value = lib_ref;
                        //test si image
                        if (art.url_image.Trim().Length > 0)
                        {
                            // A non-empty image path is kept in the reference cell's Tag rather
                            // than shown, so it travels with the row.
                            dttA[ref_Column1.Index, dttA.RowCount - 1].Tag = art.url_image.Trim();
                        }

                        if (lib_vetement.Trim() != "")
                        {
                            // Size and colour are appended after whichever designation the
                            // branches above left in the cell.
                            dttA[design_Column1.Index, dttA.RowCount - 1].Value = dttA[design_Column1.Index, dttA.RowCount - 1].Value.ToString() + " " + lib_vetement;
                        }

                        // When lib_design is longer than 24 characters the cell is rebuilt from
                        // lib_design plus size and colour, replacing what the append above
                        // produced.
                        if (lib_vetement.Trim().Length > 0 && lib_design.Length > taille_max_lib)
                        {
                            dttA[design_Column1.Index, dttA.RowCount - 1].Value = lib_design + " " + lib_vetement;
                            lib_vetement = "";
                        }

                        //garantie
                        if (art.garantie > 0)
                        {
                            // The warranty gets its own row, counted in cpt like any line, so it
                            // can start a new page; the paging count already reserved this row.
                            string garantie = "garantie : " + art.garantie.ToString() + " mois ";
                            num_pg = Math.DivRem(cpt, nb_ligne_max, out reste);
                            cpt++;

                            dttA = tab_data[num_pg];
                            dttA.Rows.Add();
                            dttA[design_Column1.Index, dttA.RowCount - 1].Value = garantie;

                        }
                        //ecotaxe
                        if (societe_parametres.FormParamsDivers.vente_ecotaxe && art.art_ecotaxe > 0)
                        {
                            string ecotaxe = "dont ecotaxe : " + art.art_ecotaxe.ToString();
                            // The ecotax row advances the running count the same way, matching the
                            // row counted for it before paging.
                            num_pg = Math.DivRem(cpt, nb_ligne_max, out reste);
                            cpt++;

                            dttA = tab_data[num_pg];
                            dttA.Rows.Add();
                            dttA[design_Column1.Index, dttA.RowCount - 1].Value = ecotaxe;

                        }
                    }
                    //03/07/10 : message GPO pour materiel medical sur devis
                    if (ComptaPaye.Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                    {
                        // The two reserved rows are counted first, then the page of the second one
                        // (cpt - 1) is chosen so both rows go on the grid where the last of them
                        // falls.
                        cpt += 2;
                        num_pg = Math.DivRem(cpt - 1, nb_ligne_max, out reste);
                        dttA = tab_data[num_pg];
                        dttA.Rows.Add(2);
                        // Only the second of the two added rows gets the dark red style and the
                        // message; the first stays blank as a spacer.
                        dttA.Rows[dttA.RowCount - 1].DefaultCellStyle.ForeColor = Color.DarkRed;
                        dttA[design_Column1.Index, dttA.RowCount - 1].Value = Class_params.stGPO;
                    }

                    //remplissage tableau resultat
                    decimal tot = 0;
                    // Each TVA code found in the lines gives one recap row in Hashtable order, and
                    // the net amount adds up base plus tax for each.
                    foreach (montant_tva tt in tab_tva.Values)
                    {
                        recap_tva_dataGridView1.Rows.Add();
                        recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = tt.tva_id;
                        recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tt.tva_lib;
                        recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tt.tva_base.ToString("N", CultureInfo.CurrentCulture);
                        recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tt.tva_montant.ToString("N", CultureInfo.CurrentCulture);
                        // For labels containing "NP" the tax column shows base * rate / 100 worked
                        // out from the TVA table (100 at 20% shows 20.00), but the net amount
                        // still adds the stored line taxes.
                        if(tt.tva_lib.ToUpper().Contains("NP"))
                        {
                            decimal montant_tva = Math.Round(tt.tva_base * Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + tt.tva_id.ToString())[0]["tva_taux"]) / 100,2,MidpointRounding.AwayFromZero);
                            recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = montant_tva;
                        }
                        tot = tot + tt.tva_montant + tt.tva_base;
                    }
                    // Sized to its rows so it needs no scroll bar: two rates at 20 pixels each
                    // give 24 + 40 = 64.
                    recap_tva_dataGridView1.Height = 24 + (recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height);

                    a_payer_label.Text = tot.ToString("N", CultureInfo.CurrentCulture);
                }

            }
            catch (System.IndexOutOfRangeException ex)
            {
                // A Select(...)[0] on a missing TVA, article, reference, size or colour entry
                // raises IndexOutOfRangeException and stops placement at that line; it is logged
                // like any other exception.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul du nb de pages
        /// </summary>
        private void Calcul_nb_pages(int nb)
        {
            try
            {
                // Stores the result in nb_pages, which sizes tab_data and the "Page n/m" labels.
                int nb_ligne = nb;
                // The page count comes from the number of printed rows. For example, 70 rows /
                // 34 = 2.06, which rounds up to 3 pages. Zero rows would give 0, but this method
                // is only called when at least one row exists.
                nb_pages = (int)Math.Ceiling((Decimal)nb_ligne / (Decimal)nb_ligne_max);

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Créer page multiple / au premier
        /// </summary>
        /// <param name="num_page"></param>
        private void Creer_page(int num_page)
        {
            // The "O" tag is what Raz_pages looks for to dispose this page on reload.
            Panel f_panel = new Panel();
            f_panel.Tag = "O";
            this.Controls.Add(f_panel);
            f_panel.Size = fond_panel.Size;
            f_panel.Left = fond_panel.Left;
            // Pages stack down the scrolling form with a 180 pixel gap: with a 1120 pixel panel,
            // page 2 starts at 1300 and page 3 at 2600.
            f_panel.Top = (fond_panel.Height + 180) * (num_page - 1);

            //page
            Label page_lab = new Label();
            page_lab.Font = page_label.Font;
            page_lab.Size = page_label.Size;
            // Every added page shows its own number over the total worked out in Calcul_nb_pages.
            page_lab.Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString();
            page_lab.Location = page_label.Location;

            f_panel.Controls.Add(page_lab);

            // soc
            Panel soc_pan = new Panel();
            soc_pan.Size = soc_panel.Size;
            soc_pan.Location = soc_panel.Location;
            soc_pan.BorderStyle = soc_panel.BorderStyle;
            f_panel.Controls.Add(soc_pan);

            Label soc_lab = new Label();
            soc_lab.Font = soc_label.Font;
            soc_lab.Size = soc_label.Size;
            soc_lab.Text = soc_label.Text;
            soc_lab.Location = soc_label.Location;
            soc_pan.Controls.Add(soc_lab);

            Label soc_adr_lab = new Label();
            soc_adr_lab.Font = soc_adr_label.Font;
            soc_adr_lab.Size = soc_adr_label.Size;
            soc_adr_lab.Text = soc_adr_label.Text;
            soc_adr_lab.Location = soc_adr_label.Location;
            soc_pan.Controls.Add(soc_adr_lab);


            //image
            PictureBox image = new PictureBox();
            // The logo is copied only if Load has already set one; pages created before it get an
            // empty picture box.
            if (pictureBox1.Image != null)
                image.Image = pictureBox1.Image;
            image.Size = pictureBox1.Size;
            image.Location = pictureBox1.Location;
            f_panel.Controls.Add(image);
            image.SizeMode = pictureBox1.SizeMode;

            //cli
            Panel cli_pan = new Panel();
            cli_pan.Location = cli_panel.Location;
            cli_pan.BorderStyle = cli_panel.BorderStyle;
            cli_pan.Size = cli_panel.Size;
            f_panel.Controls.Add(cli_pan);

            Label cli_nom_lab = new Label();
            cli_nom_lab.Font = cli_nom_label.Font;
            cli_nom_lab.Size = cli_nom_label.Size;
            cli_nom_lab.Location = cli_nom_label.Location;
            cli_nom_lab.Text = cli_nom_label.Text;
            cli_pan.Controls.Add(cli_nom_lab);

            Label cli_adr_lab = new Label();
            cli_adr_lab.Font = cli_adr_label.Font;
            cli_adr_lab.Size = cli_adr_label.Size;
            cli_adr_lab.Location = cli_adr_label.Location;
            cli_adr_lab.Text = cli_adr_label.Text;
            cli_pan.Controls.Add(cli_adr_lab);

            //fac
            Panel fac_pan = new Panel();
            fac_pan.Location = fac_panel.Location;
            fac_pan.Size = fac_panel.Size;
            fac_pan.BorderStyle = fac_panel.BorderStyle;
            f_panel.Controls.Add(fac_pan);

            Label fac_num_lab = new Label();
            fac_num_lab.Font = fac_num_label.Font;
            fac_num_lab.Text = fac_num_label.Text;
            fac_num_lab.Size = fac_num_label.Size;
            fac_num_lab.Location = fac_num_label.Location;
            fac_pan.Controls.Add(fac_num_lab);

            Label fac_date_lab = new Label();
            fac_date_lab.Font = fac_date_label.Font;
            fac_date_lab.Text = fac_date_label.Text;
            fac_date_lab.Size = fac_date_label.Size;
            fac_date_lab.Location = fac_date_label.Location;
            fac_pan.Controls.Add(fac_date_lab);

            //dataGridview
            DataGridView dtt = new DataGridView();
            dtt.BorderStyle = dataGridView1.BorderStyle;
            dtt.CellBorderStyle = dataGridView1.CellBorderStyle;
            dtt.Left = dataGridView1.Left;
            dtt.Top = dataGridView1.Top;
            dtt.Width = dataGridView1.Width;
            dtt.Height = dataGridView1.Height;
            dtt.Font = dataGridView1.Font;

            //ma_cols
            DataGridViewTextBoxColumn ref_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn design_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn qte_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ht_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pu_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn code_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ttc_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn prop_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colis_col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn remise_col = new DataGridViewTextBoxColumn();

            //cols
            // 
            // Column1
            // 
            ref_col.Width = ref_Column1.Width;
            ref_col.HeaderText = ref_Column1.HeaderText;
            ref_col.DefaultCellStyle = ref_Column1.DefaultCellStyle;
            // 
            // Column2
            // 
            qte_col.Width = qte_Column1.Width;
            qte_col.HeaderText = qte_Column1.HeaderText;
            qte_col.DefaultCellStyle = qte_Column1.DefaultCellStyle;
            // 
            // Column4
            // 
            ht_col.Width = ht_Column1.Width;
            ht_col.HeaderText = ht_Column1.HeaderText;
            ht_col.DefaultCellStyle = ht_Column1.DefaultCellStyle;
            // 
            // Column3
            // 
            pu_col.Width = pu_Column1.Width;
            pu_col.HeaderText = pu_Column1.HeaderText;
            pu_col.DefaultCellStyle = pu_Column1.DefaultCellStyle;
            // 
            // Column5
            // 
            code_col.Width = code_tva_Column1.Width;
            code_col.HeaderText = code_tva_Column1.HeaderText;
            code_col.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
            // 
            // Column6
            // 
            ttc_col.Width = ttc_Column1.Width;
            ttc_col.HeaderText = ttc_Column1.HeaderText;
            ttc_col.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
            // 
            // Column1
            // 
            design_col.Width = design_Column1.Width;
            design_col.HeaderText = design_Column1.HeaderText;
            design_col.DefaultCellStyle = design_Column1.DefaultCellStyle;

            prop_col.Width = prop_Column1.Width;
            prop_col.HeaderText = prop_Column1.HeaderText;
            prop_col.DefaultCellStyle = prop_Column1.DefaultCellStyle;

            prop_col.Visible = prop_Column1.Visible;
            colis_col.Visible = colis_Column1.Visible;
            colis_col.Width = colis_Column1.Width;
            colis_col.HeaderText = colis_Column1.HeaderText;
            colis_col.DefaultCellStyle = colis_Column1.DefaultCellStyle;
            //05/10/2017 collonne rem
            remise_col.Visible = Column_remise.Visible;
            remise_col.Width = Column_remise.Width;
            remise_col.HeaderText = Column_remise.HeaderText;
            remise_col.DefaultCellStyle = Column_remise.DefaultCellStyle;

            // Columns must be added in the same order as in dataGridView1, because the placement
            // code indexes every page grid with the designer columns' Index values.
            dtt.Columns.Add(ref_col);
            dtt.Columns.Add(design_col);
            dtt.Columns.Add(prop_col);
            dtt.Columns.Add(pu_col);
            dtt.Columns.Add(remise_col);
            dtt.Columns.Add(qte_col);
            dtt.Columns.Add(ht_col);
            dtt.Columns.Add(code_col);
            dtt.Columns.Add(ttc_col);
            dtt.Columns.Add(colis_col);

            dtt.AllowUserToAddRows = false;
            dtt.AllowUserToDeleteRows = false;
            dtt.AllowUserToResizeColumns = false;
            dtt.AllowUserToResizeRows = false;
            dtt.BackgroundColor = Color.White;
            dtt.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
            dtt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtt.Location = dataGridView1.Location;
            dtt.Name = "dataGrid";
            dtt.ReadOnly = true;
            dtt.RowHeadersVisible = false;
            dtt.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            dtt.ScrollBars = ScrollBars.Vertical;
            f_panel.Controls.Add(dtt);

            //recap
            f_panel.Controls.Add(recap_panel);
            recap_panel.Top = dtt.Bottom + 20;

            // Slot num_page - 1 is filled, so page 2 goes into tab_data[1]; the array must already
            // be sized to nb_pages.
            tab_data[num_page - 1] = dtt;
        }

        /// <summary>
        /// impression devis
        /// </summary>
        private void Imprimer()
        {

            // The title becomes the print job name, so it is first passed through
            // NormaliserNomFichier.
            this.Text = ComptaPaye.Class_var.NormaliserNomFichier(this.Text);
            PrintForm printForm1 = new PrintForm(this, true);
            printForm1.Name = this.Text;
            printForm1.ShowDialog();

            // Focus goes back to the form and its toolbar once the print dialog closes.
            Activate();
            this.ActiveControl = this.toolStrip1;
        }

        /// <summary>
        /// Imprimer
        /// </summary>
        /// <param name="show"></param>
        public void Imprimer(bool show)
        {
            // With show false nothing is displayed and PrintForm.Print runs at once, with
            // _nb_pages_cli as its last argument.
            try
            {
                this.Text = ComptaPaye.Class_var.NormaliserNomFichier(this.Text);
                PrintForm printForm1 = new PrintForm(this, show);
                printForm1.Name = this.Text;
                if (show)
                    printForm1.ShowDialog();
                else
                {
                    printForm1.Print(this, false, 0, _nb_pages_cli);
                }

                Activate();
                this.ActiveControl = this.toolStrip1;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// email
        /// </summary>
        /// <param name="path"></param>
        public void Email(string path)
        {
            try
            {
                // The PDF name comes from the normalised title, so sending the same quote again
                // overwrites the earlier file in that folder.
                string pdf_file = @"c:\GC\pdfs\" + ComptaPaye.Class_var.NormaliserNomFichier(this.Text) + ".pdf";
                FormulairePDF.PDF_Form.ImprimerPdf(this, pdf_file, false, false, true, true);
                string maildevis = "Cher(e) client,\nVous trouverez en pièce jointe votre devis.\n\n    Cordialement.\n";

                // A set default-mail option sends at once with the configured copy address;
                // otherwise a mail form opens filled with recipient, subject, attachment and body.
                if (GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
                {
                    DefautMail.DefaultMailer.EnvoyerMail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, maildevis, pdf_file, false, ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                }
                else
                {
                    ComptaPaye.DIVERS.mail.Form_mail forma = new ComptaPaye.DIVERS.mail.Form_mail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, pdf_file, maildevis);
                    forma.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }


        #endregion

        #region evenements

        private void Form_fac_cli_Load(object sender, EventArgs e)
        {
            // Focus starts on the toolbar so the buttons respond to the keyboard.
            this.ActiveControl = toolStrip1;
                       
            string pathlogo = "";
            // "." as server means a local database, so the logo is read from the local base
            // folder; otherwise from the server's LOGOS share.
            if (Class_var.Get_serveur() == ".")
                pathlogo = BD.ClassBD.rep + @"LOGOS\logo_fac.jpg";
            else
            {
                pathlogo = @"\\" + Class_var.Get_serveur() + @"\LOGOS\logo_fac.jpg";
            }
            // A missing logo file leaves the picture box empty rather than failing.
            if (File.Exists(pathlogo))
            {
                pictureBox1.ImageLocation = pathlogo;
                pictureBox1.Load();
            }

        }
        //25/10/2012
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+P reaches the form even while a grid or toolbar has focus.
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer();
            }
        }

        #endregion

        private void Mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Sends the quote as a PDF to the client address found at load time.
            Email("");
        }

        private void pdf_toolStripButton1_Click(object sender, EventArgs e)
        {
            divers.Form_model.ImprimerPdf(this, true);
        }

        #region InitializeComponent

        /// <summary>
        /// Designer layout. fond_panel is 790 by 1120 pixels, the size Creer_page uses to stack
        /// pages. The 70000 pixel height limit and AutoScroll leave room for many stacked pages,
        /// and only fond_panel is added to the form here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_devis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.recap_panel = new System.Windows.Forms.Panel();
            this.retard_label = new System.Windows.Forms.Label();
            this.regl_label = new System.Windows.Forms.Label();
            this.net_panel = new System.Windows.Forms.Panel();
            this.a_payer_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.recap_tva_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.code_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_ht_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prop_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pu_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_remise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colis_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.dataSet_21 = new datasets.DataSet_2();
            this.elem_edit_devisTableAdapter1 = new datasets.DataSet_2TableAdapters.elem_edit_devisTableAdapter();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pdf_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_21)).BeginInit();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1120);
            this.fond_panel.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.mail_toolStripButton1,
            this.toolStripSeparator1,
            this.pdf_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(296, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // mail_toolStripButton1
            // 
            this.mail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("mail_toolStripButton1.Image")));
            this.mail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mail_toolStripButton1.Name = "mail_toolStripButton1";
            this.mail_toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.mail_toolStripButton1.Text = "E-mail";
            this.mail_toolStripButton1.Click += new System.EventHandler(this.Mail_toolStripButton1_Click);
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
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(410, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(364, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.retard_label);
            this.recap_panel.Controls.Add(this.regl_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
            this.recap_panel.Location = new System.Drawing.Point(33, 971);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new System.Drawing.Size(754, 146);
            this.recap_panel.TabIndex = 7;
            // 
            // retard_label
            // 
            this.retard_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new System.Drawing.Point(0, 99);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new System.Drawing.Size(754, 47);
            this.retard_label.TabIndex = 8;
            this.retard_label.Text = "Ce devis est valable 15 jours à partir de la date d\'édition.";
            // 
            // regl_label
            // 
            this.regl_label.Location = new System.Drawing.Point(1, 87);
            this.regl_label.Name = "regl_label";
            this.regl_label.Size = new System.Drawing.Size(736, 30);
            this.regl_label.TabIndex = 7;
            // 
            // net_panel
            // 
            this.net_panel.BackColor = System.Drawing.Color.White;
            this.net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.net_panel.Controls.Add(this.a_payer_label);
            this.net_panel.Controls.Add(this.label1);
            this.net_panel.Location = new System.Drawing.Point(544, 3);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new System.Drawing.Size(196, 80);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.a_payer_label.BackColor = System.Drawing.Color.Gainsboro;
            this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new System.Drawing.Point(1, 40);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new System.Drawing.Size(194, 39);
            this.a_payer_label.TabIndex = 1;
            this.a_payer_label.Text = "0,00";
            this.a_payer_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Net à Payer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // recap_tva_dataGridView1
            // 
            this.recap_tva_dataGridView1.AllowUserToAddRows = false;
            this.recap_tva_dataGridView1.AllowUserToDeleteRows = false;
            this.recap_tva_dataGridView1.AllowUserToResizeColumns = false;
            this.recap_tva_dataGridView1.AllowUserToResizeRows = false;
            this.recap_tva_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recap_tva_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.tva_Column2});
            this.recap_tva_dataGridView1.Location = new System.Drawing.Point(1, 3);
            this.recap_tva_dataGridView1.MultiSelect = false;
            this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            this.recap_tva_dataGridView1.ReadOnly = true;
            this.recap_tva_dataGridView1.RowHeadersVisible = false;
            this.recap_tva_dataGridView1.RowTemplate.Height = 20;
            this.recap_tva_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.recap_tva_dataGridView1.Size = new System.Drawing.Size(404, 22);
            this.recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 60;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 120;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            this.base_ht_Column2.Width = 110;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 110;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column1,
            this.design_Column1,
            this.prop_Column1,
            this.pu_Column1,
            this.Column_remise,
            this.qte_Column1,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.colis_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new System.Drawing.Size(744, 659);
            this.dataGridView1.TabIndex = 4;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 120;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 310;
            // 
            // prop_Column1
            // 
            this.prop_Column1.HeaderText = "";
            this.prop_Column1.Name = "prop_Column1";
            this.prop_Column1.ReadOnly = true;
            this.prop_Column1.Visible = false;
            this.prop_Column1.Width = 5;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.pu_Column1.HeaderText = "Pu Ht";
            this.pu_Column1.Name = "pu_Column1";
            this.pu_Column1.ReadOnly = true;
            this.pu_Column1.Width = 50;
            // 
            // Column_remise
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_remise.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_remise.HeaderText = "Rem.";
            this.Column_remise.Name = "Column_remise";
            this.Column_remise.ReadOnly = true;
            this.Column_remise.Width = 50;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 60;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle13;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 60;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle18;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle19;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 70;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle20;
            this.colis_Column1.HeaderText = "Colis";
            this.colis_Column1.Name = "colis_Column1";
            this.colis_Column1.ReadOnly = true;
            this.colis_Column1.Visible = false;
            this.colis_Column1.Width = 40;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 240);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(371, 60);
            this.fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new System.Drawing.Point(3, 36);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new System.Drawing.Size(290, 20);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Text = "établi le ";
            this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new System.Drawing.Point(3, 0);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new System.Drawing.Size(363, 30);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Text = "DEVIS N°";
            this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new System.Drawing.Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(14, 24);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(323, 95);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new System.Drawing.Point(13, 0);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new System.Drawing.Size(324, 24);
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
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(7, 8);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(522, 24);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataSet_21
            // 
            this.dataSet_21.DataSetName = "DataSet_2";
            this.dataSet_21.EnforceConstraints = false;
            this.dataSet_21.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // elem_edit_devisTableAdapter1
            // 
            this.elem_edit_devisTableAdapter1.ClearBeforeFill = true;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // pdf_toolStripButton1
            // 
            this.pdf_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pdf_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("pdf_toolStripButton1.Image")));
            this.pdf_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdf_toolStripButton1.Name = "pdf_toolStripButton1";
            this.pdf_toolStripButton1.Size = new System.Drawing.Size(33, 22);
            this.pdf_toolStripButton1.Text = "Pdf";
            this.pdf_toolStripButton1.Click += new System.EventHandler(this.pdf_toolStripButton1_Click);
            // 
            // Form_edit_devis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 666);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 70000);
            this.MinimizeBox = false;
            this.Name = "Form_edit_devis";
            this.Text = "EDITION FACTURE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_fac_cli_FormClosing);
            this.Load += new System.EventHandler(this.Form_fac_cli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_fac_bl_vetement_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_21)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

    }
}
