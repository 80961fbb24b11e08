/*
 * Holds company-wide payroll settings: contribution body codes, seniority rules, retirement and
 * insurance organisation codes, display switches, tax options and several accounts.
 */
namespace BraleZo.DSN.DAL
{
    using System;
    
    public partial class infos_paye
    {
        public string ip_code_ape { get; set; }
        public string ip_ursaaf { get; set; }
        public string ip_num_ursaaf { get; set; }
        public string ip_assedic { get; set; }
        public string ip_convention { get; set; }
        /// <summary>
        /// ip_periode_anciennete and ip_pourc_anciennete are nullable shorts, so either may be
        /// absent, and a percentage stored here is a whole number no larger than 32767.
        /// </summary>
        public Nullable<short> ip_periode_anciennete { get; set; }
        public Nullable<short> ip_pourc_anciennete { get; set; }
        public string ip_code_org_retraite_emp { get; set; }
        public string ip_num_rattach_retraite_emp { get; set; }
        public string ip_code_org_retraite_cad { get; set; }
        public string ip_num_rattach_retraite_cad { get; set; }
        public string ip_code_capimmec_cad { get; set; }
        public string ip_num_capimmec_cad { get; set; }
        /// <summary>
        /// Account numbers such as ip_compte_tiket_resto and ip_compte_pas are nullable ints, so
        /// null means no account is set.
        /// </summary>
        public Nullable<int> ip_compte_tiket_resto { get; set; }
        public string ip_renfort_lodeom { get; set; }
        public string ip_secteur_at { get; set; }
        public string ip_risque_at { get; set; }
        /// <summary>
        /// Many options here (ip_plus_19, ip_lodeom, ip_cice, the ip_affiche_ fields) are strings
        /// rather than bools. The type does not enforce their allowed values, so a reader must
        /// compare the text.
        /// </summary>
        public string ip_plus_19 { get; set; }
        public string ip_lodeom { get; set; }
        public string ip_org_formation { get; set; }
        public string ip_gmp_mensuel { get; set; }
        public string ip_idcc { get; set; }
        public string ip_affiche_coeff { get; set; }
        public string ip_affiche_contrat { get; set; }
        public string ip_affiche_emploi { get; set; }
        public string ip_affiche_categorie { get; set; }
        public string ip_cice { get; set; }
        public string ip_org_dispo { get; set; }
        /// <summary>
        /// Mutuelle and prevoyance each get a parallel set of fields: contract number, name, two
        /// address lines, and organisation, delegate, population and option codes.
        /// </summary>
        public string ip_mutuelle_num_contrat { get; set; }
        public string ip_mutuelle_nom { get; set; }
        public string ip_mutuelle_adr1 { get; set; }
        public string ip_mutuelle_adr2 { get; set; }
        public string ip_prevoyance_num_contrat { get; set; }
        public string ip_prevoyance_nom { get; set; }
        public string ip_prevoyance_adr1 { get; set; }
        public string ip_prevoyance_adr2 { get; set; }
        public string ip_mutuelle_code_org { get; set; }
        public string ip_mutuelle_code_delegataire { get; set; }
        public string ip_mutuelle_code_population { get; set; }
        public string ip_mutuelle_code_option { get; set; }
        public string ip_prevoyance_code_org { get; set; }
        public string ip_prevoyance_code_delegataire { get; set; }
        public string ip_prevoyance_code_population { get; set; }
        public string ip_prevoyance_code_option { get; set; }
        public string ip_plus_9 { get; set; }
        public Nullable<int> ip_compte_pas { get; set; }
        public string ip_taxe_salaire { get; set; }
        public string ip_plus_49 { get; set; }
        public string ip_taxe_sal_carbu { get; set; }
        public string ip_prime_anciennete_perm { get; set; }
        public string ip_prime_anciennete_basee_sur_salaire_mini_conv { get; set; }
        public string ip_salaire_base_mini_base_sur_salaire_conv { get; set; }
        /// <summary>
        /// ip_cp_maladie and ip_regroupe_conges are also strings, so any text value is accepted.
        /// </summary>
        public string ip_cp_maladie { get; set; }
        public string ip_regroupe_conges { get; set; }
    }
}
