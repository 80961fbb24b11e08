/*
 * Declares four public static string fields on the partial FormParamGuideBanque class, holding the
 * labels IGNORER, CREER, VERIFIER/CREER and VERIFIER, which code elsewhere can read or reassign.
 */
using System.Windows.Forms;
using System.Security.Permissions;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA.banque;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormParamGuideBanque : Form
    {
        public static string st_ignore = "IGNORER";
        public static string st_creer = "CREER";
        public static string st_verif_creer = "VERIFIER/CREER";
        public static string st_verif = "VERIFIER";
    }
}
