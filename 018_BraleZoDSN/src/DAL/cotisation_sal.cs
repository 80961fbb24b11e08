/*
 * Holds one record of payroll figures as plain mutable state: a few short identifiers, a long run
 * of decimal bases, rates and amounts, many optional nullable figures, some strings and a byte,
 * plus three references to other objects. The type does no calculation, validation or persistence
 * of its own. Every property is a public auto-property with no logic in its getter or setter, so
 * values come out exactly as callers set them. Nothing keeps related figures consistent with one
 * another; any ordering or consistency rule lives in the code that fills and reads instances.
 */
namespace BraleZo.DSN.DAL
{
    using System;
    
    /// <summary>
    /// Instances use reference equality, since the class overrides neither Equals nor GetHashCode.
    /// Two objects holding identical figures compare unequal, so a collection that removes
    /// duplicates by equality keeps both.
    /// </summary>
    public class cotisation_sal
    {
        /// <summary>
        /// These three identifiers are short, so they range from -32768 to 32767, and an int must
        /// be cast to be assigned. In an unchecked context (short)40000 wraps to -25536. The class
        /// does not keep them in step with the emploi, paye and salarie references at the end, so
        /// setting one leaves the other untouched.
        /// </summary>
        public short cotsal_num_sala { get; set; }
        public short cotsal_num_paye { get; set; }
        public short cotsal_num_emploi { get; set; }
        /// <summary>
        /// Non-nullable decimals start at 0, so a fresh instance cannot tell a figure that was
        /// never set from one that is truly zero. Decimal keeps its scale, so 1.0m and 1.00m
        /// compare equal but print differently.
        /// </summary>
        public decimal cotsal_cp_acquis { get; set; }
        public decimal cotsal_heures_base { get; set; }
        public decimal cotsal_total_heures { get; set; }
        /// <summary>
        /// No rule links the plafond and tranche values. Nothing here checks their order, their
        /// sign or their sum against any other field.
        /// </summary>
        public decimal cotsal_plafond_A { get; set; }
        public decimal cotsal_plafond_B { get; set; }
        public decimal cotsal_plafond_C { get; set; }
        public decimal cotsal_tranche_A { get; set; }
        public decimal cotsal_tranche_B { get; set; }
        public decimal cotsal_tranche_C { get; set; }
        public decimal cotsal_salaire_brut { get; set; }
        public decimal cotsal_salaire_imposable { get; set; }
        public decimal cotsal_salaire_net { get; set; }
        public decimal cotsal_nb_heures_sup { get; set; }
        public decimal cotsal_mt_heures_sup { get; set; }
        public decimal cotsal_base_csg { get; set; }
        /// <summary>
        /// The name keeps its mixed case as declared. Anything that looks properties up by name
        /// with the default case-sensitive comparison, such as reflection, must use
        /// cotsal_REDUCTION_fillon exactly.
        /// </summary>
        public decimal cotsal_REDUCTION_fillon { get; set; }
        public decimal cotsal_reduction_hsup_po { get; set; }
        public decimal cotsal_reduction_hsup_pp { get; set; }
        public decimal cotsal_base_csg_hsup { get; set; }
        public decimal cotsal_mutuelle_pp { get; set; }
        public decimal cotsal_mutuelle_po { get; set; }
        public decimal cotsal_maladie_po { get; set; }
        public decimal cotsal_maladie_pp { get; set; }
        public decimal cotsal_vieillesse_po_plaf { get; set; }
        public decimal cotsal_vieillesse_pp_plaf { get; set; }
        public decimal cotsal_vieillesse_po_deplaf { get; set; }
        public decimal cotsal_vieillesse_pp_deplaf { get; set; }
        public decimal cotsal_alloc_fam_pp { get; set; }
        public decimal cotsal_AT_pp { get; set; }
        public decimal cotsal_contrib_sol_pp { get; set; }
        public decimal cotsal_fnal_pp_plaf { get; set; }
        public decimal cotsal_fnal_pp_deplaf { get; set; }
        public decimal cotsal_transport_pp { get; set; }
        /// <summary>
        /// Rates like this one are stored beside their bases and amounts with no derived link.
        /// Changing cotsal_taux_base_csg does not recompute cotsal_base_csg or any mt_ field.
        /// </summary>
        public decimal cotsal_taux_base_csg { get; set; }
        public decimal cotsal_csg_ded_impo_po { get; set; }
        public decimal cotsal_csg_non_ded_impo_po { get; set; }
        public decimal cotsal_crds_po { get; set; }
        public decimal cotsal_prevoyance_pp { get; set; }
        public decimal cotsal_AGS_pp { get; set; }
        public decimal cotsal_ass_chomage_po { get; set; }
        public decimal cotsal_ass_chomage_pp { get; set; }
        public decimal cotsal_arcco_non_cadre_1_po { get; set; }
        public decimal cotsal_arcco_non_cadre_1_pp { get; set; }
        public decimal cotsal_arcco_non_cadre_2_po { get; set; }
        public decimal cotsal_arcco_non_cadre_2_pp { get; set; }
        public decimal cotsal_arcco_cadre_A_po { get; set; }
        public decimal cotsal_arcco_cadre_A_pp { get; set; }
        public decimal cotsal_agirc_cadre_B_po { get; set; }
        public decimal cotsal_agirc_cadre_B_pp { get; set; }
        public decimal cotsal_agirc_cadre_C_po { get; set; }
        public decimal cotsal_agirc_cadre_C_pp { get; set; }
        public decimal cotsal_cet_cadre_ABC_po { get; set; }
        public decimal cotsal_cet_cadre_ABC_pp { get; set; }
        public decimal cotsal_agff_A_po { get; set; }
        public decimal cotsal_agff_A_pp { get; set; }
        public decimal cotsal_agff_non_cadre_2_po { get; set; }
        public decimal cotsal_agff_non_cadre_2_pp { get; set; }
        public decimal cotsal_agff_cadre_B_po { get; set; }
        public decimal cotsal_agff_cadre_B_pp { get; set; }
        public decimal cotsal_prevoyance_cadre_A_pp { get; set; }
        public decimal cotsal_apec_B_po { get; set; }
        public decimal cotsal_apec_B_pp { get; set; }
        public decimal cotsal_forf_apec_an_cadre_po { get; set; }
        public decimal cotsal_forf_apec_an_cadre_pp { get; set; }
        public decimal cotsal_forf_gmp_mens_cadre_po { get; set; }
        public decimal cotsal_forf_gmp_mens_cadre_pp { get; set; }
        public decimal cotsal_plafond_gmp_mens { get; set; }
        public decimal cotsal_taxe_apprentissage { get; set; }
        public decimal cotsal_contribution_dvlpt_apprent { get; set; }
        public decimal cotsal_participation_formation { get; set; }
        public decimal cotsal_participation_formation_cdd { get; set; }
        public decimal cotsal_participation_construction_20 { get; set; }
        public decimal cotsal_taxe_salaire { get; set; }
        public decimal cotsal_base_taxe_salaire { get; set; }
        /// <summary>
        /// The mt_ amounts are independent stored values. For example, setting cotsal_maladie_po to
        /// a new figure leaves cotsal_mt_maladie_po at its previous value. Code that changes one
        /// and expects the other to agree must set both itself.
        /// </summary>
        public decimal cotsal_mt_maladie_po { get; set; }
        public decimal cotsal_mt_maladie_pp { get; set; }
        public decimal cotsal_mt_vieillesse_po_plaf { get; set; }
        public decimal cotsal_mt_vieillesse_pp_plaf { get; set; }
        public decimal cotsal_mt_vieillesse_po_deplaf { get; set; }
        public decimal cotsal_mt_vieillesse_pp_deplaf { get; set; }
        public decimal cotsal_mt_alloc_fam_pp { get; set; }
        public decimal cotsal_mt_AT_pp { get; set; }
        public decimal cotsal_mt_contrib_sol_pp { get; set; }
        public decimal cotsal_mt_fnal_pp_plaf { get; set; }
        public decimal cotsal_mt_fnal_pp_deplaf { get; set; }
        public decimal cotsal_mt_transport_pp { get; set; }
        public decimal cotsal_mt_csg_ded_impo_po { get; set; }
        public decimal cotsal_mt_csg_non_ded_impo_po { get; set; }
        public decimal cotsal_mt_crds_po { get; set; }
        public decimal cotsal_mt_prevoyance_pp { get; set; }
        public decimal cotsal_mt_AGS_pp { get; set; }
        public decimal cotsal_mt_ass_chomage_po { get; set; }
        public decimal cotsal_mt_ass_chomage_pp { get; set; }
        public decimal cotsal_mt_arcco_non_cadre_1_po { get; set; }
        public decimal cotsal_mt_arcco_non_cadre_1_pp { get; set; }
        public decimal cotsal_mt_arcco_non_cadre_2_po { get; set; }
        public decimal cotsal_mt_arcco_non_cadre_2_pp { get; set; }
        public decimal cotsal_mt_arcco_cadre_A_po { get; set; }
        public decimal cotsal_mt_arcco_cadre_A_pp { get; set; }
        public decimal cotsal_mt_agirc_cadre_B_po { get; set; }
        public decimal cotsal_mt_agirc_cadre_B_pp { get; set; }
        public decimal cotsal_mt_agirc_cadre_C_po { get; set; }
        public decimal cotsal_mt_agirc_cadre_C_pp { get; set; }
        public decimal cotsal_mt_cet_cadre_ABC_po { get; set; }
        public decimal cotsal_mt_cet_cadre_ABC_pp { get; set; }
        public decimal cotsal_mt_agff_A_po { get; set; }
        public decimal cotsal_mt_agff_A_pp { get; set; }
        public decimal cotsal_mt_agff_non_cadre_2_po { get; set; }
        public decimal cotsal_mt_agff_non_cadre_2_pp { get; set; }
        public decimal cotsal_mt_agff_cadre_B_po { get; set; }
        public decimal cotsal_mt_agff_cadre_B_pp { get; set; }
        public decimal cotsal_mt_prevoyance_cadre_A_pp { get; set; }
        public decimal cotsal_mt_apec_B_po { get; set; }
        public decimal cotsal_mt_apec_B_pp { get; set; }
        public decimal cotsal_mt_taxe_apprentissage { get; set; }
        public decimal cotsal_mt_contribution_dvlpt_apprent { get; set; }
        public decimal cotsal_mt_participation_formation { get; set; }
        public decimal cotsal_mt_participation_formation_cdd { get; set; }
        public decimal cotsal_mt_participation_construction_20 { get; set; }
        public decimal cotsal_mt_taxe_salaire { get; set; }
        public decimal cotsal_mt_csg_hsup { get; set; }
        /// <summary>
        /// Like the fields above, these hors_lopom bases, rates and amounts carry no formula here.
        /// For instance, cotsal_mt_plaf_hors_lopom_po is not derived from
        /// cotsal_base_plaf_hors_lopom and cotsal_taux_plaf_hors_lopom.
        /// </summary>
        public decimal cotsal_base_lopom_plaf { get; set; }
        public decimal cotsal_base_lopom_deplaf { get; set; }
        public decimal cotsal_base_deplaf_hors_lopom { get; set; }
        public decimal cotsal_base_plaf_hors_lopom { get; set; }
        public decimal cotsal_taux_deplaf_hors_lopom { get; set; }
        public decimal cotsal_taux_plaf_hors_lopom { get; set; }
        public decimal cotsal_mt_deplaf_hors_lopom_po { get; set; }
        public decimal cotsal_mt_deplaf_hors_lopom_pp { get; set; }
        public decimal cotsal_mt_plaf_hors_lopom_po { get; set; }
        public decimal cotsal_mt_plaf_hors_lopom_pp { get; set; }
        public decimal cotsal_mt_csg_bonus { get; set; }
        /// <summary>
        /// The coefficient, base and amount for forfait social are three separate values. The _bis
        /// variants further down are nullable while these are not, so an unset figure shows up
        /// differently in each set: 0 here, null there.
        /// </summary>
        public decimal cotsal_base_forfait_social { get; set; }
        public decimal cotsal_mt_forfait_social { get; set; }
        public decimal cotsal_coeff_forfait_social { get; set; }
        public decimal cotsal_base_lodeom { get; set; }
        public decimal cotsal_coeff_lodeom { get; set; }
        public decimal cotsal_montant_lodeom { get; set; }
        /// <summary>
        /// From here most figures are Nullable&lt;decimal&gt; and default to null. Lifted
        /// arithmetic carries null through, so cotsal_base_cplt_af * cotsal_taux_cplt_af gives null
        /// if either operand is null. A comparison such as x &gt; 0m is false when x is null.
        /// Readers should test HasValue or call GetValueOrDefault() before summing or comparing.
        /// </summary>
        public Nullable<decimal> cotsal_salaire_base { get; set; }
        public Nullable<decimal> cotsal_base_forfait_social_bis { get; set; }
        public Nullable<decimal> cotsal_mt_forfait_social_bis { get; set; }
        public Nullable<decimal> cotsal_coeff_forfait_social_bis { get; set; }
        public Nullable<decimal> cotsal_taux_syndicat { get; set; }
        public Nullable<decimal> cotsal_mt_syndicat { get; set; }
        public Nullable<decimal> cotsal_base_cplt_af { get; set; }
        public Nullable<decimal> cotsal_taux_cplt_af { get; set; }
        public Nullable<decimal> cotsal_mt_cplt_af { get; set; }
        public Nullable<decimal> cotsal_base_ded_af { get; set; }
        public Nullable<decimal> cotsal_taux_ded_af { get; set; }
        public Nullable<decimal> cotsal_mt_ded_af { get; set; }
        public Nullable<decimal> cotsal_base_penibilite_univ { get; set; }
        public Nullable<decimal> cotsal_taux_penibilite_univ { get; set; }
        public Nullable<decimal> cotsal_mt_penibilite_univ { get; set; }
        public Nullable<decimal> cotsal_base_penibilite_1_fac { get; set; }
        public Nullable<decimal> cotsal_taux_penibilite_1_fac { get; set; }
        public Nullable<decimal> cotsal_mt_penibilite_1_fac { get; set; }
        public Nullable<decimal> cotsal_base_penibilite_plus_fac { get; set; }
        public Nullable<decimal> cotsal_taux_penibilite_plus_fac { get; set; }
        public Nullable<decimal> cotsal_mt_penibilite_plus_fac { get; set; }
        public Nullable<decimal> cotsal_base_apprenti { get; set; }
        /// <summary>
        /// cotsal_net_a_payer is a separate nullable value with no link to cotsal_salaire_net
        /// above. The two can disagree, and one may be null while the other is 0.
        /// </summary>
        public Nullable<decimal> cotsal_net_a_payer { get; set; }
        public Nullable<decimal> cotsal_mut_pp { get; set; }
        public Nullable<decimal> cotsal_mut_po { get; set; }
        public Nullable<decimal> cotsal_retenue_pas { get; set; }
        public Nullable<decimal> cotsal_taux_pas { get; set; }
        /// <summary>
        /// These string fields default to null and accept any length or content. The class does not
        /// check that cotsal_type_taux_pas or cotsal_id_taux_pas agree with cotsal_taux_pas.
        /// </summary>
        public string cotsal_type_taux_pas { get; set; }
        public string cotsal_id_taux_pas { get; set; }
        public Nullable<decimal> cotsal_to_compl_maladie_pp { get; set; }
        public Nullable<decimal> cotsal_base_compl_maladie_pp { get; set; }
        public Nullable<decimal> cotsal_mt_compl_maladie_pp { get; set; }
        public Nullable<decimal> cotsal_reduction_retraite { get; set; }
        public Nullable<decimal> cotsal_reduction_chomage { get; set; }
        public Nullable<decimal> cotsal_prime_anciennete { get; set; }
        /// <summary>
        /// Byte allows only whole values from 0 to 255, unlike the decimal fields around it. A cast
        /// from a larger integer in an unchecked context wraps, so (byte)300 stores 44. The field
        /// is also nullable, so null and 0 are distinct states.
        /// </summary>
        public Nullable<byte> cotsal_taux_anciennete { get; set; }
        /// <summary>
        /// cotsal_recalc is a plain string with no parsing, no set of allowed values and no default
        /// other than null. Readers must handle null themselves.
        /// </summary>
        public string cotsal_recalc { get; set; }
        public Nullable<decimal> cotsal_mt_net_social { get; set; }
        public Nullable<decimal> cotsal_base_indem_rupconv_retr { get; set; }
        public Nullable<decimal> cotsal_taux_indem_rupconv_retr { get; set; }
        public Nullable<decimal> cotsal_mt_indem_rupconv_retr { get; set; }
        public Nullable<decimal> cotsal_base_cet { get; set; }
        public Nullable<decimal> cotsal_mt_heures_sup_exo_fisc { get; set; }
    
        /// <summary>
        /// The three references start as null, since no constructor sets them. Because they are
        /// virtual, a subclass can override them, for example to load the related object on first
        /// access. The class neither creates nor owns these objects, and several records may point
        /// at the same one.
        /// </summary>
        public virtual emploi emploi { get; set; }
        public virtual paye paye { get; set; }
        public virtual salarie salarie { get; set; }
    }
}
