using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Retraits de meubles au dépôt (mode de livraison DEPOT) traités sur la période : date de
    /// traitement, facture, client, article et quantité.
    /// </summary>
    public class Form_depot_journalier : Form_etat_periode
    {
        public Form_depot_journalier()
            : base("RETRAITS AU DEPOT",
                "select vsf_date_traite as date, vsf_fac as facture, pers_nom+' '+pers_prenom as client, vsf_art as article, art_libelle as libelle, vsf_qte as qte "
                + " from vente_stock_fac join article on art_id=vsf_art "
                + " left join facture_vente on fv_fac_num=vsf_fac left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                + " where vsf_code_liv=200 and vsf_livre='O' and vsf_date_traite>=@deb and vsf_date_traite<@fin order by vsf_date_traite")
        {
        }
    }
}
