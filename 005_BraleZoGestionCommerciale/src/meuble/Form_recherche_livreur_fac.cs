using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Recherche du livreur d'une facture : plannings de livraison où figure la facture saisie,
    /// avec date, chauffeur, manoeuvre et ordre de passage.
    /// </summary>
    public class Form_recherche_livreur_fac : Form_recherche_facture
    {
        public Form_recherche_livreur_fac()
            : base("RECHERCHE DU LIVREUR D'UNE FACTURE",
                "select lm_date as date, lm_id as planning, lm_chauffeur as chauffeur, lm_manoeuvre as manoeuvre, "
                + " lf_ordre as ordre, lf_code_liv as code_livraison "
                + " from livraison_fac join livraison_meuble on cast(lm_id as nvarchar(255))=lf_livraison "
                + " where lf_fac_num=@fac order by lm_date",
                "dans aucun planning de livraison.")
        {
        }
    }
}
