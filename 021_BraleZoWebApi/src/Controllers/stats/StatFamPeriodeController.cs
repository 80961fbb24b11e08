/*
 * Serves sales statistics as StatArticle rows through three Get overloads, chosen by the query
 * parameters. Each overload first calls ClassVerif.VerifDroitSocieteStats and returns null if it
 * fails. It then groups vente rows in the database, sums their amounts and fetches each group's
 * label with a subquery. Any exception also yields null.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class StatFamPeriodeController : ApiController
    {
        public IEnumerable<StatArticle> Get(DateTime debut, DateTime fin)
        {
            try
            {
                if (!ClassVerif.VerifDroitSocieteStats()) return null;

                var db = new Entities();
                // Keeps sales whose cash session closed in the half-open range [debut, fin) and
                // whose family has fam_poste_produit set, grouped by family, so Art_id and
                // Art_libelle hold the family. For example, sales (ht 10, tva 2, pruht 6) and (ht
                // 5, tva 1, pruht 3) give CaTTC 18, CaHT 15 and Marge 6.
                var LaListe = db.vente
                    .Where(p => p.caisse.cais_fin >= debut && p.caisse.cais_fin < fin
                    && p.famille.fam_poste_produit != null
                    )
                    .GroupBy(p => p.v_famille)
                    .Select(g => new StatArticle
                    {
                        Art_id = (int)g.Key,
                        Art_libelle = db.famille.Where(x => x.fam_id == (int)g.Key).Select(x => x.fam_libelle).FirstOrDefault(),
                        CaTTC = (decimal?)g.Sum(x => x.v_ht + x.v_tva),
                        CaHT = (decimal?)g.Sum(x => x.v_ht),
                        Marge = (decimal?)g.Sum(x => (x.v_ht - x.v_pruht)),
                        Qte = (decimal?)g.Sum(x => x.v_qte)
                    });
                // The sort runs in memory after ToList, on the labels fetched; a null label sorts
                // first.
                return LaListe.ToList().OrderBy(x => x.Art_libelle);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<StatArticle> Get(int fam_id, DateTime debut, DateTime fin)
        {
            try
            {
                if (!ClassVerif.VerifDroitSocieteStats()) return null;

                var db = new Entities();
                // Restricts to one family over the same half-open period and groups by v_art, so
                // each row is an article labelled from the article table; no fam_poste_produit
                // filter applies here.
                var LaListe = db.vente
                    .Where(p => p.caisse.cais_fin >= debut && p.caisse.cais_fin < fin
                    && p.v_famille == fam_id
                    )
                    .GroupBy(p => p.v_art)
                    .Select(g => new StatArticle
                    {
                        Art_id = (int)g.Key,
                        Art_libelle = db.article.Where(x => x.art_id == g.Key).Select(x => x.art_libelle).FirstOrDefault(),
                        CaTTC = (decimal?)g.Sum(x => x.v_ht + x.v_tva),
                        CaHT = (decimal?)g.Sum(x => x.v_ht),
                        Marge = (decimal?)g.Sum(x => (x.v_ht - x.v_pruht)),
                        Qte = (decimal?)g.Sum(x => x.v_qte)
                    });
                return LaListe.ToList().OrderBy(x => x.Art_libelle);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<StatArticle> Get(int caisse_id)
        {
            try
            {
                if (!ClassVerif.VerifDroitSocieteStats()) return null;

                var db = new Entities();
                // Takes every sale of one cash session with no date bounds, grouped by family like
                // the period overload.
                var LaListe = db.vente
                    .Where(p => p.caisse.cais_id == caisse_id
                    && p.famille.fam_poste_produit != null
                    )
                    .GroupBy(p => p.v_famille)
                    .Select(g => new StatArticle
                    {
                        Art_id = (int)g.Key,
                        Art_libelle = db.famille.Where(x => x.fam_id == (int)g.Key).Select(x => x.fam_libelle).FirstOrDefault(),
                        CaTTC = (decimal?)g.Sum(x => x.v_ht + x.v_tva),
                        CaHT = (decimal?)g.Sum(x => x.v_ht),
                        Marge = (decimal?)g.Sum(x => (x.v_ht - x.v_pruht)),
                        Qte = (decimal?)g.Sum(x => x.v_qte)
                    });
                return LaListe.ToList().OrderBy(x => x.Art_libelle);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
