/*
 * Fills ultraGrid with a table of sales figures: one row per time slot, one column per weekday.
 * The period, branch and measure come from the form, and a MOYENNE column and a CUMUL row are
 * added at the end. The slot limits are read from tranches_ultraGrid1. Most measures build one SQL
 * text: a UNION of one select per slot, each with seven scalar subqueries, one per weekday. That
 * text is run once into a DataTable. The two transaction-count measures instead fill a fixed data
 * source cell by cell, running two queries per cell and showing the difference. Both paths share
 * one ClassBD object whose named parameters every query uses. The formatting, MOYENNE and CUMUL
 * code that follows reads the grid cells by column name, so it works the same whichever path
 * filled them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_vente_heure : Form
    {
        /// <summary>
        /// Builds the hour-slot by weekday table for the chosen period, branch and measure, then
        /// adds a MOYENNE column and a CUMUL row. Slot limits come from the "heure" and "min" cells
        /// of tranches_ultraGrid1, read in row order. Each limit closes the current slot and opens
        /// the next one. The first slot starts at 00:00 and the last one runs to the end of the
        /// day.
        /// </summary>
        private void Charger_tableau_old_faux()
        {
            // All the work below runs inside this try block. An exception from reading the form,
            // converting a cell value or running a query stops the load at that point. The grid
            // then keeps whatever it held at that moment. On the cell-by-cell path that can be a
            // partly rebuilt table, because rows are deleted and recreated before any query runs.
            try
            {
                
                // One ClassBD instance serves every query of this call. The parameters added to it
                // through AjouterParam are referenced by name in every SQL text built below, and
                // cnn.Cmd and cnn.DataAdapter are reused with only CommandText changing. The
                // connection settings are read from Class_var each time the table is loaded.
                BraleZo.BD.ClassBD cnn = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // .Date drops the time part of the editor value, so @deb always starts at midnight
                // and the whole first day is included.
                DateTime deb_dat = deb_ultraDateTimeEditor1.DateTime.Date;
                // The end date is also cut to midnight before being moved forward below. Without
                // the cut, a time part would carry into @fin and end the range part way through
                // the following day.
                DateTime fin_dat = fin_ultraDateTimeEditor1.DateTime.Date;

                // The end date is moved one day forward because every query filters with
                // v_date<@fin. This makes the chosen last day count in full. For example, a period
                // from the 1st to the 7th reads sales up to the start of the 8th.
                fin_dat = fin_dat.AddDays(1);
                // @deb is inclusive and @fin exclusive in every query of both paths, including the
                // per-cell count queries further down.
                cnn.AjouterParam("@deb", deb_dat);
                cnn.AjouterParam("@fin", fin_dat);
                // @art is referenced only by the product measure and @famille only by the family
                // measure. Both are still added on every call, so the parameter list is the same
                // whatever measure is chosen.
                cnn.AjouterParam("@art", _article);
                cnn.AjouterParam("@famille", _famille);


                // These counts are used only by the family measure, where a slot's total is
                // divided by the number of times that weekday falls in the period. The other
                // measures average over the days that actually had sales.
                int nb_lundi = 0, nb_mardi = 0, nb_mercredi = 0, nb_jeudi = 0, nb_vendredi = 0, nb_samedi = 0, nb_dimanche = 0;
                // calcul du nb de chaque jour de la semaine sur la période
                for (DateTime dt = deb_dat; dt < fin_dat; dt = dt.AddDays(1))
                {
                    // Each date from the start up to the day before @fin is visited once, so both
                    // entered end points are counted. Example: Monday the 1st to Sunday the 14th
                    // leaves every counter at 2, and a Wednesday to the following Tuesday leaves
                    // every counter at 1. If the start is after the end, the loop does not run and
                    // every counter stays 0 until the guards below raise it.
                    if (dt.DayOfWeek == DayOfWeek.Monday)
                        nb_lundi++;
                    else if (dt.DayOfWeek == DayOfWeek.Tuesday)
                        nb_mardi++;
                    else if (dt.DayOfWeek == DayOfWeek.Wednesday)
                        nb_mercredi++;
                    else if (dt.DayOfWeek == DayOfWeek.Thursday)
                        nb_jeudi++;
                    else if (dt.DayOfWeek == DayOfWeek.Friday)
                        nb_vendredi++;
                    else if (dt.DayOfWeek == DayOfWeek.Saturday)
                        nb_samedi++;
                    else if (dt.DayOfWeek == DayOfWeek.Sunday)
                        nb_dimanche++;


                }
                // evitement de 0
                if (nb_lundi == 0) nb_lundi = 1;
                // Each count is at least 1 because it is written into the SQL as a divisor. A
                // period shorter than a week would otherwise put a division by zero into the query
                // for the missing weekdays.
                if (nb_mardi == 0) nb_mardi = 1;
                // A weekday that does not occur in the period keeps divisor 1. Its family cells
                // are 0 anyway, because no sale of that weekday lies between @deb and @fin.
                if (nb_mercredi == 0) nb_mercredi = 1;
                if (nb_jeudi == 0) nb_jeudi = 1;
                if (nb_vendredi == 0) nb_vendredi = 1;
                if (nb_samedi == 0) nb_samedi = 1;
                if (nb_dimanche == 0) nb_dimanche = 1;
                // la sous-caisse va de 100 à 199
                int   sc_deb = 0, sc_fin = 3000;
               
                // The test is on SelectedItem, but the value used is SelectedValue.
                // Convert.ToInt32 must be able to read that value, or the load ends in the catch
                // block.
                if (agence_comboBox1.SelectedItem != null)
                {
                    // A branch covers the sub-till range from its value × 100 (inclusive) to that
                    // value + 100 (exclusive). For example, branch 3 reads sub-tills 300 to 399.
                    // Without a branch, the range is 0 to 2999. In every query, rows whose
                    // v_sous_caisse is null are kept whatever the branch.
                    sc_deb = Convert.ToInt32(agence_comboBox1.SelectedValue) * 100;
                    // sc_fin is compared with v_sous_caisse<@scfin, so the range holds exactly 100
                    // sub-till numbers.
                    sc_fin = sc_deb + 100;
                }


                // These two parameters are used by both paths: in the union texts and in every
                // per-cell count query.
                cnn.AjouterParam("@scdeb", sc_deb);
                cnn.AjouterParam("@scfin", sc_fin);

                // req stays empty until the first slot select is appended, and the separator test
                // below relies on that. None of the branches below matches the two per-cell count
                // measures, so for them req is never filled and never run.
                String req = "";


                // heur_prec and min_prec hold the start of the slot being built. They begin at
                // 0:0, so the first slot starts at midnight. cpt numbers the rows in the "nb"
                // column and follows the slot order.
                int heur_prec = 0, min_prec = 0, cpt = 0;
                // s'il n'y a pas de stats ça zappe le test
                if (stats_comboBox1.SelectedItem == null)
                {
                    // Each row with an hour yields one select with nb, the HEURES label and seven
                    // scalar subqueries for datepart(dw) 1 to 7. SQL Server numbers dw according
                    // to the session's DATEFIRST setting, and the code labels 1 as LUNDI. Inside
                    // each subquery, sum(v_ht+v_tva) skips any line where either column is NULL,
                    // because adding NULL gives NULL and sum ignores NULL values.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        // A slot row with no hour is skipped entirely, so it neither creates a
                        // slot nor moves the slot start.
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            // cpt is raised before the select is written, so the first slot gets
                            // nb 1. With three limit rows, the selects get nb 1, 2 and 3, and the
                            // closing select after the loop gets 4.
                            cpt++;
                            // Convert.ToInt16 throws on text that is not a whole number or is
                            // outside the short range, and the load then ends in the catch block.
                            // The hour is not checked against 0 to 23.
                            int heur = Convert.ToInt16(row.Cells["heure"].Value);
                            // An empty min cell means the limit falls on the hour, so an hour of
                            // 14 with no minutes closes the slot at 14:00.
                            int min = 0;
                            // Example: limit rows 8/30 and 12/empty produce the labels "0:0 -
                            // 8:30" and "8:30 - 12:0". The closing select adds "12:0 - 00:00", so
                            // three rows cover the whole day.
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min = Convert.ToInt16(row.Cells["min"].Value);

                            // "union" is inserted only between selects, so the first slot produces
                            // no leading separator.
                            if (req.Trim() != "")
                                req += " \nunion\n ";
                            // Time of day is compared as the number hhmmss, and a slot limit h:m
                            // becomes (h*100+m)*100. For example, 8:30 becomes 83000 and 14:05
                            // becomes 140500. The lower bound is inclusive and the upper bound
                            // exclusive, so a sale at exactly 8:30:00 falls in the slot that
                            // starts at 8:30. The minute is not zero-padded in the HEURES label,
                            // so 8:05 shows as "8:5".
                            req += " select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + heur + ":" + min + "' as HEURES " +
                                 " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=1" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=2" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=3" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=4" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=5" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where" +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=6" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=7" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                            // The end of this slot becomes the start of the next one. Slot rows
                            // must therefore be in ascending time order for the ranges to be
                            // meaningful.
                            heur_prec = heur;
                            // Minutes move together with the hour. If only the hour moved, the
                            // next slot would start at the new hour with the old minutes.
                            min_prec = min;
                        }
                    }
                    // ajout ligne du bas
                    cpt++;
                    // The final slot has no upper time bound, so it covers from the last limit to
                    // the end of the day. Its label always ends in "00:00".
                    req += " union  select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + "00:00" + "' as HEURES " +
                         " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=1" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=2" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=3" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=4" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=5" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where" +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=6" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=7" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == produit)
                {
                    // quantités vendues du produit
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        // Same slot rules as the total-sales measure. Here the value is the
                        // quantity sold of the single article @art, averaged per day that had a
                        // sale of it.
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            // As in the total-sales loop, nb counts only rows that carry an hour,
                            // so a blank row in the slot grid leaves no gap in the numbering.
                            cpt++;
                            // The hour and minute parsing is repeated in each of the five branches
                            // that build SQL and again in the cell-by-cell path. A change to how
                            // limits are read has to be made in every copy.
                            int heur = Convert.ToInt16(row.Cells["heure"].Value);
                            // min is declared inside the row block, so each limit starts with 0
                            // minutes and never keeps the previous row's value.
                            int min = 0;
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min = Convert.ToInt16(row.Cells["min"].Value);

                            // The separator is added only after the first select.
                            if (req.Trim() != "")
                                req += " \nunion\n ";
                            // Each weekday subquery sums v_qte for article @art per calendar day
                            // inside the slot, then averages those daily sums. Example: 3 units on
                            // one Monday and 5 on another, with no sale of the article on two more
                            // Mondays, gives 4 rather than 2. When no Monday had a sale in the
                            // slot, the subquery yields NULL and the cell stays empty.
                            req += " select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + heur + ":" + min + "' as HEURES " +
                                 " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=1" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=2" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=3" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=4" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=5" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where" +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=6" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art=@art and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=7" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                            // The slot end becomes the next slot start.
                            heur_prec = heur;
                            // The closing select after this loop starts from the last limit read.
                            // If no row had an hour, that limit is still 0:0, and the single
                            // closing select then covers the whole day with the label "0:0 -
                            // 00:00".
                            min_prec = min;
                        }
                    }
                    // ajout ligne du bas
                    cpt++;
                    // This closing slot has no upper bound, as for the other measures.
                    req += " union  select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + "00:00" + "' as HEURES " +
                         " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=1" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=2" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=3" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=4" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=5" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where" +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=6" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                            " v_art=@art and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=7" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                }

                else if (stats_comboBox1.SelectedItem.ToString() == boutique)
                {
                    //CA des produits boutique
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        // Shop sales are all lines whose article is not of type 'C'. The amount is
                        // excluding tax plus tax, averaged per day with sales in the slot.
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            // cpt is declared once per call and only one branch runs, so nb always
                            // runs from 1 to the number of limit rows plus one, whatever the
                            // measure.
                            cpt++;
                            // If the cell holds a floating value, Convert.ToInt16 rounds it to the
                            // nearest whole number with halves going to the even number: 8.5
                            // becomes 8 and 9.5 becomes 10. Text that is not a whole number
                            // throws.
                            int heur = Convert.ToInt16(row.Cells["heure"].Value);
                            int min = 0;
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min = Convert.ToInt16(row.Cells["min"].Value);

                            // The separator is added only after the first select.
                            if (req.Trim() != "")
                                req += " \nunion\n ";
                            // Each weekday subquery groups its lines by datepart(dd) and
                            // datepart(mm), so one group is one day-and-month pair. For periods of
                            // up to a year that is one group per calendar day, and avg then
                            // averages the daily shop totals of the days that had a shop sale in
                            // the slot.
                            req += " select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + heur + ":" + min + "' as HEURES " +
                                 " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=1" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=2" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=3" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=4" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=5" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where" +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=6" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                                    " v_art not in (select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=7" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                            // The slot end becomes the next slot start.
                            heur_prec = heur;
                            // Carrying the limit makes adjacent slots share a boundary. With a
                            // limit of 12:00, one select stops before 120000 and the next starts
                            // at 120000, so no sale falls in two slots or in none.
                            min_prec = min;
                        }
                    }
                    // ajout ligne du bas
                    cpt++;
                    // This closing slot has no upper bound and covers the rest of the day.
                    req += " union  select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + "00:00" + "' as HEURES " +
                         " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=1" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and  v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=2" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=3" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=4" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=5" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where" +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=6" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_ht+v_tva) as Q1 from vente where " +
                            " v_art not in (select art_id from article where art_type='C') " +
                            " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=7" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == famille)
                {
                    //CA des familles
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        // For a family, the slot total is divided by how many times the weekday
                        // occurs in the period, counted above. Days without sales therefore lower
                        // the figure. For example, 300 over 4 Mondays gives 75. When nothing was
                        // sold, 0 is shown instead of NULL.
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            // Unlike the other measures, empty days give 0 here instead of NULL,
                            // so every family cell counts in MOYENNE. Example: a slot with 70 on
                            // Sunday and nothing on the other six days shows a MOYENNE of 10,
                            // where a measure that returns NULL would show 70.
                            cpt++;
                            // There is no group by in the family subqueries, so each one returns
                            // exactly one row. A scalar subquery therefore never fails on multiple
                            // rows here.
                            int heur = Convert.ToInt16(row.Cells["heure"].Value);
                            int min = 0;
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min = Convert.ToInt16(row.Cells["min"].Value);

                            // The separator is added only after the first select.
                            if (req.Trim() != "")
                                req += " \nunion\n ";
                            // The divisors are concatenated into the SQL as integers, so they must
                            // stay at least 1.
                            req += " select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + heur + ":" + min + "' as HEURES " +
                                 " ,  " +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_lundi + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=1 " +
                                    " ) as LUNDI " +
                                    " ," +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_mardi + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=2 " +
                                    " ) as MARDI " +
                                    " , " +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_mercredi + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=3 " +
                                    " )  as MERCREDI " +
                                    " , " +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_jeudi + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=4 " +
                                    " )  as JEUDI " +
                                    " , " +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_vendredi + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=5 " +
                                    " )  as VENDREDI " +
                                    " , " +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) /" + nb_samedi + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=6 " +
                                    " )  as SAMEDI " +
                                    " , " +
                                    " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_dimanche + " end as Q1 from vente where " +
                                    " v_famille=@famille " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=7 " +
                                    " ) as DIMANCHE ";
                            // The slot end becomes the next slot start.
                            heur_prec = heur;
                            // The family closing select after this loop uses the same weekday
                            // divisors as the slot selects, so its figures are on the same scale
                            // as the rows above it.
                            min_prec = min;
                        }
                    }
                    // ajout ligne du bas
                    cpt++;
                    // This closing slot has no upper bound. The JEUDI column is wrapped in avg
                    // over a derived table here, which leaves its single-row value unchanged.
                    req += " union  select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + "00:00" + "' as HEURES " +
                        " ,  " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_lundi + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=1 " +
                        " )  as LUNDI " +
                        " ,  " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_mardi + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=2 " +
                        " )  as MARDI " +
                        " , " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_mercredi + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=3 " +
                        " )  as MERCREDI " +
                        " ,(select avg(Q1) from " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_jeudi + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=4 " +
                        " ) L) as JEUDI " +
                        " ,  " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_vendredi + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=5 " +
                        " )  as VENDREDI " +
                        " , " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_samedi + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=6 " +
                        " ) as SAMEDI " +
                        " , " +
                        " ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)/" + nb_dimanche + " end as Q1 from vente where " +
                        " v_famille=@famille " +
                        " and v_date>=@deb and v_date<@fin " +
                        " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                        " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                        " and datepart(dw,v_date)=7 " +
                        " )  as DIMANCHE ";
                }
                else if (stats_comboBox1.SelectedItem.ToString() == carbu)
                {
                    // Fuel litres are the quantities of articles of type 'C', summed per day and
                    // averaged over the days that had fuel sales in the slot.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        // A row without an hour is skipped here as in every other branch. The fuel
                        // table therefore has the same slot rows as the other measures for the
                        // same slot grid.
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            cpt++;
                            // An hour of 24 with no minutes gives an upper bound of 240000, above
                            // any time of day (the highest is 235959). The last regular slot would
                            // then take everything after its start, and the closing select would
                            // find nothing and show empty cells.
                            int heur = Convert.ToInt16(row.Cells["heure"].Value);
                            int min = 0;
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min = Convert.ToInt16(row.Cells["min"].Value);

                            // The separator is added only after the first select.
                            if (req.Trim() != "")
                                req += " \nunion\n ";
                            // The fuel filter uses the same article subquery as the shop filter,
                            // with in where the shop filter has not in. Example: daily fuel sums
                            // of 1200 and 1500 litres on the two Fridays that had fuel sales in
                            // the slot give 1350 in the VENDREDI cell.
                            req += " select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + heur + ":" + min + "' as HEURES " +
                                 " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=1" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=2" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=3" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=4" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=5" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where" +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=6" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select sum(v_qte) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=7" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                            // The slot end becomes the next slot start.
                            heur_prec = heur;
                            min_prec = min;
                        }
                    }
                    // ajout ligne du bas
                    cpt++;
                    // This closing slot has no upper bound.
                    req += " union  select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + "00:00" + "' as HEURES " +
                         " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=1" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=2" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=3" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and  v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=4" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=5" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where" +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=6" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                            " ,(select avg(Q1) from " +
                            " ( select sum(v_qte) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=7" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                }

                else if (stats_comboBox1.SelectedItem.ToString() == nb_trans_mixte)
                {
                    // nb de transactions contenant du carburant
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        // A transaction is counted as one distinct v_date timestamp carrying at
                        // least one type 'C' article. Two tickets sharing the same timestamp
                        // therefore count once.
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            cpt++;
                            // Minutes are not range-checked. 8 h 75 min gives a bound of 87500,
                            // which lies above 85959 (8:59:59) and below 90000. It therefore acts
                            // as 9:00 in the filter, while the label shows "8:75".
                            int heur = Convert.ToInt16(row.Cells["heure"].Value);
                            int min = 0;
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min = Convert.ToInt16(row.Cells["min"].Value);

                            // The separator is added only after the first select.
                            if (req.Trim() != "")
                                req += " \nunion\n ";
                            // count(distinct(v_date)) is taken per calendar day and then averaged.
                            // In SQL Server, AVG over an integer column returns an integer, so
                            // daily counts of 3 and 4 give 3, not 3.5.
                            req += " select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + heur + ":" + min + "' as HEURES " +
                                 " ,(select avg(Q1) from " +
                                    " ( select count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=1" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=2" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=3" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select  count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=4" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select  count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=5" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select  count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=6" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                                    " ,(select avg(Q1) from " +
                                    " ( select  count(distinct(v_date)) as Q1 from vente where " +
                                    " v_art in ( select art_id from article where art_type='C') " +
                                    " and v_date>=@deb and v_date<@fin " +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + (heur_prec * 100 + min_prec) * 100 +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur * 100 + min) * 100) +
                                    " and datepart(dw,v_date)=7" +
                                    " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                            // The slot end becomes the next slot start.
                            heur_prec = heur;
                            min_prec = min;
                        }
                    }
                    // ajout ligne du bas
                    cpt++;
                    // This closing slot has no upper bound.
                    req += " union  select " + cpt + " as nb, '" + heur_prec + ":" + min_prec + " - " + "00:00" + "' as HEURES " +
                         " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=1" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as LUNDI " +
                            " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=2" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MARDI " +
                            " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=3" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as MERCREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and  v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=4" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as JEUDI " +
                            " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=5" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as VENDREDI " +
                            " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=6" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as SAMEDI " +
                            " ,(select avg(Q1) from " +
                            " ( select  count(distinct(v_date)) as Q1 from vente where " +
                             " v_art in ( select art_id from article where art_type='C') " +
                             " and v_date>=@deb and v_date<@fin " +
                            " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                            " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +

                            " and datepart(dw,v_date)=7" +
                            " group by datepart(dd,v_date),datepart(mm,v_date)    ) L) as DIMANCHE ";
                }


                // The title follows the selected measure. With no measure selected, the figures
                // are total sales, so the default title names those.
                if (stats_comboBox1.SelectedItem != null)
                {
                    // The case labels compare with the same names as the branches above. C# case
                    // labels must be constants, so these names are constants of the form.
                    switch (stats_comboBox1.SelectedItem.ToString())
                    {
                        case carbu:
                            titre_ultraLabel1.Text = "LITRAGE CARBURANTS / HEURES ";
                            break;
                        case boutique:
                            titre_ultraLabel1.Text = "VENTES TTC BOUTIQUE / HEURES ";
                            break;
                        case famille:
                            titre_ultraLabel1.Text = "VENTES TTC FAMILLE / HEURES ";
                            break;
                        case nb_trans_boutique:
                            // For the two per-cell count measures, the title is the measure's own
                            // text, to which the branch and period are appended below.
                            titre_ultraLabel1.Text = nb_trans_boutique;
                            break;
                        case nb_trans_carbu:
                            titre_ultraLabel1.Text = nb_trans_carbu;
                            break;
                        case nb_trans_mixte:
                            titre_ultraLabel1.Text = "NBRE TRANSACTIONS CONTENANT DU CARBURANT";
                            break;
                    }
                }
                else
                    titre_ultraLabel1.Text = "VENTES TTC TOTALES / HEURES ";

                // The branch name is appended only when a branch is selected, which matches the
                // sub-till filter above.
                if (agence_comboBox1.SelectedItem != null)
                    titre_ultraLabel1.Text += " Agence de " + agence_comboBox1.Text;

                // The title shows the dates as entered. It does not use the end date moved forward
                // by one day.
                titre_ultraLabel1.Text += " période du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();

                // The two transaction-count measures are not built as one SQL text. They are
                // filled cell by cell below. Every other case, including no selection, runs the
                // union query.
                if (stats_comboBox1.SelectedItem == null || (stats_comboBox1.SelectedItem.ToString() != nb_trans_carbu && stats_comboBox1.SelectedItem.ToString() != nb_trans_boutique))
                {
                    // req is the union text built above. Its aliases nb, HEURES and LUNDI to
                    // DIMANCHE become the DataTable's column names, and the formatting and totals
                    // code below looks them up by those names.
                    cnn.Cmd.CommandText = req;
                    // A new DataTable on every load means rows from an earlier run, including its
                    // CUMUL row, are not carried over.
                    DataTable dt = new DataTable();
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    // Fill runs the text with the parameters added at the start. Each select
                    // carries its own nb, so the duplicate removal done by UNION never merges two
                    // slots.
                    cnn.DataAdapter.Fill(dt);
                    // Binding to the new table gives the band the columns of the union result.
                    // That is how the later code can address the weekday columns by name on this
                    // path.
                    ultraGrid.DataSource = dt;
                }
                else
                {
                    // The count measures use a fixed data source whose band is cleared and
                    // rebuilt, so earlier results from the union query do not remain.
                    ultraGrid.DataSource = ultraDataSource2;
                    // RAZ grid

                    while (ultraGrid.Rows.Count > 0)
                        ultraGrid.Rows[0].Delete(false);

                    // The columns are added in day order after HEURES, because the loop below
                    // turns a column index into a datepart(dw) value.
                    ultraGrid.DisplayLayout.Bands[0].Columns.ClearUnbound();
                    // ClearUnbound removes the columns added by Columns.Add on an earlier run of
                    // this path, MOYENNE included. The eight columns below can therefore be added
                    // again without duplicates.
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("HEURES");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("LUNDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("MARDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("MERCREDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("JEUDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("VENDREDI");
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("SAMEDI");
                    // DIMANCHE is the last column added. With nb and HEURES before the day columns
                    // it sits at index 8, which the query loop turns into dw 7.
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("DIMANCHE");
                    // After the loop, these hold the last slot limit, which becomes the start of
                    // the final open-ended row.
                    int heur_fin = 0, min_fin = 0;
                   
                    // This loop only creates the rows and their labels. No query runs until every
                    // row exists, because the query loop recognises the open-ended row as the last
                    // index.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tranches_ultraGrid1.Rows)
                    {
                        if (row.Cells["heure"].Value != null && row.Cells["heure"].Value != DBNull.Value)
                        {
                            // heur_fin is declared outside the loop, so after the loop it still
                            // holds the last limit read.
                            heur_fin = Convert.ToInt16(row.Cells["heure"].Value);
                            // min_fin is reset for every row, so an empty min cell does not
                            // inherit the previous row's minutes.
                            min_fin = 0;
                            if (row.Cells["min"].Value != null && row.Cells["min"].Value != DBNull.Value)
                                min_fin = Convert.ToInt16(row.Cells["min"].Value);
                            // AddNew appends a row to the band and returns it. Its Index is the
                            // row's position, which sets both nb and the choice of label below.
                            Infragistics.Win.UltraWinGrid.UltraGridRow ligneTranche = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // nb is not among the columns added above, yet its cell is written
                            // here. The band of ultraDataSource2 has to provide it, and its place
                            // before HEURES is what puts the day columns at index 2 and above.
                            ligneTranche.Cells["nb"].Value = ligneTranche.Index + 1;
                            // The first row starts at 00:00. Every other row starts at the
                            // previous slot row's limit. Hours and minutes are padded to two
                            // digits, because the labels are parsed back by position below.
                            if (ligneTranche.Index == 0)
                                ligneTranche.Cells["HEURES"].Value = "00:00 - " + heur_fin.ToString("00") + ":" + min_fin.ToString("00");
                            else
                                ligneTranche.Cells["HEURES"].Value = heur_prec.ToString("00") + ":" + min_prec.ToString("00") + " - " + heur_fin.ToString("00") + ":" + min_fin.ToString("00");
                            // The union branches did not run on this path, so heur_prec still
                            // holds 0 from its declaration. The first row never reads it, and from
                            // the second row on it holds the previous limit.
                            heur_prec = heur_fin;
                            min_prec = min_fin;
                        }
                    }


                    // This last row covers from the last limit to the end of the day.
                    Infragistics.Win.UltraWinGrid.UltraGridRow ligneDerniereTranche = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The last row's nb is one more than the number of limit rows, matching the nb
                    // of the union path's closing select.
                    ligneDerniereTranche.Cells["nb"].Value = ligneDerniereTranche.Index + 1;

                    
                    // With no limit rows, heur_fin and min_fin are still 0, so this single row
                    // reads "00:00 - 00:00". As the last row it gets no upper bound and covers the
                    // whole day.
                    ligneDerniereTranche.Cells["HEURES"].Value = heur_fin.ToString("00") + ":" + min_fin.ToString("00") + " - 00:00";

                    // Every slot row is queried, including the open-ended last one. The CUMUL row
                    // is added only after this loop, so its label is never parsed as a time range.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        // The label is read back at fixed offsets, so it must be exactly "HH:MM -
                        // HH:MM". For example, "08:30 - 12:00" gives 8, 30, 12 and 0.
                        heur_prec = Convert.ToInt16(row.Cells["HEURES"].Text.Substring(0, 2));
                        min_prec = Convert.ToInt16(row.Cells["HEURES"].Text.Substring(3, 2));
                        heur_fin = Convert.ToInt16(row.Cells["HEURES"].Text.Substring(8, 2));
                        min_fin = Convert.ToInt16(row.Cells["HEURES"].Text.Substring(11, 2));
                        // Columns are walked in index order, and each day column costs two queries
                        // per row. Example: with three limit rows there are four slot rows, so 4 ×
                        // 7 = 28 cells and 56 queries for either count measure.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn colonne in ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            // Indices 0 and 1 are the nb and HEURES columns. Day columns start at
                            // index 2, so Index - 1 gives a dw value from 1 to 7.
                            if (colonne.Index > 1)
                            {
                                // First comes the average per day of all distinct transactions in
                                // the slot, whatever the article.
                                cnn.Cmd.CommandText = "select avg(Q1) as nb from(  select count(distinct v_date) as Q1 from vente " +
                                   " where  v_date>=@deb and v_date<@fin  and datepart(dw,v_date)=" + (colonne.Index - 1) +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100);
                                // Only the last row has no upper time bound, which keeps its range
                                // open to the end of the day.
                                if (row.Index < ultraGrid.Rows.Count - 1)
                                    cnn.Cmd.CommandText += " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur_fin * 100 + min_fin) * 100);

                                // Grouping per calendar day means avg works on daily counts. Days
                                // with no transaction in the slot are left out of the average
                                // rather than counted as 0.
                                cnn.Cmd.CommandText += "  group by datepart(dd,v_date),datepart(mm,v_date)    ) L ";

                                // A new DataTable per cell ensures that dt.Rows[0] comes from this
                                // cell's query and not from an earlier one.
                                DataTable dt = new DataTable();
                                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                // The same adapter and command are reused for every cell. Only
                                // CommandText changes, so the parameters added at the start apply
                                // to each query.
                                cnn.DataAdapter.Fill(dt);
                                // A NULL average, meaning no transaction, reads as an empty string
                                // and stays 0. Convert.ToInt32 rounds any fractional average.
                                int nbr = 0;
                                // An aggregate without group by always returns one row, even over
                                // no data, so dt.Rows[0] exists. The empty-string test tells a
                                // NULL average apart from a number.
                                if (dt.Rows[0]["nb"].ToString().Trim().Length > 0)
                                    nbr = Convert.ToInt32(dt.Rows[0]["nb"]);

                                // For the fuel count, the transactions holding a non-'C' article
                                // are subtracted from the total. For the shop count, the
                                // transactions holding a 'C' article are subtracted. In both cases
                                // the result is the transactions that hold only the other kind of
                                // article.
                                if (stats_comboBox1.SelectedItem.ToString() == nb_trans_carbu)
                                {
                                    // Each of the two averages runs only over the days where its
                                    // own count is above zero. Example: totals of 10 and 20 on two
                                    // Mondays average 15. If non-'C' timestamps appear only on the
                                    // first Monday, 4 of them, their average is 4, and the cell
                                    // shows 11.
                                    cnn.Cmd.CommandText = "select avg(Q1) as nb from(  select count(distinct v_date) as Q1 from vente " +
                                   " where  v_date>=@deb and v_date<@fin  and datepart(dw,v_date)=" + (colonne.Index - 1) +
                                    " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                    " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                                    " and v_art not in (select art_id from article where art_type='C') ";
                                    // The same last-row rule as the total query applies here, so
                                    // both queries of a cell cover the same time range.
                                    if (row.Index < ultraGrid.Rows.Count - 1)
                                        cnn.Cmd.CommandText += " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur_fin * 100 + min_fin) * 100);

                                    cnn.Cmd.CommandText += "  group by datepart(dd,v_date),datepart(mm,v_date)    ) L ";

                                    // The table is cleared so that row 0 is the new result and not
                                    // the total read before.
                                    dt.Clear();
                                    // Clear removes the rows but keeps the table's nb column, so
                                    // the next Fill writes the new average under the same column
                                    // name.
                                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                    cnn.DataAdapter.Fill(dt);
                                }
                                else if (stats_comboBox1.SelectedItem.ToString() == nb_trans_boutique)
                                {
                                    // This query has the same filters as the nb_trans_mixte
                                    // measure for the same slot and weekday. The shop count shown
                                    // is therefore the total minus the figure that measure shows.
                                    cnn.Cmd.CommandText = "select avg(Q1) as nb from(  select count(distinct v_date) as Q1 from vente " +
                                  " where  v_date>=@deb and v_date<@fin  and datepart(dw,v_date)=" + (colonne.Index - 1) +
                                   " and ((v_sous_caisse>=@scdeb and v_sous_caisse<@scfin) or v_sous_caisse is null) " +
                                   " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)>=" + ((heur_prec * 100 + min_prec) * 100) +
                                   " and v_art  in (select art_id from article where art_type='C') ";
                                    if (row.Index < ultraGrid.Rows.Count - 1)
                                        cnn.Cmd.CommandText += " and datepart(hh,v_date)*10000+datepart(mi,v_date)*100+datepart(ss,v_date)<" + ((heur_fin * 100 + min_fin) * 100);

                                    cnn.Cmd.CommandText += "  group by datepart(dd,v_date),datepart(mm,v_date)    ) L ";

                                    // Without Clear, Fill would append a second row to dt, and
                                    // Rows[0] read below would still be the total.
                                    dt.Clear();
                                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                    cnn.DataAdapter.Fill(dt);
                                }

                                // If neither count measure matched, dt still holds the total, and
                                // the cell would become 0.
                                int nbv = 0;
                                // A NULL average of the subtracted kind reads as 0 here, so a slot
                                // with no transaction of that kind shows the full total.
                                if (dt.Rows[0]["nb"].ToString().Trim().Length > 0)
                                    nbv = Convert.ToInt32(dt.Rows[0]["nb"]);

                                // Example: 40 transactions on average, of which 15 hold the
                                // subtracted kind, gives 25 for the cell.
                                row.Cells[colonne.Index].Value = nbr - nbv;
                            }
                        }
                    }
                }

                // nb exists only to keep the slots in time order and is not shown.
                ultraGrid.DisplayLayout.Bands[0].Columns["nb"].Hidden = true;


                // These settings run after both paths and look columns up by name, so each path
                // must produce columns with exactly these names.
                ultraGrid.DisplayLayout.Bands[0].Columns["HEURES"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["HEURES"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                ultraGrid.DisplayLayout.Bands[0].Columns["LUNDI"].Width = 70;
                // Format "0.0" rounds only the display to one decimal. An average of 12.34 shows
                // as 12.3 while the cell keeps its full value for the totals below.
                ultraGrid.DisplayLayout.Bands[0].Columns["LUNDI"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["LUNDI"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["MARDI"].Width = 70;
                ultraGrid.DisplayLayout.Bands[0].Columns["MARDI"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["MARDI"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["MERCREDI"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["MERCREDI"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["MERCREDI"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["JEUDI"].Width = 70;
                ultraGrid.DisplayLayout.Bands[0].Columns["JEUDI"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["JEUDI"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["VENDREDI"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["VENDREDI"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["VENDREDI"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["SAMEDI"].Width = 80;
                ultraGrid.DisplayLayout.Bands[0].Columns["SAMEDI"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["SAMEDI"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid.DisplayLayout.Bands[0].Columns["DIMANCHE"].Width = 100;
                ultraGrid.DisplayLayout.Bands[0].Columns["DIMANCHE"].Format = "0.0";
                ultraGrid.DisplayLayout.Bands[0].Columns["DIMANCHE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                // These are the per-weekday sums over all slot rows, used for the CUMUL row.
                decimal to_l = 0, to_mar = 0, to_mer = 0, to_j = 0, to_v = 0, to_s = 0, to_d=0;
                // The column is added only once, since the same grid layout can be reloaded with a
                // new result.
                if (!ultraGrid.DisplayLayout.Bands[0].Columns.Exists("MOYENNE"))
                {
                    // On the count path, ClearUnbound has already removed MOYENNE by this point,
                    // so it is re-created here on every load of that path.
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("MOYENNE");
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].Width = 100;
                    // The decimal type matches the moyenne / nb values written into this column
                    // below.
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].DataType = typeof(decimal);
                    ultraGrid.DisplayLayout.Bands[0].Columns["MOYENNE"].Format = "0.0";
                }
                // This pass runs before the CUMUL row is added, so the totals never include
                // themselves.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    // moyenne adds up this row's filled weekday cells and nb counts them. Both
                    // restart for each row.
                    decimal moyenne = 0;
                    int nb = 0;
                    // Empty weekday cells are skipped for both the day total and the row average.
                    // A NULL does not count as a zero day.
                    if (row.Cells["LUNDI"].Value != null && row.Cells["LUNDI"].Value != DBNull.Value)
                    {
                        // Convert.ToDecimal reads the cell whatever numeric type the path put
                        // there: query results on the union path, ints on the count path.
                        to_l += Convert.ToDecimal(row.Cells["LUNDI"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["LUNDI"].Value);
                        nb++;
                    }

                    if (row.Cells["MARDI"].Value != null && row.Cells["MARDI"].Value != DBNull.Value)
                    {
                        to_mar += Convert.ToDecimal(row.Cells["MARDI"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["MARDI"].Value);
                        nb++;
                    }
                    if (row.Cells["MERCREDI"].Value != null && row.Cells["MERCREDI"].Value != DBNull.Value)
                    {

                        to_mer += Convert.ToDecimal(row.Cells["MERCREDI"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["MERCREDI"].Value);
                        nb++;
                    }

                    if (row.Cells["JEUDI"].Value != null && row.Cells["JEUDI"].Value != DBNull.Value)
                    {
                        to_j += Convert.ToDecimal(row.Cells["JEUDI"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["JEUDI"].Value);
                        nb++;
                    }

                    if (row.Cells["VENDREDI"].Value != null && row.Cells["VENDREDI"].Value != DBNull.Value)
                    {
                        to_v += Convert.ToDecimal(row.Cells["VENDREDI"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["VENDREDI"].Value);
                        nb++;
                    }

                    if (row.Cells["SAMEDI"].Value != null && row.Cells["SAMEDI"].Value != DBNull.Value)
                    {
                        to_s += Convert.ToDecimal(row.Cells["SAMEDI"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["SAMEDI"].Value);
                        nb++;
                    }
                    if (row.Cells["DIMANCHE"].Value != null && row.Cells["DIMANCHE"].Value != DBNull.Value)
                    {
                        to_d += Convert.ToDecimal(row.Cells["DIMANCHE"].Value);
                        moyenne += Convert.ToDecimal(row.Cells["DIMANCHE"].Value);
                        nb++;
                    }
                    // A row where every weekday is empty gets no MOYENNE. Example: 10 and 20 with
                    // five empty days gives 15, not 30/7.
                    if (nb > 0)
                        row.Cells["MOYENNE"].Value = moyenne / nb;

                }


                


                // ligne de cumul
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                // AddNew appends the CUMUL row at the end of the band, which is why it is then
                // reached as the last row. Its nb cell is left empty.
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["HEURES"].Value = "CUMUL";
                // Example: Monday cells of 100, 250 and 50 in three slots give 400 here.
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["LUNDI"].Value = to_l;
                
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["MARDI"].Value = to_mar;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["MERCREDI"].Value = to_mer;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["JEUDI"].Value = to_j;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["VENDREDI"].Value = to_v;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SAMEDI"].Value = to_s;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DIMANCHE"].Value = to_d;
                // moyenne
                int nbj = 0;
                // The average of the CUMUL row divides only by the weekdays whose total is above
                // zero. Example: totals of 700 on Monday and 300 on Tuesday with all other days at
                // 0 give 500.
                if (to_d > 0)
                    nbj++;
                if (to_j > 0)
                    nbj++;
                if (to_l > 0)
                    nbj++;
                if (to_mar > 0)
                    nbj++;
                if (to_mer > 0)
                    nbj++;
                if (to_s > 0)
                    nbj++;
                if (to_v > 0)
                    nbj++;
                // When every total is 0, nbj stays 0 and the CUMUL row's MOYENNE is left empty
                // rather than divided by zero. A total below zero still enters the sum but is not
                // counted in nbj.
                if (nbj > 0)
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["MOYENNE"].Value = (to_l + to_mar + to_mer + to_j + to_v + to_s+to_d) / nbj;


                // The first row is made active so that the grid opens at the top of the table.
                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.ActiveRow = ultraGrid.Rows[0];

            }
            catch (Exception error)
            {
                // Any failure while querying or building the grid is passed to the error handler,
                // together with the current company name and the code 603.
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }


        }
    }

}
