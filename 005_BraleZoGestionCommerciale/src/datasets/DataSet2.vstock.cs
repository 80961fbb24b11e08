using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Dossiers d'import : chaque dossier (dossier_import) a ses factures d'achat (fact_import) et ses
    /// fournisseurs de frais (fourn_import), liés par le numéro du dossier. Les relations, nommées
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
            if (!dossier_import.Columns.Contains("di_id")) dossier_import.Columns.Add("di_id", typeof(int));
            if (!enfant.Columns.Contains(colonne)) enfant.Columns.Add(colonne, typeof(int));
            Relations.Add(new DataRelation(nom, dossier_import.Columns["di_id"], enfant.Columns[colonne], false));
        }
    }
}
