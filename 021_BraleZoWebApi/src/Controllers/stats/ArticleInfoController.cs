/*
 * Serves article data from the database through Entity Framework and maps it to the Article model.
 * Get returns every article with its first reference and image, deduplicated and sorted by label.
 * GetById adds stock, open sales, pending orders and details of the latest purchase for one
 * article. Put updates a few article fields, adds, replaces or deletes the image row, writes the
 * caller's id into util_cour and commits everything in one SaveChanges. Each action opens and
 * disposes its own Entities context, and Put reports every failure as a 404 whose reason phrase
 * carries the message.
 */
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class ArticleInfoController : ApiController
    {
        public IEnumerable<Article> Get()
        {
            using (Entities db = new Entities())
            {
                // Ref_article and Image_article become correlated subqueries in the generated SQL;
                // with no ordering, FirstOrDefault takes whichever matching row the database
                // returns first. Distinct compares whole projected rows, so only fully identical
                // rows collapse.
                var query = db.article
                            .Select(p =>
                                new Article
                                {
                                    Art_Id = p.art_id,
                                    Art_libelle = p.art_libelle,
                                    Art_capacite = p.art_capacite,
                                    Art_famille = p.art_famille,
                                    Art_tva = p.art_tva,
                                    Art_unite = p.art_unite,
                                    Art_actif = p.art_actif,
                                    Art_pruht = p.art_pruht,
                                    Art_puaht = p.art_puaht,
                                    Art_puvttc = p.art_puvttc,
                                    Art_code_gestion = p.art_code_gestion,
                                    Art_valorisation_stock = p.art_valorisation_stock,
                                    Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                                    Image_article = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault().ia_image,
                                    Art_rayon = p.art_rayon,
                                    Art_fournisseur = p.art_fournisseur,
                                    Art_valeur_stk = p.art_valeur_stk,
                                }).Distinct().OrderBy(p => p.Art_libelle);

                // ToList runs the query while the context is still open; returning the IQueryable
                // itself would defer execution until after the using block disposes db.
                return query.ToList();
            }
        }

        public Article GetById(int id)
        {
            using (Entities db = new Entities())
            {
                // The latest purchase line is the one with the highest invoice id (ea_fac), not
                // the latest invoice date.
                var der_elem_achat = db.elem_achat.Where(d => d.ea_art == id).OrderByDescending(w => w.ea_fac).FirstOrDefault();
                var der_facture_achat = der_elem_achat != null ? db.facture_achat.Where(y => y.fa_id == der_elem_achat.ea_fac).FirstOrDefault() : null;
                decimal der_achat_qte = der_elem_achat != null ? der_elem_achat.ea_qte : 0;
                // Without any purchase, the date falls back to the current time, the quantity to
                // 0, the TTC price to 0 and the supplier name to null.
                DateTime der_achat_date = der_facture_achat != null ? der_facture_achat.fa_date_facture : DateTime.Now;
                // Resolves the supplier's name by going from the invoice's fournisseur row to its
                // personne row, all inside one query.
                var fourn = der_facture_achat != null ? db.personne.Where(p => p.pers_id == db.fournisseur.Where(f => f.fourn_id == der_facture_achat.fa_fournisseur).FirstOrDefault().fourn_pers).FirstOrDefault().pers_nom : null;
                // Applies the line's VAT rate ea_tva, as a percentage, to its HT amount.
                decimal der_facture_ttc = der_elem_achat != null ? der_elem_achat.ea_ht * (1 + der_elem_achat.ea_tva/100) : 0;

                // If no article has this id, FirstOrDefault below yields null and the action
                // returns an empty body.
                var nb = db.article.Where(p => p.art_id == id);
                // The purchase values computed above are captured into the projection as
                // constants, so the whole article row is built in a single query.
                var query = nb.Select(p =>
                            new Article
                            {
                                Art_Id = p.art_id,
                                Art_libelle = p.art_libelle,
                                Art_capacite = p.art_capacite,
                                Art_famille = p.art_famille,
                                Art_tva = p.art_tva,
                                Art_unite = p.art_unite,
                                Art_actif = p.art_actif,
                                Art_pruht = p.art_pruht,
                                Art_puaht = p.art_puaht,
                                Art_puvttc = p.art_puvttc,
                                Art_code_gestion = p.art_code_gestion,
                                Art_valorisation_stock = p.art_valorisation_stock,
                                Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                                Image_article = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault().ia_image,
                                Art_rayon = p.art_rayon,
                                Art_fournisseur = p.art_fournisseur,
                                Art_unite_commande = p.art_unite_commande,

                                StockTotal = p.stock_article.FirstOrDefault(c => c.sa_stock == 1).sa_qte,
                                Ventes = p.vente.Where(c => c.caisse.cais_date_cloture == null).Select(c => c.v_qte).Sum(),
                                Commandes = p.elem_bon_commande.Where(c => c.bon_commande.bc_date_valid == null).Select(c => c.ebc_qte).Sum(),
                                Art_Dernier_Achat_Date = der_achat_date,
                                Art_Dernier_Achat_Fourn = fourn,
                                Art_Dernier_Achat_Qte = der_achat_qte,
                                Art_Dernier_Achat_prixTTC = der_facture_ttc
                        }).FirstOrDefault();

                return query;
            }
        }

        // PUT api/<controller>/
        public IHttpActionResult Put([FromUri] int utilID, [FromBody] Article article)
        {
            // DbUpdateException is caught before the general Exception so that SQL errors get a
            // more specific message.
            try
            {
                using (Entities db = new Entities())
                {
                    // The article is found by the Art_Id in the body, and the URI only carries
                    // utilID; an unknown id returns 404 without saving anything.
                    var art = db.article.Where(a => a.art_id == article.Art_Id).FirstOrDefault();
                    if (art != null)
                    {
                        art.art_libelle = article.Art_libelle;
                        art.art_famille =  article.Art_famille;
                        art.art_fournisseur = article.Art_fournisseur;
                        // The explicit cast narrows Art_tva to the byte type of the column.
                        art.art_tva = (byte)article.Art_tva;
                        art.art_puvttc = article.Art_puvttc;

                        // The image row follows the body: a null image deletes the existing row,
                        // while a non-null image replaces its content or creates a new row.
                        var image_article = db.image_article.Where(a => a.ia_art == article.Art_Id).FirstOrDefault();
                        if (image_article != null)
                        {
                            if (article.Image_article != null)
                            {
                                image_article.ia_image = article.Image_article;
                            }
                            else
                            {
                                db.image_article.Remove(image_article);
                                db.Entry(image_article).State = EntityState.Deleted;
                            }
                        }
                        else
                        {
                            if(article.Image_article != null)
                            {
                                image_article img = new image_article();
                                img.ia_art = art.art_id;
                                // New image rows get an empty path and keep only the image
                                // content.
                                img.ia_path = "";
                                img.ia_image = article.Image_article;

                                db.image_article.Add(img);
                                db.Entry(img).State = EntityState.Added;
                            }
                        }

                        // The caller's id is written into the first util_cour row, if any, so it
                        // is saved in the same SaveChanges as the article changes.
                        util_cour uc = db.util_cour.FirstOrDefault();
                        if (uc != null)
                            uc.uc_id = (short)utilID;

                        // One call persists the article, image and util_cour changes together, and
                        // a database failure here raises DbUpdateException.
                        db.SaveChanges();
                    }
                    else
                        return NotFound();
                }
                return Ok();
            }
            catch (DbUpdateException db)
            {
                string msg = "";

                // In Entity Framework 6 the SqlException usually sits two levels below the
                // DbUpdateException, so only that depth is inspected.
                var err = db.InnerException != null ? db.InnerException.InnerException as System.Data.SqlClient.SqlException : null;
                if (err != null)
                {
                    if (err.Number == 229) // Permissions error
                        msg = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                    else
                        msg = "Erreur SQL : " + err.Message;
                }
                else
                    msg = "Erreur de mise à jour : " + db.Message;


                // The error goes back as a 404 with the message as the reason phrase rather than
                // as a response body.
                var resp = new HttpResponseMessage(HttpStatusCode.NotFound);
                resp.ReasonPhrase = msg;

                throw new HttpResponseException(resp);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a null body making article.Art_Id throw, is also
                // reported as a 404 carrying the exception message.
                var resp = new HttpResponseMessage(HttpStatusCode.NotFound);
                resp.ReasonPhrase = ex.Message;
                throw new HttpResponseException(resp);
            }
        }
    }
}
