/*
 * Lists products joined to their article so that each one carries its article's family and id.
 * Because the join is an inner join, products with no matching article are left out. The query
 * runs at once and returns a list.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class ProduitController : ApiController
    {
        public IEnumerable<Produit> Get()
        {
            Entities db = new Entities();
            var produites = (from p
                            in db.produit
                             join a in db.article on p.prod_ref_article equals a.art_id
                             select new Produit
                             {
                                 Prod_id = p.prod_id,
                                 Prod_libelle = p.prod_libelle,
                                 Prod_raccourci = p.prod_raccourci,
                                 Prod_prix_ht = p.prod_vente_ttc,
                                 Prod_ordre = p.prod_ordre,
                                 Prod_famille = a.art_famille,
                                 Art_id = a.art_id
                             }).ToList();
            return produites;
        }
    }
}
