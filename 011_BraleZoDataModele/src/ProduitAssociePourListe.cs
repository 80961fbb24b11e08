using System.ComponentModel.DataAnnotations;


namespace BraleZo.Data.Modele
{
    /// <summary>
    /// Flat list row for an associated product: id, label, whole-number quantity, remark and Puvht
    /// price.
    /// </summary>
    public class ProduitAssociePourListe
    {
        public int Id { get; set; }
        public string Libelle { get; set; }
        public int Qte { get; set; }
        public string Remarque { get; set; }
        public decimal Puvht { get; set; }
    }
}
