/*
 * Sets up the shared static sales context of this class and uses it to load cached reference data
 * and number sales invoices. SetParams copies the database connection, terminal, branch, mode
 * flags and accounting dates into static fields shared across the partial class. ChargerTables
 * fills cached DataTables and derived flags, among them param_compta, which Calcule_fac_vente_num
 * reads to decide whether accounting lock and fiscal-year checks apply. Both data methods drive
 * the same ClassBD command and adapter, replacing CommandText and SelectCommand before each Fill.
 * Errors are passed to ClassErreur with nomSocetMaj, and the numbering method signals failure by
 * returning 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Norme.FONCTIONS;

namespace BraleZo.Norme
{
    public partial class ClassVente
    {
        public const string type_vetement = "vetement";
        public const string type_meuble = "meuble";
        public const string type_piece = "pieces detachees";
        public const string type_garage = "garage";
        public const string type_commerce = "commerce";
        public const string type_station = "station";
        public const string type_bralezo = "bralezo";

        // Login SQL et mot de passe des connexions de ClassBD (uid=clients)
        public const string NOM_IDENTIFICATION_CGNORME_NOUVEAU = "clients";
        public const string MDP_NOUVEAU = "<mot_de_passe>";

        /// <summary>
        /// Both hold DateTime.MinValue until SetParams overwrites them with the caller's values.
        /// </summary>
        public static DateTime dateFinExoCourant = new DateTime();
        public static DateTime dateVerrou = new DateTime();

        /// <summary>
        /// Copies the caller's context into static fields so other members of the partial class can
        /// work without receiving it again; the optional account numbers apply whenever the caller
        /// omits them.
        /// </summary>
        public static void SetParams(ClassBD BD, bool EstDegrade, bool EstCaisse, ClassBD bddegrade, string NomSocetMaj, int NumPoste,
            int NumAgence, DateTime dateFinexoCourant, DateTime DateVerrou, int StockVenteID, bool Longlib, int _poste_client_centralisateur = 41010000, bool cli_gene = false, int poste_bl_418 = 41810000)
        {
            // Every assignment runs before the version lookup, so if that lookup throws, the
            // fields are already set and the error is logged under the new nomSocetMaj.
            try
            {
                ClassVente.bd = BD;
                estDegrade = EstDegrade;
                estCaisse = EstCaisse;
                bdDeg = bddegrade;
                nomSocetMaj = NomSocetMaj;
                numPoste = NumPoste;
                numAgence = NumAgence;
                dateFinExoCourant = dateFinexoCourant;
                dateVerrou = DateVerrou;
                stockVenteId = StockVenteID;
                poste_client_centralisateur = _poste_client_centralisateur;
                ClassVente.longLib = Longlib;
                ClassVente.client_gene = cli_gene;
                ClassVente.poste_bl = poste_bl_418;
                ClassBib.RecupererNumeroVersionMajeure(BD);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), nomSocetMaj);
            }

        }

        /// <summary>
        /// Returns the next free invoice number inside a block of one million, or 0 on refusal or
        /// error. The parameters shadow the static fields of the same names, so the caller's values
        /// are used here, while debug, param_compta, AfficheMessageBox and mess_erreur come from
        /// the shared static state.
        /// </summary>
        public static int Calcule_fac_vente_num(DateTime date, int numAgence, int numPoste, bool estDegrade,
            DateTime dateFinExoCourant, DateTime dateVerrou, string nomSocetMaj, ClassBD bd)
        {
            int num = 1000000;
            int numeroDebut = 0;
            try
            {
                if (debug)
                { MessageBox.Show("Entre fonction calcule fac num"); }
                // A negative branch is treated as branch 0, so its block starts at the two-digit
                // year times one million, for example 24,000,000 for 2024.
                if (numAgence < 0) { numAgence = 0; }

                // Dropping the time keeps the lock comparison on whole days: an invoice at 14:00
                // on the lock date still counts as on or before it.
                date = date.Date;
                // Block start is (branch * 100 + two-digit year) * 1,000,000; branch 3 in 2024
                // gives 324,000,000. Branches above about 21 push the product past int.MaxValue,
                // so checked throws, the catch logs it and the method returns 0.
                numeroDebut = checked((numAgence * 100 + (Convert.ToInt32(date.Year.ToString().Substring(2, 2)))) * num);
                if (estDegrade)
                {
                    numeroDebut = checked((numPoste * 100 + (Convert.ToInt32(date.Year.ToString().Substring(2, 2)))) * num);
                }

                // These two parameters stay on bd.Cmd and are overwritten in place by the
                // fiscal-year query further down, so that query depends on them being added here
                // first.
                bd.AjouterParam("@deb", numeroDebut);
                bd.AjouterParam("@fin", checked(numeroDebut + num));

                // Both bounds are exclusive, so only numbers from block start + 1 to block start +
                // 999,999 are considered, for example 324,000,001 to 324,999,999.
                bd.Cmd.CommandText = "SELECT max(fv_fac_num) as fac FROM facture_vente where fv_fac_num>@deb and fv_fac_num<@fin";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(dt);
                int presentmax = numeroDebut;

                // MAX over no rows yields DBNull, whose text is empty, so an empty block leaves
                // presentmax at the start and the first number becomes start + 1.
                if (dt.Rows[0]["fac"].ToString().Trim().Length > 0)
                {
                    presentmax = Convert.ToInt32(dt.Rows[0]["fac"]);
                }

                if (numeroDebut > presentmax)
                {
                    presentmax = numeroDebut;
                }

                // When accounting is enabled, the calendar-year result above is discarded and the
                // block is recomputed from the fiscal year that contains the date.
                if (param_compta) //ParamComptabilté
                {
                    if (dateFinExoCourant != date_null)
                    {
                        // Refuses any invoice dated on or before the lock date; the message is
                        // kept in mess_erreur and shown only when AfficheMessageBox is set.
                        if (date <= dateVerrou)
                        {
                            mess_erreur = "La comptabilité a été vérouillée jusqu'au " + dateVerrou.ToShortDateString() + ".\nVous ne pouvez donc pas saisir émettre de facture avant cette date !";
                            if (AfficheMessageBox)
                            {
                                MessageBox.Show("La comptabilité a été vérouillée jusqu'au " + dateVerrou.ToShortDateString() + ".\nVous ne pouvez donc pas saisir émettre de facture avant cette date !", "ENREGISTREMENT ANNULE");
                            }
                            return 0;
                        }
                        DateTime exercice_to_test = dateFinExoCourant;
                        // A fiscal year end before 2000 is rejected as invalid instead of being
                        // rolled forward year by year.
                        if (exercice_to_test < Convert.ToDateTime("01/01/2000"))
                        {
                            mess_erreur = "Probleme dans l'année comptable : " + exercice_to_test.ToShortDateString();
                            if (AfficheMessageBox == true) { MessageBox.Show("Probleme dans l'année comptable : " + exercice_to_test.ToShortDateString()); }
                            return 0;
                        }

                        // Rolls the year end forward one year at a time until it covers the date.
                        // End 30/06/2024 with date 15/09/2024 becomes 30/06/2025, so the block
                        // uses 25 and not the calendar 24; a date on or before the end keeps its
                        // year.
                        while (date > exercice_to_test)
                        {
                            exercice_to_test = exercice_to_test.AddYears(1);
                        }

                        // In degraded mode the terminal number takes the branch's place here too,
                        // so a degraded terminal keeps numbering invoices in its own block.
                        numeroDebut = checked(((estDegrade ? numPoste : numAgence) * 100 + (Convert.ToInt32(exercice_to_test.Year.ToString().Substring(2, 2)))) * num);
                        // Values are replaced on the parameters added earlier, since adding them a
                        // second time would duplicate their names on the command.
                        bd.Cmd.Parameters["@deb"].Value = numeroDebut;
                        bd.Cmd.Parameters["@fin"].Value = checked(numeroDebut + num);
                        bd.Cmd.CommandText = "SELECT max(fv_fac_num) as fac FROM facture_vente where fv_fac_num>@deb and fv_fac_num<@fin";
                        dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;

                        bd.DataAdapter.Fill(dt);
                        presentmax = numeroDebut;

                        if (dt.Rows[0]["fac"].ToString().Trim().Length > 0)
                        {
                            presentmax = Convert.ToInt32(dt.Rows[0]["fac"]);
                        }

                        if (numeroDebut > presentmax)
                        {
                            presentmax = numeroDebut;
                        }

                        // Same rule as the calendar path: the highest number found plus one, or
                        // block start + 1 for a fiscal year with no invoices yet.
                        return presentmax + 1;
                    }
                    else
                    {
                        mess_erreur = "Vous devez definir un exercice comptable !";
                        if (AfficheMessageBox) { MessageBox.Show("Vous devez definir un exercice comptable !", "ENREGISTREMENT ANNULE"); }
                        return 0;
                    }
                }
                else
                {
                    // Without accounting, the number comes from the calendar-year block, for
                    // example 324,000,058 after 324,000,057.
                    return presentmax + 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including overflow, conversion errors and database errors, is
                // logged and turned into 0, the same value the refusals return.
                ClassErreur.Erreur(ex.ToString(), nomSocetMaj);
                return 0;
            }
        }

        /// <summary>
        /// Loads reference tables into static caches and derives settings flags from them. A table
        /// is reloaded only when it is null, empty or force is true, so repeated calls without
        /// force cost no queries once every table has rows.
        /// </summary>
        public static void ChargerTables(bool force, ClassBD bd, string nomSocetMaj)
        {
            // Holds a label for the current step, or a setting with its raw value, so the error
            // log shows how far loading got.
            string table = "";
            try
            {

                table = " societe";
                // With force true the table is reloaded even when already cached; the single bar
                // evaluates both operands, with no effect on the result.
                if (((dtSociete == null || dtSociete.Rows.Count == 0) | force))
                {
                    table = " charger societe";
                    bd.Cmd.CommandText = "select * from societe";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtSociete = new DataTable();
                    bd.DataAdapter.Fill(dtSociete);
                    // Company fields come from the first row only; an empty societe table makes
                    // Rows[0] throw, and the error is logged under the load label.
                    socId = Convert.ToInt32(dtSociete.Rows[0]["soc_id"]);
                    raisonSociale = dtSociete.Rows[0]["soc_raison_sociale"].ToString().Trim();
                    numTVA = dtSociete.Rows[0]["soc_numero_tva"].ToString().Trim();
                    codePostal = Convert.ToInt32(dtSociete.Rows[0]["soc_cpost"]);

                    typeSoc = dtSociete.Rows[0]["soc_type_societe"].ToString();

                    siret = dtSociete.Rows[0]["soc_siret"].ToString();

                }
                table = " tva";
                if (((dtTVA == null || dtTVA.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from tva";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtTVA = new DataTable();
                    bd.DataAdapter.Fill(dtTVA);
                }
                table = " familles";
                if (((dtFamilles == null || dtFamilles.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from famille";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtFamilles = new DataTable();
                    bd.DataAdapter.Fill(dtFamilles);
                }
                // Kit + lot dans table elem_lot
                if (((dtElem_Lot == null || dtElem_Lot.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from elem_lot";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtElem_Lot = new DataTable();
                    bd.DataAdapter.Fill(dtElem_Lot);
                }
                //colisage et conditionnement
                table = " conditionnement";
                if (((dtConditionnement == null || dtConditionnement.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from conditionnement";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtConditionnement = new DataTable();
                    bd.DataAdapter.Fill(dtConditionnement);
                }

                table = " mode reglement";
                if (((dtMode_Reglement == null || dtMode_Reglement.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from mode_reglement";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtMode_Reglement = new DataTable();
                    bd.DataAdapter.Fill(dtMode_Reglement);
                }

                table = " params pts fidel";
                if (((dtparam_points_fidele == null || dtparam_points_fidele.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from param_points_fidele";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtparam_points_fidele = new DataTable();
                    bd.DataAdapter.Fill(dtparam_points_fidele);

                    // Each read first checks for a row, so an empty loyalty settings table leaves
                    // these values untouched instead of throwing.
                    if (dtparam_points_fidele.Rows.Count > 0 && dtparam_points_fidele.Rows[0]["ppf_points_si_sup_montant"].ToString().ToUpper() == "O")
                    {
                        // These flags are only ever switched on; a forced reload whose row no
                        // longer says O does not set them back to false.
                        param_ptsFidelSupMontant = true;
                    }

                    if (dtparam_points_fidele.Rows.Count > 0 && dtparam_points_fidele.Rows[0]["ppf_double_point_mardi"].ToString().ToUpper() == "O")
                    {
                        param_double_point_mardi = true;
                    }

                    if (dtparam_points_fidele.Rows.Count > 0 && dtparam_points_fidele.Rows[0]["ppf_art_activation_carte"].ToString().Trim().Length > 0)
                    {
                        param_art_id_creation_fiche_fidele = Convert.ToInt32(dtparam_points_fidele.Rows[0]["ppf_art_activation_carte"]);
                    }

                    if (dtparam_points_fidele.Rows.Count > 0 && dtparam_points_fidele.Rows[0]["ppf_famille_cadeau"].ToString().Trim().Length > 0)
                    {
                        ppf_famille_cadeau = Convert.ToInt32(dtparam_points_fidele.Rows[0]["ppf_famille_cadeau"]);
                    }
                }

                table = " famille points";
                if (((dtfamille_points == null || dtfamille_points.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from famille_points";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtfamille_points = new DataTable();
                    bd.DataAdapter.Fill(dtfamille_points);
                }

                if (((dtseuil_ajout_points == null || dtseuil_ajout_points.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from seuil_ajout_points";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dtseuil_ajout_points = new DataTable();
                    bd.DataAdapter.Fill(dtseuil_ajout_points);
                }

                if (((dt_fam_pts_fidel == null || dt_fam_pts_fidel.Rows.Count == 0) | force))
                {
                    bd.Cmd.CommandText = "select * from points_fidelite_famille ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt_fam_pts_fidel = new DataTable();
                    bd.DataAdapter.Fill(dt_fam_pts_fidel);
                }

                table = " parametres";
                if (((dtParams == null || dtParams.Rows.Count == 0) | force))
                {
                    // Only the row with the highest param_id is loaded, so the latest settings row
                    // wins.
                    bd.Cmd.CommandText = "select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    dtParams = new DataTable();
                    bd.DataAdapter.Fill(dtParams);

                    // The raw value is recorded before it is converted, so a failing
                    // Convert.ToInt32 is logged together with the text that caused it.
                    table = "charger tables param_point_cli_fidel :" + dtParams.Rows[0]["param_point_cli_fidel"].ToString().Trim() + ";";

                    // A blank or zero setting keeps the current points value instead of
                    // overwriting it.
                    if (dtParams.Rows[0]["param_point_cli_fidel"].ToString().Trim().Length > 0 && Convert.ToInt32(dtParams.Rows[0]["param_point_cli_fidel"]) != 0)
                    {
                        param_points_clients_fideles = Convert.ToInt32(dtParams.Rows[0]["param_point_cli_fidel"]);
                    }

                    table = "charger tables  param_pompe_vendeur :" + dtParams.Rows[0]["param_pompe_vendeur"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_pompe_vendeur"].ToString().Trim().Length > 0 && dtParams.Rows[0]["param_pompe_vendeur"].ToString().ToUpper() == "O")
                    {
                        param_pompe_pompiste = true;
                    }

                    table = "charger tables  param_compta :" + dtParams.Rows[0]["param_compta"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_compta"].ToString().Trim().Length > 0 && dtParams.Rows[0]["param_compta"].ToString().ToUpper() == "O")
                    {
                        param_compta = true;
                    }

                    table = "charger tables  param_reglement :" + dtParams.Rows[0]["param_reglement"].ToString().Trim() + ";";

                    table = "charger tables  param_caisse :" + dtParams.Rows[0]["param_caisse"].ToString().Trim() + ";";

                    // Cash and sub-cash handling are only ever switched off here, by P and N
                    // respectively; other values leave the current flags as they are.
                    if (dtParams.Rows[0]["param_caisse"].ToString().Trim().ToUpper() == "P")
                    {
                        gestionCaisse = false;
                    }

                    table = "charger tables  param_sous_caisse :" + dtParams.Rows[0]["param_sous_caisse"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_sous_caisse"].ToString().Trim().ToUpper() == "N")
                    {
                        gestionSousCaisse = false;
                    }

                    table = "charger tables  param_num_bl_libre :" + dtParams.Rows[0]["param_num_bl_libre"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_num_bl_libre"].ToString().Trim().ToUpper() == "O")
                    {
                        blLibre = true;
                    }

                    table = "charger tables  param_facturation_immediate :" + dtParams.Rows[0]["param_facturation_immediate"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_facturation_immediate"].ToString().Trim().ToUpper() == "O")
                    {
                        estFacturationImmediate = true;
                    }

                    table = "charger tables  param_fac_ref_bl :" + dtParams.Rows[0]["param_fac_ref_bl"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_fac_ref_bl"].ToString().Trim().ToUpper() == "O")
                    {
                        facRefBL = true;
                    }

                    table = "charger tables  param_stock_depot :" + dtParams.Rows[0]["param_stock_depot"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_stock_depot"].ToString().Trim().Length > 0)
                    {
                        stockDepot = Convert.ToInt32(dtParams.Rows[0]["param_stock_depot"]);
                    }

                    table = "charger tables  param_multi_stock_venter :" + dtParams.Rows[0]["param_multi_stock_vente"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_multi_stock_vente"].ToString().Trim().ToUpper() == "O")
                    {
                        multiStockVente = true;
                    }

                    table = "charger tables  param_fac_escompte :" + dtParams.Rows[0]["param_fac_escompte"].ToString().Trim() + ";";

                    if (dtParams.Rows[0]["param_fac_escompte"].ToString().Trim().ToUpper() == "O")
                    {
                        escompte = true;
                    }
                }
                // Runs after the caches on every call, whether or not anything was reloaded, with
                // the same connection and name.
                Raz_challenge(bd, nomSocetMaj);
            }

            catch (Exception ex)
            {
                // The step label comes first, so the log shows which table or setting was being
                // handled when the exception occurred.
                ClassErreur.Erreur(table + "\n" + ex.ToString(), nomSocetMaj);
            }
        }
    }
}
