using System.Data;
using BraleZo.BD;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Commandes d'articles pour les clients (commande_client) : client (n° de personne), article,
    /// dates de demande, de commande et de réception prévue, reçu et livré (O/N), commentaire ;
    /// une commande ajoutée porte l'utilisateur qui la saisit.
    /// </summary>
    public class Form_commandes_clients : divers.Form_liste_libelles
    {
        public Form_commandes_clients()
            : base("Form_commandes_clients", "COMMANDES CLIENTS",
                "select comcli_id, comcli_pers, pers_nom, comcli_art, art_libelle, comcli_date_demande, comcli_date_commande, comcli_date_reception_prevue, " +
                " comcli_recu, comcli_livre, comcli_commentaire, comcli_util_suivi from commande_client " +
                " left join personne on pers_id=comcli_pers left join article on art_id=comcli_art order by comcli_date_demande desc, comcli_id desc",
                "commande_client", "comcli_id", typeof(int),
                new[] { "comcli_pers", "comcli_art", "comcli_date_demande", "comcli_date_commande", "comcli_date_reception_prevue", "comcli_recu", "comcli_livre", "comcli_commentaire", "comcli_util_suivi" },
                new[] { "@comcli_pers", "@comcli_art", "@comcli_date_demande", "@comcli_date_commande", "@comcli_date_reception_prevue", "@comcli_recu", "@comcli_livre", "@comcli_commentaire", "@comcli_util_suivi" },
                null)
        {
        }

        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            r["comcli_util_suivi"] = Class_user._id;
            return base.Numeroter(bd, r);
        }
    }
}
