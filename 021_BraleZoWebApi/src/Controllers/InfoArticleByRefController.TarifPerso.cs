using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Http;
using System.Web.UI.WebControls;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.facturation;
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using BraleZo.WebApi.Models.ClassPerso;
using BraleZo.WebApi.Models.Tables;

namespace BraleZo.WebApi.Controllers
{
    /// <summary>
    /// Each action takes an array of article requests and returns one priced article per request,
    /// in request order, wrapped in a Response whose Code field carries the outcome.
    /// </summary>
    public partial class InfoArticleByRefController : ApiController
    {
        public InfoArticleByRefController() {
            
        }
        /// <summary>
        /// Renvoie la liste des articles de vente avec le prix par client, repere_tarif, prix de vente ht classique et prix ht personnalisé
        /// </summary>
        /// <param name="method">Le verbe http utilisé pour récupérer les données. Doit être ==> POST</param>
        /// <param name="refArt">Tableau de référence d'articles</param>
        /// <param name="codeFact">Le client</param>
        /// <param name="quantite">Tableau de quantité</param>
        /// <param name="repereTarif">Si un repere tarif est spécifié. Cela va renvoyer les infos du prix personnalisés</param>
        /// <returns>La liste des articles. Information renvoyé: {
        ///                                                             "faX_ART_COD": "3.1.55.A",
        ///                                                             "faX_ART_LIB": "Famille 3.1 Article 55 Modèle A",
        ///                                                             "faX_ART_UNT": "U",
        ///                                                             "faX_ART_TYP": "A",
        ///                                                             "faX_ART_COU":1,
        ///                                                             "prix_net": 0.000,
        ///                                                             "prix_ht_personnalise": 44.0000
        ///                                                          }
        /// </returns>
        [Route("api/Tarif/Perso")]
        public Response GetInfoArticleByRef([FromBody] RequestInfoArticleRef[] ListArt) {
            try {
                // One context serves every entry in the batch, so all lookups share a single
                // connection, and it is disposed before the response is serialized.
                using (Entities db = new Entities()) {
                    List< gestion_stock.InfoArticle > arts = new List< gestion_stock.InfoArticle >();
                    // A null body makes ListArt.Length throw, and the catch below reports it as
                    // InternalServerError. An empty array returns OK with an empty list.
                    for (var i=0; i<ListArt.Length; i++) {
                        RequestInfoArticleRef x = ListArt[i];
                        gestion_stock.InfoArticle art = new gestion_stock.InfoArticle();
                        // The customer code, quantity and price marker are passed as received,
                        // without validation here. Whatever GetInfoArticleByRef rejects surfaces
                        // through the catch.
                        art.GetInfoArticleByRef(x.RefArt, x.CodeFact, x.Quantite, db, x.RepereTarif, 1);
                        arts.Add(art);
                    }
                    // The returned object is serialized with HTTP 200. The status set here travels
                    // only inside the body, so clients must read Code rather than the transport
                    // status.
                    return new Response() {Data = arts, Code= System.Net.HttpStatusCode.OK, Error = null, Fonction = "InfoArticleVenteController => GetInfoArticleByRef"};
                }
            }
            catch (Exception e) {
                // Any exception from any entry aborts the whole batch, and no partial list is
                // returned.
                return new Response() {Data = null, Code = HttpStatusCode.InternalServerError, Error = Error.ErrorConverter(e), Fonction = "InfoArticleVenteController => GetInfoArticleByRef"};
            }
        }

        /// <summary>
        /// Renvoie la liste des articles de vente avec le prix par client, repere_tarif, prix de vente ht classique et prix ht personnalisé
        /// </summary>
        /// <param name="method">Le verbe http utilisé pour récupérer les données. Doit être ==> POST</param>
        /// <param name="refArt">Tableau de référence d'articles</param>
        /// <param name="refDocument">Le client(Cod_fac du document)</param>
        /// <param name="quantite">Tableau de quantité </param>
        /// <param name="repereTarif">Si un repere tarif est spécifié. Cela va renvoyer les infos du prix personnalisés</param>
        /// <returns>La liste des articles. Information renvoyé: {
        ///                                                             "faX_ART_COD": "3.1.55.A",
        ///                                                             "faX_ART_LIB": "Famille 3.1 Article 55 Modèle A",
        ///                                                             "faX_ART_UNT": "U",
        ///                                                             "faX_ART_TYP": "A",
        ///                                                             "faX_ART_COU":1,
        ///                                                             "prix_net": 0.000,
        ///                                                             "prix_ht_personnalise": 44.0000
        ///                                                          }
        /// </returns>
        [Route("api/Tarif/Perso/Ref/Document")]
        public Response GetInfoArticleByRefWithRefDocument([FromBody] RequestInfoArticleRefWithRefDoc[] listArt) {
            try {
                using (Entities db = new Entities()) {
                    List< gestion_stock.InfoArticle > arts = new List< gestion_stock.InfoArticle >();
                    // Each entry carries its own document reference, so one batch may price
                    // articles for different customers.
                    for (var i = 0; i < listArt.Length; i++) {
                        RequestInfoArticleRefWithRefDoc x = listArt[i];
                        //Récupération du code client du document
                        Facturations fact = db.Facturations.FirstOrDefault(y =>
                            y.Fac_Cod == x.RefDocument && (y.Fac_Typ == "DEV" || y.Fac_Typ == "CC" || y.Fac_Typ == "CDS"));

                        // A single unknown document ends the whole call with BadRequest. Articles
                        // already priced for earlier entries are dropped, so the caller gets
                        // either every article or none.
                        if (fact == null) return new Response() {
                            Data = null, Code = HttpStatusCode.BadRequest,
                            Error = Error.ErrorConverter(new Exception("Document incorrect")),
                            Fonction = "InfoArticleVenteController => GetInfoArticleByRefWithRefDocument"
                        };

                        gestion_stock.InfoArticle art = new gestion_stock.InfoArticle();
                        // The price lookup uses the customer stored on the document (Fac_Cli), not
                        // the document code sent in the request.
                        art.GetInfoArticleByRef(x.RefArt, fact.Fac_Cli, x.Quantite, db, x.RepereTarif, 1);
                        arts.Add(art);
                    }
                    return new Response () {
                        Data = arts, Code = HttpStatusCode.OK, Error = null,
                        Fonction = "InfoArticleVenteController => GetInfoArticleByRefWithRefDocument"
                    };
                }
            }
            catch (Exception ex) {
                return new Response () {
                    Data = null, Code = HttpStatusCode.InternalServerError, Error = Error.ErrorConverter(ex),
                    Fonction = "InfoArticleVenteController => GetInfoArticleByRefWithRefDocument"
                };
            }
        }  
        /// <summary>
        /// Renvoie la liste des articles de vente avec le prix par client, repere_tarif, prix de vente ht classique et prix ht personnalisé
        /// </summary>
        /// <param name="method">Le verbe http utilisé pour récupérer les données. Doit être ==> POST</param>
        /// <param name="id_dosart">Tableau d'id dossier article</param>
        /// <param name="codeFact">Le client</param>
        /// <param name="quantite">Tableau de quantité</param>
        /// <param name="repereTarif">Si un repere tarif est spécifié. Cela va renvoyer les infos du prix personnalisés</param>
        /// <returns>La liste des articles. Information renvoyé: {
        ///                                                             "faX_ART_COD": "3.1.55.A",
        ///                                                             "faX_ART_LIB": "Famille 3.1 Article 55 Modèle A",
        ///                                                             "faX_ART_UNT": "U",
        ///                                                             "faX_ART_TYP": "A",
        ///                                                             "faX_ART_COU":1,
        ///                                                             "prix_net": 0.000,
        ///                                                             "prix_ht_personnalise": 44.0000
        ///                                                          }
        /// </returns>
        [Route("api/Tarif/Perso/Id/Dosart")]
        public Response GetInfoArticleById([FromBody] RequestInfoArticleId[] ListArt) {
            try {
                // A single context is shared across the batch here as well. Each entry is looked
                // up by record id rather than by reference.
                using (Entities db = new Entities()) {
                    List< gestion_stock.InfoArticle > arts = new List< gestion_stock.InfoArticle >();
                    // A null body throws on Length and is reported through the catch. An empty
                    // array yields OK with no data.
                    for (var i=0; i<ListArt.Length; i++) {
                        RequestInfoArticleId x = ListArt[i];
                        gestion_stock.InfoArticle art = new gestion_stock.InfoArticle();
                        // The id, customer, quantity and marker go through unchanged, and errors
                        // raised inside surface as InternalServerError.
                        art.GetInfoArticleById(x.IdDosArt, x.CodeFact, x.Quantite, db, x.RepereTarif, 1);
                        arts.Add(art);
                    }
                    return new Response() {Data = arts, Code= System.Net.HttpStatusCode.OK, Error = null, Fonction = "InfoArticleVenteController => GetInfoArticleById"};
                }
            }
            catch (Exception e) {
                // The first failing entry discards every result gathered before it.
                return new Response() {Data = null, Code = HttpStatusCode.InternalServerError, Error = Error.ErrorConverter(e), Fonction = "InfoArticleVenteController => GetInfoArticleById"};
            }
        }
        
        /// <summary>
        /// Renvoie la liste des articles de vente avec le prix par client, repere_tarif, prix de vente ht classique et prix ht personnalisé
        /// </summary>
        /// <param name="method">Le verbe http utilisé pour récupérer les données. Doit être ==> POST</param>
        /// <param name="id_dosart">Tableau d'id dossier article</param>
        /// <param name="refDocument">Le client(Cod_fac du document)</param>
        /// <param name="quantite">Tableau de quantité</param>
        /// <param name="repereTarif">Si un repere tarif est spécifié. Cela va renvoyer les infos du prix personnalisés</param>
        /// <returns>La liste des articles. Information renvoyé: {
        ///                                                             "faX_ART_COD": "3.1.55.A",
        ///                                                             "faX_ART_LIB": "Famille 3.1 Article 55 Modèle A",
        ///                                                             "faX_ART_UNT": "U",
        ///                                                             "faX_ART_TYP": "A",
        ///                                                             "faX_ART_COU":1,
        ///                                                             "prix_net": 0.000,
        ///                                                             "prix_ht_personnalise": 44.0000
        ///                                                          }
        /// </returns>
        [Route("api/Tarif/Perso/Id/Document")]
        public Response GetInfoArticleByIdWithRefDocument([FromBody] RequestInfoArticleIdWithDoc[] ListArt) {
            try {
                using (Entities db = new Entities()) {
                    List< gestion_stock.InfoArticle > arts = new List< gestion_stock.InfoArticle >();
                    // The document is looked up again for every entry, even when consecutive
                    // entries share the same reference.
                    for (var i = 0; i < ListArt.Length; i++) {
                        RequestInfoArticleIdWithDoc x = ListArt[i];
                       
                        //Récupération du code client du document
                        Facturations fact = db.Facturations.FirstOrDefault(y =>
                            y.Fac_Cod == x.RefDocument && (y.Fac_Typ == "DEV" || y.Fac_Typ == "CC" || y.Fac_Typ == "CDS"));

                        // An unknown document, or one whose type is not DEV, CC or CDS, stops the
                        // batch with BadRequest and loses the results already built.
                        if (fact == null) return new Response() {
                            Data = null, Code = HttpStatusCode.BadRequest,
                            Error = Error.ErrorConverter(new Exception("Document incorrect")), Fonction = "InfoArticleVenteController => GetInfoArticleByRefId"
                        };

                        gestion_stock.InfoArticle art = new gestion_stock.InfoArticle();
                        // The customer comes from the document's Fac_Cli, and the article is
                        // identified by its record id.
                        art.GetInfoArticleById(x.IdDosArt, fact.Fac_Cli, x.Quantite, db, x.RepereTarif, 1);
                        arts.Add(art);
                    }
                    return new Response() {
                        Data = arts, Code = HttpStatusCode.OK, Error = null,
                        Fonction = "InfoArticleVenteController => GetInfoArticleByRefId"
                    };
                }
            }
            catch (Exception e) {
                // Exceptions from the document lookup or the pricing call both land here, as
                // InternalServerError with no data.
                return new Response() {
                    Data = null, Code = HttpStatusCode.InternalServerError, Error = Error.ErrorConverter(e), 
                    Fonction = "InfoArticleVenteController => GetInfoArticleByRefId"
                };
            }
        }
    }
}
