namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Une ligne de bon de préparation : l'article, sa quantité, son stock, sa famille, son rayon
    /// et la remarque de la ligne de commande.
    /// </summary>
    public class ClassArticlepreparation
    {
        public int Art_id { get; set; }
        public string Ref { get; set; }
        public string Designation { get; set; }
        public decimal Qte { get; set; }
        public decimal Stock { get; set; }
        public string Famille { get; set; }
        public string Rayon { get; set; }
        public string Remarque { get; set; }
    }
}
