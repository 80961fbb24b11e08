using System;
using System.Reflection;

namespace BraleZo.Data.Modele
{
    /// <summary>
    /// Hands Entity Framework (System.Data.Entity) the schema files and SQL Server provider manifest it reads to load
    /// a model, where its own assembly lacks them (Mono): this assembly carries them under the same names (the project
    /// takes them at build from the EntityFramework package). Registered where the programs start.
    /// </summary>
    public static class ModeleRessources
    {
        public static void Enregistrer()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.") && typeof(ModeleRessources).Assembly.GetManifestResourceInfo(args.Name) != null
                    ? typeof(ModeleRessources).Assembly : null;
        }
    }
}
