using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_sav
    {
        /// <summary>
        /// Interventions d'une fiche SAV : la colonne du tri de la fiche gros électroménager
        /// (fsi_ordre) existe dès la création de la table ; le chargement ajoute les autres.
        /// </summary>
        public partial class fiche_sav_interventionDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("fsi_ordre", typeof(int));
                }
            }
        }
    }
}
