using System;
using System.Collections.Generic;

namespace BraleZo.Norme
{
    public partial class ClassVente
    {
        /// <summary>
        /// CreerVente as the classic till window (GestionCommerciale caisse.Form_vente) calls it:
        /// the parameter list of RecupVenteExterne, with the screen's total (_ttc), change given
        /// (_a_rendre) and express flag (_express), which the recording does not read: it sums the
        /// lines itself and checks them against the payments. Records through the main CreerVente.
        /// </summary>
        public static bool CreerVente(bool OpenAndClose, int util, int caisse, int sous_caisse, out DateTime date,
            int num_bl, int num_cli, string cli_nom, int vendeur, DateTime _date_liv, bool facturer, decimal tauxEscompte, int pompe, int pompiste, int stock,
            List<Class_ligne_vente> tab_lignes, List<Reglement> tab_regl, List<Class_cheq_encaiss> tab_infos_cheq, string[] _tab_comm, int _devis_id, List<Class_menu> _liste_menu, Class_commande_menu _commande_menu, string _divers, int _compte_soc,
            decimal _ttc, decimal _a_rendre, int _reservation_client_id, string _remarque, int _client_fidele, int _pts_a_retirer, int _kdo_id, bool _express,
            int veh_id, int km, string _ticket_melverio, string _carte_station_code, long ticketNumAnulle, string comTicketAnnule,
            out int facNum, out int blNum, out long ticketNum, ref int fac_id, List<Registre_carburant> tab_registre_carb, string ref_bon_commande)
        {
            return CreerVente(OpenAndClose, util, caisse, sous_caisse, out date,
                num_bl, num_cli, cli_nom, vendeur, _date_liv, facturer, tauxEscompte, pompe, pompiste, stock,
                tab_lignes, tab_regl, tab_infos_cheq, _tab_comm, _devis_id, _liste_menu, _commande_menu, _divers, _compte_soc,
                _reservation_client_id, _remarque, _client_fidele, _pts_a_retirer, _kdo_id,
                veh_id, km, _ticket_melverio, _carte_station_code, ticketNumAnulle, comTicketAnnule,
                out facNum, out blNum, out ticketNum, ref fac_id, tab_registre_carb, ref_bon_commande);
        }
    }
}
