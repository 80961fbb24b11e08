using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// One line of a quote or of a sale sent to VenteController.
    /// </summary>
    public class Elem_Devis
    {
        public int Ed_devis { get; set; }

        public short Ed_ligne { get; set; }

        public int Ed_art { get; set; }

        public short? Ed_ref { get; set; }

        public string Ed_libelle { get; set; }

        public short Ed_famille { get; set; }

        public decimal Ed_qte { get; set; }

        public decimal Ed_pruht { get; set; }

        public decimal Ed_ht { get; set; }

        public decimal Ed_tva { get; set; }

        public decimal Ed_remise { get; set; }

        public byte Ed_ctva { get; set; }
    }
}
