/*
 * Records one customer visit for a given till and sub-till, either as an anonymous walk-in or as a
 * loyalty customer picked in a second dialog. The buttons and the F1/F2 keys both lead to cli_div
 * or cli_fid. Each of these opens its own database connection, inserts a passage_client row
 * stamped with the current time, and sets DialogResult to OK only after the insert succeeds.
 * Errors go to ClassErreur and leave DialogResult untouched, so the form stays open for another
 * try.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_passage_client : Form
    {
        private int _caisse;
        private int _sous_caisse;        
        /// <summary>
        /// Created together with this form and reused by cli_fid on every F2 press until it has
        /// been disposed.
        /// </summary>
        Form_fiche_client_fidele fid = new Form_fiche_client_fidele(true, false, false);

        public Form_passage_client(int caisse, int sous_caisse)
        {
            InitializeComponent();
            _caisse = caisse;
            _sous_caisse = sous_caisse; 
        }


        private void raz()
        {
           
        }
        
        #region client
        /// <summary>
        /// Saves an anonymous visit, so the row carries no customer number.
        /// </summary>
        private void cli_div()
        {
            // on met a jour la base

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "insert into passage_client (pc_caisse,pc_sous_caisse,pc_date)  values (@caisse,@pc_sous_caisse,@date)";
                bd.AjouterParam("@caisse", _caisse);
                bd.AjouterParam("@date", DateTime.Now);

                // A sub-till of zero or below is stored as NULL. For example, 0 becomes NULL and 3
                // is stored as 3.
                if (_sous_caisse<=0)
                {
                    bd.AjouterParam("@pc_sous_caisse", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@pc_sous_caisse", _sous_caisse);
                }
                bd.Cmd.ExecuteNonQuery();


               // Only reached after ExecuteNonQuery returns without throwing, so a failed insert
               // never reports OK to the caller.
               this.DialogResult = System.Windows.Forms.DialogResult.OK;
                              
            }
            catch (DbException e1)
            {
                // Database errors are caught before the general case; their label has no "v."
                // before the version.
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj);
               
            }
            catch (Exception e2)
            {
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " v." + Program.maj);
               
            }
            finally
            {
                // Runs on success and failure alike, so each call releases the connection it
                // opened.
                bd.Cmd.Connection.Close();
            }
        }

        private void cli_fid()
        {

            int num_cli = 0;

            
            

                // A disposed form cannot be shown again, so a fresh one replaces it.
                if (fid.IsDisposed)
                {
                    fid = new Form_fiche_client_fidele(true, false, false);

                }

                // Any result other than OK, such as a cancel, returns before the database is
                // touched and leaves this dialog open.
                if (fid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    num_cli = fid.num_cli;
                }
                else
                {
                    return;
                }


            // on met a jour la base

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "insert into passage_client (pc_caisse,pc_date,pc_clifid,pc_sous_caisse)  values (@caisse,@date,@cli,@pc_sous_caisse)";
                bd.AjouterParam("@caisse", _caisse);
                bd.AjouterParam("@date", DateTime.Now);
                // Customer number read from the loyalty form after it returned OK.
                bd.AjouterParam("@cli", num_cli);
                if (_sous_caisse <= 0)
                {
                    bd.AjouterParam("@pc_sous_caisse", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@pc_sous_caisse", _sous_caisse);
                }
                bd.Cmd.ExecuteNonQuery();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (DbException e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
            catch (Exception e2)
            {
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
           
        }

        #endregion



        // evenements
        #region evenements


        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Catches what cli_div and cli_fid do not, such as a failure in the ClassBD
            // constructor or in ShowDialog.
            try
            {
                // The designer enables KeyPreview, so these keys reach the form even while a
                // button has focus; other keys are ignored.
                if (e.KeyCode == Keys.F1)
                {
                    cli_div();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    cli_fid();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " v." + Program.maj);               
            }

        }
        #endregion

        /// <summary>
        /// Same path as F1, but without the extra try/catch that Form_KeyDown adds.
        /// </summary>
        private void div_ultraButton1_Click(object sender, EventArgs e)
        {
            cli_div();
        }

        private void fid_ultraButton1_Click(object sender, EventArgs e)
        {
            cli_fid();
        }
    }
}
