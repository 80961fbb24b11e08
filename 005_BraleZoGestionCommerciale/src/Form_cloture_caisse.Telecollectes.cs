namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse
    {
        /// <summary>
        /// Dernière étape de la comptabilisation de la clôture, après l'équilibre, les mouvements et
        /// les ventes par famille : le détail des télécollectes (table telecollecte, saisi au
        /// contrôle de caisse). Aucun fichier ne montre quelles écritures il passe : l'étape
        /// n'écrit rien et laisse la clôture continuer (README).
        /// </summary>
        private bool DetailTelecollectes()
        {
            return true;
        }
    }
}
