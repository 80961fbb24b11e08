using System.Data;

namespace BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters
{
    /// <summary>
    /// Comptes clients avec leur fiche personne (nom, prénom, coordonnées) : les listes de
    /// clients les montrent et les trient par pers_nom ; une personne sans compte client a un
    /// cc_id nul (les fenêtres filtrent sur cc_id).
    /// </summary>
    public partial class client_creditTableAdapter
    {
        public override int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, "select personne.*, client_credit.* from personne left join client_credit on pers_id=cc_pers");
        }
    }
}
