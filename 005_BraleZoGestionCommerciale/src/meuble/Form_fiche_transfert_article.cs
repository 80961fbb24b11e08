namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Fiche de transfert d'articles des magasins de meubles : seuls les deux membres statiques que
    /// les démarrages appellent. Aucun fichier ne montre ce que Maj_stock_et_fac écrit (mise à jour
    /// des stocks et des factures d'une société "meuble" active) : elle ne fait rien ici (README).
    /// </summary>
    public class Form_fiche_transfert_article : System.Windows.Forms.Form
    {
        public static bool _bouton_valid = true;

        public static void Maj_stock_et_fac()
        {
        }
    }
}
