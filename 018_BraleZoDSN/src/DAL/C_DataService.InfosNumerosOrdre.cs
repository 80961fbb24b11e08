/*
 * Seeds reference tables from CSV data and reads or writes the DSN settings, declarations, sends,
 * users and company records. Each call opens its own DsnEntities context and disposes it before
 * returning; some pass P_ConnectionString to the context and others use its parameterless
 * constructor. F_FillDsnTableInfo fills the PCS codes, INSEE communes and service rows only when
 * each table is empty, reading a file under Data when it exists and an embedded resource
 * otherwise. The order-number helpers scan DSN_EnvoiAAE or DSN_Declaration for numbers that start
 * with a prefix, then build an int from that prefix and a suffix. Several methods catch
 * exceptions, log them through ClassErreur.Erreur and return a default value, while others let
 * exceptions reach the caller.
 */
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using static BraleZo.DSN.Services.C_DsnService;
using static BraleZo.DSN.Classe.C_Enum;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using System.Linq.Expressions;


namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Seeds three lookup tables in sequence, each guarded by Any(), so a table that already
        /// holds rows is left as it is and a repeat call inserts nothing there. Each block has its
        /// own SaveChanges, so a failure in a later block leaves the earlier tables filled.
        /// </summary>
        public void F_FillDsnTableInfo()
        {
            using (DsnEntities BD = new DsnEntities(P_ConnectionString))
            {
                // Shared line buffer that each block reassigns from its own file or embedded
                // resource before parsing.
                string[] tableau = new string[] { };

                if (!BD.code_pcs.Any())
                {
                    // Relative path, resolved against the process working directory; when no file
                    // is found there, the embedded resource of the same name is read instead.
                    FileInfo fichier = new FileInfo(@"Data/02_Code_Pcs.csv");

                    if (fichier.Exists)
                    {
                        tableau = System.IO.File.ReadAllLines(@"Data/02_Code_Pcs.csv", System.Text.Encoding.UTF8);
                    }
                    else
                    {
                        StreamReader insee = new StreamReader(GetScriptRessource("BraleZo.DSN.Data.02_Code_Pcs.csv"));

                        // i is one more than the number of lines stored so far. ResizeArray is
                        // called with i before index i - 1 is written, so the array it returns
                        // must hold at least i slots.
                        int i = 1;
                        while (!insee.EndOfStream)
                        {
                            tableau = (string[])C_Cotisation.ResizeArray(tableau, i);
                            tableau[i - 1] = insee.ReadLine();
                            i += 1;
                        }
                    }

                    // Each line is split on ';', with field one as the code and field two as the
                    // label. A line with fewer than two fields makes Skip(1).First() throw
                    // InvalidOperationException, which ends the method before this table is saved.
                    foreach (var ligne in tableau.Select(l => new
                    {
                        Code = l.Split(';').First(),
                        Libelle = l.Split(';').Skip(1).First()
                    }))
                    {
                        // The header row is recognised by the text "code" in its first field and
                        // is not inserted.
                        if (!ligne.Code.Contains("code"))
                        {
                            string libelle = ligne.Libelle;
                            // The label is capped at 40 characters, so a 55-character label keeps
                            // only its first 40.
                            if (libelle.Length > 40) libelle = libelle.Substring(0, 40);

                            // Only the first four characters of the code are stored, so a code
                            // shorter than four characters makes Substring throw
                            // ArgumentOutOfRangeException.
                            code_pcs TableInfosCodepcs = new code_pcs { pcs_code = ligne.Code.Substring(0,4), pcs_libelle = libelle };
                            BD.code_pcs.Add(TableInfosCodepcs);
                        }
                    }
                    // A single SaveChanges for all PCS rows, so they are written together in one
                    // call.
                    BD.SaveChanges();
                }

                bool v_existe = BD.Code_Insee.Any();
                if (!v_existe)
                {
                    // When this file is not found, the embedded INSEE resource is read line by
                    // line in the same way as in the PCS block.
                    FileInfo fichier = new FileInfo(@"/Data/01_Code_Insee.csv");

                    if (fichier.Exists)
                    {
                        tableau = System.IO.File.ReadAllLines(@"/Data/01_Code_Insee.csv", System.Text.Encoding.UTF8);
                    }
                    else
                    {
                        StreamReader insee = new StreamReader(GetScriptRessource("BraleZo.DSN.Data.01_Code_Insee.csv"));

                        int i = 1;
                        while (!insee.EndOfStream)
                        {
                            tableau = (string[])C_Cotisation.ResizeArray(tableau, i);
                            tableau[i - 1] = insee.ReadLine();
                            i += 1;
                        }
                    }


                    // Five ';'-separated fields are expected, in this order: INSEE code, postal
                    // code, commune, intercommunality and rate. Each field splits the line again,
                    // and a line with fewer fields throws.
                    foreach (var ligne in tableau.Select(l => new
                    {
                        CodeInsee = l.Split(';').First(),
                        CodePostal = l.Split(';').Skip(1).First(),
                        Commune = l.Split(';').Skip(2).First(),
                        Intercommunalite = l.Split(';').Skip(3).First(),
                        Taux = l.Split(';').Skip(4).First()
                    }))
                    {

                        // The header row is recognised by the text "CodeInsee" in its first field.
                        if (!ligne.CodeInsee.Contains("CodeInsee"))
                        {
                            // Any ',' is swapped for '.' before Convert.ToDecimal, which uses the
                            // invariant culture. Example: "1,5" becomes "1.5", which parses as 1.5
                            // under any machine culture.
                            decimal v_taux = Convert.ToDecimal(ligne.Taux.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                            // CodeInsee goes through Convert.ToInt32, so "01001" is stored as 1001
                            // and a non-numeric code throws FormatException before anything in
                            // this table is saved.
                            Code_Insee TableInfosCode_Insee = new Code_Insee
                            {
                                CodeInsee = Convert.ToInt32(ligne.CodeInsee),
                                CodePostal = ligne.CodePostal,
                                Commune = ligne.Commune,
                                Intercommunalite = ligne.Intercommunalite,
                                Taux = v_taux
                            };

                            BD.Code_Insee.Add(TableInfosCode_Insee);
                        }
                    }

                    BD.SaveChanges();
                }
                // The DSN_Services table seeded here is the one that Dsn_Service_Get_Type_Envoi
                // and Dsn_Service_Update_Type_Envoi search by Service name.
                bool v_existe_services = BD.DSN_Services.Any();
                if (!v_existe_services)
                {
                    FileInfo fichier = new FileInfo(@"Data/03_DSN_Services.csv");

                    if (fichier.Exists)
                    {
                        tableau = System.IO.File.ReadAllLines(@"Data/03_DSN_Services.csv", System.Text.Encoding.UTF8);
                    }
                    else
                    {
                        StreamReader insee = new StreamReader(GetScriptRessource("BraleZo.DSN.Data.03_DSN_Services.csv"));

                        int i = 1;
                        while (!insee.EndOfStream)
                        {
                            tableau = (string[])C_Cotisation.ResizeArray(tableau, i);
                            tableau[i - 1] = insee.ReadLine();
                            i += 1;
                        }
                    }


                    // Four fields per line, in this order: service, regime, environment and URL. A
                    // line with fewer fields throws, as in the other blocks.
                    foreach (var ligne in tableau.Select(l => new
                    {
                        Service = l.Split(';').First(),
                        Regime = l.Split(';').Skip(1).First(),
                        Environnement = l.Split(';').Skip(2).First(),
                        Url = l.Split(';').Skip(3).First()
                    }))
                    {

                        // The header row is recognised by the text "Service" in its first field.
                        if (!ligne.Service.Contains("Service"))
                        {
                            DSN_Services TableInfos_Services = new DSN_Services
                            {
                                Service = ligne.Service,
                                Regime = ligne.Regime,
                                Environnement = ligne.Environnement,
                                URL = ligne.Url
                            };

                            BD.DSN_Services.Add(TableInfos_Services);
                        }
                    }

                    BD.SaveChanges();
                }
            }
        }

        // Récupérer les coordonnées bancaires dans dsn_banque de la paye
        public DSN_BANQUE F_GetBanqueSociete()
        {
            // Takes the first DSN_BANQUE row with no ordering, so when there are several rows,
            // which one comes back is up to the database. An empty table throws, whereas
            // F_GetBanque returns null in that case.
            DSN_BANQUE var_banque;
            using (var BD = new DsnEntities(this.P_ConnectionString))
            {
                var_banque = BD.DSN_BANQUE.FirstOrDefault();
                if (var_banque == null)
                {
                    throw new Exception("Parametrage Banque Paye est manquant");
                }
            }
            return var_banque;
        }

        public string F_GetCodeInseeCommuneByCodePostal(string codePostal)
        {
            string var_insee;
            using (DsnEntities BD = new DsnEntities(P_ConnectionString))
            {
                // Takes the first commune whose postal code is exactly equal. Several communes can
                // share a postal code, and which one is returned is not fixed by any ordering.
                var var_cpostal = BD.Code_Insee.FirstOrDefault(c => c.CodePostal.Equals(codePostal));
                if (var_cpostal != null)
                {
                    var_insee = var_cpostal.CodeInsee.ToString();
                }
                else
                {
                    // With no match, the trimmed postal code itself is returned in place of an
                    // INSEE code, so " 75001 " gives "75001". A null codePostal makes Trim throw.
                    var_insee = codePostal.Trim();
                }
            }
            return var_insee;
        }



        /// <summary>
        /// Works on DSN_EnvoiAAE through the parameterless context and returns the highest existing
        /// send number for the prefix, or the prefix followed by 1 when there is none.
        /// </summary>
        public static int F_GetlastNumeroOrdre(string numStart)
        {
            string var_numOrdre = "1";
            int var_num;
            using (var db = new DsnEntities())
            {
                // Count() is a separate query run before the scan; an empty table keeps the
                // default suffix "1", so prefix "2017" gives 20171.
                if (db.DSN_EnvoiAAE.Count() != 0)
                {
                    // AsEnumerable loads every send into memory, and the prefix test runs on the
                    // text of NumOrdre. TrimStart with an empty char array trims leading
                    // whitespace.
                    IEnumerable<int> enumerable = (from e in db.DSN_EnvoiAAE.AsEnumerable() where e.NumOrdre.ToString().TrimStart(new char[0]).StartsWith(numStart) select e.NumOrdre);
                    if (enumerable.ToList().Count != 0)
                    {
                        // enumerable is deferred, so each ToList runs the load and filter again.
                        // Every occurrence of the prefix is removed from the maximum and the
                        // prefix is then put back in front, so max 20173 with prefix "2017" gives
                        // suffix "3" and 20173.
                        var_num = enumerable.ToList().Max();
                        var_numOrdre = var_num.ToString().Replace(numStart, "");
                    }
                }
                // A combined value beyond the int range makes Convert.ToInt32 throw
                // OverflowException, which this method does not catch.
                return Convert.ToInt32(string.Format("{0}{1}", numStart, var_numOrdre));
            }
        }

        public static string Dsn_Declaration_get_Numordre_Last_Declaration_mensuelle_Valide(string numStart)
        {
            string result = "";

            try
            {
                // The nature, prefix and Bilan filters run in the database. The ordering runs in
                // memory after AsEnumerable, so the length-then-ordinal ranking with
                // StringComparer.Ordinal applies.
                using (DsnEntities db = new DsnEntities())
                {
                    // Numero_Ordre is ranked by length, then by text, as in the order-number lookups
                    // below, so "201710" is later than "20179". Only nature "01" with Bilan "OK" counts.
                    // An empty string is returned when nothing matches or the query fails.
                    DSN_Declaration var_declar = db.DSN_Declaration.Where(d => d.Nature_Declaration == "01" && d.Numero_Ordre.StartsWith(numStart) && d.Bilan == "OK" ).AsEnumerable().OrderByDescending(d => d.Numero_Ordre.Length).ThenByDescending(d => d.Numero_Ordre, StringComparer.Ordinal).FirstOrDefault();
                    if (var_declar != null)
                    {
                        result = var_declar.Numero_Ordre;
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

            return result;
        }
        /// <summary>
        /// Ranks every DSN_Declaration whose Numero_Ordre starts with the prefix, whatever its
        /// nature or Bilan, and returns the highest one as an int.
        /// </summary>
        public static int F_GetlastNumeroOrdre_Declaration_Valide(string numStart)
        {
            int numOdre;
            using (var db = new DsnEntities())
            {

                string var_numOrdre = "1";
                if (db.DSN_Declaration.Count() != 0)
                {
                    // The whole table is loaded and then filtered in memory. Numero_Ordre is
                    // already text, so ToString leaves it unchanged.
                    IEnumerable<string> ordre = (from e in db.DSN_Declaration.AsEnumerable() where e.Numero_Ordre.ToString().TrimStart(new char[0]).StartsWith(numStart) select e.Numero_Ordre);
                    if (ordre.ToList().Count != 0)
                    {
                        // The order numbers are ranked by length, then by text, so "201710" ranks
                        // above "20179". Longer suffixes win over shorter ones.
                        var_numOrdre = ordre.ToList().OrderBy(o => o.Length).ThenBy(o => o, StringComparer.Ordinal).Last().ToString().Replace(numStart, "");
                    }
                }
                // The prefix is stripped with Replace and put back, so "20179" with prefix "2017"
                // gives suffix "9" and 20179. No match gives 20171, and a value beyond the int
                // range throws OverflowException.
                numOdre = Convert.ToInt32(string.Format("{0}{1}", numStart, var_numOrdre));
            }

            return numOdre;
        }
        public static DateTime? Dsn_Declaration_Get_Date_fichier_by_numOrdre(string numordre)
        {
            DateTime? result = null;

            using (DsnEntities db = new DsnEntities())
            {
                // First() throws InvalidOperationException when no declaration starts with
                // numordre. With several matches, the one returned depends on database order, and
                // its Date_Envoi_DSN may itself be null.
                var var_date = db.DSN_Declaration.Where(d => d.Numero_Ordre.StartsWith(numordre)).Select(d => d.Date_Envoi_DSN).First();
                    result =   var_date;
            }
            return result;
        }

        public static DateTime? Dsn_Declaration_Get_Date_fichier_by_numOrdre(string numordre, string nature)
        {

            DateTime? result = null;

            using (DsnEntities db = new DsnEntities())
            {
                // Exact match on both nature and number, unlike the overload above, which matches
                // on the prefix only.
                var var_declaration = db.DSN_Declaration.Where(d => d.Nature_Declaration == nature && d.Numero_Ordre == numordre).FirstOrDefault();
                if (var_declaration != null)
                {
                    // When the declaration has no send date, the reception date is looked up by
                    // the declaration's Id_Flux. The result is null when neither date exists or no
                    // declaration matches.
                    if (var_declaration.Date_Envoi_DSN != null)
                    {
                        result = var_declaration.Date_Envoi_DSN;
                    }
                    else
                    {
                        DateTime? var_date_AAE = Dsn_EnvoieAAE_get_DateReception_by_IdFlux(var_declaration.Id_Flux);
                        if (var_date_AAE != null)
                        {
                            result = var_date_AAE;
                        }
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Builds the next number from the suffix after the first six characters of each matching
        /// number. Example: prefix "201703" with stored "20170302" and "20170305" gives suffixes 2
        /// and 5, so the result is 2017036.
        /// </summary>
        public static int Dsn_Declaration_Get_new_numOrdre(string numOdre_Start)
        {

            int result = 1;
            // result starts at 1, so stored suffixes below 2 do not raise it; a single stored
            // suffix of 0 or 1 still gives a next suffix of 2.
            int j = 1; 
            using (DsnEntities db = new DsnEntities())
            {
                List<string> test = db.DSN_Declaration.Where(d => d.Numero_Ordre.ToString().StartsWith(numOdre_Start)).Select(d => d.Numero_Ordre).ToList();
                if (test != null && test.Count > 0)
                {
                    foreach (string i in test)
                    {
                        // Numbers longer than eight characters are skipped. A matching number
                        // shorter than six characters makes Substring(6) throw, and a non-numeric
                        // suffix makes Convert.ToInt32 throw.
                        if (i.ToString().Length <= 8)
                        {
                            j = Convert.ToInt32(i.ToString().Substring(6));
                            if (j > result)
                            {
                                result = j;
                            }
                        }
                    }
                result++;
                }


            }

            // With no matching rows, result stays 1, so prefix "201703" gives 2017031.
            result = Convert.ToInt32(string.Format("{0}{1}", numOdre_Start, result.ToString())); 
            return result;
        }
        public static int F_GetNewNumeroOrdre_Declaration(string numStart)
        {
            int numOdre;
            using (var db = new DsnEntities())
            {

                // Same scan and ranking as F_GetlastNumeroOrdre_Declaration_Valide, but it returns
                // the number after the highest. The stripped suffix must parse as an int, or
                // Convert.ToInt32 throws FormatException, which is not caught here.
                string var_numOrdre = "1";
                if (db.DSN_Declaration.Count() != 0)
                {
                    IEnumerable<string> ordre = (from e in db.DSN_Declaration.AsEnumerable() where e.Numero_Ordre.ToString().TrimStart(new char[0]).StartsWith(numStart) select e.Numero_Ordre);
                    if (ordre.ToList().Count != 0)
                    {
                        // Same ranking as the valid-declaration lookup. The suffix is then
                        // parsed and incremented, so "20173" becomes suffix "4" and the result is
                        // 20174. With no matching rows the result is numStart followed by "1".
                        var_numOrdre = ordre.ToList().OrderBy(o => o.Length).ThenBy(o => o, StringComparer.Ordinal).Last().ToString().Replace(numStart, "");
                        var_numOrdre = (Convert.ToInt32(var_numOrdre) + 1).ToString();
                    }

                }
                numOdre = Convert.ToInt32(string.Format("{0}{1}", numStart, var_numOrdre));
            }
            return numOdre;
        }

        /// <summary>
        /// Upsert keyed on the utilisateur field. A new name inserts the passed entity as it is,
        /// while for an existing name only motdepasse is copied and the other fields of user are
        /// ignored.
        /// </summary>
        public static void DSN_Utilisateur_V1_Add_Update(DSN_Utilisateur_V1 user)
        {
            try
            {
                using (DsnEntities db = new DsnEntities())
                {

                    DSN_Utilisateur_V1 var_user_existe = db.DSN_Utilisateur_V1.FirstOrDefault(u => u.utilisateur == user.utilisateur);
                    if (var_user_existe == null)
                    {
                        db.DSN_Utilisateur_V1.Add(user);
                    }
                    else
                    {
                        var_user_existe.motdepasse = user.motdepasse;
                    }
                    db.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the caller cannot tell whether the save
                // took place.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
        }

        public static DSN_Utilisateur_V1 DSN_Utilisateur_V1_Get_utilisateur(string utilisateur)
        {
            DSN_Utilisateur_V1 user = null;

            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    // The result is null both when no user has that name and when the query fails.
                    DSN_Utilisateur_V1 var_user_existe = db.DSN_Utilisateur_V1.FirstOrDefault(u => u.utilisateur == utilisateur);
                    if (var_user_existe != null)
                    {
                        user = var_user_existe;
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

            return user;
        }
        /// <summary>
        /// Update du type d'envoi des fichiers
        /// </summary>
        public static void Dsn_Service_Update_Type_Envoi(string mode_envoi)
        {
            try
            {


                using (DsnEntities db = new DsnEntities())
                {
                    // The send mode is stored in the URL column of the row whose Service is "Type
                    // Envoi". When that row is missing, nothing is created and SaveChanges has
                    // nothing to write.
                    DSN_Services var_service = db.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi");
                    if (var_service != null)
                    {
                        var_service.URL = mode_envoi;
                    }

                    db.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

        }

        /// <summary>
        /// Purge des DSN_lignes des mois car elles prennent de la place.
        /// </summary>
        /// <param name="numMois"></param> nbr de mois à conserver
        public static void DSN_ligne_purge(Int16 numMois)
        {
            // Any exception, including one from F_GetLastDatePayeValide, is logged and swallowed
            // here.
            try
            {
                int var_Mois_purge = F_GetLastDatePayeValide().AddMonths(-numMois).Month;

                int purge_date = 0;
                using (DsnEntities db = new DsnEntities())
                {
                    List<DSN_ligne> var_ListLigne = db.DSN_ligne.Where(e => e.dl_dsn.ToString().StartsWith("2017")).ToList();

                    if (var_ListLigne != null)
                    {
                        List<DSN_ligne> var_ListLignePurge = var_ListLigne.Where(l => l.dl_dsn < purge_date).ToList();
                        db.DSN_ligne.RemoveRange(var_ListLignePurge);
                        db.SaveChanges();
                    }

                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

        }

        public static void DSN_ligne_purge_N_2()
        {
            try
            {
                // When run in year Y, this deletes every DSN_ligne whose dl_dsn text begins with Y
                // minus 2; rows of earlier years are not touched by this method.
                DateTime annee_purge = DateTime.Now;
                annee_purge=annee_purge.AddYears(-2);
                string v_annee_purge = annee_purge.Year.ToString();

                using (DsnEntities db = new DsnEntities())
                {
                    // All matching rows are loaded into memory first, then removed with one
                    // RemoveRange and one SaveChanges.
                    List<DSN_ligne> var_ListLigne = db.DSN_ligne.Where(e => e.dl_dsn.ToString().StartsWith(v_annee_purge)).ToList();

                    if (var_ListLigne != null)
                    {
                        db.DSN_ligne.RemoveRange(var_ListLigne);
                        db.SaveChanges();
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
        }

        public static string Dsn_Service_Get_Type_Envoi()
        {
            string result = string.Empty;
            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    // Reads the send mode from the URL column of the "Type Envoi" service row. The
                    // result is an empty string when that row is missing or the query fails.
                    DSN_Services var_service = db.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi");
                    if (var_service != null)
                    {
                        result = var_service.URL;
                    }
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

            return result;
        }

        // Donner la valeur du siren de la société dans la BDD
        // si le siren est 000000000 alors il est mis à jour avec le siren du paramétrage société de la Paye.
        internal bool F_UpdateDsnSiren()
        {
            bool var_result = false;
            string var_cheminBdd_V1 = "";

            string v_apenaf = "";
            string v_siret = "";
            string v_siren = "";
            string v_etab_nic = "";

            // Both lookups use their own contexts. The row is then loaded again by dsn_id in a new
            // context, so that it is tracked and can be removed.
            infos_dsn v_infosDsn = F_GetInfosDsn();
            societe v_societe = F_GetSociete();

            // Returns false with nothing changed when either record is missing or the stored siege
            // siren differs from the tested value.
            if (v_infosDsn != null)
                if (v_societe != null)
                    if (v_infosDsn.dsn_siege_siren.Equals("000000000"))
                    {
                        using (DsnEntities BD = new DsnEntities())
                        {
                            // The row is deleted and recreated rather than edited, with two
                            // SaveChanges in one transaction. A failure between them keeps the
                            // original infos_dsn row.
                            infos_dsn var_infosDsn = BD.infos_dsn.First(e => e.dsn_id == v_infosDsn.dsn_id);
                            v_apenaf = BD.infos_paye.Select(e => e.ip_code_ape).FirstOrDefault();

                            // Spaces are removed before slicing. The siren is the first 9
                            // characters and the NIC the next 5, so "123 456 789 00012" gives
                            // siren "123456789" and NIC "00012".
                            v_siret = v_societe.soc_siret.Trim().Replace(" ", "");
                            v_siren = v_siret.Trim().Substring(0, 9);
                            v_etab_nic = (v_siret.Length == 9) ? "" : v_siret.Substring(9, 5);

                            // A siret under 14 characters, or an APE code under 5 trimmed
                            // characters, ends the method with an exception before the stored row
                            // is removed.
                            if (v_siret.Length < 14)
                                throw new Exception("Le numéro de Siret n'est pas complet ou faux");

                            if (v_apenaf == null || v_apenaf.Trim().Length < 5)
                                throw new Exception("Le code APE est mal renseigné ou les informations de la paye sont incomplètes");

                            // The siret, address and name fields come from societe, and the
                            // sender, contact, recipient and option fields are copied from the old
                            // row. The V1 path and the establishment name become empty strings,
                            // and the two address lines are joined with no separator.
                            infos_dsn var_newInfosDsn = new infos_dsn
                            {
                                dsn_id = var_infosDsn.dsn_id,
                                dsn_siege_siren = v_siren,
                                dsn_siege_nic = v_etab_nic,
                                dsn_siege_code_apen = v_apenaf,
                                dsn_etab_nic = v_etab_nic,
                                dsn_etab_APET = v_apenaf,
                                dsn_siege_localite = v_societe.soc_bdis.Trim(),
                                dsn_siege_cpost = v_societe.soc_cpost.HasValue ? v_societe.soc_cpost.ToString() : "",
                                dsn_siege_compl_loc = v_societe.soc_bdis.Trim(),
                                dsn_path_DB_V1 = var_cheminBdd_V1,
                                dsn_numero_fraction = var_infosDsn.dsn_numero_fraction,
                                dsn_dest_cre_password = var_infosDsn.dsn_dest_cre_password,
                                dsn_siege_service_distrib = v_societe.soc_bdis.Trim(),
                                dsn_siege_adr1 = v_societe.soc_adresse1 + v_societe.soc_adresse2,
                                dsn_Societe_Nom = v_societe.soc_nom_courant,
                                dsn_Etablissement_Nom = "",
                                dsn_actif = var_infosDsn.dsn_actif,
                                dsn_dest_cre_siren = var_infosDsn.dsn_dest_cre_siren,
                                dsn_dest_cre_nic = var_infosDsn.dsn_dest_cre_nic,
                                dsn_dest_cre_mail = var_infosDsn.dsn_dest_cre_mail,
                                dsn_emetteur_domaine = var_infosDsn.dsn_emetteur_domaine,
                                dsn_emetteur_civ = var_infosDsn.dsn_emetteur_civ,
                                dsn_emetteur_tel = var_infosDsn.dsn_emetteur_tel,
                                dsn_contact_decl_nom = var_infosDsn.dsn_contact_decl_nom,
                                dsn_emetteur_nom_prenom = var_infosDsn.dsn_emetteur_nom_prenom,
                                dsn_contact_decl_tel = var_infosDsn.dsn_contact_decl_tel,
                                dsn_contact_decl_mail = var_infosDsn.dsn_contact_decl_mail,
                                dsn_emetteur_fax = var_infosDsn.dsn_emetteur_fax,
                                dsn_emetteur_mail = var_infosDsn.dsn_emetteur_mail,
                                dsn_id_evenement = var_infosDsn.dsn_id_evenement,
                                dsn_ops_mode_paiement = var_infosDsn.dsn_ops_mode_paiement
                            };

                            using (var transaction = BD.Database.BeginTransaction())
                            {
                                BD.infos_dsn.Remove(var_infosDsn);
                                BD.SaveChanges();
                                BD.infos_dsn.Add(var_newInfosDsn);
                                BD.SaveChanges();
                                transaction.Commit();
                            }
                            var_result = true;
                        }
                    }
            return var_result;
        }

        // Récupérer l'historique des échanges en fonction de la date de dépot, le numero de contrat et la période.
        internal List<HistoriqueEchange> F_GetHistoriqueEchange(DateTime debutPeriode, DateTime finPeriode, ENatureDeclaration? nature)
        {
            // null is returned when an exception occurs before the list is created. When one
            // occurs inside the loop, the rows gathered so far are returned, because the catch
            // only logs.
            List<HistoriqueEchange> var_liste = null;

            try
            {
                using (var db = new DsnEntities())
                {
                    var_liste = new List<HistoriqueEchange>();
                    var var_info = F_GetInfosDsn();
                    string v_siren_nic = var_info.dsn_siege_siren + var_info.dsn_etab_nic;

                    // Sélection des retours postérieur a la date de dépot
                    foreach (DSN_EnvoiAAE retour in  db.DSN_EnvoiAAE.Where(env => env.Reception >= debutPeriode && env.Reception <= finPeriode).ToList())
                    {
                        // One query per return, to find its declaration by Id_Flux; returns with
                        // no declaration are left out.
                        DSN_Declaration var_declaration = db.DSN_Declaration.FirstOrDefault(decla => decla.Id_Flux == retour.Id_Flux);

                        // A null nature keeps every declaration. Enum.Parse accepts member names
                        // or numeric text, so "01" maps to the member with value 1. Text that does
                        // not parse throws ArgumentException, which ends the whole loop through
                        // the catch.
                        if(var_declaration != null && (nature == null || (ENatureDeclaration)Enum.Parse(typeof(ENatureDeclaration), var_declaration.Nature_Declaration) == nature))
                        {
                            // Reception.Value is read without a check, since the date range filter
                            // only keeps rows with a Reception value. MtoM sends show the flux id
                            // as the file name, and others show their Identifiant. Periode splits
                            // the first eight characters of Date_Mois_Principal as 2, 2 and 4, so
                            // "AABBCCCC" becomes "AA/BB/CCCC".
                            HistoriqueEchange var_unEchange = new HistoriqueEchange
                            {
                                DateHeureDepot = retour.Reception.Value.ToString(),
                                NomFichier = (retour.Identifiant == "MtoM") ? retour.Id_Flux : retour.Identifiant,
                                EtatPriseEnCompte = Luhn.GetDescription((EEtatPriseEnCompteFichier)Enum.Parse(typeof(EEtatPriseEnCompteFichier), retour.CCO_Statut)),
                                TypeEnvoiDescription = Luhn.GetDescription((ECodeEnvoiFichier)Enum.Parse(typeof(ECodeEnvoiFichier), retour.Essai_Reel)),
                                Nature = Luhn.GetDescription((ENatureDeclaration)Enum.Parse(typeof(ENatureDeclaration), var_declaration.Nature_Declaration)),
                                Bilan = var_declaration.Bilan,
                                FluxId = retour.Id_Flux,
                                Periode = string.Format(
                                        "{0}/{1}/{2}",
                                        var_declaration.Date_Mois_Principal.Substring(0, 2),
                                        var_declaration.Date_Mois_Principal.Substring(2, 2),
                                        var_declaration.Date_Mois_Principal.Substring(4, 4)),
                                NumeroOrdre = var_declaration.Numero_Ordre
                            };
                            var_liste.Add(var_unEchange);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return var_liste;
        }

        // Récupérer les coordonnées bancaires dans dsn_banque

        internal DSN_BANQUE F_GetBanque()
        {
            DSN_BANQUE var_banque;
            using (var BD = new DsnEntities(this.P_ConnectionString))
            {
                // Same first-row lookup as F_GetBanqueSociete, but an empty table gives null.
                var_banque = BD.DSN_BANQUE.FirstOrDefault();
            }
            return var_banque;
        }
        public static DateTime? DSN_EnvoiAAE_Get_DateReception_By_Numordre(string numOrdre)
        {
            DateTime? result = null;
            try
            {
                 // numOrdre must parse as an int, or FormatException is logged and null is
                 // returned. The result is also null when no send matches or the matching send has
                 // no Reception.
                 int numeroOrdre = Convert.ToInt32(numOrdre); 
                using (DsnEntities db = new DsnEntities())
                {
                    DSN_EnvoiAAE var_envoi = db.DSN_EnvoiAAE.FirstOrDefault(d => d.NumOrdre.Equals(numeroOrdre));
                    if (var_envoi != null)
                    {
                        if (var_envoi.Reception.HasValue == true)
                        {
                            result = new DateTime?(var_envoi.Reception.Value);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

            return result;
        }

        // Récupérer les informations de l'etablissement
        internal infos_dsn F_GetInfosDsn()
        {
            // Uses the parameterless context, not P_ConnectionString, and returns null on an empty
            // table. Exceptions propagate, whereas Infos_dsn_get logs them and returns null.
            using (var BD = new DsnEntities())
            {
                return BD.infos_dsn.FirstOrDefault();
            }
        }

        public static infos_dsn Infos_dsn_get()
        {
            infos_dsn result = null;
            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    result = db.infos_dsn.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Get info dsn");
            }
            return result;
        }

        internal societe F_GetSociete()
        {
            // First societe row, or null on an empty table; F_UpdateDsnSiren makes no change when
            // this is null.
            using (var BD = new DsnEntities())
            {
                return BD.societe.FirstOrDefault();
            }
        }

        // Récupérer le nb de salariés supérieur à 19
        public bool F_NbSalarie_Sup_19()
        {
            bool var_Nb=false;
            // Only the exact value "O" gives true. When F_GetInfoPaye returns null for an empty
            // table, reading ip_plus_19 throws NullReferenceException.
            if (F_GetInfoPaye().ip_plus_19 == "O")
            {
                var_Nb = true;
            }
            return var_Nb;
        }

        internal infos_paye F_GetInfoPaye()
        {
            // Uses P_ConnectionString, unlike F_GetInfosDsn and F_GetSociete, which use the
            // parameterless context.
            using (var BD = new DsnEntities(P_ConnectionString))
            {
                return BD.infos_paye.FirstOrDefault();
            }
        }
    }
}
