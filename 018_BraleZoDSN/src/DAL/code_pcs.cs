/*
 * Two-string row, a code and its label, with no logic.
 */
namespace BraleZo.DSN.DAL
{
    public partial class code_pcs
    {
        public string pcs_code { get; set; }
        public string pcs_libelle { get; set; }
    }
}
