/*
 * Fiscal assignment row: Nic_fiscal, Code_Insee and Type_personnel as text, with non-nullable
 * short Effectif and Millesime.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_affectation_fiscale
    {
        public string Nic_fiscal { get; set; }

        public short Effectif { get; set; }

        public string Code_Insee { get; set; }

        public string Type_personnel { get; set; }

        public short Millesime { get; set; }
    }
}
