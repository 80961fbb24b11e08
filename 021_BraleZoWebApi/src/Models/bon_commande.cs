/*
 * Carries one bon_commande entry and its info_compl_bon_commande collection, with no logic.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class bon_commande
    {
        public int bc_id { get; set; }
        public System.DateTime bc_date { get; set; }
        /// <summary>
        /// A long, wider than the int and short fields beside it.
        /// </summary>
        public long bc_cli { get; set; }
        public short bc_util { get; set; }
        public Nullable<System.DateTime> bc_date_valid { get; set; }
        public Nullable<short> bc_poste { get; set; }
        public Nullable<short> bc_vendeur { get; set; }
        public Nullable<System.DateTime> bc_date_liv { get; set; }
        public Nullable<short> bc_etat { get; set; }

        /// <summary>
        /// Not initialized here, so it is null on a new instance until assigned or loaded.
        /// </summary>
        public virtual ICollection<info_compl_bon_commande> info_compl_bon_commande { get; set; }
    }
}
