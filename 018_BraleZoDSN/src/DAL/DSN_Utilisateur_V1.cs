/*
 * Record of two strings, utilisateur and motdepasse.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_Utilisateur_V1
    {
        public string utilisateur { get; set; }

        public string motdepasse { get; set; }
    }
}
