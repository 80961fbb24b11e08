/*
 * A reporting Reglement with Id, Libelle, Montant, Caisse and a nullable Date; it is unrelated to
 * vente.Reglement.
 */
using System;

namespace BraleZo.WebApi.Class.stats
{
	public class Reglement
	{
		public Int32 Id { get; set; }
		public String Libelle { get; set; }
		public Decimal Montant { get; set; }
		public Int32 Caisse { get; set; }
		public DateTime? Date { get; set; }

	}
}
