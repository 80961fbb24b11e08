/*
 * Records a period client invoice as a signed till ticket, with per-rate and overall totals and a
 * fac_cli_period row, all through one ClassBD command and its transaction. CreerFacCliPeriod first
 * checks the machine clock against this till's recent tickets. It then groups the lines by VAT
 * code and gets a number from Calcule_fac_vente_num_cli_fac_period. Next it writes the ticket, the
 * rate totals, the grand total and the invoice row, and updates the till counter last. Each ticket
 * signature is chained from the one stored in compteur, and each invoice signature from the latest
 * invoice's. Static fields hold the settings and cached tables these methods read.
 */
namespace BraleZo.Norme
{
    using BraleZo.BD;
    using BraleZo.Norme.FONCTIONS;
    using BraleZo.RecupErreur;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    public partial class ClassVente
    {
        public static bool client_gene = false;
        public static int poste_bl = 41810000;
        /// <summary>
        /// Size of the window of recent tickets used by the clock check: with a current ticket
        /// number of 1000, only tickets numbered above 970 are compared.
        /// </summary>
        private static int nb_ticket_limite_erreur = 30;
        /// <summary>
        /// Collects error text across calls; each signature failure here appends a newline and its
        /// message, and nothing in this file clears it.
        /// </summary>
        public static string mess_erreur = "";
        /// <summary>
        /// When false, the two signature failures in CreerFacCliPeriod skip their message box and
        /// only append to mess_erreur; every other box in this file shows regardless.
        /// </summary>
        public static bool AfficheMessageBox = true;
        public static bool debug = false;
        /// <summary>
        /// Sentinel for "no date"; the string reads the same day-first or month-first, so
        /// Convert.ToDateTime yields 1 January 1900 in either culture.
        /// </summary>
        public static DateTime date_null = Convert.ToDateTime("01/01/1900");
        public static DataTable dtSociete = new DataTable();
        /// <summary>
        /// VAT cache keyed by tva_id; CreerFacCliPeriod reads tva_taux from it, and
        /// Class_ligne_vente fills it from the tva table when it is null or empty.
        /// </summary>
        public static DataTable dtTVA = new DataTable();
        public static DataTable dtFamilles = new DataTable();
        public static DataTable dtElem_Lot = new DataTable();
        public static DataTable dtConditionnement = new DataTable();
        public static DataTable dtMode_Reglement = new DataTable();
        public static DataTable dtparam_points_fidele = new DataTable();
        public static DataTable dtfamille_points = new DataTable();
        public static DataTable dtParams = new DataTable();
        public static DataTable dtseuil_ajout_points = new DataTable();
        public static DataTable dt_fam_pts_fidel = new DataTable();
        public static DataTable dt_art_challenge = new DataTable();
        /// <summary>
        /// Enables the accounting checks in Calcule_fac_vente_num_cli_fac_period: a defined current
        /// exercise and an invoice date after dateVerrou become required.
        /// </summary>
        public static bool param_compta = false;
        public static int param_points_clients_fideles = 0;
        public static bool param_double_point_mardi = false;
        public static bool param_ptsFidelSupMontant = false;
        public static bool param_pompe_pompiste = false;
        public static int param_art_id_creation_fiche_fidele = 0;
        public static int socId = 0;
        public static string raisonSociale = "";
        public static string numTVA = "";
        public static int codePostal = 0;
        public static bool gestionCaisse = true;
        public static bool gestionSousCaisse = true;
        public static bool blLibre = false;
        public static bool estFacturationImmediate = false;
        public static bool facRefBL = false;
        public static string typeSoc = "";
        public static int stockDepot = 0;
        public static bool multiStockVente = false;
        public static bool escompte = false;
        public static bool _vente_vendeur = false;
        public static bool _tout_art = false;
        public static ClassBD bd = null;
        private static bool estDegrade = false;
        private static bool estCaisse = false;
        private static ClassBD bdDeg = null;
        /// <summary>
        /// Passed to ticket numbering, both signing calls and the error log.
        /// </summary>
        public static string nomSocetMaj = "";
        public static int numPoste = 0;
        public static int numAgence = 0;
        public static int stockVenteId = 1;
        /// <summary>
        /// Only the value "IN" enables the clock check at the start of CreerFacCliPeriod.
        /// </summary>
        public static string origine_donnees = "IN";
        public static string fv_type = "";
        public static bool longLib = false;
        public static bool factureLibre = false;
        public static bool datefactureLibre = false;
        public static int poste_client_centralisateur = 41010000;
        public static Info_fac_divers info_fac_div = null;
        public static DateTime dateExt = Convert.ToDateTime("01/01/1900");
        public static bool vente_modif_stock = true;
        public static bool accompte = false;
        public static string agence_journal_vente = "";
        public static string agence_journal_caisse = "";
        public static string agence_libelle_ecriture = "";
        public static int agence_id_ecriture = 0;
        public static bool pts_fidel_sur_vente_non_remise = false;
        private static int ppf_famille_cadeau = 0;
        /// <summary>
        /// Written to t_siret on each ticket this file inserts.
        /// </summary>
        public static string siret = "";
        public static bool kdoAleatoire = false;

        /// <summary>
        /// Returns true once the invoice is stored, false after showing or logging the problem.
        /// With OpenAndClose it opens the connection, begins and commits its own transaction and
        /// closes it. Otherwise the caller must supply bd.Cmd on an open connection with bd.Trans
        /// set, and must commit. date returns the entry time, facNum the number given. fcp_id, when
        /// 0 or less on entry, returns the new row's id.
        /// </summary>
        public static bool CreerFacCliPeriod(bool OpenAndClose, ClassBD bd, int util, out DateTime date, int num_cli, string cli_nom, int CodePostCli, DateTime _date_fac, List<Class_ligne_vente> tab_lignes, decimal _ttc, string type_fac, out int facNum, ref int fcp_id)
        {
            date = DateTime.Now;
            facNum = 0;
            // Names the current step; the catch blocks put it into the error text so the failing
            // stage shows.
            string texte = "";
            try
            {
                if (bd == null)
                {
                    MessageBox.Show("La connexion à la base de donnée n'a pas été définie pour CreerFacCliPeriod [Norme]");
                    return false;
                }
                texte = "charger tables";
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                }
                ClassBD.ChargerUtilCour(bd, util);
                bd.AjouterParam("@v_poste", numPoste);
                bd.AjouterParam("@agence", numAgence);
                // Latest timestamp among this till's tickets, or 1900-01-01 when it has none, so a
                // new till passes the test below.
                bd.Cmd.CommandText = "select  case when max(t_horodatage) is null then '01/01/1900'  else max(t_horodatage) end   as date from ticket where t_code_caisse=@v_poste ";
                DateTime time = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                // The check only goes further when the machine time is earlier than that latest
                // ticket; it then narrows to recent tickets before warning.
                if ((origine_donnees == "IN") && (date < time))
                {
                    bool extourne;
                    string options;
                    long num = ClassFonctions.NumeroTicket(out extourne, out options, numPoste, bd, nomSocetMaj);
                    // Compares only tickets numbered above the current number minus
                    // nb_ticket_limite_erreur; a current number of 1000 gives @num 970.
                    bd.AjouterParam("@num", num - nb_ticket_limite_erreur);
                    bd.Cmd.CommandText = "select  case when max(t_horodatage) is null then '01/01/1900'  else max(t_horodatage) end   as date from ticket where t_code_caisse=@v_poste and t_numero>@num";
                    DateTime minValue = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                    // When even a recent ticket is later than now, the user is warned and the case
                    // logged, but the invoice is still written.
                    if (date < minValue)
                    {
                        MessageBox.Show("Problème dans les dates , la dernière vente enregistrée à " + time.ToShortDateString() + " " + time.ToLongTimeString() + "." + time.Millisecond + " a une date supérieure a celle-ci " + date.ToShortDateString() + " " + date.ToLongTimeString() + "." + date.Millisecond + " !\nVeuillez vérifier la date et heure de votre machine");
                        // The "if not exists" guard keeps one probleme_date row per till and
                        // latest-ticket time, so repeated saves under the same wrong clock add no
                        // rows.
                        bd.Cmd.CommandText = "if not exists (select pd_id from probleme_date where  pd_date_max_poste=@pd_date_max_poste and pd_poste=@pd_poste)  insert into probleme_date (pd_date,pd_poste,pd_util,pd_date_max_poste)  values (@pd_date,@pd_poste,@pd_util,@pd_date_max_poste)";
                        bd.AjouterParam("@pd_date", date);
                        bd.AjouterParam("@pd_date_max_poste", time);
                        bd.AjouterParam("@pd_util", util);
                        bd.AjouterParam("@pd_poste", numPoste);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                texte = "mise en liste des montants par taux de tva";
                // Groups lines by VAT code; null lines and lines whose art_id is 0 or less are
                // neither counted nor totalled.
                Hashtable hashtable = new Hashtable();
                decimal num3 = 0M;
                decimal d = 0M;
                int num4 = 0;
                foreach (Class_ligne_vente vente in tab_lignes)
                {
                    if ((vente != null) && (vente.art_id > 0))
                    {
                        // num4 counts the kept lines for t_nb_lignes, num3 sums HT and d sums TTC
                        // as ht plus tva.
                        num4++;
                        num3 += vente.ht;
                        d += vente.ht + vente.tva;
                        string key = vente.ctva.ToString();
                        if (hashtable.ContainsKey(key))
                        {
                            ((ClassFonctions.MontantTtcTaux)hashtable[key]).HT += vente.ht;
                            ((ClassFonctions.MontantTtcTaux)hashtable[key]).TTC += vente.ht + vente.tva;
                        }
                        else
                        {
                            // The first line of a code creates its group with tva_taux read from
                            // dtTVA; a code missing there throws here and ends in the general
                            // catch.
                            ClassFonctions.MontantTtcTaux taux = new ClassFonctions.MontantTtcTaux(vente.tva + vente.ht, Convert.ToDecimal(dtTVA.Select("tva_id=" + key)[0]["tva_taux"]), vente.ht, vente.ctva, vente.tva + vente.ht);
                            hashtable.Add(key, taux);
                        }
                    }
                }
                List<ClassFonctions.MontantTtcTaux> list = new List<ClassFonctions.MontantTtcTaux>();
                foreach (string str3 in hashtable.Keys)
                {
                    list.Add((ClassFonctions.MontantTtcTaux)hashtable[str3]);
                }
                // Sorting with CompareTaux fixes the order of the rate list given to both
                // signatures, and so the te_num_ligne each rate receives.
                list.Sort(new Comparison<ClassFonctions.MontantTtcTaux>(ClassFonctions.MontantTtcTaux.CompareTaux));
                if (d != _ttc)
                {
                    MessageBox.Show("probleme calcul différence TTC");
                    return false;
                }
                // @v_date puts the entry time into t_horodatage; @fv_vendeur stays null, leaving
                // t_code_vendeur empty.
                bd.AjouterParam("@v_date", date);
                bd.AjouterParam("@v_util", util);
                bd.AjouterParam("@v_art", DBNull.Value);
                bd.AjouterParam("@v_ref", DBNull.Value);
                bd.AjouterParam("@v_libelle", DBNull.Value);
                bd.AjouterParam("@v_famille", DBNull.Value);
                bd.AjouterParam("@v_qte", DBNull.Value);
                bd.AjouterParam("@v_pruht", DBNull.Value);
                bd.AjouterParam("@v_ht", DBNull.Value);
                bd.AjouterParam("@v_tva", DBNull.Value);
                bd.AjouterParam("@v_ctva", DBNull.Value);
                bd.AjouterParam("@v_modp", DBNull.Value);
                bd.AjouterParam("@v_client", DBNull.Value);
                bd.AjouterParam("@fv_vendeur", DBNull.Value);
                texte = "ticket calcul num";
                bool extourne_possible = false;
                string str4 = "";
                // Signature held in the compteur row of this till; it is fed into the new ticket's
                // signature. Rows[0] throws if that row is absent.
                bd.Cmd.CommandText = "select c_signature_ticket from compteur where c_poste=@v_poste";
                DataTable table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                str4 = table.Rows[0]["c_signature_ticket"].ToString();
                // The invoice number also serves as the ticket number (@ticket), linking the
                // ticket, its totals and the fac_cli_period row.
                facNum = Calcule_fac_vente_num_cli_fac_period(_date_fac, 0, bd);
                // Numbering gives -1 or 0 on failure and more than 10000 (0x2710) on success, so
                // anything at or below that aborts.
                if (facNum > 0x2710)
                {
                    bd.AjouterParam("@fcp_num_fac", facNum);
                }
                else
                {
                    MessageBox.Show("Problème dans le calcul du numéro de facture : opération annulée !");
                    return false;
                }
                string mouvement = "";
                string str6 = "";
                // The ticket signature is computed from the sorted rate list, the TTC total, the
                // entry time, the number and the till's previous signature str4, with an empty
                // mouvement.
                string str7 = ClassFonctions.SignTicket(list, d, date, facNum, mouvement, str4, numPoste, nomSocetMaj);
                // A blank signature aborts before any ticket row exists.
                if (str7.Trim() == "")
                {
                    mess_erreur = mess_erreur + "\nSignature Ticket non faite ! Opération annulée. ";
                    if (AfficheMessageBox)
                    {
                        MessageBox.Show("Signature ticket non faite ! Opération annulée.");
                    }
                    return false;
                }
                bd.AjouterParam("@ticket", facNum);
                bd.AjouterParam("@t_nb_client", 1);
                bd.AjouterParam("@t_type_operation", mouvement);
                bd.AjouterParam("@t_type_doc", str6);
                bd.AjouterParam("@t_nb_lignes", num4);
                bd.AjouterParam("@t_signature", str7);
                // Stored as false, since extourne_possible is never changed in this method.
                bd.AjouterParam("@t_1ere_sign", extourne_possible);
                bd.AjouterParam("@t_siret", siret);
                texte = "insertion ticket";
                // t_nb_imp, t_caisse and t_sous_caisse are written as 0.
                bd.Cmd.CommandText = "insert into ticket  (t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse,t_agence,t_nb_client,t_horodatage,t_type_operation,t_type_doc,t_nb_lignes,t_signature,t_1ere_sign,t_caisse,t_sous_caisse,t_siret)  values (@ticket,0,@fv_vendeur,@v_util,@v_poste,@agence,@t_nb_client,@v_date,@t_type_operation,@t_type_doc,@t_nb_lignes,@t_signature,@t_1ere_sign,0,0 ,@t_siret)";
                bd.Cmd.ExecuteNonQuery();
                // Added once as null so the loop below can set them by name; they must exist
                // before it runs.
                bd.AjouterParam("@te_num_ligne", DBNull.Value);
                bd.AjouterParam("@te_total_ht", DBNull.Value);
                bd.AjouterParam("@te_code_tva", DBNull.Value);
                bd.AjouterParam("@te_taux_tva", DBNull.Value);
                bd.AjouterParam("@te_montant_tva", DBNull.Value);
                bd.AjouterParam("@te_total_ttc", DBNull.Value);
                int num5 = 0;
                // One total_encaissement row per VAT code, numbered from 1 in sorted order; tax is
                // TTC minus HT, so HT 100.00 and TTC 120.00 give 20.00.
                foreach (ClassFonctions.MontantTtcTaux taux2 in list)
                {
                    num5++;
                    bd.Cmd.Parameters["@te_num_ligne"].Value = num5;
                    bd.Cmd.Parameters["@te_total_ht"].Value = taux2.HT;
                    bd.Cmd.Parameters["@te_code_tva"].Value = taux2.CodeTaux;
                    bd.Cmd.Parameters["@te_taux_tva"].Value = taux2.Taux;
                    bd.Cmd.Parameters["@te_montant_tva"].Value = taux2.TTC - taux2.HT;
                    bd.Cmd.Parameters["@te_total_ttc"].Value = taux2.TTC;
                    texte = "insertion total encaissement";
                    bd.Cmd.CommandText = " insert into total_encaissement  (te_numero,te_num_ligne,te_total_ht,te_code_tva,te_taux_tva,te_montant_tva,te_total_ttc)   values (@ticket,@te_num_ligne,@te_total_ht,@te_code_tva,@te_taux_tva,@te_montant_tva,@te_total_ttc) ";
                    bd.Cmd.ExecuteNonQuery();
                }
                // One overall row per ticket with the summed HT (num3) and TTC (d).
                bd.Cmd.CommandText = " insert into montant_total_encaissement  (mte_numero,mte_total_ht,mte_total_ttc)  values  (@ticket,@mte_total_ht,@mte_total_ttc)";
                bd.AjouterParam("@mte_total_ht", num3);
                bd.AjouterParam("@mte_total_ttc", d);
                texte = "montant total encaissement";
                bd.Cmd.ExecuteNonQuery();
                // Signature of the highest-numbered invoice of any type in the table, used to
                // chain the new invoice; empty when the table has no rows.
                bd.Cmd.CommandText = "select fcp_signature from fac_cli_period where  fcp_num_fac in (select max(fcp_num_fac) from fac_cli_period)  ";
                DataTable table2 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table2);
                string signature = "";
                if (table2.Rows.Count > 0)
                {
                    signature = table2.Rows[0]["fcp_signature"].ToString().Trim();
                }
                // A positive fcp_id rewrites that row; otherwise the new id is the current max
                // plus one (max 41 gives 42, an empty table gives 1) and goes back through the ref
                // parameter.
                if (fcp_id > 0)
                {
                    bd.Cmd.CommandText = " update fac_cli_period  set fcp_date=@fcp_date,fcp_cli=@fcp_cli,fcp_type=@fcp_type,fcp_num_fac=@fcp_num_fac,fcp_date_saisie=@fcp_date_saisie  ,fcp_signature=@fcp_signature  where fcp_id=@fcp_id";
                }
                else
                {
                    bd.Cmd.CommandText = "select case when max(fcp_id) is null then 0 else max(fcp_id) end from fac_cli_period ";
                    fcp_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    fcp_id++;
                    bd.Cmd.CommandText = " insert into fac_cli_period (fcp_id,fcp_date,fcp_cli,fcp_type,fcp_num_fac,fcp_date_saisie,fcp_signature)  values (@fcp_id,@fcp_date,@fcp_cli,@fcp_type,@fcp_num_fac,@fcp_date_saisie,@fcp_signature) ";
                }
                // Both the update and the insert use these names; the chosen statement runs only
                // after the invoice signature is known.
                bd.AjouterParam("@fcp_id", fcp_id);
                bd.AjouterParam("@fcp_date", _date_fac);
                bd.AjouterParam("@fcp_cli", num_cli);
                bd.AjouterParam("@fcp_type", type_fac);
                bd.AjouterParam("@fcp_num_fac", facNum);
                bd.AjouterParam("@fcp_date_saisie", date);
                // Signs with the entry date without time, raisonSociale, the client's postcode,
                // numTVA and the previous invoice signature; _date_fac is not passed.
                string str9 = ClassFonctions.SignFacture(list, d, date.Date, facNum, 0, 0, raisonSociale, CodePostCli, numTVA, signature, nomSocetMaj);
                if (str9.Trim() == "")
                {
                    mess_erreur = mess_erreur + "\nSignature facture  non faite ! Opération annulée. ";
                    if (AfficheMessageBox)
                    {
                        MessageBox.Show("Signature facture  non faite ! Opération annulée.");
                    }
                    // This failure rolls back and closes the connection whatever OpenAndClose is,
                    // undoing the ticket and total rows written above in the same transaction.
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return false;
                }
                bd.AjouterParam("@fcp_signature", str9);
                bd.Cmd.ExecuteNonQuery();
                texte = "mise a jour compteur ticket et vente";
                // Stores the new ticket number and signature so the next ticket of this till
                // chains on this one; it runs last, inside the same transaction.
                bd.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature     where  c_poste=@v_poste ";
                bd.Cmd.ExecuteNonQuery();
                // Commits only a transaction this method began; otherwise the caller decides.
                if (OpenAndClose)
                {
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                return true;
            }
            catch (DbException exception)
            {
                // Rolls back only when a transaction exists and still has a connection.
                if ((bd.Trans != null) && (bd.Trans.Connection != null))
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                // The overflow case is recognised by the French wording of the database error
                // text; other wordings fall through to the general log.
                if (exception.ToString().Contains("erreur de dépassement arithmétique"))
                {
                    MessageBox.Show("Enregistrement annulé ! Vous ne pouvez pas enregistrer un aussi gros montant ou quantité !\n" + texte + "\n" + exception.ToString());
                    return false;
                }
                // Other database errors go to ClassErreur with the failing step.
                ClassErreur.Erreur("Enregistrement des ventes annulées :\n" + texte + "\n" + exception.ToString(), nomSocetMaj);
                return false;
            }
            catch (Exception exception2)
            {
                // Non-database errors, such as a VAT code or compteur row not found, are logged
                // with the failing step.
                ClassErreur.Erreur("Enregistrement des ventes annulé :\n" + texte + "\n" + exception2.ToString(), nomSocetMaj);
                return false;
            }
            finally
            {
                // Runs on every exit, early returns included, so a self-opened connection is
                // closed even when nothing was committed.
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Gives the next number in the block of 10000 set aside for an agency and year. Returns 0
        /// when accounting rules block the date or on an error, and -1 when the max query returns
        /// no row. Only fcp_type 'F' and 'A' rows count.
        /// </summary>
        public static int Calcule_fac_vente_num_cli_fac_period(DateTime date, int agence_id, ClassBD bd)
        {
            int num;
            int num2;
            int num3;
            try
            {
                num = 0x2710;
                date = date.Date;
                // Block start is (agence_id*1000 + 200 + last two year digits) * 10000: agency 0
                // in 2024 gives 2,240,000, searched strictly below 2,250,000. agence_id up to 214
                // keeps this within int.
                num2 = ((agence_id * 0x3e8) + 200 + Convert.ToInt32(date.Year.ToString().Substring(2, 2))) * num;
                num3 = 0;
                bd.Cmd.CommandText = "select case when max(fcp_num_fac) is null then 0 else max(fcp_num_fac) end as max from fac_cli_period where (fcp_type='F' or fcp_type='A') and fcp_num_fac>@deb and fcp_num_fac<@fin ";
                bd.AjouterParam("@deb", num2);
                bd.AjouterParam("@fin", num2 + num);
                DataTable table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                if (table.Rows.Count == 0)
                {
                    MessageBox.Show("Problème dans la recherche de la derniere facture");
                    return -1;
                }
                // The CASE guard makes MAX return 0 for an empty block; raising it to the block
                // start makes a year's first number 2,240,001 and later ones the block max plus
                // one.
                num3 = Convert.ToInt32(table.Rows[0]["max"]);
                if (num2 > num3)
                {
                    num3 = num2;
                }
                // With accounting on, a current exercise end must be set and the date must be
                // after dateVerrou; otherwise 0 is returned and the caller cancels.
                if (param_compta)
                {
                    if (dateFinExoCourant != date_null)
                    {
                        if (date <= dateVerrou)
                        {
                            MessageBox.Show("La comptabilité a été vérouillée jusqu'au " + dateVerrou.ToShortDateString() + ".\nVous ne pouvez donc pas saisir émettre de facture avant cette date !", "ENREGISTREMENT ANNULE");
                            return 0;
                        }
                        DateTime time = dateFinExoCourant;
                        while (date > time)
                        {
                            time = time.AddYears(1);
                        }
                        num2 = ((agence_id * 0x3e8) + 200 + Convert.ToInt32(date.Year.ToString().Substring(2, 2))) * num;
                        // Clearing drops the first result, and @deb and @fin are changed in place,
                        // so the same command reruns on the recomputed range.
                        table.Clear();
                        bd.Cmd.Parameters["@deb"].Value = num2;
                        bd.Cmd.Parameters["@fin"].Value = num2 + num;
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(table);
                        if (table.Rows.Count == 0)
                        {
                            MessageBox.Show("Problème dans la recherche de la derniere facture");
                            return -1;
                        }
                        num3 = Convert.ToInt32(table.Rows[0]["max"]);
                        if (num2 > num3)
                        {
                            num3 = num2;
                        }
                        return (num3 + 1);
                    }
                    MessageBox.Show("Vous devez definir un exercice comptable !", "ENREGISTREMENT ANNULE");
                    return 0;
                }
                return (num3 + 1);
            }
            catch (Exception exception)
            {
                // Logs under the tag "BRALEZO Norme 331" and returns 0, which the caller treats as
                // a failed numbering.
                ClassErreur.Erreur(exception.ToString(), "BRALEZO Norme 331");
                return 0;
            }
        }
    }
}
