using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Livraisons à programmer : lignes de meubles à livrer (livraison, montage, livraison magasin,
    /// déballage) des factures de la période, pas encore livrées ni placées dans un planning.
    /// </summary>
    public class Form_liste_programmation : Form_etat_periode
    {
        public Form_liste_programmation()
            : base("LIVRAISONS A PROGRAMMER",
                "select fv_date as date, vsf_fac as facture, pers_nom+' '+pers_prenom as client, pers_cpost as cpost, pers_bdis as ville, pers_tel as tel, "
                + " vsf_art as article, art_libelle as libelle, vsf_qte as qte, "
                + " case when vsf_code_liv=300 then 'LIVRAISON' when vsf_code_liv=400 then 'LIV+Mont' when vsf_code_liv=500 then 'LIV MAG' when vsf_code_liv=600 then 'LIV+DEB' end as mode_livraison "
                + " from vente_stock_fac join article on art_id=vsf_art "
                + " join facture_vente on fv_fac_num=vsf_fac left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                + " where vsf_code_liv>=300 and (vsf_livre is null or vsf_livre<>'O') "
                + " and not exists (select * from livraison_fac where lf_fac_num=vsf_fac) "
                + " and fv_date>=@deb and fv_date<@fin order by fv_date, vsf_fac")
        {
        }
    }
}
