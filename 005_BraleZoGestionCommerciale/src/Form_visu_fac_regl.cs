using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Factures des ventes d'une caisse et leurs règlements : numéro, date, client, montant TTC
    /// des ventes facturées, montant réglé et reste à régler.
    /// </summary>
    public class Form_visu_fac_regl : Form_etat_grille
    {
        public Form_visu_fac_regl(int caisse)
            : base("FACTURES ET RÈGLEMENTS DE LA CAISSE " + caisse,
                "select fv_fac_num as facture, fv_date as date, fv_type as type, fv_cli as client, pers_nom+' '+pers_prenom as nom, f.ttc as montant_ttc, "
                + " isnull(r.regle,0) as regle, f.ttc-isnull(r.regle,0) as reste "
                + " from facture_vente "
                + " join (select v_fac, sum(v_ht+v_tva) as ttc from vente where v_caisse=@caisse and v_fac is not null group by v_fac) f on f.v_fac=fv_fac_num "
                + " left join (select regl_fac, sum(regl_montant-isnull(regl_rendu,0)) as regle from reglement where regl_fac is not null group by regl_fac) r on r.regl_fac=fv_fac_num "
                + " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                + " order by fv_fac_num",
                "@caisse", caisse)
        {
        }
    }
}
