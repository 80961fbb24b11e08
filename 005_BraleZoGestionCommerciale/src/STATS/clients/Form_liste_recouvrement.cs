namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Clients mis en recouvrement (recouvrement) : total TTC de leurs factures, réglé et reste
    /// dû (comme à la mise en recouvrement, Form_mise_recouvrement).
    /// </summary>
    public class Form_liste_recouvrement : STATS.Form_etat_grille
    {
        public Form_liste_recouvrement()
            : base("CLIENTS EN RECOUVREMENT",
                "select cc_id as Client, pers_nom as Nom, pers_prenom as Prenom, pers_tel as Tel, pers_gsm as Gsm, f.ttc as Facture_TTC, f.regle as Regle, " +
                " isnull(f.ttc,0)-isnull(f.regle,0) as Reste_du " +
                " from recouvrement join client_credit on cc_id=rec_cli join personne on pers_id=cc_pers " +
                " left join (select fv_cli, sum((select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num)) as ttc, " +
                "   sum((select isnull(sum(regl_montant-regl_rendu),0) from reglement where regl_fac=fv_fac_num)) as regle from facture_vente group by fv_cli) f on f.fv_cli=cc_id " +
                " order by pers_nom, pers_prenom")
        {
        }
    }
}
