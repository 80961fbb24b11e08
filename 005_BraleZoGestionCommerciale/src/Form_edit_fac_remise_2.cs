/*
 * Builds an on-screen, printable sales document (invoice, credit note, delivery note or quote) for
 * one number, and lets the user print it, email it as a PDF or export its lines as CSV. Each
 * constructor loads the company header and the logo, then Charger_infos_fac_vente reads the lines
 * and fills the header, the client block, the due date and an optional account balance. It counts
 * the rows needed, builds extra page panels with Creer_page, and writes rows page by page through
 * the shared counter num_ligne. VAT per code collects in tab_tva, which then feeds the VAT
 * summary, the net to pay and the remaining amount.
 */
namespace BraleZo.GestionCommerciale
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.ComptaPaye.DIVERS.mail;
    using BraleZo.GestionCommerciale.caisse;
    using BraleZo.GestionCommerciale.clients;
    using BraleZo.GestionCommerciale.clients.credit;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
    using BraleZo.GestionCommerciale.societe_parametres;
    using BraleZo.DefautMail;

    using BraleZo.Printings;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using pdfgenerateur;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Zen.Barcode;
    using BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters;

    /// <summary>
    /// Its controls form page one of the document. Further pages are added at run time as panels
    /// stacked below it, and the print and PDF paths render the whole form surface under its title.
    /// </summary>
    public class Form_edit_fac_remise_2 : Form
    {
        /// <summary>
        /// Number of rows a page grid takes before the row counter moves to the next page.
        /// Math.DivRem(num_ligne, nb_ligne_max) gives the page index, so with 38 a counter of 37
        /// lands on page index 0 and a counter of 38 on page index 1. It drops to 37 when the
        /// account balance line takes room at the foot of the page.
        /// </summary>
        private int nb_ligne_max = 38;
        /// <summary>
        /// Page count. It is set either from the number of grouped products or by Calcul_nb_pages,
        /// then raised to at least 1. It sizes tab_data, feeds the "Page n/m" labels and lengthens
        /// the pause before an automatic email is sent.
        /// </summary>
        private int nb_pages = 1;
        /// <summary>
        /// Public value that the two interactive print methods pass to PrintForm.Print and to
        /// Form_recap_immat.Imprimer. It stays at 1 unless a caller changes it.
        /// </summary>
        public short _nb_pages_cli = 1;
        /// <summary>
        /// Fallback date used when no document line is found. Otherwise it is replaced by the
        /// fv_date of the first line, then handed to the vehicle recap form and used as the end of
        /// the digital delivery note period in Email.
        /// </summary>
        private DateTime _date_fac = Convert.ToDateTime("01/01/2000");
        /// <summary>
        /// Document number used by every query, every header text and the payment lookup. For a
        /// quote or a delivery note it holds that document's id.
        /// </summary>
        private int _num_fac;
        /// <summary>
        /// Client id taken from the first line's cc_id. It is used to pick contact emails and is
        /// passed to the vehicle recap form.
        /// </summary>
        private int _num_cli;
        /// <summary>
        /// Becomes true as soon as one delivery note's date matches a row of _conso. It decides
        /// whether the vehicle recap form is printed, attached to emails or opened from the
        /// toolbar.
        /// </summary>
        private bool _info_conso;
        /// <summary>
        /// Consumption rows supplied by the caller. They are read only in the delivery-note grouped
        /// layout, matched on ic_date, and skipped when the table is null.
        /// </summary>
        private DataTable _conso;
        public bool pages_superposees = false;
        /// <summary>
        /// One grid per page, in page order. Index 0 is dataGridView1 and the others are created by
        /// Creer_page. Every row-writing step indexes this array with the page number derived from
        /// num_ligne, so its length must cover the highest page that counter can reach.
        /// </summary>
        private DataGridView[] tab_data;
        /// <summary>
        /// VAT accumulators keyed by the VAT code text. Each montant_tva adds up the HT base and
        /// the VAT amount of every priced line with that code. The table later fills the VAT
        /// summary grid and gives the net to pay.
        /// </summary>
        private Hashtable tab_tva = new Hashtable();
        /// <summary>
        /// Set when a station sells a fuel-oil or off-road diesel line. It reserves 3 extra rows in
        /// the page count and adds a regulatory notice after the lines.
        /// </summary>
        private bool fod = false;
        /// <summary>
        /// Set when a station sells a dyed ("bleu") fuel line. It reserves 5 extra rows in the page
        /// count and adds the longer regulatory notice.
        /// </summary>
        private bool carbu_bleu = false;
        /// <summary>
        /// Highest number of characters kept in a designation cell. Longer labels are cut to this
        /// length.
        /// </summary>
        private int taille_max_lib = 100;
        /// <summary>
        /// Taken from the client's cc_afacturage flag ("O", in any case). Together with
        /// Class_params.cadencier it adds a factoring notice to invoices and reserves 3 rows for
        /// it.
        /// </summary>
        private bool _afacturage = false;
        /// <summary>
        /// Grouped lines keyed by family label (detail "N") or by article reference (detail "G").
        /// Each entry holds the summed quantity, HT and VAT. The number of keys drives the page
        /// count in those modes.
        /// </summary>
        private Hashtable tab_recap_prod = new Hashtable();
        /// <summary>
        /// Grouping for presentation "P", kept per delivery note. Keys combine the family label and
        /// the net TTC unit price. The grouping is written as grid rows and cleared each time the
        /// delivery note changes, and once more after the last one.
        /// </summary>
        private Hashtable tab_recap_prod_BL = new Hashtable();
        /// <summary>
        /// Layout of the delivery-note grouped mode. "" writes one row per line and "P" groups
        /// lines by family and price inside each delivery note. "T" writes no line rows at all,
        /// leaving only the delivery note totals, without the blank row that follows them in the
        /// other modes.
        /// </summary>
        public string _presentation = "";
        /// <summary>
        /// Copied from the client's cc_detail. "N" and "G" switch to grouped rows, and "D" takes
        /// the displayed name from v_divers instead of the address. It stays empty for client 0,
        /// which selects the line-by-line or delivery-note layouts.
        /// </summary>
        private string _detail = "";
        /// <summary>
        /// Bold font applied to each delivery note total row.
        /// </summary>
        private Font font_typ = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        /// <summary>
        /// A reference longer than max_ref characters, or a label longer than max_lib, is split,
        /// and the remainder is written on an extra row. Calcul_nb_pages counts one row for that
        /// case.
        /// </summary>
        private int max_ref = 17;
        private int max_lib = 50;
        /// <summary>
        /// Set together with _bon by the delivery-note constructors. Lines then come from
        /// FillBy_bl_num, the header reads "BL", the credit-note relabel is skipped and the
        /// factoring notice is left out.
        /// </summary>
        private bool _bl;
        private bool _bon;
        /// <summary>
        /// Quote flag. It wins over the delivery note flag when choosing the source query and the
        /// header. Quotes also skip the receipt question when printing.
        /// </summary>
        private bool _devis;
        /// <summary>
        /// Chooses the delivery-note grouped layout. Whatever the constructor received, Raz_pages
        /// forces it true when at least one delivery note row carries this number in blv_fac.
        /// </summary>
        private bool _recap_bl;
        /// <summary>
        /// Every client contact with its person's email, loaded unfiltered in Raz_pages. Email
        /// keeps the rows of the current client whose label contains "mail".
        /// </summary>
        private DataTable dt_contact_cli = new DataTable();
        private Hashtable hashtab_fam = new Hashtable();
        /// <summary>
        /// Holds the commentaire_fac rows of the document. Those rows are written first in the grid
        /// and counted first in Calcul_nb_pages.
        /// </summary>
        private DataSet1 Dataset1 = new DataSet1();
        /// <summary>
        /// Adapter that fills Dataset1.commentaire_fac with the comments of the document identified
        /// by fv_id.
        /// </summary>
        private datasets.DataSet1TableAdapters.commentaire_facTableAdapter comm = new datasets.DataSet1TableAdapters.commentaire_facTableAdapter();
        /// <summary>
        /// Cleared when the client record sets pas_recap_immat. The print and email paths need it,
        /// together with _info_conso, before they produce the vehicle recap.
        /// </summary>
        private bool recap_immat = true;
        /// <summary>
        /// Client email from the client record. Email may append contact addresses to it, separated
        /// by commas.
        /// </summary>
        private string mail_cli = "";
        private IContainer components;
        /// <summary>
        /// Container of page one. Creer_page copies its size and left position for each extra page,
        /// and Raz_pages puts recap_panel back into it.
        /// </summary>
        private Panel fond_panel;
        /// <summary>
        /// Invoice constructor with every other option at its default, so lines are read by invoice
        /// number. InitializeComponent must run first because the colour, logo and header steps
        /// write to its controls. An exception from loading is logged instead of thrown, which
        /// leaves the form partly filled.
        /// </summary>
        public Form_edit_fac_remise_2(int num_fac)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _num_fac = num_fac;
            Logo();
            try
            {
                Soc();
                Charger_infos_fac_vente();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same as the invoice constructor, plus the delivery-note grouping choice and the
        /// consumption table. Both fields must be set before Charger_infos_fac_vente reads them.
        /// </summary>
        public Form_edit_fac_remise_2(int num_fac, bool recap_bl, DataTable info_conso)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _num_fac = num_fac;
            _recap_bl = recap_bl;
            _conso = info_conso;
            try
            {
                Soc();
                Charger_infos_fac_vente();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds the presentation code ("", "P" or "T") read by the delivery-note grouped layout.
        /// </summary>
        public Form_edit_fac_remise_2(int num_fac, bool recap_bl, DataTable info_conso, string presentation)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _num_fac = num_fac;
            _recap_bl = recap_bl;
            _conso = info_conso;
            _presentation = presentation;
            try
            {
                Soc();
                Charger_infos_fac_vente();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens a delivery note when bl is true. _bon copies _bl, so both flags keep the factoring
        /// notice off.
        /// </summary>
        public Form_edit_fac_remise_2(int num_fac, bool bl)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _bl = bl;
            _bon = _bl;
            _num_fac = num_fac;
            try
            {
                Soc();
                Charger_infos_fac_vente();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds the quote flag, which takes priority. Lines are then read with FillBy_devis_id and
        /// the header reads "DEVIS", whatever bl holds.
        /// </summary>
        public Form_edit_fac_remise_2(int num_fac, bool bl, bool devis)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Logo();
            _bl = bl;
            _bon = _bl;
            _devis = devis;
            _num_fac = num_fac;
            try
            {
                Soc();
                Charger_infos_fac_vente();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Turns off constraint checks on Dataset1 before the comments are filled into it, writes
        /// the company name and address labels, then sets the column widths. Each constructor calls
        /// it before Charger_infos_fac_vente, because Creer_page copies these labels onto the extra
        /// pages it builds there.
        /// </summary>
        public void Soc()
        {
            try
            {
                Dataset1.EnforceConstraints = false;
                Class_societe.EnteteSociete(soc_label, soc_adr_label, FormParamsDivers.fv_affich_nom_courant);
                RazCol();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Widens the reference column by the gap between Class_params.largColRef and 120, and
        /// narrows the designation column by the same amount, so their sum stays 418. With 140 the
        /// columns become 170 and 248. With 120 they keep the designer's 150 and 268.
        /// </summary>
        private void RazCol()
        {
            try
            {
                int ecart = Class_params.largColRef - 120;
                ref_Column1.Width = 150 + ecart;
                design_Column1.Width = 268 - ecart;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clears the state left by a previous load, so that reloading does not add VAT or grouped
        /// amounts twice. recap_panel is moved back to page one first: Creer_page moves it onto the
        /// last extra page, and disposing that page would dispose it too.
        /// </summary>
        public void Raz_pages()
        {
            try
            {
                fod = false;
                carbu_bleu = false;
                fond_panel.Controls.Add(recap_panel);
                tab_tva.Clear();
                tab_recap_prod_BL.Clear();
                tab_recap_prod.Clear();
                // Extra page panels carry the Tag "O". The passes over the form's top-level
                // controls repeat while more than two remain, disposing the tagged panels.
                while (Controls.Count > 2)
                {
                    foreach (System.Windows.Forms.Control control in Controls)
                    {
                        if ((control.Tag != null) && (control.Tag.ToString() == "O"))
                        {
                            control.Dispose();
                        }
                    }
                }
                // If any delivery note is already invoiced under this number, the grouped layout
                // is switched on.
                ClassBD td = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                td.Cmd.CommandText = "select blv_id from bon_liv_vente where blv_fac=@fac";
                td.AjouterParam("@fac", _num_fac);
                DataTable dataTable = new DataTable();
                td.DataAdapter.SelectCommand = td.Cmd;
                td.DataAdapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    _recap_bl = true;
                }
                dt_contact_cli = new DataTable();
                // No client filter is applied here. Email narrows the rows to the current client.
                td.Cmd.CommandText = "select contc_cli,contc_libelle,pers_email  from contact_client join personne on contc_pers=pers_id ";
                td.DataAdapter.SelectCommand = td.Cmd;
                td.DataAdapter.Fill(dt_contact_cli);
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Fills the whole document in one pass. It picks the source rows by document kind; sets
        /// the header, client block, due date and optional balance; scans lines for station
        /// notices; counts rows and creates pages. Then it writes rows, notices, the VAT summary,
        /// the net to pay and the payments. The row count and the writing steps must agree on how
        /// many rows each line takes; a page index past the end of tab_data ends in the catch at
        /// the bottom.
        /// </summary>
        public void Charger_infos_fac_vente()
        {
            try
            {
                Raz_pages();
                // One connection object serves the reference, vendor, client, article, purchase
                // order and payment queries of this method.
                ClassBD td = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                // Quantity of road diesel and unleaded found on station lines. It is used only to
                // decide whether the state discount notice is shown.
                decimal volume_carbu = new decimal();
                /////////// sociétés qui utilisent des Ids pour le libellé des articles
                if (((Program._long_lib)))
                {
                    // With _long_lib the reference column shows the article id. It shrinks to 80
                    // while the designation grows to 338, the same total of 418 as the designer
                    // widths.
                    this.dataGridView1.Columns[this.ref_Column1.Index].Width = 80;
                    this.dataGridView1.Columns[this.ref_Column1.Index].HeaderText = "Id";
                    this.dataGridView1.Columns[this.design_Column1.Index].Width = 338;
                }
                // Lines come from one of three adapter queries: quote id, invoice number or
                // delivery note number. The quote flag is tested first, so it wins over bl.
                if (_devis)
                {
                    this.elem_fac_vente_editTableAdapter1.FillBy_devis_id(this.gestion_comm1.elem_fac_vente_edit, this._num_fac);
                }
                else if (!_bl)
                {
                    elem_fac_vente_editTableAdapter1.Fill_by_fac_num(gestion_comm1.elem_fac_vente_edit, _num_fac);
                    // When a client order number is stored for this number, it opens
                    // ref_cli_label. The first line's blv_ref_bon is then used alone, or appended
                    // after " - " when the label already holds text.
                    td.Cmd.CommandText = "select *  from numero_bon_commande_client_bl where nbccbl_bl=@bc_id";
                    td.AjouterParam("@bc_id", _num_fac);
                    DataTable td2 = new DataTable();
                    td.DataAdapter.SelectCommand = td.Cmd;
                    td.DataAdapter.Fill(td2);
                    if (td2.Rows.Count > 0)
                    {
                        ref_cli_label.Text = " Ref bon : " + td2.Rows[0]["nbccbl_numero"].ToString();
                    }

                    if (gestion_comm1.elem_fac_vente_edit.Rows.Count>0
                        && gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim().Length>0)
                    {
                        if (ref_cli_label.Text.Trim().Length == 0)
                        {
                            ref_cli_label.Text = " Ref bon : " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
                        }
                        else
                        {
                            ref_cli_label.Text +=  " - " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
                        }
                    }
                }
                else
                {
                    // Hidden for delivery notes at this point. The payment step at the end shows
                    // it again when payments fall short of the total.
                    reste_label2.Visible = false;
                    elem_fac_vente_editTableAdapter1.FillBy_bl_num(gestion_comm1.elem_fac_vente_edit, _num_fac);
                    //récupération du vendeur
                    td.Cmd.CommandText = "select vend_libelle from vendeur join bon_liv_vente on blv_vendeur=vend_id and blv_id=@num ";
                    td.AjouterParam("@num", _num_fac);
                    td.DataAdapter.SelectCommand = td.Cmd;
                    DataTable dtvend = new DataTable();
                    td.DataAdapter.Fill(dtvend);
                    if (dtvend.Rows.Count > 0)
                    {
                        ref_cli_label.Text = " Vendeur : " + dtvend.Rows[0]["vend_libelle"].ToString();
                    }

                }
                // The first line's fv_date is the document date. With no lines the fallback field
                // is used, and only the not-found message follows.
                System.DateTime Date_fac = gestion_comm1.elem_fac_vente_edit.Rows.Count > 0 ? Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]) : _date_fac;
                if (gestion_comm1.elem_fac_vente_edit.Rows.Count == 0)
                {
                    // With no line found, nothing else is filled and the method returns, leaving
                    // the designer texts in place.
                    MessageBox.Show("Facture n° " + this._num_fac.ToString() + " pas trouvée dans les ventes !");
                }
                else
                {
                    // Comments are loaded for the fv_id read on the first line.
                    comm.FillBy_fac(Dataset1.commentaire_fac, Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_id"]));
                    int cli = Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                    // Header text by document kind. A negative total later replaces an invoice
                    // header with "AVOIR".
                    if (_devis)
                    {
                        this.fac_num_label.Text = "DEVIS N° " + this._num_fac.ToString();
                        this.fac_date_label.Text = "établi le " + Date_fac.ToShortDateString();
                    }
                    else if (!_bl)
                    {
                        this.fac_num_label.Text = "FACTURE N° " + this._num_fac.ToString();
                        this.fac_date_label.Text = "établie le " + Date_fac.ToShortDateString();
                    }
                    else
                    {
                        this.fac_num_label.Text = "BL N° " + this._num_fac.ToString();
                        this.fac_date_label.Text = "établi le " + Date_fac.ToShortDateString();
                    }
                    this._num_cli = cli;
                    // Kept in fields because printing and emailing run later and pass them to the
                    // vehicle recap form.
                    this._date_fac = Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);
                    // Account balance block, shown when fv_solde is on and invoicing is not
                    // immediate. The grid shrinks by 18 pixels (659 to 641) and the summary panel
                    // moves up by the same amount (965 to 947, still right under a grid that
                    // starts at 306). One row fewer then fits on each page.
                    if (FormParamsDivers.fv_solde && !Class_params._facturation_immediate)
                    {
                        this.nb_ligne_max = 37;
                        int recul = 18;
                        dataGridView1.Height = 659 - recul;

                        this.recap_panel.Top = 965 - recul;
                        this.recap_panel.Height = 146 + recul;
                        this.solde_label.Visible = true;
                        this.solde_label.Top = this.reste_label2.Bottom + 2;
                        ClassBD bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // Sums the client's ledger entries dated up to the document date. Entries
                        // with ec_exo_cpt set and those with ec_lt "A" are left out. With
                        // client_gene the entries come instead from ecriture_comptable rows whose
                        // ec_poste is the cc_poste of the client credit record.
                        bd2.Cmd.CommandText ="select * from ecriture_client where ec_client=@cli and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
                        if (Class_params.client_gene)
                        {
                            bd2.Cmd.CommandText = "select * from ecriture_comptable where ec_poste in (select cc_poste from client_credit where cc_id =@cli ) and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
                        }
                        bd2.AjouterParam("@cli", cli);
                        bd2.AjouterParam("@date", Date_fac);
                        DataTable td3 = new DataTable();
                        bd2.DataAdapter.SelectCommand = bd2.Cmd;
                        bd2.DataAdapter.Fill(td3);
                        decimal solde = new decimal();
                        // Debits ("D", in any case) add and every other sign subtracts. A 500
                        // debit and a 200 credit give a balance of 300 owed.
                        foreach (DataRow rw in td3.Rows)
                        {
                            if (rw["ec_deb_cred"].ToString().ToUpper() == "D")
                            {
                                solde += Convert.ToDecimal(rw["ec_montant"]);
                            }
                            else
                            {
                                solde -= Convert.ToDecimal(rw["ec_montant"]);
                            }
                        }
                        // With the cash module on and accounting not immediate, receipts still
                        // held in open cash registers are also deducted: code "E", not marked "X",
                        // dated up to the document date. Continuing the example, 120 received in
                        // cash leaves 180.
                        if (Class_params.caisse && !Class_params.comptaFacEtReglImmediat)
                        {
                            bd2.Cmd.CommandText = "select case when sum(mc_montant) is null then 0 else sum(mc_montant) end as mt " +
                                " from mvt_caisse where mc_client=@cli and mc_caisse in (select cais_id from caisse where cais_date_cloture is null) " +
                                " and mc_date_mvt<=@date and mc_code='E' and (mc_transf is null or mc_transf<>'X') ";
                            DataTable tdce = new DataTable();
                            bd2.DataAdapter.SelectCommand = bd2.Cmd;
                            bd2.DataAdapter.Fill(tdce);
                            foreach (DataRow rw in tdce.Rows)
                            {
                                solde -= Convert.ToDecimal(rw["mt"]);
                            }
                        }
                        // A negative balance is shown as a credit with its sign removed. A
                        // positive one is shown in maroon as a debit, and zero as settled, each
                        // followed by the document date.
                        solde_label.Text = "Votre compte est ";
                        if (solde < 0)
                        {
                            solde_label.Text +="Créditeur de " + (-solde).ToString() + " € au " + Date_fac.ToShortDateString();
                        }
                        else if (solde > 0)
                        {
                            solde_label.ForeColor = Color.Maroon;
                            solde_label.Text += "Débiteur de " + (solde).ToString() + " € au " + Date_fac.ToShortDateString();
                        }
                        else if (solde == 0)
                        {
                            solde_label.Text += "soldé au "+ Date_fac.ToShortDateString();

                        }
                    }
                    Class_client_credit bd = null;
                    // Client 0 takes the name stored on the line (pers_nom) and leaves bd null,
                    // which the due-date step checks.
                    if (cli == 0)
                    {
                        this.cli_nom_label.Text = this.gestion_comm1.elem_fac_vente_edit[0]["pers_nom"].ToString();
                    }
                    else
                    {
                        // Loads the client record through the same connection. Its flags then set
                        // recap_immat, _afacturage and _detail, and its fields give name, address
                        // and email.
                        bd = new Class_client_credit(cli, td);
                        if (bd.pas_recap_immat)
                        {
                            recap_immat = false;
                        }
                        if (bd.cc_afacturage.ToUpper() == "O")
                        {
                            _afacturage = true;
                        }
                        // Detail "D" prints the first line's v_divers as the name, with no
                        // address. Other values build name and address from the client record.
                        if (bd.cc_detail.ToUpper() != "D")
                        {
                            this.num_cli_label.Text = cli.ToString();
                            this.cli_nom_label.Text = bd.nom.Trim() + " " + bd.prenom.Trim();
                            // Names longer than 30 characters in total are split over two lines,
                            // name first, then first name.
                            if ((bd.nom.Trim() + " " + bd.prenom.Trim()).Length > 30)
                            {
                                this.cli_nom_label.Text = bd.nom.Trim() + "\n" + bd.prenom.Trim();
                            }
                            this.cli_adr_label.Text = bd.adr1;
                            if (bd.adr2.Trim() != "")
                            {
                                this.cli_adr_label.Text = this.cli_adr_label.Text + "\n" + bd.adr2.Trim();
                            }
                            this.cli_adr_label.Text = this.cli_adr_label.Text + "\n";
                            // A postcode of "0" is treated as absent, and the town still follows
                            // after a space.
                            if (bd.cpost.ToString().Trim() != "0")
                            {
                                this.cli_adr_label.Text = this.cli_adr_label.Text + bd.cpost.ToString().Trim();
                            }
                            this.cli_adr_label.Text = this.cli_adr_label.Text + " " + bd.ville.Trim();
                            mail_cli = bd.email.Trim();
                        }
                        else
                        {
                            this.cli_nom_label.Text = this.gestion_comm1.elem_fac_vente_edit[0]["v_divers"].ToString();
                        }
                        this._detail = bd.cc_detail;
                    }

                    // Due date and late-payment text. A client payment delay wins: type "I" counts
                    // delay + 1 days from the document date, type "F" counts them from the last
                    // day of that month. With delay 30 on day 10 of a 30-day month, "I" gives day
                    // 10 plus 31 days and "F" gives day 30 plus 31 days. Without a client delay,
                    // delai_retard 30 gives the document date plus one month, 0 gives payment on
                    // receipt on the document date, and other values leave both texts as they are.
                    string message_retard = Class_params.message_retard;
                    if ((Class_params.delai_retard == 30) || ((bd != null) && (bd.delai_reglement > 0)))
                    {
                        if (bd != null && bd.delai_reglement > 0)
                        {
                            int jours_echeance = bd.delai_reglement + 1;
                            if (bd.type_delai == "I")
                            {
                                message_retard = message_retard + " Ces intérêts seront dus à partir du " + Date_fac.AddDays(jours_echeance).ToShortDateString() + ".";
                                echeance_label2.Text = "Date échéance  : " + Date_fac.AddDays(jours_echeance).ToShortDateString();

                            }
                            else if (bd.type_delai == "F")
                            {
                                DateTime date = Date_fac;
                                // Steps forward one day at a time until the month changes, then
                                // steps back one day. The result is the last day of the document's
                                // month.
                                while (date.Month == Date_fac.Month)
                                {
                                    date = date.AddDays(1);
                                }
                                date = date.AddDays(-1);
                                message_retard = message_retard + " Ces intérêts seront dus à partir du " + date.AddDays(jours_echeance).ToShortDateString() + ".";
                                echeance_label2.Text = "Date échéance  : " + date.AddDays(jours_echeance).ToShortDateString();
                            }
                        }
                        else
                        {
                            message_retard = message_retard + " Ces intérêts seront dus à partir du " + Date_fac.AddMonths(1).ToShortDateString() + ".";
                            echeance_label2.Text = "Date échéance : " + Date_fac.AddMonths(1).ToShortDateString();
                        }
                    }
                    else if (Class_params.delai_retard == 0)
                    {
                        message_retard += "\nREGLEMENT A LA RECEPTION DE LA FACTURE.";
                        echeance_label2.Text = "Date échéance : " + Date_fac.ToShortDateString();
                    }

                    retard_label.Text = message_retard;
                    hashtab_fam.Clear();
                    // The title becomes the document label plus the client name on one line.
                    // PrintForm, the PDF files and the CSV file name all take their names from it.
                    Text = this.fac_num_label.Text + " " + cli_nom_label.Text.Replace("\n", " ");
                    Text = Text.Trim();
                    bool bl_recap = _recap_bl;

                    // Scans line labels, for stations only. fod and carbu_bleu match either an
                    // exact label or a label that begins with the product name followed by " 1".
                    // They must be set here because the row count and the notices both read them
                    // later.
                    foreach (DataRow dr in gestion_comm1.elem_fac_vente_edit.Select())
                    {
                        if (Class_params.station)
                        {
                            if ((dr["v_libelle"].ToString().Trim().ToUpper() == "FOD") || (dr["v_libelle"].ToString().Trim().ToUpper() == "FUEL") || 
                                (dr["v_libelle"].ToString().Trim().ToUpper() == "GNR") || (dr["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER") ||
                                (dr["v_libelle"].ToString().StartsWith("FUEL 1")) || (dr["v_libelle"].ToString().StartsWith("FOD 1")) || 
                                (dr["v_libelle"].ToString().StartsWith("GNR 1")) || (dr["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")))
                            {
                                fod = true;
                            }
                        }
                        if (Class_params.station)
                        {
                            if ((dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU") || 
                                 (dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU") ||
                                 (dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU") || 
                                 (dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU")||
                                 (dr["v_libelle"].ToString().StartsWith("SP BLEU 1")) ||
                                 (dr["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1")) || 
                                 (dr["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")) ||
                                 (dr["v_libelle"].ToString().StartsWith("GO BLEU 1")))
                            {
                                carbu_bleu = true;
                            }
                        }
                        //////pour les stations on prend uniquement le volume des gazoles et SP sans plomb
                        if (Class_params.station)
                        {
                            // Road diesel and unleaded quantities count toward volume_carbu, while
                            // dyed and off-road variants do not. Dots in the quantity text are
                            // turned into commas before the conversion.
                            if ((dr["v_libelle"].ToString().Trim().ToUpper().StartsWith("GAZOLE") ||
                                dr["v_libelle"].ToString().Trim().ToUpper().StartsWith("SANS PLOMB")))
                            {
                                if (!dr["v_libelle"].ToString().Trim().ToUpper().Contains("BLEU") && !dr["v_libelle"].ToString().Trim().ToUpper().Contains("NON ROUTIER"))
                                {
                                    volume_carbu += Convert.ToDecimal(dr["v_qte"].ToString().Replace(".", ","));
                                }

                            }
                        }
                    }


                    // Sum of HT plus VAT over all lines. On anything but a delivery note, a
                    // negative sum relabels the header as a credit note ("AVOIR").
                    decimal a_payer = new decimal();

                    foreach (DataRow dr in gestion_comm1.elem_fac_vente_edit.Rows)
                    {
                        a_payer += Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                    }

                    if (!_bl && a_payer < 0)
                    {
                        this.fac_num_label.Text = "AVOIR N° " + this._num_fac.ToString();
                        this.fac_date_label.Text = "établi le " + Date_fac.ToShortDateString();


                    }


                    // Grouped detail modes. Each line joins a group keyed by family label ("N") or
                    // article reference ("G"), adding to its quantity, HT and VAT. VAT totals are
                    // gathered here because the grouped writers below do not touch tab_tva. The
                    // page count is the number of groups plus 3 and 5 reserved notice rows,
                    // divided by nb_ligne_max and rounded up, so 40 groups at 38 rows give 2
                    // pages.
                    if (_detail.ToUpper() == "N" || _detail.ToUpper() == "G")
                    {
                        int nb_lignes = 0;
                        tab_recap_prod.Clear();
                        foreach (DataRow dr in this.gestion_comm1.elem_fac_vente_edit.Rows)
                        {

                            ClassArticle article = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, td);
                            decimal qte = 1;
                            // A zero quantity counts as 1, both for the unit price and in the
                            // group's summed quantity.
                            if (Convert.ToDecimal(dr["v_qte"]) != 0)
                            {
                                qte = Convert.ToDecimal(dr["v_qte"]);
                            }


                            // Unit price HT rounded to cents, half away from zero: 10 for 3 units
                            // gives 3.33.
                            decimal pu = Math.Round(Convert.ToDecimal(dr["v_ht"]) / qte, 2, MidpointRounding.AwayFromZero);

                            if (!tab_tva.ContainsKey(dr["v_ctva"].ToString()))
                            {
                                montant_tva tva = new montant_tva(Class_params.dt_tva.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(dr["v_ctva"].ToString()));
                                tab_tva.Add(dr["v_ctva"].ToString(), tva);
                            }
                            ((montant_tva)tab_tva[dr["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(dr["v_ht"]);
                            ((montant_tva)tab_tva[dr["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(dr["v_tva"]);

                            string str_num = "";
                            string str_ref = "";
                            string str_lib = "";
                            if (_detail.ToUpper() == "N")
                            {
                                // The family label plus a trailing space serves as both key and
                                // label. The reference stays empty, so rows in this mode show no
                                // reference.
                                str_num = Class_params.dt_familles.Select("fam_id=" + article.art_famille)[0]["fam_libelle"].ToString()
                                    + " ";
                                str_ref = "";
                                str_lib = str_num;
                            }
                            else
                            {
                                str_num = article.ref0;
                                str_ref = str_num;
                                str_lib = article.libelle_complet;
                            }
                            // The first line of a group creates it with that line's unit price.
                            // Later lines only add quantity, HT and VAT.
                            if (!tab_recap_prod.Contains(str_num))
                            {
                                nb_lignes++;
                                tab_recap_prod.Add(str_num, new recap_prod(str_ref, str_lib, qte, pu, Convert.ToDecimal(dr["v_ht"]), Convert.ToDecimal(dr["v_tva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod[str_num])._qte += qte;
                                ((recap_prod)tab_recap_prod[str_num])._ht += Convert.ToDecimal(dr["v_ht"]);
                                ((recap_prod)tab_recap_prod[str_num])._tva += Convert.ToDecimal(dr["v_tva"]);
                            }
                        }
                        if (fod)
                        {
                            nb_lignes += 3;
                        }
                        if (carbu_bleu)
                        {
                            nb_lignes += 5;
                        }
                        this.nb_pages = (int)Math.Ceiling((double)(((decimal)nb_lignes / this.nb_ligne_max)));
                    }
                    else
                    {
                        // The line-by-line and delivery-note layouts count their rows in
                        // Calcul_nb_pages.
                        this.Calcul_nb_pages(this.gestion_comm1.elem_fac_vente_edit.Select(), bl_recap);
                    }
                    // Even an empty count keeps one page, so tab_data[0] exists for the writers
                    // below.
                    if (this.nb_pages <= 0)
                    {
                        this.nb_pages = 1;
                    }
                    // Page one's grid comes from the designer. Pages 2 onward are built here, each
                    // with its own copy of the header, before any row is written.
                    this.tab_data = new DataGridView[nb_pages];
                    this.tab_data[0] = this.dataGridView1;
                    if (nb_pages > 1)
                    {
                        // The designer text "Page 1/1" is replaced only when there is more than
                        // one page.
                        page_label.Text = "Page 1/" + nb_pages;
                        for (int i = 2; i <= nb_pages; i++)
                        {
                            this.Creer_page(i);
                        }
                    }
                    // Grids are emptied before writing, so a reload starts from blank pages. The
                    // VAT grid height returns to its 20-pixel header.
                    this.dataGridView1.Rows.Clear();
                    this.recap_tva_dataGridView1.Rows.Clear();
                    this.recap_tva_dataGridView1.Height = 20;
                    DataGridView view = this.tab_data[0];
                    // num_ligne counts rows across all pages. Through Math.DivRem with
                    // nb_ligne_max it picks the page grid that receives the next row.
                    int num_ligne = 0;
                    int index_page = 0;
                    int reste;






                    // Document comments come first, one row each in the designation column. One
                    // blank row follows when there is at least one comment.
                    foreach (DataRow dr in this.Dataset1.commentaire_fac.Rows)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne++;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                        view[this.design_Column1.Index, view.RowCount - 1].Value = dr["com_comm"];
                    }
                    if (this.Dataset1.commentaire_fac.Rows.Count > 0)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne++;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                    }
                    
                    // Lines are sorted by delivery note date, then id. Lines of one delivery note
                    // are therefore adjacent for the grouped layout, and appear in delivery order
                    // in the line-by-line layout.
                    string sort = "blv_date asc , blv_id asc";
                    // Detail "N": one row per family, with the family label, the summed HT and the
                    // summed HT plus VAT.
                    if (_detail.ToUpper() == "N")
                    {
                        foreach (string cle in this.tab_recap_prod.Keys)
                        {
                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                            num_ligne++;
                            view = this.tab_data[index_page];
                            view.Rows.Add();
                            view[this.design_Column1.Index, view.RowCount - 1].Value = cle;
                            view[this.ht_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ht;
                            view[this.ttc_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ht + ((recap_prod)this.tab_recap_prod[cle])._tva;
                        }
                    }
                    else if (_detail.ToUpper() == "G")
                    {
                        // Detail "G": one row per article reference, with its label, HT, TTC and
                        // the article's VAT code from art_tva. The unit price is the HT divided by
                        // the summed quantity, rounded to cents. A zero summed quantity shows the
                        // HT as unit price and a quantity of 1.
                        foreach (string cle in this.tab_recap_prod.Keys)
                        {
                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                            num_ligne++;
                            view = this.tab_data[index_page];
                            view.Rows.Add();
                            view[this.design_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._lib;
                            view[this.ht_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ht;
                            view[this.ttc_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ht + ((recap_prod)this.tab_recap_prod[cle])._tva;
                            view[this.code_tva_Column1.Index, view.RowCount - 1].Value = Class_params.TableArticle(((recap_prod)this.tab_recap_prod[cle])._ref).Rows[0]["art_tva"].ToString(); 
                            if (((recap_prod)tab_recap_prod[cle])._qte !=0)
                            {
                                view[this.pu_Column1.Index, view.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[cle])._ht / ((recap_prod)tab_recap_prod[cle])._qte, 2, MidpointRounding.AwayFromZero);
                                view[this.qte_Column1.Index, view.RowCount - 1].Value = ((recap_prod)tab_recap_prod[cle])._qte.ToString("N", CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                view[this.pu_Column1.Index, view.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[cle])._ht, 2, MidpointRounding.AwayFromZero);
                                view[this.qte_Column1.Index, view.RowCount - 1].Value = 1;
                            }
                            view[this.ref_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ref;
                        }
                    }
                    else
                    {
                        // Line-by-line layout: one priced row per line, plus spacer, split,
                        // warranty and ecotaxe rows where needed.
                        if (!bl_recap)
                        {
                            
                            DataRow[] rowArray = this.gestion_comm1.elem_fac_vente_edit.Select("1=1",sort);
                            for (int i = 0; i < rowArray.Length; i++)
                            {
                                DataRow dr = rowArray[i];

                                // Once any row exists, a blank spacer row is added before each
                                // further line.
                                if (num_ligne > 0)
                                {
                                    num_ligne++;
                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                    view = this.tab_data[index_page];
                                    view.Rows.Add();
                                }
                                // A line with an empty or zero HT, or a zero quantity, is a text
                                // line and goes to the last two branches.
                                if ((dr["v_ht"].ToString().Trim() != "") && (Convert.ToDecimal(dr["v_ht"]) != 0) && (Convert.ToDecimal(dr["v_qte"]) != 0))
                                {
                                    num_ligne++;
                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);

                                    view = this.tab_data[index_page];
                                    view.Rows.Add();
                                    view[this.code_tva_Column1.Index, view.RowCount - 1].Value = dr["v_ctva"].ToString();
                                    decimal ttc = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                                    // ttc_avant_remise is the line total before discount: the
                                    // discounted TTC plus the stored discount amount.
                                    decimal ttc_avant_remise = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]) + Convert.ToDecimal(dr["v_remise"]);
                                    // Discount percentage from the TTC before and after the
                                    // discount. A TTC of 90 after a discount of 10 was 100 before:
                                    // 100 × 90 / 100 = 90, so the rate shown is 10.
                                    decimal taux_remise = 100M - Math.Round((100 * ttc) / ttc_avant_remise, 2, MidpointRounding.AwayFromZero);
                                    decimal qte = 1;
                                    if (Convert.ToDecimal(dr["v_qte"]) != 0)
                                    {
                                        qte = Convert.ToDecimal(dr["v_qte"]);
                                    }
                                    // The unit price shown is the pre-discount TTC per unit,
                                    // brought back to HT with the line's VAT rate. A total of 100
                                    // before discount for 4 units at 8.5 % gives 25 / 1.085 =
                                    // 23.04 after rounding, while the HT column keeps the
                                    // discounted v_ht.
                                    decimal pu_ttc = ttc_avant_remise / qte;
                                    decimal pu_ht = pu_ttc / (1M + (Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100M));
                                    pu_ht = Math.Round(pu_ht, 2, MidpointRounding.AwayFromZero);


                                    // A VAT code is registered with its label the first time it
                                    // appears; from then on its base and amount add up.
                                    if (!tab_tva.ContainsKey(dr["v_ctva"].ToString()))
                                    {
                                        montant_tva tva = new montant_tva(Class_params.dt_tva.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(dr["v_ctva"].ToString()));
                                        tab_tva.Add(dr["v_ctva"].ToString(), tva);
                                    }
                                    ((montant_tva)tab_tva[dr["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(dr["v_ht"]);
                                    ((montant_tva)tab_tva[dr["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(dr["v_tva"]);

                                    view[this.qte_Column1.Index, view.RowCount - 1].Value = qte.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.pu_Column1.Index, view.RowCount - 1].Value = pu_ht.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.ht_Column1.Index, view.RowCount - 1].Value = dr["v_ht"];
                                    view[this.ttc_Column1.Index, view.RowCount - 1].Value = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);



                                    // The discount column stays empty when the rate is zero.
                                    if (taux_remise != 0)
                                    {
                                        view[this.Column_remise.Index, view.RowCount - 1].Value = taux_remise.ToString("N", CultureInfo.CurrentCulture);
                                    }
                                    // Variant articles (type "V") are reloaded for the line's
                                    // v_ref. The row shows the variant's full label and the
                                    // reference whose ra_id equals v_ref.
                                    ClassArticle article = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, td);
                                    string ref0 = "";
                                    string libelle_complet = "";
                                    if (article.art_type.ToUpper() == "V")
                                    {
                                        article = new ClassArticle(article.art_id, Convert.ToInt32(dr["v_ref"]), false, td);
                                        view[this.design_Column1.Index, view.RowCount - 1].Value = article.libelle_complet;
                                        ref0 = article.tab_ref.Where(x => x.ra_id == Convert.ToInt32(dr["v_ref"])).First().ra_ref;
                                        
                                    }
                                    else
                                    {
                                        // The line keeps its own typed label when that label is
                                        // longer than the article label and does not start with
                                        // it, or when the article label does not contain it.
                                        // Otherwise the article's full label is shown, cut to
                                        // taille_max_lib. In the first case libelle_complet stays
                                        // empty, so only the reference length can trigger the
                                        // split below.
                                        if ((article.art_libelle.Length < dr["v_libelle"].ToString().Trim().Length && article.art_libelle != dr["v_libelle"].ToString().Substring(0, article.art_libelle.Length))
                                            || (!article.art_libelle.Contains(dr["v_libelle"].ToString())))
                                        {
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = dr["v_libelle"];


                                        }
                                        else
                                        {
                                            libelle_complet = article.libelle_complet;
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = libelle_complet;
                                            if (libelle_complet.Length > taille_max_lib)
                                            {
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = libelle_complet.Substring(0, taille_max_lib);
                                            }
                                        }
                                        // Reference priority: the article reference, replaced by
                                        // the article id under _long_lib, and replaced again by
                                        // v_divers when fv_affich_ref_saisie is on and that text
                                        // is longer than 3 characters.
                                        ref0 = article.ref0;
                                        if (Program._long_lib)
                                        {
                                            ref0 = dr["v_art"].ToString();
                                        }
                                        if (FormParamsDivers.fv_affich_ref_saisie)
                                        {
                                            try
                                            {
                                                if (dr["v_divers"].ToString().Trim().Length > 3)
                                                {
                                                    ref0 = dr["v_divers"].ToString().Trim();
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                            }
                                        }
                                    }

                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ref0;
                                    // The article image location is kept in the Tag of the
                                    // reference cell, and follows it onto a continuation row.
                                    if (article.url_image.Trim().Length > 0)
                                    {
                                        view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                    }
                                    ///////////////// coupe les lignes trop longues en mettant le surplus sur la ligne suivante
                                    if (ref0.Length > this.max_ref || libelle_complet.Length > this.max_lib)
                                    {
                                        string ref_debut = "";
                                        string ref_suite = "";
                                        string lib_debut = "";
                                        string lib_suite = "";


                                        if (ref0.Length > this.max_ref)
                                        {

                                            ref_debut = ref0.Substring(0, this.max_ref);
                                            ref_suite = ref0.Substring(this.max_ref, ref0.Length - this.max_ref);

                                        }
                                        else
                                        {
                                            ref_debut = ref0; ;
                                        }
                                        if (libelle_complet.Length > this.max_lib)
                                        {
                                            lib_debut = libelle_complet.Substring(0, this.max_lib);
                                            lib_suite = libelle_complet.Substring(this.max_lib, libelle_complet.Length - this.max_lib);

                                        }
                                        else
                                        {
                                            lib_debut = Convert.ToString(view[this.design_Column1.Index, view.RowCount - 1].Value);
                                        }



                                        view[this.design_Column1.Index, view.RowCount - 1].Value = lib_debut;
                                        view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_debut;
                                        if (article.url_image.Trim().Length > 0)
                                        {
                                            view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                        }
                                        num_ligne++;
                                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                        view = this.tab_data[index_page];
                                        view.Rows.Add();
                                        view[this.design_Column1.Index, view.RowCount - 1].Value = lib_suite;
                                        view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_suite;
                                        if (article.url_image.Trim().Length > 0)
                                        {
                                            view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                        }

                                    }
                                    // The warranty in months and, when ecotaxe display is on, the
                                    // article's unit ecotaxe are each written on their own row
                                    // after the line.
                                    if (article.garantie > 0)
                                    {
                                        string mention = "garantie : " + article.garantie.ToString() + " mois ";
                                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                        num_ligne++;
                                        view = this.tab_data[index_page];
                                        view.Rows.Add();
                                        view[this.design_Column1.Index, view.RowCount - 1].Value = mention;
                                    }
                                    if (FormParamsDivers.vente_ecotaxe && article.art_ecotaxe > 0)
                                    {
                                        string mention = "dont ecotaxe : " + article.art_ecotaxe.ToString();
                                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                        num_ligne++;
                                        view = this.tab_data[index_page];
                                        view.Rows.Add();
                                        view[this.design_Column1.Index, view.RowCount - 1].Value = mention;
                                    }
                                }
                                else if (_devis)
                                {
                                    view[this.design_Column1.Index, view.RowCount - 1].Value = dr["comm"];
                                }
                                else
                                {
                                    // Other text lines: when nothing has been written yet a row is
                                    // added first, then the line label goes into the last row.
                                    if (num_ligne == 0)
                                    {
                                        num_ligne++;
                                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                        view = this.tab_data[index_page];
                                        view.Rows.Add();
                                    }
                                    view[this.design_Column1.Index, view.RowCount - 1].Value = dr["v_libelle"];
                                }
                            }







                        }
                        else
                        {
                            // Lines are sorted by BL date and id, so all lines of one delivery
                            // note are consecutive. id_bl holds the current BL id, and total_ht_bl /
                            // total_ttc_bl hold its HT / TTC subtotals.
                            int id_bl = 0;
                            string ref_bon = "";
                            DateTime date_bl = Class_params.date_null;
                            decimal total_ht_bl = new decimal();
                            decimal total_ttc_bl = new decimal();
                            DataRow[] rowArray2 = this.gestion_comm1.elem_fac_vente_edit.Select("1=1",sort);
                            for (int i = 0; i < rowArray2.Length; i++)
                            {
                                DataRow dr = rowArray2[i];
                                // The article is loaded before it is known whether the line is
                                // priced, because both the detailed rows and the "P" grouping key
                                // read it.
                                ClassArticle article = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, td);





                                if (num_ligne > 0)
                                {
                                    num_ligne++;
                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                    view = this.tab_data[index_page];
                                    view.Rows.Add();
                                }
                                // Net unit prices after discount, rounded to cents: HT per unit,
                                // and HT plus VAT per unit. The TTC value becomes part of the "P"
                                // grouping key, and the HT value is the unit price stored with the
                                // group.
                                decimal pu_ht_net = new decimal();
                                decimal pu_ttc_net = new decimal();
                                if ((dr["v_ht"].ToString().Trim() != "") && (Convert.ToDecimal(dr["v_ht"]) != 0) && (Convert.ToDecimal(dr["v_qte"]) != 0))
                                {
                                    if (Convert.ToDecimal(dr["v_ht"]) != 0)
                                    {
                                        pu_ht_net = Math.Round(Convert.ToDecimal(dr["v_ht"]) / Convert.ToDecimal(dr["v_qte"]), 2, MidpointRounding.AwayFromZero);
                                        pu_ttc_net = Math.Round((Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"])) / Convert.ToDecimal(dr["v_qte"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    // A new blv_id closes the previous delivery note, if there is
                                    // one, and starts the subtotals of the new one from this
                                    // line's amounts.
                                    if (id_bl != Convert.ToInt32(dr["blv_id"]))
                                    {
                                        //////////////////////////ajout des lignes recap des prod du bl sur la fac
                                        if (id_bl > 0)
                                        {
                                            // Presentation "P": the grouped rows of the closing
                                            // delivery note are written before its total, then the
                                            // grouping is emptied for the next one.
                                            if (this._presentation == "P")
                                            {
                                                foreach (string cle_bl in this.tab_recap_prod_BL.Keys)
                                                {
                                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                    num_ligne++;
                                                    view = this.tab_data[index_page];
                                                    view.Rows.Add();
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._ref;
                                                    view[this.design_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._lib;
                                                    view[this.pu_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._pu.ToString("N", CultureInfo.CurrentCulture);
                                                    view[this.qte_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._qte.ToString("N", CultureInfo.CurrentCulture);
                                                    view[this.ht_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._ht.ToString("N", CultureInfo.CurrentCulture);
                                                    view[this.ttc_Column1.Index, view.RowCount - 1].Value = (((recap_prod)this.tab_recap_prod_BL[cle_bl])._tva + ((recap_prod)this.tab_recap_prod_BL[cle_bl])._ht).ToString("N", CultureInfo.CurrentCulture);
                                                    view[this.code_tva_Column1.Index, view.RowCount - 1].Value = 2;
                                                }
                                                this.tab_recap_prod_BL.Clear();
                                            }
                                            // Total row of the closing delivery note in bold,
                                            // showing its number, date, HT subtotal and TTC
                                            // subtotal.
                                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                            num_ligne++;
                                            view = this.tab_data[index_page];
                                            view.Rows.Add();
                                            view[this.ref_Column1.Index, view.RowCount - 1].Value = "BL " + id_bl.ToString();
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = "Total BL du " + date_bl.ToShortDateString();
                                            view[this.ht_Column1.Index, view.RowCount - 1].Value = total_ht_bl.ToString("N", CultureInfo.CurrentCulture);
                                            view[this.ttc_Column1.Index, view.RowCount - 1].Value = total_ttc_bl.ToString("N", CultureInfo.CurrentCulture);
                                            view.Rows[view.RowCount - 1].DefaultCellStyle.Font = this.font_typ;
                                            // When the delivery note has a client purchase order
                                            // number, the total row's texts change. The reference
                                            // column shows the delivery note number and date, and
                                            // the designation shows the order number.
                                            td.AjouterParam("@bl", id_bl);
                                            td.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                                            td.DataAdapter.SelectCommand = td.Cmd;
                                            DataTable td2 = new DataTable();
                                            td.DataAdapter.Fill(td2);
                                            if (td2.Rows.Count > 0)
                                            {
                                                view[this.ref_Column1.Index, view.RowCount - 1].Value = "BL " + id_bl.ToString() +" "+ date_bl.ToShortDateString();
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = "  - Bon de commande client n° " + td2.Rows[0]["nbccbl_numero"].ToString().Trim();
                                            }
                                            // The delivery note's own order reference gets an
                                            // extra row.
                                            if (ref_bon.Trim().Length > 0)
                                            {
                                                num_ligne++;
                                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                view = this.tab_data[index_page];
                                                view.Rows.Add();
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = "REF BON : " + ref_bon;
                                            }
                                            // Consumption rows are matched on exact date text: the
                                            // delivery note date's default text, a dot, and its
                                            // milliseconds padded to three digits, so 7 ms becomes
                                            // ".007". The first match appends the registration to
                                            // the last row, with the mileage when it is not zero,
                                            // and sets _info_conso.
                                            if (this._conso != null)
                                            {
                                                string millisecondes = date_bl.Millisecond.ToString();
                                                while (millisecondes.Length < 3)
                                                {
                                                    millisecondes = "0" + millisecondes;
                                                }
                                                DataRow[] conso = this._conso.Select("ic_date='" + date_bl.ToString() + "." + millisecondes + "'");
                                                if (conso.Length > 0)
                                                {
                                                    _info_conso = true;
                                                    string immat = conso[0]["vc_immat"].ToString();
                                                    if ((conso[0]["ic_km"].ToString().Trim() != "") && (Convert.ToInt32(conso[0]["ic_km"]) != 0))
                                                    {
                                                        immat = immat + " (" + conso[0]["ic_km"].ToString().Trim() + " km)";
                                                    }
                                                    view[this.design_Column1.Index, view.RowCount - 1].Value = view[this.design_Column1.Index, view.RowCount - 1].Value + " " + immat;
                                                }
                                            }
                                            // A blank row separates delivery notes, except in
                                            // presentation "T".
                                            if (this._presentation != "T")
                                            {
                                                ////////////////////////// ajout ligne vide apres chaque prod
                                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                num_ligne++;
                                                view = this.tab_data[index_page];
                                                view.Rows.Add();
                                            }
                                        }
                                        /////////////// init données des nouveaux blv_id
                                        id_bl = Convert.ToInt32(dr["blv_id"]);
                                        ref_bon = dr["blv_ref_bon"].ToString().Trim();
                                        date_bl = Convert.ToDateTime(dr["v_date"]);
                                        total_ht_bl = Convert.ToDecimal(dr["v_ht"]);
                                        total_ttc_bl = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                                    }
                                    else
                                    {
                                        total_ht_bl += Convert.ToDecimal(dr["v_ht"]);
                                        total_ttc_bl += Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                                    }
                                    // VAT is gathered for every priced line here, whatever the
                                    // presentation, so the summary stays complete even when lines
                                    // are not shown.
                                    if (!tab_tva.ContainsKey(dr["v_ctva"].ToString()))
                                    {
                                        montant_tva tva = new montant_tva(Class_params.dt_tva.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(dr["v_ctva"].ToString()));
                                        tab_tva.Add(dr["v_ctva"].ToString(), tva);
                                    }
                                    ((montant_tva)tab_tva[dr["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(dr["v_ht"]);
                                    ((montant_tva)tab_tva[dr["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(dr["v_tva"]);
                                    // Presentation "": one detailed row per line, built like the
                                    // line-by-line layout.
                                    if (this._presentation == "")
                                    {
                                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                        num_ligne++;
                                        view = this.tab_data[index_page];
                                        view.Rows.Add();
                                        view[this.code_tva_Column1.Index, view.RowCount - 1].Value = dr["v_ctva"].ToString();

                                        decimal ttc = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                                        // Same discount rule as the line-by-line layout. Here a
                                        // zero pre-discount total leaves the rate at 0.
                                        decimal ttc_avant_remise = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]) + Convert.ToDecimal(dr["v_remise"]);
                                        decimal taux_remise = 0;
                                        if (ttc_avant_remise != 0)
                                        {
                                            taux_remise = 100M - Math.Round((100 * ttc) / ttc_avant_remise, 2, MidpointRounding.AwayFromZero);
                                        }
                                        decimal qte = 1;
                                        if (Convert.ToDecimal(dr["v_qte"]) != 0)
                                        {
                                            qte = Convert.ToDecimal(dr["v_qte"]);
                                        }
                                        decimal pu_ttc = ttc_avant_remise / qte;
                                        // Pre-discount TTC per unit brought back to HT with the
                                        // rate of the line's VAT code, then rounded to cents as in
                                        // the example above.
                                        decimal pu_ht = pu_ttc / (1M + (Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100M));
                                        pu_ht = Math.Round(pu_ht, 2, MidpointRounding.AwayFromZero);

                                        view[this.pu_Column1.Index, view.RowCount - 1].Value = pu_ht.ToString("N", CultureInfo.CurrentCulture);
                                        if (taux_remise != 0)
                                        {
                                            view[this.Column_remise.Index, view.RowCount - 1].Value = taux_remise.ToString("N", CultureInfo.CurrentCulture);
                                        }
                                        view[this.qte_Column1.Index, view.RowCount - 1].Value = qte.ToString("N", CultureInfo.CurrentCulture);
                                        view[this.ht_Column1.Index, view.RowCount - 1].Value = dr["v_ht"];
                                        view[this.ttc_Column1.Index, view.RowCount - 1].Value = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                                        // ref0 is filled before the split test only in the variant
                                        // branch. In the other branches it is assigned after the
                                        // split, so there only the label length can cause a split.
                                        string ref0 = "";
                                        // Variant article: the variant's label and the reference
                                        // matching v_ref, with the same split into a continuation
                                        // row.
                                        if (article.art_type.ToUpper() == "V")
                                        {
                                            article = new ClassArticle(article.art_id, Convert.ToInt32(dr["v_ref"]), false, td);
                                            ref0 = article.tab_ref.Where(x => x.ra_id == Convert.ToInt32(dr["v_ref"])).First().ra_ref;
                                            string libelle_complet = article.libelle_complet;
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = libelle_complet;
                                            ///////////////// coupe les lignes trop longues en mettant le surplus sur la ligne suivante
                                            if (ref0.Length > this.max_ref || libelle_complet.Length > this.max_lib)
                                            {
                                                string ref_debut = "";
                                                string ref_suite = "";
                                                string lib_debut = "";
                                                string lib_suite = "";


                                                if (ref0.Length > this.max_ref)
                                                {

                                                    ref_debut = ref0.Substring(0, this.max_ref);
                                                    ref_suite = ref0.Substring(this.max_ref, ref0.Length - this.max_ref);

                                                }
                                                else
                                                {
                                                    ref_debut = ref0; ;
                                                }
                                                if (libelle_complet.Length > this.max_lib)
                                                {
                                                    lib_debut = libelle_complet.Substring(0, this.max_lib);
                                                    lib_suite = libelle_complet.Substring(this.max_lib, libelle_complet.Length - this.max_lib);

                                                }
                                                else
                                                {
                                                    lib_debut = libelle_complet;
                                                }




                                                view[this.design_Column1.Index, view.RowCount - 1].Value = lib_debut;
                                                view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_debut;
                                                if (article.url_image.Trim().Length > 0)
                                                {
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                }
                                                num_ligne++;
                                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                view = this.tab_data[index_page];
                                                view.Rows.Add();
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = lib_suite;
                                                view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_suite;
                                                if (article.url_image.Trim().Length > 0)
                                                {
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                }

                                            }
                                            if (Program._long_lib)
                                            {
                                                ref0 = dr["v_art"].ToString();
                                            }
                                        }
                                        else if (article.art_type.Trim() == "")
                                        {
                                            if (article.art_libelle.Trim().Length < dr["v_libelle"].ToString().Trim().Length && article.art_libelle.Trim() != dr["v_libelle"].ToString().Substring(0, article.art_libelle.Trim().Length))
                                            {
                                                string libelle_complet =  article.libelle_complet;
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = libelle_complet;
                                                ///////////////// coupe les lignes trop longues en mettant le surplus sur la ligne suivante
                                                if (ref0.Length > this.max_ref || libelle_complet.Length > this.max_lib)
                                                {
                                                    string ref_debut = "";
                                                    string ref_suite = "";
                                                    string lib_debut = "";
                                                    string lib_suite = "";


                                                    if (ref0.Length > this.max_ref)
                                                    {

                                                        ref_debut = ref0.Substring(0, this.max_ref);
                                                        ref_suite = ref0.Substring(this.max_ref, ref0.Length - this.max_ref);

                                                    }
                                                    else
                                                    {
                                                        ref_debut = ref0; ;
                                                    }
                                                    if (libelle_complet.Length > this.max_lib)
                                                    {
                                                        lib_debut = libelle_complet.Substring(0, this.max_lib);
                                                        lib_suite = libelle_complet.Substring(this.max_lib, libelle_complet.Length - this.max_lib);

                                                    }
                                                    else
                                                    {
                                                        lib_debut = libelle_complet;
                                                    }




                                                    view[this.design_Column1.Index, view.RowCount - 1].Value = lib_debut;
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_debut;
                                                    if (article.url_image.Trim().Length > 0)
                                                    {
                                                        view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                    }
                                                    num_ligne++;
                                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                    view = this.tab_data[index_page];
                                                    view.Rows.Add();
                                                    view[this.design_Column1.Index, view.RowCount - 1].Value = lib_suite;
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_suite;
                                                    if (article.url_image.Trim().Length > 0)
                                                    {
                                                        view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                string libelle_complet = article.libelle_complet;
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = libelle_complet;
                                                ///////////////// coupe les lignes trop longues en mettant le surplus sur la ligne suivante
                                                if (ref0.Length > this.max_ref || libelle_complet.Length > this.max_lib)
                                                {
                                                    string ref_debut = "";
                                                    string ref_suite = "";
                                                    string lib_debut = "";
                                                    string lib_suite = "";


                                                    if (ref0.Length > this.max_ref)
                                                    {

                                                        ref_debut = ref0.Substring(0, this.max_ref);
                                                        ref_suite = ref0.Substring(this.max_ref, ref0.Length - this.max_ref);

                                                    }
                                                    else
                                                    {
                                                        ref_debut = ref0; ;
                                                    }
                                                    if (libelle_complet.Length > this.max_lib)
                                                    {
                                                        lib_debut = libelle_complet.Substring(0, this.max_lib);
                                                        lib_suite = libelle_complet.Substring(this.max_lib, libelle_complet.Length - this.max_lib);

                                                    }
                                                    else
                                                    {
                                                        lib_debut = libelle_complet;
                                                    }




                                                    view[this.design_Column1.Index, view.RowCount - 1].Value = lib_debut;
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_debut;
                                                    if (article.url_image.Trim().Length > 0)
                                                    {
                                                        view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                    }
                                                    num_ligne++;
                                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                    view = this.tab_data[index_page];
                                                    view.Rows.Add();
                                                    view[this.design_Column1.Index, view.RowCount - 1].Value = lib_suite;
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_suite;
                                                    if (article.url_image.Trim().Length > 0)
                                                    {
                                                        view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                    }

                                                }
                                            }
                                            ref0 = article.ref0;
                                            if (Program._long_lib)
                                            {
                                                ref0 = dr["v_art"].ToString();
                                            }
                                            if (FormParamsDivers.fv_affich_ref_saisie)
                                            {
                                                try
                                                {
                                                    if (dr["v_divers"].ToString().Trim().Length > 3)
                                                    {
                                                        ref0 = dr["v_divers"].ToString().Trim();
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = dr["v_libelle"];

                                            string libelle_complet = dr["v_libelle"].ToString().Trim();
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = libelle_complet;
                                            ///////////////// coupe les lignes trop longues en mettant le surplus sur la ligne suivante
                                            if (ref0.Length > this.max_ref || libelle_complet.Length > this.max_lib)
                                            {
                                                string ref_debut = "";
                                                string ref_suite = "";
                                                string lib_debut = "";
                                                string lib_suite = "";


                                                if (ref0.Length > this.max_ref)
                                                {

                                                    ref_debut = ref0.Substring(0, this.max_ref);
                                                    ref_suite = ref0.Substring(this.max_ref, ref0.Length - this.max_ref);

                                                }
                                                else
                                                {
                                                    ref_debut = ref0; ;
                                                }
                                                if (libelle_complet.Length > this.max_lib)
                                                {
                                                    lib_debut = libelle_complet.Substring(0, this.max_lib);
                                                    lib_suite = libelle_complet.Substring(this.max_lib, libelle_complet.Length - this.max_lib);

                                                }
                                                else
                                                {
                                                    lib_debut = libelle_complet;
                                                }




                                                view[this.design_Column1.Index, view.RowCount - 1].Value = lib_debut;
                                                view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_debut;
                                                if (article.url_image.Trim().Length > 0)
                                                {
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                }
                                                num_ligne++;
                                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                                view = this.tab_data[index_page];
                                                view.Rows.Add();
                                                view[this.design_Column1.Index, view.RowCount - 1].Value = lib_suite;
                                                view[this.ref_Column1.Index, view.RowCount - 1].Value = ref_suite;
                                                if (article.url_image.Trim().Length > 0)
                                                {
                                                    view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                                }

                                            }
                                            ref0 = article.ref0;
                                            if (Program._long_lib)
                                            {
                                                ref0 = dr["v_art"].ToString();
                                            }
                                            if (FormParamsDivers.fv_affich_ref_saisie)
                                            {
                                                try
                                                {
                                                    if (dr["v_divers"].ToString().Trim().Length > 3)
                                                    {
                                                        ref0 = dr["v_divers"].ToString().Trim();
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                                }
                                            }
                                        }
                                        // The reference and image location go into the last row
                                        // added, which is the continuation row when a split
                                        // happened.
                                        view[this.ref_Column1.Index, view.RowCount - 1].Value = ref0;
                                        if (article.url_image.Trim().Length > 0)
                                        {
                                            view[this.ref_Column1.Index, view.RowCount - 1].Tag = article.url_image.Trim();
                                        }
                                        // Whatever label ended up in the last row is cut to
                                        // taille_max_lib characters.
                                        if (view[this.design_Column1.Index, view.RowCount - 1].Value.ToString().Trim().Length > taille_max_lib)
                                        {
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = view[this.design_Column1.Index, view.RowCount - 1].Value.ToString().Trim().Substring(0, taille_max_lib);
                                        }
                                        if (article.garantie > 0)
                                        {
                                            string mention = "garantie : " + article.garantie.ToString() + " mois ";
                                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                            num_ligne++;
                                            view = this.tab_data[index_page];
                                            view.Rows.Add();
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = mention;
                                        }
                                        if (FormParamsDivers.vente_ecotaxe && article.art_ecotaxe > 0)
                                        {
                                            // Here the ecotaxe is multiplied by the quantity: 3
                                            // units at 0.5 show 1.50, with two decimals and a euro
                                            // sign.
                                            string mention = "dont ecotaxe : " + (qte * article.art_ecotaxe).ToString("0.00") + " €";
                                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                            num_ligne++;
                                            view = this.tab_data[index_page];
                                            view.Rows.Add();
                                            view[this.design_Column1.Index, view.RowCount - 1].Value = mention;
                                        }
                                    }
                                    else if (this._presentation == "P")
                                    {

                                        string str_num = "";
                                        string str_ref = "";
                                        string str_lib = "";
                                        str_num = Class_params.dt_familles.Select("fam_id=" + article.art_famille.ToString())[0]["fam_libelle"].ToString()
                                            + " " + pu_ttc_net.ToString("N", CultureInfo.CurrentCulture);
                                        str_ref = "";
                                        str_lib = str_num;

                                        if (!this.tab_recap_prod_BL.Contains(str_num))
                                        {
                                            this.tab_recap_prod_BL.Add(str_num, new recap_prod(str_ref, str_lib, Convert.ToDecimal(dr["v_qte"]), pu_ht_net, Convert.ToDecimal(dr["v_ht"]), Convert.ToDecimal(dr["v_tva"])));
                                        }
                                        else
                                        {
                                            ((recap_prod)this.tab_recap_prod_BL[str_num])._qte += Convert.ToDecimal(dr["v_qte"]);
                                            ((recap_prod)this.tab_recap_prod_BL[str_num])._ht += Convert.ToDecimal(dr["v_ht"]);
                                            ((recap_prod)this.tab_recap_prod_BL[str_num])._tva += Convert.ToDecimal(dr["v_tva"]);
                                        }
                                    }
                                }
                                else
                                {
                                    // Text lines get their own row, with comm for a quote and the
                                    // line label otherwise.
                                    num_ligne++;
                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                    view = this.tab_data[index_page];
                                    view.Rows.Add();
                                    if (_devis)
                                    {
                                        view[this.design_Column1.Index, view.RowCount - 1].Value = dr["comm"];
                                    }
                                    else
                                    {
                                        view[this.design_Column1.Index, view.RowCount - 1].Value = dr["v_libelle"];
                                    }
                                }
                            }
                            ///////////////// ajout récap des prod sur la dernière page
                            if (this._presentation == "P")
                            {
                                foreach (string cle_bl in this.tab_recap_prod_BL.Keys)
                                {
                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                    num_ligne++;
                                    view = this.tab_data[index_page];
                                    view.Rows.Add();
                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._ref;
                                    view[this.design_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._lib;
                                    view[this.pu_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._pu.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.qte_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._qte.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.ht_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod_BL[cle_bl])._ht.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.ttc_Column1.Index, view.RowCount - 1].Value = (((recap_prod)this.tab_recap_prod_BL[cle_bl])._tva + ((recap_prod)this.tab_recap_prod_BL[cle_bl])._ht).ToString("N", CultureInfo.CurrentCulture);
                                    view[this.code_tva_Column1.Index, view.RowCount - 1].Value = 2;
                                }
                                this.tab_recap_prod_BL.Clear();
                            }
                            // Closing block for the last delivery note: a blank row, then its
                            // total row. The purchase order, order reference and consumption
                            // handling are the same as inside the loop.
                            num_ligne++;
                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                            view = this.tab_data[index_page];
                            view.Rows.Add();
                            index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                            num_ligne++;
                            view = this.tab_data[index_page];
                            view.Rows.Add();
                            view[this.ref_Column1.Index, view.RowCount - 1].Value = "BL " + id_bl.ToString();
                            view[this.design_Column1.Index, view.RowCount - 1].Value = "Total BL du " + date_bl.ToShortDateString();
                            view[this.ht_Column1.Index, view.RowCount - 1].Value = total_ht_bl.ToString("N", CultureInfo.CurrentCulture);
                            view[this.ttc_Column1.Index, view.RowCount - 1].Value = total_ttc_bl.ToString("N", CultureInfo.CurrentCulture);

                            view.Rows[view.RowCount - 1].DefaultCellStyle.Font = this.font_typ;
                            td.AjouterParam("@bl", id_bl);
                            td.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                            td.DataAdapter.SelectCommand = td.Cmd;
                            DataTable td3 = new DataTable();
                            td.DataAdapter.Fill(td3);
                            if (td3.Rows.Count > 0)
                            {
                                view[this.ref_Column1.Index, view.RowCount - 1].Value = "BL " + id_bl.ToString() + " " + date_bl.ToShortDateString();
                                view[this.design_Column1.Index, view.RowCount - 1].Value = "  - Bon de commande client n° " + td3.Rows[0]["nbccbl_numero"].ToString().Trim();
                            }
                            if (ref_bon.Trim().Length > 0)
                            {
                                num_ligne++;
                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                view = this.tab_data[index_page];
                                view.Rows.Add();
                                view[this.design_Column1.Index, view.RowCount - 1].Value = "REF BON : " + ref_bon;
                            }
                            if (this._conso != null)
                            {
                                string millisecondes = date_bl.Millisecond.ToString();
                                while (millisecondes.Length < 3)
                                {
                                    millisecondes = "0" + millisecondes;
                                }
                                DataRow[] conso = this._conso.Select("ic_date='" + date_bl.ToString() + "." + millisecondes + "'");
                                if (conso.Length > 0)
                                {
                                    _info_conso = true;
                                    string immat = conso[0]["vc_immat"].ToString();
                                    if ((conso[0]["ic_km"].ToString().Trim() != "") && (Convert.ToInt32(conso[0]["ic_km"]) != 0))
                                    {
                                        immat = immat + " (" + conso[0]["ic_km"].ToString().Trim() + " km)";
                                    }
                                    view[this.design_Column1.Index, view.RowCount - 1].Value = view[this.design_Column1.Index, view.RowCount - 1].Value + " " + immat;
                                }
                            }

                            ////////////////////// affiche le récap des produits
                            if (Class_params.cadencier)
                            {
                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                num_ligne++;
                                view = this.tab_data[index_page];
                                view.Rows.Add();
                                index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                num_ligne++;
                                view = this.tab_data[index_page];
                                view.Rows.Add();
                                view[this.design_Column1.Index, view.RowCount - 1].Value = "RECAPITULATIF ...";

                                foreach (string cle in this.tab_recap_prod.Keys)
                                {
                                    index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                                    num_ligne++;
                                    view = this.tab_data[index_page];
                                    view.Rows.Add();
                                    view[this.ref_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ref;
                                    view[this.design_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._lib;
                                    view[this.pu_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._pu.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.qte_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._qte.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.ht_Column1.Index, view.RowCount - 1].Value = ((recap_prod)this.tab_recap_prod[cle])._ht.ToString("N", CultureInfo.CurrentCulture);
                                    view[this.ttc_Column1.Index, view.RowCount - 1].Value = (((recap_prod)this.tab_recap_prod[cle])._tva + ((recap_prod)this.tab_recap_prod[cle])._ht).ToString("N", CultureInfo.CurrentCulture);
                                    view[this.code_tva_Column1.Index, view.RowCount - 1].Value = 2;

                                }
                            }

                        }
                    }

                    // Regulatory notices for stations. When both flags are set, the fuel-oil
                    // notice comes first in maroon and the dyed-fuel notice follows in blue.
                    // num_ligne advances by 3 per notice, so later rows go to the right page.
                    if (fod && carbu_bleu)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne += 3;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                        view.Rows.Add();
                        view[this.design_Column1.Index, view.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\n" +
                                           "INTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                        view[this.design_Column1.Index, view.RowCount - 1].Style.ForeColor = Color.Maroon;
                        view.Rows.Add(); view.Rows.Add();
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne += 3;
                        view = this.tab_data[index_page];
                        view.Rows.Add();

                        view[this.design_Column1.Index, view.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\n" +
                                "Arrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                        view[this.design_Column1.Index, view.RowCount - 1].Style.ForeColor = Color.Blue;
                    }
                    else if (fod)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne += 3;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                        view.Rows.Add();
                        view[this.design_Column1.Index, view.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\n" +
                                           "INTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                        view[this.design_Column1.Index, view.RowCount - 1].Style.ForeColor = Color.Maroon;
                    }

                    else if (carbu_bleu)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne += 3;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                        view.Rows.Add();
                        view.Rows.Add();
                        view[this.design_Column1.Index, view.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\n" +
                                "Arrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                        view[this.design_Column1.Index, view.RowCount - 1].Style.ForeColor = Color.Blue;
                    }
                    // State discount notice for station companies that sold road fuel, within a
                    // fixed range of document dates. The text and its figure come from
                    // Class_ticket formats, and later cut-off dates inside the range replace the
                    // earlier text.
                    if (Class_societe._type_societe == "station" && Date_fac >= Convert.ToDateTime("01/04/2022") && Date_fac < Convert.ToDateTime("01/01/2023") && volume_carbu > 0)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne += 3;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                        view.Rows.Add();
                        view[this.ref_Column1.Index, view.RowCount - 1].Value = string.Format(Class_ticket.st_remise_etat_fac_avril, "15");
                        if (Date_fac >= Convert.ToDateTime("01/09/2022"))
                        {
                            view[this.ref_Column1.Index, view.RowCount - 1].Value = string.Format(Class_ticket.st_remise_etat_fac_sept, "25");
                        }
                        if (Date_fac >= Convert.ToDateTime("01/12/2022"))
                        {
                            view[this.ref_Column1.Index, view.RowCount - 1].Value = string.Format(Class_ticket.st_remise_etat_fac_nov, "8.33");
                        }
                        view[this.ref_Column1.Index, view.RowCount - 1].Style.ForeColor = Color.Maroon;
                    }

                    // When the company's legal name contains a fixed text, two rows are added and
                    // the second shows a parameter text in dark red.
                    if (Class_societe._raison_sociale.ToUpper().Contains("FENNETRO"))
                    {
                        num_ligne += 2;
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        view = this.tab_data[index_page];
                        view.Rows.Add(2);
                        view.Rows[view.RowCount - 1].DefaultCellStyle.ForeColor = Color.DarkRed;
                        view[this.design_Column1.Index, view.RowCount - 1].Value = Class_params.stFENNETRO;
                    }
                    // Factoring notice, only on invoices (not delivery notes) of factoring
                    // clients, and only when cadencier is on. Calcul_nb_pages reserves 3 rows for
                    // it.
                    if (_afacturage && Class_params.cadencier && !_bon && !_bl)
                    {
                        index_page = Math.DivRem(num_ligne, this.nb_ligne_max, out reste);
                        num_ligne += 3;
                        view = this.tab_data[index_page];
                        view.Rows.Add();
                        view.Rows.Add();
                        view.Rows.Add();
                        view[this.design_Column1.Index, view.RowCount - 1].Value = Form_edit_fac.st_affacturage;
                        view[this.design_Column1.Index, view.RowCount - 1].Style.ForeColor = Color.Maroon;
                    }
                    // One summary row per VAT code, in the order the Hashtable yields them. The
                    // net to pay is the sum of all bases and VAT amounts.
                    decimal total_ttc = new decimal();
                    foreach (montant_tva tva in this.tab_tva.Values)
                    {
                        this.recap_tva_dataGridView1.Rows.Add();
                        this.recap_tva_dataGridView1[this.code_tva_Column2.Index, this.recap_tva_dataGridView1.Rows.Count - 1].Value = tva.tva_id;
                        this.recap_tva_dataGridView1[this.taux_tva_Column2.Index, this.recap_tva_dataGridView1.RowCount - 1].Value = tva.tva_lib;
                        this.recap_tva_dataGridView1[this.base_ht_Column2.Index, this.recap_tva_dataGridView1.RowCount - 1].Value = tva.tva_base.ToString("N", CultureInfo.CurrentCulture);
                        this.recap_tva_dataGridView1[this.tva_Column2.Index, this.recap_tva_dataGridView1.RowCount - 1].Value = tva.tva_montant.ToString("N", CultureInfo.CurrentCulture);
                        /////////test TVA NP
                        if (tva.tva_lib.ToUpper().Contains("NP"))
                        {
                            // For codes whose label contains "NP", the VAT displayed is recomputed
                            // as base times rate / 100, rounded to cents (a base of 100 at 8.5 %
                            // shows 8.50). The net to pay still uses the stored amount.
                            decimal tva_calc = Math.Round(tva.tva_base * Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + tva.tva_id.ToString())[0]["tva_taux"]) / 100, 2, MidpointRounding.AwayFromZero);
                            this.recap_tva_dataGridView1[this.tva_Column2.Index, this.recap_tva_dataGridView1.RowCount - 1].Value = tva_calc;
                        }

                        total_ttc += tva.tva_montant + tva.tva_base;
                    }
                    // The grid height fits its rows: a 20-pixel header plus 16 per row, so 2 codes
                    // give 52.
                    recap_tva_dataGridView1.Height = 20 + (recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height); ;
                    // The net to pay comes from the VAT totals, so it covers only the priced lines
                    // gathered into tab_tva.
                    this.a_payer_label.Text = total_ttc.ToString("N", CultureInfo.CurrentCulture);
                    // Same credit-note relabel as before, now based on the VAT totals.
                    if (!_bl && total_ttc < 0)
                    {
                        this.fac_num_label.Text = "AVOIR N° " + this._num_fac.ToString();
                        this.fac_date_label.Text = "établi le " + Date_fac.ToShortDateString();
                    }
                    /////recap des reglements
                    td.AjouterParam("@regl_fac", _num_fac);
                    td.Cmd.CommandText = "select regl_montant,mr_libelle " +
                                            " from reglement join mode_reglement on regl_fac=@regl_fac  and mr_id=regl_mode order by regl_ordre ";
                    DataTable dt_reglements = new DataTable();
                    td.DataAdapter.SelectCommand = td.Cmd;
                    td.DataAdapter.Fill(dt_reglements);
                    decimal mt_reg = 0;
                    if (dt_reglements.Rows.Count > 0)
                    {
                        reglements_dataGridView2.Visible = true;
                        foreach (DataRow rw in dt_reglements.Rows)
                        {
                            reglements_dataGridView2.Rows.Add();
                            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value = rw["mr_libelle"];
                            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = Convert.ToDecimal(rw["regl_montant"]).ToString("N", CultureInfo.CurrentCulture);
                            mt_reg += Convert.ToDecimal(rw["regl_montant"]);

                        }
                        if (dt_reglements.Rows.Count > 1)
                        {
                            reglements_dataGridView2.Rows.Add();
                            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value = "TOTAL Réglé";
                            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = mt_reg.ToString("N", CultureInfo.CurrentCulture);
                        }
                        reglements_dataGridView2.Height = 20 + (reglements_dataGridView2.RowCount * reglements_dataGridView2.RowTemplate.Height); ;
                    }

                    // The remaining amount is shown when payments are below the net to pay. A
                    // negative total with no payment shows nothing.
                    if (mt_reg < total_ttc)
                    {
                        reste_label2.Visible = true;
                        reste_label2.Text = "Reste à regler : " + (total_ttc - mt_reg).ToString("N", CultureInfo.CurrentCulture);
                    }
                    return;
                }
                return;
            }
            catch (IndexOutOfRangeException exception2)
            {
                ClassErreur.Erreur(exception2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            catch (Exception exception3)
            {
                ClassErreur.Erreur(exception3.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        /// <summary>
        /// Counts the rows the line-by-line or delivery-note layout will write, then sets nb_pages.
        /// Comments count one each, plus one blank row. Each line counts 2 (spacer and row), plus 1
        /// each for a split, a warranty or an ecotaxe. Presentations "T" and "P" drop the line
        /// count. The grouped layout adds 2 per delivery note, plus 1 with an order reference, then
        /// 3, 5 and 3 for the notices. With 2 comments, 10 lines and 3 delivery notes: 3 + 20 + 6 =
        /// 29 rows, one page at 38.
        /// </summary>
        private void Calcul_nb_pages(DataRow[] dt, bool recap_bl)
        {
            try
            {
                this.tab_recap_prod.Clear();
                this.tab_recap_prod_BL.Clear();
                int nb_lignes = 0;
                foreach (DataRow dr in this.Dataset1.commentaire_fac.Rows)
                {
                    nb_lignes++;
                }
                if (this.Dataset1.commentaire_fac.Rows.Count > 0)
                {
                    nb_lignes++;
                }
               
                foreach (DataRow dr in dt)
                {
                    nb_lignes += 2;

                    ClassArticle article = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, null);
                    string ref0 = article.ref0;
                    if (Program._long_lib)
                    {
                        ref0 = dr["v_art"].ToString();
                    }
                    if (FormParamsDivers.fv_affich_ref_saisie)
                    {
                        try
                        {
                            if (dr["v_divers"].ToString().Trim().Length > 3)
                            {
                                ref0 = dr["v_divers"].ToString().Trim();
                            }
                        }
                        catch (Exception exception)
                        {
                            ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                    string libelle_complet = article.libelle_complet;
                    if (ref0.Length > this.max_ref || libelle_complet.Length > this.max_lib)
                    {
                        nb_lignes++;
                    }
                    if (article.garantie> 0)
                    {
                        nb_lignes++;
                    }
                    if (FormParamsDivers.vente_ecotaxe && article.art_ecotaxe > 0)
                    {
                        nb_lignes++;
                    }
                }
                if (this._presentation == "T" || this._presentation == "P")
                {
                    nb_lignes = 0;
                }

                if (recap_bl)
                {
                    int id_bl = 0;
                    foreach (DataRow dr in dt)
                    {

                        // In the sorted rows, a change of v_bl value marks a new delivery note.
                        if (id_bl != Convert.ToInt32(dr["v_bl"]))
                        {
                            id_bl = Convert.ToInt32(dr["v_bl"]);

                            nb_lignes += 2;
                            if (dr["blv_ref_bon"].ToString().Trim().Length > 0)
                            {
                                nb_lignes++;
                            }


                            this.tab_recap_prod_BL.Clear();
                        }
                    }
                }
                // These flags must already be set. The label scan in Charger_infos_fac_vente does
                // this before calling here.
                if (fod)
                {
                    nb_lignes += 3;
                }
                if (carbu_bleu)
                {
                    nb_lignes += 5;
                }
                if (_afacturage && Class_params.cadencier && !_bon && !_bl)
                {
                    nb_lignes += 3;
                }
                // Rounds up, so 39 rows at 38 per page give 2 pages, and 0 rows give 0, which the
                // caller raises to 1.
                this.nb_pages = (int)Math.Ceiling((double)(((decimal)nb_lignes / this.nb_ligne_max)));
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds page num_page as a copy of page one. It is a panel tagged "O", so Raz_pages can
        /// dispose it, placed 1280 pixels lower per page (page 2 at 1280, page 3 at 2560). It
        /// carries copies of the page label, company block, logo, client block and document number
        /// block. Texts are copied at creation time, so labels changed afterwards on page one do
        /// not reach these copies.
        /// </summary>
        private void Creer_page(int num_page)
        {
            Panel panel = new Panel
            {
                Tag = "O",
                Name = "page"
            };
            this.Controls.Add(panel);
            panel.Size = this.fond_panel.Size;
            panel.Left = this.fond_panel.Left;
            panel.Top = ((num_page - 1) * 1280);
            Label label = new Label
            {
                Font = this.page_label.Font,
                Size = this.page_label.Size,
                Text = "Page " + num_page.ToString() + "/" + this.nb_pages.ToString(),
                Location = this.page_label.Location
            };
            panel.Controls.Add(label);
            Panel page_soc_panel = new Panel
            {
                Size = this.soc_panel.Size,
                Location = this.soc_panel.Location,
                BorderStyle = this.soc_panel.BorderStyle
            };
            panel.Controls.Add(page_soc_panel);
            Label page_soc_label = new Label
            {
                Font = this.soc_label.Font,
                Size = this.soc_label.Size,
                Text = this.soc_label.Text,
                Location = this.soc_label.Location
            };
            page_soc_panel.Controls.Add(page_soc_label);
            Label page_soc_adr_label = new Label
            {
                Font = this.soc_adr_label.Font,
                Size = this.soc_adr_label.Size,
                Text = this.soc_adr_label.Text,
                Location = this.soc_adr_label.Location
            };
            page_soc_panel.Controls.Add(page_soc_adr_label);
            PictureBox picture = new PictureBox();
            if (this.pictureBox1.Image != null)
            {
                // The page shares page one's loaded image, and gets none when no logo was found.
                picture.Image = this.pictureBox1.Image;
            }
            picture.Size = this.pictureBox1.Size;
            picture.Location = this.pictureBox1.Location;
            panel.Controls.Add(picture);
            picture.SizeMode = this.pictureBox1.SizeMode;
            Panel page_cli_panel = new Panel
            {
                Location = this.cli_panel.Location,
                BorderStyle = this.cli_panel.BorderStyle,
                Size = this.cli_panel.Size
            };
            panel.Controls.Add(page_cli_panel);
            Label page_cli_nom_label = new Label
            {
                Font = this.cli_nom_label.Font,
                Size = this.cli_nom_label.Size,
                Location = this.cli_nom_label.Location,
                Text = this.cli_nom_label.Text
            };
            page_cli_panel.Controls.Add(page_cli_nom_label);
            Label page_cli_adr_label = new Label
            {
                Font = this.cli_adr_label.Font,
                Size = this.cli_adr_label.Size,
                Location = this.cli_adr_label.Location,
                Text = this.cli_adr_label.Text
            };
            page_cli_panel.Controls.Add(page_cli_adr_label);
            Panel page_fac_panel = new Panel
            {
                Location = this.fac_panel.Location,
                Size = this.fac_panel.Size,
                BorderStyle = this.fac_panel.BorderStyle
            };
            panel.Controls.Add(page_fac_panel);
            Label page_fac_num_label = new Label
            {
                Font = this.fac_num_label.Font,
                Text = this.fac_num_label.Text,
                Size = this.fac_num_label.Size,
                Location = this.fac_num_label.Location
            };
            page_fac_panel.Controls.Add(page_fac_num_label);
            Label page_fac_date_label = new Label
            {
                Font = this.fac_date_label.Font,
                Text = this.fac_date_label.Text,
                Size = this.fac_date_label.Size,
                Location = this.fac_date_label.Location
            };
            page_fac_panel.Controls.Add(page_fac_date_label);
            // The page grid takes page one's position, size, font and row height.
            DataGridView view = new DataGridView
            {
                BorderStyle = this.dataGridView1.BorderStyle,
                CellBorderStyle = this.dataGridView1.CellBorderStyle,
                Left = this.dataGridView1.Left,
                Top = this.dataGridView1.Top,
                Width = this.dataGridView1.Width,
                Height = this.dataGridView1.Height,
                Font = this.dataGridView1.Font
            };
            DataGridViewTextBoxColumn col_ref = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_design = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_pu = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_qte = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_ht = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_tva = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_ttc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_remise = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col_colis = new DataGridViewTextBoxColumn();
            col_ref.Width = this.ref_Column1.Width;
            col_ref.HeaderText = this.ref_Column1.HeaderText;
            col_ref.DefaultCellStyle = this.ref_Column1.DefaultCellStyle;
            col_qte.Width = this.qte_Column1.Width;
            col_qte.HeaderText = this.qte_Column1.HeaderText;
            col_qte.DefaultCellStyle = this.qte_Column1.DefaultCellStyle;
            col_ht.Width = this.ht_Column1.Width;
            col_ht.HeaderText = this.ht_Column1.HeaderText;
            col_ht.DefaultCellStyle = this.ht_Column1.DefaultCellStyle;
            col_pu.Width = this.pu_Column1.Width;
            col_pu.HeaderText = this.pu_Column1.HeaderText;
            col_pu.DefaultCellStyle = this.pu_Column1.DefaultCellStyle;
            col_tva.Width = this.code_tva_Column1.Width;
            col_tva.HeaderText = this.code_tva_Column1.HeaderText;
            col_tva.DefaultCellStyle = this.code_tva_Column1.DefaultCellStyle;
            col_ttc.Width = this.ttc_Column1.Width;
            col_ttc.HeaderText = this.ttc_Column1.HeaderText;
            col_ttc.DefaultCellStyle = this.ttc_Column1.DefaultCellStyle;
            col_design.Width = this.design_Column1.Width;
            col_design.HeaderText = this.design_Column1.HeaderText;
            col_design.DefaultCellStyle = this.design_Column1.DefaultCellStyle;
            col_remise.Width = this.Column_remise.Width;
            col_remise.HeaderText = this.Column_remise.HeaderText;
            col_remise.DefaultCellStyle = this.Column_remise.DefaultCellStyle;
            col_colis.Visible = this.colis_Column1.Visible;
            col_colis.Width = this.colis_Column1.Width;
            col_colis.HeaderText = this.colis_Column1.HeaderText;
            col_colis.DefaultCellStyle = this.colis_Column1.DefaultCellStyle;
            // Columns are added in the same order as in dataGridView1, so the Index of page one's
            // column fields addresses the same column in every page grid. Changing the designer's
            // column order needs the same change here.
            view.Columns.Add(col_ref);
            view.Columns.Add(col_design);
            view.Columns.Add(col_pu);
            view.Columns.Add(col_qte);
            view.Columns.Add(col_remise);
            view.Columns.Add(col_ht);
            view.Columns.Add(col_tva);
            view.Columns.Add(col_ttc);
            view.Columns.Add(col_colis);
            // Read-only display: no adding, deleting or resizing by the user, and no row headers.
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToResizeColumns = false;
            view.AllowUserToResizeRows = false;
            view.BackgroundColor = Color.White;
            view.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
            view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            view.Location = this.dataGridView1.Location;
            view.Name = "dataGrid";
            view.ReadOnly = true;
            view.RowHeadersVisible = false;
            view.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
            view.ScrollBars = ScrollBars.Vertical;
            panel.Controls.Add(view);
            ////////////////////////////// ajout du recap en bas à chaque page
            panel.Controls.Add(this.recap_panel);
            this.recap_panel.Top = view.Bottom + 5;
            // Registers the grid, so rows sent to this page index land in it.
            this.tab_data[num_page - 1] = view;
        }

       

       
        /// <summary>
        /// Print from the toolbar or Ctrl+P. It asks about the receipt and shows the print dialog;
        /// on OK it prints the form under its title. Then it prints the vehicle recap on the same
        /// printer when consumption data matched and the client allows it.
        /// </summary>
        private void Imprimer()
        {
            this.Impr_recu();
            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {



                new PrintForm(this, true) { Name = this.Text }.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);

                if (this._info_conso && recap_immat)
                {
                    Form_recap_immat form = new Form_recap_immat(this._num_fac, this._date_fac, _num_cli);
                    if (!form.IsDisposed)
                    {
                        form.Show();
                        form.Imprimer(this._nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                        form.Dispose();
                    }
                }
                Activate();
            }
            this.ActiveControl = toolStrip1;
        }
       
        /// <summary>
        /// When show is false, the print dialog is skipped and printDialog1's current printer is
        /// used. The vehicle recap follows under the same conditions as the toolbar print.
        /// </summary>
        public void Imprimer(bool show)
        {
            try
            {
                this.Impr_recu();
                if ((!show || (this.printDialog1.ShowDialog() == DialogResult.OK)))
                {
                    new PrintForm(this, show) { Name = this.Text }.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                    
                    Activate();
                    datasets.DataSet_2 set = new datasets.DataSet_2();
                    datasets.DataSet_2TableAdapters.info_consoTableAdapter adapter = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
                    if (this._info_conso && recap_immat)
                    {
                        Form_recap_immat form = new Form_recap_immat(this._num_fac, this._date_fac, _num_cli);
                        if (!form.IsDisposed)
                        {
                            form.Show();
                            form.Imprimer(this._nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                            form.Dispose();
                        }
                    }


                }
                this.ActiveControl = toolStrip1;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Unattended print to a named printer. The nb_pages parameter, not the field of the same
        /// name, is passed to both print calls.
        /// </summary>
        public void Imprimer(int nb_pages, string printername)
        {
            try
            {
                this.Impr_recu();
                
                    new PrintForm(this, false) { Name = this.Text }.Print(this, false, 0, (short)nb_pages, printername);

                datasets.DataSet_2 set = new datasets.DataSet_2();
                datasets.DataSet_2TableAdapters.info_consoTableAdapter adapter = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
                if (this._info_conso && recap_immat)
                {
                    Form_recap_immat form = new Form_recap_immat(this._num_fac, this._date_fac, _num_cli);
                    if (!form.IsDisposed)
                    {
                        form.Show();
                        form.Imprimer(nb_pages, printername);
                        form.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Quotes get no receipt. On confirmation, company type "meuble" gets
        /// Form_edit_recu_meuble, and every other type gets Form_edit_recu_famille_rayon, which
        /// also receives the delivery note flag.
        /// </summary>
        private void Impr_recu()
        {
            try
            {
                if (!_devis)
                {
                    if ((DialogResult.Yes == MessageBox.Show("Imprimer le recu ?", "RECU", MessageBoxButtons.YesNo)))
                    { if (Class_societe._type_societe == "meuble")
                        {
                            Form_edit_recu_meuble form_edit_recu_meuble1 = new Form_edit_recu_meuble(this._num_fac);
                            form_edit_recu_meuble1.Show();
                            form_edit_recu_meuble1.Imprimer(true);
                        }
                        else
                        {
                            Form_edit_recu_famille_rayon form_edit_recu_famille_rayon1 = new Form_edit_recu_famille_rayon(_num_fac, _bl);
                            form_edit_recu_famille_rayon1.Show();
                            form_edit_recu_famille_rayon1.Imprimer(true);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the logo from the LOGOS folder under ClassBD.rep, or from a network location when
        /// the server is not the local ".". With no file the picture box stays empty, and extra
        /// pages get no image.
        /// </summary>
        private void Logo()
        {
            try
            {
                string path = "";
                path = ClassBD.rep + @"LOGOS\logo_fac.jpg";
                if (File.Exists(path))
                {
                    this.pictureBox1.ImageLocation = path;
                    this.pictureBox1.Load();
                }
                else if (Class_var.Get_serveur() != ".")
                {
                    path = @"\\LOGOS\logo_fac.jpg";
                    if (File.Exists(path))
                    {
                        this.pictureBox1.ImageLocation = path;
                        this.pictureBox1.Load();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Writes the document as a PDF in a fixed folder and sends it. Optional attachments are
        /// the digital delivery note PDF (when the option is on and the user agrees) and the
        /// vehicle recap PDF. The body comes from message_mail_facture rows, or from a default
        /// text. envoiAuto hides the form, waits, sends without showing a mail window and disposes
        /// the form. The method returns false on an exception or a failed send through Form_mail,
        /// and true otherwise.
        /// </summary>
        public bool Email(string path, bool envoiAuto)
        {
            try
            {
                // The title is normalised first because the PDF file name is built from it.
                this.Text = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text);
                string path2 = "c:\\GC\\pdfs\\";
                bool impr_bonsArticles = false;
                if (Class_params.wacom && (DialogResult.Yes == MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", MessageBoxButtons.YesNo)))
                {
                    impr_bonsArticles = true;
                }

                string pj_bls = "";

                ////////////////// ajout du pdf des bls numériques à la facture
                if ((Class_params.wacom & impr_bonsArticles))

                {
                    int num = this._num_cli;
                    DateTime date1 = this._date_fac;
                    string nomClient = "";
                    List<LienPdf> liste = new List<LienPdf>();
                    // Period for digital delivery notes: from the first of the document's month to
                    // the document date. The start is built as text beginning with 01, then month
                    // and year. The user can change both ends when the period selection option is
                    // on.
                    LienPdf item = new LienPdf
                    {
                        num_client = num,
                        periode1 = Convert.ToDateTime("01/" + date1.Month.ToString() + "/" + date1.Year.ToString()),
                        periode2 = date1
                    };
                    if (FormParamsDivers.fv_selection_periode_wacom)
                    {
                        using (FormChoixPeriodeWacom form = new FormChoixPeriodeWacom(nomClient, this._num_fac, date1, item.periode1, item.periode2))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                item.periode1 = form.debut;
                                item.periode2 = form.fin;
                            }
                        }
                    }
                    // Slashes in the file name become underscores. The PDF is attached only if
                    // Impression_Image_BL actually wrote the file.
                    string lienpdf = "LISTE BLS " + nomClient + " " + num.ToString() + ".pdf";
                    lienpdf = lienpdf.Replace("/", "_");
                    item.lienpdf = path2 + lienpdf;
                    liste.Add(item);

                    new Impression_Image_BL(liste).StartToPrint(false, "");

                    if (File.Exists(path2 + lienpdf))
                    {

                        pj_bls = ";" + path2 + lienpdf;
                    }
                }




                // Slashes and backslashes are replaced in the PDF name, and the same Name rebuilds
                // the attachment path below.
                PrintForm pdf_fac = new PrintForm(this, false) { Name = this.Text.Replace("/", "_").Replace("\\", "_") };
                pdf_fac.Printpdf(this, path2, BraleZo.GestionCommerciale.Class_params.formPdf, false);
                string pj_recap_immat = "";
                if (this._info_conso && recap_immat)
                {
                    Form_recap_immat form = new Form_recap_immat(this._num_fac, this._date_fac, _num_cli);
                    if (!form.IsDisposed)
                    {
                     form.Show();
                        PrintForm pdf_recap = new PrintForm(form, false) { Name = form.Text.Replace("/", "_").Replace("\\", "_") };
                        pdf_recap.Printpdf(form, path2, BraleZo.GestionCommerciale.Class_params.formPdf, false);
                        // Attachment paths are joined with ";", the separator both mail paths
                        // receive.
                        pj_recap_immat = ";" + path2 + pdf_recap.Name + ".pdf";
                        form.Dispose();
                    }
                }


                // Default body used when message_mail_facture holds no row.
                string message = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";
                ClassBD td = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                td.Cmd.CommandText = "select * from message_mail_facture order by mmf_id ";
                td.DataAdapter.SelectCommand = td.Cmd;
                DataTable td2 = new DataTable();
                td.DataAdapter.Fill(td2);
                // Each stored message row becomes one line of the body, in mmf_id order.
                if (td2.Rows.Count > 0)
                {
                    message = "";
                    int i = 0;
                    foreach (DataRow rw in td2.Rows)
                    {
                        if (i > 0)
                        {
                            message += "\n";
                        }
                        message += rw["mmf_message"].ToString();
                        i++;
                    }
                }
                if (FormParamsDivers.mail_par_defaut)
                {
                    string objet = "Votre " + this.fac_num_label.Text + " " + this.fac_date_label.Text;
                    string pieces_jointes = path2 + pdf_fac.Name + ".pdf" + pj_recap_immat + pj_bls;
                    // Automatic sending waits 2000 ms plus 200 per page before sending, so a
                    // 3-page document waits 2600 ms.
                    if (envoiAuto)
                    {
                        Hide();
                        Thread.Sleep(2000 + (nb_pages * 200));
                    }
                    // Default mail path: the recipient is the client record's email only, and the
                    // copy address comes from the mail settings.
                    DefaultMailer.EnvoyerMail(mail_cli, objet, message, pieces_jointes, envoiAuto, BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc);
                    if (envoiAuto)
                    {
                        this.Dispose();
                    }
                }
                else
                {

                    // In this path, the emails of the client's contacts whose label contains
                    // "mail" are added to the recipient list, separated by commas.
                    foreach (DataRow rw in dt_contact_cli.Select("contc_cli=" + _num_cli.ToString() + " and contc_libelle like '%mail%' "))
                    {
                        mail_cli = mail_cli + "," + rw["pers_email"].ToString().Trim();
                    }
                    Form_mail form3 = new Form_mail(mail_cli, "Votre " + this.fac_num_label.Text + " " + this.fac_date_label.Text, path2 + pdf_fac.Name + ".pdf" + pj_recap_immat + pj_bls, message);
                    if (envoiAuto)
                    {
                        this.Hide();
                        Thread.Sleep(2000 + (nb_pages * 200));

                        // The form is disposed only after a successful send. A failed send returns
                        // false and leaves the form hidden.
                        if (form3.Envoyer(false))
                        {
                            form3.Dispose();
                            base.Dispose();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Interactive path: Form_mail opens so the user can edit and send the
                        // message.
                        form3.Show();
                    }
                }
                return true;
            }
            catch (Exception exception3)
            {
                ClassErreur.Erreur(exception3.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Exports the lines to a semicolon-separated file named after the title, with id,
        /// reference, label, quantity, HT, VAT and VAT code. An article without a reference stops
        /// the export with a message. Lines already written stay in the file, which the finally
        /// block flushes and closes.
        /// </summary>
        private void GenererCsv()
        {
            string liste = "";
            StreamWriter writer = null;
            try
            {
                string separateur = ";";
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.FileName = this.Text.Trim() + ".csv";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    writer = System.IO.File.CreateText(dialog.FileName);
                    writer.WriteLine("ID" + separateur + "REF" + separateur + "LIBELLE" + separateur + "QTE" + separateur + "HT" + separateur + "TVA" + separateur + "CODE_TVA");
                    foreach (DataRow dr in this.gestion_comm1.elem_fac_vente_edit)
                    {

                        // Names the line being exported, so the error log can point to it.
                        liste = dr["v_art"] + " " + dr["v_libelle"];
                        ClassArticle art = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, null);
                        if (art.ref0.Trim().Length == 0)
                        {
                            MessageBox.Show("l'article " + liste + " n'a pas de référence ! Opération interrompue");
                            return;
                        }
                        string refe = art.ref0;
                        // Values are written as their default text, with no quoting, so a label
                        // that contains ";" adds a field to its line.
                        string ligne = dr["v_art"] + separateur + refe + separateur + dr["v_libelle"] + separateur + dr["v_qte"] + separateur + dr["v_ht"] + separateur + dr["v_tva"] + separateur + dr["v_ctva"];
                        writer.WriteLine(ligne);
                    }
                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(liste + "\n" + exception.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                }
            }
        }
        /// <summary>
        /// Focus goes to the toolbar on load. With KeyPreview on, the form's KeyDown still receives
        /// Ctrl+P.
        /// </summary>
        private void Form_fac_cli_Load(object sender, EventArgs e)
        {
            this.ActiveControl = toolStrip1;
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P runs the same print path as the toolbar button.
            if ((e.KeyCode == Keys.P) && e.Control)
            {
                this.Imprimer();
            }
        }

        /// <summary>
        /// Runs the interactive email path. When default mail is off, the user reviews the message
        /// in Form_mail.
        /// </summary>
        private void Mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Email("", false);
        }

        /// <summary>
        /// Opens the vehicle recap on screen when consumption data matched. The client's
        /// pas_recap_immat setting, which printing applies, is not checked here.
        /// </summary>
        private void Recap_immat_toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this._info_conso)
            {
                Form_recap_immat form = new Form_recap_immat(this._num_fac, this._date_fac, _num_cli);
                if (!form.IsDisposed)
                {
                    form.Show();
                }
            }
        }

        private void Csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            GenererCsv();
        }

        /// <summary>
        /// Designer layout of page one. The summary panel sits at 965, right under the 659-pixel
        /// grid placed at 306; the balance block moves both edges by 18. The line grid's column
        /// order is what Creer_page reproduces on each extra page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_fac_remise_2));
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
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.fond_panel = new Panel();
            this.ref_cli_label = new Label();
            this.num_cli_label = new Label();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.recap_immat_toolStripButton1 = new ToolStripButton();
            this.mail_toolStripButton1 = new ToolStripButton();
            this.csv_toolStripButton1 = new ToolStripButton();
            this.cli_num_label = new Label();
            this.page_label = new Label();
            this.pictureBox1 = new PictureBox();
            this.recap_panel = new Panel();
            this.solde_label = new Label();
            this.reste_label2 = new Label();
            this.reglements_dataGridView2 = new DataGridView();
            this.Column_mode = new DataGridViewTextBoxColumn();
            this.Column_mt = new DataGridViewTextBoxColumn();
            this.retard_label = new Label();
            this.regl_label = new Label();
            this.net_panel = new Panel();
            this.a_payer_label = new Label();
            this.label1 = new Label();
            this.recap_tva_dataGridView1 = new DataGridView();
            this.code_tva_Column2 = new DataGridViewTextBoxColumn();
            this.taux_tva_Column2 = new DataGridViewTextBoxColumn();
            this.base_ht_Column2 = new DataGridViewTextBoxColumn();
            this.tva_Column2 = new DataGridViewTextBoxColumn();
            this.dataGridView1 = new DataGridView();
            this.ref_Column1 = new DataGridViewTextBoxColumn();
            this.design_Column1 = new DataGridViewTextBoxColumn();
            this.pu_Column1 = new DataGridViewTextBoxColumn();
            this.qte_Column1 = new DataGridViewTextBoxColumn();
            this.Column_remise = new DataGridViewTextBoxColumn();
            this.ht_Column1 = new DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new DataGridViewTextBoxColumn();
            this.ttc_Column1 = new DataGridViewTextBoxColumn();
            this.colis_Column1 = new DataGridViewTextBoxColumn();
            this.fac_panel = new Panel();
            this.fac_date_label = new Label();
            this.fac_num_label = new Label();
            this.cli_panel = new Panel();
            this.cli_adr_label = new Label();
            this.cli_nom_label = new Label();
            this.soc_panel = new Panel();
            this.soc_adr_label = new Label();
            this.soc_label = new Label();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.elem_fac_vente_editTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter();
            this.printDialog1 = new PrintDialog();
            this.echeance_label2 = new Label();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reglements_dataGridView2)).BeginInit();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.echeance_label2);
            this.fond_panel.Controls.Add(this.ref_cli_label);
            this.fond_panel.Controls.Add(this.num_cli_label);
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new Size(790, 1116);
            this.fond_panel.TabIndex = 4;
            // 
            // ref_cli_label
            // 
            this.ref_cli_label.Location = new Point(105, 210);
            this.ref_cli_label.Name = "ref_cli_label";
            this.ref_cli_label.Size = new Size(299, 18);
            this.ref_cli_label.TabIndex = 18;
            // 
            // num_cli_label
            // 
            this.num_cli_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.num_cli_label.Location = new Point(531, 0);
            this.num_cli_label.Name = "num_cli_label";
            this.num_cli_label.Size = new Size(239, 18);
            this.num_cli_label.TabIndex = 13;
            this.num_cli_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.impr_toolStripButton1,
            this.recap_immat_toolStripButton1,
            this.mail_toolStripButton1,
            this.csv_toolStripButton1});
            this.toolStrip1.Location = new Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(477, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // recap_immat_toolStripButton1
            // 
            this.recap_immat_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.recap_immat_toolStripButton1.Image = ((Image)(resources.GetObject("recap_immat_toolStripButton1.Image")));
            this.recap_immat_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.recap_immat_toolStripButton1.Name = "recap_immat_toolStripButton1";
            this.recap_immat_toolStripButton1.Size = new Size(114, 22);
            this.recap_immat_toolStripButton1.Text = "Récapt / immat";
            this.recap_immat_toolStripButton1.Click += new EventHandler(this.Recap_immat_toolStripButton1_Click);
            // 
            // mail_toolStripButton1
            // 
            this.mail_toolStripButton1.Image = ((Image)(resources.GetObject("mail_toolStripButton1.Image")));
            this.mail_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.mail_toolStripButton1.Name = "mail_toolStripButton1";
            this.mail_toolStripButton1.Size = new Size(66, 22);
            this.mail_toolStripButton1.Text = "E-mail";
            this.mail_toolStripButton1.Click += new EventHandler(this.Mail_toolStripButton1_Click);
            // 
            // csv_toolStripButton1
            // 
            this.csv_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.csv_toolStripButton1.Image = ((Image)(resources.GetObject("csv_toolStripButton1.Image")));
            this.csv_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.csv_toolStripButton1.Name = "csv_toolStripButton1";
            this.csv_toolStripButton1.Size = new Size(137, 22);
            this.csv_toolStripButton1.Text = "Générer fichier CSV";
            this.csv_toolStripButton1.Click += new EventHandler(this.Csv_toolStripButton1_Click);
            // 
            // cli_num_label
            // 
            this.cli_num_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cli_num_label.Location = new Point(349, 198);
            this.cli_num_label.Name = "cli_num_label";
            this.cli_num_label.Size = new Size(52, 18);
            this.cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            this.page_label.Location = new Point(30, 210);
            this.page_label.Name = "page_label";
            this.page_label.Size = new Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(410, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(364, 150);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.solde_label);
            this.recap_panel.Controls.Add(this.reste_label2);
            this.recap_panel.Controls.Add(this.reglements_dataGridView2);
            this.recap_panel.Controls.Add(this.retard_label);
            this.recap_panel.Controls.Add(this.regl_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
            this.recap_panel.Location = new Point(33, 965);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new Size(754, 146);
            this.recap_panel.TabIndex = 7;
            // 
            // solde_label
            // 
            this.solde_label.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.solde_label.Location = new Point(0, 77);
            this.solde_label.Name = "solde_label";
            this.solde_label.Size = new Size(721, 14);
            this.solde_label.TabIndex = 19;
            this.solde_label.Text = "SOLDE";
            this.solde_label.TextAlign = ContentAlignment.TopRight;
            this.solde_label.Visible = false;
            // 
            // reste_label2
            // 
            this.reste_label2.BorderStyle = BorderStyle.FixedSingle;
            this.reste_label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.reste_label2.Location = new Point(544, 53);
            this.reste_label2.Name = "reste_label2";
            this.reste_label2.Size = new Size(196, 25);
            this.reste_label2.TabIndex = 10;
            this.reste_label2.Text = "Reste à régler : ";
            this.reste_label2.TextAlign = ContentAlignment.MiddleCenter;
            this.reste_label2.Visible = false;
            // 
            // reglements_dataGridView2
            // 
            this.reglements_dataGridView2.AllowUserToAddRows = false;
            this.reglements_dataGridView2.AllowUserToDeleteRows = false;
            this.reglements_dataGridView2.AllowUserToResizeColumns = false;
            this.reglements_dataGridView2.AllowUserToResizeRows = false;
            this.reglements_dataGridView2.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.reglements_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.reglements_dataGridView2.ColumnHeadersHeight = 21;
            this.reglements_dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.reglements_dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_mode,
            this.Column_mt});
            this.reglements_dataGridView2.Location = new Point(292, 3);
            this.reglements_dataGridView2.MultiSelect = false;
            this.reglements_dataGridView2.Name = "reglements_dataGridView2";
            this.reglements_dataGridView2.ReadOnly = true;
            this.reglements_dataGridView2.RowHeadersVisible = false;
            this.reglements_dataGridView2.RowTemplate.Height = 16;
            this.reglements_dataGridView2.ScrollBars = ScrollBars.None;
            this.reglements_dataGridView2.Size = new Size(250, 22);
            this.reglements_dataGridView2.TabIndex = 9;
            this.reglements_dataGridView2.Visible = false;
            // 
            // Column_mode
            // 
            this.Column_mode.HeaderText = "Règlement";
            this.Column_mode.Name = "Column_mode";
            this.Column_mode.ReadOnly = true;
            this.Column_mode.Width = 170;
            // 
            // Column_mt
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column_mt.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_mt.HeaderText = "Montant";
            this.Column_mt.Name = "Column_mt";
            this.Column_mt.ReadOnly = true;
            this.Column_mt.Width = 80;
            // 
            // retard_label
            // 
            this.retard_label.Dock = DockStyle.Bottom;
            this.retard_label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new Point(0, 87);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new Size(754, 59);
            this.retard_label.TabIndex = 8;
            this.retard_label.Text = "message retard et interets";
            // 
            // regl_label
            // 
            this.regl_label.Location = new Point(1, 87);
            this.regl_label.Name = "regl_label";
            this.regl_label.Size = new Size(736, 30);
            this.regl_label.TabIndex = 7;
            // 
            // net_panel
            // 
            this.net_panel.BackColor = Color.White;
            this.net_panel.BorderStyle = BorderStyle.FixedSingle;
            this.net_panel.Controls.Add(this.a_payer_label);
            this.net_panel.Controls.Add(this.label1);
            this.net_panel.Location = new Point(544, 3);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new Size(196, 50);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.a_payer_label.BackColor = Color.Gainsboro;
            this.a_payer_label.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new Point(0, 20);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new Size(196, 30);
            this.a_payer_label.TabIndex = 1;
            this.a_payer_label.Text = "0,00";
            this.a_payer_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.BackColor = Color.Gainsboro;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(196, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Net à Payer";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // recap_tva_dataGridView1
            // 
            this.recap_tva_dataGridView1.AllowUserToAddRows = false;
            this.recap_tva_dataGridView1.AllowUserToDeleteRows = false;
            this.recap_tva_dataGridView1.AllowUserToResizeColumns = false;
            this.recap_tva_dataGridView1.AllowUserToResizeRows = false;
            this.recap_tva_dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.recap_tva_dataGridView1.ColumnHeadersHeight = 21;
            this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.recap_tva_dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.tva_Column2});
            this.recap_tva_dataGridView1.Location = new Point(0, 3);
            this.recap_tva_dataGridView1.MultiSelect = false;
            this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            this.recap_tva_dataGridView1.ReadOnly = true;
            this.recap_tva_dataGridView1.RowHeadersVisible = false;
            this.recap_tva_dataGridView1.RowTemplate.Height = 16;
            this.recap_tva_dataGridView1.ScrollBars = ScrollBars.None;
            this.recap_tva_dataGridView1.Size = new Size(280, 22);
            this.recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 40;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 85;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle6;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            this.base_ht_Column2.Width = 85;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 65;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.Gainsboro;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ref_Column1,
            this.design_Column1,
            this.pu_Column1,
            this.qte_Column1,
            this.Column_remise,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.colis_Column1});
            this.dataGridView1.Location = new Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 16;
            this.dataGridView1.Size = new Size(744, 659);
            this.dataGridView1.TabIndex = 4;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 150;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 268;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.pu_Column1.HeaderText = "Pu HT";
            this.pu_Column1.Name = "pu_Column1";
            this.pu_Column1.ReadOnly = true;
            this.pu_Column1.Width = 55;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 50;
            // 
            // Column_remise
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column_remise.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column_remise.HeaderText = "Rem.%";
            this.Column_remise.Name = "Column_remise";
            this.Column_remise.ReadOnly = true;
            this.Column_remise.Width = 60;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 65;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle13;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle14;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 70;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle15;
            this.colis_Column1.HeaderText = "Colis";
            this.colis_Column1.Name = "colis_Column1";
            this.colis_Column1.ReadOnly = true;
            this.colis_Column1.Visible = false;
            this.colis_Column1.Width = 40;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new Point(33, 231);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new Size(371, 48);
            this.fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new Point(3, 24);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new Size(290, 19);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Text = "établie le ";
            this.fac_date_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new Font("Times New Roman", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new Point(3, 2);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new Size(363, 23);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Text = "FACTURE N°";
            this.fac_num_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new Size(340, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new Point(14, 51);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new Size(323, 70);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new Point(13, 2);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new Size(324, 40);
            this.cli_nom_label.TabIndex = 9;
            this.cli_nom_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new Size(371, 190);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new Point(7, 23);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new Size(364, 157);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new Point(7, 3);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new Size(644, 20);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // elem_fac_vente_editTableAdapter1
            // 
            this.elem_fac_vente_editTableAdapter1.ClearBeforeFill = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // echeance_label2
            // 
            this.echeance_label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.echeance_label2.Location = new Point(41, 282);
            this.echeance_label2.Name = "echeance_label2";
            this.echeance_label2.Size = new Size(299, 18);
            this.echeance_label2.TabIndex = 19;
            // 
            // Form_edit_fac_remise_2
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 683);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(800, 70000);
            this.MinimizeBox = false;
            this.Name = "Form_edit_fac_remise_2";
            this.Text = "EDITION FACTURE";
            this.FormClosing += new FormClosingEventHandler(this.Form_fac_cli_FormClosing);
            this.Load += new EventHandler(this.Form_fac_cli_Load);
            this.KeyDown += new KeyEventHandler(this.Form_edit_fac_bl_vetement_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reglements_dataGridView2)).EndInit();
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Column fields of page one. Their Index values address the same columns in every page
        /// grid, because Creer_page adds columns in the same order.
        /// </summary>
        private DataGridViewTextBoxColumn ref_Column1;

        private DataGridViewTextBoxColumn design_Column1;
        private DataGridViewTextBoxColumn pu_Column1;
        private DataGridViewTextBoxColumn qte_Column1;
        /// <summary>
        /// Discount percentage column, filled only when the rate is not zero.
        /// </summary>
        private DataGridViewTextBoxColumn Column_remise;
        private DataGridViewTextBoxColumn ht_Column1;
        private DataGridViewTextBoxColumn code_tva_Column1;
        private DataGridViewTextBoxColumn ttc_Column1;
        /// <summary>
        /// The "Colis" column is hidden in the designer, and page copies take over its visibility.
        /// </summary>
        private DataGridViewTextBoxColumn colis_Column1;
        private DataGridViewTextBoxColumn code_tva_Column2;
        private DataGridViewTextBoxColumn taux_tva_Column2;
        private DataGridViewTextBoxColumn base_ht_Column2;
        private DataGridViewTextBoxColumn tva_Column2;
        private DataGridViewTextBoxColumn Column_mode;
        private DataGridViewTextBoxColumn Column_mt;
        private Label num_cli_label;

        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton mail_toolStripButton1;
        private ToolStripButton recap_immat_toolStripButton1;
        private ToolStripButton csv_toolStripButton1;
        private Label cli_num_label;
        /// <summary>
        /// Page number label of page one. It is changed only when there are several pages, and its
        /// font, size and position are copied onto each extra page.
        /// </summary>
        private Label page_label;
        /// <summary>
        /// Grid of page one and first entry of tab_data. Its row height of 16 also sets the height
        /// of every page copy's rows.
        /// </summary>
        private DataGridView dataGridView1;
        private PrintDialog printDialog1;
        private Panel fac_panel;
        private Label fac_date_label;
        private Label fac_num_label;
        private Label ref_cli_label;
        private Panel cli_panel;
        private Label cli_adr_label;
        private Label cli_nom_label;
        private Panel net_panel;
        private Label a_payer_label;
        private Label label1;
        private Panel soc_panel;
        private Label soc_adr_label;
        private Label soc_label;
        private Panel recap_panel;
        /// <summary>
        /// Account balance line, hidden unless the balance block runs.
        /// </summary>
        private Label solde_label;
        /// <summary>
        /// Due date label, filled by the due-date step when a delay rule applies.
        /// </summary>
        private Label echeance_label2;
        /// <summary>
        /// Remaining-to-pay label, shown when payments are below the net to pay.
        /// </summary>
        private Label reste_label2;
        private DataGridView reglements_dataGridView2;
        private Label retard_label;
        private Label regl_label;
        /// <summary>
        /// VAT summary grid, one row per code from tab_tva. Its height is recomputed after filling.
        /// </summary>
        private DataGridView recap_tva_dataGridView1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Holds elem_fac_vente_edit, the lines every layout reads. The adapter clears the table
        /// before each fill, so a reload replaces the rows instead of adding to them.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter elem_fac_vente_editTableAdapter1;
    }
}
