namespace BraleZo.Variables
{
    /// <summary>
    /// Nom du programme lancé (son assemblage), que des rapports d'erreur citent sous le nom
    /// nom_prog.
    /// </summary>
    public partial class Class_var
    {
        public static string nom_prog
        {
            get
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetEntryAssembly();
                return a == null ? "" : a.GetName().Name;
            }
        }
    }
}
