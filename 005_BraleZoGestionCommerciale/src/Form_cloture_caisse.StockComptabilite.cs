/*
 * Partial class code run when a cash register is closed: it deducts sold quantities from stock,
 * records each article's stock position at the closing date, and posts the closing's accounting
 * entries. All of it goes through one shared command object, bd.Cmd, whose named parameters are
 * added once and then reassigned before each statement. A value set by one step therefore stays in
 * place for later steps that do not overwrite it. Maj_stock_multi first applies the sales in its
 * table to stock_article and article values, then recomputes positions from the updated
 * quantities. Comptabiliser prepares the accounting parameters and journals, then runs
 * Equilibre_caisse and three further posting steps in order, stopping at the first that returns
 * false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale
{
     using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

    public partial class Form_cloture_caisse : Form
    {
        /// <summary>
        /// Each row of dt describes a sold line, read through vsf_stock, vsf_art, vsf_ref, qte,
        /// art_type and art_pruht. Rows of type R are expanded through elem_lot into their
        /// components; other rows are deducted directly. Returns false after logging on any
        /// exception, or when Traiter_recette reports failure for a nested component; statements
        /// already executed by then are not undone here.
        /// </summary>
        private bool Maj_stock_multi(DataTable dt)
        {
            string st1="";
            try
            {
                // The whole stock table is loaded once so each sold row can be checked against
                // existing stock ids in memory instead of one query per row.
                bd.Cmd.CommandText = "select * from stock";
                DataTable dt_stock = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_stock);
                DataTable dt2 = new DataTable();
                // Parameters are declared once with placeholder values; the loops below only
                // reassign .Value, so the same names serve every statement text they run.
                bd.AjouterParam("@stock", DBNull.Value);
                bd.AjouterParam("@valeur", DBNull.Value);
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@date_v", date_fin);
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.AjouterParam("@ps_caisse", caisse);
                bd.AjouterParam("@ps_qte", DBNull.Value);
                bd.AjouterParam("@ps_valeur", DBNull.Value);
                bd.AjouterParam("@ps_ref", DBNull.Value);
                bd.AjouterParam("@ps_stock", Class_params.stock_vente_id);
                // The Contains check lets the method run on a command that already carries
                // @ps_date: only its value is refreshed to the closing date without its time part.
                if (bd.Cmd.Parameters.Contains("@ps_date"))
                {
                    bd.Cmd.Parameters["@ps_date"].Value = date_fin.Date;
                }
                else
                    bd.AjouterParam("@ps_date", date_fin.Date);
                bd.AjouterParam("@el_lot", DBNull.Value);
                bd.AjouterParam("@date_now", DateTime.Now);

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with no stock, or whose stock id is not found in dt_stock, are skipped
                    // without any write.
                    if (dr["vsf_stock"].ToString().Trim() == "" || dt_stock.Select("stk_id=" + dr["vsf_stock"].ToString()).Length == 0)
                        continue;

                    if (dr["art_type"].ToString() == "R")
                    {
                        if (dr["vsf_stock"].ToString().Trim() != "")
                        {
                            bd.Cmd.Parameters["@stock"].Value =
                                Convert.ToInt32(dr["vsf_stock"]);
                        }
                        else
                            bd.Cmd.Parameters["@stock"].Value = Class_params.stock_vente_id;

                        if (dr["vsf_ref"].ToString().Trim() != "")
                            bd.Cmd.Parameters["@ref"].Value = Convert.ToInt32(dr["vsf_ref"]);
                        else
                            bd.Cmd.Parameters["@ref"].Value = DBNull.Value;

                        // For a type R row, vsf_art is used as the lot id: its elem_lot components
                        // are read with their unit cost and type.
                        bd.Cmd.CommandText =
 "select   el_art,el_qte,  art_pruht,art_type  from elem_lot  join article on art_id=el_art  where el_lot=@el_lot " ;
                        decimal qte_ref = Convert.ToDecimal(dr["qte"]);
                        bd.Cmd.Parameters["@el_lot"].Value = Convert.ToInt32(dr["vsf_art"]);
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        // dt2 is reused across rows, so it is cleared before each fill to keep
                        // components of an earlier row out.
                        dt2.Clear();
                        bd.DataAdapter.Fill(dt2);
                     
                        foreach (DataRow dr2 in dt2.Rows)
                        {
                            if (dr2["art_type"].ToString() == "R")
                            {
                                // A component that is itself of type R is handed to
                                // Traiter_recette with the multiplied quantity and is not deducted
                                // here; if that call returns false the whole method stops with
                                // false.
                                if (Traiter_recette(Convert.ToInt32(dr2["el_art"]), qte_ref * Convert.ToDecimal(dr2["el_qte"])))
                                {
                                    continue;
                                }
                                else
                                    return false;
                            }
                            
                            bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(dr2["el_art"]);
                            // Quantity and value scale with the sold quantity. Example: qte 3,
                            // el_qte 0.5 and art_pruht 2 give @qte 1.5 and @valeur 3.
                            bd.Cmd.Parameters["@qte"].Value =
Convert.ToDecimal(dr2["el_qte"]) * Convert.ToDecimal(qte_ref);
                            bd.Cmd.Parameters["@valeur"].Value = Convert.ToDecimal(dr2["el_qte"]) * Convert.ToDecimal(qte_ref) *
Convert.ToDecimal(dr2["art_pruht"]);
                            // The movement is logged with a negated quantity and the label
                            // RECETTE, dated @ps_date; the snapshot query further down only
                            // reverses movements dated after @ps_date, so this one counts in the
                            // recorded position.
                            bd.Cmd.CommandText =
                             " insert into modif_stock_article (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                             " values (@art,null,@stock,-@qte,@ps_date,@date_now,0,'RECETTE',@valeur)" ;
                            bd.Cmd.ExecuteNonQuery();
                            // Upsert on the stock line without reference: a missing line is
                            // created at minus the quantity, an existing one is decreased, and
                            // sa_dernier_mvt only moves forward to @date_v.
                            bd.Cmd.CommandText =
                         "if not exists" +
                         " (select sa_stock from stock_article" +
                         " where  sa_stock=@stock and sa_art=@art and sa_ref" +
                         " is null) " +
                         " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte, " +
                         " sa_date_control,sa_dernier_mvt) " +
                         " values (@stock,@art,null,-@qte,null,@date_v) " +
                         " else " +
                         " update stock_article set sa_qte=sa_qte-@qte, " +
                         " sa_dernier_mvt=(" +
                         " case when sa_dernier_mvt is null or sa_dernier_mvt<" +
                         " @date_v then @date_v else sa_dernier_mvt end) " +
                         " where sa_stock=@stock and sa_art=@art and sa_ref is null";
                            bd.Cmd.ExecuteNonQuery();

                            // The component's stock value drops by the cost of the consumed
                            // quantity.
                            bd.Cmd.CommandText = "update article set " +
"art_valeur_stk=art_valeur_stk-@valeur " +
"where art_id=@art";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // A type R row itself is never deducted; only its components are.
                        continue;
                    }

                    if (dr["vsf_stock"].ToString().Trim() != "")
                    {
                        bd.Cmd.Parameters["@stock"].Value =
                            Convert.ToInt32(dr["vsf_stock"]);
                    }
                    else
                        bd.Cmd.Parameters["@stock"].Value = Class_params.stock_vente_id;

                    bd.Cmd.Parameters["@art"].Value =
                        Convert.ToInt32(dr["vsf_art"]);
                    // Direct deductions target the stock line without a reference, whatever
                    // vsf_ref holds.
                    bd.Cmd.Parameters["@ref"].Value=DBNull.Value;

                    bd.Cmd.Parameters["@qte"].Value =
                            Convert.ToDecimal(dr["qte"]);

                    // Value uses the art_pruht carried by the dt row. Example: qte 4 at 2.5 gives
                    // @valeur 10.
                    bd.Cmd.Parameters["@valeur"].Value = Convert.ToDecimal(dr["qte"]) *
Convert.ToDecimal(dr["art_pruht"]);
                    // Same upsert as for components, but no modif_stock_article row is written for
                    // direct deductions; the change lives only in sa_qte.
                    bd.Cmd.CommandText =
                     "if not exists" +
                     " (select sa_stock from stock_article" +
                     " where  sa_stock=@stock and sa_art=@art and sa_ref" +
                     " is null) " +
                     " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte, " +
                     " sa_date_control,sa_dernier_mvt) " +
                     " values (@stock,@art,null,-@qte,null,@date_v) " +
                     " else " +
                     " update stock_article set sa_qte=sa_qte-@qte, " +
                     " sa_dernier_mvt=(" +
                     " case when sa_dernier_mvt is null or sa_dernier_mvt<" +
                     " @date_v then @date_v else sa_dernier_mvt end) " +
                     " where sa_stock=@stock and sa_art=@art and sa_ref is null" ;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "update article set " +
"art_valeur_stk=art_valeur_stk-@valeur " +
"where art_id=@art";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Active articles, with art_actif 'O' or null, are selected only when they pass
                // the type filters.
                bd.Cmd.CommandText="select art_id,art_type from article " +
                 " where (art_actif='O' or art_actif is null) and art_type<>'R' and art_type<>'P' and art_type<>'M' and art_code_gestion<>'N' ";
                // Rows with a null art_code_gestion are also excluded, since a <> comparison with
                // null is not true in SQL.
                DataTable dt3 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt3);
                // Positions are computed after all deductions above, so the stock_article
                // quantities read below already include this closing's sales.
                foreach (DataRow dr in dt3.Rows)
                {
                    string st="select min(cais_fin) from caisse where cais_id>@caisse";
                    bd.Cmd.CommandText = st;
                    // Runs the same query for every article row; on an empty result ExecuteScalar
                    // gives DBNull, which is taken as DateTime.MinValue, whose month
                    // never matches date_fin, so the position is recorded.
                    object min_fin = bd.Cmd.ExecuteScalar();
                    DateTime date_process = min_fin is DBNull ? DateTime.MinValue : Convert.ToDateTime(min_fin);
                    // Articles other than type C are skipped when date_fin is not the last day of
                    // its month and the earliest later closing ends in the same month; only the
                    // month is compared, not the year. Example: date_fin 15 March with the next
                    // closing ending 20 March is skipped; date_fin 31 March is recorded, since
                    // adding a day gives day 1.
                    if (dr["art_type"].ToString() != "C" 
                        &&(date_fin.Date.AddDays(1).Day!=1 && date_process.Month==date_fin.Month))
                        continue;

                    bd.Cmd.Parameters["@art"].Value =Convert.ToInt32(dr["art_id"]);
                    bd.Cmd.CommandText = "select art_pruht from article where " +
" art_id=@art ";
                    // The default unit value is the article's art_pruht.
                    decimal val_unit = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                    if (dr["art_type"].ToString() == "C")
                    {
                        // For type C, the unit value is taken from the latest purchase invoice
                        // dated between the first of date_fin's month and date_fin.
                        st =
                            "select top 2 ea_qte,ea_ht,fa_date_facture from elem_achat " +
                            " join facture_achat on ea_fac=fa_id and ea_art=@art and fa_date_facture<=@sdate and " +
                            " fa_date_facture>=@ddate order by fa_date_facture desc";
                        bd.Cmd.CommandText = st;
                        bd.AjouterParam("@sdate", date_fin);
                        // The first of the month is built as a day/month/year string and parsed
                        // with the current culture.
                        bd.AjouterParam("@ddate",Convert.ToDateTime("01/"+date_fin.Month+"/"+date_fin.Year ));
                        DataTable dt4 = new DataTable();
                        // SelectCommand still points at bd.Cmd, so the new CommandText and
                        // parameters are what this fill runs.
                        bd.DataAdapter.Fill(dt4);
                        if (dt4.Rows.Count > 0)
                        {
                            // Unit price is line total over line quantity of the newest invoice
                            // line; example: ea_ht 120 for ea_qte 40 gives 3. With no purchase in
                            // the month, art_pruht is kept.
                            val_unit =Convert.ToDecimal(dt4.Rows[0]["ea_ht"]) /
                                 Convert.ToDecimal(dt4.Rows[0]["ea_qte"]);
                        }
                    }



                    // Rebuilds each stock line's quantity as of @ps_date by starting from current
                    // sa_qte and reversing every movement dated after it: later adjustments,
                    // incoming transfers, saved delivery notes and purchase invoices other than
                    // doc A are subtracted; outgoing transfers and doc A invoices are added back.
                    // Only invoices with fa_enregistrement above 1000 count. Example: sa_qte 50, a
                    // later transfer in of 10 and out of 4 give 50 - 10 + 4 = 44.
                    bd.Cmd.CommandText =
"select  (sa_qte- (select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article " +
" where msa_art=sa_art and msa_date_appli>@ps_date and msa_stock=sa_stock" +
 " and (msa_ref is null or msa_ref=sa_ref) ) " +
" -(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article " +
" where " +
" ta_art=sa_art and ta_destination=sa_stock and ta_date_appli>@ps_date and (ta_ref is null or ta_ref=sa_ref) ) " +
" +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article " +
" where " +
" ta_art=sa_art and ta_origine=sa_stock and ta_date_appli>@ps_date and (ta_ref is null or ta_ref=sa_ref) ) " +

" - (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon " +
" join bon_livraison " +
" on bl_id=eb_bon and bl_saisi='O' and eb_art=sa_art and bl_date_bon>@ps_date and (eb_ref is null or eb_ref=sa_ref) and bl_stock=sa_stock " +
" ) " +
" - (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
" join facture_achat " +
" on fa_doc<>'A' and fa_id=ea_fac and (fa_enregistrement is not null and fa_enregistrement>1000 ) and ea_art=sa_art and fa_date_facture>@ps_date and (ea_ref is null or ea_ref=sa_ref ) " +
" and fa_stock=sa_stock " +
" ) " +
" + (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
" join facture_achat " +
" on fa_doc='A' and fa_id=ea_fac and (fa_enregistrement is not null and fa_enregistrement>1000 ) and ea_art=sa_art and fa_date_facture>@ps_date and (ea_ref is null or ea_ref=sa_ref ) " +
" and fa_stock=sa_stock " +
" ) " +
 " ) as sa_qte,sa_stock,sa_ref from stock_article where " +
 " sa_art=@art";

                    DataTable dt5 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt5);

                    // One position row is written per stock_article line of the article, across
                    // every stock, not only the sales stock.
                    foreach (DataRow dr2 in dt5.Rows)
                    {
                        decimal stock_qte = Convert.ToDecimal(dr2["sa_qte"]);
                        bd.Cmd.Parameters["@ps_qte"].Value = stock_qte;
                        // Value is rounded to cents with halves away from zero; example: 0.125 × 3
                        // = 0.375 becomes 0.38.
                        bd.Cmd.Parameters["@ps_valeur"].Value =Math.Round(
                             val_unit * stock_qte,2,MidpointRounding.AwayFromZero);
                        bd.Cmd.Parameters["@ps_stock"].Value = Convert.ToInt32(dr2["sa_stock"]);
                        // Lines with a reference match position_stock on the reference too; lines
                        // without one match on article, date and stock only and store a null
                        // reference.
                        if (dr2["sa_ref"].ToString().Trim()!="")
                        {
                            bd.Cmd.Parameters["@ps_ref"].Value = Convert.ToInt32(dr2["sa_ref"]);

                            bd.Cmd.CommandText =
                                 "if not exists " +
                                 "(select ps_art from position_stock where " +
                                 " ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock and ps_ref=@ps_ref) " +
                                 " insert into position_stock  " +
                                 " (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) " +
                                 " values (@art,@ps_ref,@ps_stock,@ps_qte,@ps_valeur,@ps_date,@ps_caisse) " +
                                 " else " +
                                 " update position_stock set " +
                                 "  ps_qte=@ps_qte,ps_valeur=@ps_valeur,ps_caisse=@ps_caisse " +
                                 " where ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock and ps_ref=@ps_ref ";

                        }
                        else
                        {
                            bd.Cmd.CommandText =
                                 "if not exists " +
                                 "(select ps_art from position_stock where " +
                                 " ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock ) " +
                                 " insert into position_stock  " +
                                 " (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) " +
                                 " values (@art,null,@ps_stock,@ps_qte,@ps_valeur,@ps_date,@ps_caisse) " +
                                 " else " +
                                 " update position_stock set " +
                                 "  ps_qte=@ps_qte,ps_valeur=@ps_valeur,ps_caisse=@ps_caisse " +
                                 " where ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock  ";
                        }
                        // Rerunning the closing for the same date overwrites quantity, value and
                        // caisse of the existing position instead of adding a second row.
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and Program.maj, and false tells the
                // caller the update failed.
                ClassErreur.Erreur(st1+"\n"+ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Sets the shared accounting parameters (date without time, journal, agent, entry number),
        /// runs st_journal for the VE and CA journals and st_plan for account 58000000, then runs
        /// the posting steps in order. Any false from a step, or any exception, ends with false and
        /// the later steps are not run.
        /// </summary>
        private bool Comptabiliser()
        {
            try
            {
                bd.AjouterParam("@date_ecr", date_fin.Date);
                bd.AjouterParam("@journal", "VE");
                bd.AjouterParam("@code_ana", DBNull.Value);
                bd.AjouterParam("@num_cpt", DBNull.Value);
                bd.AjouterParam("@libelle", DBNull.Value);
                bd.AjouterParam("@montant", DBNull.Value);
                bd.AjouterParam("@deb_cred", "C");
                bd.AjouterParam("@agent", Class_user._id);
                bd.AjouterParam("@date_agent", DateTime.Now);
                bd.AjouterParam("@client", DBNull.Value);
                bd.AjouterParam("@ec_date_valid", DateTime.Now);
                // The entry number from Class_var.Calculer_num_ecriture is set fresh on each call,
                // whether or not @ec_ag is already on the command.
                if (bd.Cmd.Parameters.Contains("@ec_ag"))
                {
                    bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd);
                }
                else
                    bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                // @ref is only assigned here, not added, so the command must already hold it, as
                // Maj_stock_multi leaves it; it now carries the caisse id as text.
                bd.Cmd.Parameters["@ref"].Value = caisse.ToString();
                // créer journal vente/caisse
                bd.Cmd.CommandText = st_journal;
                bd.Cmd.Parameters["@journal"].Value = "VE";
                bd.Cmd.Parameters["@libelle"].Value = "VENTES";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Parameters["@journal"].Value = "CA";
                bd.Cmd.Parameters["@libelle"].Value = "CAISSE";
                bd.Cmd.ExecuteNonQuery();
                // créer poste virement interne
                bd.Cmd.CommandText = st_plan;
                bd.Cmd.Parameters["@libelle"].Value = "VIREMENTS INTERNES";
                bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                bd.Cmd.ExecuteNonQuery();
                // mettre caisse
                bd.Cmd.Parameters["@journal"].Value = "VE";

                // The steps start with @journal back at VE, and each sees the parameter values
                // left by the one before it.
                if (!Equilibre_caisse())
                    return false;
                if (!Traiter_mvts())
                    return false;
                if (!Ventes_familles())
                    return false;
                if (!DetailTelecollectes())
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant +" "+ Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Posts the cash difference held in total_caisse_47 between account 53000000 and account
        /// 47110000 in the CA journal. Zero posts nothing and returns true. A positive amount is a
        /// shortage: cash is credited and 47110000 debited. A negative one is an excess posted the
        /// other way round; an excess above 2 stops with a warning and false. Example: -1.50 posts
        /// an excess of 1.50, -3 aborts.
        /// </summary>
        private bool Equilibre_caisse()
        {
            string libelle="";
            try
            {
                decimal total_balance = total_caisse_47;

                if (total_balance != 0)
                {
                    string st1 = "";string st2 = "";
                    if (total_caisse_47 > 0)
                    {
                        libelle = "MANQUE EN CAISSE";
                        st1 = "C";
                        st2 = "D";
                    }
                    else
                    {
                        total_balance =- total_balance;
                        if (total_balance > 2)
                        {
                            MessageBox.Show("TRAITEMENT INTERROMPU , LA CAISSE NE DOIT PAS ETRE CREDITRICE ...", "TROP D'ARGENT DANS LA CAISSE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        libelle = "EXCEDENT DE CAISSE";
                        st1 = "D";
                        st2 = "C";
                    }
                    // st_plan is run for the cash account before the entry is written on it.
                    bd.Cmd.Parameters["@libelle"].Value = "CAISSE";
                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                    bd.Cmd.CommandText = st_plan;
                    bd.Cmd.ExecuteNonQuery();
                    // @journal stays at CA after this method and @num_cpt at 47110000, so later
                    // steps see those values unless they set their own.
                    bd.Cmd.Parameters["@journal"].Value = "CA";
                    bd.Cmd.Parameters["@deb_cred"].Value = st1;
                    bd.Cmd.Parameters["@libelle"].Value = libelle;
                    bd.Cmd.Parameters["@montant"].Value = total_balance;
                    bd.Cmd.CommandText = st_gene;
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Parameters["@libelle"].Value = "DIFF.CAISSE A REGUL";
                    bd.Cmd.Parameters["@num_cpt"].Value = 47110000;
                    bd.Cmd.CommandText = st_plan;
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = st_gene;
                    // The second line takes the opposite side with the same amount, so the two
                    // entries balance.
                    bd.Cmd.Parameters["@deb_cred"].Value = st2;
                    bd.Cmd.Parameters["@montant"].Value = total_balance;
                    bd.Cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
