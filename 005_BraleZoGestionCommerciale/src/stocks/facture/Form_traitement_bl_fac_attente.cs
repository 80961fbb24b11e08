/*
 * Handles pending supplier invoices and delivery notes that are read from scanned files. Raz fills
 * the supplier and stock combos and loads the VAT, article reference, pack element and
 * supplier-model link tables. NVO takes a file, either picked in a dialog or given, and opens it
 * for viewing. It then locks the controls, passes company, user and workstation settings to the
 * extraction module, awaits the extraction and hands the result to ChargerDocExtrait.
 * ChargerRefsFourn links grid rows that have no article ID to the selected supplier's references,
 * then recomputes those rows and the totals. The id field marks a document in progress: NVO checks
 * it, and ResetForm clears it along with the grid and the buttons.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// Classe du formulaire de la création d'un document de facturation ou bl
    /// implémente également la possibilité de convertir un document
    /// </summary>
    public partial class Form_traitement_bl_fac_attente : Form
    {
        #region Controles

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        /// <summary>
        /// Protected internal, unlike most controls here; ResetForm hides it together with the
        /// other action buttons until a document is loaded.
        /// </summary>
        protected internal ToolStripButton enr_toolStripButton;
        private UltraCalcManager ultraCalcManager1;
        private UltraDataSource ultraDataSource1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        public UltraGroupBox ultraGroupBox5;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraLabel exo_mt_ultraLabel15;
        private UltraLabel exo_ultraLabel15;
        private UltraLabel tot_ttc_calc_ultraLabel;
        private UltraLabel tot_tva_calc_ultraLabel;
        private UltraLabel tot_ht_calc_ultraLabel;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraButton ultraButton1;
        private Panel panel_entete;
        private UltraLabel ultraLabel15;
        private UltraCheckEditor puvultraCheckEditor1;
        private UltraCheckEditor margecoeffultraCheckEditor1;
        private UltraPanel DLultraPanel3;
        private UltraDateTimeEditor DLultraDateTimeEditor1;
        private UltraLabel ultraLabel14;
        private UltraPanel ultraPanel2;
        private RadioButton tvatotal_ttc_radioButton1;
        private RadioButton tva_total_ht_radioButton1;
        private RadioButton tva_ligne_radioButton1;
        private UltraLabel ultraLabel13;
        private UltraCheckEditor calc_stock_ultraCheckEditor1;
        private UltraCheckEditor taxe_exo_ultraCheckEditor1;
        private Panel REMISE_panel1;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraMaskedEdit pourc_remise_ultraMaskedEdit1;
        private ComboBox remise_comboBox1;
        private UltraLabel ultraLabel10;
        private UltraTextEditor fourn_ultraTextEditor1;
        private UltraLabel depot_v_ultraLabel10;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private UltraButton ajout_ligne_ultraButton;
        private UltraMaskedEdit tva_ultraMaskedEdit1;
        private UltraDateTimeEditor date_ultraDateTimeEditor1;
        private UltraMaskedEdit ht_saisi_ultraMaskedEdit1;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraTextEditor ref_ultraTextEditor;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel1;
        private ComboBox stock_comboBox;
        private ComboBox fourn_comboBox;
        private SplitContainer splitContainer1;
        private ComboBox doc_type_comboBox1;
        private UltraLabel ultraLabel16;
        private UltraMaskedEdit var_marge_ultraMaskedEdit1;
        private UltraLabel ultraLabel17;
        private ToolStripButton valid_toolStripButton1;
        private ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;
        private ToolStripButton toolStripButton1;
        private Panel traitement_panel1;
        private ProgressBar progressBar1;
        private UltraLabel ultraLabel18;
        private Button visu_doc_button1;
        private ToolStripButton suppr_toolStripButton2;
        private ToolStripDropDownButton outils_toolStripDropDownButton1;
        private ToolStripMenuItem model_manuel_toolStripMenuItem1;
        private ToolStripMenuItem statistiquesDocsScannésToolStripMenuItem;
        private ToolStripMenuItem enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem;
        private ToolStripButton scan_toolStripButton2;
        private ToolStripMenuItem rechargerRefsctrlRToolStripMenuItem;
        private ToolStripMenuItem etiq_toolStripMenuItem1;

        #endregion

        #region Variables

        //formulaire de recherche d'un article en vente
        private Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        /// <summary>
        /// Both article search forms are created once, together with this form, with the same
        /// arguments (false, "F").
        /// </summary>
        private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false, "F");

        //formulaire de recherche d'un article pour consultation de sa fiche
        FormFicheArticle fichArticle = new FormFicheArticle(false);


        //table de références 
        DataTable dt_ref = new DataTable();

        //stock de calcul uniquement
        private Boolean _calc_stock = true;

        /// <summary>
        /// Background colour that ChargerRefsFourn puts on grid cells whose article ID, document
        /// quantity, HT or TVA is still empty.
        /// </summary>
        private Color coul_art_non_trouve = System.Drawing.Color.Red;

        //tables des lots
        DataTable dt_lots = new DataTable();

        /// <summary>
        /// A value above zero means a document is being processed; NVO asks before replacing it,
        /// and ResetForm puts it and doc_id back to zero.
        /// </summary>
        int id;
        int doc_id;

        //table des tva
        DataTable dt_tva = new DataTable();

        //table des documents
        DataTable dt_docs = new DataTable();

        //tableau de correspondance des taux de tva
        Hashtable tab_tva = new Hashtable();

        //activer ou non le calcul du ttc à partir du ht + tva
        bool calc = true;
        /// <summary>
        /// Recalculation switches; ChargerRefsFourn sets calc_prix to true just before it
        /// recomputes the totals.
        /// </summary>
        bool calc_marge = true;
        bool calc_prix = true;

        //couleur soft des columns
        //lignes
        Color coul_vide = System.Drawing.Color.White;
        //marges positives
        Color coul_0 = System.Drawing.Color.GreenYellow;
        /// <summary>
        /// Graded colours for bands of positive margin, from coul_0 upward.
        /// </summary>
        Color coul_10 = System.Drawing.Color.Khaki;
        Color coul_20 = System.Drawing.Color.Yellow;
        Color coul_30 = System.Drawing.Color.Orange;
        Color coul_40 = System.Drawing.Color.DarkOrange;
        Color coul_50 = System.Drawing.Color.OrangeRed;
        Color coul_60 = System.Drawing.Color.Red;
        Color coul_70 = System.Drawing.Color.DeepPink;
        //marges negatives
        Color coul_moins_0 = System.Drawing.Color.PaleGreen;
        /// <summary>
        /// The matching graded colours for bands of negative margin.
        /// </summary>
        Color coul_moins_10 = System.Drawing.Color.SpringGreen;
        Color coul_moins_20 = System.Drawing.Color.Aquamarine;
        Color coul_moins_30 = System.Drawing.Color.Turquoise;
        Color coul_moins_40 = System.Drawing.Color.Cyan;
        Color coul_moins_50 = System.Drawing.Color.SkyBlue;
        Color coul_moins_60 = System.Drawing.Color.DodgerBlue;
        Color coul_moins_70 = System.Drawing.Color.MediumPurple;
        //pbm marge
        Color coul_pbm_marge_moins = System.Drawing.Color.Tomato;
        /// <summary>
        /// Colours for margin problems in either direction, for a negative margin and for cells the
        /// user cannot edit.
        /// </summary>
        Color coul_pbm_marge_plus = System.Drawing.Color.Fuchsia;
        Color coul_marge_negative = Color.Red;
        Color coul_col_non_editable = Color.LightGray;
        //neutre
        Color coul_neutre = Color.White;


        //image stockée dans l'exe
        System.Data.DataTable dtimage = new System.Data.DataTable();


        /// <summary>
        /// Supplier-to-model link rows, read in full by ChargerLiensFourn on each Raz and each
        /// ResetForm.
        /// </summary>
        System.Data.DataTable dt_lien_fourn_modele = new DataTable();
        /// <summary>
        /// References of the currently selected supplier; ResetForm empties it and ChargerRefsFourn
        /// replaces it.
        /// </summary>
        System.Data.DataTable dt_ref_fourn = new DataTable();

        //fichier contenant le dernier répertoire utilisé
        string repdefaut = "repfacattente.txt";
        /// <summary>
        /// The relative name is resolved against the process working directory, so the remembered
        /// folder is kept where the program runs; pathDoc is emptied again by Raz.
        /// </summary>
        string pathDoc = "";

        System.Data.DataTable dt_inventaire = new DataTable();

        #endregion


        /// <summary>
        /// constructeur du formulaire polymorphe facturation et bl
        /// </summary>
        public Form_traitement_bl_fac_attente()
        {
            // The designer controls must exist before Appliquer_couleur runs, so that the colours
            // reach them.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);

        }


        /// <summary>
        /// Initialisation des champs et combobox
        /// </summary>
        private void Raz()
        {
            try
            {
                // Users at level 5 or above see only "BL" as a document type. With a single item,
                // index 2 can never be selected, so the TVA fill in ChargerRefsFourn is never
                // skipped for them.
                if (Class_user._niveau >= 5)
                {
                    doc_type_comboBox1.Items.Clear();
                    doc_type_comboBox1.Items.Add("BL");
                }

                ultraGroupBox5.Text = "TRAITEMENT FACTURE BL ATTENTE V.1.12";

                // Each loader catches and reports its own errors, so a failed query leaves its
                // table or combo empty or unchanged and Raz goes on to the next one.
                ChargerFournisseurs();

                ChargerStock();
                // VAT rates and pack elements are loaded before ChargerRefs triggers
                // ChargerRefsFourn, which reads dt_tva for rates and dt_lots to expand packs.
                Chargertva();
                ChargerRefs();
                ChargerLiensFourn();


                // Binding the supplier DataSource can select its first row, so that supplier's
                // references may already have been queried; clearing the selection here leaves no
                // supplier chosen.
                this.fourn_comboBox.SelectedItem = null;

                ChargerDocsAttente();

                // The date editor accepts null, which leaves the field blank rather than showing
                // today.
                this.date_ultraDateTimeEditor1.Value = null;
                pathDoc = "";
               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// siproc reset du formulaire
        /// </summary>
        private void ResetForm()
        {
            try
            {
                // Clear removes the rows but keeps the columns; ChargerRefsFourn later builds a
                // new table anyway.
                this.dt_ref_fourn.Clear();

                //id
                doc_id = 0;
                // With id back at zero, the next NVO loads without asking to cancel.
                id = 0;

                this.doc_type_comboBox1.SelectedItem = null;
                this.fourn_comboBox.SelectedItem = null;
                this.fourn_ultraTextEditor1.Text = "";
                this.visu_doc_button1.Visible = false;
                this.date_ultraDateTimeEditor1.Value = null;
                this.ref_ultraTextEditor.Text = "";

                //totaux
                this.tot_ht_calc_ultraLabel.Text =
                this.tot_ttc_calc_ultraLabel.Text =
                this.tot_tva_calc_ultraLabel.Text = "0";
                this.ht_saisi_ultraMaskedEdit1.Value = null;
                this.tva_ultraMaskedEdit1.Value = null;

                this.exo_mt_ultraLabel15.Text = "0";

                //we remove rows if there are
                while (this.ultraGrid.Rows.Count > 0)
                    this.ultraGrid.Rows[0].Delete(false);

                //boutons
                this.enr_toolStripButton.Visible = false;
                // Save, validate, Excel export, print and delete stay hidden until a document is
                // loaded again.
                this.valid_toolStripButton1.Visible = false;
                this.excel_toolStripButton1.Visible = false;
                this.impr_toolStripButton1.Visible = false;

                this.suppr_toolStripButton2.Visible = false;

                //liens fourn
                ChargerLiensFourn();

                // Emptying the dropdown first means whatever ChargerDocsAttente adds starts from
                // an empty list.
                entrees_non_valid_toolStripDropDownButton1.DropDownItems.Clear();
                ChargerDocsAttente();


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// siproc chargement des stocks
        /// </summary>
        private void ChargerStock()
        {
            try
            {

                // Every loader opens its own ClassBD, built from the connection settings held in
                // Class_var.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from stock order by stk_id ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                this.stock_comboBox.DataSource = dt;


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// chargement des fournisseurs
        /// </summary>
        private void ChargerFournisseurs()
        {
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Keeps suppliers whose fourn_actif is null or anything but 'N'; the display name
                // joins last and first name, sorted by last name then first name.
                bd.Cmd.CommandText = "select fourn_id,pers_nom+' '+pers_prenom as pers_nom from fournisseur join personne on fourn_pers=pers_id where fourn_actif is null or fourn_actif<>'N' order by pers_nom,pers_prenom ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                this.fourn_comboBox.DataSource = dt;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// chargement liens fournisseurs modele doc
        /// </summary>
        private void ChargerLiensFourn()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // All links are loaded without a filter; callers pick the supplier they need from
                // the table.
                bd.Cmd.CommandText = " select lfm_fourn,lfm_modele from lien_fournisseur_modele";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_lien_fourn_modele = new DataTable();
                bd.DataAdapter.Fill(dt_lien_fourn_modele);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// siproc de chargement des taux de tva
        /// </summary>
        private void Chargertva()
        {
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from tva ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // A new table on each call keeps columns or rows from an earlier load out of the
                // result; ChargerRefsFourn looks rates up in it by tva_id and reads tva_taux.
                dt_tva = new DataTable();
                bd.DataAdapter.Fill(dt_tva);



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// siproc de chargement des références (art_id, codebarre, libelles courts et longs)
        /// </summary>
        private void ChargerRefs()
        {
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from ref_article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_ref = new DataTable();
                // dt_ref holds every article reference row; a fresh table replaces the previous
                // one.
                bd.DataAdapter.Fill(dt_ref);



                //lots
                bd.Cmd.CommandText = "select * from elem_lot ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_lots = new DataTable();
                bd.DataAdapter.Fill(dt_lots);

                // Supplier references are refreshed last, after dt_lots is in place, because pack
                // expansion depends on it.
                ChargerRefsFourn();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Only rows whose ID is empty are touched. For each one the supplier reference gives the
        /// article, a pack is replaced by its component, and the row is filled from the article. If
        /// any row matched, every grid row is then recomputed and the totals are updated.
        /// </summary>
        void ChargerRefsFourn()
        {
            try
            {
                // When no supplier is selected the table stays empty and nothing else runs.
                dt_ref_fourn = new DataTable();
                if (fourn_comboBox.SelectedItem != null)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select * from reference_fournisseur where rf_fourn=@fourn ";
                    // SelectedValue is converted to an int and sent as a parameter, not built into
                    // the SQL text.
                    bd.AjouterParam("@fourn", Convert.ToInt32(fourn_comboBox.SelectedValue));
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_ref_fourn);

                    //maj ref pour info
                    bool maj = false;
                    // Reads the rows of the data source, not the grid; the grid pass below works
                    // on the same rows through the UltraGrid.
                    foreach (UltraDataRow up in this.ultraDataSource1.Rows)
                    {
                        // Single quotes are doubled for the DataTable.Select filter syntax: a
                        // reference O'NEIL becomes 'O''NEIL'.
                        string ref_filtre = Convert.ToString(up["REF"]).Replace("'", "''");
                        if (up["ID"].ToString().Trim().Length == 0 && fourn_comboBox.SelectedItem != null && dt_ref_fourn != null && dt_ref_fourn.Rows.Count > 0 && dt_ref_fourn.Select("rf_ref='" + ref_filtre + "'").Length > 0)
                        {
                            // If several supplier references share the same text, the first row
                            // returned decides the article.
                            int id_art = Convert.ToInt32(dt_ref_fourn.Select("rf_ref='" + ref_filtre + "'")[0]["rf_art"]);
                            maj = true;

                            // Zero means no pack multiplier; a pack element sets it to its
                            // quantity.
                            int mult = 0;
                            if (id_art > 0)
                            {
                                ClassArticle art = new ClassArticle(id_art, _calc_stock, null);
                                /*
                                 * si pack on utilise l'id de l'article qui est dans le pack
                                 */
                                if (art.art_type == "P")
                                {
                                    // A pack is swapped for its first element row. For example, a
                                    // pack with el_art 12 and el_qte 6 gives the row ID 12 and
                                    // MULT_ART 6. Without an element the user is warned and the
                                    // pack article itself is kept.
                                    if (dt_lots.Select("el_lot=" + id_art) != null && dt_lots.Select("el_lot=" + id_art).Length > 0)
                                    {
                                        int n_id = Convert.ToInt32(dt_lots.Select("el_lot=" + id_art)[0]["el_art"]);
                                        mult = Convert.ToInt32(dt_lots.Select("el_lot=" + id_art)[0]["el_qte"]);
                                        id_art = n_id;
                                        art = new ClassArticle(id_art, _calc_stock, null);
                                    }
                                    else
                                    {
                                        MessageBox.Show(" Article " + art.libelle_complet + " de type pack mais pas d'élément trouvé...\nVeuillez vérifier la fiche.");
                                    }
                                }


                                up["ID"] = id_art;
                                up["type"] = art.art_type;
                                up["gestion"] = art.art_code_gestion;
                                up["DESIGNATION_ART"] = art.libelle_complet;
                                up["PU_ART"] = art.art_puaht;
                                up["PUMP_ART"] = art.art_pruht;
                                // Multiplier precedence: pack quantity, then achatQté when it is
                                // not zero, then art_unite_commande when it is above zero, else 1.
                                // An article with achatQté 0 and art_unite_commande 24 gives 24.
                                if (mult > 0)
                                    up["MULT_ART"] = mult;
                                else if (art.achatQté == 0)
                                {
                                    if (art.art_unite_commande > 0)
                                        up["MULT_ART"] = art.art_unite_commande;
                                    else
                                        up["MULT_ART"] = 1;
                                }
                                else
                                    up["MULT_ART"] = art.achatQté;

                                up["CODE_TVA_ART"] = art.art_tva;

                                // TVA is filled only when it is empty or zero, the document type
                                // index is not 2 and HT is present. With HT 100 and a rate of 20
                                // the result is 20.00, and AwayFromZero turns 12.345 into 12.35.
                                // If the article's code has no dt_tva row, indexing [0] throws and
                                // the outer catch ends the whole refresh.
                                if (up["TVA"].ToString().Trim().Length == 0 || Convert.ToDecimal(up["TVA"].ToString()) == 0)
                                {
                                    if (doc_type_comboBox1.SelectedIndex != 2)
                                    {
                                        if (up["HT"].ToString().Trim().Length > 0)
                                        {
                                            decimal tx_tva = 0;
                                            tx_tva = Convert.ToDecimal(dt_tva.Select("tva_id=" + up["CODE_TVA_ART"].ToString().Trim())[0]["tva_taux"]);
                                            decimal mt_tva = Math.Round(Convert.ToDecimal(up["HT"]) * tx_tva / 100, 2, MidpointRounding.AwayFromZero);

                                            up["TVA"] = mt_tva;
                                        }
                                    }

                                }


                                // Both the current and the new selling price start at the
                                // article's TTC price.
                                up["PuvTTC"] = art.art_puvttc;
                                up["PuvTTC nvo"] = art.art_puvttc;

                                // Stock is written only when stock calculation is on; otherwise
                                // the cell keeps its value.
                                if (_calc_stock)
                                    up["Stock"] = art._art_stk_tot;

                            }

                        }
                    }
                    // The grid pass and the totals run only when at least one row was matched in
                    // the loop above.
                    if (maj)
                    {
                        foreach (UltraGridRow ug in ultraGrid.Rows)
                        {
                            // When HT and TVA are both empty or zero but a TTC is given, the HT is
                            // worked back from the TTC.
                            if (ug.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ug.Cells["HT"].Text) == 0)
                            {
                                if (ug.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ug.Cells["TVA"].Text) == 0)
                                    if (ug.Cells["TTC"].Text.Trim().Length > 0)
                                    {
                                        //on calcule le ug avce TTC
                                        CalculHTDepuisTTC(ug);
                                    }

                            }
                            // Quantities are recomputed for every grid row, matched or not.
                            CalculQte(ug);


                            // This pass only sets the red colour; it never restores the colour of
                            // a cell that has since been filled.
                            if (ug.Cells["ID"].Text.Trim().Length == 0)
                            {
                                ug.Cells["DESIGNATION_ART"].Appearance.BackColor = coul_art_non_trouve;
                            }
                            if (ug.Cells["QTE DOC"].Text.Trim().Length == 0)
                            {
                                ug.Cells["QTE DOC"].Appearance.BackColor = coul_art_non_trouve;
                            }
                            if (ug.Cells["HT"].Text.Trim().Length == 0)
                            {
                                ug.Cells["HT"].Appearance.BackColor = coul_art_non_trouve;
                            }
                            if (ug.Cells["TVA"].Text.Trim().Length == 0)
                            {
                                ug.Cells["TVA"].Appearance.BackColor = coul_art_non_trouve;
                            }

                            CalculCoeffMargeAvant(ug);
                            CalculTTC(ug);

                            // Both flags are set to true on every grid row, including rows left
                            // without an article.
                            ug.Cells["maj PU"].Value = true;
                            ug.Cells["maj_mult"].Value = true;

                            // Last resort when HT, TVA and TTC are all empty or zero: HT = PU_ART
                            // × QTE, so 2.50 × 4 gives 10.
                            if (ug.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ug.Cells["HT"].Text) == 0)
                                if (ug.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ug.Cells["TVA"].Text) == 0)
                                    if (ug.Cells["TTC"].Text.Trim().Length == 0 || Convert.ToDecimal(ug.Cells["TTC"].Text) == 0)
                                    {
                                        if (ug.Cells["PU_ART"].Text.Trim().Length > 0 && ug.Cells["QTE"].Text.Trim().Length > 0)
                                        {
                                            //on calcule le PA depuis le ht
                                            ug.Cells["HT"].Value = Convert.ToDecimal(ug.Cells["PU_ART"].Text) * Convert.ToDecimal(ug.Cells["QTE"].Text);
                                        }


                                    }
                        }

                        // Totals are recalculated once, after all rows, with price calculation
                        // switched on.
                        calc_prix = true;
                        CalculerTotaux();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

      
        /// <summary>
        /// nouveau document : sélection du fichier puis extraction
        /// </summary>
        /// <returns></returns>
        async Task NVO()
        {
            // The finally block runs DebloquerControles on every exit, early returns included.
            try
            {
                //on verifie si un doc n'est pas deja charger
                if (id > 0)
                {
                    // The user is told, then asked; No keeps the current document and returns, Yes
                    // resets the form before loading.
                    MessageBox.Show("Un document est deja en cours de traitement. Vous ne pouvez pas en charger un nouveau avant de finir le traitement de l'autre ou l'avoir annulé...");
                    if (MessageBox.Show("Voulez vous annuler le document en cours de traitement", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                    ResetForm();
                }

                var path = "";
                //On ouvre le répertoire enregistré pour faciliter la recherche du fichier dans les répertoires des utilisateurs classiques
                if (File.Exists(repdefaut))
                {
                    path = File.ReadAllText(repdefaut);
                    // Both line-ending orders are removed so the stored folder can be used as a
                    // directory.
                    path = path.Replace("\n\r", "").Replace("\r\n", "");
                }


                using (OpenFileDialog opnfd = new OpenFileDialog())
                {
                    // The stored folder is used only when it is not blank; otherwise the dialog
                    // opens at its default location.
                    if (path.Trim().Length > 0)
                        opnfd.InitialDirectory = path;

                    if (opnfd.ShowDialog() != DialogResult.OK)
                    {
                        // Cancelling shows a message and returns; the finally block still unlocks
                        // the controls.
                        MessageBox.Show("Aucun fichier sélectionné !");
                        return;

                    }

                    //on enregistre la source dans les parms
                    path = opnfd.FileName;

                    // Keeps everything before the last backslash, so C:\Docs\Fac\f1.pdf gives
                    // C:\Docs\Fac, which EcrireRep stores for the next dialog.
                    path = path.Substring(0, path.LastIndexOf("\\")).Trim();

                    EcrireRep(path);


                    // The chosen file is started with Process.Start so the user can look at it
                    // while the extraction runs.
                    System.Diagnostics.Process.Start(opnfd.FileName);

                    //reset form est appelée dans NVO donc on verifie avant la presence d'un doc en cours
                    BloquerCOntroles();

                    //on prepare gestion facture
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The extraction module must be given the company, user, login, workstation
                    // and connection before the Extraction object is created.
                    BraleZo.GestionFacture.Class.Params.SetParams(Class_societe._id, Class_user._id, Class_user._login, Class_params.num_poste, bd);
                    BraleZo.GestionFacture.Class.Extraction extract = new BraleZo.GestionFacture.Class.Extraction();

                    // Awaiting keeps the form responsive; the result is read from DocExtrait
                    // afterwards.
                    await extract.LancerExtraction(opnfd.FileName);


                    if (extract.DocExtrait != null)
                    {
                        // A successful load returns at once, so the null-result message is shown
                        // only when DocExtrait is null.
                        ChargerDocExtrait(extract.DocExtrait);
                        return;
                    }
                    MessageBox.Show("probleme chargement du document dans GestionFacture.\nLe programme a retourné la valeur null ( DocExtrait).");
                }


                return;



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                DebloquerControles();
            }

        }

        /// <summary>
        /// nouveau document : extraction du fichier donné
        /// </summary>
        /// <returns></returns>
        async Task NVO(string file)
        {
            // Same flow as NVO() for a file that is already known, without a dialog and without
            // storing its folder.
            try
            {
                //on verifie si un doc n'est pas deja charger
                if (id > 0)
                {
                    MessageBox.Show("Un document est deja en cours de traitement. Vous ne pouvez pas en charger un nouveau avant de finir le traitement de l'autre ou l'avoir annulé...");
                    if (MessageBox.Show("Voulez vous annuler le document en cours de traitement", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                    ResetForm();
                }


                // If Process.Start throws here, for example because the file does not exist, the
                // catch reports it and finally still unlocks the controls.
                System.Diagnostics.Process.Start(file);

                //reset form est appelée dans NVO donc on verifie avant la presence d'un doc en cours
                BloquerCOntroles();


                //on prepare gestion facture
                 ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                BraleZo.GestionFacture.Class.Params.SetParams(Class_societe._id, Class_user._id, Class_user._login, Class_params.num_poste, bd);
                BraleZo.GestionFacture.Class.Extraction extract = new BraleZo.GestionFacture.Class.Extraction();

                // The given path goes to the extraction unchanged; a null DocExtrait leads to the
                // message below.
                await extract.LancerExtraction(file);

                if (extract.DocExtrait != null)
                {
                    ChargerDocExtrait(extract.DocExtrait);
                    return;
                }
                MessageBox.Show("probleme chargement du document dans GestionFacture.\nLe programme a retourné la valeur null ( DocExtrait).");
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                DebloquerControles();
            }

        }



    }
}
