/*
 * Holds a short Tva_id with a decimal Tva_taux, a label and a Tva_code_decl string.
 */
namespace BraleZo.WebApi.Class
{
    public class TVA
    {
        public short Tva_id { get; set; }

        public decimal Tva_taux { get; set; }

        public string Tva_libelle { get; set; }

        public string Tva_code_decl { get; set; }
    }
}
