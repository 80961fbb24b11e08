/*
 * Describes one entry with a long id, an int poste, dates, journal, analytic code, label,
 * reference, amount and lettrage, validation and export fields, linked to utilisateur,
 * exercice_comptable, plan_comptable and journal_comptable objects. The utilisateur navigation is
 * wholly internal; the other three are public.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class ecriture_comptable
    {
        public long ec_id { get; set; }
        public int ec_poste { get; set; }
        public System.DateTime ec_date_ecr { get; set; }
        public string ec_journal { get; set; }
        public string ec_code_ana { get; set; }
        public string ec_libelle { get; set; }
        public string ec_ref { get; set; }
        public decimal ec_montant { get; set; }
        public string ec_deb_cred { get; set; }
        public string ec_lettrage { get; set; }
        public Nullable<System.DateTime> ec_date_let { get; set; }
        public Nullable<short> ec_util { get; set; }
        public Nullable<System.DateTime> ec_date_util { get; set; }
        /// <summary>
        /// Short, the same type as exercice_comptable.ec_id, whose ecriture_comptable set lists
        /// this class.
        /// </summary>
        public Nullable<short> ec_exo_cpt { get; set; }
        public string ec_lt { get; set; }
        public Nullable<int> ec_ag { get; set; }
        public Nullable<System.DateTime> ec_date_valid { get; set; }
        public Nullable<System.DateTime> ec_date_piece { get; set; }
        public Nullable<int> ec_num_ecr { get; set; }
        public string ec_export { get; set; }
        public string ec_origine { get; set; }
        /// <summary>
        /// Nullable bool kept separate from the ec_export string; an unset value is neither true
        /// nor false.
        /// </summary>
        public Nullable<bool> ec_export_serveur { get; set; }
    
        internal virtual utilisateur utilisateur { get; set; }
        public virtual exercice_comptable exercice_comptable { get; set; }
        public virtual plan_comptable plan_comptable { get; set; }
        public virtual journal_comptable journal_comptable { get; set; }
    }
}
