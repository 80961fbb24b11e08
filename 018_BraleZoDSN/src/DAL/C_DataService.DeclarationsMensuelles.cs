/*
 * Stores month-by-month snapshots of a declaration's data and lists monthly declarations with
 * their sending details. F_MajChangementSalarie turns a parsed declaration into upserts on four
 * change tables. Each row is keyed by the last day of the declared month plus a SIRET, an employee
 * number or a contract number, so rerunning a month updates rows instead of adding them. The
 * listing methods join declarations with send and return records and map stored codes to enums and
 * descriptions. Every method opens its own DsnEntities context.
 */
using BraleZo.DSN.Classe;
using BraleZo.DSN.Properties;
using BraleZo.RecupErreur;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Application = System.Windows.Forms.Application;
using ECodeEnvoiFichier = BraleZo.DSN.Classe.C_Enum.ECodeEnvoiFichier;
using ENatureDeclaration = BraleZo.DSN.Classe.C_Enum.ENatureDeclaration;
using ETypeDeclaration = BraleZo.DSN.Classe.C_Enum.ETypeDeclaration;



namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Upserts the change rows for one declaration and returns true when every save succeeded,
        /// or false after logging the first exception. Each SaveChanges commits on its own and
        /// nothing wraps them in a transaction, so rows written before a failure stay in the
        /// database.
        /// </summary>
        public bool F_MajChangementSalarie(C_DeclarationSocialeNominative dsn)
        {
            try
            {
                // The month value holds the month at offset 2 and the year at offset 4, so it
                // needs at least eight characters. A shorter or non-numeric value throws here and
                // the method returns false before writing anything.
                int annee = Convert.ToInt32(dsn.P_Declaration.Mois.P_Valeur.Substring(4, 4));
                int mois = Convert.ToInt32(dsn.P_Declaration.Mois.P_Valeur.Substring(2, 2));
                // Every row of this run is keyed by the last day of the declared month: month 02
                // of a non-leap year gives day 28, and month 04 gives day 30. Equality on this
                // date is what lets a rerun of the same month find and update its earlier rows.
                DateTime dateRef = new DateTime(annee, mois, DateTime.DaysInMonth(annee, mois));
                if (dsn.P_DsnDataService.P_ListAdhesionPrevoyance != null)
                {
                    using (DsnEntities context = new DsnEntities())
                    {
                        foreach (var item in dsn.P_DsnDataService.P_ListAdhesionPrevoyance)
                        {
                            // The SIRET comes from the head-office SIREN and NIC and is the same
                            // for every item, so the lookup key does not depend on the item. Once
                            // the first item's row is saved, later items find that row and
                            // overwrite it, and the row ends with the last item's values.
                            string siret = $"{dsn.P_DsnDataService.P_InfosDsn.dsn_siege_siren}{dsn.P_DsnDataService.P_InfosDsn.dsn_siege_nic}";
                            DSN_Changement_Adhesion_Prevoyance sal = context.DSN_Changement_Adhesion_Prevoyance.FirstOrDefault(e => e.Date_Modification.Equals(dateRef) && e.Siret.Equals(siret));
                            if (sal == null)
                            {
                                DSN_Changement_Adhesion_Prevoyance adhesion = new DSN_Changement_Adhesion_Prevoyance()
                                {
                                     Date_Modification = dateRef,
                                      Siret = siret,
                                      A_Delegataire = item.Delegataire,
                                      A_Organisme = item.Organisme
                                };
                                context.DSN_Changement_Adhesion_Prevoyance.Add(adhesion);
                            }
                            else
                            {
                                // On update an empty organisme or delegataire is stored as null,
                                // whereas the insert above copies the item's strings as they are.
                                sal.A_Organisme = !string.IsNullOrEmpty(item.Organisme) ? item.Organisme : null;
                                sal.A_Delegataire = !string.IsNullOrEmpty(item.Delegataire) ? item.Delegataire : null;
                            }
                            // The save happens per item because FirstOrDefault queries the
                            // database and does not see entities that were only added to the
                            // context. Without it, a second item with the same key would insert a
                            // second row.
                            context.SaveChanges();
                        }
                    }
                }
                

                // A new context is opened for each individual. Contracts, then affiliations, then
                // the individual row are written for one person before moving to the next.
                if(dsn.P_Declaration.Entreprise.EtablissementAffectation.Individus != null)
                {
                    foreach (C_DeclarationSocialeNominative.C_SousGroupeIndividu item in dsn.P_Declaration.Entreprise.EtablissementAffectation.Individus)
                    {
                        using (DsnEntities context = new DsnEntities())
                        {
                            foreach (var travail in item.ContratTravail)
                            {
                                // The query lambda below captures these locals, so the filter
                                // reads the current individual and contract.
                                var individu = item;
                                C_DeclarationSocialeNominative.C_SousGroupeContratTravail contrattravail = travail;

                                // A contract change is identified by month date, employee number
                                // and contract number together, so an employee with two contracts
                                // gets two rows per month.
                                DSN_Changement_Contrat_V2 changement = context.DSN_Changement_Contrat_V2.FirstOrDefault(e => e.Date_Modification.Equals(dateRef) && e.Numero_Salarie.Equals((int)individu.Salarie.NumeroSalarie)
                                && e.A_Numero_Contrat.Equals(contrattravail.Numero.P_Valeur));
                                if (changement == null)
                                {
                                    // Null source fields become null columns. Coded fields go
                                    // through F_ValeurToString, while the CCN code takes P_Valeur
                                    // directly. Numeric fields are parsed with the invariant
                                    // culture, and text that is not a number throws
                                    // FormatException, which ends the method with false.
                                    DSN_Changement_Contrat_V2 changementcontrat = new DSN_Changement_Contrat_V2()
                                    {
                                        Numero_Salarie = item.Salarie.NumeroSalarie,
                                        Date_Modification = dateRef,
                                        A_Code_CCN = travail.Ccn == null ? null : travail.Ccn.P_Valeur,
                                        A_Code_Caisse_Conges_Payes = travail.CodeCaisseCongesPayes == null ? null : travail.CodeCaisseCongesPayes.F_ValeurToString(),
                                        A_Code_Complement_PCS_ESE = travail.ComplementPcsEse == null ? null : travail.ComplementPcsEse.F_ValeurToString(),
                                        A_Code_PCS_ESE = travail.PcsEse == null ? null : travail.PcsEse.F_ValeurToString(),
                                        A_Date_Debut_Contrat = travail.DateDebut != null ? travail.DateDebut.ValeurToDateTime() : (DateTime?)null,
                                        A_Detache_Expatrie = travail.DetacheExpatrie == null ? null : travail.DetacheExpatrie.F_ValeurToString(),
                                        A_Dispositif_Politique = travail.DispositifPolitique == null ? null : travail.DispositifPolitique.F_ValeurToString(),
                                        A_Empl_SIRET = travail.LieuTravail == null ? null : travail.LieuTravail.F_ValeurToString(),

                                        A_Identifiant_Lieu_Travail = travail.LieuTravail == null ? null : travail.LieuTravail.F_ValeurToString(),
                                        A_Modalite_Temps = travail.ModaliteTemps == null ? null : travail.ModaliteTemps.F_ValeurToString(),
                                        A_Motif_Recours = travail.MotifRecours == null ? null : travail.MotifRecours.F_ValeurToString(),
                                        A_Nature_Contrat = travail.Nature == null ? null : travail.Nature.F_ValeurToString(),
                                        A_Numero_Contrat = travail.Numero == null ? null : travail.Numero.F_ValeurToString(),
                                        A_Quotite_Salarie = travail.QuotiteSalarie != null ? Convert.ToDecimal(travail.QuotiteSalarie.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null,
                                        A_Quotité_Categorie = travail.QuotiteCategorie != null ? Convert.ToDecimal(travail.QuotiteCategorie.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null,
                                        A_Regime_Local = travail.RegimeLocal == null ? null : travail.RegimeLocal.F_ValeurToString(),
                                        A_Salaire_Reference = travail.SalaireReference != null ? Convert.ToDecimal(travail.SalaireReference.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null,
                                        A_Statut_Conventionnel = travail.StatutConventionnel == null ? null : travail.StatutConventionnel.F_ValeurToString(),
                                        A_Statut_RC = travail.StatutCategorieAa == null ? null : travail.StatutCategorieAa.F_ValeurToString(),
                                        A_Taux_Frais_Professionnels = travail.TauxFraisProfessionnels != null ? Convert.ToDecimal(travail.TauxFraisProfessionnels.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null,
                                        A_Unite_Mesure_Quotité_Travail = travail.UniteQuotite == null ? null : travail.UniteQuotite.F_ValeurToString()
                                    };
                                    context.DSN_Changement_Contrat_V2.Add(changementcontrat);
                                }
                                else
                                {
                                    // On update every column is rewritten from the current
                                    // contract, so a field absent this month becomes null instead
                                    // of keeping the earlier value.
                                    changement.A_Code_CCN = travail.Ccn == null ? null : travail.Ccn.P_Valeur;
                                    changement.A_Code_Caisse_Conges_Payes = travail.CodeCaisseCongesPayes == null ? null : travail.CodeCaisseCongesPayes.F_ValeurToString();
                                    changement.A_Code_Complement_PCS_ESE = travail.ComplementPcsEse == null ? null : travail.ComplementPcsEse.F_ValeurToString();
                                    changement.A_Code_PCS_ESE = travail.PcsEse == null ? null : travail.PcsEse.F_ValeurToString();
                                    changement.A_Date_Debut_Contrat = travail.DateDebut != null ? travail.DateDebut.ValeurToDateTime() : (DateTime?)null;
                                    changement.A_Detache_Expatrie = travail.DetacheExpatrie == null ? null : travail.DetacheExpatrie.F_ValeurToString();
                                    changement.A_Dispositif_Politique = travail.DispositifPolitique == null ? null : travail.DispositifPolitique.F_ValeurToString();
                                    changement.A_Empl_SIRET = travail.LieuTravail == null ? null : travail.LieuTravail.F_ValeurToString();

                                    changement.A_Identifiant_Lieu_Travail = travail.LieuTravail == null ? null : travail.LieuTravail.F_ValeurToString();
                                    changement.A_Modalite_Temps = travail.ModaliteTemps == null ? null : travail.ModaliteTemps.F_ValeurToString();
                                    changement.A_Motif_Recours = travail.MotifRecours == null ? null : travail.MotifRecours.F_ValeurToString();
                                    changement.A_Nature_Contrat = travail.Nature == null ? null : travail.Nature.F_ValeurToString();

                                    // A_Numero_Contrat is not reassigned because the row was found
                                    // by equality on that number.
                                    changement.A_Quotite_Salarie = travail.QuotiteSalarie != null ? Convert.ToDecimal(travail.QuotiteSalarie.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null;
                                    changement.A_Quotité_Categorie = travail.QuotiteCategorie != null ? Convert.ToDecimal(travail.QuotiteCategorie.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null;
                                    changement.A_Regime_Local = travail.RegimeLocal == null ? null : travail.RegimeLocal.F_ValeurToString();
                                    changement.A_Salaire_Reference = travail.SalaireReference != null ? Convert.ToDecimal(travail.SalaireReference.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null;
                                    changement.A_Statut_Conventionnel = travail.StatutConventionnel == null ? null : travail.StatutConventionnel.F_ValeurToString();
                                    changement.A_Statut_RC = travail.StatutCategorieAa == null ? null : travail.StatutCategorieAa.F_ValeurToString();
                                    changement.A_Taux_Frais_Professionnels = travail.TauxFraisProfessionnels != null ? Convert.ToDecimal(travail.TauxFraisProfessionnels.F_ValeurToString(), System.Globalization.CultureInfo.InvariantCulture) : (decimal?)null;
                                    changement.A_Unite_Mesure_Quotité_Travail = travail.UniteQuotite == null ? null : travail.UniteQuotite.F_ValeurToString();
                                }
                                // The contract row is saved before its affiliations are processed,
                                // so each contract's write commits separately.
                                context.SaveChanges();
                                if(travail.ListAp != null)
                                {
                                    foreach (var iAp in travail.ListAp)
                                    {
                                        // The affiliation row is keyed by month date and employee
                                        // number only. All affiliations of all of this employee's
                                        // contracts therefore share one row, and the last one
                                        // processed sets its organisme and delegataire.
                                        DSN_Changement_Affiliation_Prevoyance_V2 changementAp = context.DSN_Changement_Affiliation_Prevoyance_V2.FirstOrDefault(e => e.Date_Modification == dateRef && e.Numero_Salarie == individu.Salarie.NumeroSalarie);
                                        if (changementAp != null)
                                        {
                                            changementAp.A_Organisme = iAp.Organisme;
                                            changementAp.A_Delegataire = iAp.Delegataire;
                                        }
                                        else
                                        {
                                            DSN_Changement_Affiliation_Prevoyance_V2 change = new DSN_Changement_Affiliation_Prevoyance_V2()
                                            {
                                                Numero_Salarie = item.Salarie.NumeroSalarie,
                                                Date_Modification = dateRef,
                                                A_Organisme = iAp.Organisme,
                                                A_Delegataire = iAp.Delegataire
                                            };
                                            context.DSN_Changement_Affiliation_Prevoyance_V2.Add(change);
                                        }
                                        // Saving after each affiliation lets the next iteration's
                                        // database lookup find the row just inserted instead of
                                        // adding another one.
                                        context.SaveChanges();
                                    }
                                }
                                
                            }
                        }

                        // The individual snapshot uses its own context after all contracts are
                        // saved. It is keyed by month date and employee number, giving one row per
                        // person per month.
                        using (DsnEntities ct = new DsnEntities())
                        {
                            DSN_Changement_Individu_V2 changement = ct.DSN_Changement_Individu_V2.FirstOrDefault(e => e.Date_Modification.Equals(dateRef) && e.Numero_Salarie.Equals((int)item.Salarie.NumeroSalarie));
                            if (changement != null)
                            {
                                // Birth date, identifier, family name and first names must all be
                                // present. A missing one throws, and the method returns false with
                                // the earlier rows already saved.
                                changement.A_Date_Naissance = item.DateNaissance.F_ValeurToDateTime();
                                changement.A_Identifiant = item.Identifiant.P_Valeur;
                                changement.A_NomFamille = item.NomFamille.P_Valeur;
                                changement.A_Prenom = item.Prenoms.P_Valeur;
                            }
                            else
                            {
                                DSN_Changement_Individu_V2 ctr = new DSN_Changement_Individu_V2()
                                {
                                    Numero_Salarie = item.Salarie.NumeroSalarie,
                                    Date_Modification = dateRef,
                                    A_Date_Naissance = item.DateNaissance.F_ValeurToDateTime(),
                                    A_Identifiant = item.Identifiant.P_Valeur,
                                    A_NomFamille = item.NomFamille.P_Valeur,
                                    A_Prenom = item.Prenoms.P_Valeur,
                                };
                                ct.DSN_Changement_Individu_V2.Add(ctr);
                            }
                            ct.SaveChanges();
                        }
                    }
                }

                // Reaching here means every save completed, including the case where both lists
                // were null and nothing was written.
                return true;
                
            }
            catch (Exception ex)
            {
                // The full exception text is logged under the method name; the caller only
                // receives false.
                ClassErreur.Erreur(ex.ToString(), "F_MajChangementSalarie");
                return false;
            }
        }

        /// <summary>
        /// Returns true only when one declaration matches all three of order number, SIREN and
        /// assignment NIC. A database error is logged and also yields false, so false alone does
        /// not prove the declaration is absent.
        /// </summary>
        public static bool Dsn_Declaration_numOrdre_Exist_By_Siren_NIC(string numOrdre, string siren, string nic_affectation)
        {
            bool result = false;
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    DSN_Declaration declaration = context.DSN_Declaration.FirstOrDefault(e => e.Numero_Ordre.Equals(numOrdre) && e.Siren.Equals(siren) && e.Nic_Affectation.Equals(nic_affectation));
                    if (declaration != null)
                    {
                        result = true;
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DSN_Declaration");
            }
            return result;
        }

        /// <summary>
        /// Builds display rows for monthly declarations (nature "01") whose order number starts
        /// with the period's year and month. If the failure happens before the list is created, the
        /// method returns null. If it happens while iterating, it returns the rows built so far,
        /// because the catch returns whatever result holds.
        /// </summary>
        public static List<DsnDeclaration> F_GetListDeclarationMensuelle(DateTime debutPeriode)
        {
            List<DsnDeclaration> result = null;
            try
            {
                // The "yyyyMM" format gives six digits, year then month, so a period in month 3
                // ends in "03". The prefix match relies on order numbers starting with that same
                // pattern.
                string numOrdre_start = debutPeriode.ToString("yyyyMM");

                using (DsnEntities context = new DsnEntities())
                {
                    result = new List<DsnDeclaration>();

                    var list = context.DSN_Declaration.Where(e => e.Numero_Ordre.StartsWith(numOrdre_start) && e.Nature_Declaration == "01").ToList();
                    foreach (var item in list)
                    {
                        // These defaults are kept when no send record exists for the flux: the
                        // deposit reads "API-DSN" and the send code reads "XX".
                        string depot = "API-DSN";
                        string EssaiReel = "XX";

                        // This helper opens a separate context for each declaration in the loop.
                        DSN_EnvoiAAE envoiAAE = Dsn_EnvoieAAE_Get_by_IdFlux(item.Id_Flux);
                        string urlRessource = "";
                        DateTime? dateReception = null;
                        // A null or empty bilan is shown as pending validation; otherwise the
                        // stored bilan text is passed through.
                        if (string.IsNullOrEmpty(item.Bilan))
                        {
                            urlRessource = "Validation en attente";
                        }
                        else
                        {
                            urlRessource = item.Bilan;
                        }
                        // The shown date prefers the stored send date, then the send record's
                        // reception date, and finally the default DateTime value, which is
                        // DateTime.MinValue.
                        if (!item.Date_Envoi_DSN.HasValue)
                        {
                            if(envoiAAE != null)
                            {
                                dateReception = envoiAAE.Reception;
                            }
                            else
                            {
                                int annee = Convert.ToInt32(item.Date_Mois_Principal.Substring(4, 4));
                                int mois = Convert.ToInt32(item.Date_Mois_Principal.Substring(2, 2));
                                dateReception = new DateTime();
                            }

                        }
                        else
                        {
                            dateReception = item.Date_Envoi_DSN.Value;
                        }
                        if (envoiAAE != null)
                        {
                            // Any identifier other than "MtoM" marks the deposit as manual.
                            if (envoiAAE.Identifiant != "MtoM")
                            {
                                depot = "Manuel";
                            }
                            EssaiReel = envoiAAE.Essai_Reel;

                            // Enum.Parse accepts the stored code as a numeric string, so "01" maps
                            // to the value 1. A value that is neither a number nor a member name
                            // throws ArgumentException, and the catch ends the whole listing.
                            EssaiReel = Luhn.GetDescription(Enum.Parse(typeof(ECodeEnvoiFichier), EssaiReel));

                        }
                        // Nature and type are parsed the same way from their stored codes. Siret
                        // is SIREN and assignment NIC concatenated, and the date text uses the
                        // current culture's format.
                        DsnDeclaration declaration = new DsnDeclaration()
                        {
                            DateHeureDepot = dateReception.Value.ToString(),
                            Nature_Declaration = (ENatureDeclaration)Enum.Parse(typeof(ENatureDeclaration), item.Nature_Declaration),
                            Nature_Declaration_Description = Luhn.GetDescription(Enum.Parse(typeof(ENatureDeclaration), item.Nature_Declaration)),
                            Type_Declaration = (ETypeDeclaration)Enum.Parse(typeof(ETypeDeclaration), item.Type_Declaration),
                            Type_Declaration_Description = Luhn.GetDescription(Enum.Parse(typeof(ETypeDeclaration), item.Type_Declaration)),
                            Numero_Fraction = item.Numero_Fraction,
                            Numero_Ordre = item.Numero_Ordre,
                            Date_Mois_Principal = item.Date_Mois_Principal,
                            Siren = item.Siren,
                            Siret = item.Siren + item.Nic_Affectation,
                            Nic_Affectation = item.Nic_Affectation,
                            Bilan = urlRessource,
                            CodeEnvoiFichierDescription = EssaiReel,
                            Depot = depot
                        };

                        result.Add(declaration);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return result;
        }

        /// <summary>
        /// Returns the first send record with the given flux id, or null when none matches or the
        /// query fails and is logged. The entity is returned after its context has been disposed.
        /// </summary>
        public static DSN_EnvoiAAE Dsn_EnvoieAAE_Get_by_IdFlux(string fluxid)
        {
            DSN_EnvoiAAE dsn_env = null;
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    DSN_EnvoiAAE envoi = context.DSN_EnvoiAAE.Where(e => e.Id_Flux == fluxid).FirstOrDefault();
                    if (envoi != null)
                    {
                        dsn_env = envoi;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return dsn_env;
        }

        /// <summary>
        /// Projects only the reception column of the first send record with this flux id, so the
        /// whole row is never loaded. A logged failure yields null.
        /// </summary>
        public static DateTime? Dsn_EnvoieAAE_get_DateReception_by_IdFlux(string fluxid)
        {
            DateTime? date = null;
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    DateTime? tempDate = context.DSN_EnvoiAAE.Where(e => e.Id_Flux == fluxid).Select(e => e.Reception).FirstOrDefault();
                    if (tempDate.HasValue)
                    {
                        date = tempDate.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return date;
        }

        /// <summary>
        /// Lists one period's monthly declarations for a single send code, kept only where a return
        /// record carries the SIRET of the first infos_dsn row. Exceptions are not caught here and
        /// reach the caller, unlike in the static overload.
        /// </summary>
        internal object F_GetListDeclarationMensuelle(DateTime debutPeriode, ECodeEnvoiFichier codeEnvoiFichier)
        {
            object result;

            using (DsnEntities context = new DsnEntities())
            {
                // An empty infos_dsn table makes infosdsn null, and the next line then throws a
                // NullReferenceException to the caller.
                var infosdsn = context.infos_dsn.FirstOrDefault();
                string siret = $"{infosdsn.dsn_siege_siren}{infosdsn.dsn_siege_nic}";

                // AsEnumerable turns the query into LINQ to Objects, so all three tables are read
                // and joined in memory; this is what lets Enum.Parse, ToString and Convert run
                // inside where and select. The send code is compared as two digits, so value 1
                // becomes "01". Each matching return produces its own joined row, and Distinct
                // then compares the built DsnDeclaration objects with their Equals, keeping the
                // descending order-number sort.
                result = (from decla in context.DSN_Declaration.AsEnumerable()
                               join envoi in context.DSN_EnvoiAAE on decla.Id_Flux equals envoi.Id_Flux
                               join retour in context.DSN_Retour on envoi.Id_Flux equals retour.FluxId
                               where decla.Numero_Ordre.StartsWith(debutPeriode.ToString("yyyyMM")) && envoi.Essai_Reel.Equals(Convert.ToInt16(codeEnvoiFichier).ToString("00")) && decla.Nature_Declaration.Equals(Convert.ToInt32(ENatureDeclaration.DsnMensuelle).ToString("00")) && retour.Siret == siret
                               orderby decla.Numero_Ordre descending
                               select new DsnDeclaration
                               {
                                   // The reception date is formatted with the current culture.
                                   // This projection fills Nic_Siege and CodeEnvoiFichier, whereas
                                   // the static overload fills Siret and Depot instead.
                                   DateHeureDepot = envoi.Reception.ToString(),
                                   Nature_Declaration = (ENatureDeclaration)Enum.Parse(typeof(ENatureDeclaration), decla.Nature_Declaration),
                                   Nature_Declaration_Description = Luhn.GetDescription(Enum.Parse(typeof(ENatureDeclaration), decla.Nature_Declaration)),
                                   Type_Declaration = (ETypeDeclaration)Enum.Parse(typeof(ETypeDeclaration), decla.Type_Declaration),
                                   Type_Declaration_Description = Luhn.GetDescription(Enum.Parse(typeof(ETypeDeclaration), decla.Type_Declaration)),
                                   Numero_Fraction = decla.Numero_Fraction,
                                   Numero_Ordre = decla.Numero_Ordre,
                                   Date_Mois_Principal = decla.Date_Mois_Principal,
                                   Siren = decla.Siren,
                                   Nic_Siege = decla.Nic_Siege,
                                   Nic_Affectation = decla.Nic_Affectation,
                                   Bilan = decla.Bilan,
                                   CodeEnvoiFichier = (ECodeEnvoiFichier)Enum.Parse(typeof(ECodeEnvoiFichier), envoi.Essai_Reel),
                                   CodeEnvoiFichierDescription = Luhn.GetDescription(Enum.Parse(typeof(ECodeEnvoiFichier), envoi.Essai_Reel))
                               })
                .Distinct()
                .ToList();
            }
            return result;
        }

        /// <summary>
        /// Returns the latest end-of-period date among pay runs marked "O" as validated, after
        /// loading those dates into memory. With no validated pay run, Max on the empty list throws
        /// InvalidOperationException, and with no catch here it reaches the caller.
        /// </summary>
        public static DateTime F_GetLastDatePayeValide()
        {
            using (DsnEntities context = new DsnEntities())
            {
                return context.paye.Where(d => d.paye_validee.Equals("O")).Select(d => new { paye_fin_periode = d.paye_fin_periode }).ToList().Max(c => c.paye_fin_periode);
            }
        }
    }
}
