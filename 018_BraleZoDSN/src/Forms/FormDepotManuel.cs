using System.Collections.Generic;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Dépôt manuel d'un fichier DSN : les lignes du fichier, rangées par bloc, que
    /// C_DataService.DSN_Ligne_Save_Fichier_DSN enregistre dans DSN_ligne.
    /// </summary>
    public class FormDepotManuel : Form
    {
        public class DsnLigne_Row
        {
            public string Num_Emploi { get; set; }
            public string rubrique { get; set; }
            public string valeur { get; set; }
            public short indice_ligne { get; set; }
        }

        public class DsnLigne_Bloc
        {
            public string Num_Salarie { get; set; }
            public List<DsnLigne_Row> List_Rubrique { get; set; } = new List<DsnLigne_Row>();
        }

        public class DsnLigne_Declaration
        {
            public int Num_dsn { get; set; }
            public List<DsnLigne_Bloc> List_Bloc { get; set; } = new List<DsnLigne_Bloc>();
        }
    }
}
