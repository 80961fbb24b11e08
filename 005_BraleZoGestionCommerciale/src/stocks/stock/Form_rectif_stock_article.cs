/*
 * Corrects the stock quantities of chosen articles in one selected stock, and can optionally post
 * a matching accounting reclassement. On load, Raz fills the stock list and, outside caisse mode,
 * the account list. It then asks whether to correct current stock or a past month, and that answer
 * sets the anterieur flag. After Valider_entete checks the header, each grid row is filled by
 * ChercherArt, which reads the current quantity through Calcul_stock_article; the user then types
 * a correction or a target quantity. Enregistrer writes every row in one database transaction: a
 * modification log line, the stock_article quantity, the article stock value, past position_stock
 * rows when anterieur is set, and optional ledger lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Printing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.stocks.meuble;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    /// <summary>
    /// KeyPreview is set to true in InitializeComponent, so Form_rectif_stock_article_KeyDown
    /// receives Ctrl+X, Ctrl+P and Ctrl+S before the focused control does.
    /// </summary>
    public class Form_rectif_stock_article : Form
    {
        /// <summary>
        /// Built once with (false, "F") and reused for every lookup. ChercherArt queries its
        /// in-memory rech_article and ref_article tables directly. It shows the dialog, with the
        /// typed text preset, only when no single reference matches.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        Form_recherche_mulitstock rech_muti;
        /// <summary>
        /// Stays false for a correction of current stock. Raz sets it to true only when the user
        /// answers No and confirms a month, and nothing in the form resets it. When true, it shows
        /// the dated columns, makes Calcul_stock_article read position_stock, and makes Enregistrer
        /// use the average cost at that date and update position_stock.
        /// </summary>
        bool anterieur=false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox entete_ultraGroupBox4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        public Infragistics.Win.Misc.UltraGroupBox grille_ultraGroupBox2;
        /// <summary>
        /// Single-band grid with the columns id, libelle, stock, rectif, apres_rectif, pump, ref,
        /// stk_date and apres_rectif_date. The rows exist only in the grid until Enregistrer reads
        /// them.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor raison_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox stk_comboBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;
        /// <summary>
        /// Starts bound to the stock list like stk_comboBox1. Raz rebinds it to family accounts,
        /// and its SelectedValue (fam_poste_charge) becomes one of the two ledger accounts in
        /// Enregistrer.
        /// </summary>
        private System.Windows.Forms.ComboBox poste_charge_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;

        /// <summary>
        /// Load then calls Raz, so the data queries and the Yes/No question run after the controls
        /// exist.
        /// </summary>
        public Form_rectif_stock_article()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #region CONSTRUCTEUR
        private void Raz()
        {
            try
            {
                // Outside caisse mode, the account combo is shown and rebound to a family table.
                // The union adds a row of nulls as an empty choice. Enregistrer only asks about
                // reclassement when SelectedIndex is above 0, which skips that row when it sorts
                // first.
                if (!Class_params.caisse)
                {
                    ultraLabel1.Visible = true;
                    poste_charge_comboBox1.Visible = true;
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DataTable dsFAM = new DataTable();
                    // Only families whose fam_actif is null or not 'N', and whose
                    // fam_compte_societe is 'O', are listed, sorted by label.
                    BD.Cmd.CommandText = " select null as fam_libelle, null as fam_poste_charge union all " +
                                         " select fam_libelle , fam_poste_charge from famille where ( fam_actif is null or fam_actif<>'N') and fam_compte_societe='O' order by fam_libelle ";
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dsFAM);
                    poste_charge_comboBox1.DataSource = dsFAM;
                    // SelectedItem is cleared before the members are set, so nothing is
                    // preselected after the rebinding.
                    poste_charge_comboBox1.SelectedItem = null;
                    poste_charge_comboBox1.ValueMember = "fam_poste_charge";
                    poste_charge_comboBox1.DisplayMember = "fam_libelle"; 
                }
                // Yes leaves anterieur false and the dated columns hidden. No opens the month
                // chooser, and cancelling that chooser also keeps the current-stock mode.
                if (System.Windows.Forms.MessageBox.Show("Rectification stock actuel ?", "STOCK ACTUEL", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    Form_choix_mois f_mois = new Form_choix_mois(true);
                    if (f_mois.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        anterieur = true;
                        // The date editor is disabled in the designer, so only this line changes
                        // its date. That date is later used as @date in Calcul_stock_article and
                        // as @msa_date_appli in Enregistrer.
                        date_ultraDateTimeEditor1.DateTime = f_mois._date;
                        // Both dated columns are hidden by default. Their headers get the chosen
                        // date in short date format, so the past quantity and the quantity after
                        // correction can be told apart from the current ones.
                        ultraGrid.DisplayLayout.Bands[0].Columns["stk_date"].Hidden = false;
                        ultraGrid.DisplayLayout.Bands[0].Columns["stk_date"].Header.Caption = "Stk " + this.date_ultraDateTimeEditor1.DateTime.ToShortDateString();
                        ultraGrid.DisplayLayout.Bands[0].Columns["apres_rectif_date"].Hidden = false;
                        ultraGrid.DisplayLayout.Bands[0].Columns["apres_rectif_date"].Header.Caption = "Apres rectif " + this.date_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    }
                }
                // Filling the stock table refreshes stk_comboBox1 through stockBindingSource;
                // ClearBeforeFill is set, so the rows are replaced rather than added to. With
                // exactly one stock the combo already holds the only choice, so focus goes to the
                // reason box; otherwise it goes to the stock combo.
                stockTableAdapter.Fill(gestion_comm.stock);
                if (gestion_comm.stock.Rows.Count == 1)
                {
                    this.ActiveControl = raison_ultraTextEditor2;
                }
                else
                {
                    this.ActiveControl = stk_comboBox1;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through ClassErreur.Erreur with the company name and
                // version, and the form stays open.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region METHODES
        /// <summary>
        /// Does nothing when Verifs fails. Otherwise it locks the stock choice, then either starts
        /// the first row or returns to the label cell of the last row.
        /// </summary>
        private void Valider_entete()
        {
            try
            {
                if (Verifs())
                {
                    // The stock is locked because every row's stock value was computed for this
                    // stock, and Enregistrer saves all rows under it.
                    stk_comboBox1.Enabled = false;
                    if (ultraGrid.Rows.Count == 0)
                    {
                        Ajouter_ligne();
                    }
                    else
                    {
                        ultraGrid.Rows[ultraGrid.Rows.Count-1].Cells["libelle"].Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// AddNew appends a row and activates its id cell. Because id is NoEdit,
        /// UltraGrid_AfterCellActivate sends TAB at once, so the caret lands in the libelle cell.
        /// </summary>
        private void Ajouter_ligne()
        {
            try
            {
                ultraGrid.Focus();
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["id"].Activate();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Fills the active row from the text st. With parId it first tries st as an article id
        /// that has exactly one rech_article row. Otherwise it tries an exact reference with
        /// exactly one ref_article match, and failing that it opens the search dialog. Articles of
        /// type P, M or R are refused before any cell is written. ra_id is non-zero only when the
        /// dialog returns a reference, and that decides which stock row is read and later updated.
        /// </summary>
        private void ChercherArt(string st, bool parId)
        {
            try
            {
                string type = "";
                int ra_id = 0;
                ClassArticle art = null;

                if (parId)
                {
                    // Text that is not a number makes Convert.ToInt32 throw. The empty catch lets
                    // the lookup fall through to the reference search: "ABC" typed with the End
                    // key is searched as a reference.
                    try
                    {
                        int id = Convert.ToInt32(st);
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + id).Length == 1)
                        {
                            art = new ClassArticle(id, true, null);                            
                        }
                    }
                    catch (Exception){}
                }

                if (art == null)
                {
                    // Single quotes are doubled so that a reference containing an apostrophe stays
                    // inside the DataTable.Select literal: L'X becomes 'L''X'.
                    if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + st.Replace("'", "''") + "'").Length == 1)
                    {
                        // The matched reference gives an art_id, and the art_actif of that
                        // rech_article row is checked. "N" stops here with a message and leaves
                        // the row unchanged.
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + st.Replace("'", "''") + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString()=="N")
                        {
                            System.Windows.Forms.MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez l'enregistrer il faut d'abord le réactiver.");
                            return;
                        }
                        // ra_id stays 0 on this path, so the row's ref cell is cleared and the
                        // stock is read and saved against the row with no reference.
                        art = new ClassArticle(Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + st.Replace("'", "''") + "'")[0]["ra_art"]), true, null);
                    }
                    else
                    {
                        // The dialog opens prefilled with the typed text. On OK the label from the
                        // dialog is written at once, and a non-zero rech.ra_id is kept; Cancel
                        // returns without touching the row.
                        rech.rech_ultraTextEditor.Text = st;
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            art = new ClassArticle(rech.art_id, true, null);
                            ultraGrid.ActiveRow.Cells["libelle"].Value = rech.libelle;
                            if (rech.ra_id != 0) ra_id = rech.ra_id;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                if (art != null)
                {
                    type = art.art_type;
                    // Pack and lot types are refused before any cell is written, so the row keeps
                    // whatever it held.
                    if (type == "P" || type == "M" || type=="R")
                    {
                        System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                        return;
                    }

                    ultraGrid.ActiveRow.Cells["id"].Value = art.art_id;
                    // For type V the label is not overwritten, so the text typed or chosen in the
                    // dialog stays.
                    if (type != "V")
                        ultraGrid.ActiveRow.Cells["libelle"].Value = art.art_libelle;
                    // The stock uses the current stock combo and date. In anterieur mode the same
                    // call also writes stk_date of this active row.
                    ultraGrid.ActiveRow.Cells["stock"].Value = Calcul_stock_article(art.art_id, ra_id);
                    ultraGrid.ActiveRow.Cells["pump"].Value = art.art_pruht;
                    // The ref cell holds ra_id or DBNull. Enregistrer takes the reference path
                    // only when it is above 0.
                    if (ra_id != 0)
                    {
                        ultraGrid.ActiveRow.Cells["ref"].Value = ra_id;
                    }
                    else
                    {
                        ultraGrid.ActiveRow.Cells["ref"].Value = DBNull.Value;
                    }

                    // TAB leaves libelle for stock, which is NoEdit, so AfterCellActivate tabs
                    // again and editing continues in rectif.
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Starts from sa_qte in stock_article for the article and stock: the row with a null
        /// sa_ref when ra_id is 0, otherwise the row with that reference. It then subtracts sales
        /// of caisses with no cais_date_cloture, using the first branch that applies: multi-stock
        /// sales, per-agency sub-caisse ranges, or all sales when the chosen stock is
        /// stock_vente_id. Any error, including a missing stock_article row, is logged and 0 is
        /// returned.
        /// </summary>
        private decimal Calcul_stock_article(int art_id, int ra_id)
        {
            decimal stock;
            stock = 0;
            BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            DataTable dt = new DataTable();

            try
            {
                // recup agence
                BD.Cmd.CommandText = "select * from agence ";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                // dt holds every agence row and is used only to pick the branch and the agencies
                // linked to the chosen stock.
                BD.DataAdapter.Fill(dt);

                // All six parameters are added once to the same command and reused by every query
                // below; each query uses the ones it names. @scdeb and @scfin start as DBNull and
                // are set for each agency.
                BD.AjouterParam("@art", art_id);
                BD.AjouterParam("@stock", Convert.ToInt16(stk_comboBox1.SelectedValue));
                BD.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                BD.AjouterParam("@scdeb", DBNull.Value);
                BD.AjouterParam("@scfin", DBNull.Value);
                BD.AjouterParam("@ref", ra_id);

                DataTable ds = new DataTable();

                // recup stock article avant vente
                BD.Cmd.CommandText = "select * from stock_article " +
                                    " where sa_art=@art " +
                                    " and sa_stock=@stock and sa_ref is null";

                if (ra_id != 0)
                {
                    BD.Cmd.CommandText = "select * from stock_article " +
                                    " where sa_art=@art " +
                                    " and sa_stock=@stock and sa_ref=@ref";
                }

                ds.Clear();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(ds);
                // If stock_article has no row for this article, stock and reference, Rows[0]
                // throws and the catch returns 0.
                stock = Convert.ToDecimal(ds.Rows[0]["sa_qte"]);

                // In multi-stock mode the amount subtracted is the vente_stock_fac quantity,
                // filtered by article, by reference when ra_id is set, and by open caisse.
                if (Class_params._multi_stock_vente)
                {
                    // The CASE turns a null SUM into 0, so an article with no open sales still
                    // gives a row that Convert.ToDecimal can read.
                    BD.Cmd.CommandText = "select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end as qte from vente_stock_fac where " +
                                         " vsf_art=@art " +
                                         "and vsf_caisse in (select cais_id from caisse where cais_date_cloture is null) ";

                    if (ra_id != 0)
                    {
                        BD.Cmd.CommandText = "select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end as qte from vente_stock_fac where " +
                                         " vsf_art=@art and vsf_ref=@ref " +
                                         "and vsf_caisse in (select cais_id from caisse where cais_date_cloture is null) ";
                    }

                    ds.Clear();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(ds);
                    stock = stock - Convert.ToDecimal(ds.Rows[0]["qte"]);
                }
                else if (dt.Rows.Count > 0)
                {
                    // Each agency whose ag_stock_vente is the chosen stock takes away its own open
                    // sales. Agency 3 covers v_sous_caisse 300 to 399 (>= 300, < 400). With sa_qte
                    // 50, 4 sold in agency 3 and 1 in agency 5, the result is 45.
                    foreach (DataRow r in dt.Select("ag_stock_vente=" + stk_comboBox1.SelectedValue.ToString()))
                    {
                        BD.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                             " from vente where v_art=@art and v_caisse in (select cais_id from caisse where cais_date_cloture is null) " +
                                             " and v_sous_caisse>=@scdeb and v_sous_caisse<@scfin ";

                        if (ra_id != 0)
                        {
                            BD.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                                 " from vente where v_art=@art and v_ref=@ref and v_caisse in (select cais_id from caisse where cais_date_cloture is null) " +
                                                 " and v_sous_caisse>=@scdeb and v_sous_caisse<@scfin ";
                        }

                        int id = Convert.ToInt32(r["ag_id"]);
                        // Both bounds are rewritten on the shared parameters for each agency
                        // before the query runs again.
                        BD.Cmd.Parameters["@scdeb"].Value = id * 100;
                        BD.Cmd.Parameters["@scfin"].Value = (id + 1) * 100;
                        ds.Clear();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(ds);
                        stock = stock - Convert.ToDecimal(ds.Rows[0]["qte"]);
                    }
                }
                else if (Class_params.stock_vente_id == Convert.ToInt32(stk_comboBox1.SelectedValue))
                {
                    BD.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                         " from vente where v_art=@art and v_caisse in (select cais_id from caisse where cais_date_cloture is null) ";

                    if (ra_id != 0)
                    {
                        BD.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                         " from vente where v_art=@art and v_ref=@ref and v_caisse in (select cais_id from caisse where cais_date_cloture is null) ";
                    }

                    ds.Clear();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(ds);
                    stock = stock - Convert.ToDecimal(ds.Rows[0]["qte"]);
                }

                // In past mode the quantity at the exact chosen date is read from position_stock
                // and shown in stk_date of the active row, so the target row must be active when
                // this runs. With no row or several rows only a message appears and stk_date keeps
                // its value. The returned value is still the current stock.
                if (anterieur)
                {
                    BD.Cmd.CommandText = "select * from position_stock where ps_art=@art and ps_date=@date and ps_stock=@stock and ps_ref is null";
                    if (ra_id != 0)
                    {
                        BD.Cmd.CommandText = "select * from position_stock where ps_art=@art and ps_date=@date and ps_stock=@stock and ps_ref=@ref";
                    }
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    ds.Clear();
                    BD.DataAdapter.Fill(ds);
                    if (ds.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Pas de stock à cette date !");                      
                    }
                    else if (ds.Rows.Count > 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Probleme ! Plusieurs stocks trouvés a cette date !");                        
                    }
                    else
                    {
                        ultraGrid.ActiveRow.Cells["stk_date"].Value = Convert.ToDecimal(ds.Rows[0]["ps_qte"]);
                    }
                }
                // In past mode stock is still the current quantity; the past quantity goes only
                // into the stk_date cell.
                return stock;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return 0M;
            }
        }

        /// <summary>
        /// Requires a selected stock and a non-blank reason. On failure it shows a message, focuses
        /// the control and returns false. The reason box is capped at 20 characters in the
        /// designer.
        /// </summary>
        private bool Verifs()
        {
            try
            {
                if (stk_comboBox1.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez sélectionner un stock !");
                    stk_comboBox1.Focus();
                    return false;
                }
                
                if (raison_ultraTextEditor2.Text.Trim() =="")
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez renseigner le motif !");
                    raison_ultraTextEditor2.Focus();
                    return false;
                }
                
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Runs only after Verifs passes. It settles reclassement, prints first in multi-stock
        /// mode, then opens one transaction. For each row with an id it logs the change, upserts
        /// stock_article and adds the value to article. In past mode it also shifts every later
        /// position_stock row, and with reclassement it posts two ledger lines. It commits once,
        /// confirms, and disposes the form.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                if (Verifs())
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bool reclassement = false;
                        DataTable dsFAM = new DataTable();
                        // All families are loaded, not only those in the combo, so the family
                        // account of any article can be found for the second ledger line.
                        if (!Class_params.caisse)
                        {
                            BD.Cmd.CommandText = "select * from famille ";
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(dsFAM);
                            
                            // Index 0 is the empty row, so reclassement is offered only for a real
                            // account. Yes posts ledger lines. No then Yes saves without ledger
                            // lines. No twice returns before any database write.
                            if (poste_charge_comboBox1.SelectedItem != null && poste_charge_comboBox1.SelectedIndex >0)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer cette rectification dans le compte " + poste_charge_comboBox1.Text + " " + poste_charge_comboBox1.SelectedValue.ToString() + " ? ", "CONFIRMATION COMPTABILITE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    reclassement = true;
                                }
                                else if (System.Windows.Forms.MessageBox.Show("Voulez vous quand même enregistrer la rectification ? ", "CONFIRMATION RECTIFICATION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    reclassement = false;
                                }
                                else
                                {
                                    return;
                                } 
                            }
                        }

                        // In multi-stock mode the grid is printed before anything is written, and
                        // cancelling the print dialog does not stop the save.
                        if (Class_params._multi_stock_vente)
                        {
                            Imprimer();
                        }

                        // Every row shares this connection and transaction and is committed once
                        // at the end, so a database error on any row rolls back the writes of
                        // earlier rows too.
                        BD.Cmd.Connection.Open();
                        BD.Trans = BD.Cmd.Connection.BeginTransaction();
                        BD.Cmd.Transaction = BD.Trans;

                        BraleZo.BD.ClassBD.ChargerUtilCour(BD, BraleZo.Utilisateur.Class_user._id);

                        //requetes modif articles

                        string requete = "insert into modif_stock_article " +
                                                " (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                                                " values (@msa_art,@msa_ref,@msa_stock,@msa_qte,@msa_date_appli,@msa_date_modif,@msa_util,@msa_libelle,@val) ";

                        // Same statement as requete. The reference branch uses this text and the
                        // no-reference branch uses requete.
                        string requete_anterieur = "insert into modif_stock_article " +
                                                " (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                                                " values (@msa_art,@msa_ref,@msa_stock,@msa_qte,@msa_date_appli,@msa_date_modif,@msa_util,@msa_libelle,@val) ";

                        // Parameters are added once. @msa_art, @msa_ref, @msa_qte and @val change
                        // for each row, while the stock, dates, user and reason are the same for
                        // every row.
                        BD.AjouterParam("@msa_art", DBNull.Value);
                        BD.AjouterParam("@msa_ref", DBNull.Value);
                        BD.AjouterParam("@msa_stock", Convert.ToInt32(stk_comboBox1.SelectedValue));
                        BD.AjouterParam("@msa_qte", DBNull.Value);
                        BD.AjouterParam("@msa_date_appli", date_ultraDateTimeEditor1.DateTime.Date);
                        BD.AjouterParam("@msa_date_modif", DateTime.Now);
                        BD.AjouterParam("@msa_util", BraleZo.Utilisateur.Class_user._id);

                        BD.AjouterParam("@msa_libelle", raison_ultraTextEditor2.Text.Trim());
                        BD.AjouterParam("@val", DBNull.Value);
                        // Taken once, so every stock_article row updated in this save gets the
                        // same control time.
                        BD.AjouterParam("@sa_date_control", DateTime.Now);

                        //requetes stock
                        string requete_art = "update article set art_valeur_stk=art_valeur_stk+@val where art_id=@msa_art ";

                        // The article, the chosen store and an empty reference decide between
                        // insert and update, so only the row with no reference is changed.
                        string requete_stockart1 = "if not exists (select sa_art from stock_article where sa_art=@msa_art and sa_stock=@msa_stock and sa_ref is null) " +
                                                   " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte) " +
                                                   " values (@msa_stock,@msa_art,@msa_ref,@msa_qte) " +
                                                   " else update stock_article set sa_qte=sa_qte+@msa_qte,sa_date_control=@sa_date_control " +
                                                   " where sa_art=@msa_art and sa_stock=@msa_stock and sa_ref is null ";

                        // The existence test uses the article, the reference and the store. The
                        // update then targets only the row matching both the reference and the store.
                        string requete_stockart1_ref = "if not exists (select sa_art from stock_article where sa_art=@msa_art and sa_ref=@msa_ref and sa_stock=@msa_stock) " +
                                                   " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte) " +
                                                   " values (@msa_stock,@msa_art,@msa_ref,@msa_qte) " +
                                                   " else update stock_article set sa_qte=sa_qte+@msa_qte,sa_date_control=@sa_date_control " +
                                                   " where sa_art=@msa_art and sa_ref=@msa_ref and sa_stock=@msa_stock ";

                        // Applies the correction to every position_stock row dated on or after the
                        // chosen date. When ps_qte is not 0, the value moves at that row's average
                        // cost: qty 10, value 50, correction -2 gives 50 + (-2*50/10) = 40 and qty
                        // 8. When ps_qte is 0, @val is added instead. In SQL an UPDATE reads the
                        // old ps_qte in every SET expression.
                        string requete_posStk = " update position_stock set ps_valeur=case when ps_qte<>0 then " +
                                                          " ps_valeur+(@msa_qte*ps_valeur/ps_qte) " +
                                                          "     else ps_valeur+@val end " +
                                                          " , ps_qte=ps_qte+@msa_qte" +
                                                          " where ps_date>=@msa_date_appli and ps_art=@msa_art and ps_stock=@msa_stock and ps_ref is null ";

                        // Same update, restricted to rows with the row's reference.
                        string requete_posStk_ref = " update position_stock set " +
                                                          " ps_valeur =case when ps_qte<>0 then " +
                                                          " ps_valeur+(@msa_qte*ps_valeur/ps_qte) " +
                                                          "     else ps_valeur+@val end " +
                                                          " ,ps_qte=ps_qte+@msa_qte" +
                                                          " where ps_date>=@msa_date_appli and ps_art=@msa_art and ps_ref=@msa_ref   and ps_stock=@msa_stock ";

                        // Rows with an empty id, such as the blank row Ajouter_ligne leaves at the
                        // end, are skipped.
                        foreach (UltraGridRow r in ultraGrid.Rows)
                        {
                            if (r.Cells["id"].Value != null && r.Cells["id"].Value != DBNull.Value)
                            {
                                // Loaded through the transaction's connection. Its label and
                                // family are used only for the ledger lines.
                                ClassArticle a = new ClassArticle(Convert.ToInt32(r.Cells["id"].Value),false,BD);

                                BD.Cmd.Parameters["@msa_art"].Value = Convert.ToInt32(r.Cells["id"].Value);
                                BD.Cmd.Parameters["@msa_ref"].Value = DBNull.Value;
                                // The correction is signed: a negative value lowers the stock and,
                                // with reclassement, swaps debit and credit.
                                BD.Cmd.Parameters["@msa_qte"].Value = Convert.ToDecimal(r.Cells["rectif"].Value);
                                // A positive ref cell selects the reference queries; otherwise
                                // @msa_ref stays DBNull.
                                if (r.Cells["ref"].Value != null && r.Cells["ref"].Value != DBNull.Value && Convert.ToInt32(r.Cells["ref"].Value) > 0)
                                {
                                    BD.Cmd.Parameters["@msa_ref"].Value = Convert.ToInt32(r.Cells["ref"].Value);
                                    // The value is the correction times pump, rounded to 2 places
                                    // away from zero: -3 x 2.345 = -7.035 gives -7.04.
                                    BD.Cmd.Parameters["@val"].Value = Math.Round(Convert.ToDecimal(r.Cells["rectif"].Value) * Convert.ToDecimal(r.Cells["pump"].Value),2,MidpointRounding.AwayFromZero);

                                    if (anterieur)
                                    {
                                        // permet de calculer le pruht a la date sélectionnée et de l'enregistrer dans la table modif_stock_article
                                        decimal prurevient = 0M;
                                        // Average cost at the chosen date over every
                                        // position_stock row of the article at that date, all
                                        // stocks and references included. Rows (10, 25) and (5,
                                        // 20) give 45 / 15 = 3. No rows or a total quantity of 0
                                        // leave prurevient at 0, and the pump-based @val is logged
                                        // instead.
                                        BD.Cmd.CommandText = "select ps_qte,ps_valeur from position_stock where ps_art=@msa_art and ps_date=@msa_date_appli";
                                        DataTable dt = new DataTable();
                                        BD.DataAdapter.SelectCommand = BD.Cmd;
                                        BD.DataAdapter.Fill(dt);
                                        if (dt.Rows.Count > 0)
                                        {
                                            decimal quantite = 0M;
                                            decimal valeurStock = 0M;
                                            foreach (DataRow row in dt.Rows)
                                            {
                                                quantite += Convert.ToDecimal(row["ps_qte"]);
                                                valeurStock += Convert.ToDecimal(row["ps_valeur"]);
                                            }
                                            if (quantite != 0) prurevient = valeurStock / quantite;
                                        }
                                        if (prurevient != 0)
                                        {
                                            // Here msa_valeur is computed in SQL as @pruht0 *
                                            // @msa_qte, unrounded, instead of the rounded @val.
                                            BD.AjouterParam("@pruht0", prurevient);

                                            //requete modif
                                            BD.Cmd.CommandText = "insert into modif_stock_article " +
                                                    " (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                                                    " values (@msa_art,@msa_ref,@msa_stock,@msa_qte,@msa_date_appli,@msa_date_modif,@msa_util,@msa_libelle,@pruht0*@msa_qte) ";
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                        else// enregistre avec le dernier pruht 
                                        {
                                            //requete modif
                                            BD.Cmd.CommandText = requete_anterieur;
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        //requete modif
                                        BD.Cmd.CommandText = requete_anterieur;
                                        BD.Cmd.ExecuteNonQuery();
                                    }

                                    //requete stock
                                    BD.Cmd.CommandText = requete_stockart1_ref;
                                    BD.Cmd.ExecuteNonQuery();
                                    // After the stock_article upsert, art_valeur_stk always grows
                                    // by the pump-based @val, even when the log line used the
                                    // average cost.
                                    BD.Cmd.CommandText = requete_art;
                                    BD.Cmd.ExecuteNonQuery();
                                    // Only past-date corrections shift position_stock; a
                                    // correction of current stock leaves it untouched.
                                    if (anterieur)
                                    {
                                        BD.Cmd.CommandText = requete_posStk_ref;
                                        BD.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // The no-reference branch follows the same order as above, but
                                    // with queries on the null-reference rows.
                                    BD.Cmd.Parameters["@val"].Value = Math.Round(Convert.ToDecimal(r.Cells["rectif"].Value) * Convert.ToDecimal(r.Cells["pump"].Value),2,MidpointRounding.AwayFromZero);

                                    if (anterieur)
                                    {
                                        // permet de calculer le pruht a la date sélectionnée et de l'enregistrer dans la table modif_stock_article
                                        decimal prurevient = 0M;
                                        // Same average cost at the chosen date, over every
                                        // position_stock row of the article.
                                        BD.Cmd.CommandText = "select ps_qte,ps_valeur from position_stock where ps_art=@msa_art and ps_date=@msa_date_appli";
                                        DataTable dt = new DataTable();
                                        BD.DataAdapter.SelectCommand = BD.Cmd;
                                        BD.DataAdapter.Fill(dt);
                                        if (dt.Rows.Count > 0)
                                        {
                                            decimal quantite = 0M;
                                            decimal valeurStock = 0M;
                                            foreach (DataRow row in dt.Rows)
                                            {
                                                quantite += Convert.ToDecimal(row["ps_qte"]);
                                                valeurStock += Convert.ToDecimal(row["ps_valeur"]);
                                            }
                                            if (quantite != 0) prurevient = valeurStock / quantite;
                                        }
                                        if (prurevient != 0)
                                        {
                                            // This insert leaves out msa_ref.
                                            BD.AjouterParam("@pruht0", prurevient);

                                            //requete modif
                                            BD.Cmd.CommandText = "insert into modif_stock_article " +
                                                    " (msa_art,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                                                    " values (@msa_art,@msa_stock,@msa_qte,@msa_date_appli,@msa_date_modif,@msa_util,@msa_libelle,@pruht0*@msa_qte) ";
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                        else// enregistre avec le dernier pruht 
                                        {
                                            //requete modif
                                            BD.Cmd.CommandText = requete;
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        //requete modif
                                        BD.Cmd.CommandText = requete;
                                        BD.Cmd.ExecuteNonQuery();
                                    }

                                    //requete stock
                                    BD.Cmd.CommandText = requete_stockart1;
                                    // @msa_ref is DBNull here, so an inserted row gets a null
                                    // sa_ref, the same key that the existence test checks.
                                    BD.Cmd.ExecuteNonQuery();
                                    BD.Cmd.CommandText = requete_art;
                                    BD.Cmd.ExecuteNonQuery();
                                    if (anterieur)
                                    {
                                        BD.Cmd.CommandText = requete_posStk;
                                        BD.Cmd.ExecuteNonQuery();
                                    }
                                }
                                // ecriture comptable

                                    if (reclassement)
                                    {
                                        // Two lines per row in journal OD: one on the account
                                        // chosen in the combo, one on the family account of the
                                        // article. Both carry the applied date, the reason and the
                                        // user.
                                        BD.Cmd.CommandText = "insert into ecriture_comptable " +
                                                              " (ec_date_ecr,ec_journal,ec_poste,ec_libelle,ec_ref,ec_montant, " +
                                                              " ec_deb_cred,ec_util,ec_date_util,ec_ag) " +
                                                              "values(@msa_date_appli,@journal, " +
                                                              "@num_cpt,@libelle,@ref,@mtr,@deb_cred,@msa_util,@msa_date_modif,@ec_ag) ";

                                        string ref1 = raison_ultraTextEditor2.Text.Trim();
                                        // The reason is cut to 10 characters for ec_ref. The label
                                        // keeps the first 25 characters of the article label, then
                                        // a space and the rectif text, as in "SOME ARTICLE LABEL
                                        // -3".
                                        if (ref1.Length > 10)
                                               ref1 = ref1.Substring(0, 10);

                                        string libelle = a.art_libelle;
                                        if (libelle.Length > 25) libelle = libelle.Substring(0, 25);
                                        libelle = libelle + " " + r.Cells["rectif"].Text;

                                        // Computed once per row, so both lines of a row carry the
                                        // same value.
                                        BD.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(BD));
                                        BD.AjouterParam("@journal", "OD");
                                        BD.AjouterParam("@ref", ref1);
                                        BD.AjouterParam("@libelle", libelle);

                                        // Always the pump-based rounded amount, even in past mode.
                                        decimal pruht = Math.Round(Convert.ToDecimal(r.Cells["rectif"].Value) * Convert.ToDecimal(r.Cells["pump"].Value),2,MidpointRounding.AwayFromZero);

                                        // The article's family account. Select returns an array,
                                        // and [0] throws when the family is missing, which stops
                                        // the whole save.
                                        int cpt_famille = Convert.ToInt32(dsFAM.Select("fam_id=" + a.art_famille.ToString())[0]["fam_poste_charge"]);
                                        // A negative amount is posted as its absolute value:
                                        // correction -2 at pump 5 gives 10 debited to the chosen
                                        // account and 10 credited to the family account. Zero or a
                                        // positive amount credits the chosen account and debits
                                        // the family account.
                                        if (pruht < 0)
                                        {
                                            BD.AjouterParam("@mtr", -pruht);
                                            BD.AjouterParam("@deb_cred", "D");
                                            BD.AjouterParam("@num_cpt", poste_charge_comboBox1.SelectedValue);
                                            BD.Cmd.ExecuteNonQuery();

                                            BD.AjouterParam("@deb_cred", "C");
                                            BD.AjouterParam("@num_cpt", cpt_famille);
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            BD.AjouterParam("@mtr", pruht);
                                            BD.AjouterParam("@deb_cred", "C");
                                            BD.AjouterParam("@num_cpt", poste_charge_comboBox1.SelectedValue);
                                            BD.Cmd.ExecuteNonQuery();

                                            BD.AjouterParam("@deb_cred", "D");
                                            BD.AjouterParam("@num_cpt", cpt_famille);
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                            }                            
                        }

                        // Commit happens once after all rows, then a confirmation, and Dispose
                        // closes the form.
                        BD.Trans.Commit();
                        BD.Cmd.Connection.Close();
                        System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
                        this.Dispose();

                    }
                    catch (System.Data.Common.DbException ex)
                    {
                        if (BD.Trans != null)
                            BD.Trans.Rollback();
                        BD.Cmd.Connection.Close();
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (System.Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                    }
                    finally
                    {
                        BD.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// An empty grid prints nothing. The margins are 40 hundredths of an inch, and the header
        /// shows the form title with the reason, the print date and the company. The print document
        /// is set in the designer to fit the grid's width on one page.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName + "\nMotif : " + raison_ultraTextEditor2.Text;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // The suggested file name is the form title with "/" replaced by "_", plus .xlsx.
                // Formulas are not exported.
                saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region EVENEMENTS
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        #endregion

        /// <summary>
        /// Ctrl+X exports, Ctrl+P prints and Ctrl+S saves, matching the toolbar buttons.
        /// </summary>
        private void Form_rectif_stock_article_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void UltraDataSource1_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {

        }

        /// <summary>
        /// UpdateData commits the cell being edited first, so the Value and Text read below include
        /// what was just typed. Enter in libelle searches by reference, Enter in rectif derives the
        /// result, and Enter in apres_rectif derives the correction. End or PageDown in libelle
        /// searches by id.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ultraGrid.UpdateData();
                    if (ultraGrid.ActiveCell != null)
                    {
                        UltraGridCell c = ultraGrid.ActiveCell;
                        if (c.Column.Key == "libelle")
                        {
                            if (c.Text.Trim() != "")
                            {
                                ChercherArt(c.Text.Trim(),false);
                            }
                        }
                        else if (c.Column.Key == "rectif")
                        {                            
                            if (c.Value != null && c.Value != DBNull.Value)
                            {
                                // With stock 12 and rectif -3, apres_rectif becomes 9, then a new
                                // row starts.
                                c.Row.Cells["apres_rectif"].Value = Convert.ToDecimal(c.Row.Cells["stock"].Value) + Convert.ToDecimal(c.Value);
                                Ajouter_ligne();
                            }
                            else
                            {
                                // An empty rectif moves to apres_rectif, so the target quantity
                                // can be typed instead.
                                ultraGrid.ActiveCell = c.Row.Cells["apres_rectif"];
                            }
                        }
                        else if (c.Column.Key == "apres_rectif")
                        {
                            // With stock 12 and a typed target of 9, rectif becomes -3.
                            c.Row.Cells["rectif"].Value = Convert.ToDecimal(c.Row.Cells["apres_rectif"].Value) - Convert.ToDecimal(c.Row.Cells["stock"].Value);
                            Ajouter_ligne();
                        }
                    }
                }
                else if (e.KeyCode == Keys.End || e.KeyCode==Keys.Next)
                {
                    e.Handled = true;
                    if (ultraGrid.ActiveCell != null)
                    {
                        UltraGridCell c = ultraGrid.ActiveCell;
                        if (c.Column.Key == "libelle")
                        {
                            if (c.Text.Trim() != "")
                            {
                                ChercherArt(c.Text.Trim(),true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Editable cells go straight into edit mode. NoEdit cells (id, stock, pump, ref, stk_date,
        /// apres_rectif_date) are skipped by sending TAB, which moves on from each activation.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_rectif_stock_article_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Also wired to the reason box, so Enter moves to the next control from either field.
        /// </summary>
        private void Stk_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider_entete();
        }

        /// <summary>
        /// Only when stk_date has text, which happens when Calcul_stock_article found exactly one
        /// past row. stk_date 20 with rectif -3 gives apres_rectif_date 17.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "rectif" && e.Cell.Row.Cells["stk_date"].Text.Trim().Length > 0)
                {
                    e.Cell.Row.Cells["apres_rectif_date"].Value = Convert.ToDecimal(e.Cell.Row.Cells["stk_date"].Value) + Convert.ToDecimal(e.Cell.Row.Cells["rectif"].Value);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void UltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            
        }

        /// <summary>
        /// In any column whose key contains "rectif", '.' and ',' are refused for rows that have an
        /// id and whose label has no "VRAC" (case-insensitive), unless the article type is C, o, i
        /// or p; the type comparison is case-sensitive. A row without an id accepts decimals.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key.ToLower().Contains("rectif"))
                {
                    if (e.KeyChar == '.' || e.KeyChar == ',')
                    {
                        if (ultraGrid.ActiveCell.Row.Cells["id"].Text.Trim().Length > 0 && !ultraGrid.ActiveCell.Row.Cells["libelle"].Text.ToUpper().Contains("VRAC"))
                        {
                            ClassArticle ca = new ClassArticle(Convert.ToInt32(ultraGrid.ActiveCell.Row.Cells["id"].Text),false,null);
                            if (ca.art_type != "C" && ca.art_type != "o" && ca.art_type != "i" && ca.art_type != "p")//cuisine ou option
                            {
                                System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas saisir de quantité décimale pour ce genre de produit !");
                                e.Handled = true;
                            }
                        }                        
                    }                    
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Releases the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides the layout, the designer sets: id, stock, pump, ref, stk_date and
        /// apres_rectif_date as NoEdit; pump, ref, stk_date and apres_rectif_date hidden; the date
        /// editor disabled; the reason limited to 20 characters; both combos bound to the stock
        /// list; the account combo hidden; and KeyPreview on. The data source declares only id,
        /// libelle, stock and rectif.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_rectif_stock_article));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rectif");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apres_rectif", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pump", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_date", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apres_rectif_date", 4);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rectif");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.entete_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.poste_charge_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.stk_comboBox1 = new System.Windows.Forms.ComboBox();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.raison_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.grille_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entete_ultraGroupBox4)).BeginInit();
            this.entete_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raison_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grille_ultraGroupBox2)).BeginInit();
            this.grille_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // entete_ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.entete_ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.entete_ultraGroupBox4.Controls.Add(this.poste_charge_comboBox1);
            this.entete_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.entete_ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.entete_ultraGroupBox4.Controls.Add(this.stk_comboBox1);
            this.entete_ultraGroupBox4.Controls.Add(this.date_ultraDateTimeEditor1);
            this.entete_ultraGroupBox4.Controls.Add(this.raison_ultraTextEditor2);
            this.entete_ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.entete_ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.entete_ultraGroupBox4.Controls.Add(this.ultraLabel21);
            this.entete_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.entete_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.entete_ultraGroupBox4.Name = "entete_ultraGroupBox4";
            this.entete_ultraGroupBox4.Size = new System.Drawing.Size(984, 86);
            this.entete_ultraGroupBox4.TabIndex = 53;
            // 
            // poste_charge_comboBox1
            // 
            this.poste_charge_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.poste_charge_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.poste_charge_comboBox1.DataSource = this.stockBindingSource;
            this.poste_charge_comboBox1.DisplayMember = "stk_libelle";
            this.poste_charge_comboBox1.FormattingEnabled = true;
            this.poste_charge_comboBox1.Location = new System.Drawing.Point(462, 48);
            this.poste_charge_comboBox1.Name = "poste_charge_comboBox1";
            this.poste_charge_comboBox1.Size = new System.Drawing.Size(279, 32);
            this.poste_charge_comboBox1.TabIndex = 41;
            this.poste_charge_comboBox1.ValueMember = "stk_id";
            this.poste_charge_comboBox1.Visible = false;
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(224, 51);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(238, 23);
            this.ultraLabel1.TabIndex = 40;
            this.ultraLabel1.Text = "Reclassement comptable :";
            this.ultraLabel1.Visible = false;
            // 
            // valid_ultraButton1
            // 
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(856, 49);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 3;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // stk_comboBox1
            // 
            this.stk_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stk_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stk_comboBox1.DataSource = this.stockBindingSource;
            this.stk_comboBox1.DisplayMember = "stk_libelle";
            this.stk_comboBox1.FormattingEnabled = true;
            this.stk_comboBox1.Location = new System.Drawing.Point(84, 12);
            this.stk_comboBox1.Name = "stk_comboBox1";
            this.stk_comboBox1.Size = new System.Drawing.Size(282, 32);
            this.stk_comboBox1.TabIndex = 1;
            this.stk_comboBox1.ValueMember = "stk_id";
            this.stk_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Stk_comboBox1_KeyDown);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Enabled = false;
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(84, 46);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(134, 31);
            this.date_ultraDateTimeEditor1.TabIndex = 39;
            // 
            // raison_ultraTextEditor2
            // 
            this.raison_ultraTextEditor2.Location = new System.Drawing.Point(462, 12);
            this.raison_ultraTextEditor2.MaxLength = 20;
            this.raison_ultraTextEditor2.Name = "raison_ultraTextEditor2";
            this.raison_ultraTextEditor2.Size = new System.Drawing.Size(279, 31);
            this.raison_ultraTextEditor2.TabIndex = 2;
            this.raison_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Stk_comboBox1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(384, 15);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel3.TabIndex = 37;
            this.ultraLabel3.Text = "Raison :";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 51);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel2.TabIndex = 36;
            this.ultraLabel2.Text = "Date :";
            // 
            // ultraLabel21
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance5;
            this.ultraLabel21.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel21.TabIndex = 35;
            this.ultraLabel21.Text = "Stock :";
            // 
            // grille_ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.grille_ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.grille_ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.grille_ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.grille_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grille_ultraGroupBox2.Location = new System.Drawing.Point(0, 111);
            this.grille_ultraGroupBox2.Name = "grille_ultraGroupBox2";
            this.grille_ultraGroupBox2.Size = new System.Drawing.Size(984, 401);
            this.grille_ultraGroupBox2.TabIndex = 54;
            // 
            // ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(94, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(516, 23);
            this.ultraLabel4.TabIndex = 42;
            this.ultraLabel4.Text = "Taper sur la touche \"Fin\" ou  \"pageSuiv\" pour rechercher par Id ";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 439;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance9;
            ultraGridColumn3.Header.Caption = "Stock";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 92;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance10;
            ultraGridColumn4.Header.Caption = "Rectif";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 78;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance12;
            ultraGridColumn5.Header.Caption = "Apres rectif";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 114;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.DataType = typeof(decimal);
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn8.CellAppearance = appearance13;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 92;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.BackColor = System.Drawing.Color.LemonChiffon;
            ultraGridColumn9.CellAppearance = appearance14;
            ultraGridColumn9.DataType = typeof(decimal);
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 114;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 30);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 363);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid_BeforeCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            this.ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            this.ultraDataSource1.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.UltraDataSource1_CellDataRequested);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Form_rectif_stock_article
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 512);
            this.Controls.Add(this.grille_ultraGroupBox2);
            this.Controls.Add(this.entete_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.Name = "Form_rectif_stock_article";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RECTIFICATION DE STOCK PAR ARTICLE";
            this.Load += new System.EventHandler(this.Form_rectif_stock_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_rectif_stock_article_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entete_ultraGroupBox4)).EndInit();
            this.entete_ultraGroupBox4.ResumeLayout(false);
            this.entete_ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raison_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grille_ultraGroupBox2)).EndInit();
            this.grille_ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
    }
}
