using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Fenêtre des règlements de l'écran de vente au clavier : la même que celle des caisses
    /// tactiles (modes, montants, chèques, rendu, fidélité), sous les constructeurs que ses
    /// appelants emploient.
    /// </summary>
    public class Form_reglements : Form_reglements_tactile
    {
        private static UltraGrid sans_grille;

        /// <summary>
        /// Règlement d'une facture (fac) sur la caisse et la sous-caisse données.
        /// </summary>
        public Form_reglements(int fac, string nom, int cli, int caisse, int souscaisse, decimal montant, bool immediat, decimal accompte)
            : base(fac, nom, cli, caisse, souscaisse, montant, immediat, accompte)
        {
        }

        /// <summary>
        /// Règlement du ticket de la grille de vente grid.
        /// </summary>
        public Form_reglements(string nom, int cli, decimal montant, decimal accompte, ref UltraGrid grid)
            : base(nom, cli, montant, accompte, ref grid)
        {
        }

        /// <summary>
        /// Règlements que l'appelant enregistre lui-même depuis tab_regl et tab_cheq (reste d'une
        /// vente passée, échange de chèque) : reglement_seul le dit ; grid, la grille d'où vient
        /// la somme.
        /// </summary>
        public Form_reglements(string nom, int cli, decimal montant, decimal accompte, ref UltraGrid grid, bool reglement_seul)
            : base(nom, cli, montant, accompte, ref grid)
        {
        }

        /// <summary>
        /// Règlements que l'appelant enregistre lui-même, sans grille de vente.
        /// </summary>
        public Form_reglements(string nom, int cli, decimal montant, decimal accompte, bool reglement_seul)
            : base(nom, cli, montant, accompte, ref sans_grille)
        {
        }
    }
}
