using System.Data;

namespace BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters
{
    /// <summary>
    /// Fournisseurs avec leur fiche personne (nom, prénom, coordonnées) : les listes de
    /// fournisseurs les montrent et les trient par pers_nom.
    /// </summary>
    public partial class fournisseurTableAdapter
    {
        public override int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, "select fournisseur.*, personne.* from fournisseur left join personne on pers_id=fourn_pers");
        }
    }
}
