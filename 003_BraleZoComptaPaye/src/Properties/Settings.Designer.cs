namespace BraleZo.ComptaPaye.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return Settings.defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS2014;Initial Catalog=base_paie;Integrated Security=Tru" +
            "e")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string compta_paye_ConnectionString {
            get {
                return ((string)(this["compta_paye_ConnectionString"]));
            }
        }

        public override object this[string propertyName] { get => "Data Source=" + Class_var.Get_serveur() + "\\" + Class_var.Get_instance() + ";Initial Catalog=" + Class_var.Get_catalog() + "; uid=clients;pwd=<password>" ; }
    }
}

namespace BraleZo.ComptaPaye.Properties {
    
    
    internal sealed partial class Settings {

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        class utilityClass
        {
            static System.Data.SqlClient.SqlConnectionStringBuilder cStringBuilder;

            public static string ConnectionString { 
                get { 
                    if (cStringBuilder == null)
                    {
                        cStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                        cStringBuilder.ConnectionString = Class_var.Get_serveur() + "\\" + Class_var.Get_instance() + ";Initial Catalog=" + Class_var.Get_catalog() + " uid=clients;pwd=<password>";
                        }

                    return cStringBuilder.ConnectionString;
                } 
            }
        }
    }
}
