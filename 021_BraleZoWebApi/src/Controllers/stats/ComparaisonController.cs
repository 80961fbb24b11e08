/*
 * Returns sales totals for a date range, covering revenue with and without tax, margin and
 * quantity, with separate figures for fuel and for shop sales. The caller's rights are checked
 * first. The sales query is then narrowed into three filtered sets, and each total is summed in
 * the database. The totals are returned in a single ElemComparaison.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class ComparaisonController : ApiController
    {

        public ElemComparaison Get(DateTime debut, DateTime fin)
        {
            if (ClassVerif.VerifDroitSocieteStats() == false)
                return null;
            DateTime deb = debut.Date;
            // Days are compared whole, and the end is exclusive at midnight after fin's day. So a
            // fin at 15:00 on the last day still includes that day's sales.
            DateTime fini = fin.Date.AddDays(1);
            using (Entities db = new Entities())
            {
                // Sales are dated by when their till session closed, not by when they were made.
                var ventes = db.vente.Where(x => x.caisse.cais_fin >= deb && x.caisse.cais_fin < fini);
                var sVentesArticles = ventes.Where(x => x.famille.fam_poste_produit != null);
                // Fuel sales are filtered from all sales, without the product-post condition used
                // for article sales.
                var sVentesCarburant = ventes.Where(x => x.article.art_type == "C");
                var sVentesBoutique = sVentesArticles.Where(x => x.article.art_type != "C");
                // Casting to decimal? makes an empty set sum to null instead of throwing, and ?? 0
                // then turns that null into zero.
                decimal CATTC = sVentesArticles.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0;
                decimal CAHT = sVentesArticles.Sum(x => (decimal?)x.v_ht) ?? 0;
                // The difference is already nullable, so no cast is needed before ?? 0.
                decimal Marge = sVentesArticles.Sum(x => x.v_ht - x.v_pruht) ?? 0;
                decimal Qte = sVentesArticles.Sum(x => (decimal?)x.v_qte) ?? 0;
                decimal QteCarburant = sVentesCarburant.Sum(x => (decimal?)x.v_qte) ?? 0;
                decimal cacarburant = sVentesCarburant.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0;
                decimal margeboutique = sVentesBoutique.Sum(x => x.v_ht - x.v_pruht) ?? 0;
                decimal margecarburant = sVentesCarburant.Sum(x => x.v_ht - x.v_pruht) ?? 0;
                return new ElemComparaison { CaTTC = CATTC, CaHT = CAHT, Marge = Marge, Qte = Qte, Date = deb, QteCarburant = QteCarburant, CACarburant = cacarburant, MargeBoutique = margeboutique, MargeCarburant = margecarburant };
            }

        }
    }
}
