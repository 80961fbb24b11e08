/*
 * Compares, for each article in each stock, the stock quantity held in the database with a
 * quantity rebuilt from a starting stock position plus the purchases, corrections, transfers and
 * sales posted after it, and shows the result in a grid where rows that do not match turn red.
 * Loading the form only sets the dates. The OK button runs Charger, which moves both dates to
 * month ends and reads register-session bounds. It then runs one of five queries, binds the result
 * to the grid and to bs, and computes qte_theo and diff row by row. The article filter narrows bs,
 * and printing and Excel export work on the grid. Three correction actions, whose toolbar buttons
 * start hidden in the layout, write the selected rows' diff from the last load back to the
 * database inside a transaction.
 */
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Data.Common;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_justif_tout_stock : Form
    {
        /// <summary>
        /// Holds the table from the last load in every branch except the single-stock register
        /// branch, which binds a local table instead.
        /// </summary>
        DataTable dt;
        private DateTime date_caisse_max = DateTime.Today;

        /// <summary>
        /// Wraps the loaded table so that Filtrer can set a row filter on it. It is pointed at the
        /// new table after each load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Builds the designed controls first, then passes the form to Class_var.Appliquer_couleur.
        /// </summary>
        public Form_justif_tout_stock()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Runs on form load. It sets the end date to today and puts focus on the start date;
        /// Charger normalises both dates later.
        /// </summary>
        void Raz()
        {
            try
            {
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                this.ActiveControl = deb_ultraDateTimeEditor1;                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Normalises the period, then loads one row per article and stock with its starting
        /// position, its recorded stock and its movements since the start, and flags rows that do
        /// not reconcile. The query is chosen by Class_params.caisse,
        /// Class_params._multi_stock_vente, whether the end date is today, and the company type.
        /// Any exception is logged, and the grid keeps whatever state it had reached.
        /// </summary>
        void Charger()
        {
            try
            {
                // The comparison includes the time part, and DateTime.Today has none.
                if (fin_ultraDateTimeEditor1.DateTime != DateTime.Today)
                {
                    // An end date in the current month is pulled forward to today. An end date in
                    // any other month is moved to the last day of that month, so a past period
                    // always ends on a month end.
                    if (fin_ultraDateTimeEditor1.DateTime.Month == DateTime.Today.Month && fin_ultraDateTimeEditor1.DateTime.Year == DateTime.Today.Year)
                    { fin_ultraDateTimeEditor1.DateTime = DateTime.Today; }
                    else
                    {
                        // Going back Day-1 days gives the 1st of the month; for example, the 10th
                        // goes back 9 days to the 1st.
                        DateTime date_deb_mois = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1 - fin_ultraDateTimeEditor1.DateTime.Day);
                        // One month after the 1st, minus one day, is the month's last day. From
                        // the 1st of a 30-day month this gives the 30th, and February ends on the
                        // 28th or 29th as the calendar requires.
                        DateTime date_fin_mois = date_deb_mois.AddMonths(1).AddDays(-1);
                        fin_ultraDateTimeEditor1.DateTime = date_fin_mois.Date;
                    }
                }
                // The start date is moved to its month's last day unless it already is one,
                // because the next day stays in the same month only when the date is not the last.
                // The 15th has a next day in the same month, so it becomes the month end; the last
                // day rolls into the next month and is kept. The date is rebuilt from an
                // "01/month/year" string parsed with the current culture, so this relies on a
                // day-first date format.
                if (deb_ultraDateTimeEditor1.DateTime.Date.Month == deb_ultraDateTimeEditor1.DateTime.Date.AddDays(1).Month)
                { deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/" + deb_ultraDateTimeEditor1.DateTime.Month + "/" + deb_ultraDateTimeEditor1.DateTime.Year.ToString()).AddMonths(1).AddDays(-1); }
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // @date is the starting-position date. The movement subqueries count only rows
                // dated strictly after it.
                bd.AjouterParam("@date", deb_ultraDateTimeEditor1.DateTime.Date);
                // @date_caisse is the day after @date. It is used where session ends, sale
                // treatment dates or sale timestamps are compared, so rows from midnight of the
                // next day onward are counted.
                bd.AjouterParam("@date_caisse", deb_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Both bounds stay 0 when register sessions are not managed. Only the
                // register-mode queries read them.
                int caisse_min = 0, caisse_max = 0;
                if (Class_params.caisse)
                {
                    try
                    {
                        bd.Cmd.Connection.Open();
                        // This is the first session that ended on or after the day after the start
                        // date. Its sales, and those of later sessions, count as movements after
                        // the starting position.
                        bd.Cmd.CommandText = "select min(cais_id) from caisse where cais_fin>=@date_caisse";
                        caisse_min = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        // This is the last closed session. With an end date of today, single-stock
                        // register sales are counted up to it.
                        bd.Cmd.CommandText = "select max(cais_id) from caisse where cais_date_cloture is not null";
                        caisse_max = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        // For a past end date, the upper bound becomes the last session that ended
                        // before the day after the end date. The stock column header is relabelled
                        // with that date.
                        if (fin_ultraDateTimeEditor1.DateTime.Date < DateTime.Today)
                        {
                            ultraGrid.DisplayLayout.Bands[0].Columns["qte_stock_article"].Header.Caption = "Stock au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                            DateTime date_suiv = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                            bd.AjouterParam("@date_suiv", date_suiv);
                            bd.Cmd.CommandText = "select max(cais_id) from caisse where cais_fin<@date_suiv";
                            caisse_max = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        }
                    }

                    catch (Exception ex)
                    {
                        // A failure here is logged, and loading continues with whatever bounds
                        // were set so far, zero by default.
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    { bd.Cmd.Connection.Close(); }
                }
                bd.AjouterParam("@cais_min", caisse_min);
                bd.AjouterParam("@cais_max", caisse_max);
                // Register mode reads sales through session ids. Without register mode, movements
                // are selected by date only.
                if (Class_params.caisse)
                {
                    // With multi-stock sales, sales come per stock from vente_stock_fac and no end
                    // date bounds any movement. qte_stock_article is sa_qte minus delivered sales
                    // not yet treated, minus undelivered sales.
                    if (Class_params._multi_stock_vente)
                    {
                        // stock_depart and valeur_depart are the positions at @date, or 0 when
                        // there are none. achats is registered invoices after @date, leaving out
                        // 'A' documents and any 'I' document whose import file has no registration
                        // number; it then subtracts the 'A' documents and adds entered delivery
                        // notes. rectifs and Transferts (in minus out) are kept separate. ventes
                        // takes sales lines from @cais_min onward, plus older lines not yet
                        // treated or treated from @date_caisse onward. res is the undelivered
                        // quantity. Only articles with management code O or D are listed.
                        bd.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
" stk_id,stk_libelle," +
" ((select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock " +
" where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart" +
" , (sa_qte " +
  " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac " +
" where vsf_art=art_id and vsf_stock=sa_stock and vsf_livre='O'  and vsf_traite is null )" +
" - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end  from vente_stock_fac where vsf_art=art_id and (vsf_livre is null or vsf_livre<>'O') and vsf_stock=sa_stock) " +
  "  ) as qte_stock_article" +
" , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
" ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A' " +
" and (fa_doc<>'I' or (fa_doc='I' and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null ) " +
" ) " +
" )" +
" ) ))" +
" -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc='A'))" +
" + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
" and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock ))) as achats" +
" , ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
" and msa_date_appli>@date and msa_stock=sa_stock)" +
  ") as rectifs" +
" ,((select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_destination=sa_stock and ta_date_appli>@date) " +
" - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_origine=sa_stock and ta_date_appli>@date) " +
" ) as Transferts" +
" ,((select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end " +
" from vente_stock_fac " +
" where vsf_art=art_id  " +
"  and vsf_stock=sa_stock and (vsf_caisse>=@cais_min or (vsf_caisse<@cais_min  " +
" and  (vsf_traite is null or vsf_date_traite>=@date_caisse))   " +
"  ) " +
" ) )as ventes"+
" , ((select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end " +
" from vente_stock_fac " +
" where vsf_art=art_id  " +
"  and vsf_stock=sa_stock and " +
" (vsf_livre is null or vsf_livre<>'O') )       " +
" )as res" +
"  , fam_libelle as Famille " +
" from article " +
" join famille on art_famille=fam_id " +
" join stock_article on sa_art=art_id " +
" join stock on stk_id=sa_stock " +
" where (art_code_gestion='O' or art_code_gestion='D') order by art_libelle asc ,art_id asc ";
                        // The table fills the dt field. The grid and bs are both pointed at it,
                        // and bs is what Filtrer narrows.
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt = new DataTable();
                        bd.DataAdapter.Fill(dt);
                        ultraGrid.DataSource = dt;
                        bs.DataSource = dt;

                    }
                    else
                    {
                        // The single-stock register queries return no res column, so that column
                        // is hidden.
                        ultraGrid.DisplayLayout.Bands[0].Columns["res"].Hidden = true;
                        // With an end date of today, the live stock_article quantity, less sales
                        // in sessions not yet closed, is compared with movements that have no
                        // upper date bound. Any other end date compares the position stored on
                        // that date with movements up to that day.
                        if (fin_ultraDateTimeEditor1.DateTime == DateTime.Today)
                        {
                            // In this mode transfers are added into "rectifs" rather than returned
                            // as a Transferts column. Purchases also include delivered minus
                            // returned minus lost quantities from bl_ardp. Sales come from
                            // register sessions between @cais_min and @cais_max, and are only
                            // counted on the agencies' sales stock, or on stock 1 when none is set.
                            bd.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
" stk_id,stk_libelle," +
" ((select sum(ps_qte) from position_stock " +
" where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart" +
" , (sa_qte " +
  " - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac " +
" where vsf_art=art_id and vsf_stock=sa_stock and vsf_livre='O' and vsf_caisse in (select cais_id from caisse where cais_date_cloture is null))" +
" - (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end  from vente_stock_fac where vsf_art=art_id and (vsf_livre is null or vsf_livre<>'O') and vsf_stock=sa_stock) " +
  "  ) as qte_stock_article" +
" , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
" ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc<>'A' " +
" and (fa_doc<>'I' or (fa_doc='I' and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null ) " +
" ) " +
" )" +
" ) ))" +
" -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc='A'))" +
" + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
" and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock )) " +
" + (select case when sum(bla_qte_liv-bla_qte_ret-bla_perte) is null then 0 else sum(bla_qte_liv-bla_qte_ret-bla_perte) end from bl_ardp where bla_art=art_id " +
" and  bla_date>@date " +
" and ( bla_valid is null or bla_valid<>'N') " +
" ) ) " +
"as achats" +
" , ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
" and msa_date_appli>@date and msa_stock=sa_stock)" +
" +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_destination=sa_stock and ta_date_appli>@date) " +
" - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_origine=sa_stock and ta_date_appli>@date) " +
" ) as rectifs" +
" ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
" from vente " +
" where v_art=art_id and v_caisse>=@cais_min and v_caisse<=@cais_max " +
" and sa_stock=(select case when max(ag_stock_vente) is null or max(ag_stock_vente)=0 then 1 else max(ag_stock_vente) end from agence)) " +
" ) as ventes" +
"  , fam_libelle as Famille " +
" from article " +
" join stock_article on sa_art=art_id " +
" join stock on stk_id=sa_stock " +
" join famille on art_famille=fam_id " +
" where (art_code_gestion='O' or art_code_gestion='D' or art_code_gestion='A') and art_type<>'C' " +
" order by fam_libelle,art_libelle asc ,art_id asc ";
                        }
                        else
                        {
                            // Every movement here falls between @date and @date_suiv, both
                            // exclusive, so a movement stamped at any time on the end date is
                            // kept. qte_stock_article is the sum of positions on @date_fin and
                            // stays NULL when there is none; the diff step then skips that row.
                            DateTime date_suiv = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                            bd.AjouterParam("@date_fin", fin_ultraDateTimeEditor1.DateTime.Date);
                            bd.AjouterParam("@date_suiv", date_suiv);
                            bd.Cmd.CommandText = bd.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
" stk_id,stk_libelle," +
" ((select sum(ps_qte) from position_stock " +
" where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart" +
" ,(select sum(ps_qte) from position_stock " +
" where ps_art=art_id and ps_stock=sa_stock and ps_date=@date_fin ) as qte_stock_article " +
" , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
" ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_date_facture<@date_suiv and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc<>'A' " +
" and (fa_doc<>'I' or (fa_doc='I' and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null ) " +
" ) " +
" )" +
" ) ))" +
" -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date " +
" and fa_date_facture<@date_suiv " +
     " and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc='A'))" +
" + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
" and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date " +
" and bl_date_bon<@date_suiv and bl_saisi='O' and bl_stock=sa_stock ))" +
" + (select case when sum(bla_qte_liv-bla_qte_ret-bla_perte) is null then 0 else sum(bla_qte_liv-bla_qte_ret-bla_perte) end from bl_ardp where bla_art=art_id " +
" and  bla_date>@date and bla_date<@date_suiv " +
" and ( bla_valid is null or bla_valid<>'N') " +
" ) ) " +
"as achats" +
" , ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
" and msa_date_appli>@date and msa_date_appli<@date_suiv " +
" and msa_stock=sa_stock)" +
" +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_destination=sa_stock and ta_date_appli>@date " +
" and ta_date_appli<@date_suiv ) " +
" - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_origine=sa_stock and ta_date_appli>@date " +
"  and ta_date_appli<@date_suiv ) " +
" ) as rectifs" +
" ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
" from vente " +
" where v_art=art_id and v_caisse>=@cais_min and v_caisse<=@cais_max " +
" and sa_stock=(select case when max(ag_stock_vente) is null or max(ag_stock_vente)=0 then 1 else max(ag_stock_vente) end from agence)) " +
" ) as ventes" +
"  , fam_libelle as Famille " +
" from article " +
" join stock_article on sa_art=art_id " +
" join stock on stk_id=sa_stock " +
" join famille on art_famille=fam_id " +
" where (art_code_gestion='O' or art_code_gestion='D' or art_code_gestion='A') and art_type<>'C' " +
" order by fam_libelle,art_libelle asc ,art_id asc ";
                        }
                        // The result goes into a local table rather than the dt field, and both
                        // the grid and bs are rebound to it.
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt1 = new DataTable();
                        bd.DataAdapter.Fill(dt1);
                        ultraGrid.DataSource = dt1;
                        bs.DataSource = dt1;


                    }
                }
                else
                {
                    // Without register sessions, the company type chooses between two queries.
                    // Both take sa_qte as the recorded stock, return a null res and have no
                    // Famille column.
                    if (Class_societe._type_societe == "habitat")
                    {
                        // In the habitat variant, 'I' purchase documents are left out entirely.
                        // Achats also add counted reception quantities whose validation day, with
                        // the time dropped by rebuilding the date from year, month and day, is
                        // after @date. Ventes are validated delivery-note lines dated after @date.
                        bd.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
" stk_id,stk_libelle," +
" ((select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock " +
" where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart" +
" , (sa_qte ) as qte_stock_article" +
" , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
" ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock and fa_doc<>'A' " +
" and (fa_doc<>'I') ))" +
" -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc='A'))" +
" + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
" and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock ))" +

" + (select case when sum(ebc_qte_comptee) is null then 0 else sum(ebc_qte_comptee) " +
" end   from elem_bon_reception join bon_reception on ebc_art=art_id and ebc_dossier=bc_dossier " +
" and convert(datetime, cast(datepart(yy, bc_date_valid) as varchar(4)) + '-' + cast(datepart(mm, bc_date_valid) as varchar(2)) + '-' + cast(datepart(dd, bc_date_valid) as varchar(2)), 20)>@date " +
" ) ) as achats" +
" , ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
" and msa_date_appli>@date and msa_stock=sa_stock)) as rectifs" +
   
" ,((select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_destination=sa_stock and ta_date_appli>@date) " +
" - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_origine=sa_stock and ta_date_appli>@date) " +
" ) as Transferts" +
" ,(select case when sum(ebl_qte) is null then 0 else sum(ebl_qte) end " +
" from elem_bon_livraison join bon_livraison_commande on ebl_art=art_id and ebl_bon= blc_id " +
" and blc_date_valid is not null and blc_date>@date " +
" ) as ventes" +
" , (null ) as res" +
" from article " +
" join stock_article on sa_art=art_id " +
" join stock on stk_id=sa_stock " +
" where (art_code_gestion='O' or art_code_gestion='D') order by art_libelle asc ,art_id asc ";
                    }
                    else
                    {
                        // Sales, like the other movements, are counted from the day after @date
                        // (@date_caisse), as v_date carries the time of the sale. A sale is tied to
                        // a stock through its delivery note, or through its invoice when it has no
                        // delivery note.
                        bd.Cmd.CommandText = " select art_id,art_puaht,art_actif as actif,case when (art_capacite is null or art_unite is null) then  art_libelle else art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite end as art_libelle," +
" stk_id,stk_libelle," +
" ((select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock " +
" where ps_art=art_id and ps_stock=sa_stock and ps_date=@date ) ) as stock_depart" +
" , (sa_qte ) as qte_stock_article" +
" , (select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock where ps_art=art_id and ps_date=@date and ps_stock=sa_stock) as valeur_depart " +
" ,((select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc<>'A' " +
" and (fa_doc<>'I' or (fa_doc='I' and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null ) " +
" ) " +
" )" +
" ) ))" +
" -(select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat where ea_art=art_id " +
" and ea_fac in (select fa_id from facture_achat where fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=sa_stock " +
" and fa_doc='A'))" +
" + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon where eb_art=art_id " +
" and eb_bon in (select bl_id from bon_livraison where bl_date_bon>@date and bl_saisi='O' and bl_stock=sa_stock ))) as achats" +
" , ((select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_art=art_id " +
" and msa_date_appli>@date and msa_stock=sa_stock)) as rectifs" +
" ,((select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_destination=sa_stock and ta_date_appli>@date) " +
" - (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_art=art_id and ta_origine=sa_stock and ta_date_appli>@date) " +
" ) as Transferts" +
" ,((select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
" from vente " +
" where v_art=art_id  " +
" and v_date>=@date_caisse  " +
" and ((v_bl is not null and v_bl in (select blv_id from bon_liv_vente where blv_stock=sa_stock)) " +
" or ( v_bl is null and v_fac is not null and v_fac in (select fv_fac_num from facture_vente where fv_stock=sa_stock))" +
" ) )" +
" ) as ventes" +
" , (null ) as res" +
" from article " +
" join stock_article on sa_art=art_id " +
" join stock on stk_id=sa_stock " +
" where (art_code_gestion='O' or art_code_gestion='D') order by art_libelle asc ,art_id asc ";
                    }
                    // Fills the dt field and rebinds the grid and bs, as the multi-stock branch
                    // does.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    ultraGrid.DataSource = dt;
                    bs.DataSource = dt;
                }
                // For every loaded row, qte_theo = stock_depart + rectifs + achats + Transferts -
                // ventes, and diff = qte_stock_article - qte_theo. For example, a start of 10,
                // achats 5, rectifs -1, Transferts 2 and ventes 4 give 12; a recorded stock of 11
                // then gives a diff of -1 and a red row.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    decimal stk_depart = 0;
                    // stock_depart can be NULL in the register queries that sum positions with no
                    // fallback, so a blank cell counts as 0.
                    if (row.Cells["stock_depart"].Text.Trim().Length > 0)
                    {
                        stk_depart = Convert.ToDecimal(row.Cells["stock_depart"].Value);
                       
                    }
                    row.Cells["qte_theo"].Value =  stk_depart
                        + Convert.ToDecimal(row.Cells["rectifs"].Value)
                        + Convert.ToDecimal(row.Cells["achats"].Value)
                        + Convert.ToDecimal(row.Cells["Transferts"].Value)
                        - Convert.ToDecimal(row.Cells["ventes"].Value)
                        ;
                    // A row with no recorded quantity, such as a missing position on a past end
                    // date, or with no difference, keeps diff untouched and keeps its normal
                    // colour.
                    if (row.Cells["qte_stock_article"].Text.Trim().Length > 0 && Convert.ToDecimal(row.Cells["qte_stock_article"].Value) != Convert.ToDecimal(row.Cells["qte_theo"].Value))
                    {
                        // A positive diff means the recorded stock is above what the movements
                        // justify. The three correction actions all rely on this sign.
                        row.Cells["diff"].Value = Convert.ToDecimal(row.Cells["qte_stock_article"].Value) - Convert.ToDecimal(row.Cells["qte_theo"].Value);
                        row.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Narrows bs to rows whose displayed label starts with the typed text. Single quotes are
        /// doubled, so l'huile becomes 'l''huile%' in the filter expression. Empty text gives '%',
        /// which matches every non-null label.
        /// </summary>
        void Filtrer()
        {
            try
            {
                bs.Filter = "art_libelle like '" + art_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Hides each grid row whose diff is 0 and reports how many rows have a difference. Rows
        /// hidden by an earlier call stay hidden, and the diff values come from the last Charger.
        /// </summary>
        void Cacher_diff_diif_0()
        {
            try
            {
                int cmpt = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {

                    if (Convert.ToDecimal(row.Cells["diff"].Value) == 0)
                    { row.Hidden = true; }
                    else cmpt++;


                }

                // The count covers only the rows that were not hidden by this pass.
                MessageBox.Show(cmpt.ToString() + " articles avec différences !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Makes the recorded stock match the computed one for the selected rows. sa_qte for that
        /// stock is lowered by diff, and the article's stock value is lowered by diff times
        /// art_puaht, all in one transaction. Rows with a diff of 0 are skipped. The grid is not
        /// reloaded, so the shown differences remain until the next Charger.
        /// </summary>
        void Corrige_stock_article()
        {
            try
            {
                // Nothing is changed unless at least one row is selected.
                if (ultraGrid.Selected.Rows.Count == 0)
                { MessageBox.Show("Vous devez sélectionner les lignes à modifier !"); return; }
                if (MessageBox.Show(" Voulez vous recalculer le stock article à partir du stock du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "?", "confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        // All updates share one transaction, so a database error part way through
                        // leaves no row corrected.
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        string cmd_txt_art = "update article set art_valeur_stk=art_valeur_stk+@val where art_id=@art_id ";
                        string cmd_txt_sa = " update stock_article set sa_qte=sa_qte+@qte where sa_art=@art_id and sa_stock=@stock";
                        // The parameters are declared once with DBNull, and only their values
                        // change per row, so both statements reuse them.
                        bd.AjouterParam("@art_id", DBNull.Value);
                        bd.AjouterParam("@qte", DBNull.Value);
                        bd.AjouterParam("@val", DBNull.Value);
                        bd.AjouterParam("@stock", DBNull.Value);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Selected.Rows)
                        {
                            if (Convert.ToDecimal(row.Cells["diff"].Value) != 0)
                            {
                                bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(row.Cells["stk_id"].Value);
                                bd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                                // For example, a diff of 3 gives @qte -3, so a recorded 15 against
                                // a computed 12 becomes 12.
                                bd.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(row.Cells["diff"].Value);
                                    // The value change uses the purchase price. A diff of 3 at
                                    // 2.505 gives 7.515, which rounds away from zero to 7.52 and
                                    // is applied as -7.52. It is added to the article's
                                    // art_valeur_stk as a whole, whichever stock the row belongs
                                    // to.
                                    bd.Cmd.Parameters["@val"].Value = -Math.Round(Convert.ToDecimal(row.Cells["diff"].Value) * Convert.ToDecimal(row.Cells["art_puaht"].Value), 2, MidpointRounding.AwayFromZero);
                                // Both statements run on the same command, so its text is switched
                                // before each execution.
                                bd.Cmd.CommandText = cmd_txt_sa;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = cmd_txt_art;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // Commits only after every selected row has been processed.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Récupération terminéee ");
                    }
                    catch (DbException ex)
                    {
                        // A database error rolls back the whole batch. Other exceptions are only
                        // logged, and the transaction is never committed before the connection
                        // closes in finally.
                        if (bd.Trans != null) bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }

                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }


        /// <summary>
        /// Makes the computed stock match the recorded one by adding diff to the starting position
        /// of each selected row's stock on the start date. A position is created when none exists,
        /// and all changes share one transaction.
        /// </summary>
        void Corrige_position_stock()
        {
            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                { MessageBox.Show("Vous devez sélectionner les lignes à modifier !"); return; }
                if (MessageBox.Show(" Voulez vous recalculer les positions de  stock  du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " a partir du stock actuel ?", "confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Inserts or updates, keyed on article, stock and date. On update with a
                        // non-zero ps_qte, the value grows in proportion to the current unit
                        // value: a position of 10 worth 50 with @qte 2 becomes 12 worth 60,
                        // because both SET expressions read the old ps_qte, as in standard SQL. A
                        // zero quantity adds @val instead.
                        string cmd_txt_pos0 = "if not exists(select ps_art from position_stock  where ps_art=@art_id and ps_date=@date and ps_stock=@stock)  insert into position_stock (ps_art,ps_stock,ps_qte,ps_valeur,ps_date)  values (@art_id,@stock,@qte,@val,@date)  else update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@qte*ps_valeur/ps_qte)     else ps_valeur+@val end  ,ps_qte =ps_qte+@qte where ps_art=@art_id and ps_date=@date and ps_stock=@stock";
                        // A position whose quantity ends at 0 has its value reset to 0.
                        string cmd_txt_pos = "update position_stock set ps_valeur  = case when ps_qte=0 then 0 else ps_valeur end where ps_art=@art_id  and ps_date=@date and ps_stock=@stock";
                        bd.AjouterParam("@art_id", DBNull.Value);
                        bd.AjouterParam("@qte", DBNull.Value);
                        bd.AjouterParam("@val", DBNull.Value);
                        // @date is the start date currently in the editor, the same date Charger
                        // read positions from unless the editor has changed since the load.
                        bd.AjouterParam("@date", deb_ultraDateTimeEditor1.DateTime.Date);
                        bd.AjouterParam("@stock", DBNull.Value);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Selected.Rows)
                        {
                            if (Convert.ToDecimal(row.Cells["diff"].Value) != 0)
                            {
                                bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(row.Cells["stk_id"].Value);
                                bd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                                // Adding diff to the starting position raises qte_theo by the same
                                // amount, which closes the gap at the next load.
                                bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(row.Cells["diff"].Value);
                                // @val, used when inserting or when the current quantity is zero,
                                // is diff times the starting unit value (valeur_depart /
                                // stock_depart) when a non-zero start exists, and diff times
                                // art_puaht otherwise. For example, a start of 10 worth 40 with a
                                // diff of -2 gives -8.00.
                                if(row.Cells["stock_depart"].Value!=DBNull.Value && Convert.ToDecimal(row.Cells["stock_depart"].Value)!=0)
                                { bd.Cmd.Parameters["@val"].Value = Math.Round(Convert.ToDecimal(row.Cells["valeur_depart"].Value) * Convert.ToDecimal(row.Cells["diff"].Value)/Convert.ToDecimal(row.Cells["stock_depart"].Value), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                { bd.Cmd.Parameters["@val"].Value = Math.Round(Convert.ToDecimal(row.Cells["art_puaht"].Value) * Convert.ToDecimal(row.Cells["diff"].Value), 2, MidpointRounding.AwayFromZero);
                                }
                                // The insert-or-update must run before the reset, which looks at
                                // the resulting quantity.
                                bd.Cmd.CommandText = cmd_txt_pos0;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = cmd_txt_pos;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Récupération terminéee ");
                    }
                    catch (DbException ex)
                    {
                        if (bd.Trans != null) bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }

                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }


        void Modifs()
        {
            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                { MessageBox.Show("Vous devez sélectionner les lignes à modifier !"); return; }
                if (MessageBox.Show(" Voulez vous ajouter les modifications de stocks à la date du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " a partir du stock actuel ?", "confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // There is a single statement, so the command text is set once before the
                        // loop.
                        string cmd_txt_modif = " insert into modif_stock_article (msa_art,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) values (@art_id,@stock,@qte,@msa_date_appli,@msa_date_appli,0,'RECTIF JUSTIF',@valeur)";
                        bd.Cmd.CommandText = cmd_txt_modif;
                        bd.AjouterParam("@art_id", DBNull.Value);
                        bd.AjouterParam("@qte", DBNull.Value);
                        bd.AjouterParam("@stock", DBNull.Value);
                        // One timestamp, taken before the loop, is shared by every inserted line.
                        bd.AjouterParam("@msa_date_appli", DateTime.Now);
                        bd.AjouterParam("@valeur", DBNull.Value);
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Selected.Rows)
                        {
                            if (Convert.ToDecimal(row.Cells["diff"].Value) != 0)
                            {
                                bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(row.Cells["stk_id"].Value);
                                bd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                                // The correction quantity is diff itself, with the same sign as in
                                // the grid.
                                bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(row.Cells["diff"].Value);
                                ClassArticle article = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);
                                // The value is diff times art_pruht of the ClassArticle built for
                                // that article on the same bd. Unlike the other two corrections,
                                // it is not rounded.
                                bd.AjouterParam("@valeur", Convert.ToDecimal(row.Cells["diff"].Value) * article.art_pruht);
                                bd.Cmd.ExecuteNonQuery();//requette qui execute la commande
                            }
                        }
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Modifs stocks articles terminées ");
                    }
                    catch (DbException ex)
                    {
                        if (bd.Trans != null) bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
                    }

                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Prints only when the grid has rows. Margins of 40 are hundredths of an inch on each
        /// side, and the page header carries the form title, the print day and the company name.
        /// </summary>
        void Imprimer()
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
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    // Nothing is printed unless the dialog is confirmed.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {

                        ultraGridPrintDocument1.Print();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Proposes a file name built from the form title with slashes replaced, since a slash
        /// would be read as a folder separator. The grid is exported with formulas off, so the
        /// computed stock column goes out as values.
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    ultraGridExcelExporter1.ExportFormulas = false;

                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// OK reloads the grid for the chosen dates. It is the only path to Charger.
        /// </summary>
        private void valid_period_ultraButton1_Click(object sender, System.EventArgs e)
        {
            Charger();
        }

        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Each of the three correction buttons acts on the selected rows, using the diff from the
        /// last load.
        /// </summary>
        private void recup_stock_article_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Corrige_stock_article();
        }

        private void pos_stock_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Corrige_position_stock();
        }

        private void cach_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Cacher_diff_diif_0();
        }

        /// <summary>
        /// On load only the dates are set, and no data is fetched until OK is pressed.
        /// </summary>
        private void Form_liste_stock_non_justifies_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        private void modif_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Modifs();
        }

        /// <summary>
        /// Enter in the start date sends Tab, which moves focus along the tab order to the OK
        /// button beside it.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex + "", Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// The filter is reapplied on every keystroke.
        /// </summary>
        private void art_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

    }
}
