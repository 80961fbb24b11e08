/*
 * A Windows Forms screen for entering import purchase documents (invoice, delivery note or credit
 * note) for a supplier and a stock, backed by the gestion_comm typed dataset and its table
 * adapters. The constructors build the controls, and two of them load an existing document through
 * Charger_fac. Raz then prepares the form in one of three ways: read-only when _visu is set, as an
 * edit of the loaded document when modif is set, or blank with a menu of unvalidated import
 * invoices. Nvo_fac, Nvo_bon and Nvo_avoir set the shared flags bon and avoir before input starts,
 * and Fac_suiv can save, clear and restart. Each method catches its own exceptions and passes them
 * to ClassErreur.Erreur.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Syncfusion.XlsIO;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using gestion_commTableAdapters = BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_facture_importation : Form
    {
        /// <summary>
        /// Id of the document on screen; 0 means a new, unsaved document. Reset_grille and the
        /// three Nvo_ methods set it to 0, and Raz does so unless modif is set.
        /// </summary>
        private int _fac_id;

        /// <summary>
        /// Appended to the window and group box titles in read-only mode; while empty, the titles
        /// end with the document word alone.
        /// </summary>
        private string _refer = "";

        /// <summary>
        /// When true, Raz hides the toolbar, disables the group box and makes grid clicks select
        /// whole rows, so the document can be viewed but not edited.
        /// </summary>
        private bool _visu = false;

        private decimal _taux_change = 1m;

        /// <summary>
        /// avoir marks the current document as a credit note. Nvo_avoir sets it, Nvo_fac, Nvo_bon
        /// and Raz's new-document path clear it, and Raz's read-only branch uses it to choose the
        /// title.
        /// </summary>
        private bool avoir = false, init = false;

        /// <summary>
        /// True only after Nvo_bon; Nvo_fac and Nvo_avoir reset it, so at most one of bon and avoir
        /// is true after any Nvo_ call.
        /// </summary>
        private bool bon = false;

        /// <summary>
        /// Created with the form, so the search window exists before any article lookup is needed.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");

        /// <summary>
        /// Shared dataset that Raz fills with supplier, stock and unvalidated purchase rows through
        /// the adapters below.
        /// </summary>
        private gestion_comm gestion_comm;

        private BindingSource fournisseurBindingSource;

        private gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;

        private BindingSource stockBindingSource;

        private gestion_commTableAdapters.stockTableAdapter stockTableAdapter;

        private gestion_commTableAdapters.facture_achatTableAdapter facture_achatTableAdapter1;

        private gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;

        private bool _est_red;

        /// <summary>
        /// Only read for "vetement" companies, where it decides whether grid band 1 is shown.
        /// </summary>
        private bool _detail_couleur_taille;

        private int id_proforma;

        private ClassArticle art;

        private int num_enregistrement;

        private Form_recherche_ref_modele_vetement rech_gen;

        private FormRechercheArticleMibenix rech_mibenix;

        /// <summary>
        /// Set by the constructors that load a document; it stops Raz from zeroing _fac_id and from
        /// rebuilding the new-document menus.
        /// </summary>
        private bool modif = false;

        private IContainer components;

        protected internal UltraGroupBox doc_ultraGroupBox1;

        private UltraLabel ultraLabel8;

        private UltraButton ok_ultraButton;

        private UltraDateTimeEditor date_ultraDateTimeEditor1;

        private UltraMaskedEdit ht_saisi_ultraMaskedEdit1;

        private UltraLabel ultraLabel3;

        private UltraLabel ultraLabel2;

        private UltraTextEditor ref_ultraTextEditor;

        private UltraLabel ultraLabel4;

        private UltraLabel ultraLabel1;

        private ComboBox stock_comboBox;

        private ComboBox fourn_comboBox;

        private UltraGrid vente_ultraGrid;

        private ToolStrip toolStrip1;

        private UltraCalcManager ultraCalcManager1;

        private UltraLabel ultraLabel7;

        private UltraLabel ultraLabel6;

        private UltraLabel ultraLabel5;

        private UltraMaskedEdit taux_change_ultraMaskedEdit1;

        private UltraMaskedEdit mt_origine_ultraMaskedEdit1;

        private UltraTextEditor monnaie_ultraTextEditor1;

        private UltraLabel tot_orig_calc_ultraLabel;

        private UltraLabel tot_ht_calc_ultraLabel;

        private UltraLabel ultraLabel10;

        private UltraLabel ultraLabel11;

        private UltraButton ultraButton1;

        private ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;

        private ToolStripMenuItem fac_non_valid_toolStripMenuItem1;

        private ToolStripMenuItem bon_non_valid_toolStripMenuItem1;

        private ToolStripDropDownButton nvo_toolStripDropDownButton1;

        private ToolStripMenuItem nvo_fac_toolStripMenuItem1;

        private ToolStripMenuItem nvo_bon_toolStripMenuItem1;

        private ToolStripMenuItem aVOIRToolStripMenuItem;

        private ToolStripButton sauv_toolStripButton1;

        private ToolStripButton suppr_toolStripButton1;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton valider_toolStripButton1;

        private ToolStripButton impr_toolStripButton1;

        private UltraGridPrintDocument ultraGridPrintDocument1;

        private PrintDialog printDialog1;

        private ToolStripDropDownButton outils_toolStripDropDownButton1;

        private ToolStripMenuItem xml_export_toolStripMenuItem1;

        private ToolStripMenuItem xml_import_toolStripMenuItem2;

        private FolderBrowserDialog folderBrowserDialog1;

        private OpenFileDialog openFileDialog1;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripButton red_toolStripButton1;

        private ToolStripButton tot_toolStripButton1;

        private UltraDataSource ultraDataSource1;

        private ToolStripButton inserer_ligne_toolStripButton1;

        private ToolStripButton fac_suiv_toolStripButton1;

        private ToolStripMenuItem importerProformaToolStripMenuItem;

        private ToolStripButton prof_toolStripButton1;

        private ToolStripButton garbetia_import_toolStripButton1;

        private UltraCheckEditor pu_ultraCheckEditor1;

        private ToolStripButton edit_fac_mayotte_toolStripButton1;

        private UltraPanel DLultraPanel3;

        private UltraDateTimeEditor DLultraDateTimeEditor1;

        private UltraLabel ultraLabel14;

        private ToolStripMenuItem importFichierCsvToolStripMenuItem;

        private SaveFileDialog saveFileDialog1;

        private UltraCheckEditor tva_ultraCheckEditor1;

        private object oMissing = Missing.Value;

        private string file_excel = "";

        private string fichier = "stkcipher.txt";

        private bool conf_suppr = true;

        /// <summary>
        /// Opens the form for a new document: nothing is loaded and modif stays false. Colours are
        /// applied after InitializeComponent because the controls must exist first.
        /// </summary>
        public Form_facture_importation()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Opens an existing document in modification mode, loading it at once through Charger_fac,
        /// so a later Raz keeps _fac_id.
        /// </summary>
        public Form_facture_importation(int fac_id, decimal coeff1, decimal coeff2)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._fac_id = fac_id;
            this.modif = true;
            Charger_fac(fac_id, false);
        }

        /// <summary>
        /// Same as the previous constructor, except the caller chooses modif. With false, a later
        /// Raz resets _fac_id to 0 and takes the new-document path.
        /// </summary>
        public Form_facture_importation(int fac_id, bool modif)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._fac_id = fac_id;
            this.modif = modif;
            Charger_fac(fac_id, false);
        }

        public void Raz()
        {
            try
            {
                // Outside modification mode, any id left over is dropped so the form opens on a
                // new document.
                if (!modif)
                {
                    _fac_id = 0;
                }
                if (_visu)
                {
                    this.ref_ultraTextEditor.Text = "";
                    this.tot_ht_calc_ultraLabel.Text = "0,00";
                    this.ht_saisi_ultraMaskedEdit1.Text = "";
                    // Always removes row 0 until none remain; Delete(false) deletes without the
                    // grid's confirmation prompt.
                    while (this.vente_ultraGrid.Rows.Count > 0)
                    {
                        this.vente_ultraGrid.Rows[0].Delete(false);
                    }
                    this.toolStrip1.Visible = false;
                    this.doc_ultraGroupBox1.Enabled = false;
                    this.vente_ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                    // The stock and supplier tables are refilled and the display member set before
                    // Charger_fac reloads the document into the controls.
                    this.stockTableAdapter.Fill(this.gestion_comm.stock);
                    this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);
                    this.fourn_comboBox.DisplayMember = "pers_nom";
                    this.Charger_fac(_fac_id, false);
                    if (avoir)
                    {
                        this.Text = "VISUALISATION   AVOIR " + this._refer;
                        this.doc_ultraGroupBox1.Text = "   AVOIR " + this._refer;
                    }
                    else
                    {
                        this.Text = "VISUALISATION   FACTURE " + this._refer;
                        this.doc_ultraGroupBox1.Text = "   FACTURE " + this._refer;
                    }
                }
                else
                {
                    // With accounting enabled, the date picker refuses dates before
                    // Class_societe._verrou.
                    if (Class_params.compta)
                    {
                        this.date_ultraDateTimeEditor1.MinDate = BraleZo.ComptaPaye.Class_societe._verrou;
                    }
                    // When editing a loaded document, only the unvalidated-entries menu is hidden;
                    // the other controls keep what Charger_fac set.
                    if (modif)
                    {
                        this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                    }
                    else
                    {
                        this.avoir = false;
                        this.sauv_toolStripButton1.Visible = false;
                        this.suppr_toolStripButton1.Visible = false;
                        this.doc_ultraGroupBox1.Text = " ";
                        this.doc_ultraGroupBox1.Enabled = false;
                        this.nvo_toolStripDropDownButton1.Visible = true;
                        this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);
                        this.stockTableAdapter.Fill(this.gestion_comm.stock);
                        // With exactly one stock row, that stock is preselected.
                        if (this.gestion_comm.stock.Rows.Count == 1)
                        {
                            this.stock_comboBox.SelectedIndex = 0;
                        }
                        // Keeps only supplier rows whose fourn_id is set, and leaves the supplier
                        // combo unselected.
                        this.fournisseurBindingSource.Filter = "fourn_id is not null";
                        this.fourn_comboBox.DisplayMember = "pers_nom";
                        this.fourn_comboBox.SelectedItem = null;
                        // Loads the unvalidated import invoices and their lines; these rows build
                        // the menu below.
                        this.facture_achatTableAdapter1.FillBy_non_valid_import(this.gestion_comm.facture_achat);
                        this.elem_achatTableAdapter1.FillBy_non_valid_import(this.gestion_comm.elem_achat);
                        // The menu is hidden only when both facture_achat and Bon_livraison are
                        // empty. Bon_livraison is not filled here, so its count is whatever an
                        // earlier fill left.
                        if (this.gestion_comm.facture_achat.Rows.Count == 0 && this.gestion_comm.Bon_livraison.Rows.Count == 0)
                        {
                            this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                        }
                        else
                        {
                            this.entrees_non_valid_toolStripDropDownButton1.Visible = true;
                        }
                        this.fac_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                        if (this.gestion_comm.facture_achat.Rows.Count > 0)
                        {
                            this.fac_non_valid_toolStripMenuItem1.Visible = true;
                            // Adds one menu item per unvalidated invoice, after Clear has removed
                            // the items from the previous Raz.
                            foreach (DataRow Row3 in this.gestion_comm.facture_achat.Rows)
                            {
                                // The supplier name comes from Select on fourn_id in the table
                                // filled just above. If no supplier matches, indexing [0] throws
                                // and the catch logs the error, leaving the menu partly built.
                                string text = "Fourn : " + this.gestion_comm.fournisseur.Select("fourn_id=" + Row3["fa_fournisseur"].ToString())[0]["pers_nom"].ToString() + " Date : " + Convert.ToDateTime(Row3["fa_date_facture"]).ToShortDateString() + " Ref :" + Row3["fa_ref_fac"].ToString() + " Mt. HT : " + Row3["fa_total_ht"].ToString() + " Mt. TVA :" + Row3["fa_total_tva"].ToString() + " Util ( " + Row3["fa_util"].ToString() + " )";
                                this.fac_non_valid_toolStripMenuItem1.DropDownItems.Add(text, null, new EventHandler(Fac_non_valid_toolStripMenuItem1_Click));
                                // The newest item's Tag holds fa_id as a string, so the shared
                                // click handler can tell which invoice was picked.
                                this.fac_non_valid_toolStripMenuItem1.DropDownItems[this.fac_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = Row3["fa_id"].ToString();
                            }
                        }
                        else
                        {
                            this.fac_non_valid_toolStripMenuItem1.Visible = false;
                        }
                        this.bon_non_valid_toolStripMenuItem1.DropDownItems.Clear();
                        if (this.gestion_comm.Bon_livraison.Rows.Count <= 0)
                        {
                            this.bon_non_valid_toolStripMenuItem1.Visible = false;
                        }
                        // Clears the entry fields and the grid and leaves _fac_id at 0 for the new
                        // document.
                        Reset_grille();
                    }
                }
                // For "vetement" companies, the Mayotte edit button shows, both ecotaxe columns
                // are hidden, the model search form is created, and the grid switches to
                // multi-band with Outlook group-by. Band 1 follows _detail_couleur_taille and the
                // Colis column is shown.
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    this.edit_fac_mayotte_toolStripButton1.Visible = true;
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = true;
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["ecotaxeunit"].Hidden = true;
                    this.rech_gen = new Form_recherche_ref_modele_vetement(false);
                    this.vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    this.vente_ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    if (_detail_couleur_taille)
                    {
                        this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden = false;
                    }
                    else
                    {
                        this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                    }
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Colis"].Hidden = false;
                }
                else
                {
                    // Other company types get a flat grid with band 1 and Colis hidden.
                    this.vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                    this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Colis"].Hidden = true;
                }
                // Runs after the company-type block, so with dateLimite on the grid is multi-band
                // even where the block above chose SingleBand, and BandDl is shown.
                if (Class_params.dateLimite)
                {
                    this.vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    this.vente_ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    this.vente_ultraGrid.DisplayLayout.Bands["BandDl"].Hidden = false;
                }
            }
            catch (Exception ex)
            {
                // The error text is logged with the current company name and Program.maj and is
                // not rethrown, so the form stays open with whatever setup finished before the
                // failure.
                Exception e = ex;
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns the entry area to a blank state: no supplier, today's date, zero totals and an
        /// empty grid. _fac_id is set to 0 last, even in modification mode.
        /// </summary>
        private void Reset_grille()
        {
            try
            {
                this.fourn_comboBox.SelectedItem = null;
                // Tests the combo's item count rather than the dataset, so a single bound stock is
                // preselected and otherwise none is.
                if (this.stock_comboBox.Items.Count == 1)
                {
                    this.stock_comboBox.SelectedIndex = 0;
                }
                else
                {
                    this.stock_comboBox.SelectedItem = null;
                }
                this.date_ultraDateTimeEditor1.Value = DateTime.Today;
                this.ref_ultraTextEditor.Text = "";
                // Totals are written as text with a comma decimal separator, as the labels display
                // them.
                this.tot_ht_calc_ultraLabel.Text = "0,00";
                this.tot_orig_calc_ultraLabel.Text = "0,00";
                this.ht_saisi_ultraMaskedEdit1.Text = "";
                this.mt_origine_ultraMaskedEdit1.Text = "0,00";
                // Same repeated delete of row 0 as in Raz, so both paths leave an empty grid.
                while (this.vente_ultraGrid.Rows.Count > 0)
                {
                    this.vente_ultraGrid.Rows[0].Delete(false);
                }
                this._fac_id = 0;
            }
            catch (Exception ex)
            {
                Exception e = ex;
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo_bon()
        {
            try
            {
                this.doc_ultraGroupBox1.Text = "BON DE LIVRAISON";
                // A delivery note reference allows up to 10 characters, while invoices and credit
                // notes allow 4.
                this.ref_ultraTextEditor.MaxLength = 10;
                // Hides the new-document and unvalidated-entries menus and shows save and delete,
                // so one document is edited at a time.
                this.nvo_toolStripDropDownButton1.Visible = false;
                this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                this.sauv_toolStripButton1.Visible = true;
                this.suppr_toolStripButton1.Visible = true;
                this._fac_id = 0;
                this.bon = true;
                this.avoir = false;
                this.doc_ultraGroupBox1.Enabled = true;
                this.fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                Exception e = ex;
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo_fac()
        {
            try
            {
                this.doc_ultraGroupBox1.Text = "FACTURE";
                // Invoice references allow 4 characters; typing beyond MaxLength is refused by the
                // editor.
                this.ref_ultraTextEditor.MaxLength = 4;
                this.nvo_toolStripDropDownButton1.Visible = false;
                this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                this.sauv_toolStripButton1.Visible = true;
                this.suppr_toolStripButton1.Visible = true;
                this._fac_id = 0;
                this.bon = false;
                this.avoir = false;
                this.doc_ultraGroupBox1.Enabled = true;
                // Among "vetement" companies, only those whose upper-cased current name contains
                // one of two set strings get the import button. Every other company type gets the
                // proforma button instead.
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("DRAVAZA") || BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("GARBETIA"))
                    {
                        this.garbetia_import_toolStripButton1.Visible = true;
                    }
                }
                else
                {
                    this.prof_toolStripButton1.Visible = true;
                }
                this.fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                Exception e = ex;
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fac_suiv()
        {
            try
            {
                // Sauver runs only if the user answers Yes, because && stops early otherwise. If
                // it returns false, the method returns and the current document stays on screen. A
                // No answer discards unsaved changes.
                if (MessageBox.Show("Voulez vous enregistrer les modifications avant de continuer ?", "ENREGISTREMENT", MessageBoxButtons.YesNo) == DialogResult.Yes && !Sauver())
                {
                    return;
                }
                this.ref_ultraTextEditor.Text = "";
                // Reset_grille afterwards sets the origin amount field to "0,00", so this null
                // value does not last.
                this.mt_origine_ultraMaskedEdit1.Value = null;
                this.ht_saisi_ultraMaskedEdit1.Value = null;
                Reset_grille();
                // The next document is always an invoice, since Nvo_fac clears bon and avoir
                // whatever the previous document type was.
                Nvo_fac();
            }
            catch (Exception ex)
            {
                Exception e = ex;
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo_avoir()
        {
            try
            {
                // Quantities and amounts are entered as positive values even for a credit note;
                // avoir set below is what marks the document as a credit note.
                MessageBox.Show("Vous devez saisir les quantités et montants en positif !");
                this.doc_ultraGroupBox1.Text = "AVOIR";
                this.ref_ultraTextEditor.MaxLength = 4;
                this.nvo_toolStripDropDownButton1.Visible = false;
                this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
                this.sauv_toolStripButton1.Visible = true;
                this.suppr_toolStripButton1.Visible = true;
                this._fac_id = 0;
                this.bon = false;
                // Only this method sets avoir to true; it stays set until another Nvo_ call or
                // Raz's new-document path clears it.
                this.avoir = true;
                this.doc_ultraGroupBox1.Enabled = true;
                this.fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                Exception e = ex;
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
