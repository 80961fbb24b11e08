/*
 * Holds the current company's payroll settings in static fields and converts hour values between
 * decimal hours and an hours.minutes form. Charger_infos_paye fills the fields from three tables
 * in turn: one infos_paye row for identity, contribution and display settings, the param_divers
 * row 38 for the minutes flag, and the first postes_cotisations_sociales row for ledger account
 * numbers. Until a load reaches a field, it keeps its initializer value or the value from the
 * previous load. NombreVersHeure and HeureVersNombre read _minutes_en_centiemes_heure, so their
 * result depends on whether a load has set that flag. In every method, an exception goes to
 * ClassErreur.Erreur and the method falls back to a default result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Every member is static, so all callers in the process share one copy of these settings, and
    /// that copy changes only when Charger_infos_paye writes to it.
    /// </summary>
    public class Class_infos_paye
    {
        public static string _code_ape = "";
        public static string _ursaaf = "";
        public static string _num_ursaaf = "";
        public static string _assedic = "";
        public static string _convention = "";
        /// <summary>
        /// Filled through Convert.ToInt16, so a stored value outside the Int16 range throws during
        /// loading.
        /// </summary>
        public static int _periode_anciennete = 0;
        public static int _pourc_anciennete = 0; 
        public static string _code_org_retraite_emp = "";
        public static string _num_rattach_retraite_emp = "";
        public static string _code_org_retraite_cad = "";
        public static string _num_rattach_retraite_cad = "";
        public static string _code_capimmec_cad = "";
        public static string _num_capimmec_cad = "";
        public static string _renfort_lodeom = "";
        public static string _lodeom = "";
        /// <summary>
        /// Unlike the seniority fields, an empty column does not reset this to 0; the value from
        /// the previous load, or 0 before any load, stays.
        /// </summary>
        public static int _cpt_tiket_resto=0;
        public static string _secteur_at = "";
        public static string _risque_at = "";
        public static string _plus_19 = "";
        public static string _plus_9 = "";
        public static string _plus_49 = "";
        public static string _organisme_formation = "";
        /// <summary>
        /// Loading never leaves this empty, because a blank column is replaced by the fixed code
        /// assigned further down.
        /// </summary>
        public static string _code_idcc = "";
        /// <summary>
        /// Loading can only switch these four display flags to false, and only when the column
        /// holds N. Any other value leaves the flag as it already was.
        /// </summary>
        public static bool _aff_coeff = true;
        public static bool _aff_emploi = true;
        public static bool _aff_contrat = true;
        public static bool _aff_categorie = true;
        /// <summary>
        /// Keeps O only until a successful load, which copies the trimmed, uppercased column as it
        /// stands, including an empty value.
        /// </summary>
        public static string _cice = "O";
        public static string _org_dispo = "";
        public static string _mutuelle_num_contrat = "";
        public static string _mutuelle_nom = "";
        public static string _mutuelle_adr1 = "";
        public static string _mutuelle_adr2 = "";
        public static string _mutuelle_code_organisme = "";
        public static string _mutuelle_code_delegataire = "";
        public static string _mutuelle_code_option = "";
        public static string _mutuelle_code_population = "";
        
        public static string _prevoyance_num_contrat = "";
        public static string _prevoyance_nom = "";
        public static string _prevoyance_adr1 = "";
        public static string _prevoyance_adr2 = "";
        public static string _prevoyance_code_organisme = "";
        public static string _prevoyance_code_delegataire = "";
        public static string _prevoyance_code_option = "";
        public static string _prevoyance_code_population = "";
        public static string _taxe_salaire = "O";
        /// <summary>
        /// Keeps this default unless the ip_compte_pas column is non-blank and not zero.
        /// </summary>
        public static int _compte_pas = 44210000;
        public const decimal to_indem_chom_part_min = (decimal)8.11, to_indem_chom_part_max = (decimal)31.97;
        public static bool _affiche_montant_conges = true;
        /// <summary>
        /// When true, NombreVersHeure and HeureVersNombre return their argument unchanged. Only the
        /// param_divers row with pd_id 38 sets this flag.
        /// </summary>
        public static bool _minutes_en_centiemes_heure = false;
        // CHARGE du patron 
        public const string iddc_resto_rapide = "1501";
        /// <summary>
        /// Each account field below is overwritten from the first postes_cotisations_sociales row.
        /// The initializers only apply while no load has reached that query.
        /// </summary>
        public static int _compte_ursaaf_tiers = 43100000;
        public static int _compte_ursaaf_charges = 0;
        public static int _compte_agirc_tiers = 0;
        public static int _compte_agirc_charges = 0;
        public static int _compte_assedic_tiers = 0;
        public static int _compte_assedic_charges = 0;
        public static int _compte_transport_tiers = 0;
        public static int _compte_transport_charges = 0;
        public static int _compte_taxe_salaire_tiers = 0;
        public static int _compte_taxe_salaire_charges = 0;
        public static int _compte_taxe_apprentissage_tiers = 0;
        public static int _compte_taxe_apprentissage_charges = 0;
        public static int _compte_formation_continue_tiers = 0;
        public static int _compte_formation_continue_charges = 0;
        public static int _compte_construction_tiers = 0;
        public static int _compte_construction_charges = 0;
        public static bool _taxe_salaire_avec_carbu = false;
        public static bool _prime_anciennete_maintien_absence = false;
        public static bool _prime_anciennete_salaire_mini_conv = false;
        public static bool _salaire_base_salaire_mini_conv = false;

        public static int nb_emp_lodeom_max = 11;
        /// <summary>
        /// Loading sets this true when the column is O or blank, so an empty database value counts
        /// as enabled.
        /// </summary>
        public static bool cp_maladie = true;
        public static bool regroupe_conges = true;

        /// <summary>
        /// Runs three queries on one ClassBD, reusing its Cmd by changing CommandText and setting
        /// the adapter's SelectCommand before each Fill. The queries run in order, and any
        /// exception skips everything after the failing step.
        /// </summary>
        public static void Charger_infos_paye()
        {
            ClassBD coBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Every column read from the row below must be in this list, because the DataRow
                // indexer throws ArgumentException on an unknown column name.
                coBD.Cmd.CommandText = "select   ip_code_ape,ip_ursaaf,ip_num_ursaaf,ip_assedic,ip_convention,ip_periode_anciennete,  ip_pourc_anciennete,ip_code_org_retraite_emp,ip_num_rattach_retraite_emp,  ip_code_org_retraite_cad,ip_num_rattach_retraite_cad,ip_code_capimmec_cad,  ip_num_capimmec_cad,  ip_compte_tiket_resto,ip_renfort_lodeom,ip_secteur_at,ip_plus_19,ip_lodeom,ip_risque_at,ip_org_formation,ip_idcc  ,ip_affiche_coeff,ip_affiche_contrat,ip_affiche_emploi,ip_affiche_categorie,ip_cice,ip_org_dispo  ,ip_mutuelle_num_contrat,ip_mutuelle_nom,ip_mutuelle_adr1,ip_mutuelle_adr2, ip_prevoyance_num_contrat,ip_prevoyance_nom,ip_prevoyance_adr1,ip_prevoyance_adr2  ,ip_mutuelle_code_org,ip_mutuelle_code_delegataire,ip_mutuelle_code_population,ip_mutuelle_code_option,  ip_prevoyance_code_org,ip_prevoyance_code_delegataire,ip_prevoyance_code_population,ip_prevoyance_code_option ,ip_plus_9,ip_compte_pas ,ip_taxe_salaire,ip_plus_49,ip_taxe_sal_carbu,ip_prime_anciennete_perm  ,ip_prime_anciennete_basee_sur_salaire_mini_conv,ip_salaire_base_mini_base_sur_salaire_conv   , ip_cp_maladie, ip_regroupe_conges  from infos_paye";
                coBD.DataAdapter.SelectCommand = coBD.Cmd;

                DataTable dt = new DataTable();
                coBD.DataAdapter.Fill(dt);
                // Fields are read only when exactly one row exists. Zero or several rows show a
                // message, leave the fields as they were, and loading still continues with the
                // queries that follow.
                if (dt.Rows.Count == 1)
                {
                    DataRow r = dt.Rows[0];

                    _code_ape = r["ip_code_ape"].ToString();

                    _ursaaf = r["ip_ursaaf"].ToString();
                    _num_ursaaf = r["ip_num_ursaaf"].ToString();
                    _assedic = r["ip_assedic"].ToString();
                    _convention = r["ip_convention"].ToString();
                    // An empty column counts as 0 (no seniority bonus); Convert.ToInt16 throws on a non-numeric
                    // column, and the catch below then skips every remaining field and the later queries.
                    if (r["ip_periode_anciennete"].ToString().Trim() != "") { _periode_anciennete = Convert.ToInt16(r["ip_periode_anciennete"].ToString()); } else { _periode_anciennete = 0; }
                    if (r["ip_pourc_anciennete"].ToString().Trim() != "") { _pourc_anciennete = Convert.ToInt16(r["ip_pourc_anciennete"].ToString()); } else { _pourc_anciennete = 0; }
                    _code_org_retraite_emp = r["ip_code_org_retraite_emp"].ToString();
                    _num_rattach_retraite_emp = r["ip_num_rattach_retraite_emp"].ToString();
                    _code_org_retraite_cad = r["ip_code_org_retraite_cad"].ToString();
                    _num_rattach_retraite_cad = r["ip_num_rattach_retraite_cad"].ToString();
                    _code_capimmec_cad = r["ip_code_capimmec_cad"].ToString();
                    _num_capimmec_cad = r["ip_num_capimmec_cad"].ToString();
                    _renfort_lodeom = r["ip_renfort_lodeom"].ToString();
                    _lodeom = r["ip_lodeom"].ToString();
                    _risque_at = r["ip_risque_at"].ToString();
                    _secteur_at = r["ip_secteur_at"].ToString();
                    _organisme_formation = r["ip_org_formation"].ToString();
                    if (r["ip_compte_tiket_resto"].ToString().Trim()!="")
                    {
                        _cpt_tiket_resto = Convert.ToInt32(r["ip_compte_tiket_resto"].ToString());
                    }
                    if (r["ip_idcc"].ToString().Trim()!="")
                    {
                        _code_idcc = r["ip_idcc"].ToString().Trim();
                    }
                    else
                    {
                        // Fallback code used whenever ip_idcc is blank, so callers always see a
                        // non-empty value.
                        _code_idcc = "1225";
                    }
                    // The comparison trims and uppercases first, so " n" also hides the item.
                    if (r["ip_affiche_coeff"].ToString().Trim().ToUpper() == "N") { _aff_coeff = false; }
                    if (r["ip_affiche_contrat"].ToString().Trim().ToUpper() == "N") { _aff_contrat = false; }
                    if (r["ip_affiche_emploi"].ToString().Trim().ToUpper() == "N") { _aff_emploi = false; }
                    if (r["ip_affiche_categorie"].ToString().Trim().ToUpper() == "N") { _aff_categorie = false; }
                    _cice = r["ip_cice"].ToString().Trim().ToUpper();
                    _org_dispo = r["ip_org_dispo"].ToString();
                    
                    // Only an O is copied; any other value sets the field back to empty.
                    if (r["ip_plus_19"].ToString().ToUpper() == "O") { _plus_19 = "O"; } else { _plus_19 = ""; }
                    if (r["ip_plus_9"].ToString().ToUpper() == "O") { _plus_9 = "O"; } else { _plus_9 = ""; }
                    if (r["ip_plus_49"].ToString().ToUpper() == "O") { _plus_49 = "O"; } else { _plus_49 = ""; }
                    if (r["ip_taxe_sal_carbu"].ToString().ToUpper() == "O") { _taxe_salaire_avec_carbu = true; } else { _taxe_salaire_avec_carbu = false; }

                    // Names and addresses are trimmed and uppercased, while the organisation,
                    // delegate, option and population codes further down are only trimmed, keeping
                    // their original case.
                    _mutuelle_num_contrat=r["ip_mutuelle_num_contrat"].ToString().Trim().ToUpper();
                    _mutuelle_nom=r["ip_mutuelle_nom"].ToString().Trim().ToUpper();
                    _mutuelle_adr1=r["ip_mutuelle_adr1"].ToString().Trim().ToUpper();
                    _mutuelle_adr2=r["ip_mutuelle_adr2"].ToString().Trim().ToUpper();
                    _prevoyance_num_contrat = r["ip_prevoyance_num_contrat"].ToString().Trim().ToUpper();
                    _prevoyance_nom = r["ip_prevoyance_nom"].ToString().Trim().ToUpper();
                    _prevoyance_adr1 = r["ip_prevoyance_adr1"].ToString().Trim().ToUpper();
                    _prevoyance_adr2 = r["ip_prevoyance_adr2"].ToString().Trim().ToUpper();
                    _prevoyance_code_organisme=r["ip_prevoyance_code_org"].ToString().Trim();
                    _prevoyance_code_delegataire=r["ip_prevoyance_code_delegataire"].ToString().Trim();
                    _prevoyance_code_option=r["ip_prevoyance_code_option"].ToString().Trim();
                    _prevoyance_code_population=r["ip_prevoyance_code_population"].ToString().Trim();
                    _mutuelle_code_organisme = r["ip_mutuelle_code_org"].ToString().Trim();
                    _mutuelle_code_delegataire = r["ip_mutuelle_code_delegataire"].ToString().Trim();
                    _mutuelle_code_option = r["ip_mutuelle_code_option"].ToString().Trim();
                    _mutuelle_code_population = r["ip_mutuelle_code_population"].ToString().Trim();
                    // The length check runs first, so Convert.ToInt32 only sees a non-blank value.
                    // A non-numeric value throws, and the catch then skips everything after it.
                    if (r["ip_compte_pas"].ToString().Trim().Length>0 && Convert.ToInt32(r["ip_compte_pas"])!=0)
                    {
                        _compte_pas = Convert.ToInt32(r["ip_compte_pas"]);
                    }
                    // Uppercased but not trimmed, unlike _cice, so a stored "o " stays "O " and
                    // does not equal "O".
                    _taxe_salaire = r["ip_taxe_salaire"].ToString().ToUpper();
                    if (r["ip_prime_anciennete_perm"].ToString().ToUpper()=="O")
                    { _prime_anciennete_maintien_absence = true; }
                    else
                    { _prime_anciennete_maintien_absence = false; }
                    if (r["ip_prime_anciennete_basee_sur_salaire_mini_conv"].ToString().ToUpper() == "O")
                    { _prime_anciennete_salaire_mini_conv = true; }
                    else
                    { _prime_anciennete_salaire_mini_conv = false; }

                    if (r["ip_salaire_base_mini_base_sur_salaire_conv"].ToString().ToUpper() == "O")
                    { _salaire_base_salaire_mini_conv = true; }
                    else
                    { _salaire_base_salaire_mini_conv = false; }
                    // A blank column counts as O here, which differs from ip_regroupe_conges just
                    // below, where blank means false.
                    if (r["ip_cp_maladie"].ToString().ToUpper() == "O" || r["ip_cp_maladie"].ToString().Trim()=="")
                    { cp_maladie =  true; }
                    else
                    { cp_maladie = false; }
                    // Only O enables grouping; a blank or any other value sets it to false.
                    if (r["ip_regroupe_conges"].ToString().ToUpper() == "O")
                    { regroupe_conges = true; }
                    else
                    { regroupe_conges = false; }

                }
                else if (dt.Rows.Count > 1)
                {
                    // With several rows, none of them is read, so the previous or default values
                    // remain in force.
                    MessageBox.Show("Plusieurs infos payes définies !");
                }
                else
                {
                    MessageBox.Show("Aucune info paye définie !");
                }


                // Reuses the same command object with new text. The earlier settings are already
                // assigned at this point, whatever this query returns.
                coBD.Cmd.CommandText = "select * from param_divers where pd_id=38";
                DataTable dt2 = new DataTable();
                coBD.DataAdapter.SelectCommand = coBD.Cmd;
                coBD.DataAdapter.Fill(dt2);
                // With no row, _minutes_en_centiemes_heure keeps its current value. Only an O
                // (case-insensitive, not trimmed) sets it to true.
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["pd_valeur"].ToString().ToUpper() == "O")
                    { _minutes_en_centiemes_heure = true; }
                    else
                    { _minutes_en_centiemes_heure = false; }
                }

                // Selects every row, but only the first one is used for the account numbers.
                coBD.Cmd.CommandText = "select * from postes_cotisations_sociales ";
                coBD.DataAdapter.SelectCommand = coBD.Cmd;
                DataTable dt3 = new DataTable();
                coBD.DataAdapter.Fill(dt3);
                // An empty table makes Rows[0] throw, so none of the account fields below change
                // and the catch logs the error.
                DataRow r3 = dt3.Rows[0];

                // Convert.ToInt32 on a database null throws InvalidCastException, which stops the
                // assignments at the first null column. The fields assigned before it keep their
                // new values.
                _compte_ursaaf_tiers = Convert.ToInt32(r3["pcs_ursaaf_tiers"]);
                _compte_ursaaf_charges = Convert.ToInt32(r3["pcs_ursaaf_charges"]);
                _compte_agirc_tiers = Convert.ToInt32(r3["pcs_agirc_tiers"]);
                _compte_agirc_charges = Convert.ToInt32(r3["pcs_agirc_charges"]);
                _compte_assedic_tiers = Convert.ToInt32(r3["pcs_assedic_tiers"]);
                _compte_assedic_charges = Convert.ToInt32(r3["pcs_assedic_charges"]);
                _compte_transport_tiers = Convert.ToInt32(r3["pcs_transport_tiers"]);
                _compte_transport_charges = Convert.ToInt32(r3["pcs_transport_charges"]);
                _compte_taxe_salaire_tiers = Convert.ToInt32(r3["pcs_taxe_salaire_tiers"]);
                _compte_taxe_salaire_charges = Convert.ToInt32(r3["pcs_taxe_salaire_charges"]);
                _compte_taxe_apprentissage_tiers = Convert.ToInt32(r3["pcs_taxe_apprentissage_tiers"]);
                _compte_taxe_apprentissage_charges = Convert.ToInt32(r3["pcs_taxe_apprentissage_charges"]);
                _compte_formation_continue_tiers = Convert.ToInt32(r3["pcs_formation_continue_tiers"]);
                _compte_formation_continue_charges = Convert.ToInt32(r3["pcs_formation_continue_charges"]);
                _compte_construction_tiers = Convert.ToInt32(r3["pcs_construction_tiers"]);
                _compte_construction_charges = Convert.ToInt32(r3["pcs_construction_charges"]);
                        
            }
            catch (System.Exception excep)
            {
                // Logs the full exception text with the current company name and Program.maj.
                // Nothing is rethrown, so the caller cannot tell a partial load from a complete
                // one.
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Returns true only for the four category codes listed below, compared case-insensitively.
        /// A null argument throws inside ToUpper, is logged, and gives false.
        /// </summary>
        public static bool Est_cadre(string cat)
        {
            try
            {
                // Each comparison uppercases the argument, so "ca" and "Ca" both match CA.
                // Surrounding spaces are not trimmed, so " CA" returns false.
                if (cat.ToUpper() == "AG" || cat.ToUpper() == "CA" || cat.ToUpper() == "AN" || cat.ToUpper() == "PS")
                { return true; }
                else
                { return false; }
            }
            catch (System.Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        public const decimal _nb_h_base = (decimal)151.67;
        public static decimal mt_hsup_exo_max = (decimal)7500.00;

        /// <summary>
        /// Turns decimal hours into hours.minutes, so 7.50 (seven and a half hours) becomes 7.30.
        /// </summary>
        public static decimal NombreVersHeure(decimal nbre)
        {
            
            try
            {
                // With the flag set, values are already in the form callers expect and pass
                // through unchanged.
                if (_minutes_en_centiemes_heure == true)
                { return nbre; }

                // Splits off the whole hours and scales the fraction to 0 to 99. For example, 7.25
                // gives ddb 7 and p 25.
                decimal ddb = Math.Floor(nbre);
                decimal p = (nbre - ddb) * 100;
                if (p != 0)
                {
                    // The explicit cases map the rounded hundredths of each 5-minute step to their
                    // minutes. For example, 17 (0.17 h) becomes 10 rather than the 10.2 the plain
                    // formula would give.
                    switch (p)
                    {
                        case 8: p = 5; break;
                        case 17: p = 10; break;
                        case 25: p = 15; break;
                        case 33: p = 20; break;
                        case 42: p = 25; break;
                        case 50: p = 30; break;
                        case 58: p = 35; break;
                        case 67: p = 40; break;
                        case 75: p = 45; break;
                        case 83: p = 50; break;
                        case 92: p = 55; break;
                        // Any other fraction is scaled by 60/100 and rounded half away from zero.
                        // For example, 7.12 gives p 12, 12 × 60 / 100 = 7.2, rounded to 7,
                        // returning 7.07. A fraction with more than two decimals, such as 7.333,
                        // also lands here: 33.3 gives 19.98, rounded to 20.
                        default: p = Math.Round((p * 60) / 100, 0, MidpointRounding.AwayFromZero); break;
                    }
                }

                // Puts the minutes back in the two decimal places: 7 + 15/100 = 7.15 for the 7.25
                // input.
                return ddb + (p / 100);
            }
            catch (System.Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // On any exception, the input value is returned unchanged.
                return nbre;
            }
        }

        /// <summary>
        /// Inverse of NombreVersHeure: reads hours.minutes and returns decimal hours, so 7.30
        /// becomes 7.50.
        /// </summary>
        public static decimal HeureVersNombre(decimal heur)
        {
            try
            {
                if (_minutes_en_centiemes_heure == true)
                { return heur; }
                decimal ddb = Math.Floor(heur);
                // The fraction is read as minutes. For example, 7.45 gives ddb 7 and p 45.
                decimal p = (heur - ddb) * 100;
                if (p != 0)
                {
                    // Each 5-minute step maps back to the same rounded hundredths NombreVersHeure
                    // uses, so 7.15 and 7.25 convert into each other.
                    switch (p)
                    {
                        case 5: p = 8; break;
                        case 10: p = 17; break;
                        case 15: p = 25; break;
                        case 20: p = 33; break;
                        case 25: p = 42; break;
                        case 30: p = 50; break;
                        case 35: p = 58; break;
                        case 40: p = 67; break;
                        case 45: p = 75; break;
                        case 50: p = 83; break;
                        case 55: p = 92; break;
                        // Other minute values below 60 are scaled by 100/60 and rounded. For
                        // example, 7.07 gives 7 × 100 / 60 = 11.67, rounded to 12, returning 7.12.
                        // A fraction of 60 or more is left as is, so 7.75 returns 7.75.
                        default: if (p < 60) p = Math.Round((p * 100) / 60, 0, MidpointRounding.AwayFromZero); break;
                    }
                }

                // Combines the whole hours with the hundredths: 7 + 50/100 = 7.50 for the 7.30
                // input.
                return ddb + (p / 100);
            }
            catch (System.Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // On any exception, the input value is returned unchanged.
                return heur;
            }

        }
    }
}
