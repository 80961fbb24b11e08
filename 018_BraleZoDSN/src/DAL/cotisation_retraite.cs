/*
 * Row with four short number fields, three rates and amounts (A, B, C) and a flat amount. The
 * rates and amounts appear twice, once unsuffixed and once with the _sal suffix. Three virtual
 * navigations link the row to its paye, retraite_complementaire and emploi rows, and nothing here
 * assigns them.
 */
namespace BraleZo.DSN.DAL
{
    public partial class cotisation_retraite
    {
        public short cr_num_sala { get; set; }
        public short cr_num_paye { get; set; }
        public short cr_num_emploi { get; set; }
        public short cr_retr_id { get; set; }
        public decimal cr_taux_A { get; set; }
        public decimal cr_taux_B { get; set; }
        public decimal cr_taux_C { get; set; }
        public decimal cr_mt_A { get; set; }
        public decimal cr_mt_B { get; set; }
        public decimal cr_mt_C { get; set; }
        public decimal cr_mt_forfait { get; set; }
        public decimal cr_taux_A_sal { get; set; }
        public decimal cr_taux_B_sal { get; set; }
        public decimal cr_taux_C_sal { get; set; }
        public decimal cr_mt_A_sal { get; set; }
        public decimal cr_mt_B_sal { get; set; }
        public decimal cr_mt_C_sal { get; set; }
        public decimal cr_mt_forfait_sal { get; set; }
    
        public virtual paye paye { get; set; }
        public virtual retraite_complementaire retraite_complementaire { get; set; }
        public virtual emploi emploi { get; set; }
    }
}
