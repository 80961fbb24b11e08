/*
 * Imports a CSV file of loyalty customers into a grid, then writes each grid row as a person plus
 * a loyalty-customer record in one database transaction. On load the form asks for a file, clears
 * the grid and fills it from the lines after the header, so the user can review the rows. The save
 * button or Ctrl+S reads the grid back, normalises the text values and inserts them with ids that
 * continue from the current highest person id. Both steps log any exception with a trace of the
 * line or row being handled.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormRecupClientFidel : Form
    {
        public FormRecupClientFidel()
        {
            InitializeComponent();
        }

        private void Charger()
        {
            // Zero-based field positions after a leading comma is dropped; fields 5 and 8 are not
            // read, so a line needs at least twelve comma-separated fields or the indexing throws
            // and loading stops there.
            const int pers_ind_nom = 1;
            const int pers_ind_prenom = 0;
            const int pers_ind_dateNaiss = 2;
            const int pers_ind_adrA = 3;
            const int pers_ind_adrB = 4;
            const int pers_ind_codepost = 6;
            const int pers_ind_ville = 7;
            const int pers_ind_tel = 9;
            const int pers_ind_mobile = 10;
            const int pers_ind_mail = 11;

            // Holds the line being parsed so the error log shows which input line failed.
            string strTraceLigne = "";
            StreamReader sr = null;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Existing rows are deleted without a confirmation prompt, so reloading
                    // replaces the grid instead of appending to it.
                    while (ultraGrid.Rows.Count > 0)
                        ultraGrid.Rows[0].Delete(false);
                    sr = new StreamReader(openFileDialog1.FileName);
                    UltraGridRow row = null;
                    int ligne = 0;
                    while (!sr.EndOfStream)
                    {
                        ligne++;
                        string strLigne = sr.ReadLine();

                        // The first line is the header and is skipped; counting starts at 1, so
                        // ligne matches the line's position in the file.
                        if (ligne > 1)// cas header
                        {
                            strTraceLigne = "ligne " + ligne.ToString() + "  : " + strLigne;
                            strLigne = strLigne.Trim();
                            // A leading comma is removed so the first real field lands at index 0,
                            // e.g. ",A,B" splits into A at 0 and B at 1.
                            if (strLigne.StartsWith(","))
                                strLigne = strLigne.Substring(1, strLigne.Length - 1);
                            string[] s = strLigne.Split(',');
                            // Rows whose first or last name is the text NULL, in any case, are
                            // left out of the grid.
                            if (s[pers_ind_nom].ToUpper() != "NULL" && s[pers_ind_prenom].ToUpper() != "NULL")
                            {
                                row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                // Numbers grid rows from 1; skipped input lines take no number.
                                row.Cells["Ligne"].Value = row.Index + 1;
                                row.Cells["prenom"].Value = s[pers_ind_prenom];
                                row.Cells["nom"].Value = s[pers_ind_nom];
                                row.Cells["date_naissance"].Value = s[pers_ind_dateNaiss];
                                // Double quotes are stripped from the address fields only.
                                row.Cells["adrA"].Value = s[pers_ind_adrA].Replace("\"", "").Trim();
                                row.Cells["adrB"].Value = s[pers_ind_adrB].Replace("\"", "").Trim();
                                row.Cells["code_postal"].Value = s[pers_ind_codepost];
                                row.Cells["ville"].Value = s[pers_ind_ville];
                                // International prefixes become a leading 0, e.g. "(+33)123"
                                // becomes "0123".
                                row.Cells["tel"].Value = s[pers_ind_tel].Replace("(+262)", "0").Replace("(+33)", "0");
                                row.Cells["mobile"].Value = s[pers_ind_mobile].Replace("(+262)", "0").Replace("(+33)", "0");
                                row.Cells["mail"].Value = s[pers_ind_mail];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a short line, ends loading; rows added before it stay in
                // the grid.
                RecupErreur.ClassErreur.Erreur(strTraceLigne + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // The reader is null when the dialog was cancelled, so it is closed only if it was
                // opened.
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// Inserts every grid row in one transaction and returns true only after the commit, then
        /// shows a message and disposes the form.
        /// </summary>
        private bool Enregistrer()
        {
            string strTraceLigne = "";
            BraleZo.BD.ClassBD m_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
    Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                m_bd.Cmd.Connection.Open();
                m_bd.Trans =
                m_bd.Cmd.Connection.BeginTransaction();
                m_bd.Cmd.Transaction = m_bd.Trans;

                // Called with the current user id on the open transaction, before any insert.
                BraleZo.BD.ClassBD.ChargerUtilCour(m_bd, BraleZo.Utilisateur.Class_user._id);

                m_bd.Cmd.CommandText = "select max(pers_id) as max from personne";

                System.Data.DataTable dt = new System.Data.DataTable();
                m_bd.DataAdapter.SelectCommand = m_bd.Cmd;
                m_bd.DataAdapter.Fill(dt);
                // An empty personne table yields NULL for the max, so numbering starts from 0.
                int i = dt.Rows[0].IsNull("max") ? 0 : Convert.ToInt32(dt.Rows[0]["max"]);

                string strCom = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ,pers_tel,pers_gsm,pers_email,pers_adr1,pers_adr2,pers_cpost,pers_bdis,pers_date_naiss) values (@pers_id,@pers_nom,@pers_prenom,@pers_civ,@pers_tel,@pers_gsm,@pers_email,@pers_adr1,@pers_adr2,@pers_cpost,@pers_bdis,@pers_date_naiss)";
                string strFid = "insert into client_fidele (cf_pers,cf_cumul_points,cf_points) values (@pers_id,0,0) ";
                int count = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // i is advanced here and again by the post-increment passed as @pers_id, so
                    // with a current max of 10 the rows get ids 11, 13, 15.
                    i++;
                    count++;
                    strTraceLigne = "ligne " + count.ToString() + " nom " + row.Cells["nom"].Text + " prenom " + row.Cells["prenom"].Text
                        + " tel " + row.Cells["tel"].Text + " gsm " + row.Cells["mobile"].Text + " mail " + row.Cells["mail"].Text + " adrA " + row.Cells["adrA"].Text + " adrB " + row.Cells["adrB"].Text + " cpostal " + row.Cells["code_postal"].Text + " ville " + row.Cells["ville"].Value + " date naiss " + row.Cells["date_naissance"].Text;

                    m_bd.AjouterParam("@pers_id", i++);
                    m_bd.AjouterParam("@pers_nom", row.Cells["nom"].Value);
                    m_bd.AjouterParam("@pers_prenom", row.Cells["prenom"].Value);
                    m_bd.AjouterParam("@pers_civ", 1);
                    // The NULL test reads the cell's Text while the saved value is its Value; a
                    // NULL phone is saved as an empty string.
                    m_bd.AjouterParam("@pers_tel", row.Cells["tel"].Text.ToUpper() == "NULL" ? "" : row.Cells["tel"].Value);
                    m_bd.AjouterParam("@pers_gsm", row.Cells["mobile"].Text.ToUpper() == "NULL" ? "" : row.Cells["mobile"].Value);
                    string strMail = row.Cells["mail"].Text.Trim();
                    // Mail addresses longer than 40 characters are dropped entirely rather than
                    // cut.
                    if (strMail.Length > 40)
                        strMail = "";
                    m_bd.AjouterParam("@pers_email", (strMail.ToUpper() == "NULL" ? "" : strMail));
                    string strAdr1 = row.Cells["adrA"].Text.Trim();
                    string strAdr2 = row.Cells["adrB"].Text.Trim();
                    // When the first address exceeds 30 characters and the second is NULL, the
                    // overflow moves to the second: a 45-character address gives 30 then 15.
                    // Otherwise the first is cut at 30.
                    if (strAdr1.Length > 30)
                    {
                        if (strAdr2.ToUpper() == "NULL")
                        {
                            strAdr2 = strAdr1.Substring(30, strAdr1.Length - 30);
                            strAdr1 = strAdr1.Substring(0, 30);
                        }
                        else
                            strAdr1 = strAdr1.Substring(0, 30);
                    }
                    if (strAdr2.Length > 30)
                        strAdr2 = strAdr2.Substring(0, 30);
                    m_bd.AjouterParam("@pers_adr1", (strAdr1.ToUpper() == "NULL" ? "" : strAdr1));
                    m_bd.AjouterParam("@pers_adr2", (strAdr2.ToUpper() == "NULL" ? "" : strAdr2));
                    // A postal code other than NULL must parse as an integer, or the conversion
                    // throws and the general handler below returns false.
                    m_bd.AjouterParam("@pers_cpost", (row.Cells["code_postal"].Text.ToUpper() == "NULL" ? 0 : Convert.ToInt32(row.Cells["code_postal"].Value)));
                    m_bd.AjouterParam("@pers_bdis", row.Cells["ville"].Value);
                    // NULL dates are saved as database null; other dates keep only their date
                    // part.
                    if (row.Cells["date_naissance"].Text.ToUpper() == "NULL")
                        m_bd.AjouterParam("@pers_date_naiss", DBNull.Value);
                    else
                        m_bd.AjouterParam("@pers_date_naiss", Convert.ToDateTime(row.Cells["date_naissance"].Value).Date);
                    m_bd.Cmd.CommandText = strCom;
                    m_bd.Cmd.ExecuteNonQuery();


                    // Runs on the same command after the person insert and reuses its @pers_id, so
                    // the loyalty record, with zero points, refers to that person.
                    m_bd.Cmd.CommandText = strFid;
                    m_bd.Cmd.ExecuteNonQuery();


                }

                // The commit comes only after every row is inserted, so a database error on any
                // row leaves none of them saved.
                m_bd.Trans.Commit();

                m_bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");
                Dispose();

                return true;


            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is null when the failure came before BeginTransaction, such as while
                // opening the connection.
                if (m_bd.Trans != null)
                    m_bd.Trans.Rollback();
                m_bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(strTraceLigne + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                // Other errors, such as a failed number or date conversion, are only logged; the
                // finally block closes the connection.
                RecupErreur.ClassErreur.Erreur(strTraceLigne + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                m_bd.Cmd.Connection.Close();
            }
        }

        private void FormRecupClientFidel_Load(object sender, EventArgs e)
        {
            // Loading opens the file dialog at once; cancelling it leaves the grid empty.
            Charger();

        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormRecupClientFidel_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S reaches this handler from child controls because the form previews keys; as
            // with the button, the result of Enregistrer is not used.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Enregistrer();
            }
        }
    }
}
