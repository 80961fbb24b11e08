/*
 * Reads and writes the connection details of a remote accounting server (address, catalogue,
 * instance) and an analytic code, all kept in the `serveur_compta` table. Every query goes through
 * a `ClassBD` built from the current `Class_var` settings, and only the first row of the table is
 * ever read. `ChargerInfosServeurCompta` copies that row into static fields for use outside the
 * form. `Raz` shows it in the text boxes when the form loads and again when Annuler is clicked.
 * `Enregistrer` replaces the row inside a transaction and then refreshes the static fields.
 */
using System;
using BraleZo.BD;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.export_serveur
{
    public partial class FormParamBDServeur : Form
    {
        public FormParamBDServeur()
        {
            InitializeComponent();
        }


        #region INFOS_SERVEUR_COMPTA
        /// <summary>
        /// Application-wide cache of the saved settings; these stay empty strings until a load
        /// finds a row or a save commits.
        /// </summary>
        public static string _serveur_compta_adresse = "";
        public static string _serveur_compta_catalog = "";
        public static string _serveur_compta_instance = "";
        public static string _serveur_code_ana = "";

        /// <summary>
        /// Errors are logged through `ClassErreur` and not rethrown, so callers cannot tell a
        /// failed load from an empty table.
        /// </summary>
        public static void ChargerInfosServeurCompta()
        {
            try
            {
                ClassBD bD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bD.Cmd.CommandText = "select * from serveur_compta";
                bD.DataAdapter.SelectCommand = bD.Cmd;
                DataTable infos_serv = new DataTable();
                bD.DataAdapter.Fill(infos_serv);

                // When the table is empty, the static fields keep their previous values rather
                // than being reset.
                if (infos_serv.Rows.Count > 0)
                {
                    DataRow dRinfos_serv = infos_serv.Rows[0];
                    _serveur_compta_adresse = dRinfos_serv["sc_ip"].ToString().Trim();
                    _serveur_compta_catalog = dRinfos_serv["sc_catalogue"].ToString().Trim();
                    _serveur_compta_instance = dRinfos_serv["sc_instance"].ToString().Trim();
                    _serveur_code_ana = dRinfos_serv["sc_code_ana"].ToString().Trim();
                }

            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        #endregion

        /// <summary>
        /// Récuperer et afficher les infos serveur
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD bD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bD.Cmd.CommandText = "select * from serveur_compta";
                bD.DataAdapter.SelectCommand = bD.Cmd;
                DataTable infos_serv = new DataTable();
                bD.DataAdapter.Fill(infos_serv);

                // With no row, the text boxes are left as they are, whether they hold designer
                // defaults or the user's edits, and a warning is shown.
                if (infos_serv.Rows.Count > 0)
                {
                    DataRow dRinfos_serv = infos_serv.Rows[0];
                    serv_adr_textBox1.Text = dRinfos_serv["sc_ip"].ToString().Trim();
                    instance_textBox2.Text = dRinfos_serv["sc_instance"].ToString().Trim();
                    catalog_textBox1.Text = dRinfos_serv["sc_catalogue"].ToString().Trim();
                    ana_textBox1.Text = dRinfos_serv["sc_code_ana"].ToString().Trim();

                }
                else
                {
                    MessageBox.Show("Pas de paramétrage défini");
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes every row and then inserts one, so a commit leaves exactly one row. Returns true
        /// only after the commit.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bD.Cmd.Connection.Open();

                bD.Trans = bD.Cmd.Connection.BeginTransaction();
                bD.Cmd.Transaction = bD.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bD, Class_user._id);

                bD.Cmd.CommandText = "delete from serveur_compta";
                bD.Cmd.ExecuteNonQuery();

                // Parameters are bound before the insert text is set. Values are trimmed so the
                // stored row and the static cache hold the same strings.
                bD.AjouterParam("@sc_ip", serv_adr_textBox1.Text.Trim());
                bD.AjouterParam("@sc_instance", instance_textBox2.Text.Trim());
                bD.AjouterParam("@sc_catalogue", catalog_textBox1.Text.Trim());
                bD.AjouterParam("@sc_code_ana", ana_textBox1.Text.Trim());

                bD.Cmd.CommandText = "insert into serveur_compta (sc_ip,sc_instance,sc_catalogue,sc_code_ana)  values (@sc_ip,@sc_instance,@sc_catalogue,@sc_code_ana)";
                bD.Cmd.ExecuteNonQuery();
                bD.Trans.Commit();
                bD.Cmd.Connection.Close();

                // The cache is updated only after the commit, so it never holds values that were
                // rolled back.
                _serveur_compta_instance = instance_textBox2.Text.Trim();
                _serveur_compta_adresse = serv_adr_textBox1.Text.Trim();
                _serveur_compta_catalog = catalog_textBox1.Text.Trim();
                _serveur_code_ana = ana_textBox1.Text.Trim();

                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // `Trans` is still null if `Open` failed before `BeginTransaction`, so there is
                // nothing to roll back then.
                if (bD.Trans != null)
                    bD.Trans.Rollback();
                bD.Cmd.Connection.Close();

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, including after the explicit closes above.
                bD.Cmd.Connection.Close();
            }
        }

        private void FormParamBDServeur_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Enr_button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void annnul_button1_Click(object sender, EventArgs e)
        {
            // Reloads the saved row, discarding unsaved edits in the text boxes.
            Raz();
        }
    }
}
