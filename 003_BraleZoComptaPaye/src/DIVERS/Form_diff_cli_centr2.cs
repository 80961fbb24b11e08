/*
 * Checks the general ledger against the client ledger, sales, cash movements and invoices over a
 * chosen date range, and offers two fixes that write back to the database. When the form loads,
 * Raz fills a month-by-month table of debit and credit totals and keeps only the months that
 * disagree. Pressing OK runs Charger_infos, which rebuilds the grid of sales whose invoice falls
 * in another month, lists non-VE entries found in only one ledger, and fills the day-by-day,
 * invoice and VE comparison grids. "Factures uniqt" reruns only the invoice comparison, this time
 * with the ec_id column that Corriger_ecr_cli_fac needs. Both fix methods work only on the rows
 * currently visible in their grid and make all their updates in one transaction. Each method
 * builds its own ClassBD from the Class_var connection settings.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_diff_cli_centr2 : Form
    {
        public Form_diff_cli_centr2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the month-by-month comparison behind ultraGrid4 and runs once, from the Load
        /// handler.
        /// </summary>
        void Raz()
        {
            try
            {
                // The first half of the UNION groups general entries on client_credit postes by
                // month and gets that month's client totals from correlated subqueries. The second
                // half groups client entries and gets the general totals the same way. A month
                // present on both sides gives the same four totals in each half, so UNION keeps
                // one row. A month present on one side gets null for the other side, because SUM
                // over no rows is null. The "or ec_lt is null" terms are needed because SQL treats
                // a comparison with null as unknown, so rows with no ec_lt would otherwise be
                // dropped.
                string s = "select "
        + " datepart(year,ec_date_ecr) as annee"
        + ",datepart(month,ec_date_ecr) as mois"
        + ",   sum( case when ec_deb_cred = 'D' then a.ec_montant else 0 end) as montant_deb_gene"
        + ",  sum( case when ec_deb_cred = 'C' then a.ec_montant else 0 end) as montant_cred_gene "
        + "  , (select sum(case when b.ec_deb_cred = 'C' then b.ec_montant else 0 end) from ecriture_client as b "
        + "   where datepart(year, b.ec_date_ecr) = datepart(year, a.ec_date_ecr) "
        + " and datepart(month, b.ec_date_ecr) = datepart(month, a.ec_date_ecr) "
        + "  and b.ec_exo_cpt is null and((b.ec_lt <> 'J' and b.ec_lt <> 'X') or b.ec_lt is null)  )  "
        + " as montant_cred_cli, " +
        " (select sum(case when b.ec_deb_cred = 'D' then b.ec_montant else 0 end) from ecriture_client "
        + "  as b "
        + "  where datepart(year, b.ec_date_ecr) = datepart(year, a.ec_date_ecr) "
        + " and datepart(month, b.ec_date_ecr) = datepart(month, a.ec_date_ecr) "
        + "  and b.ec_exo_cpt is null and((b.ec_lt <> 'J' and b.ec_lt <> 'X') or b.ec_lt is null)  )  "
        + " as montant_deb_cli " +
        " from ecriture_comptable as a " +
        " where a.ec_poste in (select cc_poste from client_credit) " +
        "  and    a.ec_exo_cpt is null and((a.ec_lt <> 'J' and a.ec_lt <> 'X') or a.ec_lt is null)  "
        + "  group by datepart(year, ec_date_ecr) "
        +",datepart(month, ec_date_ecr) " +

        "union " +
        "select "
        + " datepart(year, ec_date_ecr) as annee"
        +",datepart(month, ec_date_ecr) as mois "
        + ",(select sum(case when b.ec_deb_cred = 'D' then b.ec_montant else 0 end) from ecriture_comptable "
        + "  as b "
        + "  where datepart(year, b.ec_date_ecr) = datepart(year, a.ec_date_ecr) "
        + " and datepart(month, b.ec_date_ecr) = datepart(month, a.ec_date_ecr) "
        + " and b.ec_exo_cpt is null and((b.ec_lt <> 'J' and b.ec_lt <> 'X') or b.ec_lt is null) and b.ec_poste in (select cc_poste from client_credit) "
        + "  )  "
        + " as montant_deb_gene "
        + ", (select sum(case when b.ec_deb_cred = 'C' then b.ec_montant else 0 end) from ecriture_comptable "
        + "  as b "
        + "   where datepart(year, b.ec_date_ecr) = datepart(year, a.ec_date_ecr) "
        + " and datepart(month, b.ec_date_ecr) = datepart(month, a.ec_date_ecr) "
        + " and b.ec_exo_cpt is null and((b.ec_lt <> 'J' and b.ec_lt <> 'X') or b.ec_lt is null) and b.ec_poste in (select cc_poste from client_credit) "
        + "  )  "
        + " as montant_cred_gene "
        + "  , sum( case when ec_deb_cred = 'C' then a.ec_montant else 0 end) as montant_cred_cli "
        + "  , sum( case when ec_deb_cred = 'D' then a.ec_montant else 0 end) as montant_deb_cli "
        + "  from ecriture_client as a "
        + "  where   a.ec_exo_cpt is null and((a.ec_lt <> 'J' and a.ec_lt <> 'X') or a.ec_lt is null)  "
        + "  group by datepart(year, ec_date_ecr) "
        +",datepart(month, ec_date_ecr) " +
        "order by annee ,mois";

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 100000000);
                bd.Cmd.CommandText = s;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Fills the typed table that comparegeneauximoisBindingSource binds to ultraGrid4.
                bd.DataAdapter.Fill((System.Data.DataTable)this.dataSet1.compare_gene_auxi_mois);
                // Shows months where one side is missing, or where the credit or debit totals
                // differ and the two differences do not match. Example: general D 100 / C 50
                // against client D 90 / C 40 gives a difference of 10 on each side, so the row is
                // hidden. Client D 90 / C 50 gives 10 and 0, so the row is shown.
                comparegeneauximoisBindingSource.Filter = " montant_deb_cli is null or  montant_deb_gene is null or ((montant_cred_gene<> montant_cred_cli or montant_deb_gene<>montant_deb_cli  )  and (montant_cred_gene-montant_cred_cli<>montant_deb_gene-montant_deb_cli)) ";

            }
            catch (Exception er)
            {

                // Errors are reported with the current company name and Program.maj instead of
                // being rethrown, so the form still opens.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Compare_cred_gene_cli()
        {


        }

      
        /// <summary>
        /// Runs on OK and loads every comparison for the range in the date editors. Each region has
        /// its own try/catch, so one failing query does not stop the regions that follow.
        /// </summary>
        void Charger_infos()
        {
            // Describes the invoice being processed, so the outer catch can say where the first
            // two passes stopped.
            string s = "";
            try
            {

                DateTime deb = deb_ultraDateTimeEditor1.DateTime.Date;
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                // Moves the end one day later so that every query can use ">= @deb and < @fin" and
                // include every time on the last day. Example: 01/03 to 31/03 becomes ">= 01/03
                // and < 01/04".
                fin = fin.AddDays(1);
              
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 100000000);
                // @deb and @fin stay on the shared command and are used by every later query in
                // this method.
                bd.AjouterParam("@deb", deb);
                bd.AjouterParam("@fin", fin);
             
           

      
                // Empties the previous result by always deleting the first row until none are
                // left. Passing false to Delete means no confirmation prompt is shown.
                while (this.vente_date_fac_ultraGrid.Rows.Count > 0)
                {
                    this.vente_date_fac_ultraGrid.Rows[0].Delete(false);
                }

                // First pass: starts from invoices dated in the range and looks for their sales in
                // another month.
                bd.Cmd.CommandText = "select * from facture_vente where fv_date>=@deb and fv_date<@fin";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dtFac1 = new System.Data.DataTable();

               
                bd.DataAdapter.Fill(dtFac1);
                foreach (System.Data.DataRow rowFac in dtFac1.Rows)
                {
                  
                     
                   
                    s = "ventes et factures avec dates differentes ;  num fac=" + rowFac["fv_fac_num"].ToString();
                    DateTime dfac = Convert.ToDateTime(rowFac["fv_date"]).Date;
                    // When Class_parametres._caisse is set, the sale joins its caisse so the
                    // closing date cais_fin can stand in for the sale date.
                    bd.Cmd.CommandText = "select * from vente join caisse on cais_id=v_caisse and v_fac=@fac_num";
                    if (!Class_parametres._caisse)
                    { bd.Cmd.CommandText = "select * from vente where v_fac=@fac_num"; }
                    // Reuses the parameter once it exists, so the loop changes its value instead
                    // of adding a duplicate name.
                    if (bd.Cmd.Parameters.Contains("@fac_num")) { bd.Cmd.Parameters["@fac_num"].Value = rowFac["fv_fac_num"]; }
                    else { bd.AjouterParam("@fac_num", rowFac["fv_fac_num"]); }

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    System.Data.DataTable dtVte = new System.Data.DataTable();
                    
                    bd.DataAdapter.Fill(dtVte);
                    foreach (System.Data.DataRow rowVte in dtVte.Rows)
                    {
                      
                      

                        // The date compared is cais_fin when cash registers are in use, otherwise
                        // v_date.
                        DateTime dVte = Convert.ToDateTime(rowVte["v_date"]).Date;
                           if (Class_parametres._caisse) { dVte = Convert.ToDateTime(rowVte["cais_fin"]).Date; }
                        // Only month and year are compared. An invoice dated 30/03 with a sale on
                        // 31/03 is not listed, while 31/03 against 01/04 is.
                        if (dVte.Month != dfac.Month || dVte.Year != dfac.Year)
                        {
                              UltraGridRow nrow = this.vente_date_fac_ultraGrid.DisplayLayout.Bands[0].AddNew();

                            nrow.Cells["art"].Value = rowVte["v_art"];
                            nrow.Cells["libelle"].Value = rowVte["v_libelle"];
                            nrow.Cells["ht"].Value = rowVte["v_ht"];
                            nrow.Cells["tva"].Value = rowVte["v_tva"];
                            nrow.Cells["fac"].Value = rowFac["fv_fac_num"].ToString();
                            nrow.Cells["date fac"].Value = dfac;
                            nrow.Cells["date caisse"].Value = dVte;
                            // Looks up every distinct sale date on the same invoice to see whether
                            // it mixes months.
                            bd.Cmd.CommandText = "select distinct v_date from vente where v_fac=@fac";
                            bd.AjouterParam("@fac", rowFac["fv_fac_num"]);
                            System.Data.DataTable dt_dates_vente = new System.Data.DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_dates_vente);
                            foreach (System.Data.DataRow row in dt_dates_vente.Rows)
                            {
                                DateTime dv = Convert.ToDateTime(row["v_date"]);

                                if (dv.Month != dVte.Month || dv.Year != dVte.Year)
                                {
                                
                                    // Adds ";month/year" for each other month, e.g. ";3/2024" when
                                    // dVte is in April. Yellow and Tag "Y" mark the row, and
                                    // CorrigerDateFacsEtEcrCli skips rows marked this way.
                                    nrow.Cells["autres mois"].Value = nrow.Cells["autres mois"].Text + ";" + dv.Month + "/" + dv.Year;
                                    nrow.Appearance.BackColor = Color.Yellow;
                                    nrow.Tag = "Y";
                                }
                                    
                            }

                        }

                    }

                }

                // Second pass, from the sales side: invoiced sales whose caisse closing or sale
                // date is in the range. This catches invoices dated outside the range. A pair
                // whose two dates both lie in the range is added by both passes.
                if (Class_parametres._caisse)
                {
                    bd.Cmd.CommandText = "select * from vente join caisse on v_fac is not null and  cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin";
                }
                else
                {
                    bd.Cmd.CommandText = "select * from vente where v_fac is not null and  v_date>=@deb and v_date<@fin"; 
                }
        

                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();

                bd.DataAdapter.Fill(dt);
                foreach (System.Data.DataRow rowVte in dt.Rows)
                {
                    DateTime dVte = Convert.ToDateTime(rowVte["v_date"]).Date;
                    // Uses the same choice of date as the first pass, so both passes compare like
                    // with like.
                    if (Class_parametres._caisse) { dVte = Convert.ToDateTime(rowVte["cais_fin"]).Date; }

                    // Fetches the invoice for the sale, reusing @v_fac the same way @fac_num is
                    // reused above.
                    bd.Cmd.CommandText = "select * from facture_vente where fv_fac_num=@v_fac";
                    if (bd.Cmd.Parameters.Contains("@v_fac")) { bd.Cmd.Parameters["@v_fac"].Value = rowVte["v_fac"]; }
                    else { bd.AjouterParam("@v_fac", rowVte["v_fac"]); }
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    System.Data.DataTable dtFac = new System.Data.DataTable();
                    bd.DataAdapter.Fill(dtFac);
                    foreach (System.Data.DataRow rowFac in dtFac.Rows)
                    {
                       

                       
                    

                        DateTime dfac = Convert.ToDateTime(rowFac["fv_date"]).Date;
                        // Same month/year test as the first pass, with the invoice now as the
                        // other side.
                        if (dVte.Month != dfac.Month || dVte.Year != dfac.Year)
                        {
                            UltraGridRow nrow = this.vente_date_fac_ultraGrid.DisplayLayout.Bands[0].AddNew();

                            nrow.Cells["art"].Value = rowVte["v_art"];
                            nrow.Cells["libelle"].Value = rowVte["v_libelle"];
                            nrow.Cells["ht"].Value = rowVte["v_ht"];
                            nrow.Cells["tva"].Value = rowVte["v_tva"];
                            nrow.Cells["fac"].Value = rowFac["fv_fac_num"].ToString();
                            nrow.Cells["date fac"].Value = dfac;
                            nrow.Cells["date caisse"].Value = dVte;
                            bd.Cmd.CommandText = "select distinct v_date from vente where v_fac=@fac";
                            bd.AjouterParam("@fac", rowFac["fv_fac_num"]);
                            System.Data.DataTable dt_dates_vente = new System.Data.DataTable();    
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_dates_vente);
                            foreach (System.Data.DataRow row in dt_dates_vente.Rows)
                            {
                                // Same check for mixed months as in the first pass, which sets the
                                // same yellow marking and Tag.
                                DateTime dv = Convert.ToDateTime(row["v_date"]).Date;

                                if (dv.Month != dVte.Month || dv.Year != dVte.Year)
                                {
                                    nrow.Cells["autres mois"].Value = nrow.Cells["autres mois"].Text + ";" + dv.Month + "/" + dv.Year;
                                    nrow.Appearance.BackColor = Color.Yellow;
                                    nrow.Tag = "Y";
                                }
                            }

                        }

                    }

                }



              
                
                
                #region affichage compare compta + compta client


               




                try
                {


                    // Non-VE entries in the general ledger on the centralising client poste,
                    // within the range and with the same exo/lt exclusions as the other queries.
                    bd.Cmd.CommandText = "select * from ecriture_comptable as cpt where ec_exo_cpt is null and ec_poste=@centr " +
                     " and cpt.ec_journal<>'VE' "
                    + " and ((cpt.ec_lt<>'J' and cpt.ec_lt<>'X') or cpt.ec_lt is null)  "
                    +" and cpt.ec_date_ecr>=@deb "
                    +" and cpt.ec_date_ecr<@fin ";
                    // Class_parametres.poste_client_centralisateur picks the single poste that
                    // stands for all clients in the general ledger.
                    bd.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                     
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    System.Data.DataTable dt_gene = new System.Data.DataTable();
                    bd.DataAdapter.Fill(dt_gene);

                    // The matching non-VE client-ledger entries in the range, from any client.
                    bd.Cmd.CommandText = "select * from ecriture_client as cpt where ec_exo_cpt is null and  cpt.ec_journal<>'VE' "
                    + " and ((cpt.ec_lt<>'J' and cpt.ec_lt<>'X') or cpt.ec_lt is null)  "
                              + " and cpt.ec_date_ecr>=@deb "
                              + " and cpt.ec_date_ecr<@fin ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    System.Data.DataTable dt_client = new System.Data.DataTable();
                    bd.DataAdapter.Fill(dt_client);
                    foreach (System.Data.DataRow row1 in dt_gene.Rows)
                    {
                        // Key of an entry: debit/credit side, reference, amount and short date
                        // text. The comma in the amount becomes a dot so that DataTable.Select
                        // reads it as one decimal number. Example: "125,40" becomes 125.40.
                        string filtre = "ec_deb_cred='" + row1["ec_deb_cred"].ToString() +
                                       "' and ec_ref='" + row1["ec_ref"].ToString() +
                                       "' and ec_montant=" + row1["ec_montant"].ToString().Replace(",", ".") +
                                       " and ec_date_ecr='" + Convert.ToDateTime(row1["ec_date_ecr"]).ToShortDateString() + "'";
                        // No entry on the client side matches this key, so the general entry is
                        // listed. One match is enough to hide any number of entries with the same
                        // key. Two general entries of 50 against one client entry of 50 on the
                        // same day and reference are not listed.
                        if (dt_client.Select(filtre).Length == 0)
                        {
                            // pas trouvé

                            UltraGridRow nrow = this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Bands[0].AddNew();
                            // ec_cli stays empty for rows from the general side, because those
                            // entries carry no client.
                            nrow.Cells["ec_date_ecr"].Value = row1["ec_date_ecr"];
                            nrow.Cells["ec_journal"].Value = row1["ec_journal"];
                            nrow.Cells["ec_montant"].Value = row1["ec_montant"];
                            nrow.Cells["ec_ref"].Value = row1["ec_ref"];
                            nrow.Cells["ec_deb_cred"].Value = row1["ec_deb_cred"];
                            nrow.Cells["ec_libelle"].Value = row1["ec_libelle"];

                        }


                    }

                    // The same check the other way: client entries with no general entry that
                    // matches.
                    foreach (System.Data.DataRow row1 in dt_client.Rows)
                    {
                        string filtre = "ec_deb_cred='" + row1["ec_deb_cred"].ToString() +
                                     "' and ec_ref='" + row1["ec_ref"].ToString() +
                                     "' and ec_montant=" + row1["ec_montant"].ToString().Replace(",", ".") +
                                       " and ec_date_ecr='" + Convert.ToDateTime(row1["ec_date_ecr"]).ToShortDateString() + "'";
                        if (dt_gene.Select(filtre).Length == 0)
                        {
                            // pas trouvé

                            UltraGridRow nrow = this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Bands[0].AddNew();
                            nrow.Cells["ec_date_ecr"].Value = row1["ec_date_ecr"];
                            nrow.Cells["ec_journal"].Value = row1["ec_journal"];
                            nrow.Cells["ec_montant"].Value = row1["ec_montant"];
                            nrow.Cells["ec_ref"].Value = row1["ec_ref"];
                            nrow.Cells["ec_deb_cred"].Value = row1["ec_deb_cred"];
                            // Only rows from the client side fill ec_cli, so an empty ec_cli tells
                            // the two sources apart.
                            nrow.Cells["ec_cli"].Value = row1["ec_client"];
                            nrow.Cells["ec_libelle"].Value = row1["ec_libelle"];



                        }


                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                #endregion

                #region affiche compare cred gene cli jour par jour avec caisse
                try
                {
                    // Day by day, per client poste: general credits (non-VE, with lt A, J and X
                    // also excluded) against client credits whose client_credit poste is the same.
                    // Cash receipts (mvt_caisse code 'E') are added for the same day. Cash dates
                    // are compared as style-103 day/month/year text, so time of day is ignored.
                    // The second half of the UNION adds days with client credits but no matching
                    // general credit, with 0 for the general amount and poste.
                    string requete =
               "select a. ec_date_ecr,a.ec_poste,sum(a.ec_montant) as montant_gene,  " +
                    "(select sum(b.ec_montant) " +
                         " from ecriture_client as b " +
                        "join client_credit on cc_id = ec_client and cc_poste = a.ec_poste " +
                         " and  (" +
                     " (ec_lt <> 'A' " +
                      "  and ec_lt <> 'J' " +
                    "  and ec_lt <> 'X') " +
                     "or ec_lt is null" +
                  " )   and b.ec_deb_cred = 'C' " +
                    "  and ec_journal<>'VE'  " +
                 "   and b.ec_date_ecr = a.ec_date_ecr) as montant_cli " +
                 " , " +
                 " (select sum(mc_montant) from mvt_caisse where mc_code = 'E' " +
                 " and convert(varchar(10), mc_date_mvt,103)= convert(varchar(10), a.ec_date_ecr, 103) " +
                 " ) as montant_vente " +
                 " from ecriture_comptable as a " +

                 " where a.ec_poste in (select  cc_poste from client_credit) and ec_deb_cred = 'C' and a.ec_exo_cpt is null  " +
                 " and  ((ec_lt <> 'A' and ec_lt <> 'J'  " +
                " and ec_lt <> 'X') or ec_lt is null) and ec_date_ecr>= @deb and ec_date_ecr<@fin " +
                " and ec_journal<>'VE'  " +
                " group by ec_date_ecr, ec_poste  " +
   " union " +
                 "select ec_date_ecr,0 as ec_poste,0 as montant_gene ,sum(ec_montant) as montant_cli,0 as montant_vente " +
                 " from ecriture_client where ec_exo_cpt is null and ec_deb_cred = 'C' and  " +
                " ((ec_lt <> 'A' and ec_lt <> 'J'  " +
                " and ec_lt <> 'X') or ec_lt is null) "
               + " and ec_journal<>'VE'  "
               + " and ec_date_ecr not in " +
                 "(select ec_date_ecr from ecriture_comptable where " +
                 " ec_poste in (select  cc_poste from client_credit) and ec_deb_cred = 'C' and ec_exo_cpt is null  " +
               " and  ((ec_lt <> 'A' and ec_lt <> 'J'  " +
                " and ec_lt <> 'X') or ec_lt is null) and ec_journal<>'VE' " +
                " ) "
                  + " and ec_date_ecr>= @deb " +
                  " and ec_date_ecr<@fin" +
                   " and ec_journal<>'VE' " +


                " group by ec_date_ecr " +







                " order by ec_date_ecr asc";

                    bd.Cmd.CommandText = requete;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.AjouterParam("@fin",fin );
                    bd.AjouterParam("@deb", deb);

                    // Fills the typed table behind comparecredgeneclicaisseBindingSource, which is
                    // bound to ultraGrid1.
                    bd.DataAdapter.Fill((System.Data.DataTable)this.dataSet1.compare_cred_gene_cli_caisse);
                    // Keeps only days where the general and client credits differ. montant_vente
                    // is shown but plays no part in the filter.
                    comparecredgeneclicaisseBindingSource.Filter = "montant_gene<>montant_cli";

                }
                catch (Exception err)
                {
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);

                }
                #endregion








                #region comparer facture et ecran client
                try
                {
                    comparefacdebcliBindingSource.Filter = "montant_cli<>montant_fac";
                    // First half: each VE debit client entry, with the sum of ht+tva over the
                    // sales whose invoice number, as text, equals ec_ref. Second half: invoices in
                    // the range with no VE debit client entry referencing them, shown with
                    // montant_cli 0. The CASE turns a null ec_ref into '0' because one null inside
                    // NOT IN would make the test unknown for every invoice and drop them all.
                    string requete = "select ec_client,ec_date_ecr as date,ec_ref , ec_montant as montant_cli , " +
                        " (select sum(v_ht+v_tva) from vente " +
                        " where  CONVERT(varchar,v_fac)=ec_ref) as montant_fac" +


                        " , pers_nom+' '+pers_prenom as cli " +
                        " from ecriture_client " +
                        " join client_credit on cc_id=ec_client join personne on pers_id=cc_pers " +
                        " where ec_deb_cred='D' and ec_exo_cpt is null and ec_journal='VE'  "+
                        "  and ((ec_lt<>'J' and ec_lt<>'X' and ec_lt<>'A') or ec_lt is null)" +
                        " and ec_date_ecr>=@deb " +
                        " and ec_date_ecr<@fin " +
                        " union " +
                        " select fv_cli as ec_client, fv_date as date,convert(varchar,fv_fac_num) as ec_ref,0 as montant_cli," +
                        " sum(v_ht+v_tva) as montant_fac" +


                        " , pers_nom+' '+pers_prenom as cli " +
                        " from facture_vente join vente on fv_fac_num=v_fac and " +
                        " convert(varchar,v_fac) "+
                        " not in " +
                        "(select case when ec_ref is null then '0' else  ec_ref end from ecriture_client where ec_journal='VE' and ec_deb_cred='D'  )" +
                        " and fv_date>=@deb " +
                        " and fv_date<@fin " +
                        " join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers "+
                        " group by  fv_cli , fv_date ,fv_fac_num,pers_nom,pers_prenom " +
                        "  order by ec_date_ecr ";
                    bd.Cmd.CommandText = requete;
                  
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt = new System.Data.DataTable();
                    bd.DataAdapter.Fill(dt);
                    // This query returns no ec_id column, so Corriger_ecr_cli_fac cannot work from
                    // this result. It needs CompareFacDebCli to load the grid first.
                    comparefacdebcliBindingSource.DataSource = dt;
                    comparefacdebcliBindingSource.Filter = "montant_cli<>montant_fac";
                    // The grid is bound straight to the new table, replacing the designer binding
                    // to the typed DataSet1 table.
                    this.ultraGrid2.DataSource = dt;



                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                #endregion
                #region comparer (vente par centralisateur (credit car OD vente en credit au lieu de débit) avec débit client
                try
                {
                    // VE general entries on client postes, netted per date and reference as debits
                    // minus credits. They are compared with the sales of the caisse whose id, as
                    // text, equals ec_ref, counting only sales that have a delivery note or an
                    // invoice. Example: D 200 and C 20 on one reference give montant_gene 180.
                    string requete = " select ec_date_ecr,ec_ref, sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as montant_gene , " +
                        " (select sum(v_ht+v_tva) from vente join caisse on cais_id=v_caisse and  convert(varchar, v_caisse)=ec_ref " +
                        " and (v_bl is not null or v_fac is not null)  " +
                        " ) as montant_vente " +
                        " from ecriture_comptable where ec_poste in (select cc_poste from client_credit) " +
                        " and ec_exo_cpt is null " +
                        " and ec_journal='VE' "+
                        " and ((ec_lt<>'A' and ec_lt<>'J' and ec_lt<>'X') or ec_lt is null)  " +
                        " and ec_date_ecr>=@deb " +
                        " and ec_date_ecr<@fin "+
                        "  group by ec_date_ecr,ec_ref " +
                        " order by ec_date_ecr,ec_ref ";
                    bd.Cmd.CommandText = requete;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt = new System.Data.DataTable();
                    bd.DataAdapter.Fill(dt);
                    this.ultraGrid3.DataSource = dt;
                    comparegeneventedebitBindingSource.DataSource = dt;
                    // Only entries whose net amount differs from the caisse sales stay visible.
                    comparegeneventedebitBindingSource.Filter = "montant_vente<>montant_gene";
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                #endregion
        





            }
            catch (Exception er)
            {
                // s gives the invoice reached by the first two passes. The regions below report
                // their own errors.
                ClassErreur.Erreur(s +"\n" +er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }
        /// <summary>
        /// Reloads only the invoice comparison into ultraGrid2, adding ec_id. Rows that come only
        /// from an invoice get a null ec_id.
        /// </summary>
        void CompareFacDebCli()
        {
            string s = "";
            try
            {

                // Same half-open date range as Charger_infos: the end date is moved one day later
                // and used with "<".
                DateTime deb = deb_ultraDateTimeEditor1.DateTime.Date;
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                fin = fin.AddDays(1);

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 100000000);
                bd.AjouterParam("@deb", deb);
                bd.AjouterParam("@fin", fin);
                #region comparer facture et ecran client
                try
                {
                    comparefacdebcliBindingSource.Filter = "montant_cli<>montant_fac";
                    // Same UNION as in Charger_infos plus ec_id. The "null as ec_id" keeps both
                    // halves at the same column count, which UNION requires.
                    string requete = "select ec_client,ec_date_ecr as date,ec_ref , ec_montant as montant_cli , " +
                        " (select sum(v_ht+v_tva) from vente " +
                        " where  CONVERT(varchar,v_fac)=ec_ref) as montant_fac" +


                        " , pers_nom+' '+pers_prenom as cli, ec_id " +
                        " from ecriture_client " +
                        " join client_credit on cc_id=ec_client join personne on pers_id=cc_pers " +
                        " where ec_deb_cred='D' and ec_exo_cpt is null and ec_journal='VE'  " +
                        "  and ((ec_lt<>'J' and ec_lt<>'X' and ec_lt<>'A') or ec_lt is null)" +
                        " and ec_date_ecr>=@deb " +
                        " and ec_date_ecr<@fin " +
                        " union " +
                        " select fv_cli as ec_client, fv_date as date,convert(varchar,fv_fac_num) as ec_ref,0 as montant_cli," +
                        " sum(v_ht+v_tva) as montant_fac" +


                        " , pers_nom+' '+pers_prenom as cli,null as ec_id"  +
                        " from facture_vente join vente on fv_fac_num=v_fac and " +
                        " convert(varchar,v_fac) " +
                        " not in " +
                        "(select case when ec_ref is null then '0' else  ec_ref end from ecriture_client where ec_journal='VE' and ec_deb_cred='D'  )" +
                        " and fv_date>=@deb " +
                        " and fv_date<@fin " +
                        " join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers " +
                        " group by  fv_cli , fv_date ,fv_fac_num,pers_nom,pers_prenom " +
                        "  order by ec_date_ecr ";
                    bd.Cmd.CommandText = requete;
                 
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    bd.DataAdapter.Fill(dt);
                    comparefacdebcliBindingSource.DataSource = dt;
                    // The filter is applied after the new source so that the grid shows only rows
                    // where the client amount differs from the invoice total.
                    comparefacdebcliBindingSource.Filter = "montant_cli<>montant_fac";
                    this.ultraGrid2.DataSource = dt;



                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                #endregion

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(s + "\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Sets each listed client entry's ec_montant to its invoice total. Run it after
        /// CompareFacDebCli, because it reads ec_id.
        /// </summary>
        void Corriger_ecr_cli_fac()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // One transaction covers every update, so either all listed rows are corrected or,
                // if one fails, none are.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Parameters are created once with DBNull and get new values for each row.
                bd.AjouterParam("@ec_client", DBNull.Value);
                bd.AjouterParam("@ec_date_ecr", DBNull.Value);
                bd.AjouterParam("@ec_libelle", DBNull.Value);
                bd.AjouterParam("@ec_ref", DBNull.Value);
                bd.AjouterParam("@ec_montant", DBNull.Value);
                bd.AjouterParam("@mont_cli", DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid2.Rows)
                {
                    // Rows hidden by the montant_cli<>montant_fac filter are left alone, so only
                    // mismatched rows are changed.
                    if (!r.Hidden)
                    {
                        // Rows that come only from an invoice have a null ec_id and are skipped,
                        // because there is no client entry to update.
                        if (r.Cells["montant_fac"].Value != null && r.Cells["montant_fac"].Value != DBNull.Value
                            && r.Cells["ec_id"].Value != null && r.Cells["ec_id"].Value != DBNull.Value)
                        {

                            string s = "Fac " + r.Cells["cli"].Value.ToString().Trim();
                            if (s.Length > 30) { s = s.Substring(0, 30); }

                            // Each cell value goes through ToString before conversion, so decimals
                            // are parsed with the current culture.
                            bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(r.Cells["ec_client"].Value.ToString());
                            bd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(r.Cells["date"].Value).Date;
                            bd.Cmd.Parameters["@ec_libelle"].Value = s;
                            bd.Cmd.Parameters["@ec_ref"].Value = r.Cells["ec_ref"].Value.ToString();
                            bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(r.Cells["montant_fac"].Value.ToString());
                            bd.Cmd.Parameters["@mont_cli"].Value = Convert.ToDecimal(r.Cells["montant_cli"].Value.ToString());
                            if (bd.Cmd.Parameters.Contains("@ec_ag"))
                            {
                                bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd);
                             
                            }
                            else
                            {
                                bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                            }
                            bd.AjouterParam("@ec_id",Convert.ToInt64( r.Cells["ec_id"].Value.ToString()));
                            // Example: montant_cli 120.00 with montant_fac 118.50 leaves that
                            // ec_id entry at 118.50.
                            bd.Cmd.CommandText = "update ecriture_client set ec_montant=@ec_montant where ec_id=@ec_id";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }




                // The commit runs only after the loop over all rows has finished.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Récupération effectuée avec succès!");
            }
            catch (Exception er)
            {
                // Trans is tested because the failure may come before BeginTransaction, for
                // example when the connection cannot open.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur( er.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {
                bd.Cmd.Connection.Close();

            }
        }

        /// <summary>
        /// Moves each listed invoice, and the client entries that reference it, to the caisse/sale
        /// date shown in its row. Run it after Charger_infos has filled vente_date_fac_ultraGrid.
        /// </summary>
        void CorrigerDateFacsEtEcrCli()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string s = "";
            try
            {
                // This notice is shown before any change is made. Yellow rows are those
                // Charger_infos marked with Tag "Y".
                MessageBox.Show("Les lignes jaunes ne seront pas modifiées car elles contiennent des ventes de mois différents !");
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.vente_date_fac_ultraGrid.Rows)
                {
                    if (!r.Hidden)
                    {
                        // Skips invoices whose sales fall in more than one month, since no single
                        // date would suit them.
                        if (r.Tag == null || r.Tag.ToString() != "Y")
                        {
                            // s names the current grid row (counted from 1), its label and its
                            // invoice, so an error message points to the row that failed.
                            s = "ligne " + (r.Index + 1).ToString() + " lib " + r.Cells["libelle"].Text + "  fac " + r.Cells["fac"].Text;
                            bd.AjouterParam("@date", Convert.ToDateTime(r.Cells["date caisse"].Value).Date);
                            // @fac is the invoice number as an integer, for fv_fac_num. @faci is
                            // the same number as text, because ec_ref is compared as text.
                            bd.AjouterParam("@fac", Convert.ToInt32(r.Cells["fac"].Value));
                            bd.AjouterParam("@faci", r.Cells["fac"].Text);
                            // Example: for the row with fac 1045 and date caisse 01/04, invoice
                            // 1045 gets fv_date 01/04.
                            bd.Cmd.CommandText = "update facture_vente set fv_date=@date where fv_fac_num=@fac";
                            bd.Cmd.ExecuteNonQuery();

                            // Every client entry whose ec_ref is this invoice number gets the same
                            // date, so the invoice and client ledger agree again.
                            bd.Cmd.CommandText = "update ecriture_client set ec_date_ecr=@date where ec_ref=@faci";
                            bd.Cmd.ExecuteNonQuery();
                        }

                    }
                }







                // Both updates for every row are committed together, or all of them are rolled
                // back in the catch.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Correction effectuée avec succès!");
            }
            catch (Exception er)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                // The error message starts with the description of the row that failed.
                ClassErreur.Erreur(s +"\n"+er.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {
                bd.Cmd.Connection.Close();

            }
        }
        /// <summary>
        /// Only the month-by-month comparison loads here. The other grids stay empty until OK is
        /// pressed.
        /// </summary>
        private void Form_diff_cli_centr_Load(object sender, EventArgs e)
        {
            Raz();
          
        }

        /// <summary>
        /// Wired to four of the expandable boxes. They overlap on the form, so the one being opened
        /// is brought to the front to show on top.
        /// </summary>
        private void Cred_auxi_gen_j_j_ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            try
            {
                ((UltraExpandableGroupBox)sender).BringToFront();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur( er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Uses the rows currently visible in ultraGrid2.
        /// </summary>
        private void Corr_ecr_cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            Corriger_ecr_cli_fac();
        }

        /// <summary>
        /// Reloads every comparison for the dates in the two editors.
        /// </summary>
        private void Valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger_infos();
        }

        /// <summary>
        /// Uses the rows currently visible in vente_date_fac_ultraGrid.
        /// </summary>
        private void CarrDateFacEcrClienttoolStripButton1_Click(object sender, EventArgs e)
        {
            CorrigerDateFacsEtEcrCli();
        }

        /// <summary>
        /// Reloads the invoice comparison with ec_id, which the client-account correction needs.
        /// </summary>
        private void Diff_fac_ultraButton1_Click(object sender, EventArgs e)
        {
            CompareFacDebCli();
            
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the day-by-day balance form as a separate window that does not block this one.
            FormDiffCliCentrJour f = new FormDiffCliCentrJour();
            f.Show();
        }
    }
}
