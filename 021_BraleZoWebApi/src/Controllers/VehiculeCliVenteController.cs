/*
 * Lists client vehicles for sales use: Get returns every vehicule_cli row, and GetByClient returns
 * only those whose vc_cli equals the given id. Both project the same seven columns (id, client,
 * fuel, plate, monthly maximum amount, remark, active flag) into Vehicule_cli_vente and apply no
 * ordering. Both materialize the query with ToList inside a try block and return null if anything
 * throws, so callers must tell null (error) apart from an empty list (no vehicles).
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class VehiculeCliVenteController : ApiController
    {
        public IEnumerable<Vehicule_cli_vente> Get()
        {
            Entities cn = new Entities();

            try
            {
                // Lecture des infos table
                IQueryable<Vehicule_cli_vente> x = cn.vehicule_cli
                    .Select(
                        p => new Vehicule_cli_vente
                        {
                            vc_id = p.vc_id,
                            vc_cli = p.vc_cli,
                            vc_carb = p.vc_carb,
                            vc_immat = p.vc_immat,
                            vc_montant_max_mois = p.vc_montant_max_mois,
                            vc_remarque = p.vc_remarque,
                            vc_actif = p.vc_actif,
                        });

                // Materializing here keeps database failures inside the try; returning the
                // IQueryable itself would delay execution until after the catch had been left.
                List<Vehicule_cli_vente> ovehicule_cli = x.ToList();

                //---------------------- retourne la liste
                return ovehicule_cli;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A client_id with no vehicles gives an empty list, not null.
        /// </summary>
        public IEnumerable<Vehicule_cli_vente> GetByClient(int client_id)
        {
            Entities cn = new Entities();

            try
            {
                // Lecture des infos table
                IQueryable<Vehicule_cli_vente> x = cn.vehicule_cli
                    .Where(
                        p => p.vc_cli==client_id
                    )
                    .Select(
                        p => new Vehicule_cli_vente
                        {
                            vc_id = p.vc_id,
                            vc_cli = p.vc_cli,
                            vc_carb = p.vc_carb,
                            vc_immat = p.vc_immat,
                            vc_montant_max_mois = p.vc_montant_max_mois,
                            vc_remarque = p.vc_remarque,
                            vc_actif = p.vc_actif,
                        });

                // As in Get, ToList forces the filtered query to run while the catch can still
                // handle failures.
                List<Vehicule_cli_vente> ovehicule_cli = x.ToList();

                //---------------------- retourne la liste
                return ovehicule_cli;
            }
            catch(Exception)
            {
                return null;
            }
        }
    }
}
