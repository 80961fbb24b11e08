/*
 * Reads one company record and maps its columns into the Societe model. It then adds a logo, which
 * it gets from LogoSocieteController.Logo_societe. The response is null when the societe table is
 * empty.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using Microsoft.Win32;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class SocieteController : ApiController
    {
        public Societe GetItems()
        {
            Entities db = new Entities();
            // With no ordering, FirstOrDefault takes whichever row the database returns first, so
            // on a table with several rows the choice is not fixed. Only the columns listed here
            // are copied into the result.
            var societe = (from p in db.societe
                           select new Societe
                           {
                               Soc_Id = p.soc_id,
                               Soc_Nom_Courant = p.soc_nom_courant,
                               Soc_adresse1 = p.soc_adresse1,
                               Soc_adresse2 = p.soc_adresse2,
                               Soc_cpost = p.soc_cpost,
                               Soc_bdis = p.soc_bdis,
                               Soc_tel = p.soc_tel,
                               Soc_gsm = p.soc_gsm,
                               Soc_fax = p.soc_fax,
                               Soc_email = p.soc_email,
                               Soc_raison_sociale = p.soc_raison_sociale,
                               Soc_forme_juridique = p.soc_forme_juridique,
                               Soc_capital = p.soc_capital,
                               Soc_siret = p.soc_siret,
                               Soc_registre_com = p.soc_registre_com,
                               Soc_gerant = p.soc_gerant,
                               Soc_gerant_mandataire = p.soc_gerant_mandataire,
                               Soc_date_creation = p.soc_date_creation,
                               Soc_code_courant = p.soc_code_courant,
                               Soc_code_suivant = p.soc_code_suivant,
                               Soc_opt = p.soc_opt,
                               Soc_tentatives = p.soc_tentatives,
                               Soc_prorata_tva = p.soc_prorata_tva,
                               Soc_verrou = p.soc_verrou,
                               Soc_date_situation = p.soc_date_situation,
                               Soc_type_societe = p.soc_type_societe,
                               Soc_petrolier = p.soc_petrolier,
                               Soc_site_internet = p.soc_site_internet,
                               Soc_numero_tva = p.soc_numero_tva, 
                               Soc_ajoute_0_fac_achat = p.soc_ajoute_0_fac_achat
                           }).FirstOrDefault();
            // The logo is fetched only after a row was found. This avoids setting a property on
            // null and skips the logo work on an empty table.
            if (societe != null)
                societe.Soc_logo_societe = LogoSocieteController.Logo_societe();
            return societe;
        }
    }
}
