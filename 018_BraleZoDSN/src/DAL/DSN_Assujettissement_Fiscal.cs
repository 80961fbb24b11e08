/*
 * Entity behind the DSN_Assujettissement_Fiscal set. For one daf_date it records, as nullable
 * flags, which levies apply and, as nullable amounts, the matching bases, plus an optional
 * daf_millesime.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Assujettissement_Fiscal
    {
        public DateTime daf_date { get; set; }

        public bool? daf_assujetis_taxe_apprentisage { get; set; }

        public bool? daf_assujettis_contrib_supplem_apprentissage { get; set; }

        public bool? daf_assujettis_peec { get; set; }

        public bool? daf_assujettis_fpc { get; set; }

        public bool? daf_assujettis_taxe_salaire { get; set; }

        public bool? daf_assujettis_cvae { get; set; }

        public bool? daf_pefc_cdd { get; set; }

        /// <summary>
        /// There are three separate assiette amounts, one per numbered rate, rather than a single
        /// base for the salary tax.
        /// </summary>
        public decimal? daf_assiette_taxe_salaire_taux_1 { get; set; }

        public decimal? daf_assiette_taxe_salaire_taux_2 { get; set; }

        public decimal? daf_assiette_taxe_salaire_taux_3 { get; set; }

        public decimal? daf_base_taxe_apprentissage { get; set; }

        public decimal? daf_base_contrib_supplem_apprentissage { get; set; }

        public decimal? daf_base_peec { get; set; }

        public decimal? daf_base_fpc { get; set; }

        public decimal? daf_base_taxe_salaire { get; set; }

        public decimal? daf_base_cvae { get; set; }

        public decimal? daf_base_pefc_cdd { get; set; }

        public short? daf_millesime { get; set; }
    }
}
