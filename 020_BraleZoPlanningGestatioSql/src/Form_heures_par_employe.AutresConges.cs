/*
 * Fills, for one employee and one grid row, the drop-down lists of thirteen occupation codes with
 * the periods found in the planning table for the month that starts at debut_mois. Every code runs
 * the same query shape. It walks the returned dates in order and splits them into runs of
 * consecutive calendar days. Each run adds a start date, an end date and a day count to three
 * combo-box cells of the row, at the same item index. The count skips Sundays and dates found in
 * Main_form.jours_feries, except for XNP, and the XD and RC counts are stored multiplied by 7. One
 * adapter, its three parameters and one DataTable are shared by all queries, and any exception is
 * sent to Main_form.Envoyer_erreur.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_heures_par_employe : Form
    {
        void charger_conges_autres(int num, int ligne)
        {
            // Start date of the current run. It is only used to build the start-date item, and it
            // is reset before each occupation code.
            DateTime dr = Convert.ToDateTime("1/1/1980");
            // Date of the previous row. Starting from this early value makes the first row of each
            // query fail the continuity test and open a run. The literal parses to the first of
            // January whether the culture reads day/month or month/day.
            DateTime dr2 = Convert.ToDateTime("1/1/1980");
            // Counted days of the current run. It is set back to 0 whenever a run opens, so each
            // run's count is independent of the previous one.
            int nb_jours = 0;
            // One table is reused for every query; each query returns the columns employe and dat.
            DataTable dt = new DataTable();
            //recuperation des cp jours
            string text = "select employe,dat from planning where occupation ='XCM' and employe=@num and dat between @deb and @fin order by employe,dat;";
            // Both handlers below only report the error. Items already added to the grid stay in
            // place, and the codes after the failing step are not loaded.
            try
            {
                // Fill opens Main_form.connexion itself when it is closed and returns it to its
                // previous state, so the caller need not open it.
                FbDataAdapter da = new FbDataAdapter(text, Main_form.connexion);
                // The parameters are declared once. Later queries only replace CommandText, so
                // these bindings carry over to every occupation code.
                da.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
                da.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
                da.SelectCommand.Parameters.Add(new FbParameter("@num", FbDbType.Integer));
                da.SelectCommand.Parameters["@deb"].Value = debut_mois;
                // Inclusive upper bound of BETWEEN, one month later minus one day. When debut_mois
                // is the 1st, adding one month gives the 1st of the next month and subtracting a
                // day gives the last day of the current one: a 30-day month covers days 1 to 30.
                da.SelectCommand.Parameters["@fin"].Value = debut_mois.AddMonths(1).AddDays(-1);
                da.SelectCommand.Parameters["@num"].Value = num;
                // A no-op on the new table, kept so every block follows the same clear-then-fill
                // pattern.
                dt.Clear();
                da.Fill(dt);
                // Rows are sorted by employe and then dat. Since employe is fixed to num, that is
                // date order, which the run grouping below depends on.
                foreach (DataRow dr1 in dt.Rows)
                {
                    // Opens a new run when this date is more than one day after the previous one.
                    // Trace with days 3, 4, 5, 8: 3 opens a run; 4 and 5 stay in it (3 < 3 and 4 <
                    // 4 are false); 8 opens a second run (5 < 7). A repeated date stays in the
                    // current run and is counted again.
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        // Each new run starts counting from zero.
                        nb_jours = 0;
                        // Opening a run adds one item to each of the three lists together, so they
                        // keep a shared index. The end and count items start as "" and are
                        // overwritten by the rows that follow.
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxcm.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxcm.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxcm.Index, ligne]).Items.Add("");
                    }
                    // Kept for the next continuity test. It is also the value written as the end
                    // date: the end and count items of the last run are overwritten on every row,
                    // so after the run's final row they hold its last date and final count. The
                    // count item is located through the end list's Count − 1, which matches
                    // because both lists grow together.
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    // A day counts unless it is a Sunday or its key is found in jours_feries
                    // (lookup returns non-null). The key is the first five characters of the short
                    // date; with a dd/MM/yyyy culture that is day and month, so holidays match in
                    // any year. Saturdays count: a Friday–Monday run with no holiday gives 3.
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxcm.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxcm.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxcm.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxcm.Index, ligne]).Items.Count - 1] = nb_jours;
                }
                //recuperation des mariages
                dr = Convert.ToDateTime("1/1/1980");
                // Both trackers are reset before each code. Otherwise the last date of the
                // previous code could join this code's first row into one run.
                dr2 = Convert.ToDateTime("1/1/1980");
                // Same query with only the occupation code changed. The parameters bound above
                // still apply.
                text = "select employe,dat from planning where occupation ='XM' and employe=@num and dat between @deb and @fin order by employe,dat;";
                // Fill appends rows to a table that already holds rows. Without Clear, the XCM
                // rows would be walked again and added to the XM lists.
                dt.Clear();
                da.SelectCommand.CommandText = text;
                // The table keeps its employe and dat columns from the first fill; only the rows
                // are replaced.
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    // Same grouping rule as above, writing to the dxm, fxm and nbxm columns.
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxm.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxm.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxm.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    // Same counting rule, skipping Sundays and entries of jours_feries.
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxm.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxm.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxm.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxm.Index, ligne]).Items.Count - 1] = nb_jours;
                }
                //recuperation des deuils
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XD uses the same grouping and counting as the other codes; only the stored count
                // differs.
                text = "select employe,dat from planning where occupation ='XD' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxd.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxd.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxd.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    // The day count itself follows the usual rule. The value stored in the nbxd
                    // list just after is that count times 7, so a run with 3 counted days stores
                    // 21.
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxd.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxd.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxd.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxd.Index, ligne]).Items.Count - 1] = nb_jours * 7;
                }
                //recuperation des cp_presentes
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XCP periods go to the dxcp, fxcp and nbxcp columns with the usual count.
                text = "select employe,dat from planning where occupation ='XCP' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxcp.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxcp.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxcp.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxcp.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxcp.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxcp.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxcp.Index, ligne]).Items.Count - 1] = nb_jours;
                }
                //recuperation des MISE EN RETRAITE
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XME periods go to the dxme, fxme and nbxme columns with the usual count.
                text = "select employe,dat from planning where occupation ='XME' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxme.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxme.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxme.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxme.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxme.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxme.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxme.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des DECES CONJOINT
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XDC periods go to the dxdc, fxdc and nbxdc columns with the usual count.
                text = "select employe,dat from planning where occupation ='XDC' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxdc.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxdc.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdc.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxdc.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdc.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdc.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdc.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des DECES PARENT
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XDP periods go to the dxdp, fxdp and nbxdp columns with the usual count.
                text = "select employe,dat from planning where occupation ='XDP' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxdp.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxdp.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdp.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxdp.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdp.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdp.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdp.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des DOSSIER BOURSE
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XDB periods go to the dxdb, fxdb and nbxdb columns with the usual count.
                text = "select employe,dat from planning where occupation ='XDB' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxdb.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxdb.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdb.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxdb.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdb.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdb.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdb.Index, ligne]).Items.Count - 1] = nb_jours;
                }


                //recuperation des DEMENAGEMENT
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XDF periods go to the dxdf, fxdf and nbxdf columns with the usual count.
                text = "select employe,dat from planning where occupation ='XDF' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxdf.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxdf.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdf.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxdf.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdf.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxdf.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxdf.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des CE FESTIF
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XCE periods go to the dxce, fxce and nbxce columns with the usual count.
                text = "select employe,dat from planning where occupation ='XCE' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxce.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxce.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxce.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxce.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxce.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxce.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxce.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des MARIAGE ENFANT
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XMA periods go to the dxma, fxma and nbxma columns with the usual count.
                text = "select employe,dat from planning where occupation ='XMA' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxma.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxma.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxma.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_jours++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxma.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxma.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxma.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxma.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des NAISSANCE PACS
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // XNP follows the same grouping, but its count has no Sunday or holiday filter.
                text = "select employe,dat from planning where occupation ='XNP' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_jours = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_dxnp.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_fxnp.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbxnp.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    // Every date of the run counts here, including Sundays and holidays. A
                    // Saturday–Monday run gives 3, where the other codes give 2 when no holiday
                    // falls in it.
                    nb_jours ++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_fxnp.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxnp.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbxnp.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_fxnp.Index, ligne]).Items.Count - 1] = nb_jours;
                }

                //recuperation des repos compensatur
                dr = Convert.ToDateTime("1/1/1980");
                dr2 = Convert.ToDateTime("1/1/1980");
                // RC periods go to the drc, frc and nbrc columns.
                text = "select employe,dat from planning where occupation ='RC' and employe=@num and dat between @deb and @fin order by employe,dat;";
                dt.Clear();
                da.SelectCommand.CommandText = text;
                da.Fill(dt);
                // RC keeps its own counter. It is reset when a run opens, exactly as nb_jours is
                // for the other codes.
                int nb_arti = 0;
                foreach (DataRow dr1 in dt.Rows)
                {
                    // Same continuity test, so RC dates split into runs the same way as the other
                    // codes.
                    if (dr2 < Convert.ToDateTime(dr1["dat"]).AddDays(-1))
                    {

                        nb_arti = 0;
                        dr = Convert.ToDateTime(dr1["dat"]);
                        ((DataGridViewComboBoxCell)dataGridView1[Column_drc.Index, ligne]).Items.Add(dr.ToShortDateString());
                        ((DataGridViewComboBoxCell)dataGridView1[Column_frc.Index, ligne]).Items.Add("");
                        ((DataGridViewComboBoxCell)dataGridView1[Column_nbrc.Index, ligne]).Items.Add("");
                    }
                    dr2 = Convert.ToDateTime(dr1["dat"]);
                    // Same Sunday and holiday filter as the other codes. The stored count is 7
                    // times nb_arti, so 2 counted days store 14.
                    if (dr2.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[dr2.ToShortDateString().Substring(0, 5)] == null) nb_arti++;
                    ((DataGridViewComboBoxCell)dataGridView1[Column_frc.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_frc.Index, ligne]).Items.Count - 1] = dr2.ToShortDateString();
                    ((DataGridViewComboBoxCell)dataGridView1[Column_nbrc.Index, ligne]).Items[((DataGridViewComboBoxCell)dataGridView1[Column_frc.Index, ligne]).Items.Count - 1] = 7 * nb_arti;
                }
            }
            catch (FbException exc)
            {
                // Database errors from the Firebird provider are reported as the full exception
                // text, stack trace included. This handler must come before the general one,
                // because C# rejects a catch for a derived type placed after its base type.
                Main_form.Envoyer_erreur(exc.ToString());

            }
            catch (Exception exc)
            {
                // Catches other failures, such as an invalid cast of a grid cell or a date that
                // Convert.ToDateTime cannot parse, and reports them the same way.
                Main_form.Envoyer_erreur(exc.ToString());

            }
        }
    }
}
