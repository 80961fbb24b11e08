namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Remboursements de chèques impayés encaissés en caisse sur une période (mouvements de caisse
    /// de code B) : caisse, date, client, libellé, mode de règlement et montant.
    /// </summary>
    public class FormVisuRembtChequesImpayes : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public FormVisuRembtChequesImpayes()
            : base("REMBOURSEMENTS DE CHEQUES IMPAYES",
                   "select mc_caisse as caisse, mc_sous_caisse as sous_caisse, mc_date_mvt as date, mc_client as num_client, "
                   + " pers_nom+' '+pers_prenom as client, mc_libelle as libelle, mr_libelle as mode, mc_montant as montant "
                   + " from mvt_caisse "
                   + " left join client_credit on cc_id=mc_client left join personne on pers_id=cc_pers "
                   + " left join mode_reglement on cast(mr_id as nvarchar(255))=mc_mode_p "
                   + " where mc_code='B' and mc_date_mvt>=@deb and mc_date_mvt<@fin order by mc_date_mvt")
        {
        }
    }
}
