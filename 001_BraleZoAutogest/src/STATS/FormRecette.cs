using System;

namespace BraleZo.Autogest.STATS
{
    /// <summary>
    /// Recette du jour : les règlements des contrats reçus sur la période (le jour par défaut),
    /// totalisés par mode de règlement.
    /// </summary>
    public class FormRecette : Form_liste_periode
    {
        public FormRecette()
        {
            Text = "Recette du jour";
        }

        protected override string Requete()
        {
            return "select mr_libelle as mode, count(*) as nb, sum(regl_montant) as montant from reglement"
                + " left join mode_reglement on mr_id=regl_mode"
                + " where regl_fac in (select rl_contrat from reservation_loc where rl_contrat>0) and regl_date>=@deb and regl_date<@fin"
                + " group by mr_libelle order by mr_libelle";
        }

        protected override string Totaux()
        {
            return "Total : " + Somme("montant").ToString("0.00");
        }
    }
}
