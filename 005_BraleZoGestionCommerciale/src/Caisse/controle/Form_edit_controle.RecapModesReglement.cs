/*
 * Builds the payment-mode recap of the cash control screen and fills the summary labels around it.
 * Scope comes from the form's fields: when caisse is positive, every query is limited to that
 * register (and to sous_caisse when est_sous_caisse is set); otherwise the queries use the
 * debut_periode..fin_periode range where they have one. Sales per mode come from the reglement
 * table or from vente, depending on Class_params._reglement. Cash-register movements are then
 * merged into those rows, and a totals row and a ratio column follow. The later blocks reuse the
 * same command to fill the labels for due cheques, discounts, transactions, average basket,
 * exchanges and sub-registers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System.Globalization;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : Form
    {
        /// <summary>
        /// est_sous_caisse narrows the register queries to the current sous_caisse. The grid must
        /// be filled in this order because the movement merge reads the rows already present, the
        /// totals row needs both running sums, and the ratios need the totals row; total_recap is
        /// reused later for the average basket.
        /// </summary>
        void Recap_modp_caisse(bool est_sous_caisse)
        {
            try
            {
                // One ClassBD instance serves every query below: each block overwrites
                // Cmd.CommandText and points DataAdapter.SelectCommand at it before filling a
                // fresh DataTable.
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // With settlements enabled, sales per mode are read from reglement. Rows flagged
                // regl_immediat='N' are left out here; when _facturation_immediate is also set,
                // they are added to the "autres" column through the union at the movement query.
                if (Class_params._reglement)
                {
                    if (caisse > 0)
                    {
                        bd.Cmd.CommandText = " select regl_mode as v_modp,sum(regl_montant) as vente from reglement " +
                          " where regl_caisse=" + caisse + " and (regl_immediat is null or regl_immediat<>'N') ";
                        if (est_sous_caisse) bd.Cmd.CommandText += " and regl_sous_caisse=" + sous_caisse;
                    }
                    else // recap à la date
                    {
                        // Period mode binds the bounds as parameters rather than concatenating
                        // them; the later period queries also refer to @deb and @fin.
                        bd.Cmd.CommandText = " select regl_mode as v_modp,sum(regl_montant) as vente from reglement " +
                            " where regl_date>=@deb and regl_date<=@fin " + " and (regl_immediat is null or regl_immediat<>'N') ";
                        bd.AjouterParam("@deb", debut_periode);
                        bd.AjouterParam("@fin", fin_periode);
                    }
                    bd.Cmd.CommandText += " group by regl_mode order by regl_mode ";
                }
                else
                {
                    // Without settlements, each mode's amount is the tax-inclusive sale total
                    // (v_ht+v_tva) from vente, filtered by register only.
                    bd.Cmd.CommandText = " select v_modp,sum(v_ht+v_tva) as vente from vente " +
                        " where v_caisse=" + caisse;
                    if (est_sous_caisse) bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                    bd.Cmd.CommandText += " group by v_modp order by v_modp ";
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable table_rec_modp = new DataTable();
                bd.DataAdapter.Fill(table_rec_modp);
                // The cash row, id 1, is always added first, from the form's ventes_esp (sales)
                // and mvt_esp (other movements) fields rather than from this query.
                recap_dataGridView1.Rows.Add();
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_id"].Value = 1;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "Espèces ";
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = ventes_esp;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = mvt_esp;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = mvt_esp + ventes_esp;
                // total_esp accumulates the "autres" column and total_recap the "vente" column;
                // both start from the cash row so the totals row includes it.
                decimal total_esp = mvt_esp;
                decimal total_recap = ventes_esp;
                foreach (DataRow row in table_rec_modp.Rows)
                {
                    // A blank mode (sales with no payment mode) and mode 1 (cash, already shown)
                    // are skipped. Example: query rows (null, 300), (1, 500), (2, 200) give one
                    // new row, for mode 2, and total_recap = ventes_esp + 200.
                    if (row["v_modp"].ToString().Trim() != "" && Convert.ToInt32(row["v_modp"]) > 1)//chèques et (CB si on the spot)
                    {
                        recap_dataGridView1.Rows.Add();
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_id"].Value = Convert.ToInt32(row["v_modp"]);
                        // The label is looked up by mr_id in the loaded mode_reglement table;
                        // indexing [0] requires that id to be present there.
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + row["v_modp"].ToString())[0]["mr_libelle"].ToString();
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = Convert.ToDecimal(row["vente"]);

                        total_recap += Convert.ToDecimal(row["vente"]);
                    }

                }

                // Credit sales are sales with no payment mode that have a delivery note or an
                // invoice. They get a row with id 0 only when the sum is non-zero, and that sum
                // counts in total_recap.
                decimal total_credit = 0;
                #region ventes_credit 
                if (caisse > 0)
                {
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva)as cred from vente where v_modp is null and " +
                        " (v_bl is not null or v_fac is not null) and v_caisse=" + caisse;
                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                }
                else
                {
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva)as cred from vente where v_modp is null and " +
                        " (v_bl is not null or v_fac is not null) and v_date>=@deb and v_date<=@fin";
                }
                DataTable t_v_cred = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t_v_cred);
                // SUM returns one row with a null value when nothing matches, hence the
                // empty-string check before converting.
                if (t_v_cred.Rows.Count>0) {
                    if (t_v_cred.Rows[0]["cred"].ToString().Trim() != "")
                    {
                        total_credit = Convert.ToDecimal(t_v_cred.Rows[0]["cred"]);
                    }
                    if (total_credit!=0)
                    {
                        recap_dataGridView1.Rows.Add();
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_id"].Value = 0;
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "Ventes à crédit ";
                        recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = total_credit;
                        total_recap += total_credit;
                    }
                }
                #endregion ventes_credit

                //compte stat
                decimal cred_stat = 0;
                // Sales with no mode and neither delivery note nor invoice are reported only in
                // cpt_stat_label6; they are not added to any grid total.
                if (caisse > 0)
                {
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva)as cred from vente where v_modp is null and " +
                        " (v_bl is null and v_fac is null) and v_caisse=" + caisse;
                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                }
                else
                {
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva)as cred from vente where v_modp is null and " +
                        " (v_bl is null and v_fac is null) and v_date>=@deb and v_date<=@fin ";
                }
                    
                DataTable t_cred_stat = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t_cred_stat);
                if (t_cred_stat.Rows.Count > 0 &&  t_cred_stat.Rows[0]["cred"].ToString().Trim() != "")
                    cred_stat = Convert.ToDecimal(t_cred_stat.Rows[0]["cred"]);
                // The label is only written when the amount is non-zero, so a previous text stays
                // in place otherwise.
                if (cred_stat != 0)
                    cpt_stat_label6.Text = "    Compte société (prix au revient) : " + cred_stat.ToString("N", CultureInfo.CurrentCulture);

                #region mvt_caisse
                // Movements are summed per payment mode, leaving out the I, T, A, V and Z movement
                // codes; mc_mode_p is text, which is why later lookups quote the mode.
                if (caisse > 0)
                {
                    bd.Cmd.CommandText = " select mc_mode_p, sum(mc_montant) as montant from mvt_caisse " +
                        " where mc_caisse=" + caisse;
                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and mc_sous_caisse=" + sous_caisse;
                    bd.Cmd.CommandText += " and (mc_code<>'I' and mc_code<>'T' and mc_code<>'A' and mc_code<>'V' and mc_code<>'Z') " +
                        " group by mc_mode_p";
                }
                else //recap à la date
                {

                    // In period mode the sub-register filter is still applied here, unlike the
                    // period branches of the sales queries.
                    bd.Cmd.CommandText = " select mc_mode_p, sum(mc_montant) as montant from mvt_caisse " +
                     " where mc_date_mvt>=@deb and mc_date_mvt<=@fin ";

                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and mc_sous_caisse=" + sous_caisse;
                    bd.Cmd.CommandText += " and (mc_code<>'I' and mc_code<>'T' and mc_code<>'A' and mc_code<>'V' and mc_code<>'Z') " +
                        " group by mc_mode_p";
                }
                // Deferred settlements (regl_immediat='N') are appended with UNION ALL, cast to
                // char(2) so they line up with the text column mc_mode_p. One mode can therefore
                // come back as two rows, one from each source, and the loops below handle several
                // rows per mode.
                if (Class_params._reglement && Class_params._facturation_immediate)
                {
                    if (caisse > 0)
                    {
                        bd.Cmd.CommandText += " union all "+ 
                        "select cast(regl_mode as char(2)) as mc_mode_p,sum(regl_montant) as montant  from reglement where " +
                            " regl_immediat='N' and regl_caisse=" + caisse;
                        if (est_sous_caisse)
                            bd.Cmd.CommandText += " and regl_sous_caisse=" + sous_caisse;
                        bd.Cmd.CommandText += " group by regl_mode";
                    }
                    else
                    {
                        bd.Cmd.CommandText += " union all " +
                        "select cast(regl_mode as char(2)) as mc_mode_p,sum(regl_montant) as montant  from reglement where " +
                            " regl_immediat='N' and regl_date>=@deb and regl_date<=@fin ";
                        if (est_sous_caisse)
                            bd.Cmd.CommandText += " and regl_sous_caisse=" + sous_caisse;
                        bd.Cmd.CommandText += " group by regl_mode";
                    }
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable t_mvt_caisse = new DataTable();
                bd.DataAdapter.Fill(t_mvt_caisse);
                // Keys are the trimmed recap_id of every grid row. Rows already in the grid are
                // stored with the value 1, and rows created in the second loop are stored with
                // their DataGridViewRow, so the "is DataGridViewRow" test tells those two kinds of
                // row apart.
                System.Collections.Hashtable hash_modp_ligne = new System.Collections.Hashtable();
                foreach (DataGridViewRow row in recap_dataGridView1.Rows)
                {
                    hash_modp_ligne.Add(row.Cells["recap_id"].Value.ToString().Trim(), 1);
                    if (t_mvt_caisse.Select("mc_mode_p='" + row.Cells["recap_id"].Value.ToString().Trim() + "'").Length > 0)
                    {
                        // Only modes above 1 take movements here: the cash row already holds
                        // mvt_esp, and the credit row has id 0. Example: mode 2 with sales 200 and
                        // movement rows 50 and 30 ends with autres 80, total 280, and total_esp
                        // raised by 80.
                        if (Convert.ToInt32(row.Cells["recap_id"].Value) > 1)//pas espèce
                        {
                            foreach (DataRow row_mc in t_mvt_caisse.Select("mc_mode_p='" + row.Cells["recap_id"].Value.ToString().Trim() + "'"))
                            {
                                decimal montant_mc = Convert.ToDecimal(row_mc["montant"]);
                                if (row.Cells["recap_autres"].Value == null || row.Cells["recap_autres"].Value == DBNull.Value)
                                {
                                    row.Cells["recap_autres"].Value = montant_mc;
                                    total_esp += montant_mc;
                                    row.Cells["recap_total"].Value = Convert.ToDecimal(row.Cells["recap_autres"].Value) + Convert.ToDecimal(row.Cells["recap_vente"].Value);
                                }
                                else
                                {
                                    row.Cells["recap_autres"].Value = Convert.ToDecimal(row.Cells["recap_autres"].Value) + montant_mc;
                                    total_esp += montant_mc;
                                    row.Cells["recap_total"].Value = Convert.ToDecimal(row.Cells["recap_autres"].Value) + Convert.ToDecimal(row.Cells["recap_vente"].Value);
                                }
                            }
                        }
                    }
                    else if (row.Cells["recap_id"].Value.ToString().Trim() != "1")
                    {
                        row.Cells["recap_total"].Value = Convert.ToDecimal(row.Cells["recap_vente"].Value);
                    }

                }

                // Mode 1 and E are excluded because cash is already on its own row; the remaining
                // movement rows are either numeric modes that had no sales row, or V.
                foreach (DataRow row_mc in t_mvt_caisse.Select(" mc_mode_p<>'1'  and mc_mode_p<>'E' "))
                {
                    // Only the first character is tested, so any code starting with a digit is
                    // treated as a payment-mode id and looked up in mode_reglement.
                    if (char.IsNumber(row_mc["mc_mode_p"].ToString().Trim(), 0)) //ce n'est pas un code d'encaissement
                    {
                        // A mode that already had a sales row is stored with the value 1, so it
                        // matches neither branch and is not counted twice.
                        if (!hash_modp_ligne.Contains(row_mc["mc_mode_p"].ToString().Trim()))
                        {
                            // These extra rows have no recap_id and carry "0,00" as text in the
                            // sales column. Each is stored in the hashtable under its mode, so a
                            // second amount for the same mode is added to that row.
                            recap_dataGridView1.Rows.Add();
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value =
                                Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + row_mc["mc_mode_p"].ToString())[0]["mr_libelle"].ToString();
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = "0,00";
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = Convert.ToDecimal(row_mc["montant"]);
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = Convert.ToDecimal(row_mc["montant"]);
                            total_esp += Convert.ToDecimal(row_mc["montant"]);
                            hash_modp_ligne.Add(row_mc["mc_mode_p"].ToString().Trim(), recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1]);
                        }
                        else if (hash_modp_ligne[row_mc["mc_mode_p"].ToString().Trim()] is DataGridViewRow)
                        {
                            DataGridViewRow row_ajout = (DataGridViewRow)hash_modp_ligne[row_mc["mc_mode_p"].ToString().Trim()];
                            row_ajout.Cells["recap_autres"].Value = Convert.ToDecimal(row_ajout.Cells["recap_autres"].Value) + Convert.ToDecimal(row_mc["montant"]);
                            row_ajout.Cells["recap_total"].Value = Convert.ToDecimal(row_ajout.Cells["recap_total"].Value) + Convert.ToDecimal(row_mc["montant"]);
                            total_esp += Convert.ToDecimal(row_mc["montant"]);
                        }
                    }
                    else if (row_mc["mc_mode_p"].ToString().Trim() == "V")
                    {
                        if (!hash_modp_ligne.Contains(row_mc["mc_mode_p"].ToString().Trim()))
                        {
                            recap_dataGridView1.Rows.Add();
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "VIREMENTS";
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = "0,00";
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = Convert.ToDecimal(row_mc["montant"]);
                            recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = Convert.ToDecimal(row_mc["montant"]);
                            total_esp += Convert.ToDecimal(row_mc["montant"]);
                        }
                    }
                }
                //Total Général
                recap_dataGridView1.Rows.Add();
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_mode"].Value = "TOTAUX";
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_vente"].Value = total_recap;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_autres"].Value = total_esp;
                recap_dataGridView1.Rows[recap_dataGridView1.RowCount - 1].Cells["recap_total"].Value = total_esp + total_recap;
                #endregion mvt_caisse

                //Ratios
                foreach (DataGridViewRow row in recap_dataGridView1.Rows)
                {
                    // Each row's share of the grand total is given as a percentage with two
                    // decimals, rounding halves away from zero. The totals row therefore shows
                    // 100.00 %, and a row whose total cell is empty converts to 0 and shows 0.00
                    // %. Example: 250 out of 1000 gives "25.00 %". When the grand total is 0 the
                    // column is left untouched.
                    if (total_esp + total_recap != 0)
                        row.Cells["recap_modp_ratio"].Value = Math.Round((Convert.ToDecimal(row.Cells["recap_total"].Value) * 100 / (total_esp + total_recap)), 2, MidpointRounding.AwayFromZero).ToString("0.00") + " %";
                }
                //Chèque à encaiss échéance
                if (caisse > 0)
                {
                    // Cheques with a due date are summed per bank text and due date; here the
                    // sub-register filter depends on sous_caisse being positive, not on
                    // est_sous_caisse.
                    bd.Cmd.CommandText = "select sum(ch_montant) as montant,ch_banque ,ch_date_echeance from cheque_encaiss " +
                        " where ch_date_echeance is not null " +
                        " and ch_caisse=" + caisse;
                    if (sous_caisse > 0)
                        bd.Cmd.CommandText += " and ch_sous_caisse=" + sous_caisse;
                }
                else
                    bd.Cmd.CommandText = "select sum(ch_montant) as montant,ch_banque ,ch_date_echeance from cheque_encaiss " +
                        " where ch_date_echeance is not null " +
                        " and ch_date>=@deb and ch_date<=@fin";

                bd.Cmd.CommandText += " group by ch_banque,ch_date_echeance ";
                DataTable t_cheq_echus = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t_cheq_echus);
                decimal cheq_echus = 0;
                decimal traites = 0;
                foreach (DataRow row in t_cheq_echus.Rows)
                {
                    // A bank text starting with "tr", in any case, counts as a bill of exchange
                    // (traite); everything else counts as a dated cheque. Example: rows ("TR 12",
                    // 100) and ("Banque", 40) give traites 100 and cheq_echus 40.
                    if (row["ch_date_echeance"].ToString().Trim().Length > 0)
                        if (row["ch_banque"].ToString().Trim().ToLower().StartsWith("tr"))
                            traites += Convert.ToDecimal(row["montant"]);
                        else
                            cheq_echus += Convert.ToDecimal(row["montant"]);
                }
                // The label is placed 5 pixels under the entries/exits grid, and diff_label9 is
                // placed under the label. The text is reset first because it is built by appending
                // below.
                cheque_echeance_label.Top = entrees_sorties_dataGridView1.Bottom + 5;
                cheque_echeance_label.Text = "";
                diff_label9.Top = cheque_echeance_label.Bottom;
                if (cheq_echus > 0)
                    cheque_echeance_label.Text += "Dont chèques à échéance : " + cheq_echus;
                if (traites > 0)
                    cheque_echeance_label.Text += "     dont traites : " + traites;
                #region remise
                // The CASE turns a null sum into 0, so the conversion below always has a number
                // when a row comes back.
                if (Class_params._affiche_remise)
                {
                    if (caisse > 0)
                    {
                        bd.Cmd.CommandText = "select case when sum(v_remise) is null then 0 else sum(v_remise) " +
                            "end as remise from vente where v_caisse=" + caisse;
                        if (est_sous_caisse)
                            bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                    }
                    else
                    {
                        bd.Cmd.CommandText = "select case when sum(v_remise) is null then 0 else sum(v_remise) " +
                            "end as remise from vente where v_date>=@deb and v_date<=@fin";

                    }
                    DataTable table_rem = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table_rem);
                    remise = 0;
                    if (table_rem.Rows.Count > 0)
                        remise = Convert.ToDecimal(table_rem.Rows[0]["remise"]);
                    // A positive total is shown as discounts. Zero or a negative total is shown as
                    // surcharges with the sign flipped: -12.5 gives "Majorations : 12.50 €" and 0
                    // gives "Majorations : 0.00 €".
                    if (remise > 0)
                        remise_label.Text = "Remises : " + remise.ToString("0.00") + " €";
                    else
                        remise_label.Text = "Majorations : " + (-remise).ToString("0.00") + " €";
                }
                else
                    remise_label.Visible = false;
                #endregion remise

                #region total vente
                // For a fuel station, family 1 (fuel) and the other families (shop) are reported
                // separately. Both queries count only sales that have a mode, a delivery note or
                // an invoice, and they filter by register only. Each distinct v_date value counts
                // as one transaction.
                if (Class_societe._type_societe =="station")
                {
                    panier_station_panel3.Visible = true;
                    bd.Cmd.CommandText = " select count(distinct v_date) as nb,sum(v_ht+v_tva) as mt  from vente where v_caisse=" +
                        caisse + " and v_famille=1 " +
                        " and ( v_modp is not null or v_bl is not null or v_fac is not null) ";
                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                    DataTable table_station = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table_station);
                    nb_ventes = 0;
                    decimal max = 0; ;
                    if (table_station.Rows.Count > 0)
                    {
                        nb_ventes = Convert.ToInt32(table_station.Rows[0]["nb"]);
                        if (table_station.Rows[0]["mt"].ToString().Trim() != "")
                            max  = Convert.ToDecimal(table_station.Rows[0]["mt"]);
                    }
                    nb_trans_carb_label9.Text = "Transactions carbu.: " + nb_ventes;
                    panier_moyen = 0;
                    // Average basket is the amount divided by the transaction count, rounded to
                    // cents: 1000 over 3 transactions gives 333.33. With no transactions it stays
                    // 0.
                    if (nb_ventes > 0)
                        panier_moyen = Math.Round(max / nb_ventes, 2, MidpointRounding.AwayFromZero);
                    panier_carb_label10.Text = "Panier moyen carbu.: " + panier_moyen.ToString("0.00") + " €";

                    // nb_ventes and panier_moyen are overwritten here, so after this branch those
                    // fields hold the shop figures, not the fuel ones.
                    bd.Cmd.CommandText = " select count(distinct v_date) as nb,sum(v_ht+v_tva) as mt,sum(v_qte) as qte  from vente where v_caisse=" +
                        caisse + " and v_famille<>1 " +
                        " and ( v_modp is not null or v_bl is not null or v_fac is not null) ";
                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                    DataTable table_station_1 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table_station_1);
                    nb_ventes = 0;
                    decimal mt_bt=0;
                    if (table_station_1.Rows.Count > 0)
                    {
                        nb_ventes = Convert.ToInt32(table_station_1.Rows[0]["nb"]);
                        if (table_station_1.Rows[0]["mt"].ToString().Trim() != "")
                            mt_bt = Convert.ToDecimal(table_station_1.Rows[0]["mt"]);
                    }
                    decimal qte = 0;
                    if (table_station_1.Rows[0]["qte"].ToString().Trim() != "")
                        qte = Convert.ToDecimal(table_station_1.Rows[0]["qte"]);
                    nb_transaction_label9.Text = "Transactions bout.: " + nb_ventes;
                    panier_moyen = 0;
                    if (nb_ventes > 0)
                        panier_moyen = Math.Round(mt_bt / nb_ventes, 2, MidpointRounding.AwayFromZero);
                    panier_label9.Text = "Panier moyen bout.: " + panier_moyen.ToString("0.00") + " €";
                    // The sales index is quantity sold per transaction, e.g. 45 items over 10
                    // transactions gives 4.5; the label is not changed when there are no
                    // transactions.
                    if (nb_ventes!=0)
                        indiceVenteLabel9.Text = "Indice de vente : " + Math.Round(qte/nb_ventes, 2, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    #region nb transactions
                    // For other businesses, the transaction count covers every sale in scope, and
                    // the basket below uses total_recap (the whole "vente" column, credit
                    // included) rather than a sum from this query. Example: total_recap 450 over 4
                    // transactions gives 112.50.
                    if (caisse > 0)
                    {
                        bd.Cmd.CommandText = " select count(distinct v_date) as nb,sum(v_qte) as qte  from vente where v_caisse=" +
                            caisse;
                        if (est_sous_caisse)
                            bd.Cmd.CommandText += " and v_sous_caisse=" + sous_caisse;
                    }
                    else
                    {
                        bd.Cmd.CommandText = " select count(distinct v_date) as nb,sum(v_qte) as qte  from vente where v_date>=@deb and v_date<=@fin ";
                    }
                    DataTable table_nbt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table_nbt);
                    nb_ventes = 0;
                    if (table_nbt.Rows.Count > 0)
                        nb_ventes = Convert.ToInt32(table_nbt.Rows[0]["nb"]);
                    nb_transaction_label9.Text = "Transactions : " + nb_ventes;
                    panier_moyen = 0;
                    if (nb_ventes > 0)
                        panier_moyen = Math.Round(total_recap / nb_ventes, 2, MidpointRounding.AwayFromZero);
                    panier_label9.Text = "Panier moyen : " + panier_moyen.ToString("0.00") + " €";
                    decimal max = 0;
                    if (table_nbt.Rows[0]["qte"].ToString().Trim() != "")
                        max = Convert.ToDecimal(table_nbt.Rows[0]["qte"]);
                    if (nb_ventes != 0)
                        indiceVenteLabel9.Text = "Indice de vente : " + Math.Round(max / nb_ventes, 2, MidpointRounding.AwayFromZero).ToString(); 
                    // The visitor count is read per register only. The conversion rate is
                    // transactions × 100 / visitors: 30 transactions for 120 visitors gives 25%. A
                    // zero or missing count shows a "not found" text instead.
                    if (Class_params.nbVisiteurs)
                    {
                        bd.Cmd.CommandText = " select sum(nv_nombre) as nb from nb_visiteurs where nv_caisse=" + caisse;
                        if (est_sous_caisse)
                            bd.Cmd.CommandText += " and nv_sous_caisse=" + sous_caisse;
                        DataTable table_nbv = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(table_nbv);
                        nbVisiteurs = 0;
                        if (table_nbv.Rows[0]["nb"].ToString().Trim().Length > 0)
                            nbVisiteurs = Convert.ToInt32(table_nbv.Rows[0]["nb"]);
                        toTransformationlabel9.Visible = true;
                        if (nbVisiteurs > 0)
                        {
                            toTransformationlabel9.Text = "Taux de transformation : " + Math.Round(((decimal)nb_ventes * 100 / (decimal)nbVisiteurs), 2, MidpointRounding.AwayFromZero) + "%";
                        }
                        else
                        {
                            toTransformationlabel9.Text = "Taux de transformation : nb visiteurs non trouvé";
                        }
                    }
                    #endregion nb transactions
                }
                #endregion total vente

                #region nb échanges
                // Code W movements are counted as wallet exchanges; the label is only made visible
                // when at least one exists.
                int nb_eman = 0;
                if (caisse > 0)
                {
                    bd.Cmd.CommandText = " select count(1) as nb  from mvt_caisse where mc_code='W' and mc_caisse=" + caisse;
                    if (est_sous_caisse)
                        bd.Cmd.CommandText += " and mc_sous_caisse=" + sous_caisse;
                }
                else
                {
                    bd.Cmd.CommandText = " select count(1) as nb  from mvt_caisse where mc_code='W' and mc_date_mvt>=@deb and mc_date_mvt<=@fin";
                }
                DataTable table_eman = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_eman);
                if (table_eman.Rows.Count > 0)
                {
                    nb_eman = Convert.ToInt32(table_eman.Rows[0]["nb"]);
                    if (nb_eman > 0)
                    {
                        nb_echange_label9.Visible = true;
                        nb_echange_label9.Text = "Nb echanges portefeuille : " + nb_eman;
                    }
                }
                #endregion
                #region sous caisse
                // Sub-registers of this register are listed in id order with their user's login,
                // as "id:login; " pairs. The label is left unchanged when there are none.
                bd.Cmd.CommandText = "select * from sous_caisse join utilisateur on sc_util=util_id and sc_caisse=" + caisse +
                    " order by sc_id asc ";
                DataTable table_sc = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_sc);
                if (table_sc.Rows.Count > 0)
                {
                    string sc = "";
                    foreach (DataRow row in table_sc.Rows)
                    {
                        sc += row["sc_id"].ToString() + ":" + row["util_login"] + "; ";
                    }
                    sous_caisses_label9.Text = "Sous caisses du jour : " + sc;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The first failing query ends the whole method: rows and labels filled before it
                // stay as they are, and the exception text goes to ClassErreur along with the
                // company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
