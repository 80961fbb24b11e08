/*
 * Serves article listings read from stored procedures. Each action creates its own Entities
 * context, runs one or more procedures through SqlQuery with its arguments bound to the {0} and
 * {1} placeholders, maps the rows to ArticlePM and returns them with Ok. Web API picks which GetPM
 * overload runs from the parameters the request supplies.
 */
using BraleZo.WebApi.Class.prixmalin;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.prixmalin
{
    public class ArticlePMController : ApiController
    {
        #region récupération de PRIX MALIN

        public IHttpActionResult GetPM(short famille)
        {
            Entities db = new Entities();
            var result = db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing {0}", famille).ToList();
            return Ok(result);            
        }

        public IHttpActionResult GetPM(int id)
        {
            Entities db = new Entities();
            var result = db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing_1art {0}", id).ToList();
            return Ok(result);
        }

        public IHttpActionResult GetPM(DateTime date)
        {
            Entities db = new Entities();
            var result = db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing_art_to_delete {0}", date).ToList();
            return Ok(result);
        }

        public IHttpActionResult GetPM(DateTime date, short famille)
        {
            Entities db = new Entities();

            // Article ids from the family listing minus those from the to-insert listing for the
            // date; Except also drops repeated ids, e.g. listing [5,7,7,9] and to-insert [7] give
            // [5,9].
            var IntersectDate = db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing {0}", famille).Select(c => c.Art_Id).Except(
            db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing_art_to_insert {0}", date).Select(c => c.Art_Id)).ToList();
            // on boucle sur intersectdate pour aller récupèrer la date_inscription la plus ancienne de chaque article
            var resultDateptmp = db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing {0}",famille,date).ToList().Where(c => IntersectDate.Contains(c.Art_Id)).Select(c => c.Date_inscription).ToList();

            List<DateTime> resultDate = new List<DateTime>();
            // on supprime les doublons
            foreach (DateTime resultD in resultDateptmp)
            {
                // Keeps dates in first-seen order, so [d1,d2,d1] becomes [d1,d2]; Contains scans
                // the list each time, making this quadratic in the number of dates.
                if (!resultDate.Contains(resultD))
                {
                    resultDate.Add(resultD);
                }
            }
            return Ok(resultDate);
        }

        public IHttpActionResult GetPM(DateTime date, short famille, short sousfamille)
        {
            Entities db = new Entities();

            var result0 = db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing {0},{1}", famille, sousfamille).ToList();
            // Same difference as the two-argument overload, but over the family and subfamily
            // listing; result0 is already materialized, so only the to-insert query runs here.
            var result = result0.Select(c => c.Art_Id).Except(db.Database.SqlQuery<ArticlePM>("parama.GetArticlePM_Listing_art_to_insert {0}", date).Select(c => c.Art_Id)).ToList();
            return Ok(result);
        }

        #endregion
    }
}
