/*
 * Loads one import dossier with its purchase invoices, fee lines and invoice lines, and turns each
 * line into a grid row with a cost amount, unit cost prices and selling coefficients that the user
 * can adjust. On validation it writes article prices, stock, saved cost amounts and accounting
 * entries in one transaction. Charger_infos_fac, run on Load, fills the shared fields
 * (coefficients, date, totals, invoice and fee tables) that Enregistrer later reads, so it must
 * finish before saving. Rows come from one of two builders: one row per invoice line, or, when the
 * child band is shown, one row per run of consecutive lines with the same article and parcel, with
 * size/colour child rows holding quantities. After loading, UltraGrid_AfterCellUpdate keeps each
 * row consistent, and _init and calc_coeff stop the handlers from re-entering each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Collections;
using BraleZo.GestionCommerciale.societe_parametres;
using Infragistics.Win.Printing;
using System.Drawing.Printing;
using BraleZo.GestionFacture;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public class Form_recalcul_prix_import_ancien : Form
    {
        private int _di_id;
        /// <summary>
        /// Taken from di_date of the dossier. It becomes the stock movement date, the accounting
        /// entry date and the new fa_date_facture of every invoice in the dossier when it is saved.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// Sum of mt_revient over the top-level grid rows, rebuilt by Calcul_tot_ht. Enregistrer
        /// refuses to save unless it equals tot_ht exactly, to the cent.
        /// </summary>
        private decimal tot_ht_calc;
        /// <summary>
        /// Read-only mode. When set, the save button and the fee-split combo are hidden, rows can
        /// only be selected, and calc_coeff is left false so coefficient edits do not cascade.
        /// </summary>
        private bool _visu;
        private int _num_fac;
        /// <summary>
        /// Sum of fourni_mttc minus the dossier VAT, shown in the "FRAIS PORT HT" label. Example:
        /// fees 1200 with VAT 200 gives 1000.
        /// </summary>
        private decimal frais_ht;
        /// <summary>
        /// True when the combo is on "Manuelle" (index 1). In that mode, editing "Frais HT" sets
        /// mt_revient to ea_ht plus the fee.
        /// </summary>
        private bool repartition_manuelle;
        /// <summary>
        /// Running total of the "Frais HT" cells, rebuilt together with tot_ht_calc in
        /// Calcul_tot_ht.
        /// </summary>
        private decimal tot_frais_calc;
        /// <summary>
        /// Sum of di_total_tva. It is subtracted from both the fee total and tot_ht, and it is
        /// posted as its own VAT entry on save.
        /// </summary>
        private decimal tot_tva;
        /// <summary>
        /// The "entered" total: fee amounts plus invoice HT totals minus tot_tva. Enregistrer
        /// compares it with tot_ht_calc.
        /// </summary>
        private decimal tot_ht;

        /// <summary>
        /// Dossier coefficients di_coeff1 and di_coeff2, both defaulting to 1. coeff1 turns an
        /// invoice HT amount into a cost amount (ea_ht × coeff1). coeff2 gives the second cost
        /// price pruht2.
        /// </summary>
        private decimal _coeff1 = 1;
        private decimal _coeff2 = 1;
        /// <summary>
        /// coeff2 / coeff1, set during load. AfterCellUpdate multiplies pruht1 by it to get pruht2.
        /// Example: coeff1 1.10 and coeff2 1.21 give a ratio of 1.1.
        /// </summary>
        private decimal ratio_coeff = 1;
        /// <summary>
        /// Re-entrancy guard for the cell handlers. Each branch sets it false before writing cells
        /// whose own AfterCellUpdate would run another branch, and sets it back to true afterwards.
        /// Loading keeps it false until the grid is built, and only edit mode sets it back to true.
        /// </summary>
        private bool calc_coeff = true;
        /// <summary>
        /// True while the grid is being filled. UltraGrid_AfterCellUpdate skips all recalculation
        /// while it is set, and the fee combo does not recompute cost amounts. Charger_infos_fac
        /// clears it at the end.
        /// </summary>
        private bool _init = true;
        /// <summary>
        /// Accumulates "name firstname ;" for each invoice supplier. It is printed in the header by
        /// Imprimer.
        /// </summary>
        string _fourn = "";
        /// <summary>
        /// Percentage gap between pruht1 and the article's stored purchase price above which a row
        /// is coloured OrangeRed and a warning is shown.
        /// </summary>
        int taux_max_diff = 20;
        /// <summary>
        /// Holds the dossier row and is used only during loading. dt_fac and dt_fourn are kept as
        /// fields because Enregistrer writes one accounting entry per row of each.
        /// </summary>
        private DataTable dt_dossier = new DataTable();
        private DataTable dt_fac = new DataTable();
        private DataTable dt_fourn = new DataTable();

        /// <summary>
        /// Opens the form for recalculation and saving. _visu stays false, so the save button and
        /// the fee-split combo stay available, and the dossier number is appended to the title
        /// after loading.
        /// </summary>
        public Form_recalcul_prix_import_ancien(int di_id)
        {
            InitializeComponent();
    
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _di_id = di_id;
           
            this.Text=" RECALCUL DES PRIX DE REVIENT ET PRIX DE VENTE DES ARTICLES : ";
        }

        /// <summary>
        /// Opens the form in display mode. The num argument is used only in the window title.
        /// </summary>
        public Form_recalcul_prix_import_ancien(int di_id , bool visu, int num)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _di_id = di_id;
            _visu = true;
            this.Text = " VISUALISATION DES PRIX DE REVIENT ET PRIX DE VENTE DES ARTICLES : DOSSIER N° " + num.ToString();
        }

        /// <summary>
        /// Builds the whole grid from the database. The steps are: dossier totals and coefficients,
        /// fee totals, invoice totals, the invoice lines, and any previously saved cost amounts. It
        /// then runs Calcul_tot_ht and adjusts the UI for display or edit mode. Any exception is
        /// logged and leaves the grid as filled so far.
        /// </summary>
        private void Charger_infos_fac()
        {
            try
            {
                //code valide pour affichage tout type de charge 
                Class_params_import.ChargerParams();
                // For the "habitat" company type this forces the receipt-note mode. Enregistrer
                // then skips the direct article and stock updates and inserts a bon_reception row
                // instead.
                if ("habitat" == BraleZo.ComptaPaye.Class_societe._type_societe)
                {
                    Class_params_import.bon_reception =  true;
                }
                // Refreshes the shared supplier, article and reference tables. The Select(...)[0]
                // lookups below and in Enregistrer read from them, and a missing row makes the
                // lookup throw.
                Class_params.data.fournisseurTableAdapter1.Fill(Class_params.data.gestion_comm1.fournisseur);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);

                // The visibility of band 1 chosen here decides, at the Bands[1].Hidden test
                // further down, which row builder runs and which stock statements Enregistrer
                // uses.
                if(BraleZo.ComptaPaye.Class_societe._type_societe == "vetement"){
                     ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
                    ultraGrid.DisplayLayout.Bands[1].Hidden = false;
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[1].Hidden = true;
                     ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                }
                // Suspends coefficient cascades while rows are written. It is re-enabled near the
                // end, in edit mode only.
                calc_coeff = false;
                // One ClassBD serves every load query. Parameters added to it (@di_id, then @doss)
                // stay attached, so later statements can reuse them.
                ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                tot_ht =0 ;
                tot_tva =0;
                //données dossier 
                data.AjouterParam("@di_id", _di_id);
                data.Cmd.CommandText = "select * from dossier_import where di_id=@di_id";
                // Fills the dossier row, which provides the VAT total, the two coefficients, the
                // date and the optional extra fee.
                dt_dossier = new DataTable();
                data.DataAdapter.SelectCommand = data.Cmd;
                data.DataAdapter.Fill(dt_dossier);
                // données facture 
                data.Cmd.CommandText = "select * from facture_achat join facture_import  on fa_id=fi_fac and fi_dossier=@di_id  join fournisseur on fa_fournisseur=fourn_id  join personne on pers_id=fourn_pers ";
                // Joins each of the dossier's purchase invoices with its supplier and person
                // record. The table is kept for the invoice accounting entries in Enregistrer.
                dt_fac = new DataTable();
                data.DataAdapter.SelectCommand = data.Cmd;
                data.DataAdapter.Fill(dt_fac);

                // Extra fee di_frais_sup_ht, which is 0 when the column is blank. It is used only
                // in the coefficient-2 formula shown in display mode.
                decimal transit = 0;
                // VAT is summed over the rows, while coefficients, ratio and date take the values
                // of the last row read.
                foreach (DataRow r in dt_dossier.Rows)
                {
                    tot_tva += Convert.ToDecimal(r["di_total_tva"]);
                    _coeff1 = Convert.ToDecimal(r["di_coeff1"]);
                    _coeff2 = Convert.ToDecimal(r["di_coeff2"]);
                    // With di_coeff1 equal to 0 this division throws, and the outer catch logs it
                    // before any grid row is built.
                    ratio_coeff = _coeff2 / _coeff1;
                    date = Convert.ToDateTime(r["di_date"]);
                    if (r["di_frais_sup_ht"].ToString().Trim() != "")
                    {
                        transit = Convert.ToDecimal(r["di_frais_sup_ht"]);
                    }
                }
                // frais facture
                data.Cmd.CommandText = " select * from fourn_import where fourni_dossier=@di_id";
                data.DataAdapter.SelectCommand = data.Cmd;
                DataTable dt_frais = new DataTable();
                // Fee lines of the dossier. They are summed gross here and later reduced by the
                // dossier VAT.
                data.DataAdapter.Fill(dt_frais);
                frais_ht = 0;
                foreach (DataRow r in dt_frais.Rows)
                {
                    frais_ht += Convert.ToDecimal(r["fourni_mttc"]);
                }
                // Keeps the gross fee sum before VAT is removed, for the formula text shown in
                // display mode.
                decimal df_frais = frais_ht;
                frais_ht = frais_ht - tot_tva;
                frais_ht_ultraLabel5.Text = frais_ht.ToString("N",System.Globalization.CultureInfo.CurrentCulture);
                coeff1_ultraLabel4.Text = _coeff1.ToString();
                coeff2_ultraLabel5.Text = _coeff2.ToString();
                // When the two coefficients are equal, coeff2 would duplicate coeff1, so its
                // column is hidden.
                if (_coeff1 == _coeff2)
                {

                    ultraGrid.DisplayLayout.Bands[0].Columns["coeff2"].Hidden = true;
                }
                // total fac saisi
                data.Cmd.CommandText = "select * from fourn_import where fourni_dossier=@di_id";
                // Same fee query again, kept in a field. Its sum starts tot_ht, and Enregistrer
                // posts one supplier entry per row.
                dt_fourn = new DataTable();
                data.DataAdapter.SelectCommand = data.Cmd;
                data.DataAdapter.Fill(dt_fourn);
                foreach (DataRow r in dt_fourn.Rows)
                {
                
                    tot_ht += Convert.ToDecimal(r["fourni_mttc"]);
                }
                decimal ht_transit = 0;
                string where = "";
                // For each invoice this appends the supplier name, keeps the highest
                // fa_enregistrement, adds fa_total_ht to both ht_transit and tot_ht, and extends
                // an OR filter such as " ea_fac=12 or ea_fac=15".
                foreach (DataRow r in dt_fac.Rows)
                {
                    _fourn += " " + r["pers_nom"].ToString() + " " + r["pers_prenom"].ToString() + " ; ";
                    if (Convert.ToInt32(r["fa_enregistrement"]) > _num_fac)
                    {
                        _num_fac = Convert.ToInt32(r["fa_enregistrement"]);
                    }
                    ht_transit += Convert.ToDecimal(r["fa_total_ht"]);
                    tot_ht += Convert.ToDecimal(r["fa_total_ht"]);
                    if (where.Trim() != "")
                    {
                        where += " or ";
                    }
                    where += " ea_fac=" + r["fa_id"].ToString();
                }
                // Example: fees 1200 plus invoices 10000 minus VAT 200 gives tot_ht = 11000. The
                // cost amounts in the grid must add up to this figure for the save to go through.
                tot_ht = tot_ht - tot_tva;
                ht_saisi_ultraLabel4.Text = tot_ht.ToString("N",System.Globalization.CultureInfo.CurrentCulture);
               
                where = "select * from elem_achat  join facture_achat on fa_id=ea_fac  where " + where;
                data.Cmd.CommandText = where;
                DataTable dt_elem_achat = new DataTable();
                data.DataAdapter.SelectCommand = data.Cmd;
                data.DataAdapter.Fill(dt_elem_achat);
                // juste pour compter
                data.Cmd.CommandText = "select * from elem_fac_import where efi_fac in (select fi_fac from facture_import where fi_dossier=@doss) " ;
                // dt_efi holds cost amounts saved by an earlier validation, keyed by invoice,
                // article and sometimes line. They override the coefficient-based amounts below.
                data.AjouterParam("@doss",_di_id);
                DataTable dt_efi = new DataTable();
                data.DataAdapter.Fill(dt_efi);

                if (ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    //cas d une ligne pour l'article
                    int last_fac = 0;
                    // Article ids already met on the current invoice, in line order. It is cleared
                    // when ea_fac changes and is used to find which occurrence of a repeated
                    // article the current line is.
                    List<int> l_art = new List<int>();
                    // Select("1=1", sort) returns all rows ordered by invoice, then line. The
                    // per-invoice reset of l_art and the occurrence count depend on this order.
                    foreach (DataRow rq in dt_elem_achat.Select("1=1", "ea_fac asc, ea_ligne asc"))
                    {
                        if (last_fac != Convert.ToInt32(rq["ea_fac"]))
                        {
                            last_fac = Convert.ToInt32(rq["ea_fac"]);
                            l_art.Clear();
                        }
                        l_art.Add(Convert.ToInt32(rq["ea_art"]));
                        // A blank quantity counts as 1 in the unit-price divisions, but the raw
                        // ea_qte value is still copied to the row.
                        decimal qte = 1;
                        if (rq["ea_qte"].ToString().Trim() != "")
                        {
                            qte = Convert.ToDecimal(rq["ea_qte"]);
                        }
                        // Reads the article's stored TTC selling price and HT purchase price.
                        // art_puaht is later compared with pruht1 for the variance warning.
                        decimal puvttc = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_puvttc"]);
                        decimal puaht = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_puaht"]);
                        // Rows are added to the bound data source here, while the other builder
                        // adds them through the grid band so that child rows can be created per
                        // row.
                        UltraDataRow r = ultraDataSource1.Rows.Add();
                        r["ea_art"] = rq["ea_art"];
                        r["ea_fac"] = rq["ea_fac"];
                        r["ea_ligne"] = rq["ea_ligne"];
                        r["puvttc"] = puvttc;  r["art_puaht"] = puaht;
                        r["stk"] = rq["fa_stock"];
                        r["fourn"] = rq["fa_fournisseur"];
                        r["ea_qte"] = rq["ea_qte"];
                        r["ea_ht"] = rq["ea_ht"];
                        r["ref"] = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rq["ea_art"].ToString())[0]["ra_ref"].ToString();
                        r["libelle"] = Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_libelle"].ToString();
                        // Example: ea_ht 500 with coeff1 1.10 gives mt_revient 550.00, rounded to
                        // two decimals away from zero.
                        r["mt_revient"] = Math.Round(Convert.ToDecimal(rq["ea_ht"]) * _coeff1, 2, MidpointRounding.AwayFromZero);
                        // Supplier unit price with four decimals. Example: 500 / 10 gives 50.0000.
                        r["puaht"] = Math.Round(Convert.ToDecimal(rq["ea_ht"]) / qte, 4, MidpointRounding.AwayFromZero);
                        //eco
                        decimal ecotaxe = 0;
                        // The unit eco-tax is added to both cost prices. The total eco-tax uses
                        // ea_qte directly, so it requires a quantity whenever an eco-tax is
                        // present.
                        if (rq["ea_ecotaxe"].ToString().Trim() != "")
                        {
                            ecotaxe = Convert.ToDecimal(rq["ea_ecotaxe"]);
                            r["ecotaxeunit"] = rq["ea_ecotaxe"];
                            r["totecotaxe"] = Math.Round(ecotaxe * Convert.ToDecimal(rq["ea_qte"]), 2, MidpointRounding.AwayFromZero);
                        }
                        // pruht1 = ea_ht × coeff1 / qte + eco-tax, to four decimals. Example: 500
                        // × 1.10 / 10 + 0.50 = 55.50. pruht2 uses coeff2 instead.
                        decimal pruht = Math.Round((Convert.ToDecimal(rq["ea_ht"]) * _coeff1) / qte + ecotaxe, 4, MidpointRounding.AwayFromZero);
                        decimal pruht_car = Math.Round((Convert.ToDecimal(rq["ea_ht"]) * _coeff2) / qte + ecotaxe, 4, MidpointRounding.AwayFromZero);
                        // Price before VAT = TTC price / (1 + VAT rate / 100), to two decimals.
                        // Example: 119.88 at 20 % gives 99.90, and coeff1 = 99.90 / 55.50 =
                        // 1.8000.
                        decimal px_base = Math.Round(puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        r["pruht1"] = pruht;
                        r["pruht2"] = pruht_car;
                        r["coeff1"] = Math.Round(px_base / pruht, 4, MidpointRounding.AwayFromZero);
                        r["coeff2"] = Math.Round(px_base / pruht_car, 4, MidpointRounding.AwayFromZero);
                        string cond = "efi_fac=" + rq["ea_fac"].ToString() + " and efi_art=" + rq["ea_art"];
                        // A saved cost amount exists for this invoice and article, so it replaces
                        // the coefficient-based mt_revient and the prices are recalculated from
                        // it.
                        if (dt_efi.Select(cond).Length != 0) // article a été importé avec mt_revient calculé manuellement
                        {
                            // si == 1 = c''est qu'il  n'apparait qu'une seule fois dans la facture cool 
                            if (dt_efi.Select(cond).Length == 1)
                            {
                                // A single saved row matches directly.
                                r["mt_revient"] = Convert.ToDecimal(dt_efi.Select(cond)[0]["efi_mt_revient"]);
                            }
                            else
                            {
                                //cas de l'article apparaissant plusieurs fois 
                                if (dt_efi.Select(cond)[0]["efi_ligne"].ToString().Trim().Length > 0) // cas il ya une ligne
                                {
                                    // The article appears several times with saved line numbers,
                                    // so the match is narrowed to this line. If the narrowed match
                                    // is not exactly one row, mt_revient keeps its computed value.
                                    cond = "efi_fac=" + rq["ea_fac"].ToString() + " and efi_art=" + rq["ea_art"] + " and efi_ligne=" + rq["ea_ligne"];
                                    if (dt_efi.Select(cond).Length == 1)
                                    {
                                        r["mt_revient"] = Convert.ToDecimal(dt_efi.Select(cond)[0]["efi_mt_revient"]);
                                    }
                                }
                                else
                                {
                                    // Counts how many times this article already appears in l_art,
                                    // including the current line, to get the zero-based index of
                                    // this occurrence. Example: the third line of article 42 on an
                                    // invoice gives num_row 2, so the third saved row is used.
                                    int num_row=-1;
                                    foreach (int ar in l_art)
                                    {
                                        if (ar == Convert.ToInt32(rq["ea_art"]))
                                        {num_row++;}
                                    }
                                    
                                    r["mt_revient"] = Convert.ToDecimal(dt_efi.Select(cond)[num_row]["efi_mt_revient"]);
                                }
                            }
                            // reclacul prix
                            pruht = Math.Round(Convert.ToDecimal(r["mt_revient"]) / qte + ecotaxe, 4, MidpointRounding.AwayFromZero);
                            pruht_car = Math.Round(pruht * _coeff2 / _coeff1, 4, MidpointRounding.AwayFromZero);
                            px_base = Math.Round(puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            r["pruht1"] = pruht;
                            r["pruht2"] = pruht_car;
                            r["coeff1"] = Math.Round(px_base / pruht, 4, MidpointRounding.AwayFromZero);
                            r["coeff2"] = Math.Round(px_base / pruht_car, 4, MidpointRounding.AwayFromZero);

                            // fin du sinon dt select
                        }

                    }
                }
                else
                {
                    // State of the grouped builder. last_art and last_colis identify the current
                    // group, qte_global sums its quantity, and eco and pu_ref still belong to the
                    // previous row until that row is finished.
                    int last_art = 0;
                    decimal qte_global = 0;
                    decimal eco = 0;
                    decimal pu_ref = 0;
                    string last_colis = "";
                    // Uses the same invoice-then-line order. Grouping only merges consecutive
                    // lines, so article A, A, B, A yields three rows.
                    foreach (DataRow rq in dt_elem_achat.Select("1=1", "ea_fac asc, ea_ligne asc"))
                    {
                        // A new grid row starts whenever the article or the parcel (ea_colis)
                        // changes from the previous line.
                        if (Convert.ToInt32(rq["ea_art"]) != last_art || last_colis != rq["ea_colis"].ToString())
                        {
                            //cas 1 er eln pour cet article             
                            last_colis = rq["ea_colis"].ToString();
                            last_art = Convert.ToInt32(rq["ea_art"]);
                            UltraGridRow r = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // Assigning ea_art raises AfterCellUpdate. Its ea_art test sits
                            // outside the _init guard, so TraiterType runs for the active row and
                            // may add the size/colour child rows that the quantity matching below
                            // looks for.
                            r.Cells["ea_art"].Value = rq["ea_art"];
                            r.Cells["ea_fac"].Value = rq["ea_fac"];
                            r.Cells["ea_ligne"].Value = rq["ea_ligne"];
                            r.Cells["stk"].Value = rq["fa_stock"];
                            r.Cells["fourn"].Value = rq["fa_fournisseur"];
                            // Sets ea_ht from the line when the cell is empty, otherwise adds the
                            // line amount to it.
                            if (r.Cells["ea_ht"].Value == null || r.Cells["ea_ht"].Value == DBNull.Value)
                            {
                                r.Cells["ea_ht"].Value = rq["ea_ht"];
                            }
                            else
                            {
                                r.Cells["ea_ht"].Value = Convert.ToDecimal(r.Cells["ea_ht"].Value) + Convert.ToDecimal(rq["ea_ht"]);
                            }
                            r.Cells["ref"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + rq["ea_art"].ToString())[0]["ra_ref"].ToString();
                            r.Cells["libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_libelle"].ToString();
                            // Provisional cost amount from the HT amount so far. Further lines of
                            // the same group recompute it.
                            r.Cells["mt_revient"].Value = Math.Round(Convert.ToDecimal(r.Cells["ea_ht"].Value) * _coeff1, 2, MidpointRounding.AwayFromZero);
                            // eco_new holds the new row's eco-tax. eco keeps the previous row's
                            // value until that row is finished just below.
                            decimal eco_new = 0;
                            if (rq["ea_ecotaxe"].ToString().Trim() != "")
                            {
                                eco_new = Convert.ToDecimal(rq["ea_ecotaxe"]);
                                r.Cells["ecotaxeunit"].Value = rq["ea_ecotaxe"];
                            }
                            else { eco_new = 0; }
                            // Starting a new row finishes the previous one. Its quantity, unit
                            // price, eco-tax total, cost prices and coefficients can only be
                            // computed once all of its lines have been summed.
                            if (r.Index > 0)  // calcul ligne precedente si il y en a une
                            {
                                ultraGrid.Rows[r.Index - 1].Cells["ea_qte"].Value = qte_global;
                                // A summed quantity of 0 would divide by zero. The unit price
                                // falls back to the HT amount, the cell turns red, the user is
                                // warned, and the quantity is forced to 1 for the calculations.
                                if (qte_global != 0)
                                {
                                    ultraGrid.Rows[r.Index - 1].Cells["puaht"].Value = Math.Round(Convert.ToDecimal(ultraGrid.Rows[r.Index - 1].Cells["ea_ht"].Value) / qte_global, 4, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    ultraGrid.Rows[r.Index - 1].Cells["puaht"].Value = Math.Round(Convert.ToDecimal(ultraGrid.Rows[r.Index - 1].Cells["ea_ht"].Value), 4, MidpointRounding.AwayFromZero);
                                    MessageBox.Show("qte= 0 article : " + ultraGrid.Rows[r.Index - 1].Cells["libelle"].Value.ToString() + "ligne " + r.Index.ToString());
                                    ultraGrid.Rows[r.Index - 1].Cells["ea_qte"].Appearance.BackColor = System.Drawing.Color.Red;
                                    qte_global = 1;
                                    ultraGrid.Rows[r.Index - 1].Cells["ea_qte"].Value = 1;
                                }
                                // Same formulas as the per-line builder, applied to the group's
                                // summed HT, its quantity, the previous row's eco-tax and pu_ref,
                                // and that row's own VAT rate.
                                ultraGrid.Rows[r.Index - 1].Cells["totecotaxe"].Value = Math.Round(eco * qte_global, 2, MidpointRounding.AwayFromZero);
                                decimal pruht_prec = Math.Round(Convert.ToDecimal(ultraGrid.Rows[r.Index - 1].Cells["ea_ht"].Value) * _coeff1 / qte_global + eco, 4, MidpointRounding.AwayFromZero);
                                decimal pruht_car_prec = Math.Round(Convert.ToDecimal(ultraGrid.Rows[r.Index - 1].Cells["ea_ht"].Value) * _coeff2 / qte_global + eco, 4, MidpointRounding.AwayFromZero);
                                decimal px_base_prec = Math.Round(pu_ref / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid.Rows[r.Index - 1].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                ultraGrid.Rows[r.Index - 1].Cells["pruht1"].Value = pruht_prec;
                                ultraGrid.Rows[r.Index - 1].Cells["pruht2"].Value = pruht_car_prec;
                                ultraGrid.Rows[r.Index - 1].Cells["coeff1"].Value = Math.Round(px_base_prec / pruht_prec, 4, MidpointRounding.AwayFromZero);
                                ultraGrid.Rows[r.Index - 1].Cells["coeff2"].Value = Math.Round(px_base_prec / pruht_car_prec, 4, MidpointRounding.AwayFromZero);
                                // Resets the quantity for the group that starts with this line.
                                qte_global = 0;
                            }

                            // Only now do eco-tax and selling price switch to the new row, after
                            // the previous row has been finished with its own values.
                            eco = eco_new;
                            pu_ref = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + rq["ea_art"].ToString())[0]["art_puvttc"]);
                            r.Cells["puvttc"].Value = pu_ref;

                        }
                        else  // cas on somme avec la ligne pecedente 
                        {
                            // Same group as the line before: its HT is added to the last grid row
                            // and the cost amount is recomputed from the new sum.
                            UltraGridRow r = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                            r.Cells["ea_ht"].Value = Convert.ToDecimal(r.Cells["ea_ht"].Value) + Convert.ToDecimal(rq["ea_ht"]);
                            r.Cells["mt_revient"].Value = Math.Round(Convert.ToDecimal(r.Cells["ea_ht"].Value) * _coeff1, 2, MidpointRounding.AwayFromZero);
                        }
                        // Lines without a reference, or rows without child rows, add their
                        // quantity straight to the group. Otherwise the quantity goes to the child
                        // row whose ra_id matches ea_ref.
                        if (rq["ea_ref"].ToString().Trim() == "" || ultraGrid.Rows[ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count == 0)
                        {
                            qte_global += Convert.ToDecimal(rq["ea_qte"]);
                        }
                        else
                        {
                            foreach (UltraGridRow r in ultraGrid.Rows[ultraGrid.Rows.Count - 1].ChildBands[0].Rows)
                            {
                                // A child Tag that is not null marks the TOTAL row added by
                                // ChercherRefVet, which must not receive a line quantity.
                                if (r.Tag == null && Convert.ToInt32(rq["ea_ref"]) == Convert.ToInt32(r.Cells["ra_id"].Value))
                                {
                                    // Setting Qté raises the band-1 branch of AfterCellUpdate,
                                    // which rewrites the TOTAL row with the sum of the ordinary
                                    // child rows.
                                    r.Cells["Qté"].Value = rq["ea_qte"];
                                    qte_global += Convert.ToDecimal(rq["ea_qte"]);
                                }
                            }
                        }
                    } //fin de la parcours pour chaque ligne elem_achat
              
                    // Finishes the last row after the loop. If elem_achat is empty, Rows[-1]
                    // throws. A summed quantity of 0 gets the same red-cell fallback as earlier
                    // rows.
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_qte"].Value = qte_global;
                    // Same zero-quantity fallback as for earlier rows, applied to the last group.
                    if (qte_global == 0)
                    {
                        MessageBox.Show("qte= 0 article : " + ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["libelle"].Value.ToString() + "ligne " + ultraGrid.Rows.Count.ToString());
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_qte"].Appearance.BackColor = System.Drawing.Color.Red;
                        qte_global = 1;
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_qte"].Value = 1;
                    }
                    // Last row's unit price, eco-tax total and cost prices, using the state left
                    // by the loop.
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["puaht"].Value = Math.Round(Convert.ToDecimal(ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_ht"].Value) / qte_global, 4, MidpointRounding.AwayFromZero);
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["totecotaxe"].Value = Math.Round(eco * qte_global, 2, MidpointRounding.AwayFromZero);
                    decimal pruht = Math.Round(Convert.ToDecimal(ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_ht"].Value) * _coeff1 / qte_global + eco, 4, MidpointRounding.AwayFromZero);
                    decimal pruht_car = Math.Round(Convert.ToDecimal(ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ea_ht"].Value) * _coeff2 / qte_global + eco, 4, MidpointRounding.AwayFromZero);
                    // The VAT rate comes from last_art, which is the article of the last group.
                    decimal px_base = Math.Round(pu_ref / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + last_art.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["pruht1"].Value = pruht;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["pruht2"].Value = pruht_car;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["coeff1"].Value = Math.Round(px_base / pruht, 4, MidpointRounding.AwayFromZero);
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["coeff2"].Value = Math.Round(px_base / pruht_car, 4, MidpointRounding.AwayFromZero);
                
                    // Child rows are collapsed so that only the article rows show after loading.
                    ultraGrid.Rows.CollapseAll(true);
                }
                // First total of cost amounts for the "TOTAL HT CALCULE" label, plus the variance
                // check against stored purchase prices.
                Calcul_tot_ht();
                // Selecting index 0 runs the "Uniforme" handler, which only hides the fee column
                // while loading, so the saved amounts loaded from elem_fac_import above stay.
                frais_toolStripComboBox1.SelectedIndex = 0;

                // Display mode hides saving and the fee split, allows row selection only, and
                // shows how the dossier coefficients were built.
                if (_visu)
                {
                    enr_toolStripButton1.Visible = false;
                    ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                    ultraLabel2.Visible = false;
                    ht_calc_ultraLabel5.Visible = false;
                    coeff_ultraGroupBox1.Visible = true;
                    // The text shows (invoices HT + gross fees − VAT) / invoices HT next to the
                    // stored coeff1. Example: (10000 + 1200 − 200) / 10000 shown beside 1.1. The
                    // second formula adds the extra fee.
                    calc_coeff1_ultraLabel9.Text="( "+ht_transit.ToString()+" + "+ df_frais.ToString() + " - "+tot_tva.ToString()+" ) / "+ht_transit.ToString()+"  = "+_coeff1.ToString();
                    calc_coeff_2_ultraLabel5.Text = "( " + ht_transit.ToString() + " + " + df_frais.ToString() + " + "+transit.ToString()+ " - " + tot_tva.ToString() + " ) / " + ht_transit.ToString() + "  = " + _coeff2.ToString();
                    toolStripLabel1.Visible = false;
                    frais_toolStripComboBox1.Visible = false;
                }
                else
                {
                    // In edit mode the highest invoice registration number is appended to the
                    // title.
                    this.Text = this.Text + " DOSSIER N° " + _num_fac.ToString();
                    this.ultraGrid.Focus();
                    if (ultraGrid.Rows.Count > 0)
                    {
                        // Activating the first reference cell triggers
                        // UltraGrid_AfterCellActivate. Because ref is not editable, that handler
                        // sends TAB to move on.
                        ultraGrid.Rows[0].Cells["ref"].Activate();
                    }

                    // Coefficient cascades are turned on only here, so in display mode edits to
                    // mt_revient, coeff1, coeff2 or puvttc do not recompute other cells.
                    calc_coeff = true;

                }
                // From here on, cell updates run the recalculation branches of
                // UltraGrid_AfterCellUpdate.
                _init = false;
            }
            catch (Exception ex)
            {
                // Load errors are only logged, and the form stays open with whatever rows were
                // built.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }

        }

        /// <summary>
        /// Adds up mt_revient and "Frais HT" over the top-level rows and checks each row's pruht1
        /// against art_puaht. Example: 60 against 48 is a |12 / 48| × 100 = 25 % gap, above 20, so
        /// the row turns OrangeRed. An art_puaht of 0 throws, and the error is logged before the
        /// label is updated.
        /// </summary>
        private void Calcul_tot_ht()
        {
            try
            {
                tot_frais_calc = 0;
                tot_ht_calc = 0;
                bool pas_la = false;
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    tot_ht_calc += Convert.ToDecimal(r.Cells["mt_revient"].Value);
                    if (r.Cells["Frais HT"].Value != null && r.Cells["Frais HT"].Value != DBNull.Value)
                    {
                        tot_frais_calc += Convert.ToDecimal(r.Cells["Frais HT"].Value);
                    }
                    decimal PUBASE_calc = Convert.ToDecimal(r.Cells["pruht1"].Value);
                    decimal PUBASE = Convert.ToDecimal(r.Cells["art_puaht"].Value);


                    if ( Math.Abs((PUBASE_calc- PUBASE)/ PUBASE*100)>taux_max_diff)
                        {

                        r.Cells["pruht1"].Appearance.BackColor = r.Cells["art_puaht"].Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        // Tag "var" marks rows already reported. The message appears only when at
                        // least one row crosses the threshold for the first time, and a row that
                        // comes back under the threshold has its tag cleared.
                        if (r.Cells["pruht1"].Tag==null || r.Cells["pruht1"].Tag.ToString() != "var")
                        {
                            pas_la = true;
                            r.Cells["pruht1"].Tag = "var";
                        }
                    }
                    else
                    {
                        r.Cells["pruht1"].Tag = null;
                    }
                }
                
                // Updates the "TOTAL HT CALCULE" label that the user compares with the entered
                // total.
                ht_calc_ultraLabel5.Text = tot_ht_calc.ToString("N",System.Globalization.CultureInfo.CurrentCulture);

                if (pas_la)
                {
                    MessageBox.Show("Vous avez des lignes avec des prix dont la variation est supérieure à " +taux_max_diff+" %\nVous devriez vérifier que vous n'avez pas fait d'erreur !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Derives a coefficient from the forwarder's HT total: entered total label / typed amount,
        /// to ten decimals. Example: 11 000,00 / 10 000 gives 1.1. Writing coeff_textBox1 triggers
        /// Calculer_montants_coeff through TextChanged.
        /// </summary>
        private void Calculer_Coeff_transit()
        {
            try
            {
                if (mt_dossier_textBox1.Text.Trim().Length > 0)
                {
                    decimal montant = 0;
                    try
                    {
                        // Dots are turned into commas before parsing, so the parse expects a comma
                        // decimal separator. An unparsable value or an amount of 0 lands in the
                        // inner catch and shows the "enter an amount" message.
                        montant = Convert.ToDecimal(mt_dossier_textBox1.Text.Replace(".",","));
                        decimal coeff = Math.Round(Convert.ToDecimal(ht_saisi_ultraLabel4.Text) / montant, 10, MidpointRounding.AwayFromZero);
                        coeff_textBox1.Text = coeff.ToString();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un montant !");

                    } 
                    
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Applies the coefficient in coeff_textBox1 to every row that has a value in
        /// mt_revient_coeff, replacing mt_revient. Each write raises the mt_revient branch of
        /// AfterCellUpdate, which refreshes totals and unit prices.
        /// </summary>
        private void Calculer_montants_coeff()
        {
            try
            {
                decimal coeff = 1;
                try
                {
                    // Runs on every keystroke, so partial input that cannot be parsed just returns
                    // without changing any rows.
                    coeff = Convert.ToDecimal(coeff_textBox1.Text.Replace(".", ","));
                }
                catch (Exception)
                {  return;
                }
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    string cel = "mt_revient_coeff";
                    if (r.Cells[cel].Text.Trim().Length > 0)
                    {
                        decimal mt_revient = Convert.ToDecimal(r.Cells[cel].Text.Replace(".", ","));
                        // Example: coeff 1.1 with a transit amount of 545.45 gives 600.00 after
                        // rounding to two decimals away from zero.
                        decimal mt_revient_coeff = Math.Round(coeff * mt_revient, 2, MidpointRounding.AwayFromZero);
                        r.Cells["mt_revient"].Value = mt_revient_coeff;

                    }
                    
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Validates and then commits the dossier. It checks the totals, negative cost prices,
        /// coefficients below 1 and the eco-tax accounts, then in one transaction updates articles,
        /// stock, saved cost amounts, accounting entries, the dossier and the invoice dates. Any
        /// check that fails returns before the transaction starts.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                // Exact decimal equality: 11000.00 against 10999.99 is refused, and the message
                // asks the user to adjust some cost amounts by hand.
                if (tot_ht != tot_ht_calc)
                {
                    MessageBox.Show("Les montants saisis et calculés sont différents ! \nCeci peut être du à des problèmes d'arrondi.\nVeuillez corriger légèrement certains montants de revient. ");
                }
                else
                {
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        // Only non-empty pruht1 cells are checked, and a single negative value
                        // cancels the save.
                        if (r.Cells["pruht1"].Text.Trim().Length>0 &&  Convert.ToDecimal(r.Cells["pruht1"].Text)<0)
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer de prix de revient négatif !! Enregistrement annulé !");
                            return;
                        }
                    }
                    if (MessageBox.Show("Les montants saisis et calculés sont égaux. \nSouhaitez vous cloturer le dossier ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bool pb_coef = false;
                        decimal total_eco = 0;
                       
                        // Rows with a null or zero quantity are left out of both the eco-tax total
                        // and the coefficient check.
                        foreach (UltraGridRow r in ultraGrid.Rows)
                        {
                            if (r.Cells["ea_qte"].Value != DBNull.Value && Convert.ToDecimal(r.Cells["ea_qte"].Value) != 0)
                            {
                                if (r.Cells["totecotaxe"].Value != null && r.Cells["totecotaxe"].Value != DBNull.Value)
                                {
                                    total_eco += Convert.ToDecimal(r.Cells["totecotaxe"].Value);
                                }
                                
                                decimal coeff_1 = Convert.ToDecimal(r.Cells["coeff1"].Value);
                                decimal coeff_2 = Convert.ToDecimal(r.Cells["coeff2"].Value);
                                // A row whose selling price before VAT is lower than either cost
                                // price blocks the save.
                                if (coeff_1 <1 || coeff_2<1)
                                {
                                    pb_coef = true; 
                                }
                            }
                        }
                        if (pb_coef)
                        {
                            MessageBox.Show("Il y a des articles avec un coefficient de vente < 1 !\nOpération abandonnée , veuillez corriger les prix de vente.");
                            return;
                        }
                        // Eco-tax is posted to a configured account, so a positive total requires
                        // that account to be set.
                        if (total_eco > 0)
                        {
                            if (Class_params._cpt_ecotaxe == 0)
                            {
                                MessageBox.Show("Vous devez d'abord définir un compte ecotaxe dans les paramètres !", "ENREGISTREMENT ANNULE");
                                return;
                            }
                        }
                        bool ensMobilier = false;
                        // For the "meuble" type the user chooses between the furniture eco account
                        // and the ordinary eco-tax account. Choosing the furniture account
                        // requires it to be configured.
                        if (Class_societe._type_societe == "meuble")
                        {
                            if (MessageBox.Show("Voulez vous enregistrer la taxe dans le compte éco-mobilier ? [NON] pour ecotaxe", "TAXE ECO-MOBILIER", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ensMobilier = true;
                                if (Class_params._cpt_eco_mobilier == 0)
                                {
                                    MessageBox.Show("Vous devez d'abord définir le compte de tiers éco-mobilier !\nEnregistrement annulé");
                                    return;
                                }
                            }
                        }

                        //application des prix à la copie
                        ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            // All writes below share this transaction, including the accounting
                            // entries through data_compta, which is the same object.
                            data.Cmd.Connection.Open();
                            data.Trans = data.Cmd.Connection.BeginTransaction();
                            data.Cmd.Transaction = data.Trans;
                          

                            ClassBD.ChargerUtilCour(data, BraleZo.Utilisateur.Class_user._id);
                            // Every parameter used by the per-row statements is declared once as
                            // DBNull. Each row then only changes the values, and the statements
                            // swap CommandText on the same command.
                            data.AjouterParam("@stock", DBNull.Value);
                           
                            data.AjouterParam("@date", date);
                          
                            data.AjouterParam("@qte", DBNull.Value);
                            data.AjouterParam("@art", DBNull.Value);
                            data.AjouterParam("@ref", DBNull.Value);
                          
                            data.AjouterParam("@ht", DBNull.Value);
                            data.AjouterParam("@puaht", DBNull.Value);
                            data.AjouterParam("@coeff", DBNull.Value);
                            data.AjouterParam("@art_puvttc", DBNull.Value);
                            data.AjouterParam("@ea_fac", DBNull.Value);
                            data.AjouterParam("@ligne", DBNull.Value);
                            data.AjouterParam("@eco", DBNull.Value);
                            data.AjouterParam("@ecomob", DBNull.Value);
                            // Totals per "family_vatId" key (for example "3_2"). After the row
                            // loop, each key becomes one accounting entry on the family's expense
                            // post.
                            Hashtable mt_fam_tva = new Hashtable();
                            foreach (UltraGridRow r in ultraGrid.Rows)
                            {
                                string key = Class_params.data.gestion_comm1.article.Select("art_id=" + r.Cells["ea_art"].Value.ToString())[0]["art_famille"].ToString() + "_" + Class_params.data.gestion_comm1.article.Select("art_id=" + r.Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString();

                                decimal mt = Convert.ToDecimal(r.Cells["mt_revient"].Value);
                                // With this option, the family totals use the supplier HT instead
                                // of the cost amount, and the fees are posted separately to a
                                // fixed post further down.
                                if (FormParamsDivers.achat_import_frais_doss_6081)
                                {
                                    mt = Convert.ToDecimal(r.Cells["ea_ht"].Value);

                                }

                                if (r.Cells["totecotaxe"].Value != null && r.Cells["totecotaxe"].Value != DBNull.Value)
                                {
                                    mt += Convert.ToDecimal(r.Cells["totecotaxe"].Value);
                                }
                                if (mt_fam_tva.ContainsKey(key))
                                {
                                    mt_fam_tva[key] = Convert.ToDecimal(mt_fam_tva[key]) + mt;
                                }
                                else
                                {
                                    mt_fam_tva.Add(key, mt);
                                }
                                // Stock value and @ht use the cost amount whatever the option. The
                                // family total above may have used ea_ht.
                                mt = Convert.ToDecimal(r.Cells["mt_revient"].Value);

                                data.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(r.Cells["ea_qte"].Value);
                                data.Cmd.Parameters["@ht"].Value = mt;
                                data.Cmd.Parameters["@stock"].Value = Convert.ToInt32(r.Cells["stk"].Value);
                                data.Cmd.Parameters["@art"].Value = Convert.ToInt32(r.Cells["ea_art"].Value);
                                data.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(r.Cells["puvttc"].Value);
                                // The article's art_coeff_port receives the dossier coeff2 /
                                // coeff1 ratio to four decimals. Example: 1.21 / 1.10 gives
                                // 1.1000.
                                data.Cmd.Parameters["@coeff"].Value = Math.Round(_coeff2 / _coeff1, 4, MidpointRounding.AwayFromZero);
                                // The stored purchase price becomes pruht1 rounded to two
                                // decimals.
                                data.Cmd.Parameters["@puaht"].Value = Math.Round(Convert.ToDecimal(r.Cells["pruht1"].Value), 2, MidpointRounding.AwayFromZero);
                                // The unit eco-tax goes to exactly one of @eco or @ecomob,
                                // depending on the furniture choice. The other stays DBNull, which
                                // decides which of the two updates below runs.
                                if (r.Cells["ecotaxeunit"].Value != null && r.Cells["ecotaxeunit"].Value != DBNull.Value && !ensMobilier)
                                {
                                    data.Cmd.Parameters["@eco"].Value = Convert.ToDecimal(r.Cells["ecotaxeunit"].Value);
                                }
                                else
                                {
                                    data.Cmd.Parameters["@eco"].Value = DBNull.Value;
                                }
                                if (r.Cells["ecotaxeunit"].Value != null && r.Cells["ecotaxeunit"].Value != DBNull.Value && ensMobilier)
                                {
                                    data.Cmd.Parameters["@ecomob"].Value = Convert.ToDecimal(r.Cells["ecotaxeunit"].Value);
                                }
                                else
                                {
                                    data.Cmd.Parameters["@ecomob"].Value = DBNull.Value;
                                }


                                // Outside receipt-note mode, the stock value grows by the cost
                                // amount and the article's purchase price, coefficient and TTC
                                // price are overwritten.
                                if (!Class_params_import.bon_reception)
                                {
                                    // mise à jour art_price
                                    data.Cmd.CommandText = " update article set art_valeur_stk=art_valeur_stk+@ht  ,art_puaht=@puaht,art_coeff_port=@coeff,art_puvttc=@art_puvttc  where art_id=@art";
                                    data.Cmd.ExecuteNonQuery();
                                }
                                if (data.Cmd.Parameters["@eco"].Value != DBNull.Value && !ensMobilier)
                                {
                                    data.Cmd.CommandText = "update article set art_ecotaxe=@eco  where art_id=@art";
                                    data.Cmd.ExecuteNonQuery();
                                }
                                if (data.Cmd.Parameters["@ecomob"].Value != DBNull.Value && ensMobilier)
                                {
                                    // Creates the furniture row with empty descriptive fields if
                                    // it does not exist, otherwise updates only its eco amount.
                                    data.Cmd.CommandText = "if not exists (select m_art from meuble where m_art=@art)  insert into meuble(m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme)  values (@art,@ecomob,'','','N')  else  update meuble set m_eco_mobilier=@ecomob  where m_art=@art";
                                    data.Cmd.ExecuteNonQuery();
                                }

                                //particulier non taiile / coul
                                if (ultraGrid.DisplayLayout.Bands[1].Hidden)
                                {

                                    // Per-line rows with no size/colour: one stock_article row per
                                    // stock and article. It is inserted with this quantity, or
                                    // incremented.
                                    if (!Class_params_import.bon_reception)
                                    {
                                    //maj stockarticle
                                    data.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art) " +
                                        " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                        " values(@stock,@art," + "null" + ",@qte," + "null" + ",@date) " +
                                        " else "+
                                        " update stock_article set " +
                                        " sa_qte=sa_qte+@qte , sa_dernier_mvt=@date " +
                                        " where sa_stock=@stock and sa_art=@art  ";
                                    data.Cmd.ExecuteNonQuery();
                                    //maje position stock 
                                    data.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                    // Adds the quantity and value to every position_stock snapshot
                                    // of this article and stock dated on or after the dossier
                                    // date.
                                    data.Cmd.ExecuteNonQuery();

                                    }
                                }
                                else
                                {
                                    // mt is the row's total cost amount. Child quantities receive
                                    // a share proportional to their quantity.
                                    decimal mt_unit = mt;
                                    decimal qte = Convert.ToDecimal(r.Cells["ea_qte"].Value);
                                    decimal mt_rev = mt_unit / qte;
                                    // A grouped row without child rows updates the stock line that
                                    // has no reference.
                                    if (r.ChildBands[0].Rows.Count == 0)
                                    {
                                        data.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(r.Cells["ea_qte"].Value);
                                        // mt_unit / qte × ea_qte gives back the full amount,
                                        // rounded to two decimals.
                                        data.Cmd.Parameters["@ht"].Value = Math.Round(mt_unit / qte * Convert.ToDecimal(r.Cells["ea_qte"].Value), 2, MidpointRounding.AwayFromZero);

                                        if (!Class_params_import.bon_reception)
                                        {

                                            //maj stockarticle
                                            data.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art) " +
                                        " insert into stock_article (sa_stock,sa_art,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                        " values(@stock,@art" + ",@qte," + "null" + ",@date) " +
                                        " else " +
                                        " update stock_article set " +
                                        " sa_qte=sa_qte+@qte , sa_dernier_mvt=@date " +
                                        " where sa_stock=@stock and sa_art=@art and sa_ref is null  ";
                                    data.Cmd.ExecuteNonQuery();
                                    //maje position stock 
                                    data.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht where ps_art=@art and ps_date>=@date and ps_ref=@ref  and ps_stock=@stock";
                                    data.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            // Receipt-note mode is not handled for grouped rows:
                                            // the transaction is rolled back and nothing is saved.
                                            MessageBox.Show("Bon reception non implémenté encore ...Validation abandonnée");
                                            data.Trans.Rollback();
                                            data.Cmd.Connection.Close();
                                            return;
                                           
                                        }


                                    }
                                    else
                                    {
                                        //cas d' une ref 
                                        foreach (UltraGridRow childr in r.ChildBands[0].Rows)
                                        {
                                            // Only ordinary child rows (Tag null) with a non-zero
                                            // quantity create stock movements, so the TOTAL row
                                            // and empty sizes are skipped.
                                            if (childr.Tag == null && childr.Cells["Qté"].Value != null && childr.Cells["Qté"].Value != DBNull.Value && Convert.ToDecimal(childr.Cells["Qté"].Value) != 0)
                                            {
                                                data.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(childr.Cells["Qté"].Value);
                                                // Example: a row cost of 600 for 12 pieces with 5 in
                                                // this size gives @ht = 600 / 12 × 5 = 250.00.
                                                data.Cmd.Parameters["@ht"].Value = Math.Round(mt_unit / qte * Convert.ToDecimal(childr.Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                                                data.Cmd.Parameters["@ref"].Value = Convert.ToInt32(childr.Cells["ra_id"].Value);

                                                if (!Class_params_import.bon_reception)
                                                {
                                                    //maj stockarticle
                                                    data.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art) " +
                                        " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                        " values(@stock,@art,@ref" + ",@qte," + "null" + ",@date) " +
                                        " else " +
                                        " update stock_article set " +
                                        " sa_qte=sa_qte+@qte , sa_dernier_mvt=@date " +
                                        " where sa_stock=@stock and sa_art=@art and sa_ref=@ref  ";
                                                    data.Cmd.ExecuteNonQuery();
                                                    //maje position stock 
                                                    data.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht where ps_art=@art and ps_date>=@date and ps_ref=@ref  and ps_stock=@stock";
                                                    data.Cmd.ExecuteNonQuery();

                                                }
                                                else
                                                {
                                                    // Same rollback as for rows without child rows when
                                                    // receipt-note mode is on.
                                                    MessageBox.Show("Bon reception non implémenté encore ...Validation abandonnée");
                                                    data.Trans.Rollback();
                                                    data.Cmd.Connection.Close();
                                                    return;

                                                }

                                            }
                                        }
                                    }
                                }

                               

                                // insert into elem_fac_import 
                                data.Cmd.CommandText = "insert into elem_fac_import (efi_fac,efi_art,efi_mt_revient,efi_ligne) " +
                                    " values (@efi_fac,@efi_art,@efi_mt_revient,@efi_ligne) ";
                                // Records the cost amount per invoice, article and line, which is
                                // what Charger_infos_fac reads back into dt_efi to restore amounts
                                // on a later load.
                                data.AjouterParam("@efi_fac", Convert.ToInt32(r.Cells["ea_fac"].Value));
                                data.AjouterParam("@efi_art", Convert.ToInt32(r.Cells["ea_art"].Value));
                                data.AjouterParam("@efi_mt_revient", Convert.ToDecimal(r.Cells["mt_revient"].Value));
                                data.AjouterParam("@efi_ligne", Convert.ToInt32(r.Cells["ea_ligne"].Value));
                                data.Cmd.ExecuteNonQuery();
                            }

                            //enregitrement comptable compte fourn
                            //COMPTABILITE
                            ClassBD data_compta = data;
                            data_compta.AjouterParam("@ec_poste", DBNull.Value);
                            data_compta.AjouterParam("@ec_date_ecr", date);
                            data_compta.AjouterParam("@ec_journal", "AC");
                            data_compta.AjouterParam("@ec_code_ana", DBNull.Value);
                            data_compta.AjouterParam("@ec_libelle", DBNull.Value);
                            // Every entry carries the highest invoice registration number as its
                            // reference.
                            data_compta.AjouterParam("@ec_ref", _num_fac);
                            data_compta.AjouterParam("@ec_montant", DBNull.Value);
                            data_compta.AjouterParam("@ec_deb_cred", "D");
                            data_compta.AjouterParam("@ec_lettrage", DBNull.Value);
                            data_compta.AjouterParam("@ec_date_let", DBNull.Value);
                            data_compta.AjouterParam("@ec_util", BraleZo.Utilisateur.Class_user._id);
                            data_compta.AjouterParam("@ec_date_util", DateTime.Now);
                            data_compta.AjouterParam("@ec_exo_cpt", DBNull.Value);
                            // Computed once on the open transaction, so every entry written below
                            // shares this value.
                            data_compta.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(data_compta));
                            string requete_compta = "insert into ecriture_comptable " +
     " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, " +
     " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, " +
     " ec_exo_cpt,ec_ag) " +
     " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref, " +
     " @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, " +
     " @ec_exo_cpt,@ec_ag) ";
                            
                            data_compta.Cmd.CommandText = requete_compta;
                            //ecriture de la facture
                            foreach (DataRow r in dt_fac.Rows)
                            {
                                decimal mt = Convert.ToDecimal(r["fa_total_ht"]);
                                data_compta.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + r["fa_fournisseur"].ToString())[0]["fourn_poste"]);
                                if (mt > 0)
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    data_compta.Cmd.Parameters["@ec_montant"].Value = mt;
  
                                }
                                else
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                     data_compta.Cmd.Parameters["@ec_montant"].Value = -mt;
                                }
                                data_compta.Cmd.Parameters["@ec_libelle"].Value = "FAC IMPORT " + r["fa_ref_fac"].ToString();
                                data_compta.Cmd.ExecuteNonQuery();
                            }
                            //fourn
                            decimal tot_fourn = 0;
                            // One entry per fee line on that supplier's post, with the same sign
                            // rule. The total is kept to derive the net fees.
                            foreach (DataRow r in dt_fourn.Rows)
                            {
                                decimal mt = Convert.ToDecimal(r["fourni_mttc"]);
                                tot_fourn += mt;
                                data_compta.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + r["fourni_fournisseur"].ToString())[0]["fourn_poste"]);
                                if (mt > 0)
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                     data_compta.Cmd.Parameters["@ec_montant"].Value = mt;
                                }
                                else
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                     data_compta.Cmd.Parameters["@ec_montant"].Value = -mt;
                                }
                                data_compta.Cmd.Parameters["@ec_libelle"].Value = "FRAIS/FAC IMPORT FA " + r["fourni_ref"].ToString().Trim();
                                data_compta.Cmd.ExecuteNonQuery();
                            }

                            // Net fees are the fee total minus the dossier VAT. With the option,
                            // they go to a fixed post: debited when positive, credited when
                            // negative.
                            decimal frais_fac = tot_fourn - tot_tva;
                            if (FormParamsDivers.achat_import_frais_doss_6081)
                            {
                                if (frais_fac > 0)
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    data_compta.Cmd.Parameters["@ec_montant"].Value = frais_fac;
                                }
                                else
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    data_compta.Cmd.Parameters["@ec_montant"].Value = -frais_fac;
                                }
                                data_compta.Cmd.Parameters["@ec_poste"].Value = 60810000;
                                data_compta.Cmd.Parameters["@ec_libelle"].Value = "FRAIS/FACTURE IMPORT";
                                data_compta.Cmd.ExecuteNonQuery();
                            }

                            // ecriture TVA 
                            data_compta.Cmd.Parameters["@ec_poste"].Value = 44566000;
                            if (tot_tva > 0)
                            {
                                data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                data_compta.Cmd.Parameters["@ec_montant"].Value = tot_tva;
                            }
                            else
                            {
                                data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                data_compta.Cmd.Parameters["@ec_montant"].Value = -tot_tva;
                            }
                            data_compta.Cmd.Parameters["@ec_libelle"].Value = "TVA / FAC IMPORT ";
                            data_compta.Cmd.ExecuteNonQuery();

                            // ecriture ecotaxe 
                            if (total_eco != 0)
                            {
                                // The eco-tax total is credited to the account chosen earlier:
                                // furniture when ensMobilier, ordinary eco-tax otherwise.
                                if (ensMobilier)
                                {
                                    data_compta.Cmd.Parameters["@ec_poste"].Value = Class_params._cpt_eco_mobilier;
                                    data_compta.Cmd.Parameters["@ec_libelle"].Value = "ECO-Mobilier/FAC IMPORT ";
                                }
                                else
                                {
                                    data_compta.Cmd.Parameters["@ec_poste"].Value = Class_params._cpt_ecotaxe;
                                    data_compta.Cmd.Parameters["@ec_libelle"].Value = "ECOTAXE/FAC IMPORT ";
                                }
                                if (total_eco > 0)
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    data_compta.Cmd.Parameters["@ec_montant"].Value = total_eco;
                                }
                                else
                                {
                                    data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    data_compta.Cmd.Parameters["@ec_montant"].Value = -total_eco;
                                }

                                data_compta.Cmd.ExecuteNonQuery();
                            }
                            foreach (string k in mt_fam_tva.Keys)
                            {
                                // Zero totals are skipped. Otherwise the key is split at the first
                                // "_" into family id and VAT id.
                                if (Convert.ToDecimal(mt_fam_tva[k]) != 0) //pour ne pas mettre 0 en ecr dans la bd
                                {
                                    int indice_key = k.IndexOf("_");
                                    string fam = k.Substring(0, indice_key);
                                    string tva = k.Substring(indice_key + 1, k.Length - indice_key - 1);
                                    if (Convert.ToDecimal(mt_fam_tva[k]) < 0)
                                    {
                                        data_compta.Cmd.Parameters["@ec_montant"].Value = -Convert.ToDecimal(mt_fam_tva[k]);
                                        data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    }
                                    else
                                    {
                                        data_compta.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(mt_fam_tva[k]);
                                        data_compta.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    }


                                    string lib = Class_params.data.gestion_comm1.famille.Select("fam_id=" + fam)[0]["fam_libelle"].ToString() + " " + Class_params.data.gestion_comm1.TVA.Select("tva_id=" + tva)[0]["tva_libelle"].ToString();
                                    // The label is cut to 30 characters. Example: "Textile enfant
                                    // TVA normale 20 %" becomes its first 30 characters.
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    data_compta.Cmd.Parameters["@ec_libelle"].Value = lib;
                                    //gestion poste chee fona
                                    if (Class_params.data.gestion_comm1.famille.Select("fam_id=" + fam)[0]["fam_poste_charge"].ToString().Trim() != "")
                                    {
                                        // Post = family expense post + VAT id × 10. Example:
                                        // 60700000 with VAT id 2 gives 60700020.
                                        data_compta.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + fam)[0]["fam_poste_charge"]) + (Convert.ToInt16(tva) * 10);
                                    }
                                    else
                                    {
                                        // A family without an expense post cancels the whole save,
                                        // including the stock updates, through the rollback.
                                        MessageBox.Show("Un article  est de la famille : " + Class_params.data.gestion_comm1.famille.Select("fam_id=" + fam)[0]["fam_libelle"].ToString() + " et il n'y a pas de poste de charge définie sur celle-ci.\nEnregistrement an compta annulé !");
                                        data.Trans.Rollback();
                                        data.Cmd.Connection.Close();
                                        return;
                                    }

                                    // Creates the computed post in plan_comptable, titled with the
                                    // family/VAT label, when it does not exist yet. The label is
                                    // then reset before the entry itself is inserted.
                                    data_compta.Cmd.CommandText = "if not exists( select pc_poste from plan_comptable "+
                                      " where pc_poste=@ec_poste) begin insert into plan_comptable (pc_poste, pc_intitule) values(@ec_poste,@ec_libelle) end";
                                    data_compta.Cmd.ExecuteNonQuery();
                                    data_compta.Cmd.Parameters["@ec_libelle"].Value = "FAC IMPORT ";
                                    data_compta.Cmd.CommandText = requete_compta;
                                    data_compta.Cmd.ExecuteNonQuery();
                                }
                            }
                            //fin compta

                      
                            // maj dossier avec le num enregistrement
                            data.Cmd.CommandText = "update dossier_import set di_num_enregistrement=@ec_ref " +
                                " where di_id=@di_id";
                            // @di_id is added to this ClassBD here because the save connection did
                            // not have it yet.
                            data.AjouterParam("@di_id", _di_id);
                            data.Cmd.ExecuteNonQuery();

                            // Every invoice of the dossier takes the dossier date as its invoice
                            // date.
                            data.Cmd.CommandText = "update facture_achat set fa_date_facture=@date where fa_id in (select fi_fac from facture_import where fi_dossier=@di_id) ";
                            data.Cmd.ExecuteNonQuery();


                            // In receipt-note mode a bon_reception row is created with state 100
                            // and numbered by @ec_ref.
                            if (Class_params_import.bon_reception)
                            {
                                // generation du bon de reception => declanche les maj de stock
                                data.Cmd.CommandText = " insert into bon_reception (bc_dossier,bc_date,bc_etat) " +
                                    " values (@ec_ref,@date,@bc_etat) ";
                                data.AjouterParam("@bc_etat",100);
                                data.Cmd.ExecuteNonQuery();

                                data.Cmd.CommandText = " insert into elem_bon_reception (ebc_dossier,ebc_ligne,ebc_art,ebc_qte,ebc_valeur) " +
                                    " values (@ec_ref,@ebc_ligne,@ebc_art,@ebc_qte,@ebc_valeur) ";
                            }



                            // Everything is committed together, and only then is the confirmation
                            // form opened for the registration number.
                            data.Trans.Commit();
                            data.Cmd.Connection.Close();

                            Form_conf_import f = new Form_conf_import(_num_fac);
                            f.ShowDialog();




                            // Setting DialogResult closes the form when it was opened with
                            // ShowDialog and tells the caller the dossier was saved.
                            this.DialogResult = DialogResult.OK;
                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            // Database errors roll back when a transaction exists, then the error
                            // is logged.
                            if (data.Trans != null)
                                data.Trans.Rollback();
                            data.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
                        }
                        catch (Exception ex)
                        {
                            // Other errors are logged, and the finally block closes the connection
                            // in every case.
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
                        }
                        finally
                        {
                            data.Cmd.Connection.Close();
                        }
                     

                      


                    }
                           
                        }
                    
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Prints the grid with 40-unit margins (PageSettings margins are in hundredths of an
        /// inch). The header holds the title, the date, the company, both coefficients and the
        /// supplier list. Nothing happens when the grid is empty or the dialog is cancelled.
        /// </summary>
        private void Imprimer()
        {
            try
            {

                if (ultraGrid.Rows.Count != 0)
                {
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    ultraGridPrintDocument1.Header.TextLeft += "\n";
                    ultraGridPrintDocument1.Header.TextLeft += "\nCoeff Port = " + coeff1_ultraLabel4.Text + " ; Coeff Port + Frais = " + coeff2_ultraLabel5.Text;
                    ultraGridPrintDocument1.Header.TextLeft += "\nFournisseur(s) :" + _fourn;


                    ultraGridPrintDocument1.Header.TextLeft += "\n\n";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {

                        ultraGridPrintDocument1.Print();
                    }
                }



            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Exports the grid as it is displayed to an .xlsx file named after the window title,
        /// writing values rather than formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Looks at the type of the active row's article. Type "V" gets its size/colour child rows
        /// through ChercherRefVet, type "C" does nothing, and other types only build a capacity
        /// text.
        /// </summary>
        private void TraiterType()
        {
            try
            {
                ClassArticle a = new ClassArticle(Convert.ToInt32(ultraGrid.ActiveRow.Cells["ea_art"].Value),null);
                string commentaire = "";
                switch (a.art_type.Trim())
                {
                    case "C": break;
                    case "V": ChercherRefVet(); break;
                    default:
                        if (a.art_capacite != 0)
                        {
                            commentaire += a.art_capacite.ToString() + " " + a.art_unite;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Adds one child row per reference of the active row's article, ordered by colour then
        /// size, and ends with a non-editable TOTAL row. Its "total" Tag is what the quantity code
        /// uses to keep it out of sums and stock movements.
        /// </summary>
        private void ChercherRefVet()
        {
            try
            {
                ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                data.Cmd.CommandText = "select ra_id,ra_ref,taille_libelle,coul_libelle from ref_article " +
                    " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art " +
                    " join taille on taille_id=pv_taille " +
                    " join couleur on pv_couleur=coul_id " +
                    " order by  coul_id asc,taille_ordre asc ,taille_id asc ";

                int art = Convert.ToInt32(ultraGrid.ActiveRow.Cells["ea_art"].Value);
                data.AjouterParam("@art", art);
                data.DataAdapter.SelectCommand = data.Cmd;
                DataTable dt_r = new DataTable();
                data.DataAdapter.Fill(dt_r);
                foreach (DataRow dr in dt_r.Rows)
                {
                    UltraGridRow r = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    r.Cells["ra_id"].Value = dr["ra_id"];
                    r.Cells["ra_ref"].Value = dr["ra_ref"];
                    r.Cells["couleur"].Value = dr["coul_libelle"];
                    r.Cells["taille"].Value = dr["taille_libelle"];

                }
                UltraGridRow rtot = ultraGrid.DisplayLayout.Bands[1].AddNew();
                rtot.Cells["ra_ref"].Value = "TOTAL";
                rtot.Activation = Activation.NoEdit;
                rtot.Tag = "total";

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Resets every cost amount: manual split starts from the bare HT so fees can be added per
        /// row, and uniform split applies coeff1. Each write goes through AfterCellUpdate, which
        /// recomputes unit prices when it is allowed to.
        /// </summary>
        private void Calculer_revient(bool manuel)
        {
            try
            {
            if (manuel)
            {
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    r.Cells["mt_revient"].Value = Convert.ToDecimal(r.Cells["ea_ht"].Value);
                }
            }
            else
            {
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    r.Cells["mt_revient"].Value = Math.Round(Convert.ToDecimal(r.Cells["ea_ht"].Value) * _coeff1, 2, MidpointRounding.AwayFromZero);
                }
            }
             
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Enter commits a non-empty cell with dots turned into commas, then moves to the next cell
        /// with TAB.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");

                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        /// <summary>
        /// Central recalculation for grid edits once loading is done. Values are normalised to
        /// commas, then the edited column decides what is recomputed. ea_art and child quantities
        /// are handled even during loading.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (!_init)
                {
                    // Replacing the value raises this handler again with the comma form. Reference
                    // and label columns are left as typed.
                    if (e.Cell.Column.Key != "ref" && e.Cell.Column.Key!="libelle"  && e.Cell.Text.Contains("."))
                    {
                        e.Cell.Value = e.Cell.Text.Replace(".", ",");
                    }
                    // A new cost amount refreshes the totals and, when the quantity is set and
                    // cascades are allowed, the cost prices and both coefficients. Example: 600
                    // for 10 with eco 0.5 gives pruht1 60.5 and pruht2 66.55, and with a price of
                    // 99.90 before VAT, coeff1 1.6512 and coeff2 1.5011.
                    if (e.Cell.Column.Key == "mt_revient")  // recalcul prix unit et coefficients
                    {
                        Calcul_tot_ht();
                        decimal qte = 1;
                        if (ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_qte"].Value != DBNull.Value && Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_qte"].Value) != 0)
                        {
                            if (calc_coeff)
                            {
                                // Cleared so that writing coeff1 and coeff2 below does not
                                // recompute the TTC price from them. Writing pruht1 still runs its
                                // own unguarded variance branch.
                                calc_coeff = false;
                                qte = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_qte"].Value);
                                decimal eco = 0;
                                if (ultraGrid.Rows[e.Cell.Row.Index].Cells["ecotaxeunit"].Value != null && ultraGrid.Rows[e.Cell.Row.Index].Cells["ecotaxeunit"].Value != DBNull.Value)
                                {
                                    eco = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["ecotaxeunit"].Value);
                                }
                                decimal prix_revient = Math.Round(Convert.ToDecimal(e.Cell.Value) / qte + eco, 4, MidpointRounding.AwayFromZero);
                                // A negative cost price only triggers a warning here. Enregistrer
                                // is what refuses to save it.
                                if (prix_revient < 0)
                                {
                                    MessageBox.Show("Vous ne pouvez pas avoir un prix de revient négatif !!!");
                                }

                                ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value = prix_revient;
                                decimal prix_revient_car = Math.Round(prix_revient * ratio_coeff, 4, MidpointRounding.AwayFromZero);
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value = prix_revient_car;
                                decimal px_base = Math.Round((Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["puvttc"].Value) / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                decimal coeff1 = Math.Round(px_base / prix_revient, 4, MidpointRounding.AwayFromZero);
                                decimal coeff2 = Math.Round(px_base / prix_revient_car, 4, MidpointRounding.AwayFromZero);
                                calc_coeff = false;
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff1"].Value = coeff1;
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff2"].Value = coeff2;
                                calc_coeff = true;
                            }
                        }
                    }
                    // Editing coeff1 fixes the price before VAT at pruht1 × coeff1, derives the
                    // TTC price and rescales coeff2. Example: 60.5 × 2 = 121, which at 20 % gives
                    // 145.20 TTC and coeff2 = 121 / 66.55 = 1.8182.
                    if (e.Cell.Column.Key == "coeff1")// si modification coeff 1 calcul pu ttc pruht 1  pruht 2 coeff 2
                    {
                            if (calc_coeff)
                            {
                                calc_coeff = false;
                                decimal baseht = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value) * Convert.ToDecimal(e.Cell.Value);
                                decimal puvttc = Math.Round(baseht * (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["puvttc"].Value = puvttc;

                                decimal coeff = Math.Round(baseht / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value), 4, MidpointRounding.AwayFromZero);
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff2"].Value = coeff;
                                calc_coeff = true;
                            }
                    }
                    else if (e.Cell.Column.Key == "coeff2")
                    {
                        if (calc_coeff)
                        {
                            calc_coeff = false;
                            decimal baseht = Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value) * Convert.ToDecimal(e.Cell.Value);
                            decimal puvttc = Math.Round(baseht * (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["puvttc"].Value = puvttc;

                            decimal coeff = Math.Round(baseht / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff1"].Value = coeff;
                            calc_coeff = true;

                        }
                    }
                    else if (e.Cell.Column.Key == "puvttc")
                    {
                        if (calc_coeff)
                        {
                            calc_coeff = false;
                            decimal base_bt = Convert.ToDecimal(e.Cell.Value) / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid.Rows[e.Cell.Row.Index].Cells["ea_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100);
                            decimal coeff = Math.Round(base_bt / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht1"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff1"].Value = coeff;
                            decimal coeff2 = Math.Round(base_bt / Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["pruht2"].Value), 4, MidpointRounding.AwayFromZero);
                            ultraGrid.Rows[e.Cell.Row.Index].Cells["coeff2"].Value = coeff2;
                            calc_coeff = true;
                        }
                    }
                    else if (e.Cell.Column.Key == "Frais HT")
                    {
                        // Only in manual split mode does a fee set mt_revient to ea_ht plus the
                        // fee, which then cascades through the mt_revient branch.
                        if (repartition_manuelle)
                        {
                            if (e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                            {
                                e.Cell.Row.Cells["mt_revient"].Value = Convert.ToDecimal(e.Cell.Row.Cells["ea_ht"].Value) + Convert.ToDecimal(e.Cell.Value);

                            }
                        }
                    }

                    else if (e.Cell.Column.Key == "pruht1")
                    {
                        decimal pu_base_calc = Convert.ToDecimal(e.Cell.Row.Cells["pruht1"].Value);
                        decimal pu_base = Convert.ToDecimal(e.Cell.Row.Cells["art_puaht"].Value);
                        if (Math.Abs((pu_base_calc - pu_base) / pu_base * 100) > taux_max_diff)
                        {
                            e.Cell.Row.Cells["pruht1"].Appearance.BackColor = e.Cell.Row.Cells["art_puaht"].Appearance.BackColor = System.Drawing.Color.OrangeRed;
                            MessageBox.Show("Vous avez des lignes avec des prix dont la variation est supérieure à " + taux_max_diff + " %\nVous devriez vérifier que vous n'avez pas fait d'erreur !");

                        }
                        else
                        {
                            e.Cell.Row.Cells["pruht1"].Appearance.BackColor = e.Cell.Row.Cells["art_puaht"].Appearance.BackColor = System.Drawing.Color.Transparent; ;
                        }
                    }
                    else if (e.Cell.Column.Key == "mt_revient_coeff")
                    {
                        decimal coeff = 1;
                        try
                        {
                            coeff = Convert.ToDecimal(coeff_textBox1.Text.Replace(".", ","));
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Vous devez entrer un nombre décimal !");
                            coeff_checkBox1.Focus();
                        }
                        decimal revient = Math.Round(coeff * Convert.ToDecimal(e.Cell.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero);
                        e.Cell.Row.Cells["mt_revient"].Value= revient;
                    }
                }
                // Runs even while _init is true, so the row builder's ea_art writes create the
                // size/colour child rows.
                if (e.Cell.Column.Key == "ea_art")
                {
                    TraiterType();
                }
                if (e.Cell.Band.Index == 1)  // on gère la qté totale au niveau du parent 
                {
                    if (e.Cell.Column.Key == "Qté")
                    {
                        // Only ordinary child rows are summed. The result is written to the last
                        // child row, which is the TOTAL row, and its Tag stops the write from
                        // summing again.
                        if (e.Cell.Row.Tag==null) //seul les lignes normales doivent cumuler rest sont totaux corrigés = saisie manuelle
                        {

                            decimal qte = 0;
                            foreach (UltraGridRow r in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                            {
                                if (r.Cells["Qté"].Value != null && r.Cells["Qté"].Value != DBNull.Value && r.Tag==null)
                                {
                                    qte += Convert.ToDecimal(r.Cells["Qté"].Value);
                                }
                            }
                            ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count - 1].Cells["Qté"].Value = qte;
                        }
                       
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }
       
        /// <summary>
        /// Editable cells open in edit mode directly, and others are skipped with TAB, so keyboard
        /// entry moves through the editable columns only.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.CanEnterEditMode)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }
        /// <summary>
        /// Builds the grid when the form loads. Every other action depends on the fields this sets.
        /// </summary>
        private void Form_recalcul_prix_import_Load(object sender, EventArgs e)
        {
            Charger_infos_fac();
        }
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X work wherever focus is in the form.
        /// </summary>
        private void Form_recalcul_prix_import_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }



        }

        /// <summary>
        /// Ignored in display mode. Index 0 ("Uniforme") reapplies coeff1 except during loading, so
        /// restored amounts survive, and hides "Frais HT". Index 1 ("Manuelle") resets amounts to
        /// bare HT and shows the fee column.
        /// </summary>
        private void Frais_toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_visu)
                {
                    if (frais_toolStripComboBox1.SelectedIndex == 0)
                    {
                        repartition_manuelle = false;
                        if (!_init)
                            Calculer_revient(false);
                        ultraGrid.DisplayLayout.Bands[0].Columns["Frais HT"].Hidden = true;
                    }
                    else
                    {
                        repartition_manuelle = true;
                        Calculer_revient(true);
                        ultraGrid.DisplayLayout.Bands[0].Columns["Frais HT"].Hidden = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_beta.ToString());
            }
        }

        private void UltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
           
            
        }

        /// <summary>
        /// Shows or hides the transit-coefficient panel and the "Mt Revient Transit" column
        /// together.
        /// </summary>
        private void coeff_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (coeff_checkBox1.Checked)
            {
                coef_panel1.Visible=coeff_textBox1.Visible = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["mt_revient_coeff"].Hidden = false;

            }
            else
            {
                coef_panel1.Visible=coeff_textBox1.Visible = false;
                ultraGrid.DisplayLayout.Bands[0].Columns["mt_revient_coeff"].Hidden = true;
            }
        }

        /// <summary>
        /// Leaving the transit amount box recomputes the coefficient, and so does pressing Enter in
        /// it.
        /// </summary>
        private void mt_dossier_textBox1_Validated(object sender, EventArgs e)
        {
            Calculer_Coeff_transit();
         
        }

        private void mt_dossier_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Calculer_Coeff_transit();
            }
        }

        /// <summary>
        /// Every change to the coefficient text reapplies it to all rows that have a transit
        /// amount.
        /// </summary>
        private void coeff_textBox1_TextChanged(object sender, EventArgs e)
        {
            Calculer_montants_coeff();
        }

        /// <summary>
        /// Container for the data source, exporter and print document created in
        /// InitializeComponent. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Band 0 has 22 columns whose keys the code above reads, band 1 is the
        /// Ref/Couleur/Taille/Qté child band, and the grid is bound to ultraDataSource1 with
        /// matching columns. The combo items "Uniforme" and "Manuelle" map to indexes 0 and 1. All
        /// grid, box and form event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_recalcul_prix_import));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puaht");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht1");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht2");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coeff1");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coeff2");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puvttc");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_revient");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecotaxeunit");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("totecotaxe");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frais HT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_revient_coeff", 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_qte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puaht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pruht1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pruht2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coeff1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coeff2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puvttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_revient");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stk");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fourn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ea_fac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ecotaxeunit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("totecotaxe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Frais HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_puaht");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.coeff_textBox1 = new System.Windows.Forms.TextBox();
            this.coeff_checkBox1 = new System.Windows.Forms.CheckBox();
            this.frais_ht_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff2_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff1_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_calc_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_saisi_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.frais_toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.coeff_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.calc_coeff_2_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.calc_coeff1_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.coef_panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mt_dossier_textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coeff_ultraGroupBox1)).BeginInit();
            this.coeff_ultraGroupBox1.SuspendLayout();
            this.coef_panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.coef_panel1);
            this.ultraGroupBox4.Controls.Add(this.coeff_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.frais_ht_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.coeff2_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.coeff1_ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ht_calc_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ht_saisi_ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 118);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // coeff_textBox1
            // 
            this.coeff_textBox1.Location = new System.Drawing.Point(387, 10);
            this.coeff_textBox1.Name = "coeff_textBox1";
            this.coeff_textBox1.Size = new System.Drawing.Size(152, 26);
            this.coeff_textBox1.TabIndex = 59;
            this.coeff_textBox1.TextChanged += new System.EventHandler(this.coeff_textBox1_TextChanged);
            // 
            // coeff_checkBox1
            // 
            this.coeff_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.coeff_checkBox1.Location = new System.Drawing.Point(17, 67);
            this.coeff_checkBox1.Name = "coeff_checkBox1";
            this.coeff_checkBox1.Size = new System.Drawing.Size(416, 49);
            this.coeff_checkBox1.TabIndex = 58;
            this.coeff_checkBox1.Text = "Calcul du montant de revient par application d'un coeff ( si  total dossier transitaire différent)";
            this.coeff_checkBox1.UseVisualStyleBackColor = false;
            this.coeff_checkBox1.CheckedChanged += new System.EventHandler(this.coeff_checkBox1_CheckedChanged);
            // 
            // frais_ht_ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            this.frais_ht_ultraLabel5.Appearance = appearance2;
            this.frais_ht_ultraLabel5.Location = new System.Drawing.Point(161, 12);
            this.frais_ht_ultraLabel5.Name = "frais_ht_ultraLabel5";
            this.frais_ht_ultraLabel5.Size = new System.Drawing.Size(151, 23);
            this.frais_ht_ultraLabel5.TabIndex = 57;
            this.frais_ht_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel4.TabIndex = 56;
            this.ultraLabel4.Text = "FRAIS PORT HT  :";
            // 
            // coeff2_ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.coeff2_ultraLabel5.Appearance = appearance4;
            this.coeff2_ultraLabel5.Location = new System.Drawing.Point(501, 41);
            this.coeff2_ultraLabel5.Name = "coeff2_ultraLabel5";
            this.coeff2_ultraLabel5.Size = new System.Drawing.Size(90, 23);
            this.coeff2_ultraLabel5.TabIndex = 55;
            this.coeff2_ultraLabel5.Text = "0,00";
            // 
            // coeff1_ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            this.coeff1_ultraLabel4.Appearance = appearance5;
            this.coeff1_ultraLabel4.Location = new System.Drawing.Point(501, 12);
            this.coeff1_ultraLabel4.Name = "coeff1_ultraLabel4";
            this.coeff1_ultraLabel4.Size = new System.Drawing.Size(90, 23);
            this.coeff1_ultraLabel4.TabIndex = 54;
            this.coeff1_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(186, 41);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(309, 23);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "COEFFICIENT FRAIS FICHE ARTICLE :";
            // 
            // ht_calc_ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ht_calc_ultraLabel5.Appearance = appearance7;
            this.ht_calc_ultraLabel5.Location = new System.Drawing.Point(838, 41);
            this.ht_calc_ultraLabel5.Name = "ht_calc_ultraLabel5";
            this.ht_calc_ultraLabel5.Size = new System.Drawing.Size(126, 23);
            this.ht_calc_ultraLabel5.TabIndex = 52;
            this.ht_calc_ultraLabel5.Text = "0,00";
            // 
            // ht_saisi_ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ht_saisi_ultraLabel4.Appearance = appearance8;
            this.ht_saisi_ultraLabel4.Location = new System.Drawing.Point(838, 12);
            this.ht_saisi_ultraLabel4.Name = "ht_saisi_ultraLabel4";
            this.ht_saisi_ultraLabel4.Size = new System.Drawing.Size(126, 23);
            this.ht_saisi_ultraLabel4.TabIndex = 51;
            this.ht_saisi_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel2
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(651, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "TOTAL HT CALCULE :";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(318, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(177, 23);
            this.ultraLabel3.TabIndex = 50;
            this.ultraLabel3.Text = "COEFFICIENT PORT :";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(680, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "TOTAL HT SAISI :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.enr_toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.frais_toolStripComboBox1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(135, 22);
            this.enr_toolStripButton1.Text = "Valider le dossier";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(136, 22);
            this.toolStripLabel1.Text = "Répartition des frais";
            // 
            // frais_toolStripComboBox1
            // 
            this.frais_toolStripComboBox1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frais_toolStripComboBox1.Items.AddRange(new object[] {
            "Uniforme",
            "Manuelle"});
            this.frais_toolStripComboBox1.Name = "frais_toolStripComboBox1";
            this.frais_toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
            this.frais_toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.Frais_toolStripComboBox1_SelectedIndexChanged);
            // 
            // ultraGroupBox2
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance12;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 224);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 440);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            appearance13.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Référence";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 152;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance14;
            ultraGridColumn4.Header.Caption = "Qté";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 70;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance15;
            ultraGridColumn5.Header.Caption = "Mt. HT";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 98;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance16;
            ultraGridColumn6.Header.Caption = "Pu  fac fourn";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 53;
            ultraGridColumn7.Header.Caption = "Libellé";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 285;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance17;
            ultraGridColumn8.Header.Caption = "Pruht1";
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Width = 79;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance18;
            ultraGridColumn9.Header.Caption = "Pruht2";
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn9.Width = 79;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance19;
            ultraGridColumn10.Header.Caption = "CoeffV1";
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn10.Width = 70;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance20;
            ultraGridColumn11.Header.Caption = "CoeffV2";
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Width = 73;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance21;
            ultraGridColumn12.Header.Caption = "Puv TTC";
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn12.Width = 90;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance22;
            ultraGridColumn13.Header.Caption = "Mt. Revient";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Width = 97;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Hidden = true;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance23;
            ultraGridColumn17.Header.Caption = "Eco.U";
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.Width = 58;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance24;
            ultraGridColumn18.Header.Caption = "Tot. Eco";
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn18.Width = 87;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance25;
            ultraGridColumn20.Format = "0.00";
            ultraGridColumn20.Header.Caption = "Pu fiche article";
            ultraGridColumn20.Header.VisiblePosition = 10;
            ultraGridColumn20.Width = 59;
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn22.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance26;
            ultraGridColumn22.DataType = typeof(decimal);
            ultraGridColumn22.Header.Caption = "Mt Revient Transit";
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 97;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.Caption = "Ref";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 133;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Width = 285;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 58;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance27;
            ultraGridColumn27.Format = "0";
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Width = 70;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.White;
            appearance29.TextHAlignAsString = "Left";
            appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance30.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance32;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 424);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid_BeforeCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(short);
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn16.DataType = typeof(decimal);
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn21.DataType = typeof(int);
            ultraDataColumn22.DataType = typeof(decimal);
            ultraDataColumn23.DataType = typeof(decimal);
            ultraDataColumn24.DataType = typeof(decimal);
            ultraDataColumn25.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25});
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
            // coeff_ultraGroupBox1
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance33.BorderColor = System.Drawing.Color.White;
            this.coeff_ultraGroupBox1.ContentAreaAppearance = appearance33;
            this.coeff_ultraGroupBox1.Controls.Add(this.calc_coeff_2_ultraLabel5);
            this.coeff_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.coeff_ultraGroupBox1.Controls.Add(this.calc_coeff1_ultraLabel9);
            this.coeff_ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.coeff_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.coeff_ultraGroupBox1.Location = new System.Drawing.Point(2, 145);
            this.coeff_ultraGroupBox1.Name = "coeff_ultraGroupBox1";
            this.coeff_ultraGroupBox1.Size = new System.Drawing.Size(988, 79);
            this.coeff_ultraGroupBox1.TabIndex = 54;
            this.coeff_ultraGroupBox1.Visible = false;
            // 
            // calc_coeff_2_ultraLabel5
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Left";
            this.calc_coeff_2_ultraLabel5.Appearance = appearance34;
            this.calc_coeff_2_ultraLabel5.Location = new System.Drawing.Point(287, 41);
            this.calc_coeff_2_ultraLabel5.Name = "calc_coeff_2_ultraLabel5";
            this.calc_coeff_2_ultraLabel5.Size = new System.Drawing.Size(617, 23);
            this.calc_coeff_2_ultraLabel5.TabIndex = 56;
            this.calc_coeff_2_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance35;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 41);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(257, 23);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "CALCUL COEFFICIENT FRAIS :";
            // 
            // calc_coeff1_ultraLabel9
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Left";
            this.calc_coeff1_ultraLabel9.Appearance = appearance36;
            this.calc_coeff1_ultraLabel9.Location = new System.Drawing.Point(287, 12);
            this.calc_coeff1_ultraLabel9.Name = "calc_coeff1_ultraLabel9";
            this.calc_coeff1_ultraLabel9.Size = new System.Drawing.Size(617, 23);
            this.calc_coeff1_ultraLabel9.TabIndex = 54;
            this.calc_coeff1_ultraLabel9.Text = "0,00";
            // 
            // ultraLabel14
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance37;
            this.ultraLabel14.Location = new System.Drawing.Point(17, 12);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(246, 23);
            this.ultraLabel14.TabIndex = 50;
            this.ultraLabel14.Text = "CALCUL COEFFICIENT PORT :";
            // 
            // coef_panel1
            // 
            this.coef_panel1.BackColor = System.Drawing.Color.Transparent;
            this.coef_panel1.Controls.Add(this.mt_dossier_textBox1);
            this.coef_panel1.Controls.Add(this.ultraLabel8);
            this.coef_panel1.Controls.Add(this.ultraLabel5);
            this.coef_panel1.Controls.Add(this.coeff_textBox1);
            this.coef_panel1.Location = new System.Drawing.Point(440, 67);
            this.coef_panel1.Name = "coef_panel1";
            this.coef_panel1.Size = new System.Drawing.Size(542, 45);
            this.coef_panel1.TabIndex = 60;
            this.coef_panel1.Visible = false;
            // 
            // ultraLabel5
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance38;
            this.ultraLabel5.Location = new System.Drawing.Point(314, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel5.TabIndex = 60;
            this.ultraLabel5.Text = "Coeff :";
            // 
            // ultraLabel8
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance39;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(128, 39);
            this.ultraLabel8.TabIndex = 61;
            this.ultraLabel8.Text = "Montant dossier transitaire  HT :";
            // 
            // mt_dossier_textBox1
            // 
            this.mt_dossier_textBox1.Location = new System.Drawing.Point(137, 10);
            this.mt_dossier_textBox1.Name = "mt_dossier_textBox1";
            this.mt_dossier_textBox1.Size = new System.Drawing.Size(152, 26);
            this.mt_dossier_textBox1.TabIndex = 62;
            this.mt_dossier_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mt_dossier_textBox1_KeyDown);
            this.mt_dossier_textBox1.Validated += new System.EventHandler(this.mt_dossier_textBox1_Validated);
            // 
            // Form_recalcul_prix_import_ancien
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.coeff_ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_recalcul_prix_import";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "RECALCUL DES PRIX DE REVIENT ET PRIX DE VENTE DES ARTICLES";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_recalcul_prix_import_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_recalcul_prix_import_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coeff_ultraGroupBox1)).EndInit();
            this.coeff_ultraGroupBox1.ResumeLayout(false);
            this.coef_panel1.ResumeLayout(false);
            this.coef_panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// The single grid holding article rows in band 0 and size/colour quantity rows in band 1.
        /// Every calculation reads and writes its cells by column key.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Bound data source for the grid. The per-line builder adds rows to it directly.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Shows tot_ht_calc, which Enregistrer compares with the entered total.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ht_calc_ultraLabel5;
        /// <summary>
        /// Shows tot_ht. Calculer_Coeff_transit parses this text back as the numerator of the
        /// transit coefficient.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ht_saisi_ultraLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel coeff2_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel coeff1_ultraLabel4;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel frais_ht_ultraLabel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Fee-split selector. Its index drives repartition_manuelle and how Calculer_revient
        /// rebuilds cost amounts.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox frais_toolStripComboBox1;
        /// <summary>
        /// Hidden at design time and shown only in display mode with the coefficient formulas.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox coeff_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel calc_coeff_2_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel calc_coeff1_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// Transit coefficient. It is typed by the user or written by Calculer_Coeff_transit, and
        /// every change reapplies it to the rows.
        /// </summary>
        private System.Windows.Forms.TextBox coeff_textBox1;
        private System.Windows.Forms.CheckBox coeff_checkBox1;
        private System.Windows.Forms.Panel coef_panel1;
        /// <summary>
        /// Forwarder's HT total, used as the divisor of the transit coefficient.
        /// </summary>
        private System.Windows.Forms.TextBox mt_dossier_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
