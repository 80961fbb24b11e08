/*
 * Exposes daily production and unsold-quantity tracking per article over Web API. Get builds one
 * row per article for a given date, joined to its rayon and ordered by rayon label then article
 * label. Each row takes its quantities from the stored tracking row for that date, or 0 when there
 * is none, plus the article's reference codes. POST upserts a list of such rows keyed by date and
 * article, saves them once, and turns database and validation failures into HTTP responses with a
 * reason phrase. Both actions first pass the same ClassVerif rights check.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Collections.Generic;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using BraleZo.WebApi.Class.bread;

namespace BraleZo.WebApi.Controllers
{
	public class SuiviProductionInvenduController : ApiController
	{

		/// <summary>
		/// Retourne la liste des informations complémentaires suivi production et les articles associés 
		/// </summary>
		public IEnumerable<Suivi_production_invendu> Get(DateTime date)
		{

			// Unlike POST, which answers 403, Get signals a failed rights check only by returning
			// null.
			if (!ClassVerif.VerifDroitSocieteSaisieDevisScan())
			{
				return null;

			}
			Entities db = new Entities();

			// The inner join drops articles whose art_rayon matches no rayon. Each quantity runs
			// its own subquery on date and article; with no matching row, FirstOrDefault yields
			// null inside the translated query and ?? 0 makes it 0, so untracked articles still
			// appear with zeros.
			var q =
		(from a in db.article
				join r in db.rayon on a.art_rayon equals r.ray_id
				orderby r.ray_libelle, a.art_libelle
				select new Suivi_production_invendu
				{
					Spi_art = a.art_id,
					Spi_date = date,
					Spi_qte_invendue = db.suivi_production_invendu
							.Where(w => w.spi_date == date)
							.Where(w => w.spi_art == a.art_id)
							.FirstOrDefault()
							.spi_qte_invendue ?? 0,
					Spi_qte_produite = db.suivi_production_invendu
							.Where(w => w.spi_date == date)
							.Where(w => w.spi_art == a.art_id)
							.FirstOrDefault()
							.spi_qte_produite ?? 0,
					Spi_util_inv = db.suivi_production_invendu
							.Where(w => w.spi_date == date)
							.Where(w => w.spi_art == a.art_id)
							.FirstOrDefault()
							.spi_util_inv ?? 0,
					Spi_util_prod = db.suivi_production_invendu
							.Where(w => w.spi_date == date)
							.Where(w => w.spi_art == a.art_id)
							.FirstOrDefault()
							.spi_util_prod ?? 0,

					Libelle = a.art_libelle,
					Rayon = r.ray_libelle,
					References = db.ref_article
						.Where(w => w.ra_art == a.art_id)
						.Select(w => w.ra_ref).ToList()




				}

			).ToList();
			return q;
		}

		public HttpResponseMessage POST(List<Suivi_production_invendu> liste)
		{
			string message = "";
			HttpResponseMessage result;

			try
			{
				if (!ClassVerif.VerifDroitSocieteSaisieDevisScan())
				{
					return new HttpResponseMessage(HttpStatusCode.Forbidden);
				}

				if (liste != null)
				{
					Entities db = new Entities();
					int society = 0;
					society = db.societe.First().soc_id;
					foreach (Suivi_production_invendu l in liste)
					{
						suivi_production_invendu suiv = new suivi_production_invendu
						{
							spi_date = (DateTime)l.Spi_date,
							spi_art = l.Spi_art,
							spi_qte_invendue = l.Spi_qte_invendue,
							spi_qte_produite = l.Spi_qte_produite,
							spi_util_inv = l.Spi_util_inv,
							spi_util_prod = l.Spi_util_prod
						};
						// A row already stored for the same date and article is tracked by the
						// context and updated in place; otherwise the new entity is added.
						var sup = db.suivi_production_invendu.Where(e => e.spi_date == suiv.spi_date && e.spi_art == suiv.spi_art).FirstOrDefault();
						if (sup != null)
						{
							sup.spi_date = l.Spi_date;
							sup.spi_art = l.Spi_art;
							sup.spi_qte_invendue = l.Spi_qte_invendue;
							sup.spi_qte_produite = l.Spi_qte_produite;
							sup.spi_util_inv = l.Spi_util_inv;
							sup.spi_util_prod = l.Spi_util_prod;

						}
						else
						{
							db.suivi_production_invendu.Add(suiv);
						}
					}
					// One SaveChanges for the whole list, so the rows are committed together or,
					// on failure, not at all.
					db.SaveChanges();
		

					return new HttpResponseMessage(HttpStatusCode.OK);
				}
				else
				{
					result = new HttpResponseMessage(HttpStatusCode.BadRequest)
					{
						ReasonPhrase = "Un argument de type LISTE SUIVI non null doit etre passe"
					};
				}
			}
			catch (System.Data.Entity.Infrastructure.DbUpdateException e)
			{
				string messageESQL = "";

				// Error 229 gets a dedicated permission message; any other SQL error passes its
				// own text through.
				if (e.InnerException != null && e.InnerException.InnerException is System.Data.SqlClient.SqlException sqlException)
				{
					switch (sqlException.Number)
					{
						case 229:
							messageESQL = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
							break;
						default:
							messageESQL = "Erreur SQL : " + sqlException.Message;
							break;
					}
				}
				else
				{
					messageESQL = "Erreur de mise à jour : " + e.Message;
				}

				// Update failures are answered with 404 and the built message.
				result = new HttpResponseMessage(HttpStatusCode.NotFound)
				{
					ReasonPhrase = messageESQL
				};
			}
			catch (DbEntityValidationException e)
			{
				string messageEV = "";
				foreach (var eve in e.EntityValidationErrors)
				{
					messageEV +=
						   " _ Entity of type " + eve.Entry.Entity.GetType().Name
																   + " in state "
																   + eve.Entry.State
																   + " has the following validation errors:";
					foreach (var ve in eve.ValidationErrors)
					{
						messageEV +=
														   "- "
						   + "Property: " + ve.PropertyName
						   + ", Error:" + ve.ErrorMessage;
					}
				}
				// Validation details are cut to 400 characters to keep the reason phrase short.
				const int longueurMaxMessage = 400;
				if (messageEV.Length > longueurMaxMessage)
				{
					messageEV = messageEV.Substring(0, longueurMaxMessage);
				}

				result = new HttpResponseMessage(HttpStatusCode.BadRequest)
				{
					ReasonPhrase = messageEV
				};
			}
			catch (Exception e)
			{

				string messageE = e.ToString();
				// A reason phrase travels on the HTTP status line, so line breaks are stripped;
				// backslashes are replaced as well.
				messageE = messageE.Replace(System.Environment.NewLine, " _ ").Replace("\\", " _ ");
				messageE = messageE.Replace("\n", "").Replace("\r", "");
				const int longueurMaxMessage = 400;
				if (messageE.Length > longueurMaxMessage)
				{
					messageE = messageE.Substring(0, longueurMaxMessage);
				}
				result = new HttpResponseMessage(HttpStatusCode.BadRequest)
				{
					ReasonPhrase = messageE
				};

			}

			// Reached only by the null-list branch or a catch block, since success returns
			// earlier.
			return result;
		}

	}
}
