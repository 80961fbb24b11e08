/*
 * Builds a monthly cash-flow table for a chosen period and lets the user print it or export it to
 * Excel. On load the start date is set to the first of January of the current year; the OK button
 * then runs charger, which rebuilds the grid. charger first clears the rows and any month columns
 * from the previous run and adds one column per month to both bands. It then lays out fixed
 * top-level rows, each with child detail rows, and fills every month column from the database
 * through one shared command whose text and parameter values are swapped step by step. Imprimer
 * and Excel only read what charger left in the grid, so they should run after it.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_tableau_tresorerie : Form
    {
        /// <summary>
        /// When true, charger shows a message box between each stage of a month's computation, so a
        /// failing query can be located by the last box seen.
        /// </summary>
        bool debug = false;
        public Form_tableau_tresorerie()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Resets the period so the start editor holds the first of January of the current year;
        /// the end editor keeps whatever value it already has.
        /// </summary>
        void raz()
        {
            try
            {
                // The string always has the form 01/01/yyyy, so day and month are both 01 and the
                // parse gives the same date whichever of the two the culture reads first.
                deb_ultraDateTimeEditor2.DateTime = System.Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString());

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the whole table in place: it clears the old layout, creates month columns from
        /// the chosen period, adds the labelled rows, then runs the per-month queries column by
        /// column. Any exception is passed to ClassErreur and the rest of the table stays as far as
        /// it was filled; the connection is closed in every case.
        /// </summary>
        void charger()
        {
            // One ClassBD supplies the single command and data adapter used for every query below,
            // so its CommandText and parameter values are overwritten before each use.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


            try
            {
                // vider la grille
                while (ultraGrid.Rows.Count > 0)
                {
                    // Delete(false) removes the row without asking the user to confirm, so this
                    // loop runs silently until the grid is empty.
                    ultraGrid.Rows[0].Delete(false);
                }
                // Band 0 keeps its three designer columns, LIB, the hidden MOIS template and the
                // child-band column, so only month columns at index 3 and beyond are removed.
                while (ultraGrid.DisplayLayout.Bands[0].Columns.Count > 3)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns.RemoveAt(3);
                }
                // Band 1 keeps LIB and the hidden MOIS template, so only month columns from index
                // 2 onward are removed.
                while (ultraGrid.DisplayLayout.Bands[1].Columns.Count > 2)
                {
                    ultraGrid.DisplayLayout.Bands[1].Columns.RemoveAt(2);
                }


                // Snaps the start date to the first of its month by rebuilding it as 01/M/yyyy and
                // parsing it back with the current culture, which gives the right date only under
                // a day-first date format.
                deb_ultraDateTimeEditor2.DateTime = System.Convert.ToDateTime("01/" + deb_ultraDateTimeEditor2.DateTime.Month.ToString() + "/" + deb_ultraDateTimeEditor2.DateTime.Year.ToString());

                // One column per month, from the first of the start month while that date is
                // before the end date. Starting on the 1st of month 1 and ending on the 15th of
                // month 3 gives three columns, while ending on the 1st of month 3 gives two. An
                // end date on or before the start gives no month columns.
                for (DateTime date = deb_ultraDateTimeEditor2.DateTime.Date; date < fin_ultraDateTimeEditor1.DateTime; date = date.AddMonths(1))
                {
                    // mois colonne
                    string li = date.ToShortDateString();
                    // Drops the first three characters of the short date, so a short date of the
                    // form dd/MM/yyyy gives a caption MM/yyyy while the full date string stays the
                    // column key.
                    string lib = li.Substring(3, li.Length - 3);

                    // The key is the full short date string; the query loop below parses it back
                    // with Convert.ToDateTime to get the month bounds, so key and culture must
                    // stay consistent.
                    UltraGridColumn ug_c = ultraGrid.DisplayLayout.Bands[0].Columns.Add(li, lib);
                    // Width and right alignment are copied from the hidden MOIS column, which
                    // serves only as a template for the month columns.
                    ug_c.Width = ultraGrid.DisplayLayout.Bands[0].Columns["MOIS"].Width;
                    ug_c.CellAppearance = ultraGrid.DisplayLayout.Bands[0].Columns["MOIS"].CellAppearance;
                    ug_c.DataType = typeof(decimal);

                    // The same month key is added to the child band so that detail rows can be
                    // addressed with the same key as their parent rows.
                    UltraGridColumn ug_c1 = ultraGrid.DisplayLayout.Bands[1].Columns.Add(li, lib);
                    ug_c1.Width = ultraGrid.DisplayLayout.Bands[1].Columns["MOIS"].Width;
                    ug_c1.CellAppearance = ultraGrid.DisplayLayout.Bands[1].Columns["MOIS"].CellAppearance;
                    ug_c1.DataType = typeof(decimal);
                }


                
                // Band-0 rows added from here on form the top level. The child rows added to band
                // 1 are later read back through their parent's ChildBands[0].Rows, so the code
                // relies on them landing under the band-0 row added just before them; moving these
                // AddNew calls changes which parent gets which details.
                UltraGridRow ca_row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ca_row.Cells["LIB"].Value = "CA en euros";

                // modes
                bd.Cmd.CommandText = "select * from mode_reglement ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // This fill runs before the connection is opened explicitly; the data adapter
                // opens and closes the connection itself when it finds it closed.
                bd.DataAdapter.Fill(dt);


                foreach (DataRow lgr in dt.Rows)
                {
                    UltraGridRow encaissement_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    encaissement_row.Cells["LIB"].Value = lgr["mr_libelle"].ToString();
                    // The mode id stored in Tag becomes the @mode parameter for this row's monthly
                    // sums in the CA loop.
                    encaissement_row.Tag = lgr["mr_id"];
                }

                // This row has no Tag, and that is what sends the CA loop to its else branch,
                // which fills it with sales that have no payment mode.
                UltraGridRow regl_credit_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                regl_credit_row.Cells["LIB"].Value = "Crédit client";

                UltraGridRow tresorerie_debut_row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                tresorerie_debut_row.Cells["LIB"].Value = "TRESORERIE DEBUT";

                UltraGridRow encaissement_row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                encaissement_row1.Cells["LIB"].Value = "ENCAISSEMENTS";

                UltraGridRow esp_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                esp_row.Cells["LIB"].Value = "Versements Espèces";
                // Tags "1" and "2" select the libellé-based cash and cheque branches in the
                // ENCAISSEMENTS loop, so they must not collide with a mode poste stored as a Tag
                // below.
                esp_row.Tag = "1";


                UltraGridRow cheq_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                cheq_row.Cells["LIB"].Value = "Versements Chèques";
                cheq_row.Tag = "2";

                foreach (DataRow lgr in dt.Rows)
                {
                    // Only modes with an id above 2 get a transfer row, because ids 1 and 2 are
                    // already covered by the cash and cheque rows above.
                    if (Convert.ToInt32(lgr["mr_id"]) > 2)
                    {
                        UltraGridRow versement_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                        versement_row.Cells["LIB"].Value = "Verst " + lgr["mr_libelle"].ToString();
                        // Here the Tag holds the mode's mr_poste rather than its id, and the loop
                        // later matches bank entries against counterpart entries on that poste.
                        versement_row.Tag = lgr["mr_poste"];
                    }

                }



                // The last ENCAISSEMENTS child has no Tag, and the loop fills it with whatever
                // remains of the month's total receipts once the tagged rows before it have been
                // subtracted. It must stay after them, or it would show the remainder before all
                // deductions.
                UltraGridRow autres_enc_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                autres_enc_row.Cells["LIB"].Value = "Autres";


                // The child rows below are each filled from their own poste range, matched one for
                // one by the queries in the decaissement part. Their variable names do not match
                // their labels, so go by the label and the query that writes to each row.
                UltraGridRow decaissement_row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                decaissement_row.Cells["LIB"].Value = "DECAISSEMENTS";

                UltraGridRow regl_frs_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                regl_frs_row.Cells["LIB"].Value = "Règlements fournisseurs";


                UltraGridRow remb_sal_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                remb_sal_row.Cells["LIB"].Value = "Remboursement emprunt";


                UltraGridRow emprunt_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                emprunt_row.Cells["LIB"].Value = "Salaires";



                UltraGridRow fisc_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                fisc_row.Cells["LIB"].Value = "Charges sociales";


                UltraGridRow soc_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                soc_row.Cells["LIB"].Value = "Etat, taxes";



                UltraGridRow fb_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                fb_row.Cells["LIB"].Value = "Frais bancaires";


                UltraGridRow idb_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                idb_row.Cells["LIB"].Value = "Intérêts débiteurs";

                UltraGridRow autres_dec_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                autres_dec_row.Cells["LIB"].Value = "Agios";


                // Band-1 row that receives the month's total payments minus every categorised
                // decaissement row above.
                UltraGridRow aut_dec_row = ultraGrid.DisplayLayout.Bands[1].AddNew();
                aut_dec_row.Cells["LIB"].Value = "Autres";


                UltraGridRow tresorerie_fin_row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                tresorerie_fin_row.Cells["LIB"].Value = "TRESORERIE FIN";



                // The connection stays open for the whole month loop so the many ExecuteScalar
                // calls reuse it; the finally block closes it.
                bd.Cmd.Connection.Open();
                // Every parameter is created once with DBNull and then reassigned before use. The
                // single command carries all of them into every query, including those that use
                // only some.
                bd.AjouterParam("@deb", DBNull.Value);
                bd.AjouterParam("@fin", DBNull.Value);
                bd.AjouterParam("@mode", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.AjouterParam("@lib", DBNull.Value);
                bd.AjouterParam("@date", DBNull.Value);
                bd.AjouterParam("@mt", DBNull.Value);
                bd.AjouterParam("@jo", DBNull.Value);


                // depart tresorerie
                foreach (UltraGridColumn ug_col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // CA
                    if (ug_col.Index > 2)
                    {
                        // The month's bounds are the first of the column's month, inclusive, and
                        // the first of the next month, exclusive; every month query below uses
                        // this half-open range.
                        bd.Cmd.Parameters["@deb"].Value = Convert.ToDateTime(ug_col.Key);
                        bd.Cmd.Parameters["@fin"].Value = Convert.ToDateTime(ug_col.Key).AddMonths(1);
                        if (debug == true) MessageBox.Show("debut CA");
                        // Turnover counts sales whose caisse has cais_fin in the month, leaving
                        // out sales whose v_imput is 60000000 or more; the case expression turns
                        // an empty sum into 0.
                        bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin  and (v_imput is null or v_imput<60000000)";
                        ca_row.Cells[ug_col.Key].Value = bd.Cmd.ExecuteScalar();

                        // encaissement
                        foreach (UltraGridRow ug_row_modes in ca_row.ChildBands[0].Rows)
                        {
                            if (ug_row_modes.Tag != null)
                            {
                                bd.Cmd.Parameters["@mode"].Value = ug_row_modes.Tag;
                                // Class_parametres._reglement_caisse decides the source of each
                                // mode's amount: recorded payments by regl_mode, or sales by
                                // v_modp. Neither query maps an empty sum to 0, so a mode with
                                // nothing in the month keeps an empty cell.
                                if (Class_parametres._reglement_caisse == true)
                                {
                                    bd.Cmd.CommandText = "select sum(regl_montant) from reglement join caisse on cais_id=regl_caisse  and cais_fin>=@deb and cais_fin<@fin and regl_mode=@mode ";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "select sum(v_ht+v_tva) from vente join caisse on cais_id=v_caisse  and cais_fin>=@deb and cais_fin<@fin and v_modp=@mode ";
                                }
                                ug_row_modes.Cells[ug_col.Key].Value = bd.Cmd.ExecuteScalar();

                            }
                            else
                            {
                                // Sales with no payment mode, under the same v_imput limit as the
                                // turnover, go to the Crédit client row.
                                bd.Cmd.CommandText = "select sum(v_ht+v_tva) from vente join caisse on cais_id=v_caisse  and cais_fin>=@deb and cais_fin<@fin and v_modp is null and (v_imput is null or v_imput<60000000) ";
                                regl_credit_row.Cells[ug_col.Key].Value = bd.Cmd.ExecuteScalar();

                            }
                        }

                        if (debug == true) MessageBox.Show("treso");
                        //tresorerie
                        bd.Cmd.CommandText = "select  case when sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) is null then 0 else  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end  from ecriture_comptable where ec_date_ecr<@deb  and ec_poste>=51200000 and ec_poste<51300000 and ec_exo_cpt is null";
                        decimal deb_mois = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        tresorerie_debut_row.Cells[ug_col.Key].Value = deb_mois;

                        if (debug == true) MessageBox.Show("encaiss");

                        //encaissement
                        bd.Cmd.CommandText = "select case when sum(case when ec_deb_cred='D' then ec_montant  end) is null then 0 else sum(case when ec_deb_cred='D' then ec_montant  end) end from ecriture_comptable where ec_date_ecr>=@deb  and ec_date_ecr<@fin and ec_poste>=51200000 and ec_poste<51300000 ";
                        // Total debits on that poste range within the month, shown as
                        // ENCAISSEMENTS. tresorerie_enc starts at this total and each detail row
                        // subtracts its amount, leaving the part that fills Autres.
                        decimal tot_enc = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        decimal tresorerie_enc = tot_enc;
                        encaissement_row1.Cells[ug_col.Key].Value = tot_enc;


                        // These debit entries of the month are loaded once and then reused for
                        // each transfer row, instead of querying them again for every mode.
                        bd.Cmd.CommandText = "select *  from ecriture_comptable where ec_date_ecr>=@deb  and ec_date_ecr<@fin and ec_poste>=51200000 and ec_poste<51300000 and ec_deb_cred='D' ";
                        DataTable datamoisenc = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(datamoisenc);

                        foreach (UltraGridRow ug_row in encaissement_row1.ChildBands[0].Rows)
                        {
                            if (ug_row.Tag != null)
                            {
                                //espece
                                if (ug_row.Tag == "1")
                                {
                                    // Cash is picked out by a libellé containing esp. It is not
                                    // tied to a poste, so any debit whose libellé contains that
                                    // text counts here.
                                    bd.Cmd.CommandText = "select case when  sum(case when ec_deb_cred='D' then ec_montant  end) is null then 0 else sum(case when ec_deb_cred='D' then ec_montant  end) end  from ecriture_comptable where ec_date_ecr>=@deb  and ec_date_ecr<@fin  and ec_poste>=51200000 and ec_poste<51300000  and ec_libelle like '%esp%' ";
                                    decimal enc = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                    esp_row.Cells[ug_col.Key].Value = enc;

                                    tresorerie_enc = tresorerie_enc - enc;
                                }
                                //cheque
                                else if (ug_row.Tag == "2")
                                {
                                    // Cheques are matched on either spelling, cheq or chèq, in the
                                    // libellé.
                                    bd.Cmd.CommandText = "select  case when  sum(case when ec_deb_cred='D' then ec_montant  end) is null then 0 else    sum(case when ec_deb_cred='D' then ec_montant  end) end from ecriture_comptable where ec_date_ecr>=@deb  and ec_date_ecr<@fin  and ec_poste>=51200000 and ec_poste<51300000  and (ec_libelle like '%cheq%' or ec_libelle like '%chèq%') ";
                                    decimal enc = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                    cheq_row.Cells[ug_col.Key].Value = enc;

                                    tresorerie_enc = tresorerie_enc - enc;
                                }
                                // versement divers
                                else
                                {
                                    bd.Cmd.Parameters["@mode"].Value = ug_row.Tag;

                                    // For each debit entry of the month, the entry's amount is
                                    // added when at least one entry on the mode's poste shares its
                                    // reference, libellé, journal and date. A debit of 100 with
                                    // such a counterpart adds 100; without one it adds nothing.
                                    decimal enc = 0;
                                    foreach (DataRow dlgr in datamoisenc.Rows)
                                    {
                                        bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                                        bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                                        bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                                        bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                                        bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                                        bd.Cmd.CommandText = " select count(1) from  ecriture_comptable where ec_poste=@mode  and ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date ";

                                        if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                                        {
                                            enc = enc + Convert.ToDecimal(dlgr["ec_montant"]);
                                        }
                                    }
                                    tresorerie_enc = tresorerie_enc - enc;
                                    ug_row.Cells[ug_col.Key].Value = enc;
                                }
                            }
                            else
                            {
                                // Reached for the untagged Autres row, which comes last, so
                                // tresorerie_enc now holds the total receipts minus cash, cheques
                                // and every transfer row. With receipts of 1000, cash of 300 and
                                // cheques of 200 and no transfers, Autres shows 500.
                                autres_enc_row.Cells[ug_col.Key].Value = tresorerie_enc;
                            }
                        }
                        if (debug == true) MessageBox.Show("decaiss");

                        //decaissement
                        bd.Cmd.CommandText = "select case when sum(case when ec_deb_cred='C' then ec_montant  end) is null then 0 else sum(case when ec_deb_cred='C' then ec_montant  end) end   from ecriture_comptable where ec_date_ecr>=@deb  and ec_date_ecr<@fin and ec_poste>=51200000 and ec_poste<51300000 ";
                        // Total credits on the 51200000 poste range within the month, shown as
                        // DECAISSEMENTS; tresorerie_dec then loses each category in turn.
                        decimal tot_decais = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        decaissement_row.Cells[ug_col.Key].Value = tot_decais;

                        bd.Cmd.CommandText = "select *  from ecriture_comptable where ec_date_ecr>=@deb  and ec_date_ecr<@fin  and ec_poste>=51200000 and ec_poste<51300000 and ec_deb_cred='C' ";
                        DataTable datamoisdec = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        // The month's credit entries are loaded once and scanned again for every
                        // payment category below.
                        bd.DataAdapter.Fill(datamoisdec);

                        decimal tresorerie_dec = tot_decais;
                        decimal dec = 0;
                        // Each credit entry is looked up again with its reference, libellé,
                        // journal, date and amount on postes 40100000 to below 40200000.
                        // ExecuteScalar returns the first matching amount, and when nothing
                        // matches it returns null, which Convert.ToDecimal turns into 0, so only
                        // entries with a counterpart on that range add up.
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];
                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else ec_montant end  from  ecriture_comptable where   ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ec_poste>=40100000 and ec_poste<40200000 ";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        regl_frs_row.Cells[ug_col.Key].Value = dec;

                        // dec must be reset before each category, or each row would also include
                        // the amounts of the categories before it.
                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            // Same matching on postes 66110000 to below 66120000; the total is
                            // written to the row labelled Remboursement emprunt.
                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else ec_montant end from  ecriture_comptable where    ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ec_poste>=66110000 and ec_poste<66120000";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        remb_sal_row.Cells[ug_col.Key].Value = dec;
                        
                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            // Two poste ranges, 42100000 up to 42200000 and 64000000 up to
                            // 65000000, feed the row labelled Salaires.
                            bd.Cmd.CommandText = " select case when  ec_montant is null then 0 else ec_montant end from  ecriture_comptable where    ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ((ec_poste>=42100000 and ec_poste<42200000) or (ec_poste>=64000000 and ec_poste<65000000)) ";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        emprunt_row.Cells[ug_col.Key].Value = dec;

                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            // Postes from 43000000 up to 44000000 and from 63000000 up to 64000000
                            // feed the row labelled Charges sociales.
                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else  ec_montant end from  ecriture_comptable where    ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ((ec_poste>=43000000 and ec_poste<44000000) or (ec_poste>=63000000 and ec_poste<64000000))";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        fisc_row.Cells[ug_col.Key].Value = dec;

                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            // Postes from 44000000 up to 45000000 feed the row labelled Etat,
                            // taxes.
                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else ec_montant end from  ecriture_comptable where   ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ec_poste>=44000000 and ec_poste<45000000";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        soc_row.Cells[ug_col.Key].Value = dec;

                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            // Postes from 62700000 up to 62800000 feed the row labelled Frais
                            // bancaires.
                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else ec_montant end from  ecriture_comptable where    ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ec_poste>=62700000 and ec_poste<62800000";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        fb_row.Cells[ug_col.Key].Value = dec;

                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            // The poste range 66160000 to 66170000 is split between two rows by
                            // libellé. Entries without agios go to Intérêts débiteurs, and the
                            // next loop sends those containing it to the row labelled Agios, so
                            // none is counted twice.
                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else ec_montant end from  ecriture_comptable where   ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ec_poste>=66160000 and ec_poste<66170000 and ec_libelle not like '%agios%'";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        idb_row.Cells[ug_col.Key].Value = dec;

                        dec = 0;
                        foreach (DataRow dlgr in datamoisdec.Rows)
                        {
                            bd.Cmd.Parameters["@ref"].Value = dlgr["ec_ref"];
                            bd.Cmd.Parameters["@lib"].Value = dlgr["ec_libelle"];
                            bd.Cmd.Parameters["@date"].Value = dlgr["ec_date_ecr"];
                            bd.Cmd.Parameters["@mt"].Value = dlgr["ec_montant"];
                            bd.Cmd.Parameters["@jo"].Value = dlgr["ec_journal"];

                            bd.Cmd.CommandText = " select case when ec_montant is null then 0 else ec_montant end from  ecriture_comptable where   ec_ref=@ref and ec_libelle=@lib and ec_journal=@jo and ec_date_ecr=@date and ec_montant=@mt  and ec_poste>=66160000 and ec_poste<66170000 and ec_libelle  like '%agios%'";
                            dec = dec + Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        tresorerie_dec = tresorerie_dec - dec;
                        autres_dec_row.Cells[ug_col.Key].Value = dec;


                        // Whatever part of the month's credits matched no category above is shown
                        // under the decaissement Autres row.
                        aut_dec_row.Cells[ug_col.Key].Value = tresorerie_dec;

                        if (debug == true) MessageBox.Show("treso fin");

                        // tresorerie fin
                        bd.Cmd.CommandText = "select case when  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) is null then 0 else  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end  from ecriture_comptable where ec_date_ecr<@fin  and ec_poste>=51200000 and ec_poste<51300000 and ec_exo_cpt is null";
                        // ExecuteScalar is stored as is here, while the opening balance was
                        // converted to decimal first.
                        tresorerie_fin_row.Cells[ug_col.Key].Value = bd.Cmd.ExecuteScalar();
                        if (debug == true) MessageBox.Show("fin");
                    }

                }


            }
            catch (Exception ex)
            {
                // Errors from any query or grid step are reported here, and the month columns
                // already filled stay on screen.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // Runs on success and on failure. Closing a connection that never reached Open,
                // because of an earlier failure, does no harm.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints the grid through the designer's print document, which is set to fit the grid's
        /// width on one page. Nothing happens when the grid has no rows, for example before the
        /// first OK.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    // A 40-unit margin is applied to all four sides of the default page settings
                    // before the dialog opens, so the user's printer choice keeps these margins.
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                    // The form title becomes both the document name and the centred header. The
                    // right and left headers start with two line breaks and carry the print date
                    // and the company names from Class_societe.
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only when the user confirms the dialog; cancelling leaves
                    // the document unprinted.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }
        /// <summary>
        /// Exports the grid as it is displayed to an .xlsx file chosen by the user.
        /// </summary>
        void Excel()
        {
            try
            {
                // Slashes in the title are replaced with underscores so that the suggested file
                // name contains no path separator.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formula export off, the workbook receives the cell values only.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so Ctrl+P and Ctrl+X reach this handler even while a date
        /// editor or the grid has focus.
        /// </summary>
        private void Form_tableau_tresorerie_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    // ctrl + p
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Enter in the start date moves focus to the end date, and from there to OK, so the period
        /// can be entered from the keyboard.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Each click rebuilds the whole table from the current period; charger clears the previous
        /// layout itself.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// Only the start date is initialised on load, and the grid stays empty until OK is
        /// pressed.
        /// </summary>
        private void Form_tableau_tresorerie_Load(object sender, EventArgs e)
        {
            raz();
        }
    }
}
