/*
 * Records one adjustment entry for the account or client the form was opened for, together with
 * its offsetting line. The constructor keeps the target and option, the user types or picks an
 * offset account through the chart dialog, and the OK button calls Enregistrer. Enregistrer checks
 * the input, looks up the client's control account if needed, and writes every line in one
 * transaction. The dialog closes with OK only if the save succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    /// <summary>
    /// Écriture de régularisation d'un compte vu à l'écran (journal OD) : montant, sens et libellé
    /// sur le compte, contrepartie sur le compte choisi, sous un même numéro d'écriture. Pour un
    /// client (option C), la ligne du client va dans ecriture_client et son compte collectif dans
    /// ecriture_comptable.
    /// </summary>
    public partial class Form_regul : Form
    {
        int poste;
        string option;
        Form_plan_comptable plan = new Form_plan_comptable(false);

        public Form_regul(int poste, string option)
        {
            InitializeComponent();
            this.poste = poste;
            // A null option becomes an empty string, so only "C" (in any case) turns on the client
            // path.
            this.option = (option ?? "").ToUpper();
            compte_label.Text = (this.option == "C" ? "Client " : "Compte ") + poste.ToString();
            sens_comboBox.SelectedIndex = 0;
            date_dateTimePicker.Value = DateTime.Today;
        }

        private void Contrepartie_button_Click(object sender, EventArgs e)
        {
            // The chart dialog is created once with the form, so the same instance is shown again
            // on each click.
            if (plan.ShowDialog() == DialogResult.OK)
            {
                contrepartie_textBox.Text = plan.pc_poste.ToString();
            }
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool Enregistrer()
        {
            decimal montant;
            int contrepartie;
            // Zero and negative amounts are refused because the debit or credit choice alone sets
            // the direction.
            if (!decimal.TryParse(montant_textBox.Text.Trim(), out montant) || montant <= 0)
            {
                MessageBox.Show("Montant incorrect !");
                return false;
            }
            if (!int.TryParse(contrepartie_textBox.Text.Trim(), out contrepartie) || contrepartie <= 0)
            {
                MessageBox.Show("Compte de contrepartie incorrect !");
                return false;
            }
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string sens = sens_comboBox.SelectedIndex == 0 ? "D" : "C";
                string sens_contre = sens == "D" ? "C" : "D";
                string libelle = lib_textBox.Text.Trim() == "" ? "REGULARISATION" : lib_textBox.Text.Trim();
                int poste_gene = poste;
                if (option == "C")
                {
                    DataTable dt = new DataTable();
                    cBD.Cmd.CommandText = "select cc_poste from client_credit where cc_id=@cc_id";
                    cBD.AjouterParam("@cc_id", poste);
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    cBD.DataAdapter.Fill(dt);
                    // A client without a client_credit row falls back to the central client
                    // account in Class_parametres.
                    poste_gene = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["cc_poste"]) : Class_parametres.poste_client_centralisateur;
                    // The @cc_id parameter is cleared so it does not stay on the command used by
                    // the inserts below.
                    cBD.Cmd.Parameters.Clear();
                }
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                ClassBD.ChargerUtilCour(cBD, Class_user._id);
                // The entry number is taken inside the transaction and stored in ec_ag on every
                // line, which links the two or three lines together.
                int num = Class_var.Calculer_num_ecriture(cBD);
                cBD.Cmd.CommandText = "insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util,ec_date_util,ec_exo_cpt,ec_ag) "
                    + "values(@ec_poste,@ec_date_ecr,'OD',@ec_libelle,@ec_ref,@ec_montant,@ec_deb_cred,@ec_util,@ec_date_util,NULL,@ec_ag)";
                cBD.AjouterParam("@ec_poste", poste_gene);
                cBD.AjouterParam("@ec_date_ecr", date_dateTimePicker.Value.Date);
                cBD.AjouterParam("@ec_libelle", libelle);
                cBD.AjouterParam("@ec_ref", "REGUL");
                cBD.AjouterParam("@ec_montant", montant);
                cBD.AjouterParam("@ec_deb_cred", sens);
                cBD.AjouterParam("@ec_util", Class_user._id);
                cBD.AjouterParam("@ec_date_util", DateTime.Now);
                cBD.AjouterParam("@ec_ag", num);
                cBD.Cmd.ExecuteNonQuery();
                // The same parameters are reused for the offset line, with only the account and
                // the side changed. For example, 150 Débit on account 4110 with offset 5120 gives
                // 4110 D 150 and 5120 C 150.
                cBD.Cmd.Parameters["@ec_poste"].Value = contrepartie;
                cBD.Cmd.Parameters["@ec_deb_cred"].Value = sens_contre;
                cBD.Cmd.ExecuteNonQuery();
                if (option == "C")
                {
                    cBD.Cmd.CommandText = "insert into ecriture_client (ec_client,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util,ec_date_util,ec_exo_cpt,ec_ag) "
                        + "values(@ec_client,@ec_date_ecr,'OD',@ec_libelle,@ec_ref,@ec_montant,@ec_deb_cred,@ec_util,@ec_date_util,NULL,@ec_ag)";
                    cBD.Cmd.Parameters.Remove(cBD.Cmd.Parameters["@ec_poste"]);
                    cBD.AjouterParam("@ec_client", poste);
                    cBD.Cmd.Parameters["@ec_deb_cred"].Value = sens;
                    cBD.Cmd.ExecuteNonQuery();
                }
                cBD.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure rolls back every line already inserted, so no half-written entry is
                // left behind.
                if (cBD.Trans != null) cBD.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // The connection is closed on every path, including after the return inside try.
                cBD.Cmd.Connection.Close();
            }
        }
    }
}
