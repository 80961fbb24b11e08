/*
 * Starts the commercial desktop application. It loads workstation configuration, then copies the
 * same catalog, server and instance into the DB package and the payroll package. It builds a
 * database object and passes it by reference to Form_maj.Maj, then reloads company information and
 * hands shared values to ClassVente before showing the main menu form.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Norme;
using System;
using System.Windows.Forms;
using Class_var = BraleZo.GestionCommerciale.Class_var;
using Form_config_poste = BraleZo.GestionCommerciale.Form_config_poste;

namespace BraleZo.Win.InterfaceCommerciale
{
    static class Program
    {
        /// <summary>
        /// Appended after a space to the current company name that is passed to
        /// ClassVente.SetParams, giving for example "name 360".
        /// </summary>
        public const int maj = 360;
        public const bool vNorme = true;
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ModeleRessources.Enregistrer();
            // Must run before any Class_var getter below is read.
            Form_config_poste.Charger_infos_config(false);

            //données du package DB
            ClassVar.Instance = Class_var.Get_instance();
            ClassVar.databaseName = Class_var.Get_catalog();
            ClassVar.serverName = Class_var.Get_serveur();
            //virement
            ComptaPaye.Class_var.Set_type("sql");
            ComptaPaye.Class_var.Set_catalog(Class_var.Get_catalog());
            ComptaPaye.Class_var.Set_serveur(Class_var.Get_serveur());
            ComptaPaye.Class_var.Set_instance(Class_var.Get_instance());


            ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
               Class_var.Get_serveur(), Class_var.Get_instance());
            Class_societe.Charger_infos_soc();
            ComptaPaye.DIVERS.Form_maj.Maj(ref Bd);
            // Company values read below, such as the name, fiscal year end and lock, come from
            // this second load.
            Class_societe.Charger_infos_soc();
            Class_params.ledRunCommercial = true;
            //l'initialisation des grilles doit se faire avant par la programation des classes
            Class_params.Setlonglib(true);

           

            ClassVente.SetParams(Bd, false, Class_params.est_poste_caisse, null, Class_societe._nom_courant + " " + maj,
                                 Class_params.num_poste, Class_params._num_agence, Class_societe._date_fin_exo_courant,
                                 Class_societe._verrou, Class_params.stock_vente_id, Program._long_lib,
                                 Class_parametres.poste_client_centralisateur);

            FormParamsDivers.ChargerParamsDivers();

            Form frm_menu_prinicipal = new FormMenuPrincipalCommercial();
            // If the form is already disposed after construction, Main returns without starting a
            // message loop, and the application ends.
            if (frm_menu_prinicipal.IsDisposed == false)
            {
                Application.Run(frm_menu_prinicipal);
            }

        }

        /// <summary>
        /// Read once, when SetParams is called in Main.
        /// </summary>
        public static bool _long_lib = true;
    }
}
