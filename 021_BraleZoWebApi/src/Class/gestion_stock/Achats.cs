using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// A purchase of an article (invoice or delivery note).
    /// </summary>
    public class Achats
    {
        public DateTime Date { get; set; }

        public decimal Qte { get; set; }

        public decimal Montant { get; set; }

        public string Fournisseur { get; set; }

        public int Enregistrement_Compta { get; set; }
    }
}
