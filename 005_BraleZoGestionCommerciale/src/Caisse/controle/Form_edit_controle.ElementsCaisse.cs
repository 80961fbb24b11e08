/*
 * Builds a cash-control summary in entrees_sorties_dataGridView1, either for one till (caisse > 0)
 * or for the period from debut_periode to fin_periode. One ClassBD command reads grouped
 * mvt_caisse totals into a DataTable, optionally unioned with reglement rows marked 'N'; the same
 * command then reads sales per payment mode from reglement or vente, depending on
 * Class_params._reglement. The grid gets sales lines, then movement lines per code, a 'TOTAL
 * CAISSE' subtotal, then apports (T), bank deposits (V), reports (Z) and unpaid cheques (I), read
 * back from the same table. The running decimal total_caisse follows these amounts and, in till
 * mode, drives a closing message on missing or excess money. The form fields ventes_esp,
 * ventes_cheq, mvt_esp and mvt_cheq are added to along the way and are not reset here.
 */
using BraleZo.BD;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : Form
    {
        /// <summary>
        /// Fills the grid in one pass with no return value. total_caisse starts at 0, rises with
        /// sales and receipts, and falls with outflows, versements, reports and impayés. A positive
        /// final value means less money left the till than came in. The four form counters hold the
        /// split of sales and movements between cash and cheques.
        /// </summary>
        void Elem_caisse()
        {
            try
            {
                // Clears the grid so a second call rebuilds the list rather than appending to it.
                // Only the grid is cleared; the form counters ventes_esp, ventes_cheq, mvt_esp and
                // mvt_cheq keep whatever they held before the call.
                entrees_sorties_dataGridView1.Rows.Clear();

                

                // A single command object serves every query below. Parameters added in the branch
                // that follows stay on bd.Cmd for the later sales query, so the later query must
                // use the same caisse test to find the names it refers to.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A positive caisse selects one till. Zero or a negative value falls back to the
                // period bounds debut_periode and fin_periode.
                if (caisse > 0)
                {
                    // @caisse is added only in this branch. The later sales query in till mode
                    // reads it from the same command.
                    bd.AjouterParam("@caisse", caisse);
                // The first part sums mc_montant per code and payment mode, with mc_libelle and
                // mc_ref forced to null. Rows that are Z or T with mode X and reference '99999'
                // are left out there and summed in the next two parts per libelle and reference
                // instead. Later loops tell the two kinds apart by mc_ref: DBNull gives "" through
                // ToString, while the split rows carry '99999'.
                bd.Cmd.CommandText =
                    "select mc_code,mc_mode_p,null as mc_libelle,null as mc_ref, sum(mc_montant) as 'montant' " +
                     "from mvt_caisse " +
                    "where mc_caisse=@caisse " +
                      " and  not (mc_code='Z' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') " +
                      " and  not (mc_code='T' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') " +
                    "group by mc_code,mc_mode_p " +
                    "union select mc_code,mc_mode_p, mc_libelle,mc_ref, sum(mc_montant) as 'montant' " +
                    "from mvt_caisse " +
                    "where mc_caisse=@caisse and (mc_code='Z' and mc_mode_p='X' and mc_ref='99999' ) " +
                    "group by mc_code,mc_mode_p,mc_libelle,mc_ref  " +
                    "union select mc_code,mc_mode_p, mc_libelle,mc_ref, sum(mc_montant) as 'montant' " +
                    "from mvt_caisse " +
                    "where mc_caisse=@caisse and (mc_code='T' and mc_mode_p='X' and mc_ref='99999' ) " +
                    "group by mc_code,mc_mode_p,mc_libelle,mc_ref ";

                    // With both options on, reglement rows marked regl_immediat='N' are appended
                    // as code 'E'. regl_mode is cast to char so it lines up with mc_mode_p and the
                    // E case below can compare it as text. Their fixed libelle keeps them distinct
                    // from mvt_caisse E groups, so two separate grid lines can appear for the same
                    // mode.
                    if (Class_params._reglement && Class_params._facturation_immediate)
                    {
                        //Enregistrer un règlement d'une vente en même temps que la vente
                        bd.Cmd.CommandText += " union select 'E' as mc_code,cast(regl_mode as char) as mc_mode_p," +
                            "  'Règlement(s) client(s)' as mc_libelle,null as mc_ref,sum(regl_montant) as 'montant' " +
                            " from reglement where regl_caisse=@caisse and regl_immediat='N' " +
                            " group by regl_mode ";

                    }
                }
                else
                {
                    // Both bounds are inclusive in the queries below, since every date filter uses
                    // >= and <=.
                    bd.AjouterParam("@deb", debut_periode);
                    bd.AjouterParam("@fin", fin_periode);
                    // This has the same three-part shape as the till query, with the filter moved
                    // from mc_caisse to mc_date_mvt. The split of Z/X/'99999' and T/X/'99999' rows
                    // is kept, so the later loops behave the same in both modes.
                    bd.Cmd.CommandText =
                    "select mc_code,mc_mode_p,null as mc_libelle,null as mc_ref, sum(mc_montant) as 'montant' " +
                    "from mvt_caisse " +
                    "where mc_date_mvt>=@deb and mc_date_mvt<=@fin " +
                        " and  not (mc_code='Z' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') " +
                      " and  not (mc_code='T' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') " +
                    "group by mc_code,mc_mode_p " +
                    "union select mc_code,mc_mode_p, mc_libelle,mc_ref, sum(mc_montant) as 'montant' " +
                    "from mvt_caisse " +
                    "where mc_date_mvt>=@deb and mc_date_mvt<=@fin and (mc_code='Z' and mc_mode_p='X' and mc_ref='99999' ) " +
                    "group by mc_code,mc_mode_p,mc_libelle,mc_ref  " +
                    "union select mc_code,mc_mode_p, mc_libelle,mc_ref, sum(mc_montant) as 'montant' " +
                    "from mvt_caisse " +
                    "where mc_date_mvt>=@deb and mc_date_mvt<=@fin and (mc_code='T' and mc_mode_p='X' and mc_ref='99999' ) " +
                    "group by mc_code,mc_mode_p,mc_libelle,mc_ref ";

                    // This is the period variant of the reglement union above, filtered on
                    // regl_date instead of regl_caisse.
                    if (Class_params._reglement && Class_params._facturation_immediate)
                    {
                        //Enregistrer un règlement d'une vente en même temps que la vente
                        bd.Cmd.CommandText += " union select 'E' as mc_code,cast(regl_mode as char) as mc_mode_p," +
                            "  'Règlement(s) client(s)' as mc_libelle,null as mc_ref,sum(regl_montant) as 'montant' " +
                            " from reglement where regl_date>=@deb and regl_date<=@fin and regl_immediat='N' " +
                            " group by regl_mode ";

                    }
                }
                DataTable dt = new DataTable();
                // The adapter runs whatever text bd.Cmd holds at Fill time, together with the
                // parameters already attached to it.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                // Only one of dt_v and dt_regl gets filled, depending on Class_params._reglement.
                DataTable dt_v = new DataTable();
                DataTable dt_regl = new DataTable();
                // pbanque gathers the T/X/'99999' apports when portfolio detail is off, so they
                // appear as one line.
                decimal total_caisse, pbanque;
                // The total starts at zero for each call and is reported twice: after sales and
                // movements, and after apports, versements, reports and impayés.
                total_caisse = 0;
                //Récup montant total des ventes en chèquesd et espèces
                if (Class_params._reglement)
                {
                    // This follows the same caisse test as the first query. In till mode only
                    // @caisse is on the command, and in period mode only @deb and @fin.
                    if (caisse > 0)
                    {
                        // This takes reglement rows whose regl_immediat is null or anything but
                        // 'N'. Together with the 'N' union above, a reglement row can be counted
                        // as a sale here or as a client receipt there, but not both.
                        bd.Cmd.CommandText =
              " select sum(regl_montant) as 'montant',regl_mode from reglement " +
              " where regl_caisse=@caisse " +
              " and (regl_immediat is null or regl_immediat<>'N') " +
              " group by regl_mode ";
                    }
                    else
                    {
                        bd.Cmd.CommandText =
              " select sum(regl_montant) as 'montant',regl_mode from reglement " +
              " where regl_date>=@deb and regl_date<=@fin " +
              " and (regl_immediat is null or regl_immediat<>'N') " +
              " group by regl_mode ";
                    }

                    // The command text is replaced while its parameters stay attached, so the fill
                    // uses the bound values added at the start.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // This gives one row per regl_mode, with montant holding the sum for that
                    // mode.
                    bd.DataAdapter.Fill(dt_regl);

                    // Only modes "1" (cash) and "2" (cheques) produce a line. Any other regl_mode
                    // group is neither shown nor added to total_caisse. For example, groups 1=500,
                    // 2=200 and 3=80 give two lines, and the total becomes 700.
                    foreach (DataRow row in dt_regl.Rows)
                    {
                        // The mode is compared as trimmed text, so a padded char value such as "1
                        // " still matches.
                        if (row["regl_mode"].ToString().Trim() == "1")
                        {
                            /*****Vente en espèces*******/
                            entrees_sorties_dataGridView1.Rows.Add();
                            // Rows.Add appends at the end, so RowCount - 1 addresses the row just
                            // added. This pattern repeats for every line written below.
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            // The "N" format uses the current culture's number format with group
                            // separators, so the grid holds formatted text rather than decimals.
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(row["montant"])).ToString("N");

                            // Cash sales raise the running till total.
                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);

                            // ventes_esp is a form field. It is increased here and never reset in
                            // this method.
                            ventes_esp = ventes_esp + Convert.ToDecimal(row["montant"]);
                        }
                        /*****Vente en chèques*******/
                        else if (row["regl_mode"].ToString().Trim().ToUpper() == "2")
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(row["montant"])).ToString("N");

                            // Cheque sales count toward the same total as cash; the till total
                            // mixes both means of payment.
                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);

                            // This is the cheque counterpart of ventes_esp, also accumulated
                            // across calls.
                            ventes_cheq = ventes_cheq + Convert.ToDecimal(row["montant"]);
                        }
                    }
                }
                else
                {
                    // Without the _reglement option, sales come from the vente table as HT + TVA.
                    // The till path filters by @caisse, the period path by v_date between @deb
                    // and @fin.
                    if (caisse > 0)
                        bd.Cmd.CommandText =
              "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_caisse=@caisse group by v_modp";
                    else
                        bd.Cmd.CommandText =
              "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_date>=@deb and v_date<=@fin group by v_modp";

                    // Same reuse as in the reglement branch: the command text changes while
                    // @caisse or @deb and @fin stay bound.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // This gives one row per v_modp, with montant = sum(v_ht + v_tva), which is
                    // the HT amount plus TVA.
                    bd.DataAdapter.Fill(dt_v);

                    // The v_modp mapping matches regl_mode: "1" is cash, "2" is cheques, and other
                    // values are skipped.
                    foreach (DataRow row in dt_v.Rows)
                    {
                        // The comparison is on trimmed text, as for regl_mode.
                        if (row["v_modp"].ToString().Trim() == "1")
                        {
                            /*****Vente en espèces*******/
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            // The sales amount is shown positive with the culture number format.
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(row["montant"])).ToString("N");

                            // These sales raise total_caisse just as the reglement path does, so
                            // both paths lead to the same kind of subtotal.
                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);

                            // This adds to the same ventes_esp field as the reglement path.
                            ventes_esp = ventes_esp + Convert.ToDecimal(row["montant"]);
                        }
                        /*****Vente en chèques*******/
                        else if (row["v_modp"].ToString().Trim().ToUpper() == "2")
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            // The cheque sales line is written in the same format as the cash
                            // line.
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);

                            // This adds to ventes_cheq as the reglement path does.
                            ventes_cheq = ventes_cheq + Convert.ToDecimal(row["montant"]);
                        }
                    }
                }

                foreach (DataRow row in dt.Rows)
                {
                    // Groups summing to zero are skipped in this pass only; the later Select
                    // passes write lines even for zero amounts. A DBNull sum would make this
                    // conversion throw and land in the catch.
                    if (Convert.ToDecimal(row["montant"]) != 0)
                        switch (row["mc_code"].ToString().ToUpper().Trim())
                        {
                            // Supplier payments are outflows: the stored positive sum is shown
                            // negated and taken off the total. For example, montant 120 shows as
                            // -120.00, and a total of 700 drops to 580.
                            case "F":
                                /*****Règlements fournisseurs espèces*******/
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements fournisseurs en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");
                                total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                                // mvt_esp records cash movements with their effect sign, so
                                // outflows subtract from it.
                                mvt_esp = mvt_esp - Convert.ToDecimal(row["montant"]);
                                break;

                            // Client credit receipts are split by mc_mode_p. Modes other than "1"
                            // and "2" add nothing. Rows appended from reglement also arrive here
                            // as code 'E'.
                            case "E":
                                //Encaissement clients crédit. mode_p=mode de réglement
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en espèces : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    // Cash receipts raise both the till total and the cash
                                    // movement counter.
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }
                                //Encaissement clients crédit. mode_p=mode de réglement
                                else if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en chèques : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    // Cheque receipts go to mvt_cheq instead of mvt_esp;
                                    // total_caisse takes both.
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }

                                break;
                            // The card line's wording depends on Class_societe._type_societe being
                            // exactly "station"; any other value gives the gift-card wording. The
                            // amount handling is the same either way.
                            case "S":
                                //Encaissements cartes style mac donalds espèces. mode_p=mode de réglement
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    // This is a case-sensitive string comparison on a static
                                    // company setting.
                                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "station")
                                    {
                                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en espèces : ";

                                    }
                                    else
                                    {
                                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en espèces : ";

                                    }
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }
                                //Encaissement cartes station chèques. mode_p=mode de réglement
                                else if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    // This uses the same station test as the cash branch above.
                                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "station")
                                    {
                                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en chèques : ";

                                    }
                                    else
                                    {
                                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en chèques : ";

                                    }
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }

                                break;

                            // Miscellaneous movements have no mode test and are counted as cash.
                            // The stored sum is added with its own sign, so a net negative group
                            // lowers the total and shows as negative.
                            case "J":
                                /*****Entrées/sorties débiteurs/créditeurs divers*******/
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Entrées/Sorties débiteurs/créditeurs divers : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                break;

                            /*****Remboursement chèque impayé espèces*******/
                            case "B":
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en espèces : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }
                                else if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en chèque : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }
                                break;

                            // Advances and salary payments leave the till: the sum is negated for
                            // display and subtracted from both total_caisse and mvt_esp.
                            case "A":
                                /*****Avance ou Paye espèces*******/
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Avance ou Paye salariés en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");
                                total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                                mvt_esp = mvt_esp - Convert.ToDecimal(row["montant"]);
                                break;

                            // Loto winnings paid out are handled like the salary outflow: shown
                            // negated, subtracted, and counted as cash.
                            case "L":
                                /*****REMB gagnant LOTO espèces*******/
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt gagnant LOTO en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");
                                total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                                mvt_esp = mvt_esp - Convert.ToDecimal(row["montant"]);
                                break;

                            // Partner contributions or withdrawals are added with their stored
                            // sign, so a withdrawal stored negative lowers the total.
                            case "P":
                                /*****PREL ou APPORT associé espèces *******/
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport ou prélèvt. associé en espèces : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                break;

                            // These are two separate ifs rather than else-if; since mc_mode_p
                            // holds one value, at most one of them matches.
                            case "W":
                                /*****Echange portefeuille espèces*******/
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange chèque portefeuille/Espèces : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }

                                //Echange portefeuille chèques
                                if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange chèque portefeuille/Chèques : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }

                                break;

                            //Chèques cadeaux
                            case "K":
                                //Encaissement chèque cadeau espèces
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst chéque cadeau/Espèces : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }

                                //Encaissement chèque cadeau chèques
                                if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst chéque cadeau/Chèques : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }

                                break;

                            //Acompte recu sur facture ou devis
                            case "X":
                                //Paiement par espèces
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "ACOMPTE/Espèces : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }

                                //Paiement par chèque
                                if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "ACOMPTE/Chèques : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }

                                break;

                            /*****Acomptes acheteurs mode de règlement espèces*******/
                            case "M":
                                if (row["mc_mode_p"].ToString().Trim() == "1")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acomptes clients crédit en espèces : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_esp = mvt_esp + Convert.ToDecimal(row["montant"]);
                                }
                                else if (row["mc_mode_p"].ToString().Trim() == "2")
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Acomptes clients crédit en chèques : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");
                                    total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                                    mvt_cheq = mvt_cheq + Convert.ToDecimal(row["montant"]);
                                }
                                break;

                        }



                }

                // This separator and subtotal close the sales-and-movements block. TOTAL CAISSE is
                // total_caisse before any apport, versement, report or impayé is applied.
                entrees_sorties_dataGridView1.Rows.Add();
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = "==========";

                entrees_sorties_dataGridView1.Rows.Add();
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL CAISSE : ";
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (total_caisse).ToString("N");

                // This empty row spaces the subtotal from the apport block.
                entrees_sorties_dataGridView1.Rows.Add();

                /**************************ENTREES**********************/

                pbanque = 0;

                //Récup montant des mouvements de caisse dans la table mvt_caisse

                /******************Montant total des apports***********************/

                foreach (DataRow row in dt.Select("mc_code='T'"))
                {
                    // T rows are apports brought in from the previous till. Modes "1" and "E" are
                    // cash, "2" and "C" are cheques, with identical labels. Each adds to
                    // total_caisse, but not to mvt_esp or mvt_cheq.
                    switch (row["mc_mode_p"].ToString().Trim().ToUpper())
                    {
                        case "1":
                            //Aport caisse précédente Espèces
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. en Espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                            break;

                        case "2":
                            //Aport caisse précédente chèques
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. en Chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                            break;

                        case "E":
                            //Aport caisse précédente Espèces
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. en Espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                            break;

                        case "C":
                            //Aport caisse précédente chèques
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. en Chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                            break;

                        // Mode X has two sources. The general group has mc_ref null (ToString
                        // gives ""), while the T/X/'99999' groups carry '99999' and their own
                        // libelle. Only the general group gets the portfolio-cheques label.
                        case "X":
                            // APPORT PORTEFEUILLE SANS CODE DE RÉFÉRENCE
                            if (row["mc_ref"].ToString() == "")
                            {
                                // APPORT PORTEFEUILLE EN CHEQUE
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. chèques portefeuille : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                            }
                            // LE RESTE NON
                            else
                            {
                                // With portfolio detail on, each '99999' group gets its own line.
                                // With it off, their amounts are pooled into pbanque and shown
                                // once after the loop.
                                if (Class_params._detail_mvt_portefeuille)
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Retrait chèque portefeuille/Echange : ";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                                }
                                else
                                {
                                    // pbanque keeps the positive sign of apports, so its summary
                                    // line prints as a positive amount.
                                    pbanque += Convert.ToDecimal(row["montant"]);
                                }
                            }
                            // This addition sits outside the display choice, so total_caisse is
                            // the same whether the '99999' groups are listed one by one or pooled.
                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                            break;
                        // Mode Z under T is shown as matured portfolio cheques and added like the
                        // other apports.
                        case "Z":
                            //Apport d'un chèque portedeuille échu
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. chèques portefeuille échus : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(row["montant"]).ToString("N");

                            total_caisse = total_caisse + Convert.ToDecimal(row["montant"]);
                            break;
                    }


                }

                // The pooled line is written only when detail is off and the sum is non-zero,
                // after every T line. For example, two '99999' groups of 40 and 60 give one line
                // of 100.00.
                if (!Class_params._detail_mvt_portefeuille && pbanque != 0)
                {
                    entrees_sorties_dataGridView1.Rows.Add();
                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Retrait chèque portefeuille/Echange : ";
                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = pbanque.ToString("N");
                }

                /****************Montant total des reports ****************/
                Boolean versement = false, report = false;
                // pbanque2 pools the Z/X/'99999' reports when detail is off. It is built by
                // subtraction, so it ends up negative, like the other report amounts shown.
                decimal pbanque2 = 0;
                // V rows are bank deposits, all subtracted from the till total.
                foreach (DataRow row in dt.Select("mc_code='V'"))
                {
                    // The flag is set for any V row, even one whose mode matches no case or whose
                    // sum is zero; it only feeds the closing note.
                    versement = true;
                    // Modes "E" and "1" are cash, "C" and "2" are cheques. For example, a V group
                    // of 300 shows as -300.00 and takes a total of 750 down to 450.
                    switch (row["mc_mode_p"].ToString().Trim().ToUpper())
                    {
                        case "E":
                            //Versements banque Espèces
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                        case "C":
                            //Versements banque Chèques
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                        case "1":
                            //Versements banque Espèces
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                        case "2":
                            //Versements banque Chèques
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                    }

                }

                // Z rows are reports carried to the next till and are subtracted.
                foreach (DataRow row in dt.Select("mc_code='Z'"))
                {
                    // Only modes 1, 2, E and C set the report flag; X and Z reports lower the
                    // total without marking a report for the closing note.
                    switch (row["mc_mode_p"].ToString().Trim().ToUpper())
                    {
                        case "1":
                            //report de caisse
                            report = true;
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. en Espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;

                        case "2":
                            //report de caisse chèques
                            report = true;
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. en Chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                        //Report de caisse avec seulement
                        //un paramètre mode de réglement en ev et c

                        //report de caisse E
                        case "E":
                            report = true;
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. en Espèces : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;

                        case "C":
                            //report de caisse chèques
                            report = true;
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. en Chèques : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;

                        // As with T, an empty mc_ref marks the general portfolio group. A
                        // non-empty one marks a '99999' group carrying its mc_libelle.
                        case "X":
                            // REPORT PORTEFEUILLE SANS CODE DE RÉFÉRENCE
                            if (row["mc_ref"].ToString().Trim() == "")
                            {
                                //Report chèque portefeuille
                                entrees_sorties_dataGridView1.Rows.Add();
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. chèques portefeuille : ";
                                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");
                            }
                            // LE RESTE NON
                            else
                            {
                                // In detail mode the label is built from mc_libelle, so each
                                // '99999' group reads as its own placement.
                                if (Class_params._detail_mvt_portefeuille)
                                {
                                    entrees_sorties_dataGridView1.Rows.Add();
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Mise en chèque portefeuille "
                                        + row["mc_libelle"].ToString() + " :";
                                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                                }
                                else
                                {

                                    // Subtracting builds a negative sum, which is printed as-is
                                    // later so it matches the negated sign of the other report
                                    // lines.
                                    pbanque2 -= Convert.ToDecimal(row["montant"]);
                                }
                            }
                            // The subtraction happens whatever the display choice, as in the T
                            // pass.
                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                        //Report chèque portefeuille
                        case "Z":
                            // Matured portfolio cheques carried forward are shown negated and
                            // subtracted.
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. chèques portefeuille échus : ";
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");

                            total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                            break;
                    }

                }

                /***************Si on affiche pas le détail du portefeuille *****************/
                //Version suite à la fermeture du 11/02/14
                //Plus un chèques impayés vers un chèque portefeuille



                if (Form_controle_caisse.date_impaye <= _date_fin_caisse)
                {
                    foreach (DataRow row in dt.Select("mc_code='I'"))
                    {

                        entrees_sorties_dataGridView1.Rows.Add();
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Chèques portefeuille -> Impayés : ";
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (-Convert.ToDecimal(row["montant"])).ToString("N");
                        // An unpaid cheque leaving the portfolio lowers the total by its amount.
                        total_caisse = total_caisse - Convert.ToDecimal(row["montant"]);
                    }
                }



                // The pooled report line comes after the impayé lines. A pbanque2 of -150 prints
                // as -150.00, matching the negated detail lines.
                if (!Class_params._detail_mvt_portefeuille && pbanque2 != 0)
                {
                    entrees_sorties_dataGridView1.Rows.Add();
                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "Mise en chèque portefeuilles : ";
                    entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = pbanque2.ToString("N");
                }



                // This separator closes the second block of lines.
                entrees_sorties_dataGridView1.Rows.Add();
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = "===========";

                entrees_sorties_dataGridView1.Rows.Add();
                // This final total combines both blocks. For example: sales 700, supplier payment
                // 120, apport 100, versement 300 and report 400 give 700 - 120 + 100 - 300 - 400 =
                // -20.
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL  : ";
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["montant"].Value = (total_caisse).ToString("N");

                // This empty row spaces the total from the closing message.
                entrees_sorties_dataGridView1.Rows.Add();


                // This last row is added and left-aligned whatever the conditions below; it stays
                // blank when no message is written.
                entrees_sorties_dataGridView1.Rows.Add();
                entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // The balance message appears only for a single till, and only when
                // Class_params.sansReport is false. Period mode gets no message.
                if (caisse > 0 && !Class_params.sansReport)
                {
                    // A zero total takes this branch, so an exactly balanced till reads "IL MANQUE
                    // 0.00 €". The message uses "0.00" rather than "N", so it has no group
                    // separators.
                    if (total_caisse >= 0)
                    {
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "IL MANQUE " + total_caisse.ToString("0.00") + " € dans la caisse (Apports > Reports)";

                        //Aucun report de caisse n'a été saisie
                        if (!report)
                        {
                            // The missing-report note takes precedence. The missing-deposit note
                            // appears only when a report exists and no V row was seen, and each
                            // note gets its own extra row.
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "NB : Vous n'avez pas enregistrer de reports !!";
                        }
                        //Aucun versement en banque
                        else if (!versement)
                        {
                            entrees_sorties_dataGridView1.Rows.Add();
                            entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "NB : Vous n'avez pas enregistrer de versements en banque.";
                        }
                    }
                    else
                    {
                        // The negative total is negated so the excess prints as positive. For
                        // example, a total of -20 shows "IL Y A TROP D'ARGENT dans la caisse :
                        // 20.00 €".
                        entrees_sorties_dataGridView1.Rows[entrees_sorties_dataGridView1.RowCount - 1].Cells["lib"].Value = "IL Y A TROP D'ARGENT dans la caisse : " + (-total_caisse).ToString("0.00") + " € (Apports < Reports)";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the queries, conversions or grid writes ends the method here and
                // is passed to ClassErreur.Erreur with the full exception text and the company
                // name plus Program.maj. Rows already added stay in the grid, and the form
                // counters keep their partial sums.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }            
        }
    }
}
