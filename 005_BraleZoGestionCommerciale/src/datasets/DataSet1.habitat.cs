using System.Data;

namespace BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters
{
    public partial class equivalenceTableAdapter
    {
        /// <summary>
        /// Équivalences des pièces (piece_equiv) : article d'origine (pe_art) et article équivalent
        /// (pe_equiv), avec leurs libellés, comme les fiches article les parcourent (orig_id,
        /// orig_libelle, dest_id, dest_libelle).
        /// </summary>
        public override int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, "select pe_art as orig_id, a1.art_libelle as orig_libelle, pe_equiv as dest_id, a2.art_libelle as dest_libelle "
                + " from piece_equiv left join article a1 on a1.art_id=pe_art left join article a2 on a2.art_id=pe_equiv");
        }
    }
}
