using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.stocks.facture.ardp
{
    /// <summary>
    /// Ventes en caisse d'un article ARDP sous un numéro de retour (vente_ardp) : date, caisse,
    /// poste et quantité vendue.
    /// </summary>
    public class Form_liste_vente_ardp_num : Form_etat_grille
    {
        /// <param name="art">article (art_id)</param>
        /// <param name="num">numéro de retour ARDP (va_num)</param>
        /// <param name="produit">libellé de l'article, repris dans le titre</param>
        public Form_liste_vente_ardp_num(int art, int num, string produit)
            : base("VENTES ARDP " + produit + " - N° " + num,
                "select va_date as Date, va_caisse as Caisse, va_poste as Poste, va_qte as Quantite " +
                " from vente_ardp where va_art=@art and va_num=@num order by va_date",
                "@art", art, "@num", num)
        {
        }
    }
}
