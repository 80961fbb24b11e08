/*
 * Edits the mutual-insurance and executive death-provident details of one employment row: for
 * each, an affiliation date, a population code and an option code. The constructor receives the
 * row's two keys. On Load, Raz reads the row into the editors. Enregistrer, called from the
 * toolbar button and the Ctrl+S handler, writes all six columns back in one transaction. Blank
 * text and dates outside the accepted range are stored as NULL, and errors go to the shared error
 * logger instead of being thrown.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;                   
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class FormInfosMutuelleEtPrevoyanceCadre : Form
    {
        /// <summary>
        /// Matched against emploi.emp_num_sala in both the select and the update.
        /// </summary>
        private int numsal;
        /// <summary>
        /// Matched against emploi.emp_id in both the select and the update.
        /// </summary>
        private int numemp;

        /// <summary>
        /// The keys are stored before Load fires, and Raz reads them there. InitializeComponent
        /// runs first so the editors exist.
        /// </summary>
        public FormInfosMutuelleEtPrevoyanceCadre( int sal,int emp)
        {
            this.InitializeComponent();
            this.numsal = sal;
            this.numemp = emp;
        }
        private void Raz()
        {
            try
            {
                // Both dates start at the date_nulle sentinel so that a NULL column leaves the
                // editor there, and Enregistrer turns the sentinel back into NULL. The text boxes
                // are not reset here; they are only overwritten when a row is found.
                this.mutDateAffilultraDateTimeEditor1.DateTime = Class_constantes.date_nulle;
                this.prevDateAffilultraDateTimeEditor2.DateTime = Class_constantes.date_nulle;

                //Charger les infos
                BraleZo.BD.ClassBD c_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                c_bd.Cmd.CommandText = "select  emp_mut_date_affiliation,emp_mut_code_population,emp_mut_code_option,  emp_prev_date_affiliation,emp_prev_code_population,emp_prev_code_option  from emploi where  emp_id=@emp and emp_num_sala=@sal";
                c_bd.AjouterParam("@sal", numsal);
                c_bd.AjouterParam("@emp", numemp);
                c_bd.DataAdapter.SelectCommand = c_bd.Cmd;
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself when it is closed, so no explicit
                // Open is needed here.
                c_bd.DataAdapter.Fill(dt);
                // Only the first matching row is used. With no row, a message is shown and the
                // date editors keep the sentinel.
                if(dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    // A NULL column yields an empty string from ToString, so the conversion is
                    // skipped and the sentinel stays. Otherwise the time part is dropped.
                    if(dr["emp_mut_date_affiliation"].ToString().Trim().Length > 0)
                    {
                        mutDateAffilultraDateTimeEditor1.DateTime = Convert.ToDateTime(dr["emp_mut_date_affiliation"]).Date;
                    }
                    this.mutCodePopulationtextBox2.Text = dr["emp_mut_code_population"].ToString().Trim();
                    this.mutCodeOptiontextBox1.Text = dr["emp_mut_code_option"].ToString().Trim();
                    
                    if (dr["emp_prev_date_affiliation"].ToString().Trim().Length > 0)
                    {
                        prevDateAffilultraDateTimeEditor2.DateTime = Convert.ToDateTime(dr["emp_prev_date_affiliation"]).Date;
                    }
                    this.prevCodePopulationtextBox2.Text = dr["emp_prev_code_population"].ToString().Trim();
                    this.prevCodeOptiontextBox1.Text = dr["emp_prev_code_option"].ToString().Trim();
                    

                }
                else
                {
                    MessageBox.Show("Employé non trouvé !");
                }
            }
            catch(Exception ex)
            {
                // Any failure, such as a non-date value in the column, is logged and the form
                // stays open with whatever was loaded up to that point.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            
        }
        /// <summary>
        /// Returns true after a commit and false on any error. The same c_bd carries the
        /// connection, the transaction and the parameters throughout.
        /// </summary>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD c_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                c_bd.Cmd.Connection.Open();
                // The transaction is attached to the command because ADO.NET rejects a command on
                // a connection with a pending transaction unless the command carries that
                // transaction.
                c_bd.Trans =c_bd.Cmd.Connection.BeginTransaction();
                c_bd.Cmd.Transaction = c_bd.Trans;

                // Receives c_bd with its open connection and transaction before any parameters are
                // added, so it works inside the same transaction as the update.
                ClassBD.ChargerUtilCour(c_bd, BraleZo.Utilisateur.Class_user._id);

                c_bd.AjouterParam("@sal", numsal);
                c_bd.AjouterParam("@emp", numemp);

                // A date is saved only if it is not the sentinel and is strictly after 1 January
                // 2000. For example, 15/03/1999 or exactly 01/01/2000 is saved as NULL. The
                // literal means the same date in day-first and month-first cultures.
                if(this.mutDateAffilultraDateTimeEditor1.DateTime != Class_constantes.date_nulle&& this.mutDateAffilultraDateTimeEditor1.DateTime > Convert.ToDateTime("01/01/2000"))
                {
                    c_bd.AjouterParam("@emp_mut_date_affiliation", this.mutDateAffilultraDateTimeEditor1.DateTime.Date);
                }
                else
                {
                    c_bd.AjouterParam("@emp_mut_date_affiliation", DBNull.Value);
                }
                // Whitespace-only input becomes NULL. Other input is trimmed, and the designer
                // caps it at 30 characters.
                if (this.mutCodePopulationtextBox2.Text.Trim().Length > 0)
                {
                    c_bd.AjouterParam("@emp_mut_code_population", this.mutCodePopulationtextBox2.Text.Trim());
                }
                else
                {
                    c_bd.AjouterParam("@emp_mut_code_population", DBNull.Value);
                }
                if (this.mutCodeOptiontextBox1.Text.Trim().Length > 0)
                {
                    c_bd.AjouterParam("@emp_mut_code_option", this.mutCodeOptiontextBox1.Text.Trim());
                }
                else
                {
                    c_bd.AjouterParam("@emp_mut_code_option", DBNull.Value);
                }
                if (this.prevDateAffilultraDateTimeEditor2.DateTime != Class_constantes.date_nulle && this.prevDateAffilultraDateTimeEditor2.DateTime > Convert.ToDateTime("01/01/2000"))
                {
                    c_bd.AjouterParam("@emp_prev_date_affiliation", this.prevDateAffilultraDateTimeEditor2.DateTime.Date);
                }
                else
                {
                    c_bd.AjouterParam("@emp_prev_date_affiliation", DBNull.Value);
                }
                if (this.prevCodePopulationtextBox2.Text.Trim().Length > 0)
                {
                    c_bd.AjouterParam("@emp_prev_code_population", this.prevCodePopulationtextBox2.Text.Trim());
                }
                else
                {
                    c_bd.AjouterParam("@emp_prev_code_population", DBNull.Value);
                }
                if (this.prevCodeOptiontextBox1.Text.Trim().Length > 0)
                {
                    c_bd.AjouterParam("@emp_prev_code_option", this.prevCodeOptiontextBox1.Text.Trim());
                }
                else
                {
                    c_bd.AjouterParam("@emp_prev_code_option", DBNull.Value);
                }

                // Setting CommandText after the parameters is harmless because the parameters
                // belong to Cmd. All six columns are overwritten on every save.
                c_bd.Cmd.CommandText = "update emploi set  emp_mut_date_affiliation=@emp_mut_date_affiliation,emp_mut_code_population=@emp_mut_code_population,emp_mut_code_option=@emp_mut_code_option,  emp_prev_date_affiliation=@emp_prev_date_affiliation,emp_prev_code_population=@emp_prev_code_population,emp_prev_code_option=@emp_prev_code_option  where  emp_id=@emp and emp_num_sala=@sal";
                c_bd.Cmd.ExecuteNonQuery();

                c_bd.Trans.Commit();
                c_bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Setting DialogResult closes the form when it was opened with ShowDialog and
                // returns OK to the caller.
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (DbException ex)
            {
                // Trans is still null if Open itself failed, so the rollback is guarded.
                if (c_bd.Trans != null) c_bd.Trans.Rollback();
                c_bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Non-database errors are logged without a rollback. The finally block still
                // closes the connection.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, including after the success path's own Close. Closing an
                // already closed connection does nothing.
                c_bd.Cmd.Connection.Close();
            }
        }

        private void FormInfosMutuelleEtPrevoyanceCadre_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Ctrl+S saves. The result is ignored because Enregistrer reports success or failure
        /// itself.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shared by both date editors and all four text boxes. Enter is turned into Tab, so focus
        /// walks TabIndex 1 to 6: mutual date, population and option, then the same three for the
        /// provident fund.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selecting the whole date on focus lets typing replace it. The cast assumes the sender is
        /// a date editor, and any failure is ignored.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same save path as the Ctrl+S handler, including the success message and closing the
        /// dialog.
        /// </summary>
        private void enregistrer_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
