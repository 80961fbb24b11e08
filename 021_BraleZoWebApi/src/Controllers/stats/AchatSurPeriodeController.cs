using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    /// <summary>
    /// Controller de stats pour les achats sur période
    /// </summary>
    public class AchatSurPeriodeController : ApiController
    {
        // GET: api/AchatSurPeriode
        /// <summary>
        /// Méthode pour avoir les achats sur une période
        /// </summary>
        /// <param name="id">Id de l'article</param>
        /// <param name="debut">Date de début de la période</param>
        /// <param name="fin">Date de fin de la période</param>
        /// <returns>
        /// Liste de AchatSurPeriode
        /// </returns>
        public IEnumerable<AchatSurPeriode> GetAchatSurPeriode(int id, DateTime debut, DateTime fin)
        {
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            Entities entities = new Entities();
            List<elem_achat> elem_achatList = entities.elem_achat.Where(d => d.ea_art == id).OrderBy(w=>w.ea_fac).ToList();
            // Both bounds are inclusive, compared as full DateTime values.
            List<facture_achat> facture_achat = entities.facture_achat.Where(x => x.fa_date_facture >= debut && x.fa_date_facture <= fin).ToList();
            // Keeps only lines whose invoice falls in the period, so the invoice lookups below
            // always find a match.
            elem_achatList = elem_achatList.Where(e => facture_achat.Where(f => f.fa_id == e.ea_fac).FirstOrDefault() != null).OrderBy(y=>y.ea_fac).ToList();
            article article = entities.article.Where(a => a.art_id == id).FirstOrDefault();
            // Prices come from the article itself, so every entry shows the same prices, not those
            // of each invoice.
            decimal? puaht = article.art_puaht;
            decimal pvttc = article.art_puvttc;
            // Entries end up sorted by invoice date; the earlier invoice-id order is not kept.
            List<AchatSurPeriode> aspList = elem_achatList.Select(x => new AchatSurPeriode
            {
                Date = facture_achat.Where(f => f.fa_id == x.ea_fac).FirstOrDefault().fa_date_facture,
                Qte = x.ea_qte,
                Fournisseur = facture_achat.Where(y => y.fa_id == x.ea_fac).FirstOrDefault().fa_fournisseur,
                Puaht = puaht.GetValueOrDefault(),
                Puvttc = pvttc
            }).OrderBy(y => y.Date).ToList();
            return aspList;
        }
    }
}
