// Numéro de version du programme (Class_var._version) et numéros de page des rapports d'erreur,
// sous les noms que les écrans des stocks et des statistiques emploient.

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// Each property below reads Class_var._version on every access rather than keeping a copy, so
    /// every alias always returns the current version number.
    /// </summary>
    public static class Version_dll
    {
        public static class Version
        {
            public static int Num_version { get { return Class_var._version; } }
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// VersionClass.version and Version.Numero are two names for the same read of
    /// Class_var._version.
    /// </summary>
    public static class VersionClass
    {
        public static int version { get { return Class_var._version; } }
    }

    public static class Version
    {
        public static int Numero { get { return Class_var._version; } }
    }

    public static class Class_fiche
    {
        /// <summary>Numéros des fiches de la gestion commerciale.</summary>
        public enum Liste_fiche_gc
        {
            /// <summary>
            /// Nouveau_jaugeage is a fixed constant of 603; unlike the properties in this file it
            /// does not follow Class_var._version.
            /// </summary>
            Nouveau_jaugeage = 603
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.article.stats
{
    public static class cst_appli
    {
        public static int No_version { get { return Class_var._version; } }
    }
}

namespace BraleZo.GestionCommerciale.stocks.categorie_melverio
{
    public static class version
    {
        public static int ver { get { return Class_var._version; } }
    }
}

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public static class Global_var
    {
        public static int _version { get { return Class_var._version; } }
    }

    public static class Serveur
    {
        public static int _version { get { return Class_var._version; } }
    }
}

namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    public enum Erreur
    {
        /// <summary>
        /// Erreur603 has the same value 603 as Liste_fiche_gc.Nouveau_jaugeage, but the two enums
        /// are distinct types, so comparing them needs a cast to int.
        /// </summary>
        Erreur603 = 603
    }
}

namespace BraleZo.GestionCommerciale.stocks.inventaire.zone
{
    public static class Class_fiche
    {
        public static int _num_gestion_commerciale { get { return Class_var._version; } }
    }

    public static class Class_erreur
    {
        /// <summary>
        /// _num_page returns Class_var._version like the others, so any caller using it as a page
        /// number receives the program version.
        /// </summary>
        public static int _num_page { get { return Class_var._version; } }
    }
}

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public static class FormPrincipale
    {
        public static int _vers { get { return Class_var._version; } }
    }
}

namespace BraleZo.GestionCommerciale.DiversStock
{
    public static class Classe_version
    {
        public static int _numversion { get { return Class_var._version; } }
    }
}
