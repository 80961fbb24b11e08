/*
 * Maps one job record of an employee: its dates, contract, category, hours, pay, affiliation codes
 * and withholding settings. It also links to the related category, contract and employee, and to
 * four child collections. The partial declaration lets another file add members to the same class.
 */
namespace BraleZo.DSN.DAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class emploi
    {
        public emploi()
        {
            // Starts each child collection as an empty HashSet so code can add to it without a
            // null check. A HashSet ignores an item added twice when that item counts as equal to
            // one already held.
            this.cotisation_retraite = new HashSet<cotisation_retraite>();
            this.elem_paye = new HashSet<elem_paye>();
            this.retraite_salarie = new HashSet<retraite_salarie>();
            this.cotisation_sal = new HashSet<cotisation_sal>();
        }
    
        public short emp_id { get; set; }
        public short emp_num_sala { get; set; }
        public System.DateTime emp_date_debut { get; set; }
        public string emp_libelle { get; set; }
        public string emp_categorie { get; set; }
        public string emp_contrat { get; set; }
        public decimal emp_heures_semaine { get; set; }
        public short emp_coef { get; set; }
        public decimal emp_salaire_base { get; set; }
        public decimal emp_thor { get; set; }
        public Nullable<decimal> emp_mut_po { get; set; }
        public Nullable<decimal> emp_mut_pp { get; set; }
        /// <summary>
        /// emp_date_fin is nullable, unlike emp_date_debut, so a job with no end date holds null.
        /// </summary>
        public Nullable<System.DateTime> emp_date_fin { get; set; }
        public string emp_code_motif { get; set; }
        public Nullable<short> emp_agence { get; set; }
        public string emp_statut { get; set; }
        public string emp_code_pcs_ese { get; set; }
        public Nullable<System.DateTime> emp_mut_date_affiliation { get; set; }
        public string emp_mut_code_population { get; set; }
        public string emp_mut_code_option { get; set; }
        public Nullable<System.DateTime> emp_prev_date_affiliation { get; set; }
        public string emp_prev_code_population { get; set; }
        public string emp_prev_code_option { get; set; }
        public Nullable<decimal> emp_pourc_prelev { get; set; }
        public string emp_id_taux_pas { get; set; }
        public string emp_type_taux_pas { get; set; }
        public string emp_forfait_jour { get; set; }
        public string emp_boeth { get; set; }
        public string emp_diplome_apprenti { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual, so a subclass or proxy can override them. The
        /// single-valued ones start null until set or loaded.
        /// </summary>
        public virtual categorie_emploi categorie_emploi { get; set; }
        public virtual contrat contrat { get; set; }
        public virtual ICollection<cotisation_retraite> cotisation_retraite { get; set; }
        public virtual ICollection<elem_paye> elem_paye { get; set; }
        public virtual salarie salarie { get; set; }
        public virtual ICollection<retraite_salarie> retraite_salarie { get; set; }
        public virtual ICollection<cotisation_sal> cotisation_sal { get; set; }
    }
}
