/*
 * Holds one fuel register row: fuel, client, container, quantity, amount, name and two address
 * lines.
 */
namespace BraleZo.Norme
{
	public class registre_carburant
	{
		public int carb;
		public int cli;
		public decimal qte;
		public decimal montant;
		public string conteneur="";
		public string nom="";
		public string ad1="";
		public string ad2="";
		/// <summary>
		/// Here conteneur comes before qte and montant. The "" defaults are overwritten, so a null
		/// argument leaves a null field.
		/// </summary>
		public registre_carburant(int carb, int cli, string conteneur, decimal qte, decimal montant, string nom, string ad1, string ad2)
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
