namespace BraleZo.GestionCommerciale.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS2014;Initial Catalog=demo_fdb;Integrated Security=True")]
        public string gestion_commercialeConnectionString {
            get {
                return ((string)(this["gestion_commercialeConnectionString"]));
            }
        }

        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Users\\utilisateur\\Documents\\Visual Studio 2008\\Projects\\DSNV2\\BraleZo.DSN.V1.0.3.dll")]
        public string pathFileDsnDll {
            get {
                return ((string)(this["pathFileDsnDll"]));
            }
        }

        public override object this[string propertyName]
        {
            get
            {
             
                if((propertyName== "gestion_commercialeConnectionString"))
                {

                  return  "Data Source=" + BraleZo.Variables.Class_var.Get_serveur() + "\\" + BraleZo.Variables.Class_var.Get_instance() + ";Initial Catalog=" + BraleZo.Variables.Class_var.Get_catalog() + "; uid=clients;pwd=PASSWORD_PLACEHOLDER";
                }

                object value = base[propertyName];
                return value;
            }
        }
    }
}
