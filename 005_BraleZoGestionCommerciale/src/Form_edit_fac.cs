/*
 * Builds a printable sales document on screen and lets the user print it, mail it as a PDF, export
 * it as CSV or change its salesperson. The document can be an invoice, a delivery note (BL), or an
 * order shown as an order, a BL or a quote. Each constructor stores its mode flags, refreshes the
 * shared TVA, article and reference caches when chargerData is true, then calls Soc and
 * Charger_infos_fac_vente. That method calls Raz_pages to reset state, loads the sale lines into
 * gestion_comm1.elem_fac_vente_edit, fills the header labels and counts the rows, either inline or
 * through Calcul_nb_pages. It then clones one page per extra sheet with Creer_page and spreads the
 * rows over the tab_data grids at nb_ligne_max rows per grid. The row count and the later fill
 * share tab_tva, tab_recap_prod, tab_recap_prod_BL and nb_pages, so they must reserve and place
 * the same rows; the print methods pick a printer class from the same nb_pages threshold that
 * Creer_page uses to stack pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.caisse.ventes;
using DataSet1 = BraleZo.GestionCommerciale.datasets.DataSet1;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// A form whose controls are the document itself: page 1 is fond_panel, and further pages are
    /// panels that Creer_page adds next to it. The print and PDF helpers receive the form instance
    /// and output what it shows.
    /// </summary>
    public class Form_edit_fac : Form
    {
        /// <summary>
        /// One grid per printed page, created with length nb_pages. Index 0 is dataGridView1 and
        /// the other slots are filled by Creer_page. Rows are placed by computing a page index from
        /// a running row counter, so the page count must cover every row that is added later.
        /// </summary>
        private DataGridView[] tab_data;
        /// <summary>
        /// Static, so a value set by a caller applies to every form built afterwards. When true,
        /// each constructor refills the TVA, article and ref_article tables in Class_params.data
        /// before the lookups in Charger_infos_fac_vente index them with [0].
        /// </summary>
        public static bool chargerData = true;
        /// <summary>
        /// Set to true by Creer_page when nb_pages reaches 27 and every page panel is placed at Top
        /// 0 instead of 1280 pixels apart.
        /// </summary>
        public bool pages_superposees = false;
        //********variables privée**********************************
        private int _num_fac;
        /// <summary>
        /// Client id taken from cc_id of the first sale line. Mail uses it to pick contacts, the
        /// recap immat form receives it, and it is compared with Class_params._client_divers to
        /// decide whether a ticket row is added.
        /// </summary>
        private int _num_cli;
        /// <summary>
        /// Becomes true when a row of _conso matches a sale date. Imprimer, Mail and the recap
        /// immat button open Form_recap_immat only after that.
        /// </summary>
        private bool _info_conso = false;
        /// <summary>
        /// Optional table passed to the constructor. Rows are matched to sale lines by an exact
        /// ic_date string built from the sale timestamp.
        /// </summary>
        private DataTable _conso;
        /// <summary>
        /// Set during the station scan of line labels. It reserves 3 rows in the page count and
        /// adds the regulated-product notice.
        /// </summary>
        private bool fod = false;
        /// <summary>
        /// Set during the same station scan for labels that name the blue fuels. It reserves 5 rows
        /// in the count and adds the longer detaxed-product notice.
        /// </summary>
        private bool carbu_bleu = false;
        /// <summary>
        /// When true, _num_fac holds a BL id: lines are loaded by BL, the title reads "BL N°", and
        /// payment terms, escompte rows and invoice comments are skipped.
        /// </summary>
        private bool _bl;
        /// <summary>
        /// Set from the client's cc_afacturage = "O". Combined with Class_params.cadencier, it
        /// replaces the bank label and adds st_affacturage rows (5 reserved rows).
        /// </summary>
        private bool _afacturage;
        /// <summary>
        /// When true, quantities are printed with the "0" format (no decimals) instead of the
        /// culture "N" format; for example 2.5 prints as "2" rather than "2,50" under a comma
        /// culture.
        /// </summary>
        private bool _int_qte = false;
        /// <summary>
        /// Rows per page grid. Row number n goes to page n / nb_ligne_max through Math.DivRem: with
        /// 34, rows 0 to 33 land on page 0 and row 34 on page 1. It drops to 33 when the balance
        /// line is shown.
        /// </summary>
        private int nb_ligne_max = 34;
        /// <summary>
        /// Number of pages computed before rows are placed. It sizes tab_data, sets the page labels
        /// and selects PrintForm2 in Imprimer when it is 27 or more.
        /// </summary>
        private int nb_pages = 1;
        /// <summary>
        /// Order mode: _num_fac is an order id, lines come from FillByBonCommande, order comments
        /// are loaded, and the payment panel is hidden.
        /// </summary>
        private bool _bon;
        private bool _ref_cadencier;
        /// <summary>
        /// In order mode, titles the document "BON DE LIVRAISON" and shows the delivery date when
        /// one is set.
        /// </summary>
        private bool _edit_bl;
        /// <summary>
        /// In order mode, when _edit_bl is false, titles the document "DEVIS" and writes the
        /// validity sentence into tva_np_label.
        /// </summary>
        private bool _edit_devis;
        /// <summary>
        /// When positive, its digits are written directly before _num_fac in the BL or quote title
        /// with no separator: _num_bl 12 and _num_fac 345 give "N° 12345".
        /// </summary>
        private int _num_bl;
        /// <summary>
        /// Copy count handed to the print classes; Imprimer(bool) uses it on the shown path only
        /// when _edit_bl is set.
        /// </summary>
        public short _nb_pages_cli = 1;
        /// <summary>
        /// Discount percentage read from fv_escompte in Raz_pages. When positive, it changes the
        /// payment message and makes the VAT recap subtract the escompte_facture amounts.
        /// </summary>
        private decimal tauxEscompte;
        /// <summary>
        /// Read by RazCol, which runs inside the constructor through Soc. Setting it afterwards
        /// changes that layout only if Soc is called again; Charger_infos_fac_vente also reads it
        /// in order mode.
        /// </summary>
        public bool retour;
        /// <summary>
        /// Character limit for the designation. When a longer label also has packaging text, that
        /// text is appended to the designation instead of going to the property column.
        /// </summary>
        private int taille_max_lib = 24;
        /// <summary>
        /// Set from fv_date of the first sale line; later passed to Form_recap_immat and used by
        /// Mail to build the BL period.
        /// </summary>
        private DateTime _date_fac = Convert.ToDateTime("01/01/2000");
        /// <summary>
        /// Keyed by the VAT code string v_ctva. Each value is a montant_tva that sums base and tax
        /// over every sale line with that code, and the recap grid and net total are built from it.
        /// </summary>
        private Hashtable tab_tva = new Hashtable();
        /// <summary>
        /// Grouped lines keyed by their grouping label. It is filled in the detail N/G path, or by
        /// Calcul_nb_pages when cadencier is on, and that copy feeds the "RECAPITULATIF" block and
        /// the CSV export.
        /// </summary>
        private Hashtable tab_recap_prod = new Hashtable();
        /// <summary>
        /// Grouped lines for the BL being processed. It is cleared at each BL change so each BL
        /// lists only its own family or price groups.
        /// </summary>
        private Hashtable tab_recap_prod_BL = new Hashtable();
        /// <summary>
        /// Multi-line notice for factoring clients. It is written into the reference cell of the
        /// last of three added rows when _afacturage and cadencier hold for an invoice.
        /// </summary>
        public static string st_affacturage = "Pour être libératoire, paiement à adresser à : SOCIETE GENERALE FACTORING \nIle de Réunion  BP 331 - 21 rue Félix Guyon  97400 SAINT-DENIS "
            + " Tel : 0262 40 12 20 - Fax 0262 40 12 21"
            + "\nIBAN : FR76 0000 0000 0000 0000 0000 000" + " BIC : BFCORERXXXX " + "\nSUBROGEE EN NOS DROITS";
        /// <summary>
        /// Larger font given to retard_label when the client detail code is "R".
        /// </summary>
        private Font police = new Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private Font police9 = new Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private Font police10 = new Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Layout of BL-grouped invoices: "" lists each line, "P" groups by family plus unit price,
        /// "F" groups by family, and "T" prints only the BL total rows without blank separators.
        /// </summary>
        public string _presentation = "";
        /// <summary>
        /// Client cc_detail code. "D" takes the name from the sale or invoice data, "R" prints the
        /// immediate-payment message, "N" groups lines by family, and "G" groups them by first
        /// article reference.
        /// </summary>
        private string _detail = "";
        /// <summary>
        /// Starts as the client email; Mail then appends contacts with a comma before using it as
        /// the recipient list.
        /// </summary>
        private string mail_cli = "";
        /// <summary>
        /// When true, lines are grouped by BL. Raz_pages forces it to true whenever any
        /// bon_liv_vente row points to this invoice, whatever the constructor received.
        /// </summary>
        private bool _recap_bl;
        /// <summary>
        /// Set by Imprimer_bl, and Imprimer tests it so that converting to a BL and printing again
        /// happens at most once per form.
        /// </summary>
        private bool _impr_bl;
        /// <summary>
        /// Cleared when the client has pas_recap_immat set; printing and mailing then skip the
        /// recap immat document even if _info_conso is true.
        /// </summary>
        private bool recap_immat = true;
        /// <summary>
        /// With adresse, these come from the name/address constructor and replace v_divers for "D"
        /// clients, unless fac_info_cli holds a row for the invoice.
        /// </summary>
        private string nom = "";
        private string adresse = "";
        /// <summary>
        /// escompte_facture rows for the invoice. The VAT recap sums ef_escompte and ef_tva per tax
        /// code through an ef_taux filter.
        /// </summary>
        private DataTable dtEscompte = new DataTable();
        /// <summary>
        /// Order comments. They are written as one "REMARQUE : " row carrying the first comment,
        /// one row per further comment and one blank row, which matches the Rows.Count + 1 reserved
        /// by Calcul_nb_pages.
        /// </summary>
        private DataTable dtRemarques = new DataTable();
        /// <summary>
        /// All contact rows with their email, loaded once by Raz_pages; Mail filters them by client
        /// id and a libelle containing "mail".
        /// </summary>
        private DataTable dt_contact_cli = new DataTable();
        //****************************************************************
        private Font font_typ = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold
            , System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private Hashtable hashtab_fam = new Hashtable();
        private string ref_bl = "";
        /// <summary>
        /// Joins the QR payload parts: number, date digits, client id and client name.
        /// </summary>
        private string separateur_code = "|";
        private Zen.Barcode.Code128BarcodeDraw barcode = Zen.Barcode.BarcodeDrawFactory.Code128WithChecksum;
        /// <summary>
        /// Passed as the size argument of qrcode.Draw for the QR image.
        /// </summary>
        private int hauteurcode = 25;
        private Zen.Barcode.CodeQrBarcodeDraw qrcode = Zen.Barcode.BarcodeDrawFactory.CodeQr;
        private int taillethumb = 64;

        /// <summary>
        /// Opens an invoice by number. If a load step throws, the error is logged and the form is
        /// still returned with whatever had been filled before the failure.
        /// </summary>
        public Form_edit_fac(int num_fac)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _num_fac = num_fac;
            Logo();
            try
            {
                if (chargerData)
                {
                    // The later lookups take [0] from Select on these tables, so an article or tax
                    // code missing from the cache makes that step throw.
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Invoice with an explicit BL grouping flag and optional consumption rows. Raz_pages can
        /// still turn grouping on when BLs exist.
        /// </summary>
        public Form_edit_fac(int num_fac, bool recap_bl, DataTable info_conso)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _num_fac = num_fac;
            _recap_bl = recap_bl;
            _conso = info_conso;
            try
            {
                if (chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Same as the previous constructor plus the presentation code "", "P", "F" or "T" used
        /// when lines are grouped by BL.
        /// </summary>
        public Form_edit_fac(int num_fac, bool recap_bl, DataTable info_conso, string presentation)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _num_fac = num_fac;
            _recap_bl = recap_bl;
            _conso = info_conso;
            _presentation = presentation;
            try
            {
                if (chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Shows a BL by its id instead of an invoice.
        /// </summary>
        public Form_edit_fac(int num_fac, bool bl)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _bl = bl;
            _num_fac = num_fac;
            try
            {
                if (chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Order mode: num_bon is the order id, and edit_bl or edit_devis decide whether it is
        /// titled as an order, a BL or a quote.
        /// </summary>
        public Form_edit_fac(int num_bon, bool bon, bool ref_cadencier, bool edit_bl, short nb_pages, int num_bl, bool edit_devis)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _bon = bon;
            _num_fac = num_bon;
            _ref_cadencier = ref_cadencier;
            _edit_bl = edit_bl;
            _nb_pages_cli = nb_pages;
            _num_bl = num_bl;
            _edit_devis = edit_devis;
            try
            {
                if (chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Invoice whose "D" client name and address are supplied by the caller; fac_info_cli, when
        /// present, still takes precedence.
        /// </summary>
        public Form_edit_fac(int num_fac, string nom, string adresse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _num_fac = num_fac;
            this.nom = nom;
            this.adresse = adresse;
            Logo();
            try
            {
                if (chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Fills the company header labels through Class_societe.EnteteSociete, then resets the
        /// column widths.
        /// </summary>
        public void Soc()
        {
            try
            {
                Class_societe.EnteteSociete(soc_label, soc_adr_label, societe_parametres.FormParamsDivers.fv_affich_nom_courant);
                RazCol();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }

        }

        /// <summary>
        /// Keeps the reference and property columns at a fixed combined width.
        /// </summary>
        private void RazCol()
        {
            try
            {
                // Example: largColRef 150 gives dif 30, so the reference column becomes 150 and
                // the property column 130, and their sum stays 280.
                int dif = Class_params.largColRef - 120;
                ref_Column1.Width = Class_params.largColRef;
                prop_Column1.Width = 160 - dif;
                if (retour)
                {
                    ret_Column1.Visible = true;
                    // The return column takes its width from the property column so that the grid
                    // width does not grow.
                    this.prop_Column1.Width = this.prop_Column1.Width - this.ret_Column1.Width;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Resets the state shared with the page count and fill, then reads the invoice data they
        /// need: BL existence, BL reference, escompte rate and rows, bank details and client
        /// contacts.
        /// </summary>
        public void Raz_pages()
        {
            try
            {
                fod = false;
                carbu_bleu = false;
                // Creer_page moves recap_panel onto the last page it creates; re-adding it here
                // puts it back on page 1 before the old pages are disposed.
                fond_panel.Controls.Add(recap_panel);
                tab_tva.Clear();
                tab_recap_prod_BL.Clear();
                tab_recap_prod.Clear();
                // Layout used when BL totals are not printed: the date column is shown and the
                // other widths shrink to make room for it.
                if (Class_params._param_fac_non_recap_bl)
                {
                    this.Column_date.Visible = true;
                    this.ref_Column1.Width = 105;
                    this.prop_Column1.Width = 135;
                    this.pu_Column1.Width = 50;
                    this.design_Column1.Width = 195;
                }
                //On enlève les pages crées sauf la page principale
                while (this.Controls.Count > 2)
                {
                    foreach (Control ctr in Controls)
                    {
                        if (ctr.Tag != null && ctr.Tag.ToString() == "O")
                        {
                            ctr.Dispose();
                        }
                    }
                }
                // For this company type the packages column is shown and the property column
                // narrowed to fit it.
                if ("vetement" == Class_societe._type_societe)
                {
                    dataGridView1.Columns[this.colis_Column1.Index].Visible = true;
                    this.prop_Column1.Width = 130;
                }

                BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
                dt_contact_cli = new DataTable();
                bd.Cmd.CommandText = "select contc_cli,contc_libelle,pers_email  from contact_client join personne on contc_pers=pers_id ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_contact_cli);
                //verif si un bl existe
                bd.Cmd.CommandText = "select blv_id from bon_liv_vente where blv_fac=@fac";
                bd.AjouterParam("@fac", _num_fac);
                DataTable dt_bl = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_bl);
                if (dt_bl.Rows.Count > 0)
                {
                    _recap_bl = true;
                }
                //charger res_bl
                bd.Cmd.CommandText = "select fv_ref_bl,fv_escompte from facture_vente where fv_fac_num=@fac";
                DataTable dt_fac = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_fac);
                if (dt_fac.Rows.Count > 0)
                {
                    ref_bl = dt_fac.Rows[0]["fv_ref_bl"].ToString().Trim();
                    // A blank escompte leaves tauxEscompte at its previous value, which is 0 on a
                    // new form.
                    if (dt_fac.Rows[0]["fv_escompte"].ToString().Trim().Length > 0)
                    {
                        tauxEscompte = Convert.ToDecimal(dt_fac.Rows[0]["fv_escompte"]);
                    }
                }
                //coordonnées bancaires de la société
                bd.Cmd.CommandText = "select * from banque_societe where bs_fac='O'";
                DataTable dtBanque = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtBanque);
                if (dtBanque.Rows.Count > 0)
                {
                    DataRow rb = dtBanque.Rows[0];
                    // The fields are cut into groups of four. With bank "12345", guichet "67890",
                    // account "12345678901" and key "23", the groups read "1234 5678 9012 3456
                    // 7890 123". Fields shorter than the cut lengths make Substring throw, and the
                    // catch then skips the escompte load below.
                    string iban = "IBAN: FR76 " + rb["bs_code_banque"].ToString().Substring(0, 4) + " " + rb["bs_code_banque"].ToString().Substring(4, 1)
                        + rb["bs_code_guichet"].ToString().Substring(0, 3) + " " + rb["bs_code_guichet"].ToString().Substring(3, 2)
                        + rb["bs_compte"].ToString().Substring(0, 2) + " " + rb["bs_compte"].ToString().Substring(2, 4) + " "
                        + rb["bs_compte"].ToString().Substring(6, 4) + " " + rb["bs_compte"].ToString().Substring(10, 1)
                        + rb["bs_cle_rib"].ToString() + "\nBIC: " + rb["bs_bic"].ToString();
                    banq_label.Text = iban;
                }
                // On the first load _afacturage is still false here, because
                // Charger_infos_fac_vente sets it only after calling this method; the same
                // replacement is done again there once the client is read.
                if (_afacturage && Class_params.cadencier)
                {
                    string iban_afacturage = "IBAN: FR76 0000 0000 0000 0000 0000 000\nBIC: BFCORERXXXX ";
                    banq_label.Text = iban_afacturage;
                }

                // dtEscompte is a field reused across reloads, so it is cleared before refilling.
                // BLs keep it empty.
                if (!_bl)
                {
                    bd.Cmd.CommandText = "select * from escompte_facture where ef_fac=@fac";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtEscompte.Clear();
                    bd.DataAdapter.Fill(dtEscompte);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Builds the whole document. The row counting before Creer_page and the row placing after
        /// it must agree, because each placed row computes its page index into tab_data. When it
        /// does not, the IndexOutOfRangeException is caught and logged at the end and the remaining
        /// rows are not shown.
        /// </summary>
        public void Charger_infos_fac_vente()
        {
            try
            {
                // The billing and delivery address titles are shown only when the client has a
                // separate billed client.
                titre_fac_adr_label.Text = "";
                titre_fac_livr_label4.Text = "";
                // The QR payload starts with the document number and grows as the date, client id
                // and name are read.
                string code_barre = _num_fac.ToString();
                BD.ClassBD recup_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
                decimal qte_carburant = 0;
                // Layout tied to substrings of the current company name: integer quantities and a
                // wide designation. The second set of widths below replaces the first one.
                if (Class_societe._nom_courant.ToLower().Contains("delice") || Class_societe._nom_courant.ToLower().Contains("croust"))
                {
                    this._int_qte = true;
                    dataGridView1.Columns[this.design_Column1.Index].Width = 290;
                    dataGridView1.Columns[this.prop_Column1.Index].Visible = false;
                    this.dataGridView1.Columns[this.qte_Column1.Index].Width = 80;
                    this.dataGridView1.Columns[this.ht_Column1.Index].Width = 85;
                    this.dataGridView1.Columns[this.ttc_Column1.Index].Width = 90;
                    ref_Column1.Width = 175;
                    pu_Column1.Width = 45;
                    this.dataGridView1.Columns[this.qte_Column1.Index].Width = 40;
                    this.dataGridView1.Columns[this.design_Column1.Index].Width = 315;
                    this.dataGridView1.Columns[this.ht_Column1.Index].Width = 75;
                    this.dataGridView1.Columns[this.ttc_Column1.Index].Width = 80;
                }
                if (Class_societe._nom_courant.ToLower().Contains("cash"))
                {
                    dataGridView1.Columns[this.design_Column1.Index].Width = 370;
                    dataGridView1.Columns[this.prop_Column1.Index].Visible = false;
                }
                if (Class_societe._nom_courant.ToLower().Contains("kama"))
                {
                    this._int_qte = true;
                }
                // With escompte enabled, the VAT recap shows the escompte column and its other
                // columns shrink to make room.
                if (Class_params.escompte)
                {
                    EscompteCol.Visible = true;
                    EscompteCol.Width = 65;
                    code_tva_Column2.Width = 35;
                    taux_tva_Column2.Width = 60;
                    base_ht_Column2.Width = 75;
                    tva_Column2.Width = 60;
                }
                if (societe_parametres.FormParamsDivers.fv_nepas_afficher_colonne_prop_facture)
                {
                    dataGridView1.Columns[this.design_Column1.Index].Width = 370;
                    dataGridView1.Columns[this.prop_Column1.Index].Visible = false;
                }

                // Must run before the lines are processed, because it clears tab_tva and the recap
                // tables and sets ref_bl, tauxEscompte and _recap_bl, which are all read below.
                Raz_pages();
                string stock = "";
                int fac_id = 0;
                if (_bon)
                {
                    // Order mode loads the order lines; the data row shape matches the invoice
                    // lines so the rest of the method is shared.
                    this.elem_fac_vente_editTableAdapter1.FillByBonCommande(this.gestion_comm1.elem_fac_vente_edit, _num_fac);
                    // A return column is shown in order mode either when retour is set or for the
                    // same company-name substrings as above.
                    if (retour || (Class_societe._nom_courant.ToLower().Contains("delice") || Class_societe._nom_courant.ToLower().Contains("croust"))) 
                    {
                        this.dataGridView1.Columns[this.qte_Column1.Index].Width = 60;
                        this.dataGridView1.Columns[this.ht_Column1.Index].Width = 65;
                        this.dataGridView1.Columns[this.ttc_Column1.Index].Width = 70;
                        this.dataGridView1.Columns[this.ret_Column1.Index].Visible = true;
                        this.dataGridView1.Columns[this.ret_Column1.Index].Width = 60;
                    }
                    // A client order number stored for the order is shown as "Ref bon".
                    recup_bd.Cmd.CommandText = "select *  from numero_bon_commande_client_bc where nbccbc_bc=@bc_id";
                    recup_bd.AjouterParam("@bc_id", _num_fac);
                    DataTable dt = new DataTable();
                    recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                    recup_bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        ref_cli_label.Text = " " + "Ref bon : " + dt.Rows[0]["nbccbc_numero"].ToString();
                    }
                    // The client's region, when there is one, is shown as "Secteur" right under
                    // the client number, copying that label's position, font and width.
                    int cli_bon = Convert.ToInt32(this.gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                    recup_bd.Cmd.CommandText = "select reg_libelle from region join region_client on reg_id=regcli_region and regcli_client=@cli";
                    recup_bd.AjouterParam("@cli", cli_bon);
                    DataTable dt_region = new DataTable();
                    recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                    recup_bd.DataAdapter.Fill(dt_region);
                    if (dt_region.Rows.Count > 0)
                    {
                        vendeur_label.Text = " Secteur : " + dt_region.Rows[0]["reg_libelle"].ToString();
                        vendeur_label.Top = num_cli_label.Bottom;
                        vendeur_label.Left = num_cli_label.Left;
                        vendeur_label.Font = num_cli_label.Font;
                        vendeur_label.TextAlign = num_cli_label.TextAlign;
                        vendeur_label.Width = num_cli_label.Width;
                    }
                    //remarques bc
                    recup_bd.Cmd.CommandText = "select *  from commentaire_bon_commande where combc_bc=@bc_id";
                    dtRemarques = new DataTable();
                    recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                    recup_bd.DataAdapter.Fill(dtRemarques);
                }
                else
                {
                    if (!_bl)
                    {
                        this.elem_fac_vente_editTableAdapter1.Fill_by_fac_num(this.gestion_comm1.elem_fac_vente_edit, _num_fac);

                    }
                    else
                    {
                        // BL mode loads the lines of one BL, then looks up a client order number
                        // stored under the same id.
                        this.elem_fac_vente_editTableAdapter1.FillBy_bl_num(this.gestion_comm1.elem_fac_vente_edit, _num_fac);
                        recup_bd.Cmd.CommandText = "select *  from numero_bon_commande_client_bc where nbccbc_bc=@bc_id";
                        recup_bd.AjouterParam("@bc_id", _num_fac);
                        DataTable dt = new DataTable();
                        recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                        recup_bd.DataAdapter.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            ref_cli_label.Text = " " + "Ref bon : " + dt.Rows[0]["nbccbc_numero"].ToString();
                        }
                        // The BL's own reference is merged into the label: with order number "A1"
                        // and BL reference "B2" the text becomes " Ref bon : A1 - B2"; without an
                        // order number it becomes " Ref bon : B2".
                        if (gestion_comm1.elem_fac_vente_edit.Rows.Count > 0 && gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim().Length>0)
                        {
                            if (ref_cli_label.Text.Trim().Length == 0)
                            {
                                ref_cli_label.Text =" " + "Ref bon : " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
                            }
                            else
                            {
                                ref_cli_label.Text += " - " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
                            }
                        }
                        int cli_bl = Convert.ToInt32(this.gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                        recup_bd.Cmd.CommandText = "select reg_libelle from region join region_client on reg_id=regcli_region and regcli_client=@cli";
                        recup_bd.AjouterParam("@cli", cli_bl);
                        DataTable dt_region = new DataTable();
                        recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                        recup_bd.DataAdapter.Fill(dt_region);
                        if (dt_region.Rows.Count > 0)
                        {
                            vendeur_label.Text = " Secteur : " + dt_region.Rows[0]["reg_libelle"].ToString();
                            vendeur_label.Top = num_cli_label.Bottom;
                            vendeur_label.Left = num_cli_label.Left;
                            vendeur_label.Font = num_cli_label.Font;
                            vendeur_label.TextAlign = num_cli_label.TextAlign;
                            vendeur_label.Width = num_cli_label.Width;
                        }
                    }

                }
                // No lines means an unknown number: a message is shown and the form keeps its
                // default, empty content.
                if (gestion_comm1.elem_fac_vente_edit.Rows.Count == 0)
                {
                    if (_bl)
                    {
                        MessageBox.Show("BL n° " + _num_fac.ToString() + " pas trouvée dans les ventes !");
                    }
                    else
                    {
                        MessageBox.Show("Facture n° " + _num_fac.ToString() + " pas trouvée dans les ventes !");
                    }
                    return;
                }

                // For invoices and BLs the salesperson is shown. The stock name is only kept when
                // a salesperson was found.
                if (!_bon)
                {
                    if (!_bl)
                    {
                        DataSet1 ds = new DataSet1();
                        datasets.DataSet1TableAdapters.facture_venteTableAdapter ad_fac = new datasets.DataSet1TableAdapters.facture_venteTableAdapter();
                        ad_fac.FillBy_fac(ds.facture_vente, _num_fac);
                        if (ds.facture_vente.Rows[0]["vend_libelle"].ToString().Trim() != "")
                        {
                            vendeur_label.Visible = true;
                            vendeur_label.Text = "Commercial : " + ds.facture_vente.Rows[0]["vend_libelle"].ToString();
                            stock = ds.facture_vente.Rows[0]["Stock"].ToString();
                        }

                    }
                    else
                    {

                        BD.ClassBD bd_cour = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());
                        bd_cour.Cmd.CommandText = "select blv_vendeur,vend_libelle,stk_libelle from bon_liv_vente join vendeur on"
                            + " blv_vendeur=vend_id and blv_id =@res_fac left join stock on stk_id=blv_stock ";
                        bd_cour.AjouterParam("@res_fac", _num_fac);
                        bd_cour.DataAdapter.SelectCommand = bd_cour.Cmd;
                        DataTable dt_act = new DataTable();
                        bd_cour.DataAdapter.Fill(dt_act);
                        if (dt_act.Rows.Count > 0)
                        {
                            vendeur_label.Visible = true;
                            vendeur_label.Text = "Commercial : " + dt_act.Rows[0]["vend_libelle"].ToString();
                            stock = dt_act.Rows[0]["stk_libelle"].ToString();
                        }
                    }

                }
                // Example payload so far: invoice 345 with a dd/MM/yyyy short date becomes "345|"
                // followed by the eight date digits.
                DateTime dt_date = Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);
                int cli_id = Convert.ToInt32(this.gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                code_barre = code_barre + this.separateur_code + dt_date.ToShortDateString().Replace("/", "");
                // Chooses the title and date sentence from the mode flags: order, BL of an order,
                // quote, invoice or BL.
                if (_bon)
                {
                    this.fac_num_label.Text = "BON DE COMMANDE N° " + _num_fac.ToString();
                    fac_date_label.Text = "établi le " + dt_date.ToShortDateString();
                    if (_edit_bl)
                    {
                        if (_num_bl > 0)
                        {
                            this.fac_num_label.Text = "BON DE LIVRAISON N° " + _num_bl.ToString()+_num_fac.ToString();
                        }
                        else
                        {
                            this.fac_num_label.Text = "BON DE LIVRAISON N° " + _num_fac.ToString();
                        }
                        fac_date_label.Text = "établi le " + dt_date.ToShortDateString();
                        // When the order has a delivery date, "livré le" replaces the creation
                        // date.
                        if (gestion_comm1.elem_fac_vente_edit.Rows[0]["icbc_date_livr"].ToString().Trim().Length > 0)
                        {
                            fac_date_label.Text = "livré le " + Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["icbc_date_livr"]).ToShortDateString();
                        }
                        
                    }else if( _edit_devis)
                    {
                        if (_num_bl > 0)
                        {
                            this.fac_num_label.Text = "DEVIS N° " + _num_bl.ToString() + _num_fac.ToString();
                        }
                        else
                        {
                            this.fac_num_label.Text = "DEVIS N° " + _num_fac.ToString();
                        }
                        fac_date_label.Text = "établi le " + dt_date.ToShortDateString();
                        this.tva_np_label.Visible = true;
                        // The label normally used for the non-collected VAT sentence is reused for
                        // the quote validity text.
                        this.tva_np_label.Text = "Ce devis est valable 15 jours à partir de la date d'édition.";
                    }
                }
                else
                {
                    if (!_bl)
                    {
                        // fac_id is set only for invoices; it selects commentaire_fac rows later
                        // and stays 0 in the other modes.
                        fac_id = Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_id"]);
                        this.fac_num_label.Text = "FACTURE N° " + _num_fac.ToString();
                        fac_date_label.Text = "établie le " + dt_date.ToShortDateString();
                    }
                    else
                    {
                        this.fac_num_label.Text = "BL N° " + _num_fac.ToString();
                        // A non-empty blv_num_bl replaces the internal BL id in the title.
                        if (gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_num_bl"].ToString().Trim() != "")
                        {
                            this.fac_num_label.Text = "BL N° " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_num_bl"].ToString().Trim();
                        }
                        fac_date_label.Text = "établi le " + dt_date.ToShortDateString();
                    }
                }
                _num_cli = cli_id;
                code_barre = code_barre + this.separateur_code + cli_id;

                _date_fac = Convert.ToDateTime(this.gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);
                // Shows the client's account balance. One row per page is given up and the grid
                // shrinks by 18 pixels: height 656 becomes 638, the recap top moves from 965 to
                // 947, and its height grows from 146 to 164.
                if (societe_parametres.FormParamsDivers.fv_solde && !Class_params._facturation_immediate)
                {

                    int dif = 18;
                    this.nb_ligne_max = 33;
                    this.dataGridView1.Height = 656 - dif;
                    this.recap_panel.Top = 965 - dif;
                    this.recap_panel.Height = 146 + dif;
                    this.solde_label.Visible = true;
                    this.solde_label.Top = this.tva_np_label.Bottom + 2;
                    BD.ClassBD bd_solde = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                    // Client ledger entries up to the invoice date, excluding those with ec_lt =
                    // 'A' and those with a set ec_exo_cpt; with client_gene they are read from the
                    // general ledger through the client's cc_poste.
                    bd_solde.Cmd.CommandText = "select * from ecriture_client where ec_client=@cli "
                        + " and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
                    if (Class_params.client_gene)
                    {
                        bd_solde.Cmd.CommandText = "select * from ecriture_comptable where ec_poste in (select cc_poste from client_credit where cc_id =@cli ) "
                        + " and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
                    }
                    bd_solde.AjouterParam("@cli", cli_id);
                    bd_solde.AjouterParam("@date", dt_date);
                    DataTable dt_eric_cli = new DataTable();
                    bd_solde.DataAdapter.SelectCommand = bd_solde.Cmd;
                    bd_solde.DataAdapter.Fill(dt_eric_cli);
                    decimal retard = 0;
                    // Debits add and credits subtract, so a positive total means the client owes
                    // money: D 100 and C 30 give 70, printed as "Débiteur de 70".
                    foreach (DataRow r in dt_eric_cli.Rows)
                    {
                        if (r["ec_deb_cred"].ToString().ToUpper() == "D")
                        {
                            retard += Convert.ToDecimal(r["ec_montant"]);
                        }
                        else
                        {
                            retard -= Convert.ToDecimal(r["ec_montant"]);
                        }
                    }
                    // Takings (code "E") recorded for the client in cash registers that are still
                    // open are not yet in the ledger, so they are subtracted here.
                    if (Class_params.caisse && !Class_params.comptaFacEtReglImmediat)
                    {
                        bd_solde.Cmd.CommandText = "select case when sum(mc_montant) is null then 0 else sum(mc_montant) end " 
                            +"as mt  from mvt_caisse where mc_client=@cli and mc_caisse in (select cais_id from caisse where cais_date_cloture is null) "
                            + " and mc_date_mvt<=@date and mc_code='E' ";
                        DataTable dtCaisse = new DataTable();
                        bd_solde.DataAdapter.SelectCommand = bd_solde.Cmd;
                        bd_solde.DataAdapter.Fill(dtCaisse);
                        foreach (DataRow r2 in dtCaisse.Rows)
                        {
                            retard -= Convert.ToDecimal(r2["mt"]);
                        }
                    }
                    solde_label.Text = "Votre compte est ";
                    if (retard < 0)
                    {
                        solde_label.Text += "Créditeur de " + (-retard) + " € au " + dt_date.ToShortDateString();
                    }
                    else if (retard > 0)
                    {
                        solde_label.ForeColor = Color.Maroon;
                        solde_label.Text += "Débiteur de " + retard + " € au " + dt_date.ToShortDateString();
                    }
                    else if (retard == 0)
                    {
                        solde_label.Text += "soldé au " + dt_date.ToShortDateString();
                    }
                    solde_label.Visible = true;
                }
                // A positive discount rate announces the escompte. Otherwise the no-escompte legal
                // sentence is used unless escompte is enabled globally. The configured
                // late-payment text follows either way.
                string message_retard = "";
                if (this.tauxEscompte > 0)
                {
                    message_retard = "Escompte accordé en cas de règlement anticipé : " + tauxEscompte.ToString() + " %\n";
                }
                else if (!Class_params.escompte)
                {
                    message_retard = "En application de la loi, aucun escompte ne sera accordé en cas de paiement anticipé.\n";
                }
                message_retard += Class_params.message_retard;
                if (_bon)
                {
                    retard_label.Text = "";
                    this.echeance_label3.Text = "";
                    this.mode_regl_label4.Text = "";
                    REGl_ppanel1.Visible = false;
                }
                else if (!_bl)
                {
                    // With delai_retard 30, the due date is the invoice date plus 30 days and the
                    // interest date is the invoice date plus 31.
                    if (Class_params.delai_retard > 0)
                    {
                        int jrs = Class_params.delai_retard + 1;
                        this.echeance_label3.Text = dt_date.AddDays(Class_params.delai_retard).ToShortDateString();
                        message_retard += " Ces intérêts seront dus à partir du " + dt_date.AddDays(jrs).ToShortDateString() + ".";
                    }
                    else if (Class_params.delai_retard == 0)
                    {
                        message_retard += "\nREGLEMENT A LA RECEPTION DE LA FACTURE.";
                    }
                    retard_label.Text = message_retard;
                }

                string nom_client = "";
                // The client record supplies the address, payment terms, factoring flag and detail
                // code used for the rest of the layout.
                Class_client_credit cl = new Class_client_credit(cli_id, recup_bd);
                if (cl.pas_recap_immat)
                {
                    recap_immat = false;
                }
                // Adds the client id and trimmed name to the payload, giving "345|<date
                // digits>|87|NAME" for client 87.
                code_barre = code_barre + this.separateur_code + cl.nom.Trim();
                nom_client = cl.nom.Trim() + " " + cl.prenom.Trim();
                // Except for "D" clients, the client's own address is printed. The postcode is
                // left out when it reads "0", and the second address line is left out when blank.
                if (cl.cc_detail.ToUpper() != "D")
                {
                    num_cli_label.Text = cli_id.ToString();
                    // A separate billed client makes the logo smaller and stacks two blocks under
                    // it: the billing title 6 pixels below the logo, its address 16 below that,
                    // the delivery title 15 below the billing address, and the delivery address 16
                    // lower.
                    if (cl.client_facturé > 0)
                    {
                        pictureBox1.Width = 200;
                        pictureBox1.Height = 78;
                        titre_fac_adr_label.Text = "Adresse de facturation :";
                        titre_fac_livr_label4.Text = "Adresse de livraison :";
                        titre_fac_adr_label.Visible = true;
                        titre_fac_livr_label4.Visible = true;
                        titre_fac_adr_label.Top = pictureBox1.Top + pictureBox1.Height + 6;
                        cli_fac_label4.Top = titre_fac_adr_label.Top + 16;
                        titre_fac_livr_label4.Top = cli_fac_label4.Top + cli_fac_label4.Height + 15;
                        cli_adr_label.Top = titre_fac_livr_label4.Top + 16;
                        titre_fac_livr_label4.Left = titre_fac_adr_label.Left;
                        cli_fac_label4.Left = titre_fac_adr_label.Left;
                        cli_adr_label.Left = titre_fac_adr_label.Left;
                    }
                    cli_adr_label.Text = cl.nom.Trim() + " " + cl.prenom.Trim();
                    cli_adr_label.Text += "\n" + cl.adr1;
                    if (cl.adr2.Trim() != "")
                    {
                        cli_adr_label.Text += "\n" + cl.adr2.Trim();
                    }
                    cli_adr_label.Text += "\n";
                    if (cl.cpost.ToString().Trim() != "0")
                    {
                        cli_adr_label.Text += cl.cpost.ToString().Trim();
                    }
                    cli_adr_label.Text += " " + cl.ville.Trim();
                    mail_cli = cl.email.Trim();
                }
                else
                {
                    // For "D" clients the name comes from v_divers, then from the constructor's
                    // nom, and finally, for invoices, from fac_info_cli; the last value found
                    // wins.
                    nom_client = gestion_comm1.elem_fac_vente_edit[0]["v_divers"].ToString();
                    cli_adr_label.Text = gestion_comm1.elem_fac_vente_edit[0]["v_divers"].ToString();
                    if (nom.Trim().Length > 0)
                    {
                        nom_client = nom;
                        cli_adr_label.Text = nom + "\n" + adresse;
                    }
                    if (!_bl)
                    {
                        recup_bd.Cmd.CommandText = "select * from fac_info_cli where fic_fac=@fac";
                        recup_bd.AjouterParam("@fac", _num_fac);
                        DataTable dtInfoCli = new DataTable();
                        recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                        recup_bd.DataAdapter.Fill(dtInfoCli);
                        if (dtInfoCli.Rows.Count > 0)
                        {
                            nom_client = dtInfoCli.Rows[0]["fic_nom"].ToString().Trim();
                            cli_adr_label.Text = nom_client + "\n" + dtInfoCli.Rows[0]["fic_adr1"].ToString().Trim() + "\n"
                                + dtInfoCli.Rows[0]["fic_adr2"].ToString().Trim();
                        }
                    }

                }
                //infos client facturé
                if (cl.client_facturé > 0)
                {
                    Class_client_credit cl_fact = new Class_client_credit(cl.client_facturé, recup_bd);
                    cli_fac_label4.Text = cl_fact.nom.Trim() + " " + cl_fact.prenom.Trim();
                    cli_fac_label4.Text += "\n" + cl_fact.adr1;
                    if (cl_fact.adr2.Trim() != "")
                    {
                        cli_fac_label4.Text += "\n" + cl_fact.adr2.Trim();
                    }
                    cli_fac_label4.Text += "\n";
                    if (cl_fact.cpost.ToString().Trim() != "0")
                    {
                        cli_fac_label4.Text += cl_fact.cpost.ToString().Trim();
                    }
                    cli_fac_label4.Text += " " + cl_fact.ville.Trim();
                }
                _detail = cl.cc_detail;
                // The client-terms block below can still overwrite this text when the client has a
                // delai_reglement above 0.
                if (_detail == "R")
                {
                    retard_label.Font = police;
                    retard_label.Text = "Client en règlement immédiat. Facture soldée.";
                }
                else if (_detail == "G")
                {
                    qte_Column1.Width += 20;
                    if (prop_Column1.Visible)
                    {
                        prop_Column1.Width -= 20;
                    }
                }
                if (cl.cc_afacturage.ToUpper() == "O")
                {
                    _afacturage = true;
                    if (Class_params.cadencier)
                    {
                        banq_label.Text = "IBAN: FR76 0000 0000 0000 0000 0000 000\nBIC: BFCORERXXXX ";
                    }
                }
                // Single-letter payment modes are turned into labels; any other code leaves the
                // label empty.
                if (cl._cc_mode_reglement.ToUpper() == "V")
                {
                    mode_regl_label4.Text = "Virement";
                }
                else if (cl._cc_mode_reglement.ToUpper() == "C")
                {
                    mode_regl_label4.Text = "Chèque";
                }
                else if (cl._cc_mode_reglement.ToUpper() == "T")
                {
                    mode_regl_label4.Text = "Traite";
                }
                else if (cl._cc_mode_reglement.ToUpper() == "E")
                {
                    mode_regl_label4.Text = "Espèces";
                }
                // A client-specific delay replaces the global one for invoices. It is counted from
                // the invoice date ("I") or from the end of the invoice month ("F").
                if (!_bl && cl.delai_reglement > 0)
                {
                    message_retard = "";
                    if (this.tauxEscompte > 0)
                    {
                        message_retard = "Escompte accordé en cas de règlement anticipé : " + tauxEscompte.ToString() + " %\n";
                    }
                    else if (!Class_params.escompte)
                    {
                        message_retard = "En application de la loi, aucun escompte ne sera accordé en cas de paiement anticipé.\n";
                    }
                    int jrs = cl.delai_reglement;
                    int jrs2 = jrs + 1;
                    // With 45 days, the due date is the invoice date plus 45 days and interest
                    // runs from plus 46.
                    if (cl.type_delai == "I")
                    {
                        this.echeance_label3.Text = dt_date.AddDays(jrs).ToShortDateString();
                        message_retard += Class_params.message_retard + " Ces intérêts seront dus à partir du " +
                        dt_date.AddDays(jrs2).ToShortDateString() + ".";
                        retard_label.Text = message_retard;
                    }
                    else if (cl.type_delai == "F")
                    {
                        // first day of the next month

                        DateTime l_day_month = dt_date;
                        // Walks forward day by day until the month changes, then steps back one
                        // day. An invoice on the 10th of a 30-day month ends on the 30th, and with
                        // 30 days the due date is the 30th of the next month.
                        while (l_day_month.Month == dt_date.Month)
                        {
                            l_day_month = l_day_month.AddDays(1);
                        }
                        // last day of the month
                        l_day_month = l_day_month.AddDays(-1);
                        this.echeance_label3.Text = l_day_month.AddDays(jrs).ToShortDateString();
                        message_retard = Class_params.message_retard + " Ces intérêts seront dus à partir du "
                        + l_day_month.AddDays(jrs2).ToShortDateString() + ".";
                        retard_label.Text = message_retard;
                    }

                }

                // Order mode clears the payment labels again, since the client block above may
                // have filled them.
                if (_bon)
                {
                    retard_label.Text = "";
                    this.echeance_label3.Text = "";
                    this.mode_regl_label4.Text = "";
                    REGl_ppanel1.Visible = false;
                    retard_label.Visible = false;

                }
                DataSet_clients df = new DataSet_clients();
                datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter ref_cli = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter();
                // A client reference replaces any "Ref bon" text set earlier, because it is
                // assigned rather than appended.
                ref_cli.FillBy_cli(df.reference_client, cli_id);
                if (df.reference_client.Rows.Count > 0)
                {
                    ref_cli_label.Text = "Référence : " + df.reference_client.Rows[0]["refcli_ref"].ToString();
                }
                // For one company-name substring the stock name is appended.
                if (Class_societe._nom_courant.ToLower().Contains("cash") && stock.Trim().Length > 0)
                {
                    ref_cli_label.Text += " - " + "Stock : " + stock;
                }
                if (ref_bl.Trim().Length > 0)
                {
                    if (ref_cli_label.Text.Trim().Length > 0)
                    {
                        ref_cli_label.Text += "   ";
                    }
                    ref_cli_label.Text += "REF BL : " + ref_bl;
                }
                hashtab_fam.Clear();

                this.Text = fac_num_label.Text + " " + nom_client;
                this.Text = this.Text.Trim();
                // The grouping flag is copied so that counting and filling use the same value.
                bool recap_bl_cour = _recap_bl;
                try
                {
                    // Ampersands become "et" and é becomes "e" before encoding. A failure only
                    // loses the QR image; the rest of the build continues.
                    code_barre = code_barre.Replace("&", "et").Replace("é", "e");
                    Image qrCodeCourant = qrcode.Draw(code_barre, hauteurcode);
                    qrcode_pictureBox2.Image = qrCodeCourant;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                }

                // Station scan over all lines. Fuel flags match exact labels or a label plus " 1"
                // prefix. Road-fuel litres are summed from labels starting with GAZOLE or SANS
                // PLOMB that do not contain BLEU or NON ROUTIER. This scan runs before counting,
                // since the flags reserve rows.
                foreach (DataRow r in gestion_comm1.elem_fac_vente_edit.Select("1=1"))
                {
                    if (Class_params.station)
                    {
                        if (r["v_libelle"].ToString().Trim().ToUpper() == "FOD" || r["v_libelle"].ToString().Trim().ToUpper() == "FUEL"
                            || r["v_libelle"].ToString().Trim().ToUpper() == "GNR"
                            || r["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" || r["v_libelle"].ToString().
                                StartsWith("FUEL 1") || r["v_libelle"].ToString().StartsWith("FOD 1")  || r["v_libelle"].ToString().StartsWith("GNR 1") || r["v_libelle"].ToString().
                                StartsWith("GAZOLE NON ROUTIER 1"))
                        {
                            fod = true;
                        }
                    }
                    if (Class_params.station)
                    {
                        if (r["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || r["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU"
                            || r["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || r["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU"
                            || r["v_libelle"].ToString().StartsWith("SP BLEU 1") || r["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") || r["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")
                            || r["v_libelle"].ToString().StartsWith("GO BLEU 1"))
                        {
                            carbu_bleu = true;
                        }
                    }
                    if (Class_params.station)
                    {
                        if (r["v_libelle"].ToString().Trim().ToUpper().StartsWith("GAZOLE") || r["v_libelle"].ToString().Trim().ToUpper().StartsWith("SANS PLOMB"))
                        {
                            if (!r["v_libelle"].ToString().Trim().ToUpper().Contains("BLEU") && !r["v_libelle"].ToString().Trim().ToUpper().Contains("NON ROUTIER"))
                            {
                                // The dot is replaced by a comma before conversion, so "40.5"
                                // parses as 40.5 under a comma-decimal culture.
                                qte_carburant += Convert.ToDecimal(r["v_qte"].ToString().Replace(".", ","));
                            }
                        }
                    }
                }
                // Grouped layouts N and G: rows are merged by group key, the VAT totals are built
                // here, and the page count is the number of keys plus reserved notice rows.
                if (this._detail.ToUpper() == "N" || _detail.ToUpper() == "G")
                {
                    int nb_rec = 0;
                    tab_recap_prod.Clear();
                    foreach (DataRow r in gestion_comm1.elem_fac_vente_edit.Rows)
                    {
                        // A zero quantity is treated as 1, so its unit price equals its HT amount.
                        decimal qte = 1;
                        if (Convert.ToDecimal(r["v_qte"]) != 0)
                        {
                            qte = Convert.ToDecimal(r["v_qte"]);
                        }
                        decimal pu = Convert.ToDecimal(r["v_ht"]) / qte;
                        // The first line with a given code creates the entry, labelled from the
                        // TVA table; every line then adds its HT and tax.
                        if (!tab_tva.ContainsKey(r["v_ctva"].ToString()))
                        {
                            montant_tva mtva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + r["v_ctva"].ToString())[0]["tva_libelle"].ToString(),
                                Convert.ToInt16(r["v_ctva"].ToString()));
                            tab_tva.Add(r["v_ctva"].ToString(), mtva);
                        }
                        ((montant_tva)tab_tva[r["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(r["v_ht"]);
                        ((montant_tva)tab_tva[r["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(r["v_tva"]);
                        string des = "";
                        string ref1 = "";
                        string ref2 = "";
                        // N groups by family label. G groups by the article's first reference and
                        // labels the group with the article name plus capacity and unit: name
                        // "Huile", capacity 5 and unit "L" give "Huile 5 L".
                        if (_detail.ToUpper() == "N")
                        {
                            des = Class_params.data.gestion_comm1.famille.Select("fam_id=" +
                                Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " ";
                            ref1 = "";
                            ref2 = des;
                        }
                        else
                        {
                            des = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString())[0]["ra_ref"].ToString();
                            ref1 = des;
                            ref2 = Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString();
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"].ToString().Trim() != "" &&
                                Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"].ToString()) != 0)
                            {
                                ref2 += " " + Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"].ToString()).ToString() + " "
                                    + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_unite"].ToString();
                            }
                        }
                        // Each new key is one printed row; repeated keys add quantity, HT and tax
                        // to the existing entry.
                        if (!tab_recap_prod.Contains(des))
                        {
                            nb_rec += 1;
                            tab_recap_prod.Add(des, new recap_prod(ref1, ref2, qte, pu
                                , Convert.ToDecimal(r["v_ht"]), Convert.ToDecimal(r["v_tva"]), Convert.ToInt32(r["v_art"]), Convert.ToInt32(r["v_ctva"])));
                        }
                        else
                        {
                            ((recap_prod)tab_recap_prod[des])._qte += qte;

                            ((recap_prod)tab_recap_prod[des])._ht += Convert.ToDecimal(r["v_ht"]);
                            ((recap_prod)tab_recap_prod[des])._tva += Convert.ToDecimal(r["v_tva"]);

                        }
                    }
                    // Rows reserved for notices. For example, 60 groups plus the 3 fuel notice
                    // rows give 63, and 63 / 34 rounds up to 2 pages.
                    if (fod)
                    {
                        nb_rec += 3;
                    }
                    if (carbu_bleu)
                    {
                        nb_rec += 5;
                    }
                    if (_afacturage && Class_params.cadencier)
                    {
                        nb_rec += 5;
                    }
                    if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                    {
                        nb_rec += 2;
                    }
                    nb_pages = (int)Math.Ceiling((decimal)nb_rec / (decimal)this.nb_ligne_max);
                }
                else
                {
                    // The other layouts are counted by Calcul_nb_pages, which also fills
                    // tab_recap_prod for the cadencier recap.
                    Calcul_nb_pages(gestion_comm1.elem_fac_vente_edit.Select("1=1"), recap_bl_cour);
                }
                // At least one page, so tab_data[0] exists even when nothing was counted.
                if (nb_pages <= 0)
                {
                    nb_pages = 1;
                }
                this.tab_data = new DataGridView[nb_pages];
                this.tab_data[0] = this.dataGridView1;

                // Pages 2 to nb_pages are created in order; each stores its grid in tab_data at
                // index page - 1.
                if (this.nb_pages > 1)
                {
                    this.page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        Creer_page(i);
                    }
                }
                //on vide la page courante

                dataGridView1.Rows.Clear();

                recap_tva_dataGridView1.Rows.Clear();
                // The recap grid is reset to header height; its final height is set after its rows
                // are added.
                recap_tva_dataGridView1.Height = 20;
                //cration des pages
                DataGridView dt_page_cour = this.tab_data[0];
                // nb_page_trt counts rows across all pages, and vrai_page is the quotient that
                // selects the grid from tab_data.
                int nb_page_trt = 0;
                int vrai_page = 0;
                int reste;
                // Order remarks come first: a header row that carries the first remark, then one
                // row per further remark, then a blank row.
                if (dtRemarques.Rows.Count > 0)
                {
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt++;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "REMARQUE : ";
                    int j = 0;
                    foreach (DataRow r in dtRemarques.Rows)
                    {
                        if (j != 0)
                        {
                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                            nb_page_trt++;
                            dt_page_cour = this.tab_data[vrai_page];
                            dt_page_cour.Rows.Add();

                        }
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = r["combc_comm"].ToString();
                        j++;
                    }
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt++;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                }
                // BL-based layouts list lines by BL date and then BL id, so all lines of a BL are
                // consecutive for the BL-change tests below.
                string tri = "blv_date asc , blv_id asc";
                if (this._detail.ToUpper() == "N" || _detail.ToUpper() == "G")
                {
                    // One row per group. In G mode the key is replaced by the label and reference,
                    // and the VAT code is read through the reference to its article.
                    foreach (string des in tab_recap_prod.Keys)
                    {
                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);

                        nb_page_trt++;
                        dt_page_cour = this.tab_data[vrai_page];
                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = des;
                        dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._ht;
                        dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value =
                            ((recap_prod)tab_recap_prod[des])._ht + ((recap_prod)tab_recap_prod[des])._tva;
                        if (this._detail.ToUpper() == "G")
                        {
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._lib;
                            dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" +
                            Class_params.data.gestion_comm1.ref_article.Select("ra_ref='" + ((recap_prod)tab_recap_prod[des])._ref + "'")[0]["ra_art"].ToString())[0]["art_tva"].ToString();
                            if (((recap_prod)tab_recap_prod[des])._qte != 0)
                            {
                                // The unit price is the group HT divided by the quantity, rounded
                                // to 2 decimals away from zero: 25.00 over 3 gives 8.33, and a
                                // midpoint such as 2.345 becomes 2.35, where banker's rounding
                                // would give 2.34.
                                dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value =
                                    Math.Round(((recap_prod)tab_recap_prod[des])._ht / ((recap_prod)tab_recap_prod[des])._qte, 2, MidpointRounding.AwayFromZero);
                                if (_int_qte)
                                {
                                    dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._qte.ToString("0");
                                }
                                else
                                {
                                    dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._qte.ToString("N", CultureInfo.CurrentCulture);
                                }
                            }
                            else
                            {
                                dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value =
                                    Math.Round(((recap_prod)tab_recap_prod[des])._ht, 2, MidpointRounding.AwayFromZero);
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = 1;
                            }
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._ref;
                        }
                    }

                }
                else if (!recap_bl_cour)
                {
                    foreach (DataRow r in gestion_comm1.elem_fac_vente_edit.Select("1=1", tri))
                    {
                        //on change de page dans la boucle des articles uniquement pour la facture normale non regroupée par références
                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                        nb_page_trt++;
                        dt_page_cour = this.tab_data[vrai_page];

                        if (!tab_tva.ContainsKey(r["v_ctva"].ToString()))
                        {
                            montant_tva mtva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + r["v_ctva"].ToString())[0]["tva_libelle"].ToString(),
                                Convert.ToInt16(r["v_ctva"].ToString()));
                            tab_tva.Add(r["v_ctva"].ToString(), mtva);
                        }
                        ((montant_tva)tab_tva[r["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(r["v_ht"]);
                        ((montant_tva)tab_tva[r["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(r["v_tva"]);

                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_ctva"].ToString();
                        // A non-zero quantity gives a unit price of HT divided by quantity,
                        // rounded away from zero. A zero quantity is printed as 1 and the unit
                        // price equals HT.
                        if (Convert.ToDecimal(r["v_qte"]) != 0)
                        {
                            if (_int_qte)
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDecimal(r["v_qte"]).ToString("0");
                            }
                            else
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDecimal(r["v_qte"]).ToString("N", CultureInfo.CurrentCulture);
                            }
                            dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = Math.Round(Convert.ToDecimal(r["v_ht"]) / Convert.ToDecimal(r["v_qte"]) , 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            if (this._int_qte)
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = "1";
                            }
                            else
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = "1,00";
                            }
                            dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_ht"];
                        }
                        dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_ht"];
                        dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDecimal(r["v_ht"]) + Convert.ToDecimal(r["v_tva"]);
                        dt_page_cour[this.colis_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_colis"].ToString();

                        ClassArticle ca = new ClassArticle(Convert.ToInt32(r["v_art"]), false, recup_bd);
                        string stock_col = "";
                        string ref_cour = "";
                        // Garments (type "V") take their reference from the exact ra_id, and the
                        // property column shows size and colour from prop_vetement.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                        {
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                            ref_cour = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString() + " and ra_id=" + r["v_ref"].ToString())[0]["ra_ref"].ToString();
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"];
                            stock_col = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + r["v_art"].ToString()
                                + " and pv_ref=" + r["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " "
                                + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + r["v_art"].ToString()
                                + " and pv_ref=" + r["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                        }
                        else
                        {
                            // The sale label is shown when it is longer than the article label and
                            // does not start with it, or when the article label contains VARIABLE.
                            // Article "Pain" with sale label "Pain aux noix" keeps "Pain"; sale
                            // label "Baguette spéciale" is shown as typed.
                            if ((Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length
                                < r["v_libelle"].ToString().Trim().Length
                                && Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim()
                                != r["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length))
                                || Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE"))
                            {
                                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_libelle"];
                                    stock_col = "";
                                    // A VARIABLE line with zero HT is printed as a free-text row
                                    // by blanking every amount cell.
                                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE") && Convert.ToDecimal(r["v_ht"]) == 0)
                                    {
                                        dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                        dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                        dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                        dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                        dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                    }
                            }
                            else
                            {
                                // The packaging text is the packaging label, capacity and unit.
                                // Lookup errors just leave it empty.
                                string art_lib_col = Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = art_lib_col;
                                    try
                                    {
                                        if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"].ToString().Trim()) != 0)
                                        {
                                            stock_col = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString()
                                                + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"].ToString()
                                                + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_unite"].ToString();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        stock_col = "";
                                    }

                                    if (stock_col.Trim().Length > 0)
                                    {
                                        // A label over taille_max_lib characters, or a hidden
                                        // property column, moves the packaging text into the
                                        // designation.
                                        if (art_lib_col.Length > taille_max_lib || societe_parametres.FormParamsDivers.fv_nepas_afficher_colonne_prop_facture)
                                        {
                                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = art_lib_col + " " + stock_col;
                                            stock_col = "";
                                        }
                                    }
                            }
                            // Non-garment articles show the reference with the smallest ra_id.
                            ref_cour = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString(), "ra_id asc")[0]["ra_ref"].ToString();
                        }
                        dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = ref_cour;
                        if (ca.url_image.Trim().Length > 0)
                        {
                            // The image path is kept in the reference cell's Tag.
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Tag = ca.url_image.Trim();
                        }
                        // Value is an object, so == compares references; it holds for the ""
                        // literal stored by the VARIABLE branch, and such free-text rows then lose
                        // their reference too.
                        if (dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                            dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                            dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                            dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                            dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value == "")
                        {
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                        }
                        dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = stock_col;
                        dt_page_cour[this.Column_date.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDateTime(r["v_date"]).ToString("dd/MM/yy");

                        // Warranty and ecotaxe rows match the two extra counts made per line in
                        // Calcul_nb_pages when grouping is off.
                        if (ca.garantie > 0)
                        {

                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                            nb_page_trt++;
                            dt_page_cour = this.tab_data[vrai_page];
                            dt_page_cour.Rows.Add();
                            string libg = "garantie : " + ca.garantie.ToString() + " mois ";
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = libg;

                        }
                        if (societe_parametres.FormParamsDivers.vente_ecotaxe && ca.art_ecotaxe > 0)
                        {

                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                            nb_page_trt++;
                            dt_page_cour = this.tab_data[vrai_page];
                            dt_page_cour.Rows.Add();
                            string libg = "dont ecotaxe : " + ca.art_ecotaxe.ToString();
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = libg;

                        }

                        //Trouve les conso
                        if (_conso != null)
                        {
                            // The lookup key is the timestamp text plus milliseconds padded to
                            // three digits, so 7 ms becomes ".007"; the matching consumption row
                            // puts its plate and non-zero km into the property column.
                            DateTime dtc = Convert.ToDateTime(r["v_date"]);
                            string ms = dtc.Millisecond.ToString();
                            while (ms.Length < 3)
                            {
                                ms = "0" + ms;
                            }
                            DataRow[] rconso = _conso.Select("ic_date='" + dtc.ToString() + "." + ms + "'");
                            if (rconso.Length > 0)
                            {
                                _info_conso = true;
                                string immat = rconso[0]["vc_immat"].ToString();
                                if (rconso[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(rconso[0]["ic_km"]) != 0)
                                {
                                    immat += " (" + rconso[0]["ic_km"].ToString().Trim() + " km)";
                                }
                                dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = immat;
                            }
                        }
                    }
                }
                else
                {
                    // BL grouping. The variable i holds the current blv_id (0 before the first
                    // line). A BL's totals and trailer rows are written when the next BL starts
                    // and once more after the loop.
                    int i = 0;
                    string ref_bon = "";
                    DateTime dt_date_bl = Class_params.date_null;
                    DateTime dt_date_bl2 = Class_params.date_null;
                    decimal ht_bl = 0;
                    decimal ttc_bl = 0;
                    tab_recap_prod_BL.Clear();
                    string num_bl_cour = "";
                    foreach (DataRow r in gestion_comm1.elem_fac_vente_edit.Select("1=1", tri))
                    {
                        // Per-unit HT and TTC for grouped keys: a line of 10 units at 12.34 HT
                        // gives 1.23.
                        decimal ht = Convert.ToDecimal(r["v_ht"]);
                        decimal ttc = (Convert.ToDecimal(r["v_ht"]) + Convert.ToDecimal(r["v_tva"]));
                        decimal q = Convert.ToDecimal(r["v_qte"]);
                        if (q != 0)
                        {
                            ht = Math.Round(ht / q, 2, MidpointRounding.AwayFromZero);
                            ttc = Math.Round(ttc / q, 2, MidpointRounding.AwayFromZero);
                        }
                        // The option that prints dates instead of BL totals skips all BL boundary
                        // handling, so lines flow as one list.
                        if (!Class_params._param_fac_non_recap_bl)
                        {
                            if (i != Convert.ToInt32(r["blv_id"]))
                            {
                                if (i > 0)
                                {
                                    // Before the totals of the finished BL, its grouped P or F
                                    // rows are written and the group table is cleared for the next
                                    // BL.
                                    if (_presentation == "P" || _presentation == "F")
                                    {
                                        foreach (string des_bl in tab_recap_prod_BL.Keys)
                                        {
                                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                                            nb_page_trt++;
                                            dt_page_cour = this.tab_data[vrai_page];
                                            dt_page_cour.Rows.Add();
                                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des_bl])._ref;
                                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des_bl])._lib;
                                            dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des_bl])._pu.ToString("0.000");
                                            if (_int_qte)
                                            {
                                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des_bl])._qte.ToString("0");
                                            }
                                            else
                                            {
                                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des_bl])._qte.ToString("N", CultureInfo.CurrentCulture);
                                            }
                                            dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des_bl])._ht.ToString("N", CultureInfo.CurrentCulture);
                                            dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[des_bl])._ht +
                                                ((recap_prod)tab_recap_prod_BL[des_bl])._tva).ToString("N", CultureInfo.CurrentCulture);
                                            dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = 2;
                                        }
                                        tab_recap_prod_BL.Clear();
                                    }
                                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                                    nb_page_trt++;
                                    dt_page_cour = this.tab_data[vrai_page];
                                    dt_page_cour.Rows.Add();
                                    if (num_bl_cour.Trim() != "")
                                    {
                                        dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "BL " + num_bl_cour.Trim();
                                    }
                                    else
                                    {
                                        dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "BL " + i.ToString();
                                    }
                                    // The total row shows the BL number (or its id when none is
                                    // set), its date, and its HT and TTC sums in bold.
                                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "Total BL du " + dt_date_bl2.ToShortDateString();
                                    dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = ht_bl.ToString("N", CultureInfo.CurrentCulture);
                                    dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = ttc_bl.ToString("N", CultureInfo.CurrentCulture);
                                    dt_page_cour.Rows[dt_page_cour.RowCount - 1].DefaultCellStyle.Font = font_typ;

                                    recup_bd.AjouterParam("@bl", i);
                                    recup_bd.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where"
                                        + " nbccbl_bl=@bl";
                                    recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                                    DataTable dt_bon_commande = new DataTable();
                                    recup_bd.DataAdapter.Fill(dt_bon_commande);
                                    // When the BL carries a client order number, the reference
                                    // cell shows the BL id and line date, and the designation
                                    // shows the order number instead of the total label.
                                    if (dt_bon_commande.Rows.Count > 0)
                                    {
                                        dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "BL " + i.ToString()
                                            + " " + dt_date_bl.ToShortDateString();
                                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "  - Bon de commande client n° " + dt_bon_commande.Rows[0]["nbccbl_numero"].ToString().Trim();
                                    }

                                    if (ref_bon.Trim().Length > 0)
                                    {
                                        nb_page_trt++;
                                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                                        dt_page_cour = this.tab_data[vrai_page];
                                        dt_page_cour.Rows.Add();
                                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "REF BON : " + ref_bon;
                                    }
                                    // For a BL, the consumption lookup uses the timestamp of its
                                    // first line.
                                    if (_conso != null)
                                    {
                                        string ms = dt_date_bl.Millisecond.ToString();
                                        while (ms.Length < 3)
                                        {
                                            ms = "0" + ms;
                                        }
                                        DataRow[] rconso = _conso.Select("ic_date='" + dt_date_bl.ToString() + "." + ms + "'");
                                        if (rconso.Length > 0)
                                        {
                                            _info_conso = true;
                                            string immat = rconso[0]["vc_immat"].ToString();
                                            if (rconso[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(rconso[0]["ic_km"]) != 0)
                                            {
                                                immat += " (" + rconso[0]["ic_km"].ToString().Trim() + " km)";
                                            }
                                            dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = immat;
                                        }
                                    }
                                    // Every presentation except "T" leaves a blank row between
                                    // BLs, matching the extra row Calcul_nb_pages counts for it.
                                    if (_presentation != "T")
                                    {                                     
                                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                                        nb_page_trt++;
                                        dt_page_cour = this.tab_data[vrai_page];
                                        dt_page_cour.Rows.Add();
                                    }
                                }
                                // The first line of a new BL starts its totals, number, dates and
                                // order reference.
                                ref_bon = r["blv_ref_bon"].ToString().Trim();
                                i = Convert.ToInt32(r["blv_id"]);
                                num_bl_cour = r["blv_num_bl"].ToString();
                                dt_date_bl = Convert.ToDateTime(r["v_date"]);
                                dt_date_bl2 = Convert.ToDateTime(r["blv_date"]);
                                ht_bl = Convert.ToDecimal(r["v_ht"]);
                                ttc_bl = (Convert.ToDecimal(r["v_ht"]) + Convert.ToDecimal(r["v_tva"]));
                            }
                            else
                            {
                                ht_bl += Convert.ToDecimal(r["v_ht"]);
                                ttc_bl += (Convert.ToDecimal(r["v_ht"]) + Convert.ToDecimal(r["v_tva"]));
                            }
                        }

                        // VAT totals are built from every line in every presentation, including
                        // those that print only totals or groups.
                        if (!tab_tva.ContainsKey(r["v_ctva"].ToString()))
                        {
                            montant_tva mtva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + r["v_ctva"].ToString())[0]["tva_libelle"].ToString(),
                                Convert.ToInt16(r["v_ctva"].ToString()));
                            tab_tva.Add(r["v_ctva"].ToString(), mtva);
                        }
                        ((montant_tva)tab_tva[r["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(r["v_ht"]);
                        ((montant_tva)tab_tva[r["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(r["v_tva"]);

                        // Presentation "" prints each line under its BL with the same label,
                        // reference and packaging rules as plain invoices.
                        if (this._presentation == "")
                        {
                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                            nb_page_trt++;
                            dt_page_cour = this.tab_data[vrai_page];
                            dt_page_cour.Rows.Add();
                            dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_ctva"].ToString();
                            if (Convert.ToDecimal(r["v_qte"]) == 0)
                            {
                                dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = Math.Round(Convert.ToDecimal(r["v_ht"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = Math.Round(Convert.ToDecimal(r["v_ht"])
                                    / Convert.ToDecimal(r["v_qte"]), 2, MidpointRounding.AwayFromZero);
                            }
                            if (_int_qte)
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDecimal(r["v_qte"]).ToString("0");
                            }
                            else
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDecimal(r["v_qte"]).ToString("N", CultureInfo.CurrentCulture);
                            }
                            dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_ht"];
                            dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = (Convert.ToDecimal(r["v_ht"]) + Convert.ToDecimal(r["v_tva"]));
                            ClassArticle ca = new ClassArticle(Convert.ToInt32(r["v_art"]), false, recup_bd);
                            string stock_col = "";
                            string stock_col2 = "";
                            string ref_cour = "";
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                            {
                                stock_col = Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = stock_col;
                                ref_cour = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString() + " and ra_id=" + r["v_ref"].ToString())[0]["ra_ref"].ToString();
                                try
                                {
                                    stock_col2 = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + r["v_art"].ToString()
                                    + " and pv_ref=" + r["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " "
                                    + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + r["v_art"].ToString()
                                    + " and pv_ref=" + r["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                                }
                                catch (Exception)
                                {
                                    stock_col2 = "";
                                }
                            }
                            else
                            {
                                // An empty art_type uses the label rules. Any other non-garment
                                // type prints the sale label as is.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_type"].ToString().ToUpper().Trim() == "")
                                {
                                    if ((Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length
                                        < r["v_libelle"].ToString().Trim().Length
                                        && Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim()
                                        != r["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length))
                                        || Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE"))
                                    {
                                            stock_col = r["v_libelle"].ToString().Trim();
                                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = stock_col;
                                            stock_col2 = "";
                                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE") && Convert.ToDecimal(r["v_ht"]) == 0)
                                            {
                                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                                dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                                dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                                dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                                dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                                            }
                                    }
                                    else
                                    {
                                        stock_col = Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = stock_col;
                                            try
                                            {
                                                if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"]) != 0)
                                                {
                                                    stock_col2 = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString()
                                                    + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_capacite"].ToString()
                                                    + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_unite"].ToString();
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                stock_col2 = "";
                                            }
                                    }
                                    ref_cour = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString(), "ra_id asc")[0]["ra_ref"].ToString();
                                }
                                else//ligne variable
                                {
                                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = r["v_libelle"];
                                    ref_cour = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString(), "ra_id asc")[0]["ra_ref"].ToString();
                                }
                            }
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = ref_cour;
                            if (ca.url_image.Trim().Length > 0)
                            {
                                dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Tag = ca.url_image.Trim();
                            }
                            if (dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                                dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                                dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                                dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value == "" &&
                                dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value == "")
                            {
                                dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "";
                            }
                            dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = stock_col2;
                            dt_page_cour[this.Column_date.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDateTime(r["v_date"]).ToString("dd/MM/yy");
                            // Packaging text is appended to a designation longer than
                            // taille_max_lib. No ecotaxe row is written in this path, and the
                            // count adds none when grouping is on.
                            if (stock_col2.Trim().Length > 0 && stock_col.Length > this.taille_max_lib)
                            {
                                dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = stock_col + " " + stock_col2;
                                stock_col2 = "";
                            }
                            if (ca.garantie > 0)
                            {
                                vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                                nb_page_trt++;
                                dt_page_cour = this.tab_data[vrai_page];
                                dt_page_cour.Rows.Add();
                                string libg = "garantie : " + ca.garantie.ToString() + " mois ";
                                dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = libg;
                                
                            }
                        }
                        else if (_presentation == "P")
                        {
                            string des = "";
                            string ref1 = "";
                            string ref2 = "";
                            // P groups by family plus unit HT; "Viennoiserie" at 1.20 becomes
                            // "Viennoiserie 1,20" under a comma culture, so each price forms its
                            // own group within the BL.
                            des = Class_params.data.gestion_comm1.famille.Select("fam_id=" +
                                Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " " + ht.ToString("N", CultureInfo.CurrentCulture);
                            ref1 = "";
                            ref2 = des;
                            if (!this.tab_recap_prod_BL.Contains(des))
                            {
                                tab_recap_prod_BL.Add(des, new recap_prod(ref1, ref2, Convert.ToDecimal(r["v_qte"]), ht
                                , Convert.ToDecimal(r["v_ht"]), Convert.ToDecimal(r["v_tva"]), Convert.ToInt32(r["v_art"]), Convert.ToInt32(r["v_ctva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod_BL[des])._qte += Convert.ToDecimal(r["v_qte"]);

                                ((recap_prod)tab_recap_prod_BL[des])._ht += Convert.ToDecimal(r["v_ht"]);
                                ((recap_prod)tab_recap_prod_BL[des])._tva += Convert.ToDecimal(r["v_tva"]);

                            }
                        }
                        else if (_presentation == "F")
                        {
                            string des = "";
                            string ref1 = "";
                            string ref2 = "";
                            // F groups by family only; the stored unit price is that of the first
                            // line in the group.
                            des = Class_params.data.gestion_comm1.famille.Select("fam_id=" +
                                Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString();
                            ref1 = "";
                            ref2 = des;
                            if (!this.tab_recap_prod_BL.Contains(des))
                            {
                                tab_recap_prod_BL.Add(des, new recap_prod(ref1, ref2, Convert.ToDecimal(r["v_qte"]), ht
                                , Convert.ToDecimal(r["v_ht"]), Convert.ToDecimal(r["v_tva"]), Convert.ToInt32(r["v_art"]), Convert.ToInt32(r["v_ctva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod_BL[des])._qte += Convert.ToDecimal(r["v_qte"]);

                                ((recap_prod)tab_recap_prod_BL[des])._ht += Convert.ToDecimal(r["v_ht"]);
                                ((recap_prod)tab_recap_prod_BL[des])._tva += Convert.ToDecimal(r["v_tva"]);

                            }
                        }
                    }
                    // The last BL's groups are written here, since groups are only written when
                    // the BL changes.
                    if (_presentation == "P" || _presentation == "F")
                    {
                        foreach (string des in tab_recap_prod_BL.Keys)
                        {
                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                            nb_page_trt++;
                            dt_page_cour = this.tab_data[vrai_page];
                            dt_page_cour.Rows.Add();
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des])._ref;
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des])._lib;
                            dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des])._pu.ToString("0.000");
                            if (_int_qte)
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des])._qte.ToString("0");
                            }
                            else
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des])._qte.ToString("N", CultureInfo.CurrentCulture);
                            }
                            dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[des])._ht.ToString("N", CultureInfo.CurrentCulture);
                            dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[des])._tva +
                                ((recap_prod)tab_recap_prod_BL[des])._ht).ToString("N", CultureInfo.CurrentCulture);
                            dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = 2;

                        }
                    }
                    // Totals, order number, order reference and consumption for the last BL, which
                    // the loop never closes.
                    if (!Class_params._param_fac_non_recap_bl)
                    {
                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                        nb_page_trt++;
                        dt_page_cour = this.tab_data[vrai_page];
                        dt_page_cour.Rows.Add();
                        if (num_bl_cour.Trim() != "")
                        {
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "BL " + num_bl_cour.Trim();
                        }
                        else
                        {
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "BL " + i.ToString();
                        }
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "Total BL du " + dt_date_bl2.ToShortDateString();
                        dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = ht_bl.ToString("N", CultureInfo.CurrentCulture);
                        dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = ttc_bl.ToString("N", CultureInfo.CurrentCulture);
                        dt_page_cour.Rows[dt_page_cour.RowCount - 1].DefaultCellStyle.Font = font_typ;
                        recup_bd.AjouterParam("@bl", i);
                        recup_bd.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where"
                            + " nbccbl_bl=@bl";
                        recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                        DataTable dt = new DataTable();
                        recup_bd.DataAdapter.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = "BL " + i.ToString()
                                + " " + dt_date_bl.ToShortDateString();
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "  - Bon de commande client n° " + dt.Rows[0]["nbccbl_numero"].ToString().Trim();                       
                        }                       
                    }
                    if (ref_bon.Trim().Length > 0)
                    {
                        nb_page_trt++;
                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                        dt_page_cour = this.tab_data[vrai_page];
                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "REF BON : " + ref_bon;
                    }
                    if (_conso != null)
                    {
                        string ms = dt_date_bl.Millisecond.ToString();
                        while (ms.Length < 3)
                        {
                            ms = "0" + ms;
                        }
                        DataRow[] rconso = _conso.Select("ic_date='" + dt_date_bl.ToString() + "." + ms + "'");
                        if (rconso.Length > 0)
                        {
                            _info_conso = true;
                            string immat = rconso[0]["vc_immat"].ToString();
                            if (rconso[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(rconso[0]["ic_km"]) != 0)
                            {
                                immat += " (" + rconso[0]["ic_km"].ToString().Trim() + " km)";
                            }
                            dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = immat;
                        }
                    }
                    // The cadencier recap adds a blank row, a header row and one row per group
                    // from tab_recap_prod. Calcul_nb_pages filled that table and counted the same
                    // 2 + groups rows.
                    if (Class_params.cadencier)
                    {
                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                        nb_page_trt++;
                        dt_page_cour = this.tab_data[vrai_page];
                        dt_page_cour.Rows.Add();
                        vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                        nb_page_trt++;
                        dt_page_cour = this.tab_data[vrai_page];
                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "RECAPITULATIF ...";
                        foreach (string des in tab_recap_prod.Keys)
                        {
                            vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                            nb_page_trt++;
                            dt_page_cour = this.tab_data[vrai_page];
                            dt_page_cour.Rows.Add();
                            dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._ref;
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._lib;
                            dt_page_cour[this.pu_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._pu.ToString("0.000");
                            if (_int_qte)
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._qte.ToString("0");
                            }
                            else
                            {
                                dt_page_cour[this.qte_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._qte.ToString("N", CultureInfo.CurrentCulture);
                            }
                            dt_page_cour[this.ht_Column1.Index, dt_page_cour.RowCount - 1].Value = ((recap_prod)tab_recap_prod[des])._ht.ToString("N", CultureInfo.CurrentCulture);
                            dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = (((recap_prod)tab_recap_prod[des])._tva + ((recap_prod)tab_recap_prod[des])._ht).ToString("N", CultureInfo.CurrentCulture);
                            dt_page_cour[this.code_tva_Column1.Index, dt_page_cour.RowCount - 1].Value = 2;
                        }
                    }
                }
                // Invoice comments are ordered by com_ligne and placed after a blank row in the
                // grid that received the last row.
                if (!_bl)
                {
                    BraleZo.BD.ClassBD bd_comm_fac = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                    bd_comm_fac.Cmd.CommandText = "select * from commentaire_fac where com_fac=@com_fac order by com_ligne asc";
                    bd_comm_fac.AjouterParam("@com_fac", fac_id);
                    DataTable dta = new DataTable();
                    bd_comm_fac.DataAdapter.SelectCommand = bd_comm_fac.Cmd;
                    bd_comm_fac.DataAdapter.Fill(dta);
                    if (dta.Rows.Count > 0)
                    {
                        dt_page_cour.Rows.Add();
                        foreach (DataRow r in dta.Rows)
                        {
                            dt_page_cour.Rows.Add();
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = r["com_comm"].ToString();
                        }
                    }
                }
                // Regulated-fuel notices. The code moves the counter by 3 per notice when choosing
                // grids.
                if (fod && carbu_bleu)
                {
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt += 3;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value =
                        "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Style.ForeColor = Color.Maroon;
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt += 3;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value =
                        "PRODUIT DETAXE AUX USAGES REGLEMENTES\n" +
                        "INTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\n" +
                        "Arrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes" +
                        "\n et droits indirects de la Réunion en date du 04 octobre 2007." +
                        "\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Style.ForeColor = Color.Blue;
                }
                else if (fod)
                {
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt += 3;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value =
                        "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                else if (carbu_bleu)
                {
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt += 3;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value =
                        "PRODUIT DETAXE AUX USAGES REGLEMENTES\n" +
                        "INTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\n" +
                        "Arrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes" +
                        "\n et droits indirects de la Réunion en date du 04 octobre 2007." +
                        "\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Style.ForeColor = Color.Blue;
                }
                // Within a fixed date window, and when road fuel was sold, a notice built from one
                // of the Class_ticket formats is added; later invoice dates select later formats.
                if (Class_societe._type_societe == "station" && dt_date >= Convert.ToDateTime("16/11/2022")
                    && dt_date < Convert.ToDateTime("01/01/2023") && qte_carburant > 0)
                {
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt += 3;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    string st_rem = string.Format(caisse.Class_ticket.st_remise_etat_fac_avril, "15");
                    if (dt_date >= Convert.ToDateTime("01/09/2022"))
                    {
                        st_rem = string.Format(caisse.Class_ticket.st_remise_etat_fac_sept, "25");
                    }
                    if (dt_date >= Convert.ToDateTime("01/12/2022"))
                    {
                        st_rem = string.Format(caisse.Class_ticket.st_remise_etat_fac_nov, "8.33");
                    }
                    dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = st_rem;
                    dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                {
                    // Two rows are reserved, the page is that of the second one, and the GPO text
                    // goes in that second row.
                    nb_page_trt += 2;
                    vrai_page = Math.DivRem(nb_page_trt - 1, this.nb_ligne_max, out reste);
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add(2);
                    dt_page_cour.Rows[dt_page_cour.RowCount - 1].DefaultCellStyle.ForeColor = Color.DarkRed;
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = Class_params.stGPO;
                }
                // Factoring invoices with cadencier end with two blank rows and the factoring
                // notice.
                if (this._afacturage && Class_params.cadencier && !_bon && !_bl)
                {
                    vrai_page = Math.DivRem(nb_page_trt, this.nb_ligne_max, out reste);
                    nb_page_trt += 3;
                    dt_page_cour = this.tab_data[vrai_page];
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Value = st_affacturage;
                    dt_page_cour[this.ref_Column1.Index, dt_page_cour.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                // For the generic cash client, the sale ticket number is printed, and the payment
                // mode comes from the ticket's payments; with several payments the last row read
                // wins.
                if (this._num_cli == Class_params._client_divers && !_bon && !_bl)
                {
                    long ticket = 0;
                    if (gestion_comm1.elem_fac_vente_edit.Rows[0]["v_ticket"].ToString().Length > 0)
                    {
                        ticket = Convert.ToInt64(gestion_comm1.elem_fac_vente_edit.Rows[0]["v_ticket"]);
                    }
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "Ticket n° " + ticket.ToString();
                    //remplit le mode de règlement
                    BraleZo.BD.ClassBD bd_ticket = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                    bd_ticket.Cmd.CommandText = "select * from reglement join mode_reglement on mr_id=regl_mode where regl_ticket=@tik";
                    bd_ticket.AjouterParam("@tik", ticket);
                    bd_ticket.DataAdapter.SelectCommand = bd_ticket.Cmd;
                    DataTable dt_ticket = new DataTable();
                    bd_ticket.DataAdapter.Fill(dt_ticket);
                    foreach (DataRow r in dt_ticket.Rows)
                    {
                        this.mode_regl_label4.Text = r["mr_libelle"].ToString();
                    }
                }
                // One recap row per VAT code. The net to pay is base plus tax, minus the escompte
                // rows when there are any.
                decimal a_payer = 0;
                foreach (montant_tva t in tab_tva.Values)
                {
                    this.recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[this.code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = t.tva_id;
                    recap_tva_dataGridView1[this.taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = t.tva_lib;
                    if (this.tauxEscompte > 0 || dtEscompte.Rows.Count > 0)
                    {
                        decimal esc = 0;
                        decimal tvaEsc = 0;
                        foreach (DataRow rE in dtEscompte.Select("ef_taux=" + t.tva_id.ToString()))
                        {
                            esc += Convert.ToDecimal(rE["ef_escompte"]);
                            tvaEsc += Convert.ToDecimal(rE["ef_tva"]);
                        }
                        recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (t.tva_base - esc).ToString("N", CultureInfo.CurrentCulture);
                        recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (t.tva_montant - tvaEsc).ToString("N", CultureInfo.CurrentCulture);
                        recap_tva_dataGridView1[this.EscompteCol.Index, recap_tva_dataGridView1.RowCount - 1].Value = esc.ToString("N", CultureInfo.CurrentCulture);
                        // For "NP" codes the displayed tax is recomputed from the base and rate.
                        // With escompte, base 200 at 2% and rate 10 give 196 × 10 / 100 = 19.60.
                        // The net still adds the summed line tax.
                        if (t.tva_lib.ToUpper().Contains("NP"))
                        {
                            this.tva_np_label.Visible = true;
                            decimal mtntunit = Math.Round((t.tva_base - ((t.tva_base * tauxEscompte) / 100))
                                * Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + t.tva_id.ToString())[0]["tva_taux"])
                                / 100, 2, MidpointRounding.AwayFromZero);
                            recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (mtntunit);
                        }

                        a_payer += (t.tva_base - esc) + (t.tva_montant - tvaEsc);
                    }
                    else
                    {
                        recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = t.tva_base.ToString("N", CultureInfo.CurrentCulture);
                        recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = t.tva_montant.ToString("N", CultureInfo.CurrentCulture);
                        if (t.tva_lib.ToUpper().Contains("NP"))
                        {
                            this.tva_np_label.Visible = true;
                            decimal mtntunit = Math.Round(t.tva_base
                                * Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + t.tva_id.ToString())[0]["tva_taux"])
                                / 100, 2, MidpointRounding.AwayFromZero);
                            recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (mtntunit);
                        }
                        a_payer += t.tva_montant + t.tva_base;
                    }
                }
                // Header plus rows: three rows of 16 pixels give a height of 68.
                recap_tva_dataGridView1.Height = 20 + (recap_tva_dataGridView1.RowCount
                    * recap_tva_dataGridView1.RowTemplate.Height);
                a_payer_label.Text = a_payer.ToString("N", CultureInfo.CurrentCulture);
                if (!_bl)
                {
                    // A negative net turns the invoice into a credit note title.
                    if (a_payer < 0)
                    {
                        fac_num_label.Text = "AVOIR N° " + _num_fac.ToString();
                        fac_date_label.Text = "établi le " + dt_date.ToShortDateString();
                    }
                }

                // A linked lab reservation adds its remark, deposit and payments. Example: net
                // 120, deposit 50 and one payment of 30 leave "RESTE A REGLER : 40.00 €"; payments
                // reaching the net print "FACTURE SOLDEE".
                recup_bd.Cmd.CommandText =
                    "select * from reservation_client_labo where res_facture=@res_fac";
                recup_bd.AjouterParam("@res_fac", _num_fac);
                recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                DataTable dt_res = new DataTable();
                recup_bd.DataAdapter.Fill(dt_res);
                if (dt_res.Rows.Count > 0)
                {
                    DataTable dt_mr = new DataTable();
                    recup_bd.Cmd.CommandText = "select * from mode_reglement_labo";
                    recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                    recup_bd.DataAdapter.Fill(dt_mr);
                    DataRow r = dt_res.Rows[0];
                    dt_page_cour.Rows.Add();
                    if (r["res_remarque"].ToString().Trim() != "")
                    {
                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = r["res_remarque"].ToString().Trim();
                    }
                    decimal regl = 0;
                    dt_page_cour.Rows.Add();
                    dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "REGLEMENTS : ";

                    if (Convert.ToDecimal(r["res_accompte"]) != 0)
                    {
                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "ACCOMPTE";
                        dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = dt_mr.Select("mr_id=" + r["res_acc_mode"].ToString())[0]["mr_libelle"].ToString();
                        dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDecimal(r["res_accompte"]).ToString("N", CultureInfo.CurrentCulture);
                        regl += Convert.ToDecimal(r["res_accompte"]);
                    }
                    recup_bd.AjouterParam("@rrc_res", r["res_id"]);
                    DataTable dt_rrc = new DataTable();
                    recup_bd.Cmd.CommandText = "select * from reglement_reservation_client_labo where rrc_res=@rrc_res";
                    recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                    recup_bd.DataAdapter.Fill(dt_rrc);
                    foreach (DataRow r2 in dt_rrc.Rows)
                    {
                        decimal regl_unit = Convert.ToDecimal(r2["rrc_montant"]);
                        regl += regl_unit;
                        dt_page_cour.Rows.Add();
                        dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = Convert.ToDateTime(r2["rrc_date"]).ToShortDateString();
                        dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = dt_mr.Select("mr_id=" + r2["rrc_mode"].ToString())[0]["mr_libelle"].ToString();
                        dt_page_cour[this.ttc_Column1.Index, dt_page_cour.RowCount - 1].Value = regl_unit.ToString("N", CultureInfo.CurrentCulture);
                    }
                    if (regl!=0)
                    {
                        dt_page_cour.Rows.Add();
                        if (regl< a_payer)
                        {
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "RESTE A REGLER :";
                            dt_page_cour[this.prop_Column1.Index, dt_page_cour.RowCount - 1].Value = (a_payer - regl).ToString("0.00") + " €";
                        }
                        else
                        {
                            dt_page_cour[this.design_Column1.Index, dt_page_cour.RowCount - 1].Value = "FACTURE SOLDEE";
                        }
                    }

                }
            }
            catch (System.IndexOutOfRangeException ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Predicts how many rows the BL-grouped or plain layouts will place, then sets nb_pages.
        /// As a side effect it rebuilds tab_recap_prod when cadencier is on. Example: 40 lines in 3
        /// BLs with presentation "" and no order references give 40 + 3 × 2 = 46 rows, which round
        /// up to 2 pages of 34.
        /// </summary>
        private void Calcul_nb_pages(DataRow[] dt, bool recap_bl)
        {
            try
            {
                this.tab_recap_prod.Clear();
                this.tab_recap_prod_BL.Clear();
                // Each line is a row, except in the T, P and F presentations, which print groups
                // instead of lines.
                int nb_rec_trt = dt.Length;
                if (this._presentation == "T" || _presentation == "P" || _presentation == "F")
                {
                    nb_rec_trt = 0;
                }
                if (recap_bl && !Class_params._param_fac_non_recap_bl)
                {
                    int bl_courant = 0;
                    string ref_bon = "";
                    foreach (DataRow r in dt)
                    {
                        ref_bon = r["blv_ref_bon"].ToString().Trim();
                        // Each new BL adds a total row, a blank separator unless "T", and an order
                        // reference row when one exists.
                        if (bl_courant != Convert.ToInt32(r["v_bl"]))
                        {
                            bl_courant = Convert.ToInt32(r["v_bl"]);
                            nb_rec_trt += 1;
                            if (_presentation != "T")
                            {
                                nb_rec_trt += 1;

                            }
                            if (ref_bon.Trim().Length > 0)
                            {
                                nb_rec_trt += 1;
                            }
                            tab_recap_prod_BL.Clear();
                        }
                        if (Class_params.cadencier)
                        {
                            string des = "";
                            string ref1 = "";
                            string ref2 = "";
                            // A zero quantity divides by 1, so the unit price equals the HT
                            // amount.
                            decimal q_pu = Convert.ToDecimal(r["v_qte"]) != 0 ? Convert.ToDecimal(r["v_qte"]) : 1;
                            decimal pu = Math.Round(Convert.ToDecimal(r["v_ht"]) / q_pu, 2, MidpointRounding.AwayFromZero);

                            decimal pu_ttc = Math.Round((Convert.ToDecimal(r["v_ht"]) + Convert.ToDecimal(r["v_tva"])) / q_pu, 2, MidpointRounding.AwayFromZero);
                            // P and T keys here use the family plus unit TTC, while P keys in the
                            // fill use unit HT; only the recap text and the number of keys depend
                            // on this.
                            if (_presentation == "P" || _presentation == "T") //Presentation par produits
                            {

                                des = Class_params.data.gestion_comm1.famille.Select("fam_id=" +
                                Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " " + pu_ttc.ToString("N", CultureInfo.CurrentCulture);
                                ref1 = "";
                                ref2 = des;
                            }
                            else if (_presentation == "F") //presentation par famille
                            {
                                des = Class_params.data.gestion_comm1.famille.Select("fam_id=" +
                               Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString();
                                ref1 = "";
                                ref2 = des;
                            }
                            else//Par références
                            {
                                des = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString())[0]["ra_ref"].ToString();
                                ref1 = des;
                                ref2 = Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_libelle"].ToString();
                            }
                            if (!tab_recap_prod.Contains(des))
                            {
                                tab_recap_prod.Add(des, new recap_prod(ref1, ref2, Convert.ToDecimal(r["v_qte"]), pu
                                , Convert.ToDecimal(r["v_ht"]), Convert.ToDecimal(r["v_tva"]), Convert.ToInt32(r["v_art"]), Convert.ToInt32(r["v_ctva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod[des])._qte += Convert.ToDecimal(r["v_qte"]);
                                ((recap_prod)tab_recap_prod[des])._ht += Convert.ToDecimal(r["v_ht"]);
                                ((recap_prod)tab_recap_prod[des])._tva += Convert.ToDecimal(r["v_tva"]);
                            }

                            // A group key seen for the first time in a BL adds one row; the per-BL
                            // table is cleared at each BL change, so a key counts once per BL.
                            if (_presentation == "P" || _presentation == "F") //Presentation par produits ou par famille
                            {
                                if (!tab_recap_prod_BL.Contains(des))
                                {
                                    tab_recap_prod_BL.Add(des, new recap_prod(ref1, ref2, Convert.ToDecimal(r["v_qte"]), pu
                                    , Convert.ToDecimal(r["v_ht"]), Convert.ToDecimal(r["v_tva"]), Convert.ToInt32(r["v_art"]), Convert.ToInt32(r["v_ctva"])));

                                    nb_rec_trt += 1;
                                }
                            }
                        }
                        else if (_presentation == "P" || _presentation == "F")
                        {
                            string des_bl = Class_params.data.gestion_comm1.famille.Select("fam_id=" +
                                Class_params.data.gestion_comm1.article.Select("art_id=" + r["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString();
                            if (_presentation == "P")
                            {
                                decimal pu_ht = Convert.ToDecimal(r["v_ht"]);
                                if (Convert.ToDecimal(r["v_qte"]) != 0)
                                {
                                    pu_ht = Math.Round(pu_ht / Convert.ToDecimal(r["v_qte"]), 2, MidpointRounding.AwayFromZero);
                                }
                                des_bl += " " + pu_ht.ToString("N", CultureInfo.CurrentCulture);
                            }
                            if (!tab_recap_prod_BL.Contains(des_bl))
                            {
                                // Only the presence of a key matters for counting, so no value is
                                // stored.
                                tab_recap_prod_BL.Add(des_bl, null);
                                nb_rec_trt += 1;
                            }
                        }
                    }
                    // Cadencier recap: a blank row, a header, one row per group, and 5 rows for
                    // factoring.
                    if (Class_params.cadencier)
                    {
                        if (_afacturage)
                        {
                            nb_rec_trt += 5;
                        }
                        nb_rec_trt += 2;
                        foreach (string des in tab_recap_prod.Keys)
                        {
                            nb_rec_trt += 1;
                        }
                    }
                }
                // Without grouping, warranty and ecotaxe lines add one row each, like the
                // plain-invoice fill.
                if (!recap_bl)
                {
                    BD.ClassBD bd_art = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                    foreach (DataRow r in dt)
                    {
                        ClassArticle ca = new ClassArticle(Convert.ToInt32(r["v_art"]), false, bd_art);
                        if (ca.garantie > 0)
                        {
                            nb_rec_trt += 1;
                        }
                        if (societe_parametres.FormParamsDivers.vente_ecotaxe && ca.art_ecotaxe > 0)
                        {
                            nb_rec_trt += 1;
                        }
                    }
                }
                if (fod)
                {
                    nb_rec_trt += 3;
                }
                if (carbu_bleu)
                {
                    nb_rec_trt += 5;
                }
                if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                {
                    nb_rec_trt += 2;
                }
                // Remarks take their count plus one, as laid out at the start of the fill.
                if (dtRemarques != null)
                {
                    nb_rec_trt += (dtRemarques.Rows.Count + 1);
                }
                nb_pages = (int)Math.Ceiling((decimal)nb_rec_trt / (decimal)this.nb_ligne_max);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Clones page 1 into a new panel: page label, company header, logo, addresses, title, an
        /// empty grid with the same columns, and the recap panel, which moves down with each new
        /// page.
        /// </summary>
        private void Creer_page(int num_page)
        {
            //Panel courant qui va acceuiilir la page courant
            Panel pl_couran = new Panel() { Tag = "O", Name = "page" };

            Controls.Add(pl_couran);
            pl_couran.Size = this.fond_panel.Size;
            pl_couran.Left = fond_panel.Left;
            // From 27 pages on, every page sits at Top 0 under a numbered name and
            // pages_superposees is set; otherwise page n starts (n - 1) × 1280 pixels down, so
            // page 3 is at 2560.
            if (nb_pages >= 27)
            {
                fond_panel.Name = "page 1";
                pl_couran.Top = 0;
                pl_couran.Name = "page " + num_page;
                pages_superposees = true;
            }
            else
            {
                pl_couran.Top = (num_page - 1) * 1280;
            }

            Label page_label_page = new Label() { Font = page_label.Font, Size = page_label.Size, Text = "Page " + num_page + "/" + nb_pages , Location = page_label.Location };
            pl_couran.Controls.Add(page_label_page);


            Panel page_soc_panel = new Panel() { Size = soc_panel.Size, Location = soc_panel.Location, BorderStyle = soc_panel.BorderStyle };
            pl_couran.Controls.Add(page_soc_panel);
            Label soc_label_page = new Label() { Font = soc_label.Font, Size = soc_label.Size, Text = soc_label.Text, Location = soc_label.Location };
            page_soc_panel.Controls.Add(soc_label_page);
            Label soc_adr_label_page = new Label() { Font = soc_adr_label.Font, Size = soc_adr_label.Size, Text = soc_adr_label.Text, Location = soc_adr_label.Location };
            page_soc_panel.Controls.Add(soc_adr_label_page);

            //logo
            PictureBox pl_logo = new PictureBox();
            if (pictureBox1.Image != null)
            {
                pl_logo.Image = pictureBox1.Image;
            }
            pl_logo.Size = pictureBox1.Size;
            pl_logo.Location = pictureBox1.Location;
            pl_couran.Controls.Add(pl_logo);
            pl_logo.SizeMode = pictureBox1.SizeMode;

            //titres adresses
            Label titre_fac_livr_label4_cour = new Label()
            {
                Font = titre_fac_livr_label4.Font,
                Size = titre_fac_livr_label4.Size,
                Location = titre_fac_livr_label4.Location,
                Text = titre_fac_livr_label4.Text
            };
            pl_couran.Controls.Add(titre_fac_livr_label4_cour);

            Label cli_adr_label_cour = new Label()
            {
                Font = cli_adr_label.Font,
                Size = cli_adr_label.Size,
                Location = cli_adr_label.Location,
                Text = cli_adr_label.Text
            };
            pl_couran.Controls.Add(cli_adr_label_cour);
            Label titre_fac_adr_label_cour = new Label()
            {
                Font = titre_fac_adr_label.Font,
                Size = titre_fac_adr_label.Size,
                Location = titre_fac_adr_label.Location,
                Text = titre_fac_adr_label.Text
            };
            pl_couran.Controls.Add(titre_fac_adr_label_cour);
            Label cli_fac_label4_cour = new Label()
            {
                Font = cli_fac_label4.Font,
                Size = cli_fac_label4.Size,
                Location = cli_fac_label4.Location,
                Text = cli_fac_label4.Text
            };
            pl_couran.Controls.Add(cli_fac_label4_cour);

            Panel page_fac_panel = new Panel() { Location = this.fac_panel.Location, Size = this.fac_panel.Size, BorderStyle = this.fac_panel.BorderStyle };
            pl_couran.Controls.Add(page_fac_panel);
            // The "fac" and "date" tags let Imprimer_bl find these title copies and reword them.
            Label fac_num_label_page = new Label()
            {
                Tag = "fac",
                Font = this.fac_num_label.Font,
                Text = this.fac_num_label.Text,
                Size = this.fac_num_label.Size,
                Location = this.fac_num_label.Location
            };
            page_fac_panel.Controls.Add(fac_num_label_page);
            Label fac_date_label_page = new Label()
            {
                Tag = "date",
                Font = this.fac_date_label.Font,
                Text = this.fac_date_label.Text,
                Size = this.fac_date_label.Size,
                Location = this.fac_date_label.Location
            };
            page_fac_panel.Controls.Add(fac_date_label_page);

            //la grille correspondant à la page courante
            DataGridView page = new DataGridView()
            {
                BorderStyle = dataGridView1.BorderStyle,
                CellBorderStyle = dataGridView1.CellBorderStyle,
                DefaultCellStyle = dataGridView1.DefaultCellStyle,
                Left = dataGridView1.Left, Top = dataGridView1.Top,
                Width = dataGridView1.Width, Height = dataGridView1.Height,
                Font = dataGridView1.Font
            };

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();

            col1.Width = Column_date.Width;
            col1.HeaderText = Column_date.HeaderText;
            col1.DefaultCellStyle = Column_date.DefaultCellStyle;
            col1.Visible = Column_date.Visible;

            col2.Width = ref_Column1.Width;
            col2.HeaderText = ref_Column1.HeaderText;
            col2.DefaultCellStyle = ref_Column1.DefaultCellStyle;
            col2.Visible = ref_Column1.Visible;

            col5.Width = qte_Column1.Width;
            col5.HeaderText = qte_Column1.HeaderText;
            col5.DefaultCellStyle = qte_Column1.DefaultCellStyle;

            col6.Width = ht_Column1.Width;
            col6.HeaderText = ht_Column1.HeaderText;
            col6.DefaultCellStyle = ht_Column1.DefaultCellStyle;

            col4.Width = pu_Column1.Width;
            col4.HeaderText = pu_Column1.HeaderText;
            col4.DefaultCellStyle = pu_Column1.DefaultCellStyle;

            col7.Width = code_tva_Column1.Width;
            col7.HeaderText = code_tva_Column1.HeaderText;
            col7.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
            col7.Visible = code_tva_Column1.Visible;

            col8.Width = ttc_Column1.Width;
            col8.HeaderText = ttc_Column1.HeaderText;
            col8.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
            col8.Visible = ttc_Column1.Visible;

            col3.Width = design_Column1.Width;
            col3.HeaderText = design_Column1.HeaderText;
            col3.DefaultCellStyle = design_Column1.DefaultCellStyle;

            col9.Width = prop_Column1.Width;
            col9.HeaderText = prop_Column1.HeaderText;
            col9.DefaultCellStyle = prop_Column1.DefaultCellStyle;
            col9.Visible = prop_Column1.Visible;

            col10.Visible = colis_Column1.Visible;
            col10.Width = colis_Column1.Width;
            col10.HeaderText = colis_Column1.HeaderText;
            col10.DefaultCellStyle = colis_Column1.DefaultCellStyle;

            col11.Width = ret_Column1.Width;
            col11.HeaderText = ret_Column1.HeaderText;
            col11.DefaultCellStyle = ret_Column1.DefaultCellStyle;
            col11.Visible = ret_Column1.Visible;

            // Columns are added in the same order as in dataGridView1, so the Index of each page-1
            // column addresses the same column on every cloned grid.
            page.Columns.Add(col1);
            page.Columns.Add(col2);
            page.Columns.Add(col3);
            page.Columns.Add(col9);
            page.Columns.Add(col4);
            page.Columns.Add(col5);
            page.Columns.Add(col6);
            page.Columns.Add(col7);
            page.Columns.Add(col8);
            page.Columns.Add(col10);
            page.Columns.Add(col11);
            //option********************
            page.AllowUserToAddRows = false;
            page.AllowUserToDeleteRows = false;
            page.AllowUserToResizeColumns = false;
            page.AllowUserToResizeRows = false;
            page.BackgroundColor = System.Drawing.Color.White;

            //en-tete la m^me que pour les autres pages
            //style && disposition
            page.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
            page.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            page.Location = dataGridView1.Location;
            page.Name = "dataGrid";
            page.ReadOnly = true;
            page.RowHeadersVisible = false;
            page.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
            page.ScrollBars = ScrollBars.Vertical;

            pl_couran.Controls.Add(page);
            //tableau de recap de tva et net a payer ...
            pl_couran.Controls.Add(recap_panel);
            recap_panel.Top = page.Bottom + 5;
            //on affecte la page au tableau des pages  (table des pages)
            this.tab_data[num_page - 1] = page;
        }

        /// <summary>
        /// Lets the user pick a salesperson. The label changes right away, and a positive id is
        /// written to facture_vente inside a transaction; a failure is logged and the connection is
        /// closed in finally.
        /// </summary>
        private void Vendeur()
        {

            try
            {
                Form_vendeur fc = new Form_vendeur();
                DialogResult dr = fc.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    vendeur_label.Text = "Commercial : " + fc._vend_nom;
                    int vendeur = fc._vend_id;
                    if (vendeur > 0)
                    {
                        BD.ClassBD recup_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            recup_bd.Cmd.Connection.Open();
                            recup_bd.Trans = recup_bd.Cmd.Connection.BeginTransaction();
                            recup_bd.Cmd.Transaction = recup_bd.Trans;
                            BraleZo.BD.ClassBD.ChargerUtilCour(recup_bd, BraleZo.Utilisateur.Class_user._id);
                            recup_bd.Cmd.CommandText = "update facture_vente set fv_vendeur=@vendeur where fv_fac_num=@fac";
                            recup_bd.AjouterParam("@vendeur", vendeur);
                            recup_bd.AjouterParam("@fac", _num_fac);
                            recup_bd.Cmd.ExecuteNonQuery();
                            recup_bd.Trans.Commit();
                            recup_bd.Cmd.Connection.Close();
                            MessageBox.Show("Modification vendeur effectuée avec succès !");


                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
                        }
                        finally
                        {
                            recup_bd.Cmd.Connection.Close();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }

        /// <summary>
        /// Prints the recap immat document first when needed, then the form, using PrintForm2 for
        /// stacked pages. For the garment company type, and for one company name when the user
        /// confirms, it then rewords the form as a BL and prints again; _impr_bl stops that from
        /// happening twice.
        /// </summary>
        public void Imprimer(bool show)
        {
            try
            {
                toolStrip1.Focus();
                if (_info_conso && recap_immat)
                {
                    Form_recap_immat fc = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                    if (fc.IsDisposed == false)
                    {
                        fc.Show();
                        fc.Imprimer(true);
                        fc.Dispose();
                    }
                }
                if (nb_pages >= 27)
                {

                    BraleZo.Printings.PrintForm2 cls = new BraleZo.Printings.PrintForm2(this, true, this.nb_pages);
                    cls.Name = this.Text;
                    if (show)
                    {
                        cls.Print(this, true);
                    }
                    else
                    {
                        cls.Print(this ,false);
                    }
                }
                else
                {
                    BraleZo.Printings.PrintForm cls = new BraleZo.Printings.PrintForm(this, show);
                    cls.Name = this.Text;
                    if (show)
                    {
                        if (this._edit_bl)
                        {
                            cls.Print(this, true, this._nb_pages_cli);
                        }
                        else
                        {
                            cls.Print(this, true);
                        }
                    }
                    else
                    {
                        cls.Print(this, false, 0, this._nb_pages_cli);
                    }
                }

                if ("vetement" == Class_societe._type_societe && !_impr_bl)
                {
                    Imprimer_bl();
                    Imprimer(show);
                }
                if (Class_societe._nom_courant.ToUpper().Contains("CASH NOUV") && !_impr_bl && !_bl && !_recap_bl &&
                    MessageBox.Show("Imprimer le BL ?", "EDITION BL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Imprimer_bl();
                    Imprimer(show);
                }
                this.Activate();
                this.ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Prints without a dialog to the named printer with the requested number of client copies,
        /// choosing the printer class from the same page threshold.
        /// </summary>
        public void Imprimer(int nb_pages_cli,string printername)
        {
            try
            {
                toolStrip1.Focus();
                if (_info_conso && recap_immat)
                {
                    Form_recap_immat fc = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                    if (fc.IsDisposed == false)
                    {
                        fc.Show();
                        fc.Imprimer(nb_pages_cli, printername);
                        fc.Dispose();
                    }
                }             
                if (nb_pages >= 27)
                {
                    BraleZo.Printings.PrintForm2 cls = new BraleZo.Printings.PrintForm2(this, false);
                    cls.Name = this.Text;
                    cls.Print(this, false, 0, Convert.ToInt16(nb_pages_cli),printername);
                }
                else
                {
                    BraleZo.Printings.PrintForm cls = new BraleZo.Printings.PrintForm(this, false);
                    cls.Name = this.Text;
                    cls.Print(this, false, 0, Convert.ToInt16(nb_pages_cli), printername);
                }
               }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Turns the current document into a BL on screen: "FACTURE" becomes "BL" in every control
        /// tagged "fac" and "établie" becomes "établi" in those tagged "date", on all pages, and
        /// totals and payment panels are hidden. Nothing restores the invoice view on this form.
        /// </summary>
        public void Imprimer_bl()
        {
            try
            {
                _impr_bl = true;
                toolStrip1.Focus();
                foreach (Control ctr in Controls)
                {
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains("fac"))
                    {
                        ctr.Text = ctr.Text.Replace("FACTURE", "BL");
                    }
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains("date"))
                    {
                        ctr.Text = ctr.Text.Replace("établie", "établi");
                    }
                    Bl_fac_ct(ctr);
                }
                retard_label.Visible = false;
                net_panel.Visible = false;
                recap_tva_dataGridView1.Visible = false;
                REGl_ppanel1.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }

        }

        /// <summary>
        /// Walks down the child controls so that labels nested in panels on every page are reached.
        /// </summary>
        private void Bl_fac_ct(Control cto)
        {
            try
            {
                foreach (Control ctr in cto.Controls)
                {
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains("fac"))
                    {
                        ctr.Text = ctr.Text.Replace("FACTURE", "BL");
                    }
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains("date"))
                    {
                        ctr.Text = ctr.Text.Replace("établie", "établi");
                    }
                    Bl_fac_ct(ctr);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Writes the form to a PDF named after its title in a fixed folder, optionally adds the BL
        /// PDFs and the recap immat PDF, and sends the files either through the default mailer or
        /// through Form_mail. Attachments are joined with ";". Returns false when an error is
        /// logged or an automatic send fails.
        /// </summary>
        public bool Mail(string path, bool envoiAuto)
        {
            try
            {
                // The title becomes the PDF file name, so it is normalised before use.
                Text = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text); 
                bool joindre_bls = false;
                if (Class_params.wacom && MessageBox.Show("Voulez vous joindre les bls numériques également ?",
                               "BLS NUMERIQUES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    joindre_bls = true;
                }
                string dossier_pdf = @"c:\GC\pdfs\";
                string pb = "";
                if (Class_params.wacom & joindre_bls)
                {
                    DateTime dtm = _date_fac;
                    int num_cli = _num_cli;
                    string st = "";
                    List<pdfgenerateur.LienPdf> liste_pdf = new List<pdfgenerateur.LienPdf>();
                    pdfgenerateur.LienPdf ldebut = new pdfgenerateur.LienPdf();
                    ldebut.num_client = num_cli;
                    // The BL period starts on the first day of the invoice month, built as a
                    // "01/M/yyyy" string parsed with the current culture, and ends on the invoice
                    // date unless the period dialog changes it.
                    ldebut.periode1 = Convert.ToDateTime("01/" + dtm.Month.ToString() + "/" + dtm.Year.ToString());
                    ldebut.periode2 = dtm;
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_selection_periode_wacom)
                    {
                        using (clients.credit.FormChoixPeriodeWacom fc_pr = new clients.credit.FormChoixPeriodeWacom(st, _num_fac, dtm, ldebut.periode1, ldebut.periode2))
                        {
                            if (fc_pr.ShowDialog() == DialogResult.OK)
                            {
                                ldebut.periode1 = fc_pr.debut;
                                ldebut.periode2 = fc_pr.fin;
                            }
                        }
                    }
                    string nom_fic = "LISTE BLS " + st + " " + num_cli.ToString() + ".pdf";
                    nom_fic = nom_fic.Replace("/", "_");
                    ldebut.lienpdf = dossier_pdf + nom_fic;
                    liste_pdf.Add(ldebut);
                    pdfgenerateur.Impression_Image_BL ldebutimg = new pdfgenerateur.Impression_Image_BL(liste_pdf);
                    ldebutimg.StartToPrint(false, "");
                    if (System.IO.File.Exists(dossier_pdf + nom_fic))
                    {
                        pb = ";" + dossier_pdf + nom_fic;
                    }
                }
                BraleZo.Printings.PrintForm formImp = new BraleZo.Printings.PrintForm(this, false) { Name = this.Text.Trim().Replace("/", "_").Replace("\\", "_"), };
                formImp.Printpdf(this, dossier_pdf, Class_params.formPdf, false);
                string fac_annex = "";
                if (_info_conso && recap_immat)
                {
                    Form_recap_immat fc = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                    if (fc.IsDisposed == false)
                    {
                        fc.Show();
                        BraleZo.Printings.PrintForm cls = new BraleZo.Printings.PrintForm(fc, false) { Name = fc.Text.Replace("/", "_").Replace("\\", "_"), };
                        cls.Printpdf(fc, dossier_pdf, Class_params.formPdf, false);
                        fac_annex = ";" + dossier_pdf + cls.Name + ".pdf";
                        fc.Dispose();
                    }
                }
                // Default body, replaced by the message_mail_facture rows joined with line breaks
                // when there are any.
                string alt = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";
                BD.ClassBD recup_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                      Class_var.Get_serveur(), Class_var.Get_instance());
                recup_bd.Cmd.CommandText = "select * from message_mail_facture order by mmf_id ";
                recup_bd.DataAdapter.SelectCommand = recup_bd.Cmd;
                DataTable dt = new DataTable();
                recup_bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    alt = "";
                    int i = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        if (i > 0)
                        {
                            alt += "\n";
                        }
                        alt += r["mmf_message"].ToString();
                        i++;
                    }

                }
                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
                {
                    string objet = "Votre " + fac_num_label.Text + " " + fac_date_label.Text;
                    string attach = dossier_pdf + formImp.Name + ".pdf" + fac_annex + pb;
                    // Automatic sending hides the form and waits 2000 ms plus 200 ms per page,
                    // 2600 ms for 3 pages, then disposes the form after sending.
                    if (envoiAuto)
                    {
                        this.Hide();
                        System.Threading.Thread.Sleep(2000 + this.nb_pages * 200);
                    }
                 
                    BraleZo.DefautMail.DefaultMailer.EnvoyerMail(mail_cli, objet, alt, attach, envoiAuto, BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                    if (envoiAuto)
                    {
                        this.Dispose();
                    }

                }
                else
                {
                    // Client contacts whose label contains "mail" are added to the recipients with
                    // commas.
                    foreach (DataRow r in dt_contact_cli.Select("contc_cli=" + _num_cli.ToString() + " and contc_libelle like '%mail%' "))
                    {
                        mail_cli += "," + r["pers_email"].ToString().Trim();
                    }
                    BraleZo.ComptaPaye.DIVERS.mail.Form_mail fmail = new BraleZo.ComptaPaye.DIVERS.mail.Form_mail(mail_cli,
                    "Votre " + fac_num_label.Text + " " + fac_date_label.Text, dossier_pdf + formImp.Name.Trim() + ".pdf" + fac_annex + pb, alt);
                    if (envoiAuto)
                    {
                        this.Hide();
                        System.Threading.Thread.Sleep(2000 + this.nb_pages * 200);
                        if (fmail.Envoyer(false, 0))
                        {
                            fmail.Dispose();
                            this.Dispose();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        fmail.Show();
                    }
                }
                this.ActiveControl = toolStrip1;
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
        }
        /// <summary>
        /// Exports the document as semicolon-separated lines. G clients get one line per reference
        /// group; others get one line per sale line with the article's first reference. A line
        /// without a reference stops the export, and the rows already written stay in the file,
        /// which is closed in finally.
        /// </summary>
        private void GenererCsv()
        {
            String tmp = "";
            System.IO.StreamWriter sr = null;
            try
            {
                string sep = ";";
                SaveFileDialog sf = new SaveFileDialog();
                sf.FileName = this.Text.Trim() + ".csv";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    sr = System.IO.File.CreateText(sf.FileName);
                    sr.WriteLine("ID;REF;LIBELLE;QTE;HT;TVA;CODE_TVA");
                    if (_detail.ToUpper() == "G")
                    {
                        foreach (string des in tab_recap_prod.Keys)
                        {
                            string txt = ((recap_prod)tab_recap_prod[des])._id + sep
                            + ((recap_prod)tab_recap_prod[des])._ref + sep
                                + ((recap_prod)tab_recap_prod[des])._lib + sep
                                + ((recap_prod)tab_recap_prod[des])._qte + sep
                                + ((recap_prod)tab_recap_prod[des])._ht + sep
                                + ((recap_prod)tab_recap_prod[des])._tva + sep
                                + ((recap_prod)tab_recap_prod[des])._ctva;
                            sr.WriteLine(txt);
                        }
                    }
                    else
                    {
                        foreach (DataRow r in this.gestion_comm1.elem_fac_vente_edit)
                        {
                            tmp = r["v_art"] + " " + r["v_libelle"];
                            if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString()).Length == 0)
                            {
                                MessageBox.Show("l'article " + tmp + " n'a pas de référence ! Opération interrompue");
                                return;
                            }
                            string reference = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["v_art"].ToString())[0]["ra_ref"].ToString().Trim();
                            string txt = r["v_art"] + sep + reference + sep + r["v_libelle"] + sep + r["v_qte"] + sep + r["v_ht"] + sep
                                + r["v_tva"] + sep + r["v_ctva"];
                            sr.WriteLine(txt);
                        }
                    }

                    MessageBox.Show("Export effectué avec succès!");
                }
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(tmp + "\n" + ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
                return;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Flush();
                    sr.Close();
                }

            }
        }
        /// <summary>
        /// Loads logo_fac.jpg from the LOGOS folder under ClassBD.rep. When it is missing and the
        /// server is not ".", it tries the fixed network path instead; when both are missing the
        /// logo box stays empty.
        /// </summary>
        private void Logo()
        {
            try
            {
                string cp_chemin = "";
                cp_chemin = BD.ClassBD.rep + "LOGOS\\logo_fac.jpg";
                if (File.Exists(cp_chemin))
                {
                    pictureBox1.ImageLocation = cp_chemin;
                    pictureBox1.Load();
                }
                else
                {
                    if (Class_var.Get_serveur() != ".")
                    {
                        cp_chemin = @"\\LOGOS\logo_fac.jpg";
                        if (File.Exists(cp_chemin))
                        {
                            pictureBox1.ImageLocation = cp_chemin;
                            pictureBox1.Load();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Hides the TTC column on every page grid and gives its width to quantity, HT and unit
        /// price.
        /// </summary>
        private void CacherTTC()
        {
            try
            {
                foreach (DataGridView grd in this.tab_data)
                {
                    grd.Columns[this.ttc_Column1.Index].Visible = false;
                    grd.Columns[this.qte_Column1.Index].Width = 80;
                    grd.Columns[this.ht_Column1.Index].Width = 95;
                    grd.Columns[this.pu_Column1.Index].Width = 65;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Hides unit price, HT, TTC and the recap panel. These are the columns of dataGridView1;
        /// grids cloned by Creer_page keep their own copies.
        /// </summary>
        private void CacherMontants()
        {
            String tmp = "";
            try
            {
                pu_Column1.Visible = false;
                ht_Column1.Visible = false;
                ttc_Column1.Visible = false;
                recap_panel.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(tmp + "\n" + ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }
        /// <summary>
        /// Returns false, the value an Image.GetThumbnailImageAbort callback returns to let
        /// thumbnail creation go on.
        /// </summary>
        public static bool ThumbnailCallback()
        {
            return false;
        }

        #region images
        private void Form_fac_cli_Load(object sender, EventArgs e)
        {
            this.ActiveControl = toolStrip1;
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys first: Ctrl+P prints with the dialog
        /// and Ctrl+M hides the amounts.
        /// </summary>
        private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer(true);
            }
            if (e.KeyCode == Keys.M && e.Control)
            {
                CacherMontants();
            }
        }

        private void Mode_regl_label4_Click(object sender, EventArgs e)
        {

        }

        private void Mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Mail("",false);
        }

        private void Bl_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer_bl();
        }

        private void Vendeur_toolStripButton1_Click(object sender, EventArgs e)
        {
            Vendeur();
        }

        private void Soc_label_Click(object sender, EventArgs e)
        {

        }

        private void CacheTTCtoolStripButton1_Click(object sender, EventArgs e)
        {
            CacherTTC();
        }

        /// <summary>
        /// Opens the recap immat document only when consumption rows were matched during the build.
        /// </summary>
        private void Recap_immat_toolStripButton1_Click(object sender, EventArgs e)
        {
            if (_info_conso)
            {
                Form_recap_immat fc = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                if (fc.IsDisposed == false)
                {
                    fc.Show();
                }
            }
        }

        private void solde_label_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cachermontanttoolStripButton1_Click(object sender, EventArgs e)
        {
            CacherMontants();
        }

        private void Csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            GenererCsv();
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private IContainer components;
        private Panel fond_panel;
        private Label cli_num_label;
        private Label page_label;
        private Panel recap_panel;
        private Panel net_panel;
        private Label a_payer_label;
        private Label label1;
        private DataGridView recap_tva_dataGridView1;
        private Panel fac_panel;
        private Label fac_date_label;
        private Label fac_num_label;
        private Panel soc_panel;
        private Label soc_adr_label;
        private Label soc_label;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private Label regl_label;
        private Label retard_label;
        private datasets.gestion_comm gestion_comm1;
        private datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter elem_fac_vente_editTableAdapter1;
        private Label num_cli_label;
        /// <summary>
        /// Page-1 grid, and the template whose position, styles and columns Creer_page copies for
        /// the other pages.
        /// </summary>
        private DataGridView dataGridView1;
        private Panel REGl_ppanel1;
        private Label label3;
        private Label echeance_label3;
        private Label label2;
        private Label mode_regl_label4;
        private ToolStripButton mail_toolStripButton1;
        private Label ref_cli_label;
        private ToolStripButton bl_toolStripButton1;
        private Label tva_np_label;
        private ToolStripButton vendeur_toolStripButton1;
        private Label vendeur_label;
        private PrintDialog printDialog1;
        private ToolStripButton cacheTTCtoolStripButton1;
        private Label banq_label;
        private DataGridViewTextBoxColumn code_tva_Column2;
        private DataGridViewTextBoxColumn taux_tva_Column2;
        private DataGridViewTextBoxColumn base_ht_Column2;
        private DataGridViewTextBoxColumn EscompteCol;
        private DataGridViewTextBoxColumn tva_Column2;
        private Label signLabel;
        private Label solde_label;
        private ToolStripButton recap_immat_toolStripButton1;
        private ToolStripButton cachermontanttoolStripButton1;
        private Label titre_fac_livr_label4;
        private Label titre_fac_adr_label;
        private Label cli_fac_label4;
        private Label cli_adr_label;
        private PictureBox qrcode_pictureBox2;
        private ToolStrip toolStrip2;
        private ToolStripButton csv_toolStripButton1;
        private PictureBox pictureBox1;
        private DataGridViewTextBoxColumn Column_date;
        private DataGridViewTextBoxColumn ref_Column1;
        private DataGridViewTextBoxColumn design_Column1;
        private DataGridViewTextBoxColumn prop_Column1;
        private DataGridViewTextBoxColumn pu_Column1;
        private DataGridViewTextBoxColumn qte_Column1;
        private DataGridViewTextBoxColumn ht_Column1;
        private DataGridViewTextBoxColumn code_tva_Column1;
        private DataGridViewTextBoxColumn ttc_Column1;
        private DataGridViewTextBoxColumn colis_Column1;
        private DataGridViewTextBoxColumn ret_Column1;
        /// <summary>
        /// Builds the page-1 layout: a 790 × 1116 background panel with the header, a 744 × 656
        /// line grid at y 306 with 18-pixel rows, and the recap panel at y 965.
        /// Charger_infos_fac_vente adjusts these positions and sizes, and Creer_page copies them.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_fac));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.cli_fac_label4 = new System.Windows.Forms.Label();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.csv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.qrcode_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bl_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vendeur_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.recap_immat_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cacheTTCtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cachermontanttoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vendeur_label = new System.Windows.Forms.Label();
            this.ref_cli_label = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.num_cli_label = new System.Windows.Forms.Label();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.recap_panel = new System.Windows.Forms.Panel();
            this.solde_label = new System.Windows.Forms.Label();
            this.tva_np_label = new System.Windows.Forms.Label();
            this.REGl_ppanel1 = new System.Windows.Forms.Panel();
            this.banq_label = new System.Windows.Forms.Label();
            this.mode_regl_label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.echeance_label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.retard_label = new System.Windows.Forms.Label();
            this.regl_label = new System.Windows.Forms.Label();
            this.net_panel = new System.Windows.Forms.Panel();
            this.a_payer_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.recap_tva_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.code_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_ht_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EscompteCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.signLabel = new System.Windows.Forms.Label();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.elem_fac_vente_editTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.titre_fac_adr_label = new System.Windows.Forms.Label();
            this.titre_fac_livr_label4 = new System.Windows.Forms.Label();
            this.Column_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prop_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pu_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colis_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ret_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fond_panel.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrcode_pictureBox2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            this.REGl_ppanel1.SuspendLayout();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.titre_fac_livr_label4);
            this.fond_panel.Controls.Add(this.titre_fac_adr_label);
            this.fond_panel.Controls.Add(this.cli_fac_label4);
            this.fond_panel.Controls.Add(this.cli_adr_label);
            this.fond_panel.Controls.Add(this.toolStrip2);
            this.fond_panel.Controls.Add(this.qrcode_pictureBox2);
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.vendeur_label);
            this.fond_panel.Controls.Add(this.ref_cli_label);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.num_cli_label);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(0, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1116);
            this.fond_panel.TabIndex = 4;
            // 
            // cli_fac_label4
            // 
            this.cli_fac_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_fac_label4.Location = new System.Drawing.Point(473, 141);
            this.cli_fac_label4.Name = "cli_fac_label4";
            this.cli_fac_label4.Size = new System.Drawing.Size(296, 69);
            this.cli_fac_label4.TabIndex = 23;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(476, 212);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(296, 87);
            this.cli_adr_label.TabIndex = 10;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csv_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(2, 29);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(50, 25);
            this.toolStrip2.TabIndex = 22;
            this.toolStrip2.TabStop = true;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // csv_toolStripButton1
            // 
            this.csv_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.csv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("csv_toolStripButton1.Image")));
            this.csv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.csv_toolStripButton1.Name = "csv_toolStripButton1";
            this.csv_toolStripButton1.Size = new System.Drawing.Size(38, 22);
            this.csv_toolStripButton1.Text = "CSV";
            this.csv_toolStripButton1.Click += new System.EventHandler(this.Csv_toolStripButton1_Click);
            // 
            // qrcode_pictureBox2
            // 
            this.qrcode_pictureBox2.Location = new System.Drawing.Point(339, 26);
            this.qrcode_pictureBox2.Name = "qrcode_pictureBox2";
            this.qrcode_pictureBox2.Size = new System.Drawing.Size(120, 120);
            this.qrcode_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.qrcode_pictureBox2.TabIndex = 21;
            this.qrcode_pictureBox2.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.mail_toolStripButton1,
            this.bl_toolStripButton1,
            this.vendeur_toolStripButton1,
            this.recap_immat_toolStripButton1,
            this.cacheTTCtoolStripButton1,
            this.cachermontanttoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(949, 25);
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
            // bl_toolStripButton1
            // 
            this.bl_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bl_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("bl_toolStripButton1.Image")));
            this.bl_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bl_toolStripButton1.Name = "bl_toolStripButton1";
            this.bl_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.bl_toolStripButton1.Text = "Imprimer BL";
            this.bl_toolStripButton1.Click += new System.EventHandler(this.Bl_toolStripButton1_Click);
            // 
            // vendeur_toolStripButton1
            // 
            this.vendeur_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("vendeur_toolStripButton1.Image")));
            this.vendeur_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vendeur_toolStripButton1.Name = "vendeur_toolStripButton1";
            this.vendeur_toolStripButton1.Size = new System.Drawing.Size(151, 22);
            this.vendeur_toolStripButton1.Text = "Modifier le vendeur";
            this.vendeur_toolStripButton1.Click += new System.EventHandler(this.Vendeur_toolStripButton1_Click);
            // 
            // recap_immat_toolStripButton1
            // 
            this.recap_immat_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.recap_immat_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("recap_immat_toolStripButton1.Image")));
            this.recap_immat_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.recap_immat_toolStripButton1.Name = "recap_immat_toolStripButton1";
            this.recap_immat_toolStripButton1.Size = new System.Drawing.Size(114, 22);
            this.recap_immat_toolStripButton1.Text = "Récapt / immat";
            this.recap_immat_toolStripButton1.Click += new System.EventHandler(this.Recap_immat_toolStripButton1_Click);
            // 
            // cacheTTCtoolStripButton1
            // 
            this.cacheTTCtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cacheTTCtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cacheTTCtoolStripButton1.Image")));
            this.cacheTTCtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cacheTTCtoolStripButton1.Name = "cacheTTCtoolStripButton1";
            this.cacheTTCtoolStripButton1.Size = new System.Drawing.Size(160, 22);
            this.cacheTTCtoolStripButton1.Text = "Cacher la colonne TTC";
            this.cacheTTCtoolStripButton1.Click += new System.EventHandler(this.CacheTTCtoolStripButton1_Click);
            // 
            // cachermontanttoolStripButton1
            // 
            this.cachermontanttoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cachermontanttoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cachermontanttoolStripButton1.Image")));
            this.cachermontanttoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cachermontanttoolStripButton1.Name = "cachermontanttoolStripButton1";
            this.cachermontanttoolStripButton1.Size = new System.Drawing.Size(205, 22);
            this.cachermontanttoolStripButton1.Text = "Cacher les montants (ctrl+M)";
            this.cachermontanttoolStripButton1.Click += new System.EventHandler(this.cachermontanttoolStripButton1_Click);
            // 
            // vendeur_label
            // 
            this.vendeur_label.Location = new System.Drawing.Point(114, 212);
            this.vendeur_label.Name = "vendeur_label";
            this.vendeur_label.Size = new System.Drawing.Size(284, 16);
            this.vendeur_label.TabIndex = 18;
            // 
            // ref_cli_label
            // 
            this.ref_cli_label.Location = new System.Drawing.Point(114, 229);
            this.ref_cli_label.Name = "ref_cli_label";
            this.ref_cli_label.Size = new System.Drawing.Size(313, 18);
            this.ref_cli_label.TabIndex = 16;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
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
            this.Column_date,
            this.ref_Column1,
            this.design_Column1,
            this.prop_Column1,
            this.pu_Column1,
            this.qte_Column1,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.colis_Column1,
            this.ret_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new System.Drawing.Size(744, 656);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // num_cli_label
            // 
            this.num_cli_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_cli_label.Location = new System.Drawing.Point(528, 0);
            this.num_cli_label.Name = "num_cli_label";
            this.num_cli_label.Size = new System.Drawing.Size(239, 18);
            this.num_cli_label.TabIndex = 12;
            this.num_cli_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.page_label.Location = new System.Drawing.Point(33, 229);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(532, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(242, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.solde_label);
            this.recap_panel.Controls.Add(this.tva_np_label);
            this.recap_panel.Controls.Add(this.REGl_ppanel1);
            this.recap_panel.Controls.Add(this.retard_label);
            this.recap_panel.Controls.Add(this.regl_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
            this.recap_panel.Location = new System.Drawing.Point(33, 965);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new System.Drawing.Size(754, 146);
            this.recap_panel.TabIndex = 7;
            // 
            // solde_label
            // 
            this.solde_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.solde_label.Location = new System.Drawing.Point(1, 70);
            this.solde_label.Name = "solde_label";
            this.solde_label.Size = new System.Drawing.Size(721, 18);
            this.solde_label.TabIndex = 18;
            this.solde_label.Text = "SOLDE";
            this.solde_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.solde_label.Visible = false;
            this.solde_label.Click += new System.EventHandler(this.solde_label_Click);
            // 
            // tva_np_label
            // 
            this.tva_np_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tva_np_label.Location = new System.Drawing.Point(1, 85);
            this.tva_np_label.Name = "tva_np_label";
            this.tva_np_label.Size = new System.Drawing.Size(600, 12);
            this.tva_np_label.TabIndex = 17;
            this.tva_np_label.Text = "TVA NON PERCUE MAIS EVENTUELLEMENT RECUPERABLE (Articl\'e 295-1-5 du CGI)";
            this.tva_np_label.Visible = false;
            // 
            // REGl_ppanel1
            // 
            this.REGl_ppanel1.Controls.Add(this.banq_label);
            this.REGl_ppanel1.Controls.Add(this.mode_regl_label4);
            this.REGl_ppanel1.Controls.Add(this.label3);
            this.REGl_ppanel1.Controls.Add(this.echeance_label3);
            this.REGl_ppanel1.Controls.Add(this.label2);
            this.REGl_ppanel1.Location = new System.Drawing.Point(309, 3);
            this.REGl_ppanel1.Name = "REGl_ppanel1";
            this.REGl_ppanel1.Size = new System.Drawing.Size(235, 81);
            this.REGl_ppanel1.TabIndex = 16;
            // 
            // banq_label
            // 
            this.banq_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.banq_label.Location = new System.Drawing.Point(0, 50);
            this.banq_label.Name = "banq_label";
            this.banq_label.Size = new System.Drawing.Size(235, 30);
            this.banq_label.TabIndex = 4;
            // 
            // mode_regl_label4
            // 
            this.mode_regl_label4.Location = new System.Drawing.Point(116, 22);
            this.mode_regl_label4.Name = "mode_regl_label4";
            this.mode_regl_label4.Size = new System.Drawing.Size(106, 16);
            this.mode_regl_label4.TabIndex = 3;
            this.mode_regl_label4.Click += new System.EventHandler(this.Mode_regl_label4_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Mode règlement :";
            // 
            // echeance_label3
            // 
            this.echeance_label3.Location = new System.Drawing.Point(116, 4);
            this.echeance_label3.Name = "echeance_label3";
            this.echeance_label3.Size = new System.Drawing.Size(106, 16);
            this.echeance_label3.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Date échéance :";
            // 
            // retard_label
            // 
            this.retard_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new System.Drawing.Point(0, 100);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new System.Drawing.Size(754, 46);
            this.retard_label.TabIndex = 8;
            this.retard_label.Text = "message retard et interets";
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
            this.net_panel.Location = new System.Drawing.Point(545, 3);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new System.Drawing.Size(196, 54);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.a_payer_label.BackColor = System.Drawing.Color.Gainsboro;
            this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new System.Drawing.Point(1, 26);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new System.Drawing.Size(194, 30);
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
            this.label1.Size = new System.Drawing.Size(194, 26);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.recap_tva_dataGridView1.ColumnHeadersHeight = 21;
            this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.recap_tva_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.EscompteCol,
            this.tva_Column2});
            this.recap_tva_dataGridView1.Location = new System.Drawing.Point(1, 3);
            this.recap_tva_dataGridView1.MultiSelect = false;
            this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            this.recap_tva_dataGridView1.ReadOnly = true;
            this.recap_tva_dataGridView1.RowHeadersVisible = false;
            this.recap_tva_dataGridView1.RowTemplate.Height = 16;
            this.recap_tva_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.recap_tva_dataGridView1.Size = new System.Drawing.Size(306, 22);
            this.recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 40;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 80;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            // 
            // EscompteCol
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EscompteCol.DefaultCellStyle = dataGridViewCellStyle6;
            this.EscompteCol.HeaderText = "Escompte";
            this.EscompteCol.Name = "EscompteCol";
            this.EscompteCol.ReadOnly = true;
            this.EscompteCol.Visible = false;
            this.EscompteCol.Width = 5;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 90;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.signLabel);
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 250);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(371, 50);
            this.fac_panel.TabIndex = 2;
            // 
            // signLabel
            // 
            this.signLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.signLabel.Location = new System.Drawing.Point(278, 36);
            this.signLabel.Name = "signLabel";
            this.signLabel.Size = new System.Drawing.Size(69, 20);
            this.signLabel.TabIndex = 2;
            this.signLabel.Tag = "date";
            this.signLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new System.Drawing.Point(6, 25);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new System.Drawing.Size(237, 20);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Tag = "date";
            this.fac_date_label.Text = "établie le ";
            this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new System.Drawing.Point(3, 0);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new System.Drawing.Size(363, 24);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Tag = "fac";
            this.fac_num_label.Text = "FACTURE N°";
            this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(394, 208);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(7, 28);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(384, 180);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(7, 8);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(633, 20);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.soc_label.Click += new System.EventHandler(this.Soc_label_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // elem_fac_vente_editTableAdapter1
            // 
            this.elem_fac_vente_editTableAdapter1.ClearBeforeFill = true;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // titre_fac_adr_label
            // 
            this.titre_fac_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_fac_adr_label.Location = new System.Drawing.Point(473, 121);
            this.titre_fac_adr_label.Name = "titre_fac_adr_label";
            this.titre_fac_adr_label.Size = new System.Drawing.Size(296, 16);
            this.titre_fac_adr_label.TabIndex = 24;
            this.titre_fac_adr_label.Text = "Adresse de facturation :";
            this.titre_fac_adr_label.Visible = false;
            // 
            // titre_fac_livr_label4
            // 
            this.titre_fac_livr_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_fac_livr_label4.Location = new System.Drawing.Point(473, 194);
            this.titre_fac_livr_label4.Name = "titre_fac_livr_label4";
            this.titre_fac_livr_label4.Size = new System.Drawing.Size(296, 16);
            this.titre_fac_livr_label4.TabIndex = 25;
            this.titre_fac_livr_label4.Text = "Adresse de livraison :";
            this.titre_fac_livr_label4.Visible = false;
            // 
            // Column_date
            // 
            this.Column_date.HeaderText = "DATE";
            this.Column_date.Name = "Column_date";
            this.Column_date.ReadOnly = true;
            this.Column_date.Visible = false;
            this.Column_date.Width = 60;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 130;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 215;
            // 
            // prop_Column1
            // 
            this.prop_Column1.HeaderText = "";
            this.prop_Column1.Name = "prop_Column1";
            this.prop_Column1.ReadOnly = true;
            this.prop_Column1.Width = 150;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.pu_Column1.HeaderText = "Pu HT";
            this.pu_Column1.Name = "pu_Column1";
            this.pu_Column1.ReadOnly = true;
            this.pu_Column1.Width = 55;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 50;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 60;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle11;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 60;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle13;
            this.colis_Column1.HeaderText = "Colis";
            this.colis_Column1.Name = "colis_Column1";
            this.colis_Column1.ReadOnly = true;
            this.colis_Column1.Visible = false;
            this.colis_Column1.Width = 40;
            // 
            // ret_Column1
            // 
            this.ret_Column1.HeaderText = "Retours";
            this.ret_Column1.Name = "ret_Column1";
            this.ret_Column1.ReadOnly = true;
            this.ret_Column1.Visible = false;
            this.ret_Column1.Width = 70;
            // 
            // Form_edit_fac
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 734);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 70000);
            this.MinimizeBox = false;
            this.Name = "Form_edit_fac";
            this.Text = "EDITION FACTURE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_fac_cli_FormClosing);
            this.Load += new System.EventHandler(this.Form_fac_cli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_fac_bl_vetement_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrcode_pictureBox2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            this.REGl_ppanel1.ResumeLayout(false);
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
