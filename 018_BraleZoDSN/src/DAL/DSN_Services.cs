/*
 * Service entry giving a Regime, an Environnement and the URL to reach it.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_Services
    {
        public string Service { get; set; }

        public string Regime { get; set; }

        public string Environnement { get; set; }

        public string URL { get; set; }
    }
}
