/*
 * Imports an Excel worksheet into the article catalogue: the button asks for a workbook, opens its
 * first sheet through Excel interop and walks rows 1 to 1872 inside one database transaction. Each
 * row with a value in column 1 becomes a family when column 3 is empty, or otherwise an article
 * with one reference and two empty stock lines. Articles are linked to the family inserted most
 * recently through the shared @fam_id parameter. Any exception is reported along with the last
 * article row reached.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using System.Data.Common;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_recup_lanlevan : Form
    {
        /// <summary>
        /// Excel interop objects kept as fields; charger sets them once the user picks a file, and
        /// feuille is read cell by cell in the loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application app = null;
        public Microsoft.Office.Interop.Excel.Workbook classeur = null;
        public Microsoft.Office.Interop.Excel.Worksheet feuille = null;
        public Microsoft.Office.Interop.Excel.Range workSheet_range = null;
        /// <summary>
        /// Passed for every optional argument of Workbooks.Open so Excel uses its defaults.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        public Form_recup_lanlevan()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void charger()
        {
            string req = "";
            try
            {
                string chemin = "";
                // Cancelling the dialog returns before any database connection is made.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {                   
                    chemin = openFileDialog1.FileName;
                    app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    classeur = app.Workbooks.Open(chemin, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                    // Sheets is 1-based, so this is the first worksheet of the workbook.
                    feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[1];
                }
                else
                {
                    return;
                }

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    bd.Cmd.Connection.Open();
                    // All inserts share this transaction, so a database error rolls back the whole
                    // import rather than leaving half a catalogue.
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd,Class_user._id);

                    // Bound on the row loop: k runs from 1 to 1872, and rows after that are never
                    // read.
                    int ll = 1873;
                    int coliref = 1;
                    int colidesi = 3;
                    int colipu = 4;
                    int coliprixvente = 5;
                    // Each parameter is registered once here, so the loop only reassigns values by
                    // name. @fam_id stays DBNull until the first family row, so any article above
                    // it gets a null family.
                    bd.AjouterParam("@fam_id", System.DBNull.Value);
                    bd.AjouterParam("@fam_libelle", System.DBNull.Value);
                    bd.AjouterParam("@art_id", System.DBNull.Value);
                    bd.AjouterParam("@art_libelle", System.DBNull.Value);
                    bd.AjouterParam("@art_puaht", System.DBNull.Value);
                    bd.AjouterParam("@art_puvttc", System.DBNull.Value);
                    bd.AjouterParam("@ra_ref", System.DBNull.Value);
                    bd.AjouterParam("@date", System.DateTime.Today);
                    // Ids are generated locally starting at 1, so the target tables must not
                    // already hold these ids or the inserts fail.
                    int clientid = 0;
                    int fam_id = 0;
                    for (int k = 1; k < ll; k++)
                    {
                        // Rows with an empty column 1 are skipped entirely and do not advance
                        // either counter.
                        if (feuille.Cells[k, coliref].Value2 != null && feuille.Cells[k, coliref].Value2.ToString().Trim() != "")
                        {
                            string designation = feuille.Cells[k, 1].Value2.ToString().Trim().ToUpper();
                            // Cut after upper-casing, e.g. a 35-character label keeps its first 30
                            // characters.
                            if(designation.Length>30)
                            {
                                designation = designation.Substring(0, 30);
                            }
                            if (feuille.Cells[k, colidesi].Value2 != null && feuille.Cells[k, colidesi].Value2.ToString().Trim() != "")
                            {
                                string ref4 = feuille.Cells[k, 3].Value2.ToString().Trim();
                                // Example: the third article row gets art_id 3, whatever the row
                                // number k is.
                                clientid++;
                                bd.Cmd.Parameters["@art_id"].Value = clientid;
                                bd.Cmd.Parameters["@art_libelle"].Value = designation;
                                // Reset to 0 for every article so a previous row's price never
                                // carries over; an unparsable cell also leaves 0.
                                bd.Cmd.Parameters["@art_puaht"].Value =0;
                                if (feuille.Cells[k, colipu].Value2 != null && feuille.Cells[k, colipu].Value2.ToString().Trim() != "")
                                {
                                    try
                                    {
                                        // Convert.ToDecimal parses with the current culture, so
                                        // "0,5" gives 0.5 under a French culture; a format error
                                        // is swallowed.
                                        decimal a = Convert.ToDecimal(feuille.Cells[k, colipu].Value2.ToString());
                                        bd.Cmd.Parameters["@art_puaht"].Value = a;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                bd.Cmd.Parameters["@art_puvttc"].Value = 0;
                                if (feuille.Cells[k, coliprixvente].Value2 != null && feuille.Cells[k, coliprixvente].Value2.ToString().Trim() != "")
                                {
                                    try
                                    {
                                        decimal a = Convert.ToDecimal(feuille.Cells[k, coliprixvente].Value2.ToString());
                                        bd.Cmd.Parameters["@art_puvttc"].Value = a;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // Column 3 is both the test that makes this row an article and the
                                // value stored as its reference.
                                bd.Cmd.Parameters["@ra_ref"].Value = ref4;

                                // Kept only for error messages: it names the row and id being
                                // inserted when a failure occurs.
                                req = "kk=" + k.ToString() + " ; art_id=" + bd.Cmd.Parameters["@art_id"].Value.ToString();

                                
                                    // Fixed values are written for tva, management flags, port
                                    // coefficient and stock valuation; @fam_id still holds the
                                    // last family inserted.
                                    bd.Cmd.CommandText = "insert into article (art_id,art_famille,art_libelle,art_type,art_puaht, art_puvttc,art_tva,art_code_gestion,art_actif,art_coeff_port,art_valeur_stk,art_valorisation_stock,art_date_creation,art_util) " +
                                        " values (@art_id,@fam_id,@art_libelle,'',@art_puaht,@art_puvttc,8,'O','O',1,0,'O',@date,0) ";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = "insert into ref_article (ra_art,ra_id,ra_ref) values (@art_id,1,@ra_ref) ";
                                    bd.Cmd.ExecuteNonQuery();
                                    // Two stock lines, for stocks 1 and 2, each start with a
                                    // quantity of zero.
                                    bd.Cmd.CommandText = "insert into stock_article (sa_art,sa_stock,sa_qte) values (@art_id,1,0)";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = "insert into stock_article (sa_art,sa_stock,sa_qte) values (@art_id,2,0)";
                                    bd.Cmd.ExecuteNonQuery();
                                
                            }
                            else
                            {
                                // Each family row takes the next family id, and this id stays in
                                // @fam_id for the article rows below it.
                                fam_id++;
                                bd.Cmd.CommandText = "insert into famille (fam_id,fam_libelle) values (@fam_id,@fam_libelle) ";
                                bd.Cmd.Parameters["@fam_id"].Value = fam_id;
                                bd.Cmd.Parameters["@fam_libelle"].Value = designation;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // Reached only if every row was inserted without an exception.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                catch (DbException e1)
                {
                    // Trans may be null when the failure happened while opening the connection,
                    // before BeginTransaction.
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(req+"\n"+e1.ToString(), Class_societe._nom_courant + " " + "585");
                }
                catch (Exception e2)
                {
                    // Non-database errors, such as a failing cell access, are reported without an
                    // explicit rollback.
                    BraleZo.RecupErreur.ClassErreur.Erreur(req + "\n" + e2.ToString(), Class_societe._nom_courant + " v." + "585");
                }
                finally
                {
                    // Runs on every path, after the commit or catch blocks have also closed the
                    // connection.
                    bd.Cmd.Connection.Close();
                }
            }
            catch (Exception e1)
            {
                // Catches failures from the file dialog or from opening the workbook, before the
                // database part begins.
                BraleZo.RecupErreur.ClassErreur.Erreur(req + "\n" + e1.ToString(), Class_societe._nom_courant + " " + "585");
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            charger();
        }
    }
}
