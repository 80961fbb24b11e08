using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Récapitulatif des livraisons de meubles par chauffeur sur une période : nombre de tournées
    /// (plannings de livraison) et de factures livrées.
    /// </summary>
    public class Form_fiche_recap_livreur : Form_etat_periode
    {
        public Form_fiche_recap_livreur()
            : base("RECAPITULATIF PAR LIVREUR",
                "select lm_chauffeur as chauffeur, count(distinct lm_id) as tournees, count(lf_fac_num) as factures "
                + " from livraison_meuble left join livraison_fac on lf_livraison=cast(lm_id as nvarchar(255)) "
                + " where lm_date>=@deb and lm_date<@fin group by lm_chauffeur order by lm_chauffeur")
        {
        }
    }
}
