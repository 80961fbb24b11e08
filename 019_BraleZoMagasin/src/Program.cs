/*
 * Starts the store application by loading the workstation configuration, setting the type to "sql"
 * and testing the database server. On success it opens a ClassBD from the same Class_var getters,
 * runs Form_maj.Maj on it, checks the period code, then loads parameters, tables and company
 * details before showing Form1. On failure it shows an expiry message once date_expiration is
 * reached, then exits.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye.DIVERS;

namespace BraleZo.Magasin
{
    static class Program
    {
        public const int MajorVersion = 371;

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            BraleZo.GestionCommerciale.Form_config_poste.Charger_infos_config(false);

            BraleZo.GestionCommerciale.Class_var.Set_type("sql");

            DateTime date_expiration = new DateTime(2018, 10, 15);
            // Only a successful connection test leads into the application; otherwise no window is
            // ever opened.
            if (connexion_serveur())
            {
                BD.ClassBD _bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
                BraleZo.ComptaPaye.DIVERS.Form_maj.Maj(ref _bd);

                // A failed period code check exits before any parameters load; the return is
                // needed because Application.Exit does not end Main by itself.
                if (!Form_code_periode.Calcul_code_periode())
                {
                    Application.Exit();
                    return;
                }
                BraleZo.GestionCommerciale.Class_params.Charger_params();
                BraleZo.ComptaPaye.Class_var.data.charges_tables();
                BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
                BraleZo.GestionCommerciale.Class_params._degrade = false;
                // Takes the open database, workstation, agency, fiscal year end and lock values
                // loaded just above, with the company name plus MajorVersion as label, so it must
                // follow Charger_params and Charger_infos_soc.
                Norme.ClassVente.SetParams(_bd, false, GestionCommerciale.Class_params.est_poste_caisse, null, ComptaPaye.Class_societe._nom_courant + " " + MajorVersion, GestionCommerciale.Class_params.num_poste, GestionCommerciale.Class_params._num_agence, ComptaPaye.Class_societe._date_fin_exo_courant, ComptaPaye.Class_societe._verrou, GestionCommerciale.Class_params.stock_vente_id, false);
                BraleZo.GestionCommerciale.meuble.Form_fiche_transfert_article._bouton_valid = false;
                BraleZo.GestionCommerciale.ClassArticle.RecalculPump(false, DateTime.Today);
                GestionCommerciale.societe_parametres.FormParamsDivers.ChargerParamsDivers();
                Form frm = new Form1(null, true);
                // If Form1 is already disposed after construction, Run is skipped and Main simply
                // returns.
                if (!frm.IsDisposed)
                {
                    Application.Run(frm);
                }
                
            }
            else
            {
                // Whether or not the message shows, the application exits.
                if (DateTime.Now >= date_expiration)
                {
                    MessageBox.Show("Période d'essai arrivée à expiration !");
                }
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns TesterConnexion's result on a new ClassBD; any exception is reported through
        /// ClassErreur with company name and version, and counts as a failed connection.
        /// </summary>
        private static Boolean connexion_serveur()
        {
            try
            {
                return new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance()).TesterConnexion() ;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + "  v." + Program.MajorVersion);
                return false;
            }
        }
    }
}
