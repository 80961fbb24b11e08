/*
 * Computes the cash gap of a sub-register and fills the fuel panels of the cash-control form.
 * Calcul_diff_bil compares a counted amount with the total passed in and shows a surplus or a
 * shortage in diff_label9. The counted amount comes from mvt_caisse rows or from the latest
 * billetage row, depending on FormParamsDivers.billetage_remise_banque. It also saves that gap in
 * sous_caisse.sc_difference, but only while the register is not closed. Rempli_panel_carb fills
 * four grids in turn: fuel indices, tracked articles, the monthly analysis and the fuel order. It
 * stacks their panels by growing heights and moving Top, so each step needs the previous one to be
 * finished. Both methods read the form fields caisse, sous_caisse, _date_fin_caisse and
 * debug_lent, build their own ClassBD, and reuse parameters added once to bd.Cmd across successive
 * queries.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : Form
    {
        // affiche les différences de caisse si elles existent
        private void Calcul_diff_bil( decimal tot_sous_caisse)
        {
            // Each call builds its own ClassBD from the Class_var settings; the adapter fills and
            // the explicit opens below all go through bd.Cmd.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {


                // @caisse and @souscaisse are added once and reused by every later query and
                // update in this method, which only swaps CommandText between them.
                bd.AjouterParam("@caisse", caisse);
                bd.AjouterParam("@souscaisse", sous_caisse);
                Boolean cloture = false;
                // A non-empty cais_date_cloture marks the register as closed; a missing row or an
                // empty or NULL date (ToString gives "") leaves cloture false, so the gap is
                // recomputed.
                bd.Cmd.CommandText = "select cais_date_cloture from caisse where cais_id=@caisse";
                DataTable TablCF = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(TablCF);


                if (TablCF.Rows.Count > 0 && TablCF.Rows[0]["cais_date_cloture"].ToString().Trim().Length > 0)
                {
                    cloture = true;
                }
                if (cloture)
                {
                    // On a closed register the gap is not recomputed; the value saved earlier is
                    // shown with its sign turned into wording. Example: sc_difference -12.5 gives
                    // "MANQUE D'ARGENT : 12.50 Euros".
                    bd.Cmd.CommandText = "select sc_difference from sous_caisse where sc_caisse=@caisse and sc_id=@souscaisse";
                    DataTable table1 = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table1);
                    if (table1.Rows.Count > 0 && table1.Rows[0]["sc_difference"].ToString().Trim().Length > 0)
                    {
                        decimal difference = Convert.ToDecimal(table1.Rows[0]["sc_difference"]);

                        if (difference >= 0)
                        {
                            diff_label9.Text = "TROP D'ARGENT : " + difference.ToString("0.00") + " Euros";
                        }
                        else
                        {
                            diff_label9.Text = "MANQUE D'ARGENT : " + (-difference).ToString("0.00") + " Euros";

                        }
                    }
                    else
                    {
                        // A NULL or missing stored gap hides the label rather than showing zero.
                        diff_label9.Visible = false;
                    }

                }

                else
                {
                    // billet stays 0 if the chosen source has no rows, so a positive
                    // tot_sous_caisse then shows entirely as a shortage.
                    decimal billet = 0;
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.billetage_remise_banque) {
                        // In this mode the counted amount is the sum of mc_montant over movements
                        // coded 'V' plus the 'Z' movements with mode 'X' and reference '99999';
                        // only mc_montant is read from the selected columns.
                        bd.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and mc_sous_caisse=@souscaisse " +
                                            " and   (mc_code='V'  " +
                                            " or (mc_code='Z' and mc_mode_p='X' and mc_ref='99999' ) " +
                                            " )";
                        DataTable dt_r = new DataTable();

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_r);
                        foreach (DataRow r in dt_r.Rows)
                        {
                            billet += Convert.ToDecimal(r["mc_montant"]);
                        }

                    }
                    else {
                        // Otherwise only one count is used: the subquery keeps the row with the
                        // highest bil_num for this register and sub-register, so earlier counts
                        // are ignored.
                        bd.Cmd.CommandText = "select * from billetage where bil_caisse=@caisse and bil_sous_caisse=@souscaisse " +
                                             "and bil_num  in (select max(bil_num) from billetage where " +
                                             " bil_caisse=@caisse and bil_sous_caisse=@souscaisse) ";
                        DataTable dt_r = new DataTable();

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_r);
                        if (dt_r.Rows.Count > 0)
                        {
                            DataRow w_r = dt_r.Rows[0];

                            // Each count column is multiplied by a fixed value and the cheque
                            // amount is added. Example: 3 in bil_b50, 4 in bil_p2 and 12.30 in
                            // bil_cheques give 150 + 8 + 12.30 = 170.30.
                            billet = 500 * Convert.ToInt32(w_r["bil_b500"]) + 200 * Convert.ToInt32(w_r["bil_b200"]) + 100 * Convert.ToInt32(w_r["bil_b100"])
                                      + 50 * Convert.ToInt32(w_r["bil_b50"]) + 20 * Convert.ToInt32(w_r["bil_b20"]) + 10 * Convert.ToInt32(w_r["bil_b10"])
                                      + 5 * Convert.ToInt32(w_r["bil_b5"]) + 5 * Convert.ToInt32(w_r["bil_p5"]) + 2 * Convert.ToInt32(w_r["bil_p2"]) + 1 * Convert.ToInt32(w_r["bil_p1"])
                                      + 0.5M * Convert.ToInt32(w_r["bil_p05"]) + 0.2M * Convert.ToInt32(w_r["bil_p02"]) + 0.1M * Convert.ToInt32(w_r["bil_p01"])
                                      + 0.05M * Convert.ToInt32(w_r["bil_p005"]) + 0.02M * Convert.ToInt32(w_r["bil_p002"]) + 0.01M * Convert.ToInt32(w_r["bil_p001"])
                                       + Convert.ToDecimal(w_r["bil_cheques"]);
                            // This single emptiness check on bil_r2x25 gates all eight roll
                            // columns, each multiplied by its own fixed value.
                            if (w_r["bil_r2x25"].ToString().Trim() != "")
                            {
                                billet += 50M * Convert.ToInt32(w_r["bil_r2x25"]) + 25M * Convert.ToInt32(w_r["bil_r1x25"])
                                 + 20M * Convert.ToInt32(w_r["bil_r05x40"]) + 8M * Convert.ToInt32(w_r["bil_r02x40"]) + 4M * Convert.ToInt32(w_r["bil_r01x40"])
                                 + 2.5M * Convert.ToInt32(w_r["bil_r005x50"]) + 1M * Convert.ToInt32(w_r["bil_r002x50"]) + 0.5M * Convert.ToInt32(w_r["bil_r001x50"]);
                            }
                            // bil_p10, bil_especes and bil_fond are each optional and skipped when
                            // empty.
                            if (w_r["bil_p10"].ToString().Trim() != "")
                            {
                                billet += 10M * Convert.ToInt32(w_r["bil_p10"]);
                            }

                            if (w_r["bil_especes"].ToString().Trim() != "")
                            {
                                billet += Convert.ToDecimal(w_r["bil_especes"]);
                            }
                            // bil_fond is subtracted, so the result is the count minus that
                            // amount.
                            if (w_r["bil_fond"].ToString().Trim() != "")
                            {
                                billet -= Convert.ToDecimal(w_r["bil_fond"]);
                            }


                        }
                    }




                    // sc_difference is cleared first, so a count that now matches, or a gap
                    // refused below, leaves NULL instead of an older value.
                    bd.Cmd.CommandText = " update sous_caisse set sc_difference=null where sc_caisse=@caisse and sc_id=@souscaisse";
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();
                    // Equal amounts hide the label and leave sc_difference NULL.
                    if (billet != tot_sous_caisse)
                    {
                        // The label always shows a positive amount, with the direction in the
                        // wording. Example: billet 1180 and tot_sous_caisse 1200 give "MANQUE
                        // D'ARGENT : 20.00 Euros".
                        if (billet >= tot_sous_caisse)
                        {
                            diff_label9.Text = "TROP D'ARGENT : " + (billet - tot_sous_caisse).ToString("0.00") + " Euros";
                        }
                        else
                        {
                            diff_label9.Text = "MANQUE D'ARGENT : " + (tot_sous_caisse - billet).ToString("0.00") + " Euros";

                        }
                        // Unlike the label, diff keeps its sign when stored: positive means billet
                        // is above the total.
                        decimal diff = billet - tot_sous_caisse;
                        // Gaps of 1000 or more either way are not saved, and sc_difference stays
                        // NULL from the reset above. Example: -999.99 is saved, -1000 is not.
                        if (Math.Abs(diff) < 1000)
                        {

                            // @diff joins @caisse and @souscaisse on the same command.
                            bd.AjouterParam("@diff", diff);

                            bd.Cmd.CommandText = " update sous_caisse set sc_difference=@diff where sc_caisse=@caisse and sc_id=@souscaisse";

                            // The connection is opened only for the updates; the Fill calls open
                            // and close it themselves. The finally block closes it on every path.
                            bd.Cmd.Connection.Open();
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            MessageBox.Show("La différence est supérieure à 1000€ !!! ceci est une valeur improbable elle ne sera pas enregistrée !");
                        }
                        // This check is separate from the 1000 one. A gap of 1000 or more
                        // therefore shows both messages, the refusal first. A gap from 500 up to
                        // 1000 is saved and still warned about.
                        if (Math.Abs(diff) >= 500)
                        {
                            MessageBox.Show("La différence est supérieure à 500€ !!! Veuillez vérifier qu'il n'ya pas d'oubli ou d'erreur dans cette sous caisse !!!");

                        }
                    }
                    else
                    {
                        diff_label9.Visible = false;

                    }
                }
            }

            catch (Exception ex)
            {



                // Any failure in the queries or conversions is reported through ClassErreur.Erreur
                // with the full exception text, the company name and the assembly revision number.
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
            finally
            {
                // This also closes the connection left open after the saving update.
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Fills the four carburant grids for the current register and stacks their panels under
        /// one another. This method adds rows without clearing the grids first, so each call
        /// appends to what is already shown.
        /// </summary>
        private void Rempli_panel_carb()
        {
            // The start time is used only by the debug timing message in finally.
            DateTime dt_debut_fonction= DateTime.Now;
            // text gives context for the error log; it is set only in the order loop.
            String text = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // When debug_lent is set, a message box marks each stage, and finally shows the
                // elapsed seconds.
                if(debug_lent) {
                    MessageBox.Show("index carb");
                }
                    bd.AjouterParam("@caisse", caisse);
                    // Every article of type 'C' gets a row even without index data for this
                    // register, since both joins are left joins. rec_qte can only match when an
                    // indice_carburant row exists, because that join goes through ic_caisse.
                    bd.Cmd.CommandText = "select art_id,art_libelle,ic_index1,ic_index2,ic_nb,rec_qte "
                                        + " from article left join indice_carburant on art_id=ic_article "
                                        + " and ic_caisse=@caisse left join remise_en_cuve on rec_caisse=ic_caisse "
                                        + " and rec_carb=art_id "
                                        + " where art_type='C' "
                                        + " order by art_id asc";
                    DataTable Tableic = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(Tableic);

                    decimal total_litrage = 0;

                    foreach (DataRow w_r in Tableic.Rows)
                    {
                        ic_dataGridView2.Rows.Add();
                        ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_carbu_dataGridViewTextBoxColumn7.Index].Value = w_r["art_libelle"].ToString();
                        ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_index1_dataGridViewTextBoxColumn8.Index].Value = w_r["ic_index1"].ToString();
                        ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_index2_dataGridViewTextBoxColumn9.Index].Value = w_r["ic_index2"].ToString();
                        // The debit is ic_index2 minus ic_index1, with an empty index counted as
                        // 0. Example: 12000 and 12850 give 850.
                        decimal debit = 0;
                        if (w_r["ic_index2"].ToString().Trim() != "")
                        {
                            debit += Convert.ToDecimal(w_r["ic_index2"]);
                        }
                        if (w_r["ic_index1"].ToString().Trim() != "")
                        {
                            debit -= Convert.ToDecimal(w_r["ic_index1"]);
                        }
                        ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_debit_Column1.Index].Value = debit.ToString();
                        // rec_qte is subtracted from the debit for the litre column and the cumul;
                        // its own cell stays blank when it is 0. Example: debit 850 with rec_qte
                        // 50 gives 800.
                        decimal verification = 0;
                        if (w_r["rec_qte"].ToString().Trim() != "")
                        {
                            verification = Convert.ToDecimal(w_r["rec_qte"]);
                        }
                        if (verification != 0)
                        {
                            ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_verif_Column1.Index].Value = verification.ToString();
                        }
                        total_litrage += debit - verification;
                        ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_litrage_Column1.Index].Value = (debit - verification).ToString();


                    }
                    // The CUMUL row fills only the label and litre cells, and is added even when
                    // no fuel article exists, then showing 0.
                    ic_dataGridView2.Rows.Add();
                    ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_carbu_dataGridViewTextBoxColumn7.Index].Value = "CUMUL";

                    ic_dataGridView2.Rows[ic_dataGridView2.Rows.Count - 1].Cells[ic_litrage_Column1.Index].Value = total_litrage;

                    if (debug_lent)
                    {
                        MessageBox.Show("articles suivis");
                    }
                    // Selects articles with art_controler='O' that have a suivi_article row for
                    // this register. Sales come from a left join, so an article without sales gets
                    // NULL vente and euros, shown as empty cells. The label gets the capacity and
                    // unit appended unless the capacity is 0 or NULL.
                    bd.Cmd.CommandText = " select art_id,case when (art_capacite=0 or art_capacite is null)  then art_libelle else " +
                                        " art_libelle+' '+convert(varchar,art_capacite)+' '+art_unite  end as article " +
                                         " ,suiv_art_ouverture,suiv_art_achat,suiv_art_fermeture " +
                                         " ,sum(v_qte) as vente " +
                                         " ,sum(v_ht+v_tva) as euros " +
                                         " from article " +
                                         " join suivi_article on art_id=suiv_art_article and suiv_art_caisse=@caisse" +
                                         " left join vente on v_art=art_id and v_caisse=suiv_art_caisse " +
                                         " where art_controler='O' " +
                                         " group by art_id,art_capacite,art_libelle,art_unite,suiv_art_ouverture,suiv_art_achat,suiv_art_fermeture " +
                                         " order by art_id asc ";
                    DataTable Tableic1 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(Tableic1);
                    // With no tracked article the grid is hidden and no TOTAL row is added.
                    if (Tableic1.Rows.Count == 0)
                    {
                        suiv_dataGridView3.Visible = false;
                    }
                    else
                    {
                        decimal tot_euros = 0;
                        foreach (DataRow w_r in Tableic1.Rows)
                        {
                            suiv_dataGridView3.Rows.Add();
                            suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_art_Column1.Index].Value = w_r["article"].ToString();
                            suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_ouv_Column1.Index].Value = w_r["suiv_art_ouverture"].ToString();
                            suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_achats_Column1.Index].Value = w_r["suiv_art_achat"].ToString();
                            suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_ventes_Column1.Index].Value = w_r["vente"].ToString();
                            suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_finColumn1.Index].Value = w_r["suiv_art_fermeture"].ToString();
                            suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_euros_Column1.Index].Value = w_r["euros"].ToString();
                            // Empty euros values are left out of the total rather than converted.
                            if (w_r["euros"].ToString().Trim() != "")
                            {
                                tot_euros += Convert.ToDecimal(w_r["euros"]);
                            }
                           
                        }
                        suiv_dataGridView3.Rows.Add();
                        suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_art_Column1.Index].Value = "TOTAL";
                        suiv_dataGridView3.Rows[suiv_dataGridView3.Rows.Count - 1].Cells[suiv_euros_Column1.Index].Value = tot_euros.ToString();

                    }
                    // The panel grows by one template row height per row of both grids. The first
                    // grid gives up the space the second needs plus 20 pixels, and the second grid
                    // is placed 20 pixels below it. These lines need both grids already filled.
                    index_carbu_panel5.Height += ic_dataGridView2.RowTemplate.Height * ic_dataGridView2.Rows.Count;
                    index_carbu_panel5.Height += suiv_dataGridView3.RowTemplate.Height * suiv_dataGridView3.Rows.Count + 20;
                    ic_dataGridView2.Height = ic_dataGridView2.Height - (suiv_dataGridView3.RowTemplate.Height * suiv_dataGridView3.Rows.Count + 20);
                    suiv_dataGridView3.Top = ic_dataGridView2.Bottom + 20;
                    suiv_dataGridView3.Height += suiv_dataGridView3.RowTemplate.Height * suiv_dataGridView3.Rows.Count + 4;
                    if (debug_lent)
                    {
                        MessageBox.Show("analyses et moyennes");
                    }
                    // The analysis panel goes 10 pixels below the index panel, whose height has
                    // just been set.
                    ana_panel3.Top = index_carbu_panel5.Bottom + 10;

                    // Monthly figures in one table. Code 'C' gives the litres sold per fuel
                    // article, or 0 when none. Code 'D' gives sum(v_ht+v_tva) per tracked article.
                    // Code 'E' gives one 'AUTRES' row with id 9999999 for all other sales. The
                    // loop below groups rows by this code and relies on the order by code.
                    bd.Cmd.CommandText = "select 'C' as code,art_id, art_libelle as art, "
                        + " (select case when sum(v_qte) is null then 0 else sum(v_qte) end "
                        + " from vente " 
                        + " join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<=@fin " 
                        + " where v_art=art_id " 
                        + " ) as mois " 
                        + " from article " 
                        + " where art_type='C' " 

                        + " union " 
                        + " select  'D' as code,art_id,case when art_capacite=0 then art_libelle else " 
                        + " art_libelle+' '+ convert(varchar,art_capacite)+' '+art_unite end as art,"
                        + " (select case when sum(v_ht+v_tva)is null then 0 else sum(v_ht+v_tva)end " 
                        + " from  "
                        + " vente "
                        + " join caisse " 
                        + " on v_caisse=cais_id and cais_fin>=@deb and cais_fin<=@fin " 
                        + " where " 
                        + " v_art=art_id " 
                        + " ) as mois " 
                        + " from article " 
                        + " where art_controler='O' " 

                        + " union " 
                        + " select 'E' as code,9999999  as art_id,'AUTRES' as art, sum(v_ht+v_tva) as mois "
                        + " from   vente"
                        + " join caisse"
                        + " on v_caisse=cais_id and cais_fin>=@deb and cais_fin<=@fin "
                        + " join article"
                        + " on art_id=v_art and (art_controler<>'O' or art_controler is null)"
                        + " and art_type<>'C'" 
                        + " order by code asc";
                    // @deb is the first day of the month of _date_fin_caisse at midnight.
                    // AddDays(1 - Day) steps back to day 1; for example the 17th goes back 16
                    // days. @fin is _date_fin_caisse itself.
                    DateTime dt_debut_du_mois = _date_fin_caisse.AddDays(1 - _date_fin_caisse.Day).Date;

                    bd.AjouterParam("@deb", dt_debut_du_mois);
                    bd.AjouterParam("@fin", _date_fin_caisse);

                    DataTable Tableana = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(Tableana);



                    // Same three groups for the registers whose cais_fin equals @fin exactly,
                    // looked up per art_id in the loop. Here a 'C' or 'D' article without sales
                    // returns no row, and the 'E' row has NULL mois when nothing matches.
                    bd.Cmd.CommandText = "select 'C' as code,art_id, art_libelle as art,sum(v_qte) as mois "
                                        + " from vente "
                                        + " join caisse on v_caisse=cais_id and cais_fin=@fin "
                                        + " join article on art_id=v_art and art_type='C' "
                                        + " group by art_id,art_libelle "
                                        + " union "
                                        + " select  'D' as code,art_id,case when art_capacite=0 then art_libelle else "
                                        + " art_libelle+' '+ convert(varchar,art_capacite)+' '+art_unite end as art,"
                                        + "  sum(v_ht+v_tva) as mois "
                                        + " from vente "
                                        + " join caisse "
                                        + " on v_caisse=cais_id and  cais_fin=@fin"
                                        + " join article "
                                        + " on art_id=v_art and art_controler='O' "
                                        + " group by art_id,art_libelle,art_capacite,art_unite "
                                        + " union "
                                        + " select 'E' as code,9999999  as art_id,'AUTRES' as art, sum(v_ht+v_tva) as mois "
                                        + " from   vente"
                                        + " join caisse"
                                        + " on v_caisse=cais_id and cais_fin=@fin "
                                        + " join article"
                                        + " on art_id=v_art and (art_controler<>'O' or art_controler is null)"
                                        + " and art_type<>'C'"
                                        + " order by code asc";


                    DataTable Tableana_jour = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(Tableana_jour);

                    // nbjourm is the divisor of every daily average: the number of registers
                    // ending between @deb and @fin. count(1) returns a single row, so nbjourm
                    // takes that count.
                    bd.Cmd.CommandText = "select count(1) as nb from caisse where cais_fin>=@deb and cais_fin<=@fin";

                    DataTable TableNbJour = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(TableNbJour);

                    int nbjourm = 1;
                    if (TableNbJour.Rows.Count > 0)
                    {
                        nbjourm = Convert.ToInt32(TableNbJour.Rows[0]["nb"]);
                    }
                    decimal tot_car_mois = 0;
                    decimal tot_car_jour = 0;
                    // code holds the group of the previous row. While it is still "C", the first
                    // non-fuel row writes the fuel CUMUL row; later, a change of group adds a
                    // blank separator row.
                    String code = "C";

                    foreach (DataRow w_r in Tableana.Rows)
                    {
                        // remplissage du tableau des ventes carbu et articles mensuels
                        if (w_r["code"].ToString() == "C")
                        {
                            ana_dataGridView4.Rows.Add();
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_prod_Column1.Index].Value = w_r["art"].ToString();
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_mois_Column1.Index].Value = w_r["mois"].ToString() + " L";
                            // Month litres divided by nbjourm, rounded to a whole number with
                            // Math.Round's default banker's rounding. Example: 30000 L over 20
                            // registers gives 1500.
                            decimal moyenne = Math.Round(Convert.ToDecimal(w_r["mois"].ToString()) / (decimal)nbjourm);
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_moyenne_Column1.Index].Value = moyenne;
                            decimal ventejour = 0;
                            // Tableana_jour is searched by art_id; the day value stays 0 when the
                            // article has no row for that day or an empty mois.
                            if (Tableana_jour.Select("art_id=" + w_r["art_id"].ToString()).Length > 0
                                && Tableana_jour.Select("art_id=" + w_r["art_id"].ToString())[0]["mois"].ToString().Trim() != "")
                            {
                                ventejour = Convert.ToDecimal(Tableana_jour.Select("art_id=" + w_r["art_id"].ToString())[0]["mois"]);
                                tot_car_jour += ventejour;
                            }
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_journ_Column1.Index].Value = ventejour;

                            if (w_r["mois"].ToString().Trim() != "")
                            {
                                tot_car_mois += Convert.ToDecimal(w_r["mois"]);
                            }

                            // The percentage compares the day with the monthly average, rounded to
                            // 2 decimals away from zero, and stays blank when the average is 0.
                            // Example: 1800 against 1500 gives 120 %.
                            if (moyenne != 0)
                            {
                                ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_pourc_Column1.Index].Value = (Math.Round(ventejour * 100 / moyenne,2,MidpointRounding.AwayFromZero)).ToString() + " %";
                            }
                        }
                        else
                        {
                            // Reached on the first 'D' or 'E' row; the 'E' query always returns
                            // one row, so this branch runs at least once. The CUMUL percentage
                            // divides by the rounded total average and is rounded to a whole
                            // number, unlike the per-article rows. An empty row then follows.
                            if (code == "C")
                            {


                                ana_dataGridView4.Rows.Add();
                                ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_prod_Column1.Index].Value = "CUMUL";

                                ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_mois_Column1.Index].Value = tot_car_mois.ToString() + " L";
                                ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_moyenne_Column1.Index].Value = Math.Round(Convert.ToDecimal(tot_car_mois) / (decimal)nbjourm);

                                ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_journ_Column1.Index].Value = tot_car_jour;
                                if (Convert.ToDecimal(tot_car_mois)!=0)
                                {
                                    ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_pourc_Column1.Index].Value
                                    = Math.Round(tot_car_jour*100/(Math.Round(Convert.ToDecimal(tot_car_mois)/(decimal)nbjourm)))
                                    .ToString() + " %";
                                }

                                ana_dataGridView4.Rows.Add();




                            }
                            else if (code != w_r["code"].ToString())
                            {
                                ana_dataGridView4.Rows.Add();
                            }
                            // code changes only here, after the CUMUL test, so the CUMUL block
                            // runs once.
                            code = w_r["code"].ToString();
                            ana_dataGridView4.Rows.Add();
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_prod_Column1.Index].Value = w_r["art"].ToString();
                            // Non-fuel values are amounts with a € suffix. Their average is
                            // skipped when nbjourm is 0 or mois is empty, for example the NULL
                            // 'AUTRES' total.
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_mois_Column1.Index].Value = w_r["mois"].ToString() + " €";
                            decimal moy_dec = 0;
                            if (nbjourm > 0 && w_r["mois"].ToString().Trim().Length>0) moy_dec = Math.Round(Convert.ToDecimal(w_r["mois"].ToString()) / nbjourm);
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_moyenne_Column1.Index].Value = moy_dec;

                            decimal ventejour = 0;
                            if (Tableana_jour.Select("art_id=" + w_r["art_id"].ToString()).Length > 0
                                && Tableana_jour.Select("art_id=" + w_r["art_id"].ToString())[0]["mois"].ToString().Trim() != "")
                            {
                                ventejour = Convert.ToDecimal(Tableana_jour.Select("art_id=" + w_r["art_id"].ToString())[0]["mois"]);
                                // tot_car_jour keeps growing for these rows, but the CUMUL row
                                // already holds its earlier value, so these amounts are not shown.
                                tot_car_jour += ventejour;
                            }
                            ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_journ_Column1.Index].Value = ventejour;

                            if (moy_dec != 0)
                            {
                                ana_dataGridView4.Rows[ana_dataGridView4.Rows.Count - 1].Cells[ana_pourc_Column1.Index].Value = (Math.Round(ventejour * 100 / moy_dec,2,MidpointRounding.AwayFromZero)).ToString() + " %";
                            }
                        }

                    }
                    // The analysis panel grows by one template row height per grid row, including
                    // blank separator rows.
                    ana_panel3.Height += ana_dataGridView4.RowTemplate.Height * ana_dataGridView4.Rows.Count;


                    if (debug_lent)
                    {
                        MessageBox.Show("commande carbu");
                    }
                    // The order panel goes 10 pixels below the analysis panel.
                    commande_panel4.Top = ana_panel3.Bottom + 10;

                    // Estimated stock per fuel article. It starts from the position_stock quantity
                    // of the register with the highest id below this one and subtracts this
                    // register's sales. It adds 'F' purchase invoices and subtracts 'A' invoices,
                    // both dated @debfac with fa_enregistrement above 1000. It adds delivery notes
                    // with bl_saisI='O' dated @debfac. A fuel article without that position_stock
                    // row gets no row.
                    bd.Cmd.CommandText = "select  art_id,art_libelle, "
                                        + " (ps_qte- "
                                        + " (select case when sum(v_qte) is null then 0 else sum(v_qte) end  "
                                        + " from vente"
                                        + " where v_caisse=@caisse  and v_art=art_id) "
                                        + " + (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from "
                                        + " elem_achat where ea_art=art_id and ea_fac "
                                        + " in (select fa_id from facture_achat where fa_doc='F' "
                                        + " and fa_enregistrement>1000 and fa_date_facture=@debfac "
                                        + " )  ) "
                                        + "- (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from "
                                        + " elem_achat where ea_art=art_id and ea_fac "
                                        + " in (select fa_id from facture_achat where fa_doc='A' and "
                                        + " fa_enregistrement>1000 and fa_date_facture=@debfac   "
                                        + " )  )"
                                        + " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from " 
                                        + " elem_bon where eb_art=art_id and eb_bon "
                                        + " in (select bl_id from bon_livraison where bl_saisI='O' and bl_date_bon=@debfac "
                                        + " )  )"
                                        + ") as stock " 
                                        + " from article"
                                        + " join position_stock on art_id=ps_art and art_type='C' "
                                        + " and ps_caisse in (select max(cais_id) from caisse "
                                        + " where cais_id<@caisse)";
                // @debfac is the date of _date_fin_caisse with the time removed, so the invoice
                // and delivery filters match that one day.
                DateTime dt_debutdumois = _date_fin_caisse.Date;
                

                bd.AjouterParam("@debfac", dt_debutdumois);


                DataTable Tablecomm = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(Tablecomm);

                // All tanks are loaded once and matched per article by cuv_carburant. Each fuel
                // article needs a cuve row, because [0] is read without a check and a missing row
                // ends in the catch.
                bd.Cmd.CommandText = " select cuv_carburant,cuv_capacite,cuv_fond,cuv_limite " +
                                    " from cuve ";
                DataTable Tablecuv = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(Tablecuv);

                foreach (DataRow w_r in Tablecomm.Rows)
                {
                    // text records the article being processed, so the error log names it if this
                    // iteration fails.
                    text = " commande carbu : art id = " + w_r["art_id"].ToString();
                    comm_dataGridView1.Rows.Add();
                    // The average sale reuses the monthly row from Tableana with the same art_id
                    // and the same nbjourm divisor as the analysis grid.
                    decimal vmoyen = Math.Round(Convert.ToDecimal(Tableana.Select("art_id=" + w_r["art_id"].ToString())[0]["mois"].ToString()) / (decimal)nbjourm);
                    comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[com_carb_Column1.Index].Value = w_r["art_libelle"];
                    comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_stk_tot_column.Index].Value =
                        (Convert.ToDecimal(w_r["stock"])).ToString("0");
                    // Usable stock is the estimate minus cuv_fond; both stock cells are shown
                    // without decimals.
                    comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_stk_util_Column1.Index].Value =
                        (Convert.ToDecimal(w_r["stock"]) - Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_fond"])).ToString("0"); ;
                    comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_vent_moy_Column1.Index].Value = vmoyen;
                    // creux is cuv_capacite minus cuv_limite minus the estimated stock. Example:
                    // 20000 - 1000 - 8000 = 11000.
                    decimal creux = (Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_capacite"]) -
                                    Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_limite"]) -
                                    Convert.ToDecimal(w_r["stock"]));

                    comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_creux_Column1.Index].Value = creux;

                    decimal mini = 0;

                    // mini is set only when creux exceeds 1000: creux plus 3 × vmoyen, floored to
                    // a multiple of 1000 and capped at capacity minus limit. Example: creux 11000
                    // and vmoyen 1500 give 15500, floored to 15000, under the 19000 cap. Otherwise
                    // mini stays 0.
                    if (creux>1000)
                    {
                        mini = (Math.Floor((creux + 3 * vmoyen) / 1000)) * 1000;
                        // on calcul pour 3 jours 
                        if (mini > (Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_capacite"]) -
                                        Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_limite"])))
                        {
                            mini = Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_capacite"]) -
                                        Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_limite"]);
                        }
                    }
                    // When usable stock exceeds 3 × vmoyen, the minimum column shows 0, otherwise
                    // mini. The maximum column always shows mini.
                    if (3 * vmoyen < (Convert.ToDecimal(w_r["stock"]) - Convert.ToDecimal(Tablecuv.Select("cuv_carburant=" + w_r["art_id"].ToString())[0]["cuv_fond"])))
                    {
                        comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_mini_Column1.Index].Value = 0;
                    }
                    else
                    {
                        comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_mini_Column1.Index].Value = mini;
                    }
                    comm_dataGridView1.Rows[comm_dataGridView1.Rows.Count - 1].Cells[comm_maxi_Column1.Index].Value = mini;

                }
                // The order panel grows by one template row height per order row.
                commande_panel4.Height += comm_dataGridView1.RowTemplate.Height * comm_dataGridView1.Rows.Count;


                if (debug_lent)
                {
                    MessageBox.Show("fin panel carb");
                }
            }
            catch (Exception ex)
            {



                // The log message starts with text, so a failure in the order loop names the
                // article id; earlier failures log with text empty.
                ClassErreur.Erreur(text + "\n" + ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
            finally {
                // In debug mode this shows the total time of the method, even after an error.
                if (debug_lent)
                {
                    TimeSpan a = DateTime.Now - dt_debut_fonction;
                    MessageBox.Show(" ventes fam caisse= " + a.TotalSeconds.ToString());
                }
            }
        }
    }
}
