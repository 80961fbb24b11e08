/*
 * Serves company (societe) records through HTTP GET, copying each database row field by field into
 * a SocieteChicha object. The parameterless Get returns every company. Get(num_terminal) first
 * reads the transfer journal to find the newest transfer sent to that terminal. It then returns
 * only companies with j_societe entries dated on or after that transfer, and returns the full list
 * when the terminal has none. Each call creates its own Entities context and runs its query only
 * when ToList is reached.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.chicha;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.chicha
{
    /// <summary>
    /// Both actions answer GET requests; the overload taking num_terminal is chosen when that value
    /// is supplied with the request.
    /// </summary>
    public class SocieteChichaController : ApiController
    {
        /// <summary>
        /// Obtenir les sociétés.
        /// </summary>
        /// <returns>Liste contenant le résultat.</returns>
        public IEnumerable<SocieteChicha> Get()
        {
            // A new context is made for each call, and the query below is only composed here and
            // not run until ToList.
            Entities t_entities = new Entities();

            // Distinct compares all projected columns together, so only rows equal in every field
            // collapse; rows differing in soc_id or any other column stay separate.
            var t_societe = (from f in t_entities.societe
            select new SocieteChicha
            {
               Soc_Id = f.soc_id,
               Soc_adresse1 = f.soc_adresse1,
               Soc_adresse2 = f.soc_adresse2,
               Soc_bdis = f.soc_bdis,
               Soc_capital = f.soc_capital,
               Soc_code_courant = f.soc_code_courant,
               Soc_code_suivant = f.soc_code_suivant,
               Soc_cpost = f.soc_cpost,
               Soc_date_creation = f.soc_date_creation,
               Soc_date_situation = f.soc_date_situation,
               Soc_email = f.soc_email,
               Soc_fax = f.soc_fax,
               Soc_forme_juridique = f.soc_forme_juridique,
               Soc_gerant = f.soc_gerant,
               Soc_gerant_mandataire = f.soc_gerant_mandataire,
               Soc_gsm = f.soc_gsm,
               Soc_Nom_Courant = f.soc_nom_courant,
               Soc_opt = f.soc_opt,
               Soc_petrolier = f.soc_petrolier,
               Soc_prorata_tva = f.soc_prorata_tva,
               Soc_raison_sociale = f.soc_raison_sociale,
               Soc_registre_com = f.soc_registre_com,
               Soc_siret = f.soc_siret,
               Soc_tel = f.soc_tel,
               Soc_tentatives = f.soc_tentatives,
               Soc_type_societe = f.soc_type_societe,
               Soc_verrou = f.soc_verrou
            }).Distinct();

            // ToList runs the query and builds the list, so an empty societe table gives an empty
            // list rather than null.
            return t_societe.ToList();
        }

        /// <summary>
        /// Obtenir la société dernierement enregistrée.
        /// </summary>
        /// <param name="num_terminal">Numéro terminal.</param>
        /// <returns>Liste contenant le résultat.</returns>
        public IEnumerable<SocieteChicha> Get(int num_terminal)
        {
            Entities t_entities = new Entities();
            // Keeps journal entries whose destination agency equals num_terminal and sorts them
            // newest first by Jtd_date; Distinct only drops entries identical in all four
            // projected fields.
            var t_journal = (from p in t_entities.journal_transfert_donnees where p.jtd_agence_dest == num_terminal select new JournalTransfert { Jtd_id = p.jtd_id, Jtd_date = p.jtd_date, Jtd_agence_dest = p.jtd_agence_dest, Jtd_agence_origine = p.jtd_agence_origine}).Distinct().OrderByDescending(u => u.Jtd_date);

            // The newest transfer to this terminal, or null when it has never received one.
            JournalTransfert jt = t_journal.FirstOrDefault();

            // With no earlier transfer there is no cut-off date, so the terminal gets every
            // company, the same list the parameterless Get returns.
            if (jt == null)
            {
                var t_societe = (from f in t_entities.societe
                                 select new SocieteChicha
                                 {
                                     Soc_Id = f.soc_id,
                                     Soc_adresse1 = f.soc_adresse1,
                                     Soc_adresse2 = f.soc_adresse2,
                                     Soc_bdis = f.soc_bdis,
                                     Soc_capital = f.soc_capital,
                                     Soc_code_courant = f.soc_code_courant,
                                     Soc_code_suivant = f.soc_code_suivant,
                                     Soc_cpost = f.soc_cpost,
                                     Soc_date_creation = f.soc_date_creation,
                                     Soc_date_situation = f.soc_date_situation,
                                     Soc_email = f.soc_email,
                                     Soc_fax = f.soc_fax,
                                     Soc_forme_juridique = f.soc_forme_juridique,
                                     Soc_gerant = f.soc_gerant,
                                     Soc_gerant_mandataire = f.soc_gerant_mandataire,
                                     Soc_gsm = f.soc_gsm,
                                     Soc_Nom_Courant = f.soc_nom_courant,
                                     Soc_opt = f.soc_opt,
                                     Soc_petrolier = f.soc_petrolier,
                                     Soc_prorata_tva = f.soc_prorata_tva,
                                     Soc_raison_sociale = f.soc_raison_sociale,
                                     Soc_registre_com = f.soc_registre_com,
                                     Soc_siret = f.soc_siret,
                                     Soc_tel = f.soc_tel,
                                     Soc_tentatives = f.soc_tentatives,
                                     Soc_type_societe = f.soc_type_societe,
                                     Soc_verrou = f.soc_verrou
                                 }).Distinct();

                return t_societe.ToList();
            }
            else
            {
                // The inner join yields a company once for each j_societe row dated on or after
                // the last transfer, and Distinct then folds those repeats. Example: last transfer
                // dated D, company 1 has two journal rows at D and after D, and company 2 has one
                // row before D. The join gives company 1 twice and company 2 never, so the result
                // holds a single company 1. Because the test is >=, entries stamped exactly at D
                // are sent again.
                var t_societe = (from f in t_entities.societe
                                 join j in t_entities.j_societe on f.soc_id equals j.jsoc_id
                                 where j.j_date >= jt.Jtd_date
                                 select new SocieteChicha
                                 {
                                     Soc_Id = f.soc_id,
                                     Soc_adresse1 = f.soc_adresse1,
                                     Soc_adresse2 = f.soc_adresse2,
                                     Soc_bdis = f.soc_bdis,
                                     Soc_capital = f.soc_capital,
                                     Soc_code_courant = f.soc_code_courant,
                                     Soc_code_suivant = f.soc_code_suivant,
                                     Soc_cpost = f.soc_cpost,
                                     Soc_date_creation = f.soc_date_creation,
                                     Soc_date_situation = f.soc_date_situation,
                                     Soc_email = f.soc_email,
                                     Soc_fax = f.soc_fax,
                                     Soc_forme_juridique = f.soc_forme_juridique,
                                     Soc_gerant = f.soc_gerant,
                                     Soc_gerant_mandataire = f.soc_gerant_mandataire,
                                     Soc_gsm = f.soc_gsm,
                                     Soc_Nom_Courant = f.soc_nom_courant,
                                     Soc_opt = f.soc_opt,
                                     Soc_petrolier = f.soc_petrolier,
                                     Soc_prorata_tva = f.soc_prorata_tva,
                                     Soc_raison_sociale = f.soc_raison_sociale,
                                     Soc_registre_com = f.soc_registre_com,
                                     Soc_siret = f.soc_siret,
                                     Soc_tel = f.soc_tel,
                                     Soc_tentatives = f.soc_tentatives,
                                     Soc_type_societe = f.soc_type_societe,
                                     Soc_verrou = f.soc_verrou
                                 }).Distinct();
                
                // Empty when no company has a journal entry since the last transfer.
                return t_societe.ToList();
            }
        }
    }
}
