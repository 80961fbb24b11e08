/*
 * Starts the touch-screen till application. It exits if another instance is already running, then
 * loads the station configuration. If the station is not flagged as a till and points at a remote
 * server, it probes the local fallback database, and a successful connection makes it a till. It
 * then updates and loads the main database, parameters and company data. For a till, it also
 * updates and synchronises the fallback database, and stops if that synchronisation fails. Finally
 * it configures the sales module with both connections, loads user rights, starts the keyboard
 * thread and runs the touch container form.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.CaisseTactile
{
    static class Program
    {
        public const int maj = 603;
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // A false result from the single-process check ends startup before any database work,
            // so no window is ever shown.
            if (!VerifUnSeulProc.ClassVerifUnSeulProc.VerifUnSeulProc(Variables.Class_var.liste_sel))
            {
                System.Windows.Forms.Application.Exit();
                return;
            }

            BD.ClassBD bd;
            // Both fallback flags start false so the following configuration and update calls work
            // against the main database.
            ComptaPaye.Class_parametres._degrade = false;
            GestionCommerciale.Class_params._degrade = false;

            // Touch mode is set before the station configuration is read, so that read already
            // sees it.
            GestionCommerciale.Class_params.Set_tactile(true);
            GestionCommerciale.Form_config_poste.Charger_infos_config(false);

            GestionCommerciale.Class_var.Set_type("sql");
            // A non-till station pointing at a remote server becomes a till only if a local
            // fallback server answers; a server of "." skips the probe.
            if (GestionCommerciale.Class_params.est_poste_caisse == false && GestionCommerciale.Class_var.Get_serveur() != ".")

            {
                //verifier le degrade
                //sql server ok
                BD.ClassBD _bd = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.GetCatalogDegrade(), ".", GestionCommerciale.Class_var.GetInstanceDegrade(), 5);
                {
                    // Any failure to open leaves est_poste_caisse unchanged, so the station keeps
                    // working online only.
                    try
                    {
                        _bd.Cmd.Connection.Open();
                        GestionCommerciale.Class_params.est_poste_caisse = true;
                        _bd.Cmd.Connection.Close();
                    }
                    catch (Exception) { }
                }
            }

            bd = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
            // The main database is passed by reference, so the update step can replace the bd
            // instance used afterwards.
            ComptaPaye.DIVERS.Form_maj.Maj(ref bd);

            GestionCommerciale.Class_params.Charger_params();
            GestionCommerciale.Class_params.data.charger_tables();
            ComptaPaye.Class_var.data.charges_tables();


            //Chargement des informations de la société
            ComptaPaye.Class_societe.Charger_infos_soc();

            GestionCommerciale.societe_parametres.FormParamsDivers.ChargerParamsDivers();

            // The data model layer receives the same instance, catalogue and server as the main
            // connection.
            Data.Modele.ClassVar.Instance = GestionCommerciale.Class_var.Get_instance();
            Data.Modele.ClassVar.databaseName = GestionCommerciale.Class_var.Get_catalog();
            Data.Modele.ClassVar.serverName = GestionCommerciale.Class_var.Get_serveur();

            GestionCommerciale.Class_var.Verifier_caisse_arrete();

            BD.ClassBD bddegrade = null;
            try
            {
                if (GestionCommerciale.Class_params.est_poste_caisse)
                {
                    bddegrade = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.GetCatalogDegrade(), ".", GestionCommerciale.Class_var.GetInstanceDegrade());

                    // The fallback flag is raised only around this update so it targets the local
                    // database, then lowered for the code that follows.
                    ComptaPaye.Class_parametres._degrade = true;
                    ComptaPaye.DIVERS.Form_maj.Maj(ref bddegrade);
                    ComptaPaye.Class_parametres._degrade = false;

                    //mettre à jour le degrade
                    using (GestionCommerciale.divers.Form_maj_degrade maj = new GestionCommerciale.divers.Form_maj_degrade())
                    {
                        // A failed fallback synchronisation ends the application rather than
                        // letting the till run online with a stale backup.
                        if (!maj.Maj())
                        {
                            MessageBox.Show("Problème dans la mise à jour du mode dégradé. Vous ne pouvez pas passer en mode connecté par mesure de sécurité.\nVeuillez contacter BRALEZO");
                            System.Windows.Forms.Application.Exit();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Other errors while preparing the backup are logged with the company name and
                // version number, and startup goes on without the fallback (bddegrade null).
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + maj);
                bddegrade = null;
                ComptaPaye.Class_parametres._degrade = false;
            }

            // Company types switch behaviour: "habitat" sales do not change stock, and "VIN"
            // enables long labels.
            if (ComptaPaye.Class_societe._type_societe == "habitat")
            {
                Norme.ClassVente.vente_modif_stock = false;
            }

            if (ComptaPaye.Class_societe._type_societe == "VIN")
            {
                GestionCommerciale.Program._long_lib = true;
            }

            // bddegrade is null on a non-till station or after a preparation error, so the sales
            // module receives no fallback connection.
            Norme.ClassVente.SetParams(bd, false, GestionCommerciale.Class_params.est_poste_caisse, bddegrade, ComptaPaye.Class_societe._nom_courant + " " + maj,
               GestionCommerciale.Class_params.num_poste, GestionCommerciale.Class_params._num_agence,
               ComptaPaye.Class_societe._date_fin_exo_courant, ComptaPaye.Class_societe._verrou,
              GestionCommerciale.Class_params.stock_vente_id, false,
               ComptaPaye.Class_parametres.poste_client_centralisateur,
               GestionCommerciale.Class_params.client_gene, GestionCommerciale.Class_params.poste_bl_clients
               );

            Utilisateur.Class_user.Charger_droits();
            GestionCommerciale.Class_params.Points_perimes();

            Variables.Class_constantes.lancer_thread_clavier(true);

            GestionCommerciale.divers.Form_CONTENEUR_TACTILE formHabitat = new GestionCommerciale.divers.Form_CONTENEUR_TACTILE();

            // The container form may already be disposed after its constructor, in which case the
            // message loop is never started.
            if (!formHabitat.IsDisposed)
                Application.Run(formHabitat);

        }
    }
}
