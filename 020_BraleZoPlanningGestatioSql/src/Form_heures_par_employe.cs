/*
 * Decides whether payroll elements can be written for the month held in `date`, then deletes,
 * appends or creates records to match. When Class_var._sql is false it queries dBase files over
 * the shared Main_form.conn ODBC connection; otherwise it queries the paye table through a ClassBD
 * command. Both paths read the latest element date and the latest validated payroll date. They
 * reject months before the validated one, and ask whether to replace or append when elements
 * already exist. remplace_elements deletes the month's rows and then hands the same command to
 * insere_elements.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using BraleZo.BD;

namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_heures_par_employe : Form
    {
        /// <summary>
        /// Gatekeeper for writing elements: every exit path shows a message or calls
        /// remplace_elements/insere_elements, and nothing is written after a rejected check.
        /// </summary>
        private void maj()
        {
            // The file-based branch ends with its own return, so the database branch below runs
            // only when _sql is true.
            if (!(Class_var._sql))
            {
                // fph is taken off top-most so the message boxes below are not hidden behind it;
                // the finally block puts it back.
                Main_form.fph.TopMost = false;
                string chaine_sql = "SELECT max(dp) from pelement.dbf";
                string chaine_sql2 = " select max(dat) from pcotsala.dbf";
                DateTime d2 = Convert.ToDateTime("01/01/2000");
                try
                {
                    if ((File.Exists(Main_form.path + "pelement.Dbf")))
                    {
                        Main_form.conn.Open();

                        OdbcCommand cmd = new OdbcCommand(chaine_sql, Main_form.conn);
                        DateTime d = new DateTime();
                        try
                        {
                            // An empty table makes max() return DBNull, whose ToString is an empty
                            // string; Convert.ToDateTime then throws FormatException, and the
                            // marker date is used.
                            d = Convert.ToDateTime(cmd.ExecuteScalar().ToString());
                        }
                        catch (FormatException)
                        {
                            d = Convert.ToDateTime("01/01/2000");
                        }
                        try
                        {
                            cmd.CommandText = chaine_sql2;
                            d2 = Convert.ToDateTime(cmd.ExecuteScalar().ToString());
                        }
                        catch (FormatException)
                        {
                            // When pcotsala gives no parseable date, pcotsa12 is tried before
                            // falling back to the marker.
                            cmd.CommandText = "select max(dat) from pcotsa12.dbf";
                            try
                            {
                                d2 = Convert.ToDateTime(cmd.ExecuteScalar().ToString());
                            }
                            catch (FormatException)
                            {
                                d2 = Convert.ToDateTime("01/01/2000");
                            }
                        }
                        // The validated check comes first, so a validated month is refused without
                        // ever reaching the replace/append prompt.
                        if (date < d2)
                        {
                            MessageBox.Show("Cette paye a déjà été validée !!");
                            return;
                        }
                        if (date <= d)
                        {
                            // Yes deletes then inserts, No appends to the existing elements, and
                            // Cancel or any other result leaves the data untouched.
                            switch (MessageBox.Show("Cette paye contient déjà des elements.Si elle a été validée vous aller avoir des problèmes....\nAssurez vous que cela n'a pas été fait sinon annulez la paye puis relancez ce programme.\nVoulez vous les effacer ?\n(OUI=effacer et mettre a jour  NON=ajouter les eléments a ceux existants ANNULER=ne rien faire)", "ELEMENTS DE LA PAYE DE CE MOIS EXISTANT", MessageBoxButtons.YesNoCancel))
                            {
                                case DialogResult.Yes:
                                    remplace_elements(ref cmd);
                                    return;

                                case DialogResult.No:
                                    insere_elements(ref cmd);
                                    return;

                                case DialogResult.Cancel:
                                    return;

                                default:
                                    return;
                            }
                        }
                        // Only month numbers are compared: a last validated date in March with
                        // `date` in April gives 3 == 4-1 and proceeds, as does December followed
                        // by January.
                        if ((d2.Month == date.Month - 1 || d2 == Convert.ToDateTime("01/01/2000") || d2.Month == 12 && date.Month == 1))
                        {
                            insere_elements(ref cmd);
                        }
                        else
                            MessageBox.Show("La dernière paye effectuée et validée remonte au : " + d2.ToShortDateString() + "\nVous devez d'abord faire la paye du mois suivant avant celle-ci !!");
                    }
                    else
                        MessageBox.Show("Le fichier " + Main_form.path + " PELEMENT.DBF est introuvable");
                }
                catch (Exception ex)
                {
                    // An exception whose text contains "vous n'avez pas" is shown as files locked
                    // by another program; any other exception is shown in full.
                    if (ex.ToString().ToLower().Contains("vous n'avez pas"))
                    {
                        MessageBox.Show("Vous devez d'abord quitter gestatio puis relancer l'edition de planning !", "Fichiers en cours d'utilisation");
                    }
                    else
                        MessageBox.Show(ex.ToString() + "                                                                                                                                                                      ");
                }
                finally
                {
                    // Runs on the early returns inside the try too, so the connection is closed
                    // and fph restored whichever answer the user gives.
                    Main_form.conn.Close();
                    Main_form.fph.TopMost = true;
                }
                return;
            }
            //sql

            Main_form.fph.TopMost = false;
            // chaine_sql3 finds the latest period with elements not yet validated, chaine_sql4 the
            // latest validated period, and chaine_sql5 the highest payroll id.
            string chaine_sql3 = "SELECT max(paye_debut_periode) from paye where paye_validee is null or paye_validee<>'O'";
            string chaine_sql4 = "SELECT max(paye_debut_periode) from paye where paye_validee='O'";
            string chaine_sql5 = "select max(paye_id) from paye ";

            DateTime d4 = Convert.ToDateTime("01/01/2000");

            //objet commande BD paye
            ClassBD cmd2 = new ClassBD(Class_var.get_bd_type(), Class_var.get_catalog(), Class_var.get_serveur(), Class_var.get_instance());
            try
            {
                cmd2.Cmd.Connection.Open();
                cmd2.AjouterParam("@date", date);
                cmd2.Cmd.CommandText = chaine_sql3;
                DateTime d3;
                try
                {
                    d3 = Convert.ToDateTime(cmd2.Cmd.ExecuteScalar().ToString());
                }
                catch (FormatException)
                {
                    d3 = Convert.ToDateTime("01/01/2000");
                }

                try
                {
                    cmd2.Cmd.CommandText = chaine_sql4;
                    d4 = Convert.ToDateTime(cmd2.Cmd.ExecuteScalar().ToString());
                }
                catch (FormatException)
                {
                    d4 = Convert.ToDateTime("01/01/2000");
                }

                try
                {
                    cmd2.Cmd.CommandText = chaine_sql5;
                    paye_id = Convert.ToInt32(cmd2.Cmd.ExecuteScalar());
                }
                catch (Exception)
                { paye_id = 0; }

                //si paye deja validee
                if (date < d4)
                {
                    // Same order as the file path: the validated check runs before the
                    // existing-elements prompt.
                    MessageBox.Show("Cette paye a déjà été validée !!");
                    return;
                }

                //paye non validee
                // si des élements existent deja 
                if (date <= d3)
                {
                    // Yes replaces, No appends, and Cancel or any other result writes nothing.
                    switch (MessageBox.Show("Cette paye contient déjà des elements.Si elle a été validée vous aller avoir des problèmes....\nAssurez vous que cela n'a pas été fait sinon annulez la paye puis relancez ce programme.\nVoulez vous les effacer ?\n(OUI=effacer et mettre a jour  NON=ajouter les eléments a ceux existants \nANNULER=ne rien faire)", "ELEMENTS DE LA PAYE DE CE MOIS EXISTANT", MessageBoxButtons.YesNoCancel))

                    {
                        case DialogResult.Yes:
                            remplace_elements(ref cmd2);
                            return;

                        case DialogResult.No:
                            insere_elements(ref cmd2);
                            return;

                        case DialogResult.Cancel:
                            return;

                        default:
                            return;
                    }
                }

                //si aucun élement dans base
                if ((d4.Month == date.Month - 1 || d4 == Convert.ToDateTime("01/01/2000") || d4.Month == 12 && date.Month == 1))
                {
                    // Reached only when the month follows the last validated one; answering No
                    // leaves the database unchanged.
                    if (MessageBox.Show("Voulez vous créer une nouvelle paye ?", "NOUVELLE PAYE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The new id is the previous maximum plus one. The end of the period is
                        // the day before the same day next month, so the 1st of April gives the
                        // 30th of April.
                        paye_id++;
                        // The payment date is set to the period end, and the payroll starts as not
                        // validated ('N').
                        cmd2.Cmd.CommandText = "insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye,paye_validee)  values (@paye_id,@date,@paye_fin_periode,@paye_fin_periode,'N') ";
                        cmd2.AjouterParam("@paye_id", paye_id);
                        cmd2.AjouterParam("@paye_fin_periode", date.AddMonths(1).AddDays(-1));
                        cmd2.Cmd.ExecuteNonQuery();
                        // The paye row is inserted first, so the elements are added after their
                        // payroll exists.
                        insere_elements(ref cmd2);
                    }
                    else
                        return;
                }
                else
                    MessageBox.Show("La dernière paye effectuée et validée remonte au : " + d4.ToShortDateString() + "\nVous devez d'abord faire la paye du mois suivant avant celle-ci !!");
            }//fin_try
            catch (Exception ex)
            {
                if (ex.ToString().ToLower().Contains("vous n'avez pas"))
                {
                    MessageBox.Show("Vous devez d'abord quitter gestatio puis relancer l'edition de planning !", "Fichiers en cours d'utilisation");
                }
                else
                    MessageBox.Show(ex.ToString() + "                                                                                                                                                                      ");
            }
            finally
            {
                // Both connections are closed, although this path opened only cmd2's.
                Main_form.conn.Close();
                Main_form.fph.TopMost = true;
                cmd2.Cmd.Connection.Close();
            }
            return;
        }//fin_maj

        /// <summary>
        /// Clears the month's replaceable elements and refills them through insere_elements on the
        /// same command.
        /// </summary>
        private void remplace_elements(ref OdbcCommand cmd)
        {
            try
            {
                // dp is matched against the date as an OLE Automation number (days since 30
                // December 1899). Only rubrics below 500 and rubric 520 are deleted; all others
                // are kept.
                cmd.CommandText = "delete from pelement where dp=" + date.ToOADate() + " and (rub < 500 or rub=520)";
                // With laisse_3639 at "O", rows of rubric 100 whose nbh equals 17.33 are also
                // kept.
                if (Main_form.laisse_3639 == "O")
                {
                    cmd.CommandText = "delete from pelement where dp=" + date.ToOADate() + " and (( rub < 500   and (rub<> 100 or nbh<>17.33) ) or rub=520)";
                }
                cmd.ExecuteNonQuery();
                insere_elements(ref cmd);
            }
            catch (FbException ex)
            {
                // Only FbException is caught here; any other exception propagates to the catch in
                // maj, which shows it to the user.
                Main_form.Envoyer_erreur((ex).ToString());
            }
        }
    }
}
