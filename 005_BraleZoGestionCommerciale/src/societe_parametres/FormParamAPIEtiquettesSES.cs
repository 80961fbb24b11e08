/*
 * Loads and saves the single configuration row for the electronic label API (URL, key and file
 * name) in table param_api_etiqelec. When the form loads, Raz fills the three text boxes from the
 * first row read. The save button calls Enregistrer, which inserts or updates row 1 inside a
 * transaction. After the commit it copies the trimmed values into the Class_params static fields
 * and can then refresh every label.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamAPIEtiquettesSES : Form
    {
        public FormParamAPIEtiquettesSES()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur (this);
        }


        /// <summary>
        /// Reads the table without a filter and uses only the first row. Any failure is logged
        /// through ClassErreur rather than thrown, so the form still opens.
        /// </summary>
        void Raz()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select * from param_api_etiqelec";
                DataTable dtst = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtst);

                // On an empty table the text boxes keep their designer values, which are empty,
                // and the first save will insert the row.
                if (dtst.Rows.Count > 0)
                {
                    url_textBox1.Text = dtst.Rows[0]["pae_url"].ToString().Trim();
                    cle_textBox2.Text = dtst.Rows[0]["pae_cle"].ToString().Trim();
                    fichier_textBox1.Text = dtst.Rows[0]["pae_fichier"].ToString().Trim();

                    
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// sert a enregistrer les parametres de l'API des etiquettes electroniques
        /// </summary>
        /// <returns>true en cas de route reussite, false sinon</returns>
        public bool Enregistrer()
        {
            //connexion a la db
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction is attached to bd.Cmd before ChargerUtilCour is called with bd,
                // and before the upsert runs on the same command.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
           
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                //insertion ou mise a jour
                bd.Cmd.CommandText =
                " if not exists (select pae_id from param_api_etiqelec where pae_id=@pae_id) " +
                 " insert into param_api_etiqelec (pae_id,pae_url,pae_cle,pae_fichier) " +
                 " values (@pae_id,@pae_url,@pae_cle,@pae_fichier) " +
                 "else " +
                 " update param_api_etiqelec set " +
                 " pae_url=@pae_url,pae_cle=@pae_cle,pae_fichier=@pae_fichier " +
                 " where pae_id=@pae_id " ;

                
                
                    // The id is fixed at 1, so only one row is ever written. The first save takes
                    // the insert branch and later saves take the update branch.
                    bd.AjouterParam("@pae_id", 1);
                    bd.AjouterParam("@pae_url", url_textBox1.Text.Trim());
                    bd.AjouterParam("@pae_cle", cle_textBox2.Text.Trim());
                    bd.AjouterParam("@pae_fichier", fichier_textBox1.Text.Trim());
                    bd.Cmd.ExecuteNonQuery();
               
             
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();


                MessageBox.Show("Enregistrement effectué avec succès!");

                 // The in-memory parameters change only after a successful commit, so a failed
                 // save leaves them as they were.
                 BraleZo.GestionCommerciale.Class_params.param_api_etiqelec_cle = cle_textBox2.Text.Trim();
                 BraleZo.GestionCommerciale.Class_params.param_api_etiqelec_fichier = fichier_textBox1.Text.Trim();
                 BraleZo.GestionCommerciale.Class_params.param_api_etiqelec_url = url_textBox1.Text.Trim();
                
                
                if (MessageBox.Show("Mettre à jour toutes les etiquettes ?", "MISE A JOUR ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // An exception from this refresh is caught by the general catch and the method
                    // returns false, although the row is already committed.
                    BraleZo.GestionCommerciale.stocks.stock.Form_etiket_electronique.Maj_tous();
                }
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null when the failure happens before BeginTransaction, for example when
                // Open throws, so there is nothing to roll back.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, after the close already done in the try or catch. A second
                // Close on an ADO.NET connection does not throw.
                bd.Cmd.Connection.Close();
            }
        }

        private void FormParamAPIEtiquettesSES_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The boolean result is ignored. Success and failure are reported only through the
            // message box and the error log.
            Enregistrer();
        }
    }
}
