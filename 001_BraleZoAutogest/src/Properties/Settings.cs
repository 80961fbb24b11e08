/*
 * Gives one shared, synchronized Settings instance through Default. It exposes a read-only,
 * application-wide connection string whose default points at the autogest catalog.
 */
namespace BraleZo.Autogest.Properties
{
    /// <summary>
    /// Paramètres du programme : la connexion de DataClasses1DataContext, sur cette machine
    /// (SQL Server stand-in) par défaut.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads use it one at a time.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1\\SQLEXPRESS;Initial Catalog=autogest;Persist Security Info=True;User ID=clients")]
        public string gestion_commercialeConnectionString
        {
            // The key must match the property name exactly, or the lookup finds no setting.
            get { return ((string)(this["gestion_commercialeConnectionString"])); }
        }
    }
}
