/*
 * Builds the summary grid for one sub-till from its database records. It reads sales or
 * settlements grouped by payment mode, then till movements grouped by movement code and mode, and
 * adds one labelled row per group. Each amount goes into a running total and into the form fields
 * ventes_esp, ventes_cheq, mvt_esp and mvt_cheq, which split cash (mode "1") from cheques (mode
 * "2"). After the total row it can list bank deposit movements, then passes the total to
 * Calcul_diff_bil and can show the sub-till float.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : Form
    {
        /// <summary>
        /// Reads the form's caisse and sous_caisse values and writes into
        /// entrees_sorties_dataGridView1 and the four cash/cheque fields. The fields are only added
        /// to here, never reset, so they carry whatever values they held before the call.
        /// </summary>
        private void Elem_sous_caisse()
        {
            try
            {

                // The grid is emptied first because every later step appends rows and writes to
                // the last one through RowCount - 1. Leftover rows would shift those indexes and
                // mix two sub-tills in one view.
                entrees_sorties_dataGridView1.Rows.Clear();
                // One ClassBD instance serves every query in the method. Each later query replaces
                // CommandText but keeps the same two parameters, so the parameters must be added
                // before the first query runs.
                ClassBD ClBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                ClBd.AjouterParam("@caisse", caisse);
                ClBd.AjouterParam("@sous_caisse", sous_caisse);
                // Groups till movements by movement code and payment mode, so each (code, mode)
                // pair gives at most one row to the switch below. For example, three cash supplier
                // payments of 40, 30 and 30 arrive as a single "F", "1", 100 row.
                ClBd.Cmd.CommandText = "select mc_code,mc_mode_p, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse=@caisse and mc_sous_caisse=@sous_caisse group by mc_code,mc_mode_p";
                // When settlements and immediate invoicing are both enabled, deferred settlements
                // (regl_immediat='N') are added as code 'E' rows. The switch then shows them under
                // the "Encaissements clients crédit" labels, next to the 'E' rows from mvt_caisse.
                if (Class_params._reglement && Class_params._facturation_immediate)
                {
                    // Because this branch is joined with UNION ALL, any row here that is identical
                    // in code, mode and amount to a row from the first select is still kept and
                    // counted.
                    ClBd.Cmd.CommandText += " union all select 'E' as mc_code,cast(regl_mode as char) as mc_mode_p,  sum(regl_montant) as 'montant'  from reglement where regl_caisse=@caisse  and regl_sous_caisse=@sous_caisse and regl_immediat='N'  group by regl_mode ";
                }
                // Dt holds the movement rows. They are processed only after the sales block, so
                // sales rows always appear above movement rows in the grid.
                DataTable Dt = new DataTable();
                ClBd.DataAdapter.SelectCommand = ClBd.Cmd;
                ClBd.DataAdapter.Fill(Dt);

                DataTable Dt2 = new DataTable();
                DataTable Dt3 = new DataTable();
                // tot is the signed sub-till balance. Incoming amounts are added and supplier
                // payments, staff pay, lottery payouts and due-dated cheques are subtracted. The
                // TOTAL SOUS CAISSE row shows it, and Calcul_diff_bil receives it.
                decimal tot = 0;
                // The sales figures come from one of two sources. With settlements enabled they
                // come from the reglement table; otherwise they are summed from the vente table.
                if (Class_params._reglement)
                {
                    // Keeps settlements whose regl_immediat is null or different from 'N'.
                    // Deferred ones were already routed into the movement query above. Grouping by
                    // both mode and the immediat flag can give more than one row for the same
                    // mode.
                    ClBd.Cmd.CommandText = "select sum(regl_montant) as 'montant',regl_mode,regl_immediat from reglement where regl_caisse=@caisse and regl_sous_caisse=@sous_caisse  and (regl_immediat is null or regl_immediat<>'N') group by regl_mode,regl_immediat";
                    ClBd.DataAdapter.SelectCommand = ClBd.Cmd;
                    ClBd.DataAdapter.Fill(Dt3);
                    //Règlements immédiat
                    foreach (DataRow dr_3 in Dt3.Rows)
                    {
                        // Payment mode is compared as trimmed text. Only "1" (cash) and "2"
                        // (cheque) produce a row, so settlements in any other mode add nothing to
                        // the grid or to tot.
                        if (dr_3["regl_mode"].ToString().Trim() == "1")
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            // The label depends on the immediat flag of the row: "N" gives a
                            // settlement label and any other value gives a sales label. The amount
                            // and totals are handled the same way in both cases.
                            if (dr_3["regl_immediat"].ToString().ToUpper() == "N")
                            {
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements en espèces : ";
                            }
                            else
                            {
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            }
                            // The same group sum is written to the grid, added to tot and added to
                            // ventes_esp. The cash sales row, the total and the cash field
                            // therefore all move by the same amount.
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr_3["montant"]);
                            tot = tot + Convert.ToDecimal(dr_3["montant"]);
                            ventes_esp = ventes_esp + Convert.ToDecimal(dr_3["montant"]);
                        }
                        else if (dr_3["regl_mode"].ToString().Trim().ToUpper() == "2")
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            if (dr_3["regl_immediat"].ToString().ToUpper() == "N")
                            {
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements en chèques : ";
                            }
                            else
                            {
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            }
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr_3["montant"]);
                            tot = tot + Convert.ToDecimal(dr_3["montant"]);
                            ventes_cheq = ventes_cheq + Convert.ToDecimal(dr_3["montant"]);
                        }
                    }
                }
                else
                {
                    // Without the settlements module, each sale counts at its tax-inclusive value,
                    // v_ht + v_tva. For example, sales of 100 + 20 and 50 + 10 in cash give one
                    // "1" row of 180.
                    ClBd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_caisse=@caisse and v_sous_caisse=@sous_caisse group by v_modp";
                    ClBd.DataAdapter.SelectCommand = ClBd.Cmd;
                    ClBd.DataAdapter.Fill(Dt2);
                    foreach (DataRow dr_2 in Dt2.Rows)
                    {
                        // As in the settlements branch, only modes "1" and "2" produce rows. Sales
                        // in other modes are left out of the grid and of tot.
                        if (dr_2["v_modp"].ToString().Trim() == "1")
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr_2["montant"]);
                            tot = tot + Convert.ToDecimal(dr_2["montant"]);
                            ventes_esp = ventes_esp + Convert.ToDecimal(dr_2["montant"]);
                        }
                        else if (dr_2["v_modp"].ToString().Trim().ToUpper() == "2")
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr_2["montant"]);
                            tot = tot + Convert.ToDecimal(dr_2["montant"]);
                            ventes_cheq = ventes_cheq + Convert.ToDecimal(dr_2["montant"]);
                        }
                    }
                }


                // Each movement group is matched on its code, uppercased and trimmed. A code with
                // no case below is skipped without any row, so adding a new movement code means
                // adding a case here.
                foreach (DataRow dr1 in Dt.Rows)
                {
                    switch (dr1["mc_code"].ToString().ToUpper().Trim())
                    {
                        // Supplier payments are money leaving the till. The amount is shown
                        // negated and subtracted from tot and mvt_esp. The mode is not checked,
                        // and the label always says cash.
                        case "F":
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements fournisseurs en espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = -Convert.ToDecimal(dr1["montant"]);
                            tot = tot - Convert.ToDecimal(dr1["montant"]);
                            mvt_esp = mvt_esp - Convert.ToDecimal(dr1["montant"]);
                            break;

                        // Customer credit collections are split by mode into mvt_esp or mvt_cheq.
                        // An 'E' group with any other mode adds nothing.
                        case "E":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);


                            }
                            else if (dr1["mc_mode_p"].ToString().Trim() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en chèques : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }
                            break;

                        // Customer deposits follow the same mode split as 'E', with their own
                        // labels.
                        case "M":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acomptes clients crédit en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            }
                            else if (dr1["mc_mode_p"].ToString().Trim() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acomptes clients crédit en chèques : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }
                            break;

                        // Card collections are split by mode. The label wording depends on the
                        // company type: "station" selects the station-card label and any other
                        // type selects the gift-card label.
                        case "S":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                if (Class_societe._type_societe == "station")
                                {
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en espèces : ";
                                }
                                else
                                {
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en espèces : ";
                                }
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            }
                            else if (dr1["mc_mode_p"].ToString().Trim() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                if (Class_societe._type_societe == "station")
                                {
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en chèques : ";
                                }
                                else
                                {
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en chèques : ";
                                }
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }
                            break;


                        // Miscellaneous entries and exits are added with their stored sign and
                        // counted as cash whatever the mode. A negative stored sum therefore
                        // lowers tot and mvt_esp.
                        case "J":
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Entrées/Sorties débiteurs/créditeurs divers : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                            tot = tot + Convert.ToDecimal(dr1["montant"]);
                            mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            break;

                        // Repayments of unpaid cheques add to the total and go to mvt_esp or
                        // mvt_cheq depending on the mode.
                        case "B":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            }
                            else if (dr1["mc_mode_p"].ToString().Trim() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en chèque : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }
                            break;
                        // Staff advances or pay leave the till. Like 'F', the amount is shown
                        // negated, subtracted from tot and mvt_esp, and the mode is ignored.
                        case "A":
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Avance ou Paye salariés en espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = -Convert.ToDecimal(dr1["montant"]);
                            tot = tot - Convert.ToDecimal(dr1["montant"]);
                            mvt_esp = mvt_esp - Convert.ToDecimal(dr1["montant"]);

                            break;

                        // Lottery payouts are treated as cash out, shown negated and subtracted,
                        // whatever the mode.
                        case "L":
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt gagnant LOTO en espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = -Convert.ToDecimal(dr1["montant"]);
                            tot = tot - Convert.ToDecimal(dr1["montant"]);
                            mvt_esp = mvt_esp - Convert.ToDecimal(dr1["montant"]);
                            break;
                        // Partner contributions or withdrawals keep their stored sign and count as
                        // cash, the same way as 'J'.
                        case "P":
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport ou prélèvt. associé en espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                            tot = tot + Convert.ToDecimal(dr1["montant"]);
                            mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            break;
                        // Cheque-portfolio exchanges produce a cash row for mode "1" and a cheque
                        // row for mode "2", and both add to tot.
                        case "W":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange chèque portefeuille/Espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            }
                            if (dr1["mc_mode_p"].ToString() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange chèque portefeuille/Chèques : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }
                            break;

                        // Gift-cheque collections are added to tot and to mvt_esp or mvt_cheq
                        // depending on the mode.
                        case "K":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst chéque cadeau/Espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            }
                            if (dr1["mc_mode_p"].ToString().Trim() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst chéque cadeau/Chèques : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }
                            break;
                        // Deposits ('X' code) are added to tot and to mvt_esp or mvt_cheq
                        // depending on the mode.
                        case "X":
                            if (dr1["mc_mode_p"].ToString().Trim() == "1")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acompte/Espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(dr1["montant"]);
                            }
                            if (dr1["mc_mode_p"].ToString().Trim() == "2")
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acompte/Chèques : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(dr1["montant"]);
                                tot = tot + Convert.ToDecimal(dr1["montant"]);
                                mvt_cheq = mvt_cheq + Convert.ToDecimal(dr1["montant"]);
                            }

                            break;
                        // Code 'Z' is only expected with mode "X". Any other mode adds a warning
                        // row with no amount, so tot stays unchanged and the anomaly is still
                        // visible in the grid.
                        case "Z":
                            if (dr1["mc_mode_p"].ToString().Trim() == "X")
                            {
                                // Due-dated cheques are removed from the balance only when the
                                // due-date cheque counting option is on. They are shown negated
                                // and subtracted from tot and mvt_cheq. With the option off, the
                                // group is dropped without any row.
                                if (Class_params._cheq_echeance_billetage)
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Chèques à échéances : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = -Convert.ToDecimal(dr1["montant"]);
                                    tot = tot - Convert.ToDecimal(dr1["montant"]);
                                    mvt_cheq = mvt_cheq - Convert.ToDecimal(dr1["montant"]);
                                }
                            }
                            else
                            {
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Code Z , mode paiement !=X non prevu !";
                            }

                            break;

                    }

                }

                // The separator row puts its dashes in the amount column and leaves the label
                // empty.
                entrees_sorties_dataGridView1.Rows.Add();
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = "==========";

                entrees_sorties_dataGridView1.Rows.Add();
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL SOUS CAISSE : ";
                // Worked example: cash sales 500, cheque sales 200, a supplier payment of 100 and
                // cash credit collections of 50. tot = 500 + 200 - 100 + 50 = 650.
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = tot;

                // This empty row separates the total from the optional deposit lines and the float
                // block below.
                entrees_sorties_dataGridView1.Rows.Add();
                // Bank deposit listing only shows rows. Nothing here changes tot, which has
                // already been shown and is passed to Calcul_diff_bil unchanged.
                if (FormParamsDivers.billetage_remise_banque)
                {
                    // Selects deposit movements ('V') and portfolio-cheque transfers, which are
                    // 'Z' rows with mode 'X' and reference '99999'. Whole rows are fetched because
                    // the label and amount come from mc_libelle and mc_montant.
                    ClBd.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and mc_sous_caisse=@sous_caisse "
                    + " and   (mc_code='V'  or (mc_code='Z' and mc_mode_p='X' and mc_ref='99999' )   ) ";
                    DataTable Dt4 = new DataTable();
                    ClBd.DataAdapter.SelectCommand = ClBd.Cmd;
                    ClBd.DataAdapter.Fill(Dt4);
                    decimal rem = 0;
                    int ligne_remise = 0;
                    // The deposits are listed in three passes so that cash rows come first, then
                    // cheques, then portfolio cheques. Rows with any other mode are fetched but
                    // never listed or summed.
                    foreach (DataRow dr4 in Dt4.Select("mc_mode_p='1'"))
                    {
                        ligne_remise++;
                        decimal v = Convert.ToDecimal(dr4["mc_montant"]);
                        rem += v;
                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = dr4["mc_libelle"].ToString() + " : ";
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = v;
                    }
                    foreach (DataRow dr4 in Dt4.Select("mc_mode_p='2'"))
                    {
                        ligne_remise++;
                        decimal v = Convert.ToDecimal(dr4["mc_montant"]);
                        rem += v;
                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = dr4["mc_libelle"].ToString() + " : ";
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = v;
                    }
                    // Portfolio-cheque rows get a fixed prefix before their stored label, so they
                    // stand apart from the plain cheque deposits above.
                    foreach (DataRow dr4 in Dt4.Select("mc_mode_p='X'"))
                    {
                        ligne_remise++;
                        decimal v = Convert.ToDecimal(dr4["mc_montant"]);
                        rem += v;
                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Cheq. portefeuille " + dr4["mc_libelle"].ToString() + " : ";
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = v;
                    }
                    // A total row appears only when at least two deposit lines were written. For
                    // deposits of 300 and 150, TOTAL VERSEMENTS shows 450. A single deposit gets
                    // no total because it would repeat the same figure.
                    if (ligne_remise > 1)
                    {
                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL VERSEMENTS : ";
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = rem;
                    }

                }


                // Calcul_diff_bil receives the balance without the float, since the float row is
                // added afterwards. It runs after the grid is filled but before the float block.
                Calcul_diff_bil(tot);

                if (Class_params._fond_de_caisse)
                {
                    // Reads the float configured for this sub-till. Matching sc_id to @sous_caisse
                    // means the same parameter serves both the movement queries and this lookup.
                    ClBd.Cmd.CommandText = " select sc_fond from sous_caisse where sc_caisse=@caisse and sc_id=@sous_caisse ";
                    DataTable Dtfond = new DataTable();
                    ClBd.DataAdapter.SelectCommand = ClBd.Cmd;
                    ClBd.DataAdapter.Fill(Dtfond);
                    if (Dtfond.Rows.Count > 0)
                    {
                        DataRow drfond = Dtfond.Rows[0];
                        decimal fond = 0;
                        // A null or blank sc_fond converts to an empty string here, so fond stays
                        // 0 instead of going to Convert.ToDecimal. A missing sub-till row shows no
                        // float block at all.
                        if (drfond["sc_fond"].ToString().Trim() != "")
                        {
                            fond = Convert.ToDecimal(drfond["sc_fond"]);

                        }
                        // The float is shown after its own separator and is never added to tot.
                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = "==========";

                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "FOND DE CAISSE : ";
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = fond;
                    }



                }

            }
            catch (Exception ex)
            {
                // Any failure, such as an unconvertible amount, is reported with the company name
                // and Program.maj. The grid keeps the rows added before the failure, and the four
                // fields keep any amounts already added to them.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }


    }
}
