using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_comm
    {
        /// <summary>
        /// Modes de règlement : les colonnes du tri de la vente meuble (mr_ordre, mr_id) existent
        /// dès la création de la table ; le chargement ajoute les autres.
        /// </summary>
        public partial class mode_reglementDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("mr_id", typeof(short));
                    Columns.Add("mr_ordre", typeof(short));
                }
            }
        }
    }
}
