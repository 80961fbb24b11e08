using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Cadeaux remis aux clients fidèles sur une période : date, client, article offert, points
    /// utilisés, agent et caisse.
    /// </summary>
    public class FormListeCadeauxClients : Form_etat_periode
    {
        public FormListeCadeauxClients()
            : base("CADEAUX DES CLIENTS",
                "select ccf_date as date, ccf_client as client, pers_nom+' '+pers_prenom as nom, ccf_art as article, art_libelle as libelle, "
                + " ccf_points as points, util_login as agent, ccf_caisse as caisse, ccf_sous_caisse as sous_caisse "
                + " from cadeau_client_fidel left join personne on pers_id=ccf_client left join article on art_id=ccf_art "
                + " left join utilisateur on util_id=ccf_agent "
                + " where ccf_date>=@deb and ccf_date<@fin order by ccf_date")
        {
        }
    }
}
