/*
 * Loads and saves the SFTP settings for electronic labels, kept in table param_ses_sftp. On form
 * load, Raz fills the four text boxes from the first row read. The save button calls Enregistrer,
 * which writes a row with id 1 inside a transaction, commits, then copies the trimmed values into
 * the Class_params static fields and can refresh all labels. Failures go to
 * RecupErreur.ClassErreur.Erreur, tagged with the current company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamSFTPEtiquettesElec : Form
    {
        public FormParamSFTPEtiquettesElec()
        {
            InitializeComponent();
        }

        private void Raz()
        {
            // The connection is built from the Class_var settings on each call.
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select * from param_ses_sftp";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // An empty table leaves the text boxes as they are.
                if (dt.Rows.Count >0)
                {
                    entete_textBox1.Text = dt.Rows[0]["pss_entete"].ToString().Trim();
                    adresse_textBox2.Text = dt.Rows[0]["pss_adresse"].ToString().Trim();
                    utilisateur_textBox1.Text = dt.Rows[0]["pss_user"].ToString().Trim();
                    mdp_textBox1.Text= dt.Rows[0]["pss_pass"].ToString().Trim();

                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
  
        }

        public bool Enregistrer()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction is set on the command so that the write below runs inside it.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);


                // The id is always 1, so the first save inserts the row and later saves update it.
                // The split "@pss" + "_user" joins into @pss_user.
                bd.Cmd.CommandText = " if not exists (select pss_id from param_ses_sftp where pss_id=@pss_id) "
                    + " insert into param_ses_sftp (pss_id,pss_entete,pss_adresse,pss_user,pss_pass) "
                    + " values (@pss_id,@pss_entete,@pss_adresse,@pss_user,@pss_pass) "
                    + "else update param_ses_sftp set "
                    + " pss_id=@pss_id,pss_entete=@pss_entete,pss_adresse=@pss_adresse,pss_user=@pss"
                    + "_user,pss_pass=@pss_pass "
                    + " where pss_id=@pss_id ";

                    bd.AjouterParam("@pss_id", 1);
                    bd.AjouterParam("@pss_entete", entete_textBox1.Text.Trim());
                    bd.AjouterParam("@pss_adresse",adresse_textBox2.Text.Trim());
                    bd.AjouterParam("@pss_user",utilisateur_textBox1.Text.Trim());
                    bd.AjouterParam("@pss_pass", mdp_textBox1.Text.Trim());

                    bd.Cmd.ExecuteNonQuery();
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    MessageBox.Show("Enregistrement effectué avec succès!");

                    // The statics are set only after the commit, so in-memory values match what
                    // was saved.
                    Class_params.ses_entete = entete_textBox1.Text.Trim();
                    Class_params.ses_adresse = adresse_textBox2.Text.Trim();
                    Class_params.ses_user= utilisateur_textBox1.Text.Trim();
                    Class_params.ses_pass = mdp_textBox1.Text.Trim();

                // Answering Yes runs Maj_tous. The method returns true whichever answer is given.
                if(MessageBox.Show("Mettre à jour toutes les etiquettes ?","MISE A JOUR ?",MessageBoxButtons.YesNo)== DialogResult.Yes)
                {
                    stocks.stock.Form_etiket_electronique.Maj_tous();
                }
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is still null if the failure came before BeginTransaction, for example
                // when Open throws.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }catch(Exception ex)
            {
                // Other exceptions are logged and return false without a rollback.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " "+Program.maj.ToString());
                return false;
            }finally
            {
                // Runs on every path, so the connection is closed after success and after either
                // catch.
                bd.Cmd.Connection.Close();
            }
        }

        private void FormParamAPIEtiquettesSES_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The returned bool is ignored, and the form stays open after saving.
            Enregistrer();
        }
    }
}
