/*
 * Pay element for one employee, job, pay number and rubric, with optional dates, hours and
 * amounts. The virtual emploi and paye navigation properties let Entity Framework lazy-load the
 * related job and pay rows.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class elem_paye
    {
        public short ep_sal { get; set; }

        public short ep_emploi { get; set; }

        public short ep_num_paye { get; set; }

        public short ep_rub { get; set; }

        public string ep_libelle { get; set; }

        public DateTime? ep_dat1 { get; set; }

        public DateTime? ep_dat2 { get; set; }

        public decimal? ep_heures { get; set; }

        public decimal? ep_montant { get; set; }

        public string ep_fix { get; set; }

        public decimal? ep_mt_bull { get; set; }

        public byte? ep_nbj_abs { get; set; }

        public virtual emploi emploi { get; set; }

        public virtual paye paye { get; set; }
    }
}
