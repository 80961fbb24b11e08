/*
 * Holds one line's reference, label, quantity, unit price, two decimal amounts and two integer
 * codes, filled only through the constructors.
 */
namespace BraleZo.GestionCommerciale
{
    class recap_prod
    {
        public int _id;
        public int _ctva;
        /// <summary>
        /// Either constructor overwrites these empty-string defaults with its arguments, which may
        /// be null.
        /// </summary>
        public string _ref = "";
        public string _lib = "";
        public decimal _qte;
        public decimal _pu;
        public decimal _ht;
        public decimal _tva;

        public recap_prod(string refer, string lib, decimal qte, decimal pu, decimal ht, decimal tva, int id, int ctva)
        {
            _ref = refer;
            _lib = lib;
            _qte = qte;
            _pu = pu;
            _ht = ht;
            _tva = tva;
            _id = id;
            _ctva = ctva;
        }

        /// <summary>
        /// This overload leaves _id and _ctva at zero, so an object built here cannot be told apart
        /// from one given zero codes.
        /// </summary>
        public recap_prod(string refer, string lib, decimal qte, decimal pu, decimal ht, decimal tva)
        {
            _ref = refer;
            _lib = lib;
            _qte = qte;
            _pu = pu;
            _ht = ht;
            _tva = tva;
        }
    }
}
