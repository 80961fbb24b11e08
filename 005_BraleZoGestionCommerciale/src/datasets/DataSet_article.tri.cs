using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_article
    {
        /// <summary>
        /// Rayons (table rayon du schéma, que son adapter lit) : ses colonnes existent dès la
        /// création, comme dans une table typée ; le transfert vers les rayons trie sur
        /// ray_libelle avant le premier remplissage.
        /// </summary>
        public partial class rayon1DataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("ray_id", typeof(short));
                    Columns.Add("ray_libelle", typeof(string));
                }
            }
        }
    }
}
