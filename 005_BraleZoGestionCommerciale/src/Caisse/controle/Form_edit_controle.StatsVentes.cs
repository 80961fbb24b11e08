/*
 * Fills the sales-statistics part of the register control form from the database. It builds a grid
 * of fuel sales per product and a grid of sales per family and VAT rate with share percentages. It
 * also sets labels comparing the register's pre-tax turnover with the last 30 days and with a
 * register from a year earlier. Each method builds its own ClassBD command, reads the form fields
 * caisse, sous_caisse and the period bounds, and logs any exception through ClassErreur instead of
 * rethrowing. Ventes_fam_caisse stores its pre-tax total in total_ht, which Ca_ht_progression
 * divides by the 30-day average, so the family grid must be filled first for that percentage to
 * match this register. The grids are only appended to here, never cleared.
 */
namespace BraleZo.GestionCommerciale.caisse.controle
{
    using BraleZo.ComptaPaye;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form_edit_controle : Form
    {
        /// <summary>
        /// Works only for a real register (caisse &gt; 0). All queries share one command whose
        /// parameter list keeps growing, so each name is added once and later steps change values
        /// through Parameters[...]. Labels are written step by step, so an exception midway leaves
        /// earlier text updated and later text untouched.
        /// </summary>
        private void Ca_ht_progression()
        {
            DateTime heure_debut = DateTime.Now;
            // Created before the try so the finally block can reach its connection to close it.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Gives each query on this command up to 100 seconds.
                bd.Cmd.CommandTimeout = 100;
                if (caisse > 0)
                {
                    // Sums pre-tax amounts of all sales whose register closed inside the window;
                    // the CASE turns the NULL of an empty sum into 0 so Convert.ToDecimal always
                    // gets a number.
                    bd.Cmd.CommandText = "select case when sum(v_ht) is null then 0 else sum(v_ht) end " +
                        " from vente join caisse on cais_id=v_caisse and " +
                        " cais_fin>=@date and cais_fin<@date_fin ";

                    bd.Cmd.Connection.Open();
                    // The window runs from midnight 30 days before the closing day up to, but
                    // excluding, the next midnight after it: 31 calendar days, still divided by 30
                    // below.
                    bd.AjouterParam("@date", _date_fin_caisse.Date.AddDays(-30).Date);
                    bd.AjouterParam("@date_fin", _date_fin_caisse.Date.AddDays(1).Date);
                    decimal ca = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                    // Example: a window sum of 30000 shows a daily average of 1000.
                    ca_ht_label7.Text = "CA HT journalier moyen des 30 derniers jours : " + Math.Round(ca / 30).ToString();
                    // total_ht comes from Ventes_fam_caisse; with total_ht 1200 and an average of
                    // 1000 this shows 120 %. If the rounded average is 0, the decimal division
                    // throws, the catch logs it, and the year-on-year label is not set.
                    ca_ht_label7.Text += "\nVentes de ce jour : " + Math.Round(total_ht * 100 / Math.Round(ca / 30)).ToString() + " % ";

                    // Same-weekday mode compares with the register of the same weekday a year
                    // back, and counts shop sales as TTC restricted to lines with a payment mode,
                    // invoice or delivery note. The else branch uses the exact calendar date and
                    // plain HT sums.
                    if (Class_params._stat_caisse_meme_jour)
                    {
                        // One year back shifts the weekday back by one (365 days = 52 weeks + 1),
                        // so one day is added. When a leap day lies between (366 days), the
                        // weekday is two back, and the check below adds a second day.
                        DateTime date_u = _date_fin_caisse.AddYears(-1).AddDays(1).Date;
                        if (date_u.DayOfWeek != _date_fin_caisse.DayOfWeek)
                            date_u = date_u.AddDays(1);
                        // The earlier @date and @date_fin stay on the command; this query only
                        // uses the two new parameters.
                        bd.AjouterParam("@datu", date_u);
                        bd.AjouterParam("@datufin", date_u.AddDays(1).Date);
                        // Strict lower bound, so a register closed exactly at midnight of date_u
                        // is not found.
                        bd.Cmd.CommandText = "select cais_id from caisse where cais_fin>@datu and cais_fin<@datufin";
                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        // The comparison is made only when exactly one register closed that day;
                        // zero or several leave progress_an_label6 unchanged.
                        if (dt.Rows.Count == 1)
                        {
                            int dernier_id_caisse = Convert.ToInt32(dt.Rows[0]["cais_id"]);
                            progress_an_label6.Text = "Progession / An-1 (" + date_u.ToLongDateString() + ")\n";

                            // Fuel is compared by quantity of type 'C' articles, first for last
                            // year's register and then for the current one.
                            if (Class_params.station)
                            {
                                //gestion carburant
                                bd.AjouterParam("@caisse", dernier_id_caisse);
                                bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                                " from vente join article on art_id=v_art and art_type='C' and v_caisse=@caisse";
                                decimal litresu = Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                                // Changes the value of the existing @caisse instead of adding it
                                // again.
                                bd.Cmd.Parameters["@caisse"].Value = caisse;
                                bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                                " from vente join article on v_art=art_id and art_type='C' and v_caisse=@caisse";
                                decimal litres = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                // Stays 100 when last year's quantity is 0. Otherwise it is the
                                // change in percent: 1100 litres against 1000 gives 110.00 - 100 =
                                // 10.00.
                                decimal progresslitres = 100;
                                if (litresu > 0)
                                    progresslitres = Math.Round(litres * 100 / litresu, 2) - 100;

                                progress_an_label6.Text += "LITRAGE CARBURANTS : " + progresslitres.ToString() + " %";
                            }
                            else
                            {
                                // Adds @caisse in the non-station case too, so the
                                // Parameters["@caisse"] lookup below finds it.
                                bd.AjouterParam("@caisse", dernier_id_caisse);
                            }

                            bd.Cmd.Parameters["@caisse"].Value = dernier_id_caisse;
                            // Shop turnover excludes fuel (art_type<>'C') and sums v_ht+v_tva only
                            // for lines with a payment mode, invoice or delivery note.
                            bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end " +
                                " from vente join article on art_id=v_art and art_type<>'C' and v_caisse=@caisse and (v_modp is not null or v_fac is not null or v_bl is not null ) ";
                            decimal ventesu = Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                            bd.Cmd.Parameters["@caisse"].Value = caisse;
                            bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end " +
                                " from vente join article on v_art=art_id and art_type<>'C' and v_caisse=@caisse and (v_modp is not null or v_fac is not null or v_bl is not null ) ";
                            decimal ventes = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                            // Stays 100 when last year's sum is 0; otherwise 900 against 1000
                            // gives 90.00 - 100 = -10.00.
                            decimal progressventes = 100;
                            if (ventesu > 0)
                                progressventes = Math.Round(ventes * 100 / ventesu, 2) - 100;

                            progress_an_label6.Text += "        CA BOUTIQUE : " + progressventes.ToString() + " %";
                        }
                    }
                    else
                    {
                        // The exact calendar date one year back, with no weekday alignment.
                        DateTime date_u = _date_fin_caisse.AddYears(-1).Date;
                        bd.AjouterParam("@datu", date_u);
                        bd.AjouterParam("@datufin", date_u.AddDays(1).Date);
                        bd.Cmd.CommandText = "select cais_id from caisse where cais_fin>@datu and cais_fin<@datufin";
                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        // Same exactly-one-register rule as the same-weekday branch.
                        if (dt.Rows.Count == 1)
                        {
                            int dernier_id_caisse = Convert.ToInt32(dt.Rows[0]["cais_id"]);
                            progress_an_label6.Text = "Progession / An-1 (" + date_u.ToLongDateString() + ")\n";

                            // Fuel litres are compared exactly as in the same-weekday branch.
                            if (Class_params.station)
                            {
                                //gestion carburant
                                bd.AjouterParam("@caisse", dernier_id_caisse);
                                bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                                " from vente join article on art_id=v_art and art_type='C' and v_caisse=@caisse";
                                decimal litresu = Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                                bd.Cmd.Parameters["@caisse"].Value = caisse;
                                bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                                " from vente join article on v_art=art_id and art_type='C' and v_caisse=@caisse";
                                decimal litres = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                decimal progresslitres = 100;
                                if (litresu > 0)
                                    progresslitres = Math.Round(litres * 100 / litresu, 2) - 100;

                                progress_an_label6.Text += "LITRAGE CARBURANTS : " + progresslitres.ToString() + " %";
                            }
                            else
                            {
                                // Ensures @caisse exists for the Parameters lookup below when the
                                // station step did not add it.
                                bd.AjouterParam("@caisse", dernier_id_caisse);
                            }

                            bd.Cmd.Parameters["@caisse"].Value = dernier_id_caisse;
                            // Here shop turnover is the plain HT sum of non-fuel lines, without
                            // the payment/invoice/delivery filter.
                            bd.Cmd.CommandText = "select case when sum(v_ht) is null then 0 else sum(v_ht) end " +
                                " from vente join article on art_id=v_art and art_type<>'C' and v_caisse=@caisse";
                            decimal ventesu = Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                            bd.Cmd.Parameters["@caisse"].Value = caisse;
                            bd.Cmd.CommandText = "select case when sum(v_ht) is null then 0 else sum(v_ht) end " +
                                " from vente join article on v_art=art_id and art_type<>'C' and v_caisse=@caisse";
                            decimal ventes = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                            decimal progressventes = 100;
                            if (ventesu > 0)
                                progressventes = Math.Round(ventes * 100 / ventesu, 2) - 100;

                            progress_an_label6.Text += "        CA BOUTIQUE : " + progressventes.ToString() + " %";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Receives every failure of the steps above, including a division by a zero
                // average; the finally still runs afterwards.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                // Also runs when caisse <= 0 and the connection was never opened; closing an
                // unopened ADO.NET connection does nothing.
                bd.Cmd.Connection.Close();
                // When debug_lent is set, the elapsed seconds for this method are shown in a
                // message box.
                if (debug_lent)
                {
                    DateTime heure_fin = DateTime.Now;
                    TimeSpan t = heure_fin - heure_debut;
                    MessageBox.Show(" temps ca ht progr= " + t.TotalSeconds.ToString());
                }
            }

        }

        /// <summary>
        /// Fills vcarb_dataGridView with one line per fuel product. The query groups sales by
        /// article, family and payment mode, and consecutive groups with the same label are merged
        /// into the grid's last row. Amounts are TTC (v_ht+v_tva), despite the totalht name. With
        /// est_sous_caisse set, only the sous_caisse sub-register is read.
        /// </summary>
        private void Ventes_carb_caisse(bool est_sous_caisse)
        {
            DateTime heure_debut = DateTime.Now;

            try
            {
                // There is no explicit Open here: DataAdapter.Fill opens a closed connection and
                // closes it again.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@caisse", caisse);
                // Keeps only fuel articles (art_type 'C') of families that have a
                // fam_poste_produit.
                bd.Cmd.CommandText = " select  art_id,art_libelle,v_famille,v_modp,sum(v_ht+v_tva) as montant " +
                " from article join vente on v_art=art_id join famille on fam_id=v_famille " +
                " where  fam_poste_produit is not null and art_type='C' and v_caisse=@caisse";
                if (est_sous_caisse)
                {
                    bd.AjouterParam("@sous_caisse", sous_caisse);
                    bd.Cmd.CommandText += " and v_sous_caisse=@sous_caisse";
                }
                // Ordering by art_id keeps the groups of one article adjacent, which the label
                // merge below depends on.
                bd.Cmd.CommandText += " group by art_id,v_famille,art_libelle,v_modp " +
                    " order by art_id,v_modp asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                decimal totalht = 0, totalcred = 0;
                // A group whose label differs from the grid's last row starts a new line;
                // otherwise its amount is added to that line. The check also looks at rows already
                // in the grid before this call.
                foreach (DataRow dr in dt.Rows)
                {
                    //la premiere ligne ou libelle pas trouvé
                    if (vcarb_dataGridView.RowCount == 0 || vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_produit"].Value.ToString() != dr["art_libelle"].ToString())
                    {
                        //creation nouvelle ligne
                        vcarb_dataGridView.Rows.Add();
                        vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_produit"].Value = dr["art_libelle"].ToString();

                        // An empty payment mode (a NULL reads as "") marks a credit sale; its
                        // amount goes to vcarb_credit and to the credit total.
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_credit"].Value = Convert.ToDecimal(dr["montant"]);
                            totalcred += Convert.ToDecimal(dr["montant"]);
                        }
                        vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value = Convert.ToDecimal(dr["montant"]);
                        totalht += Convert.ToDecimal(dr["montant"]);
                    }
                    else
                    {
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_credit"].Value = Convert.ToDecimal(dr["montant"]);
                            totalcred += Convert.ToDecimal(dr["montant"]);
                        }
                        // Example: groups of 500 with a payment mode and 200 on credit for one
                        // product give one line with total 700 and credit 200.
                        vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value = Convert.ToDecimal(vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value) + Convert.ToDecimal(dr["montant"]);
                        totalht += Convert.ToDecimal(dr["montant"]);
                    }
                }
                //total en dernier
                vcarb_dataGridView.Rows.Add();
                vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_produit"].Value = "TOTAUX";
                vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_ttvente"].Value = totalht;
                vcarb_dataGridView.Rows[vcarb_dataGridView.RowCount - 1].Cells["vcarb_credit"].Value = totalcred;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                if (debug_lent)
                {
                    DateTime heure_fin = DateTime.Now;
                    TimeSpan t = heure_fin - heure_debut;
                    MessageBox.Show(" ventes carb caisse= " + t.TotalSeconds.ToString());
                }
            }
        }

        /// <summary>
        /// Fills vfam_dataGridView with one line per family and VAT rate, each merged from its
        /// payment-mode groups, with HT, TTC, credit and share of TTC. It then stores the HT total
        /// in total_ht.
        /// </summary>
        private void Ventes_fam_caisse(bool est_sous_caisse)
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Station companies read the current register only and leave out families whose
                // label starts with CARBURANT.
                if (Class_societe._type_societe == "station")
                {
                    bd.AjouterParam("@caisse", caisse);
                    bd.Cmd.CommandText = " select fam_id,fam_libelle,v_ctva,v_modp,sum(v_ht) as ht,sum(v_ht+v_tva) as ttc " +
                                   " from famille join vente on v_famille=fam_id " +
                        " where fam_poste_produit is not null and   v_caisse=@caisse and fam_libelle not like 'CARBURANT%'";
                    if (est_sous_caisse)
                    {
                        bd.AjouterParam("@sous_caisse", sous_caisse);
                        bd.Cmd.CommandText += " and v_sous_caisse=@sous_caisse";
                    }
                    bd.Cmd.CommandText += " group by fam_id,fam_libelle,v_ctva,v_modp " +
                           " order by fam_id,v_ctva,v_modp";
                }
                else
                {
                    // Other companies read by register when caisse > 0; otherwise they read all
                    // sales with v_date between debut_periode and fin_periode, both bounds
                    // included.
                    if (caisse > 0)
                    {
                        bd.AjouterParam("@caisse", caisse);
                        bd.Cmd.CommandText = " select fam_id,fam_libelle,v_ctva,v_modp,sum(v_ht) as ht,sum(v_ht+v_tva) as ttc " +
                                       " from famille join vente on v_famille=fam_id " +
                            " where fam_poste_produit is not null and   v_caisse=@caisse";
                        if (est_sous_caisse)
                        {
                            bd.AjouterParam("@sous_caisse", sous_caisse);
                            bd.Cmd.CommandText += " and v_sous_caisse=@sous_caisse";
                        }
                        bd.Cmd.CommandText += " group by fam_id,fam_libelle,v_ctva,v_modp " +
                               " order by fam_id,v_ctva,v_modp";
                    }
                    else
                    {
                        bd.AjouterParam("@deb",debut_periode);
                        bd.AjouterParam("@fin", fin_periode);

                        bd.Cmd.CommandText = " select fam_id,fam_libelle,v_ctva,v_modp,sum(v_ht) as ht,sum(v_ht+v_tva) as ttc " +
                                       " from famille join vente on v_famille=fam_id " +
                            " where fam_poste_produit is not null and   v_date>=@deb and v_date<=@fin";
                        if (est_sous_caisse)
                        {
                            bd.AjouterParam("@sous_caisse", sous_caisse);
                            bd.Cmd.CommandText += " and v_sous_caisse=@sous_caisse";
                        }
                        bd.Cmd.CommandText += " group by fam_id,fam_libelle,v_ctva,v_modp " +
                               " order by fam_id,v_ctva,v_modp";
                    }
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // More than 60 groups switch the grid to a 7-point font and 12-pixel row template.
                if (dt.Rows.Count > 60)
                {
                    vfam_dataGridView.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    vfam_dataGridView.RowTemplate.Height = 12;
                }
                decimal totalht = 0, totalttc = 0, totalcred = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // HT is recomputed from TTC and the rate of the group's VAT id instead of read
                    // from the ht column. Example: TTC 120 at rate 20 gives 120 / 1.2 = 100.00,
                    // rounded half away from zero. With no TVA row for v_ctva, [0] throws and the
                    // catch ends the fill.
                    decimal myttc = Convert.ToDecimal(dr["ttc"]);
                    decimal myht = Math.Round(myttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                    // A VAT label containing NP (in any case) makes HT equal to TTC.
                    if (Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                        myht = myttc;
                    //la premiere ligne ou libelle pas trouvé
                    if (vfam_dataGridView.RowCount == 0 || vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value.ToString() != dr["fam_libelle"].ToString()  || vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_totva"].Value.ToString() != Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString())
                    {
                        //creation nouvelle ligne
                        vfam_dataGridView.Rows.Add();
                        // Reached when the grid is empty or the family label or VAT label differs
                        // from the last line; ordering by fam_id and v_ctva keeps the groups of
                        // one pair adjacent.
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value = dr["fam_libelle"].ToString();
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_totva"].Value = Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString();

                        // An empty payment mode marks credit; its TTC goes to vent_credit and the
                        // credit total.
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_credit"].Value = myttc;
                            totalcred += myttc;
                        }
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value = myht;
                        totalht += myht;
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value = myttc;
                        totalttc += myttc;
                    }
                    else
                    {
                        if (dr["v_modp"].ToString().Trim() == "")
                        {
                            vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_credit"].Value = myttc;
                            totalcred += myttc;
                        }
                        // Same family and VAT: HT and TTC add onto the line, so groups of 100/120
                        // and 50/60 give 150/180.
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value = Convert.ToDecimal(vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value) + myht;
                        totalht += myht;
                        vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value = Convert.ToDecimal(vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value) + myttc;
                        totalttc += myttc;
                    }
                }
                //total en dernier
                vfam_dataGridView.Rows.Add();
                // Only the totals row label depends on the company type; its values are the sums
                // over all groups.
                if (Class_societe._type_societe == "station")
                {
                    vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value = "CUMUL CA BOUTIQUE";
                }
                else
                {
                    vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_fam"].Value = "TOTAL CA / VENTES";
                }
                vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ht"].Value = totalht;
                vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_ttc"].Value = totalttc;
                vfam_dataGridView.Rows[vfam_dataGridView.RowCount - 1].Cells["vent_credit"].Value = totalcred;

                // Read by Ca_ht_progression to express this register's HT as a percentage of the
                // 30-day daily average.
                total_ht = totalht;
                foreach (DataGridViewRow dgvr in vfam_dataGridView.Rows)
                {
                    // Every line but the last (the totals row) gets its share of total TTC: 250 of
                    // 1000 shows 25.00 %. With no groups, the totals row is the only line and
                    // nothing is divided.
                    if (dgvr.Index < vfam_dataGridView.RowCount - 1)
                        dgvr.Cells["vent_ratio"].Value = Math.Round(Convert.ToDecimal(dgvr.Cells["vent_ttc"].Value) * 100 / totalttc, 2).ToString("0.00") + " %";
                }
            }
            catch (Exception ex)
            {
                // The same error tag as the other two methods is used; the grid keeps whatever
                // rows were added before the failure.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }

        }
    }
}
