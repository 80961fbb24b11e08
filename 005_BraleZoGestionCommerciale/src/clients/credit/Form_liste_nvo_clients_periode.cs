using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Clients en compte créés sur une période : n°, nom, adresse, téléphones, type et date de
    /// création.
    /// </summary>
    public class Form_liste_nvo_clients_periode : Form_etat_periode
    {
        public Form_liste_nvo_clients_periode()
            : base("NOUVEAUX CLIENTS DE LA PERIODE",
                "select cc_id as client, pers_nom as nom, pers_prenom as prenom, pers_adr1 as adresse, pers_cpost as cpost, pers_bdis as ville, "
                + " pers_tel as tel, pers_gsm as gsm, cc_type as type, cc_date_creation as creation "
                + " from client_credit join personne on pers_id=cc_pers "
                + " where cc_date_creation>=@deb and cc_date_creation<@fin order by cc_date_creation")
        {
        }
    }
}
