/*
 * Shows and edits a free-text comment stored in commentaire_pose as ordered pieces, keyed by bc
 * or, when bc is zero, by sav. Loading the form runs Charger, which joins the pieces into the text
 * box and sets the charge flag. Closing runs Enregistrer only when that flag is set, so a failed
 * load never overwrites stored text. Ctrl+S simply closes the form, which triggers the save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormCommentaireAgenda : Form
    {
        private int sav;
        /// <summary>
        /// A nonzero value selects the bc key for both reading and writing, taking priority over
        /// sav.
        /// </summary>
        private int bc;
        /// <summary>
        /// Set by Enregistrer to the trimmed text it saved, so a caller can read it after the form
        /// closes; stays empty when the text was blank.
        /// </summary>
        public string textp = "";
        /// <summary>
        /// Set only after Charger succeeds; guards the save in FormClosing.
        /// </summary>
        private bool charge = false;

        public FormCommentaireAgenda(int sav,int bc,string texte)
        {
            InitializeComponent();
            this.sav = sav;
            this.bc=bc;
            // texte becomes the header label above the editor; it is not loaded into the editor.
            infos_ultraLabel1.Text =texte;
        }
        private void Charger()
        {
            try
            {
              ClassBD cmdDb = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The where clause is completed below with exactly one key condition.
                cmdDb.Cmd.CommandText = "select * from commentaire_pose where ";
                if (this.bc != 0)
                {
                    cmdDb.Cmd.CommandText += " cp_bc=@bc ";
                    cmdDb.AjouterParam("@bc", bc);
                }
                else
                {
                    cmdDb.Cmd.CommandText += " cp_sav=@sav ";
                    cmdDb.AjouterParam("@sav", sav);
                }
                cmdDb.Cmd.CommandText += " order by cp_ordre ";
                cmdDb.DataAdapter.SelectCommand = cmdDb.Cmd;
                DataTable dataTable = new DataTable();
                cmdDb.DataAdapter.Fill(dataTable);
                string Texte = "";
                foreach(DataRow drw in dataTable.Rows)
                {
                    // Pieces are joined with no separator, matching how Enregistrer splits the
                    // text, so 250 characters stored as 100, 100 and 50 come back unchanged.
                    Texte = Texte + drw["cp_commentaire"].ToString();
                }
                richTextBox1.Text = Texte;
                // Reached only when the query did not throw; on error charge stays false and
                // closing skips the save.
                charge = true;
                this.ActiveControl = richTextBox1;
                richTextBox1.Focus();
            }
            catch (System.Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Replaces every stored piece for this order or ticket inside one transaction, so a failed
        /// insert rolls back the delete too. Runs on every close after a successful load, even when nothing was edited.
        /// Returns false on any error.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD cmdDb = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cmdDb.Cmd.Connection.Open();
                cmdDb.Trans = cmdDb.Cmd.Connection.BeginTransaction();
                cmdDb.Cmd.Transaction = cmdDb.Trans;
                ClassBD.ChargerUtilCour(cmdDb, Class_user._id);
                // Deleting first makes the inserts below replace the old pieces rather than add to
                // them.
                cmdDb.Cmd.CommandText = " delete from commentaire_pose where ";
                if (this.bc != 0)
                {
                    cmdDb.Cmd.CommandText += " cp_bc=@bc ";
                    cmdDb.AjouterParam("@bc", bc);
                }
                else
                {
                    cmdDb.Cmd.CommandText += " cp_sav=@sav ";
                    cmdDb.AjouterParam("@sav", sav);
                }
                cmdDb.Cmd.ExecuteNonQuery();
                // Blank or whitespace-only text leaves the key with no rows at all after the
                // delete.
                if (richTextBox1.Text.Trim().Length > 0)
                {
                    // Each row is tied to one key, with the other key column set to null.
                    cmdDb.Cmd.CommandText = " insert into commentaire_pose (cp_commentaire,cp_ordre,cp_bc,cp_sav)  values (@cp_commentaire,@cp_ordre,@cp_bc,@cp_sav) ";
                    if (bc != 0)
                    {
                        cmdDb.AjouterParam("@cp_bc", bc);
                        cmdDb.AjouterParam("@cp_sav", System.DBNull.Value);
                    }
                    else
                    {
                        cmdDb.AjouterParam("@cp_bc", System.DBNull.Value);
                        cmdDb.AjouterParam("@cp_sav", sav);
                    }
                    string Texte = richTextBox1.Text.Trim();
                    textp = Texte;
                    int ordre = 0;
                    // Cuts the text into pieces of at most 100 characters, numbered from 1; 230
                    // characters give pieces 1 and 2 of 100 and piece 3 of 30.
                    while (Texte.Length > 0)
                    {
                        ordre++;
                        string txtAdd = "";
                        
                        if (Texte.Length > 100)
                        {
                            txtAdd = Texte.Substring(0, 100);
                            Texte = Texte.Substring(100, Texte.Length - 100);
                        }
                        else
                        {
                            txtAdd = Texte;
                            Texte = "";
                        }
                        cmdDb.AjouterParam("@cp_ordre", ordre);
                        cmdDb.AjouterParam("@cp_commentaire", txtAdd);
                        cmdDb.Cmd.ExecuteNonQuery();
                    }
                }
                cmdDb.Trans.Commit();
                cmdDb.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null when the failure happened before the transaction began, such as
                // when opening the connection.
                if (cmdDb.Trans != null)
                    cmdDb.Trans.Rollback();
                cmdDb.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (System.Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                cmdDb.Cmd.Connection.Close();
            }
        }
        private void FormCommentaireAgenda_Load(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormCommentaireAgenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The return value is ignored and e.Cancel is not set, so a failed save does not stop
            // the form from closing.
            if (charge)
                Enregistrer();
        }

        private void FormCommentaireAgenda_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Ctrl+S reach the form even while the text box has focus.
            if (e.KeyCode == Keys.S && e.Control)
            {
                this.Close();
            }
        }
    }
}
