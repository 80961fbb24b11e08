namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Tableau des virements d'une paye (bouton « Tableau Virements » de l'édition des bulletins) :
    /// les salariés payés par virement, leurs coordonnées bancaires et leur net, en lecture seule.
    /// </summary>
    public class FormListeVirements : Form_virt_bancaire
    {
        public FormListeVirements(int num_paye) : base(num_paye, false)
        {
        }
    }
}
