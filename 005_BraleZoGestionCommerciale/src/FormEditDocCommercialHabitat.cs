/*
 * Shows one sales document (quote "D", order "B", deposit invoice "fa" or invoice "F") as
 * printable pages inside a scrolling form, and offers printing, PDF by email, cancellation and
 * related forms. The two-argument constructor only stores the id and type; the Load event then
 * calls ChargerInfos, which clears earlier pages and reads the header, extra info, observations
 * and lines from the database. It fills the header labels, sizes the page grids with
 * Calcul_nb_pages and Creer_page, and spreads rows over the grids in tabData, nbLigneMax rows per
 * grid. Documents other than quotes get a terms page after each content page, built by
 * FormEditCgvhabitat. Per-VAT totals collected in tabTva feed the recap panel, which ends up under
 * the last content grid together with the payments and the remaining balance.
 */
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.GestionCommerciale.stocks.article.ampoule;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Extra pages are panels tagged "O" stacked below fond_panel, which serves as page 1 and as
    /// the template that Creer_page copies. The fields below are per form instance and are filled
    /// by ChargerInfos.
    /// </summary>
    public class FormEditDocCommercialHabitat : Form
    {
        //pour les nb de lignes
        private int nbLigneMax = 40;
        /// <summary>
        /// Total page count set by Calcul_nb_pages. For documents with terms pages it counts
        /// content and terms pages together, so 2 content pages give 4.
        /// </summary>
        private int nbPages = 1;
        /// <summary>
        /// Public value passed as the page argument to PrintForm.Print by Imprimer(bool) when no
        /// preview is shown; callers can set it before printing.
        /// </summary>
        public short _nb_pages_cli = 1;
        /// <summary>
        /// Set in ChargerInfos only for invoices whose client credit record has cc_afacturage "O",
        /// and only outside the client model. It adds nb_lignes_afacturage to the page count,
        /// replaces the late-payment footer and adds st_affacturage to the last grid.
        /// </summary>
        private bool _afacturage;
        /// <summary>
        /// Number shown in the title. For quotes, orders and deposit invoices it is the record id;
        /// for invoices it is fv_fac_num, which also keys the sale lines, payments, receipt and
        /// cancellation.
        /// </summary>
        private int numFac = 0;
        /// <summary>
        /// When true, Calcul_nb_pages adds a line for each change of v_bl and ChargerInfos skips
        /// the element loop. It starts false.
        /// </summary>
        private bool recapBl = false;
        /// <summary>
        /// Deposit as a percentage of the parent order total, computed in the "fa" branch of
        /// ChargerInfos and shown in the discount column of each line.
        /// </summary>
        private decimal pourc_acompte;
        /// <summary>
        /// Extra grid lines reserved in the page count for the factoring notice.
        /// </summary>
        private int nb_lignes_afacturage = 8;
        /// <summary>
        /// Replaces retard_label's text when _afacturage is set. For invoices a due-date sentence
        /// is still appended to it afterwards.
        /// </summary>
        private string st_bas_de_page_retard_affac = "- Aucun escompte ne sera appliqué en cas de paiement anticipé.\n- Toute facture non payée à l'échéance entraînera l'application d'un intérêt de retard au taux de 3 fois le taux d'intérêt légal.\n- Indemnité forfaitaire pour frais de recouvrement en cas de retard de paiement : 40 € (article L441-6 du code de commerce).\n- Réserve de propriété : Nous nous réservons la propriété des marchandises jusqu'au paiement complet du prix, en principal et accessoire.\n  Notre droit de revendication porte aussi bien sur les marchandises que sur leur prix si elles ont déjà été revendues (Loi du 12 mai 1980).";
        /// <summary>
        /// Public static notice written into the last row of the last content grid when _afacturage
        /// is set, in maroon with fontAffac.
        /// </summary>
        public static string st_affacturage = " POUR ETRE LIBERATOIRE LE REGLEMENT DE CETTE FACTURE DOIT ETRE EFFECTUE DIRECTEMENT A \n L'ORDRE DE : SOCIETE D'AFFACTURAGE EXEMPLE\u00A0- 1 rue de l'Exemple - CS 00000- 00000 Ville Exemple Cedex\n SUR LE COMPTE SOCIETE D'AFFACTURAGE EXEMPLE\u00A0: IBAN FR00 0000 0000 0000 0000 0000 000 - BIC\u00A0: XXXXXXXXXXX - \n QUI LE RECOIT PAR SUBROGATION DANS LE CADRE D'UN CONTRAT D'AFFACTURAGE.\n SOCIETE D'AFFACTURAGE EXEMPLE DEVRA ETRE AVISE DE TOUTE DEMANDE DE RENSEIGNEMENTS OU RECLAMATIONS :\n contact@affacturage.example";

        private DateTime dateDoc = Convert.ToDateTime("01/01/2000");
        /// <summary>
        /// Every document row in display order. art &gt; 0 is an article line, 0 is a comment and
        /// -1 is an object. It is filled by ChargerInfos and read again by FichesProduits.
        /// </summary>
        private DataTable dtElem;
        /// <summary>
        /// Maps a VAT code (ctva as a string) to a Montant_tva holding the summed base and VAT.
        /// Raz_pages clears it so that a reload starts from zero.
        /// </summary>
        private Hashtable tabTva = new Hashtable();
        private int tailleMaxLib = 110;
        /// <summary>
        /// One grid per content page. Index 0 is dataGridView1, and Creer_page stores each copied
        /// grid at the index of its content page, so grid row n lands in tabData[n / nbLigneMax].
        /// </summary>
        private DataGridView[] tabData;

        /// <summary>
        /// fontObj and fontComm style object and comment cells, fontObsTitre the observations
        /// heading, fontElem article and observation rows, and fontAffac the factoring notice.
        /// fontObs is reused for label2 and label4 when they carry order, delivery-note or
        /// cancellation references.
        /// </summary>
        private Font fontTyp = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

        private Font fontObs = new Font("Microsoft Sans Serif", 10, (FontStyle.Bold | FontStyle.Italic));
        private Font fontObj = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        private Font fontObjTitre = new Font("Microsoft Sans Serif", 10, (FontStyle.Bold | FontStyle.Underline));
        private Font fontObsTitre = new Font("Microsoft Sans Serif", 10, (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline));
        private Font fontComm = new Font("Microsoft Sans Serif", 10, (FontStyle.Italic | FontStyle.Underline));
        private Font fontElem = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
        private Font fontAffac = new Font("Microsoft Sans Serif", 8.8f, FontStyle.Regular);
        //max de caracteres par cellules
        private int maxRef = 19;

        /// <summary>
        /// maxLib and maxRef are character limits. Past them an article's designation or reference
        /// is split onto a second grid row, and Calcul_nb_pages counts that extra row. Raz_pages
        /// raises them to 72 and 30 when the price columns are hidden.
        /// </summary>
        private int maxLib = 50;
        private int larg_design = 250;
        private int larg_ref = 175;

        private int larg_design_bonprep = 280;
        private int larg_ref_bonprep = 220;

        /// <summary>
        /// When true, article, comment or object rows respectively get coulFondArt as their
        /// background. All three start false.
        /// </summary>
        private bool fondArt;
        private bool fondComm;
        private bool fondObj;
        private Hashtable hashtabFam = new Hashtable();
        //idDoc de depart dans la base de données ( facture ,devis ...)
        private int idDoc = 0;

        /// <summary>
        /// Shared database helper. Every query reuses bd.Cmd, so a parameter added with
        /// AjouterParam stays on the command for every later query in ChargerInfos, after the
        /// initial Parameters.Clear.
        /// </summary>
        private BD.ClassBD bd = new BD.ClassBD("sql", Data.Modele.ClassVar.databaseName, Data.Modele.ClassVar.serverName, Data.Modele.ClassVar.Instance);
        private Color coulFondArt = Color.Gray;

        private IContainer components;

        private Panel fond_panel;

        private Label num_cli_label;

        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton mail_toolStripButton1;

        private Label cli_num_label;

        private Label page_label;

        private PictureBox logoPictureBox;

        private Panel recap_panel;
        private Label reste_label2;
        private DataGridView reglements_dataGridView2;

        private Label retard_label;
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
        private Panel contactCommPanel;
        private Label CommContactLabel;
        private Label label3;
        private Panel datePanel;
        private Label dateLivrLabel;
        private Label datevaliditeLabel;
        private Label label2;
        private Label label4;
        private Panel adrLivrPanel;
        private Label AdrLivrLabel;
        private Label label6;
        private Panel ContCliPanel;
        private Label label5;
        private Label label7;
        private Label contCliTellabel;
        private Label contCliNomlabel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bonPreptoolStripButton1;
        private Label date_pose_label9;
        private Label dposelabel10;
        private DataGridViewTextBoxColumn Column_mode;
        private DataGridViewTextBoxColumn Column_mt;
        private DataGridViewTextBoxColumn ColumnDate;

        public ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton annul_bc_toolStripButton1;
        /// <summary>
        /// Switch for the client copy of an order. It hides the seller block, leaves out terms
        /// pages, puts the company address in the client block and hides the balance. ImprimerBCCli
        /// sets it before Show so that the Load event sees it.
        /// </summary>
        public bool model_client_sans_cgvs;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton compo_toolStripButton1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bc_cli_toolStripButton1;
        private Label echeance_label;
        private DataGridViewTextBoxColumn id_Column1;
        private DataGridViewTextBoxColumn Column_reference;
        private DataGridViewTextBoxColumn design_Column1;
        private DataGridViewTextBoxColumn pu_Column1;
        private DataGridViewTextBoxColumn qte_Column1;
        private DataGridViewTextBoxColumn Column_remise;
        private DataGridViewTextBoxColumn ht_Column1;
        private DataGridViewTextBoxColumn code_tva_Column1;
        private DataGridViewTextBoxColumn ttc_Column1;
        private DataGridViewTextBoxColumn colis_Column1;
        private DataGridViewTextBoxColumn rayon_Column1;
        private ToolStripButton cacher_mt_toolStripButton1;
        private Label remise_label8;
        /// <summary>
        /// Document kind, matching the messages below: "D" devis, "B" bon de commande, "fa" facture
        /// d'acompte, "F" facture. It selects the queries, toolbar buttons, terms pages and payment
        /// lookups.
        /// </summary>
        private string typeDoc = "D";
        /// <summary>
        /// Starts true, so Raz_pages hides the unit price, discount and HT columns and widens the
        /// reference and designation columns.
        /// </summary>
        private bool sans_pu_remise = true;
        /// <summary>
        /// Furniture articles with their eco-furniture amount, loaded by ChargerInfos and looked up
        /// by article id in both the page count and the row layout.
        /// </summary>
        private DataTable dtMeuble = new DataTable();
        /// <summary>
        /// Observation lines built by Calcul_nb_pages and written by ChargerInfos at the top of the
        /// first grid. Entries are added to it and never cleared in this class.
        /// </summary>
        private List<string> liste_obs = new List<string>();
        private Label regl_label8;
        private Label acompte_label8;
        private Label le_proc_label8;

        /// <summary>
        /// Builds the terms content into each even page panel created by Creer_page.
        /// </summary>
        private FormEditCgvhabitat cgv = new FormEditCgvhabitat();
        /// <summary>
        /// Client email used as the recipient by Email. It stays empty when the client block was
        /// not filled.
        /// </summary>
        private string mail_cli = "";

        /// <summary>
        /// Fills dataGridView1 with nbLigneMax rows numbered 1 to 40 in the first column. idDoc
        /// stays 0 and typeDoc stays "D", and no logo or seller header is loaded.
        /// </summary>
        public FormEditDocCommercialHabitat()
        {
            InitializeComponent();
            dataGridView1.Rows.Add(nbLigneMax);
            int i = 0;
            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                i++;
                dgvr.Cells[0].Value = i;
            }
        }

        //*************************************************************************************
        public FormEditDocCommercialHabitat(int iD, string type)
        {
            // Only the id, the type, the logo and the seller header are set here. The document
            // itself is read when the Load event calls ChargerInfos, so model_client_sans_cgvs can
            // still be changed between construction and Show.
            InitializeComponent();
            typeDoc = type;
            idDoc = iD;
            Logo();
            Soc();
        }

        //*************************************************************************************
        public void Soc()
        {
            // With an agency (agence_id > 0) the block shows the agency address lines; otherwise
            // it shows the company name and address. Blank second lines are skipped, and the town
            // follows the postal code on the same line.
            try
            {
                soc_label.Text = Class_societe._raison_sociale;
                if (Class_params.agence_id > 0)
                {
                    soc_adr_label.Text = Class_agence.ag_adresse1;
                    if (Class_agence.ag_adresse2.Trim() != "") soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_agence.ag_adresse2;
                    if (Class_agence.ag_cpost.ToString().Trim() != "") soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_agence.ag_cpost.ToString();
                    if (Class_agence.ag_bdis.Trim() != "") soc_adr_label.Text = soc_adr_label.Text + " " + Class_agence.ag_bdis;
                }
                else
                {
                    soc_adr_label.Text = Class_societe._raison_sociale;
                    soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._adresse1;
                    if (Class_societe._adresse2.Trim() != "") soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._adresse2;
                    // A company postal code of 0 is treated as absent, so only the town is added.
                    if (Class_societe._cpost != 0) soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._cpost.ToString();
                    if (Class_societe._bdis.Trim() != "") soc_adr_label.Text = soc_adr_label.Text + " " + Class_societe._bdis;
                }
                // The agency SIRET is used only when an agency is active and has one; otherwise
                // the company SIRET is added if it is not blank.
                if (Class_params.agence_id > 0 && Class_agence.ag_siret.Trim().Length > 0)
                    soc_adr_label.Text = soc_adr_label.Text + "\nSIRET : " + Class_agence.ag_siret.Trim();
                else
                    if (Class_societe._siret.Trim() != "") soc_adr_label.Text = soc_adr_label.Text + "\nSIRET : " + Class_societe._siret;
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //*************************************************************************************
        public void Raz_pages()
        {
            // Prepares a load. It applies the sans_pu_remise column layout, pulls recap_panel back
            // into fond_panel, clears the VAT totals and disposes the page panels tagged "O" by
            // Creer_page.
            try
            {
                if (sans_pu_remise)
                {
                    ht_Column1.Visible = false;
                    pu_Column1.Visible = false;
                    Column_remise.Visible = false;
                    Column_reference.Width = 180;
                    design_Column1.Width = 444;
                    maxRef = 30;
                    maxLib = 72;
                }

                // recap_panel has to be moved back before the tagged panels are disposed.
                // Creer_page moves it into each new content page, and disposing a panel also
                // disposes its child controls.
                fond_panel.Controls.Add(recap_panel);
                tabTva.Clear();
                // The form's own controls are toolStrip1 and fond_panel, so the scan repeats until
                // only those two remain. Disposing a control removes it from Controls during the
                // scan.
                while (Controls.Count > 2)
                {
                    foreach (Control c in Controls)
                    {
                        if (c.Tag != null)
                        {
                            if (c.Tag.ToString() == "O")
                            {
                                c.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Client-model layout, applied only when model_client_sans_cgvs is set. It hides the logo,
        /// the seller, contact, date and delivery panels and the balance label, then overwrites the
        /// client block (already filled by ChargerInfos) with the company's own name and address.
        /// </summary>
        private void PresentationBCCli()
        {
            try
            {
                if (model_client_sans_cgvs)
                {
                    logoPictureBox.Visible = false;
                    soc_panel.Visible = false;
                    soc_label.Visible = true;
                    contactCommPanel.Visible = false;
                    datePanel.Visible = false;
                    adrLivrPanel.Visible = false;
                    cli_nom_label.Text = Class_societe._raison_sociale;
                    cli_adr_label.Text = Class_societe._adresse1;
                    if (Class_societe._adresse2.Trim().Length > 0) cli_adr_label.Text = cli_adr_label.Text + "\n" + Class_societe._adresse2;
                    // Postal code and town are joined on one line here with no test for a zero
                    // code, unlike Soc.
                    cli_adr_label.Text = cli_adr_label.Text + "\n" + Class_societe._cpost.ToString() + " " + Class_societe._bdis;
                    reste_label2.Visible = false;
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Order matters here. Raz_pages runs first, then one branch per typeDoc fills tabInfo,
        /// tabInfoCom, tabObs and dtElem, then the header, client block and footer are built.
        /// Calcul_nb_pages and Creer_page size tabData before any grid row is written, and the VAT
        /// recap and payments come last. A missing header row shows a message and returns with
        /// nothing laid out.
        /// </summary>
        public void ChargerInfos()
        {
            // nbRow is the 0-based index of the last grid row written across all pages. quot =
            // nbRow / nbLigneMax picks the page grid, and strInformationsSurLigne keeps the
            // position for the error log.
            int nbRow = -1;
            int quot = 0;
            int reste;
            string strInformationsSurLigne = "";
            try
            {
                Raz_pages();

                int idbc = 0;
                

                // Removes parameters left by a previous load; @id then holds idDoc for every query
                // that follows.
                bd.Cmd.Parameters.Clear();
                bd.AjouterParam("@id", idDoc);

                var tabInfo = new DataTable();
                var tabInfoCom = new DataTable();
                var tabObs = new DataTable();
                dtElem = new DataTable();
                DateTime date_doc = DateTime.Today;
                int numcli = 0;
                DataTable dttva = new DataTable();
                // dttva is searched by tva_id for the rate (tva_taux) and the label of each line's
                // ctva.
                bd.Cmd.CommandText = "select * from tva";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dttva);
                dtMeuble = new DataTable();
                // Articles listed here get an extra "Dont Taxe Eco" row and one extra counted line
                // in Calcul_nb_pages.
                bd.Cmd.CommandText = "select m_art,m_eco_mobilier from meuble";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMeuble);

                // Quote: no installation date and no preparation or composition buttons.
                if (typeDoc == "D")
                {
                    dposelabel10.Visible = date_pose_label9.Visible = false;
                    bonPreptoolStripButton1.Visible = false;
                    compo_toolStripButton1.Visible = false;
                    bd.Cmd.CommandText = "select * from devis where dev_id=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfo);
                    if (tabInfo.Rows.Count > 0)
                    {
                        var dr = tabInfo.Rows[0];

                        // An empty dev_cli leaves numcli at 0.
                        if (dr["dev_cli"].ToString().Trim().Length > 0) numcli = Convert.ToInt32(dr["dev_cli"]);
                        numFac = idDoc;
                        date_doc = Convert.ToDateTime(dr["dev_date"]);
                    }
                    else
                    {
                        MessageBox.Show("Devis n°" + idDoc.ToString() + " non trouvé. traitement abandonné.");
                        return;
                    }
                    // The salesperson is an inner join, so a quote without one returns no
                    // extra-info row and the whole contact and date block below is skipped. The
                    // delivery-address and contact persons are optional left joins.
                    bd.Cmd.CommandText = "select icd_commercial as com_id,icd_date_validite as date_valid,  icd_adr_livr as adr_livr_id ,icd_date_livr as date_livr ,icd_contact as contact_id  ,pcom.pers_nom+' '+pcom.pers_prenom as com_nom , pcom.pers_tel as com_tel,pcom.pers_gsm as com_gsm  , pcom.pers_email as com_mail ,  padrl.pers_nom+' '+padrl.pers_prenom as adrl_nom,padrl.pers_adr1 as adrl1,padrl.pers_adr2 as adrl2 ,padrl.pers_cpost as adrl_cpost,padrl.pers_bdis as adrl_bdis , padrl.pers_civ as civl ,  padrl.pers_tel as adrl_tel, padrl.pers_gsm as adrl_gsm,  padrl.pers_email as adrl_email , pcont.pers_nom+' '+pcont.pers_prenom as cont_nom,pcont.pers_tel as cont_tel,pcont.pers_gsm as cont_gsm ,pcont.pers_civ as civ from info_compl_devis join commercial on icd_commercial=cm_id  join personne as pcom on cm_personne=pcom.pers_id  left join personne as padrl on icd_adr_livr=padrl.pers_id  left join personne as pcont on icd_contact=pcont.pers_id  where icd_devis=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfoCom);

                    // observations
                    bd.Cmd.CommandText = " select obsd_num as ligne , -2 as art, obsd_libelle as libelle  from observation_devis where obsd_devis=@id ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabObs);

                    // Three sources are unioned, with art giving the row kind: -1 for objects, the
                    // article id for lines, 0 for comments. Sorting by ligne then art descending
                    // puts, for one line number, the article first, then the comment, then the
                    // object. The reference is the ref_article row with the smallest ra_id, and a
                    // zero quantity shows the line's own label instead of the article label.
                    bd.Cmd.CommandText = "select od_num as ligne ,-1 as art,od_libelle as libelle   ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc,null as art_ecotaxe   , null as ray_libelle ,null as  sray_libelle  from objet_devis where od_devis=@id  union  all "
                        + " select ed_ligne as ligne,ed_art as art  ,case when ed_qte=0 then ed_libelle else art_libelle end as libelle  ,(select ra_ref from ref_article where ra_art=ed_art and ra_id in (select min(ra_id) from ref_article where ra_art=ed_art)) as ref ,ed_qte as qte,ed_pruht as pruht, ed_ht as ht ,ed_tva as tva ,ed_remise as remise,ed_ctva as ctva,art_puvttc  ,art_ecotaxe  , ray_libelle , sray_libelle  from elem_devis join article on art_id=ed_art  left join rayon on art_rayon=ray_id left join article_sous_rayon on asr_art=art_id left join sous_rayon on sray_id=asr_sous_rayon "
                        + " where ed_devis = @id union  all  select comd_ligne as ligne ,0 as art ,comd_comm as libelle  ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc , null as art_ecotaxe  , null as ray_libelle ,null as  sray_libelle  from commentaire_devis where comd_devis=@id "
						+ " order by ligne asc , art desc ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtElem);
                    fac_num_label.Text = "DEVIS N° " + numFac.ToString();
                    fac_date_label.Text = "établi le " + date_doc.ToShortDateString();

                }
                else
                    if (typeDoc == "B")
                {
                    // Order: the cancel button is shown, and the preparation, composition and
                    // client-copy buttons depend on Class_habitat.habitat_center.
                    annul_bc_toolStripButton1.Visible = true;
                    if (Class_habitat.habitat_center)
                    {
                        bonPreptoolStripButton1.Visible = true;
                        compo_toolStripButton1.Visible = true;
                        bc_cli_toolStripButton1.Visible = true;
                    }
                    else
                    {
                        bonPreptoolStripButton1.Visible = false;
                        compo_toolStripButton1.Visible = false;
                        bc_cli_toolStripButton1.Visible = false;
                    }

                    bd.Cmd.CommandText = "select * from bon_commande where bc_id=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfo);
                    if (tabInfo.Rows.Count > 0)
                    {
                        var dr = tabInfo.Rows[0];
                        numcli = Convert.ToInt32(dr["bc_cli"]);
                        numFac = idDoc;
                        idbc = idDoc;
                        date_doc = Convert.ToDateTime(dr["bc_date"]);
                    }
                    else
                    {
                        MessageBox.Show("Bon de commande n°" + idDoc.ToString() + " non trouvé. traitement abandonné.");
                        return;
                    }
                    bd.Cmd.CommandText = "select icbc_commercial as com_id,icbc_date_validite as date_valid,  icbc_adr_livr as adr_livr_id ,icbc_date_livr as date_livr ,icbc_date_pose as date_pose, icbc_contact as contact_id  ,pcom.pers_nom+' '+pcom.pers_prenom as com_nom , pcom.pers_tel as com_tel,pcom.pers_gsm as com_gsm  , pcom.pers_email as com_mail ,  padrl.pers_nom+' '+padrl.pers_prenom as adrl_nom,padrl.pers_adr1 as adrl1,padrl.pers_adr2 as adrl2 ,padrl.pers_cpost as adrl_cpost,padrl.pers_bdis as adrl_bdis , padrl.pers_civ as civl ,  padrl.pers_tel as adrl_tel, padrl.pers_gsm as adrl_gsm,  padrl.pers_email as adrl_email , pcont.pers_nom+' '+pcont.pers_prenom as cont_nom,pcont.pers_tel as cont_tel,pcont.pers_gsm as cont_gsm ,pcont.pers_civ as civ ,icbc_ref_num_dossier,icbc_retrait_livr   from info_compl_bon_commande_habitat join commercial on icbc_commercial=cm_id  join personne as pcom on cm_personne=pcom.pers_id  left join personne as padrl on icbc_adr_livr=padrl.pers_id  left join personne as pcont on icbc_contact=pcont.pers_id  where icbc_bon=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfoCom);
                    // When icbc_retrait_livr is set, the installation date caption and value are
                    // hidden.
                    if (tabInfoCom.Rows[0]["icbc_retrait_livr"].ToString().Trim().Length > 0)
                        date_pose_label9.Visible = dposelabel10.Visible = false;
                    // observations
                    bd.Cmd.CommandText = " select obsbc_num as ligne , -2 as art, obsbc_libelle as libelle  from observation_bon_commande where obsbc_bc=@id ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabObs);

                    bd.Cmd.CommandText = "select obc_num as ligne ,-1 as art,obc_libelle as libelle   ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc   "
                        + " ,null as art_ecotaxe  , null as ray_libelle ,null as  sray_libelle  from objet_bon_commande where obc_bc=@id  union  all "
                        + " select ebc_ligne as ligne,ebc_art as art  ,case when ebc_qte=0 then ebc_libelle else art_libelle  end as libelle  ,(select ra_ref from ref_article where ra_art=ebc_art and ra_id in (select min(ra_id) from ref_article where ra_art=ebc_art)) as ref "
                        + " ,ebc_qte as qte,ebc_pruht as pruht, ebc_ht as ht ,ebc_tva as tva ,ebc_remise as remise,ebc_ctva as ctva,art_puvttc  ,art_ecotaxe  , ray_libelle , sray_libelle  from elem_bon_commande join article on art_id=ebc_art "
                        + " left join rayon on art_rayon=ray_id left join article_sous_rayon on asr_art=art_id left join sous_rayon on sray_id=asr_sous_rayon  where ebc_bc=@id "
                        + " union  all  select combc_ligne as ligne ,0 as art ,combc_comm as libelle  ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc, null as art_ecotaxe   "
                         + " , null as ray_libelle ,null as  sray_libelle  from commentaire_bon_commande where combc_bc=@id  order by ligne asc  , art desc ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtElem);
                    // The client copy shows the title with no number and no date.
                    if (model_client_sans_cgvs)
                    {
                        fac_num_label.Text = "Bon de commande";
                        fac_date_label.Text = "";
                    }
                    else
                    {
                        fac_num_label.Text = "Bon de commande n° " + numFac.ToString();
                        fac_date_label.Text = "établi le " + date_doc.ToShortDateString();
                    }
                }
                else
                    if (typeDoc == "fa")
                {
                    // Deposit invoice: the discount column header becomes the deposit percentage.
                    bonPreptoolStripButton1.Visible = false;
                    compo_toolStripButton1.Visible = false;
                    dataGridView1.Columns[Column_remise.Index].HeaderText = "% Acompte";
                    // The header is joined to its order so that numcli comes from the order's
                    // client.
                    bd.Cmd.CommandText = "select * from facture_acompte join bon_commande on fa_bon_commande=bc_id where fa_id=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfo);
                    if (tabInfo.Rows.Count > 0)
                    {
                        var dr = tabInfo.Rows[0];
                        numcli = Convert.ToInt32(dr["bc_cli"]);
                        numFac = idDoc;
                        date_doc = Convert.ToDateTime(dr["fa_date"]);
                    }
                    else
                    {
                        MessageBox.Show("Facture acompte n°" + idDoc.ToString() + " non trouvé. traitement abandonné.");
                        return;
                    }
                    // Extra info, observations, objects and comments all come from the parent
                    // order through @bcid. Only the lines come from elem_facture_acompte through
                    // @id, with pruht and remise forced to 0.
                    bd.Cmd.CommandText = "select icbc_commercial as com_id,icbc_date_validite as date_valid,  icbc_adr_livr as adr_livr_id ,icbc_date_livr as date_livr ,icbc_date_pose as date_pose, icbc_contact as contact_id  ,pcom.pers_nom+' '+pcom.pers_prenom as com_nom , pcom.pers_tel as com_tel,pcom.pers_gsm as com_gsm  , pcom.pers_email as com_mail ,  padrl.pers_nom+' '+padrl.pers_prenom as adrl_nom,padrl.pers_adr1 as adrl1,padrl.pers_adr2 as adrl2 ,padrl.pers_cpost as adrl_cpost,padrl.pers_bdis as adrl_bdis ,  padrl.pers_civ as civl,  padrl.pers_tel as adrl_tel, padrl.pers_gsm as adrl_gsm,  padrl.pers_email as adrl_email , pcont.pers_nom+' '+pcont.pers_prenom as cont_nom,pcont.pers_tel as cont_tel,pcont.pers_gsm as cont_gsm ,pcont.pers_civ as civ ,icbc_ref_num_dossier  from info_compl_bon_commande_habitat join commercial on icbc_commercial=cm_id  join personne as pcom on cm_personne=pcom.pers_id  left join personne as padrl on icbc_adr_livr=padrl.pers_id  left join personne as pcont on icbc_contact=pcont.pers_id  where icbc_bon=@bcid";
                    idbc = Convert.ToInt32(tabInfo.Rows[0]["bc_id"]);
                    bd.AjouterParam("@bcid", idbc);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfoCom);

                    // observations
                    bd.Cmd.CommandText = " select obsbc_num as ligne , -2 as art, obsbc_libelle as libelle  from observation_bon_commande where obsbc_bc=@bcid ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabObs);

                    bd.Cmd.CommandText = "select obc_num as ligne ,-1 as art,obc_libelle as libelle   ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc   "
                        + " ,null as art_ecotaxe  , null as ray_libelle ,null as  sray_libelle  from objet_bon_commande where obc_bc=@bcid  union  all "
                        + " select efa_ligne as ligne,efa_art as art  ,case when efa_qte=0 then efa_libelle else art_libelle  end as libelle  ,(select ra_ref from ref_article where ra_art=efa_art and ra_id in (select min(ra_id) from ref_article where ra_art=efa_art)) as ref "
                        + " ,efa_qte as qte,0 as pruht, efa_ht as ht ,efa_tva as tva ,0 as remise,efa_ctva as ctva,art_puvttc  ,art_ecotaxe  , ray_libelle , sray_libelle  from elem_facture_acompte join article on art_id=efa_art "
                        + " left join rayon on art_rayon=ray_id left join article_sous_rayon on asr_art=art_id left join sous_rayon on sray_id=asr_sous_rayon  where efa_id=@id "
                        + " union  all  select combc_ligne as ligne ,0 as art ,combc_comm as libelle  ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc, null as art_ecotaxe   "
                         + " , null as ray_libelle ,null as  sray_libelle  from commentaire_bon_commande where combc_bc=@bcid  order by ligne asc  , art desc ";

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtElem);
                    fac_num_label.Text = "Facture d'acompte n° " + numFac.ToString();
                    fac_date_label.Text = "établie le " + date_doc.ToShortDateString();
                    // The validity caption is reused to show the parent order number.
                    datevaliditeLabel.Visible = false;
                    label2.Text = "Bon de commande :" + tabInfo.Rows[0]["bc_id"].ToString();
                    label2.Width = 390;
                    label2.Font = fontObs;
                    bd.Cmd.CommandText = "select * from elem_bon_commande where ebc_bc=@bc order by ebc_ligne";
                    bd.AjouterParam("@bc", tabInfo.Rows[0]["bc_id"]);
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // pourc_acompte is the deposit amount as a percentage of the order's TTC total
                    // (ebc_ht + ebc_tva summed), rounded to 2 decimals away from zero. For
                    // example, 400 against 1000 gives 40.00. A zero total makes the decimal
                    // division throw, and the general handler catches it.
                    var tot_bc = (decimal)0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        tot_bc += Convert.ToDecimal(dr["ebc_ht"]) + Convert.ToDecimal(dr["ebc_tva"]);
                    }
                    var mt_acompte = Convert.ToDecimal(tabInfo.Rows[0]["fa_montant"]);
                    pourc_acompte = Math.Round((mt_acompte * 100) / tot_bc, 2, MidpointRounding.AwayFromZero);
                }
                else
                        if (typeDoc == "F")
                {
                    // Invoice: the cancel button is offered, relabelled, only to users at level 2
                    // or below.
                    if (Class_user._niveau <= 2)
                    {
                        annul_bc_toolStripButton1.Visible = true;
                        annul_bc_toolStripButton1.Text = "Annuler FAC";
                    }
                    bonPreptoolStripButton1.Visible = false;
                    compo_toolStripButton1.Visible = false;

                    bd.Cmd.CommandText = "select * from facture_vente where fv_id=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfo);
                    if (tabInfo.Rows.Count > 0)
                    {
                        var dr = tabInfo.Rows[0];
                        numcli = Convert.ToInt32(dr["fv_cli"]);
                        // numFac is the invoice number fv_fac_num, not the record id. It keys the
                        // sale lines and the payment and receipt lookups below.
                        numFac = Convert.ToInt32(dr["fv_fac_num"]);
                        date_doc = Convert.ToDateTime(dr["fv_date"]);
                    }
                    else
                    {
                        MessageBox.Show("Facture id n°" + idDoc.ToString() + " non trouvée. traitement abandonné.");
                        return;
                    }
                    // Besides the invoice extra info, this fetches the first delivery note of the
                    // order (top 1) and the order's installation date.
                    bd.Cmd.CommandText = "select icf_commercial as com_id,icf_date_validite as date_valid,  icf_adr_livr as adr_livr_id ,icf_date_livr as date_livr ,icf_contact as contact_id,icf_bon  , (select top 1 blc_id from bon_livraison_commande where blc_bon_commande =icf_bon) as numbl , ( select icbc_date_pose from info_compl_bon_commande_habitat where icbc_bon=icf_bon) as date_pose  ,pcom.pers_nom+' '+pcom.pers_prenom as com_nom , pcom.pers_tel as com_tel,pcom.pers_gsm as com_gsm  , pcom.pers_email as com_mail , padrl.pers_civ as civl , padrl.pers_nom+' '+padrl.pers_prenom as adrl_nom,padrl.pers_adr1 as adrl1,padrl.pers_adr2 as adrl2 ,padrl.pers_cpost as adrl_cpost,padrl.pers_bdis as adrl_bdis ,  padrl.pers_tel as adrl_tel, padrl.pers_gsm as adrl_gsm,  padrl.pers_email as adrl_email , pcont.pers_nom+' '+pcont.pers_prenom as cont_nom,pcont.pers_tel as cont_tel,pcont.pers_gsm as cont_gsm ,pcont.pers_civ as civ,icf_accompte as mt_accompte, icf_date_accompte as date_accompte  from info_compl_facture join commercial on icf_commercial=cm_id  join personne as pcom on cm_personne=pcom.pers_id  left join personne as padrl on icf_adr_livr=padrl.pers_id  left join personne as pcont on icf_contact=pcont.pers_id  where icf_fac=@id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabInfoCom);

                    // observations
                    bd.Cmd.CommandText = " select obsf_num as ligne , -2 as art, obsf_libelle as libelle  from observation_fac where obsf_fac=@id ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tabObs);

                    bd.Cmd.CommandText = "select of_num as ligne ,-1 as art,of_libelle as libelle   ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva,null as art_puvttc,null as art_ecotaxe   , null as ray_libelle ,null as  sray_libelle  from objet_facture where of_fac=@id  "
                        + " union  all  select v_id - (select min (v_id) from vente as v where v.v_fac=@fac )  as ligne,v_art as art  ,case when v_qte=0 then v_libelle else art_libelle end as libelle   ,(select ra_ref from ref_article where ra_art=v_art and ra_id in (select min(ra_id) from ref_article where ra_art=v_art)) as ref "
                        + " ,v_qte as qte,v_pruht as pruht, v_ht as ht ,v_tva as tva ,v_remise as remise,v_ctva as ctva ,art_puvttc  ,art_ecotaxe  , ray_libelle , sray_libelle  from vente join article on art_id=v_art  left join rayon on art_rayon=ray_id left join article_sous_rayon on asr_art=art_id left join sous_rayon on sray_id=asr_sous_rayon  where v_fac=@fac "
                        + " union all  select com_ligne as ligne ,0 as art ,com_comm as libelle  ,null as ref,null  as qte,null  as pruht, null  as ht ,null  as tva ,null  as remise, null   as ctva ,null as art_puvttc,null as art_ecotaxe  , null as ray_libelle ,null as  sray_libelle  from commentaire_fac where com_fac=@id  order by ligne asc  , art desc ";
                    // @fac is added before Fill so that the vente subqueries can match v_fac.
                    bd.AjouterParam("@fac", numFac);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtElem);
                    fac_num_label.Text = "FACTURE N° " + numFac.ToString();
                    fac_date_label.Text = "établie le " + date_doc.ToShortDateString();
                }

                // Block shared by all document types, skipped when no extra-info row was found.
                if (tabInfoCom.Rows.Count > 0)
                {
                    var dr = tabInfoCom.Rows[0];
                    // Salesperson block: name, email and phone, with the mobile after a dash when
                    // a phone exists.
                    CommContactLabel.Text = dr["com_nom"].ToString().Trim() + "\nEmail : " + dr["com_mail"].ToString().Trim() + "\nTel : " + dr["com_tel"].ToString().Trim();

                    if (dr["com_tel"].ToString().Trim().Length > 0) CommContactLabel.Text += " - ";
                    CommContactLabel.Text += dr["com_gsm"].ToString().Trim();
                    // For invoices, label2 switches from the validity caption to the order number
                    // and the first delivery note, and idbc comes from icf_bon for the payment
                    // lookup.
                    if (typeDoc == "F")
                    {
                        datevaliditeLabel.Visible = false;
                        label2.Text = "Bon de commande :" + dr["icf_bon"].ToString().Trim();
                        if (dr["icf_bon"].ToString().Trim().Length > 0) idbc = Convert.ToInt32(dr["icf_bon"]);
                        label2.Width = 390;
                        label2.Font = fontObs;
                        if (dr["numbl"].ToString().Trim().Length > 0) label2.Text += "      BL : " + dr["numbl"].ToString().Trim();
                    }
                    else datevaliditeLabel.Text = Convert.ToDateTime(dr["date_valid"]).ToShortDateString();
                    // An empty delivery date shows "Annulé". For an invoice with fv_ref_bl, label4
                    // instead names the invoice being cancelled and the date is hidden. typeDoc is
                    // tested first because only facture_vente has that column.
                    if (dr["date_livr"].ToString().Trim().Length > 0) dateLivrLabel.Text = Convert.ToDateTime(dr["date_livr"]).ToShortDateString();
                    else
                    {
                        dateLivrLabel.Text = "Annulé";
                        if (typeDoc == "F" && tabInfo.Rows[0]["fv_ref_bl"].ToString().Trim().Length > 0)
                        {
                            dateLivrLabel.Visible = false;
                            label4.Text = "Annule Facture :" + tabInfo.Rows[0]["fv_ref_bl"].ToString().Trim();
                            label4.Width = 390;
                            label4.Font = fontObs;
                        }
                    }

                    // Same rule for the installation date of orders and invoices. Only orders read
                    // icbc_ref_num_dossier, which the invoice query does not select.
                    if (typeDoc == "B" || typeDoc == "F")
                    {
                        if (dr["date_pose"].ToString().Trim().Length > 0) date_pose_label9.Text = Convert.ToDateTime(dr["date_pose"]).ToShortDateString();
                        else
                        {
                            date_pose_label9.Text = "Annulé";
                            if (typeDoc == "B" && tabInfoCom.Rows[0]["icbc_ref_num_dossier"].ToString().Trim().Length > 0)
                            {
                                dateLivrLabel.Visible = false;
                                label4.Text = "Annule BC :" + tabInfoCom.Rows[0]["icbc_ref_num_dossier"].ToString().Trim();
                                label4.Width = 390;
                                label4.Font = fontObs;
                            }
                        }
                    }

                    // The delivery address is shown only when its first line is present. Codes 1
                    // to 5 map to a civility prefix and other codes give none. Phone and mobile
                    // share one line.
                    if (dr["adrl1"].ToString().Trim().Length > 0)
                    {
                        string CivLiv = "";
                        switch (dr["civl"].ToString().Trim())
                        {
                            case "1": CivLiv = "Monsieur "; break;
                            case "2": CivLiv = "Madame "; break;
                            case "3": CivLiv = "Mademoiselle "; break;
                            case "4": CivLiv = ""; break;
                            case "5": CivLiv = "Monsieur et Madame "; break;
                        }
                        AdrLivrLabel.Text = CivLiv + dr["adrl_nom"].ToString().Trim() + "\n" + dr["adrl1"].ToString().Trim();
                        if (dr["adrl2"].ToString().Trim().Length > 0)
                            AdrLivrLabel.Text = AdrLivrLabel.Text + "\n" + dr["adrl2"].ToString().Trim();
                        AdrLivrLabel.Text = AdrLivrLabel.Text + "\n" + dr["adrl_cpost"].ToString().Trim() + " " + dr["adrl_bdis"].ToString().Trim();
                        var mm = "";
                        if (dr["adrl_tel"].ToString().Trim().Length > 0) mm = "Tel : " + dr["adrl_tel"].ToString().Trim();
                        if (dr["adrl_gsm"].ToString().Trim().Length > 0)
                        {
                            if (mm.Trim().Length > 0) mm = mm + " ";
                            mm = mm + "GSM : " + dr["adrl_gsm"].ToString().Trim();
                        }
                        if (mm.Trim().Length > 0) AdrLivrLabel.Text = AdrLivrLabel.Text + "\n" + mm;
                        if (dr["adrl_email"].ToString().Trim().Length > 0)
                            AdrLivrLabel.Text = AdrLivrLabel.Text + "\n" + dr["adrl_email"].ToString().Trim();
                    }
                    else
                        adrLivrPanel.Visible = false;

                    // Contact civility uses short forms for codes 1 to 4; any other code leaves
                    // only a leading space before the name.
                    if (dr["cont_nom"].ToString().Trim().Length > 0)
                    {
                        String Civ = "";
                        int civ = Convert.ToInt32(dr["civ"]);
                        if (civ == 1)
                            Civ = "M.";
                        else
                            if (civ == 2) Civ = "Mme";
                        else
                            if (civ == 3) Civ = "Mlle";
                        else
                            if (civ == 4) Civ = "Ste";
                        Civ = Civ + " " + dr["cont_nom"].ToString().Trim();
                        contCliNomlabel.Text = Civ;
                        contCliTellabel.Text = dr["cont_tel"].ToString().Trim() + " - " + dr["cont_gsm"].ToString().Trim();
                    }
                    else
                        ContCliPanel.Visible = false;
                }

                {
                    // Late-payment text comes from the parameters. A 30-day delay adds the date
                    // one month after the document, and a 0-day delay asks for payment on receipt.
                    // Other delays add nothing here.
                    string retard_mess = Class_params.message_retard;
                    if (Class_params.delai_retard == 30) retard_mess = retard_mess + " Ces intérêts seront dus à partir du " + date_doc.AddMonths(1).ToShortDateString() + ".";
                    else
                    if (Class_params.delai_retard == 0) retard_mess += "\nREGLEMENT A LA RECEPTION DE LA FACTURE.";
                    retard_label.Text = retard_mess;
                    // Client data come from Class_client_credit for numcli. A cc_detail of "D"
                    // leaves the client labels and mail_cli as they were.
                    var client_credit = new Class_client_credit(numcli, bd);
                    {
                        if (client_credit.cc_detail.ToUpper() != "D")
                        {
                            string CivCli = "";
                            String civ = client_credit.civ;
                            switch (civ)
                            {
                                case "1": CivCli = "Monsieur "; break;
                                case "2": CivCli = "Madame "; break;
                                case "3": CivCli = "Mademoiselle "; break;
                                case "4": CivCli = ""; break;
                                case "5": CivCli = "Monsieur et Madame "; break;
                            }
                            cli_nom_label.Text = CivCli + client_credit.nom.Trim() + " " + client_credit.prenom.Trim();
                            cli_adr_label.Text = client_credit.adr1;
                            if (client_credit.adr2.Trim() != "")
                                cli_adr_label.Text = cli_adr_label.Text + "\n" + client_credit.adr2.Trim();
                            cli_adr_label.Text += "\n";
                            // A postal code that prints as "0" is left out, but the town still
                            // follows after a space.
                            if (client_credit.cpost.ToString().Trim() != "0")
                                cli_adr_label.Text += client_credit.cpost.ToString().Trim();
                            cli_adr_label.Text = cli_adr_label.Text + " " + client_credit.ville.Trim();
                            cli_adr_label.Text = cli_adr_label.Text + "\nTel : " + client_credit.tel;
                            if (client_credit.gsm.Trim().Length > 0)
                                cli_adr_label.Text = cli_adr_label.Text + " - Gsm : " + client_credit.gsm;
                            mail_cli = client_credit.email.Trim();
                        }

                        // The client model and factoring exclude each other: factoring is checked
                        // only when model_client_sans_cgvs is false.
                        if (model_client_sans_cgvs)
                        {
                            PresentationBCCli();
                        }

                        else if (client_credit.cc_afacturage == "O" && typeDoc == "F" && !model_client_sans_cgvs)
                        {
                            _afacturage = true;
                        }

                        if (_afacturage)
                        {
                            retard_label.Visible = true;
                            retard_label.Text = st_bas_de_page_retard_affac;
                        }

                        // Invoices only. With type "I" or blank, the due date is the document date
                        // plus delai_reglement days and interest starts the next day, so 30 days
                        // gives a due date on day 30 and interest from day 31.
                        if (typeDoc == "F")
                        {
                            var nbj = client_credit.delai_reglement;
                            var nbjs = nbj + 1;
                            if (client_credit.type_delai == "I" || client_credit.type_delai == "")
                            {
                                echeance_label.Visible = true;
                                echeance_label.Text = "Echéance : " + date_doc.AddDays(nbj).ToShortDateString();

                                retard_label.Text += "\nCes intérêts seront dus à partir du " + date_doc.AddDays(nbjs).ToShortDateString() + ".";
                            }
                            else
                            if (client_credit.type_delai == "F")
                            {
                                // Moves forward one day at a time until the month changes, then
                                // steps back one day, which gives the month's last day. The due
                                // date adds nbj days to it, and interest starts at nbj + 1. Other
                                // type_delai values show no due date.
                                var dt_fin_mois = date_doc;
                                while (dt_fin_mois.Month == date_doc.Month)
                                {
                                    dt_fin_mois = dt_fin_mois.AddDays(1);
                                }
                                dt_fin_mois = dt_fin_mois.AddDays(-1);
                                retard_label.Text += "\nCes intérêts seront dus à partir du " + dt_fin_mois.AddDays(nbjs).ToShortDateString() + ".";
                                echeance_label.Visible = true;
                                echeance_label.Text = "Echéance : " + dt_fin_mois.AddDays(nbjs - 1).ToShortDateString();
                            }
                        }
                        hashtabFam.Clear();
                        this.Text = fac_num_label.Text + " " + cli_nom_label.Text;
                        // Must run before tabData is sized, because it sets nbPages and fills
                        // liste_obs. An empty document gives nb_l = -1 and 0 pages, which is
                        // raised to 1 below.
                        Calcul_nb_pages(dtElem.Select("1=1"), recapBl, tabObs);
                        if (nbPages <= 0) nbPages = 1;
                        // _mod_nbpages counts the content grids. With terms pages nbPages is even
                        // and half of it are content pages, but a count of 2 stays 2, which leaves
                        // tabData[1] null because page 2 is a terms page.
                        int _mod_nbpages = nbPages;
                        if (typeDoc != "D" && !model_client_sans_cgvs)
                        {
                            if (nbPages > 2) _mod_nbpages = nbPages / 2;
                        }
                        tabData = new DataGridView[_mod_nbpages];
                        tabData[0] = dataGridView1;
                        if (nbPages > 1)
                        {
                            page_label.Text = "Page 1/" + nbPages;
                            if (typeDoc != "D" && !model_client_sans_cgvs)
                            {
                                int nb = nbPages / 2;
                                page_label.Text = "Page 1/" + nb;
                            }
                            // Pages 2 to nbPages are built in order. Creer_page decides for each
                            // number whether it is a content or a terms page, and fills tabData.
                            for (int i = 2; i <= nbPages; i++)
                            {
                                Creer_page(i);
                            }
                        }
                        // Empties the first grid and the VAT recap before writing. Every row below
                        // goes to whichever grid tabData[quot] selects.
                        dataGridView1.Rows.Clear();
                        recap_tva_dataGridView1.Rows.Clear();
                        recap_tva_dataGridView1.Height = 20;


                        var grd = tabData[0];
                        var mttotal = (Decimal)0;
                        var mttotalTtc = (Decimal)0;
                        bool design_suite = false;
                        int comLigne = 0;
                        var mtremise = (Decimal)0;

                        // Observations come first: a heading row, one row per entry of liste_obs,
                        // then a blank row. Each advances nbRow, so a page break falls on every
                        // 40th row.
                        if (liste_obs.Count > 0)
                        {
                            nbRow++;
                            // nbRow 39 gives quot 0 (the last row of page 1), and nbRow 40 gives
                            // quot 1, the first row of the second grid.
                            quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                            strInformationsSurLigne = "numligne=" + nbRow.ToString() + " numpage=" + quot.ToString();

                            grd = tabData[quot];

                            grd.Rows.Add();
                            grd.Rows[grd.RowCount - 1].DefaultCellStyle.Font = fontObsTitre;
                            grd[Column_reference.Index, grd.RowCount - 1].Value = "Observations : ";
                            foreach (var s in liste_obs)
                            {
                                nbRow++;
                                quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                                strInformationsSurLigne = "numligne=" + nbRow.ToString() + " numpage=" + quot.ToString();

                                grd = tabData[quot];

                                grd.Rows.Add();
                                grd.Rows[grd.RowCount - 1].DefaultCellStyle.Font = fontElem;
                                grd[Column_reference.Index, grd.RowCount - 1].Value = s;
                            }
                            nbRow++;
                            quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                            strInformationsSurLigne = "numligne=" + nbRow.ToString() + " numpage=" + quot.ToString();

                            grd = tabData[quot];

                            grd.Rows.Add();
                        }
                        // Each element writes one or more rows, then a blank separator unless it
                        // is the last element.
                        if (!recapBl)
                            foreach (DataRow dr in dtElem.Rows)
                            {
                                design_suite = false;
                                comLigne++;
                                // Article line: VAT code, quantity, amounts, designation,
                                // reference and shelf, plus the optional split and eco rows.
                                if (Convert.ToInt32(dr["art"]) > 0)
                                {
                                    nbRow++;
                                    quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                                    strInformationsSurLigne = "numligne=" + nbRow.ToString() + " numpage=" + quot.ToString();

                                    grd = tabData[quot];

                                    grd.Rows.Add();
                                    grd.Rows[grd.RowCount - 1].DefaultCellStyle.Font = fontElem;

                                    grd[code_tva_Column1.Index, grd.RowCount - 1].Value = dr["ctva"].ToString();

                                    // A line with zero amount and zero quantity is text only: just
                                    // the label, with no price, no VAT total and no split check.
                                    if (Convert.ToDecimal(dr["ht"]) == 0 && Convert.ToDecimal(dr["qte"]) == 0)
                                    {
                                        grd[design_Column1.Index, grd.RowCount - 1].Value = dr["libelle"].ToString().Trim();
                                    }
                                    else
                                    {
                                        // montant_ht is the line TTC after discount (ht + tva),
                                        // and mt_ht is the TTC before discount (adding remise).
                                        // remi is the discount percentage: ht 80, tva 16, remise
                                        // 24 gives 96 / 120 = 80 %, so remi is 20. A zero mt_ht
                                        // leaves remi at 0.
                                        var montant_ht = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]);
                                        var mt_ht = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]) + Convert.ToDecimal(dr["remise"]);
                                        mtremise += Convert.ToDecimal(dr["remise"]);
                                        var remi = (Decimal)0;
                                        if (mt_ht != 0) remi = 100 - Math.Round(100 * montant_ht / mt_ht, 2, MidpointRounding.AwayFromZero);
                                        // A zero quantity is replaced by 1 for the division.
                                        var qte = (Decimal)1;
                                        if (Convert.ToDecimal(dr["qte"]) != 0)
                                            qte = Convert.ToDecimal(dr["qte"]);
                                        // Unit price excluding VAT before discount: TTC before
                                        // discount divided by quantity and by 1 + rate/100. Two
                                        // items at 120 and 20 % give 120 / 2 / 1.2 = 50.00. A ctva
                                        // missing from dttva makes Select return an empty array,
                                        // and indexing it throws.
                                        var pu = Math.Round(mt_ht / qte / (1 + Convert.ToDecimal(dttva.Select("tva_id=" + dr["ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                        var pu_ht_sans_remise = (Decimal)0;
                                        { pu_ht_sans_remise = Math.Round(Convert.ToDecimal(dr["art_puvttc"]) / (1 + Convert.ToDecimal(dttva.Select("tva_id=" + dr["ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero); }

                                        // The first line with a given VAT code creates its
                                        // Montant_tva. Each priced line then adds its ht to the
                                        // base and its tva to the amount.
                                        if (!tabTva.ContainsKey(dr["ctva"].ToString()))
                                        {
                                            Montant_tva mtTva = new Montant_tva(dttva.Select("tva_id=" + dr["ctva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(dr["ctva"].ToString()));
                                            tabTva.Add(dr["ctva"].ToString(), mtTva);
                                        }
                                        ((Montant_tva)tabTva[dr["ctva"].ToString()]).tva_base += Convert.ToDecimal(dr["ht"]);
                                        ((Montant_tva)tabTva[dr["ctva"].ToString()]).tva_montant += Convert.ToDecimal(dr["tva"]);

                                        // Whole quantities show with no decimals (2), others with
                                        // two (2.50).
                                        if (Math.Round(qte, 0, MidpointRounding.AwayFromZero) == qte)
                                            grd[qte_Column1.Index, grd.RowCount - 1].Value = qte.ToString("0");
                                        else
                                            grd[qte_Column1.Index, grd.RowCount - 1].Value = qte.ToString("0.00");

                                        grd[pu_Column1.Index, grd.RowCount - 1].Value = pu.ToString("N", CultureInfo.CurrentCulture);
                                        grd[ht_Column1.Index, grd.RowCount - 1].Value = dr["ht"];
                                        grd[ttc_Column1.Index, grd.RowCount - 1].Value = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]);
                                        mttotal += Convert.ToDecimal(dr["ht"]);
                                        mttotalTtc += Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]);
                                        // For a deposit invoice the discount column holds
                                        // pourc_acompte with a percent sign; otherwise a discount
                                        // appears only when it is not zero.
                                        if (typeDoc == "fa")
                                            grd[Column_remise.Index, grd.RowCount - 1].Value = pourc_acompte.ToString("0.00") + " %";
                                        else
                                            if (remi != 0) grd[Column_remise.Index, grd.RowCount - 1].Value = remi.ToString("N", CultureInfo.CurrentCulture);
                                        string s_ecotaxe = "";
                                        string x;
                                        s_ecotaxe = dr["libelle"].ToString().Trim();
                                        // A positive ecotax is added to the designation, and this
                                        // longer text is what the maxLib test below measures.
                                        if (dr["art_ecotaxe"].ToString().Trim().Length > 0)
                                        {
                                            decimal eco_t = Convert.ToDecimal(dr["art_ecotaxe"]);
                                            if (eco_t > 0)
                                            {
                                                s_ecotaxe += " (ecotaxe " + eco_t.ToString("0.00") + "€)";
                                            }
                                        }
                                        grd[design_Column1.Index, grd.RowCount - 1].Value = s_ecotaxe;
                                        x = dr["ref"].ToString().Trim();
                                        grd[id_Column1.Index, grd.RowCount - 1].Value = dr["art"].ToString();
                                        grd[Column_reference.Index, grd.RowCount - 1].Value = x;
                                        grd[rayon_Column1.Index, grd.RowCount - 1].Value = dr["ray_libelle"].ToString() + " - " + dr["sray_libelle"].ToString();
                                        if (fondArt)
                                        {
                                            grd.Rows[grd.RowCount - 1].DefaultCellStyle.BackColor = coulFondArt;
                                        }

                                        // When the reference exceeds maxRef or the designation
                                        // exceeds maxLib, the first part stays on this row and the
                                        // rest goes to a new row. That row counts in nbRow and may
                                        // fall on the next page grid. design_suite records the
                                        // split for the separator step.
                                        if (x.Length > maxRef || s_ecotaxe.Length > maxLib)
                                        {
                                            design_suite = true;
                                            string ref1 = "";
                                            string ref2 = "";
                                            string des1 = "";
                                            string des2 = "";
                                            if (x.Length > maxRef)
                                            {
                                                ref1 = x.Substring(0, maxRef);
                                                ref2 = x.Substring(maxRef, x.Length - maxRef);
                                            }
                                            else
                                                ref1 = x;
                                            if (s_ecotaxe.Length > maxLib)
                                            {
                                                des1 = s_ecotaxe.Substring(0, maxLib);
                                                des2 = s_ecotaxe.Substring(maxLib, s_ecotaxe.Length - maxLib);
                                                // The out parameters of
                                                // MettreEnformeTexteLongueurMax set des1 and des2,
                                                // the two parts of the designation.
                                                Class_var.MettreEnformeTexteLongueurMax(s_ecotaxe, maxLib, out des1, out des2);
                                            }
                                            else
                                                des1 = s_ecotaxe;
                                            grd[design_Column1.Index, grd.RowCount - 1].Value = des1;
                                            grd[Column_reference.Index, grd.RowCount - 1].Value = ref1;
                                            nbRow++;
                                            quot = Math.DivRem(nbRow, nbLigneMax, out reste);

                                            grd = tabData[quot];

                                            grd.Rows.Add();
                                            grd[design_Column1.Index, grd.RowCount - 1].Value = des2;
                                            grd[Column_reference.Index, grd.RowCount - 1].Value = ref2;
                                            if (fondArt)
                                            {
                                                grd.Rows[grd.RowCount - 1].DefaultCellStyle.BackColor = coulFondArt;
                                            }
                                        }
                                        // An article found in dtMeuble gets a row showing
                                        // m_eco_mobilier times the quantity: 12.50 with qte 2
                                        // shows 25.00 €.
                                        if (dtMeuble.Select("m_art=" + dr["art"].ToString().Trim()).Length > 0)
                                        {
                                            Decimal eco_mob = Convert.ToDecimal(dtMeuble.Select("m_art=" + dr["art"].ToString().Trim())[0]["m_eco_mobilier"]) * qte;
                                            nbRow++;
                                            quot = Math.DivRem(nbRow, nbLigneMax, out reste);

                                            grd = tabData[quot];
                                            grd.Rows.Add();
                                            grd[design_Column1.Index, grd.RowCount - 1].Value = "Dont Taxe Eco : " + eco_mob.ToString("0.00") + " €";
                                            grd[Column_reference.Index, grd.RowCount - 1].Value = "";

                                        }
                                    }

                                }
                                else
                                    if (Convert.ToInt32(dr["art"]) == -1)
                                {
                                    // Object row: bold text in the reference column.
                                    nbRow++;
                                    quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                                    grd = tabData[quot];

                                    grd.Rows.Add();
                                    grd[Column_reference.Index, grd.RowCount - 1].Style.Font = fontObj;
                                    grd[Column_reference.Index, grd.RowCount - 1].Value = dr["libelle"].ToString();
                                    if (fondObj)
                                    {
                                        grd.Rows[grd.RowCount - 1].DefaultCellStyle.BackColor = coulFondArt;
                                    }
                                }
                                else
                                    if (Convert.ToInt32(dr["art"]) == 0)
                                {
                                    // Comment row: italic underlined text in the designation
                                    // column.
                                    nbRow++;
                                    quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                                    grd = tabData[quot];
                                    grd.Rows.Add();
                                    if (fondComm)
                                    {
                                        grd.Rows[grd.RowCount - 1].DefaultCellStyle.BackColor = coulFondArt;
                                    }
                                    grd[design_Column1.Index, grd.RowCount - 1].Style.Font = fontComm;
                                    grd[design_Column1.Index, grd.RowCount - 1].Value = dr["libelle"].ToString();
                                }
                                // Each element except the last is followed by one blank row. This
                                // block covers elements without a split and the one below covers
                                // split ones, so exactly one of them runs.
                                if (!design_suite && comLigne < dtElem.Rows.Count)
                                {
                                    nbRow++;
                                    quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                                    grd = tabData[quot];

                                    grd.Rows.Add();
                                }
                                if (Convert.ToInt32(dr["art"]) > 0 && dr["ht"].ToString().Trim() != "" && Convert.ToDecimal(dr["ht"]) != 0 && Convert.ToDecimal(dr["qte"]) != 0)
                                {
                                    var montant_ht = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]);
                                    var mt_ht = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]) + Convert.ToDecimal(dr["remise"]);
                                    var remi = 100 - Math.Round(100 * montant_ht / mt_ht, 2, MidpointRounding.AwayFromZero);
                                    var qte = (Decimal)1;
                                    if (Convert.ToDecimal(dr["qte"]) != 0)
                                        qte = Convert.ToDecimal(dr["qte"]);
                                    var pu = Math.Round(mt_ht / qte / (1 + Convert.ToDecimal(dttva.Select("tva_id=" + dr["ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                    var pu_ht_sans_remise = Math.Round(Convert.ToDecimal(dr["art_puvttc"]) / (1 + Convert.ToDecimal(dttva.Select("tva_id=" + dr["ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                if (design_suite && comLigne < dtElem.Rows.Count)
                                {
                                    nbRow++;
                                    quot = Math.DivRem(nbRow, nbLigneMax, out reste);
                                    grd = tabData[quot];

                                    grd.Rows.Add();
                                }
                            }
                        // The target is the last content grid. Its tabData slot is null when
                        // nbPages is 2, and then the grid of the last written row is kept. Rows
                        // are padded up to nbLigneMax - 3 = 37, and the notice goes into the
                        // grid's last row.
                        if (_afacturage)
                        {
                            if (tabData[tabData.Count() - 1] != null)
                                grd = tabData[tabData.Count() - 1];
                            while (grd.Rows.Count < (nbLigneMax - 3))
                                grd.Rows.Add();
                            grd[Column_reference.Index, grd.RowCount - 1].Value = st_affacturage;
                            grd[Column_reference.Index, grd.RowCount - 1].Style.ForeColor = Color.Maroon;
                            grd[Column_reference.Index, grd.RowCount - 1].Style.Font = fontAffac;

                        }
                        // mt_a_payer sums, for each VAT code, the base plus the accumulated VAT.
                        Decimal mt_a_payer = 0;
                        {
                            foreach (Montant_tva mtTva in tabTva.Values)
                            {
                                recap_tva_dataGridView1.Rows.Add();
                                recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = mtTva.tva_id;
                                recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mtTva.tva_lib;
                                recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mtTva.tva_base.ToString("N", CultureInfo.CurrentCulture);
                                recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mtTva.tva_montant.ToString("N", CultureInfo.CurrentCulture);
                                // For a code whose label contains NP, the VAT shown is recomputed
                                // as base times rate, rounded to 2 decimals (base 100 at 5.5 gives
                                // 5.50). The total still uses the accumulated tva_montant.
                                if (mtTva.tva_lib.ToUpper().Contains("NP"))
                                {
                                    var mttv = Math.Round(mtTva.tva_base * Convert.ToDecimal(dttva.Select("tva_id=" + mtTva.tva_id.ToString())[0]["tva_taux"]) / 100, 2, MidpointRounding.AwayFromZero);
                                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mttv;
                                }
                                mt_a_payer += mtTva.tva_montant + mtTva.tva_base;
                            }
                            // The height fits the header plus the rows: 2 codes give 20 + 2 × 14 =
                            // 48.
                            recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
                            a_payer_label.Text = mt_a_payer.ToString("N", CultureInfo.CurrentCulture) + " €";

                            // The discount total is shown only when the company name differs from
                            // Class_habitat.raison_sociale_habitat and some discount was found.
                            if (Class_societe._raison_sociale != Class_habitat.raison_sociale_habitat && mtremise > 0)
                            {
                                remise_label8.Visible = true;
                                remise_label8.Text = "Remise : " + mtremise.ToString() + " €";
                            }

                            // Quotes have no payment lookup. Orders use ac_bc = idDoc. Invoices
                            // match their order (idbc) or their own number, or only the number
                            // when there is no order. Deposit invoices match the order and exactly
                            // the document date.
                            if (typeDoc != "D")
                            {
                                if (typeDoc == "B") { bd.Cmd.CommandText = "select * from accompte_client join mode_reglement on ac_mode=mr_id  where ac_bc=@bc order by ac_date asc "; bd.AjouterParam("@bc", idDoc); }
                                else
                                    if (typeDoc == "F")
                                {
                                    if (idbc != 0)
                                    { bd.Cmd.CommandText = "select * from accompte_client join mode_reglement on ac_mode=mr_id  where (ac_bc=@bc  or  ac_fac=@fac ) order by ac_date asc "; bd.AjouterParam("@bc", idbc); bd.AjouterParam("@fac", numFac); }
                                    else { bd.Cmd.CommandText = "select * from accompte_client join mode_reglement on ac_mode=mr_id  where ac_fac=@fac order by ac_date asc "; bd.AjouterParam("@fac", numFac); }
                                }
                                if (typeDoc == "fa") { bd.Cmd.CommandText = "select * from accompte_client join mode_reglement on ac_mode=mr_id  where ac_bc=@bci and ac_date=@date order by ac_date asc "; bd.AjouterParam("@bci", idbc); bd.AjouterParam("@date", date_doc); }
                                var dtAc = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dtAc);
                                decimal mt_regl = 0;
                                // Each payment is listed with its mode, amount and date; a total
                                // row is added only when there are two or more.
                                if (dtAc.Rows.Count > 0)
                                {
                                    reglements_dataGridView2.Visible = true;
                                    foreach (DataRow d in dtAc.Rows)
                                    {
                                        reglements_dataGridView2.Rows.Add();
                                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value = d["mr_libelle"];
                                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = Convert.ToDecimal(d["ac_montant"]).ToString("N", CultureInfo.CurrentCulture);
                                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[ColumnDate.Index].Value = Convert.ToDateTime(d["ac_date"]).ToString("dd/MM/yy");
                                        mt_regl += Convert.ToDecimal(d["ac_montant"]);
                                    }
                                    if (dtAc.Rows.Count > 1)
                                    {
                                        reglements_dataGridView2.Rows.Add();
                                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value = "TOTAL Réglé";
                                        reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = mt_regl.ToString("N", CultureInfo.CurrentCulture);
                                    }
                                }
                                // The remaining balance is shown when payments fall short of the
                                // total, outside the client model.
                                if (mt_regl < mt_a_payer && !model_client_sans_cgvs)
                                {
                                    reste_label2.Visible = true;
                                    reste_label2.Text = "Reste à regler : " + (mt_a_payer - mt_regl).ToString("N", CultureInfo.CurrentCulture) + " €";
                                }
                                else
                                if (mt_regl < mt_a_payer && !model_client_sans_cgvs) echeance_label.Visible = false;
                            }
                            // 14 pixels per row plus one row for the header plus 2: two payments
                            // and a total give 14 × 4 + 2 = 58, and no payments give 16.
                            reglements_dataGridView2.Height = reglements_dataGridView2.RowTemplate.Height * (reglements_dataGridView2.Rows.Count + 1) + 2;
                        }
                    }
                }
            }

            catch (IndexOutOfRangeException ERREUR)
            {
                // Raised when a grid row index goes past the grids created or a lookup returns no
                // row. It shows and logs the last row and page reached.
                MessageBox.Show("numligne=" + nbRow.ToString() + " numpage=" + quot.ToString());
                ClassErreur.Erreur(strInformationsSurLigne + "\n" + ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul le nb total de pages à imprimer ligne en fonction du nombre de ligne
        /// </summary>
        private void Calcul_nb_pages(DataRow[] dt, bool recap_bl, DataTable dtobs)
        {
            // Estimates the grid rows; nb_l starts at -1 to match nbRow's 0-based index. An
            // article counts 2, plus 1 if its label exceeds maxLib (otherwise if its reference
            // exceeds maxRef), plus 1 if it is in dtMeuble. Objects count 4 and comments 2. For
            // example, 25 short articles give -1 + 50 = 49.
            try
            {
                int nb_l = -1;

                foreach (DataRow dr in dt)
                {
                    if (Convert.ToInt32(dr["art"]) > 0)
                    {
                        nb_l += 2;
                        if (dr["libelle"].ToString().Trim().Length > maxLib)
                            nb_l += 1;
                        else
                        if (dr["ref"].ToString().Trim().Length > maxRef)
                            nb_l += 1;
                        if (dtMeuble.Select("m_art=" + dr["art"].ToString().Trim()).Length > 0)
                            nb_l++;
                    }
                    if (Convert.ToInt32(dr["art"]) == -1)
                    {
                        nb_l += 4;
                    }
                    if (Convert.ToInt32(dr["art"]) == -2)
                    {
                        nb_l += 2;
                    }
                    if (Convert.ToInt32(dr["art"]) == 0)
                    {
                        nb_l += 2;

                    }
                }
                // With recap_bl, one more line for each change of v_bl value while walking the
                // rows in order.
                if (recap_bl)
                {
                    int numbl = 0;
                    foreach (DataRow dr in dt)
                    {
                        if (numbl != Convert.ToInt32(dr["v_bl"]))
                        {
                            numbl = Convert.ToInt32(dr["v_bl"]);
                            nb_l++;
                        }
                    }
                }
                // Factoring reserves nb_lignes_afacturage (8) more lines.
                if (_afacturage)
                    nb_l = nb_l + nb_lignes_afacturage;
                // Counts 2 for the heading and blank row, then one per entry of liste_obs. If no
                // observation contains a line break, each is one entry. Otherwise all are joined,
                // split on line breaks and cut into 98-character pieces, so 210 characters give
                // 98, 98 and 14.
                if (dtobs.Rows.Count > 0)
                {
                    nb_l += 2;
                    bool recree_lignes_obs = false;
                    foreach (DataRow dror in dtobs.Rows)
                    {
                        if (dror["libelle"].ToString().Contains("\n"))
                        {
                            recree_lignes_obs = true;
                            break;
                        }
                    }
                    if (!recree_lignes_obs)
                        foreach (DataRow dror in dtobs.Rows)
                        {
                            liste_obs.Add(dror["libelle"].ToString());
                        }
                    else
                    {
                        string apres_retour_ch = "";
                        foreach (DataRow dror in dtobs.Rows)
                        {
                            apres_retour_ch += dror["libelle"].ToString();
                        }
                        string[] des_obs = apres_retour_ch.Split('\n');
                        int longeur_max_cel = 98;
                        foreach (string s in des_obs)
                        {
                            if (s.Length <= longeur_max_cel)
                            {
                                liste_obs.Add(s);
                            }
                            else
                            {
                                string ch = s;
                                while (ch.Length > longeur_max_cel)
                                {
                                    liste_obs.Add(ch.Substring(0, longeur_max_cel));
                                    ch = ch.Substring(longeur_max_cel, ch.Length - longeur_max_cel);
                                }
                                if (ch.Length > 0) liste_obs.Add(ch);
                            }
                        }
                    }
                    nb_l += liste_obs.Count;
                }

                // Rounds up to whole pages of nbLigneMax rows: 49 lines give 2 pages. Documents
                // with terms pages double this to 4.
                nbPages = (int)Math.Ceiling((Decimal)nb_l / (Decimal)nbLigneMax);
                if (!model_client_sans_cgvs)
                {
                    if (typeDoc != "D")
                    {
                        nbPages *= 2;
                    }
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Copie la page1  pour créer autant de pages que nécessaire
        /// </summary>
        /// <param name="num_page">Numero de la page créée</param>

        private void Creer_page(int num_page)
        {
            // Odd page numbers (and every page of a quote or client copy) get a content page built
            // from copies of page 1's controls. Even numbers of other documents get a terms page
            // from cgv.CreerPageCgv. Panels are tagged "O" for Raz_pages and placed at (num_page -
            // 1) × 1280 pixels, so page 3 starts at 2560.
            int mod_page = 0;
            Math.DivRem(num_page, 2, out mod_page);

            if (typeDoc == "D" || model_client_sans_cgvs || mod_page != 0)
            {
                Panel pan = new Panel();
                pan.Tag = "O";
                Controls.Add(pan);
                pan.Size = fond_panel.Size;
                pan.Left = fond_panel.Left;
                pan.Top = (num_page - 1) * 1280;

                Label lbp = Class_var.CopierLabel(page_label);
                lbp.Text = "Page " + num_page.ToString() + "/" + nbPages.ToString();
                // With terms pages the label counts content pages only, using (num_page + 1) / 2.
                // With nbPages 6, page 3 reads 2/3 and page 5 reads 3/3.
                if (typeDoc != "D" && !model_client_sans_cgvs)
                {
                    int mod_nb = nbPages / 2;
                    if (num_page > 1)
                    {
                        var n = (num_page + 1) / 2;
                        lbp.Text = "Page " + n.ToString() + "/" + mod_nb.ToString();
                    }
                    else
                        lbp.Text = "Page " + num_page.ToString() + "/" + mod_nb.ToString();
                }
                pan.Controls.Add(lbp);
                Label lbech = Class_var.CopierLabel(echeance_label);
                pan.Controls.Add(lbech);

                //
                //******sociéte
                //
                Panel panSoc = Class_var.CopierPanelSeul(soc_panel);
                pan.Controls.Add(panSoc);
                Label lbSoc = Class_var.CopierLabel(soc_label);
                panSoc.Controls.Add(lbSoc);
                Label soc_adr_labelcopie = Class_var.CopierLabel(soc_adr_label);
                panSoc.Controls.Add(soc_adr_labelcopie);

                //
                //*******logo
                //
                var logoCopie = new PictureBox();

                // The copy reuses the same Image object and keeps the template's visibility, so a
                // logo hidden by the client model stays hidden.
                if (logoPictureBox.Image != null) logoCopie.Image = logoPictureBox.Image;
                logoCopie.Size = logoPictureBox.Size;
                logoCopie.Location = logoPictureBox.Location;
                pan.Controls.Add(logoCopie);
                logoCopie.SizeMode = logoPictureBox.SizeMode;
                logoCopie.Visible = logoPictureBox.Visible;

                //
                //       ****** client 
                //
                Panel panCli = new Panel();
                panCli.Location = cli_panel.Location;
                panCli.BorderStyle = cli_panel.BorderStyle;
                panCli.Size = cli_panel.Size;
                pan.Controls.Add(panCli);
                Label lbnum = Class_var.CopierLabel(cli_nom_label);
                panCli.Controls.Add(lbnum);
                Label lbAdr = Class_var.CopierLabel(cli_adr_label);
                panCli.Controls.Add(lbAdr);

                //
                //         **** facture
                //
                Panel panFac = new Panel();
                panFac.Location = fac_panel.Location;
                panFac.Size = fac_panel.Size;
                panFac.BorderStyle = fac_panel.BorderStyle;
                pan.Controls.Add(panFac);
                Label lbNum = Class_var.CopierLabel(fac_num_label);
                panFac.Controls.Add(lbNum);
                Label lbColDate = Class_var.CopierLabel(fac_date_label);
                panFac.Controls.Add(lbColDate);
                //
                //******* grille

                var datagrid_copie = Class_var.CopierDatagrid(dataGridView1);
                // This grid becomes the page's row target through the tabData assignment at the
                // end of this branch.
                pan.Controls.Add(datagrid_copie);
                //
                // ******* date et contact **************
                //

                Panel contactCommPanelcopie = Class_var.CopierPanelSeul(contactCommPanel);
                pan.Controls.Add(contactCommPanelcopie);
                Label label3copie = Class_var.CopierLabel(label3);
                contactCommPanelcopie.Controls.Add(label3copie);
                Label CommContactLabelcopie = Class_var.CopierLabel(CommContactLabel);
                contactCommPanelcopie.Controls.Add(CommContactLabelcopie);

                Panel datePanelcopie = Class_var.CopierPanelSeul(datePanel);
                pan.Controls.Add(datePanelcopie);

                Label label2copie = Class_var.CopierLabel(label2);
                datePanelcopie.Controls.Add(label2copie);
                Label datevaliditeLabelcopie = Class_var.CopierLabel(datevaliditeLabel);
                datePanelcopie.Controls.Add(datevaliditeLabelcopie);
                Label label4copie = Class_var.CopierLabel(label4);
                label4copie.BorderStyle = label4.BorderStyle;
                datePanelcopie.Controls.Add(label4copie);

                Label dateLivrLabelcopie = Class_var.CopierLabel(dateLivrLabel);
                datePanelcopie.Controls.Add(dateLivrLabelcopie);

                var label10copie = Class_var.CopierLabel(dposelabel10);
                datePanelcopie.Controls.Add(label10copie);
                var label9copie = Class_var.CopierLabel(date_pose_label9);
                datePanelcopie.Controls.Add(label9copie);
                //
                // *********contact client *********
                //
                Panel ContCliPanelcopie = Class_var.CopierPanelSeul(ContCliPanel);
                pan.Controls.Add(ContCliPanelcopie);

                Label label7copie = Class_var.CopierLabel(label7);
                ContCliPanelcopie.Controls.Add(label7copie);
                Label contCliNomlabelcopie = Class_var.CopierLabel(contCliNomlabel);
                ContCliPanelcopie.Controls.Add(contCliNomlabelcopie);
                Label label5copie = Class_var.CopierLabel(label5);
                ContCliPanelcopie.Controls.Add(label5copie);
                Label contCliTellabelcopie = Class_var.CopierLabel(contCliTellabel);
                ContCliPanelcopie.Controls.Add(contCliTellabelcopie);

                // adresse de livraison
                //
                Panel adrLivrPanelcopie = Class_var.CopierPanelSeul(adrLivrPanel);
                pan.Controls.Add(adrLivrPanelcopie);

                Label label6copie = Class_var.CopierLabel(label6);
                adrLivrPanelcopie.Controls.Add(label6copie);
                Label AdrLivrLabelcopie = Class_var.CopierLabel(AdrLivrLabel);
                adrLivrPanelcopie.Controls.Add(AdrLivrLabelcopie);

                var label6cope = Class_var.CopierLabel(acompte_label8);
                pan.Controls.Add(label6cope);
                var label7cope = Class_var.CopierLabel(regl_label8);
                pan.Controls.Add(label7cope);
               
                var label8cope = Class_var.CopierLabel(le_proc_label8);
                pan.Controls.Add(label8cope);
                var label5cope = Class_var.CopierLabel(retard_label);
                pan.Controls.Add(label5cope);

                // recap_panel moves into each new content page, so after the loop it sits under
                // the last content grid. Raz_pages moves it back.
                pan.Controls.Add(recap_panel);
                recap_panel.Top = datagrid_copie.Bottom + 5;
                // The late-payment text goes behind the other page controls that overlap its area.
                label5cope.SendToBack();

                // Content page n of a document with terms pages uses slot (n - 1) / 2 (page 3 → 1,
                // page 5 → 2); quotes and the client copy use n - 1.
                if (typeDoc != "D" && !model_client_sans_cgvs)
                    tabData[(num_page - 1) / 2] = datagrid_copie;
                else
                    tabData[num_page - 1] = datagrid_copie;
            }
            else
            {
                // Terms page: an empty panel of page size at the same vertical step, filled by
                // FormEditCgvhabitat.
                Panel pan = new Panel();
                pan.Tag = "O";
                Controls.Add(pan);
                pan.Size = fond_panel.Size;
                pan.Left = fond_panel.Left;
                pan.Top = (num_page - 1) * 1280;
                cgv.CreerPageCgv(pan);
            }
        }

        /// <summary>
        /// Gives focus to the toolbar and scrolls the form back to the top. It is called on load,
        /// activation and visibility change, and around printing.
        /// </summary>
        public void MettreEnHAut()
        {
            ActiveControl = toolStrip1;
            toolStrip1.Focus();
            this.AutoScrollPosition = new Point(0, 0);
        }
        //*************************************************************************************
        private void Imprimer()
        {
            // Used by the print button and Ctrl+P. It has no receipt prompt, and PrintForm prints
            // this form directly.
            MettreEnHAut();
            var p = new PrintForm(this, true);
            p.Name = Text;
            p.Print(this, true, true);
            Activate();
            ActiveControl = toolStrip1;
        }

        //*************************************************************************************
        public void Imprimer(bool show)
        {
            // Offers the receipt first, then either shows the PrintForm dialog or prints with
            // _nb_pages_cli as the page argument.
            try
            {
                Impr_recu();
                MettreEnHAut();
                var p = new PrintForm(this, show);
                p.Name = Text;
                if (show) p.ShowDialog();
                else
                    p.Print(this, false, 0, _nb_pages_cli);
                Activate();
                MettreEnHAut();
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //*************************************************************************************
        public void Imprimer(int nb_pages, String printername)
        {
            // Same as above, but always prints without a dialog, to the named printer with the
            // given page argument.
            try
            {
                Impr_recu();
                MettreEnHAut();
                var p = new PrintForm(this, false);
                p.Name = Text;
                p.Print(this, false, 0, (short)nb_pages, printername);
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //*************************************************************************************
        private void Impr_recu()
        {
            try
            {
                // The receipt prompt appears only for invoices and deposit invoices, and the
                // receipt form is built from numFac.
                if (typeDoc != "D" && typeDoc != "B" && MessageBox.Show("Imprimer le recu ?", "RECU", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Form_edit_recu_famille_rayon recu_famille_rayon_FAC = new Form_edit_recu_famille_rayon(numFac);
                    recu_famille_rayon_FAC.Show();
                    recu_famille_rayon_FAC.Imprimer(true);
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //*************************************************************************************
        private void Logo()
        {
            // Loads the first logo file that exists among three paths: the relative one, the same
            // path under BD.ClassBD.rep, and, when Get_serveur is not ".", a fixed network-style
            // path. When none is found the picture stays empty.
            try
            {
                var x = "";
                string rep = @"LOGOS\logo_fac.jpg";
                x = "";
                x = BD.ClassBD.rep;
                x += @"LOGOS\logo_fac.jpg";
                if (File.Exists(rep))
                {
                    logoPictureBox.ImageLocation = rep;
                    logoPictureBox.Load();
                }
                else
                if (File.Exists(x))
                {
                    logoPictureBox.ImageLocation = x;
                    logoPictureBox.Load();
                }
                else
                    if (ComptaPaye.Class_var.Get_serveur() != ".")
                    {
                        x = @"\\LOGOS\logo_fac.jpg";
                        if (File.Exists(x))
                        {
                            logoPictureBox.ImageLocation = x;
                            logoPictureBox.Load();
                        }
                    }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void BonPrep()
        {
            try
            {
                // Only orders open a preparation form.
                if (typeDoc == "B")
                {
                    FormBonPreparation frm = new FormBonPreparation(idDoc);

                    frm.Show();
                    frm.Activate();
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public void Email(string path)
        {
            // Prints the form to a PDF in a fixed local folder, named after the form title (p.Name
            // = Text). It then opens a mail form to mail_cli, with the title and date labels as
            // subject and that PDF as attachment.
            try
            {
                var fich = @"c:\GC\pdfs\";
                var p = new PrintForm(this, false);
                p.Name = Text;

                p.Printpdf(this, fich, Class_params.formPdf, false);
                {
                    var message = "Cher(e) client," +
                                "\nVous trouverez en pièce jointe votre facture." +
                                "\n\n    Cordialement.\n";
                    Form_mail fm = new Form_mail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, fich + p.Name + ".pdf", message);
                    fm.Show();
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Affiche les fiches produits des lignes si article ampoule
        /// </summary>
        private void FichesProduits()
        {
            // Opens one fiche form for each article row of dtElem (art > 0), so ChargerInfos must
            // have filled dtElem first.
            try
            {
                foreach (DataRow dr in dtElem.Rows)
                {
                    if (Convert.ToInt32(dr["art"]) > 0)
                    {
                        var frm = new FormEditFicheAmpoule(Convert.ToInt32(dr["art"]));
                        frm.Show();
                    }
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Annule le document en cours
        /// </summary>
        private void AnnulerBonCOmmande()
        {
            // Invoices are cancelled by invoice number with the flag true; any other type by idDoc
            // with false. Both need a Yes on a warning whose default button is No.
            try
            {
                if (typeDoc == "F")
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler lea Facture " + idDoc.ToString() + " " + cli_nom_label.Text + "\nAttention opération irréversible !!! ", "CONFIRMATION ANNULATION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Class_habitat.AnnulerBonCommande(numFac, true);
                    }
                }
                else
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler le bon de commande " + idDoc.ToString() + " " + cli_nom_label.Text + "\nAttention opération irréversible, cela annulera les dates de pose , factures , bon de préparation s'il y en a !!! ", "CONFIRMATION ANNULATION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Class_habitat.AnnulerBonCommande(idDoc, false);
                    }
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Imprime un BC sans logo sans cgvs pour les clients
        /// </summary>
        private void ImprimerBCCli()
        {
            try
            {
                // Opens a second instance for the same document. model_client_sans_cgvs must be
                // set before Show because that form's Load event runs ChargerInfos.
                var frm = new FormEditDocCommercialHabitat(idDoc, typeDoc);
                frm.model_client_sans_cgvs = true;
                frm.Show();
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void CacherMontants()
        {
            try
            {
                // Hides the price columns and the recap on page 1, then Bl_fac_ct walks every
                // control tree to hide the same-named columns in the copied page grids.
                pu_Column1.Visible = ht_Column1.Visible = ttc_Column1.Visible = false;
                recap_panel.Visible = false;
                foreach (Control c in Controls)
                {
                    Bl_fac_ct(c);

                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Bl_fac_ct(Control cto)
        {
            try
            {
                // Recursive: for each grid it compares column Names with the pu, ht and ttc
                // columns, then goes down into each child control.
                foreach (Control c in cto.Controls)
                {
                    if (c.GetType() == typeof(DataGridViewColumn)) { if (c.Name == pu_Column1.Name || c.Name == ht_Column1.Name || c.Name == ttc_Column1.Name) c.Visible = false; }
                    else
                        if (c.GetType() == typeof(DataGridView)) foreach (DataGridViewColumn dc in ((DataGridView)c).Columns) { if (dc.Name == pu_Column1.Name || dc.Name == ht_Column1.Name || dc.Name == ttc_Column1.Name) dc.Visible = false; }

                    Bl_fac_ct(c);
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region *************** Controls Events ***********************

        private void Form_fac_cli_Load(object sender, EventArgs e)
        {
            // The document is laid out once, when the form loads, and the view is then scrolled to
            // the top.
            ChargerInfos();
            MettreEnHAut();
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
            // KeyPreview is set in InitializeComponent, so Ctrl+P reaches this handler whichever
            // control has focus.
            if (e.KeyCode == Keys.P && e.Control) Imprimer();
        }

        private void Mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Email("");
        }

        private void BonPreptoolStripButton1_Click(object sender, EventArgs e)
        {
            BonPrep();
        }

        private void FicheProdtoolStripButton1_Click(object sender, EventArgs e)
        {
            FichesProduits();
        }

        private void FormEditDocCommercialHabitat_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) MettreEnHAut();
        }

        private void FormEditDocCommercialHabitat_Activated(object sender, EventArgs e)
        {
            MettreEnHAut();
        }

        private void Annul_bc_toolStripButton1_Click(object sender, EventArgs e)
        {
            AnnulerBonCOmmande();
        }

        private void Compo_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Orders only. Opens the preparation form with the second argument true, inside
                // the same MDI parent when there is one.
                if (typeDoc == "B")
                {
                    FormBonPreparation frm = new FormBonPreparation(idDoc, true);
                    if (MdiParent != null) frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
            catch (Exception ERREUR)
            {
                ClassErreur.Erreur(ERREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Cli_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Bc_cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerBCCli();
        }

        private void Cacher_mt_toolStripButton1_Click(object sender, EventArgs e)
        {
            CacherMontants();
        }

        #endregion *************** Controls Events ***********************

        /// <summary>
        /// Page panels added by Creer_page are child controls of the form and are disposed with it
        /// by base.Dispose.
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
        /// Builds the page-1 template. fond_panel (790 × 1116) holds the header panels, the line
        /// grid at y 316 (744 × 642, 15-pixel rows, so 40 rows use 600 pixels) and the recap panel
        /// at y 959. Only toolStrip1 and fond_panel are added to the form itself, which is the
        /// count Raz_pages relies on.
        /// </summary>
        private void InitializeComponent()
        {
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
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEditDocCommercialHabitat));
            fond_panel = new Panel();
            le_proc_label8 = new Label();
            regl_label8 = new Label();
            acompte_label8 = new Label();
            echeance_label = new Label();
            ContCliPanel = new Panel();
            contCliTellabel = new Label();
            contCliNomlabel = new Label();
            label5 = new Label();
            label7 = new Label();
            logoPictureBox = new PictureBox();
            adrLivrPanel = new Panel();
            AdrLivrLabel = new Label();
            label6 = new Label();
            datePanel = new Panel();
            date_pose_label9 = new Label();
            dposelabel10 = new Label();
            dateLivrLabel = new Label();
            datevaliditeLabel = new Label();
            label2 = new Label();
            label4 = new Label();
            contactCommPanel = new Panel();
            CommContactLabel = new Label();
            label3 = new Label();
            num_cli_label = new Label();
            cli_num_label = new Label();
            page_label = new Label();
            recap_panel = new Panel();
            remise_label8 = new Label();
            reste_label2 = new Label();
            reglements_dataGridView2 = new DataGridView();
            Column_mode = new DataGridViewTextBoxColumn();
            Column_mt = new DataGridViewTextBoxColumn();
            ColumnDate = new DataGridViewTextBoxColumn();
            net_panel = new Panel();
            a_payer_label = new Label();
            label1 = new Label();
            recap_tva_dataGridView1 = new DataGridView();
            code_tva_Column2 = new DataGridViewTextBoxColumn();
            taux_tva_Column2 = new DataGridViewTextBoxColumn();
            base_ht_Column2 = new DataGridViewTextBoxColumn();
            tva_Column2 = new DataGridViewTextBoxColumn();
            dataGridView1 = new DataGridView();
            id_Column1 = new DataGridViewTextBoxColumn();
            Column_reference = new DataGridViewTextBoxColumn();
            design_Column1 = new DataGridViewTextBoxColumn();
            pu_Column1 = new DataGridViewTextBoxColumn();
            qte_Column1 = new DataGridViewTextBoxColumn();
            Column_remise = new DataGridViewTextBoxColumn();
            ht_Column1 = new DataGridViewTextBoxColumn();
            code_tva_Column1 = new DataGridViewTextBoxColumn();
            ttc_Column1 = new DataGridViewTextBoxColumn();
            colis_Column1 = new DataGridViewTextBoxColumn();
            rayon_Column1 = new DataGridViewTextBoxColumn();
            fac_panel = new Panel();
            fac_date_label = new Label();
            fac_num_label = new Label();
            cli_panel = new Panel();
            cli_adr_label = new Label();
            cli_nom_label = new Label();
            soc_panel = new Panel();
            soc_adr_label = new Label();
            soc_label = new Label();
            retard_label = new Label();
            toolStrip1 = new ToolStrip();
            impr_toolStripButton1 = new ToolStripButton();
            mail_toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            bonPreptoolStripButton1 = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            compo_toolStripButton1 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            annul_bc_toolStripButton1 = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            bc_cli_toolStripButton1 = new ToolStripButton();
            cacher_mt_toolStripButton1 = new ToolStripButton();
            fond_panel.SuspendLayout();
            ContCliPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
            adrLivrPanel.SuspendLayout();
            datePanel.SuspendLayout();
            contactCommPanel.SuspendLayout();
            recap_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)reglements_dataGridView2).BeginInit();
            net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)recap_tva_dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            fac_panel.SuspendLayout();
            cli_panel.SuspendLayout();
            soc_panel.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // fond_panel
            // 
            fond_panel.Controls.Add(le_proc_label8);
            fond_panel.Controls.Add(regl_label8);
            fond_panel.Controls.Add(acompte_label8);
            fond_panel.Controls.Add(echeance_label);
            fond_panel.Controls.Add(ContCliPanel);
            fond_panel.Controls.Add(logoPictureBox);
            fond_panel.Controls.Add(adrLivrPanel);
            fond_panel.Controls.Add(datePanel);
            fond_panel.Controls.Add(contactCommPanel);
            fond_panel.Controls.Add(num_cli_label);
            fond_panel.Controls.Add(cli_num_label);
            fond_panel.Controls.Add(page_label);
            fond_panel.Controls.Add(recap_panel);
            fond_panel.Controls.Add(dataGridView1);
            fond_panel.Controls.Add(fac_panel);
            fond_panel.Controls.Add(cli_panel);
            fond_panel.Controls.Add(soc_panel);
            fond_panel.Controls.Add(retard_label);
            fond_panel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fond_panel.Location = new Point(1, 10);
            fond_panel.Name = "fond_panel";
            fond_panel.Size = new Size(790, 1116);
            fond_panel.TabIndex = 5;
            // 
            // le_proc_label8
            // 
            le_proc_label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            le_proc_label8.Location = new Point(30, 1070);
            le_proc_label8.Name = "le_proc_label8";
            le_proc_label8.Size = new Size(232, 13);
            le_proc_label8.TabIndex = 22;
            le_proc_label8.Text = "  le processus du projet";
            // 
            // regl_label8
            // 
            regl_label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            regl_label8.Location = new Point(30, 1083);
            regl_label8.Name = "regl_label8";
            regl_label8.Size = new Size(361, 13);
            regl_label8.TabIndex = 21;
            regl_label8.Text = "- règlement de 60% (soit le solde) avant la livraison.";
            // 
            // acompte_label8
            // 
            acompte_label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            acompte_label8.Location = new Point(30, 1057);
            acompte_label8.Name = "acompte_label8";
            acompte_label8.Size = new Size(268, 13);
            acompte_label8.TabIndex = 20;
            acompte_label8.Text = "- acompte de 40% de la commande,qui enclenche";
            // 
            // echeance_label
            // 
            echeance_label.BorderStyle = BorderStyle.FixedSingle;
            echeance_label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            echeance_label.Location = new Point(231, 290);
            echeance_label.Name = "echeance_label";
            echeance_label.Size = new Size(196, 16);
            echeance_label.TabIndex = 11;
            echeance_label.Text = "Echéance :";
            echeance_label.TextAlign = ContentAlignment.MiddleCenter;
            echeance_label.Visible = false;
            // 
            // ContCliPanel
            // 
            ContCliPanel.Controls.Add(contCliTellabel);
            ContCliPanel.Controls.Add(contCliNomlabel);
            ContCliPanel.Controls.Add(label5);
            ContCliPanel.Controls.Add(label7);
            ContCliPanel.Location = new Point(433, 146);
            ContCliPanel.Name = "ContCliPanel";
            ContCliPanel.Size = new Size(344, 40);
            ContCliPanel.TabIndex = 19;
            // 
            // contCliTellabel
            // 
            contCliTellabel.Location = new Point(57, 16);
            contCliTellabel.Name = "contCliTellabel";
            contCliTellabel.Size = new Size(277, 15);
            contCliTellabel.TabIndex = 18;
            // 
            // contCliNomlabel
            // 
            contCliNomlabel.Location = new Point(57, 0);
            contCliNomlabel.Name = "contCliNomlabel";
            contCliNomlabel.Size = new Size(287, 15);
            contCliNomlabel.TabIndex = 17;
            // 
            // label5
            // 
            label5.Location = new Point(1, 16);
            label5.Name = "label5";
            label5.Size = new Size(42, 15);
            label5.TabIndex = 16;
            label5.Text = "Tel : ";
            // 
            // label7
            // 
            label7.Location = new Point(1, 0);
            label7.Name = "label7";
            label7.Size = new Size(61, 15);
            label7.TabIndex = 15;
            label7.Text = "Contact : ";
            // 
            // logoPictureBox
            // 
            logoPictureBox.Location = new Point(44, 9);
            logoPictureBox.Name = "logoPictureBox";
            logoPictureBox.Size = new Size(165, 82);
            logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            logoPictureBox.TabIndex = 8;
            logoPictureBox.TabStop = false;
            // 
            // adrLivrPanel
            // 
            adrLivrPanel.Controls.Add(AdrLivrLabel);
            adrLivrPanel.Controls.Add(label6);
            adrLivrPanel.Location = new Point(433, 186);
            adrLivrPanel.Name = "adrLivrPanel";
            adrLivrPanel.Size = new Size(345, 113);
            adrLivrPanel.TabIndex = 18;
            // 
            // AdrLivrLabel
            // 
            AdrLivrLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            AdrLivrLabel.Location = new Point(3, 16);
            AdrLivrLabel.Name = "AdrLivrLabel";
            AdrLivrLabel.Size = new Size(323, 97);
            AdrLivrLabel.TabIndex = 10;
            // 
            // label6
            // 
            label6.Font = new Font("Microsoft Sans Serif", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Underline))), GraphicsUnit.Point, 0);
            label6.Location = new Point(3, 3);
            label6.Name = "label6";
            label6.Size = new Size(260, 13);
            label6.TabIndex = 9;
            label6.Text = "Adresse de livraison :";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // datePanel
            // 
            datePanel.Controls.Add(date_pose_label9);
            datePanel.Controls.Add(dposelabel10);
            datePanel.Controls.Add(dateLivrLabel);
            datePanel.Controls.Add(datevaliditeLabel);
            datePanel.Controls.Add(label2);
            datePanel.Controls.Add(label4);
            datePanel.Location = new Point(34, 245);
            datePanel.Name = "datePanel";
            datePanel.Size = new Size(396, 42);
            datePanel.TabIndex = 17;
            // 
            // date_pose_label9
            // 
            date_pose_label9.Location = new Point(295, 23);
            date_pose_label9.Name = "date_pose_label9";
            date_pose_label9.Size = new Size(94, 15);
            date_pose_label9.TabIndex = 20;
            // 
            // dposelabel10
            // 
            dposelabel10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dposelabel10.Location = new Point(199, 23);
            dposelabel10.Name = "dposelabel10";
            dposelabel10.Size = new Size(105, 15);
            dposelabel10.TabIndex = 19;
            dposelabel10.Text = "Date de pose :";
            // 
            // dateLivrLabel
            // 
            dateLivrLabel.Location = new Point(113, 23);
            dateLivrLabel.Name = "dateLivrLabel";
            dateLivrLabel.Size = new Size(82, 15);
            dateLivrLabel.TabIndex = 18;
            // 
            // datevaliditeLabel
            // 
            datevaliditeLabel.Location = new Point(162, 5);
            datevaliditeLabel.Name = "datevaliditeLabel";
            datevaliditeLabel.Size = new Size(174, 15);
            datevaliditeLabel.TabIndex = 17;
            // 
            // label2
            // 
            label2.Location = new Point(2, 5);
            label2.Name = "label2";
            label2.Size = new Size(164, 15);
            label2.TabIndex = 15;
            label2.Text = "Date de validité de l'offre :";
            // 
            // label4
            // 
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(2, 23);
            label4.Name = "label4";
            label4.Size = new Size(124, 15);
            label4.TabIndex = 16;
            label4.Text = "Date de livraison :";
            // 
            // contactCommPanel
            // 
            contactCommPanel.BorderStyle = BorderStyle.FixedSingle;
            contactCommPanel.Controls.Add(CommContactLabel);
            contactCommPanel.Controls.Add(label3);
            contactCommPanel.Location = new Point(33, 175);
            contactCommPanel.Name = "contactCommPanel";
            contactCommPanel.Size = new Size(371, 69);
            contactCommPanel.TabIndex = 14;
            // 
            // CommContactLabel
            // 
            CommContactLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CommContactLabel.Location = new Point(2, 19);
            CommContactLabel.Name = "CommContactLabel";
            CommContactLabel.Size = new Size(355, 42);
            CommContactLabel.TabIndex = 10;
            // 
            // label3
            // 
            label3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(3, 0);
            label3.Name = "label3";
            label3.Size = new Size(94, 20);
            label3.TabIndex = 9;
            label3.Text = "Contact :";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // num_cli_label
            // 
            num_cli_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            num_cli_label.Location = new Point(413, 81);
            num_cli_label.Name = "num_cli_label";
            num_cli_label.Size = new Size(10, 10);
            num_cli_label.TabIndex = 13;
            num_cli_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cli_num_label
            // 
            cli_num_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cli_num_label.Location = new Point(349, 198);
            cli_num_label.Name = "cli_num_label";
            cli_num_label.Size = new Size(52, 18);
            cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            page_label.Location = new Point(36, 290);
            page_label.Name = "page_label";
            page_label.Size = new Size(98, 18);
            page_label.TabIndex = 9;
            page_label.Text = "Page 1/1";
            // 
            // recap_panel
            // 
            recap_panel.Controls.Add(remise_label8);
            recap_panel.Controls.Add(reste_label2);
            recap_panel.Controls.Add(reglements_dataGridView2);
            recap_panel.Controls.Add(net_panel);
            recap_panel.Controls.Add(recap_tva_dataGridView1);
            recap_panel.Location = new Point(33, 959);
            recap_panel.Name = "recap_panel";
            recap_panel.Size = new Size(754, 67);
            recap_panel.TabIndex = 7;
            // 
            // remise_label8
            // 
            remise_label8.BorderStyle = BorderStyle.FixedSingle;
            remise_label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            remise_label8.Location = new Point(548, 54);
            remise_label8.Name = "remise_label8";
            remise_label8.Size = new Size(196, 16);
            remise_label8.TabIndex = 11;
            remise_label8.Text = "Remise :";
            remise_label8.TextAlign = ContentAlignment.MiddleCenter;
            remise_label8.Visible = false;
            // 
            // reste_label2
            // 
            reste_label2.BorderStyle = BorderStyle.FixedSingle;
            reste_label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            reste_label2.Location = new Point(548, 38);
            reste_label2.Name = "reste_label2";
            reste_label2.Size = new Size(196, 16);
            reste_label2.TabIndex = 10;
            reste_label2.Text = "Reste à régler : ";
            reste_label2.TextAlign = ContentAlignment.MiddleCenter;
            reste_label2.Visible = false;
            // 
            // reglements_dataGridView2
            // 
            reglements_dataGridView2.AllowUserToAddRows = false;
            reglements_dataGridView2.AllowUserToDeleteRows = false;
            reglements_dataGridView2.AllowUserToResizeColumns = false;
            reglements_dataGridView2.AllowUserToResizeRows = false;
            reglements_dataGridView2.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            reglements_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            reglements_dataGridView2.ColumnHeadersHeight = 16;
            reglements_dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            reglements_dataGridView2.Columns.AddRange(new DataGridViewColumn[] { Column_mode, Column_mt, ColumnDate });
            reglements_dataGridView2.Location = new Point(284, 3);
            reglements_dataGridView2.MultiSelect = false;
            reglements_dataGridView2.Name = "reglements_dataGridView2";
            reglements_dataGridView2.ReadOnly = true;
            reglements_dataGridView2.RowHeadersVisible = false;
            reglements_dataGridView2.RowTemplate.Height = 14;
            reglements_dataGridView2.ScrollBars = ScrollBars.None;
            reglements_dataGridView2.Size = new Size(260, 17);
            reglements_dataGridView2.TabIndex = 9;
            reglements_dataGridView2.Visible = false;
            // 
            // Column_mode
            // 
            Column_mode.HeaderText = "Règlement";
            Column_mode.Name = "Column_mode";
            Column_mode.ReadOnly = true;
            Column_mode.Width = 120;
            // 
            // Column_mt
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column_mt.DefaultCellStyle = dataGridViewCellStyle2;
            Column_mt.HeaderText = "Montant";
            Column_mt.Name = "Column_mt";
            Column_mt.ReadOnly = true;
            Column_mt.Width = 80;
            // 
            // ColumnDate
            // 
            ColumnDate.HeaderText = "Date";
            ColumnDate.Name = "ColumnDate";
            ColumnDate.ReadOnly = true;
            ColumnDate.Width = 60;
            // 
            // net_panel
            // 
            net_panel.BackColor = Color.White;
            net_panel.BorderStyle = BorderStyle.FixedSingle;
            net_panel.Controls.Add(a_payer_label);
            net_panel.Controls.Add(label1);
            net_panel.Location = new Point(548, 3);
            net_panel.Name = "net_panel";
            net_panel.Size = new Size(196, 36);
            net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            a_payer_label.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            a_payer_label.BackColor = Color.Gainsboro;
            a_payer_label.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            a_payer_label.Location = new Point(0, 14);
            a_payer_label.Name = "a_payer_label";
            a_payer_label.Size = new Size(196, 21);
            a_payer_label.TabIndex = 1;
            a_payer_label.Text = "0,00";
            a_payer_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.BackColor = Color.Gainsboro;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(196, 14);
            label1.TabIndex = 0;
            label1.Text = "Net à Payer";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // recap_tva_dataGridView1
            // 
            recap_tva_dataGridView1.AllowUserToAddRows = false;
            recap_tva_dataGridView1.AllowUserToDeleteRows = false;
            recap_tva_dataGridView1.AllowUserToResizeColumns = false;
            recap_tva_dataGridView1.AllowUserToResizeRows = false;
            recap_tva_dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            recap_tva_dataGridView1.ColumnHeadersHeight = 18;
            recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            recap_tva_dataGridView1.Columns.AddRange(new DataGridViewColumn[] { code_tva_Column2, taux_tva_Column2, base_ht_Column2, tva_Column2 });
            recap_tva_dataGridView1.Location = new Point(0, 3);
            recap_tva_dataGridView1.MultiSelect = false;
            recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            recap_tva_dataGridView1.ReadOnly = true;
            recap_tva_dataGridView1.RowHeadersVisible = false;
            recap_tva_dataGridView1.RowTemplate.Height = 14;
            recap_tva_dataGridView1.ScrollBars = ScrollBars.None;
            recap_tva_dataGridView1.Size = new Size(280, 22);
            recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle4;
            code_tva_Column2.HeaderText = "Code";
            code_tva_Column2.Name = "code_tva_Column2";
            code_tva_Column2.ReadOnly = true;
            code_tva_Column2.Width = 40;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle5;
            taux_tva_Column2.HeaderText = "Taux";
            taux_tva_Column2.Name = "taux_tva_Column2";
            taux_tva_Column2.ReadOnly = true;
            taux_tva_Column2.Width = 85;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle6;
            base_ht_Column2.HeaderText = "Base HT";
            base_ht_Column2.Name = "base_ht_Column2";
            base_ht_Column2.ReadOnly = true;
            base_ht_Column2.Width = 85;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            tva_Column2.DefaultCellStyle = dataGridViewCellStyle7;
            tva_Column2.HeaderText = "Mt TVA";
            tva_Column2.Name = "tva_Column2";
            tva_Column2.ReadOnly = true;
            tva_Column2.Width = 65;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.LightGray;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { id_Column1, Column_reference, design_Column1, pu_Column1, qte_Column1, Column_remise, ht_Column1, code_tva_Column1, ttc_Column1, colis_Column1, rayon_Column1 });
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new Point(33, 316);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 15;
            dataGridView1.Size = new Size(744, 642);
            dataGridView1.TabIndex = 4;
            // 
            // id_Column1
            // 
            id_Column1.HeaderText = "Id";
            id_Column1.Name = "id_Column1";
            id_Column1.ReadOnly = true;
            id_Column1.Visible = false;
            id_Column1.Width = 80;
            // 
            // Column_reference
            // 
            Column_reference.HeaderText = "Référence";
            Column_reference.Name = "Column_reference";
            Column_reference.ReadOnly = true;
            Column_reference.Width = 150;
            // 
            // design_Column1
            // 
            design_Column1.HeaderText = "Désignation";
            design_Column1.Name = "design_Column1";
            design_Column1.ReadOnly = true;
            design_Column1.Width = 310;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            pu_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            pu_Column1.HeaderText = "Pu HT";
            pu_Column1.Name = "pu_Column1";
            pu_Column1.ReadOnly = true;
            pu_Column1.Width = 59;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            qte_Column1.DefaultCellStyle = dataGridViewCellStyle10;
            qte_Column1.HeaderText = "Qté";
            qte_Column1.Name = "qte_Column1";
            qte_Column1.ReadOnly = true;
            qte_Column1.Width = 40;
            // 
            // Column_remise
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column_remise.DefaultCellStyle = dataGridViewCellStyle11;
            Column_remise.HeaderText = "Rem.%";
            Column_remise.Name = "Column_remise";
            Column_remise.ReadOnly = true;
            Column_remise.Width = 45;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            ht_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            ht_Column1.HeaderText = "Mt. HT";
            ht_Column1.Name = "ht_Column1";
            ht_Column1.ReadOnly = true;
            ht_Column1.Width = 60;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle13;
            code_tva_Column1.HeaderText = "C T";
            code_tva_Column1.Name = "code_tva_Column1";
            code_tva_Column1.ReadOnly = true;
            code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            ttc_Column1.DefaultCellStyle = dataGridViewCellStyle14;
            ttc_Column1.HeaderText = "Mt. TTC";
            ttc_Column1.Name = "ttc_Column1";
            ttc_Column1.ReadOnly = true;
            ttc_Column1.Width = 60;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            colis_Column1.DefaultCellStyle = dataGridViewCellStyle15;
            colis_Column1.HeaderText = "Colis";
            colis_Column1.Name = "colis_Column1";
            colis_Column1.ReadOnly = true;
            colis_Column1.Visible = false;
            colis_Column1.Width = 40;
            // 
            // rayon_Column1
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rayon_Column1.DefaultCellStyle = dataGridViewCellStyle16;
            rayon_Column1.HeaderText = "Rayon";
            rayon_Column1.Name = "rayon_Column1";
            rayon_Column1.ReadOnly = true;
            rayon_Column1.Visible = false;
            rayon_Column1.Width = 150;
            // 
            // fac_panel
            // 
            fac_panel.BorderStyle = BorderStyle.FixedSingle;
            fac_panel.Controls.Add(fac_date_label);
            fac_panel.Controls.Add(fac_num_label);
            fac_panel.Location = new Point(432, 9);
            fac_panel.Name = "fac_panel";
            fac_panel.Size = new Size(347, 50);
            fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            fac_date_label.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fac_date_label.Location = new Point(3, 29);
            fac_date_label.Name = "fac_date_label";
            fac_date_label.Size = new Size(236, 20);
            fac_date_label.TabIndex = 1;
            fac_date_label.Text = "établie le ";
            fac_date_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            fac_num_label.Font = new Font("Times New Roman", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fac_num_label.Location = new Point(3, 2);
            fac_num_label.Name = "fac_num_label";
            fac_num_label.Size = new Size(339, 27);
            fac_num_label.TabIndex = 0;
            fac_num_label.Text = "FACTURE N°";
            fac_num_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            cli_panel.Controls.Add(cli_adr_label);
            cli_panel.Controls.Add(cli_nom_label);
            cli_panel.Location = new Point(433, 66);
            cli_panel.Name = "cli_panel";
            cli_panel.Size = new Size(346, 95);
            cli_panel.TabIndex = 1;
            cli_panel.Paint += Cli_panel_Paint;
            // 
            // cli_adr_label
            // 
            cli_adr_label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cli_adr_label.Location = new Point(5, 20);
            cli_adr_label.Name = "cli_adr_label";
            cli_adr_label.Size = new Size(323, 75);
            cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            cli_nom_label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cli_nom_label.Location = new Point(3, 5);
            cli_nom_label.Name = "cli_nom_label";
            cli_nom_label.Size = new Size(324, 18);
            cli_nom_label.TabIndex = 9;
            cli_nom_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            soc_panel.Controls.Add(soc_adr_label);
            soc_panel.Controls.Add(soc_label);
            soc_panel.Location = new Point(34, 75);
            soc_panel.Name = "soc_panel";
            soc_panel.Size = new Size(389, 98);
            soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            soc_adr_label.Font = new Font("Times New Roman", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            soc_adr_label.Location = new Point(7, 20);
            soc_adr_label.Name = "soc_adr_label";
            soc_adr_label.Size = new Size(379, 75);
            soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            soc_label.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            soc_label.Location = new Point(6, 1);
            soc_label.Name = "soc_label";
            soc_label.Size = new Size(380, 21);
            soc_label.TabIndex = 1;
            soc_label.Text = "BRALEZO";
            soc_label.TextAlign = ContentAlignment.MiddleLeft;
            soc_label.Visible = false;
            // 
            // retard_label
            // 
            retard_label.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            retard_label.Location = new Point(31, 1033);
            retard_label.Name = "retard_label";
            retard_label.Size = new Size(756, 85);
            retard_label.TabIndex = 8;
            retard_label.Text = "message retard et interets";
            retard_label.Visible = false;
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { impr_toolStripButton1, mail_toolStripButton1, toolStripSeparator1, bonPreptoolStripButton1, toolStripSeparator3, compo_toolStripButton1, toolStripSeparator2, annul_bc_toolStripButton1, toolStripSeparator4, bc_cli_toolStripButton1, cacher_mt_toolStripButton1 });
            toolStrip1.Location = new Point(3, 2);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(592, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.TabStop = true;
            toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            impr_toolStripButton1.Image = (Image)resources.GetObject("impr_toolStripButton1.Image");
            impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            impr_toolStripButton1.Name = "impr_toolStripButton1";
            impr_toolStripButton1.Size = new Size(148, 22);
            impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            impr_toolStripButton1.Click += Impr_toolStripButton1_Click;
            // 
            // mail_toolStripButton1
            // 
            mail_toolStripButton1.Image = (Image)resources.GetObject("mail_toolStripButton1.Image");
            mail_toolStripButton1.ImageTransparentColor = Color.Magenta;
            mail_toolStripButton1.Name = "mail_toolStripButton1";
            mail_toolStripButton1.Size = new Size(66, 22);
            mail_toolStripButton1.Text = "E-mail";
            mail_toolStripButton1.Click += Mail_toolStripButton1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // bonPreptoolStripButton1
            // 
            bonPreptoolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            bonPreptoolStripButton1.Image = (Image)resources.GetObject("bonPreptoolStripButton1.Image");
            bonPreptoolStripButton1.ImageTransparentColor = Color.Magenta;
            bonPreptoolStripButton1.Name = "bonPreptoolStripButton1";
            bonPreptoolStripButton1.Size = new Size(136, 22);
            bonPreptoolStripButton1.Text = "Bon de préparation";
            bonPreptoolStripButton1.Click += BonPreptoolStripButton1_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            // 
            // compo_toolStripButton1
            // 
            compo_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            compo_toolStripButton1.Image = (Image)resources.GetObject("compo_toolStripButton1.Image");
            compo_toolStripButton1.ImageTransparentColor = Color.Magenta;
            compo_toolStripButton1.Name = "compo_toolStripButton1";
            compo_toolStripButton1.Size = new Size(90, 22);
            compo_toolStripButton1.Text = "Composition";
            compo_toolStripButton1.Click += Compo_toolStripButton1_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // annul_bc_toolStripButton1
            // 
            annul_bc_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            annul_bc_toolStripButton1.Image = (Image)resources.GetObject("annul_bc_toolStripButton1.Image");
            annul_bc_toolStripButton1.ImageTransparentColor = Color.Magenta;
            annul_bc_toolStripButton1.Name = "annul_bc_toolStripButton1";
            annul_bc_toolStripButton1.Size = new Size(83, 22);
            annul_bc_toolStripButton1.Text = "Annuler BC";
            annul_bc_toolStripButton1.Visible = false;
            annul_bc_toolStripButton1.Click += Annul_bc_toolStripButton1_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 25);
            // 
            // bc_cli_toolStripButton1
            // 
            bc_cli_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            bc_cli_toolStripButton1.Image = (Image)resources.GetObject("bc_cli_toolStripButton1.Image");
            bc_cli_toolStripButton1.ImageTransparentColor = Color.Magenta;
            bc_cli_toolStripButton1.Name = "bc_cli_toolStripButton1";
            bc_cli_toolStripButton1.Size = new Size(69, 22);
            bc_cli_toolStripButton1.Text = "BC Client";
            bc_cli_toolStripButton1.Visible = false;
            bc_cli_toolStripButton1.Click += Bc_cli_toolStripButton1_Click;
            // 
            // cacher_mt_toolStripButton1
            // 
            cacher_mt_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            cacher_mt_toolStripButton1.Image = (Image)resources.GetObject("cacher_mt_toolStripButton1.Image");
            cacher_mt_toolStripButton1.ImageTransparentColor = Color.Magenta;
            cacher_mt_toolStripButton1.Name = "cacher_mt_toolStripButton1";
            cacher_mt_toolStripButton1.Size = new Size(116, 22);
            cacher_mt_toolStripButton1.Text = "Cacher Montant";
            cacher_mt_toolStripButton1.Click += Cacher_mt_toolStripButton1_Click;
            // 
            // FormEditDocCommercialHabitat
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(801, 989);
            Controls.Add(toolStrip1);
            Controls.Add(fond_panel);
            KeyPreview = true;
            MaximumSize = new Size(800, 700000);
            Name = "FormEditDocCommercialHabitat";
            Text = "FormEditDoc";
            Activated += FormEditDocCommercialHabitat_Activated;
            Load += Form_fac_cli_Load;
            VisibleChanged += FormEditDocCommercialHabitat_VisibleChanged;
            KeyDown += Form_edit_fac_bl_vetement_KeyDown;
            fond_panel.ResumeLayout(false);
            ContCliPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
            adrLivrPanel.ResumeLayout(false);
            datePanel.ResumeLayout(false);
            contactCommPanel.ResumeLayout(false);
            recap_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)reglements_dataGridView2).EndInit();
            net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)recap_tva_dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            fac_panel.ResumeLayout(false);
            cli_panel.ResumeLayout(false);
            soc_panel.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
