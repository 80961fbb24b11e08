using System.Data;

namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters
{
    public partial class articleTableAdapter
    {
        /// <summary>
        /// Les articles avec le libellé de leur conditionnement (cond_libelle), que la fenêtre des
        /// étiquettes lit sur chaque ligne.
        /// </summary>
        public override int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, "select article.*, cond_libelle from article left join conditionnement on art_conditionnement=cond_id");
        }
    }
}
