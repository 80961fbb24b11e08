/*
 * Holds a number and a tax-inclusive amount. The constructor leaves _tva at its default of 0.
 */
namespace BraleZo.Norme
{
    public class Cat_melverio
    {
        public string _num;
        public decimal _mt_ttc;
        public int _tva;

        public Cat_melverio(string num, decimal ttc)
        {
            this._num = num;
            this._mt_ttc = ttc;
        }
    }
}
