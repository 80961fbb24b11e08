/*
 * Two-string row, a code and its label, with no logic.
 */
namespace BraleZo.DSN.DAL
{
    public partial class code_pays
    {
        public string cp_code { get; set; }
        public string cp_libelle { get; set; }
    }
}
