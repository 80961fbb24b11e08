using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Variables du poste de gestion commerciale : base principale (celle de la compta, que
    /// BraleZo.ComptaPaye.Class_var passe aussi à BraleZo.Variables et BraleZo.Utilisateur), base de secours du
    /// poste caisse (mode dégradé), base d'audit, identifiant de la machine.
    /// </summary>
    public class Class_var
    {
        /// <summary>
        /// Numéro de version du programme, sous les noms que les messages d'erreur emploient.
        /// </summary>
        public static int _version = 603; // le numéro de Program.maj
        public static int version { get { return _version; } }
        public static int VERSION { get { return _version; } }
        public static int Version { get { return _version; } }
        public static int _VERSION { get { return _version; } }
        public static int _version_bralezo { get { return _version; } }
        public static int _numvers { get { return _version; } }
        public static int _numVersion { get { return _version; } }
        public static int _num_version { get { return _version; } }
        public static int __Num_version_globale_modif_base { get { return _version; } }
        public static int _vs { get { return _version; } }
        public static int _vers { get { return _version; } }
        public static int Version_assembly { get { return _version; } }
        public static int Numero_version { get { return _version; } }
        public static int Numero_browse { get { return _version; } }
        public static int Appli_version { get { return _version; } }
        public static int NO_APP { get { return _version; } }
        public static int _ligne { get { return _version; } }

        public static void Set_type(string type)
        {
            BraleZo.ComptaPaye.Class_var.Set_type(type);
        }

        public static void Set_serveur(string serveur)
        {
            BraleZo.ComptaPaye.Class_var.Set_serveur(serveur);
        }

        public static void Set_catalog(string catalog)
        {
            BraleZo.ComptaPaye.Class_var.Set_catalog(catalog);
        }

        public static void Set_instance(string instance)
        {
            BraleZo.ComptaPaye.Class_var.Set_instance(instance);
        }

        public static string Get_bd_type() { return BraleZo.Variables.Class_var.Get_bd_type(); }
        public static string Get_serveur() { return BraleZo.Variables.Class_var.Get_serveur(); }
        public static string Get_catalog() { return BraleZo.Variables.Class_var.Get_catalog(); }
        public static string Get_instance() { return BraleZo.Variables.Class_var.Get_instance(); }

        /// <summary>
        /// Base locale de secours du poste caisse (mode dégradé), sur le serveur local.
        /// </summary>
        private static string catalog_degrade = "";
        private static string instance_degrade = "";

        public static void SetCatalogDegrade(string catalog) { catalog_degrade = catalog; }
        public static void SetInstanceDegrade(string instance) { instance_degrade = instance; }
        public static string GetCatalogDegrade() { return catalog_degrade; }
        public static string GetInstanceDegrade() { return instance_degrade; }

        /// <summary>
        /// Base d'audit : celle de la base principale tant qu'aucune autre n'est configurée.
        /// </summary>
        public static string Get_bd_type_Audit() { return Get_bd_type(); }
        public static string Get_serveur_Audit() { return Get_serveur(); }
        public static string Get_catalog_Audit() { return Get_catalog(); }
        public static string Get_instance_Audit() { return Get_instance(); }

        /// <summary>
        /// Second identifiant de la machine, lu dans la configuration du poste.
        /// </summary>
        public static string idMachineBis = "";

        public static void SetIdMachineBis(string id)
        {
            idMachineBis = id;
        }

        public static void Appliquer_couleur(Form form)
        {
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(form);
        }

        public static void Appliquer_couleur(Control control)
        {
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(control);
        }

        public static void Appliquer_couleur(Form form, Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager tab, Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tool)
        {
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(form, tab, tool);
        }

        public static Label CopierLabel(Label lab_origine) { return BraleZo.ComptaPaye.Class_var.CopierLabel(lab_origine); }
        public static Panel CopierPanelSeul(Panel pan_origine) { return BraleZo.ComptaPaye.Class_var.CopierPanelSeul(pan_origine); }
        public static DataGridView CopierDatagrid(DataGridView grid_origine) { return BraleZo.ComptaPaye.Class_var.CopierDatagrid(grid_origine); }
        public static string NormaliserNomFichier(string fic) { return BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(fic); }
        public static int Calculer_num_ecriture(ClassBD bd) { return BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd); }

        /// <summary>
        /// Jour de la semaine en toutes lettres (lundi, mardi...).
        /// </summary>
        public static string JourSemaine(DateTime date)
        {
            return CultureInfo.GetCultureInfo("fr-FR").DateTimeFormat.GetDayName(date.DayOfWeek);
        }

        /// <summary>
        /// Coupe un texte en deux lignes d'au plus longueurMax caractères, au dernier espace quand il
        /// y en a un.
        /// </summary>
        public static void MettreEnformeTexteLongueurMax(string texte, int longueurMax, out string ligne1, out string ligne2)
        {
            texte = (texte ?? "").Trim();
            if (texte.Length <= longueurMax)
            {
                ligne1 = texte;
                ligne2 = "";
                return;
            }
            int coupe = texte.LastIndexOf(' ', longueurMax);
            if (coupe <= 0) coupe = longueurMax;
            ligne1 = texte.Substring(0, coupe).Trim();
            ligne2 = texte.Substring(coupe).Trim();
            if (ligne2.Length > longueurMax) ligne2 = ligne2.Substring(0, longueurMax);
        }

        /// <summary>
        /// Signale les caisses des jours passés qui ne sont pas encore arrêtées.
        /// </summary>
        public static void Verifier_caisse_arrete()
        {
            try
            {
                ClassBD bd = new ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
                bd.Cmd.CommandText = "select cais_id,cais_fin from caisse where cais_fin<@date and (cais_arrete is null or cais_arrete<>'O') order by cais_fin";
                bd.AjouterParam("@date", DateTime.Today);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Caisse(s) non arrêtée(s) depuis le " + Convert.ToDateTime(dt.Rows[0]["cais_fin"]).ToShortDateString() + " : " + dt.Rows.Count.ToString(), "CAISSES NON ARRETEES");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + _version);
            }
        }
    }
}
