/*
 * Reads and writes the payroll declaration tables through Entity Framework contexts and builds the
 * connection string that some of those contexts use. Each data method opens its own short-lived
 * DsnEntities context inside a using block, queries or changes rows, and saves before the context
 * is disposed, so entities that are returned are no longer tracked. The instance methods pass
 * P_ConnectionString, which the constructor builds from the shared static ClassBd, while the
 * static methods call the parameterless constructor instead. Several upserts look a row up by a
 * business key, add it when missing and otherwise copy fields onto the tracked row. Most failures
 * are logged through ClassErreur and swallowed, so callers get a default value rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using BraleZo.DSN.Forms;
using BraleZo.RecupErreur;
using BraleZo.DSN.Retour;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using BraleZo.BD;
using static BraleZo.DSN.Classe.C_Enum;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        #region "ATTRIBUTS"

        /// <summary>
        /// Shared across every instance; F_LaunchSplashScreen recreates it when null and
        /// F_StopSplashScreen sets it back to null after closing it.
        /// </summary>
        public static FormSplashScreen P_FrmSplash { get; set; }
        /// <summary>
        /// Holds the splash form's FunData delegate, assigned each time F_LaunchSplashScreen runs
        /// with a form present.
        /// </summary>
        private static DelPassData P_DelMessage { get; set; }
        /// <summary>
        /// Static, so constructing a new C_DataService replaces the server settings seen by every
        /// instance and by later calls to F_ReloadConnection.
        /// </summary>
        public static ClassBD ClassBd { get; set; }
        public List<Salarie> P_ListSalarie { get; set; }
        public List<Salarie> P_ListCotisationSalarie { get; set; }
        public List<C_PrevoyanceAdhesion> P_ListAdhesionPrevoyance { get; set; }
        public List<DSN_Changement_Adhesion_Prevoyance> P_ListChangementAdhesionPrevoyance { get; set; }

        /// <summary>
        ///  Pours les requetes SQL...
        /// </summary>
        public static string P_norm_decimal(decimal d)
        {
            try
            {
                // ToString uses the current culture, so under a culture with a comma decimal
                // separator 12,5 becomes "12.5"; the dot form is what SQL literals expect.
                return d.ToString().Replace(",", ".");
            }
            catch (Exception ex)
            {
                // On failure the error is logged with the current company name and version, and an
                // empty string is returned instead of throwing.
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " v." + C_Var.Maj);
                return "";
            }
        }

        #endregion

        #region "ENTITY FRAMEWRAMEWORK"

        public string P_ConnectionString { get; set; }
        public EntityConnectionStringBuilder P_EntityConnectionStringBuilder { get; set; }
        public C_DeclarationSocialeNominative P_MyDsn { get; set; }
        public DateTime P_DebutPeriode { get; set; }
        public DateTime P_FinPeriode { get; set; }
        public DateTime? P_DebutRegulPeriode { get; set; }
        public DateTime? P_FinRegulPeriode { get; set; }
        public infos_dsn P_InfosDsn { get; set; }
        public societe P_Societe { get; set; }
        public infos_paye P_InfosPaye { get; set; }
        public ETypeDeclaration P_TypeDeclaration { get; set; }
        public ENatureDeclaration P_NatureDeclaration { get; set; }
        public C_ArretTravail P_ArretTravail { get; set; }
        public Salarie P_Salarie { get; set; }
        public int P_NumeroOrdre { get; set; }
        public string P_IdAnnuleeOuRemplacee { get; set; }
        public ECodeEnvoiFichier P_CodeEnvoiFichier { get; set; }
        public C_ContratTravailFin P_ContratFin { get; set; }
        public ContratTravail P_ContratTravail { get; set; }
        public decimal P_MontantSmic { get; set; }
        /// <summary>
        /// These four amounts are static, so a value set through one instance is seen by every
        /// other instance.
        /// </summary>
        public static decimal Exo_covid19 { get; set; }
        public static decimal Aide_covid19 { get; set; }
        public static decimal Mt_indemnite_inflation { get; set; }
        public static decimal Mt_prime_defisc { get; set; }

        /// <summary>
        /// ClassBd must be assigned before F_ReloadConnection, because the connection string is
        /// built from its server, instance and catalog.
        /// </summary>
        public C_DataService(ClassBD classBd)
        {
            ClassBd = classBd;
            F_ReloadConnection();
            P_FrmSplash = new FormSplashScreen();
        }

        #endregion








        /// <summary>
        /// Returns a new empty list on every call; nothing is read from the database here.
        /// </summary>
        public List<C_Cotisation_Chomage_partiel> P_ExtrairecotisationChomagePartiel() => new List<C_Cotisation_Chomage_partiel>().ToList();
        #region "COTISATION CHOMAGE PARIEL"


        public List<C_Cotisation_Chomage_partiel> P_Liste_cotis_chomage_partiel
        {
            get;
            set;
        }

        /// <summary>
        /// An array of dates kept alongside the partial-unemployment contribution list; nothing in
        /// this class reads or fills it.
        /// </summary>
        public DateTime[] P_PeriodeChomagePartiel { get; set; }

        #endregion

        /// <summary>
        /// Creates the form only when none exists, so repeated calls reuse the same window until
        /// F_StopSplashScreen discards it.
        /// </summary>
        private static void F_LaunchSplashScreen()
        {
            if (P_FrmSplash == null)
            {
                P_FrmSplash = new FormSplashScreen();
            }

            if (P_FrmSplash != null)
            {
                // The delegate is captured before Show so that messages can be passed to the form
                // as soon as it appears.
                P_DelMessage = P_FrmSplash.FunData;
                P_FrmSplash.Show();
                // Refresh forces an immediate paint, so the form is drawn even while the calling
                // thread goes on with blocking work.
                P_FrmSplash.Refresh();
            }
        }

        private static void F_StopSplashScreen()
        {
            if (P_FrmSplash != null)
            {
                P_FrmSplash.Close();
            }
            // Nulling the field after Close makes the next launch build a fresh form, since a
            // closed modeless form is disposed and cannot be shown again.
            P_FrmSplash = null;
        }

        /// <summary>
        /// Call this again after ClassBd changes; only contexts created from P_ConnectionString
        /// pick up the new server, because the static methods below do not use it.
        /// </summary>
        public void F_ReloadConnection()
        {
            var c = new SqlConnectionStringBuilder
            {
                DataSource = string.Format(@"{0}\{1}", ClassBd.AdresseServeur, ClassBd.Instance), /*Mettre le serveur */
                InitialCatalog = ClassBd.Catalog,
                UserID = "clients",
                Password = "<db-password>",
                IntegratedSecurity = false,
                // Comme les autres chaînes du programme : sous Mono, une jointure en mémoire (Join)
                // lit ses deux ensembles à la fois sur la même connexion.
                MultipleActiveResultSets = true
            }.ToString();
            // Wraps the plain SQL Server string in an Entity Framework connection string that adds
            // the provider name and the model metadata taken from Program.
            P_EntityConnectionStringBuilder = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = c,
                Metadata = Program.Entity_Framework_Metadata
            };
            // The serialized entity string is what the instance methods pass to the DsnEntities
            // constructor.
            P_ConnectionString = P_EntityConnectionStringBuilder.ToString();
        }

        public List<RetraiteComplementaire> F_GetListRetraiteComplementaire(bool estCadre, int salarieId, int employeId, long numSecu,
            DateTime debutPeriode)
        {
            // The context is opened but no query runs; the result depends only on debutPeriode and
            // estCadre, and the other parameters are not read.
            using (var dsnEntities = new DsnEntities(P_ConnectionString))
            {
                var l = new List<RetraiteComplementaire>();

                // Periods starting on or after the cutoff built here get one "RUAA" entry whatever
                // the cadre flag; earlier periods get "RETC" when estCadre is true and "RETA"
                // otherwise.
                if (debutPeriode >= new DateTime(2019, 1, 1))
                {
                    l.Add(new RetraiteComplementaire
                    {
                        CodeRegimeRetraitteComplementaire = "RUAA",
                        ReferenceAdhesionEmployeur = ""
                    });
                }
                else
                {
                    l.Add(new RetraiteComplementaire
                    {
                        CodeRegimeRetraitteComplementaire = estCadre ? "RETC" : "RETA",
                        ReferenceAdhesionEmployeur = ""
                    });
                }
                // The list always holds exactly one entry, with an empty employer membership
                // reference.
                return l;
            }
        }

        internal Retours F_GetListRetour(DateTime debutPeriode, DateTime finPeriode)
        {
            var retours = new Retours();
            List<Flux> listFluxs;

            // Uses the parameterless context, not P_ConnectionString, unlike
            // F_GetListRetraiteComplementaire.
            using (var dsnEntities = new DsnEntities())
            {
                // Both bounds are strict: a return published exactly at debutPeriode or finPeriode
                // is excluded.
                listFluxs = dsnEntities.DSN_Retour
                    .Where(f => DateTime.Compare(f.DatePublication, debutPeriode) > 0 &&
                                DateTime.Compare(f.DatePublication, finPeriode) < 0)
                    .Select(f => new Flux
                    {
                        Id = f.FluxId
                    })
                    .ToList();

                foreach (var flux in listFluxs)
                {
                    // AsEnumerable pulls the DSN_Retour rows into memory before filtering on
                    // FluxId, so the filter runs in .NET rather than in SQL.
                    flux.Retours = dsnEntities.DSN_Retour.AsEnumerable().Where(r => r.FluxId.Equals(flux.Id)).Select(r => new Retour.Retour
                    {
                        DateProduction = r.DateProduction,
                        DatePublication = r.DatePublication,
                        Id = r.RetourId,
                        Nature = (ENatureRetour)Enum.Parse(typeof(ENatureRetour), r.CodeNature),
                        Statut = r.Statut
                    }).ToList();
                }
            }

            // The Flux objects are attached only after the context is disposed; their Retours were
            // already materialized by ToList.
            retours.Flux = listFluxs;

            return retours;
        }

        public static bool DSN_EnvoiAAE_Check_Exist_By_numOrdre_Siret(string numOrdre, string siret)
        {
            var existe = false;
            // The conversion sits outside the try, so a non-numeric numOrdre throws
            // FormatException to the caller, while a null one becomes 0.
            var Ordre = Convert.ToInt32(numOrdre);
            try
            {
                using (var dsnEntities = new DsnEntities())
                {
                    // Matches on both the order number and the declarant SIRET; a database error
                    // is logged and the method reports false.
                    if (dsnEntities.DSN_EnvoiAAE.FirstOrDefault(dsn => dsn.NumOrdre.Equals(Ordre) && dsn.Declarant_Siret.Equals(siret)) != null)
                    {
                        existe = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return existe;
        }

        public static bool Check_NumOrdre_Exist_In_DSN_Envoi(string numOrdre)
        {
            var existe = false;
            // Same conversion rule as above: a bad format escapes the method, a null string
            // becomes 0.
            var Ordre = Convert.ToInt32(numOrdre);
            try
            {
                using (var dsnEntities = new DsnEntities())
                {
                    // Only the order number is compared, so a row for any SIRET counts as a match.
                    if (dsnEntities.DSN_EnvoiAAE.FirstOrDefault(dsn => dsn.NumOrdre.Equals(Ordre)) != null)
                    {
                        existe = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return existe;
        }

        public static List<string> Dsn_EnvoieAAE_Get_By_NumOrdre_StartWith(string numOrdre_startwith)
        {
            List<string> listNumOrdre = null;
            using (var dsnEntities = new DsnEntities())
            {
                // Compares the text form of NumOrdre, so prefix "12" matches 12, 120 and 1234;
                // there is no try, so database errors reach the caller.
                listNumOrdre = dsnEntities.DSN_EnvoiAAE.Where(e => e.NumOrdre.ToString().StartsWith(numOrdre_startwith)).Select(e => e.NumOrdre.ToString()).ToList();
            }
            return listNumOrdre;
        }

        public static List<string> Dsn_EnvoieAAE_Get_By_NumOrdre_siret(string numOrdre_startwith, string siret)
        {
            List<string> listNumOrdre = null;
            using (var dsnEntities = new DsnEntities())
            {
                // Filters on Emetteur_Siret, whereas DSN_EnvoiAAE_Check_Exist_By_numOrdre_Siret
                // compares Declarant_Siret.
                listNumOrdre = dsnEntities.DSN_EnvoiAAE.Where(e => e.NumOrdre.ToString().StartsWith(numOrdre_startwith) && e.Emetteur_Siret == siret).Select(e => e.NumOrdre.ToString()).ToList();
            }
            return listNumOrdre;
        }

        public static string Infos_DSN_Get_NIC_Etablissement()
        {
            var nic_etablissement_sans_zero = "";
            try
            {
                using (DsnEntities dsnEntities = new DsnEntities())
                {
                    // Takes only the first infos_dsn row; when the table is empty or the query
                    // fails, the method returns an empty string.
                    infos_dsn infos = dsnEntities.infos_dsn.FirstOrDefault();
                    if (infos != null)
                    {
                        nic_etablissement_sans_zero = infos.dsn_etab_nic;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return nic_etablissement_sans_zero;
        }

        public static string Infos_DSN_Get_Siren()
        {
            var siren = "";
            try
            {
                using (var dsnEntities = new DsnEntities())
                {
                    // Same single-row rule as the NIC lookup: no row or an error yields an empty
                    // string.
                    var infos = dsnEntities.infos_dsn.FirstOrDefault();
                    if (infos != null)
                    {
                        siren = infos.dsn_siege_siren;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity framework");
            }
            return siren;
        }

        public static DSN_EnvoiAAE Get_DSN_EnvoieAAE(string flux_id)
        {
            DSN_EnvoiAAE dsnEnvoie = null;
            using (var dsnEntities = new DsnEntities())
            {
                // No try here, so exceptions propagate; null is returned when no row has this flux
                // id.
                dsnEnvoie = dsnEntities.DSN_EnvoiAAE.FirstOrDefault(e => e.Id_Flux.Equals(flux_id));
            }
            return dsnEnvoie;
        }

        public static DSN_Retour Get_DSN_Retour_By_FluxId_and_CodeNature(string fluxId, string codeNature)
        {
            DSN_Retour dsn_retour = null;
            using (var dsnentities = new DsnEntities())
            {
                // A flux can hold several returns, so the nature code is needed to pick one; the
                // result is null if none matches.
                dsn_retour = dsnentities.DSN_Retour.FirstOrDefault(e => e.FluxId.Equals(fluxId) && e.CodeNature.Equals(codeNature));
            }
            return dsn_retour;
        }

        public static void Add_Update_DSN_Retour(DSN_Retour new_dsn_retour)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // FluxId plus CodeNature act as the key of the upsert, so those two columns
                    // are never rewritten on an existing row.
                    DSN_Retour dsn_retour = dsnentities.DSN_Retour.FirstOrDefault(e => e.FluxId.Equals(new_dsn_retour.FluxId)
                    && e.CodeNature.Equals(new_dsn_retour.CodeNature));
                    if (dsn_retour == null)
                    {
                        dsnentities.DSN_Retour.Add(new_dsn_retour);
                    }
                    else
                    {
                        // On a match, these six fields are copied unconditionally, so null values
                        // in new_dsn_retour overwrite stored data.
                        dsn_retour.RetourId = new_dsn_retour.RetourId;
                        dsn_retour.DateProduction = new_dsn_retour.DateProduction;
                        dsn_retour.DatePublication = new_dsn_retour.DatePublication;
                        dsn_retour.Statut = new_dsn_retour.Statut;
                        dsn_retour.XMLData = new_dsn_retour.XMLData;
                        dsn_retour.Siret = new_dsn_retour.Siret;
                    }
                    // One SaveChanges covers both the insert and the update path; any failure is
                    // logged and not rethrown.
                    dsnentities.SaveChanges();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "Entity Framework add Update DSN retour");
            }
        }

        public static void DSN_Retour_Delete_From_Idflux(string id_flux)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // Every return for the flux is loaded and then removed in a single save; with
                    // no match the list is empty and nothing is deleted.
                    List<DSN_Retour> ListRetour = dsnentities.DSN_Retour.Where(e => e.FluxId.Equals(id_flux)).ToList();
                    if (ListRetour != null)
                    {
                        dsnentities.DSN_Retour.RemoveRange(ListRetour);
                    }
                    dsnentities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework Delete DSN retour");
            }
        }

        //DSN Declaration Retoour

        public static DSN_Declaration Dsn_Declaration_Get_By_Flux_Id(string fluxId)
        {
            // Returns null when no declaration carries this flux id or when the query fails, since
            // errors are only logged.
            DSN_Declaration dsn_retour = null;
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    DSN_Declaration dsndecla = dsnentities.DSN_Declaration.FirstOrDefault(e => e.Id_Flux.Equals(fluxId));
                    if (dsndecla != null)
                    {
                        dsn_retour = dsndecla;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework get Dsn_Declaration");
            }
            return dsn_retour;
        }

        /// <summary>
        /// Mettre à jour le fluxid d'une déclaration
        /// </summary>
        public static void Dsn_Declaration_Update_Flux_Id(DSN_Declaration declarationRetour, string fluxId, string bilan)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // The declaration is located by five columns: order number, SIREN, NIC of
                    // assignment, nature and type, taken from declarationRetour.
                    DSN_Declaration dsndecla = dsnentities.DSN_Declaration.FirstOrDefault(e => e.Numero_Ordre.Equals(declarationRetour.Numero_Ordre) &&
                                                                                    e.Siren.Equals(declarationRetour.Siren) && e.Nic_Affectation.Equals(declarationRetour.Nic_Affectation) &&
                                                                                    e.Nature_Declaration.Equals(declarationRetour.Nature_Declaration) && e.Type_Declaration.Equals(declarationRetour.Type_Declaration));
                    if (dsndecla != null)
                    {
                        // An empty or null argument leaves that column untouched; with fluxId ""
                        // and bilan "OK", only Bilan changes.
                        if (!string.IsNullOrEmpty(fluxId))
                        {
                            dsndecla.Id_Flux = fluxId;
                        }
                        if (!string.IsNullOrEmpty(bilan))
                        {
                            dsndecla.Bilan = bilan;
                        }
                        // Saves only when a matching row was found; otherwise the call does
                        // nothing and reports nothing.
                        dsnentities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework get Dsn_Declaration");
            }
        }

        /// <summary>
        /// Obtenir une Déclaration de la table Dec claration
        /// </summary>
        public static DSN_Declaration Dsn_Declaration_Get_by_numOrdre_Siren_Nic_Nature_TypeDeclaration(
            string numOrdre, string siren, string nic_affectation, string nature_declaration, string type_declaration)
        {
            DSN_Declaration declaration = null;
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // Uses the same five-column key as Dsn_Declaration_Update_Flux_Id and
                    // Dsn_Declaration_Add_Update, here given as separate strings; null is returned
                    // on no match or on error.
                    DSN_Declaration dsndecla = dsnentities.DSN_Declaration.FirstOrDefault(e => e.Numero_Ordre.Equals(numOrdre) &&
                                                                                    e.Siren.Equals(siren) && e.Nic_Affectation.Equals(nic_affectation) &&
                                                                                    e.Nature_Declaration.Equals(nature_declaration) && e.Type_Declaration.Equals(type_declaration));
                    if (dsndecla != null)
                    {
                        declaration = dsndecla;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework add Update DSN retour");
            }
            return declaration;
        }

        public static void Dsn_Declaration_Add_Update(DSN_Declaration new_declaration)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // Upsert on the five-column key: a missing row is inserted as given, and an
                    // existing row is patched field by field below.
                    DSN_Declaration dsndecla = dsnentities.DSN_Declaration.FirstOrDefault(e => e.Numero_Ordre.Equals(new_declaration.Numero_Ordre) &&
                                                                                    e.Siren.Equals(new_declaration.Siren) && e.Nic_Affectation.Equals(new_declaration.Nic_Affectation) &&
                                                                                    e.Nature_Declaration.Equals(new_declaration.Nature_Declaration) &&
                                                                                    e.Type_Declaration.Equals(new_declaration.Type_Declaration));
                    if (dsndecla == null)
                    {
                        dsnentities.DSN_Declaration.Add(new_declaration);
                    }
                    else
                    {
                        // Each field is copied only when the new value is non-null or non-empty,
                        // so this method can set or change a column but never clear it.
                        if (new_declaration.Date_Envoi_DSN != null)
                        {
                            dsndecla.Date_Envoi_DSN = new_declaration.Date_Envoi_DSN;
                        }

                        // Type, nature, SIREN and NIC of assignment are part of the lookup key, so
                        // on a matched row they already equal the new values and copying them
                        // changes nothing.
                        if (!string.IsNullOrEmpty(new_declaration.Type_Declaration))
                        {
                            dsndecla.Type_Declaration = new_declaration.Type_Declaration;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Nature_Declaration))
                        {
                            dsndecla.Nature_Declaration = new_declaration.Nature_Declaration;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Numero_Fraction))
                        {
                            dsndecla.Numero_Fraction = new_declaration.Numero_Fraction;
                        }
                        if (new_declaration.Date_Mois_Principal != null)
                        {
                            dsndecla.Date_Mois_Principal = new_declaration.Date_Mois_Principal;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Id_Flux))
                        {
                            dsndecla.Id_Flux = new_declaration.Id_Flux;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Bilan))
                        {
                            dsndecla.Bilan = new_declaration.Bilan;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Siren))
                        {
                            dsndecla.Siren = new_declaration.Siren;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Nic_Affectation))
                        {
                            dsndecla.Nic_Affectation = new_declaration.Nic_Affectation;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Nic_Siege))
                        {
                            dsndecla.Nic_Siege = new_declaration.Nic_Siege;
                        }
                        if (!string.IsNullOrEmpty(new_declaration.Matricule_Salarie))
                        {
                            dsndecla.Matricule_Salarie = new_declaration.Matricule_Salarie;
                        }
                        if (new_declaration.Date_Arret_Travail != null)
                        {
                            dsndecla.Date_Arret_Travail = new_declaration.Date_Arret_Travail;
                        }
                        if (new_declaration.Date_Reprise_Travail != null)
                        {
                            dsndecla.Date_Reprise_Travail = new_declaration.Date_Reprise_Travail;
                        }
                    }
                    dsnentities.SaveChanges();
                }
            }
            catch (DbEntityValidationException ex)
            {
                // Only validation failures are caught; other exceptions, such as database errors
                // on SaveChanges, escape to the caller.
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
                foreach (var validationErrors in ex.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        // Each invalid property is logged on its own line with its name and
                        // message, after the full exception text.
                        ClassErreur.Erreur(String.Format("Property: {0} Error: {1}",
                            validationError.PropertyName, validationError.ErrorMessage), "Entity Framewor Sauvegarde DSn_Declaration");
                    }
                }
            }
        }

        public static void Add_Update_Dsn_EnvoiAAE(DSN_EnvoiAAE new_dsn_envoie)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // Keyed by flux id alone; a missing row is inserted as given.
                    DSN_EnvoiAAE dsn_envoie = dsnentities.DSN_EnvoiAAE.FirstOrDefault(d => d.Id_Flux.Equals(new_dsn_envoie.Id_Flux));
                    if (dsn_envoie == null)
                    {
                        dsnentities.DSN_EnvoiAAE.Add(new_dsn_envoie);
                    }
                    else
                    {
                        // Unlike Dsn_Declaration_Add_Update, every field is copied
                        // unconditionally, so nulls in new_dsn_envoie replace stored values.
                        dsn_envoie.Declarant_Siret = new_dsn_envoie.Declarant_Siret;
                        dsn_envoie.Declarant_Nom = new_dsn_envoie.Declarant_Nom;
                        dsn_envoie.Declarant_Prenom = new_dsn_envoie.Declarant_Prenom;
                        dsn_envoie.NumOrdre = new_dsn_envoie.NumOrdre;
                        dsn_envoie.Identifiant = new_dsn_envoie.Identifiant;
                        dsn_envoie.Point_De_Depot = new_dsn_envoie.Point_De_Depot;
                        dsn_envoie.Essai_Reel = new_dsn_envoie.Essai_Reel;
                        dsn_envoie.Emetteur_Siret = new_dsn_envoie.Emetteur_Siret;
                        dsn_envoie.Reception = new_dsn_envoie.Reception;
                        dsn_envoie.Enregistrement = new_dsn_envoie.Enregistrement;
                        dsn_envoie.AAE_Statut = new_dsn_envoie.AAE_Statut;
                        dsn_envoie.CCO_Statut = new_dsn_envoie.CCO_Statut;
                    }
                    dsnentities.SaveChanges();
                }
            }
            catch (DbEntityValidationException ex)
            {
                // Only validation errors are caught and logged, without the per-property detail;
                // other exceptions reach the caller.
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
        }

        public static void Dsn_FinContrat_Update_Id_Flux(string numOrdre, string fluxId)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // Updates only the first row with this order number, compared as a string.
                    DSN_Fin_Contrat dsncontrat = dsnentities.DSN_Fin_Contrat.FirstOrDefault(d => d.Numero_Ordre == numOrdre);
                    if (dsncontrat != null)
                    {
                        // An empty fluxId leaves Id_Flux unchanged, although SaveChanges still
                        // runs on the found row.
                        if (!string.IsNullOrEmpty(fluxId))
                        {
                            dsncontrat.Id_Flux = fluxId;
                        }
                        dsnentities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework Update");
            }
        }

        public static void Dsn_ArretReprise_Update_Id_Flux(string numOrdre, string fluxId)
        {
            try
            {
                using (var dsnentities = new DsnEntities())
                {
                    // Same pattern as Dsn_FinContrat_Update_Id_Flux, applied to the work stoppage
                    // and return table.
                    DSN_Arret_Reprise_Travail Arret_reprise = dsnentities.DSN_Arret_Reprise_Travail.FirstOrDefault(d => d.Numero_Ordre == numOrdre);
                    if (Arret_reprise != null)
                    {
                        if (!string.IsNullOrEmpty(fluxId))
                        {
                            Arret_reprise.Id_Flux = fluxId;
                        }
                        dsnentities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework Update");
            }
        }

        public static List<DSN_Retour> Get_List_Retour_in_DSN_Retour(string flux_id)
        {
            List<DSN_Retour> listRetour = null;
            using (var dsnentities = new DsnEntities())
            {
                // Returns every return stored for the flux, or an empty list; with no try, errors
                // propagate.
                listRetour = dsnentities.DSN_Retour.Where(r => r.FluxId.Equals(flux_id)).ToList();
            }
            return listRetour;
        }



        internal List<infos_dsn> F_GetListDsnInfo()
        {
            // Uses the instance connection string, so it reads from the server that ClassBd
            // pointed to when F_ReloadConnection last ran.
            using (var dsnEntities = new DsnEntities(P_ConnectionString))
            {
                // ToList runs the query before the context is disposed, so the caller gets a fully
                // loaded list.
                return dsnEntities.infos_dsn.ToList();
            }
        }

    }
}
