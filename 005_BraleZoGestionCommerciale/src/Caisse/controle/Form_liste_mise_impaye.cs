using System;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Chèques portefeuille mis en impayé sur la caisse (mouvements mc_code 'I', écrits sans
    /// sous-caisse) : date, tireur et numéro, client, montant. Sans mise en impayé, la liste se
    /// ferme d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_liste_mise_impaye : Form_etat_grille
    {
        /// <param name="sous_caisse">sous-caisse contrôlée (titre seulement : les mises en impayé sont de la caisse)</param>
        public Form_liste_mise_impaye(int caisse, int sous_caisse)
            : base("CHEQUES PORTEFEUILLE MIS EN IMPAYE CAISSE " + caisse,
                "select mc_date_mvt as date, mc_libelle as cheque, mc_client as num_client, "
                + " pers_nom+' '+pers_prenom as client, mc_montant as montant "
                + " from mvt_caisse "
                + " left join client_credit on cc_id=mc_client "
                + " left join personne on pers_id=cc_pers "
                + " where mc_caisse=@caisse and mc_code='I' "
                + " order by mc_date_mvt ",
                "@caisse", caisse)
        {
            Charger();
            if (dt.Rows.Count == 0)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Imprime la liste sur l'imprimante par défaut (rien quand elle est vide).
        /// </summary>
        public void Imprimer()
        {
            Imprimer(false);
        }
    }
}
