/*
 * Lets the user pick two employees and a date range, then swaps their planning rows for that range
 * in the Firebird database. Each combo item starts with the employee number padded to five
 * characters, and the selection handlers parse that prefix back into num1 and num2. echanger
 * requires both to be set, reads each employee's rows into memory, and then, in one transaction,
 * deletes both sets and reinserts each under the other employee's number. The start picker keeps
 * raising the end picker's minimum so the range never runs backwards.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_echange_planning : Form
    {
        /// <summary>
        /// Employee numbers parsed from the two combos. They stay 0 until an item is chosen, and
        /// echanger treats 0 as "no selection".
        /// </summary>
        int num1, num2;

        public Form_echange_planning()
        {
            InitializeComponent();
        }

        private void Form_echange_planning_Load(object sender, EventArgs e)
        {
            charger_combo(emp1_comboBox1);
            charger_combo(emp2_comboBox1);
            // Defaults the end to 31 December of the current year. Convert.ToDateTime parses with
            // the current culture, so this string relies on a day-first date format.
            fin_dateTimePicker2.Value = Convert.ToDateTime("31/12/" + DateTime.Today.Year.ToString());
            // Sets the end picker's floor to the start date as it stands at load.
            fin_dateTimePicker2.MinDate = deb_dateTimePicker1.Value;
        }  

        /// <summary>
        /// Fills a combo with every agent still employed this year and not marked invisible, one
        /// line per agent.
        /// </summary>
        private void charger_combo(ComboBox combo)
        {
            string num_emp = "";

            // Keeps agents with no exit date or an exit on or after 1 January of this year,
            // excludes invisible = 'O', and sorts by nom then prenom.
            foreach (DataRow row in Main_form.ds.Tables["agents"].Select(" ( date_sortie is null or date_sortie>='" + Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString()) + "') and (invisible is null or invisible<>'O')", "nom,prenom"))
            {
                // Pads the number with trailing spaces to five characters so the fixed-width parse
                // in the selection handlers can recover it. For example, 42 becomes "42   ",
                // giving the item "42    NOM Prenom".
                num_emp = row["num_emp"].ToString();
                while (num_emp.Length < 5) num_emp += " ";
                combo.Items.Add(num_emp + " " + row["nom"] + " " + row["prenom"]);
            }
        }

        private void emp1_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the first five characters and strips the padding, so "42   " yields 42.
            num1 = Convert.ToInt32(emp1_comboBox1.SelectedItem.ToString().Substring(0, 5).Replace(" ", ""));
        }

        private void emp2_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            num2 = Convert.ToInt32(emp2_comboBox1.SelectedItem.ToString().Substring(0, 5).Replace(" ", ""));
        }



        private void deb_dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // When the start moves past the end, DateTimePicker raises the end value to the new
            // minimum.
            fin_dateTimePicker2.MinDate = deb_dateTimePicker1.Value;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            echanger();
        }

        private void echanger()
        {
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            string ordre = "";

            // Both employees must be chosen before anything is read or written.
            if (num1 == 0 || num2 == 0)
            {
                MessageBox.Show("Vous devez selectionner deux employés !");
                return;
            }

            if (MessageBox.Show("Êtes vous sûr(e) de vouloir échanger l'emploi du temps de : " + emp1_comboBox1.SelectedItem.ToString() + "\n" +
                                "                                                                       avec celui de : " + emp2_comboBox1.SelectedItem.ToString() + "\n" +
                                "pour la période du " + deb_dateTimePicker1.Value.ToLongDateString() + "\n" +
                                "                         au " + fin_dateTimePicker2.Value.ToLongDateString() + " ? ",
                                "CONFIRMATION DES MODIFICATIONS",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                try
                {
                    // Loads employee 1's rows in the inclusive date range. Only the bounds are
                    // parameters; the employee number is concatenated into the SQL.
                    ordre = "select * from planning where employe=" + num1.ToString() + " and dat between @deb and @fin";
                    FbCommand fbcom = new FbCommand(ordre, Main_form.connexion);
                    fbcom.Parameters.Add("@deb", FbDbType.Date).Value = deb_dateTimePicker1.Value.Date;
                    fbcom.Parameters.Add("@fin", FbDbType.Date).Value = fin_dateTimePicker2.Value.Date;
                    // The insert parameters are declared now so the same command can be reused for
                    // the inserts below, with only their values set per row.
                    fbcom.Parameters.Add("@dat", FbDbType.Date);
                    fbcom.Parameters.Add("@hdeb1", FbDbType.Time);
                    fbcom.Parameters.Add("@hdeb2", FbDbType.Time);
                    fbcom.Parameters.Add("@hfin1", FbDbType.Time);
                    fbcom.Parameters.Add("@hfin2", FbDbType.Time);
                    fbcom.Parameters.Add("@abscence", FbDbType.Char);
                    fbcom.Parameters.Add("@occupation", FbDbType.VarChar);
                    fbcom.Parameters.Add("@cat", FbDbType.VarChar);

                    // Both fills run before the connection is opened explicitly, with the adapter
                    // managing the connection itself.
                    FbDataAdapter adapt1 = new FbDataAdapter(fbcom);
                    adapt1.Fill(dt1);

                    // Reuses the same command and date parameters to load employee 2's rows.
                    ordre = "select * from planning where employe=" + num2.ToString() + " and dat between @deb and @fin";
                    fbcom.CommandText = ordre;
                    FbDataAdapter adapt2 = new FbDataAdapter(fbcom);
                    adapt2.Fill(dt2);

                    // An explicit connection and transaction make the delete and every insert
                    // commit or roll back together.
                    fbcom.Connection.Open();
                    FbTransaction transaction;
                    transaction = fbcom.Connection.BeginTransaction();
                    fbcom.Transaction = transaction;

                    try
                    {

                    // Clears both employees' rows in the range first, so each reinserted row lands
                    // on an emptied date rather than beside an existing row.
                    fbcom.CommandText = "delete from planning where ( employe=" + num1.ToString() + " or employe=" + num2.ToString() + ") and dat between @deb and @fin; ";
                        fbcom.ExecuteNonQuery();

                    foreach (DataRow row in dt1.Rows)
                    {
                        fbcom.Parameters["@dat"].Value = row["dat"];
                        fbcom.Parameters["@hdeb1"].Value = row["hdeb1"];
                        fbcom.Parameters["@hfin1"].Value = row["hfin1"];
                        fbcom.Parameters["@hdeb2"].Value = row["hdeb2"];
                        fbcom.Parameters["@hfin2"].Value = row["hfin2"];
                        // A blank or single-space absence code is stored as NULL instead of text.
                        if (row["Abscence"].ToString() == "" || row["Abscence"].ToString() == " ")
                            fbcom.Parameters["@abscence"].Value = DBNull.Value;
                        else
                            fbcom.Parameters["@abscence"].Value = row["Abscence"].ToString();
                        fbcom.Parameters["@occupation"].Value = row["occupation"].ToString();
                        fbcom.Parameters["@cat"].Value = row["cat"].ToString();
                        // Employee 1's saved rows are written under employee 2's number.
                        fbcom.CommandText = " insert into planning(employe,dat,hdeb1,hfin1,hdeb2,hfin2,occupation,cat,abscence) " +
                                            " values(" + num2.ToString() + ",@dat,@hdeb1,@hfin1,@hdeb2,@hfin2,@occupation,@cat,@abscence);";
                        fbcom.ExecuteNonQuery();
                         
                    }

                    foreach (DataRow row in dt2.Rows)
                    {
                            // Same absence normalisation as above, here for employee 2's rows.
                            if (row["Abscence"].ToString() == "" || row["Abscence"].ToString() == " ")
                                fbcom.Parameters["@abscence"].Value = DBNull.Value;
                            else
                                fbcom.Parameters["@abscence"].Value = row["Abscence"].ToString();
                            fbcom.Parameters["@dat"].Value = row["dat"];
                        fbcom.Parameters["@hdeb1"].Value = row["hdeb1"];
                        fbcom.Parameters["@hfin1"].Value = row["hfin1"];
                        fbcom.Parameters["@hdeb2"].Value = row["hdeb2"];
                        fbcom.Parameters["@hfin2"].Value = row["hfin2"];
                        fbcom.Parameters["@occupation"].Value = row["occupation"].ToString();
                        fbcom.Parameters["@cat"].Value = row["cat"].ToString();
                         // Employee 2's saved rows are written under employee 1's number, which
                         // completes the swap.
                         fbcom.CommandText = " insert into planning(employe,dat,hdeb1,hfin1,hdeb2,hfin2,occupation,cat,abscence) " +
                                            " values(" + num1.ToString() + ",@dat,@hdeb1,@hfin1,@hdeb2,@hfin2,@occupation,@cat,@abscence);";
                        fbcom.ExecuteNonQuery();
                    }

                        transaction.Commit();

                    MessageBox.Show("MODIFICATIONS EFFECTUEES AVEC SUCCES !");

                    // The form closes only after a successful commit; on error it stays open.
                    Dispose();

                    }
                    catch (FbException ex)
                    {
                        // A Firebird error undoes the delete and any inserts made so far before it
                        // is reported.
                        transaction.Rollback();
                        Main_form.Envoyer_erreur(ex.ToString());
                    }
                    catch (Exception ex)
                    {
                        Main_form.Envoyer_erreur(ex.ToString());
                    }
                    finally
                    {
                        // The connection is closed on every path through the transaction block.
                        fbcom.Connection.Close();
                    }

                }
                catch (Exception em)
                {
                    // Catches failures from the two reads or from opening the connection, before
                    // any transaction exists.
                    Main_form.Envoyer_erreur(em.ToString());
                }
            }
        }

    }
}
