/*
 * Adds optional order details to one order: commercial, validity and delivery dates, deposit
 * amount and date, quote number, file reference, and two flag-like strings. It links back to the
 * order, to a quote and to two people.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class info_compl_bon_commande
    {
        public int icbc_bon { get; set; }
        public Nullable<short> icbc_commercial { get; set; }
        public Nullable<System.DateTime> icbc_date_validite { get; set; }
        public Nullable<int> icbc_adr_livr { get; set; }
        public Nullable<System.DateTime> icbc_date_livr { get; set; }
        public Nullable<int> icbc_contact { get; set; }
        public Nullable<decimal> icbc_accompte { get; set; }
        public Nullable<System.DateTime> icbc_date_accompte { get; set; }
        public Nullable<int> icbc_devis { get; set; }
        public string icbc_ref_num_dossier { get; set; }
        public string icbc_prise_cote_ok { get; set; }
        public string icbc_poseur_perso { get; set; }

        public virtual bon_commande bon_commande { get; set; }
        public virtual DEVIS DEVIS { get; set; }
        /// <summary>
        /// personne and personne1 are two independent references of the same type. Neither is
        /// derived from the other here.
        /// </summary>
        public virtual personne personne { get; set; }
        public virtual personne personne1 { get; set; }
    }
}
