/*
 * Pay figures for one salarie_Id over the period from debut_periode to fin_periode. Every amount
 * is nullable, and emploi_id is an optional short.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Remuneration
    {
        public DateTime debut_periode { get; set; }

        public DateTime fin_periode { get; set; }

        public int salarie_Id { get; set; }

        public decimal? montant_salaire_base { get; set; }

        public decimal? montant_salaire_retabli { get; set; }

        public decimal? remuneration_brut_non_plaf { get; set; }

        public decimal? salaire_brut_soumis_contrib_assurance_chomage { get; set; }

        public short? emploi_id { get; set; }

        public int ID { get; set; }
    }
}
