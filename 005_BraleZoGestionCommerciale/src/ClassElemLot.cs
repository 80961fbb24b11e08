namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Un élément d'un lot (table elem_lot) : l'article, sa famille et la quantité dans le lot.
    /// </summary>
    public class ClassElemLot
    {
        public int _art;
        public int _famille;
        public decimal _qte;
    }
}
