/*
 * Holds a label, an integer id, a base and an amount for one tva entry.
 */
namespace BraleZo.Win.InterfaceCommerciale
{
    class Montant_tva
    {
        public string tva_lib;
        public int tva_id;
        public decimal tva_base;
        public decimal tva_montant;
        public Montant_tva(string lib, int code)
        {
            tva_lib = lib;
            tva_id = code;
            // The constructor starts base and amount at zero.
            tva_base = 0;
            tva_montant = 0;
        }
    }
}
