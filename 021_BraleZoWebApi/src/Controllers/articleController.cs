/*
 * Exposes stock articles over Web API through one read and several writes. The read assembles an
 * article with its first reference, purchase multiple, available stock and image data. Each write
 * changes one aspect of an article, its references or its image. Every action opens its own
 * Entities context in a using block, so requests share no state. Each write loads the target row,
 * changes only its own fields, stamps the first util_cour row with the caller's user id and then
 * calls SaveChanges once, so the data change and the stamp are committed together. Errors from
 * SaveChanges become a 404 with a message naming the kind of failure, and any other exception
 * becomes a 500 carrying the exception text.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    /// <summary>
    /// Article controller: besides the convention-based Get, Put and Post, it has attribute-routed
    /// POST actions under api/. Every write action takes the acting user's id from the query string
    /// and the data from the body.
    /// </summary>
    public class ArticleController : ApiController
    {

        /// <summary>
        /// Returns the projected article for id, or null when no article row has that id. All
        /// related values come from subqueries inside one LINQ query, which runs only when
        /// FirstOrDefault is called at the end.
        /// </summary>
        public BraleZo.WebApi.Class.gestion_stock.Article Get(int id)
        {
            // The context is disposed when the block ends, so the query must be executed by
            // FirstOrDefault before the method returns.
            using (Entities db = new Entities())
            {
                // Each related table contributes through a subquery that takes its first matching
                // row. No ordering is applied, so when an article has several such rows, the one
                // chosen is whichever the database returns first.
                var article = (from p in db.article where p.art_id == id
                               select new BraleZo.WebApi.Class.gestion_stock.Article
                               {
                                   Art_Id = p.art_id,
                                   Art_libelle = p.art_libelle,
                                   Art_capacite = p.art_capacite,
                                   Art_famille = p.art_famille,
                                   Art_tva = (short)p.art_tva,
                                   Art_unite = p.art_unite,
                                   Art_actif = p.art_actif,
                                   Art_pruht = p.art_pruht,
                                   Art_puaht = p.art_puaht,
                                   Art_puvttc = p.art_puvttc,
                                   Art_code_gestion = p.art_code_gestion,
                                   Art_valorisation_stock = p.art_valorisation_stock,
                                   Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                                   Art_rayon = p.art_rayon,
                                   Art_unite_commande = p.art_unite_commande,
                                   Art_type = p.art_type,
                                   Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                                   Mult_achat_qte = (short?)db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                                   StockDispo = (db.stock_article.Where(c => c.sa_art == p.art_id)
                                    .Select(c => c.sa_qte).Sum() == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id)
                                    .Select(c => c.sa_qte).Sum()) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Select(c => (decimal?)c.v_qte).Sum() == null ? decimal.Zero : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Select(c => c.v_qte).Sum()),
                                   Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault().uia_url,
                                   Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault() != null
                               }).Distinct().AsQueryable();

                // Distinct collapses identical projections. FirstOrDefault then executes the query
                // and yields null for an unknown id.
                return article.FirstOrDefault();
            }
        }

        /// <summary>
        /// Updates only the ordering unit of an existing article. Art_Id in the body selects the
        /// row, and every other posted field is ignored.
        /// </summary>
        public IHttpActionResult Put([FromUri]int utilID, [FromBody]BraleZo.WebApi.Class.gestion_stock.Article article)
        {
            try
            {
                using (Entities db = new Entities())
                {
                    //Récupéation de l'article dans la base
                    var art = (from a in db.article where a.art_id == article.Art_Id select a).FirstOrDefault();

                    //On met à jour l'article dans la base
                    if (art != null)
                    {
                        art.art_unite_commande = article.Art_unite_commande;

                        // The first util_cour row is loaded so that the caller's id is saved with
                        // the change in the same SaveChanges. utilID must fit in a short for the
                        // stored id to match it.
                        util_cour uc = (from u in db.util_cour select u).FirstOrDefault();
                        if (uc != null)
                        {
                            uc.uc_id = (short) utilID; //permet d'indiquer le dernier utilisateur qui a modifié la table
                        }

                        // If util_cour has no rows, the article is still saved, just without a
                        // user stamp.
                        db.SaveChanges();
                    }
                    else
                    {
                        var message = "Aucun article correspond dans la base de données n'a été trouvé -  " + (art == null).ToString();
                        var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                        {
                            ReasonPhrase = message
                        };

                        // This exception is raised inside the try, so the general catch below
                        // receives it and throws a new 500 whose reason phrase is this exception's
                        // full text.
                        throw new HttpResponseException(response);
                    }
                }
                return Ok();
            }
            catch (DbUpdateException exept)
            {
                string mess = "";

                // The SQL error is looked for two levels down the inner exceptions. If it is not
                // there, the message falls back to the DbUpdateException's own text.
                if (exept.InnerException != null)
                {
                    if (exept.InnerException.InnerException is SqlException sqlException)
                    {
                        // Error number 229 is reported as a missing database permission. Any other
                        // SQL error passes its own message through.
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + exept.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + exept.Message;
                }

                // Update failures are answered with 404 and the built message as the reason
                // phrase. Put throws this response as an HttpResponseException rather than
                // returning it.
                var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                {
                    ReasonPhrase = mess
                };

                throw new HttpResponseException(response2);
            }
            catch (Exception exception)
            {
                // Anything else, including the HttpResponseException thrown for a missing article,
                // ends here as a 500. Its reason phrase is ToString of the exception, which
                // includes the stack trace.
                string message = exception.ToString();

                var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                {
                    ReasonPhrase = message
                };

                throw new HttpResponseException(response);
            }
        }

        /// <summary>
        /// Adds a new reference to an article. The body is a JSON object with a newRef value and an
        /// article object, and only Art_Id is used from the article. If either key is missing, the
        /// indexer yields null, the call fails, and the general catch answers with a 500.
        /// </summary>
        public HttpResponseMessage Post([FromUri]int utilId, [FromBody]JObject data)
        {
            try
            {
                using (Entities db = new Entities())
                {
                    string nouvelleRef = data["newRef"].ToString();
                    BraleZo.WebApi.Class.gestion_stock.Article art = data["article"].ToObject<BraleZo.WebApi.Class.gestion_stock.Article>();

                    // The lookup is not filtered by article, so references are unique across all
                    // articles. A reference already held by any article is refused.
                    ref_article refExistante = (from r in db.ref_article where r.ra_ref == nouvelleRef select r).FirstOrDefault();

                    if (refExistante == null)
                    {
                        ref_article newRef = new ref_article();
                        int id = 0;
                        // An article without any reference yet starts at 1.
                        var maxId = (from r in db.ref_article where r.ra_art == art.Art_Id select (short?)r.ra_id).Max() ?? 0;
                        // ra_id is numbered per article, not globally. Example: with ra_id 1 and 3
                        // already stored for the article, Max gives 3 and the new reference gets
                        // 4. The result must stay within short range because of the cast below.
                        id = maxId + 1;

                        newRef.ra_id = (short) id;
                        newRef.ra_art = art.Art_Id;
                        newRef.ra_ref = nouvelleRef;
                        db.ref_article.Add(newRef);

                        //Permet de loggué l'insert...
                        db.Entry(newRef).State = System.Data.Entity.EntityState.Added;

                        // Stamps the caller in util_cour before the single SaveChanges, so the
                        // insert and the stamp are committed together, as in Put.
                        util_cour uc = (from u in db.util_cour select u).FirstOrDefault();
                        if (uc != null)
                        {
                            uc.uc_id = (short) utilId; //permet d'indiquer le dernier utilisateur qui a modifié la table
                        }

                        db.SaveChanges();
                    }
                    else
                    {
                        // For a duplicate, the owning article is looked up only to name it in the
                        // refusal message.
                        var refArticle = (from a in db.article where a.art_id == refExistante.ra_art select a).FirstOrDefault();
                        var message = "La reference '" + nouvelleRef + "' existe deja pour l'article " + refArticle.art_libelle +
                            ". Il n'est donc pas possible d'ajouter cette reference une seconde fois.";

                        var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                        {
                            ReasonPhrase = message
                        };

                        // This 500 is returned, not thrown, so it reaches the client as built
                        // instead of passing through the general catch.
                        return response;
                    }
                }

                return new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.OK);
            }
            catch (DbUpdateException exept)
            {
                string mess = "";

                if (exept.InnerException != null)
                {
                    if (exept.InnerException.InnerException is SqlException sqlException)
                    {
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + exept.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + exept.Message;
                }

                var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                {
                    ReasonPhrase = mess
                };

                // Unlike Put, this method returns update failures as the 404 response. Other
                // exceptions are still thrown as a 500 by the catch below.
                return response2;
            }
            catch (Exception exception)
            {
                string message = exception.ToString();

                var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                {
                    ReasonPhrase = message
                };

                throw new HttpResponseException(response);
            }
        }

        /// <summary>
        /// Sets only the active flag of the article whose Art_Id is in the body. The other posted
        /// fields are ignored, apart from Art_libelle, which only feeds the not-found message.
        /// </summary>
        [Route("api/UpdateActif")]
        [HttpPost]
        public IHttpActionResult PostArticleActif([FromUri]int utilId, [FromBody]BraleZo.WebApi.Class.gestion_stock.Article article_recup)
        {
            try
            {
                using (Entities db = new Entities())
                {
                    BraleZo.WebApi.Class.gestion_stock.Article art = article_recup;
                    // First throws InvalidOperationException when no row matches, so an unknown
                    // Art_Id reaches the general catch and comes back as a 500 with that
                    // exception's text.
                    article aModifier = (from a in db.article where a.art_id == art.Art_Id select a).First();

                    if (aModifier != null)
                    {
                        aModifier.art_actif = art.Art_actif;

                        //Permet de loggué l'update...
                        db.Entry(aModifier).State = System.Data.Entity.EntityState.Modified;
                    }
                    else
                    {
                        var mess = $"L'article suivant n'a pas été trouvé dans la base de données: {art.Art_libelle}";
                        var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                        {
                            ReasonPhrase = mess
                        };

                        throw new HttpResponseException(response);
                    }
                    util_cour uc = (from u in db.util_cour select u).FirstOrDefault();
                    if (uc != null)
                    {
                        uc.uc_id = (short)utilId; //permet d'indiquer le dernier utilisateur qui a modifié la table
                    }
                    // The flag change and the util_cour stamp are committed together. A database
                    // refusal goes to the DbUpdateException handler, which throws a 404.
                    db.SaveChanges();
                }

                return Ok();
            }
            catch (DbUpdateException exept)
            {
                string mess = "";

                if (exept.InnerException != null)
                {
                    if (exept.InnerException.InnerException is SqlException sqlException)
                    {
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + exept.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + exept.Message;
                }

                var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                {
                    ReasonPhrase = mess
                };

                throw new HttpResponseException(response2);
            }
            catch (Exception exception)
            {
                string message = exception.ToString();

                var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                {
                    ReasonPhrase = message
                };

                throw new HttpResponseException(response);
            }
        }

        [Route("api/UpdatePuvttc")]
        [HttpPost]
        public IHttpActionResult PostUpdatePuvttc([FromUri]int utilId, [FromBody]JObject data)
        {
            try
            {
                using (Entities db = new Entities())
                {
                    string nouveau_puvttc = data["nouveau_puvttc"].ToString();
                    BraleZo.WebApi.Class.gestion_stock.Article art = data["article"].ToObject<BraleZo.WebApi.Class.gestion_stock.Article>();
                    // The article is read before the price is checked, but nothing is changed
                    // unless the price parses.
                    article aModifier = (from a in db.article where a.art_id == art.Art_Id select a).FirstOrDefault();
                    decimal nouveau_puvttc_decimal;

                    // The JSON value is turned into text and parsed with decimal.TryParse, which
                    // uses the server's current culture. The decimal separator in the text must
                    // therefore match that culture, or the request stops here.
                    if (!decimal.TryParse(nouveau_puvttc, out nouveau_puvttc_decimal))
                    {
                        var mess2 = "Impossible de convertir le nouveau prix de vente ttc en decimal.";
                        var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                        {
                            ReasonPhrase = mess2
                        };

                        // This exception is thrown inside the try, so the general catch rewraps it
                        // as a 500 carrying its full text.
                        throw new HttpResponseException(response2);
                    }
                    else
                    {
                        if (aModifier != null)
                        {
                            // Only art_puvttc is written. The purchase prices and every other
                            // column keep their stored values, and no other price is recomputed
                            // from the new one.
                            aModifier.art_puvttc = nouveau_puvttc_decimal;

                            db.Entry(aModifier).State = System.Data.Entity.EntityState.Modified;

                            util_cour uc = (from u in db.util_cour select u).FirstOrDefault();
                            if (uc != null)
                            {
                                uc.uc_id = (short)utilId; //permet d'indiquer le dernier utilisateur qui a modifié la table
                            }
                            // The price and the user stamp are saved in one call. If util_cour is
                            // empty, only the price is saved.
                            db.SaveChanges();
                        }
                        else
                        {
                            var mess = "Impossible de retrouvé l'article: " + art.Art_Id + " dans la base de données.";
                            var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                            {
                                ReasonPhrase = mess
                            };

                            throw new HttpResponseException(response);
                        }
                    }                    
                }

                return Ok();
            }
            catch (DbUpdateException exept)
            {
                string mess = "";

                if (exept.InnerException != null)
                {
                    if (exept.InnerException.InnerException is SqlException sqlException)
                    {
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + exept.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + exept.Message;
                }

                var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                {
                    ReasonPhrase = mess
                };

                throw new HttpResponseException(response2);
            }
            catch (Exception exception)
            {
                string message = exception.ToString();

                var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                {
                    ReasonPhrase = message
                };

                throw new HttpResponseException(response);
            }
        }

        [Route("api/UpdatePuaht")]
        [HttpPost]
        public IHttpActionResult PostUpdatePuaht([FromUri]int utilId, [FromBody]JObject data)
        {
            try
            {
                using (Entities db = new Entities())
                {
                    string nouveau_puaht = data["nouveau_puaht"].ToString();
                    BraleZo.WebApi.Class.gestion_stock.Article art = data["article"].ToObject<BraleZo.WebApi.Class.gestion_stock.Article>();
                    article aModifier = (from a in db.article where a.art_id == art.Art_Id select a).FirstOrDefault();
                    decimal nouveau_puaht_decimal;

                    // Parsing uses the server's current culture. Text that does not parse ends the
                    // request before any change is tracked.
                    if (!decimal.TryParse(nouveau_puaht, out nouveau_puaht_decimal))
                    {
                        var mess2 = "Impossible de convertir le nouveau prix d'achat unitaire HT en decimal.";
                        var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                        {
                            ReasonPhrase = mess2
                        };

                        throw new HttpResponseException(response2);
                    }
                    else
                    {
                        if (aModifier != null)
                        {
                            // Only art_puaht changes on the tracked row. SaveChanges below sends
                            // that change together with the user stamp.
                            aModifier.art_puaht = nouveau_puaht_decimal;

                            db.Entry(aModifier).State = System.Data.Entity.EntityState.Modified;

                            util_cour uc = (from u in db.util_cour select u).FirstOrDefault();
                            if (uc != null)
                            {
                                uc.uc_id = (short)utilId; //permet d'indiquer le dernier utilisateur qui a modifié la table
                            }
                            db.SaveChanges();
                        }
                        else
                        {
                            // A missing article is reported with its id. Being thrown inside the
                            // try, this exception reaches the client through the general catch as
                            // a 500.
                            var mess = "Impossible de retrouvé l'article: " + art.Art_Id + " dans la base de données.";
                            var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                            {
                                ReasonPhrase = mess
                            };

                            throw new HttpResponseException(response);
                        }
                    }
                }

                return Ok();
            }
            catch (DbUpdateException exept)
            {
                string mess = "";

                if (exept.InnerException != null)
                {
                    if (exept.InnerException.InnerException is SqlException sqlException)
                    {
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + exept.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + exept.Message;
                }

                var response2 = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                {
                    ReasonPhrase = mess
                };

                throw new HttpResponseException(response2);
            }
            catch (Exception exception)
            {
                string message = exception.ToString();

                var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                {
                    ReasonPhrase = message
                };

                throw new HttpResponseException(response);
            }
        }

        [Route("api/UpdateImage")]
        [HttpPost]
        public HttpResponseMessage PostUpdateImage([FromUri]int utilId, [FromBody]BraleZo.WebApi.Class.gestion_stock.Article article_recup)
        {
            try
            {
                using (Entities db = new Entities())
                {
                    // A request without a body binds article_recup as null, and is answered with
                    // 404 before any query runs.
                    if(article_recup == null)
                    {
                        var mess = "L'article dont l'image doit etre modifiée n'a pas ete trouve dans la base de donnees.";
                        var reponse = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                        {
                            ReasonPhrase = mess
                        };

                        return reponse;
                    }

                    //Récupéation de l'article dans la base
                    var article = (from a in db.article where a.art_id == article_recup.Art_Id select a).First();

                    //On met à jour l'article dans la base
                    if (article != null)
                    {
                        // Only the first image row of the article is considered. If several exist,
                        // the others are left unchanged.
                        var imageArticle = (from i in db.image_article where i.ia_art == article.art_id select i).FirstOrDefault();

                        if(imageArticle != null) //Si une image etait déjà presente
                        {
                            if (article_recup.Image_article != null) //Si on passe une nouvelle image dans mon objet, elle remplace l'existante
                            {
                                // Assigning the new image to the tracked entity is enough for
                                // SaveChanges to write it. The row keeps its existing path.
                                imageArticle.ia_image = article_recup.Image_article;
                            } 
                            else //Si pas d'image dans l'objet recu, on va supprimer l'existante
                            {
                                db.image_article.Remove(imageArticle);
                                db.Entry(imageArticle).State = System.Data.Entity.EntityState.Deleted;
                            }
                        }
                        else if (article_recup.Image_article != null) //Si il n'y a pas d'image associée à l'article mais j'ai passé une image en param
                            //alors je dois insérer dans la BD
                        {
                            // A new image row gets an empty path, and the image itself is stored
                            // only in ia_image.
                            image_article newObj = new image_article();

                            newObj.ia_art = article.art_id;
                            newObj.ia_path = "";
                            newObj.ia_image = article_recup.Image_article;
                            db.image_article.Add(newObj);

                            db.Entry(newObj).State = System.Data.Entity.EntityState.Added;
                        }
                    }
                    else
                    {
                        var mess = $"L'article suivant n'a pas été trouvé dans la base de données: {article_recup.Art_libelle}";
                        var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                        {
                            ReasonPhrase = mess
                        };

                        throw new HttpResponseException(response);
                    }
                    // When there is no stored image and none is posted, no image row changes, yet
                    // the user stamp is still set and SaveChanges still runs.
                    util_cour uc = (from u in db.util_cour select u).FirstOrDefault();
                    if (uc != null)
                    {
                        uc.uc_id = (short)utilId; //permet d'indiquer le dernier utilisateur qui a modifié la table
                    }
                    // The image change and the stamp are committed in one call. Any
                    // DbUpdateException from it is answered by the handler below.
                    db.SaveChanges();
                }

                return new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.OK);
            }
            catch (DbUpdateException exept)
            {
                string mess = "";

                if (exept.InnerException != null)
                {
                    if (exept.InnerException.InnerException is SqlException sqlException)
                    {
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + exept.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + exept.Message;
                }

                // Update failures are returned as a 404 with the built message, in the same way as
                // Post.
                var resp = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound)
                {
                    ReasonPhrase = mess
                };

                return resp;
            }
            catch (Exception exception)
            {
                // Other exceptions, including the InvalidOperationException from First for an
                // unknown Art_Id, are thrown as a 500 carrying the full exception text.
                string message = exception.ToString();

                var response = new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError)
                {
                    ReasonPhrase = message
                };

                throw new HttpResponseException(response);
            }
        }


    }
}
