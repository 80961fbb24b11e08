/*
 * Holds one register entry: carb and cli numbers, a conteneur, a quantity, an amount, a name and
 * two lines ad1 and ad2. The sole constructor overwrites the empty-string defaults, so a null
 * argument leaves that field null.
 */
namespace BraleZo.Norme
{
    public class Registre_carburant
    {
        public int carb;
        public int cli;
        public string conteneur = "";
        public decimal qte;
        public decimal montant;
        public string nom = "";
        public string ad1 = "";
        public string ad2 = "";

        public Registre_carburant(int carb, int cli, string conteneur, decimal qte, decimal montant, string nom, string ad1, string ad2)
        {
            this.carb = carb;
            this.cli = cli;
            this.conteneur = conteneur;
            this.qte = qte;
            this.montant = montant;
            this.nom = nom;
            this.ad1 = ad1;
            this.ad2 = ad2;
        }
    }
}
