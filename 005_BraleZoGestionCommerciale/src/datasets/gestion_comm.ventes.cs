using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_comm
    {
        /// <summary>
        /// Relation FK_vente_famille_vente_article : les articles vendus (vente_article.v_famille)
        /// sous leur famille (vente_famille.v_famille), la bande fille des ventes par famille
        /// (Form_ventes_famille_periode), sans contrainte. Posée dès que
        /// les deux tables sont dans le DataSet (le constructeur nomme le DataSet avant de les ajouter).
        /// </summary>
        protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
        {
            base.OnPropertyChanging(pcevent);
            if (pcevent.PropertyName == "DataSetName" && Tables.Count == 0)
                Tables.CollectionChanged += Tables_CollectionChanged;
        }

        private void Tables_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            DataTable familles = Tables["vente_famille"], articles = Tables["vente_article"];
            if (e.Action != CollectionChangeAction.Add || familles == null || articles == null || Relations.Contains("FK_vente_famille_vente_article"))
                return;
            if (!familles.Columns.Contains("v_famille")) familles.Columns.Add("v_famille", typeof(short));
            if (!articles.Columns.Contains("v_famille")) articles.Columns.Add("v_famille", typeof(short));
            Relations.Add("FK_vente_famille_vente_article", familles.Columns["v_famille"], articles.Columns["v_famille"], false);
        }
    }
}
