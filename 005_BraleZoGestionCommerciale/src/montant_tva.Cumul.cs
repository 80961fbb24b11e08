/*
 * Pairs a label and an integer id with a decimal base and a decimal amount, both set to zero on
 * creation.
 */
namespace BraleZo.GestionCommerciale
{
    class montant_tva
    {
        public string tva_lib;
        public int tva_id;
        public decimal tva_base;
        public decimal tva_montant;

        public montant_tva(string lib, int code)
        {
            tva_lib = lib;
            tva_id = code;
            tva_base = 0;
            tva_montant = 0;
        }
    }
}
