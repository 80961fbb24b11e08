/*
 * Starts the clothing till application by loading the workstation configuration and copying its
 * SQL instance, catalog and server into ClassVar. On a local server it resets the application
 * login's password when a test connection with that password fails. If Connexion_serveur then
 * succeeds, Main updates the database, computes the period code, loads parameters, company data,
 * sales settings and user rights, recalculates PUMP and runs the main form. Otherwise it may show
 * a trial-expiry message and exits. The configuration must load first because every later
 * connection reads its values from Class_var.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Windows.Forms;
using Class_var = BraleZo.GestionCommerciale.Class_var;
using Form_config_poste = BraleZo.GestionCommerciale.Form_config_poste;


namespace BraleZo.CaisseVetement
{
    static class Program
    {
        /// <summary>
        /// Gates the local login reset (314 and above) and is appended to the company name passed
        /// to ClassVente and to error titles.
        /// </summary>
        public static int AppVersion = 598;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Form_config_poste.Charger_infos_config(false);
            Class_var.Set_type("sql");
            ClassVar.Instance = Class_var.Get_instance();
            ClassVar.databaseName = Class_var.Get_catalog();
            ClassVar.serverName = Class_var.Get_serveur();

            //en prod
            #region

            if (AppVersion >= 314 && Class_var.Get_serveur() == ".")
            {
                ClassBD bd_cgnorme_test = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_serveur(), Class_var.Get_instance(),
                    2, BraleZo.Norme.ClassVente.MDP_NOUVEAU);
                if (!bd_cgnorme_test.TesterConnexionTest())
                {
                    // The static Windows-authentication flag is set before building this
                    // connection and cleared afterwards, so only this reset runs with it.
                    ClassBD.windowsAuthentication = true;
                    ClassBD bd_cgnorme = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_serveur(), Class_var.Get_instance(),
                               10, BraleZo.Norme.ClassVente.MDP_NOUVEAU);
                    bd_cgnorme.Cmd.Connection.Open();
                    // The ALTER LOGIN statement sits inside an exec string literal, so its
                    // password quotes are doubled to escape them.
                    bd_cgnorme.Cmd.CommandText = "exec(' ALTER LOGIN " + BraleZo.Norme.ClassVente.NOM_IDENTIFICATION_CGNORME_NOUVEAU + " WITH PASSWORD = ''" + BraleZo.Norme.ClassVente.MDP_NOUVEAU + "'' ')";
                    bd_cgnorme.Cmd.ExecuteNonQuery();
                    bd_cgnorme.Cmd.Connection.Close();
                    ClassBD.windowsAuthentication = false;
                }
            }

            // Only read in the failed-connection branch, to decide whether to show the expiry
            // message.
            DateTime date_max = Convert.ToDateTime("15/07/2023");
            Class_params._degrade = false;
            Class_parametres._degrade = false;

            #endregion

            if (Connexion_serveur())
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Form_maj.Maj(ref bd);
                // A failed period-code calculation stops startup before any parameter or company
                // data is loaded.
                if (!Form_code_periode.Calcul_code_periode())
                {
                    Application.Exit();
                    return;
                }

                Class_params.Charger_params();
                ComptaPaye.Class_var.data.charges_tables();
                Class_societe.Charger_infos_soc();
                Class_params._degrade = false;

                {
                    ClassBD bd2 =null;
                    Class_parametres._degrade = false;
                    GestionCommerciale.societe_parametres.FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                    GestionCommerciale.societe_parametres.FormParamsDivers.ChargerParamsDivers();

                    // Relies on the parameters, company data and divers settings loaded just
                    // above, so it must stay after them.
                    Norme.ClassVente.SetParams(bd,false, Class_params.est_poste_caisse,bd2,Class_societe._nom_courant + " " + AppVersion.ToString(), Class_params.num_poste, Class_params._num_agence,
                        Class_societe._date_fin_exo_courant, Class_societe._verrou, Class_params.stock_vente_id, false, Class_parametres.poste_client_centralisateur);
                    Class_user.Charger_droits();

                    ClassArticle.RecalculPump(false, DateTime.Today);

                    Form form = new Form1(null, true);
                    // Application.Run is called only if Form1 did not dispose itself while being
                    // constructed.
                    if (!form.IsDisposed)
                        Application.Run(form);


                }
            }
            else
            {
                if (date_max <= DateTime.Now)
                {
                    MessageBox.Show("Période d'essai arrivée à expiration !");
                }

                Application.Exit();
            }
        }

        static private bool Connexion_serveur()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                return bd.TesterConnexion();
            }
            catch (Exception ex)
            {
                // Logs the full exception with the company name and version, and returns false so
                // Main takes the exit branch.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + AppVersion.ToString());
                return false;
            }
        }
    }
}
