/*
 * Returns the article catalogue through a Web API GET, once a rights check has passed. Each
 * article comes with its references, an image, its second price and a stock figure computed in the
 * database. The list is sorted by id.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.prixmalin;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace BraleZo.WebApi.Controllers.prixmalin
{
    public partial class ArticlePMController : ApiController
    {

        public IEnumerable<ArticlePM> Get()
        {
            // When the rights check fails, the caller gets null instead of an error response.
            if (!ClassVerif.VerifDroitSocieteSaisieDevisScan()) return null;
            using (Entities db = new Entities())
            {
                // ToList runs the query before the context is disposed, so OrderBy sorts in
                // memory.
                return db.article.Select(p => new ArticlePM
                {
                    Art_Id = p.art_id,
                    Art_libelle = p.art_libelle,
                    Art_capacite = p.art_capacite,
                    Art_famille = p.art_famille,
                    Art_tva = p.art_tva,
                    Art_unite = p.art_unite,
                    Art_actif = p.art_actif,
                    Art_puvttc = p.art_puvttc,
                    Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).ToList(),
                    Image_article = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault().ia_image,
                    Art_unite_commande = p.art_unite_commande,
                    Stock = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte))
                          - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                    Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault(),
                }).ToList().OrderBy(c => c.Art_Id);
            }
        }
    }
}
