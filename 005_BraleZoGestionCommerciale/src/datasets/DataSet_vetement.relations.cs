using System;
using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Relations des grilles des vêtements, nommées comme les bandes qui les montrent : détail
    /// taille/couleur du récapitulatif de dépotage (Form_recap_depotage_article), articles des
    /// retouches (Form_gestion_retouche), lignes et remarques des fiches de réassort
    /// (Form_visu_reassort), ventes par taille et couleur sous leur article ou leur famille
    /// (STATS.vetements). Elles sont posées à la fin de l'initialisation du DataSet par le
    /// concepteur ; une colonne de lien que la table n'a pas encore (table remplie par une
    /// requête) y est créée, du type de la colonne parente.
    /// </summary>
    public partial class DataSet_vetement : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
            BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            EndInit();
            AjouterRelations();
        }

        private void AjouterRelations()
        {
            Relier("recap_depotage_article_recap_depotage_article_taille_couleur", recap_depotage_article, recap_depotage_article_taille_couleur, "art_id", "art_id");
            Relier("FK_retouche_elem_retouche", retouche, elem_retouche, "ret_id", "er_retouche");
            Relier("FK_reassort1_elem_reassort", reassort1, elem_reassort, "re_id", "er_id");
            Relier("FK_elem_reassort_elem_reassort_remarque", elem_reassort, elem_reassort_remarque, "er_id", "err_id", "er_art", "err_art", "er_ref", "err_ref");
            Relier("FK_article_vente_taille_coul", article, vente_taille_coul, "art_id", "v_art");
            Relier("article_vente_article_taille", article, vente_article_taille, "art_id", "v_art");
            Relier("FK_famille_vente_fam_taille_coul", famille, vente_fam_taille_coul, "fam_id", "v_famille");
            Relier("famille_vente_fam_taille", famille, vente_fam_taille, "fam_id", "v_famille");
        }

        /// <summary>
        /// Relie les colonnes du parent à celles de l'enfant, données par paires (parent, enfant).
        /// </summary>
        private void Relier(string nom, DataTable parent, DataTable enfant, params string[] colonnes)
        {
            if (Relations.Contains(nom)) return;
            DataColumn[] p = new DataColumn[colonnes.Length / 2], e = new DataColumn[colonnes.Length / 2];
            for (int i = 0; i < p.Length; i++)
            {
                p[i] = parent.Columns[colonnes[2 * i]] ?? parent.Columns.Add(colonnes[2 * i], typeof(int));
                e[i] = enfant.Columns[colonnes[2 * i + 1]] ?? enfant.Columns.Add(colonnes[2 * i + 1], p[i].DataType);
                // un lien que le schéma garde en texte (er_retouche) prend le type du parent tant que la table est vide
                if (e[i].DataType != p[i].DataType && enfant.Rows.Count == 0)
                    e[i].DataType = p[i].DataType;
            }
            Relations.Add(new DataRelation(nom, p, e, false));
        }
    }
}
