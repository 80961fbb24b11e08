/*
 * Lists the articles of one family with their references, first image, second price and a live
 * stock figure, all computed in a single database query per call.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
namespace BraleZo.WebApi.Controllers.prixmalin
{
    public partial class ArticlePMController : ApiController
    {

        public IEnumerable<Class.prixmalin.ArticlePM> GetByFamille(short famille)
        {
            // A new context is created on each call, and nothing is read until ToList runs the
            // query.
            Entities db = new Entities();

            // Filtering and projection are sent to the database; sorting by Art_Id happens in
            // memory after ToList.
            return db.article.Where(p => p.art_famille == famille)
                .Select(p => new Class.prixmalin.ArticlePM
                {
                    Art_Id = p.art_id,
                    Art_libelle = p.art_libelle,
                    Art_capacite = p.art_capacite,
                    Art_famille = p.art_famille,
                    Art_tva = (short) p.art_tva,
                    Art_unite = p.art_unite,
                    Art_actif = p.art_actif,
                    Art_puvttc = p.art_puvttc,
                    Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c =>  c.ra_ref).ToList(),
                    Image_article = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault().ia_image,
                    Art_unite_commande = p.art_unite_commande,
                    Stock = (db.stock_article.Where(c => c.sa_art == p.art_id).Select(c => c.sa_qte).Sum() == null  ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Select(c => c.sa_qte).Sum())
                                    - (((db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Select(c => c.v_qte).Sum()) == null ? 0 : (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Select(c => c.v_qte).Sum()))),
                    Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault()
                }).ToList().OrderBy(c => c.Art_Id);


        }

    }


}
