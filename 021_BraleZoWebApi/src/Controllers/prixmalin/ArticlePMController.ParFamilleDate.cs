/*
 * Returns the articles of one family that have a j_article row dated on or after the given date,
 * each with its references, one image, computed stock and second price, sorted by id; an article
 * yields one result per matching j_article row.
 */
using BraleZo.WebApi.Class.prixmalin;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.prixmalin
{
    public partial class ArticlePMController : ApiController
    {
        public IEnumerable<ArticlePM> GetByFamille(short famille, DateTime date)
        {
            // Everything is materialised with ToList before the context is disposed, so the
            // returned sequence never reaches back into the database.
            using (var db = new Entities())
            {
                var query = from p in db.article
                            join a in db.j_article on p.art_id equals a.jart_id
                            where p.art_famille == famille && a.j_date >= date
                            select new ArticlePM
                            { 
                                // Stock is summed stock quantity minus quantities sold on
                                // registers with no closing date, with null sums counted as zero;
                                // for example 10 in stock and 3 open sales give 7, while no stock
                                // rows and 2 sales give -2.
                                Art_Id = p.art_id,
                                Art_libelle=p.art_libelle,
                                Art_capacite=p.art_capacite,
                                Art_famille=p.art_famille,
                                Art_tva= (short)p.art_tva,
                                Art_unite=p.art_unite,
                                Art_actif=p.art_actif,
                                Art_puvttc=p.art_puvttc,
                                Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).ToList(),
                                Image_article = db.image_article.Where(w =>w.ia_art == p.art_id).FirstOrDefault().ia_image,
                                Art_unite_commande=p.art_unite_commande,
                                Stock = (db.stock_article.Where(c => c.sa_art == p.art_id).Select(c => c.sa_qte).Sum() == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Select(c => c.sa_qte).Sum()) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Select(c => c.v_qte).Sum() == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Select(c => c.v_qte).Sum()),

                                Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault()
                            };
                // Sorting runs in memory on the loaded list.
                return query.ToList().OrderBy(c => c.Art_Id);
            }
        }       
    }
}
