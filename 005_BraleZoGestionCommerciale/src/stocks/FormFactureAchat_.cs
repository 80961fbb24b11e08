/*
 * Sets up the purchase-entry form that records incoming stock as supplier invoices, credit notes
 * (avoir) or delivery notes (BL), in one of three modes: blank entry, read-only viewing of an
 * existing document, or editing of a delivery note. The constructors and VisualiserFac set the
 * shared state fields (doc_id, bon, _visu, _modif) and then call Raz or ChargerFac, and Raz reads
 * those fields, so they must be set first. Raz reloads the supplier, stock and VAT tables. In
 * entry mode with no current document, it also lists unvalidated invoices and BLs in drop-down
 * menus, and ResetGrille then clears the header and grid back to a blank BL. ChargerElems
 * separately refills the invoice, line and BL tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using BraleZo.Variables;
using BraleZo.GestionCommerciale.stocks.facture;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.RecupErreur;
using System.Collections;
using AutoUpdaterDotNET;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
    {
        #region VARIABLES GLOBALES

        /// <summary>
        /// Article search form built once with the form and kept for its lifetime, unlike rech2 and
        /// rech_gen, which ResetGrille builds again on every reset.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        /// <summary>
        /// Only created by ResetGrille when the company type is "pieces detachees", so it stays
        /// null for other company types.
        /// </summary>
        Form_rech_ref_vente rech2;
        /// <summary>
        /// Only created by ResetGrille when the company type is "vetement", so it stays null for
        /// other company types.
        /// </summary>
        Form_rech_vet_generique rech_gen;
        bool nvo = false;
        /// <summary>
        /// True when the current document is a delivery note (BL), false for an invoice or credit
        /// note. Raz picks the window title from it, and ResetGrille sets it back to true.
        /// </summary>
        bool bon = false;
        /// <summary>
        /// Credit-note flag: the view branch of Raz reads it after ChargerFac to choose between the
        /// AVOIR and FACTURE titles, and the entry branch forces it back to false.
        /// </summary>
        bool avoir = false;
        /// <summary>
        /// Id of the loaded document, where 0 means none. The entry branch of Raz only builds the
        /// unvalidated-document menus while this is 0, and ResetGrille sets it back to 0.
        /// </summary>
        int doc_id = 0;
        ClassArticle art;
        /// <summary>
        /// Emptied on every entry-mode Raz.
        /// </summary>
        Hashtable tab_tva = new Hashtable();
        bool init = false;
        bool modif_prix = false;
        /// <summary>
        /// Document reference appended to the view-mode window and group-box titles. It is set by
        /// VisualiserFac.
        /// </summary>
        string _refer = "";
        /// <summary>
        /// Selects the read-only branch of Raz. It is only set to true by VisualiserFac.
        /// </summary>
        bool _visu = false;
        /// <summary>
        /// Set by the second constructor. When true, the form opens a BL with the nvoqte and nvoht
        /// columns shown.
        /// </summary>
        bool _modif = false;
        int _bon_commande = 0;
        bool _calc_stock = true;
        bool IMPORT = false;
        bool debug = false;
        bool _taxe_exo;
        decimal _taux_remise;

        bool ControlPrix = true;
        private string file_excel = "";

        public Microsoft.Office.Interop.Excel.Application app = null;
        public Microsoft.Office.Interop.Excel.Workbook classeur = null;
        public Microsoft.Office.Interop.Excel.Worksheet feuille;
        public Microsoft.Office.Interop.Excel.Range workSheet_range = null;
        private FormFicheArticle fichArticle = new FormFicheArticle(false);

        //fonctions de changement de dernier prix d'achat et de nouveau prix de vente
        Form_modif_prix_achat mod_achat = new Form_modif_prix_achat();
        Form_modif_prix_vente mod_vente = new Form_modif_prix_vente();

        Color coul_cell_activ = Color.DodgerBlue;
        Color coul_cell_prec = Color.White;
        /// <summary>
        /// Guard for Raz: the whole body is skipped while this is true. Only the view branch sets
        /// it, and the finally block of Raz always clears it, even after an exception.
        /// </summary>
        bool raz;
        /// <summary>
        /// False only during the row-clearing loops in Raz and ResetGrille, then restored to true.
        /// </summary>
        bool conf_suppr = true;
        /// <summary>
        /// Reflection.Missing.Value, the value COM interop accepts for an omitted optional
        /// argument, kept for the Excel interop calls.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;

        public string rep_cipher = @"cipher\";
        string fichier = "stkcipher.txt";
        string comport = "1";
        string baudrate = "1";
        string nom_fichier_retour = "cipherfac.txt";

        bool demande_modif = true;
        decimal nvo_pump = 0;
        decimal pu_calc = 0;
        decimal nvo_pv = 0;
        decimal taxe_u = 0;
        #endregion

        #region CONTROLES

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

        #endregion

        #region INITIALISATION ET VISUALISATION DU FORM

        /// <summary>
        /// Builds the controls and applies the user's colours; this constructor fills no table
        /// itself.
        /// </summary>
        public FormFactureAchat_()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Opens delivery note bl_id. When modif is true, the form switches to BL editing; when it
        /// is false, only the validate button is hidden and no document is loaded.
        /// </summary>
        public FormFactureAchat_(int bl_id, bool modif)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            _modif = modif;

            if (_modif == true)
            {
                // Raz must run before doc_id and bon are set. At this point _visu is false and
                // doc_id is still 0, so Raz takes the entry branch, builds the pending menus and
                // calls ResetGrille, which sets doc_id to 0 and bon to true. Setting doc_id first
                // would be wiped out by that reset.
                this.Raz();
                insere_toolStripButton1.Visible = false;
                REMISE_panel1.Visible = false;
                suppr_toolStripButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                nvo_toolStripDropDownButton1.Visible = false;
                // In edit mode, the new-quantity and new-HT columns are shown, the stock column is
                // hidden, and the prop column is widened to 100.
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvoqte"].Hidden = false;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvoht"].Hidden = false;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                vente_ultraGrid.DisplayLayout.Bands[0].Columns["prop"].Width = 100;
                doc_id = bl_id;
                bon = true; //c'est à dire BL
                // Loads the BL only after the reset above, so the loaded lines are not cleared
                // again.
                this.ChargerFac(doc_id, bon);
            }
            else
            {
                // Without the edit flag, validation does not apply, so the button is hidden and
                // the form waits for Raz or VisualiserFac.
                valider_toolStripButton1.Visible = false;
            }
        }

        /// <summary>
        /// Refills every purchase invoice, every invoice line and every BL, but only the BL lines
        /// of the current doc_id via FillBy_bon. With doc_id 0, that fill is called with 0.
        /// </summary>
        public void ChargerElems()
        {
            try
            {
                this.facture_achatTableAdapter1.Fill(this.gestion_comm1.facture_achat);
                this.elem_achatTableAdapter1.Fill(this.gestion_comm1.elem_achat);
                this.bon_livraisonTableAdapter1.Fill(this.gestion_comm1.Bon_livraison);
                this.elem_bonTableAdapter1.FillBy_bon(this.gestion_comm1.elem_bon, doc_id);
            }
            catch (Exception exce)
            {
                // Any fill failure is passed to ClassErreur.Erreur with the exception text and the
                // current company name plus a code; the tables filled before the failure keep
                // their new data.
                ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Switches the form to read-only display of one document. The state fields are assigned
        /// before Raz because Raz reads _visu, doc_id, bon and _refer to choose its branch and its
        /// title.
        /// </summary>
        public void VisualiserFac(bool bon, int fac_id, string refer)
        {
            try
            {
                _visu = true;
                _refer = refer;
                doc_id = fac_id;
                this.bon = bon;
                valider_toolStripButton1.Visible = false;
                Raz();
            }
            catch (Exception exce)
            {
                ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Resets the form for the current mode. With _visu, it reloads the lookup tables, loads
        /// document doc_id read-only and sets the title. Otherwise, it prepares entry mode and,
        /// when doc_id is 0, rebuilds the pending-document menus and clears the grid. Both modes
        /// then apply the company-type grid layout and the stock column caption.
        /// </summary>
        public void Raz()
        {
            if (raz == false)
            {
                try
                {
                    // View branch: raz is set to true here, so any call back into Raz while this
                    // branch runs returns at once.
                    if (_visu == true)
                    {
                        raz = true;
                        commande_toolStripButton1.Visible = false;
                        REMISE_panel1.Visible = false;
                        ref_ultraTextEditor.Text = "";
                        tot_ht_calc_ultraLabel.Text = "0,00";
                        tot_ttc_calc_ultraLabel.Text = "0,00";
                        tot_tva_calc_ultraLabel.Text = "0,00";
                        ht_saisi_ultraMaskedEdit1.Text = "";
                        tva_ultraMaskedEdit1.Text = "";
                        // The data source is cleared first; any grid rows left over are then
                        // deleted one by one.
                        ultraDataSource1.Rows.Clear();
                        conf_suppr = false;

                        // Deletes row 0 until the grid is empty, so shifting indexes never skip a
                        // row; false suppresses the grid's confirmation prompt.
                        while (vente_ultraGrid.Rows.Count > 0)
                        {
                            vente_ultraGrid.Rows[0].Delete(false);
                        }
                        conf_suppr = true;

                        // Read-only display: the view toolbar replaces the editing toolbar, the
                        // header group is disabled, and a click selects the whole row instead of
                        // entering a cell.
                        visu_toolstrip.Visible = true;
                        toolStrip1.Visible = false;
                        doc_ultraGroupBox1.Enabled = false;
                        vente_ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                        // Only active suppliers are loaded, together with all stocks and VAT
                        // rates, before the document is loaded.
                        this.fournisseurTableAdapter1.FillByActif(this.gestion_comm1.fournisseur);
                        this.stockTableAdapter1.Fill(this.gestion_comm1.stock);
                        this.tvaTableAdapter1.Fill(this.gestion_comm1.TVA);
                        fourn_comboBox.DisplayMember = "pers_nom";
                        // avoir is tested right after this call, so the title follows whatever
                        // value it holds once the document is loaded.
                        ChargerFac(doc_id, bon);
                        if (bon == false)
                        {
                            if (avoir == true)
                            {
                                this.Text = "VISUALISATION   AVOIR " + _refer;
                                doc_ultraGroupBox1.Text = "   AVOIR " + _refer;
                            }
                            else
                            {
                                this.Text = "VISUALISATION   FACTURE " + _refer;
                                doc_ultraGroupBox1.Text = "   FACTURE " + _refer;
                            }
                        }
                        else
                        {
                            this.Text = "VISUALISATION   BL " + _refer;
                            doc_ultraGroupBox1.Text = "   BL " + _refer;
                        }
                    }
                    else
                    {
                        // The expiry-date panel and the DL column appear only when the dateLimite
                        // parameter is on.
                        if (Class_params.dateLimite == true)
                        {
                            DLultraPanel3.Visible = true;
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden = false;
                        }
                        // Asks for the largest fa_enregistrement above 1000, returning 0 instead
                        // of null when none exists. For example, with no record above 1000, the
                        // title reads "Dernière facture enregistrée : 0".
                        BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        bd.Cmd.CommandText = " select case when  max(fa_enregistrement) is null then 0 else "
                            + " max(fa_enregistrement) end  as fac from facture_achat where fa_enregistrement>1000";
                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {
                            // The empty-text check comes before Convert.ToInt32, so a blank value
                            // leaves the title unchanged instead of throwing.
                            if (dt.Rows[0]["fac"].ToString().Trim().Length > 0)
                            {
                                int Num_fac = Convert.ToInt32(dt.Rows[0]["fac"].ToString());
                                this.Text = "ENTREES EN STOCK | Dernière facture enregistrée : " + Num_fac.ToString();
                            }
                        }
                        tab_tva.Clear();
                        // With accounting on, dates before the company lock date can no longer be
                        // chosen in the date editor.
                        if (Class_params.compta == true)
                        {
                            date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                        }

                        depot_v_ultraLabel10.Visible = false;
                        avoir = false;
                        sauv_toolStripButton1.Visible = false;
                        suppr_toolStripButton1.Visible = false;
                        doc_ultraGroupBox1.Text = " ";
                        doc_ultraGroupBox1.Enabled = false;
                        nvo_toolStripDropDownButton1.Visible = true;
                        this.fournisseurTableAdapter1.FillByActif(this.gestion_comm1.fournisseur);
                        this.stockTableAdapter1.Fill(this.gestion_comm1.stock);
                        // With exactly one stock, it is selected automatically.
                        if (gestion_comm1.stock.Rows.Count == 1)
                        {
                            stock_comboBox.SelectedIndex = 0;
                        }
                        this.tvaTableAdapter1.Fill(this.gestion_comm1.TVA);
                        // The filter drops supplier rows whose fourn_id is null from the combo's
                        // list.
                        fournisseurBindingSource.Filter = "fourn_id is not null";

                        fourn_comboBox.DisplayMember = "pers_nom";
                        // Starts with no supplier selected, so the user has to pick one.
                        fourn_comboBox.SelectedItem = null;

                        // Pending-document menus are only rebuilt when no document is loaded.
                        if (doc_id == 0)
                        {
                            // Fills the four tables with unvalidated invoices, BLs and their lines
                            // only. This replaces any full contents ChargerElems may have loaded.
                            this.facture_achatTableAdapter1.Fill_non_valid(this.gestion_comm1.facture_achat);
                            this.bon_livraisonTableAdapter1.Fill_non_valid(this.gestion_comm1.Bon_livraison);

                            this.elem_achatTableAdapter1.Fill_ea_non_valid(this.gestion_comm1.elem_achat);
                            this.elem_bonTableAdapter1.Fill_eb_non_valid(this.gestion_comm1.elem_bon);

                            // The whole pending-entries button is hidden when there is neither an
                            // unvalidated invoice nor an unvalidated BL.
                            if (gestion_comm1.facture_achat.Rows.Count == 0 && gestion_comm1.Bon_livraison.Rows.Count == 0)
                            {
                                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                            }
                            else
                            {
                                entrees_non_valid_toolStripDropDownButton1.Visible = true;
                            }

                            // Cleared before adding, so repeated resets do not duplicate menu
                            // items.
                            fac_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                            if (gestion_comm1.facture_achat.Rows.Count > 0)
                            {
                                String str = "";
                                fac_non_valid_toolStripMenuItem1.Visible = true;

                                foreach (DataRow dr in gestion_comm1.facture_achat.Rows)
                                {
                                    str = "";
                                    // An fa_doc of "A" marks a credit note, so its menu text
                                    // starts with "AVOIR ".
                                    if (dr["fa_doc"].ToString() == "A")
                                    {
                                        str = "AVOIR ";
                                    }

                                    // The supplier name comes from the filled supplier table.
                                    // Select must return a row: if fa_fournisseur is not in that
                                    // table, indexing [0] throws, and the outer catch reports the
                                    // error and ends the reset part-way through.
                                    str = str + "Fourn : " + gestion_comm1.fournisseur.Select("fourn_id=" + dr["fa_fournisseur"].ToString())[0]["pers_nom"].ToString()
                                        + " Date : " + Convert.ToDateTime(dr["fa_date_facture"]).ToShortDateString()
                                        + " Ref :" + dr["fa_ref_fac"].ToString()
                                        + " Mt. HT : " + dr["fa_total_ht"].ToString()
                                        + " Mt. TVA :" + dr["fa_total_tva"].ToString()
                                        + " Util ( " + dr["fa_util"].ToString() + " )";

                                    fac_non_valid_toolStripMenuItem1.DropDownItems.Add(str, null, new EventHandler(this.Fac_non_valid_toolStripMenuItem1_Click));
                                    // Every item shares one click handler, so the Tag, holding
                                    // this row's fa_id as a string, is what identifies the chosen
                                    // invoice.
                                    fac_non_valid_toolStripMenuItem1.DropDownItems[fac_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = dr["fa_id"].ToString();

                                }
                            }
                            else
                            {
                                fac_non_valid_toolStripMenuItem1.Visible = false;
                            }

                            bon_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                            if (gestion_comm1.Bon_livraison.Rows.Count > 0)
                            {
                                bon_non_valid_toolStripMenuItem1.Visible = true;

                                foreach (DataRow dr in gestion_comm1.Bon_livraison.Rows)
                                {
                                    // Same label as for invoices, built from the bl_ columns, with
                                    // no credit-note prefix; the same rule applies, so the
                                    // supplier lookup needs a matching row.
                                    string str = "Fourn : " + gestion_comm1.fournisseur.Select("fourn_id=" + dr["bl_fournisseur"].ToString())[0]["pers_nom"].ToString()
                                        + " Date : " + Convert.ToDateTime(dr["bl_date_bon"]).ToShortDateString()
                                        + " Ref :" + dr["bl_ref_bon"].ToString()
                                        + " Mt. HT : " + dr["bl_total_ht"].ToString()
                                        + " Mt. TVA :" + dr["bl_total_tva"].ToString()
                                        + " Util ( " + dr["bl_util"].ToString() + " )";
                                    bon_non_valid_toolStripMenuItem1.DropDownItems.Add(str, null, new EventHandler(this.Bon_non_valid_toolStripMenuItem1_Click));
                                    // The Tag holds the bl_id string, which is what tells the
                                    // shared click handler which BL was chosen.
                                    bon_non_valid_toolStripMenuItem1.DropDownItems[bon_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = dr["bl_id"].ToString();
                                }
                            }
                            else
                            {
                                bon_non_valid_toolStripMenuItem1.Visible = false;
                            }

                            // Clears the header and grid after the menus are built, and sets the
                            // state back to a new blank BL.
                            this.ResetGrille();
                        }
                    }

                    // For the "vetement" company type, the grid shows child rows in a horizontal
                    // multi-band layout, with prop and Stock hidden on the parent band. Other
                    // company types hide band 1 and resize all columns to fit a single band.
                    if (Class_societe._type_societe == "vetement")
                    {
                        vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                        vente_ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["prop"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                        vente_ultraGrid.DisplayLayout.Bands[1].Hidden = false;
                    }
                    else
                    {
                        vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                        vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                        vente_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                    }

                    // A positive _stock_affich_saisie_fac names the stock whose label becomes the
                    // column header. For example, with 3 it becomes "Stk " plus the stk_libelle of
                    // stk_id 3. The Select must find that stock, or indexing [0] throws into the
                    // catch.
                    if (Class_params._stock_affich_saisie_fac > 0)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Header.Caption = "Stk " + this.gestion_comm1.stock.Select("stk_id=" + Class_params._stock_affich_saisie_fac.ToString())[0]["stk_libelle"].ToString();
                    }
                }
                catch (Exception exce)
                {
                    ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + 585);
                }
                finally
                {
                    // Always cleared, even after an exception, so the next Raz call is not
                    // blocked.
                    raz = false;
                }
            }
        }

        /// <summary>
        /// Puts the entry form back to a blank document. It builds a new search form for the
        /// current company type, clears the header fields, totals and grid rows, and resets nvo,
        /// bon and doc_id. Raz calls it last in entry mode, after the menus have been built.
        /// </summary>
        private void ResetGrille()
        {
            try
            {
                if (Class_societe._type_societe == "pieces detachees")
                    rech2 = new Form_rech_ref_vente(false);
                else if (Class_societe._type_societe == "vetement")
                    rech_gen = new Form_rech_vet_generique(false);

                fourn_comboBox.SelectedItem = null;

                // With exactly one stock, it stays selected; otherwise the selection is cleared so
                // the user must choose.
                if (stock_comboBox.Items.Count == 1)
                {
                    stock_comboBox.SelectedIndex = 0;
                }
                else
                    stock_comboBox.SelectedItem = null;

                // The document date defaults to today; Raz may have set MinDate to the lock date
                // earlier in the same reset.
                date_ultraDateTimeEditor1.Value = DateTime.Today;
                ref_ultraTextEditor.Text = "";
                tot_ht_calc_ultraLabel.Text = "0,00";
                tot_ttc_calc_ultraLabel.Text = "0,00";
                tot_tva_calc_ultraLabel.Text = "0,00";
                ht_saisi_ultraMaskedEdit1.Text = "";
                tva_ultraMaskedEdit1.Text = "";
                ultraDataSource1.Rows.Clear();
                conf_suppr = false;

                // Same delete-until-empty loop as in Raz, with conf_suppr false only while it
                // runs.
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(false);
                }
                conf_suppr = true;
                // State after a reset: no new-document flag, document type BL, and no document id.
                // This is why the second constructor sets doc_id and bon only after Raz.
                nvo = false;
                bon = true;
                doc_id = 0;
            }
            catch (Exception exce)
            {
                ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        #endregion
    }
}
