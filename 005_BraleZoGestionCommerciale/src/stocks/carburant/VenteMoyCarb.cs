/*
 * Holds an article's id, label and whole-number average sold quantity for each weekday, filled by
 * the order form.
 */
namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public class VenteMoyCarb
    {
        public int id;
        public string lib;
        public int lundi;
        public int mardi;
        public int mercredi;
        public int jeudi;
        public int vendredi;
        public int samedi;
        public int dimanche;

        public VenteMoyCarb()
        {
        }
    }
}
