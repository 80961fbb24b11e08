/*
 * Edits a one-row settings table that holds a sender account, a sender user, a client id and a
 * client secret. Opening the form runs ChargerInfos, which copies the first row of
 * infos_legalyspace into the four boxes. OK runs Enregistrer, which empties the table and writes
 * the trimmed box contents back, all in one transaction. Each method builds its own ClassBD from
 * the Class_var settings, so they share no connection.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class FormParamLegalySpace : Form
    {
        public FormParamLegalySpace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataAdapter.Fill opens and closes the connection itself, so no explicit Open is needed
        /// here. Errors are logged with the company name and Program.maj instead of being thrown.
        /// </summary>
        void ChargerInfos()
        {
            try
            {
                ClassBD Cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                Cnx.Cmd.CommandText = "select * from infos_legalyspace";
                DataTable dt = new DataTable();
                Cnx.DataAdapter.SelectCommand = Cnx.Cmd;
                Cnx.DataAdapter.Fill(dt);
                // With no row, the boxes keep their empty designer text. A null column shows as an
                // empty string.
                if (dt.Rows.Count > 0)
                {
                    DataRow R = dt.Rows[0];

                    compte_emetteur_textBox1.Text = R["il_id_compte_emetteur"].ToString();
                    util_emetteur_textBox2.Text = R["il_id_utilisateur_emetteur"].ToString();
                    client_id_textBox3.Text = R["il_client_id"].ToString();
                    client_secret_textBox4.Text = R["il_client_secret"].ToString();

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        public bool Enregistrer()
        {
            ClassBD Cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                Cnx.Cmd.Connection.Open();
                Cnx.Trans = Cnx.Cmd.Connection.BeginTransaction();
                Cnx.Cmd.Transaction = Cnx.Trans;

                //Charger util cour :
                ClassBD.ChargerUtilCour(Cnx, Utilisateur.Class_user._id);

                // Deleting first and then inserting with il_id fixed at 1 leaves at most one row,
                // which is the row ChargerInfos reads back.
                Cnx.Cmd.CommandText = "delete from infos_legalyspace ";
                Cnx.Cmd.ExecuteNonQuery();



                // Only the sender account decides whether a row is written. If it is blank after
                // Trim, the table is left empty even when the other three boxes hold text.
                if (compte_emetteur_textBox1.Text.Trim().Length > 0)
                {





                    Cnx.Cmd.CommandText = "insert into  infos_legalyspace (il_id,il_id_compte_emetteur,il_id_utilisateur_emetteur,il_client_id,il_client_secret) \n values (@il_id,@il_id_compte_emetteur,@il_id_utilisateur_emetteur,@il_client_id,@il_client_secret)";
                    Cnx.AjouterParam("@il_id", 1);
                    Cnx.AjouterParam("@il_id_compte_emetteur", compte_emetteur_textBox1.Text.Trim());
                    Cnx.AjouterParam("@il_id_utilisateur_emetteur", util_emetteur_textBox2.Text.Trim());
                    Cnx.AjouterParam("@il_client_id", client_id_textBox3.Text.Trim());
                    Cnx.AjouterParam("@il_client_secret", client_secret_textBox4.Text.Trim());
                    Cnx.Cmd.ExecuteNonQuery();

                }
                Cnx.Trans.Commit();
                Cnx.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null only when Open or BeginTransaction failed. Otherwise the delete is
                // undone and the previous row survives.
                if (Cnx.Trans != null)
                    Cnx.Trans.Rollback();
                Cnx.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {


                // This runs on every path, even after a catch block or the success path has
                // already closed the connection. Calling Close on a closed connection is allowed.
                Cnx.Cmd.Connection.Close();
            }
        }

        private void FormParamLegalySpace_Load(object sender, EventArgs e)
        {
            ChargerInfos();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
