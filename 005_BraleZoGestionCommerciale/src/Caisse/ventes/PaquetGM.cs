/*
 * Plain mutable holder of two strings and one integer, with no validation.
 */
namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public class PaquetGM
    {
        public string lib;
        public string refer;
        public int qte;
    }
}
