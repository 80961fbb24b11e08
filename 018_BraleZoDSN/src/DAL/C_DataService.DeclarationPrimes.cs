/*
 * Reads declaration and payslip data, opening a new DsnEntities context in each method, so every
 * query ends in ToList to run before that context is disposed. F_GetListDeclaration matches
 * declarations to their sending records by flux id and order number. It keeps only the months from
 * a start date up to now and one test or real send code, and adds a join on contract ends when an
 * employee is given. The payslip methods join paye to elem_paye and keep one pay item within a
 * period. The period-based ones read P_DebutPeriode and P_FinPeriode, which must be set first, and
 * the two total methods also store their sum in Mt_indemnite_inflation or Mt_prime_defisc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        ///
        /// Recupere les infos des declarations selon le type fourni en entree
        /// 
        internal List<DsnDeclaration> F_GetListDeclaration(DateTime debutPeriode, Classe.C_Enum.ECodeEnvoiFichier codeEnvoiFichier, Salarie salarie)
        {
            using (DsnEntities bd = new DsnEntities())
            {
                //Les dates des declarations mensuelles 
                List<String> ListeDate = new List<string>();

                // Builds one key per month from debutPeriode while the date stays before the
                // current moment. A start date at or after now leaves the list empty, so no
                // declaration can match and an empty list is returned.
                for (DateTime date = debutPeriode; DateTime.Compare(date, DateTime.Now) < 0; date = date.AddMonths(1))
                {
                    // In this custom format 0 and 1 are not date specifiers and are copied as they
                    // are, so every key names the first of its month: 15 March 2023 gives
                    // 01032023, which is compared with Date_Mois_Principal.
                    ListeDate.Add(date.ToString("01MMyyyy"));
                }

                // With an employee, each declaration must also match a contract-end row, and the
                // employee's own Matricule replaces the one stored on the declaration.
                if (salarie != null)
                {
                    // AsEnumerable moves the query to LINQ to Objects, so the joins and the
                    // Convert.ToInt32 and ToString calls run in memory over rows read from the
                    // tables, not in SQL. Essai maps to send code 01 and any other value maps to
                    // 02. Contract-end rows marked as cancelled are dropped.
                    return (from d in bd.DSN_Declaration.AsEnumerable()
                            join env in bd.DSN_EnvoiAAE on d.Id_Flux equals env.Id_Flux
                            join m in ListeDate on d.Date_Mois_Principal equals m
                            join f in bd.DSN_Fin_Contrat on env.NumOrdre.ToString() equals f.Numero_Ordre
                            where ((env.Essai_Reel == (codeEnvoiFichier == BraleZo.DSN.Classe.C_Enum.ECodeEnvoiFichier.Essai ? "01" : "02"))
                                    && (Convert.ToInt32(d.Numero_Ordre) == env.NumOrdre)
                                    && (f.Annulee == null || f.Annulee == false))// Pour recuperer les déclarations de fin de contrat, Verifier que le contrat n'est pas annule
                            orderby d.Numero_Ordre descending
                            select new DsnDeclaration
                            {
                                // Enum.Parse accepts a member name or a numeric string and throws
                                // if the stored text matches neither, which fails the whole list.
                                Nature_Declaration = (Classe.C_Enum.ENatureDeclaration)Enum.Parse(typeof(Classe.C_Enum.ENatureDeclaration), d.Nature_Declaration),
                                Nature_Declaration_Description = Classe.Luhn.GetDescription((Classe.C_Enum.ENatureDeclaration)Enum.Parse(typeof(Classe.C_Enum.ENatureDeclaration), d.Nature_Declaration)),
                                Type_Declaration = (Classe.C_Enum.ETypeDeclaration)Enum.Parse(typeof(Classe.C_Enum.ETypeDeclaration), d.Type_Declaration),
                                Type_Declaration_Description = Classe.Luhn.GetDescription((Classe.C_Enum.ETypeDeclaration)Enum.Parse(typeof(Classe.C_Enum.ETypeDeclaration), d.Type_Declaration)),
                                Numero_Fraction = d.Numero_Fraction,
                                Numero_Ordre = d.Numero_Ordre,
                                Date_Mois_Principal = d.Date_Mois_Principal,
                                Siren = d.Siren,
                                Nic_Siege = d.Nic_Siege,
                                Nic_Affectation = d.Nic_Affectation,
                                Bilan = d.Bilan,
                                CodeEnvoiFichier = (Classe.C_Enum.ECodeEnvoiFichier)Enum.Parse(typeof(Classe.C_Enum.ECodeEnvoiFichier), env.Essai_Reel),
                                CodeEnvoiFichierDescription = Classe.Luhn.GetDescription((Classe.C_Enum.ECodeEnvoiFichier)Enum.Parse(typeof(Classe.C_Enum.ECodeEnvoiFichier), env.Essai_Reel)),
                                Matricule_Salarie = salarie.Matricule.ToString(),
                                Date_Arret_Travail = d.Date_Arret_Travail,
                                Date_Reprise_Travail = d.Date_Reprise_Travail,
                                DateEnregistrement = env.Enregistrement
                            }).ToList();
                }

                // Without an employee, the send code comes from the enum's numeric value padded to
                // two digits, so a value of 2 gives 02. Matricule_Salarie is taken from the
                // declaration row.
                return (from d in bd.DSN_Declaration.AsEnumerable()
                        join env in bd.DSN_EnvoiAAE on d.Id_Flux equals env.Id_Flux
                        join m in ListeDate on d.Date_Mois_Principal equals m
                        where ((env.Essai_Reel.Equals(Convert.ToInt16(codeEnvoiFichier).ToString("00")))
                                && (Convert.ToInt32(d.Numero_Ordre) == env.NumOrdre))
                        orderby d.Numero_Ordre descending
                        select new DsnDeclaration
                        {
                            Nature_Declaration = (Classe.C_Enum.ENatureDeclaration)Enum.Parse(typeof(Classe.C_Enum.ENatureDeclaration), d.Nature_Declaration),
                            Nature_Declaration_Description = Classe.Luhn.GetDescription((Classe.C_Enum.ENatureDeclaration)Enum.Parse(typeof(Classe.C_Enum.ENatureDeclaration), d.Nature_Declaration)),
                            Type_Declaration = (Classe.C_Enum.ETypeDeclaration)Enum.Parse(typeof(Classe.C_Enum.ETypeDeclaration), d.Type_Declaration),
                            Type_Declaration_Description = Classe.Luhn.GetDescription((Classe.C_Enum.ETypeDeclaration)Enum.Parse(typeof(Classe.C_Enum.ETypeDeclaration), d.Type_Declaration)),
                            Numero_Fraction = d.Numero_Fraction,
                            Numero_Ordre = d.Numero_Ordre,
                            Date_Mois_Principal = d.Date_Mois_Principal,
                            Siren = d.Siren,
                            Nic_Siege = d.Nic_Siege,
                            Nic_Affectation = d.Nic_Affectation,
                            Bilan = d.Bilan,
                            CodeEnvoiFichier = (Classe.C_Enum.ECodeEnvoiFichier)Enum.Parse(typeof(Classe.C_Enum.ECodeEnvoiFichier), env.Essai_Reel),
                            CodeEnvoiFichierDescription = Classe.Luhn.GetDescription((Classe.C_Enum.ECodeEnvoiFichier)Enum.Parse(typeof(Classe.C_Enum.ECodeEnvoiFichier), env.Essai_Reel)),
                            Matricule_Salarie = d.Matricule_Salarie,
                            Date_Arret_Travail = d.Date_Arret_Travail,
                            Date_Reprise_Travail = d.Date_Reprise_Travail,
                            DateEnregistrement = env.Enregistrement

                        }).ToList();

            }
        }

        /// <summary>
        /// Récupère les bulletins de payes et retourne la liste des montants des primes exceptionnelles is définies
        /// </summary>
        /// <returns></returns>
        internal List<decimal?> F_Get_Liste_Prime_Exceptionnelle()
        {
            using (DsnEntities bd = new DsnEntities())
            {
                // Keeps pay items of rubric 720 on payslips whose whole period lies between
                // P_DebutPeriode and P_FinPeriode, both bounds inclusive. A payslip that crosses
                // either bound is excluded. One amount is returned per matching item, null amounts
                // included.
                return (from p in bd.paye
                        join ep in bd.elem_paye on p.paye_id equals ep.ep_num_paye

                        where (DateTime.Compare(p.paye_debut_periode, P_DebutPeriode) >= 0
                                && DateTime.Compare(p.paye_fin_periode, P_FinPeriode) <= 0
                                && ep.ep_rub == 720)
                        select ep.ep_montant).ToList();
            }
        }

        /// <summary>
        /// Récupère les bulletins de payes de décembre 2018 et retourne la liste des montants des primes exceptionnelles is définies
        /// </summary>
        /// <returns></returns>
        internal List<decimal?> F_Get_Liste_Prime_Exceptionnelle_Decembre_2018()
        {
            // These fixed bounds take the place of P_DebutPeriode and P_FinPeriode. Because the
            // end is midnight at the start of 31 December, a payslip end date is accepted only up
            // to that instant.
            DateTime debut_periode_12_2018 = new DateTime(2018, 12, 1);
            DateTime fin_periode_12_2018 = new DateTime(2018, 12, 31);

            using (DsnEntities bd = new DsnEntities())
            {
                return (from p in bd.paye
                        join ep in bd.elem_paye on p.paye_id equals ep.ep_num_paye

                        where (DateTime.Compare(p.paye_debut_periode, debut_periode_12_2018) >= 0
                                && DateTime.Compare(p.paye_fin_periode, fin_periode_12_2018) <= 0
                                && ep.ep_rub == 720)
                        select ep.ep_montant).ToList();
            }
        }

        /// <summary>
        /// Récupère les bulletins de payes
        /// Retourne le montant total d'indemnité d'inflation 
        /// </summary>
        public decimal F_Get_Mt_Indmenité_Inflation()
        {
            using (DsnEntities bd = new DsnEntities())
            {
                // Uses the same period filter as the rubric 720 queries, but the rubric comes from
                // C_constantes.rub_indemnite_inflation.
                var list_ep_720 = (from p in bd.paye
                        join ep in bd.elem_paye on p.paye_id equals ep.ep_num_paye

                        where (DateTime.Compare(p.paye_debut_periode, P_DebutPeriode) >= 0
                                && DateTime.Compare(p.paye_fin_periode, P_FinPeriode) <= 0
                                && ep.ep_rub == Classe.C_constantes.rub_indemnite_inflation)//Indemnité d'inflation
                        select ep.ep_montant).ToList();

                // The total stays 0 when no item matches, since Sum over an empty list gives 0.
                decimal mt = 0;

                if (list_ep_720 != null)
                {
                    // Sum reads each amount through Value, so every matched item must hold a
                    // non-null amount.
                    mt = list_ep_720.Sum(n => n.Value);
                }

                // The total is kept on the instance as well as returned, so Mt_indemnite_inflation
                // holds the result of the latest call.
                Mt_indemnite_inflation = mt;

                return mt;
            }
        }
    

        /// <summary>
        /// Récupère les bulletins de payes
        /// Retourne le montant total de prime défiscalisé
        /// </summary>
        public decimal F_Get_Mt_Prime_Defisc()
        {
            using (DsnEntities bd = new DsnEntities())
            {
                // Uses the same rubric 720 and period filter as F_Get_Liste_Prime_Exceptionnelle,
                // reduced here to one total: items of 100 and 50 give 150.
                var list_ep_720 = (from p in bd.paye
                                   join ep in bd.elem_paye on p.paye_id equals ep.ep_num_paye

                                   where (DateTime.Compare(p.paye_debut_periode, P_DebutPeriode) >= 0
                                           && DateTime.Compare(p.paye_fin_periode, P_FinPeriode) <= 0
                                           && ep.ep_rub == 720)
                                   select ep.ep_montant).ToList();

                decimal mt = 0;

                if (list_ep_720 != null)
                {
                    mt = list_ep_720.Sum(n => n.Value);
                }
                
                // The total is kept on the instance in Mt_prime_defisc as well as returned.
                // Calling again after changing the period overwrites it.
                Mt_prime_defisc = mt;

                return mt;
            }
        }


    }
}
