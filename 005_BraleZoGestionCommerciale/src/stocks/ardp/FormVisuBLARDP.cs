namespace BraleZo.GestionCommerciale.stocks.ardp
{
    /// <summary>
    /// Bons de livraison ARDP (dépôt-vente) de la période : livraisons et retours de chaque
    /// article par bon, validés ou facturés.
    /// </summary>
    public class FormVisuBLARDP : STATS.Form_etat_periode
    {
        public FormVisuBLARDP()
            : base("BONS DE LIVRAISON ARDP",
                "select bla_date as Date, bla_art as art_id, art_libelle as Article, bla_num_liv as Num_livraison, bla_qte_liv as Qte_livree, " +
                " bla_valeur_liv as Valeur_livree, bla_num_ret as Num_retour, bla_qte_ret as Qte_retour, bla_val_ret as Valeur_retour, " +
                " bla_perte as Perte, bla_valid as Valide, bla_fac as Facture " +
                " from bl_ardp left join article on art_id=bla_art where bla_date>=@deb and bla_date<@fin order by bla_date, bla_num_liv, art_libelle")
        {
        }
    }
}
