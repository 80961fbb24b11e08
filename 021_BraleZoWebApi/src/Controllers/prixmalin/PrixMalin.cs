/*
 * Three Web API controllers serve read-only lookup lists: VAT rates, product families and
 * sub-families. Each Get first calls ClassVerif.VerifDroitSocieteSaisieDevisScan and returns null
 * when it is false. Otherwise it opens a fresh Entities context, runs a LINQ query that projects
 * rows into small model objects, removes repeats with Distinct and materializes the result with
 * ToList. No state is shared between calls.
 */
using BraleZo.WebApi.Class.prixmalin;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.prixmalin
{

    public class TvaPMController : ApiController
    {
        public IEnumerable<TVAPM> Get()
        {
            // Permission gate; on failure the caller gets a null body instead of data.
            if (!ClassVerif.VerifDroitSocieteSaisieDevisScan())
            {
                return null;
            }
            else
            {
                var entity = new Entities();

                // Projects each VAT row to its id, label and rate only.
                var taux = from p in entity.TVA
                           select new TVAPM { Tva_id = p.tva_id, Tva_libelle = p.tva_libelle, Tva_taux = p.tva_taux }; 

                // Distinct runs after projection, so it compares TVAPM values rather than source
                // rows.
                var tauxTva = taux.Distinct();

                // ToList executes the query here, before the method returns.
                return tauxTva.ToList();

            }

        }
    }

    public class FamillePMController : ApiController
    {

        public IEnumerable<FamillePM> Get()
        {
            if (!ClassVerif.VerifDroitSocieteSaisieDevisScan())
            {
                return null;
            }
            else
            {
                var entity = new Entities();

                // Keeps families whose fam_actif is null or anything but "N" and whose
                // fam_poste_produit is positive; e.g. fam_actif "O" with poste 3 stays, while "N"
                // or poste 0 is dropped.
                var filtreFamillePM = from f in entity.famille
                                      where (f.fam_actif == null || f.fam_actif != "N")
                                      && f.fam_poste_produit != null
                                      && f.fam_poste_produit > 0
                                      select new FamillePM { Fam_id = f.fam_id, Fam_libelle = f.fam_libelle };

                var famillePM = filtreFamillePM.Distinct();

                return famillePM.ToList();
            }
        }

        /// <summary>
        /// Same filters as the parameterless Get, but only families that have at least one
        /// j_famille row dated on or after date.
        /// </summary>
        public IEnumerable<FamillePM> Get(DateTime date)
        {
            if (!ClassVerif.VerifDroitSocieteSaisieDevisScan())
            {
                return null;
            }
            else
            {
                var entity = new Entities();


                // Joining on jfam_id yields one row per matching j_famille entry, so a family can
                // repeat here.
                var filtreFamillePM = from f in entity.famille
                                      join p in entity.j_famille
                                           on f.fam_id equals p.jfam_id
                                      where (f.fam_actif == null || f.fam_actif != "N")
                                      && f.fam_poste_produit != null
                                      && f.fam_poste_produit > 0
                                      && p.j_date >= date
                                      select new FamillePM {
                                          Fam_id = f.fam_id,
                                          Fam_libelle = f.fam_libelle
                                      };

                // Collapses the repeats produced by the join to one entry per id and label.
                var famillePM = filtreFamillePM.Distinct();

                return famillePM.ToList();
            }
        }
    }


    public class SousFamillePMController : ApiController
    {

        public IEnumerable<SousFamillePM> Get()
        {
            if (!ClassVerif.VerifDroitSocieteSaisieDevisScan())
            {
                return null;
            }
            else
            {
                var entity = new Entities();
                
                // Sub-families are not filtered; Soufam_famille carries the parent family id so
                // callers can group them under families.
                var filtreSouFamillePM = (from f in entity.sous_famille
                                          select new SousFamillePM
                                          {
                                              Soufam_famille = f.soufam_famille,
                                              Soufam_id = f.soufam_id,
                                              Soufam_libelle = f.soufam_libelle
                                          }).Distinct();

                var result = filtreSouFamillePM.ToList();

                if (result == null) return null;
                if (result != null && result.Count < 0) return null;
                return result.ToList();


            }
        }

    }


}
