namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Brouillard de caisse : ce qui est entré dans la caisse et en est sorti sur la période, les
    /// règlements des ventes par mode (reglement, comme le contrôle de caisse les compte) et les
    /// mouvements de caisse (sorties F, A, L en négatif ; le double d'un chèque différé, compté
    /// dans ses règlements, laissé de côté comme au contrôle de caisse).
    /// </summary>
    public class Form_brouillard_caisse : Form_stats_periode
    {
        internal const string lignes =
            "select regl_date as [Date], regl_caisse as [Caisse], regl_sous_caisse as [Sous caisse], 'R' as [Code], 'REGLEMENT '+mr_libelle as [Libellé], mr_libelle as [Mode], regl_montant as [Montant] "
            + "from reglement left join mode_reglement on mr_id=regl_mode where regl_date>=@debut and regl_date<@fin "
            + "union all select mc_date_mvt, mc_caisse, mc_sous_caisse, mc_code, mc_libelle, isnull(mr_libelle,mc_mode_p), case when mc_code in ('F','A','L') then -mc_montant else mc_montant end "
            + "from mvt_caisse left join mode_reglement on cast(mr_id as nvarchar(10))=mc_mode_p where mc_date_mvt>=@debut and mc_date_mvt<@fin "
            + "and not (mc_code='Z' and mc_mode_p='X' and mc_ref=99999)";

        public Form_brouillard_caisse()
            : base("Brouillard de caisse", lignes + " order by 1")
        {
        }
    }
}
