namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Edition des virements d'une paye (bouton « Editer Virements » de l'édition des bulletins) :
    /// l'ordre de virement des salaires, montants modifiables avant l'impression.
    /// </summary>
    public class FormVirements : Form_virt_bancaire
    {
        public FormVirements(int num_paye) : base(num_paye, true)
        {
        }
    }
}
