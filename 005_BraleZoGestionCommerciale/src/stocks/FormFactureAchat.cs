/*
 * Supports a form for entering, editing and viewing a purchase document: invoices and delivery
 * notes, chosen by the bon flag. Every constructor builds the designer components and then applies
 * the user colour scheme. With modif true, the two-argument constructor switches the form to an
 * editing layout. That layout hides the controls for inserting, deleting, discounts and new or
 * pending documents, shows the nvoqte and nvoht columns, and then loads the note given by bl_id
 * through ChargerFac. ChargerElems and VisualiserFac both depend on doc_id and bon being in place.
 * Both report any exception through ClassErreur.Erreur, tagged with the current company name and
 * Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Resources;
using Infragistics.Win;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinCalcManager;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using AxWMPLib;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both search forms are built once with the form, using the arguments false and "F", and
        /// are kept for the form's lifetime rather than created per search.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false, "F");
        private Form_rech_ref_vente rech2;
        /// <summary>
        /// bon picks the document table set: the editing constructor sets it to true, and
        /// VisualiserFac copies it from its parameter.
        /// </summary>
        private bool bon = false, avoir = false, import = false;
        /// <summary>
        /// Starts at -1 until the editing constructor or VisualiserFac assigns a document id.
        /// ChargerElems passes whatever value it holds straight to FillBy_bon.
        /// </summary>
        private int doc_id = -1;
        /// <summary>
        /// Untyped Hashtable, so keys and values come back as object and must be cast by whoever
        /// reads them.
        /// </summary>
        System.Collections.Hashtable tab_tva = new System.Collections.Hashtable();
        ClassArticle art;
        bool init = false;
        private String _refer = "";
        private bool modif_prix = true;
        private bool _visu = false;
        private bool _modif = false;
        private int _bon_commande = -1;
        private bool IMPORT = false;
        private  String file_excel = "";
        private bool debug = false;
        private bool _taxe_exo = false;
        private decimal _taux_remise = 0;
        /// <summary>
        /// Backs calc_stock_ultraCheckEditor1's state and starts as true, so stock calculation is
        /// on unless cleared.
        /// </summary>
        private bool _calc_stock = true;
        private bool ControlPrix = true;
        /// <summary>
        /// Created empty with no columns, so any code filling it must define its schema first.
        /// </summary>
        System.Data.DataTable dt_inventaire = new DataTable();
        /// <summary>
        /// The article sheet and the two price-edit dialogs are instantiated eagerly, once per
        /// FormFactureAchat, and reused.
        /// </summary>
        FormFicheArticle fichArticle = new FormFicheArticle(false);
        BraleZo.GestionCommerciale.stocks.facture.Form_modif_prix_achat mod_achat = new BraleZo.GestionCommerciale.stocks.facture.Form_modif_prix_achat();
        BraleZo.GestionCommerciale.stocks.facture.Form_modif_prix_vente mod_vente = new BraleZo.GestionCommerciale.stocks.facture.Form_modif_prix_vente();
        /// <summary>
        /// Highlight colours: DodgerBlue for the active grid cell and White for the cell left
        /// behind.
        /// </summary>
        private  Color coul_cell_activ = Color.DodgerBlue;
        private  Color coul_cell_prec = Color.White;
        private bool raz = false;
        private bool conf_suppr = true;
        private int docAttente = -1;
        private bool modif_stk = true;
        /// <summary>
        /// These four running amounts all start at 0 and carry intermediate per-line price figures
        /// between steps.
        /// </summary>
        private decimal nvo_pump =0;
        private decimal pu_calc = 0;
        private decimal nvo_pv = 0;
        private decimal taxe_u = 0;
        System.Reflection.Missing oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// Relative folder and file names, so they resolve against the process's current directory
        /// unless combined with a base path.
        /// </summary>
        public string rep_cipher = "cipher\\";
        string fichier = "stkcipher.txt";
        /// <summary>
        /// Port and baud rate are kept as strings, both "1" by default, and need parsing before any
        /// numeric use.
        /// </summary>
        string comport = "1";
        string baudrate = "1";
        string nom_fichier_retour = "cipherfac.txt";
        bool demande_modif = true;

        private System.ComponentModel.IContainer components;
        protected internal Infragistics.Win.Misc.UltraGroupBox doc_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox stock_comboBox;
        private System.Windows.Forms.ComboBox fourn_comboBox;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ht_saisi_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private Infragistics.Win.Misc.UltraLabel tot_ttc_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_tva_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_ht_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStripDropDownButton nvo_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem nvo_fac_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nvo_bon_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem fac_non_valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bon_non_valid_toolStripMenuItem1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter facture_achatTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.Bon_livraisonTableAdapter bon_livraisonTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter elem_bonTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton sauv_toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton outils_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem nvo_fourn_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nvo_stock_toolStripMenuItem1;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
        private System.Windows.Forms.ToolStrip visu_toolstrip;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton contrepasse_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton insere_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton change_fourn_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.ToolStripMenuItem aVOIRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem récupérationFactureExcelToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripButton valider_toolStripButton1;
        private System.Windows.Forms.ToolStripButton imp_toolStripButton1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripButton import_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem récupérationFichierCipherlabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem récupérationDeLaListeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem traitementDesDonnéesToolStripMenuItem;
        private Infragistics.Win.Misc.UltraLabel depot_v_ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fourn_ultraTextEditor1;
        private System.Windows.Forms.ToolStripButton commande_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pourc_remise_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.ComboBox remise_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.Panel REMISE_panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor taxe_exo_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor calc_stock_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.RadioButton tva_total_ht_radioButton1;
        private System.Windows.Forms.RadioButton tva_ligne_radioButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.RadioButton tvatotal_ttc_radioButton1;
        private Infragistics.Win.Misc.UltraPanel DLultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DLultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor margecoeffultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor puvultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel exo_ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel exo_mt_ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.ToolStripMenuItem récupérationDocEnAttenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transformerLaFactureEnBLToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bonreceptiontoolStripButton1;
        private Infragistics.Win.Misc.UltraLabel tot_qte_ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor gratuites_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel nvo_ht_ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel nv_ht_ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel total_marge_mt_ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel tot_marge_lab_ultraLabel16;


        /// <summary>
        /// Plain constructor: unlike the two-argument one with modif false, it leaves
        /// valider_toolStripButton1 in its designer visibility.
        /// </summary>
        public FormFactureAchat()
        {
            InitializeComponent();
            // Colours are applied after InitializeComponent because the controls must exist before
            // they can be recoloured.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// bl_id is only used when modif is true. Otherwise it is ignored, and doc_id stays -1.
        /// </summary>
        public FormFactureAchat(int bl_id,bool modif)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _modif = modif;

            // Editing mode reuses this form for an existing note and strips the controls that
            // would create, insert or delete documents.
            if (_modif) {
                // Raz runs before the layout changes and before doc_id is assigned, so it still
                // sees doc_id = -1 and bon = false.
                Raz();
                insere_toolStripButton1.Visible = false;
                REMISE_panel1.Visible = false;
                suppr_toolStripButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                nvo_toolStripDropDownButton1.Visible = false;
                // These column keys must exist in band 0 of the grid's layout, or the Columns
                // indexer fails at construction time.
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvoqte"].Hidden = false;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvoht"].Hidden = false;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                // prop is widened to 100 pixels to make room now that Stock is hidden and the two
                // extra columns are shown.
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["prop"].Width = 100;
                // doc_id and bon are stored before ChargerFac so that the fields match the
                // arguments it receives, and later calls such as ChargerElems use the same id.
                doc_id = bl_id;
                bon = true;
                ChargerFac(doc_id, bon);
            }
            else {
                // Outside editing mode, the validate button is hidden, so validation is only
                // offered on an existing note opened for editing.
                valider_toolStripButton1.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes the typed dataset from the database. Call it only after doc_id is set, since
        /// only elem_bon depends on it.
        /// </summary>
        public void ChargerElems()
        {
            try {

                // facture_achat, elem_achat and Bon_livraison are filled in full, with no filter.
                facture_achatTableAdapter1.Fill(gestion_comm1.facture_achat);
                elem_achatTableAdapter1.Fill(gestion_comm1.elem_achat);
                bon_livraisonTableAdapter1.Fill(gestion_comm1.Bon_livraison);
                // Only the elem_bon rows of the current doc_id are loaded. With doc_id still -1,
                // this fill queries for id -1.
                elem_bonTableAdapter1.FillBy_bon(gestion_comm1.elem_bon, doc_id);
            }
            catch (System.Exception ex)
            {
                // The error is logged rather than rethrown, so a failed fill leaves the dataset
                // partly loaded and the caller continues.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// The bon parameter shadows the field of the same name, which is why the assignment below
        /// needs this.bon.
        /// </summary>
        public void VisualiserFac(bool bon, int fac_id,string refer)
        {
            try { 
            // _visu, _refer, doc_id and bon are all set before Raz is called, so Raz runs with the
            // requested document's id and type already in place.
            _visu = true;
            _refer = refer;
            doc_id = fac_id;
            this.bon = bon;
            // Validation is hidden in view mode, as it is in the non-editing constructor.
            valider_toolStripButton1.Visible = false;
            Raz();

            } catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
