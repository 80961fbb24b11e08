using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Dossiers d'import : chaque dossier (dossier_import) a ses factures d'achat (fact_import) et ses
    /// fournisseurs de frais (fourn_import), liés par le numéro du dossier. Les colonnes de ces liens
    /// existent dès la création des tables (le chargement ajoute les autres) ; les relations, nommées
    /// comme les bandes de la grille qui les montre (Form_liste_dossier_import_clot), sont posées à la
    /// fin de l'initialisation du DataSet par le concepteur.
    /// </summary>
    public partial class DataSet2 : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
            BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            EndInit();
            Relier("dossier_import_fact_import", fact_import, "fi_dossier");
            Relier("_ref_dossier", fourn_import, "fourni_dossier");
        }

        private void Relier(string nom, DataTable enfant, string colonne)
        {
            if (Relations.Contains(nom)) return;
            Relations.Add(new DataRelation(nom, dossier_import.Columns["di_id"], enfant.Columns[colonne], false));
        }

        private static void Colonne(DataTable t, PropertyChangedEventArgs e, string nom)
        {
            if (e.PropertyName == "TableName" && t.Columns.Count == 0)
                t.Columns.Add(nom, typeof(int));
        }

        public partial class dossier_importDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "di_id");
            }
        }

        public partial class fact_importDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "fi_dossier");
            }
        }

        public partial class fourn_importDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "fourni_dossier");
            }
        }
    }
}
