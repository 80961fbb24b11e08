/*
 * Holds a name and two lines adr1 and adr2; it is the type of ClassVente.info_fac_div.
 */
namespace BraleZo.Norme
{
    public class Info_fac_divers
    {
        public string nom = "";
        public string adr1 = "";
        public string adr2 = "";

        public Info_fac_divers(string nom, string adr1, string adr2)
        {
            this.nom = nom;
            this.adr1 = adr1;
            this.adr2 = adr2;
        }
    }
}
