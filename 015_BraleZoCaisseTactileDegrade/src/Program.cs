/*
 * Starts the degraded-mode touch checkout. It stops if another "degrade" process is already
 * running, or if this station is not configured as a till. Otherwise it points the shared static
 * SQL settings at the local server and a degraded catalog, and opens one ClassBD connection from
 * those settings. Updates, parameter, table, company and rights loading follow, and that same
 * connection is handed to ClassVente before the touch container form is shown.
 */
using System;
using System.Windows.Forms;


using BraleZo.Norme;

using BraleZo.VerifUnSeulProc;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using BraleZo.Data.Modele;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.BD;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Form_config_poste = BraleZo.GestionCommerciale.Form_config_poste;





namespace BraleZo.CaisseTactileDegrade
{
    static class Program
    {
        /// <summary>
        /// Appended to the current company name in the label passed to ClassVente.SetParams, for
        /// example "name 603".
        /// </summary>
        public const int maj = 603;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {


            Application.EnableVisualStyles();


            //.....................Si le processus est présent , on s'en va !........
            if (!ClassVerifUnSeulProc.VerifUnSeulProc("degrade"))
            {
                // Return is still needed, because Exit does not leave Main by itself.
                Application.Exit();
                return;
            }



            //...........................constantes assignation..........................
            Class_parametres._degrade = true;
            Class_params._degrade = true;

            // Touch mode is set before the station configuration is loaded and checked below.
            Class_params.Set_tactile(true);

            Form_config_poste.Charger_infos_config(false);


            if(!Class_params.est_poste_caisse)
            {
                MessageBox.Show("Le mode dégradé ne peut être lancé si le poste n'est pas défini en tant que caisse");
                Application.Exit();
                return;

            }


            // The database type is set before the degraded counter update runs.
            GestionCommerciale.Class_var.Set_type("sql");
            GestionCommerciale.divers.Form_maj_degrade.MajCompteurDegradé();

            //............................Paramètres de la bd......................
            GestionCommerciale.Class_var.Set_serveur(".");

            // A non-blank configured degraded catalog is used with its own instance; otherwise the
            // GESTION_DEGRADE catalog on SQLEXPRESS2008 is used, on the local server ".".
            if (GestionCommerciale.Class_var.GetCatalogDegrade().Trim().Length > 0)
            {
                GestionCommerciale.Class_var.Set_catalog(GestionCommerciale.Class_var.GetCatalogDegrade());
                GestionCommerciale.Class_var.Set_instance(GestionCommerciale.Class_var.GetInstanceDegrade());
            }
            else 
            {
                GestionCommerciale.Class_var.Set_catalog("GESTION_DEGRADE");
                GestionCommerciale.Class_var.Set_instance("SQLEXPRESS2008");
            }
           



            ClassBD bd = new ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());


            // Passed by ref, so SetParams later receives whatever instance bd holds after Maj
            // returns.
            ComptaPaye.DIVERS.Form_maj.Maj(ref bd);

            Class_params.Charger_params();

            Class_params.data.charger_tables();



            ComptaPaye.Class_var.data.charges_tables();

            Class_societe.Charger_infos_soc();
            GestionCommerciale.societe_parametres.FormParamsDivers.ChargerParamsDivers();

            // Copies the same connection settings into ClassVar.
            ClassVar.Instance = GestionCommerciale.Class_var.Get_instance();
            ClassVar.databaseName = GestionCommerciale.Class_var.Get_catalog();
            ClassVar.serverName = GestionCommerciale.Class_var.Get_serveur();

            Class_user.Charger_droits();

            Class_constantes.lancer_thread_clavier(true);

          // No separate printing database is used here, so SetParams receives null.
          ClassBD bd_impression = null;

            ClassVente.SetParams(bd, true, Class_params.est_poste_caisse, bd_impression, Class_societe._nom_courant + " " + maj, Class_params.num_poste, Class_params._num_agence, Class_societe._date_fin_exo_courant, Class_societe._verrou, Class_params.stock_vente_id,
                             false, Class_parametres.poste_client_centralisateur, Class_params.client_gene, Class_params.poste_bl_clients);


            Form f = new GestionCommerciale.divers.Form_CONTENEUR_TACTILE();
      

            // If the form was disposed during construction, Main ends without starting a message
            // loop.
            if (!f.IsDisposed)
            {
                Application.Run(f);

            }

        }
    }
}
