namespace BraleZo.Cashlogy.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Dossier d'échange avec la machine Cashlogy proposé par la fenêtre de test ; la caisse
        /// passe le sien (cashlogy_dossier de confgestcomm.xml).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("c:\\cashlogy")]
        public string dossier_cashlogy
        {
            get { return ((string)(this["dossier_cashlogy"])); }
            set { this["dossier_cashlogy"] = value; }
        }
    }
}
