/*
 * Reads the miscellaneous company settings from the param_divers table and spreads them into
 * static option fields that other screens read. The single static method builds a ClassBD from the
 * connection values held by Class_var, fills a DataTable with every row, and walks the rows once.
 * For each row it compares the trimmed pd_libelle with the label fields named st_ and converts the
 * matching pd_valeur into a flag, an integer or text. Most results land in fields of this form,
 * but some are also written, or written only, into Class_params, ComptaPaye.Class_parametres,
 * Class_infos_paye and FormFicheArticle, so those classes see the loaded values only after this
 * method has run. A failure ends the walk and is handed to ClassErreur instead of reaching the
 * caller.
 */
using BraleZo.BD;
using BraleZo.Cashlogy;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.Properties;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Security;
using Renci.SshNet.Security.Cryptography.Ciphers;
using Syncfusion.XlsIO;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WindowsFormsApplicationWebServiceJson;
namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamsDivers : Form
    {
        #region #
        /// <summary>
        /// Loads every row of the param_divers table and copies each recognised setting into the
        /// shared static options, so it must run before any screen reads those options. Each row is
        /// matched by its trimmed pd_libelle against every known label in turn; a label that
        /// matches none is ignored, and a label present twice leaves the value of the last row
        /// read. A setting with no row keeps whatever value its field already held, because nothing
        /// here resets the fields before the loop.
        /// </summary>
        public static void ChargerParamsDivers()
        {
            // Everything sits in one try block, so a failure on any row stops the loop at that
            // row. Settings read before it keep their new values, and settings after it keep their
            // earlier values.
            try 
            {
                // The connection details are read from the four Class_var getters at each call, so
                // the settings come from whichever database those values name at that moment. They
                // must be set before this method runs, and nothing here checks them. If building
                // the object or the query fails, the catch block is reached before any setting,
                // even controle_arret_caisse, has changed.
                ClassBD BddParamDivers = new ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());
                // The query takes every column and every row, with no filter and no ORDER BY. Only
                // pd_libelle and pd_valeur are read below, and they are read by name. If either
                // column is missing, the first row read throws and the catch block ends the load.
                BddParamDivers.Cmd.CommandText = "select * from param_divers";
                // A new table is made on each call, so rows from an earlier load never mix with
                // the rows of this one.
                DataTable dtPrmDiv = new DataTable();
                // Fill executes the adapter's SelectCommand, so this assignment has to come before
                // the Fill call for the query text above to be the one that runs.
                BddParamDivers.DataAdapter.SelectCommand = BddParamDivers.Cmd;
                // All rows are loaded into memory before any of them is examined. With an empty
                // table the loop body never runs. Only controle_arret_caisse changes, and
                // Class_params.formPdf, which is assigned inside the loop, keeps its old value.
                BddParamDivers.DataAdapter.Fill(dtPrmDiv);
                // controle_arret_caisse is set to true before the loop, so it stays true when the
                // table has no row for it. The other settings get no such default here.
                controle_arret_caisse = true;
                // Each row goes through all of the label tests below, because they are separate
                // ifs rather than an else-if chain. A row is therefore still compared with every
                // later label after one has matched, and if two label fields held the same text,
                // one row would set both options. Rows arrive in whatever order the database
                // returns them, and that order decides which row wins for a duplicated label.
                foreach (DataRow row in dtPrmDiv.Rows)
                {
                    // The label is trimmed before the comparison, so padding in the stored value
                    // does not stop a match. The comparison is still case-sensitive.
                    string pdLibelle = row["pd_libelle"].ToString().Trim();
                    // This value is stored as trimmed text with its case kept, and an empty value
                    // is stored as an empty string. The label to match comes from
                    // FormCodeCompteSoc rather than from this form, and the value goes into
                    // Class_params.
                    if (pdLibelle == FormCodeCompteSoc.st_code_compte_soc) { Class_params._code_compte_soc_ = row["pd_valeur"].ToString().Trim(); }
                    // Worked example for the N test: a stored value of " n " trims to "n" and
                    // upper-cases to "N", so achat_affiche_marge_coeff becomes false. "NON" and
                    // "0" are not exactly "N", so both of them turn the option on.
                    if (pdLibelle == st_achat_marge) 
                    {
                        // Settings are read in one of two ways. When the test is against "N", the
                        // option is on unless the value is exactly N, so an empty value or any
                        // other value turns it on. When the test is against "O", the option is off
                        // unless the value is exactly O. Both tests trim the value and ignore
                        // case.
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { achat_affiche_marge_coeff = false; } 
                        else {achat_affiche_marge_coeff = true; }
                    }
                    // N test: achat_affiche_prix_vente is on for an empty value, for "O", and for
                    // any text that is not N once it has been trimmed and upper-cased.
                    if (pdLibelle == st_achat_prix_vente) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { achat_affiche_prix_vente = false; } 
                        else { achat_affiche_prix_vente = true; }
                    }
                    // O test: achat_creation_article is on only when the trimmed, upper-cased
                    // value is exactly O. "oui" becomes "OUI", which is not "O", so it leaves the
                    // option off.
                    if (pdLibelle == st_achat_creation_article) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { achat_creation_article = true; } 
                        else { achat_creation_article = false; }
                    }
                    // This setting is copied into two places, the local option and the ComptaPaye
                    // automatic cheque matching flag. The two must be set together so the sales
                    // side and the accounting side stay in step.
                    if (pdLibelle == st_achat_lettrage_cheq)
                    {
                        // N test on the cheque flag pair. For example, "n" gives false for both
                        // achat_lettrage_cheq and _lettrage_auto_cheque, while an empty value or
                        // "O" gives true for both.
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N"))
                        {
                            achat_lettrage_cheq = false;
                            BraleZo.ComptaPaye.Class_parametres._lettrage_auto_cheque = false;
                        }
                        else 
                        { 
                            achat_lettrage_cheq = true;
                            BraleZo.ComptaPaye.Class_parametres._lettrage_auto_cheque = true;
                        }
                    }
                    // The label field is st_vente_modif_prix, but the option it sets is
                    // vente_demande_modif_prix, so searching for one name will not find the other.
                    // This is an N test, so only N turns the option off.
                    if (pdLibelle == st_vente_modif_prix) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_demande_modif_prix = false; } 
                        else { vente_demande_modif_prix = true; }
                    }
                    // O test: vente_affiche_2_stocks stays off for an empty value. That is the
                    // opposite default from the N-tested options above, which turn on when the
                    // value is empty.
                    if (pdLibelle == st_vente_affiche_2_stocks) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_affiche_2_stocks = true; } 
                        else { vente_affiche_2_stocks = false; }
                    }
                    // O test on vente_affiche_revient_remise. A value of " o " still turns it on,
                    // because trimming and upper-casing come before the comparison.
                    if (pdLibelle == st_vente_affiche_revient_remise) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_affiche_revient_remise = true; } 
                        else { vente_affiche_revient_remise = false; }
                    }
                    // O test on vente_reinitialise_recherche: any value other than O turns it off,
                    // including an empty one.
                    if (pdLibelle == st_vente_reinitialise_recherche) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_reinitialise_recherche = true; } 
                        else { vente_reinitialise_recherche = false; }
                    }
                    // O test on vente_non_gere_montant: off unless the stored value is O.
                    if (pdLibelle == st_vente_non_gere_montant) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_non_gere_montant = true; } 
                        else { vente_non_gere_montant = false; }
                    }
                    // N test on vente_coul_mode_r, so this option is on unless the stored value is
                    // N.
                    if (pdLibelle == st_vente_coul_mode_r) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_coul_mode_r = false; } 
                        else { vente_coul_mode_r = true; }
                    }
                    // The option set here is vente_bloque_prix_inferieur, a longer name than its
                    // label field st_vente_bloque_prix_inf. This is an O test, so the option is
                    // off unless the value is O.
                    if (pdLibelle == st_vente_bloque_prix_inf)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_bloque_prix_inferieur = true; }
                        else { vente_bloque_prix_inferieur = false; }
                    }
                    // The label field st_art_coef_pua sets art_coeff_puaht, and the two names
                    // differ in both the spelling of coef and the ending. This is an O test.
                    if (pdLibelle == st_art_coef_pua) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { art_coeff_puaht = true; } 
                        else { art_coeff_puaht = false; }
                    }
                    // N test on vente_ecotaxe: the option is on unless the stored value is N.
                    if (pdLibelle == st_vente_ecotaxe)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_ecotaxe = false; }
                        else { vente_ecotaxe = true; }
                    }
                    // O test on vente_imprim_menu: off for an empty value.
                    if (pdLibelle == st_vente_imprim_menu) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_imprim_menu = true; } 
                        else { vente_imprim_menu = false; }
                    }
                    // The accounting question on the year is copied into the ComptaPaye check on
                    // the previous year. An empty value turns both on, because only N turns them
                    // off.
                    if (pdLibelle == st_compta_annee) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N"))
                        {
                            compta_quest_annee = false;
                            BraleZo.ComptaPaye.Class_parametres.compta_verif_annee_prec = false;
                        }
                        else 
                        { 
                            compta_quest_annee = true;
                            BraleZo.ComptaPaye.Class_parametres.compta_verif_annee_prec = true;
                        }
                    }
                    // O test on vente_force_regl_imm: off unless the value is O, so an empty value
                    // leaves it off.
                    if (pdLibelle == st_vente_force_regl_imm) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_force_regl_imm = true; } 
                        else { vente_force_regl_imm = false; }
                    }
                    // O test on fv_solde: the option is on only for O.
                    if (pdLibelle == st_fv_solde)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { fv_solde = true; }
                        else { fv_solde = false; }
                    }
                    // O test on vente_affiche_regl.
                    if (pdLibelle == st_vente_affiche_regl) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_affiche_regl = true; } 
                        else { vente_affiche_regl = false; }
                    }
                    // O test on vente_telcol_cheque: any other value, empty included, turns it
                    // off.
                    if (pdLibelle == st_vente_telcol_cheque)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_telcol_cheque = true; }
                        else { vente_telcol_cheque = false; }
                    }
                    // N test on faccli_charge_auto, so the option stays on when the stored value
                    // is empty.
                    if (pdLibelle == st_faccli_charge_auto) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { faccli_charge_auto = false; } 
                        else { faccli_charge_auto = true; }
                    }
                    // The label field is spelled st_vente_F12_V1 with upper-case letters, while
                    // the option is vente_f12_v1 in lower case. C# names are case-sensitive, so
                    // both spellings must be kept exactly as they are. This is an N test.
                    if (pdLibelle == st_vente_F12_V1) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_f12_v1 = false; } 
                        else { vente_f12_v1 = true; }
                    }
                    // This setting is written straight onto FormFicheArticle, not onto a shared
                    // option, so the article form picks it up without going through Common.
                    if (pdLibelle == st_art_charger_tout_art) 
                    {
                        // N test: FormFicheArticle.chargerToutArt is true unless the value is N.
                        // Because the field is static, it is set even when no instance of that
                        // form exists.
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { FormFicheArticle.chargerToutArt = false; } 
                        else { FormFicheArticle.chargerToutArt = true; }
                    }
                    // A numeric setting with an empty value is skipped, so the field keeps its
                    // previous value. A non-numeric value makes Convert.ToInt32 throw, which ends
                    // the whole load in the catch block.
                    if (pdLibelle == st_vente_niveau_max_visu_tot_portefeuille && row["pd_valeur"].ToString().Trim().Length > 0) { vente_niveau_max_visu_tot_portefeuille = Convert.ToInt32(row["pd_valeur"]); }
                    // Same pattern as the line above, here for vente_niveau_max_saisie_mt_carbu. A
                    // database NULL arrives as DBNull, whose ToString is empty, so the length test
                    // skips it instead of converting it. For example, " 3 " passes the test and
                    // converts to 3, while "3.5" throws.
                    if (pdLibelle == st_vente_niveau_max_saisie_mt_carbu && row["pd_valeur"].ToString().Trim().Length > 0) { vente_niveau_max_saisie_mt_carbu = Convert.ToInt32(row["pd_valeur"]); }
                    // O test on vente_valide_ligne_1: off unless the value is O.
                    if (pdLibelle == st_vente_valide_ligne_1) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_valide_ligne_1 = true; } 
                        else { vente_valide_ligne_1 = false; }
                    }
                    // O test on achat_montant_0: off for an empty value.
                    if (pdLibelle == st_achat_montant_0) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { achat_montant_0 = true; }
                        else { achat_montant_0 = false; } 
                    }
                    // O test on vente_quest_fusion_sc.
                    if (pdLibelle == st_vente_quest_fusion_sc) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_quest_fusion_sc = true; } 
                        else { vente_quest_fusion_sc = false; } 
                    }
                    // O test on vente_ticket_ref.
                    if (pdLibelle == st_vente_ticket_ref) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_ticket_ref = true; } 
                        else { vente_ticket_ref = false; } 
                    }
                    // O test on achat_stock_maj. It is read independently of
                    // achat_stock_affiche_avant_apres, which has its own label and row.
                    if (pdLibelle == st_achat_stock_maj) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { achat_stock_maj = true; }
                        else { achat_stock_maj = false; } 
                    }
                    if (pdLibelle == st_achat_stock_affiche_avant_apres)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { achat_stock_affiche_avant_apres = true; }
                        else { achat_stock_affiche_avant_apres = false; }
                    }
                    // The label field st_vente_compta_mvt sets vente_compta_mvt_caisse, whose name
                    // carries an extra ending. This is an O test.
                    if (pdLibelle == st_vente_compta_mvt) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_compta_mvt_caisse = true; } 
                        else { vente_compta_mvt_caisse = false; } 
                    }
                    if (pdLibelle == st_vente_wacom_sans_signature)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_wacom_sans_signature = false; }
                        else { vente_wacom_sans_signature = true; } 
                    }
                    // O test on vente_gnr_cli_credit. This is a separate option from
                    // vente_gnr_credit_uniquement, which is read further down from its own row.
                    if (pdLibelle == st_vente_gnr_cli_credit) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_gnr_cli_credit = true; } 
                        else { vente_gnr_cli_credit = false; } 
                    }
                    // O test on vente_reglement_client_credit: off unless O.
                    if (pdLibelle == st_vente_reglement_client_credit) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_reglement_client_credit = true; } 
                        else { vente_reglement_client_credit = false; } 
                    }
                    if (pdLibelle == st_fv_selection_periode_wacom)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { fv_selection_periode_wacom = true; }
                        else { fv_selection_periode_wacom = false; }
                    }
                    // N test on vente_gnr_a4: the option is on unless the value is N.
                    if (pdLibelle == st_vente_gnr_a4) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_gnr_a4 = false; } 
                        else { vente_gnr_a4 = true; }
                    }
                    // The paid-leave option also drives whether Class_infos_paye shows leave
                    // amounts, so the two always carry the same value.
                    if (pdLibelle == st_paye_valeur_cp) 
                    {
                        // Example: "n" makes both paye_valeur_cp and
                        // Class_infos_paye._affiche_montant_conges false. Any other value, empty
                        // included, makes both of them true.
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N"))
                        {
                            paye_valeur_cp = false;
                            ComptaPaye.PAYE.Class_infos_paye._affiche_montant_conges = false;
                        }
                        else 
                        { 
                            paye_valeur_cp = true;
                            ComptaPaye.PAYE.Class_infos_paye._affiche_montant_conges = true;
                        } 
                    }
                    // N test on vente_affiche_majo_ticket. The braces are laid out over several
                    // lines, but the value is read the same way as in the one-line tests.
                    if (pdLibelle == st_vente_affiche_majo_ticket) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N"))
                        { 
                            vente_affiche_majo_ticket = false;
                        }
                        else 
                        {
                            vente_affiche_majo_ticket = true;
                        }
                    }
                    // O test on vente_cacher_bc_credit: off unless the value is O.
                    if (pdLibelle == st_vente_cacher_bc_credit) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_cacher_bc_credit = true;
                        } 
                        else 
                        {
                            vente_cacher_bc_credit = false;
                        } 
                    }
                    // An empty id resets the field to 0, unlike the numeric settings that are
                    // skipped when empty. A non-empty value that is not an integer throws and
                    // stops the load.
                    if (pdLibelle == st_nfr_id_adblue) 
                    {
                        if(row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            // For a text value, Convert.ToInt32 accepts a sign and surrounding
                            // spaces, so "-5" gives -5 and " 7 " gives 7. "7.0" or "7a" throws
                            // instead. No range check follows the conversion.
                            nfr_id_adblue = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else
                        {
                            nfr_id_adblue = 0;
                        }
                    }
                    // Same rule as nfr_id_adblue: an empty value gives 0, an integer string is
                    // stored as its number, and anything else throws.
                    if (pdLibelle == st_nfr_id_gaz12) 
                    {
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            nfr_id_gaz12 = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else
                        {
                            nfr_id_gaz12 = 0;
                        }
                    }
                    // Same rule again, for nfr_id_gaz32.
                    if (pdLibelle == st_nfr_id_gaz32)
                    {
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            nfr_id_gaz32 = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else
                        {
                            nfr_id_gaz32 = 0;
                        }
                    }
                    // Same rule, for nfr_id_gaz39. A throw on any of these id rows stops the loop,
                    // so the rows after it are not read.
                    if (pdLibelle == st_nfr_id_gaz39)
                    {
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            nfr_id_gaz39 = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else
                        {
                            nfr_id_gaz39 = 0;
                        }
                    }
                    if (pdLibelle == st_vente_wacom_sign_f3) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_wacom_sign_f3 = true; 
                        } 
                        else 
                        {
                            vente_wacom_sign_f3 = false; 
                        }
                    }
                    // cli_verrou_seuil follows the id rule. An empty value resets it to 0, a value
                    // such as 500 is stored as 500, and non-integer text throws.
                    if (pdLibelle == st_cli_verrou_seuil) 
                    {
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            cli_verrou_seuil = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else
                        {
                            cli_verrou_seuil = 0;
                        }
                    }
                    // The default mail option is mirrored into ComptaPaye.Class_parametres so that
                    // the accounting and payroll screens use the same choice.
                    if (pdLibelle == st_mail_par_defaut) 
                    {
                        // O test: for example, "O" sets mail_par_defaut and its ComptaPaye copy to
                        // true, while "N" or an empty value sets both to false.
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            mail_par_defaut = true;
                            BraleZo.ComptaPaye.Class_parametres.mail_par_defaut = true;
                        } 
                        else 
                        {
                            mail_par_defaut = false;
                            BraleZo.ComptaPaye.Class_parametres.mail_par_defaut = false;
                        } 
                    }
                    // O test on achat_import_frais_doss_6081: off unless the value is O.
                    if (pdLibelle == st_achat_import_frais_doss_6081) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            achat_import_frais_doss_6081 = true; 
                        } 
                        else 
                        {
                            achat_import_frais_doss_6081 = false; 
                        }
                    }
                    // O test on fv_affich_ref_saisie. The opening brace sits on the if line, but
                    // the logic is the same as in the other tests.
                    if (pdLibelle == st_fv_affich_ref_saisie) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { 
                            fv_affich_ref_saisie = true; 
                        } 
                        else 
                        {
                            fv_affich_ref_saisie = false;
                        } 
                    }
                    // O test on vente_telecollecte_billetage_auto.
                    if (pdLibelle == st_vente_telecollecte_billetage_auto) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            vente_telecollecte_billetage_auto = true; 
                        } 
                        else 
                        {
                            vente_telecollecte_billetage_auto = false;
                        } 
                    }
                    // O test on vente_cumul_qte_meme_produit: off when the value is empty.
                    if (pdLibelle == st_vente_cumul_qte_meme_produit) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_cumul_qte_meme_produit = true; 
                        } 
                        else 
                        {
                            vente_cumul_qte_meme_produit = false; 
                        }
                    }
                    // When this value is empty, the maximum reference length falls back to 19. The
                    // stored value is not limited to any range here.
                    if (pdLibelle == st_art_longueur_max_ref)
                    {
                        // Unlike the other numeric settings, this one is stored on Class_params,
                        // so code that reads Class_params.longueur_max_ref gets the loaded value.
                        // For example, "25" gives 25 and an empty value gives the 19 fallback.
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            Class_params.longueur_max_ref = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else
                        {
                            Class_params.longueur_max_ref = 19;
                        }
                    }
                    // O test on choix_agence. A separate option, vente_choix_agence, has its own
                    // label and is read further down.
                    if (pdLibelle == st_choix_agence) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            choix_agence = true; 
                        } 
                        else 
                        {
                            choix_agence = false;
                        } 
                    }
                    // O test on fv_affich_code_image.
                    if (pdLibelle == st_fv_affich_code_image) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            fv_affich_code_image = true; 
                        } 
                        else 
                        {
                            fv_affich_code_image = false; 
                        }
                    }
                    // O test on inv_elem_unite: off unless O.
                    if (pdLibelle == st_inv_elem_unite) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            inv_elem_unite = true; 
                        } 
                        else 
                        {
                            inv_elem_unite = false; 
                        }
                    }
                    // O test on commande_produit_etat: off for an empty value.
                    if (pdLibelle == st_commande_produit_etat) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            commande_produit_etat = true;
                        } 
                        else 
                        {
                            commande_produit_etat = false; 
                        }
                    }
                    // N test on commande_produit_UVC. Unlike commande_produit_etat just above, it
                    // is on when the value is empty.
                    if (pdLibelle == st_commande_produit_UVC) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) 
                        {
                            commande_produit_UVC = false;
                        } 
                        else 
                        {
                            commande_produit_UVC = true; 
                        }
                    }
                    // O test on vente_ouvre_tiroir_caisse.
                    if (pdLibelle == st_vente_ouvre_tiroir_caisse) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_ouvre_tiroir_caisse = true; 
                        } 
                        else 
                        {
                            vente_ouvre_tiroir_caisse = false; 
                        }
                    }
                    // The label field st_compta_individualise_ecr_cli sets
                    // compta_individualise_cli, which has a shorter name. This is an O test.
                    if (pdLibelle == st_compta_individualise_ecr_cli) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            compta_individualise_cli = true;
                        } 
                        else 
                        {
                            compta_individualise_cli = false; 
                        }
                    }
                    // O test on fv_envoi_mail_auto: off unless the value is O.
                    if (pdLibelle == st_fv_envoi_mail_auto) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            fv_envoi_mail_auto = true; 
                        } 
                        else 
                        {
                            fv_envoi_mail_auto = false; 
                        }
                    }
                    // O test on fv_pu_rem_facture.
                    if (pdLibelle == st_fv_pu_rem_facture) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            fv_pu_rem_facture = true; 
                        } 
                        else 
                        {
                            fv_pu_rem_facture = false; 
                        }
                    }
                    // O test on vente_choix_agence. It is independent of choix_agence, and each
                    // option takes its value from its own row.
                    if (pdLibelle == st_vente_choix_agence) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_choix_agence = true;
                        } 
                        else 
                        {
                            vente_choix_agence = false;
                        } 
                    }
                    // O test on vente_recherche_entree.
                    if (pdLibelle == st_vente_recherche_entree) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_recherche_entree = true; 
                        } 
                        else 
                        {
                            vente_recherche_entree = false; 
                        }
                    }
                    // O test on achat_recherche_ancienne.
                    if (pdLibelle == st_achat_recherche_ancienne) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            achat_recherche_ancienne = true; 
                        } 
                        else 
                        {
                            achat_recherche_ancienne = false; 
                        } 
                    }
                    // O test on vente_demande_imprimante: off for an empty value.
                    if (pdLibelle == st_vente_demande_imprimante) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_demande_imprimante = true; 
                        } 
                        else 
                        {
                            vente_demande_imprimante = false;
                        } 
                    }
                    // O test on art_etik_pricer. It is read separately from art_etik_stock, so the
                    // two can be on together.
                    if (pdLibelle == st_art_etik_pricer)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            art_etik_pricer = true;
                        } 
                        else 
                        {
                            art_etik_pricer = false;
                        }
                    }
                    // O test on art_etik_stock.
                    if (pdLibelle == st_art_etik_stock)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            art_etik_stock = true;
                        }
                        else 
                        {
                            art_etik_stock = false;
                        }    
                    }
                    // N test on vente_fidel_tel, while fid_force_tel_code below uses the O test.
                    // If both rows are present but empty, the first option is on and the second is
                    // off.
                    if (pdLibelle == st_vente_fidel_tel) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { vente_fidel_tel = false; } 
                        else { vente_fidel_tel = true; } 
                    }
                    if (pdLibelle == st_fid_force_tel_code) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { fid_force_tel_code = true; } 
                        else { fid_force_tel_code = false; } 
                    }
                    // O test on vente_affiche_remarque_client.
                    if (pdLibelle == st_vente_affiche_remarque_client)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_affiche_remarque_client = true; }
                        else { vente_affiche_remarque_client = false; }
                    }
                    // O test on vente_confirme_remise_carbu: off unless O.
                    if (pdLibelle == st_vente_confirme_remise_carbu) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { vente_confirme_remise_carbu = true; } 
                        else { vente_confirme_remise_carbu = false; }
                    }
                        // An empty value sets vente_montant_remise_carbu to 0, and a non-integer
                        // one throws. For example, "10" gives 10.
                        if (pdLibelle == st_vente_montant_remise_carbu) 
                        {
                        // The empty check runs on the trimmed, upper-cased text, but
                        // Convert.ToInt32 gets the raw text. Convert.ToInt32 on a string accepts
                        // surrounding white space, so a padded number still converts.
                        if (row["pd_valeur"].ToString().Trim().ToUpper().Length > 0)
                        {
                            vente_montant_remise_carbu = Convert.ToInt32(row["pd_valeur"].ToString());
                        }
                        else
                        {
                            vente_montant_remise_carbu = 0;
                        }
                    }
                    // N test: vente_affiche_remise_carbu is on unless the value is N, which is the
                    // opposite default from vente_confirme_remise_carbu.
                    if (pdLibelle == st_vente_affiche_remise_carbu) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) 
                        {
                            vente_affiche_remise_carbu = false; 
                        } 
                        else 
                        {
                            vente_affiche_remise_carbu = true;
                        }
                    }
                    if (pdLibelle == st_vente_cache_solde_cli_niveau)
                    {
                        // Same conversion as for vente_montant_remise_carbu: an empty value gives
                        // 0, " 2 " gives 2, and text such as "abc" throws and ends the load.
                        if (row["pd_valeur"].ToString().Trim().ToUpper().Length > 0)
                        {
                            vente_cache_solde_cli_niveau = Convert.ToInt32(row["pd_valeur"].ToString());
                        }
                        else
                        {
                            vente_cache_solde_cli_niveau = 0;
                        }
                    }
                    // O test on fv_affich_nom_courant.
                    if (pdLibelle == st_fv_affich_nom_courant) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            fv_affich_nom_courant = true; 
                        } 
                        else 
                        {
                            fv_affich_nom_courant = false;
                        }
                    }
                    // O test on vente_tacos: off unless O.
                    if (pdLibelle == st_vente_tacos) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_tacos = true; 
                        } 
                        else 
                        {
                            vente_tacos = false; 
                        } 
                    }
                    // O test on billetage_remise_banque.
                    if (pdLibelle == st_billetage_remise_banque) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            billetage_remise_banque = true; 
                        } 
                        else 
                        {
                            billetage_remise_banque = false; 
                        }
                    }
                    // O test on ne_pas_imprimer_ticket_client_fidel. Here O turns the flag on, and
                    // what the flag means is inverted by its own name.
                    if (pdLibelle == st_ne_pas_imprimer_ticket_client_fidel)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            ne_pas_imprimer_ticket_client_fidel = true; 
                        } 
                        else 
                        {
                            ne_pas_imprimer_ticket_client_fidel = false; 
                        }
                    }
                    // N test on achat_calcul_stock: the option is on unless the value is N.
                    if (pdLibelle == st_achat_calcul_stock) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) 
                        { 
                            achat_calcul_stock = false; 
                        } 
                        else 
                        {
                            achat_calcul_stock = true; 
                        } 
                    }
                    // O test on vente_detail_solde_ticket_client.
                    if (pdLibelle == st_vente_detail_solde_ticket_client) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            vente_detail_solde_ticket_client = true; 
                        } 
                        else 
                        {
                            vente_detail_solde_ticket_client = false; 
                        }
                    }
                    // N test on compta_recharge_ecr_visu: an empty value keeps it on.
                    if (pdLibelle == st_compta_recharge_ecr_visu) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) 
                        { 
                            compta_recharge_ecr_visu = false; 
                        } 
                        else 
                        { 
                            compta_recharge_ecr_visu = true;
                        } 
                    }
                    // O test on fv_lettre_change.
                    if (pdLibelle == st_fv_lettre_change) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            fv_lettre_change = true; 
                        } 
                        else 
                        {
                            fv_lettre_change = false; 
                        } 
                    }
                    // O test on vente_allege_reset.
                    if (pdLibelle == st_vente_allege_reset) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_allege_reset = true; 
                        } 
                        else 
                        {
                            vente_allege_reset = false; 
                        }
                    }
                    // O test on vente_prix_ht: off unless O.
                    if (pdLibelle == st_vente_prix_ht) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            vente_prix_ht = true; 
                        } 
                        else 
                        { 
                            vente_prix_ht = false; 
                        }
                    }
                    // O test on ticket_recap_famille.
                    if (pdLibelle == st_ticket_recap_famille) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            ticket_recap_famille = true; 
                        } 
                        else 
                        { 
                            ticket_recap_famille = false;
                        } 
                    }
                    // The option set here, wac_cache_bouton_valid_tablette, does not share its
                    // name with the label field, so search for it by the option name. This is an O
                    // test.
                    if (pdLibelle == st_v_bloc_sign_wacom)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            wac_cache_bouton_valid_tablette = true;
                        }
                        else 
                        {
                            wac_cache_bouton_valid_tablette = false;
                        }  
                    }
                    // O test on wac_force_signature.
                    if (pdLibelle == st_wac_force_signature) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            wac_force_signature = true;
                        } 
                        else 
                        { 
                            wac_force_signature = false; 
                        }
                    }
                    // O test on wac_non_affich_bl_envoi.
                    if (pdLibelle == st_wac_non_affich_bl_envoi) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            wac_non_affich_bl_envoi = true; 
                        } 
                        else 
                        { 
                            wac_non_affich_bl_envoi = false; 
                        } 
                    }
                    // Choosing the client centralising account also sets the accounting account
                    // number. The value is 41110000 when the option is O, and 41010000 for any
                    // other value, including empty. Keep all three assignments together so the
                    // flag and the account never disagree.
                    if (pdLibelle == st_cli_centr_411) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            Class_params.cli_centr_411 = true;
                            BraleZo.ComptaPaye.Class_parametres.cli_centr_411 = true;
                            BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur = 41110000;
                        } 
                        else 
                        {
                            Class_params.cli_centr_411 = false;
                            BraleZo.ComptaPaye.Class_parametres.cli_centr_411 = false;
                            BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur = 41010000;
                        }
                    }
                    // O test on ventes_negatives_auto_controle: off unless O.
                    if (pdLibelle == st_ventes_negatives_auto_controle) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            ventes_negatives_auto_controle = true; 
                        } 
                        else 
                        { 
                            ventes_negatives_auto_controle = false; 
                        } 
                    }
                    // The same rule as the other numeric settings applies here: an empty value
                    // keeps the previous maximum, and a non-integer value throws.
                    if (pdLibelle == st_ag_nb_pose_max_jour && row["pd_valeur"].ToString().Trim().Length > 0 )
                        { ag_nb_pose_max_jour = Convert.ToInt32(row["pd_valeur"]); }
                    // O test on vente_col_prix_majo.
                    if (pdLibelle == st_vente_col_prix_majo) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            vente_col_prix_majo = true; 
                        } 
                        else 
                        {
                            vente_col_prix_majo = false;
                        }
                    }
                    // O test on report_libelle.
                    if (pdLibelle == st_report_libelle) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            report_libelle = true; 
                        } 
                        else 
                        {
                            report_libelle = false; 
                        }
                    }
                    // O test on achat_utilise_pcb.
                    if (pdLibelle == st_achat_utilise_pcb) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            achat_utilise_pcb = true; 
                        } 
                        else 
                        { 
                            achat_utilise_pcb = false; 
                        }
                    }
                    // The timer delay is read in minutes. An empty value keeps the current delay.
                    if (pdLibelle == st_timer_close && row["pd_valeur"].ToString().Trim().Length > 0) 
                        { 
                            // Example: "15" stores 15 in timer_close_minutes. The value is kept as
                            // read, with no change of unit in this method, and "0" or a negative
                            // number is accepted.
                            timer_close_minutes = Convert.ToInt32(row["pd_valeur"]);
                    }
                    // O test on controle_non_imprime: off unless O.
                    if (pdLibelle == st_controle_non_imprime) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            controle_non_imprime = true; 
                        } 
                        else 
                        { 
                            controle_non_imprime = false; 
                        } 
                    }
                    // Here TryParse is checked first, so a non-numeric value leaves the current
                    // level unchanged instead of throwing. An empty value sets the level to 0.
                    if (pdLibelle == st_achat_zone_montant_niveau)
                    {
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        {
                            int res = 0;
                            // For a text value, int.TryParse uses the same integer style and
                            // current culture as the Convert.ToInt32 call below. When TryParse
                            // succeeds, that call therefore gives the same number and does not
                            // throw.
                            if (int.TryParse(row["pd_valeur"].ToString(), out res))
                            {
                                // Example: "abc" leaves achat_zone_montant_niveau as it was, "2"
                                // stores 2, and an empty value goes to the else branch and stores
                                // 0.
                                achat_zone_montant_niveau = Convert.ToInt32(row["pd_valeur"]);
                            }
                        }
                        else
                        {
                            achat_zone_montant_niveau = 0;
                        }
                     }
                    // The credit range is kept as trimmed text with no check, so an empty value
                    // gives an empty range.
                    if (pdLibelle == st_vente_plage_credit)
                        { 
                            vente_plage_credit = row["pd_valeur"].ToString().Trim(); 
                    }
                    // Seeing deactivated client accounts is mirrored into the ComptaPaye option
                    // for inactive accounts. Only N turns both off.
                    if (pdLibelle == st_cli_voir_compte_desactive)
                    {
                        // N test: for example, "N" turns cli_voir_compte_desactivé and the
                        // ComptaPaye flag off together, while an empty value turns both on.
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N"))
                        {
                            cli_voir_compte_desactivé = false;
                            BraleZo.ComptaPaye.Class_parametres.voir_compte_cli_inactif = false;
                        }
                        else
                        {
                            cli_voir_compte_desactivé = true;
                            BraleZo.ComptaPaye.Class_parametres.voir_compte_cli_inactif = true; 
                        }
                    }
                    if (pdLibelle == st_vente_famille_cadeau_client) 
                    {
                        // An empty value gives 0 for vente_famille_cadeau_client. A value such as
                        // "12" is stored as 12, and non-integer text throws and stops the load.
                        if (row["pd_valeur"].ToString().Trim().Length > 0)
                        { 
                            vente_famille_cadeau_client = Convert.ToInt32(row["pd_valeur"].ToString());
                        } 
                        else 
                        { 
                            vente_famille_cadeau_client = 0; 
                        }
                    }
                    // O test on vente_gnr_credit_uniquement: off unless O.
                    if (pdLibelle == st_vente_gnr_credit_uniquement) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_gnr_credit_uniquement = true;
                        } 
                        else 
                        { 
                            vente_gnr_credit_uniquement = false; 
                        }
                    }
                    // O test on vente_bloque_cli_2_fac.
                    if (pdLibelle == st_vente_bloque_cli_2_fac) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            vente_bloque_cli_2_fac = true; 
                        } 
                        else 
                        { 
                            vente_bloque_cli_2_fac = false; 
                        }
                    }
                    // The label field st_wac_recu_reglt_fourn and the option wac_recu_regl_fourn
                    // are spelled differently. This is an O test.
                    if (pdLibelle == st_wac_recu_reglt_fourn) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            wac_recu_regl_fourn = true; 
                        } 
                        else 
                        { 
                            wac_recu_regl_fourn = false; 
                        }     
                    }
                    // O test on wac_nb.
                    if (pdLibelle == st_wac_nb)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            wac_nb = true;
                        }
                        else
                        {
                            wac_nb = false;
                        }
                    }
                    // O test on wac_reduit: off unless O.
                    if (pdLibelle == st_wac_reduit)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            wac_reduit = true;
                        }
                        else
                        {
                            wac_reduit = false;
                        }
                    }
                    // O test on controle_sc_edition_pdf. It is independent of edition_pdf_bralezo,
                    // which is read further down without upper-casing.
                    if (pdLibelle == st_controle_sc_edition_pdf) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        {
                            controle_sc_edition_pdf = true; 
                        } 
                        else 
                        {
                            controle_sc_edition_pdf = false; 
                        }
                    }
                    // This test compares with the empty string instead of checking the length. On
                    // trimmed text both forms behave the same. For example, "3" stores 3.
                    if (pdLibelle == st_controle_nb_caisse_non_clot) 
                    {
 
                        // An empty value leaves the count of unclosed tills unchanged; there is no
                        // reset to 0.
                        if (row["pd_valeur"].ToString().Trim() != "" )
                        {
                            // A database NULL reads as empty text and is skipped, so it never
                            // reaches this conversion.
                            controle_nb_caisse_non_clot = Convert.ToInt32(row["pd_valeur"]);
                        }
                    }
                    if (pdLibelle == st_controle_arret_caisse) 
                    {
                        // Unlike most settings, this value is not upper-cased, so a lower-case n
                        // still leaves the till-stop check on. Any value other than exactly N also
                        // keeps it on, which matches the default of true set before the loop.
                        if (row["pd_valeur"].ToString().Trim() == "N") 
                        {
                            controle_arret_caisse = false;
                        }
                        else
                        {
                            controle_arret_caisse = true; 
                        }
                    }
                    if (pdLibelle == st_edition_pdf_bralezo) 
                    {
                        // Only an upper-case O turns PDF editing on, because the value is not
                        // upper-cased. A lower-case o turns it off.
                        if (row["pd_valeur"].ToString().Trim() == "O") 
                        { 
                            edition_pdf_bralezo = true;
                        } 
                        else 
                        {
                            edition_pdf_bralezo = false; 
                        }
                    }
                    // This line runs for every row, not only for the PDF row. Class_params.formPdf
                    // therefore always ends up equal to edition_pdf_bralezo after the last row,
                    // whatever the order of the rows.
                    Class_params.formPdf = edition_pdf_bralezo;
                    if (pdLibelle == st_controle_art_sensibles_ventes) 
                    { 
                        // As with the PDF setting, the value is compared without upper-casing, so
                        // only an upper-case O turns it on.
                        if (row["pd_valeur"].ToString().Trim() == "O") 
                        { 
                            controle_art_sensibles_ventes = true; 
                        } 
                        else 
                        { 
                            controle_art_sensibles_ventes = false;
                        }
                    }
                    // An empty value sets the snack client to 0. A non-integer value throws and
                    // stops the load.
                    if (pdLibelle == st_vente_client_snack) 
                    {
                        if(row["pd_valeur"].ToString().Trim().Length >0 )
                        {
                            vente_client_snack = Convert.ToInt32(row["pd_valeur"]);
                        }
                        else { vente_client_snack = 0; }
                    }
                    // O test on regcli_virement: off unless O.
                    if (pdLibelle == st_regcli_virement) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { regcli_virement = true; }
                        else { regcli_virement = false; } 
                    }
                    // O test on tactile_sans_clavier.
                    if (pdLibelle == st_tactile_sans_clavier) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) { tactile_sans_clavier = true; } 
                        else { tactile_sans_clavier = false; } 
                    }
                    // N test on controle_sequence: the option is on unless the value is N, so an
                    // empty value keeps it on.
                    if (pdLibelle == st_controle_sequence) 
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("N")) { controle_sequence = false; } 
                        else { controle_sequence = true; } 
                    }
                    // O test on controle_ne_pas_imprimer_sous_caisse.
                    if (pdLibelle == st_controle_ne_pas_imprimer_sous_caisse)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O")) 
                        { 
                            controle_ne_pas_imprimer_sous_caisse = true; 
                        } 
                        else 
                        {
                            controle_ne_pas_imprimer_sous_caisse = false; 
                        } 
                    }
                    // O test on vente_non_cheque_portefeuille.
                    if (pdLibelle == st_vente_non_cheque_portefeuille)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            vente_non_cheque_portefeuille = true;
                        }
                        else
                        {
                            vente_non_cheque_portefeuille = false;
                        }
                    }
                    // O test on controle_2_volumes_sous_caisse: off unless O.
                    if (pdLibelle == st_controle_2_volumes_sous_caisse)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            controle_2_volumes_sous_caisse = true;
                        }
                        else
                        {
                            controle_2_volumes_sous_caisse = false;
                        }
                    }
                    // O test on art_val_puaht. It is a separate option from art_coeff_puaht, which
                    // is read from its own label near the top of the loop.
                    if (pdLibelle == st_art_val_puaht)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            art_val_puaht = true;
                        }
                        else
                        {
                            art_val_puaht = false;
                        }
                    }
                    // O test on fv_nepas_afficher_colonne_prop_facture.
                    if (pdLibelle == st_fv_nepas_afficher_colonne_prop_facture)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            fv_nepas_afficher_colonne_prop_facture = true;
                        }
                        else
                        {
                            fv_nepas_afficher_colonne_prop_facture = false;
                        }
                    }
                    // O test on v_cont_cli_carbu_bleu: off unless O.
                    if (pdLibelle == st_v_cont_cli_carbu_bleu)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            v_cont_cli_carbu_bleu = true;
                        }
                        else
                        {
                            v_cont_cli_carbu_bleu = false;
                        }
                    }
                    // This is the last label tested for each row. After it the loop moves on to
                    // the next row, and once every row is done the method returns without giving
                    // the caller any result.
                    if (pdLibelle == st_v_gm_vending_reseau)
                    {
                        if (row["pd_valeur"].ToString().Trim().ToUpper() == ("O"))
                        {
                            v_gm_vending_reseau = true;
                        }
                        else
                        {
                            v_gm_vending_reseau = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged, with the current company name and the code 603, and
                // then the method returns normally. Callers therefore cannot tell whether the
                // settings were fully loaded.
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion #

    }
}
