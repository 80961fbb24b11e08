/*
 * Loads and saves the transfer settings row of config_virement_bancaire for the bank id passed to
 * the constructor. The constructor reads that row into four text editors. Saving sends a single
 * statement that inserts the row if it is missing and otherwise updates it. Saving can be started
 * from the toolbar button or with Ctrl+S. Errors are handed to ClassErreur.Erreur instead of being
 * rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_config_virt : Form
    {
        /// <summary>
        /// Bank id matched against cvb_banque; set once by the constructor and used as the key for
        /// both loading and saving.
        /// </summary>
        int _banque = 0;
        public Form_config_virt(int banque)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _banque = banque;
            // Has to run after InitializeComponent, because it writes into the editors that method
            // creates.
            charger();
        }
        private void charger()
        {
            BraleZo.BD.ClassBD _oBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                _oBD.Cmd.CommandText = "select * from config_virement_bancaire where cvb_banque=@id"; ;
                _oBD.AjouterParam("@id", _banque);
                DataTable dt2 = new DataTable();
                _oBD.DataAdapter.SelectCommand = _oBD.Cmd;
                _oBD.DataAdapter.Fill(dt2);
                // With no row for this bank, the editors stay empty and the first save inserts.
                // Only the first row is read.
                if (dt2.Rows.Count > 0)
                {
                    correspondant_ultraTextEditor1.Text = dt2.Rows[0]["cvb_correspondant"].ToString();
                    num_emett_ultraTextEditor1.Text = dt2.Rows[0]["cvb_num_emetteur"].ToString();
                    code_identifiant_ultraTextEditor1.Text = dt2.Rows[0]["cvb_code_identifiant"].ToString();
                    identifiant_ultraTextEditor1.Text = dt2.Rows[0]["cvb_identifiant"].ToString();

                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        private void Enregistrer()
        {
            BraleZo.BD.ClassBD _oBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // One statement does the insert or the update. A new row starts cvb_ref_remise at
                // 1000000, and the update leaves that column unchanged.
                _oBD.Cmd.CommandText = "if not exists (select cvb_banque from config_virement_bancaire where cvb_banque=@id) " +
                                " insert into config_virement_bancaire " +
                                " (cvb_banque,cvb_correspondant,cvb_num_emetteur,cvb_code_identifiant,cvb_identifiant,cvb_ref_remise ) " +
                                " values (@id,@cvb_correspondant,@cvb_num_emetteur,@cvb_code_identifiant,@cvb_identifiant,1000000 ) " +
                                " else " +
                                " update config_virement_bancaire " +
                                " set cvb_correspondant=@cvb_correspondant,cvb_num_emetteur=@cvb_num_emetteur, " +
                                " cvb_code_identifiant=@cvb_code_identifiant,cvb_identifiant=@cvb_identifiant " +
                                " where cvb_banque=@id";
                _oBD.AjouterParam("@id", _banque);
                // The stored values are trimmed; their lengths are limited by the editors'
                // MaxLength of 40, 6, 1 and 14 characters.
                _oBD.AjouterParam("@cvb_correspondant", correspondant_ultraTextEditor1.Text.Trim());
                _oBD.AjouterParam("@cvb_num_emetteur", num_emett_ultraTextEditor1.Text.Trim());
                _oBD.AjouterParam("@cvb_code_identifiant", code_identifiant_ultraTextEditor1.Text.Trim());
                _oBD.AjouterParam("@cvb_identifiant", identifiant_ultraTextEditor1.Text.Trim());
                _oBD.Cmd.Connection.Open();
                _oBD.Cmd.ExecuteNonQuery();
                MessageBox.Show("Enregistement réalisé avec succès !");
                // Closes the form once the save succeeds; the finally block still runs after the
                // return.
                this.Dispose();
                return;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                // Closes the connection opened above, whether the command succeeds or fails.
                _oBD.Cmd.Connection.Close();
            }



        }
        private void Form_config_virt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // The form has KeyPreview set, so Ctrl+S reaches this handler while any editor has
                // focus.
                if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        private void correspondant_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // This one handler is wired to all four editors, so Enter moves focus to the next
                // control in tab order.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
