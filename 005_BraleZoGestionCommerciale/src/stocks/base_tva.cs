namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Cumul d'un taux de TVA sur une facture d'achat : base HT, TVA et TTC.
    /// </summary>
    public class base_tva
    {
        public decimal base_ht;
        public decimal base_ttc;
        public decimal tva;
    }
}
