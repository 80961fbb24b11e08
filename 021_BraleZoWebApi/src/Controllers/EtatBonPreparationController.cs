/*
 * Serves the preparation-order states as read-only data, either the whole list or a single state
 * by id. Each action creates its own Entities context and reads the first societe row. It then
 * checks ClassVerif.VerifDroitBonsSign() and returns null when the check fails. Otherwise it
 * projects the matching etat_bon_preparation rows into Etat_bon_preparation objects carrying id,
 * label and colour.
 */
using BraleZo.WebApi.Class.habitat;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class EtatBonPreparationController : ApiController
    {
        public IEnumerable<Etat_bon_preparation> Get()
        {
            Entities cn = new Entities();

            // First() throws InvalidOperationException when the societe table has no rows, so the
            // action fails there, before the rights check runs.
            int id = cn.societe.First().soc_id;

            if (!ClassVerif.VerifDroitBonsSign())
            {
                return null;
            }

            // Lecture des infos table
            IQueryable<Etat_bon_preparation> x = cn.etat_bon_preparation
                .Select(
                    c => new Etat_bon_preparation
                    {
                        Ebp_id = c.ebp_id,
                        Ebp_libelle = c.ebp_libelle,
                        Ebp_couleur = c.ebp_couleur,
                    });

            // ToList runs the query first, so the sort by Ebp_id happens in memory; rows read as
            // ids 3, 1, 2 come back as 1, 2, 3.
            List<Etat_bon_preparation> oetat_bon_preparation = x.ToList().OrderBy(c => c.Ebp_id).ToList();

            //---------------------- retourne la liste
            return oetat_bon_preparation;
        }

        public Etat_bon_preparation GetBy_ID(int id)
        {
            Entities cn = new Entities();

            int idsoc = cn.societe.First().soc_id;

            if (!ClassVerif.VerifDroitBonsSign())
            {
                return null;
            }

            // Lecture des infos table
            Etat_bon_preparation x = cn.etat_bon_preparation
                .Where(c => c.ebp_id == id)
                .Select(
                    c => new Etat_bon_preparation
                    {
                        Ebp_id = c.ebp_id,
                        Ebp_libelle = c.ebp_libelle,
                        Ebp_couleur = c.ebp_couleur,
                    })
                .FirstOrDefault();

            // FirstOrDefault gives null when no row has this id, so callers get the same null for
            // an unknown id as for a failed rights check.
            if (x != null)
            {
                return x;
            }

            // Aucune information n'a été trouvée, on retourne une erreur
            return null;
        }
    }
}
