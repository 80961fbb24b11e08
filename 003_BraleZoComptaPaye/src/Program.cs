/*
 * Starts the application: loads the station configuration, makes sure the SQL login can connect,
 * then loads company, payroll, VAT period, user rights and parameters before running the main
 * menu. Form_maj.Maj runs after the company info is loaded and before the other loaders, and the
 * period code is computed only for a company with a positive id. When the connection test fails
 * the program exits, showing a trial-expiry message once the cutoff is reached. Connection-test
 * errors go to ClassErreur.Erreur tagged with the company name and maj.
 */
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.RecupErreur;
using BraleZo.BD;
using System.Data.SqlClient;

namespace BraleZo.ComptaPaye
{
    public static partial class Program
    {
        /// <summary>
        /// Version number appended after the company name in each error report sent to
        /// ClassErreur.Erreur.
        /// </summary>
        public const int maj = 602;
        /// <summary>
        /// When true, DiagAuto runs at startup and the value is passed on to the main menu form.
        /// </summary>
        public static bool reel = true;

        /// <summary>
        /// charger_infos_config and Set_type run before any ClassBD is created, since every ClassBD
        /// here is built from Class_var's getters.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DateTime date_ex;

            Application.EnableVisualStyles();
            Form_config_poste.charger_infos_config(false);

            Class_var.Set_type("sql");
            date_ex = Convert.ToDateTime("15/04/2025");

            //si authentification windows ... on configure
            if (Class_var.Get_serveur() == "." && new ClassBD(Class_var.Get_bd_type(), Class_var.Get_serveur(), Class_var.Get_instance(),2, "MOT_DE_PASSE_CLIENTS").TesterConnexionTest() == false)
            {
                // Only for the local server "." when the login test fails: with Windows
                // authentication switched on, the login named clients has its password reset, then
                // the static flag is cleared again so it affects only this one reset.
                ClassBD.windowsAuthentication = true;
                ClassBD clbd_auth = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_serveur(), Class_var.Get_instance(),10,"MOT_DE_PASSE_CLIENTS");
                clbd_auth.Cmd.Connection.Open();
                clbd_auth.Cmd.CommandText = "exec(' ALTER LOGIN clients WITH PASSWORD = ''MOT_DE_PASSE_CLIENTS'' ')"; 
                clbd_auth.Cmd.ExecuteNonQuery();
                clbd_auth.Cmd.Connection.Close();
                ClassBD.windowsAuthentication = false;
                
            }

            if (Connexion_serveur())
            {
                //on actualise la structure de la base de données choisie!
                ClassBD clbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                //on charge les infos société
                Class_societe.Charger_infos_soc();
                Form_maj.Maj(ref clbd);

                if (Class_societe._id > 0)
                {
                    // A failed period-code computation ends the program before any window opens.
                    if (Form_code_periode.Calcul_code_periode() == false)
                    {
                        Application.Exit();
                        return;
                    }
                }
                //par précaution on recharges les données des tables à variables.
                Class_var.data.charges_tables();

                Class_infos_paye.Charger_infos_paye();
                Form_declaration_tva.Determine_periode();

                Class_user.Charger_droits();
                Class_parametres.Charger_params();

                Class_parametres._option_stock = "N";//on n'utilise pas la gestion de stock

                if (reel)
                {
                    Class_parametres.DiagAuto(false);
                }
                Form f = new Form_menu_principal(null, reel);
                // A menu form already disposed during its construction is not run, and Main then
                // returns.
                if (!f.IsDisposed)
                {
                    Application.Run(f);
                }
            }
            else// si on a pas réussi à se connecter
            {
                // Reached only when the connection test fails; before the cutoff the program exits
                // without a message.
                if (DateTime.Now >= date_ex)
                {
                    MessageBox.Show("Période d'essai arrivée à expiration !");
                }
                Application.Exit();
            }
        }




        private static bool Connexion_serveur()
        {
            try
            {
                // Any exception while testing is logged and counted as a failed connection.
                return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()).TesterConnexion();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Inserts 500 debit/credit pairs into ecriture_comptable: max runs from 1000 down to 501,
        /// so refs "1000" to "501" each get one D row and one C row, 1000 rows in all. Parameters
        /// are added once and only their values change per pass; the connection is closed in
        /// finally even after a failed insert.
        /// </summary>
        private static void Test_lettrage_insert()
        {
            int max = 1000;
            ClassBD clbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                clbd.Cmd.CommandText = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle," +
               " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util," +
               " ec_date_util,ec_exo_cpt,ec_ag " +
               " ) values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle," +
               " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util," +
               " @ec_date_util,@ec_exo_cpt,0 " +
               " )";
                clbd.AjouterParam("@ec_poste", 40100020);
                clbd.AjouterParam("@ec_date_ecr", Convert.ToDateTime("01/01/2011"));
                clbd.AjouterParam("@ec_journal", "OD");
                clbd.AjouterParam("@ec_code_ana", DBNull.Value);
                clbd.AjouterParam("@ec_libelle", "test");
                clbd.AjouterParam("@ec_ref", DBNull.Value);
                clbd.AjouterParam("@ec_montant",  1);
                clbd.AjouterParam("@ec_deb_cred", DBNull.Value);
                clbd.AjouterParam("@ec_lettrage", DBNull.Value);
                clbd.AjouterParam("@ec_date_let", DBNull.Value);
                clbd.AjouterParam("@ec_util", 0);
                clbd.AjouterParam("@ec_date_util", DateTime.Now);
                clbd.AjouterParam("@ec_exo_cpt", DBNull.Value);

                clbd.Cmd.Connection.Open();
                for (; max > 500; max--)
                {
                    clbd.Cmd.Parameters["@ec_ref"].Value = max.ToString();
                    clbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    clbd.Cmd.ExecuteNonQuery();
                    clbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    clbd.Cmd.ExecuteNonQuery();
                }
                return;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + maj);
                return;

            }
            finally
            {
                clbd.Cmd.Connection.Close();
            }
        }
    }
}
