/*
 * Builds a printable on-screen copy of one sales document and offers printing, PDF e-mail, CSV
 * exports, labels and a bill of exchange from it. The constructor flags pick the document kind:
 * invoice by default, delivery note (BL) when _bl is set, customer order when _bon_commande is
 * set. Each constructor sets these fields, then Soc fills the company header and
 * Charger_infos_fac_vente resets state through Raz_pages, loads the lines, sizes the pages with
 * Calcul_nb_pages, adds page panels with Creer_page and writes rows into the per-page grids of
 * tab_data. A running row counter divided by nb_ligne_max picks each row's page, so the estimated
 * count must cover every row written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Globalization;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using pdfgenerateur;


using BraleZo.BD;
using BraleZo.DefautMail;
using BraleZo.Printings;
using DateTime = System.DateTime;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.societe_parametres;


namespace BraleZo.GestionCommerciale
{
    using clients;

    public partial class Form_edit_fac_remise : Form
    {
        #region variables


        /// <summary>
        /// Set to true by Creer_page when there are more than 20 pages and the extra panels are
        /// left unpositioned; every PDF print call passes it unchanged to ImprimerPdf as its
        /// overlap argument.
        /// </summary>
        public bool pages_superposees;
        /// <summary>
        /// One grid per page: index 0 is the designer's dataGridView1 and the rest are built by
        /// Creer_page. Each row-writing step picks tab_data[ligne / nb_ligne_max], so the array
        /// length, nb_pages, must exceed the page index of the last row written or the access
        /// throws IndexOutOfRangeException.
        /// </summary>
        System.Windows.Forms.DataGridView[] tab_data;
        /// <summary>
        /// _num_fac holds the number of whichever document is shown (invoice, BL or order,
        /// depending on the mode flags); _num_cli is the client id read from the first loaded line
        /// and is reused by the balance query, the contact lookup and the vehicle recap form.
        /// </summary>
        int _num_fac, _num_cli;
        /// <summary>
        /// Turns true only when a BL date matches a row of _conso; it gates the vehicle recap form
        /// in the three Imprimer overloads, in Email and behind the recap toolbar button.
        /// </summary>
        bool _info_conso = false;
        /// <summary>
        /// Consumption table handed in by a constructor and searched by its ic_date text to append
        /// a vehicle plate and km reading to BL total rows. It stays null with the one-argument and
        /// three-flag constructors, and every lookup checks for null first.
        /// </summary>
        System.Data.DataTable _conso;
        /// <summary>
        /// Set while scanning lines when Class_params.station is on and a line of article type V
        /// carries one of the listed fuel labels; it adds 3 counted rows and the first legal
        /// notice. Raz_pages resets it before each load.
        /// </summary>
        bool fod = false;
        /// <summary>
        /// Same scan with the second list of labels; adds 5 counted rows and the second legal
        /// notice, and combines with fod to print both notices.
        /// </summary>
        bool carbu_bleu = false;
        /// <summary>
        /// Set from the client's cc_afacturage value "O"; together with Class_params.cadencier on
        /// an invoice it adds a three-row notice, and Calcul_nb_pages counts those 3 rows under the
        /// same condition.
        /// </summary>
        bool _afacturage = false;
        /// <summary>
        /// Mode flags: both false means an invoice. They choose the table-adapter fill method, the
        /// header wording, the BL-specific lookups and several extra rows.
        /// </summary>
        bool _bl = false;
        bool _bon_commande = false;
        /// <summary>
        /// Parsed from facture_vente.fv_escompte in Raz_pages; any positive value switches the
        /// payment text from the statutory no-discount sentence to the discount sentence with this
        /// rate.
        /// </summary>
        decimal tauxEscompte = 0;
        /// <summary>
        /// When true, lines are grouped by BL with one total row per BL instead of being listed one
        /// by one. A constructor may set it, and Raz_pages also forces it on whenever a
        /// bon_liv_vente row points at this number.
        /// </summary>
        private bool _recap_bl = false;
        
        #endregion

        #region constructeur

        /// <summary>
        /// Builds the form for a bare document number in invoice mode with no consumption table.
        /// Steps run in a fixed order: designer layout, colours, logo, optional refresh of the
        /// shared lookup tables, company header, then content; any exception is logged and the form
        /// is left partly filled.
        /// </summary>
        public Form_edit_fac_remise( int num_fac) : base()
        {
            // Must come first: every later step reads or writes the designer controls and
            // components it creates.
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            _num_fac = num_fac;
            Logo();
            try
            {
                // When this static switch is set, the shared TVA, article and ref_article tables
                // in Class_params.data are refilled first, because rendering looks up VAT rates,
                // labels and references there by id and indexes [0] on each result.
                if (Form_edit_fac.chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                // Soc runs before Charger_infos_fac_vente so column widths and order are fixed
                // before Creer_page copies them onto extra pages.
                Soc();
                Charger_infos_fac_vente();

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }

        /// <summary>
        /// Same sequence as the first overload, adding the BL-grouping flag and the consumption
        /// table used to annotate BL totals with vehicle data. The fields are assigned before Soc
        /// and Charger_infos_fac_vente, which read them.
        /// </summary>
        public Form_edit_fac_remise(int num_fac,bool recap_bl,System.Data.DataTable info_conso) : base()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            
            Logo();
            _num_fac = num_fac;
            // The caller's choice can only be widened: Raz_pages later sets _recap_bl to true when
            // BLs are linked to this number, but never back to false.
            _recap_bl = recap_bl;
            _conso = info_conso;
            try
            {
                if (Form_edit_fac.chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();
               
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }
        /// <summary>
        /// Adds the presentation code read by the BL branch and Calcul_nb_pages: "" lists each
        /// line, "P" groups lines per family and unit TTC price, "F" groups per family, and "T"
        /// prints only the BL total rows.
        /// </summary>
        public Form_edit_fac_remise(int num_fac, bool recap_bl, System.Data.DataTable info_conso,string presentation) : base()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            
            Logo();
            _num_fac = num_fac;
            _recap_bl = recap_bl;
            _conso = info_conso;
            // _presentation must be set before Charger_infos_fac_vente runs; both page counting
            // and row writing branch on it, and a change after loading would not redraw the grids.
            _presentation = presentation;
            try
            {
                if (Form_edit_fac.chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();
              
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }

        /// <summary>
        /// Opens a delivery note (bl true) or a customer order (_bon_commande true) instead of an
        /// invoice; with both false it behaves like the invoice mode of the first overload.
        /// </summary>
        public Form_edit_fac_remise(int num_fac, bool bl, bool _bon_commande) : base()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            
            Logo();
            _bl = bl;
            // The parameter has the same name as the field, so the this. prefix is what stores it;
            // without it the field would stay false and RazCol and the loader would treat an order
            // as an invoice.
            this._bon_commande = _bon_commande;
            _num_fac = num_fac;
            try
            {
                if (Form_edit_fac.chargerData)
                {
                    Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                    Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                }
                Soc();
                Charger_infos_fac_vente();
               
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }


        #endregion

        #region methodes
        /// <summary>
        /// rempli l'enteteda lasociete
        /// </summary>
        public void Soc()
        {
            try
            {
                // Gives the first page the "page N" name pattern that Creer_page uses for extra
                // page panels.
                fond_panel.Name = "page 1";
                // Writes the company name and address into the two header labels; the third
                // argument is the display setting passed straight through from FormParamsDivers.
                Class_societe.EnteteSociete(soc_label, soc_adr_label, FormParamsDivers.fv_affich_nom_courant);
                // Column layout is set here, once, before any extra page grid copies widths,
                // headers and display positions from the designer columns.
                RazCol();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }
        private void RazCol()
        {
            try
            {
                // The reference column gains what the configured width exceeds 120 and the
                // designation column gives it up, so their combined width stays 418. Example:
                // largColRef 150 gives dif 30, ref 180, designation 238.
                var dif = Class_params.largColRef - 120;
                ref_Column1.Width = 150 + dif;
                design_Column1.Width = 268 - dif;
                // For customer orders with use-by dates enabled, the unit-price and quantity
                // columns swap display positions; only DisplayIndex changes, so code that
                // addresses cells by column Index is unaffected.
                if (Class_params.dateLimite && _bon_commande)
                {
                    var indexQte = dataGridView1.Columns[qte_Column1.Index].DisplayIndex;
                    var indexpu = dataGridView1.Columns[pu_Column1.Index].DisplayIndex;
                    dataGridView1.Columns[pu_Column1.Index].DisplayIndex = indexQte;
                    dataGridView1.Columns[qte_Column1.Index].DisplayIndex = indexpu;
                }
                // With this option the discount column shows a discounted unit price instead of a
                // percentage (see the row-writing code), so its header is renamed to match.
                if (FormParamsDivers.fv_pu_rem_facture)
                {
                    Column_remise.HeaderText = "Pu Rem";
                }
            }
            catch(Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }
        public void Raz_pages()
        {
            try
            {
                // Flags are recomputed by the line scan in Charger_infos_fac_vente; clearing them
                // here keeps a reload from keeping notices of a previous document.
                fod = false;
                carbu_bleu = false;
                // Creer_page moves recap_panel onto the last extra page; putting it back on the
                // first page before those panels are disposed keeps it from being disposed with
                // them.
                fond_panel.Controls.Add(recap_panel);
                // The VAT, grouping and per-BL tables are rebuilt on every load; without clearing,
                // totals would add up across reloads.
                tab_tva.Clear();
                tab_recap_prod_BL.Clear();
                tab_recap_prod.Clear();
                // Disposes the panels tagged "O" (the extra pages from Creer_page), repeating
                // until the form holds at most two top-level controls.
                while (Controls.Count > 2)
                {
                    foreach (Control cont in Controls)
                    {
                        if (cont.Tag != null && cont.Tag.ToString() == "O")
                        {
                            cont.Dispose();
                        }
                     }
                }
                // New connection built from the current Class_var settings; its command and
                // parameter list are reused by the queries that follow.
                BraleZo.BD.ClassBD db = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance() );
                dt_contact_cli = new System.Data.DataTable();
                // Loads every client's contacts with their e-mail address; Email later filters
                // this table for the current client and contacts whose label contains "mail".
                db.Cmd.CommandText = "select contc_cli,contc_libelle,pers_email  from contact_client join personne on contc_pers=pers_id ";
                
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt_contact_cli);
                // The "@fac" parameter added here stays on db.Cmd and is reused by the
                // facture_vente and escompte_facture queries below, which name the same parameter.
                db.Cmd.CommandText = "select blv_id from bon_liv_vente where blv_fac=@fac";
                db.AjouterParam("@fac", _num_fac);
                var dt_bl = new System.Data.DataTable();
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt_bl);
                // Any BL linked to this number switches the layout to the grouped per-BL form.
                if (dt_bl.Rows.Count > 0)
                    _recap_bl = true;
                // Takes the first company bank account flagged for invoices and shows it in
                // banq_label as an IBAN and BIC.
                db.Cmd.CommandText = "select * from banque_societe where bs_fac='O'";
                var dtb = new System.Data.DataTable();
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dtb);
                if (dtb.Rows.Count > 0)
                {
                    var row = dtb.Rows[0];
                    // Builds the IBAN by regrouping the national codes into blocks of four after
                    // the fixed prefix. Example: bank 12345, branch 67890, account ABCDEFGHIJK,
                    // key 06 gives "IBAN: FR76 1234 5678 90AB CDEF GHIJ K06". Shorter fields make
                    // Substring throw, and the catch below then skips the rest of this method.
                    string st = "IBAN: FR76 " + row["bs_code_banque"].ToString().Substring(0, 4) + " "
                        + row["bs_code_banque"].ToString().Substring(4, 1) + row["bs_code_guichet"].ToString().Substring(0, 3) + " "
                        + row["bs_code_guichet"].ToString().Substring(3, 2) + row["bs_compte"].ToString().Substring(0, 2) + " "
                        + row["bs_compte"].ToString().Substring(2, 4) + " " + row["bs_compte"].ToString().Substring(6, 4) + " " +
                        row["bs_compte"].ToString().Substring(10, 1) + row["bs_cle_rib"].ToString() + "\n" +
                        "BIC: " + row["bs_bic"].ToString();
                    banq_label.Text = st;
                }
                // Reads the BL reference and discount rate of the invoice; no matching row leaves
                // ref_bl and tauxEscompte unchanged.
                db.Cmd.CommandText = "select fv_ref_bl,fv_escompte from facture_vente where fv_fac_num=@fac";
                var dtfac = new System.Data.DataTable();
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dtfac);
                if (dtfac.Rows.Count > 0)
                {
                    ref_bl = dtfac.Rows[0]["fv_ref_bl"].ToString().Trim();
                    // An empty or blank fv_escompte is skipped so Convert.ToDecimal is not given
                    // an empty string.
                    if (dtfac.Rows[0]["fv_escompte"].ToString().Trim().Length > 0)
                        tauxEscompte = Convert.ToDecimal(dtfac.Rows[0]["fv_escompte"]);
                }
                // The invoice discount rows are loaded only outside BL mode, into a table cleared
                // first so reloads do not append duplicates.
                if (!_bl)
                {
                    db.Cmd.CommandText = "select * from escompte_facture where ef_fac=@fac";
                    db.DataAdapter.SelectCommand = db.Cmd;
                    dtEscompte.Clear();
                    db.DataAdapter.Fill(dtEscompte);
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// rempli les donnees de la fac
        /// </summary>
        public void Charger_infos_fac_vente()
        {
            try
            {
                
                
                // Resets flags, extra pages and accumulators and loads bank, contact and discount
                // data before the lines are read.
                Raz_pages();

                // A second connection with its own parameter list, separate from the one in
                // Raz_pages.
                BraleZo.BD.ClassBD db = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                decimal a_payer;
                a_payer=0;
                // Each mode fills the same typed table elem_fac_vente_edit through a different
                // adapter method, so the row-writing code below is shared.
                if (_bl)
                {
                    // BL mode: lines of the BL, then the client order number recorded for that BL.
                    elem_fac_vente_editTableAdapter1.FillBy_bl_num(gestion_comm1.elem_fac_vente_edit, _num_fac);
                    db.Cmd.CommandText = "select *  from numero_bon_commande_client_bl where nbccbl_bl=@bc_id";
                    db.AjouterParam("@bc_id", _num_fac);
                    System.Data.DataTable dtcmdcli = new System.Data.DataTable();
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dtcmdcli);
                    if (dtcmdcli.Rows.Count > 0)
                    {
                        ref_cli_label.Text = " Ref bon : " + dtcmdcli.Rows[0]["nbccbl_numero"].ToString();
                    }
                    // When the first line has a blv_ref_bon, it either becomes the reference label
                    // or is appended after " - " to a client order number already shown.
                    if (gestion_comm1.elem_fac_vente_edit.Rows.Count>0 && gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim().Length > 0)
                        if (ref_cli_label.Text.Trim().Length == 0)
                            ref_cli_label.Text = " Ref bon : " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
                        else
                        {
                            ref_cli_label.Text += " - " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
                        }
                    // Client id from the first line; an empty result throws here and lands in the
                    // IndexOutOfRangeException handler.
                    int _cc_id= Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                    // Looks up the sales region of the client through region_client; only the
                    // first region found is shown.
                    db.Cmd.CommandText = "select reg_libelle from region join region_client on reg_id=regcli_region and regcli_client=@cli";

                    db.AjouterParam("@cli", _cc_id);
                    var dr_reg = new System.Data.DataTable();
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dr_reg);

                    if (dr_reg.Rows.Count > 0)
                    {
                        vendeur_label.Text = " Secteur : " + dr_reg.Rows[0]["reg_libelle"].ToString();
                        // Places the region label right under the client number label and copies
                        // its font, alignment and width so it reads as a second line of that
                        // label.
                        vendeur_label.Top = num_cli_label.Bottom ;
                        vendeur_label.Left = num_cli_label.Left;
                        vendeur_label.Font = num_cli_label.Font;
                        vendeur_label.TextAlign = num_cli_label.TextAlign;
                        vendeur_label.Width = num_cli_label.Width;
                    }
                }
                else if (_bon_commande)
                {
                    // Customer-order mode: lines, then the order's observations and object lines,
                    // each sorted by their number.
                    elem_fac_vente_editTableAdapter1.FillByBonCommande(gestion_comm1.elem_fac_vente_edit, _num_fac);
                    db.Cmd.CommandText = "select *  from observation_bon_commande where obsbc_bc=@bc_id order by obsbc_num";
                    db.AjouterParam("@bc_id", _num_fac);
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt_observation_bon);
                    // Reuses the "@bc_id" parameter already on the command.
                    db.Cmd.CommandText = "select *  from objet_bon_commande where obc_bc=@bc_id order by obc_num";
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt_objet_bon);
                    
                    // Order-level use-by date rows are loaded only when use-by dates are enabled.
                    if (Class_params.dateLimite)
                    {
                        db.Cmd.CommandText = "select *  from commande_date_limite where cdl_bc=@bc_id";
                        db.DataAdapter.SelectCommand = db.Cmd;
                        db.DataAdapter.Fill(dt_DLUO);
                    }
                }
                else
                {
                    // Invoice mode: lines of the invoice, then the client order number linked
                    // through the invoice's fv_id from the first line.
                    elem_fac_vente_editTableAdapter1.Fill_by_fac_num(gestion_comm1.elem_fac_vente_edit, _num_fac);
                    db.Cmd.CommandText = "select *  from numero_bon_commande_client_fac where nbccbf_fac=@fv_id";
                    db.AjouterParam("@fv_id", Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_id"]) );
                    System.Data.DataTable dtcmdcli = new System.Data.DataTable();
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dtcmdcli);
                    if (dtcmdcli.Rows.Count > 0)
                    {
                        ref_cli_label.Text = " Ref bon : " + dtcmdcli.Rows[0]["nbccbf_numero"].ToString();
                    }
                    int _cc_id = Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                    db.Cmd.CommandText = "select reg_libelle from region join region_client on reg_id=regcli_region and regcli_client=@cli";

                    db.AjouterParam("@cli", _cc_id);
                    var dr_reg = new System.Data.DataTable();
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dr_reg);

                    if (dr_reg.Rows.Count > 0)
                    {
                        vendeur_label.Text = " Secteur : " + dr_reg.Rows[0]["reg_libelle"].ToString();
                        vendeur_label.Top = num_cli_label.Bottom;
                        vendeur_label.Left = num_cli_label.Left;
                        vendeur_label.Font = num_cli_label.Font;
                        vendeur_label.TextAlign = num_cli_label.TextAlign;
                        vendeur_label.Width = num_cli_label.Width;
                    }
                }
                
                DateTime d_fac=Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);
                int _cc_id2;
                // Shows a message and stops loading when no line was found for the number.
                if (gestion_comm1.elem_fac_vente_edit.Rows.Count == 0)
                {
                    MessageBox.Show("Facture n° " + _num_fac.ToString() + " pas trouvée dans les ventes !");
                    return;
                }
                
                _cc_id2 = Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
                // Header wording by mode: invoice, BL or customer order; a negative total later
                // relabels an invoice as a credit note.
                if (!_bl && !_bon_commande)
                {
                    fac_num_label.Text = "FACTURE N° " + _num_fac.ToString();
                    fac_date_label.Text = "établie le " + d_fac.ToShortDateString();
                }
                else if(_bl)
                {
                    fac_num_label.Text = "BL N° " + _num_fac.ToString();
                    fac_date_label.Text = "établi le " + d_fac.ToShortDateString();
                }
                else if (_bon_commande)
                {
                    fac_num_label.Text = "BON DE COMMANDE N° " + _num_fac.ToString();
                    fac_date_label.Text = "établi le " + d_fac.ToShortDateString();
                }
                // Client and date are kept in fields for the balance query, the recap form, the
                // e-mail and the bill of exchange.
                _num_cli = _cc_id2;
                _date_fac = Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);

                // Payment text starts from the configured late-payment message. A positive delay
                // adds the date interest starts; zero adds payment on receipt; a negative delay
                // leaves the due-date label empty.
                string info = Class_params.message_retard; 
                if (Class_params.delai_retard > 0)
                {
                    int delai=Class_params.delai_retard + 1;
                    // The due date is invoice date plus the delay and interest starts one day
                    // later. Example: delay 30 gives due at day +30 and interest from day +31.
                    echeance_label3.Text = d_fac.AddDays(Class_params.delai_retard).ToShortDateString();
                    info += " Ces intérêts seront dus à partir du "+d_fac.AddDays(delai).ToShortDateString()+".";
                }
                else if (Class_params.delai_retard == 0)
                {
                    // A zero delay makes the invoice date itself the due date.
                    echeance_label3.Text = d_fac.ToShortDateString(); 
                    info += "\nREGLEMENT A LA RECEPTION DE LA FACTURE.";
                }
                retard_label.Text = info;
                // Client account record loaded through the same connection; its flags drive the
                // name block, payment mode, terms and the vehicle recap.
                Class_client_credit cl_co = new Class_client_credit(_cc_id2, db);
                // A client flagged this way never gets the vehicle recap, even when BL dates match
                // _conso.
                if (cl_co.pas_recap_immat)
                    recap_immat = false;
                // Clients whose cc_detail is not "D" get number, name and address from their
                // account; "D" clients get the name from the line's v_divers and, for invoices,
                // from fac_info_cli.
                if(cl_co.cc_detail.ToUpper() != "D")
                {
                    num_cli_label.Text = _cc_id2.ToString();
                    cli_nom_label.Text = cl_co.nom.Trim() + " " + cl_co.prenom.Trim();
                    // Names longer than 30 characters are split over two lines, surname then first
                    // name, to fit the name label.
                    if ((cl_co.nom.Trim() + " " + cl_co.prenom.Trim()).Length > 30)
                    {
                        cli_nom_label.Text = cl_co.nom.Trim() + "\n" + cl_co.prenom.Trim();
                    }
                    cli_adr_label.Text = cl_co.adr1;
                    if (cl_co.adr2.Trim() != "")
                        cli_adr_label.Text += "\n" + cl_co.adr2.Trim();
                    cli_adr_label.Text += "\n";
                    // A postal code of 0 is left out so the address does not print a stray "0"
                    // before the town.
                    if(cl_co.cpost.ToString().Trim() != "0")
                        cli_adr_label.Text += cl_co.cpost.ToString().Trim();
                    cli_adr_label.Text += " " + cl_co.ville.Trim();
                    mail_cli = cl_co.email.Trim();
                }
                else
                {
                    // Read from the first line: the label held in v_divers stands in for the
                    // client name.
                    cli_nom_label.Text = gestion_comm1.elem_fac_vente_edit[0]["v_divers"].ToString();
                    if (!_bl)
                    {
                        // When an invoice carries its own client name and address in fac_info_cli,
                        // they replace the v_divers name.
                        db.Cmd.CommandText = "select * from fac_info_cli where fic_fac=@fac";
                        db.AjouterParam("@fac", _num_fac);
                        var dt = new System.Data.DataTable();
                        db.DataAdapter.SelectCommand = db.Cmd;
                        db.DataAdapter.Fill(dt);
                        if (dt.Rows.Count>0)
                        {
                            cli_nom_label.Text = dt.Rows[0]["fic_nom"].ToString().Trim();
                            cli_adr_label.Text = dt.Rows[0]["fic_adr1"].ToString().Trim() + "\n" + dt.Rows[0]["fic_adr2"].ToString().Trim();
                        }
                    }
                    mail_cli = cl_co.email.Trim();
                }
                // Only "O", in any case, turns on the notice; any other value leaves _afacturage
                // false.
                if(cl_co.cc_afacturage.ToUpper() == "O")
                    _afacturage = true;

                _detail=cl_co.cc_detail;
                

                // Clients with detail "R" get a settled-invoice message in the larger font; it
                // runs before the payment-terms block below, which replaces it when the client has
                // a positive delai_reglement.
                if(_detail == "R")
                {
                    retard_label.Font = police;
                    retard_label.Text = "Client en règlement immédiat. Facture soldée.";
                }
                // Maps the one-letter payment mode to its label; any other letter leaves
                // mode_regl_label4 empty.
                if(cl_co._cc_mode_reglement.ToUpper() =="V")
                {
                    mode_regl_label4.Text = "Virement";
                }
                else if (cl_co._cc_mode_reglement.ToUpper() =="C")
                {
                    mode_regl_label4.Text = "Chèque";
                }
                else if (cl_co._cc_mode_reglement.ToUpper() =="T")
                {
                    mode_regl_label4.Text = "Traite";
                }
                else if (cl_co._cc_mode_reglement.ToUpper() =="E")
                {
                    mode_regl_label4.Text = "Espèces";
                }
                // Client-specific terms replace the company-wide ones for invoices and orders, not
                // for BLs.
                if (!_bl && cl_co.delai_reglement > 0)
                {
                    info = "";
                    // The discount sentence only appears when fv_escompte gave a positive rate.
                    if (tauxEscompte > 0)
                            info = "Escompte accordé en cas de règlement anticipé : " + tauxEscompte.ToString() + " %\n";
                    else
                            info = "En application de la loi, aucun escompte ne sera accordé en cas de paiement anticipé.\n";
                    
                    int d = cl_co.delai_reglement;
                    int delai1= d + 1;
                    // "I" counts the delay from the invoice date, as in the company-wide rule
                    // above; any type other than "I" or "F" keeps the discount sentence unused.
                    if (cl_co.type_delai=="I")
                    {
                        echeance_label3.Text= d_fac.AddDays(d).ToShortDateString();
                        info += Class_params.message_retard + " Ces intérêts seront dus à partir du " + d_fac.AddDays(delai1).ToShortDateString()+".";
                        retard_label.Text = info;
                    }
                    else if (cl_co.type_delai=="F")
                    {
                        // "F" counts from the end of the invoice month: step forward day by day
                        // until the month changes, then back one day. Example: the 15th of a
                        // 31-day month becomes the 31st; with d = 30 the due date is 30 days later
                        // and interest starts the next day.
                        DateTime du_d = d_fac;
                        while (du_d.Month == d_fac.Month)
                        {
                            du_d=du_d.AddDays(1);
                        }
                        du_d=du_d.AddDays(-1);
                        echeance_label3.Text = du_d.AddDays(d).ToShortDateString();
                        info += Class_params.message_retard + " Ces intérêts seront dus à partir du " + du_d.AddDays(delai1).ToShortDateString()+".";
                        retard_label.Text = info;
                    }
                }
                // The client's first stored reference replaces whatever reference text was set
                // above.
                var ds2 = new datasets.DataSet_clients();
                var taref_cli = new datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter();
                taref_cli.FillBy_cli(ds2.reference_client, _cc_id2);
                if (ds2.reference_client.Rows.Count > 0)
                    ref_cli_label.Text = "Référence : " + ds2.reference_client.Rows[0]["refcli_ref"].ToString();
                // The invoice's BL reference is appended after three spaces when the label already
                // holds text.
                if (ref_bl.Trim().Length > 0)
                {
                    if (ref_cli_label.Text.Trim().Length > 0)
                        ref_cli_label.Text += "   ";
                    ref_cli_label.Text += "REF BL : " + ref_bl;
                }

                hashtab_fam.Clear();
                // Window title is header plus client name on one line, e.g. "FACTURE N° 123 DUPONT
                // JEAN"; the print, PDF, e-mail and CSV code use it as document and file name.
                Text = fac_num_label.Text + " " + cli_nom_label.Text.Replace("\n", " ");
                this.Text = this.Text.Trim();
                
                // Local copy of the grouping choice taken after Raz_pages has had its chance to
                // turn it on.
                bool recap = _recap_bl;
                
                string ref_bon = "";
                // Scans every line once to set the fuel-notice flags and the a_payer total before
                // the page count is computed, so those notice rows are counted.
                foreach(DataRow rw in gestion_comm1.elem_fac_vente_edit.Select("1=1"))
                {
                    ref_bon = rw["blv_ref_bon"].ToString().Trim();
                    // Each line's article must exist in the shared article table: the [0] index
                    // throws otherwise.
                    if (Class_params.station && Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                    {
                        if (rw["v_libelle"].ToString().Trim().ToUpper() == "FOD" || rw["v_libelle"].ToString().Trim().ToUpper() == "FUEL" || rw["v_libelle"].ToString().Trim().ToUpper() == "GNR" || rw["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" || rw["v_libelle"].ToString().StartsWith("FUEL 1") || rw["v_libelle"].ToString().StartsWith("FOD 1") || rw["v_libelle"].ToString().StartsWith("GNR 1") || rw["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1"))
                        {
                            fod = true;
                        }
                    }
                    if (Class_params.station && Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                    {
                        // Same test as above with the second label list; exact matches or labels
                        // that start with the name followed by " 1".
                        if (rw["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || rw["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" || rw["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || rw["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU" || rw["v_libelle"].ToString().StartsWith("SP BLEU 1") || rw["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") || rw["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1") || rw["v_libelle"].ToString().StartsWith("GO BLEU 1"))
                        {
                            carbu_bleu = true;
                        }
                    }
                    // a_payer sums the quantities of lines whose label starts with one of the two
                    // fuel names, excluding labels containing BLEU or NON ROUTIER; only its sign
                    // is used, to show a notice.
                    if (Class_params.station)
                    {
                        if(rw["v_libelle"].ToString().Trim().ToUpper().StartsWith("GAZOLE") || rw["v_libelle"].ToString().Trim().ToUpper().StartsWith("SANS PLOMB"))
                        {
                            // The quantity text has "." replaced by "," before conversion, so it
                            // parses under a comma-decimal culture.
                            if(!rw["v_libelle"].ToString().Trim().ToUpper().Contains("BLEU")&&!rw["v_libelle"].ToString().Trim().ToUpper().Contains("NON ROUTIER"))
                                a_payer += Convert.ToDecimal(rw["v_qte"].ToString().Replace(".",","));
                        }
                    }

                }

                // Grouped layouts: "N" groups lines per family label and "G" per article
                // reference; each distinct group takes one row and nb counts them.
                if (_detail.ToUpper() == "N"||_detail.ToUpper() == "G")
                {
                    int nb = 0;
                    decimal q,pht;
                    string istr, sref, sdesign;
                    tab_recap_prod.Clear();
                    foreach(DataRow rw2 in gestion_comm1.elem_fac_vente_edit.Rows)
                    {
                        // A zero quantity counts as 1, so the unit price divides by 1 instead of
                        // throwing.
                        q = 1;
                        if (Convert.ToDecimal(rw2["v_qte"]) != 0)
                            q = Convert.ToDecimal(rw2["v_qte"]);
                        // Unit HT price rounded half away from zero. Example: HT 25 for quantity 4
                        // gives 6.25.
                        pht=Math.Round(Convert.ToDecimal(rw2["v_ht"]) /q , 2,MidpointRounding.AwayFromZero);
                        // VAT totals are keyed by the code's text; the first line with a code
                        // creates its entry with the TVA label, later ones add base and amount.
                        if(!tab_tva.ContainsKey(rw2["v_ctva"].ToString()))
                        {
                            montant_tva temp = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rw2["v_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(rw2["v_ctva"].ToString()));
                            tab_tva.Add(rw2["v_ctva"].ToString(), temp);
                        }
                        ((montant_tva)tab_tva[rw2["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(rw2["v_ht"]);
                        ((montant_tva)tab_tva[rw2["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(rw2["v_tva"]);
                        istr = "";
                        sref = "";
                        sdesign = "";
                        // Family key gets a trailing space and no reference; "G" keys on the first
                        // reference of the article and builds a label with capacity and unit when
                        // the capacity is non-zero.
                        if (_detail.ToUpper() == "N")
                        {
                            istr = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw2["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() + " ";
                            sref = "";
                            sdesign = istr;
                        }
                        else
                        {
                            istr = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw2["v_art"].ToString())[0]["ra_ref"].ToString();
                            sref = istr;
                            sdesign = Class_params.data.gestion_comm1.article.Select("art_id=" + rw2["v_art"].ToString())[0]["art_libelle"].ToString();
                            if(Class_params.data.gestion_comm1.article.Select("art_id=" + rw2["v_art"].ToString())[0]["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rw2["v_art"].ToString())[0]["art_capacite"].ToString()) != 0)
                                sdesign = sdesign + " " + Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rw2["v_art"].ToString())[0]["art_capacite"].ToString()).ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + rw2["v_art"].ToString())[0]["art_unite"].ToString();
                        }
                        // New groups start from this line's values; repeated keys add quantity, HT
                        // and VAT. Display later recomputes the unit price as summed HT over
                        // summed quantity.
                        if(!tab_recap_prod.Contains(istr))
                        {
                            nb=nb+1;
                            tab_recap_prod.Add(istr, new recap_prod(sref, sdesign, q, pht,Convert.ToDecimal( rw2["v_ht"]),Convert.ToDecimal(rw2["v_tva"])));
                        }
                        else
                        {
                            ((recap_prod)tab_recap_prod[istr])._qte += q;
                            ((recap_prod)tab_recap_prod[istr])._ht += Convert.ToDecimal(rw2["v_ht"]);
                            ((recap_prod)tab_recap_prod[istr])._tva += Convert.ToDecimal(rw2["v_tva"]);
                        }
                    }

                // Extra rows for the notices written after the lines; these mirror the additions
                // made in Calcul_nb_pages for the ungrouped layouts.
                if(fod)
                        nb+=3;
                if (carbu_bleu)
                    nb += 5;
                if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                    nb += 2;
                // Pages round up. Example: 40 rows with 34 rows per page give ceil(1.18) = 2
                // pages.
                nb_pages = (int)Math.Ceiling((decimal)nb/(decimal)nb_ligne_max);
                }
                else
                {
                    // Ungrouped layouts count lines, extra rows and BL rows in Calcul_nb_pages,
                    // which also fills the article cache and the cadencier recap table used below.
                    Calcul_nb_pages(gestion_comm1.elem_fac_vente_edit.Select("1=1"), recap);
                   
                }

                // An empty document still gets one page so tab_data[0] exists.
                if (nb_pages <= 0)
                    nb_pages = 1;
                // The first page reuses the designer grid; the others are created in order from
                // page 2 and stored by Creer_page at index page-1.
                tab_data = new System.Windows.Forms.DataGridView[nb_pages];
                tab_data[0] = dataGridView1;
                if(nb_pages>1)
                {
                    // The page count label of page 1 is updated only when there are several pages;
                    // Creer_page writes the label of each extra page.
                    page_label.Text = "Page 1/" + nb_pages;
                    for(int  i=2;i<=nb_pages;i++)
                    {
                        Creer_page(i);
                    }
                }
                // Clears the first page grid and the VAT recap; height 20 leaves room for the
                // header row only until the recap rows are added.
                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Height = 20;
                DataGridView dgv = tab_data[0];
                int ligne = 0, pos;
                int indexpage;
                // Sort by BL date then BL id so rows of one BL are adjacent; the grouped branch
                // closes a BL when blv_id changes and depends on this order.
                string filtrearticles = "blv_date asc , blv_id asc";

                if (dt_observation_bon.Rows.Count > 0)
                {
                    // Picks page and advances the row counter. Example: with 34 rows per page,
                    // ligne 34 gives index 1, the second page grid.
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    // Rows always go to the end of the chosen grid, so the last row index is
                    // RowCount - 1.
                    dgv.Rows.Add();
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "REMARQUES :";
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                    foreach (DataRow rw in dt_observation_bon.Rows)
                    {
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        ligne++;
                        dgv = tab_data[indexpage];
                        dgv.Rows.Add();
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Value = rw["obsbc_libelle"].ToString();
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                    }
                    // Blank separator row after the observations, counted by Calcul_nb_pages in
                    // its "+2".
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                }

                // Order object lines follow the observations; with use-by dates enabled they use
                // the larger font.
                if (dt_objet_bon.Rows.Count > 0)
                {
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "OBJET :";
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                    foreach (DataRow rw in dt_objet_bon.Rows)
                    {
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        ligne++;
                        dgv = tab_data[indexpage];
                        dgv.Rows.Add();
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Value = rw["obc_libelle"].ToString();
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                        if (Class_params.dateLimite)
                        {
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Style.Font = police;
                        }

                    }
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                }

                // The planned delivery date column only exists for some fill methods, hence the
                // Columns.Contains guard before reading it.
                if (gestion_comm1.elem_fac_vente_edit.Rows.Count>0 && gestion_comm1.elem_fac_vente_edit.Columns.Contains("bc_date_liv") &&  gestion_comm1.elem_fac_vente_edit.Rows[0]["bc_date_liv"].ToString().Trim().Length > 0)
                {
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Value ="DATE LIVRAISON PREVUE : "+ Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["bc_date_liv"]).ToShortDateString();
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                }

                // Shows the order state label whose number matches bc_etat; if several match the
                // last wins, and none leaves "ETAT : " with no text.
                if (gestion_comm1.elem_fac_vente_edit.Rows.Count>0 && gestion_comm1.elem_fac_vente_edit.Columns.Contains("bc_etat") && gestion_comm1.elem_fac_vente_edit.Rows[0]["bc_etat"].ToString().Trim().Length > 0)
                {
                    string etat = "";
                    foreach(Etat_Bon_Commande etatbc in Form_date_liv_libelle_etat_bc.Liste_Etat)
                    {
                        if(etatbc.num_etat == Convert.ToInt32( gestion_comm1.elem_fac_vente_edit.Rows[0]["bc_etat"]))
                        {
                            etat = etatbc.lib_etat;
                        }
                    }
                    
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "ETAT : " + etat;
                    dgv[design_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.DarkBlue;
                }

                // Grouped layouts write one row per group: "N" shows the family and totals, "G"
                // also the reference, VAT code, unit price and quantity.
                if (_detail.ToUpper() == "N"||_detail.ToUpper()=="G")
                {
                    foreach(string s in tab_recap_prod.Keys)
                    {
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        ligne++;
                        dgv = tab_data[indexpage];
                        dgv.Rows.Add();
                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = s;
                        // Amounts are group sums: HT and TTC = HT + VAT.
                        dgv[ht_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._ht;
                        dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._ht + ((recap_prod)tab_recap_prod[s])._tva ;
                        if(_detail.ToUpper() =="G")
                        {
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._lib;
                            // The VAT code comes from the article found through the group's
                            // reference text, quoted in the filter.
                            dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id="+Class_params.data.gestion_comm1.ref_article.Select("ra_ref='"+((recap_prod)tab_recap_prod[s])._ref+"'")[0]["ra_art"].ToString())[0]["art_tva"].ToString();
                            // A zero summed quantity shows the HT total as unit price and 1 as
                            // quantity instead of dividing by zero.
                            if(((recap_prod)tab_recap_prod[s])._qte != 0)
                            {
                                dgv[pu_Column1.Index, dgv.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[s])._ht / ((recap_prod)tab_recap_prod[s])._qte,2,MidpointRounding.AwayFromZero);
                                dgv[qte_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._qte.ToString("0.00");
                            }
                            else
                            {
                                dgv[pu_Column1.Index, dgv.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[s])._ht,2, MidpointRounding.AwayFromZero);
                                dgv[qte_Column1.Index, dgv.RowCount - 1].Value = 1;
                            }
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._ref;
                        }
                    }
                }
                else if (!recap)
                {
                    ClassArticle obj = null;

                    // Ungrouped layout: one row per line in BL date order, followed when they
                    // apply by warranty, ecotax and use-by date rows.
                    foreach (DataRow rw in gestion_comm1.elem_fac_vente_edit.Select("1=1",filtrearticles))
                    {
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        ligne++;
                        dgv = tab_data[indexpage];
                        // ht is the line total after discount, TTC, despite the name.
                        decimal ht=Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]);
                        // Adding back v_remise gives the TTC total before discount.
                        decimal totalRemise = Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]) + Convert.ToDecimal(rw["v_remise"]);
                        decimal remplacepourcentage = 0;
                        if (totalRemise != 0)
                        {
                            // Discount percentage from the two TTC totals. Example: HT 80, VAT 16,
                            // discount 24 give 96 and 120, 100*96/120 = 80, so 20.00 %.
                            remplacepourcentage = 100 - Math.Round((100 * ht) / totalRemise, 2, MidpointRounding.AwayFromZero);
                        }
                        var q = 1m;
                        if (Convert.ToDecimal(rw["v_qte"]) != 0)
                            q = Convert.ToDecimal(rw["v_qte"]);
                        // Unit price before discount, HT, from the pre-discount TTC. Example: 120
                        // for quantity 2 at 20 % VAT gives 60 / 1.2 = 50.00.
                        decimal prix_unite = Math.Round(totalRemise / q / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rw["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        
                        // Every line feeds the VAT recap, whether or not amounts are shown on its
                        // row.
                        if (!tab_tva.ContainsKey(rw["v_ctva"].ToString()))
                        {
                            montant_tva temp1 = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rw["v_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(rw["v_ctva"].ToString()));
                            tab_tva.Add(rw["v_ctva"].ToString(), temp1);
                        }
                        ((montant_tva)tab_tva[rw["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(rw["v_ht"]);
                        ((montant_tva)tab_tva[rw["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(rw["v_tva"]);
                        dgv.Rows.Add();
                        // Lines whose percentage, unit price and total are all zero only show
                        // reference and label, e.g. comment lines.
                        if (remplacepourcentage != 0 || prix_unite != 0 || ht != 0)
                        {
                            dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = rw["v_ctva"].ToString();
                            dgv[qte_Column1.Index, dgv.RowCount - 1].Value = q.ToString("0.00");
                            dgv[pu_Column1.Index, dgv.RowCount - 1].Value = prix_unite.ToString("0.00");
                            dgv[ht_Column1.Index, dgv.RowCount - 1].Value = rw["v_ht"];
                            dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]);
                            if (remplacepourcentage != 0)
                            {
                                dgv[Column_remise.Index, dgv.RowCount - 1].Value = remplacepourcentage.ToString("0.00");

                                // With the discounted-unit-price option the discount column shows
                                // HT per unit to three decimals instead. Example: HT 80 for 2
                                // gives 40.000.
                                if(FormParamsDivers.fv_pu_rem_facture)
                                {
                                    dgv[Column_remise.Index, dgv.RowCount - 1].Value = Math.Round(Convert.ToDecimal( rw["v_ht"])/q,3,MidpointRounding.AwayFromZero);
                                }
                            }
                        }


                        
                        // Article objects are cached in tab_art by id, already filled by
                        // Calcul_nb_pages, so each article is loaded from the database at most
                        // once per load.
                        obj = null;
                        if (tab_art.ContainsKey(Convert.ToInt32(rw["v_art"])))
                        {
                            obj = (ClassArticle)tab_art[Convert.ToInt32(rw["v_art"])];
                        }
                        else
                        {
                            obj = new ClassArticle(Convert.ToInt32(rw["v_art"]), false, db);
                            tab_art.Add(Convert.ToInt32(rw["v_art"]), obj);
                        }
                        string attributs = "";
                        string sref = "";
                        string sdesign = "";
                        // Type V articles show the article label and the reference matching the
                        // line's v_ref; the size and colour text is built from prop_vetement.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V" )
                        {
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                            sref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString() + " and ra_id=" + rw["v_ref"].ToString())[0]["ra_ref"].ToString();
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"];
                            attributs = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + rw["v_art"].ToString() + " and pv_ref=" + rw["v_ref"].ToString())[0]["pv_taille"].ToString() )[0]["taille_libelle"] + " " +  
                                Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + rw["v_art"].ToString() + " and pv_ref=" + rw["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                            
                        }
                        else
                        {
                            // Uses the line's own label when it is longer than the article label
                            // and does not start with it, or when the article label contains
                            // "VARIABLE". Example: article "VIS" on a line "BOULON 8MM" shows
                            // "BOULON 8MM".
                            if(Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length < rw["v_libelle"].ToString().Trim().Length &&
                                    Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim() != rw["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length) || Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().ToUpper().Contains("VARIABLE"))
                            {
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = rw["v_libelle"];
                                attributs = "";
                            }
                            else
                            {
                                sdesign = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = sdesign;
                                try
                                {
                                    // For a non-zero capacity, attributs becomes packaging,
                                    // capacity and unit; any failed lookup or conversion leaves it
                                    // empty.
                                    if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_capacite"].ToString().Trim()) != 0)
                                    {
                                        attributs = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_unite"].ToString();
                                    }
                                }
                                catch (Exception)
                                {
                                    attributs = "";
                                }
                                // When packaging text exists, the designation is cut to
                                // taille_max_lib characters.
                                if (attributs.Trim().Length > 0 && sdesign.Length > taille_max_lib)
                                {
                                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = sdesign.Substring(0, taille_max_lib);
                                }
                            }
                            // An article with no reference shows a message and prints "XXXX"
                            // instead of stopping the load.
                            if(Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString()).Length == 0)
                            {
                                MessageBox.Show("Probleme référence non trouvée pour article : " +rw["v_art"].ToString()+" "+rw["v_libelle"]);
                                sref = "XXXX";

                            }
                            else
                            {
                                // Uses the article's first reference by ra_id; with the
                                // typed-reference option a v_divers longer than 3 characters
                                // replaces it.
                                sref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString(),"ra_id asc")[0]["ra_ref"].ToString();
                                if(FormParamsDivers.fv_affich_ref_saisie)
                                {
                                    try
                                    {
                                        if(rw["v_divers"].ToString().Trim().Length > 3)
                                        {
                                            sref = rw["v_divers"].ToString().Trim();
                                        }

                                    }catch (Exception err2)
                                    {

                                        ClassErreur.Erreur(err2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    }
                                }
                            }
                            
                        }

                        
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Value = sref;
                        // Each reference cell with an image URL keeps it in its Tag.
                        if (obj.url_image.Trim().Length > 0)
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Tag = obj.url_image.Trim();
                        
                        // With long labels enabled, a reference over 20 or a designation over 45
                        // characters is split into two rows. Example: a 26-character reference
                        // puts 20 characters on the line row and 6 on the added row.
                        if (Program._long_lib)
                        {
                            int limite1 = 20;
                            int limite2 = 45;
                            if (sref.Length > limite1 || sdesign.Length > limite2)
                            {
                                string ref1 = "";
                                string ref2 = "";
                                string design1="";
                                string design2 = "";
                                if (sref.Length > limite1)
                                {
                                    ref1 = sref.Substring(0, limite1);
                                    ref2 = sref.Substring(limite1, sref.Length - limite1);
                                }
                                else
                                    ref1 = sref;
                                if (sdesign.Length > limite2)
                                {
                                    design1 = sdesign.Substring(0, limite2);
                                    design2 = sdesign.Substring(limite2, sdesign.Length - limite2);
                                }
                                else
                                    design1 = sdesign;
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = design1;
                                dgv[ref_Column1.Index, dgv.RowCount - 1].Value = ref1;
                                if (obj.url_image.Trim().Length > 0)
                                    dgv[ref_Column1.Index, dgv.RowCount - 1].Tag = obj.url_image.Trim();

                                dgv.Rows.Add();
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = design2;
                                dgv[ref_Column1.Index, dgv.RowCount - 1].Value = ref2;
                                if (obj.url_image.Trim().Length > 0)
                                    dgv[ref_Column1.Index, dgv.RowCount - 1].Tag = obj.url_image.Trim();


                            }
                        }

                        // Warranty row, e.g. "garantie : 12 mois "; Calcul_nb_pages counts one row
                        // for each line whose article has a warranty.
                        if (obj.garantie > 0)
                        {
                            string t = "garantie : " + obj.garantie + " mois ";
                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne++;
                            dgv = tab_data[indexpage];
                            dgv.Rows.Add();
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = t;
                        }

                        // Ecotax row, written only when the ecotax sale option is on.
                        if (FormParamsDivers.vente_ecotaxe && obj.art_ecotaxe > 0)
                        {
                            string t = "dont ecotaxe : " + obj.art_ecotaxe;
                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne++;
                            dgv = tab_data[indexpage];
                            dgv.Rows.Add();
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = t;
                        }
                        // With use-by dates on, each line gets a DLUO row from vente_date_limite;
                        // a fresh table is used per line so an earlier date never carries over,
                        // and no match shows "DLUO : " alone.
                        if (Class_params.dateLimite)
                        {
                            if (Class_params.dateLimite)
                            {
                                dt_DLUO = new System.Data.DataTable();
                                db.Cmd.CommandText = "select *  from vente_date_limite where vdl_id_seq=@v_id_seq";
                                db.DataAdapter.SelectCommand = db.Cmd;
                                db.AjouterParam("@v_id_seq", rw["v_id_seq"]);
                                db.DataAdapter.Fill(dt_DLUO);
                            }
                            string t = "DLUO : ";
                            if (dt_DLUO.Rows.Count > 0)
                            {
                                t += Convert.ToDateTime(dt_DLUO.Rows[0]["vdl_date"]).ToShortDateString();
                            }
                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne++;
                            dgv = tab_data[indexpage];
                            dgv.Rows.Add();
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = t;
                            dgv[design_Column1.Index, dgv.RowCount - 1].Style.Font = police_dluo;
                        }
                    }
                }
                else
                {
                    // Grouped-by-BL branch: old_v, ref_temp, date_temp and the running totals
                    // describe the BL being accumulated, whose total row is written when the next
                    // BL starts or after the loop.
                    int old_v = 0;
                    string ref_temp = "";
                    DateTime date_temp = Class_params.date_null;
                    decimal ht_temp=0;
                    decimal ttc_temp=0;
                    tab_recap_prod_BL.Clear();
                    ref_bon = "";
                    System.Data.DataTable dtfact1;
                    foreach (DataRow rw in gestion_comm1.elem_fac_vente_edit.Select("1=1", filtrearticles))
                    {
                        // Unit prices used by the "P" and "F" groups; a zero quantity leaves the
                        // line totals as unit prices.
                        decimal puht = Convert.ToDecimal(rw["v_ht"]);
                        decimal puttc = Math.Round(Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]),2,MidpointRounding.AwayFromZero);
                        if (Convert.ToDecimal(rw["v_qte"]) != 0)
                        {
                            puht = Math.Round(Convert.ToDecimal(rw["v_ht"]) / Convert.ToDecimal(rw["v_qte"]), 2, MidpointRounding.AwayFromZero);
                            puttc = Math.Round((Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]))/ Convert.ToDecimal(rw["v_qte"]),2, MidpointRounding.AwayFromZero);

                        }
                        

                        // A change of blv_id closes the previous BL; old_v 0 on the first line
                        // means there is nothing to close yet.
                        if(old_v !=Convert.ToInt32(rw["blv_id"]))
                        {
                            if(old_v >0)
                            {
                                // Presentations "P" and "F" flush the groups collected for the
                                // finished BL before its total row.
                                if (_presentation == "P" || _presentation == "F")
                                {
                                    foreach (String s in tab_recap_prod_BL.Keys)
                                    {

                                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                                        ligne++;
                                        dgv = tab_data[indexpage];

                                        dgv.Rows.Add();
                                        dgv[ref_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._ref;
                                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._lib;
                                        dgv[pu_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._pu.ToString("0.00");
                                        dgv[qte_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._qte.ToString("0.00");
                                        dgv[ht_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._ht.ToString("0.00");
                                        dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[s])._tva + ((recap_prod)tab_recap_prod_BL[s])._ht).ToString("0.00");
                                        // The VAT code column of these group rows is set to the
                                        // literal 2.
                                        dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = 2;
                                        
                                    }
                                    tab_recap_prod_BL.Clear();
                                }
                                // Total row reads "BL <id>" (or the BL number when there is one)
                                // and "Total BL du <date>"; a client order number switches it to
                                // id plus date and the order number. The row is bold.
                                indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                                ligne++;
                                dgv = tab_data[indexpage];
                                dgv.Rows.Add();
                                dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "BL "+old_v.ToString();
                                if (ref_temp.Trim().Length > 0)
                                    dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "BL " + ref_temp.Trim();
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value= "Total BL du "+ date_temp.ToShortDateString();

                                // "@bl" is added before the command text changes so the
                                // order-number query for the closed BL has its value.
                                db.AjouterParam("@bl", old_v);
                                db.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                                db.DataAdapter.SelectCommand = db.Cmd;
                                dtfact1 = new System.Data.DataTable();
                                db.DataAdapter.Fill(dtfact1);

                                if (dtfact1.Rows.Count > 0)
                                {
                                    dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "BL " + old_v.ToString() + " " + date_temp.ToShortDateString();
                                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "  - Bon de commande client n° " + dtfact1.Rows[0]["nbccbl_numero"].ToString().Trim();
                                }
                                
                                        

                                dgv[ht_Column1.Index, dgv.RowCount - 1].Value = ht_temp.ToString("0.00");
                                dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = ttc_temp.ToString("0.00");
                                dgv.Rows[dgv.RowCount - 1].DefaultCellStyle.Font = font_typ;
                                
                                // Adds a "REF BON" row for the closed BL when its first line
                                // carried one.
                                if (ref_bon.Trim().Length > 0)
                                {
                                    ligne++;
                                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                                    dgv = tab_data[indexpage];
                                    dgv.Rows.Add();
                                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "REF BON : "+ref_bon.Trim();
                                }

                                if (_conso!=null)
                                {
                                    // Milliseconds are left-padded to three digits so the filter
                                    // text matches ic_date. Example: 7 ms gives ".007" after the
                                    // date text; the date text follows the current culture.
                                    string m = date_temp.Millisecond.ToString();
                                    while (m.Length < 3)
                                        m = "0" + m;
                                    DataRow[] dr = _conso.Select("ic_date='" + date_temp.ToString() + "." + m + "'");
                                    if (dr.Length > 0)
                                    {
                                        _info_conso = true;
                                        string immat = dr[0]["vc_immat"].ToString();
                                        if (dr[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(dr[0]["ic_km"]) != 0)
                                            immat = immat + " (" + dr[0]["ic_km"].ToString().Trim() + " km)";
                                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = dgv[design_Column1.Index, dgv.RowCount - 1].Value + " " + immat;
                                    }
                                }
                                // Blank separator after each BL except in the totals-only
                                // presentation, matching the "+1 unless T" in Calcul_nb_pages.
                                if (_presentation != "T")
                                {
                                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                                    ligne++;
                                    dgv = tab_data[indexpage];
                                    dgv.Rows.Add();
                                }
                            }
                            // Starts the new BL with its id, number, date, reference and the first
                            // line's HT and TTC.
                            old_v=Convert.ToInt32(rw["blv_id"]);
                            ref_temp = "";
                            if (rw["blv_num_bl"].ToString().Trim().Length > 0)
                                ref_temp =rw["blv_num_bl"].ToString().Trim();
                            date_temp = Convert.ToDateTime(rw["v_date"]);
                            ht_temp = Convert.ToDecimal(rw["v_ht"]);
                            ttc_temp = Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]);
                            ref_bon = rw["blv_ref_bon"].ToString().Trim();
                        }
                        else
                        {
                            // Lines of the same BL add to its totals.
                            ht_temp += Convert.ToDecimal(rw["v_ht"]);
                            ttc_temp += Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]);
                        }
                        // VAT is accumulated for every line in every presentation, so the recap
                        // and net amount cover lines that get no row of their own.
                        if(!tab_tva.ContainsKey(rw["v_ctva"].ToString()))
                        {
                            montant_tva temp1 = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rw["v_ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(rw["v_ctva"].ToString()));
                            tab_tva.Add(rw["v_ctva"].ToString(), temp1);
                        }
                        ((montant_tva)tab_tva[rw["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(rw["v_ht"]);
                        ((montant_tva)tab_tva[rw["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(rw["v_tva"]);
                        // Default presentation writes one row per line with the same discount and
                        // unit-price arithmetic as the ungrouped branch.
                        if (_presentation == "")
                        {
                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne++;
                            dgv = tab_data[indexpage];
                            dgv.Rows.Add();
                            dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = rw["v_ctva"].ToString();
                            decimal remplaceprix = (Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]));
                            decimal total = (Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]) + Convert.ToDecimal(rw["v_remise"]));
                            decimal remplacepourcentage = 0;
                            if(total != 0)
                                remplacepourcentage = 100 - Math.Round((100 * remplaceprix) /total, 2, MidpointRounding.AwayFromZero);
                            decimal q = 1;
                            if (Convert.ToDecimal(rw["v_qte"]) != 0)
                                q = Convert.ToDecimal(rw["v_qte"]);
                            // Unit price before discount, HT, from the pre-discount TTC, rounded
                            // to 2 decimals.
                            decimal prix_unite = Math.Round((total / q) / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rw["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            dgv[pu_Column1.Index, dgv.RowCount - 1].Value = prix_unite.ToString("0.00");

                            if (remplacepourcentage != 0)
                            {
                                dgv[Column_remise.Index, dgv.RowCount - 1].Value = remplacepourcentage.ToString("0.00");
                                if (FormParamsDivers.fv_pu_rem_facture)
                                {
                                    dgv[Column_remise.Index, dgv.RowCount - 1].Value = Math.Round(Convert.ToDecimal(rw["v_ht"]) / q, 3, MidpointRounding.AwayFromZero);
                                }
                            }
                            dgv[qte_Column1.Index, dgv.RowCount - 1].Value = q.ToString("0.00");
                            dgv[ht_Column1.Index, dgv.RowCount - 1].Value = rw["v_ht"];
                            dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]);

                            ClassArticle obj = null;
                            if (tab_art.ContainsKey(Convert.ToInt32(rw["v_art"])))
                            {
                                obj = (ClassArticle)tab_art[Convert.ToInt32(rw["v_art"])];
                            }
                            else
                            {
                                obj = new ClassArticle(Convert.ToInt32(rw["v_art"]), false, db);
                                tab_art.Add(Convert.ToInt32(rw["v_art"]), obj);
                            }
                            string attributs = "";
                            string sref = "";
                            // Type V: article label, reference matching v_ref, size and colour
                            // text; failed size or colour lookups leave it empty.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                            {
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                sref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString() + " and ra_id=" + rw["v_ref"].ToString())[0]["ra_ref"].ToString();

                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"];
                                try
                                {
                                    attributs = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + rw["v_art"].ToString() + " and pv_ref=" + rw["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " +
    Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + rw["v_art"].ToString() + " and pv_ref=" + rw["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];

                                }
                                catch (Exception)
                                {
                                    attributs = "";
                                }

                            }
                            else if (Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == " ")
                            {
                                // For articles of type " ", the line's own label wins when it is
                                // longer and does not start with the article label.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length < rw["v_libelle"].ToString().Trim().Length &&
                                    Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim() != rw["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length))
                                {
                                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = rw["v_libelle"];
                                    attributs = "";
                                }
                                else
                                {
                                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString().Trim();
                                    try
                                    {
                                        if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_capacite"]) != 0)
                                        {
                                            attributs = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_unite"].ToString();

                                        }
                                    }
                                    catch (Exception)
                                    {
                                        attributs = "";
                                    }
                                }
                                // The first reference by ra_id, or v_divers when the
                                // typed-reference option is on and it has more than 3 characters;
                                // with no reference a message is shown and the reference stays
                                // empty.
                                sref = "";
                                if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString()).Length > 0)
                                {
                                    sref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString(), "ra_id asc")[0]["ra_ref"].ToString();

                                    if (FormParamsDivers.fv_affich_ref_saisie)
                                    {
                                        try
                                        {
                                            if (rw["v_divers"].ToString().Trim().Length > 3)
                                            {
                                                sref = rw["v_divers"].ToString().Trim();
                                            }
                                        }
                                        catch (Exception err2)
                                        {

                                            ClassErreur.Erreur(err2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Article " + rw["v_libelle"].ToString() + " id=" + rw["v_art"].ToString() + " n'a pas de référence !");
                                }
                                
                            }
                            else
                            {
                                // Other article types show the line label followed by attributs,
                                // which is empty at this point.
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = rw["v_libelle"] + " " + attributs;
                                sref = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString(),"ra_id asc")[0]["ra_ref"].ToString();
                                if (FormParamsDivers.fv_affich_ref_saisie)
                                {
                                    try
                                    {
                                        if (rw["v_divers"].ToString().Trim().Length > 3)
                                        {
                                            sref = rw["v_divers"].ToString().Trim();
                                        }
                                    }
                                    catch (Exception err2)
                                    {

                                        ClassErreur.Erreur(err2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    }
                                }
                            }
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Value = sref;

                            if (obj.url_image.Trim().Length > 0)
                                dgv[ref_Column1.Index, dgv.RowCount - 1].Tag = obj.url_image.Trim();
                            // Designations longer than taille_max_lib are cut when packaging text
                            // exists.
                            if (attributs.Trim().Length > 0 && dgv[design_Column1.Index, dgv.RowCount - 1].Value.ToString().Trim().Length > taille_max_lib)
                            {
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = dgv[design_Column1.Index, dgv.RowCount - 1].Value.ToString().Trim().Substring(0, taille_max_lib);
                            }

                            if (obj.garantie > 0)
                            {
                                string t = "garantie : " + obj.garantie + " mois ";
                                indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                                ligne++;
                                dgv = tab_data[indexpage];
                                dgv.Rows.Add();
                                dgv[design_Column1.Index, dgv.RowCount - 1].Value = t;
                            }


                        }
                        else if (_presentation == "P")
                        {
                            
                            string ref_art = "";
                            string sref = "";
                            string sdesign = "";
                            // "P" groups by family label plus unit TTC price in current-culture
                            // "N" format, e.g. a family followed by "1,50", so the same family at
                            // two prices gives two rows.
                            ref_art = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString()+" "+puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            sref = "";
                            sdesign = ref_art;
                            if (!tab_recap_prod_BL.Contains(ref_art))
                            {
                                // The first line of a group fixes its unit HT price; later lines
                                // only add quantity, HT and VAT.
                                tab_recap_prod_BL.Add(ref_art, new recap_prod(sref, sdesign, Convert.ToDecimal(rw["v_qte"]), puht, Convert.ToDecimal(rw["v_ht"]), Convert.ToDecimal(rw["v_tva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod_BL[ref_art])._qte += Convert.ToDecimal(rw["v_qte"]);
                                ((recap_prod)tab_recap_prod_BL[ref_art])._ht += Convert.ToDecimal(rw["v_ht"]);
                                ((recap_prod)tab_recap_prod_BL[ref_art])._tva += Convert.ToDecimal(rw["v_tva"]);
                            }

                        }
                        else if (_presentation == "F")
                        {
                            string ref_art = "";
                            string sref = "";
                            string sdesign = "";
                            // "F" groups by family label alone, so different prices of one family
                            // share a row.
                            ref_art = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString() ;
                            sref = "";
                            sdesign = ref_art;
                            if (!tab_recap_prod_BL.Contains(ref_art))
                            {
                                tab_recap_prod_BL.Add(ref_art, new recap_prod(sref, sdesign, Convert.ToDecimal(rw["v_qte"]), puht, Convert.ToDecimal(rw["v_ht"]), Convert.ToDecimal(rw["v_tva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod_BL[ref_art])._qte += Convert.ToDecimal(rw["v_qte"]);
                                ((recap_prod)tab_recap_prod_BL[ref_art])._ht += Convert.ToDecimal(rw["v_ht"]);
                                ((recap_prod)tab_recap_prod_BL[ref_art])._tva += Convert.ToDecimal(rw["v_tva"]);
                            }

                        }


                        

                    }
                    // Flushes the groups of the last BL, which the loop never closes.
                    if (_presentation == "P" || _presentation == "F")
                    {
                        foreach (String s in tab_recap_prod_BL.Keys)
                        {

                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne++;
                            dgv = tab_data[indexpage];

                            
                            dgv.Rows.Add();
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._ref;
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._lib;
                            dgv[pu_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._pu.ToString("0.00");
                            dgv[qte_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._qte.ToString("0.00");
                            dgv[ht_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[s])._ht.ToString("0.00");
                            dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[s])._tva + ((recap_prod)tab_recap_prod_BL[s])._ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = 2;

                        }
                        tab_recap_prod_BL.Clear();
                    }
                    // Total row of the last BL; with no lines at all it still appears with old_v
                    // 0.
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne++;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "BL " + old_v.ToString();
                    if (ref_temp.Trim().Length > 0)
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "BL " + ref_temp.Trim();
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "Total BL du " + date_temp.ToShortDateString();
                    dgv[ht_Column1.Index, dgv.RowCount - 1].Value = ht_temp.ToString("0.00");
                    dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = ttc_temp.ToString("0.00");
                    dgv.Rows[dgv.RowCount - 1].DefaultCellStyle.Font = font_typ;

                    // Client order number of the last BL, looked up like the earlier ones.
                    db.AjouterParam("@bl", old_v);
                    db.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                    db.DataAdapter.SelectCommand = db.Cmd;
                    dtfact1 = new System.Data.DataTable();
                    db.DataAdapter.Fill(dtfact1);

                    if (dtfact1.Rows.Count > 0)
                    {
                        dgv[ref_Column1.Index, dgv.RowCount - 1].Value = "BL " + old_v.ToString() + " " + date_temp.ToShortDateString();
                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = "  - Bon de commande client n° " + dtfact1.Rows[0]["nbccbl_numero"].ToString().Trim();
                    }
                    
                            
                    if (ref_bon.Trim().Length > 0)
                    {
                        ligne++;
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        dgv = tab_data[indexpage];
                        dgv.Rows.Add();
                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = "REF BON : "+ref_bon.Trim();
                    }
                    // Vehicle data for the last BL, matched the same way as above.
                    if (_conso!=null)
                    {
                        string m = date_temp.Millisecond.ToString();
                        while (m.Length < 3)
                            m = "0" + m;
                        DataRow[] dr=_conso.Select("ic_date='"+date_temp.ToString()+"."+m+"'");
                        if (dr.Length > 0)
                        {
                            _info_conso = true;
                            string immat = dr[0]["vc_immat"].ToString();
                            if (dr[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(dr[0]["ic_km"]) !=0)
                                immat = immat + " ("+dr[0]["ic_km"].ToString().Trim()+" km)";
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = dgv[design_Column1.Index, dgv.RowCount - 1].Value + " "+immat;
                        }
                    }
                    // Cadencier mode adds a blank row, then a title row and one row per product
                    // summed over the whole document in Calcul_nb_pages; it counts 2 plus one per
                    // key.
                    if (Class_params.cadencier)
                    {
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        ligne++;
                        dgv = tab_data[indexpage];
                        dgv.Rows.Add();
                    }
                    if (Class_params.cadencier)
                    {
                        indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                        ligne++;
                        dgv = tab_data[indexpage];
                        dgv.Rows.Add();
                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = "RECAPITULATIF ...";
                        foreach (string s in tab_recap_prod.Keys)
                        {
                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne++;
                            dgv = tab_data[indexpage];
                            dgv.Rows.Add();
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._ref;
                            dgv[design_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._lib;
                            dgv[pu_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._pu.ToString("0.00");
                            dgv[qte_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._qte.ToString("0.00");
                            dgv[ht_Column1.Index, dgv.RowCount - 1].Value = ((recap_prod)tab_recap_prod[s])._ht.ToString("0.00");
                            dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = (((recap_prod)tab_recap_prod[s])._tva + ((recap_prod)tab_recap_prod[s])._ht).ToString("0.00");
                            dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = 2;
                        }
                    }
                }

                // Both fuel types: a blank row, the fiscal notice, two blank rows, a blank row and
                // the detaxed fuel notice; the page is chosen once per three counted rows.
                if(fod && carbu_bleu)
                {
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne += 3;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv[design_Column1.Index, dgv.RowCount-1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    dgv[design_Column1.Index, dgv.RowCount- 1].Style.ForeColor = Color.Maroon;

                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne += 3;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    dgv[design_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Blue;
                }
                else if (fod)
                {
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne += 3;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
                    dgv[design_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                else if (carbu_bleu)
                {
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne += 3;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
                    dgv[design_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Blue;
                }

                // For companies of type "station", an invoice dated within a fixed window with
                // positive a_payer gets a notice; two later thresholds inside the window pick
                // which message template and which rate argument are used.
                if( "station" == Class_societe._type_societe)
                {
                    if(_date_fac >= Convert.ToDateTime("01/04/2022") && _date_fac < Convert.ToDateTime("01/01/2023"))
                    {
                        if(a_payer > 0)
                        {
                            
                            indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                            ligne += 3;
                            dgv = tab_data[indexpage];
                            dgv.Rows.Add();
                            dgv.Rows.Add();
                            string info_remise = string.Format(caisse.Class_ticket.st_remise_etat_fac_avril, "15");
                            if (_date_fac >= Convert.ToDateTime("01/09/2022"))
                                info_remise = string.Format(caisse.Class_ticket.st_remise_etat_fac_sept, "25");
                            if (_date_fac >= Convert.ToDateTime("01/12/2022"))
                                info_remise = string.Format(caisse.Class_ticket.st_remise_etat_fac_nov, "8.33");
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Value = info_remise;
                            dgv[ref_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;

                        }
                    }
                }
                // When the company name contains the fixed marker tested here, two rows are added
                // on the page of the last row and the last one shows the Class_params message in
                // dark red.
                if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                {
                    ligne += 2;
                    indexpage = Math.DivRem(ligne - 1, nb_ligne_max, out pos);
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add(2);
                    dgv.Rows[dgv.RowCount - 1].DefaultCellStyle.ForeColor = Color.DarkRed;
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = Class_params.stGPO;


                }
                // The factoring notice applies to invoices only, and only in cadencier mode.
                if(_afacturage &&  Class_params.cadencier && !_bon_commande && !_bl)
                {
                    indexpage = Math.DivRem(ligne, nb_ligne_max, out pos);
                    ligne += 3;
                    dgv = tab_data[indexpage];
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv[design_Column1.Index, dgv.RowCount - 1].Value = Form_edit_fac.st_affacturage;
                    dgv[design_Column1.Index, dgv.RowCount - 1].Style.ForeColor = Color.Maroon;
                }
                // Shows the client balance at the invoice date, except with immediate invoicing.
                if(FormParamsDivers.fv_solde && !Class_params._facturation_immediate)
                {
                    BraleZo.BD.ClassBD db_solde = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Unlettered client entries up to the invoice date, excluding those with
                    // ec_exo_cpt set or letter code "A".
                    db_solde.Cmd.CommandText = "select * from ecriture_client where ec_client=@cli and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
                    // Clients kept in the general ledger are read from ecriture_comptable through
                    // their account code instead.
                    if(Class_params.client_gene)
                        db_solde.Cmd.CommandText = "select * from ecriture_comptable where ec_poste in (select cc_poste from client_credit where cc_id =@cli ) and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
                    db_solde.AjouterParam("@cli", _num_cli);
                    db_solde.AjouterParam("@date", _date_fac);
                    System.Data.DataTable dt_ec=new System.Data.DataTable();
                    db_solde.DataAdapter.SelectCommand = db_solde.Cmd;
                    db_solde.DataAdapter.Fill(dt_ec);
                    decimal mt = 0;
                    // Balance = debits minus credits. Example: debits 500 and credits 350 give
                    // 150, shown as a debit balance.
                    foreach(DataRow rw in dt_ec.Rows)
                    {
                        if (rw["ec_deb_cred"].ToString().ToUpper()=="D")
                            mt += Convert.ToDecimal(rw["ec_montant"]);
                        else
                            mt -= Convert.ToDecimal(rw["ec_montant"]);
                    }
                    // Cash receipts ("E") in open tills are subtracted when they are not yet
                    // posted to accounts.
                    if (Class_params.caisse && !Class_params.comptaFacEtReglImmediat)
                    {
                        db_solde.Cmd.CommandText = "select case when sum(mc_montant) is null then 0 else sum(mc_montant) end as mt  from mvt_caisse where mc_client=@cli and mc_caisse in (select cais_id from caisse where cais_date_cloture is null)  and mc_date_mvt<=@date and mc_code='E' ";
                        System.Data.DataTable dt_es = new System.Data.DataTable();
                        db_solde.DataAdapter.SelectCommand = db_solde.Cmd;
                        db_solde.DataAdapter.Fill(dt_es);
                        foreach (DataRow rw in dt_es.Rows)
                        {
                            mt -=Convert.ToDecimal(rw["mt"]);
                        }
                    }
                    // "D" clients get no balance line; otherwise negative means credit, shown as
                    // its absolute value, positive means debit in maroon, zero means settled.
                    if (cl_co.cc_detail.ToUpper() != "D")
                    {
                        solde_label.Text = "Votre compte est ";
                        if (mt < 0)
                            solde_label.Text += "Créditeur de " + (-mt).ToString() + " € au " + d_fac.ToShortDateString();
                        else if (mt > 0)
                        {
                            solde_label.ForeColor = Color.Maroon;
                            solde_label.Text += "Débiteur de " + mt.ToString() + " € au " + d_fac.ToShortDateString();
                        }
                        else if (mt == 0)
                            solde_label.Text += "soldé au " + d_fac.ToShortDateString();
                        solde_label.Visible = true;
                        solde_label.BringToFront();
                    }
                }


                //RECAPITULATIF DE LA TVA

                decimal net_a_payer = 0;
                // One recap row per VAT code, in hashtable order.
                foreach (montant_tva mt in tab_tva.Values)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = mt.tva_id;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt.tva_lib;
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt.tva_base.ToString("0.00");
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt.tva_montant.ToString("0.00");
                    // Labels containing "NP" show the recomputed VAT on the base and reveal the
                    // legal notice. Example: base 200 at 8.5 % shows 17.00.
                    if(mt.tva_lib.ToUpper().Contains("NP"))
                    {
                        tva_np_label.Visible = true;
                        decimal montant_tv = Math.Round(mt.tva_base * Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + mt.tva_id.ToString())[0]["tva_taux"]) /100, 2, MidpointRounding.AwayFromZero);
                        recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = montant_tv ;
                    }
                    // Net = sum of stored base and VAT over all codes. Example: 100 + 20 and 50 +
                    // 5 give 175.00; the recomputed "NP" amount is not added.
                    net_a_payer += mt.tva_montant + mt.tva_base;
                }
                // Grid height fits its rows so no scroll bar is needed: 20 for the header plus 16
                // per row.
                recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
               
                // Current-culture "N" format; LettreChange converts this text back to a decimal.
                a_payer_label.Text = net_a_payer.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                // A negative total turns an invoice or order header into a credit note; BLs keep
                // their wording.
                if (!_bl && net_a_payer < 0)
                {
                    fac_num_label.Text = "AVOIR N° " + _num_fac.ToString();
                    fac_date_label.Text = "établi le " + d_fac.ToShortDateString();
                }

                // Payments recorded for the number, in their stored order.
                db.Cmd.CommandText = "select regl_montant,mr_libelle  from reglement join mode_reglement on regl_fac=@regl_fac  and mr_id=regl_mode order by regl_ordre ";
                db.AjouterParam("@regl_fac", _num_fac);
                System.Data.DataTable dtr = new System.Data.DataTable();
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dtr);
                // With payments, the grid of amounts replaces the due date and payment mode panel;
                // a total row is added only for more than one payment.
                if (dtr.Rows.Count > 0)
                {
                    REGl_ppanel1.Visible = false;
                    reglements_dataGridView2.Visible = true;
                    var tot = 0m;
                    foreach (DataRow rw in dtr.Rows)
                    { 
                        reglements_dataGridView2.Rows.Add();
                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value =  rw["mr_libelle"];
                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = Convert.ToDecimal(rw["regl_montant"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        tot = tot + Convert.ToDecimal(rw["regl_montant"]);
                    }
                    if(dtr.Rows.Count>1)
                    {
                        reglements_dataGridView2.Rows.Add();
                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value =  "TOTAL Réglé";
                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value =  tot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    }
                    reglements_dataGridView2.Height = 20 + reglements_dataGridView2.RowCount * reglements_dataGridView2.RowTemplate.Height;
                }
                else
                {
                    REGl_ppanel1.Visible = true;
                    reglements_dataGridView2.Visible = false;
                }
            }
            catch(IndexOutOfRangeException err1)
            {
                // Empty results indexed with [0] land here; the handling is the same as for other
                // exceptions, so the form stays partly filled.
                ClassErreur.Erreur(err1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Calcul_nb_pages(DataRow[] dt, bool recap_bl)
        {
            try
            {
                // A new article cache, reused by the row writer, so warranty and ecotax data come
                // from the same objects.
                tab_art = new System.Collections.Hashtable();
                BraleZo.BD.ClassBD db = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                tab_recap_prod.Clear();
                tab_recap_prod_BL.Clear();
                // Starts with one row per line and adds a row per warranty and per ecotax.
                int nb = dt.Length;


                foreach (DataRow rw in dt)
                {
                    ClassArticle obj = null;
                    
                    if (tab_art.ContainsKey(Convert.ToInt32(rw["v_art"])))
                    {
                        obj = (ClassArticle)tab_art[Convert.ToInt32(rw["v_art"])];
                    }
                    else
                    {
                        obj = new ClassArticle(Convert.ToInt32(rw["v_art"]), false, db);
                        tab_art.Add(Convert.ToInt32(rw["v_art"]), obj);
                    }
                    if (obj.garantie > 0)
                    {
                        nb += 1;
                    }
                    if (obj.art_ecotaxe > 0)
                        nb += 1;


                }


                // With use-by dates every line takes one more row for its date. This adds to
                // the earlier count, which includes warranty and ecotax rows.
                if (Class_params.dateLimite)
                    nb += dt.Length;

                // Presentations "T", "P" and "F" do not list lines, so the line count is dropped
                // and only BL rows and groups are counted.
                if(_presentation=="T" || _presentation == "P"||_presentation == "F")
                    nb = 0;
                // Per BL: one total row, a blank row unless "T", and a row when the first line
                // carries a bon reference.
                if (recap_bl)
                {
                    int old_v = 0;
                    string ref_bon = "";
                    foreach (DataRow rw in dt)
                    {
                        ref_bon = rw["blv_ref_bon"].ToString().Trim();
                        // A change in v_bl starts a new BL, so rows of one BL must be adjacent, as
                        // the date and id sort provides.
                        if (old_v != Convert.ToInt32(rw["v_bl"]))
                        {
                            old_v = Convert.ToInt32(rw["v_bl"]);
                            nb++;
                            if (_presentation != "T")
                                nb++;
                            tab_recap_prod_BL.Clear();
                            if (ref_bon.Trim().Length > 0)
                                nb++;
                        }
                        // Cadencier mode builds the document-wide recap table here, keyed like the
                        // presentation: family with unit TTC for "P" and "T", family for "F",
                        // reference otherwise.
                        if (Class_params.cadencier)
                        {
                            string sref;
                            string sdesign;
                            string s;
                            
                            
                            // A zero quantity is treated as 1 for the unit prices, as elsewhere.
                            decimal qdiv = Convert.ToDecimal(rw["v_qte"]) != 0 ? Convert.ToDecimal(rw["v_qte"]) : 1;
                            decimal puht = Math.Round(Convert.ToDecimal(rw["v_ht"]) / qdiv,2,MidpointRounding.AwayFromZero);
                            decimal puttc = Math.Round((Convert.ToDecimal(rw["v_ht"]) + Convert.ToDecimal(rw["v_tva"]))  / qdiv,2,MidpointRounding.AwayFromZero);
                            
                            if (_presentation == "P" || _presentation == "T")
                            {
                                s = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString()+" "+puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                sref = "";
                                sdesign = s;
                                
                            }else if (_presentation == "F")
                            {
                                s = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_famille"].ToString())[0]["fam_libelle"].ToString();
                                sref = "";
                                sdesign = s;

                            }
                            else
                            {
                                // Default key is the article's first reference, with the article
                                // label as designation.
                                s = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString())[0]["ra_ref"].ToString();
                                sref = s;
                                sdesign = Class_params.data.gestion_comm1.article.Select("art_id=" + rw["v_art"].ToString())[0]["art_libelle"].ToString();
                            }
                            // New keys start a group; repeated keys add quantity, HT and VAT.
                            if (!tab_recap_prod.Contains(s))
                            {
                                tab_recap_prod.Add(s, new recap_prod(sref, sdesign, Convert.ToDecimal(rw["v_qte"]), puht, Convert.ToDecimal(rw["v_ht"]), Convert.ToDecimal(rw["v_tva"])));
                            }
                            else
                            {
                                ((recap_prod)tab_recap_prod[s])._qte += Convert.ToDecimal(rw["v_qte"]);
                                ((recap_prod)tab_recap_prod[s])._ht += Convert.ToDecimal(rw["v_ht"]);
                                ((recap_prod)tab_recap_prod[s])._tva += Convert.ToDecimal(rw["v_tva"]);
                            }
                            // "P" counts one row per distinct key in each BL, matching the groups
                            // flushed before each total row.
                            if (_presentation == "P")
                            {
                                if (!tab_recap_prod_BL.Contains(s))
                                {
                                    tab_recap_prod_BL.Add(s, new recap_prod(sref, sdesign, 0, 0, 0, 0));
                                    nb++;
                                }
                            }
                        }
                    }
                }
                // Cadencier: blank and title rows, then one per recap entry.
                if (Class_params.cadencier)
                {
                    nb += 2;
                    foreach (string key in tab_recap_prod.Keys)
                        nb += 1;
                }
                if (fod)
                    nb += 3;
                if (carbu_bleu)
                    nb += 5;
                if (_afacturage && Class_params.cadencier && !_bon_commande && !_bl)
                    nb += 3;


                // Customer orders: observation header and lines, object header and lines, plus one
                // blank separator after each block.
                if (_bon_commande)
                {
                    nb += dt_observation_bon.Rows.Count + 1;
                    nb += dt_objet_bon.Rows.Count + 1;
                    nb += 2;
                }
                if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
                    nb += 2;

               

                // Pages round up. Example: 69 rows at 34 per page give ceil(2.03) = 3 pages.
                nb_pages = (int)Math.Ceiling((decimal)nb / (decimal)nb_ligne_max);

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Creer_page(int num_page)
        {
            // Extra page panel tagged "O" so Raz_pages can find and dispose it on reload.
            var p = new Panel();
            p.Tag = "O";
            p.Name = "page "+num_page.ToString();
            Controls.Add(p);
            p.Size = fond_panel.Size;
            p.Left = fond_panel.Left;
            p.BorderStyle = fond_panel.BorderStyle;
            // Up to 20 pages are stacked 1280 pixels apart: page 3 starts at 2560. More pages keep
            // the default position and set pages_superposees.
            if(nb_pages <=20)
                p.Top = (num_page - 1) * 1280;
            else
                pages_superposees=true;
            // Header controls copy the text and layout of the first page at creation time, so
            // later changes to the originals do not reach this page.
            var cli = new Label();
            cli.Font = page_label.Font;
            cli.Size = page_label.Size;
            cli.Text = "Page " + num_page.ToString() +"/"+nb_pages.ToString();
            cli.Location = page_label.Location;
            p.Controls.Add(cli);
            var s = new Panel();
            s.Size = soc_panel.Size;
            s.Location = soc_panel.Location ;
            s.BorderStyle = soc_panel.BorderStyle;
            p.Controls.Add(s);
            var sl = new Label();
            sl.Font = soc_label.Font;
            sl.Size = soc_label.Size;
            sl.Text = soc_label.Text;
            sl.Location = soc_label.Location;
            s.Controls.Add(sl);
            var sa = new Label();
            sa.Font = soc_adr_label.Font;
            sa.Size = soc_adr_label.Size;
            sa.Text = soc_adr_label.Text;
            sa.Location = soc_adr_label.Location;
            s.Controls.Add(sa);
            // The logo image object is shared with the first page, not copied.
            var pb = new PictureBox();
            if(pictureBox1.Image !=null)
                pb.Image = pictureBox1.Image;
            pb.Size = pictureBox1.Size;
            pb.Location = pictureBox1.Location;
            p.Controls.Add(pb);
            pb.SizeMode = pictureBox1.SizeMode;
            var c = new Panel();
            c.Location = cli_panel.Location ;
            c.BorderStyle = cli_panel.BorderStyle;
            c.Size = cli_panel.Size;
            p.Controls.Add(c);
            var cn = new Label();
            cn.Font = cli_nom_label.Font;
            cn.Size = cli_nom_label.Size;
            cn.Location = cli_nom_label.Location;
            cn.Text = cli_nom_label.Text;
            c.Controls.Add(cn);
            var ca = new Label();
            ca.Font = cli_adr_label.Font;
            ca.Size = cli_adr_label.Size;
            ca.Location = cli_adr_label.Location;
            ca.Text = cli_adr_label.Text;
            c.Controls.Add(ca);
            var f = new Panel();
            f.Location = fac_panel.Location ;
            f.Size = fac_panel.Size;
            f.BorderStyle = fac_panel.BorderStyle;
            p.Controls.Add(f);
            var f1 = new Label();
            f1.Font = fac_num_label.Font;
            f1.Text = fac_num_label.Text;
            f1.Size = fac_num_label.Size;
            f1.Location = fac_num_label.Location;
            f.Controls.Add(f1);
            var f2 = new Label();
            f2.Font = fac_date_label.Font;
            f2.Text = fac_date_label.Text;
            f2.Size = fac_date_label.Size;
            f2.Location = fac_date_label.Location;
            f.Controls.Add(f2);
            // The page grid copies size, position, fonts and borders from dataGridView1.
            var d = new DataGridView();
            d.BorderStyle = dataGridView1.BorderStyle;
            d.CellBorderStyle = dataGridView1.CellBorderStyle;
            d.Left = dataGridView1.Left;
            d.Top = dataGridView1.Top;
            d.Width = dataGridView1.Width;
            d.Height = dataGridView1.Height;
            d.Font = dataGridView1.Font;
            var col_ref = new DataGridViewTextBoxColumn();
            var col_design = new DataGridViewTextBoxColumn();
            var col_pu = new DataGridViewTextBoxColumn();
            var col_qte = new DataGridViewTextBoxColumn();
            var col_ht = new DataGridViewTextBoxColumn();
            var col_remise = new DataGridViewTextBoxColumn();
            var col_tva = new DataGridViewTextBoxColumn();
            var col_ttc = new DataGridViewTextBoxColumn();
            var col_colis = new DataGridViewTextBoxColumn();
            // Columns take their widths, headers and styles from the designer columns.
            col_ref.Width = ref_Column1.Width;
            col_ref.HeaderText = ref_Column1.HeaderText;
            col_ref.DefaultCellStyle = ref_Column1.DefaultCellStyle;
            col_qte.Width = qte_Column1.Width;
            col_qte.HeaderText = qte_Column1.HeaderText;
            col_qte.DefaultCellStyle = qte_Column1.DefaultCellStyle;
            col_ht.Width = ht_Column1.Width;
            col_ht.HeaderText = ht_Column1.HeaderText;
            col_ht.DefaultCellStyle = ht_Column1.DefaultCellStyle;
            col_pu.Width = pu_Column1.Width;
            col_pu.HeaderText = pu_Column1.HeaderText;
            col_pu.DefaultCellStyle = pu_Column1.DefaultCellStyle;
            col_tva.Width = code_tva_Column1.Width;
            col_tva.HeaderText = code_tva_Column1.HeaderText;
            col_tva.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
            col_ttc.Width = ttc_Column1.Width;
            col_ttc.HeaderText = ttc_Column1.HeaderText;
            col_ttc.DefaultCellStyle = ttc_Column1.DefaultCellStyle;


            col_design.Width = design_Column1.Width;
            col_design.HeaderText = design_Column1.HeaderText;
            col_design.DefaultCellStyle = design_Column1.DefaultCellStyle;
            col_remise.Width = Column_remise.Width;
            col_remise.HeaderText = Column_remise.HeaderText;
            col_remise.DefaultCellStyle = Column_remise.DefaultCellStyle;
            col_colis.Visible = colis_Column1.Visible;
            col_colis.Width = colis_Column1.Width;
            col_colis.HeaderText = colis_Column1.HeaderText;
            col_colis.DefaultCellStyle = colis_Column1.DefaultCellStyle;
            // Added in the designer's order so the Index of each designer column also addresses
            // the same column here, as the row writer relies on.
            d.Columns.Add(col_ref);
            d.Columns.Add(col_design);
            d.Columns.Add(col_pu);
            d.Columns.Add(col_qte);
            d.Columns.Add(col_remise);
            d.Columns.Add(col_ht);
            d.Columns.Add(col_tva);
            d.Columns.Add(col_ttc);
            d.Columns.Add(col_colis);
            // Display positions are copied so RazCol's swap of price and quantity carries over.
            d.Columns[col_ref.Index].DisplayIndex = dataGridView1.Columns[ref_Column1.Index].DisplayIndex;
            d.Columns[col_colis.Index].DisplayIndex = dataGridView1.Columns[colis_Column1.Index].DisplayIndex;
            d.Columns[col_remise.Index].DisplayIndex = dataGridView1.Columns[Column_remise.Index].DisplayIndex;
            d.Columns[col_design.Index].DisplayIndex = dataGridView1.Columns[design_Column1.Index].DisplayIndex;
            d.Columns[col_tva.Index].DisplayIndex = dataGridView1.Columns[code_tva_Column1.Index].DisplayIndex;
            d.Columns[col_ttc.Index].DisplayIndex = dataGridView1.Columns[ttc_Column1.Index].DisplayIndex;
            d.Columns[col_ht.Index].DisplayIndex = dataGridView1.Columns[ht_Column1.Index].DisplayIndex;
            d.Columns[col_pu.Index].DisplayIndex = dataGridView1.Columns[pu_Column1.Index].DisplayIndex;
            d.Columns[col_qte.Index].DisplayIndex = dataGridView1.Columns[qte_Column1.Index].DisplayIndex;
            d.AllowUserToAddRows = false;
            d.AllowUserToDeleteRows = false;
            d.AllowUserToResizeColumns = false;
            d.AllowUserToResizeRows = false;
            d.BackgroundColor = Color.White;
            d.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
            d.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            d.Location = dataGridView1.Location;
            d.Name = "dataGrid";
            d.ReadOnly = true;
            d.RowHeadersVisible = false;
            d.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            d.ScrollBars = ScrollBars.Vertical;
            p.Controls.Add(d);
            // recap_panel moves to the newest page, so after the loop it sits 5 pixels below the
            // last page's grid.
            p.Controls.Add(recap_panel);
            recap_panel.Top = d.Bottom + 5;
            // Stored at page-1, so page 2 fills tab_data[1].
            tab_data[num_page - 1] = d;
        }

        
        private void Imprimer()
        {
            try
            {
                // Printing starts only when the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Text = this.Text.Trim();
                    // A specific printer name sends the form to the PDF writer instead, under the
                    // normalized window title as file name.
                    if (printDialog1.PrinterSettings.PrinterName == "A_PDFCGSOFT")
                    {
                        string nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text);
                        FormulairePDF.PDF_Form.ImprimerPdf(this, nom_fichier, true, pages_superposees, true, true);
                        // The vehicle recap form is printed after the main document when a plate
                        // was matched and the client allows it.
                        if (_info_conso && recap_immat)
                        {
                            Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);

                            if (!f_recap.IsDisposed)
                            {
                                f_recap.Show();
                                nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(f_recap.Text);

                                FormulairePDF.PDF_Form.ImprimerPdf(f_recap, nom_fichier, true, f_recap.pages_superposees, true, true);

                                f_recap.Dispose();

                            }
                        }
                    }
                    else if (nb_pages > 20)
                    {
                        
                        // More than 20 pages use the second printing class, which receives the
                        // page count.
                        PrintForm2 printForm = new PrintForm2(this, true, nb_pages);
                        printForm.Name = this.Text.Trim();
                        if (_info_conso && recap_immat)
                        {
                            Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);

                            if (!f_recap.IsDisposed)
                            {
                                f_recap.Show();
                                f_recap.Imprimer(_nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                                f_recap.Dispose();
                            }
                        }
                        // _nb_pages_cli is passed as the copy count.
                        printForm.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);

                        // Focus returns to the toolbar so the keyboard shortcuts keep working.
                        Activate();
                        this.ActiveControl = toolStrip1;

                    }
                    else
                    {
                        
                        // Up to 20 pages use the standard printing class; the recap form is
                        // printed before the main document here.
                        PrintForm printForm = new PrintForm(this, true);
                        printForm.Name = this.Text;
                        if (_info_conso && recap_immat)
                        {
                            Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                            if (!f_recap.IsDisposed)
                            {
                                f_recap.Show();
                                f_recap.Imprimer(_nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                                f_recap.Dispose();
                            }
                        }
                        printForm.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                        Activate();
                        this.ActiveControl = toolStrip1;
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        public void Imprimer(bool show)
        {
            try
            {
                // With show false the dialog is skipped and the current printer settings of
                // printDialog1 are used.
                if (!show || printDialog1.ShowDialog() == DialogResult.OK)

                {
                    this.Text = this.Text.Trim();
                    if (printDialog1.PrinterSettings.PrinterName == "A_PDFCGSOFT")
                    {
                        string nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text);


                        FormulairePDF.PDF_Form.ImprimerPdf(this, nom_fichier, true, pages_superposees, true, true);
                        if (_info_conso && recap_immat)
                        {
                            Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);

                            if (!f_recap.IsDisposed)
                            {
                                f_recap.Show();
                                nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(f_recap.Text);
                                FormulairePDF.PDF_Form.ImprimerPdf(f_recap, nom_fichier, true, f_recap.pages_superposees, true, true);


                                f_recap.Dispose();
                            }
                        }
                    }
                    else if (nb_pages > 20)
                    {
                        
                        // Large documents print before the recap form here.
                        PrintForm2 printForm = new PrintForm2(this, show, nb_pages);
                        printForm.Name = this.Text.Trim();
                        printForm.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);

                        Activate();
                        datasets.DataSet_2 data2 = new datasets.DataSet_2();
                        datasets.DataSet_2TableAdapters.info_consoTableAdapter taconso = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
                        if (_info_conso && recap_immat)
                        {
                            Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                            if (!f_recap.IsDisposed)
                            {
                                f_recap.Show();
                                f_recap.Imprimer(_nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                                f_recap.Dispose();
                            }
                        }
                    }
                    else
                    {
                        
                        PrintForm printForm = new PrintForm(this, show);
                        printForm.Name = this.Text.Trim();
                        printForm.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);

                        Activate();
                        datasets.DataSet_2 data2 = new datasets.DataSet_2();
                        datasets.DataSet_2TableAdapters.info_consoTableAdapter taconso = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
                        if (_info_conso && recap_immat)
                        {
                            Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                            if (!f_recap.IsDisposed)
                            {
                                f_recap.Show();
                                f_recap.Imprimer(_nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                                f_recap.Dispose();
                            }
                        }
                    }
               }
                // Focus returns to the toolbar whether or not anything was printed.
                this.ActiveControl = toolStrip1;


            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " +Program.maj);
                

            }
        }
        public void Imprimer(int nb_copie, string printername)
        {
            try
            {
                this.Text = this.Text.Trim();
                // Prints without any dialog to the named printer; the special name writes a PDF
                // instead and ignores nb_copie.
                if (printername == "A_PDFCGSOFT")
                {
                    string nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text);


                    FormulairePDF.PDF_Form.ImprimerPdf(this, nom_fichier, true, pages_superposees, true, true);
                    datasets.DataSet_2 data2 = new datasets.DataSet_2();
                    datasets.DataSet_2TableAdapters.info_consoTableAdapter taconso = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
                    if (_info_conso && recap_immat)
                    {
                        Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);

                        if (!f_recap.IsDisposed)
                        {
                            f_recap.Show();
                            nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(f_recap.Text);
                            FormulairePDF.PDF_Form.ImprimerPdf(f_recap, nom_fichier, true, f_recap.pages_superposees, true, true);


                            f_recap.Dispose();
                        }
                    }
                }
                else
                {
                    if (nb_pages > 20)
                    {
                        
                        PrintForm2 printForm = new PrintForm2(this, false, nb_pages);
                        printForm.Name = this.Text.Trim();
                        // The copy count is narrowed to short for the printing call.
                        printForm.Print(this, false, 0, (short)nb_copie, printername);

                    }
                    else
                    {
                        
                        PrintForm printForm = new PrintForm(this, false);
                        printForm.Name = this.Text.Trim();
                        printForm.Print(this, false, 0, (short)nb_copie, printername);
                    }
                    datasets.DataSet_2 data2 = new datasets.DataSet_2();
                    datasets.DataSet_2TableAdapters.info_consoTableAdapter taconso = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
                    // The recap form is printed with the same copy count and printer.
                    if (_info_conso && recap_immat)
                    {
                        Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                        if (!f_recap.IsDisposed)
                        {
                            f_recap.Show();
                            f_recap.Imprimer(nb_copie, printername);
                            f_recap.Dispose();
                        }
                    }
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " +Program.maj);
                
            }
        }

        public void Etiquettes(bool show)
        {
            try
            {
                // Collects the article id of every line, duplicates included, for the label form.
                List<int> liste_articles = new List<int>();
                foreach (DataRow r in gestion_comm1.elem_fac_vente_edit.Rows)
                {
                    liste_articles.Add(Convert.ToInt32(r["v_art"]));
                }
                stocks.article.FormParamEtiquette f_eti = new stocks.article.FormParamEtiquette(liste_articles);
                f_eti.Show();
                f_eti.RemplirListeArticles();
                // Without show the labels are printed at once and the form is disposed; otherwise
                // it stays open for the user.
                if (!show)
                {
                    f_eti.Imprimer(false);
                    f_eti.Dispose();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        private void Logo()
        {
            try
            {
                var logo = "";
                // The logo file is looked for under the application's data folder, then under a
                // second fixed path when the database server is not local.
                logo = ClassBD.rep + "LOGOS\\logo_fac.jpg";
                if (System.IO.File.Exists(logo))
                {
                    pictureBox1.ImageLocation = logo;
                    // Load reads the image at once, so Creer_page can copy pictureBox1.Image to
                    // extra pages.
                    pictureBox1.Load();
                }
                else if (Class_var.Get_serveur() != ".")
                {
                    logo = "\\\\LOGOS\\logo_fac.jpg";
                    if (System.IO.File.Exists(logo))
                    {
                        pictureBox1.ImageLocation = logo;
                        pictureBox1.Load();
                    }
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }

        /// <summary>
        /// Permet d'envoyer la facture en pdf par le mail en construisant automatiquement le pdf et le lien vers le pdf
        /// </summary>
        /// <param name="path">non utilisé</param>
        /// <param name="envoiAuto"> Si c'est un envoi Automatique sans passé par le mail(plus facile pour le client de recevoir automatiquement les factures)</param>
        public bool Email(string path,bool envoiAuto)
        {
            try
            {
                // The window title is normalized first, as it becomes the PDF file name.
                Text = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text);
                bool pdfSeulement = false;
                // When the flag tested here is set, the user is asked whether to attach the BL
                // PDFs; Yes sets pdfSeulement.
                if (Class_params.wacom && MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    pdfSeulement = true;
                // Every PDF is written to this fixed folder, and the attachment paths are built
                // from it.
                string path2 = "c:\\GC\\pdfs\\";
                string lienPdfBl = "";
                if(Class_params.wacom && pdfSeulement)
                {
                    DateTime period2 = _date_fac;
                    int _num_cli = this._num_cli;
                    string cli = "";
                    var ListeLienPdf = new List<LienPdf>();
                    pdfgenerateur.LienPdf lienPdf = new LienPdf();
                    lienPdf.num_client = _num_cli;
                    // Default period runs from the first day of the invoice month to the invoice
                    // date; the day-first string parse relies on the current culture.
                    lienPdf.periode1 = Convert.ToDateTime("01/" +period2.Month +"/"+period2.Year);
                    lienPdf.periode2 = period2;
                    // An optional dialog lets the user replace the period; cancelling keeps the
                    // default.
                    if(FormParamsDivers.fv_selection_periode_wacom)
                    {
                        using (clients.credit.FormChoixPeriodeWacom f = new clients.credit.FormChoixPeriodeWacom(cli, _num_fac,period2,lienPdf.periode1,lienPdf.periode2))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                lienPdf.periode1 = f.debut;
                                lienPdf.periode2 = f.fin;
                            }
                        }
                    }
                    // BL list file name, e.g. "LISTE BLS  42.pdf" (cli is empty); slashes become
                    // underscores.
                    string name = "LISTE BLS " + cli+" "+_num_cli.ToString()+".pdf";
                    name = name.Replace("/", "_");
                    lienPdf.lienpdf = path2 + name.Replace("/","_");
                    ListeLienPdf.Add(lienPdf);


                    // Writes the BL PDF; it is attached only if the file exists afterwards.
                    new Impression_Image_BL(ListeLienPdf).StartToPrint(false, "");

                    if (System.IO.File.Exists(path2 + name))
                        lienPdfBl = ";" + path2 + name;
                }
                // Writes the document PDF as "<Name>.pdf" in path2; the attachment path below
                // assumes that name.
                PrintForm printForm = new PrintForm(this, false);
                printForm.Name = this.Text.Replace("/", "_").Replace("\\", "_");
                printForm.Printpdf(this, path2, Class_params.formPdf, false);
                string lienPdfRecap = "";
                // The vehicle recap is written as a second PDF and added to the attachments.
                if (_info_conso && recap_immat)
                {
                    Form_recap_immat f_recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);

                    if (!f_recap.IsDisposed)
                    {
                        f_recap.Show();
                        PrintForm printFormbl = new PrintForm(f_recap, false);
                        printFormbl.Name = f_recap.Text.Replace("/", "_").Replace("\\", "_");
                        printFormbl.Printpdf(f_recap, path2, Class_params.formPdf, false);
                        lienPdfRecap = ";" + path2 + printFormbl.Name + ".pdf";

                        f_recap.Dispose();
                    }
                }
                // Default message, replaced by the message_mail_facture rows joined by newlines
                // when any exist.
                string messageMail = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";

                var db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                db.Cmd.CommandText = "select * from message_mail_facture order by mmf_id ";
                db.DataAdapter.SelectCommand = db.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                db.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    messageMail = "";
                    int i = 0;
                    foreach (DataRow rw in dt.Rows)
                    {
                        if (i > 0)
                            messageMail += "\n";
                        messageMail += rw["mmf_message"].ToString();
                        i++;
                    }
                }

                if (FormParamsDivers.mail_par_defaut)
                {
                    string Objet = "Votre " + fac_num_label.Text + " " + fac_date_label.Text;
                    // Attachments are joined with ";": document, optional recap, optional BL list.
                    string path3 = path2 + printForm.Name + ".pdf" + lienPdfRecap+ lienPdfBl;
                    if(envoiAuto)
                    {
                        this.Hide();
                        
                        // Waits before sending so the PDFs can finish. Example: 3 pages wait 2000
                        // + 600 = 2600 ms.
                        System.Threading.Thread.Sleep(2000+nb_pages*200);

                    }
                    // Adds the client's contacts whose label contains "mail" to the recipient
                    // list, comma-separated.
                    foreach(DataRow rw in dt_contact_cli.Select("contc_cli="+_num_cli.ToString()+" and contc_libelle like '%mail%' "))
                    {
                        mail_cli = mail_cli + "," + rw["pers_email"].ToString().Trim();
                    }
                    // In automatic mode success disposes the form and failure shows it again and
                    // returns false.
                    bool retour=DefaultMailer.EnvoyerMail(mail_cli, Objet, messageMail, path3, envoiAuto,BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                    if (envoiAuto)
                    {
                        
                        if (retour)
                        {
                            
                            this.Dispose();
                        }
                        else
                        {
                            this.Show();
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (DataRow rw in dt_contact_cli.Select("contc_cli=" + _num_cli.ToString() + " and contc_libelle like '%mail%' "))
                    {
                        mail_cli = mail_cli + "," + rw["pers_email"].ToString().Trim();
                    }
                    // Without the default mailer, the mail form is opened prefilled.
                    var f = new BraleZo.ComptaPaye.DIVERS.mail.Form_mail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, path2 + printForm.Name + ".pdf" + lienPdfRecap + lienPdfBl, messageMail);
                    
                    // Automatic mode sends through the form after the same wait, returning its
                    // result.
                    if(envoiAuto)
                    {
                        
                        this.Hide();
                        
                        System.Threading.Thread.Sleep(2000+nb_pages*200);
                        if (f.Envoyer(false,0))
                        {
                            f.Dispose();
                            this.Dispose();
                            return true;
                        }
                        else
                            return false;
                        
                    }
                    else
                    {
                        f.Show();

                    }
                }
                
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            // Interactive sends report true once the mail form or mailer is reached.
            return true;

        }
        private void GenererCsv()
        {
            string _x = "";
            System.IO.StreamWriter sw = null;
            
            try
            {
                // With vehicle data loaded, the user may choose the per-BL export instead; the
                // question is only asked when _conso has rows.
                if (_conso != null && _conso.Rows.Count > 0 && MessageBox.Show("Générer le fichier avec les bls et immat ?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    GenererCsvBlS();
                    return;
                }
                System.Data.DataTable dt=new System.Data.DataTable();
                bool _facht=false;
                BraleZo.BD.ClassBD db = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Article prices and family labels, looked up per line by art_id.
                db.Cmd.CommandText = "select art_id,art_puaht,art_puvttc,art_famille,fam_libelle from article join famille on fam_id=art_famille " ;
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt);
                // Yes adds purchase HT and sale TTC columns before the family.
                if(MessageBox.Show("Ajouter Prix d'achat et prix de vente ?","COLONNES",MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    _facht=true;
                }
                // Fields are separated by ";".
                string virgule = ";";
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName =this.Text.Trim()+".csv";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sw = System.IO.File.CreateText(saveFileDialog.FileName);
                    if(_facht)
                    {
                        sw.WriteLine("ID"+virgule+"REF"+virgule+"LIBELLE" +virgule+"QTE" +virgule+"HT" +virgule+"TVA"+virgule+"CODE_TVA"+virgule+"PUAHT"+virgule+"PUVTTC"+virgule+"FAMILLE");
                    }
                    else
                    {
                        sw.WriteLine("ID" + virgule + "REF" + virgule + "LIBELLE" + virgule + "QTE" + virgule + "HT" + virgule + "TVA" + virgule + "CODE_TVA"+virgule+"FAMILLE");

                    }

                    foreach (DataRow rw in gestion_comm1.elem_fac_vente_edit)
                    {
                        _x = rw["v_art"] + " " + rw["v_libelle"];
                        // The line's article must be in the loaded price table; the [0] index
                        // throws otherwise and the catch logs _x.
                        string fam = dt.Select("art_id=" + rw["v_art"])[0]["fam_libelle"].ToString();
                        // An article without a reference stops the export; rows already written
                        // stay in the file, which is closed in finally.
                        if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString()).Length == 0)
                        {
                            MessageBox.Show("l'article " + _x + " n'a pas de référence ! Opération interrompue");
                            
                            return;
                        }
                        string refs = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString())[0]["ra_ref"].ToString().Trim();

                        // Line fields as stored: id, first reference, label, quantity, HT, VAT,
                        // VAT code.
                        string ligne= rw["v_art"] + virgule + refs + virgule + rw["v_libelle"] + virgule + rw["v_qte"] + virgule +rw["v_ht"] + virgule + rw["v_tva"] + virgule + rw["v_ctva"];
                        // Purchase price is rounded to 2 decimals; sale price is written as
                        // stored.
                        if (_facht)
                            ligne += virgule + Math.Round(Convert.ToDecimal(dt.Select("art_id=" + rw["v_art"])[0]["art_puaht"]),2,MidpointRounding.AwayFromZero).ToString("0.00") + virgule + dt.Select("art_id=" + rw["v_art"])[0]["art_puvttc"].ToString();
                        ligne += virgule + fam;
                        sw.WriteLine(ligne);


                    }
                    MessageBox.Show("Export effectué avec succès!");
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(_x+"\n"+err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // Always flushes and closes the file, including after an early return or an error.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }
        private void GenererCsvBlS()
        {
            string _x = "";
            System.IO.StreamWriter sw = null;

            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                BraleZo.BD.ClassBD db = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                db.Cmd.CommandText = "select art_id,art_puaht,art_puvttc,art_famille,fam_libelle from article join famille on fam_id=art_famille ";
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt);
                string virgule = ";";
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = this.Text.Trim() + ".csv";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sw = System.IO.File.CreateText(saveFileDialog.FileName);
                    // Per-BL export header; each line writes date, BL id, family, reference,
                    // label, plate and amounts.
                    sw.WriteLine("DATE BL" + virgule + "NUM BL" + virgule + "FAMILLE" + virgule + "REF" + virgule + "LIBELLE" + virgule + "IMMATRICULATION" + virgule + "QTE" + virgule + "PU TTC"+ virgule + "PU HT"+ virgule + "MONTANT HT"+ virgule + "MONTANT TTC" + virgule );
                    

                    foreach (DataRow rw in gestion_comm1.elem_fac_vente_edit)
                    {
                        _x = rw["v_art"] + " " + rw["v_libelle"];
                        string fam = dt.Select("art_id=" + rw["v_art"])[0]["fam_libelle"].ToString();
                        if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString()).Length == 0)
                        {
                            MessageBox.Show("l'article " + _x + " n'a pas de référence ! Opération interrompue");
                            
                            return;
                        }
                        string refs = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString())[0]["ra_ref"].ToString().Trim();
                        decimal qte=Convert.ToDecimal(rw["v_qte"]);
                        decimal ht=Convert.ToDecimal(rw["v_ht"]);
                        decimal tva=Convert.ToDecimal(rw["v_tva"]);
                        // Unit prices to 3 decimals; a zero quantity raises DivideByZeroException,
                        // which the catch logs with the current line in _x.
                        decimal putaht = Math.Round(ht / qte, 3, MidpointRounding.AwayFromZero);
                        decimal putvtc = Math.Round((ht+tva) / qte, 3, MidpointRounding.AwayFromZero);
                        string bl=rw["blv_id"].ToString().Trim();
                        DateTime date=Convert.ToDateTime(rw["v_date"]);
                        string immat = "";
                        // Plate looked up by ic_date with milliseconds padded to three digits, as
                        // in the BL totals.
                        if(_conso.Rows.Count >0)
                        {
                            string m = date.Millisecond.ToString();
                            while (m.Length < 3)
                                m = "0" + m;
                            DataRow[] dr = _conso.Select("ic_date='" + date.ToString() + "." + m + "'");
                            if (dr.Length > 0)
                            {
                                _info_conso = true;
                                immat = dr[0]["vc_immat"].ToString();
                            }
                        }
                        string ligne = date.ToShortDateString()+virgule + bl + virgule + fam + virgule + refs + virgule + rw["v_libelle"] + virgule + immat+ virgule + rw["v_qte"] + virgule + putvtc+ virgule + putaht+ virgule + rw["v_ht"] + virgule + (ht+tva).ToString();
                        sw.WriteLine(ligne);


                    }
                    MessageBox.Show("Export effectué avec succès!");
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(_x + "\n" + err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }
        private void CacherMontants()
        {
            string _x = "";
            
            try
            {
                // Hides the price, discount, HT and TTC columns of the first page grid and the
                // recap panel.
                pu_Column1.Visible = false;
                Column_remise.Visible = false;
                ht_Column1.Visible = false;
                ttc_Column1.Visible = false;
                recap_panel.Visible = false;

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(_x + "\n" + err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            
        }
        private void ExportmvtISIS()
        {
            System.IO.StreamWriter sw = null;
            try
            {
                // Yes writes one row per reference of each article; No writes one row with its
                // first reference.
                bool ref_uniqueproduit = true;
                if (System.Windows.Forms.MessageBox.Show("Voulez vous une ligne pour chaque référence/équivalence ?", "PLUSIEURS LIGNE PAR PRODUIT", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    ref_uniqueproduit = false;
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                string virgule = ";";
                saveFileDialog.FileName = "mvtarticles.csv";
                BraleZo.BD.ClassBD db = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    sw = System.IO.File.CreateText(saveFileDialog.FileName);
                    // Header of the semicolon export; each data row starts with the movement type
                    // "2".
                    sw.WriteLine("stock_move_type;product;quantity;designation");



                    foreach (System.Data.DataRow rw in gestion_comm1.elem_fac_vente_edit)
                    {
                        int art = Convert.ToInt32(rw["v_art"]);
                        string qte = "";
                        // Lines with an empty quantity are skipped.
                        if (rw["v_qte"].ToString().Trim().Length > 0)
                        {
                            // Quantity written with no decimals.
                            qte = Convert.ToDecimal(rw["v_qte"].ToString().Trim()).ToString("0");
                            if (ref_uniqueproduit)
                            {
                                string refs = "";
                                if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString()).Length != 0)
                                {
                                    refs = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString())[0]["ra_ref"].ToString().Trim();

                                }
                                // Semicolons are removed from the label so it cannot split the
                                // row.
                                string ligne = "2" + virgule + refs + virgule + qte + virgule + rw["v_libelle"].ToString().Trim().Replace(";","");

                                sw.WriteLine(ligne);
                            }
                            else
                            {
                                foreach (DataRow rw2 in Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rw["v_art"].ToString()))
                                {
                                    // Each reference also has ";" and "!" removed.
                                    string refs = rw2["ra_ref"].ToString().Trim().Replace(";","").Replace("!","");

                                    string ligne = "2" + virgule + refs + virgule + qte + virgule + rw["v_libelle"].ToString().Trim().Replace(";", "");
                                    sw.WriteLine(ligne);
                                }
                            }
                        }
                    }
                    MessageBox.Show("Export effectué avec succès!");
                }
                else
                {
                    MessageBox.Show("Opération annulée");

                }
            }
            catch (System.Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
            finally
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        private void LettreChange()
        {
            try
            {
                // Reads the net amount back from its label, so it must parse under the current
                // culture.
                clients.credit.FormLettreDeChange f = new clients.credit.FormLettreDeChange(Convert.ToDecimal(a_payer_label.Text), _date_fac, _num_fac, _num_cli);
                f.Show();
            }catch(Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region evenements

        private void Form_fac_cli_Load(object sender, System.EventArgs e)
        {
            // Focus goes to the toolbar so Ctrl shortcuts are caught by the form with KeyPreview.
            this.ActiveControl = this.toolStrip1;
        }

        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints with the dialog.
            if(e.KeyCode == Keys.P && e.Control)
            {
                Imprimer();
            }
            // Ctrl+M hides the amounts.
            if(e.KeyCode == Keys.M && e.Control)
            {
                CacherMontants();
            }
        }

        private void Mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Email("",false);
        }

        private void Recap_immat_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The recap form opens only when a plate was matched; if it disposes itself while
            // loading, it is not shown.
            if(_info_conso)
            {
                Form_recap_immat f = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
                if(!f.IsDisposed)
                    f.Show();
            }
        }

        private void Page_label_Click(object sender, EventArgs e)
        {

        }

        private void Soc_label_Click(object sender, EventArgs e)
        {

        }

        private void Recap_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Banq_label_Click(object sender, EventArgs e)
        {

        }

        private void Csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            GenererCsv();
        }

        private void Mvt_isis_toolStripButton1_Click(object sender, EventArgs e)
        {
            ExportmvtISIS();
        }

        private void Etiq_toolStripButton1_Click(object sender, EventArgs e)
        {
            Etiquettes(true);
        }

        private void cachermontanttoolStripButton1_Click(object sender, EventArgs e)
        {
            CacherMontants();
        }

        private void Lettre_change_toolStripButton1_Click(object sender, EventArgs e)
        {
            LettreChange();
        }

        #endregion

    }
}
