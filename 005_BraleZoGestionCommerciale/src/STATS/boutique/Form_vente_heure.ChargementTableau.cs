/*
 * Builds a report of sales by time slot. For the chosen date range, optional branch and statistic
 * mode, it fills ultraGrid with one row per time slot read from tranches_ultraGrid1 and one column
 * per weekday. Each cell is a total divided by the number of times that weekday occurs in the
 * range. Most modes get their data from one SQL text that joins one SELECT per slot with UNION.
 * The modes named nb_trans_carbu and nb_trans_boutique instead fill an unbound data source by
 * running one count query per cell. Both paths then share the same column layout, a MOYENNE column
 * for each row and a closing CUMUL row of day totals, and every query runs through one ClassBD
 * object whose parameters are set once at the start.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using BraleZo.Outils;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_vente_heure : Form
    {
        /// <summary>
        /// Reads the period, the branch, the mode and the slot rows from the form's controls, then
        /// rebuilds ultraGrid and the title in titre_ultraLabel1 on every call. It returns nothing,
        /// so calling it again after a control changes is how the report is refreshed. The two data
        /// paths meet again at the shared layout step, so any new mode must produce the columns nb,
        /// HEURES and LUNDI to DIMANCHE.
        /// </summary>
        private void Charger_tableau()
        {
            // Everything sits in one try block, so a failure at any step, such as a slot hour that
            // cannot be converted, skips every later step, including the column layout, the
            // MOYENNE values and the CUMUL row.
            try
            {
                // One connection object serves every query in the method. Parameters added to it
                // below stay attached to bd.Cmd, so the UNION text and each later per-cell count
                // query reuse @deb, @fin, @scdeb and @scfin without adding them again. Only
                // CommandText changes between executions.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Taking .Date drops any time part of the picker value, so the inclusive lower
                // bound is always midnight of the first chosen day. A start picked as day D at
                // 14:20 still begins at D 00:00.
                DateTime deb = deb_ultraDateTimeEditor1.DateTime.Date;
                // The end date is moved to the next midnight and used as an exclusive bound
                // (v_date < @fin), so every sale on the last chosen day is included whatever its
                // time.
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);

                // The date bounds go in as parameters, while every time-of-day bound is written
                // into the SQL text as a plain integer. The date range itself is therefore never
                // formatted as a string.
                bd.AjouterParam("@deb", deb);
                bd.AjouterParam("@fin", fin);
                // _article and _famille are added in every mode, but only the product mode SQL
                // refers to @art and only the family mode SQL refers to @famille. The other modes
                // leave these two parameters unused in the command.
                bd.AjouterParam("@art",_article);
                bd.AjouterParam("@famille", _famille);
                // One divisor per weekday, starting at zero and filled by the loop below. They are
                // written into the SQL as integer literals and are also used by the C# divisions
                // in the transaction-count path, so both paths divide by the same values.
                int lunVire = 0;
                int marVire = 0;
                int mecVire = 0;
                int jeuVire = 0;
                int vendVire = 0;
                int samVire = 0;
                int  dimVire = 0;
                // Counts how many times each weekday occurs in [deb, fin). For a two-week period
                // starting on a Monday every counter ends at 2. These counts are the divisors that
                // turn totals into per-day averages.
                for (DateTime jour = deb; jour < fin; )
                {
                    // The chain covers all seven DayOfWeek values, so each day of the range
                    // increments exactly one counter, and the seven counters add up to the number
                    // of days. For a range of 10 days that starts on a Monday, Monday, Tuesday and
                    // Wednesday end at 2 and the other four days end at 1.
                    if (jour.DayOfWeek == DayOfWeek.Monday)
                        lunVire++;
                    else if (jour.DayOfWeek == DayOfWeek.Tuesday)
                        marVire++;
                    else if (jour.DayOfWeek == DayOfWeek.Wednesday)
                        mecVire++;
                    else if (jour.DayOfWeek == DayOfWeek.Thursday)
                        jeuVire++;
                    else if (jour.DayOfWeek == DayOfWeek.Friday)
                        vendVire++;
                    else if (jour.DayOfWeek == DayOfWeek.Saturday)
                        samVire++;
                    else if (jour.DayOfWeek == DayOfWeek.Sunday)
                        dimVire++;
                    // Both bounds are midnights, so the loop runs once per calendar day. If the
                    // end date is before the start date, fin is not after deb, the loop does not
                    // run and every counter stays at zero until the guard below. The date filter
                    // in the queries then matches no row.
                    jour = jour.AddDays(1);
                }
                // A weekday that does not occur in the period would leave a zero divisor in the
                // SQL text and in the C# divisions below. Forcing it to 1 avoids the division by
                // zero; such a day has no sales in the range anyway, so its cells stay null or
                // zero.
                if (lunVire == 0) lunVire = 1;
                if (marVire == 0) marVire = 1;
                if (mecVire == 0) mecVire = 1;
                if (jeuVire == 0) jeuVire = 1;
                if (vendVire == 0) vendVire = 1;
                if (samVire == 0) samVire = 1;
                if (dimVire == 0) dimVire = 1;
                int scdeb = 0;
                // scfin is exclusive in every query (v_sous_caisse<@scfin). That is why the
                // default upper value is 3000 and why a branch range ends at scdeb + 100 rather
                // than scdeb + 99.
                int scfin = 3000;
                // The branch is detected through SelectedItem, but its number comes from
                // SelectedValue. That value must convert to an integer, otherwise
                // System.Convert.ToInt32 throws and the whole load ends in the catch.
                if (agence_comboBox1.SelectedItem != null)
                {
                    // A branch number n selects the sub-till range [n*100, n*100+100), for example
                    // 3 gives 300 to 399. With no branch selected the range is 0 to 2999. Rows
                    // whose v_sous_caisse is null are always counted, whatever the branch.
                    scdeb = System.Convert.ToInt32(agence_comboBox1.SelectedValue) * 100;
                    scfin= scdeb + 100;
                }
                // The sub-till bounds are sent as parameters, so the same two values apply to
                // every weekday subquery, to the final slot and to every per-cell count, and none
                // of them is written into the SQL text.
                bd.AjouterParam("@scdeb", scdeb);
                bd.AjouterParam("@scfin", scfin);
                // requete collects the SELECT of every slot, and an empty requete is how the loop
                // knows not to put a union before the first SELECT. In the two transaction-count
                // modes none of the branches below appends anything, so requete stays empty.
                string requete = "";
                // The start of the first slot is midnight. After each slot, heureprec and minprec
                // take that slot's end, so each row runs from the previous slot's end to its own.
                int heureprec = 0;
                // Together with heureprec, this is the inclusive lower bound of the slot being
                // built. It is encoded as ((heureprec * 100) + minprec) * 100 so that it can be
                // compared with the hhmmss number that the SQL computes from v_date.
                int minprec = 0;
                // nb starts at 0 and is incremented before it is used, so the first slot that has
                // an hour is numbered 1 and the numbers have no gaps, even when rows without an
                // hour are skipped.
                int nb = 0;
                // Slots follow the order of tranches_ultraGrid1.Rows, not the order of their
                // hours. Each row supplies only the end of a slot, so the rows are expected in
                // ascending time order. A row whose time is not after the previous one produces a
                // slot whose >= and < bounds select nothing.
                foreach (UltraGridRow l in tranches_ultraGrid1.Rows)
                {
                    // Rows with no hour are skipped and do not advance nb. A row with an hour but
                    // no minute is taken as minute 0.
                    if (l.Cells["heure"].Value != null && l.Cells["heure"].Value != DBNull.Value)
                    {
                        // nb numbers the rows of the UNION in slot order, and hidden column nb
                        // carries it into the grid.
                        nb++;
                        // Convert.ToInt16 turns the cell value into a number. Text that is not an
                        // integer, or is outside the short range, throws and ends the whole load
                        // through the catch. The hour is not checked against 0 to 23: an hour of
                        // 24 gives an end bound of 240000, which is above any hhmmss value, so
                        // that slot runs to midnight.
                        int heure = Convert.ToInt16(l.Cells["heure"].Value);
                        // Reset for every row, so a slot row without a minute never takes the
                        // previous row's minute.
                        int min = 0;
                        if (l.Cells["min"].Value != null && l.Cells["min"].Value != DBNull.Value)
                            min = Convert.ToInt16(l.Cells["min"].Value);
                        // Each slot becomes one SELECT of scalar subqueries, one per weekday, and
                        // the slots are joined with UNION. The result therefore has one row per
                        // slot with the columns nb, HEURES and LUNDI to DIMANCHE, which the layout
                        // code below relies on.
                        if (requete.Trim() != "")
                            requete += " \nunion\n ";
                        // With no mode chosen, each cell is the total of v_ht+v_tva over every
                        // article. For a slot from 8:00 to 12:30 the lower bound is
                        // ((8*100)+0)*100 = 80000 and the upper bound is ((12*100)+30)*100 =
                        // 123000. A sale at 12:29:59 (122959) falls in this slot and one at
                        // 12:30:00 (123000) goes to the next. A weekday with no sale in the slot
                        // gets null from sum, which shows as an empty cell. LUNDI is dw=1 through
                        // DIMANCHE dw=7, which matches the day names only when the server counts
                        // weekdays from Monday.
                        if (stats_comboBox1.SelectedItem == null)
                        {
                            // The HEURES label here is built from unpadded numbers, such as "8:0 -
                            // 12:30". Only the transaction-count path further down builds and
                            // parses the fixed two-digit form.
                            requete += " select " + nb.ToString() + " as nb"
                            + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                            + " " + " , ( select sum(v_ht+v_tva)/"+lunVire+" as Q1 from vente where "
                            + "   v_date>=@deb and v_date<@fin "
                            +" and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                            +" and datepart(dw,v_date)=1 "
                            + " )"
                            + " " + " as LUNDI "
                                                         + " " + " , ( select sum(v_ht+v_tva)/"+marVire+" as Q1 from vente where "
                                                         + "   v_date>=@deb and v_date<@fin "
                                                         + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                         + " and datepart(dw,v_date)=2 "
                            + " )"
                            + " " + " as MARDI "
                                                         + " " + " , ( select sum(v_ht+v_tva)/"+mecVire+" as Q1 from vente where "
                                                         + "   v_date>=@deb and v_date<@fin "
                                                         + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                         + " and datepart(dw,v_date)=3 "
                            + " )"
                            + " " + " as MERCREDI "
                                                         + " " + " , ( select sum(v_ht+v_tva)/"+jeuVire+" as Q1 from vente where "
                                                         + "   v_date>=@deb and v_date<@fin "
                                                         + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                         + " and datepart(dw,v_date)=4 "
                            + " )"
                            + " " + " as JEUDI "
                                                         + " " + " ,( select sum(v_ht+v_tva)/"+vendVire+" as Q1 from vente where "
                                                         + "   v_date>=@deb and v_date<@fin "
                                                         + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                         + " and datepart(dw,v_date)=5 "
                            + " )"
                            + " " + " as VENDREDI "
                                                         + " " + " , ( select sum(v_ht+v_tva)/"+samVire+" as Q1 from vente where "
                                                         + "  v_date>=@deb and v_date<@fin "
                                                         + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                         + " and datepart(dw,v_date)=6 "
                            + " )"
                            + " " + " as SAMEDI "
                                                         + " " + " , ( select sum(v_ht+v_tva)/"+dimVire+" as Q1 from vente where "
                                                         + "   v_date>=@deb and v_date<@fin "
                                                         + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                         + " and datepart(dw,v_date)=7 "
                            + " )"
                            + " " + " as DIMANCHE "
                                ;
                        }
                        else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.produit)
                        {
                            // Product mode averages quantities for the single article held in
                            // _article instead of amounts.
                            requete += " select " + nb.ToString() + " as nb"
                                            + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                                        + " " + " , ( select sum(v_qte)/"+lunVire+" as Q1 from vente where " + "v_art=@art and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=1 "
                                        + " )"
                                        + " " + " as LUNDI "
                                        + " " + " , ( select sum(v_qte)/"+marVire+" as Q1 from vente where " + "v_art=@art and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=2 "
                                        + " )"
                                        + " " + " as MARDI "
                                        + " " + " , ( select sum(v_qte)/"+mecVire+" as Q1 from vente where " + "v_art=@art and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=3 "
                                        + " )"
                                        + " " + " as MERCREDI "
                                        + " " + " , ( select sum(v_qte)/"+ jeuVire+ " as Q1 from vente where " + "v_art=@art and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=4 "
                                        + " )"
                                        + " " + " as JEUDI "
                                        + " " + " , ( select sum(v_qte)/"+vendVire+" as Q1 from vente where " + "v_art=@art and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=5 "
                                        + " )"
                                        + " " + " as VENDREDI "
                                        + " " + " , ( select sum(v_qte)/"+samVire+" as Q1 from vente where "  + "v_art=@art and "+
                                            " v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=6 "
                                        + " )"
                                        + " " + " as SAMEDI "
                                        + " " + " , ( select sum(v_qte)/"+dimVire + " as Q1 from vente where " + "v_art=@art and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=7 "
                                        + " )"
                                        + " " + " as DIMANCHE "
                                            ;
                        }
                        else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.boutique)
                        {
                            // Shop mode averages amounts over every article whose art_type is not
                            // 'C'; the fuel mode below takes the complement.
                            requete += " select " + nb.ToString() + " as nb"
                                            + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+lunVire+" as Q1 from vente where " + "v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=1 "
                                        + " )"
                                        + " " + " as LUNDI "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+marVire+" as Q1 from vente where " + "v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=2 "
                                        + " )"
                                        + " " + " as MARDI "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+mecVire+" as Q1 from vente where " + "v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=3 "
                                        + " )"
                                        + " " + " as MERCREDI "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+jeuVire+" as Q1 from vente where " + "v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=4 "
                                        + " )"
                                        + " " + " as JEUDI "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+vendVire+" as Q1 from vente where " + " v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=5 "
                                        + " )"
                                        + " " + " as VENDREDI "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+samVire+" as Q1 from vente where " + "v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=6 "
                                        + " )"
                                        + " " + " as SAMEDI "
                                        + " " + " , ( select sum(v_ht+v_tva)/"+dimVire+" as Q1 from vente where " + " v_art not in (select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=7 "
                                        + " )"
                                        + " " + " as DIMANCHE "
                                            ;
                        }
                        else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.famille)
                        {
                            // Family mode wraps the sum in a case so that a slot with no sales
                            // shows 0 instead of null. This matters for the weekly average, which
                            // skips null cells but counts zeros.
                            if (qte_checkBox1.Checked)
                            {
                                // Quantity variant of family mode, chosen by qte_checkBox1. The
                                // case returns 0 when the sum is null and divides only the
                                // non-null branch, so a weekday with sales in the slot gets
                                // sum/count and one without sales gets 0.
                                requete += " select " + nb.ToString() + " as nb"
                                                + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte)/" + lunVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=1 "
                                            + " )"
                                            + " " + " as LUNDI "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte)/" + marVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=2 "
                                            + " )"
                                            + " " + " as MARDI "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte)/" + mecVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=3 "
                                            + " )"
                                            + " " + " as MERCREDI "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte)/" + jeuVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=4 "
                                            + " )"
                                            + " " + " as JEUDI "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte)/" + vendVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=5 "
                                            + " )"
                                            + " " + " as VENDREDI "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte) /" + samVire + " end as Q1 from vente where " + "v_famille=@famille " + "  and "+
                                                " v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=6 "
                                            + " )"
                                            + " " + " as SAMEDI "
                                            + " " + " , ( select case when sum(v_qte) is null then 0 else sum(v_qte)/" + dimVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=7 "
                                            + " )"
                                            + " " + " as DIMANCHE "
                                                ;
                            }
                                    else
                            {
                                // Amount variant of family mode. It has the same query shape as
                                // the quantity variant, with v_ht+v_tva in place of v_qte, so the
                                // checkbox changes only the measure and the title.
                                requete += " select " + nb.ToString() + " as nb"
                                                + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + lunVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=1 "
                                            + " )"
                                            + " " + " as LUNDI "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + marVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=2 "
                                            + " )"
                                            + " " + " as MARDI "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + mecVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=3 "
                                            + " )"
                                            + " " + " as MERCREDI "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + jeuVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=4 "
                                            + " )"
                                            + " " + " as JEUDI "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + vendVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=5 "
                                            + " )"
                                            + " " + " as VENDREDI "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + samVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=6 "
                                            + " )"
                                            + " " + " as SAMEDI "
                                            + " " + " , ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + dimVire + " end as Q1 from vente where " + "v_famille=@famille " + " and "+
                                                "   v_date>=@deb and v_date<@fin "
                                                + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec) * 100).ToString()
                                                + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min) * 100).ToString()
                                                + " and datepart(dw,v_date)=7 "
                                            + " )"
                                            + " " + " as DIMANCHE "
                                                ;
                            }
                        }
                        else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.carbu)
                        {
                            // Fuel mode averages quantities over articles of art_type 'C'.
                            requete += " select " + nb.ToString() + " as nb"
                                            + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                                        + " " + " , ( select sum(v_qte)/"+lunVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=1 "
                                        + " )"
                                        + " " + " as LUNDI "
                                        + " " + " , ( select sum(v_qte)/"+marVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=2 "
                                        + " )"
                                        + " " + " as MARDI "
                                        + " " + " , ( select sum(v_qte)/"+mecVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=3 "
                                        + " )"
                                        + " " + " as MERCREDI "
                                        + " " + " , ( select sum(v_qte)/"+jeuVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=4 "
                                        + " )"
                                        + " " + " as JEUDI "
                                        + " " + " , ( select sum(v_qte)/"+vendVire+" as Q1 from vente where " + " v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=5 "
                                        + " )"
                                        + " " + " as VENDREDI "
                                        + " " + " , ( select sum(v_qte)/"+samVire+" as Q1 from vente where "  + "v_art in ( select art_id from article where art_type='C') and "+
                                            " v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=6 "
                                        + " )"
                                        + " " + " as SAMEDI "
                                        + " " + " , ( select sum(v_qte)/"+dimVire + " as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=7 "
                                        + " )"
                                        + " " + " as DIMANCHE "
                                            ;
                        }
                        else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.nb_trans_mixte)
                        {
                            // Each distinct v_date value counts as one transaction, so two lines
                            // stamped at the same instant count once. Only transactions with at
                            // least one line of art_type 'C' are counted.
                            requete += " select " + nb.ToString() + " as nb"
                                            + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - " + heure.ToString() + ":" + min.ToString() + "' as HEURES "
                                        + " " + " , ( select count(distinct(v_date))/"+lunVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=1 "
                                        + " )"
                                        + " " + " as LUNDI "
                                        + " " + " , ( select count(distinct(v_date))/"+marVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=2 "
                                        + " )"
                                        + " " + " as MARDI "
                                        + " " + " , ( select  count(distinct(v_date))/"+mecVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=3 "
                                        + " )"
                                        + " " + " as MERCREDI "
                                        + " " + " , ( select  count(distinct(v_date))/"+jeuVire+" as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=4 "
                                        + " )"
                                        + " " + " as JEUDI "
                                        + " " + " , ( select  count(distinct(v_date))/"+vendVire+" as Q1 from vente where " + " v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=5 "
                                        + " )"
                                        + " " + " as VENDREDI "
                                        + " " + " , ( select count(distinct(v_date))/"+samVire+" as Q1 from vente where "  + "v_art in ( select art_id from article where art_type='C') and "+
                                            " v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=6 "
                                        + " )"
                                        + " " + " as SAMEDI "
                                        + " " + " , ( select  count(distinct(v_date))/"+dimVire + " as Q1 from vente where " + "v_art in ( select art_id from article where art_type='C') and "+
                                            "   v_date>=@deb and v_date<@fin "
                                            + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heure * 100) + min)*100).ToString()
                                            +" and datepart(dw,v_date)=7 "
                                        + " )"
                                        + " " + " as DIMANCHE "
                                            ;
                        }
                        // Must run after the SELECT for this slot is appended, because the next
                        // slot starts where this one ends.
                        heureprec = heure;
                        // After the loop, heureprec and minprec hold the end of the last row that
                        // had an hour, or 0 and 0 if no row had one. The final open-ended slot
                        // below starts there.
                        minprec = min;
                    }
                }
                // The final slot gets the number that follows the last configured slot. It runs
                // from the last slot's end up to midnight, with no upper bound.
                nb++;
                // somme holds the aggregate up to and including the division sign, so appending a
                // weekday divisor and then finSomme gives a complete expression. For example,
                // "sum(v_qte)/" followed by 4 and an empty finSomme gives sum(v_qte)/4.
                string somme = null;
                // finSomme and filtre default to empty, so a mode without a case wrapper or
                // without an article filter adds nothing to the text at those places.
                string finSomme = "";
                // Each filtre value ends with " and " because it is placed directly before the
                // date condition of the subquery.
                string filtre = "";
                // No mode chosen: amounts over all articles with no article filter, the same as
                // the first branch of the slot loop.
                if (stats_comboBox1.SelectedItem == null)
                {
                    // somme, filtre and finSomme repeat, for the final slot, the aggregate and
                    // filter of each mode above. A change to a mode's query above must also be
                    // made here.
                    somme = "sum(v_ht+v_tva)/";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.produit)
                {
                    somme = "sum(v_qte)/";
                    // The same single-article filter on @art as the product branch of the slot
                    // loop.
                    filtre = "v_art=@art and ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.boutique)
                {
                    somme = "sum(v_ht+v_tva)/";
                    // Excludes articles of art_type 'C', the same as the shop branch of the slot
                    // loop.
                    filtre = "v_art not in (select art_id from article where art_type='C') and ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.famille)
                {
                    // The checkbox chooses quantity or amount exactly as it did for the slot rows,
                    // so the final row uses the same measure as the rows above it.
                    if (qte_checkBox1.Checked)
                        somme = "case when sum(v_qte) is null then 0 else sum(v_qte)/";
                    else
                        somme = "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/";
                    // Closes the case opened in somme; the other modes leave it empty.
                    finSomme = " end";
                    // The filter on @famille also ends with and, so the date condition can follow
                    // it directly.
                    filtre = "v_famille=@famille  and ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.carbu)
                {
                    somme = "sum(v_qte)/";
                    // Fuel mode keeps only articles of art_type 'C' and sums v_qte, the same as
                    // its branch in the slot loop.
                    filtre = "v_art in ( select art_id from article where art_type='C') and ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == Form_vente_heure.nb_trans_mixte)
                {
                    // An integer count divided by an integer literal truncates in SQL Server. For
                    // example, 9 transactions over 2 Fridays gives 4 in this column.
                    somme = "count(distinct(v_date))/";
                    filtre = "v_art in ( select art_id from article where art_type='C') and ";
                }
                // somme stays null for the two transaction-count modes not listed above. No final
                // slot is added to the SQL then; those modes are filled in by the separate path
                // below.
                if (somme != null)
                {
                    // jours and joursVire are read with the same index j, so both must stay in the
                    // same order with Monday first, and j + 1 is the datepart(dw) number of that
                    // day.
                    string[] jours = { "LUNDI", "MARDI", "MERCREDI", "JEUDI", "VENDREDI", "SAMEDI", "DIMANCHE" };
                    int[] joursVire = { lunVire, marVire, mecVire, jeuVire, vendVire, samVire, dimVire };
                    // The final SELECT carries the nb computed after the loop. Its label ends in
                    // 00:00 to mark midnight and starts with the same unpadded numbers as the
                    // other labels, for example 20:0 - 00:00.
                    requete += " union "
                                +" select "+ nb.ToString() + " as nb"
                                    + ", '" + heureprec.ToString() + ":" + minprec.ToString() + " - 00:00' as HEURES ";
                    // One scalar subquery is appended per weekday, so the columns come out with
                    // the same names and in the same order as in the SELECTs built in the slot
                    // loop, which the union requires.
                    for (int j = 0; j < jours.Length; j++)
                    {
                        // Only the lower time bound is written here. With a last slot ending at
                        // 20:00 the bound is 200000, so every sale from 20:00:00 to 23:59:59 on
                        // that weekday falls in this row. In family mode the expression becomes
                        // case when sum(...) is null then 0 else sum(...)/N end.
                        requete += " , ( select " + somme + joursVire[j] + finSomme + " as Q1 from vente where " + filtre
                                    + " v_date>=@deb and v_date<@fin "
                                    + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                    + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureprec * 100) + minprec)*100).ToString()
                                    + " and datepart(dw,v_date)=" + (j + 1).ToString()
                                + " )"
                                + " as " + jours[j] + " ";
                    }
                }
               // The title names the measure shown. The two counts whose titles are taken from the
               // constants themselves are the modes that are not sent through the UNION query.
               if (stats_comboBox1.SelectedItem != null)
                {
                    // The switch compares the selected text with the form's string constants. C#
                    // case labels must be constants, so these fields cannot be changed into values
                    // read at run time.
                    switch(stats_comboBox1.SelectedItem.ToString())
                    {
                        case Form_vente_heure.carbu:
                            titre_ultraLabel1.Text="LITRAGE CARBURANTS / HEURES ";
                            break;
                        case Form_vente_heure.boutique:
                            titre_ultraLabel1.Text="VENTES TTC BOUTIQUE / HEURES ";
                            break;
                        case Form_vente_heure.famille:
                            titre_ultraLabel1.Text="VENTES TTC FAMILLE / HEURES ";
                            // In family mode the quantity title replaces the amount title only
                            // when the checkbox is ticked, which matches the measure that the
                            // queries above selected.
                            if (qte_checkBox1.Checked) titre_ultraLabel1.Text="VENTES QTés FAMILLE / HEURES ";
                            break;
                        case Form_vente_heure.nb_trans_boutique:
                            titre_ultraLabel1.Text=Form_vente_heure.nb_trans_boutique;
                            break;
                        case Form_vente_heure.nb_trans_carbu:
                            titre_ultraLabel1.Text=Form_vente_heure.nb_trans_carbu ;
                            break;
                        case Form_vente_heure.nb_trans_mixte:
                            // nb_trans_mixte goes through the UNION path, so its title is a fixed
                            // text rather than the constant's own text as for the other two
                            // counts.
                            titre_ultraLabel1.Text="NBRE TRANSACTIONS CONTENANT DU CARBURANT";
                            break;
                    }
                }
                else
                    titre_ultraLabel1.Text="VENTES TTC TOTALES / HEURES ";
                // The title uses agence_comboBox1.Text, the text shown in the box, while the
                // sub-till range came from SelectedValue. The title can therefore show a branch
                // name while the query uses the branch's number.
                if (agence_comboBox1.SelectedItem != null)
                    titre_ultraLabel1.Text += " Agence de " + agence_comboBox1.Text;
                // The displayed end date is the chosen date, not the exclusive next-day bound used
                // in the query.
                titre_ultraLabel1.Text = titre_ultraLabel1.Text +" période du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString()+" au " +fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                // Every mode except the two transaction-count constants uses the UNION query
                // directly as the grid's data.
                if (stats_comboBox1.SelectedItem == null ||
                    !(stats_comboBox1.SelectedItem.ToString() == nb_trans_carbu
                    || stats_comboBox1.SelectedItem.ToString() == nb_trans_boutique)
                    )
                {
                    // All parameters were added to bd earlier, so the single command text is run
                    // with @deb, @fin, @art, @famille, @scdeb and @scfin.
                    bd.Cmd.CommandText = requete;
                    // A new DataTable is built on every load. Its columns are exactly the SQL
                    // aliases nb, HEURES and LUNDI to DIMANCHE, which the layout code looks up by
                    // name.
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // Fill runs bd.Cmd with every parameter added at the start and loads one row
                    // per slot plus the final open-ended slot.
                    bd.DataAdapter.Fill(dt);

                    // Binding the grid to the new table replaces whatever rows and source an
                    // earlier load left, including the unbound source used by the count modes.
                    ultraGrid.DataSource = dt;
                }
                else
                {
                    // The count modes fill an unbound data source cell by cell. Existing rows are
                    // deleted without a prompt, and the day columns are rebuilt before the rows
                    // are added.
                    ultraGrid.DataSource = ultraDataSource2;
                    // Deleting row 0 until none remain works because each delete moves the next
                    // row to index 0. Passing false suppresses the confirmation prompt.
                    while (ultraGrid.Rows.Count > 0)
                        ultraGrid.Rows[0].Delete(false);
                    // ClearUnbound removes the unbound columns, including the day columns and
                    // MOYENNE added by an earlier load, so they can be added again without
                    // duplicates. Columns that ultraDataSource2 provides are kept; these must
                    // include nb, since its cells are written below.
                    ultraGrid.DisplayLayout.Bands[0].Columns.ClearUnbound();
                    // HEURES is added first so that it sits right after nb at index 1. The day
                    // columns follow from Monday to Sunday, so col.Index - 1 gives 1 to 7 in the
                    // count loop.
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("HEURES");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("LUNDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("MARDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("MERCREDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("JEUDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("VENDREDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("SAMEDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("DIMANCHE");
                    // heureFin and minFin keep the end of the last slot row after the loop, and
                    // that end becomes the start of the extra row. Both stay 0 if no row has an
                    // hour.
                    int heureFin=0;
                    int minFin=0;
                    // This loop only builds the row labels. The counts are queried afterwards,
                    // cell by cell, once every row exists, because the last row's lack of an upper
                    // bound depends on the final row count.
                    foreach (UltraGridRow l in tranches_ultraGrid1.Rows)
                    {
                        if (l.Cells["heure"].Value != null && l.Cells["heure"].Value != DBNull.Value)
                        {
                            heureFin = Convert.ToInt16(l.Cells["heure"].Value);
                            // Reset for every row, as in the union loop, so a missing minute means
                            // minute 0.
                            minFin = 0;
                            if (l.Cells["min"].Value != null && l.Cells["min"].Value != DBNull.Value)
                                minFin = Convert.ToInt16(l.Cells["min"].Value);

                            // One grid row per configured slot, numbered from 1 through nb. The
                            // first row starts at 00:00 and each later row starts at the previous
                            // slot row's hour and minute.
                            UltraGridRow li = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // li.Index + 1 numbers the rows 1, 2, 3 in insertion order, which
                            // matches the nb values the union path gives the same slots. The
                            // hidden nb column therefore means the same thing in both paths.
                            li.Cells["nb"].Value = li.Index + 1;
                            // The first label starts at the literal 00:00 because heureprec still
                            // holds the end of the last slot from the union loop at this point and
                            // cannot be used.
                            if (li.Index == 0)
                                li.Cells["HEURES"].Value = "00:00 - " + heureFin.ToString("00") + ":" + minFin.ToString("00");
                            else
                                li.Cells["HEURES"].Value = heureprec.ToString("00") + ":" + minprec.ToString("00") + " - " + heureFin.ToString("00") + ":" + minFin.ToString("00");
                            // Keeps this slot's end for the next row's label, just as heureprec
                            // did in the union loop.
                            heureprec = heureFin;
                            minprec = minFin;

                        }
                    }
                    // The extra row covers the last slot end up to midnight, as in the UNION path.
                    UltraGridRow l2 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The extra row gets index + 1, one past the last slot number. If no slot row
                    // had an hour, it is the only row and is labelled 00:00 - 00:00. As the last
                    // row it has no upper bound, so it then covers the whole day.
                    l2.Cells["nb"].Value = l2.Index + 1;
                    l2.Cells["HEURES"].Value = heureFin.ToString("00") + ":" + minFin.ToString("00") + " - 00:00";
                    // Walks every grid row, including the extra one. Each row's bounds are parsed
                    // back from its HEURES text rather than kept in variables.
                    foreach(UltraGridRow l in ultraGrid.Rows)
                    {
                        // Positions 0, 3, 8 and 11 match the "HH:MM - HH:MM" layout built above.
                        // For "08:30 - 12:00" they give 8, 30, 12 and 0.
                        int heureDeb = Convert.ToInt16(l.Cells["HEURES"].Text.Substring(0, 2));
                        int minDeb = Convert.ToInt16(l.Cells["HEURES"].Text.Substring(3, 2));
                        // heureFin and minFin are reused here and overwritten for each row, so
                        // after this loop they no longer hold the last slot end.
                        heureFin = Convert.ToInt16(l.Cells["HEURES"].Text.Substring(8, 2));
                        minFin = Convert.ToInt16(l.Cells["HEURES"].Text.Substring(11, 2));
                        // Walks every column of the band. The index test inside keeps only the day
                        // columns, so nb, HEURES and any other column at index 0 or 1 are never
                        // written.
                        foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            // Columns 0 and 1 are nb and HEURES. Day column index minus 1 is then
                            // the weekday number 1..7 used in datepart(dw).
                            if (col.Index > 1)
                            {
                                // This first count has no article filter. It is the number of
                                // distinct v_date values on that weekday within the slot, over all
                                // articles. The parameters already on bd.Cmd supply the dates and
                                // the sub-till range.
                                bd.Cmd.CommandText = " select count(distinct v_date) as nb from vente " +
                                    " where "+
                                    "   v_date>=@deb and v_date<@fin "
                                    +" and datepart(dw,v_date)="+(col.Index-1).ToString()
                                    + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                    + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureDeb* 100) + minDeb)*100).ToString()
                                ;
                                // The last grid row has no upper time bound, so it covers
                                // everything to midnight.
                                if (l.Index < ultraGrid.Rows.Count - 1)
                                {
                                    // Every row except the last gets the exclusive upper bound of
                                    // its slot. For a row labelled 08:30 - 12:00, that gives >=
                                    // 83000 and < 120000.
                                    bd.Cmd.CommandText = bd.Cmd.CommandText
                                        + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heureFin * 100) + minFin)*100).ToString()
                                    ;
                                }
                                // A new table for each cell, so the previous cell's result can
                                // never be read as this one's.
                                DataTable tableNB = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(tableNB);
                                int nbval = 0;
                                // A count query always returns exactly one row, so Rows[0] exists.
                                // The length test only keeps Convert.ToInt32 from running on an
                                // empty value.
                                if (tableNB.Rows[0]["nb"].ToString().Trim().Length > 0)
                                {
                                    nbval = Convert.ToInt32(tableNB.Rows[0]["nb"]);
                                    // col.Index - 1 is compared with DayOfWeek values, Monday 1
                                    // through Saturday 6. Sunday is column value 7, not
                                    // DayOfWeek.Sunday (0), so it is matched by the literal. The
                                    // C# integer division truncates, for example 13 transactions
                                    // over 4 Mondays gives 3.
                                    if (col.Index - 1 == (int)DayOfWeek.Monday)
                                        nbval = nbval / lunVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Tuesday)
                                        nbval = nbval / marVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Wednesday)
                                        nbval = nbval / mecVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Thursday)
                                        nbval = nbval / jeuVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Friday)
                                        nbval = nbval / vendVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Saturday)
                                        nbval = nbval / samVire;
                                    else if (col.Index - 1 == 7)
                                        nbval = nbval / dimVire;
                                }
                                // For this mode, the second count covers the transactions that
                                // have a line whose art_type is not 'C' in the same slot and day.
                                // The cell becomes the total count minus that count.
                                if (stats_comboBox1.SelectedItem.ToString() == nb_trans_carbu)
                                {
                                    // For nb_trans_carbu, the second count keeps only lines whose
                                    // article is not of type 'C'. Since lines of one transaction
                                    // share a v_date, the total minus this count leaves the
                                    // transactions made only of 'C' lines. For example, 40 in
                                    // total with 15 that have a non-C line gives 25 before
                                    // averaging.
                                    bd.Cmd.CommandText = " select count(distinct v_date) as nb from vente " +
                                        " where "+
                                        "   v_date>=@deb and v_date<@fin "
                                    +" and datepart(dw,v_date)="+(col.Index-1).ToString()
                                    + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                        + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureDeb* 100) + minDeb)*100).ToString()
                                        + " and v_art not in (select art_id from article where art_type='C') "
                                   ;
                                    // The same rule on the upper bound as for the first count, so
                                    // both counts cover exactly the same slot and weekday.
                                    if (l.Index < ultraGrid.Rows.Count - 1)
                                    {
                                        bd.Cmd.CommandText = bd.Cmd.CommandText
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heureFin * 100) + minFin)*100).ToString()
                                    ;
                                    }
                                    // The table is cleared before refilling, so row 0 holds the
                                    // second count and not the first.
                                    tableNB.Clear();

                                    // Reuses bd.Cmd with the new text. The parameters stay
                                    // attached, so @deb, @fin, @scdeb and @scfin apply again.
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(tableNB);
                                }
                                else if ( stats_comboBox1.SelectedItem.ToString() == nb_trans_boutique)
                                {
                                    // For nb_trans_boutique, the second count keeps lines whose
                                    // article is of type 'C', so the difference is the number of
                                    // transactions without any 'C' line. For example, 40 in total
                                    // with 25 that have a 'C' line gives 15 before averaging.
                                    bd.Cmd.CommandText = "  select count(distinct v_date) as nb from vente  " +
                                     " where "+
                                     "   v_date>=@deb and v_date<@fin "
                                    +" and datepart(dw,v_date)="+(col.Index-1).ToString()
                                    + " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null)"
                                         + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (((heureDeb* 100) + minDeb)*100).ToString()
                                         + " and v_art  in (select art_id from article where art_type='C') "
                                     ;
                                    // The same upper-bound rule as above, so both counts cover
                                    // exactly the same slot.
                                    if (l.Index < ultraGrid.Rows.Count - 1)
                                    {
                                        bd.Cmd.CommandText = bd.Cmd.CommandText
                                            + " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + (((heureFin * 100) + minFin)*100).ToString()
                                    ;
                                    }
                                    // Cleared for the same reason as in the other branch, so row 0
                                    // holds this count.
                                    tableNB.Clear();

                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(tableNB);
                                }
                                // If neither branch ran, tableNB still holds the first count and
                                // the difference would be 0. Only the two listed modes reach this
                                // path.
                                int nbvalcarbu = 0;
                                // The same weekday divisor as for the first count, so both values
                                // are on the same scale before they are subtracted.
                                if (tableNB.Rows[0]["nb"].ToString().Trim().Length > 0)
                                {
                                    nbvalcarbu = Convert.ToInt32(tableNB.Rows[0]["nb"]);
                                    if (col.Index - 1 == (int)DayOfWeek.Monday)
                                        nbvalcarbu = nbvalcarbu / lunVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Tuesday)
                                        nbvalcarbu = nbvalcarbu / marVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Wednesday)
                                        nbvalcarbu = nbvalcarbu / mecVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Thursday)
                                        nbvalcarbu = nbvalcarbu / jeuVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Friday)
                                        nbvalcarbu = nbvalcarbu / vendVire;
                                    else if (col.Index - 1 == (int)DayOfWeek.Saturday)
                                        nbvalcarbu = nbvalcarbu / samVire;
                                    else if (col.Index - 1 == 7)
                                        nbvalcarbu = nbvalcarbu / dimVire;
                                }
                                // Both counts are averaged separately and then subtracted. For
                                // example, 10/4 - 3/4 gives 2 - 0 = 2, not 7/4 truncated.
                                l.Cells[col.Index].Value = nbval - nbvalcarbu;
                            } 
                        }
                    }
                }
                // This layout step runs for both paths, so both must produce the columns nb,
                // HEURES and LUNDI to DIMANCHE.
                ultraGrid.DisplayLayout.Bands[0].Columns["nb"].Hidden = true;
                // HEURES is given a fixed width and centred text. The day columns below are
                // right-aligned so the numbers line up, and Wednesday, Friday and Sunday are given
                // wider columns than the other days.
                ultraGrid.DisplayLayout.Bands[0].Columns["HEURES"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["HEURES"].CellAppearance.TextHAlign = HAlign.Center;
                ultraGrid.DisplayLayout.Bands[0].Columns["LUNDI"].Width = 70;
                // Format "0.0" shows one decimal place, so 12.34 shows as 12.3. It changes only
                // the display; the cell values keep full precision for the sums below.
                ultraGrid.DisplayLayout.Bands[0].Columns["LUNDI"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["LUNDI"].CellAppearance.TextHAlign = HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["MARDI"].Width = 70;
                ultraGrid.DisplayLayout.Bands[0].Columns["MARDI"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["MARDI"].CellAppearance.TextHAlign = HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["MERCREDI"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["MERCREDI"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["MERCREDI"].CellAppearance.TextHAlign = HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["JEUDI"].Width = 70;
                ultraGrid.DisplayLayout.Bands[0].Columns["JEUDI"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["JEUDI"].CellAppearance.TextHAlign = HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["VENDREDI"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["VENDREDI"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["VENDREDI"].CellAppearance.TextHAlign = HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["SAMEDI"].Width = 80;
                ultraGrid.DisplayLayout.Bands[0].Columns["SAMEDI"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["SAMEDI"].CellAppearance.TextHAlign = HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["DIMANCHE"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["DIMANCHE"].Format="0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["DIMANCHE"].CellAppearance.TextHAlign = HAlign.Right;
                // Per-weekday totals over every slot row, collected during the averaging loop
                // below and written into the CUMUL row.
                decimal lun=0, mar=0, mec=0, jeu=0, ven=0, sam=0, dim=0;
                // MOYENNE is added only once, because the grid layout persists between reloads.
                if (!ultraGrid.DisplayLayout.Bands[0].Columns.Exists("MOYENNE"))
                {
                    // MOYENNE is an unbound column, so it is computed here after the data is in
                    // place and is never part of either data source.
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("MOYENNE");
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].CellAppearance.TextHAlign = HAlign.Right;
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].Width = 100;
                    // Declared as decimal so that som / cpt, itself a decimal, is stored as a
                    // number and shown with the 0.0 format.
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].DataType = typeof(decimal);
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].Format = "0.0";
                }
                // The row average takes only the non-null day cells. A day with null is ignored,
                // while a day with 0 counts and pulls the average down. The day totals lun to dim
                // are gathered at the same time for the CUMUL row.
                foreach(UltraGridRow row in ultraGrid.Rows)
                {
                    // som and cpt are reset for every row. cpt counts the day cells that hold a
                    // value, and it is the divisor of this row's average.
                    decimal som = 0;
                    int cpt = 0;
                    // Each non-null day cell feeds two sums: the day total used by the CUMUL row
                    // and som used by this row's average.
                    if (row.Cells["LUNDI"].Value != null && row.Cells["LUNDI"].Value != DBNull.Value)
                    {
                        lun += Convert.ToDecimal(row.Cells["LUNDI"].Value);
                        som+= Convert.ToDecimal(row.Cells["LUNDI"].Value);
                        cpt++;
                    }
                    if (row.Cells["MARDI"].Value != null && row.Cells["MARDI"].Value != DBNull.Value)
                    {
                        mar += Convert.ToDecimal(row.Cells["MARDI"].Value);
                        som += Convert.ToDecimal(row.Cells["MARDI"].Value);
                        cpt++;
                    }
                    if (row.Cells["MERCREDI"].Value != null && row.Cells["MERCREDI"].Value != DBNull.Value)
                    {
                        mec += Convert.ToDecimal(row.Cells["MERCREDI"].Value);
                        som += Convert.ToDecimal(row.Cells["MERCREDI"].Value);
                        cpt++;
                    }
                    if (row.Cells["JEUDI"].Value != null && row.Cells["JEUDI"].Value != DBNull.Value)
                    {
                        jeu += Convert.ToDecimal(row.Cells["JEUDI"].Value);
                        som += Convert.ToDecimal(row.Cells["JEUDI"].Value);
                        cpt++;
                    }
                    if (row.Cells["VENDREDI"].Value != null && row.Cells["VENDREDI"].Value != DBNull.Value)
                    {
                        ven += Convert.ToDecimal(row.Cells["VENDREDI"].Value);
                        som += Convert.ToDecimal(row.Cells["VENDREDI"].Value);
                        cpt++;
                    }
                    if (row.Cells["SAMEDI"].Value != null && row.Cells["SAMEDI"].Value != DBNull.Value)
                    {
                        sam += Convert.ToDecimal(row.Cells["SAMEDI"].Value);
                        som += Convert.ToDecimal(row.Cells["SAMEDI"].Value);
                        cpt++;
                    }
                    if (row.Cells["DIMANCHE"].Value != null && row.Cells["DIMANCHE"].Value != DBNull.Value)
                    {
                        dim += Convert.ToDecimal(row.Cells["DIMANCHE"].Value);
                        som += Convert.ToDecimal(row.Cells["DIMANCHE"].Value);
                        cpt++;
                    }
                    // With cells 10 and 20 and five nulls, som is 30 and cpt is 2, so MOYENNE is
                    // 15. With 10 and 20 and five zeros, cpt is 7 and MOYENNE is about 4.3. A row
                    // where every cell is null keeps an empty MOYENNE instead of dividing by zero.
                    if (cpt > 0)
                        row.Cells["MOYENNE"].Value = som / cpt;

                }
                // The CUMUL row is added after the averaging loop, so it is not included in its
                // own totals.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                // AddNew appends the row at the end of the band, so Rows.Count - 1 is the new row.
                // Its nb cell is left empty and HEURES holds the label.
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["HEURES"].Value = "CUMUL";
                // Because the slots run from midnight to midnight, the LUNDI total over all slots
                // is the whole-day figure divided by the number of Mondays. In the count modes it
                // can differ slightly, because each cell was truncated on its own.
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["LUNDI"].Value = lun;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["MARDI"].Value = mar;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["MERCREDI"].Value = mec;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["JEUDI"].Value = jeu;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["VENDREDI"].Value = ven;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SAMEDI"].Value = sam;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DIMANCHE"].Value = dim;
                // The cumulative average divides by the number of weekdays whose total is
                // positive. For example, totals of 100 on Monday and 50 on Tuesday with all other
                // days at 0 give 150 / 2 = 75.
                int cptC = 0;
                if (dim > 0) cptC++;
                if (jeu > 0) cptC++;
                if (lun > 0) cptC++;
                if (mar > 0) cptC++;
                if (mec > 0) cptC++;
                if (sam > 0) cptC++;
                if (ven > 0) cptC++;
                // The numerator adds all seven totals, including any that are zero or negative,
                // while cptC counts only the positive ones. If no total is positive, the CUMUL
                // row's MOYENNE stays empty.
                if(cptC>0)
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["MOYENNE"].Value = (lun + mar + mec + jeu + ven + sam + dim)/cptC;
                // The CUMUL row was just added, so this test always holds here. The first row,
                // normally the first slot, becomes the active row.
                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.ActiveRow = ultraGrid.Rows[0];

            }
            catch (Exception ex)
            {
                // Any failure in loading, querying or filling the grid is reported through
                // ClassErreur with the current company name and the code 603, and the grid is left
                // as far as it got.
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
            }
        }

    }
}
