/*
 * Holds process-wide static values: one shared InfoCommercial plus default server, database and
 * instance names.
 */
namespace BraleZo.Data.Modele
{
    public class ClassVar
    {
        public static InfoCommercial infoComm;
        public static string serverName = ".";
        public static string databaseName = "valneza";
        public static string Instance = "SQLEXPRESS2012";
    }
}
