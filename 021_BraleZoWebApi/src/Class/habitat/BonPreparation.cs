/*
 * Preparation note tied to an order, with nullable state and dates and a string Bp_reliquat. It
 * carries both Bp_bon_commande and BonCommande_ID plus Client_ID, and nothing here keeps the two
 * order keys equal. Lines and a single remark are attached objects that stay null until set.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.habitat
{
    public class BonPreparation
    {
        public int Bp_bon_commande { get; set; }
        public int Bp_id { get; set; }
        public short? Bp_etat { get; set; }
        public DateTime? Bp_date { get; set; }
        public DateTime? Bp_date_valid { get; set; }
        public string Bp_reliquat { get; set; }
        public int BonCommande_ID { get; set; }
        public int Client_ID { get; set; }

        public List<Elem_bon_preparation> liste_elems_preparation { get; set; }
        public RemarqueBonPreparation Remarque { get; set; }
    }
}
