/*
 * Serves stock article rows to a terminal, either the full table or only the articles with
 * stock-journal entries since a given point in time. One overload takes that point from the
 * terminal's latest transfer journal entry, and the other takes it from the caller. Both project
 * the entity rows into Stock_article objects and run the query immediately with ToList.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    /// <summary>
    /// Web API picks between the two Get overloads by the query parameter supplied, num_terminal or
    /// date.
    /// </summary>
    public class StockArticleJController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<Stock_article> Get(int num_terminal)
        {
            //récup date dernier transfert
            var context = new Entities();

            // Keeps only transfer entries whose destination agency is this terminal and sorts them
            // newest first, so FirstOrDefault below yields the most recent transfer.
            var last = (context.journal_transfert_donnees.Where(p => p.jtd_agence_dest == num_terminal).
                Select(p => new Class.JournalTransfert()
                {
                    Jtd_id = p.jtd_id,
                    Jtd_date = p.jtd_date,
                    Jtd_agence_dest = p.jtd_agence_dest,
                    Jtd_agence_origine = p.jtd_agence_origine
                })).Distinct().OrderByDescending(u => u.Jtd_date);

            //si il n'y a pas de journaux
            //on fait comme avant 
            Class.JournalTransfert jt = last.FirstOrDefault();
            // With no transfer recorded for the terminal, there is no reference date, so the whole
            // stock table is sent.
            if (jt == null)
            {

                // Without a join, each article row is projected once.
                var exps = (context.stock_article.Select(p => new Stock_article()
                {
                    Sa_art = p.sa_art,
                    Sa_ref = p.sa_ref,
                    Sa_id = p.sa_id,
                    Sa_mini = p.sa_mini,
                    Sa_qte = p.sa_qte,
                    Sa_stock = p.sa_stock,
                    Sa_date_control = p.sa_date_control,
                    Sa_dernier_mvt = p.sa_dernier_mvt
                })).Distinct();
                return exps.ToList();
            }
            else
            {
                // Joins each article to its journal rows on the article code. The comparison is
                // inclusive, so a journal row stamped exactly at the last transfer date still
                // counts.
                var exps = (from p in context.stock_article
                            join j in context.j_stock_article on p.sa_art equals j.jsa_art
                            where j.j_date >= jt.Jtd_date
                            select new
                            {
                                // The journal row is carried along only for the date filter; none
                                // of its fields reach the result.
                                p,
                                j
                            }).Select(pj => new Stock_article()
                            {
                                Sa_art = pj.p.sa_art,
                                Sa_ref = pj.p.sa_ref,
                                Sa_id = pj.p.sa_id,
                                Sa_mini = pj.p.sa_mini,
                                Sa_qte = pj.p.sa_qte,
                                Sa_stock = pj.p.sa_stock,
                                Sa_date_control = pj.p.sa_date_control,
                                Sa_dernier_mvt = pj.p.sa_dernier_mvt
                            }).Distinct();
                // Every projected field comes from the article, so an article with three journal
                // rows after the date gives three identical rows, and Distinct reduces them to
                // one.
                return exps.ToList();
            }
            
        }

        /// <summary>
        /// Same pattern as the terminal overload, but the caller supplies the reference date
        /// directly.
        /// </summary>
        public IEnumerable<Stock_article> Get(System.DateTime date)
        {
            var context = new Entities();

            // A date before the fixed cutoff is treated as asking for everything, and the full
            // table is returned unfiltered.
            if (date < Convert.ToDateTime("01/01/2021"))
            {
                var exps = (context.stock_article.Select(p =>
                         new Stock_article()
                         {
                             Sa_art = p.sa_art,
                             Sa_ref = p.sa_ref,
                             Sa_id = p.sa_id,
                             Sa_mini = p.sa_mini,
                             Sa_qte = p.sa_qte,
                             Sa_stock = p.sa_stock,
                             Sa_date_control = p.sa_date_control,
                             Sa_dernier_mvt = p.sa_dernier_mvt
                         })).Distinct();

                return exps.ToList();
            }
            else
            {
                // Selects articles with at least one journal row on or after the given date, one
                // result per distinct article.
                var exps = (from p in context.stock_article
                            join j in context.j_stock_article on p.sa_art equals j.jsa_art
                            where j.j_date >= date
                            select new
                            {
                                p,
                                j
                            }).Select(pj =>
                        new Stock_article()
                        {
                            Sa_art = pj.p.sa_art,
                            Sa_ref = pj.p.sa_ref,
                            Sa_id = pj.p.sa_id,
                            Sa_mini = pj.p.sa_mini,
                            Sa_qte = pj.p.sa_qte,
                            Sa_stock = pj.p.sa_stock,
                            Sa_date_control = pj.p.sa_date_control,
                            Sa_dernier_mvt = pj.p.sa_dernier_mvt
                        }).Distinct();

                return exps.ToList();
            }
        }
    }
}
