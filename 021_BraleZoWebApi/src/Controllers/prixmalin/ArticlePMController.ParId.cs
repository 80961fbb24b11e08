/*
 * Returns one article by id as an ArticlePM, built in a single LINQ query over the Entities
 * context that also pulls in its references, its first image, its computed stock and a second
 * price; null when no article matches.
 */
using BraleZo.WebApi.Class.prixmalin;
using BraleZo.WebApi.Models;
using System.Linq;
using System.Net.Http;
using System.Web.Http;


namespace BraleZo.WebApi.Controllers.prixmalin
{
    public partial class ArticlePMController : ApiController
    {
        public ArticlePM Get(int id)
        {
            Entities db = new Entities();
            // Stock is stocked quantity minus sales on tills with no closing date, and the
            // nullable casts make empty sums count as 0: stock 10, open sales 3 gives 7.
            return db.article.Where(p => p.art_id == id).Select(p => new ArticlePM
            {
                Art_Id = p.art_id,
                Art_libelle=p.art_libelle,
                Art_capacite=p.art_capacite,
                Art_famille=p.art_famille,
                Art_tva=(short)p.art_tva,
                Art_unite=p.art_unite,
                Art_unite_commande=p.art_unite_commande,
                Art_actif=p.art_actif,
                Art_puvttc=p.art_puvttc,
                Ref_article=db.ref_article.Where(c=>c.ra_art==p.art_id).Select(c=>c.ra_ref).ToList(),
                Image_article=db.image_article.FirstOrDefault(w=>w.ia_art==p.art_id).ia_image,
                Stock= (db.stock_article.Where(c=>c.sa_art == p.art_id).Sum(c=>(decimal?)c.sa_qte) ?? 0) - ((db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => (decimal?)c.v_qte)) ?? 0),
                Prix2= db.prix_art_2.Where(c=>c.pa2_art == p.art_id).Select(c=>c.pa2_prix).FirstOrDefault(),

              }
            ).FirstOrDefault();
        }
    
    }
}
