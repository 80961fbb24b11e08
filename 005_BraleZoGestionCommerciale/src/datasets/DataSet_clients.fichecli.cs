using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_clients
    {
        /// <summary>
        /// Sous-types des clients : la fiche client y cherche le sous-type d'un client, même quand
        /// aucun n'a été chargé.
        /// </summary>
        public partial class sous_type_client_clientDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("stcc_cli", typeof(long));
                    Columns.Add("stcc_st", typeof(short));
                }
            }
        }
    }
}
