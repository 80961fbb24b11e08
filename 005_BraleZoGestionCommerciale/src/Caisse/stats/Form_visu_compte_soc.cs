namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Mouvements de caisse imputés à un compte de la société sur la période.</summary>
    public class Form_visu_compte_soc : Form_stats_periode
    {
        public Form_visu_compte_soc()
            : base("Mouvements imputés aux comptes de la société",
                   "select mc_date_mvt as [Date], mc_caisse as [Caisse], mc_imput_cpt as [Compte], mc_libelle as [Libellé], mc_mode_p as [Mode], mc_montant as [Montant] from mvt_caisse where mc_date_mvt>=@debut and mc_date_mvt<@fin and isnull(mc_imput_cpt,'')<>'' order by mc_imput_cpt, mc_date_mvt")
        {
        }
    }
}
