/*
 * Holds a label and an integer code, plus a base and an amount that the constructor sets to zero.
 */
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    class Montant_tva
    {
        public string tva_lib;
        public int tva_id  ;
        public decimal tva_base;
        public decimal tva_montant;

        public Montant_tva(string lib, int code)
        {
            tva_lib = lib;
            tva_id = code;
            tva_base = 0;
            tva_montant = 0;

        }
    }
}
