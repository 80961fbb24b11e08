using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{

    public class EvolutionController : ApiController
    {
        public IEnumerable<ElemComparaison> GetByMonth(DateTime debut, DateTime fin)
        {
            try
            {
                if (ClassVerif.VerifDroitSocieteStats() == false)
                    return null;
                using (Entities db = new Entities())
                {
                    // On va sur le nombre de mois
                    List<InfoMois> ListMois = ListMoisPeriode(debut, fin);
                    List<ElemComparaison> Retour = new List<ElemComparaison>();
                    foreach(var m in ListMois)
                    {
                        DateTime deb = m.debutDuMois;
                        DateTime fini = m.finDuMois.AddDays(1);

                        // On charge les mêmes données que ComparaisonController
                        var ventes = db.vente.Where(x => x.caisse.cais_fin >= deb && x.caisse.cais_fin < fini);
                        var sVentesArticles = ventes.Where(x => x.famille.fam_poste_produit != null);
                        var sVentesCarburant = ventes.Where(x => x.article.art_type == "C");

                        ElemComparaison Comp = new ElemComparaison();
                        Comp.CaTTC = sVentesArticles.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0;
                        Comp.CaHT = sVentesArticles.Sum(x => (decimal?)x.v_ht) ?? 0;
                        Comp.Marge = sVentesArticles.Sum(x => x.v_ht - x.v_pruht) ?? 0;
                        Comp.Qte = sVentesArticles.Sum(x => (decimal?)x.v_qte) ?? 0;
                        Comp.QteCarburant = sVentesCarburant.Sum(x => (decimal?)x.v_qte) ?? 0;

                        // On récupère la date du mois
                        Comp.Date = m.Date;

                        Retour.Add(Comp);
                    }
                    return Retour;
                }
            }
            catch
            {
                return null;
            }
        }

        private List<InfoMois> ListMoisPeriode(DateTime date1, DateTime date2)
        {
            List<InfoMois> ListMois = new List<InfoMois>();

            while (new DateTime(date1.Year, date1.Month, 1) < date2)
            {
                // Obtenir le nombre de jours dans le mois en cours
                int joursDansMois = DateTime.DaysInMonth(date1.Year, date1.Month);

                // On récupère le mois et l'année
                InfoMois Element = new InfoMois();
                Element.mois = date1.Month.ToString();
                Element.année = date1.Year.ToString();
                // On récupère le nombre de jour du mois
                Element.nbr_jour_mois = joursDansMois;

                // On construit la date de début du mois et la date de fin du mois
                Element.Date = date1;
                Element.debutDuMois = new DateTime(date1.Year, date1.Month, 1);
                Element.finDuMois = new DateTime(date1.Year, date1.Month, joursDansMois);

                // On ajoute l'élément à la liste
                ListMois.Add(Element);

                // On passe au mois suivant
                date1 = date1.AddMonths(1);
            }

            // Retourner la liste d'objets InfoMois
            return ListMois;
        }
    }
    public class InfoMois
    {
        public string mois;
        public string année;
        public int nbr_jour_mois;
        public DateTime Date;
        public DateTime debutDuMois;
        public DateTime finDuMois;
    }
}
