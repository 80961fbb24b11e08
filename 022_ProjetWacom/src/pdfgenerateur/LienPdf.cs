using System;

namespace pdfgenerateur
{
    /// <summary>
    /// Une liste de bons de livraison signés à imprimer : le client, la période (dates comprises),
    /// le fichier PDF à écrire ; Impression_Image_BL y rend le montant des bons, le fichier écrit
    /// ou l'erreur.
    /// </summary>
    public class LienPdf
    {
        public int num_client { get; set; }
        public DateTime periode1 { get; set; }
        public DateTime periode2 { get; set; }
        public string lienpdf { get; set; } = string.Empty;
        /// <summary>
        /// Somme des wac_montant des bons (en centimes).
        /// </summary>
        public int montant { get; set; }
        public string erreur { get; set; } = string.Empty;
    }
}
