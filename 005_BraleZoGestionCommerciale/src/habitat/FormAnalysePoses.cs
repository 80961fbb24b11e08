using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Analyse des poses d'une période (date de pose des bons de commande habitat,
    /// info_compl_bon_commande_habitat) par poseur (un bon compte pour chacun de ses quatre
    /// poseurs) : nombre de poses, de poses clôturées et annulées, de poses contrôlées, et nombre
    /// de SAV (sav_pose) de ces bons ; impression et export Excel de la grille.
    /// </summary>
    public class FormAnalysePoses : Form_etat_periode
    {
        public FormAnalysePoses()
            : base("ANALYSE DES POSES",
                "select p_id as poseur, p_libelle as libelle, count(*) as poses, "
                + " sum(case when icbc_cloture='O' then 1 else 0 end) as cloturees, "
                + " sum(case when icbc_annule='O' then 1 else 0 end) as annulees, "
                + " sum(case when icbc_ctrl_pose='O' then 1 else 0 end) as controlees, "
                + " sum(case when s.nb is null then 0 else s.nb end) as sav "
                + " from info_compl_bon_commande_habitat join poseur on p_id in (icbc_poseur_1, icbc_poseur_2, icbc_poseur_3, icbc_poseur_4) "
                + " left join (select sp_bon_commande, count(*) as nb from sav_pose group by sp_bon_commande) s on s.sp_bon_commande=icbc_bon "
                + " where icbc_date_pose>=@deb and icbc_date_pose<@fin "
                + " group by p_id, p_libelle order by p_libelle")
        {
        }
    }
}
