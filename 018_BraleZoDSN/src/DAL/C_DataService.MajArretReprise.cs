/*
 * Writes parsed DSN declaration data into the database through Entity Framework and offers lookups
 * on pay, contribution rates, table and version existence, and exchange history. The central
 * routine takes one declaration object and pulls its sub-groups by block code. It then upserts a
 * work-stoppage row, a declaration row and a sending row in that order, saving after each. Last,
 * it flags a cancelled stoppage when the current declaration type is a cancellation. The other
 * methods each open their own short-lived context, and most of them catch exceptions and fall back
 * to a neutral value such as false, zero or null.
 */
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using static BraleZo.DSN.Classe.C_Enum;


namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        #region Membres

        /// <summary>
        /// Static, so one value is shared by every C_DataService instance and any caller can change
        /// it; it starts empty.
        /// </summary>
        public static string P_CodeOrganismeMutuelle = "";
        /// <summary>
        /// Static like the field above; it holds 1 until something assigns it.
        /// </summary>
        public static int P_IdentifiantContrat_OrganismeMutuelle = 1;

        /// <summary>
        /// Extends C_Gestatio, passing its connection string to the base constructor. It also
        /// carries a separate C_Gestatio instance in P_MyGestatio alongside its own inherited
        /// state.
        /// </summary>
        public class C_DGestation : C_Gestatio
        {
            public C_Gestatio P_MyGestatio { get; set; }
            public C_DGestation(string connectionString) : base(connectionString) { }
        }

        /// <summary>
        /// Plain holder for base, rate and amount values for csg and for rds, plus P_mtEcretement.
        /// Nothing here links them, so callers must keep each amount consistent with its base and
        /// rate themselves.
        /// </summary>
        public class C_Cotisation_Chomage_partiel
        {
            public decimal P_basecsg { get; set; }
            public decimal P_tauxcsg { get; set; }
            public decimal P_mtcsg { get; set; }
            public decimal P_baserds { get; set; }
            public decimal P_tauxrds { get; set; }
            public decimal P_mtrds { get; set; }
            public decimal P_mtEcretement { get; set; }
        }

        /// <summary>
        /// Internal data carrier with dates, category, contract and two integer fields; any
        /// DateTime field left unassigned holds DateTime.MinValue.
        /// </summary>
        internal class C_Effectif
        {
            public DateTime Entree { get; set; }
            public string Cat { get; set; }
            public string Contrat { get; set; }
            public DateTime Sortie { get; set; }
            public int Nbh { get; set; }
            public int Nuag { get; set; }
            public DateTime Dnais { get; set; }
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Returns true once all three upserts and the optional cancellation flag have been saved.
        /// There is no try block, so any exception propagates to the caller, for instance one from
        /// a null sub-group or a non-numeric order number. Whatever SaveChanges calls already ran
        /// stay committed.
        /// </summary>
        internal bool F_MajArretRepriseTravail(C_DeclarationSocialeNominative dsn)
        {
            bool retour = false;

            // The individual, affectation, contract and stoppage sub-groups come from the
            // declaration's own list, while the declaration header, emitter and sending sub-groups
            // come from dsn.ListSousGroupe. Each cast assumes F_GetSousGroupe returns the type
            // matching its block code.
            C_DeclarationSocialeNominative.C_SousGroupeIndividu sgIndividu = (C_DeclarationSocialeNominative.C_SousGroupeIndividu)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.30");
            C_DeclarationSocialeNominative.C_SousGroupeEtablissementAffectation sgEtabAffectation = (C_DeclarationSocialeNominative.C_SousGroupeEtablissementAffectation)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.11");
            C_DeclarationSocialeNominative.C_SousGroupeContratTravail sgContratTravail = (C_DeclarationSocialeNominative.C_SousGroupeContratTravail)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.40");
            C_DeclarationSocialeNominative.C_SousGroupeArretTravail sgArretTravail = (C_DeclarationSocialeNominative.C_SousGroupeArretTravail)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.60");
            C_DeclarationSocialeNominative.C_SousGroupeDeclaration sgDeclaration = (C_DeclarationSocialeNominative.C_SousGroupeDeclaration)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S20.G00.05");

            // This context is built from ClassBd, unlike the static helpers below that use the
            // parameterless DsnEntities constructor.
            using (DsnEntities context = new DsnEntities(Services.C_DsnService.ClassBdToEntityConnectionString(ClassBd)))
            {
                //se copinformer à l'existant

                DSN_Arret_Reprise_Travail arretDejaExistant = context.DSN_Arret_Reprise_Travail.Where(f => f.Numero_Ordre.Equals(dsn.P_Declaration.Ordre.P_Valeur) && f.Matricule_Salarie.Equals(sgIndividu.Matricule.P_Valeur)).FirstOrDefault();
                // A stoppage row is identified by order number plus employee matricule, so a later
                // declaration with the same pair updates that row instead of inserting a second
                // one.
                if (arretDejaExistant == null)
                {
                    // On insert, optional fields stay unset when their sub-element is absent. Only
                    // the reason, last worked day, planned end date and declaration type are
                    // always filled, and Id_Flux starts empty.
                    DSN_Arret_Reprise_Travail newArret = new DSN_Arret_Reprise_Travail()
                    {
                        Matricule_Salarie = sgIndividu.Matricule.P_Valeur,
                        Id_Flux = "",
                        Numero_Ordre = dsn.P_Declaration.Ordre.P_Valeur,
                        Motif_Arret = sgArretTravail.Motif.F_ValeurToString(),
                        Date_Dernier_Jour_Travail = sgArretTravail.DernierJour.F_ValeurToDateTime(),
                        Date_Fin_Prev = sgArretTravail.DateFinPrevisionnelle.F_ValeurToDateTime(),
                        Type_Declaration = sgDeclaration.DeclarationType.F_ValeurToString()
                    };
                    // Each optional element is tested for null before conversion, because calling
                    // its conversion method on a missing element would throw.
                    if (sgArretTravail.Subrogation != null)
                    {
                        newArret.Subbrogation = sgArretTravail.Subrogation.F_ValeurToString();
                    }
                    if (sgArretTravail.SubrogationDateDebut != null)
                    {
                        newArret.Debut_Subbrogation = sgArretTravail.SubrogationDateDebut.F_ValeurToDateTime();
                    }
                    if (sgArretTravail.SubrogationDateFin != null)
                    {
                        newArret.Fin_Subbrogation = sgArretTravail.SubrogationDateFin.F_ValeurToDateTime();
                    }
                    if (sgArretTravail.RepriseDate != null)
                    {
                        newArret.Date_Reprise = sgArretTravail.RepriseDate.F_ValeurToDateTime();
                    }
                    if (sgArretTravail.MotifReprise != null)
                    {
                        newArret.Motif_Reprise = sgArretTravail.MotifReprise.F_ValeurToString();
                    }
                    if (sgArretTravail.DateAccident != null)
                    {
                        newArret.Date_Accident_Premier_Constat = sgArretTravail.DateAccident.F_ValeurToDateTime();
                    }
                    context.DSN_Arret_Reprise_Travail.Add(newArret);
                    context.SaveChanges();
                }
                else
                {
                    //update
                    arretDejaExistant.Motif_Arret = sgArretTravail.Motif.F_ValeurToString();
                    // The mandatory fields are overwritten unconditionally from the new
                    // declaration.
                    arretDejaExistant.Date_Dernier_Jour_Travail = sgArretTravail.DernierJour.F_ValeurToDateTime();
                    arretDejaExistant.Date_Fin_Prev = sgArretTravail.DateFinPrevisionnelle.F_ValeurToDateTime();

                    // The null-conditional makes an absent subrogation element write null instead
                    // of keeping the old value.
                    arretDejaExistant.Subbrogation = sgArretTravail.Subrogation?.F_ValeurToString();

                    //init 
                    arretDejaExistant.Debut_Subbrogation = null;
                    // The optional fields are reset before being refilled, so a value from an
                    // earlier declaration does not survive when the new one omits it. Without this
                    // reset, stale dates and reasons would remain.
                    arretDejaExistant.Fin_Subbrogation = null;
                    arretDejaExistant.Date_Reprise = null;
                    arretDejaExistant.Motif_Reprise = null;
                    arretDejaExistant.Date_Accident_Premier_Constat = null;

                    if (sgArretTravail.SubrogationDateDebut != null)
                    {
                        arretDejaExistant.Debut_Subbrogation = sgArretTravail.SubrogationDateDebut.F_ValeurToDateTime();
                    }
                    if (sgArretTravail.SubrogationDateFin != null)
                    {
                        arretDejaExistant.Fin_Subbrogation = sgArretTravail.SubrogationDateFin.F_ValeurToDateTime();
                    }
                    if (sgArretTravail.RepriseDate != null)
                    {
                        arretDejaExistant.Date_Reprise = sgArretTravail.RepriseDate.F_ValeurToDateTime();
                    }
                    if (sgArretTravail.MotifReprise != null)
                    {
                        arretDejaExistant.Motif_Reprise = sgArretTravail.MotifReprise.F_ValeurToString();
                    }
                    if (sgArretTravail.DateAccident != null)
                    {
                        arretDejaExistant.Date_Accident_Premier_Constat = sgArretTravail.DateAccident.F_ValeurToDateTime();
                    }
                    context.SaveChanges();
                }

                // The declaration row is keyed on five values: nature, type, fraction, order
                // number and matricule. Nature and type are converted to strings before the query
                // because LINQ to Entities cannot translate arbitrary method calls inside the
                // predicate.
                var EmployeurSousGroupe = (C_DeclarationSocialeNominative.C_SousGroupeEmetteur)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S10.G00.01");
                var nature = sgDeclaration.NatureDeclaration.F_ValeurToString();
                var typeDeclaration = sgDeclaration.DeclarationType.F_ValeurToString();
                DSN_Declaration declarationDejaExistante = context.DSN_Declaration.Where(f => f.Nature_Declaration.Equals(nature)
                && f.Type_Declaration.Equals(typeDeclaration) && f.Numero_Fraction.Equals(sgDeclaration.Fraction.P_Valeur) && f.Numero_Ordre.Equals(dsn.P_Declaration.Ordre.P_Valeur) && f.Matricule_Salarie.Equals(sgIndividu.Matricule.P_Valeur)
                ).FirstOrDefault();
                if (declarationDejaExistante == null)
                {
                    // The format "01MMyyyy" copies its two leading digits literally. The value is
                    // therefore the first day of the current month at insertion time, written as
                    // day, month and year digits, and does not come from the declaration.
                    DSN_Declaration newDeclaration = new DSN_Declaration()
                    {
                        Id_Flux = "",
                        Nature_Declaration = sgDeclaration.NatureDeclaration.F_ValeurToString(),
                        Type_Declaration = sgDeclaration.DeclarationType.F_ValeurToString(),
                        Numero_Fraction = sgDeclaration.Fraction.F_ValeurToString(),
                        Numero_Ordre = dsn.P_Declaration.Ordre.P_Valeur,
                        Matricule_Salarie = sgIndividu.Matricule.P_Valeur,
                        Siren = EmployeurSousGroupe.Siren.P_Valeur,
                        Nic_Siege = EmployeurSousGroupe.Nic.P_Valeur,
                        Nic_Affectation = sgEtabAffectation.Nic.P_Valeur,
                        Date_Arret_Travail = sgArretTravail.DernierJour.F_ValeurToDateTime(),
                        Date_Reprise_Travail = sgArretTravail.DateFinPrevisionnelle.F_ValeurToDateTime(),
                        Date_Mois_Principal = DateTime.Now.ToString("01MMyyyy"),
                        Bilan = ""
                    };

                    context.DSN_Declaration.Add(newDeclaration);
                    context.SaveChanges();
                }
                else
                {
                    // On an existing row only the two dates are refreshed; nature, SIREN, NIC and
                    // the other columns keep their first inserted values.
                    declarationDejaExistante.Date_Arret_Travail = sgArretTravail.DernierJour.F_ValeurToDateTime();
                    declarationDejaExistante.Date_Reprise_Travail = sgArretTravail.DateFinPrevisionnelle.F_ValeurToDateTime();
                    context.SaveChanges();
                }

                //Envoi fichier aae
                var sgEnvoi = (C_DeclarationSocialeNominative.C_SousGroupeEnvoi)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S10.G00.00");
                // F_GetInfosDsn supplies the declarant name and identifiers that are copied into
                // the sending row.
                infos_dsn me = F_GetInfosDsn();
                // Convert.ToInt32 throws FormatException on a non-numeric order value and
                // OverflowException beyond the int range. Either one aborts the method after the
                // two earlier saves.
                int ordre = Convert.ToInt32(dsn.P_Declaration.Ordre.P_Valeur);
                // The sending row is keyed on the order number alone, unlike the two rows above.
                DSN_EnvoiAAE envoiAaeDejaExistant = context.DSN_EnvoiAAE.Where(f => f.NumOrdre.Equals(ordre)).FirstOrDefault();
                if (envoiAaeDejaExistant == null)
                {
                    DSN_EnvoiAAE newEnvoiAae = new DSN_EnvoiAAE()
                    {
                        NumOrdre = Convert.ToInt32(dsn.P_Declaration.Ordre.P_Valeur),
                        Id_Flux = "",
                        Declarant_Nom = me.dsn_contact_decl_nom,
                        Declarant_Prenom = me.dsn_contact_decl_prenom,
                        Declarant_Siret = me.dsn_dest_cre_siren,
                        Emetteur_Siret = me.dsn_siege_siren,
                        Essai_Reel = sgEnvoi.CodeEnvoiFichierEssaiOuReel.F_ValeurToString(),
                        Enregistrement = sgDeclaration.DateFichier.F_ValeurToDateTime()
                    };

                    context.DSN_EnvoiAAE.Add(newEnvoiAae);
                    context.SaveChanges();
                }
                else
                {
                    // The update refreshes the declarant identity and the test-or-real code but
                    // leaves NumOrdre and the Enregistrement date as first recorded.
                    envoiAaeDejaExistant.Declarant_Nom = me.dsn_contact_decl_nom;
                    envoiAaeDejaExistant.Declarant_Prenom = me.dsn_contact_decl_prenom;
                    envoiAaeDejaExistant.Declarant_Siret = me.dsn_dest_cre_siren;
                    envoiAaeDejaExistant.Emetteur_Siret = me.dsn_siege_siren;
                    envoiAaeDejaExistant.Essai_Reel = sgEnvoi.CodeEnvoiFichierEssaiOuReel.F_ValeurToString();
                    context.SaveChanges();
                }

                //Annulation

                if (P_TypeDeclaration.Equals(ETypeDeclaration.AnnuleEtRemplaceIntegrale)
                    || P_TypeDeclaration.Equals(ETypeDeclaration.Annule)
                    || P_TypeDeclaration.Equals(ETypeDeclaration.AnnuleEtRemplaceNeant))
                {
                    //récup id numero ordre
                    string numeroOrdre = sgDeclaration.IdDeclarationAnnuleeOuRemplacee.F_ValeurToString().Substring(8);

                    // For cancellation types, Substring(8) keeps everything after the first eight
                    // characters of the cancelled declaration's identifier as the order number,
                    // and a shorter string throws ArgumentOutOfRangeException. The test reads the
                    // class-level P_TypeDeclaration, not the type held in this declaration. The
                    // match uses order number alone, so only the first such stoppage row is
                    // flagged, whatever its matricule.
                    DSN_Arret_Reprise_Travail arret = context.DSN_Arret_Reprise_Travail.Where(a => a.Numero_Ordre.Equals(numeroOrdre)).FirstOrDefault();
                    if (arret != null)
                    {
                        arret.Annulee = true;
                        context.SaveChanges();
                    }
                }

                // Reached only when no step threw.
                retour = true;
            }
            return retour;
        }

        /// <summary>
        /// Sums tc_ass_chomage_po and tc_ass_chomage_pp from the first rate row whose period covers
        /// the date: it starts on or before the date and ends strictly after it or has no end. A
        /// row ending exactly on the date is excluded. With no match, FirstOrDefault yields 0,
        /// which is raised as an exception, logged and returned as 0, so callers must treat 0 as
        /// missing configuration.
        /// </summary>
        public decimal F_GetTauxChomNormal(DateTime date)
        {
            try
            {
                decimal value;
                using (DsnEntities context = new DsnEntities(P_ConnectionString))
                {
                    var taux = context.taux_cotisation.Where(a => a.tc_debut_periode <= date &&
                       (a.tc_fin_periode > date || a.tc_fin_periode == null))
                       .Select(a => a.tc_ass_chomage_po + a.tc_ass_chomage_pp)
                       .FirstOrDefault();
                    value = taux;
                    if (taux == 0)
                    {
                        throw new System.Exception("Parametrage taux de chômage normal manquant");
                    }
                }
                return value;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), nameof(F_GetTauxChomNormal));
                return 0;
            }
        }

        /// <summary>
        /// Finds the pay row by its start date alone and reads its validated flag. Only the exact
        /// string "O" counts as validated, so no row, a null or any other value gives false, as
        /// does an exception after it is logged.
        /// </summary>
        internal bool F_IsPayeValidee(DateTime debutPeriode, DateTime finPeriode)
        {
            try
            {
                bool retour = false;
                using (DsnEntities context = new DsnEntities())
                {
                    var paieRow = context.paye.Where(p => p.paye_debut_periode.Equals(debutPeriode))
                        .Select(p => p.paye_validee).FirstOrDefault();
                    retour = paieRow == "O";
                }
                return retour;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), nameof(F_IsPayeValidee));
                return false;
            }
        }

        /// <summary>
        /// Static counterpart of F_IsPayeValidee with the same start-date match and the same "O"
        /// test, usable without an instance.
        /// </summary>
        public static bool Paye_IsValidee(DateTime debutPeriode, DateTime finPeriode)
        {
            try
            {
                bool retour = false;
                using (DsnEntities context = new DsnEntities())
                {
                    var paieRow = context.paye.Where(p => p.paye_debut_periode.Equals(debutPeriode))
                        .Select(p => p.paye_validee).FirstOrDefault();
                    retour = paieRow == "O";
                    return retour;
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), nameof(Paye_IsValidee));
                return false;
            }
        }



        /// <summary>
        /// Gets the pay number for the period from Paye_Get_Num_Paye, then returns true if at least
        /// one employee contribution row carries that number. That call sits outside the try, so
        /// its exceptions reach the caller. Database errors inside the try are swallowed without
        /// logging and give false.
        /// </summary>
        public static bool Cotisation_Cot_Last_Paye_Ok(DateTime debutPeriode)
        {
            bool retour = false;
            short num_paye = Paye_Get_Num_Paye(debutPeriode);
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    var lastPaye = context.cotisation_sal.Where(c => c.cotsal_num_paye == num_paye).FirstOrDefault();
                    if (lastPaye != null)
                    {
                        retour = true;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return retour;
        }

        public static bool F_TableExists(string TableName)
        {
            bool retour = false;
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    var tableCount = context.Database.SqlQuery<int?>("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @p0", TableName ?? string.Empty).FirstOrDefault();
                    retour = tableCount > 0;
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DSN");
            }
            return retour;
        }

        /// <summary>
        /// Uses a prefix match: the result is true when any stored NumVersion begins with the
        /// argument, so a shorter argument also matches longer version strings. Errors are logged
        /// and give false.
        /// </summary>
        public static bool Dsn_version__NumVersion_exist(string num_version)
        {
            bool retour = false;
            try
            {
                using (DsnEntities dsnContext = new DsnEntities())
                {
                    var last_version = dsnContext.DSN_Version.Where(e => e.NumVersion.StartsWith(num_version)).FirstOrDefault();
                    if (last_version != null)
                    {
                        retour = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return retour;
        }

        /// <summary>
        /// Builds the exchange history for order numbers starting with numOrdre and emitted under
        /// the current declarant SIRET, newest reception first. It returns null if setup fails
        /// before the list is created and an empty list when nothing matches. If a later row fails
        /// to convert, it returns the rows added so far.
        /// </summary>
        public static List<C_DsnService.HistoriqueEchange> Get_Historique_Echange_by_numOrdre(string numOrdre)
        {
            List<C_DsnService.HistoriqueEchange> historiqueEchanges = null;
            try
            {
                Infos_dsn_get();
                // Infos_dsn_get is called first, then the SIRET is formed by concatenating SIREN
                // and establishment NIC; it must equal Emetteur_Siret exactly for a row to match.
                string siret_declarant = Infos_DSN_Get_Siren() + Infos_DSN_Get_NIC_Etablissement();
                using (DsnEntities context = new DsnEntities())
                {
                    historiqueEchanges = new List<C_DsnService.HistoriqueEchange>();

                    var echanges = context.DSN_EnvoiAAE.Where(e => e.NumOrdre.ToString().StartsWith(numOrdre) && e.Emetteur_Siret == siret_declarant)
                        .OrderByDescending(e => e.Reception).ToList();

                    // The inner join on Id_Flux leaves out any sending row with no declaration
                    // sharing its flow id. NumOrdre is compared as text, so numOrdre "12" also
                    // matches 120 and 1234.
                    var echanges_with_decl = (from env in context.DSN_EnvoiAAE
                                              join decla in context.DSN_Declaration
                                              on env.Id_Flux equals decla.Id_Flux
                                              where env.NumOrdre.ToString().StartsWith(numOrdre) && env.Emetteur_Siret == siret_declarant
                                              orderby env.Reception descending
                                              select new
                                              {
                                                  env.Reception,
                                                  env.Identifiant,
                                                  env.CCO_Statut,
                                                  env.AAE_Statut,
                                                  env.Essai_Reel,
                                                  decla.Bilan,
                                                  env.Id_Flux,
                                                  env.NumOrdre,
                                                  decla.Nature_Declaration
                                              }).ToList();
                    foreach (var item in echanges_with_decl)
                    {
                        // Each status code is parsed by name into its enum and shown through its
                        // description. A code that is not an enum member makes Enum.Parse throw,
                        // and a null Reception makes .Value throw, which ends the loop. Rows with
                        // Identifiant "MtoM" show the flow id as file name and are labelled "API
                        // DSN"; all others are labelled "Manuel".
                        C_DsnService.HistoriqueEchange historiqueEchangesDsn = new C_DsnService.HistoriqueEchange
                        {
                            DateHeureDepot = item.Reception.Value.ToString(),
                            NomFichier = (item.Identifiant == "MtoM" ? item.Id_Flux : item.Identifiant),
                            EtatPriseEnCompte = Luhn.GetDescription((C_Enum.EEtatPriseEnCompteFichier)Enum.Parse(typeof(C_Enum.EEtatPriseEnCompteFichier),
                                                        item.CCO_Statut)),
                            TypeEnvoiDescription = Luhn.GetDescription((C_Enum.ECodeEnvoiFichier)Enum.Parse(typeof(C_Enum.ECodeEnvoiFichier),
                                                        item.Essai_Reel)),
                            Bilan = item.Bilan,
                            FluxId = item.Id_Flux,
                            NumeroOrdre = item.NumOrdre.ToString(),
                            Nature = Luhn.GetDescription((C_Enum.ENatureDeclaration)Enum.Parse(typeof(C_Enum.ENatureDeclaration),
                                                        item.Nature_Declaration)),
                            RetourId = item.Identifiant == "MtoM" ? "API DSN" : "Manuel"
                        };

                        historiqueEchanges.Add(historiqueEchangesDsn);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return historiqueEchanges;
        }

        /// <summary>
        /// Returns true when no lines exist for the order number or when the user confirms and they
        /// are deleted. It returns false when the user declines or an error occurs. The MessageBox
        /// is modal, so the call blocks until answered and needs a UI thread.
        /// </summary>
        public static bool DSN_Ligne_Delete_by_NumOrdre(int numOrdre)
        {
            bool retour = false;
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    // The lines are loaded into memory because RemoveRange works on tracked
                    // entities.
                    List<DSN_ligne> dSN_Lignes = context.DSN_ligne.Where(d => d.dl_dsn == numOrdre).ToList();
                    if (dSN_Lignes.Count > 0)
                    {
                        if (MessageBox.Show("Les lignes de la DSN que vous souhaitez importer existent déjà.\nSouhaitez-vous les remplacer ?",
                            "ATTENTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            context.DSN_ligne.RemoveRange(dSN_Lignes);
                            context.SaveChanges();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), "Entity Framework");
                return retour;
            }
            return true;
        }

        /// <summary>
        /// Flattens the manual declaration into one DSN_ligne per rubric, in bloc then rubric
        /// order. Each line carries the declaration number, plus the bloc's employee number and the
        /// rubric's job number when present. A single SaveChanges inserts them, so on any error
        /// none are stored and the error is only logged.
        /// </summary>
        public static void DSN_Ligne_Save_Fichier_DSN(FormDepotManuel.DsnLigne_Declaration dsn_manuel)
        {
            try
            {
                List<DSN_ligne> DSN_Lignes = new List<DSN_ligne>();
                using (var context = new DsnEntities())
                {
                    DSN_ligne DSN_Ligne = new DSN_ligne();
                    foreach (FormDepotManuel.DsnLigne_Bloc Bloc in dsn_manuel.List_Bloc)
                    {
                        foreach (FormDepotManuel.DsnLigne_Row Rubrique in Bloc.List_Rubrique)
                        {
                            DSN_Ligne = new DSN_ligne();
                            DSN_Ligne.dl_dsn = dsn_manuel.Num_dsn;
                            DSN_Ligne.dl_num_sala = null;
                            DSN_Ligne.dl_num_emploi = null;
                            DSN_Ligne.dl_libelle = "";
                            // An empty employee or job number stays null. Convert.ToInt16 throws
                            // for non-numeric text or values outside -32768..32767, which aborts
                            // the whole batch before anything is saved.
                            if (!string.IsNullOrEmpty(Bloc.Num_Salarie))
                            {
                                DSN_Ligne.dl_num_sala = Convert.ToInt16(Bloc.Num_Salarie);
                            }
                            if (!string.IsNullOrEmpty(Rubrique.Num_Emploi))
                            {
                                DSN_Ligne.dl_num_emploi = Convert.ToInt16(Rubrique.Num_Emploi);
                            }
                            DSN_Ligne.dl_rubrique = Rubrique.rubrique;
                            DSN_Ligne.dl_valeur = Rubrique.valeur;
                            DSN_Ligne.dl_ligne = Rubrique.indice_ligne;
                            DSN_Lignes.Add(DSN_Ligne);
                        }
                    }
                    // Skips the database round trip when the declaration holds no rubrics.
                    if (DSN_Lignes.Count > 0)
                    {
                        context.DSN_ligne.AddRange(DSN_Lignes);
                        context.SaveChanges();
                    }
                }
            }
            catch (DbEntityValidationException eee)
            {
                ClassErreur.Erreur(eee.ToString(), "Entity Framework");
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), "Entity Framework");
            }
        }

        /// <summary>
        /// Negates the amount when the static Declaration_inverse flag on FormCreerDeclaration is
        /// true, so 150.00 becomes -150.00; otherwise the amount is returned unchanged. The flag is
        /// shared state, so the result depends on the flag's current value at call time.
        /// </summary>
        public static decimal InverserSigne_Declaration(decimal nombre)
        {
            if (FormCreerDeclaration.Declaration_inverse == true)
            {
                return -nombre;
            }
            return nombre;
        }

        #endregion
    }
}
