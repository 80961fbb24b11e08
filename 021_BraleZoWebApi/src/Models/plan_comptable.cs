/*
 * Holds one plan_comptable row, made of pc_poste, pc_intitule and pc_actif. It also holds the
 * client_credit, ecriture_comptable, famille, fournisseur, mode_reglement, mode_reglement_labo,
 * BANQUE_societe and PARAMETRAGE rows that point at it.
 */
namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public partial class plan_comptable
    {
        /// <summary>
        /// All ten collections start empty, so a new instance can take related rows through Add
        /// without a null check.
        /// </summary>
        public plan_comptable()
        {
            this.client_credit = new HashSet<client_credit>();
            this.ecriture_comptable = new HashSet<ecriture_comptable>();
            this.famille = new HashSet<famille>();
            this.famille1 = new HashSet<famille>();
            this.fournisseur = new HashSet<fournisseur>();
            this.mode_reglement = new HashSet<mode_reglement>();
            this.mode_reglement_labo = new HashSet<mode_reglement_labo>();
            this.BANQUE_societe = new HashSet<BANQUE_societe>();
            this.PARAMETRAGE = new HashSet<PARAMETRAGE>();
            this.PARAMETRAGE1 = new HashSet<PARAMETRAGE>();
        }
    
        public int pc_poste { get; set; }
        public string pc_intitule { get; set; }
        public string pc_actif { get; set; }
    
        public virtual ICollection<client_credit> client_credit { get; set; }
        public virtual ICollection<ecriture_comptable> ecriture_comptable { get; set; }
        public virtual ICollection<famille> famille { get; set; }
        /// <summary>
        /// famille1 and PARAMETRAGE1 are second collections of a type already listed, one for each
        /// extra relationship. PARAMETRAGE1 matches the second account reference on PARAMETRAGE.
        /// </summary>
        public virtual ICollection<famille> famille1 { get; set; }
        public virtual ICollection<fournisseur> fournisseur { get; set; }
        public virtual ICollection<mode_reglement> mode_reglement { get; set; }
        public virtual ICollection<mode_reglement_labo> mode_reglement_labo { get; set; }
        public virtual ICollection<BANQUE_societe> BANQUE_societe { get; set; }
        public virtual ICollection<PARAMETRAGE> PARAMETRAGE { get; set; }
        public virtual ICollection<PARAMETRAGE> PARAMETRAGE1 { get; set; }
    }
}
