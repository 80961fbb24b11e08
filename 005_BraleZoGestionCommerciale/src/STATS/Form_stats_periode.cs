using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Base des états des ventes sur une période (par famille, par groupe) : chaque état porte
    /// ses propres contrôles et son chargement.
    /// </summary>
    public class Form_stats_periode : Form
    {
        protected virtual void selection_agence() { }
        protected virtual void sous_caisse_util() { }
        protected virtual void valtelio() { }
        protected virtual void charger() { }
        protected virtual void affiche_cpt_soc() { }
        protected virtual void affiche_heure() { }
        protected virtual void Imprimer() { }
    }
}
