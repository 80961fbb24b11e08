/*
 * Delivery header tied to an Int32 order key, with nullable state, date and validation date and a
 * string Blc_retour.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.habitat
{
    public class BonLivraisonCommande
    {
        public Int32 Blc_bon_commande { get; set; }
        public Int32 Blc_id { get; set; }
        public Int16? Blc_etat { get; set; }
        public DateTime? Blc_date { get; set; }
        public DateTime? Blc_date_valid { get; set; }
        public String Blc_retour { get; set; }

        /// <summary>
        /// Line list for this delivery, null until assigned.
        /// </summary>
        public List<Elem_bon_livraison> Liste_elements_livraison { get; set; }
    }
}
