/*
 * Builds a stock justification for a chosen period: an opening inventory, a closing inventory, the
 * stock movements, and a result grid that compares theoretical and counted closing stock. It can
 * then print or export all four grids. Charger runs every query on one ClassBD command whose date
 * parameters it sets once, and fills the four UltraDataSources bound to the designer grids. It
 * keeps the opening and closing positions in two DataTables that the result step looks up by
 * art_id. When the end date is a month's last day, the closing inventory comes from stored stock
 * positions; otherwise it is computed from movements and written back into that table before the
 * result rows read it. Imprimer, Excel and CSV only read the grids, so they reflect the last load.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class FormStockFinMoisJustifControleFiscal : Form
    {
        #region Methodes

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public FormStockFinMoisJustifControleFiscal()
        {
            // Builds the grids, data sources and event wiring; the date editors keep their
            // designer values until the Load event calls Raz.
            InitializeComponent();
        }
        
        #endregion

        /// <summary>
        /// Initialisation
        /// </summary>
        void Raz()
        {
            try
            {
                //periodes
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today ;
                // Focus lands on the start date so the period can be typed at once; because the
                // Enter handler selects all the text, typing replaces the default date.
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                // Errors are reported through ClassErreur with the current company name and
                // version rather than rethrown; every method here follows the same pattern.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
        }
        /// <summary>
        /// Charger les inventaires et les mouvements de stock
        /// </summary>
        void Charger()
        {
            try
            {
                //raz
inventaire_depart_ultraDataSource1.Rows.Clear();
// All four sources are emptied first, so each press of OK replaces the previous result instead of
// appending to it.
inventaire_fin_ultraDataSource1.Rows.Clear();
mvt_stock_ultraDataSource1.Rows.Clear();
resultat_ultraDataSource1.Rows.Clear();
// Times are dropped so the date parameters compare on whole days.
DateTime dt0 = deb_ultraDateTimeEditor2.DateTime.Date;
DateTime dt1 = fin_ultraDateTimeEditor1.DateTime.Date;
//date veille
DateTime verif = dt0.AddDays(-1);
// lendemain de la date de fin
DateTime jour_suiv = dt1.AddDays(+1);
    // bd
    ClassBD cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),Class_var.Get_serveur(), Class_var.Get_instance());
    // Raised to 100 seconds because the movement query below runs many correlated subqueries per
    // article.
    cl.Cmd.CommandTimeout = 100;
    // These four parameters stay on the shared command for every later query. End bounds use
    // @fin_plus_1 with a strict less-than, so movements stamped at any time on the end date are
    // still included.
    cl.AjouterParam("@debut", dt0);
    cl.AjouterParam("@fin", dt1);
    // @debut_moins_1 is the day before the start; the opening inventory is the stock position
    // recorded on that day.
    cl.AjouterParam("@debut_moins_1", verif);
    cl.AjouterParam("@fin_plus_1", jour_suiv);
    //tous les références
    cl.Cmd.CommandText = "select * from ref_article";
    // Every article reference is loaded once and filtered in memory for each article below,
    // instead of being queried row by row.
    DataTable dt_ref = new DataTable();
    cl.DataAdapter.SelectCommand = cl.Cmd;
    cl.DataAdapter.Fill(dt_ref);
    //position de stock au dernier inventaire
    DataTable dt_int0 = new DataTable();
    // dt_int0 holds the opening positions and dt_int0_ the closing ones. Both are kept after their
    // grids are filled because the result step looks rows up in them by art_id.
    DataTable dt_int0_ = new DataTable();
    // Only managed articles (art_code_gestion 'O', type other than 'A') with a position dated the
    // day before the start enter the opening inventory. Rayon and conditionnement are left joins,
    // so articles without them still appear.
    cl.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,cond_libelle,tva_taux,art_puaht,ray_libelle,art_puvttc " +
             " ,ps_qte,ps_valeur,fam_libelle " +
" from position_stock join article on art_id=ps_art and (art_code_gestion='O' and art_type<>'A') " +
" join tva on tva_id=art_tva " +
" join famille on fam_id=art_famille " +
" left join conditionnement on cond_id=art_conditionnement " +
" left join rayon on art_rayon=ray_id where ps_date=@debut_moins_1 order by art_id asc ";

    cl.DataAdapter.SelectCommand = cl.Cmd;
    cl.DataAdapter.Fill(dt_int0);
    foreach (DataRow dr_art in dt_int0.Rows)
    {
        // trouver le dernier prix auquel le produit etait achete avant							
        cl.Cmd.CommandText = "select top 1 ea_qte,ea_ht,fa_date_facture  from elem_achat inner join " +
            " facture_achat on ea_fac=fa_id and ea_art=@art where fa_date_facture<=@debut_moins_1 and ea_qte<>0 " +
            " order by fa_date_facture desc";
        // @art is set for each article before filling; the same parameter name is reused by every
        // per-article query in this method.
        cl.AjouterParam("@art", dr_art["art_id"]);
        DataTable dt_a;
        dt_a = new DataTable();
        cl.DataAdapter.SelectCommand = cl.Cmd;
        cl.DataAdapter.Fill(dt_a);
        // PU AHT
        decimal pu;
        // The catalog purchase price is the fallback for both the unit price and the weighted
        // average when there is no position value or earlier invoice.
        pu = Convert.ToDecimal(dr_art["art_puaht"]);
        decimal pump = pu;
        // The empty-string test catches a null quantity, and the zero test avoids dividing by
        // zero. For example, ps_valeur 125 over ps_qte 50 gives a PUMP of 2.50.
        if (dr_art["ps_qte"].ToString() != "" && Convert.ToDecimal(dr_art["ps_qte"].ToString()) != 0)
        {
            pump = Math.Round(Convert.ToDecimal(dr_art["ps_valeur"]) / Convert.ToDecimal(dr_art["ps_qte"]), 2, MidpointRounding.AwayFromZero);
        }
        // When an earlier invoice line exists, PUAHT becomes its amount divided by its quantity,
        // e.g. 100 over 40 gives 2.50, and ea_qte<>0 in the query keeps that divisor nonzero. pump
        // was taken before this step, so it never picks up the invoice price.
        if (dt_a.Rows.Count > 0)
        {
            // PU AHT
            decimal qrec = Convert.ToDecimal(dt_a.Rows[0]["ea_qte"]);
            pu = Math.Round(Convert.ToDecimal(dt_a.Rows[0]["ea_ht"]) / qrec, 2, MidpointRounding.AwayFromZero);
        }
        UltraDataRow udr = inventaire_depart_ultraDataSource1.Rows.Add();
        udr["ID"] = dr_art["art_id"];
        udr["LIBELLE"] = dr_art["art_libelle"];
        udr["RAYON"] = dr_art["ray_libelle"];
        udr["CONDITIONNEMENT"] = dr_art["cond_libelle"];
        udr["CAPACITE"] = dr_art["art_capacite"];
        udr["UNITE"] = dr_art["art_unite"];
        udr["PUAHT"] = pu;
        // Prices, VAT rate and stock are rounded to two decimals, half away from zero, matching
        // the 0.00 format of the grid columns.
        udr["PUVTTC"] = Math.Round(Convert.ToDecimal(dr_art["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
        udr["TVA"] = Math.Round(Convert.ToDecimal(dr_art["tva_taux"]), 2, MidpointRounding.AwayFromZero);
        udr["PUMP"] = pump;
        udr["STOCK"] = Math.Round(Convert.ToDecimal(dr_art["ps_qte"]), 2, MidpointRounding.AwayFromZero);
        udr["FAMILLE"] = dr_art["fam_libelle"];
        // references
        string strref = "";
        // References are joined with '!' in ra_id order, so A1 then B2 gives A1!B2. Because the
        // separator test trims, a blank first reference adds no leading '!'.
        foreach (DataRow rf in dt_ref.Select("ra_art=" + dr_art["art_id"], "ra_id asc"))
        {
            if (strref.Trim().Length > 0)
            {
                strref += "!";
            }
            strref += rf["ra_ref"].ToString().Trim();
        }
        udr["REFERENCES"] = strref;
    }
    // si la date demain est le premier du mois on passe pas car la position de stock existe deja
    if (jour_suiv.Day == 1)
    {
        // If the day after the end date is the 1st, the end date is a month's last day. The
        // closing inventory is then read from the stock position stored for @fin, with the same
        // filters as the opening one.
        cl.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,cond_libelle,tva_taux,art_puaht,ray_libelle,art_puvttc " +
                 " ,ps_qte,ps_valeur ,fam_libelle " +
    " from position_stock join article on art_id=ps_art and (art_code_gestion='O' and art_type<>'A') " +
    " join tva on tva_id=art_tva " +
    " join famille on fam_id=art_famille " +
    " left join conditionnement on cond_id=art_conditionnement " +
    " left join rayon on art_rayon=ray_id where ps_date=@fin order by art_id asc ";

        cl.DataAdapter.SelectCommand = cl.Cmd;
        cl.DataAdapter.Fill(dt_int0_);
        // inventaire de fin depuis la position de stock
        foreach (DataRow dr_art in dt_int0_.Rows)
        {
            // trouver le dernier prix d'achat connu a la date de fin
            cl.Cmd.CommandText = "select top 1 ea_qte,ea_ht,fa_date_facture  from elem_achat inner join " +
                " facture_achat on ea_fac=fa_id and ea_art=@art where fa_date_facture<=@fin and ea_qte<>0  " +
                " order by fa_date_facture desc";
            // Here the last known purchase price is searched up to the end date rather than up to
            // the day before the start.
            cl.AjouterParam("@art", dr_art["art_id"]);
            DataTable dt_a = new DataTable();
            cl.DataAdapter.SelectCommand = cl.Cmd;
            cl.DataAdapter.Fill(dt_a);
            // PU AHT
            decimal pu = Convert.ToDecimal(dr_art["art_puaht"]);
            decimal pump = pu;
            if (dr_art["ps_qte"].ToString() != "" && Convert.ToDecimal(dr_art["ps_qte"].ToString()) != 0)
            {
                pump = Math.Round(Convert.ToDecimal(dr_art["ps_valeur"]) / Convert.ToDecimal(dr_art["ps_qte"]), 2, MidpointRounding.AwayFromZero);
            }
            if (dt_a.Rows.Count > 0)
            {
                decimal qrec = Convert.ToDecimal(dt_a.Rows[0]["ea_qte"]);
                pu = Math.Round(Convert.ToDecimal(dt_a.Rows[0]["ea_ht"]) / qrec, 2, MidpointRounding.AwayFromZero);
            }
            UltraDataRow udr = inventaire_fin_ultraDataSource1.Rows.Add();
            udr["ID"] = dr_art["art_id"];
            udr["LIBELLE"] = dr_art["art_libelle"];
            udr["RAYON"] = dr_art["ray_libelle"];
            udr["CONDITIONNEMENT"] = dr_art["cond_libelle"];
            udr["CAPACITE"] = dr_art["art_capacite"];
            udr["UNITE"] = dr_art["art_unite"];
            udr["PUAHT"] = pu;
            udr["PUVTTC"] = Math.Round(Convert.ToDecimal(dr_art["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
            udr["TVA"] = Math.Round(Convert.ToDecimal(dr_art["tva_taux"]), 2, MidpointRounding.AwayFromZero);
            udr["PUMP"] = pump;
            udr["STOCK"] = Math.Round(Convert.ToDecimal(dr_art["ps_qte"]), 2, MidpointRounding.AwayFromZero);
            udr["FAMILLE"] = dr_art["fam_libelle"];
            // references
            string strref = "";
            foreach (DataRow rf in dt_ref.Select("ra_art=" + dr_art["art_id"], "ra_id asc"))
            {
                if (strref.Trim().Length > 0)
                {
                    strref += "!";
                }
                strref += rf["ra_ref"].ToString().Trim();
            }
            udr["REFERENCES"] = strref;
        }
    }
    else
    {
        #region
        ////////////////// chercher tous les articles
        cl.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,cond_libelle,tva_taux,art_puaht,ray_libelle,art_puvttc " +
                 " ,ps_qte,ps_valeur ,fam_libelle " +
    " from article  " +
    "   join tva on tva_id=art_tva " +
    " join famille on fam_id=art_famille " +
    " left join position_stock " +
     " on art_id=ps_art and ps_date=@fin " +
" left join conditionnement on cond_id=art_conditionnement " +
" left join rayon on art_rayon=ray_id where (art_code_gestion='O' and art_type<>'A')  " +
" or art_id in ( select ps_art from position_stock where ps_date=@debut_moins_1 ) order by art_id asc ";


        // Otherwise dt_int0_ gets every managed article plus any article with an opening position,
        // with a left-joined position at @fin that may be empty. Its quantity and value are
        // overwritten below by the computed closing stock, so the table only has to supply one row
        // per article.
        cl.DataAdapter.SelectCommand = cl.Cmd;
        cl.DataAdapter.Fill(dt_int0_);
#endregion
    }
    // pour chacun recuperer les informations
    cl.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,cond_libelle,tva_taux,art_puaht,ray_libelle,art_puvttc,art_pruht " +
             "   ,fam_libelle " +
    "   ,(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente  where v_art=art_id " +
"   and v_caisse in (select cais_id from caisse where cais_fin>=@debut and  cais_fin<@fin_plus_1)) as VENTES "+
"   ,(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente  where v_art=art_id " +
" and v_imput is not null "+
"   and v_caisse in (select cais_id from caisse where cais_fin>=@debut and  cais_fin<@fin_plus_1)) as CPT_SOC "+
"   ,(select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article  where msa_art=art_id and msa_date_appli>=@debut and msa_date_appli<@fin_plus_1 ) as RECTIFS " +
"  ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>=@dEBUT AND fa_date_facture<@fin_plus_1 and fa_enregistrement>1000 " +
" and fa_doc<>'A' " +
" and (fa_doc<>'I' or (fa_doc='I' and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null )  )  ) ) )) " +
" -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>=@debut  " +
"  AND fa_date_facture<@fin_plus_1 " +
" and fa_enregistrement>1000 " +
"  and fa_doc='A')) " +
" + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
" and eb_bon in (select bl_id from bon_livraison where bl_date_bon>=@debut and bl_date_bon<@fin_plus_1 and bl_saisi='O' " +
" ))) as achats "  +

// valeurs achats
" ,( " +
    "(select case when sum(ea_ht) is null then 0 else sum(ea_ht) end from elem_achat where ea_art=art_id " +
    " and ea_fac in (select fa_id from facture_achat where fa_date_facture>=@dEBUT AND fa_date_facture<@fin_plus_1 and fa_enregistrement>1000 " +
    " and fa_doc<>'A' " +
    " and (fa_doc<>'I' or (fa_doc='I' and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null )  )  ) ) )) " +
    " -(select case when sum(ea_ht) is null then 0 else sum(ea_ht) end from elem_achat where ea_art=art_id " +
    " and ea_fac in (select fa_id from facture_achat where fa_date_facture>=@debut " +
    "  AND fa_date_facture<@fin_plus_1 " +
    " and fa_enregistrement>1000 " +
    "  and fa_doc='A')) " +
    " + (select case when sum(eb_ht) is null then 0 else sum(eb_ht) end from elem_bon where eb_art=art_id " +
    " and eb_bon in (select bl_id from bon_livraison where bl_date_bon>=@debut and bl_date_bon<@fin_plus_1 and bl_saisi='O' "+
" ))) as val_achats " +

" from  article " +
"   join tva on tva_id=art_tva and (art_code_gestion='O' and art_type<>'A') " +
" join famille on fam_id=art_famille " +
" left join conditionnement on cond_id=art_conditionnement " +
" left join rayon on art_rayon=ray_id where " +
" (art_code_gestion='O' and art_type<>'A') and " +
" ( art_id in ( select v_art from vente where v_date>= @debut "+  
  " ) "+
" or art_id in (select msa_art from modif_stock_article where msa_date_appli>=@debut "+ 
  " ) " +
" or art_id in (select ea_art from elem_achat join facture_achat on fa_id=ea_fac and fa_date_facture>=@debut  "+
  " ) " +
" or art_id in (select eb_art from elem_bon join bon_livraison on bl_id=eb_bon and bl_date_bon>=@debut "+
  " ) " +
")"+
" or art_id in ( select ps_art from position_stock where ps_date=@debut_moins_1 ) order by art_id asc ";

    // For each article the query returns period sums. VENTES covers tills closed in the period,
    // and CPT_SOC is the part of those sales with an imputation. RECTIFS covers stock adjustments
    // applied in the period. achats is invoiced quantity minus type 'A' invoice quantity plus
    // entered delivery notes; val_achats is the same calculation on amounts. Invoices count only
    // above the registration threshold, and type 'I' invoices only when linked to a registered
    // import dossier.
    DataTable dt_mvt = new DataTable();
    cl.DataAdapter.SelectCommand = cl.Cmd;
    cl.DataAdapter.Fill(dt_mvt);
    // Articles qualify through any sale, adjustment, purchase or delivery dated on or after the
    // start (with no upper bound), or through an opening position. The managed-article condition
    // on the tva inner join still applies to every row.
    foreach (DataRow dr_art in dt_mvt.Rows)
    {
        //// charger le mvt de stock grid
        UltraDataRow udr = mvt_stock_ultraDataSource1.Rows.Add();
        udr["ID"] = dr_art["art_id"];
        udr["LIBELLE"] = dr_art["art_libelle"];
        udr["RAYON"] = dr_art["ray_libelle"];
        udr["CONDITIONNEMENT"] = dr_art["cond_libelle"];
        udr["CAPACITE"] = dr_art["art_capacite"];
        udr["UNITE"] = dr_art["art_unite"];
        udr["PUVTTC"] = Math.Round(Convert.ToDecimal(dr_art["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
        udr["TVA"] = Math.Round(Convert.ToDecimal(dr_art["tva_taux"]), 2, MidpointRounding.AwayFromZero);
        udr["FAMILLE"] = dr_art["fam_libelle"];
// references
        string strref = "";
        foreach (DataRow rf in dt_ref.Select("ra_art=" + dr_art["art_id"], "ra_id asc"))
        {
            if (strref.Trim().Length > 0)
            {
                strref += "!";
            }
            strref += rf["ra_ref"].ToString().Trim();
        }
        udr["REFERENCES"] = strref;
        // prix d'achat moyen de la periode
        decimal PAACH = Convert.ToDecimal(dr_art["art_pruht"]);
        // PAACH is the period's average purchase price: val_achats over achats to two decimals, so
        // 300 over 120 gives 2.50. It falls back to art_pruht when the net purchased quantity is
        // zero.
        if (Convert.ToDecimal(dr_art["achats"]) != 0)
        {
            PAACH = Math.Round(Convert.ToDecimal(dr_art["val_achats"]) / Convert.ToDecimal(dr_art["achats"]), 2, MidpointRounding.AwayFromZero);
        }
        // These four sums feed the movement grid, the computed closing stock and the result row
        // alike.
        decimal ACHATS = Convert.ToDecimal(dr_art["achats"]);
        decimal VENTES = Convert.ToDecimal(dr_art["ventes"]);
        decimal RECTIFS = Convert.ToDecimal(dr_art["rectifs"]);
        decimal CPT_SOC = Convert.ToDecimal(dr_art["CPT_SOC"]);
        udr["ACHATS"] = ACHATS;
        // VAL_ACHATS is copied as returned, without the rounding applied to prices.
        udr["VAL_ACHATS"] = dr_art["val_achats"];
        udr["VENTES"] = VENTES;
        udr["RECTIFS"] = RECTIFS;
        udr["CPT_SOC"] = CPT_SOC;

// si le lendemain de la date de fin n'est pas un premier du mois						
// pour trouver le nouveau prix d'achat
        if (jour_suiv.Day != 1)
        {
            // Reached only when the end date is not a month's last day. The closing inventory row
            // is built here from movements, so it covers exactly the articles returned by the
            // movement query.
            cl.Cmd.CommandText = "select top 1 ea_qte,ea_ht,fa_date_facture  from elem_achat inner join " +
        " facture_achat on ea_fac=fa_id and ea_art=@art where fa_date_facture<=@fin and ea_qte<>0  " +
            " order by fa_date_facture desc";
            cl.AjouterParam("@art", dr_art["art_id"]);
            DataTable dt_a;
            dt_a = new DataTable();
            cl.DataAdapter.SelectCommand = cl.Cmd;
            cl.DataAdapter.Fill(dt_a);
            // PU AHT
            decimal pu;
            pu = Convert.ToDecimal(dr_art["art_puaht"]);
            // There is no position value to average here, so PUMP stays at the catalog price
            // art_puaht.
            decimal pump = pu;
            if (dt_a.Rows.Count > 0)
            {
                // PU AHT
                decimal qrec = Convert.ToDecimal(dt_a.Rows[0]["ea_qte"]);
                pu = Math.Round(Convert.ToDecimal(dt_a.Rows[0]["ea_ht"]) / qrec, 2, MidpointRounding.AwayFromZero);
            }
            
            UltraDataRow udr2 = inventaire_fin_ultraDataSource1.Rows.Add();
            udr2["ID"] = dr_art["art_id"];
            udr2["LIBELLE"] = dr_art["art_libelle"];
            udr2["RAYON"] = dr_art["ray_libelle"];
            udr2["CONDITIONNEMENT"] = dr_art["cond_libelle"];
            udr2["CAPACITE"] = dr_art["art_capacite"];
            udr2["UNITE"] = dr_art["art_unite"];
            udr2["PUAHT"] = pu;
            udr2["PUVTTC"] = Math.Round(Convert.ToDecimal(dr_art["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
            udr2["TVA"] = Math.Round(Convert.ToDecimal(dr_art["tva_taux"]), 2, MidpointRounding.AwayFromZero);
            udr2["PUMP"] = pump;
            decimal qte_int = 0;
            // Articles without an opening position start from zero.
            if (dt_int0.Select("art_id=" + dr_art["art_id"]).Length!=0)
            {
                qte_int = Convert.ToDecimal(dt_int0.Select("art_id=" + dr_art["art_id"])[0]["ps_qte"]);
            }
            // Computed closing stock is opening plus purchases minus sales plus adjustments, e.g.
            // 10 + 5 - 8 + 1 = 8; it is not rounded here.
            decimal qte = qte_int + ACHATS - VENTES + RECTIFS;
            udr2["STOCK"] = qte;
            // Writing the quantity and value back into dt_int0_ must happen before the result
            // block below reads SF from it. The lookup needs the article to be in dt_int0_, which
            // holds because the movement query returns only managed articles and the else-branch
            // query returns all of them.
            dt_int0_.Select("art_id=" + dr_art["art_id"])[0]["ps_qte"] = qte;
            dt_int0_.Select("art_id=" + dr_art["art_id"])[0]["ps_valeur"] = qte * pu;
            udr2["FAMILLE"] = dr_art["fam_libelle"];
            // references
            string strref2 = "";
            // This builds a separate string because strref is still needed by the result row
            // below.
            foreach (DataRow rf in dt_ref.Select("ra_art=" + dr_art["art_id"], "ra_id asc"))
            {
                if (strref2.Trim().Length > 0)
                {
                    strref2 += "!";
                }
                strref2 += rf["ra_ref"].ToString().Trim();
            }
            udr2["REFERENCES"] = strref2;
            
            
        }
        // ajout dans le dataresult
        {
            // Every movement article gets exactly one result row, whichever way the closing
            // inventory was built.
            UltraDataRow uresul = resultat_ultraDataSource1.Rows.Add();
            uresul["ID"] = dr_art["art_id"];
            uresul["LIBELLE"] = dr_art["art_libelle"];
            uresul["RAYON"] = dr_art["ray_libelle"];
            uresul["CONDITIONNEMENT"] = dr_art["cond_libelle"];
            uresul["CAPACITE"] = dr_art["art_capacite"];
            uresul["UNITE"] = dr_art["art_unite"];
            uresul["PUVTTC"] = Math.Round(Convert.ToDecimal(dr_art["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
            // recuperer le prix moyen de vente de la periode
            cl.AjouterParam("@art", dr_art["art_id"]);
            // The average is computed only if the box is ticked when OK is pressed. Ticking it
            // afterwards only reveals the column, which stays empty until the next load.
            if (pv_moy_checkBox1.Checked)
            {
                cl.Cmd.CommandText = "select sum(v_ht) as v_ht ,sum(v_tva) as v_tva , sum(v_qte) as v_qte from vente where v_art=@art and  v_caisse in "+
             " (select cais_id from caisse where cais_fin>=@debut and cais_fin<@fin_plus_1)  ";
                DataTable dt_v = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(dt_v);
                // A sum over no sales comes back null, which the empty-text test catches; the zero
                // test guards the division.
                if (dt_v.Rows.Count > 0 && dt_v.Rows[0]["v_qte"].ToString().Trim().Length > 0 && Convert.ToDecimal(dt_v.Rows[0]["v_qte"]) != 0)
                {
                    // The average sale price including tax is (HT + TVA) / quantity to four
                    // decimals, e.g. (100 + 20) / 10 = 12.0000.
                    decimal pv_max = Math.Round((Convert.ToDecimal(dt_v.Rows[0]["v_ht"]) + Convert.ToDecimal(dt_v.Rows[0]["v_tva"])) / Convert.ToDecimal(dt_v.Rows[0]["v_qte"]), 4, MidpointRounding.AwayFromZero);
                    uresul["PUVTTC MOYEN"] = pv_max;
                }
            }
            uresul["TVA"] = Math.Round(Convert.ToDecimal(dr_art["tva_taux"]), 2, MidpointRounding.AwayFromZero);
            uresul["FAMILLE"] = dr_art["fam_libelle"];
            // references
            uresul["REFERENCES"] = strref;
            // The result's PUMP column carries PAACH, the period purchase average, not the
            // position-based PUMP of the inventory grids.
            uresul["PUMP"] = PAACH;
            // stock initial
            decimal SU = 0;
            // SU is the opening quantity, or zero when the article had no position on the day
            // before the start.
            if (dt_int0.Select("art_id=" + dr_art["art_id"]).Length != 0)
            {
                SU = Math.Round(Convert.ToDecimal(dt_int0.Select("art_id=" + dr_art["art_id"])[0]["ps_qte"]), 2, MidpointRounding.AwayFromZero);
            }
            // stock final
            decimal SF = 0;
            // SF reads dt_int0_, so it is either the stored month-end position or the quantity
            // computed and written back above; a missing row gives zero.
            if (dt_int0_.Select("art_id=" + dr_art["art_id"]).Length != 0)
            {
                SF = Math.Round(Convert.ToDecimal(dt_int0_.Select("art_id=" + dr_art["art_id"])[0]["ps_qte"]), 2, MidpointRounding.AwayFromZero);
            }
            // dernier prix d'achat connu
            decimal PUAHT = Convert.ToDecimal(dr_art["art_puaht"]);
            // DPAC is the last invoice unit price up to the end date, falling back to art_puaht;
            // the query reuses the @art set above.
            cl.Cmd.CommandText = "select top 1 ea_qte,ea_ht,fa_date_facture  from elem_achat inner join " +
                " facture_achat on ea_fac=fa_id and ea_art=@art where fa_date_facture<=@fin and ea_qte<>0  " +
                " order by fa_date_facture desc";

            {
                DataTable dt_a = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(dt_a);
                if (dt_a.Rows.Count > 0)
                {
                    // PU AHT
                    decimal qrec = Convert.ToDecimal(dt_a.Rows[0]["ea_qte"]);
                    PUAHT = Math.Round(Convert.ToDecimal(dt_a.Rows[0]["ea_ht"]) / qrec, 2, MidpointRounding.AwayFromZero);
                }
            }
// Stock final initial
            uresul["STOCK INITIAL"] = SU;
            uresul["STOCK FINAL"] = SF;
            uresul["ACHATS"] = ACHATS;
            uresul["DPAC"] = PUAHT;
            // MTT and QD are both written as zero here, so the theoretical stock reduces to SU +
            // ACHATS - VENTES.
            decimal TEST_MONTANT = 0;
            uresul["MTT"] = TEST_MONTANT;
            // QV also feeds the designer's unbound Montant column, whose formula multiplies DPAC
            // by QV.
            uresul["QV"] = VENTES;
            decimal QD = 0;
            uresul["QD"] = QD;
            // QSFT excludes RECTIFS; with SU 10, ACHATS 5, VENTES 8 and QD 0 it is 7.
            uresul["QSFT"] = SU + ACHATS - VENTES - QD;

            // The first branch values stock at DPAC alone, e.g. QSFT 7 at 2.50 gives 17.50. The
            // second adds MTT spread over the purchased quantity and is reached only when both are
            // nonzero, which also keeps ACHATS from being a zero divisor.
            if (TEST_MONTANT == 0 || ACHATS==0)
            {
                uresul["MSFT"] = (SU + ACHATS - VENTES - QD) * PUAHT;
                uresul["MSF"] = (SF) * PUAHT;
            }
            else
            {
                uresul["MSFT"] = (SU + ACHATS - VENTES - QD) * (PUAHT + TEST_MONTANT / ACHATS);
                uresul["MSF"] = (SF) * (PUAHT + TEST_MONTANT / ACHATS);
            }
            // ecart
            decimal Montant = SF - SU - ACHATS + VENTES + QD;
            // A zero gap leaves the DIFF cell empty rather than showing 0.
            if (Montant !=0)
            {
                uresul["DIFF"] = Montant;
            }
        }
    }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
        }
        /// <summary>
        /// Impression
        /// </summary>
        void Imprimer()
        {
            try
            {
                // Nothing prints unless the dialog returns OK; the four grids are then sent as
                // four separate print jobs in tab order.
                DialogResult dr = printDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Each grid is scaled to one page wide, and margins of 40 are in hundredths of
                    // an inch.
                    ultraGridPrintDocument1.FitWidthToPages = 1;
                    int mar = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mar;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mar;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mar;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mar;
                    // impression inventaire depart
                    ultraGridPrintDocument1.Grid = inventaire_depart_ultraGrid;
                    // The same print document is reused, so its grid, name and header are reset
                    // before each Print; the document name also serves as the centred header.
                    ultraGridPrintDocument1.DocumentName = "STOCK INITIAL " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading newlines push the right and left header texts below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    ultraGridPrintDocument1.Print();
                    // impression inventaire fin
                    ultraGridPrintDocument1.Grid = inventaire_fin_ultraGrid1;
                    ultraGridPrintDocument1.DocumentName = "STOCK FINAL " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    ultraGridPrintDocument1.Print();
                    // impression mvt de stock
                    ultraGridPrintDocument1.Grid = mvt_stock_ultraGrid2;
                    ultraGridPrintDocument1.DocumentName = "MOUVEMENTS DE STOCKS DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    ultraGridPrintDocument1.Print();
                    // impresion resultat
                    ultraGridPrintDocument1.Grid = resultat_ultraGrid3;
                    // The result grid prints its visible columns, including the formula column
                    // QV*DPAC.
                    ultraGridPrintDocument1.DocumentName = "FICHIER RESULTAT STOCKS DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
        }
        /// <summary>
        /// Excel
        /// </summary>
        void Excel()
        {
            try
            {
                // choisir le repertoire
                DialogResult dr = folderBrowserDialog1.ShowDialog();
                // Cancelling the folder dialog exports nothing.
                if (dr == DialogResult.OK)
                {
                    string nom_f = folderBrowserDialog1.SelectedPath;
                    // Formula columns such as QV*DPAC are written as values rather than as Excel
                    // formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // One .xlsx file per grid, named with the dates formatted as dd_MM_yyyy.
                    ultraGridExcelExporter1.Export(inventaire_depart_ultraGrid, nom_f + "//STOCK INITIAL " +deb_ultraDateTimeEditor2.DateTime.ToString("dd_MM_yyyy")+ ".xlsx");
                    ultraGridExcelExporter1.Export(inventaire_fin_ultraGrid1, nom_f + "//STOCK FINAL " + fin_ultraDateTimeEditor1.DateTime.ToString("dd_MM_yyyy") + ".xlsx");
                    ultraGridExcelExporter1.Export(mvt_stock_ultraGrid2, nom_f + "//MOUVEMENTS STOCKS DU " + deb_ultraDateTimeEditor2.DateTime.ToString("dd_MM_yyyy")+" AU "+ fin_ultraDateTimeEditor1.DateTime.ToString("dd_MM_yyyy") + ".xlsx");
                    ultraGridExcelExporter1.Export(resultat_ultraGrid3, nom_f + "//FICHIER RESULTAT STOCKS DU " + deb_ultraDateTimeEditor2.DateTime.ToString("dd_MM_yyyy") + " AU " + fin_ultraDateTimeEditor1.DateTime.ToString("dd_MM_yyyy") + ".xlsx");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
        }
        /// <summary>
        /// CSV
        /// </summary>
        void CSV()
        {
            // sw is declared outside the try so the finally block can close a writer left open by
            // an exception.
            StreamWriter sw = null;
            try
            {
                // Fields are joined with semicolons, with no quoting.
                string sep = ";";
                // choisir le repertoire
                DialogResult dr = folderBrowserDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // inventaire depart
                    string str = "";
                    // File names carry the period dates as dd_MM_yyyy, and File.CreateText
                    // replaces an existing file of that name.
                    string nom_f = folderBrowserDialog1.SelectedPath + @"//STOCK INITIAL " + deb_ultraDateTimeEditor2.DateTime.ToString("dd_MM_yyyy") + ".csv";
                    sw = System.IO.File.CreateText(nom_f);
                    // entete
                    foreach (UltraGridColumn ugc in inventaire_depart_ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        // Hidden columns are skipped in both the header and the rows, so the two
                        // stay aligned; the header uses the column caption, not its key.
                        if (!ugc.Hidden)
                        {
                            if (str != "")
                            {
                                str += sep;
                            }
                            str += ugc.Header.Caption;
                        }
                    }
                    sw.WriteLine(str);
                    // valeurs des cellules
                    foreach (UltraGridRow ugr in inventaire_depart_ultraGrid.Rows)
                    {

                        str = "";
                        foreach (UltraGridColumn ugc in inventaire_depart_ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            if (!ugc.Hidden)
                            {
                                if (str != "")
                                {
                                    str += sep;
                                }
                                // Cell Text is the formatted display value, so numbers come out in
                                // the grid's 0.00 format.
                                str += ugr.Cells[ugc.Index].Text;
                            }
                        }
                        sw.WriteLine(str);
                    }
                    sw.Flush();
                    sw.Close();
                    // Setting sw to null after Close tells the finally block there is nothing left
                    // to close.
                    sw = null;

                    // inventaire fin
                    str = "";
                    nom_f = folderBrowserDialog1.SelectedPath + @"//STOCK FINAL " + fin_ultraDateTimeEditor1.DateTime.ToString("dd_MM_yyyy") + ".csv";
                    sw = System.IO.File.CreateText(nom_f);
                    // entete
                    foreach (UltraGridColumn ugc in inventaire_fin_ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        if (!ugc.Hidden)
                        {
                            if (str != "")
                            {
                                str += sep;
                            }
                            str += ugc.Header.Caption;
                        }
                    }
                    sw.WriteLine(str);
                    // valeurs des cellules
                    foreach (UltraGridRow ugr in inventaire_fin_ultraGrid1.Rows)
                    {

                        str = "";
                        foreach (UltraGridColumn ugc in inventaire_fin_ultraGrid1.DisplayLayout.Bands[0].Columns)
                        {
                            if (!ugc.Hidden)
                            {
                                if (str != "")
                                {
                                    str += sep;
                                }
                                str += ugr.Cells[ugc.Index].Text;
                            }
                        }
                        sw.WriteLine(str);
                    }
                    sw.Flush();
                    sw.Close();
                    sw = null;

// mvt de stock
                    str = "";
                    nom_f = folderBrowserDialog1.SelectedPath + @"//MOUVEMENTS STOCKS DU " + deb_ultraDateTimeEditor2.DateTime.ToString("dd_MM_yyyy") + " AU " + fin_ultraDateTimeEditor1.DateTime.ToString("dd_MM_yyyy") + ".csv";
                    sw = System.IO.File.CreateText(nom_f);
                    // entete
                    foreach (UltraGridColumn ugc in mvt_stock_ultraGrid2.DisplayLayout.Bands[0].Columns)
                    {
                        if (!ugc.Hidden)
                        {
                            if (str != "")
                            {
                                str += sep;
                            }
                            str += ugc.Header.Caption;
                        }
                    }
                    sw.WriteLine(str);
                    // valeurs des cellules
                    foreach (UltraGridRow ugr in mvt_stock_ultraGrid2.Rows)
                    {

                        str = "";
                        foreach (UltraGridColumn ugc in mvt_stock_ultraGrid2.DisplayLayout.Bands[0].Columns)
                        {
                            if (!ugc.Hidden)
                            {
                                if (str != "")
                                {
                                    str += sep;
                                }
                                str += ugr.Cells[ugc.Index].Text;
                            }
                        }
                        sw.WriteLine(str);
                    }
                    sw.Flush();
                    sw.Close();
                    sw = null;

                    // resultat stock
                    str = "";
                    // The result file is named after the end date's year alone, unlike the three
                    // period-dated files above.
                    nom_f = folderBrowserDialog1.SelectedPath + @"//STATION-STOCK-" + fin_ultraDateTimeEditor1.DateTime.Year.ToString() + ".csv";
                    sw = System.IO.File.CreateText(nom_f);
                    // entete
                    foreach (UltraGridColumn ugc in resultat_ultraGrid3.DisplayLayout.Bands[0].Columns)
                    {
                        // DIFF and Montant are left out of the result CSV, on top of the hidden
                        // columns.
                        if (!ugc.Hidden && ugc.Key !="DIFF" && ugc.Key !="Montant")
                        {
                            if (str != "")
                            {
                                str += sep;
                            }
                            str += ugc.Header.Caption;
                        }
                    }
                    sw.WriteLine(str);
                    // valeurs des cellules
                    foreach (UltraGridRow ugr in resultat_ultraGrid3.Rows)
                    {

                        str = "";
                        foreach (UltraGridColumn ugc in resultat_ultraGrid3.DisplayLayout.Bands[0].Columns)
                        {
                            if (!ugc.Hidden && ugc.Key != "DIFF" && ugc.Key != "Montant")
                            {
                                if (str != "")
                                {
                                    str += sep;
                                }
                                str += ugr.Cells[ugc.Index].Text;
                            }
                        }
                        sw.WriteLine(str);
                    }
                    sw.Flush();
                    sw.Close();
                    sw = null;
                    // The success message appears only after all four files have been written and
                    // closed.
                    MessageBox.Show("Fichiers générés avec succès");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
            finally
            {
                // sw is non-null here only when an exception interrupted a file before it was
                // closed.
                if (sw != null)
                {
                    //fermer le fichier
                    sw.Flush();
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Raccourci
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview on the form routes keys here before the focused control sees them.
                // Ctrl+P prints and Ctrl+X exports to Excel; CSV has no shortcut.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        // impr
                        Imprimer();
                        return;
                    }
                    if (e.KeyCode == Keys.X)
                    {
                        // excel
                        Excel();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
        }
        /// <summary>
        /// Imprimer 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        /// <summary>
        /// Exporter en Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// Validation date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab, so the start date, the end date and then the next
                // control can be keyed in sequence; both date editors share this handler.
                if (e.KeyCode == Keys.Enter)
                {
                    //return
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global_var._version);
            }
        }
        /// <summary>
        /// Selectionner la date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets typed digits replace the whole date; both editors
            // share this handler, and any failure is ignored.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Export CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            CSV();
        }

        /// <summary>
        /// Raz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormStockFinMoisJustifControleFiscal_Load(object sender, EventArgs e)
        {
            // Loading only resets the dates; no data is fetched until OK is pressed.
            Raz();
        }
        /// <summary>
        /// Charger les inventaires et les mouvements de stock
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Reloads all four grids for the dates currently shown.
            Charger();
        }
        /// <summary>
        /// Montrer le prix moyen et dernier de vente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pv_moy_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The two price columns hidden in the designer are shown or hidden together; if a
                // key were missing, the exception would be swallowed.
                if (pv_moy_checkBox1.Checked)
                {
                    resultat_ultraGrid3.DisplayLayout.Bands[0].Columns["PUVTTC MOYEN"].Hidden = resultat_ultraGrid3.DisplayLayout.Bands[0].Columns["PUVTTC DERNIER"].Hidden = false;
                }
                else
                {
                    resultat_ultraGrid3.DisplayLayout.Bands[0].Columns["PUVTTC MOYEN"].Hidden = resultat_ultraGrid3.DisplayLayout.Bands[0].Columns["PUVTTC DERNIER"].Hidden = true;
                }
            }
            catch (Exception)
            {

            }
        }
        
        #endregion
    }
}
