/*
 * Starts Autogest. It loads the workstation settings of the commercial management, then copies the
 * server and instance from BraleZo.ComptaPaye.Class_var into Class_var, along with the "sql" type
 * and the "autogest" catalog. Only after a successful connection test does it update the database,
 * load the company details and run Form1. If the test fails, the program ends without opening a
 * window.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            // Le poste (serveur, instance, n° de poste) vient des réglages de la gestion
            // commerciale ; la base d'Autogest est le catalogue "autogest".
            BraleZo.GestionCommerciale.Form_config_poste.Charger_infos_config(false);
            // Every Set_ call must come before Connexion_serveur, which builds its ClassBD from
            // these same values.
            Class_var.Set_type("sql");
            Class_var.Set_serveur(BraleZo.ComptaPaye.Class_var.Get_serveur());
            Class_var.Set_instance(BraleZo.ComptaPaye.Class_var.Get_instance());
            Class_var.Set_catalog("autogest");

            if (Connexion_serveur())
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Form_maj.Maj(ref bd);
                Class_societe.Charger_infos_soc();
                Form_infos_societe.infos_soc.Charger();

                Form form = new Form1(null, true);
                // If Form1 disposed itself while it was being built, Application.Run is skipped
                // and Main simply returns.
                if (!form.IsDisposed)
                    Application.Run(form);
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Any exception is reported under the company name and program version and counts as no
        /// connection.
        /// </summary>
        private static bool Connexion_serveur()
        {
            try
            {
                return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()).TesterConnexion();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        }
    }
}
