/*
 * Holds one category's values. The constructor sets them once and one getter per field reads them
 * back. Nothing here changes them afterwards or talks to the database.
 */
using System.Data;
namespace BraleZo.Autogest
{
    public class Categorie
    {
        char cat;
        string descr;
        decimal prix, rachat, franchise;
        decimal prix_mensuel;
        int km_lim, duree_min;
        decimal km_sup;
        DataTable dt_prix = new DataTable();

        /// <summary>
        /// Parameters map in order onto the fields. No value is checked, so zero or negative
        /// amounts are kept as given.
        /// </summary>
        public Categorie(char c, string des, decimal pr, decimal ra, decimal fr, decimal prmens, int km, int durmin, decimal kmsup)
        {
            cat = c;
            descr = des;
            prix = pr;
            rachat = ra;
            franchise = fr;

            prix_mensuel = prmens;
            km_lim = km;
            duree_min = durmin;
            km_sup = kmsup;
        }

        /// <summary>
        /// Joins the code, description and price with " : " and " ; " separators into a single
        /// line.
        /// </summary>
        public string MyToString()
        {
            return cat + " : " + descr + " ; " + prix;
        }
        public decimal Price()
        {
            return prix;
        }

        public char Catv() { return cat; }
        public decimal Rachatv() { return rachat; }
        public decimal Franchisev() { return franchise; }
        public string Descrv() { return descr; }
        public decimal Prix_mens() { return prix_mensuel; }
        public int Km() { return km_lim; }
        public int Durmin() { return duree_min; }
        public decimal Kmsup() { return km_sup; }
    }
}
