using System.Data;

namespace BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters
{
    public partial class article_meubleTableAdapter
    {
        /// <summary>
        /// Les articles avec leurs propriétés de meuble (table meuble, vide pour un article qui
        /// n'en a pas encore).
        /// </summary>
        public override int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, "select art_id, art_libelle, art_unite, art_famille, meuble.* from article left join meuble on m_art=art_id where art_actif='O' or art_actif is null order by art_libelle");
        }
    }
}
