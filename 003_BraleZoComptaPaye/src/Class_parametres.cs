/*
 * Loads application-wide settings from the database into static fields, and runs a periodic
 * consistency check of the accounting data whose results are uploaded through Gestion_Diagnostic.
 * Charger_params reads the newest parametrage row, the infos_mail row, every param_divers row and
 * the infos_legalyspace table, in that order. It writes the values into this class's static fields
 * and into Form_param_mail's static email and SMTP fields, so code reading those fields sees
 * defaults until it has run. DiagAuto tests connectivity, skips the work if an upload happened
 * within the last week, and runs a chain of balance queries that each clear a pass flag. It sends
 * those flags with database size and connection figures, then stamps diag_auto on success. Both
 * methods report exceptions through ClassErreur instead of letting them escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.diagnostique;
using System.IO.Ports;

namespace BraleZo.ComptaPaye
{
    public class Class_parametres
    {
        /// <summary>
        /// Set while Charger_params scans param_divers, from the row whose trimmed pd_libelle
        /// equals st_mail_par_defaut: true only for "O" (any case), false for anything else.
        /// </summary>
        public static bool mail_par_defaut = false;
        /// <summary>
        /// Label matched exactly and case-sensitively against the trimmed pd_libelle, so a row
        /// labelled with different casing is not recognised.
        /// </summary>
        public static string st_mail_par_defaut = "mail_par_defaut";
        /// <summary>
        /// Charger_params does not assign this field or the next few flags, so in this class they
        /// keep these initial values.
        /// </summary>
        public static bool _lettrage_auto_cheque = true;
        public static bool _degrade = false;
        public static bool _caisse = false;
        public static int _num_poste = 0;
        public static int _num_agence = 0;
        /// <summary>
        /// Charger_params overwrites this with "N" when the current company name matches its fixed
        /// test; otherwise "O" stands.
        /// </summary>
        public static string _option_paye = "O";
        public static string _option_stock = "O";
        /// <summary>
        /// Filled from param_option_prorata_tva trimmed and upper-cased; stays empty when no
        /// parametrage row exists.
        /// </summary>
        public static string _option_prorata_tva = "";
        public static bool _repertoire_client = true;
        public static bool _repertoire_salarie = true;
        /// <summary>
        /// Assigned both ways on each load, from param_sens_banque compared case-insensitively with
        /// "O".
        /// </summary>
        public static bool _pointage_sens_banque = false;
        public static bool _reglement_caisse = false;
        public static bool _edit_paye_ordre_anciennte = false;
        /// <summary>
        /// Turned on by Charger_params when param_compta_exo_courant is exactly "O", with no
        /// trimming or case folding.
        /// </summary>
        public static bool _exo_courant = false;
        public static bool _actif = true;
        public static SerialPort port_cheq = null; //lecture cheques
        public static bool AutoUpdate = false;
        public static bool compta_verif_exo_prec = true;
        public static bool compta_verif_annee_prec = true;
        /// <summary>
        /// Trimmed text of param_bd_docs from the newest parametrage row.
        /// </summary>
        public static string _bd_docs = "";
        /// <summary>
        /// Kept in step with poste_client_centralisateur: both are set together from the
        /// param_divers row with pd_id 86.
        /// </summary>
        public static bool cli_centr_411 = false;
        /// <summary>
        /// 41010000 when the id-86 flag is off or absent, 41110000 when it is "O".
        /// </summary>
        public static int poste_client_centralisateur = 41010000;
        public static bool voir_compte_cli_inactif = true;
        /// <summary>
        /// True as soon as infos_legalyspace holds at least one row; the row contents are not read.
        /// </summary>
        public static bool Legaly_space = false;

        /// <summary>
        /// Each query runs on a fresh ClassBD instance and fills a DataTable through its adapter;
        /// any exception stops the remaining steps but keeps fields already assigned.
        /// </summary>
        public static void Charger_params()
        {
            // Connection settings come from Class_var, so the Class_var values must already be set
            // when this runs.
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                // Ordered by param_id descending so that row 0 below is the newest settings row;
                // of the many columns selected, only six are read here.
                string st = "select " +
                            " param_id,param_date_application,param_agence,param_soc,param_util,  param_caisse,param_sous_caisse,param_paye,param_compta,param_garage,  param_planning,param_ardp,param_credit_tiket,param_qte_neg_caisse,  param_pied_facture,param_inventaire_scanne,param_etiket_electronique, param_code_compte_station,param_niveau_max_rectif,param_rappel_jaugeage, param_rectif_stk_carbu,param_modif_index_carbu,param_index_litrage, param_gel_pompe,param_raz_index,param_vet_ref_auto,param_location_veh, param_message_tiket,param_niv_histo_achats,param_chauffeur,param_force_montant, param_compte_soc_max,param_commission_pompiste,param_edit_confirm, param_date_liv_bl,param_kheops,param_affiche_remise,param_vente_kdo, param_delai_fac,param_period_fac,param_cli_divers,param_redev_carbu, param_point_cli_fidel,param_jour_bloque_credit,param_cadencier, param_echap_caisse,param_option_telecollecte,param_option_prorata_tva  " +
                            ",param_gm_vending,param_affich_qte_caisse,param_afacturage,param_id_ardp  " +
                            ",param_comm_ardp,param_lecteur_sauvegarde,param_tiket_auto,param_nb_transaction_carbu  " +
                            ",param_facturation_immediate,param_reglement,param_multi_stock_vente,param_stock_depot, param_prix_client_credit,param_stock_caisse,param_detail_mvt_portefeuille,param_stock_sav  " +
                            ",param_compte_ecosysteme  " +
                            ",param_num_bl_libre,param_vendeur,param_saisie_apres_controle,param_une_sous_caisse  , " +
                            "param_impression_caisse_pdf,param_tiket_toute_vente  , " +
                            "param_mess_ouverture,param_edit_caisse_ticket,param_fond_de_caisse,param_affiche_remise " +
                            ",param_niveau_total_vente,param_edit_bl_A4,param_vendeur_comptoir " +
                            ",param_edit_recu,param_cli_repertoire  , " +
                            "param_art_id_libre,param_cheq_echeance_billetage,param_demande_fidele," +
                            "param_credit_solde_mois,param_affiche_raison_siret " +
                            ",param_fac_non_recap_bl,param_fourn_reassort," +
                            "param_ouvre_tiroir_tte_vente,param_sens_banque  ,param_compta_exo_courant  " +
                            ",param_bd_docs ,param_affiche_salarie_repertoire,param_paye_ordre_arrivee " +
                            "from parametrage order by param_id desc ";

                BD.Cmd.CommandText = st;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt = new DataTable();
                BD.DataAdapter.Fill(dt);
                // With an empty parametrage table all the fields below keep their current values.
                if (dt.Rows.Count != 0)
                {
                    DataRow dr = dt.Rows[0];
                    // ToUpper lets a lower-case "o" count; any other value, including empty,
                    // clears the flag.
                    if (dr["param_sens_banque"].ToString().ToUpper() == "O")
                    {
                        _pointage_sens_banque = true;
                    }
                    else
                    {
                        _pointage_sens_banque = false;
                    }
                    if (dr["param_compta_exo_courant"].ToString() == "O")
                    {
                        _exo_courant = true;
                    }
                    _bd_docs = dr["param_bd_docs"].ToString().Trim();
                    _option_prorata_tva = dr["param_option_prorata_tva"].ToString().Trim().ToUpper();
                    // Empty, as on a row saved before the option, shows the employees as "O" does.
                    _repertoire_salarie = dr["param_affiche_salarie_repertoire"].ToString().Trim().ToUpper() != "N";
                    // Unlike the employee directory flag above, an empty or missing value gives
                    // false here: only "O" after trim and upper-case turns it on.
                    _edit_paye_ordre_anciennte = dr["param_paye_ordre_arrivee"].ToString().Trim().ToUpper() == "O";
                }

                // Only the first row is used; with no row the two mail fields on Form_param_mail
                // keep their previous values.
                BD.Cmd.CommandText = "select * from infos_mail";
                DataTable tA = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(tA);
                if (tA.Rows.Count > 0)
                {
                    Form_param_mail._email = tA.Rows[0]["if_adresse"].ToString().Trim();
                    Form_param_mail._smtp = tA.Rows[0]["if_smtp"].ToString().Trim();
                }

                // The company-name test upper-cases the name first, so any casing of the fixed
                // string in the name forces the stock option off, whatever the parametrage row
                // says.
                if (Class_societe._nom_courant.ToUpper().Contains("BRALEZO"))
                {
                    _option_stock = "N";
                }

                //mail par defaut
                BD.Cmd.CommandText = "select * from param_divers";
                DataTable tB = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(tB);
                // Every row is examined for both checks; if several rows carry the default-mail
                // label, the last one read decides mail_par_defaut.
                foreach (DataRow dr in tB.Rows)
                {
                    string st_lib = dr["pd_libelle"].ToString().Trim();
                    // Convert.ToInt32 throws on a null pd_id, which jumps to the catch below and
                    // skips the legal-space check.
                    int i_id = Convert.ToInt32(dr["pd_id"]);
                    if (st_lib == st_mail_par_defaut)
                    {
                        if (dr["pd_valeur"].ToString().Trim().ToUpper() == "O")
                        {
                            mail_par_defaut = true;
                        }
                        else
                        {
                            mail_par_defaut = false;
                        }
                    }

                    // Only the row with id 86 drives the centralising client account: "O" (any
                    // case, trimmed) selects 41110000, anything else restores 41010000.
                    if (i_id == 86)
                    {
                        if (dr["pd_valeur"].ToString().Trim().ToUpper() == "O")
                        {
                            cli_centr_411 = true;
                            poste_client_centralisateur = 41110000;
                        }
                        else
                        {
                            cli_centr_411 = false;
                            poste_client_centralisateur = 41010000;
                        }
                    }
                }

                //legaly_space
                BD.Cmd.CommandText = "select * from infos_legalyspace";
                // Only the presence of rows matters; an empty table leaves Legaly_space at its
                // previous value rather than clearing it.
                DataTable tD = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(tD);
                if (tD.Rows.Count > 0)
                {
                    Legaly_space = true;
                }
            }
            catch (Exception e2)
            {
                // Errors are reported with the current company name and Program.maj; the caller is
                // not told the load failed.
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or observe failures; every exception is
        /// caught inside and passed to ClassErreur. forcer skips the weekly wait and turns on the
        /// on-screen messages.
        /// </summary>
        public static async void DiagAuto(bool forcer)
        {
            try
            {
                // Nothing happens, silently, unless the company id is above 1 and its code is
                // positive.
                if (Class_societe._id > 1 && Class_societe._code_courant > 0)
                {
                    if (await Gestion_Diagnostic.TesterConnexion())
                    {
                        //on verifie si le diag a deja ete remonté
                        ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                        Class_var.Get_instance());
                        // Only the first row of diag_auto is read; the upload step below keeps
                        // that table to a single row.
                        BD.Cmd.CommandText = " select da_date from diag_auto ";

                        DataTable dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);
                        // The fallback date is far in the past, so an empty diag_auto always
                        // counts as overdue.
                        DateTime dt_deja = Convert.ToDateTime("01/01/2000");
                        if (dt.Rows.Count > 0)
                        {
                            dt_deja = Convert.ToDateTime(dt.Rows[0]["da_date"]);
                        }

                        // Runs when forced or when the last upload plus 7 days is strictly before
                        // today: an upload eight days ago passes, one exactly seven days ago does
                        // not.
                        if (forcer || dt_deja.AddDays(7) < DateTime.Today)
                        {
                            //start diag
                            //ecritures
                            bool b_ecart_ecrdeb_cred = true;
                            bool b_ecart_ecrpost = true;
                            bool b_ecart_cli_deb_credi = true;
                            bool b_ecart_lett_deb_cred = true;
                            bool b_ecart_cli_lett_deb_cred = true;
                            bool b_ecart_balance = true;
                            DateTime? dt_derniere_cloture = null;

                            // Signs debits positive and credits negative per journal and entry
                            // date, over entries with no closed exercise and the selected ec_lt
                            // values; a balanced day sums to zero, e.g. debit 100 and credit 100.
                            string st = "select ec_journal as journal ,ec_date_ecr as date," +
                                        " sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as Deb " +
                                        " from ecriture_comptable " +
                                        " where ((ec_lt<>'X' and ec_lt<>'J') or ec_lt is null or ec_lt='' or ec_lt=' ' or ec_lt='A') " +
                                        " and ec_exo_cpt is null " +

                                        " group by ec_journal,ec_date_ecr,ec_exo_cpt " +
                                        " order by ec_journal,ec_date_ecr";

                            BD.Cmd.CommandText = st;
                            DataTable t1 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t1);
                            foreach (DataRow dr in t1.Rows)
                            {
                                // A null sum becomes an empty string through ToString, so it is
                                // skipped instead of failing in Convert.ToDecimal.
                                if (dr["Deb"].ToString().Trim() != "" && (Convert.ToDecimal(dr["Deb"]) != 0))
                                {
                                    b_ecart_ecrdeb_cred = false;
                                    break;
                                }
                            }
                            // Per account, the signed balance is split into three sums by ec_lt
                            // value A, J and X, again over open-exercise entries only.
                            st = "select ec_poste, " +
                                " sum(case when ec_deb_cred='D' and ec_lt='A' then ec_montant when " +
                                " ec_deb_cred='C' and ec_lt='A' then -ec_montant else 0 end) AS A," +
                                " sum(case when ec_deb_cred='D' and ec_lt='J' then ec_montant when " +
                                " ec_deb_cred='C' and ec_lt='J' then -ec_montant else 0 end) AS J," +
                                " sum(case when ec_deb_cred='D' and ec_lt='X' then ec_montant when " +
                                " ec_deb_cred='C' and ec_lt='X' then -ec_montant else 0 end) AS X " +
                                " from ecriture_comptable " +
                                " where ec_exo_cpt is null " +

                                " group by  ec_poste order by ec_poste ";
                            BD.Cmd.CommandText = st;
                            DataTable t2 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t2);
                            foreach (DataRow dr in t2.Rows)
                            {
                                decimal A = 0, J = 0, X = 0;
                                if (dr["A"].ToString().Trim() != "") A = Convert.ToDecimal(dr["A"]);
                                if (dr["J"].ToString().Trim() != "") J = Convert.ToDecimal(dr["J"]);
                                if (dr["X"].ToString().Trim() != "") X = Convert.ToDecimal(dr["X"]);
                                // The A total must equal J plus X: A 150, J 100, X 50 passes,
                                // while X 40 clears the flag and stops the loop.
                                if (A != J + X)
                                {
                                    b_ecart_ecrpost = false;
                                    break;
                                }
                            }

                            // Same A = J + X rule as the account check, applied per client to
                            // ecriture_client.
                            st = "select ec_client, " +
                                " sum(case when ec_deb_cred='D' and ec_lt='A' then ec_montant when " +
                                " ec_deb_cred='C' and ec_lt='A' then -ec_montant else 0 end) AS A," +
                                " sum(case when ec_deb_cred='D' and ec_lt='J' then ec_montant when " +
                                " ec_deb_cred='C' and ec_lt='J' then -ec_montant else 0 end) AS J," +
                                " sum(case when ec_deb_cred='D' and ec_lt='X' then ec_montant when " +
                                " ec_deb_cred='C' and ec_lt='X' then -ec_montant else 0 end) AS X  " +
                                " from ecriture_client " +
                                " where ec_exo_cpt is null " +

                                " group by  ec_client order by ec_client ";
                            BD.Cmd.CommandText = st;
                            DataTable t3 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t3);
                            foreach (DataRow dr in t3.Rows)
                            {
                                decimal A = 0, J = 0, X = 0;
                                if (dr["A"].ToString().Trim() != "") A = Convert.ToDecimal(dr["A"]);
                                if (dr["J"].ToString().Trim() != "") J = Convert.ToDecimal(dr["J"]);
                                if (dr["X"].ToString().Trim() != "") X = Convert.ToDecimal(dr["X"]);
                                if (A != J + X)
                                {
                                    b_ecart_cli_deb_credi = false;
                                    break;
                                }
                            }

                            // Groups lettered entries by account and letter code, leaving out
                            // null, two-space and 'P' codes; each letter group must net to zero.
                            st = "select ec_poste ,ec_lettrage, " +
                                " sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as Deb " +
                                " from ecriture_comptable " +
                                " where  ec_lettrage is not null and ec_lettrage<>'  ' and ec_lettrage<>'P' and " +
                                "  ec_exo_cpt is null " +

                                " group by ec_poste,ec_lettrage " +
                                " order by ec_poste";

                            BD.Cmd.CommandText = st;
                            DataTable t4 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t4);
                            foreach (DataRow dr in t4.Rows)
                            {
                                if (dr["Deb"].ToString().Trim() != "" && (Convert.ToDecimal(dr["Deb"]) != 0))
                                {
                                    b_ecart_lett_deb_cred = false;
                                    break;
                                }
                            }

                            // Same letter-group rule applied to client entries.
                            st = "select ec_client ,ec_lettrage, " +
                                " sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as Deb " +
                                " from ecriture_client " +
                                " where  ec_lettrage is not null and ec_lettrage<>'  ' and ec_lettrage<>'P' and " +
                                "  ec_exo_cpt is null " +

                                " group by ec_client,ec_lettrage " +
                                " order by ec_client";

                            BD.Cmd.CommandText = st;
                            DataTable t5 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t5);
                            foreach (DataRow dr in t5.Rows)
                            {
                                if (dr["Deb"].ToString().Trim() != "" && (Convert.ToDecimal(dr["Deb"]) != 0))
                                {
                                    b_ecart_cli_lett_deb_cred = false;
                                    break;
                                }
                            }

                            // The newest parametrage row decides the mode: param_caisse "P" clears
                            // b_cli_credit, and any other value or no row keeps it true.
                            bool b_cli_credit = true;
                            BD.Cmd.CommandText = "select param_caisse" +
                                " from parametrage " +
                                " where param_id in (select max(param_id) from parametrage)";
                            DataTable t6 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t6);
                            if (t6.Rows.Count > 0 && t6.Rows[0]["param_caisse"].ToString().ToUpper() == "P")
                            {
                                b_cli_credit = false;
                            }

                            // For each account used by client_credit, compares the general-ledger
                            // balance with the client-ledger balance plus delivered but uninvoiced
                            // sales from closed cash sessions.
                            st = "select ec_poste , sum(case when a.ec_deb_cred='D' then a.ec_montant else -a.ec_montant end) as deb_gene, " +
                                " (select sum(v_ht+v_tva) from vente " +
                                " join caisse on v_caisse=cais_id and cais_date_cloture is not null " +
                                " where v_bl is not null and v_fac is null) as deb_vente, " +
                                " " +
                                " (select sum(case when b.ec_deb_cred='D' then b.ec_montant else -b.ec_montant end) " +
                                " from " +
                                " ecriture_client as b " +
                                " join client_credit on cc_id=b.ec_client and cc_poste=ec_poste " +
                                " and b.ec_exo_cpt is null " +
                                " and (( ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) ";


                            // In credit mode the client side is cut off at the end of the last
                            // closed cash session.
                            if (b_cli_credit)
                            {
                                st += " and b.ec_date_ecr <= (select max(cais_fin) from caisse where cais_date_cloture is not null)";
                            }

                            st += ") " +
                                " as deb_cli " +
                                " " +
                                " from ecriture_comptable as a " +
                                " where ec_poste in (select cc_poste from client_credit) " +
                                " and ec_exo_cpt is null " +

                                " ";
                            if (b_cli_credit)
                            {
                                st += " and ec_date_ecr <= (select max(cais_fin) from caisse where cais_date_cloture is not null)";
                            }

                            st += " group by ec_poste " +
                                " order by ec_poste ";

                            // In credit mode the query built above is replaced by one cut off at
                            // the first day of the current month, so the closed-session form is
                            // executed only when b_cli_credit is false.
                            if (b_cli_credit)
                            {

                                // Moves back to the first of the month: on the 15th, AddDays(-15 +
                                // 1) steps back 14 days to the 1st; on the 1st the date is kept.
                                DateTime dt_defaut = DateTime.Today;
                                if (dt_defaut.Day > 1)
                                {
                                    dt_defaut = dt_defaut.AddDays(-dt_defaut.Day + 1);
                                }
                                BD.AjouterParam("@datemois", dt_defaut);

                                st = "select ec_poste , sum(case when a.ec_deb_cred='D' then a.ec_montant else -a.ec_montant end) as deb_gene, " +
                                " (select sum(v_ht+v_tva) from vente " +
                                " join caisse on v_caisse=cais_id and cais_fin<@datemois " +
                                " where v_bl is not null and v_fac is null) as deb_vente, " +
                                " " +
                                " (select sum(case when b.ec_deb_cred='D' then b.ec_montant else -b.ec_montant end) " +
                                " from " +
                                " ecriture_client as b " +
                                " join client_credit on cc_id=b.ec_client and cc_poste=ec_poste " +
                                " and b.ec_exo_cpt is null " +
                                " and (( ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) ";
                                if (b_cli_credit)
                                {
                                    st += " and b.ec_date_ecr <@datemois";
                                }
                                st += ") " +
                                " as deb_cli " +
                                " " +
                                " from ecriture_comptable as a " +
                                " where ec_poste in (select cc_poste from client_credit) " +
                                " and ec_exo_cpt is null " +

                                " ";
                                if (b_cli_credit)
                                {
                                    st += " and ec_date_ecr <@datemois";
                                }
                                st += " group by ec_poste " +
                                " order by ec_poste ";

                            }

                            BD.Cmd.CommandText = st;
                            DataTable t7 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t7);
                            // The rule per account is client balance plus uninvoiced sales equals
                            // ledger balance, e.g. 700 + 300 = 1000; the loop does not stop early
                            // but the flag only ever goes false.
                            foreach (DataRow dr in t7.Rows)
                            {
                                decimal deb_cli = 0, deb_gene = 0, deb_vente = 0;
                                if (dr["deb_gene"].ToString().Trim() != "") deb_gene = Convert.ToDecimal(dr["deb_gene"]);
                                if (dr["deb_cli"].ToString().Trim() != "") deb_cli = Convert.ToDecimal(dr["deb_cli"]);
                                if (dr["deb_vente"].ToString().Trim() != "") deb_vente = Convert.ToDecimal(dr["deb_vente"]);
                                if (deb_cli + deb_vente != deb_gene)
                                {
                                    b_ecart_balance = false;
                                }
                            }

                            // MAX without GROUP BY always returns one row, so Rows[0] exists; with
                            // no exercise the value is null and its empty text skips the extra
                            // check.
                            BD.Cmd.CommandText = "select max(ec_fin) as fin from exercice_comptable ";
                            DataTable t8 = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(t8);
                            if (t8.Rows[0]["fin"].ToString().Trim().Length > 0)
                            {
                                // The cutoff is the day after the latest exercise end, and the
                                // extra check runs only when that day is already past.
                                DateTime dt_fin = Convert.ToDateTime(t8.Rows[0]["fin"]).AddDays(1);
                                if (dt_fin < DateTime.Today)
                                {
                                    BD.AjouterParam("@datemois", dt_fin);
                                    // Repeats the balance comparison up to that cutoff with sales
                                    // fixed at 0, so ledger and client balances must match on
                                    // their own.
                                    st = "select ec_poste , sum(case when a.ec_deb_cred='D' then a.ec_montant else -a.ec_montant end) as deb_gene, " +
                                                " 0 as deb_vente, " +
                                                " (select sum(case when b.ec_deb_cred='D' then b.ec_montant else -b.ec_montant end) " +
                                                " from " +
                                                " ecriture_client as b " +
                                                " join client_credit on cc_id=b.ec_client and cc_poste=ec_poste " +
                                                " and b.ec_exo_cpt is null " +
                                                " and (( ec_lt<>'J' and ec_lt<>'X') or ec_lt is null) ";

                                    st += " and b.ec_date_ecr <@datemois";

                                    st += ") " +
                                        " as deb_cli " +
                                        " " +
                                        " from ecriture_comptable as a " +
                                        " where ec_poste in (select cc_poste from client_credit) " +
                                        " and ec_exo_cpt is null " +

                                        " ";

                                    st += " and ec_date_ecr <@datemois";
                                    st += " group by ec_poste " +
                                                " order by ec_poste ";

                                    BD.Cmd.CommandText = st;
                                    DataTable t9 = new DataTable();
                                    BD.DataAdapter.SelectCommand = BD.Cmd;
                                    BD.DataAdapter.Fill(t9);
                                    foreach (DataRow dr in t9.Rows)
                                    {
                                        decimal deb_cli = 0, deb_gene = 0, deb_vente = 0;
                                        if (dr["deb_gene"].ToString().Trim() != "") deb_gene = Convert.ToDecimal(dr["deb_gene"]);
                                        if (dr["deb_cli"].ToString().Trim() != "") deb_cli = Convert.ToDecimal(dr["deb_cli"]);
                                        if (dr["deb_vente"].ToString().Trim() != "") deb_vente = Convert.ToDecimal(dr["deb_vente"]);
                                        if (deb_cli + deb_vente != deb_gene)
                                        {
                                            b_ecart_balance = false;
                                        }
                                    }
                                }
                            }

                            // dt_derniere_cloture stays null when b_cli_credit is false or when no
                            // cash session has been closed.
                            if (b_cli_credit)
                            {
                                BD.Cmd.CommandText = " select max(cais_fin) as dern from caisse where cais_date_cloture is not null ";
                                DataTable t9 = new DataTable();
                                BD.DataAdapter.SelectCommand = BD.Cmd;
                                BD.DataAdapter.Fill(t9);
                                if (t9.Rows.Count > 0 && t9.Rows[0]["dern"].ToString().Trim().Length > 0)
                                {
                                    dt_derniere_cloture = Convert.ToDateTime(t9.Rows[0]["dern"]);
                                }
                            }

                            long l1 = ClassBD.GetDatabaseSize(Class_var.Get_catalog(), Class_var.Get_serveur(),
                                Class_var.Get_instance());
                            long lLog = ClassBD.GetDatabaseLogSize(Class_var.Get_catalog(), Class_var.Get_serveur(),
                                Class_var.Get_instance());

                            // The size is integer-divided by 1000 before the decimal division by
                            // 1024, then rounded to two places: 5,242,880,000 gives 5,242,880 and
                            // then 5120.00.
                            decimal dBd = Math.Round(((decimal)(l1 / 1000)) / 1024, 2, MidpointRounding.AwayFromZero);
                            decimal dLog = Math.Round(((decimal)(lLog / 1000)) / 1024, 2, MidpointRounding.AwayFromZero);

                            // Counts connection rows from the last two months; the descending
                            // order puts the most recent at row 0, with an early fallback date
                            // when there is none.
                            DateTime dtD = DateTime.Today.AddMonths(-2);
                            BD.Cmd.CommandText = "select c_date_connexion from compteur where c_date_connexion>=@datmin order by c_date_connexion desc";
                            BD.AjouterParam("@datmin", dtD);
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            DataTable tnb = new DataTable();
                            BD.DataAdapter.Fill(tnb);
                            int i_nb_connexion = tnb.Rows.Count;
                            DateTime dt_der_connex = Convert.ToDateTime("01/01/1900");
                            if (i_nb_connexion > 0 && tnb.Rows[0]["c_date_connexion"].ToString().Trim().Length > 0)
                            {
                                dt_der_connex = Convert.ToDateTime(tnb.Rows[0]["c_date_connexion"]);
                            }

                            // The upload time is stored only when the send reports success; on
                            // failure diag_auto is left unchanged, so the next call tries again.
                            if (await Gestion_Diagnostic.EnvoyerDiagBralezoAsync
                                (b_ecart_ecrdeb_cred,
                                           b_ecart_ecrpost, b_ecart_cli_deb_credi,
                                           b_ecart_lett_deb_cred, b_ecart_cli_lett_deb_cred, b_ecart_balance, dt_derniere_cloture,
                                           dBd, dLog, i_nb_connexion, dt_der_connex
                                           ))
                            {
                                //enregistrer dans la base la date de remontrée
                                try
                                {
                                    // Inserts the first timestamp or overwrites the existing one,
                                    // keeping diag_auto to a single row for the weekly test above.
                                    BD.Cmd.Connection.Open();
                                    BD.Trans = BD.Cmd.Connection.BeginTransaction();
                                    BD.Cmd.Transaction = BD.Trans;
                                    BD.Cmd.CommandText = " if not exists ( select da_date from diag_auto ) " +
                                      " insert into diag_auto (da_date) values (@date) " +
                                      " else update diag_auto set da_date=@date ";
                                    BD.AjouterParam("@date", DateTime.Now);
                                    BD.Cmd.ExecuteNonQuery();
                                    BD.Trans.Commit();
                                    BD.Cmd.Connection.Close();
                                    // Only a forced run shows a confirmation; the automatic path
                                    // stays silent.
                                    if (forcer) MessageBox.Show("Maj diag OK");
                                    return;
                                }
                                catch (System.Data.Common.DbException e3)
                                {
                                    // Rolls back the upsert when the database rejects it, so
                                    // diag_auto keeps the previous date.
                                    if (BD.Trans != null)
                                        BD.Trans.Rollback();
                                    BD.Cmd.Connection.Close();
                                    ClassErreur.Erreur(e3.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    return;
                                }
                                catch (Exception e2)
                                {
                                    ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    return;
                                }
                                finally
                                {
                                    BD.Cmd.Connection.Close();
                                }
                                //fin diag
                            }
                        }
                    }
                    else
                    {
                        // Without a connection the automatic run gives up silently; only a forced
                        // run tells the user.
                        if (forcer) MessageBox.Show("Pas de connexion a Bralezo....");
                    }
                }
                //fin if matricule>1
            }
            catch (Exception e2)
            {
                // Any failure in the queries or the upload lands here and is reported like the
                // load errors, with no retry.
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }//fin diag auto
    }
}
