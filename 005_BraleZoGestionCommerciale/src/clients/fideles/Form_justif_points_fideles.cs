using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Justification des points de fidélité sur une période : chaque mouvement de points (ventes,
    /// ajouts, retraits) avec sa date, le client, l'agent, la caisse et la raison.
    /// </summary>
    public class Form_justif_points_fideles : Form_etat_periode
    {
        public Form_justif_points_fideles()
            : base("JUSTIFICATION DES POINTS DE FIDELITE",
                "select pf_date as date, pf_client as client, pers_nom+' '+pers_prenom as nom, pf_points as points, pf_raison as raison, "
                + " util_login as agent, pf_caisse as caisse, pf_sous_caisse as sous_caisse, pf_perime as perime "
                + " from points_fidelite left join personne on pers_id=pf_client left join utilisateur on util_id=pf_agent "
                + " where pf_date>=@deb and pf_date<@fin order by pf_date")
        {
        }
    }
}
