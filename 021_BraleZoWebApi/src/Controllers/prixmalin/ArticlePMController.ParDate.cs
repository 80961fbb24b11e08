/*
 * Returns, only to callers passing the rights check, the articles that have a journal entry dated
 * on or after the given date, each projected to an ArticlePM with its references, first image,
 * stock and second price. Results are sorted by id.
 */
using BraleZo.WebApi.Class.prixmalin;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.prixmalin
{
    public partial class ArticlePMController : ApiController
    {
        public IEnumerable<ArticlePM> Get(DateTime date)
        {
            // When the rights check fails, the caller gets null rather than an empty list.
            if (ClassVerif.VerifDroitSocieteSaisieDevisScan())
            {
                Entities db = new Entities();
                // The join gives one row per matching journal entry, so an article with several
                // recent entries appears several times. ToList runs the query in the database;
                // sorting then happens in memory.
                return (from p in db.article
                        join a in db.j_article on p.art_id equals a.jart_id
                        where (a.j_date >= date)
                        select new ArticlePM
                        {
                            // Stock is total stock_article quantity minus quantities sold in tills
                            // with no closing date, with empty sums taken as 0. For example, 10 in
                            // stock and 3 sold gives 7.
                            Art_Id = p.art_id,
                            Art_libelle = p.art_libelle,
                            Art_capacite = p.art_capacite,
                            Art_famille = p.art_famille,
                            Art_tva = (short)p.art_tva,
                            Art_unite = p.art_unite,
                            Art_actif = p.art_actif,
                            Art_puvttc = p.art_puvttc,
                            Ref_article = (from c in db.ref_article where c.ra_art == p.art_id select c.ra_ref).ToList(),
                            Image_article = (from w in db.image_article where w.ia_art == p.art_id select w).FirstOrDefault().ia_image,
                            Art_unite_commande = p.art_unite_commande,
                            Stock = ((((from c in db.stock_article where c.sa_art == p.art_id select c.sa_qte).Sum() == null) ? ((decimal?)0) : (from c in db.stock_article where c.sa_art == p.art_id select c.sa_qte).Sum()) - (decimal?)(((decimal?)(from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum() == null) ? 0m : (from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum())),
                            Prix2 = (from c in db.prix_art_2 where c.pa2_art == p.art_id select c.pa2_prix).FirstOrDefault()
                        })
                .ToList()
                .OrderBy(c => c.Art_Id);
            }
            else
                return null;
        }
    }
}
