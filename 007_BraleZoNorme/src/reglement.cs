/*
 * Holds one payment: mode, amount, change due, label, flag, order and a sequence id.
 */
namespace BraleZo.Norme
{
	public class Reglement
	{
		public int mode;
		public decimal montant;
		public decimal a_rendre;
		public string libelle="";
		public bool portefeuille;
		public int ordre;
		/// <summary>
		/// The constructor does not set this field, so it stays 0 until assigned elsewhere.
		/// </summary>
		public long id_seq;
		//constructeur
		public Reglement(int mode, decimal montant, string libelle, bool plus_tard, int ordre, decimal rendu)
		{
			this.mode= mode;
			this.montant= montant;
			this.libelle = libelle;
			// The plus_tard argument is stored in portefeuille.
			this .portefeuille = plus_tard;
			this.ordre = ordre;
			// The last parameter, rendu, fills a_rendre.
			this.a_rendre= rendu;
		}
	}
}
