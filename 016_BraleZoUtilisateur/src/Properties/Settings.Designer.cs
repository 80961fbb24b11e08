namespace BraleZo.Utilisateur.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.5" +
        ".0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS2008;Initial Catalog=dravaza;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string utilisateur_ConnectionString {
            get {
                return ((string)(this["utilisateur_ConnectionString"]));
            }
        }

        private class utilityClass
        {
            private static global::System.Data.SqlClient.SqlConnectionStringBuilder cStringBuilder;

            public static string ConnectionString
            {
                get
                {
                    if (cStringBuilder == null)
                    {
                        cStringBuilder = new global::System.Data.SqlClient.SqlConnectionStringBuilder();
                        cStringBuilder.ConnectionString = "Data Source=" + Class_var.Get_serveur() + "\\" + Class_var.Get_instance() + ";Initial Catalog=" + Class_var.Get_catalog() + "; uid=clients;pwd=<password>";
                    }
                    return cStringBuilder.ConnectionString;
                }
            }
        }

        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e)
        {
        }
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
        }

        public override object this[string propertyName] 
        {
            get
            {
                return "Data Source=" + Class_var.Get_serveur() + "\\" + Class_var.Get_instance() + ";Initial Catalog=" + Class_var.Get_catalog() + "; uid=clients;pwd=<password>";
            }
        }

    }
}
