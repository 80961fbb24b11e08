/*
 * Plain data holder for one client record with person, address, navire, carburant, date and actif
 * fields; it has no behavior.
 */
namespace BraleZo.GestionCommerciale.clients.carbu_bleu
{
    public class Class_client_carbu_bleu
    {
        public string Ccb_nom_personne { get; set; }
        public string Ccb_adresse { get; set; }
        public int Ccb_code_postale { get; set; }
        public string Ccb_localite { get; set; }
        public string Ccb_nom_navire { get; set; }
        public int Ccb_numero_navire { get; set; }
        public string Ccb_carburant { get; set; }
        /// <summary>
        /// The entry and exit dates are nullable, so either may be absent. The int fields default
        /// to zero.
        /// </summary>
        public System.Nullable<System.DateTime> Ccb_date_entree { get; set; }
        public System.Nullable<System.DateTime> Ccb_date_sortie { get; set; }
        public string Ccb_actif { get; set; }
    }
}
