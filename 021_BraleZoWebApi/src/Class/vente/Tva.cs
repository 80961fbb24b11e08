/*
 * A Tva row for the vente namespace; tva_id is a byte here, whereas the TVA class uses a short.
 */
using System.ComponentModel.DataAnnotations;


namespace BraleZo.WebApi.Class.vente
{
    public class Tva
    {
        public byte tva_id { get; set; }

        public decimal tva_taux { get; set; }

        public string tva_libelle { get; set; }

        public string tva_code_decl { get; set; }
    }
}
