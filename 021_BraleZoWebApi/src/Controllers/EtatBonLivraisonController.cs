/*
 * Serves the list of delivery note states and single states by id, each read from
 * etat_bon_livraison and projected to an Etat_bon_livraison with id, label and colour. Both
 * actions run ClassVerif.VerifDroitBonsSign and return null when it fails, the same value they
 * give when nothing is found.
 */
using System.Collections.Generic;
using System.Linq;

using BraleZo.WebApi.Models;
using BraleZo.WebApi.Class.habitat;
using BraleZo.WebApi.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Web.Http;
using System.Net.Http;

namespace BraleZo.WebApi.Controllers
{
    public class EtatBonLivraisonController : ApiController
    {
        // GET api/<controller>
        /// <summary>
        /// Get all State of Delivery Notes
        /// </summary>
        /// <returns>Etat des BL</returns>
        public IEnumerable<Etat_bon_livraison> Get()
        {
            Entities dbContext = new Entities();

            int socId = 0;
            socId = dbContext.societe.First().soc_id;
            if (ClassVerif.VerifDroitBonsSign() == false)
            {
                return null;
            }


            var EbltList = from c in dbContext.etat_bon_livraison
                           select new Class.habitat.Etat_bon_livraison
                           {
                               Ebl_id = c.ebl_id,
                               Ebl_libelle = c.ebl_libelle,
                               Ebl_couleur = c.ebl_couleur
                           };
            // Ordering by Ebl_id happens in memory after ToList, so states come back in id order.
            var EbltListc = EbltList.ToList().OrderBy(c => c.Ebl_id).ToList();
           
            // An empty table returns null rather than an empty list.
            if (EbltListc != null && EbltListc.Count > 0)
            {
                return EbltListc;
            }
            return null;
        }


        // GET api/<controller>/5
        /// <summary>
        /// Get State of Delivery Notes
        /// </summary>
        /// <param name="id"> id of the State of Delivery Notes</param>
        /// <returns>Etat correspondant au critère</returns>
        public Etat_bon_livraison GetBy_ID(int id)
        {
            Entities dbContext = new Entities();

            int socId = 0;
            socId = dbContext.societe.First().soc_id;

            if (ClassVerif.VerifDroitBonsSign() == false)
            {
                return null;
            }
            // FirstOrDefault yields null for an unknown id, so a missing state and a refused
            // caller both return null.
            var elt = (from c in dbContext.etat_bon_livraison
                       where c.ebl_id == id
                       select new Class.habitat.Etat_bon_livraison
                        {
                            Ebl_id = c.ebl_id,
                            Ebl_libelle = c.ebl_libelle,
                            Ebl_couleur = c.ebl_couleur
                        }).FirstOrDefault();         
                    
            if (elt != null)
            {
                return elt;
            }
            return null;
        }
    }
}
