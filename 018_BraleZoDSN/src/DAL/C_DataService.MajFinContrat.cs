/*
 * Writes a parsed DSN declaration into database tables through DsnEntities, and reads payroll
 * contribution rows. Each writer pulls sub-groups out of the declaration by their codes, opens its
 * own context, looks up an existing row by order number, and then either inserts a new row or
 * updates the row it found. For types 03, 04 and 05 it also takes the characters from index 8 of
 * the referenced declaration id as an order number and flags the matching row as Annulee.
 * F_MajFinContratTravail saves after every step and returns a success flag. The static writers
 * save once at the end. DSN_ArretRepriseTravail_Add_Update is the only method that lets exceptions
 * reach its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;
using BraleZo.BD;
using static BraleZo.DSN.Classe.C_Enum;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative;
using System.Runtime.CompilerServices;
using BraleZo.RecupErreur;
using System.Windows.Forms;
using System.Net.Mail;
using System.Configuration.Install;
using Newtonsoft.Json;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {

        /// <summary>
        /// Records an end-of-contract declaration in up to four steps: insert or update the
        /// DSN_Fin_Contrat row, add a DSN_Declaration row if none matches, insert or refresh the
        /// DSN_EnvoiAAE row, then flag the cancelled row. It returns true only when every step
        /// finishes. Any exception is logged, and the method returns false.
        /// </summary>
        internal bool F_MajFinContratTravail(C_DeclarationSocialeNominative dsn)
        {
            try
            {

                string ordre = dsn.P_Declaration.Ordre.P_Valeur;
                string declarationType = dsn.P_Declaration.DeclarationType.P_Valeur;

                string idDsn = "";

                List<ETypeDeclaration> ListTypeDecl = new List<ETypeDeclaration>();
                ListTypeDecl.Add(ETypeDeclaration.Annule);
                ListTypeDecl.Add(ETypeDeclaration.AnnuleEtRemplaceIntegrale);
                ListTypeDecl.Add(ETypeDeclaration.AnnuleEtRemplaceNeant);

                // The raw type code is compared as a string. With 03, 04 or 05 the referenced
                // declaration id goes into Id_Flux. With any other code, Id_Flux stays empty.
                if (declarationType == "03" || declarationType == "04" || declarationType == "05")
                {
                    idDsn = dsn.P_Declaration.IdDeclarationAnnuleeOuRemplacee.P_Valeur;
                }

                bool Maj = false;

                // Employee-level sub-groups come from P_Declaration.P_ListSousGroupe, and the
                // declaration sub-group comes from the top-level ListSousGroupe. Each explicit
                // cast throws InvalidCastException if the element found has another type, and the
                // catch below turns that into false.
                C_SousGroupeContratTravailFin SgFinContrat = (C_SousGroupeContratTravailFin)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.62");
                C_SousGroupeEtablissementAffectation SgEtablissement = (C_SousGroupeEtablissementAffectation)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.11");
                C_SousGroupeContratTravail SgContrat = (C_SousGroupeContratTravail)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.40");
                C_SousGroupeIndividu SgIndividu = (C_SousGroupeIndividu)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.30");
                C_SousGroupeDeclaration SgDeclaration = (C_SousGroupeDeclaration)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S20.G00.05");

                // One context serves the whole call and is disposed at the end. Each region calls
                // SaveChanges on its own, so if a later step fails, the rows already saved stay
                // written even though the method returns false.
                using (DsnEntities context = new DsnEntities())
                {

                    // The lookup uses the order number only, not the employee. If several rows
                    // share an order number, the first one returned is updated.
                    var FinContrat = context.DSN_Fin_Contrat
                        .FirstOrDefault(f => f.Numero_Ordre.Equals(dsn.P_Declaration.Ordre.P_Valeur));

                    if (FinContrat == null)
                    {
                        // DateFin, Motif, Matricule and DeclarationType are read without a null
                        // check, so a declaration that lacks any of them throws before anything is
                        // added.
                        DSN_Fin_Contrat InitFinContrat = new DSN_Fin_Contrat
                        {
                            Matricule_Salarie = SgIndividu.Matricule.P_Valeur,
                            Numero_Ordre = dsn.P_Declaration.Ordre.P_Valeur,
                            Id_Flux = idDsn,
                            Date_Fin_Contrat = SgFinContrat.DateFin.F_ValeurToDateTime(),
                            Motif_Rupture_Contrat = SgFinContrat.Motif.F_ValeurToString(),
                            Type_Declaration = SgDeclaration.DeclarationType.F_ValeurToString()
                        };
                        #region Nullable_Value
                        // Optional sub-group fields are copied only when present. The numbers are
                        // parsed by Convert.ToDecimal with the invariant culture, and an unparsable
                        // value throws into the catch below.
                        if (SgFinContrat.DateNotificationRupture != null)
                        {
                            InitFinContrat.Date_Notification_Rupture_Contrat = SgFinContrat.DateNotificationRupture.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateConvention != null)
                        {
                            InitFinContrat.Date_Signature_Convention_Rupture = SgFinContrat.DateConvention.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateLicenciement != null)
                        {
                            InitFinContrat.Date_Engagement_Procedure_Licenciement = SgFinContrat.DateLicenciement.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Djtp != null)
                        {
                            InitFinContrat.Dernier_Jour_Travaille_Paye_Salaire_Habituel = SgFinContrat.Djtp.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Transaction != null)
                        {
                            InitFinContrat.Transaction_En_Cours = SgFinContrat.Transaction.F_ValeurToString();
                        }
                        if (SgFinContrat.NbHeuresDif != null)
                        {
                            InitFinContrat.Nombre_Heures_DIF = Convert.ToDecimal(SgFinContrat.NbHeuresDif.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.DureePreavis != null)
                        {
                            InitFinContrat.Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP = Convert.ToDecimal(SgFinContrat.DureePreavis.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.SalaireHoraireNet != null)
                        {
                            InitFinContrat.Salaire_Net_Horaire_Salarie = Convert.ToDecimal(SgFinContrat.SalaireHoraireNet.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.MontantIndemnite != null)
                        {
                            InitFinContrat.Montant_Indemnite_Preavis = Convert.ToDecimal(SgFinContrat.MontantIndemnite.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.StatutParticulier != null)
                        {
                            InitFinContrat.Statut_Particulier_Salarie = SgFinContrat.StatutParticulier.F_ValeurToString();
                        }
                        #endregion
                        // Saved at once, so this row is committed whatever happens in the
                        // declaration, send and cancellation steps below.
                        context.DSN_Fin_Contrat.Add(InitFinContrat);
                        context.SaveChanges();

                    }
                    else
                    {
                        // An update changes only the end date, the reason and the optional fields
                        // present in the new declaration. Optional fields that are absent keep
                        // their old values, and Id_Flux, Matricule_Salarie and Type_Declaration
                        // are never rewritten.
                        FinContrat.Date_Fin_Contrat = SgFinContrat.DateFin.F_ValeurToDateTime();
                        FinContrat.Motif_Rupture_Contrat = SgFinContrat.Motif.F_ValeurToString();
                        #region Nullable_Value
                        if (SgFinContrat.DateNotificationRupture != null)
                        {
                            FinContrat.Date_Notification_Rupture_Contrat = SgFinContrat.DateNotificationRupture.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateConvention != null)
                        {
                            FinContrat.Date_Signature_Convention_Rupture = SgFinContrat.DateConvention.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateLicenciement != null)
                        {
                            FinContrat.Date_Engagement_Procedure_Licenciement = SgFinContrat.DateLicenciement.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Djtp != null)
                        {
                            FinContrat.Dernier_Jour_Travaille_Paye_Salaire_Habituel = SgFinContrat.Djtp.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Transaction != null)
                        {
                            FinContrat.Transaction_En_Cours = SgFinContrat.Transaction.F_ValeurToString();
                        }
                        if (SgFinContrat.NbHeuresDif != null)
                        {
                            // Convert.ToDecimal without a culture argument uses the current thread
                            // culture. A value like 12.5 is read the same way as in the insert
                            // branch only when that culture uses a dot as its decimal separator.
                            FinContrat.Nombre_Heures_DIF = Convert.ToDecimal(SgFinContrat.NbHeuresDif.P_Valeur);
                        }
                        if (SgFinContrat.DureePreavis != null)
                        {
                            FinContrat.Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP = Convert.ToDecimal(SgFinContrat.DureePreavis.P_Valeur);
                        }
                        if (SgFinContrat.SalaireHoraireNet != null)
                        {
                            FinContrat.Salaire_Net_Horaire_Salarie = Convert.ToDecimal(SgFinContrat.SalaireHoraireNet.P_Valeur);
                        }
                        if (SgFinContrat.MontantIndemnite != null)
                        {
                            FinContrat.Montant_Indemnite_Preavis = Convert.ToDecimal(SgFinContrat.MontantIndemnite.P_Valeur);
                        }
                        if (SgFinContrat.StatutParticulier != null)
                        {
                            FinContrat.Statut_Particulier_Salarie = SgFinContrat.StatutParticulier.F_ValeurToString();
                        }
                        #endregion
                        // Commits the changes to the tracked row found above.
                        context.SaveChanges();
                    }

                    #region Declaration
                    // The emitter sub-group is read from the top-level list and supplies Siren and
                    // Nic_Siege for a new declaration row.
                    C_SousGroupeEmetteur SgEmet = (C_SousGroupeEmetteur)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S10.G00.01");

                    string nature = SgDeclaration.NatureDeclaration.F_ValeurToString();
                    string typeDeclaration = SgDeclaration.DeclarationType.F_ValeurToString();
                    // A declaration row counts as present when nature, type, fraction, order
                    // number and employee all match. If a match exists, it is left untouched and
                    // nothing is updated.
                    if (context.DSN_Declaration.Where(f =>
                        f.Nature_Declaration.Equals(nature) &&
                        f.Type_Declaration.Equals(typeDeclaration) &&
                        f.Numero_Fraction.Equals(SgDeclaration.Fraction.P_Valeur) &&
                        f.Numero_Ordre.Equals(dsn.P_Declaration.Ordre.P_Valeur) &&
                        f.Matricule_Salarie.Equals(SgIndividu.Matricule.P_Valeur)).FirstOrDefault() == null)
                    {
                            // Id_Flux and Bilan start empty. Date_Mois_Principal comes from the
                            // current clock, not from the declaration: the literal 01 is followed
                            // by the two-digit month and four-digit year, so the day part is
                            // always 01.
                            DSN_Declaration InitDeclaration = new DSN_Declaration
                            {
                                Id_Flux = "",
                                Nature_Declaration = SgDeclaration.NatureDeclaration.F_ValeurToString(),
                                Type_Declaration = SgDeclaration.DeclarationType.F_ValeurToString(),
                                Numero_Fraction = SgDeclaration.Fraction.F_ValeurToString(),
                                Numero_Ordre = dsn.P_Declaration.Ordre.P_Valeur,
                                Matricule_Salarie = SgIndividu.Matricule.P_Valeur,
                                Siren = SgEmet.Siren.P_Valeur,
                                Nic_Siege = SgEmet.Nic.P_Valeur,
                                Nic_Affectation = SgEtablissement.Nic.P_Valeur,
                                Date_Mois_Principal = DateTime.Now.ToString("01MMyyyy"),
                                Bilan = ""
                            };
                            context.DSN_Declaration.Add(InitDeclaration);
                            context.SaveChanges();

                    }
                    #endregion

                    #region Envoi AAE
                    // The send sub-group supplies the test-or-real code stored on the send row.
                    C_SousGroupeEnvoi SgEnvoi = (C_SousGroupeEnvoi)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S10.G00.00");

                    // The declarant name and SIREN values come from F_GetInfosDsn, not from the
                    // declaration itself.
                    infos_dsn infos_dsn = F_GetInfosDsn();

                    // Convert.ToInt32 throws FormatException for non-digit text and
                    // OverflowException above Int32.MaxValue; both are caught below. Leading zeros
                    // are dropped, so 00042 and 42 map to the same send row.
                    var NumeroOrdre = Convert.ToInt32(dsn.P_Declaration.Ordre.P_Valeur);

                    DSN_EnvoiAAE envoiExistant = context.DSN_EnvoiAAE
                        .Where(f => f.NumOrdre.Equals(NumeroOrdre))
                        .FirstOrDefault();

                    // With no send row for this numeric order, a new one is created, and its
                    // Enregistrement date is taken from the declaration file date.
                    if (envoiExistant == null)
                    {
                        DSN_EnvoiAAE initEnvoi = new DSN_EnvoiAAE
                        {
                            NumOrdre = NumeroOrdre,
                            Id_Flux = "",
                            Declarant_Nom = infos_dsn.dsn_contact_decl_nom,
                            Declarant_Prenom = infos_dsn.dsn_contact_decl_prenom,
                            Declarant_Siret = infos_dsn.dsn_dest_cre_siren,
                            Emetteur_Siret = infos_dsn.dsn_siege_siren,
                            Essai_Reel = SgEnvoi.CodeEnvoiFichierEssaiOuReel.F_ValeurToString(),
                            Enregistrement = SgDeclaration.DateFichier.F_ValeurToDateTime()
                        };

                        context.DSN_EnvoiAAE.Add(initEnvoi);
                        context.SaveChanges();
                    }
                    else
                    {
                        // An update refreshes the declarant identity and the test-or-real code but
                        // keeps the Enregistrement date set when the row was first inserted.
                        envoiExistant.Declarant_Nom = infos_dsn.dsn_contact_decl_nom;
                        envoiExistant.Declarant_Prenom = infos_dsn.dsn_contact_decl_prenom;
                        envoiExistant.Declarant_Siret = infos_dsn.dsn_dest_cre_siren;
                        envoiExistant.Emetteur_Siret = infos_dsn.dsn_siege_siren;
                        envoiExistant.Essai_Reel = SgEnvoi.CodeEnvoiFichierEssaiOuReel.F_ValeurToString();
                        context.SaveChanges();
                    }
                    #endregion

                    #region DsnAnnule
                    // The cancellation step depends on the instance property P_TypeDeclaration,
                    // not on the declarationType string read at the start. It runs whenever that
                    // property holds one of the three cancel types at call time.
                    if (P_TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceIntegrale || P_TypeDeclaration == ETypeDeclaration.Annule || P_TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceNeant)
                    {

                        // Keeps the characters from index 8 onward, so a 12-character id yields
                        // its last 4. An id of exactly 8 characters yields an empty string, and a
                        // shorter one throws ArgumentOutOfRangeException, which the catch turns
                        // into false.
                        string numeroOrdre = SgDeclaration.IdDeclarationAnnuleeOuRemplacee.F_ValeurToString().Substring(8);

                        // Matches on order number alone, so the cancelled row is found whatever
                        // employee it belongs to.
                        DSN_Fin_Contrat dsnAnnule = context.DSN_Fin_Contrat
                        .Where(a => a.Numero_Ordre.Equals(numeroOrdre)).FirstOrDefault();


                        if (dsnAnnule != null)
                        {
                            // The cancelled row is flagged, not deleted, and the flag is saved
                            // immediately.
                            dsnAnnule.Annulee = true;
                            context.SaveChanges();
                        }
                    }
                    #endregion

                    // Reached only after every step above has completed and saved.
                    Maj = true;
                }
                return Maj;
            }
            catch (Exception ex)
            {
                // Logs the full exception text under the method name. Callers see only false.
                ClassErreur.Erreur(ex.ToString(), "F_MajFinContratTravail");
                return false;
            }
        }

        /// <summary>
        /// Reads the withholding-tax rate, rate type, withheld amount and rate id for one pay run,
        /// employee and employment. A ref argument is overwritten only when the matching column
        /// holds a value, so the caller's initial values act as defaults when no row is found. On
        /// an exception the error is logged, and ref arguments already assigned keep their new
        /// values.
        /// </summary>
        public static void CotisationSal_Get_Infos_PAS(short num_Paye, short num_salarie, short numEmploi, ref decimal taux_pas, ref decimal montant_retenue_pas, ref string type_taux_pas, ref string id_pas)
        {
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    // Uses the first contribution row matching all three keys. If none matches,
                    // every ref argument is left unchanged.
                    cotisation_sal cot = context.cotisation_sal.FirstOrDefault(c => c.cotsal_num_paye == num_Paye
                    && c.cotsal_num_sala == num_salarie
                    && c.cotsal_num_emploi == numEmploi);

                    if (cot != null)
                    {
                        if (cot.cotsal_taux_pas.HasValue)
                        {
                            taux_pas = cot.cotsal_taux_pas.Value;
                        }

                        // Empty strings are treated like null here, so an empty rate type never
                        // replaces the caller's value.
                        if (!string.IsNullOrEmpty(cot.cotsal_type_taux_pas))
                        {
                            type_taux_pas = cot.cotsal_type_taux_pas;
                        }

                        if (cot.cotsal_retenue_pas.HasValue)
                        {
                            montant_retenue_pas = cot.cotsal_retenue_pas.Value;
                        }

                        if (!string.IsNullOrEmpty(cot.cotsal_id_taux_pas))
                        {
                            id_pas = cot.cotsal_id_taux_pas;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Logged under a generic label rather than the method name, and the exception is
                // not rethrown.
                ClassErreur.Erreur(exception.ToString(), " Entity Framework");
            }
        }

        /// <summary>
        /// Returns the net salary of the first contribution row matching pay run, employee and
        /// employment. It returns null both when no row matches and when the query fails, so a
        /// caller cannot tell the two cases apart.
        /// </summary>
        public static decimal? CotisationSal_Get_Montant_Net_A_Payer(short num_Paye, short num_salarie, short numEmploi)
        {
            decimal? montant_net = null;
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    cotisation_sal cot = context.cotisation_sal.FirstOrDefault(c => c.cotsal_num_paye == num_Paye
                    && c.cotsal_num_sala == num_salarie
                    && c.cotsal_num_emploi == numEmploi);

                    if (cot != null)
                    {
                        // Copies the stored net salary as it is; if the column holds no value, the
                        // result is null as well.
                        montant_net = cot.cotsal_salaire_net;
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), " Entity Framework");
            }
            return montant_net;
        }

        /// <summary>
        /// Inserts or updates the DSN_Fin_Contrat row for this order number and flags the row it
        /// cancels. Unlike F_MajFinContratTravail, it touches no declaration or send tables and
        /// saves only once, at the end.
        /// </summary>
        public static void Dsn_Fin_Contrat_Add_Update(C_DeclarationSocialeNominative dsn)
        {
            try
            {
                string ordre = dsn.P_Declaration.Ordre.P_Valeur;
                // The type is read through F_ValeurToString here, so the comparison below runs on
                // the converted text.
                string declarationType = dsn.P_Declaration.DeclarationType.F_ValeurToString();

                string idDsn = "";

                // Only types 03, 04 and 05 carry a referenced id. For every other type, idDsn
                // stays empty and the cancellation block below is skipped.
                if (declarationType == "03" || declarationType == "04" || declarationType == "05")
                {
                    idDsn = dsn.P_Declaration.IdDeclarationAnnuleeOuRemplacee.F_ValeurToString();
                }

                // These casts throw InvalidCastException on an unexpected element type, and the
                // catch below logs it.
                C_SousGroupeContratTravailFin SgFinContrat = (C_SousGroupeContratTravailFin)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.62");
                C_SousGroupeEtablissementAffectation SgEtablissement = (C_SousGroupeEtablissementAffectation)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.11");
                C_SousGroupeContratTravail SgContrat = (C_SousGroupeContratTravail)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.40");
                C_SousGroupeIndividu SgIndividu = (C_SousGroupeIndividu)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.30");
                C_SousGroupeDeclaration SgDeclaration = (C_SousGroupeDeclaration)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S20.G00.05");

                using (DsnEntities context = new DsnEntities())
                {

                    // The lookup uses the order number alone, as in F_MajFinContratTravail.
                    var FinContrat = context.DSN_Fin_Contrat
                        .FirstOrDefault(f => f.Numero_Ordre.Equals(dsn.P_Declaration.Ordre.P_Valeur));

                    //Add
                    if (FinContrat == null)
                    {
                        // The insert copies the same fields as F_MajFinContratTravail. Because
                        // nothing is saved here, a later failure discards this row too.
                        DSN_Fin_Contrat InitFinContrat = new DSN_Fin_Contrat
                        {
                            Matricule_Salarie = SgIndividu.Matricule.P_Valeur,
                            Numero_Ordre = dsn.P_Declaration.Ordre.P_Valeur,
                            Id_Flux = idDsn,
                            Date_Fin_Contrat = SgFinContrat.DateFin.F_ValeurToDateTime(),
                            Motif_Rupture_Contrat = SgFinContrat.Motif.F_ValeurToString(),
                            Type_Declaration = SgDeclaration.DeclarationType.F_ValeurToString()
                        };
                        #region Nullable_Value
                        if (SgFinContrat.DateNotificationRupture != null)
                        {
                            InitFinContrat.Date_Notification_Rupture_Contrat = SgFinContrat.DateNotificationRupture.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateConvention != null)
                        {
                            InitFinContrat.Date_Signature_Convention_Rupture = SgFinContrat.DateConvention.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateLicenciement != null)
                        {
                            InitFinContrat.Date_Engagement_Procedure_Licenciement = SgFinContrat.DateLicenciement.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Djtp != null)
                        {
                            InitFinContrat.Dernier_Jour_Travaille_Paye_Salaire_Habituel = SgFinContrat.Djtp.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Transaction != null)
                        {
                            InitFinContrat.Transaction_En_Cours = SgFinContrat.Transaction.F_ValeurToString();
                        }
                        if (SgFinContrat.NbHeuresDif != null)
                        {
                            InitFinContrat.Nombre_Heures_DIF = Convert.ToDecimal(SgFinContrat.NbHeuresDif.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.DureePreavis != null)
                        {
                            InitFinContrat.Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP = Convert.ToDecimal(SgFinContrat.DureePreavis.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.SalaireHoraireNet != null)
                        {
                            InitFinContrat.Salaire_Net_Horaire_Salarie = Convert.ToDecimal(SgFinContrat.SalaireHoraireNet.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.MontantIndemnite != null)
                        {
                            InitFinContrat.Montant_Indemnite_Preavis = Convert.ToDecimal(SgFinContrat.MontantIndemnite.P_Valeur, CultureInfo.InvariantCulture);
                        }
                        if (SgFinContrat.StatutParticulier != null)
                        {
                            InitFinContrat.Statut_Particulier_Salarie = SgFinContrat.StatutParticulier.F_ValeurToString();
                        }
                        #endregion
                        // Add only marks the row for insertion. It is written by the single
                        // SaveChanges at the end.
                        context.DSN_Fin_Contrat.Add(InitFinContrat);
                    }
                    //Update
                    else
                    {
                        // As in the other end-of-contract update, optional fields that are absent
                        // from the new declaration keep their old values.
                        FinContrat.Date_Fin_Contrat = SgFinContrat.DateFin.F_ValeurToDateTime();
                        FinContrat.Motif_Rupture_Contrat = SgFinContrat.Motif.F_ValeurToString();
                        #region Nullable_Value
                        if (SgFinContrat.DateNotificationRupture != null)
                        {
                            FinContrat.Date_Notification_Rupture_Contrat = SgFinContrat.DateNotificationRupture.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateConvention != null)
                        {
                            FinContrat.Date_Signature_Convention_Rupture = SgFinContrat.DateConvention.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.DateLicenciement != null)
                        {
                            FinContrat.Date_Engagement_Procedure_Licenciement = SgFinContrat.DateLicenciement.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Djtp != null)
                        {
                            FinContrat.Dernier_Jour_Travaille_Paye_Salaire_Habituel = SgFinContrat.Djtp.F_ValeurToDateTime();
                        }
                        if (SgFinContrat.Transaction != null)
                        {
                            FinContrat.Transaction_En_Cours = SgFinContrat.Transaction.F_ValeurToString();
                        }
                        if (SgFinContrat.NbHeuresDif != null)
                        {
                            // The update branch again parses with the current thread culture,
                            // while the insert branch uses the invariant culture.
                            FinContrat.Nombre_Heures_DIF = Convert.ToDecimal(SgFinContrat.NbHeuresDif.P_Valeur);
                        }
                        if (SgFinContrat.DureePreavis != null)
                        {
                            FinContrat.Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP = Convert.ToDecimal(SgFinContrat.DureePreavis.P_Valeur);
                        }
                        if (SgFinContrat.SalaireHoraireNet != null)
                        {
                            FinContrat.Salaire_Net_Horaire_Salarie = Convert.ToDecimal(SgFinContrat.SalaireHoraireNet.P_Valeur);
                        }
                        if (SgFinContrat.MontantIndemnite != null)
                        {
                            FinContrat.Montant_Indemnite_Preavis = Convert.ToDecimal(SgFinContrat.MontantIndemnite.P_Valeur);
                        }
                        if (SgFinContrat.StatutParticulier != null)
                        {
                            FinContrat.Statut_Particulier_Salarie = SgFinContrat.StatutParticulier.F_ValeurToString();
                        }
                        #endregion
                    }

                    //Annule
                    if (!string.IsNullOrEmpty(idDsn))
                    {
                        // Takes the characters from index 8 onward. An id shorter than 8
                        // characters throws ArgumentOutOfRangeException, and nothing is saved.
                        string numeroOrdre = idDsn.Substring(8);

                        // This query runs against the database, so it finds rows saved earlier but
                        // not the row added above in this call.
                        var dsnAnnule = context.DSN_Fin_Contrat
                            .FirstOrDefault(f => f.Numero_Ordre.Equals(numeroOrdre));

                        if (dsnAnnule != null)
                        {
                            dsnAnnule.Annulee = true;

                        }
                    }
                    // Insert or update and the cancellation flag are committed in one SaveChanges
                    // call.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The method returns normally, and the
                // caller gets no signal of the failure.
                ClassErreur.Erreur(ex.ToString(), "Dsn_Fin_Contrat_Add_Update");
            }
        }

        /// <summary>
        /// Inserts or updates the work-stoppage row for one order number and employee, then flags
        /// the row it cancels. There is no try/catch here, so a cast, parse, substring or database
        /// error propagates to the caller.
        /// </summary>
        public static void DSN_ArretRepriseTravail_Add_Update(C_DeclarationSocialeNominative dsn)
        {
            string declarationType = dsn.P_Declaration.DeclarationType.F_ValeurToString();

            string idDsn = "";

            if (declarationType == "03" || declarationType == "04" || declarationType == "05")
            {
                idDsn = dsn.P_Declaration.IdDeclarationAnnuleeOuRemplacee.F_ValeurToString();
            }

            C_SousGroupeIndividu SgIndividu = (C_SousGroupeIndividu)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.30");
            C_SousGroupeEtablissementAffectation SgEtablissement = (C_SousGroupeEtablissementAffectation)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.11");
            C_SousGroupeContratTravail SgContrat = (C_SousGroupeContratTravail)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.40");
            C_SousGroupeArretTravail SgArret = (C_SousGroupeArretTravail)dsn.F_GetSousGroupe(dsn.P_Declaration.P_ListSousGroupe, "S21.G00.60");
            C_SousGroupeDeclaration SgDeclaration = (C_SousGroupeDeclaration)dsn.F_GetSousGroupe(dsn.ListSousGroupe, "S20.G00.05");

            using (DsnEntities context = new DsnEntities())
            {
                // Unlike the end-of-contract lookup, this one matches on both the order number and
                // the employee.
                var ArretReprise = context.DSN_Arret_Reprise_Travail
                    .FirstOrDefault(f => f.Numero_Ordre.Equals(dsn.P_Declaration.Ordre.P_Valeur)
                                         && f.Matricule_Salarie.Equals(SgIndividu.Matricule.P_Valeur));

                //Add
                if (ArretReprise == null)
                {

                    // Motif, DernierJour and DateFinPrevisionnelle are dereferenced without a null
                    // check, so they must be present in the stoppage sub-group.
                    DSN_Arret_Reprise_Travail InitArretReprise = new DSN_Arret_Reprise_Travail
                    {
                        Matricule_Salarie = SgIndividu.Matricule.P_Valeur,
                        Id_Flux = idDsn,
                        Numero_Ordre = dsn.P_Declaration.Ordre.P_Valeur,
                        Motif_Arret = SgArret.Motif.F_ValeurToString(),
                        Date_Dernier_Jour_Travail = SgArret.DernierJour.F_ValeurToDateTime(),
                        Date_Fin_Prev = SgArret.DateFinPrevisionnelle.F_ValeurToDateTime(),
                        Type_Declaration = SgDeclaration.DeclarationType.F_ValeurToString()
                    };
                    #region Nullable_Value
                    if (SgArret.Subrogation != null)
                    {
                        InitArretReprise.Subbrogation = SgArret.Subrogation.F_ValeurToString();
                    }
                    if (SgArret.SubrogationDateDebut != null)
                    {
                        InitArretReprise.Debut_Subbrogation = SgArret.SubrogationDateDebut.F_ValeurToDateTime();
                    }
                    if (SgArret.SubrogationDateFin != null)
                    {
                        InitArretReprise.Fin_Subbrogation = SgArret.SubrogationDateFin.F_ValeurToDateTime();
                    }
                    if (SgArret.RepriseDate != null)
                    {
                        InitArretReprise.Date_Reprise = SgArret.RepriseDate.F_ValeurToDateTime();
                    }
                    if (SgArret.MotifReprise != null)
                    {
                        InitArretReprise.Motif_Reprise = SgArret.MotifReprise.F_ValeurToString();
                    }
                    if (SgArret.DateAccident != null)
                    {
                        InitArretReprise.Date_Accident_Premier_Constat = SgArret.DateAccident.F_ValeurToDateTime();
                    }
                    #endregion
                    // Queued only. It is written by the SaveChanges at the end of the method.
                    context.DSN_Arret_Reprise_Travail.Add(InitArretReprise);

                }
                //Update
                else
                {
                    // The update first clears every optional field and then copies back only those
                    // present in the new declaration. A subrogation or return date missing from
                    // the latest declaration is therefore erased, unlike the end-of-contract
                    // update, which keeps old values. Id_Flux is also replaced, and becomes empty
                    // for types other than 03, 04 and 05.
                    ArretReprise.Motif_Arret = SgArret.Motif.F_ValeurToString();
                    ArretReprise.Date_Dernier_Jour_Travail = SgArret.DernierJour.F_ValeurToDateTime();
                    ArretReprise.Date_Fin_Prev = SgArret.DateFinPrevisionnelle.F_ValeurToDateTime();
                    ArretReprise.Subbrogation = SgArret.Subrogation != null ? SgArret.Subrogation.F_ValeurToString() : null;
                    ArretReprise.Debut_Subbrogation = null;
                    ArretReprise.Fin_Subbrogation = null;
                    ArretReprise.Date_Reprise = null;
                    ArretReprise.Motif_Reprise = null;
                    ArretReprise.Date_Accident_Premier_Constat = null;
                    ArretReprise.Id_Flux = idDsn;

                    #region Nullable_Value
                    if (SgArret.SubrogationDateDebut != null)
                    {
                        ArretReprise.Debut_Subbrogation = SgArret.SubrogationDateDebut.F_ValeurToDateTime();
                    }
                    if (SgArret.SubrogationDateFin != null)
                    {
                        ArretReprise.Fin_Subbrogation = SgArret.SubrogationDateFin.F_ValeurToDateTime();
                    }
                    if (SgArret.RepriseDate != null)
                    {
                        ArretReprise.Date_Reprise = SgArret.RepriseDate.F_ValeurToDateTime();
                    }
                    if (SgArret.MotifReprise != null)
                    {
                        ArretReprise.Motif_Reprise = SgArret.MotifReprise.F_ValeurToString();
                    }
                    if (SgArret.DateAccident != null)
                    {
                        ArretReprise.Date_Accident_Premier_Constat = SgArret.DateAccident.F_ValeurToDateTime();
                    }
                    #endregion
                }
                //Annule
                if (!string.IsNullOrEmpty(idDsn))
                {
                    // Characters from index 8 onward give the cancelled order number. Fewer than 8
                    // characters throws, and the exception propagates.
                    string numeroOrdre = idDsn.Substring(8);

                    // Matches on order number only, so a row for any employee with that order
                    // number can be flagged.
                    var dsnAnnule = context.DSN_Arret_Reprise_Travail
                        .FirstOrDefault(f => f.Numero_Ordre.Equals(numeroOrdre));

                    if (dsnAnnule != null)
                    {
                        dsnAnnule.Annulee = true;
                    }

                }
                // The insert or update and the cancellation flag are saved together by this single
                // call.
                context.SaveChanges();

            }
        }

    }
}
