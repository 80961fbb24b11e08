/*
 * Repair screen for the sales and stock database with five buttons. Two routines rebuild stock
 * figures from movement tables: one rebuilds stock_article totals and revalues articles and sales,
 * the other recomputes position_stock for every recorded day. A third routine copies missing sales
 * and invoice headers into the veldavan catalog from three catalogs, chosen by invoice number
 * range. The last two buttons only open other repair forms. Each routine builds its own ClassBD,
 * opens one transaction on bd.Cmd, and reuses that command for every query, adding parameters by
 * name before the SQL that needs them.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using System.Data.Common;
using Infragistics.Win.UltraWinGrid;
using System.Data;


namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_reconstruction_stock_veldavan : Form
    {
        public Form_reconstruction_stock_veldavan()
        {
            InitializeComponent();
            // Called after InitializeComponent so that Class_var.Appliquer_couleur receives the
            // form with all five buttons already added to Controls.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
         
            MessageBox.Show("Correction stock veldavan a revoir pour norme : appelez BRALEZO !");

            Dispose();
        }
        /// <summary>
        /// Finds vente_stock_fac rows in veldavan that have no matching vente row. It fetches the
        /// missing sale lines and invoice headers from one of three catalogs, chosen by the invoice
        /// number. It then inserts them into veldavan, all in one transaction on bd1, and reports
        /// the counts found per source first.
        /// </summary>
        private void recup_vente_manq()
        {
            // The same value is passed as the fifth constructor argument to the veldavan and hem
            // connections only. The other two connections use the four-argument constructor.
            int limit1 = 100;
            // bd1 has two roles: it is read for the orphan rows and it is the only connection
            // written to. bd2 and the two other connections are only read.
            BraleZo.BD.ClassBD bd1 = new BraleZo.BD.ClassBD("sql", "veldavan", ".", "sqlexpress2008", limit1);
            BraleZo.BD.ClassBD bd2 = new BraleZo.BD.ClassBD("sql", "hem", ".", "sqlexpress2008", limit1);
            // The louis and pierre connections serve the lower two invoice ranges below and are
            // only filled through their DataAdapter, never opened explicitly.
            BraleZo.BD.ClassBD bddlouis = new BraleZo.BD.ClassBD("sql", "louis", ".", "sqlexpress2008");
            BraleZo.BD.ClassBD bddpierre = new BraleZo.BD.ClassBD("sql", "pierre", ".", "sqlexpress2008");
            try
            {

              
                // A row counts as missing when no sale with the same article has vsf_fac as either
                // its BL number or its invoice number. For example, vsf_fac 250000010 with vsf_art
                // 12 is kept if no vente row has v_bl or v_fac equal to 250000010 for article 12.
                bd1.Cmd.CommandText = "SELECT * FROM vente_stock_fac as A  WHERE NOT EXISTS " +
                    " (SELECT 'x' FROM vente as B " +
                    "  WHERE (B.v_bl=A.vsf_fac  or B.v_fac=A.vsf_fac) AND B.v_art=A.vsf_art "+
                    "  ) " ;

                DataTable dt = new DataTable();
                // Fill runs before any Open call, so the adapter opens and closes the connection
                // on its own for this read.
                bd1.DataAdapter.SelectCommand = bd1.Cmd;
                bd1.DataAdapter.Fill(dt);

                // sql1 collects one "(v_fac=… and v_art=…)" term per orphan row for the sale
                // query, and docsql collects one "(fv_fac_num=…)" term for the header query. Both
                // are rebuilt for each of the three ranges.
                string sql1 = "";

                string docsql = "";
                //recup ventes louis
                foreach (DataRow dr in dt.Select("vsf_fac>200000000 and vsf_fac<300000000"))
                {
                    // The separator is written only once the string already holds a term, so the
                    // first term carries none. Rows with vsf_fac strictly between 200000000 and
                    // 300000000 end up here.
                    if (sql1 != "")
                    {
                        sql1 += " or ";
                    }
                    // Two orphan rows (250000001, art 12) and (250000002, art 7) give "
                    // (v_fac=250000001 and v_art=12) or  (v_fac=250000002 and v_art=7)". A DBNull
                    // in vsf_fac or vsf_art makes Convert.ToInt64 throw, so the catch runs before
                    // any write.
                    sql1 += " (v_fac=" + Convert.ToInt64(dr["vsf_fac"]).ToString() + " and v_art=" + Convert.ToInt64(dr["vsf_art"]).ToString() + ")";

                    if (docsql != "")
                    {
                        docsql += " or ";
                    }
                    // The header filter uses only the invoice number, so an invoice with several
                    // orphan articles repeats the same term. The repeated OR branches still return
                    // each header once.
                    docsql += " (fv_fac_num=" + Convert.ToInt64(dr["vsf_fac"]).ToString() + ")";

                }
                // "where 1=0" returns no rows by itself. With terms present it becomes "where 1=0
                // or (…) or (…)", and when the range had no orphan rows the query is still valid
                // and returns an empty table.
                bddlouis.Cmd.CommandText = "select * from vente where 1=0" + (sql1 == "" ? "" : " or" + sql1);
                DataTable dtvente_louis = new DataTable();
                bddlouis.DataAdapter.SelectCommand = bddlouis.Cmd;
                bddlouis.DataAdapter.Fill(dtvente_louis);

                // The same command object is reused. Only CommandText changes, and SelectCommand
                // is set again before each Fill.
                bddlouis.Cmd.CommandText = "select * from facture_vente where 1=0" + (docsql == "" ? "" : " or" + docsql);
                DataTable dtdoc_louis = new DataTable();
                bddlouis.DataAdapter.SelectCommand = bddlouis.Cmd;
                bddlouis.DataAdapter.Fill(dtdoc_louis);

                // Both filters are cleared so that the next range starts from an empty string,
                // which makes its first term skip the separator again.
                sql1 = "";
                docsql = "";
                //recup ventes pierre
                foreach (DataRow dr in dt.Select("vsf_fac>300000000 and vsf_fac<400000000"))
                {
                    // Second range: vsf_fac strictly between 300000000 and 400000000, read from
                    // the pierre catalog.
                    if (sql1 != "")
                    {
                        sql1 += " or ";
                    }
                    sql1 += " (v_fac=" + Convert.ToInt64(dr["vsf_fac"]).ToString() + " and v_art=" + Convert.ToInt64(dr["vsf_art"]).ToString() + ")";

                    if (docsql != "")
                    {
                        docsql += " or ";
                    }
                    docsql += " (fv_fac_num=" + Convert.ToInt64(dr["vsf_fac"]).ToString() + ")";

                }
                // Same "1=0" pattern as above. An empty range gives empty dtvente_pierre and
                // dtdoc_pierre tables.
                bddpierre.Cmd.CommandText = "select * from vente where 1=0" + (sql1 == "" ? "" : " or" + sql1);
                DataTable dtvente_pierre = new DataTable();
                bddpierre.DataAdapter.SelectCommand = bddpierre.Cmd;
                bddpierre.DataAdapter.Fill(dtvente_pierre);
                bddpierre.Cmd.CommandText = "select * from facture_vente where 1=0" + (docsql == "" ? "" : " or" + docsql);
                DataTable dtdoc_pierre = new DataTable();
                bddpierre.DataAdapter.SelectCommand = bddpierre.Cmd;
                bddpierre.DataAdapter.Fill(dtdoc_pierre);

                // Cleared for the last range, handled through bd2.
                sql1 = "";
                docsql = "";

                //recup ventes hem
                foreach (DataRow dr in dt.Select("vsf_fac>400000000"))
                {
                    // Only vsf_fac above 400000000 goes to hem. Values up to 200000000, or exactly
                    // 300000000 or 400000000, match none of the three selects and are not fetched
                    // from any source.
                    if (sql1 != "")
                    {
                        sql1 += " or ";
                    }
                    sql1 += " (v_fac=" + Convert.ToInt64(dr["vsf_fac"]).ToString() + " and v_art=" + Convert.ToInt64(dr["vsf_art"]).ToString() + ")";

                    if (docsql != "")
                    {
                        docsql += " or ";
                    }
                    docsql += " (fv_fac_num=" + Convert.ToInt64(dr["vsf_fac"]).ToString() + ")";

                }
                // Reads the hem sales through bd2, which was built with the same extra constructor
                // argument as bd1.
                bd2.Cmd.CommandText = "select * from vente where 1=0" + (sql1 == "" ? "" : " or" + sql1);
                DataTable dtvente_hem = new DataTable();
                bd2.DataAdapter.SelectCommand = bd2.Cmd;
                bd2.DataAdapter.Fill(dtvente_hem);

                bd2.Cmd.CommandText = "select * from facture_vente where 1=0" + (docsql == "" ? "" : " or" + docsql);
                DataTable dtdoc_hem = new DataTable();
                bd2.DataAdapter.SelectCommand = bd2.Cmd;
                bd2.DataAdapter.Fill(dtdoc_hem);

                // Shows only the sale row counts per source. Execution goes on to the inserts once
                // the dialog is closed, whatever the counts are.
                MessageBox.Show("louis : " + dtvente_louis.Rows.Count.ToString() + "; pierre : "  + dtvente_pierre.Rows.Count.ToString() +" ; hem : " + dtvente_hem.Rows.Count.ToString());


                // From here every command on bd1.Cmd runs inside Trans, so the header and sale
                // inserts commit or roll back together.
                bd1.Cmd.Connection.Open();
                bd1.Trans = bd1.Cmd.Connection.BeginTransaction();
                bd1.Cmd.Transaction = bd1.Trans;

                //traiter les documents
                bd1.AjouterParam("@fv_id", DBNull.Value);
                // Each header parameter is declared once with DBNull. Every loop overwrites all of
                // them by name before each insert, so no value from an earlier row is left in
                // place.
                bd1.AjouterParam("@fv_date", DBNull.Value);
                bd1.AjouterParam("@fv_cli", DBNull.Value);
                bd1.AjouterParam("@fv_fac_num", DBNull.Value);
                bd1.AjouterParam("@fv_util", DBNull.Value);
                bd1.AjouterParam("@fv_date_valid", DBNull.Value);
                bd1.AjouterParam("@fv_type", DBNull.Value);
                bd1.AjouterParam("@fv_poste", DBNull.Value);
                bd1.AjouterParam("@fv_stock", DBNull.Value);
                bd1.AjouterParam("@fv_vendeur", DBNull.Value);
                // The trigger is off only while headers are inserted and is switched on again
                // before the sale inserts start.
                bd1.Cmd.CommandText = "disable trigger trig_facture_vente_updated on facture_vente";
                bd1.Cmd.ExecuteNonQuery();
                // fv_id is copied from the source and the insert is skipped when that id already
                // exists in veldavan. A header copied earlier in this same run from another source
                // with the same fv_id is skipped too.
                bd1.Cmd.CommandText = "if not exists " +
                    "(select fv_id from facture_vente where fv_id=@fv_id) " +
                "insert into facture_vente " +
                " (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_vendeur) values " +
                " (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock,@fv_vendeur)";

                // Headers from the louis catalog, read for the 200000000–300000000 range.
                foreach (DataRow dr in dtdoc_louis.Rows)
                {
                    bd1.Cmd.Parameters["@fv_id"].Value = dr["fv_id"];
                    bd1.Cmd.Parameters["@fv_date"].Value = dr["fv_date"];
                    bd1.Cmd.Parameters["@fv_cli"].Value = dr["fv_cli"];
                    bd1.Cmd.Parameters["@fv_fac_num"].Value = dr["fv_fac_num"];
                    bd1.Cmd.Parameters["@fv_util"].Value = dr["fv_util"];
                    bd1.Cmd.Parameters["@fv_date_valid"].Value = dr["fv_date_valid"];
                    bd1.Cmd.Parameters["@fv_type"].Value = dr["fv_type"];
                    bd1.Cmd.Parameters["@fv_poste"].Value = dr["fv_poste"];
                    bd1.Cmd.Parameters["@fv_stock"].Value = dr["fv_stock"];
                    // DBNull.ToString() gives an empty string, so a null fv_vendeur falls into the
                    // else branch, just like a blank or whitespace-only one, and is stored as
                    // NULL.
                    if (dr["fv_vendeur"].ToString().Trim() != "")
                    {
                        bd1.Cmd.Parameters["@fv_vendeur"].Value = dr["fv_vendeur"];
                    }
                    else
                    {
                        bd1.Cmd.Parameters["@fv_vendeur"].Value = DBNull.Value;
                    }
                 

                    bd1.Cmd.ExecuteNonQuery();
                }

                // Same copy for the pierre headers, with the same vendeur rule.
                foreach (DataRow dr in dtdoc_pierre.Rows)
                {
                    bd1.Cmd.Parameters["@fv_id"].Value = dr["fv_id"];
                    bd1.Cmd.Parameters["@fv_date"].Value = dr["fv_date"];
                    bd1.Cmd.Parameters["@fv_cli"].Value = dr["fv_cli"];
                    bd1.Cmd.Parameters["@fv_fac_num"].Value = dr["fv_fac_num"];
                    bd1.Cmd.Parameters["@fv_util"].Value = dr["fv_util"];
                    bd1.Cmd.Parameters["@fv_date_valid"].Value = dr["fv_date_valid"];
                    bd1.Cmd.Parameters["@fv_type"].Value = dr["fv_type"];
                    bd1.Cmd.Parameters["@fv_poste"].Value = dr["fv_poste"];
                    bd1.Cmd.Parameters["@fv_stock"].Value = dr["fv_stock"];
                    if (dr["fv_vendeur"].ToString().Trim() != "")
                    {
                        bd1.Cmd.Parameters["@fv_vendeur"].Value = dr["fv_vendeur"];
                    }
                    else
                    {
                        bd1.Cmd.Parameters["@fv_vendeur"].Value = DBNull.Value;
                    }

                    bd1.Cmd.ExecuteNonQuery();
                }

                // Same copy for the hem headers. All three loops share the one insert command set
                // above.
                foreach (DataRow dr in dtdoc_hem.Rows)
                {
                    bd1.Cmd.Parameters["@fv_id"].Value = dr["fv_id"];
                    bd1.Cmd.Parameters["@fv_date"].Value = dr["fv_date"];
                    bd1.Cmd.Parameters["@fv_cli"].Value = dr["fv_cli"];
                    bd1.Cmd.Parameters["@fv_fac_num"].Value = dr["fv_fac_num"];
                    bd1.Cmd.Parameters["@fv_util"].Value = dr["fv_util"];
                    bd1.Cmd.Parameters["@fv_date_valid"].Value = dr["fv_date_valid"];
                    bd1.Cmd.Parameters["@fv_type"].Value = dr["fv_type"];
                    bd1.Cmd.Parameters["@fv_poste"].Value = dr["fv_poste"];
                    bd1.Cmd.Parameters["@fv_stock"].Value = dr["fv_stock"];
                    if (dr["fv_vendeur"].ToString().Trim() != "")
                    {
                        bd1.Cmd.Parameters["@fv_vendeur"].Value = dr["fv_vendeur"];
                    }
                    else
                    {
                        bd1.Cmd.Parameters["@fv_vendeur"].Value = DBNull.Value;
                    }

                    bd1.Cmd.ExecuteNonQuery();
                }

                // Switched back on inside the transaction, before any sale row is written.
                bd1.Cmd.CommandText = "enable trigger trig_facture_vente_updated on facture_vente";
                bd1.Cmd.ExecuteNonQuery();

                // traiter les  ventes
                bd1.AjouterParam("@v_caisse", DBNull.Value);
                // The sale parameters are added to the same Cmd, on top of the header parameters,
                // which stay in the collection but are not referenced by the insert below.
                bd1.AjouterParam("@v_sous_caisse", DBNull.Value);
                bd1.AjouterParam("@v_date", DBNull.Value);
                bd1.AjouterParam("@v_art", DBNull.Value);
                bd1.AjouterParam("@v_ref", DBNull.Value);
                bd1.AjouterParam("@v_libelle", DBNull.Value);
                bd1.AjouterParam("@v_divers", DBNull.Value);
                bd1.AjouterParam("@v_famille", DBNull.Value);
                bd1.AjouterParam("@v_qte", DBNull.Value);
                bd1.AjouterParam("@v_pruht", DBNull.Value);
                bd1.AjouterParam("@v_ht", DBNull.Value);
                bd1.AjouterParam("@v_tva", DBNull.Value);
                bd1.AjouterParam("@v_remise", DBNull.Value);
                bd1.AjouterParam("@v_ctva", DBNull.Value);
                bd1.AjouterParam("@v_modp", DBNull.Value);
                bd1.AjouterParam("@v_bl", DBNull.Value);
                bd1.AjouterParam("@v_fac", DBNull.Value);
                bd1.AjouterParam("@v_util", DBNull.Value);
                // Declared with the char 'O', then set to the string "O" in every loop before each
                // insert.
                bd1.AjouterParam("@v_transf", 'O');
                bd1.AjouterParam("@v_post", DBNull.Value);
                bd1.AjouterParam("@v_imput", DBNull.Value);
                // Unlike the header insert, this has no existence check, so every fetched sale row
                // is inserted. The source column v_poste is bound through the parameter named
                // @v_post.
                bd1.Cmd.CommandText = " insert into vente " +
            " (v_caisse,v_sous_caisse,v_date,v_art,v_ref,v_libelle,v_divers, " +
          " v_famille,v_qte,v_pruht,v_ht,v_tva,v_remise,v_ctva,v_modp,v_bl,v_fac,v_util, " +
          " v_transf,v_poste,v_imput) " +
          " values " +
          " (@v_caisse,@v_sous_caisse,@v_date,@v_art,@v_ref,@v_libelle,@v_divers, " +
          " @v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_remise,@v_ctva,@v_modp,@v_bl,@v_fac,@v_util, " +
          " @v_transf,@v_post,@v_imput) ";
                // Sales from the louis catalog are copied column by column, including their
                // original caisse and sous-caisse.
                foreach (DataRow dr in dtvente_louis.Rows)
                {

                    bd1.Cmd.Parameters["@v_caisse"].Value = dr["v_caisse"];
                    bd1.Cmd.Parameters["@v_sous_caisse"].Value = dr["v_sous_caisse"];
                    bd1.Cmd.Parameters["@v_date"].Value = dr["v_date"];
                    bd1.Cmd.Parameters["@v_art"].Value = dr["v_art"];
                    bd1.Cmd.Parameters["@v_ref"].Value = dr["v_ref"];
                    bd1.Cmd.Parameters["@v_libelle"].Value = dr["v_libelle"];
                    bd1.Cmd.Parameters["@v_divers"].Value = dr["v_divers"];
                    bd1.Cmd.Parameters["@v_famille"].Value = dr["v_famille"];
                    bd1.Cmd.Parameters["@v_qte"].Value = dr["v_qte"];
                    bd1.Cmd.Parameters["@v_pruht"].Value = dr["v_pruht"];
                    bd1.Cmd.Parameters["@v_ht"].Value = dr["v_ht"];
                    bd1.Cmd.Parameters["@v_tva"].Value = dr["v_tva"];
                    bd1.Cmd.Parameters["@v_remise"].Value = dr["v_remise"];
                    bd1.Cmd.Parameters["@v_ctva"].Value = dr["v_ctva"];
                    bd1.Cmd.Parameters["@v_modp"].Value = dr["v_modp"];
                    bd1.Cmd.Parameters["@v_bl"].Value = dr["v_bl"];
                    bd1.Cmd.Parameters["@v_fac"].Value = dr["v_fac"];
                    bd1.Cmd.Parameters["@v_util"].Value = dr["v_util"];
                    bd1.Cmd.Parameters["@v_transf"].Value = "O";
                    bd1.Cmd.Parameters["@v_post"].Value = dr["v_poste"];
                    bd1.Cmd.Parameters["@v_imput"].Value = dr["v_imput"];
                    bd1.Cmd.ExecuteNonQuery();
                }


                // Sales from the pierre catalog are copied with the same mapping as the previous
                // loop.
                foreach (DataRow dr in dtvente_pierre.Rows)
                {

                    bd1.Cmd.Parameters["@v_caisse"].Value = dr["v_caisse"];
                    bd1.Cmd.Parameters["@v_sous_caisse"].Value = dr["v_sous_caisse"];
                    bd1.Cmd.Parameters["@v_date"].Value = dr["v_date"];
                    bd1.Cmd.Parameters["@v_art"].Value = dr["v_art"];
                    bd1.Cmd.Parameters["@v_ref"].Value = dr["v_ref"];
                    bd1.Cmd.Parameters["@v_libelle"].Value = dr["v_libelle"];
                    bd1.Cmd.Parameters["@v_divers"].Value = dr["v_divers"];
                    bd1.Cmd.Parameters["@v_famille"].Value = dr["v_famille"];
                    bd1.Cmd.Parameters["@v_qte"].Value = dr["v_qte"];
                    bd1.Cmd.Parameters["@v_pruht"].Value = dr["v_pruht"];
                    bd1.Cmd.Parameters["@v_ht"].Value = dr["v_ht"];
                    bd1.Cmd.Parameters["@v_tva"].Value = dr["v_tva"];
                    bd1.Cmd.Parameters["@v_remise"].Value = dr["v_remise"];
                    bd1.Cmd.Parameters["@v_ctva"].Value = dr["v_ctva"];
                    bd1.Cmd.Parameters["@v_modp"].Value = dr["v_modp"];
                    bd1.Cmd.Parameters["@v_bl"].Value = dr["v_bl"];
                    bd1.Cmd.Parameters["@v_fac"].Value = dr["v_fac"];
                    bd1.Cmd.Parameters["@v_util"].Value = dr["v_util"];
                    bd1.Cmd.Parameters["@v_transf"].Value = "O";
                    bd1.Cmd.Parameters["@v_post"].Value = dr["v_poste"];
                    bd1.Cmd.Parameters["@v_imput"].Value = dr["v_imput"];
                    bd1.Cmd.ExecuteNonQuery();
                }


                foreach (DataRow dr in dtvente_hem.Rows)
                {

                    // For hem sales, the caisse and sous-caisse are not taken from the source row.
                    // Every row gets the fixed values 2110142 and 400, while the other columns are
                    // copied.
                    bd1.Cmd.Parameters["@v_caisse"].Value = 2110142;
                    bd1.Cmd.Parameters["@v_sous_caisse"].Value = 400;
                    bd1.Cmd.Parameters["@v_date"].Value = dr["v_date"];
                    bd1.Cmd.Parameters["@v_art"].Value = dr["v_art"];
                    bd1.Cmd.Parameters["@v_ref"].Value = dr["v_ref"];
                    bd1.Cmd.Parameters["@v_libelle"].Value = dr["v_libelle"];
                    bd1.Cmd.Parameters["@v_divers"].Value = dr["v_divers"];
                    bd1.Cmd.Parameters["@v_famille"].Value = dr["v_famille"];
                    bd1.Cmd.Parameters["@v_qte"].Value = dr["v_qte"];
                    bd1.Cmd.Parameters["@v_pruht"].Value = dr["v_pruht"];
                    bd1.Cmd.Parameters["@v_ht"].Value = dr["v_ht"];
                    bd1.Cmd.Parameters["@v_tva"].Value = dr["v_tva"];
                    bd1.Cmd.Parameters["@v_remise"].Value = dr["v_remise"];
                    bd1.Cmd.Parameters["@v_ctva"].Value = dr["v_ctva"];
                    bd1.Cmd.Parameters["@v_modp"].Value = dr["v_modp"];
                    bd1.Cmd.Parameters["@v_bl"].Value = dr["v_bl"];
                    bd1.Cmd.Parameters["@v_fac"].Value = dr["v_fac"];
                    bd1.Cmd.Parameters["@v_util"].Value = dr["v_util"];
                    bd1.Cmd.Parameters["@v_transf"].Value = "O";
                    bd1.Cmd.Parameters["@v_post"].Value = dr["v_poste"];
                    bd1.Cmd.Parameters["@v_imput"].Value = dr["v_imput"];
                    bd1.Cmd.ExecuteNonQuery();
                }

                // Commits only after all three header sets and all three sale sets are written. An
                // exception anywhere before this point leaves nothing in veldavan.
                bd1.Trans.Commit();
                bd1.Cmd.Connection.Close();
                MessageBox.Show("Recuperation faite avec succes");

            }

            catch (Exception ex)
            {

                // The error text and the current company name and version go to
                // ClassErreur.Erreur. Then, if a transaction exists, it is rolled back.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);
                if (bd1.Trans != null)
                {
                    bd1.Trans.Rollback();
                    bd1.Cmd.Connection.Close();
                }
            }
            finally
            {
                // Runs on success and on failure alike, closing bd1 again even when an earlier
                // line already closed it.
                bd1.Cmd.Connection.Close();
            }



        }


        /// <summary>
        /// Rebuilds stock_article for every stock and every article from the movement tables, after
        /// tidying vente_stock_fac. It then sets each article's price and stock value, and rewrites
        /// v_pruht on all sales, in one transaction on the current user's database.
        /// </summary>
        private void corriger_stock_articles()
        {
          
            // Unlike recup_vente_manq, this connects with the type, catalog, server and instance
            // from Utilisateur.Class_var, so it works on the database the user is logged into.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());

            try
            {
                // The transaction is set on bd.Cmd, which later becomes the DataAdapter's
                // SelectCommand. Every read below therefore runs inside it and sees the deletes
                // and updates made earlier in this method.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                //deverouillage ventes_stock_fac
                bd.Cmd.CommandText = "update vente_stock_fac set vsf_traite=null where " +
                    " vsf_traite='O' and vsf_caisse in " +
                    " (select cais_id from caisse where cais_date_cloture is null)";

                // Only caisses still open, with a null cais_date_cloture, get vsf_traite reset.
                // Closed caisses keep 'O' and are the ones counted as sold stock further down.
                bd.Cmd.ExecuteNonQuery();
                //recuperer tableaux

                bd.Cmd.CommandText = " select art_id,art_puaht from article ";
                // Holds only art_id and art_puaht. The table drives the stock × article grid and
                // the final sale revaluation.
                DataTable dtart = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtart);

                // Each stk_id in this table becomes one pass of the rebuild grid below.
                bd.Cmd.CommandText = "select * from stock ";
                DataTable dtstk = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtstk);


                // The delete trigger is switched off so that emptying stock_article runs without
                // it, and it is switched on again right after.
                bd.Cmd.CommandText = "disable trigger trig_stock_article_deleted on stock_article ";
                bd.Cmd.ExecuteNonQuery();

               
                // Every stock_article row is removed. The grid below inserts a fresh row for each
                // stock and article pair.
                bd.Cmd.CommandText = " delete from stock_article ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "enable trigger trig_stock_article_deleted on stock_article ";
                bd.Cmd.ExecuteNonQuery();

                //lier les ventes sans stock pour prendre en compte dans stock
                bd.Cmd.CommandText = " update vente_stock_fac set vsf_ref=null where vsf_ref is not null ";
                // vsf_ref is cleared on every row that had one, before any quantity is recomputed.
                bd.Cmd.ExecuteNonQuery();
                //inscire les bonnes quantites des articles dans vsf
                 bd.Cmd.CommandText = "select v_art,v_fac,v_bl,v_qte,vsf_qte,vsf_fac from vente join vente_stock_fac " +
                  "on (v_fac=vsf_fac or v_bl=vsf_fac) and v_art=vsf_art and v_qte<>vsf_qte ";

                 // Each row is one sale and vente_stock_fac pair with the same article and
                 // document number whose quantities differ.
                 DataTable dtver = new DataTable();
                 bd.DataAdapter.SelectCommand = bd.Cmd;
                 bd.DataAdapter.Fill(dtver);

                 // The three parameters serve both the quantity update here and the delete of
                 // unmatched rows further down.
                 bd.AjouterParam("@vvqte", DBNull.Value);
                 bd.AjouterParam("@vvfac", DBNull.Value);
                 bd.AjouterParam("@vvart", DBNull.Value);
                 bd.Cmd.CommandText = " update vente_stock_fac set vsf_qte=@vvqte where vsf_fac=@vvfac and vsf_art=@vvart  ";
                 // After this loop each matched vente_stock_fac row carries the quantity of its
                 // sale.
                 foreach (DataRow dr in dtver.Rows)
                 {
                     bd.Cmd.Parameters["@vvart"].Value = dr["v_art"];
                     bd.Cmd.Parameters["@vvqte"].Value = dr["v_qte"];
                     if (dr["v_fac"].ToString().Trim() == dr["vsf_fac"].ToString().Trim())
                     {
                         bd.Cmd.Parameters["@vvfac"].Value = dr["v_fac"];
                     }
                     else
                     {
                         bd.Cmd.Parameters["@vvfac"].Value = dr["v_bl"];
                     }
                     // Each mismatched pair gets one update keyed on document number and article.
                     // When the sale's v_fac equals the matched vsf_fac it is the key; otherwise v_bl
                     // is used, because a vente_stock_fac row may match a sale through either
                     // column.
                     bd.Cmd.ExecuteNonQuery();
                 }
               
                 // Same orphan test as in recup_vente_manq, run after the quantity fix. What
                 // remains are rows with no sale at all under their document number and article.
                 bd.Cmd.CommandText = " SELECT * FROM vente_stock_fac as A  WHERE NOT EXISTS " +
                     " (SELECT 'x' FROM vente as B " +
                 " WHERE (B.v_bl=A.vsf_fac  or B.v_fac=A.vsf_fac) AND B.v_art=A.vsf_art " +
                     " ) ";
                 DataTable dtx = new DataTable();
                 bd.DataAdapter.SelectCommand = bd.Cmd;
                 bd.DataAdapter.Fill(dtx);

                 // The delete trigger on vente_stock_fac is switched off only around the orphan
                 // deletes.
                 bd.Cmd.CommandText = "disable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                 bd.Cmd.ExecuteNonQuery();
                 // The delete reuses @vvfac and @vvart. @vvqte is still on the command but not
                 // referenced here.
                 bd.Cmd.CommandText = " delete from  vente_stock_fac  where vsf_fac=@vvfac and vsf_art=@vvart  ";
                 foreach (DataRow dr in dtx.Rows)
                 {
                     bd.Cmd.Parameters["@vvart"].Value = dr["vsf_art"];
                     bd.Cmd.Parameters["@vvfac"].Value = dr["vsf_fac"];
                     bd.Cmd.ExecuteNonQuery();
                 }
                 // Switched back on before the movement totals are read.
                 bd.Cmd.CommandText = "enable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                 bd.Cmd.ExecuteNonQuery();

                //MAJ mouvements articles
                //achat sauf importations déjà enregistrees compta sans Avoirs + qté avoir
                bd.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else  sum(ea_qte) end as qte,ea_art,fa_stock from " +
                "  elem_achat join facture_achat on ea_fac=fa_id and fa_doc<>'I' and " +
                 "  (fa_enregistrement is not null and fa_enregistrement>1000) " +
                " group by ea_art,fa_stock   ";
                // Registered purchases with fa_enregistrement above 1000, grouped per article and
                // stock. Every document type except 'I' is included; imports are summed separately
                // below.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtachatart = new DataTable();
                bd.DataAdapter.Fill(dtachatart);

                //importations déjà enregistree sans avoirs + qté avoir
                bd.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else  sum(ea_qte) end as qte, ea_art,fa_stock from   elem_achat join facture_achat on ea_fac=fa_id and " +
                "  fa_doc='I' and  (fa_enregistrement is not null and fa_enregistrement>1000) " +
                " join facture_import on fa_id=fi_fac  join dossier_import on di_id=fi_dossier and "+
                " di_num_enregistrement is not null group by ea_art,fa_stock ";
                // Import invoices count only when their dossier_import has a registration number,
                // on top of the same fa_enregistrement condition.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtachatimportart = new DataTable();
                bd.DataAdapter.Fill(dtachatimportart);

                //bl articles
                bd.Cmd.CommandText = "select case when sum(eb_qte)  is null then 0 else  sum(eb_qte) end as qte,eb_art,bl_stock from " +
                " elem_bon join bon_livraison on bl_id=eb_bon  and bl_saisi='O' " +
                "  group by eb_art,bl_stock ";
                // Only delivery notes with bl_saisi='O' are summed, per article and stock. They
                // add to stock in the grid below.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtbonart = new DataTable();
                bd.DataAdapter.Fill(dtbonart);

                //transferts
                bd.Cmd.CommandText =
                    " select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte " +
                    " ,ta_origine,ta_destination,ta_art from transfert_article " +
                    " group by ta_origine,ta_destination,ta_art ";
                // Grouped by origin, destination and article. Each row is therefore subtracted
                // from its origin stock and added to its destination stock in the grid.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dttransfert = new DataTable();
                bd.DataAdapter.Fill(dttransfert);

                //modif stock
                bd.Cmd.CommandText =
                    " select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte " +
                    " ,msa_art,msa_stock from modif_stock_article " +
                    " group by " +
                    " msa_art,msa_stock ";
                // Stock adjustments are summed per article and stock and added as signed
                // quantities, so negative adjustments reduce stock.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtms = new DataTable();
                bd.DataAdapter.Fill(dtms);


                //Ventes validees et livrees des caisses cloturees
                bd.Cmd.CommandText =
                    " select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end as qte " +
                    " ,vsf_art,vsf_stock from vente_stock_fac where " +
                    " vsf_traite='O' and vsf_livre='O' " + 
                    " and vsf_caisse in (select cais_id from caisse " +
                    " where cais_date_cloture is not null) " +
                   " group by " +
                    " vsf_art,vsf_stock ";
                // Counts only rows marked delivered and processed in closed caisses. Open caisses
                // had vsf_traite reset above, so their sales drop out.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtvart = new DataTable();
                bd.DataAdapter.Fill(dtvart);

                //ventes sans vsf
                bd.Cmd.CommandText =
                    " select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                    " ,v_art from vente as a join caisse on cais_id=v_caisse and " +
                    " cais_date_cloture is not null " +
                   " and not exists(select 'X' from vente_stock_fac as b where " +
                   " a.v_art=b.vsf_art and (a.v_bl=b.vsf_fac or a.v_fac=b.vsf_fac) ) " + 
                    " group by " +
                    " v_art ";
                // Sales in closed caisses with no vente_stock_fac row under either document number
                // carry no stock, so the grid charges them to the stock whose id is 1.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtvsfart = new DataTable();
                bd.DataAdapter.Fill(dtvsfart);

                // The insert parameters are added once. @sa_art and @sa_qte are later reused by
                // the article value update.
                bd.AjouterParam("@sa_art", DBNull.Value);
                bd.AjouterParam("@sa_qte", DBNull.Value);
                bd.AjouterParam("@sa_stock", DBNull.Value);
                bd.Cmd.CommandText =
                "insert into stock_article (sa_art,sa_qte,sa_stock) values (@sa_art,@sa_qte,@sa_stock) ";
                // Every stock is paired with every article and one row is inserted even when the
                // quantity is zero. For example, 3 stocks and 500 articles give 1500 inserts.
                foreach (DataRow dr in dtstk.Rows)
                {
                    bd.Cmd.Parameters["@sa_stock"].Value = dr["stk_id"];
                    foreach (DataRow dra in dtart.Rows)
                    {
                        decimal qte;
                        // Starts at zero for each stock and article pair. The movements are then
                        // added or subtracted in a fixed order.
                        qte = 0;
                        // Worked case: BL 10, purchases 5, import 0, adjustment -1, transfers in
                        // 2, transfers out 3, vsf sales 4. That gives qte = 10+5+0-1+2-3-4 = 9 for
                        // that article in that stock.
                        foreach (DataRow dr1 in dtbonart.Select("eb_art="+dra["art_id"].ToString()+" and bl_stock="+dr["stk_id"].ToString()))
                        {
                            qte += Convert.ToDecimal(dr1["qte"]);
                        }

                        foreach (DataRow dr1 in dtachatart.Select("ea_art=" + dra["art_id"].ToString() +" and fa_stock=" + dr["stk_id"].ToString()))
                        {
                            // Adds the non-import purchase total for this article and stock.
                            qte += Convert.ToDecimal(dr1["qte"]);
                        }

                        foreach (DataRow dr1 in dtachatimportart.Select("ea_art=" + dra["art_id"].ToString() +
                          " and fa_stock=" + dr["stk_id"].ToString()))
                        {
                            // Adds the registered import total for this article and stock.
                            qte += Convert.ToDecimal(dr1["qte"]);
                        }

                        foreach (DataRow dr1 in dtms.Select("msa_art=" + dra["art_id"].ToString() +
                          " and msa_stock=" + dr["stk_id"].ToString()))
                        {
                            // Adds the adjustment sum, which may be negative.
                            qte += Convert.ToDecimal(dr1["qte"]);
                        }

                        //transfert destination
                        foreach (DataRow dr1 in dttransfert.Select("ta_art=" + dra["art_id"].ToString() +
                          " and ta_destination=" + dr["stk_id"].ToString()))
                        {
                            // Transfers into this stock increase its quantity.
                            qte += Convert.ToDecimal(dr1["qte"]);
                        }

                        //transfert origine
                        foreach (DataRow dr1 in dttransfert.Select("ta_art=" + dra["art_id"].ToString() +
                           " and ta_origine=" + dr["stk_id"].ToString()))
                        {
                            // The same transfer row subtracts here when this stock is the origin,
                            // so a transfer between two stocks leaves the overall total unchanged.
                            qte -= Convert.ToDecimal(dr1["qte"]);
                        }

                        //ventes articles vsf
                        foreach (DataRow dr1 in dtvart.Select("vsf_art=" + dra["art_id"].ToString() +
                           " and vsf_stock=" + dr["stk_id"].ToString()))
                        {
                            // Delivered, processed sales of closed caisses for this stock are
                            // removed.
                            qte -= Convert.ToDecimal(dr1["qte"]);
                        }

                        //ventes articles v sans vsf pour stk 1

                        if (Convert.ToInt32(dr["stk_id"])==1)
                        {
                            // This branch runs only for stk_id 1, where sales without a
                            // vente_stock_fac row are also subtracted. Other stocks never see
                            // them.
                            foreach (DataRow dr1 in dtvsfart.Select("v_art=" + dra["art_id"].ToString()))
                            {
                                qte -= Convert.ToDecimal(dr1["qte"]);
                                if (dra["art_id"].ToString().Trim() == "169") MessageBox.Show("vente sans vsf : qte=" + dr1["qte"].ToString());
                            }
                        }

                     

                        // The quantity can come out negative and is inserted as is.
                        bd.Cmd.Parameters["@sa_art"].Value = dra["art_id"];
                        bd.Cmd.Parameters["@sa_qte"].Value = qte;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                //MAJ des article stk - art_pruht=art_puaht
                bd.Cmd.CommandText = "select sum(sa_qte) as qte, sa_art from stock_article group by sa_art";
                // The quantity is summed over all stocks for each article, from the rows just
                // inserted.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtqsa = new DataTable();
                bd.DataAdapter.Fill(dtqsa);
              
                // art_pruht is set to art_puaht. The stock value becomes total quantity times
                // art_puaht. For example, 9 units at 2.50 give art_valeur_stk 22.50.
                bd.Cmd.CommandText = "update article set art_pruht=art_puaht,art_valeur_stk=@sa_qte*art_puaht where art_id=@sa_art ";
                foreach (DataRow dr in dtqsa.Rows)
                {
                    bd.Cmd.Parameters["@sa_art"].Value = dr["sa_art"];
                    // The sum is passed as decimal. @sa_art and @sa_qte keep their last values
                    // from the grid until overwritten here.
                    bd.Cmd.Parameters["@sa_qte"].Value = Convert.ToDecimal(dr["qte"]);
                    bd.Cmd.ExecuteNonQuery();
                }

                // Every sale of the article is rewritten, in open and closed caisses alike, as
                // quantity times the rounded unit price.
                bd.Cmd.CommandText = "update vente set v_pruht=v_qte*@pruht where v_art=@sa_art";
                bd.AjouterParam("@pruht", DBNull.Value);
                foreach (DataRow  dr in dtart.Rows)
                {
                    bd.Cmd.Parameters["@sa_art"].Value = dr["art_id"];
                    // Rounded to 2 decimals with ties away from zero. For example, art_puaht 1.005
                    // becomes 1.01, and a sale of 3 gets v_pruht 3.03, while art_pruht keeps
                    // 1.005.
                    bd.Cmd.Parameters["@pruht"].Value = Math.Round(Convert.ToDecimal(dr["art_puaht"]), 2, MidpointRounding.AwayFromZero);
                    bd.Cmd.ExecuteNonQuery();
                
                }
                    // The single commit covers the vente_stock_fac cleanup, the stock_article
                    // rebuild and both revaluations.
                    bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("reconstruction faite avec succès");
                    


            }
            catch (DbException ex)
            {
                // Database errors roll back the whole rebuild before the connection is closed and
                // the error is logged.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
             
                    ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);
            
            }

            catch (Exception ex)
            {
               
                    // Other exceptions are only logged here; no Rollback is called on this path,
                    // and the finally closes the connection.
                    ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);
            }
            finally
            {
                // Closes the connection on every path, including after the success path already
                // closed it.
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// For each stock, each distinct caisse and date in position_stock, and each managed
        /// article, this recomputes the cumulative quantity held at the end of that day. It then
        /// writes the quantity and its value into position_stock, all in one transaction.
        /// </summary>
        private void corriger_position_stock()
        {
            try
            {
                // The outer try also catches failures while building ClassBD, which happen before
                // the inner handlers exist.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());

                try
                {
                    // These three reads run before Open, with the adapter opening and closing the
                    // connection by itself.
                    bd.Cmd.CommandText = "select * from stock";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtstk = new DataTable();
                    bd.DataAdapter.Fill(dtstk);
                    // Each distinct caisse and date pair is one snapshot point, processed in
                    // ascending date order.
                    bd.Cmd.CommandText = "select distinct ps_caisse,ps_date from position_stock order by ps_date asc";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtdate = new DataTable();
                    bd.DataAdapter.Fill(dtdate);
                    bd.Cmd.CommandText = "select * from article";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtart = new DataTable();
                    bd.DataAdapter.Fill(dtart);

                    // The seven parameters are added once and reset per stock, date and article
                    // before the queries that use them.
                    bd.AjouterParam("@stock", DBNull.Value);
                    bd.AjouterParam("@art", DBNull.Value);
                    bd.AjouterParam("@qte", DBNull.Value);
                    bd.AjouterParam("@valeur", DBNull.Value);
                    bd.AjouterParam("@date", DBNull.Value);
                    bd.AjouterParam("@caisse", DBNull.Value);
                    bd.AjouterParam("@fin", DBNull.Value);

                    // From here all per-article reads and upserts run inside the one transaction.
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    foreach (DataRow dr in dtstk.Rows)
                    {
                        // The stock id stays fixed for the whole inner date and article loops.
                        int stock = Convert.ToInt32(dr["stk_id"]);
                        bd.Cmd.Parameters["@stock"].Value = stock;


                        foreach (DataRow dr1 in dtdate.Rows)
                        {
                            DateTime date;
                            // ps_date is cut to midnight for @date, and @fin is the next midnight.
                            // A ps_date at 14:30 on a given day therefore counts every movement
                            // before the following midnight.
                            DateTime date2 = Convert.ToDateTime(dr1["ps_date"]);
                            date = date2.Date;

                            bd.Cmd.Parameters["@caisse"].Value = dr1["ps_caisse"];
                            bd.Cmd.Parameters["@date"].Value = date;
                            date = date.AddDays(1);
                            bd.Cmd.Parameters["@fin"].Value = date;

                            foreach (DataRow dr2 in dtart.Rows)
                            {
                                // Only articles whose art_code_gestion is "O", compared after
                                // ToUpper and Trim, get a position row. Others are skipped
                                // entirely.
                                if (dr2["art_code_gestion"].ToString().ToUpper().Trim() == "O")
                                {
                                // Set once per article. The eight queries below all filter on it.
                                bd.Cmd.Parameters["@art"].Value = dr2["art_id"];

                                decimal qte;
                                qte = 0;


                                //transfert origine
                                bd.Cmd.CommandText =
                               " select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte " +
                               " from transfert_article where ta_art=@art and ta_date_appli<@fin " +
                               " and ta_origine=@stock";
                                // There is no lower date bound, so the figure is cumulative from
                                // the first transfer up to the end of the day. Outgoing transfers
                                // reduce it.
                                DataTable dttrorigine = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dttrorigine);
                                foreach (DataRow dr3 in dttrorigine.Rows)
                                {
                                    qte -= Convert.ToDecimal(dr3["qte"]);
                                }


                                // transfert destination
                                bd.Cmd.CommandText =
                                " select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte " +
                                " from transfert_article where ta_art=@art and ta_date_appli<@fin " + 
                                " and ta_destination=@stock";
                                // The table is cleared and refilled instead of recreated. The
                                // single qte column stays the same.
                                dttrorigine.Clear();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dttrorigine);
                                foreach (DataRow dr3 in dttrorigine.Rows)
                                {
                                    // Incoming transfers for this stock add to the quantity.
                                    qte += Convert.ToDecimal(dr3["qte"]);
                                }

                                //modif stock
                                bd.Cmd.CommandText =
                              " select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte " +
                              " from modif_stock_article where msa_art=@art and msa_date_appli<@fin "+
                              " and msa_stock=@stock";
                                // Adjustments applied before @fin are summed and added with their
                                // sign.
                                DataTable dttmods = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dttmods);
                                foreach (DataRow dr3 in dttmods.Rows)
                                {
                                    qte += Convert.ToDecimal(dr3["qte"]);
                                }


                                // Purchases registered with fa_enregistrement above 1000 and dated
                                // before @fin are added. Every type except 'A' counts here,
                                // imports included.
                                bd.Cmd.CommandText =
                               " select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte," +
                               " case when sum(ea_ht) is null then 0 else sum(ea_ht) end as ht from elem_achat " +
                               " join facture_achat on fa_id=ea_fac and ea_art=@art and " +
                               " fa_date_facture<@fin and  fa_enregistrement>1000 and " +
                               " fa_stock=@stock and fa_doc<>'A'";
                                DataTable dtach = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dtach);
                                foreach (DataRow dr3 in dtach.Rows)
                                {
                                    // The ht column is also selected, but only qte affects the
                                    // position.
                                    qte+=Convert.ToDecimal(dr3["qte"]);

                                }

                                // Purchase documents of type 'A' dated before @fin are subtracted.
                                bd.Cmd.CommandText =
                                "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte," +
                                " case when sum(ea_ht) is null then 0 else sum(ea_ht) end as ht from elem_achat " +
                                " join facture_achat on fa_id=ea_fac and ea_art=@art and " +
                                " fa_date_facture<@fin and  fa_enregistrement>1000 and " +
                                " fa_stock=@stock and fa_doc='A'";
                                dtach.Clear();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dtach);
                                foreach (DataRow dr3 in dtach.Rows)
                                {
                                    qte-=Convert.ToDecimal(dr3["qte"]);

                                }

                                // Delivery notes with bl_saisi='O' dated before @fin add to this
                                // stock.
                                bd.Cmd.CommandText =
                                  " select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as qte," +
                                  " case when sum(eb_ht) is null then 0 else sum(eb_ht) end as ht from elem_bon " +
                                  " join bon_livraison on bl_id=eb_bon and eb_art=@art and " +
                                  " bl_date_bon<@fin and bl_saisi='O' " +
                                  " and bl_stock=@stock";
                                dtach.Clear();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dtach);
                                foreach (DataRow dr3 in dtach.Rows)
                                {
                                    qte+=Convert.ToDecimal(dr3["qte"]);

                                }


                                // Sales count only when they have an invoice header, their caisse
                                // ended before @fin, and a delivered, processed vente_stock_fac
                                // row for this stock exists.
                                bd.Cmd.CommandText =
                                " select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                " from vente join facture_vente on v_fac=fv_fac_num and v_art=@art " +
                                " join caisse on cais_id=v_caisse and cais_fin<@fin join vente_stock_fac on vsf_fac=v_fac " +
                                " and vsf_art=v_art  and vsf_stock=@stock " +
                                " and vsf_livre='O' and vsf_traite='O' ";
                                dtach.Clear();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dtach);
                                foreach (DataRow dr3 in dtach.Rows)
                                {
                                    qte -= Convert.ToDecimal(dr3["qte"]);

                                }

                                // The valuation uses art_pruht from the article row read at the
                                // start. For example, qte 8 at 2.3456 gives 18.7648, rounded to
                                // 18.76.
                                bd.Cmd.Parameters["@qte"].Value = qte;
                                bd.Cmd.Parameters["@valeur"].Value = Math.Round(qte * Convert.ToDecimal(dr2["art_pruht"]), 2, MidpointRounding.AwayFromZero);

                                // Upsert keyed on article, day and stock. When the same day
                                // appears under two caisses, the second pass takes the update
                                // branch and ps_caisse keeps the value of the first.
                                bd.Cmd.CommandText =
                                " if not exists ( select ps_art from position_stock " +
                                " where ps_art=@art and ps_date=@date and ps_stock=@stock) " +
                                " insert into position_stock (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) " +
                                " values (@art,null,@stock,@qte,@valeur,@date,@caisse) " +
                                " else " +
                                " update position_stock set ps_qte=@qte,ps_valeur=@valeur " +
                                " where ps_art=@art and ps_date=@date and ps_stock=@stock ";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            }
                        }

                    }
                    // Commits once, after every stock, date and article is written.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    MessageBox.Show("correction position_stock faite avec succès");

                }
                catch (DbException ex)
                {
                    // A database error rolls back all positions written so far, when a transaction
                    // was started.
                    if (bd.Trans != null)
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                    }

                    ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);

                }

                catch (Exception ex)
                {

                    // Non-database errors are logged without an explicit rollback; the finally
                    // closes the connection.
                    ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);

                }
                finally
                {
                    // Runs on every path of the inner try and closes the connection again after a
                    // success.
                    bd.Cmd.Connection.Close();
                }

            }
            catch (Exception ex)
            {

                // Reached only for failures outside the inner try, such as the ClassBD constructor
                // throwing.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);

            }

        }

        /// <summary>
        /// "Corriger stock articles" button, which runs the full stock_article rebuild.
        /// </summary>
        private void sa_ultraButton1_Click(object sender, EventArgs e)
        {
            corriger_stock_articles();
        }

        /// <summary>
        /// The designer wires this handler to dble_ultraButton1, the "Ventes en double" button, not
        /// to ultraButton1.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the duplicate sales form modally. Any exception while building or showing
                // it is logged.
                Form_vente_dble ff = new Form_vente_dble();

                ff.ShowDialog();

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);
            }
        }

        /// <summary>
        /// Handler for the "Suppression bls HEM sans VSF" button.
        /// </summary>
        private void suppr_sans_vsf_ultraButton1_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the depannage form modally. Errors are logged through ClassErreur.Erreur
                // like the other handlers.
                depannage.Form_bl_hem_sans_vsf ff = new depannage.Form_bl_hem_sans_vsf();

                ff.ShowDialog();

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionFacture.Class_version._version);
            }
        }

        /// <summary>
        /// Wired to ultraButton2, "Recuperation ventes manquantes", which runs the cross-catalog
        /// copy.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            recup_vente_manq();
        }

        /// <summary>
        /// Wired to ultraButton1, "Corriger positions stocks", which runs the position_stock
        /// recomputation.
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            corriger_position_stock();
        }

      
    }
}
