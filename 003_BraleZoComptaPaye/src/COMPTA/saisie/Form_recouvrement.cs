using System;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    /// <summary>
    /// Suivi du recouvrement des factures clients : les factures de la période (de l'exercice
    /// précédent à aujourd'hui par défaut) non soldées, soit le total TTC de leurs lignes de vente
    /// moins les règlements de la facture, leur retard en jours et si le client est en
    /// recouvrement (table recouvrement).
    /// </summary>
    public class Form_recouvrement : PAYE.Form_etat_paye_periode
    {
        /// <summary>factures non soldées : facture, date, client, nom, vendeur, ttc, regle, reste</summary>
        public const string factures_impayees =
            "select fv_fac_num as facture, fv_date as date, fv_cli as client, pers_nom+' '+pers_prenom as nom, fv_vendeur as vendeur, ttc, regle, isnull(ttc,0)-regle as reste "
            + " from (select fv_fac_num, fv_date, fv_cli, fv_vendeur, "
            + "  (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as ttc, "
            + "  (select isnull(sum(regl_montant-isnull(regl_rendu,0)),0) from reglement where regl_fac=fv_fac_num) as regle "
            + "  from facture_vente) f "
            + " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
            + " where isnull(ttc,0)-regle>0.005 ";

        public Form_recouvrement()
            : base("RECOUVREMENT DES FACTURES CLIENTS",
                   "select facture, date, client, nom, ttc, regle, reste, datediff(day, date, getdate()) as retard_jours, "
                   + " case when exists(select * from recouvrement where rec_cli=client) then 'O' else 'N' end as en_recouvrement "
                   + " from (" + factures_impayees + ") i where date>=@debut and date<dateadd(day,1,@fin) order by date, facture",
                   new DateTime(DateTime.Today.Year - 1, 1, 1), DateTime.Today)
        {
        }
    }
}
