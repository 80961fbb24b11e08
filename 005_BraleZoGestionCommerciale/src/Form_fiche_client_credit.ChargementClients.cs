/*
 * Loads credit-customer rows, each with its computed balances, and their uncashed cheques into the
 * gestion_comm dataset tables, and then narrows what the search grid shows. Bw_DoWork does a full
 * load without search criteria, while ChargerClients runs a search by last name, first name,
 * address and, optionally, birth date. Both pick their SQL in the same way:
 * Class_params._facturation_immediate selects the query family, and Class_params.client_gene
 * selects the ledger the unpaid balance comes from. The typed table adapters are used only by
 * Bw_DoWork, and only when client_gene is off. ChargerClients shares state with the rest of the
 * form: the date flag, which it clears once a birth date has been applied; demandeCreation, which
 * governs the "create this client?" prompt; and the rechNom, rechPrenom and rechAdr snapshots.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinCalcManager;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using System.Data.SqlClient;
using BraleZo.Outils;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_credit : Form
    {
        #region Methode(s)
        /// <summary>Charge toutes les personnes qui sont standardisées dans la gestion commerciale</summary>
        private void Bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Every load step sits in this one try, so a failure skips the rest of the loads but
            // keeps whatever earlier Fill calls already put in the tables.
            try
            {
                // A fresh connection wrapper is built from the global connection settings; it is
                // used only by the hand-written client_gene queries below.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // With immediate invoicing, the client list and the uncashed cheques are both
                // loaded; otherwise only the client list is loaded.
                if (Class_params._facturation_immediate)
                {
                    if (debug) MessageBox.Show("debut chargement clients");

                    // si le client_gene, on charge toutes les personnes même celles quine sont pas dans la gestion commerciale
                    if (Class_params.client_gene)
                    {
                        // Every person is selected, including those without a client_credit row,
                        // because of the LEFT OUTER JOIN. Impayé adds debit entries and subtracts
                        // all others on the client's ledger account (poste), using only entries
                        // with a null ec_exo_cpt and ec_lt not 'A'. For example, D 120 and C 45
                        // give 75. A person with no credit record matches no entry, so Impayé
                        // comes out NULL. 'A facturer' is computed over open tills only (null
                        // cais_date_cloture): sales on this client's invoices, minus payments,
                        // minus E/B/M movements, plus R/I movements. For example, 400 − 150 − 30 +
                        // 10 = 230. Each part is turned to 0 when empty, so a person with no
                        // credit record gets 0.
                        string sql = "SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax, "
                            + " personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, "
                            + " client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye, "
                            + "  client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou, "
                            + "  client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage, "
                            + " SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé, "
                            + " ((SELECT   case when  SUM(v_ht + v_tva) is null then 0 else SUM(v_ht + v_tva) end "
                            + " FROM          vente join facture_vente on v_fac = fv_fac_num and fv_cli = cc_id "
                            + " join caisse on v_caisse = cais_id and cais_date_cloture is null) "
                            + " - (select  case when sum(regl_montant) is null then 0 else sum(regl_montant) end from reglement "
                            + " join caisse on cais_id = regl_caisse and cais_date_cloture is null and regl_cli = cc_id ) "
                            + " - (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from "
                            + "  mvt_caisse "
                            + "     join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'E' or mc_code = 'B' or mc_code = 'M') and mc_client = cc_id ) "
                            + " + (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from "
                            + "  mvt_caisse "
                            + "     join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'R' or mc_code = 'I') and mc_client = cc_id ) "
                            + " ) AS  'A facturer', "
                            + " 0 as regle " +
            " , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km,cc_recap_immat "
                            + " FROM         personne LEFT OUTER JOIN "
                            + "                        client_credit ON personne.pers_id = client_credit.cc_pers "
                            + " LEFT OUTER JOIN "
                            + "                        ecriture_comptable ON ecriture_comptable.ec_poste = client_credit.cc_poste AND ecriture_comptable.ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null) "
                            + " GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax, "
                            + "                        personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, "
                            + "                        client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye, "
                            + "                        client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou, "
                            + "                        client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois "
                            + " ,pers_date_naiss,pers_effacer,pers_refus ,cc_forcer_km,cc_recap_immat "
                            + " ORDER BY personne.pers_nom, personne.pers_prenom";
                        // The command holds only the SQL text; this query uses no parameters.
                        bd.Cmd.CommandText = sql;
                               bd.DataAdapter.SelectCommand = bd.Cmd;

                        // Fill does not empty client_credit_solde first, so rows add to or merge
                        // with what the table already holds.
                        bd.DataAdapter.Fill(this.gestion_comm.client_credit_solde);

                    }
                    else
                        client_credit_soldeTableAdapter.FillBy_fact_imm(this.gestion_comm.client_credit_solde);


                    // Uncashed client cheques are loaded only in immediate-invoicing mode, after
                    // the client rows.
                    cheque_encaissTableAdapter.FillBy_cheq_cli_non_encaiss(this.gestion_comm.cheque_encaiss);

                    if (debug) MessageBox.Show("fin chargement clients");
                }
                else
                {
                    // si le client_gene, on charge toutes les personnes même celles quine sont pas dans la gestion commerciale
                    if (Class_params.client_gene)
                    {
                        // This is the same query as the immediate-invoicing client_gene case; this
                        // branch differs only in that no cheque table is loaded afterwards.
                        string sql = "SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax, "
                            + " personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, "
                            + " client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye, "
                            + "  client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou, "
                            + "  client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage, "
                            + " SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé, "
                            + " ((SELECT   case when  SUM(v_ht + v_tva) is null then 0 else SUM(v_ht + v_tva) end "
                            + " FROM          vente join facture_vente on v_fac = fv_fac_num and fv_cli = cc_id "
                            + " join caisse on v_caisse = cais_id and cais_date_cloture is null) "
                            + " - (select  case when sum(regl_montant) is null then 0 else sum(regl_montant) end from reglement "
                            + " join caisse on cais_id = regl_caisse and cais_date_cloture is null and regl_cli = cc_id ) "
                            + " - (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from "
                            + "  mvt_caisse "
                            + "     join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'E' or mc_code = 'B' or mc_code = 'M') and mc_client = cc_id ) "
                            + " + (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from "
                            + "  mvt_caisse "
                            + "     join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'R' or mc_code = 'I') and mc_client = cc_id ) "
                            + " ) AS  'A facturer', "
                            + " 0 as regle " +
            " , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus ,cc_forcer_km ,cc_recap_immat "
                            + " FROM         personne LEFT OUTER JOIN "
                            + "                        client_credit ON personne.pers_id = client_credit.cc_pers "
                            + " LEFT OUTER JOIN "
                            + "                        ecriture_comptable ON ecriture_comptable.ec_poste = client_credit.cc_poste AND ecriture_comptable.ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null) "
                            + " GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax, "
                            + "                        personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, "
                            + "                        client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye, "
                            + "                        client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou, "
                            + "                        client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois"
                            + " ,pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km ,cc_recap_immat "
                            + " ORDER BY personne.pers_nom, personne.pers_prenom";
                        // The command is run through the adapter exactly as in the branch above,
                        // without parameters.
                        bd.Cmd.CommandText = sql;
                        bd.DataAdapter.SelectCommand = bd.Cmd;

                        bd.DataAdapter.Fill(this.gestion_comm.client_credit_solde);

                    }
                    else
                        client_credit_soldeTableAdapter.Fill(this.gestion_comm.client_credit_solde);
                }
            }
            catch (Exception ex)
            {
                // The full exception text is passed on together with the current company name and
                // Program.maj; nothing is rethrown, so the worker ends normally.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>Charge en fonction des constrites le tableau des résultats</summary>
        private void ChargerClients()
        {
            // One try wraps query building, both fills, the grid filtering and the creation
            // prompt, so any error skips CalculTotaux as well.
            try
            {
                // The three search texts are snapshotted into form fields before any query is
                // built.
                rechNom = recherche_ultraTextEditor.Text;
                rechPrenom = rech_prenom_ultraTextEditor1.Text;
                rechAdr = adresseultraTextEditor1.Text;

                // sql1 selects the client cheques that are not cashed (ch_encaiss null or 'N'),
                // limited to clients whose person matches the same name, first name and address
                // patterns. The inner JOIN in the subquery keeps only people who have a
                // client_credit row.
                string sql1 = " SELECT        ch_a_echanger, ch_agent_sortie, ch_banque, ch_caisse, ch_caisse_sortie, ch_client, ch_date, ch_date_echeance, ch_date_sortie, ch_encaiss, ch_facture, ch_id, "
                   + "  ch_montant, ch_nb_reports, ch_nom, ch_num_cheq, ch_ordre, ch_sous_caisse, ch_traite, ch_transf "
                   + "  FROM            cheque_encaiss "

               + " WHERE(ch_encaiss IS NULL OR "
                           + "     ch_encaiss = 'N') AND(ch_client IS NOT NULL) "
               + " and ch_client in  "
               + " (SELECT    cc_id "
               + " FROM         personne  "


               + " JOIN "
               + "  client_credit ON personne.pers_id = client_credit.cc_pers "

               + " where pers_nom like @nom and pers_prenom like @prenom and pers_adr1 like @adr ";
                // The birth-date condition is added only while date is true and the picked date
                // passes the range test below.
                if (date)
                {
                    DateTime datesac = dnaissrechultraDateTimeEditor1.DateTime;
                    // The bounds are exclusive on both sides: a date after 1900-01-01 and before
                    // today passes, for example 1985-03-12, while today's date does not. Day and
                    // month are both 01, so the parsed bound is the same whatever the culture's
                    // date order.
                    if (dnaissrechultraDateTimeEditor1.DateTime > Convert.ToDateTime("01/01/1900") && dnaissrechultraDateTimeEditor1.DateTime < DateTime.Today)
                    {
                        sql1 += " and pers_date_naiss=@datenaiss";
                    }
                }
                // This closes the IN ( subquery, so it must come after the optional birth-date
                // condition.
                sql1 += ")";

                // This is the immediate-invoicing client query without client_gene. Unlike
                // Bw_DoWork, Impayé here comes from ecriture_client matched on the client id
                // rather than on the ledger account, and 'A facturer' subtracts only E and B
                // movements, not M. The WHERE tests only personne columns, so people without a
                // client_credit row can still come back. The view filter further down hides them.
                string sql = " SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  "
                 + "  personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,   "
                 + "  client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   "
                 + "  client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,    "
                 + "  client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage,     "
                 + "  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé,   "
                 + "  ((SELECT   case when SUM(v_ht +v_tva) is null then 0 else SUM(v_ht + v_tva) end  "
                 + "  FROM          vente join facture_vente on v_fac = fv_fac_num and fv_cli = cc_id  "
                 + "  join caisse on v_caisse = cais_id and cais_date_cloture is null)  "
                 + "  - (select  case when sum(regl_montant) is null then 0 else sum(regl_montant) end from reglement  "
                 + "  join caisse on cais_id = regl_caisse and cais_date_cloture is null and regl_cli = cc_id )  "
                 + "  - (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from   "
                 + "  mvt_caisse    "
                 + "  join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'E' or mc_code = 'B') and mc_client = cc_id )  "
                 + "  + (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from   "
                 + "  mvt_caisse    "
                 + "  join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'R' or mc_code = 'I') and mc_client = cc_id )  "
                 + "  ) AS  'A facturer',  0 as regle   "
                 +" , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss ,cc_mode_reglement "
                 + "  FROM         personne LEFT OUTER JOIN  "
                 + "  client_credit ON personne.pers_id = client_credit.cc_pers  "
                 + "  LEFT OUTER JOIN  "
                 + "  ecriture_client ON ecriture_client.ec_client = client_credit.cc_id AND ecriture_client.ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null) "
                 + " where pers_nom like @nom and pers_prenom like @prenom and pers_adr1 like @adr ";
                // This is the same range test as for sql1, so sql and sql1 either both get the
                // birth-date condition or neither does.
                if (date)
                {
                    DateTime datesac = dnaissrechultraDateTimeEditor1.DateTime;
                    if (dnaissrechultraDateTimeEditor1.DateTime > Convert.ToDateTime("01/01/1900") && dnaissrechultraDateTimeEditor1.DateTime < DateTime.Today)
                    {
                        // After this, date stays set only with client_gene, so that the client_gene
                        // variant below, which tests the same flag, still adds the birth date and
                        // then clears it.
                        date = Class_params.client_gene;
                        // The condition is appended before GROUP BY, because in this query it
                        // belongs to the WHERE clause.
                        sql += " and pers_date_naiss=@datenaiss";
                    }
                }
                // GROUP BY must list every selected column that is not aggregated, so a column
                // added to the SELECT above must be added here as well.
                sql += " GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  "
                 + "  personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,   "
                 + "  client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   "
                 + "  client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,    "
                 + "  client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois "
                 +" ,pers_date_naiss  ,cc_mode_reglement "
                 +" ORDER BY personne.pers_nom, personne.pers_prenom ";

                // With client_gene, sql is rebuilt from scratch and the text built above is thrown
                // away. The only real difference is that Impayé comes from ecriture_comptable
                // matched on the ledger account (cc_poste) instead of ecriture_client.
                if (Class_params.client_gene)
                {
                    // The column list and the 'A facturer' expression match the non-client_gene
                    // query above, so both variants fill the same client_credit_solde columns.
                    sql = " SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  "
                     + "  personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,   "
                     + "  client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   "
                     + "  client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,    "
                     + "  client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage,     "
                     + "  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé,   "
                     + "  ((SELECT   case when SUM(v_ht +v_tva) is null then 0 else SUM(v_ht + v_tva) end  "
                     + "  FROM          vente join facture_vente on v_fac = fv_fac_num and fv_cli = cc_id  "
                     + "  join caisse on v_caisse = cais_id and cais_date_cloture is null)  "
                     + "  - (select  case when sum(regl_montant) is null then 0 else sum(regl_montant) end from reglement  "
                     + "  join caisse on cais_id = regl_caisse and cais_date_cloture is null and regl_cli = cc_id )  "
                     + "  - (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from   "
                     + "  mvt_caisse    "
                     + "  join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'E' or mc_code = 'B') and mc_client = cc_id )  "
                     + "  + (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from   "
                     + "  mvt_caisse    "
                     + "  join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'R' or mc_code = 'I') and mc_client = cc_id )  "
                     + "  ) AS  'A facturer',  0 as regle   "
                     + " , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss  ,cc_mode_reglement "
                     + "  FROM         personne LEFT OUTER JOIN  "
                     + "  client_credit ON personne.pers_id = client_credit.cc_pers  "
                     + "  LEFT OUTER JOIN  "
                     + "  ecriture_comptable ON ec_poste = cc_poste AND ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null) "
                     + " where pers_nom like @nom and pers_prenom like @prenom and pers_adr1 like @adr ";
                    // If the picked date fails the range test, date stays true and the next search
                    // tries it again.
                    if (date)
                    {
                        DateTime datesac = dnaissrechultraDateTimeEditor1.DateTime;
                        if (dnaissrechultraDateTimeEditor1.DateTime > Convert.ToDateTime("01/01/1900") && dnaissrechultraDateTimeEditor1.DateTime < DateTime.Today)
                        {
                            // Once a valid date has been applied, date ends up false in both
                            // settings, so later searches ignore the birth date unless date is set
                            // true again.
                            date = false;
                            sql += " and pers_date_naiss=@datenaiss";
                        }
                    }
                    // Same GROUP BY rule as above: this list must follow the SELECT list.
                    sql += " GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  "
                      + "  personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,   "
                      + "  client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   "
                      + "  client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,    "
                      + "  client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois "
                      + " ,pers_date_naiss ,cc_mode_reglement"
                 +" ORDER BY personne.pers_nom, personne.pers_prenom ";
                }
                // One connection wrapper and one parameter set serve every command run below, so
                // sql1 shares its @nom, @prenom and @adr values with the client query.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Text that starts with '*' becomes a contains pattern with every '*' removed, and
                // any other text becomes a prefix. For example, "*DUP" gives "%DUP%" and "DUP"
                // gives "DUP%". A '*' that is not at the start stays in the pattern as typed.
                bd.AjouterParam("@nom", recherche_ultraTextEditor.Text.StartsWith("*") ? "%" + recherche_ultraTextEditor.Text.Replace("*", "") + "%" : recherche_ultraTextEditor.Text + "%");
                // The first name uses the same '*' rule as the last name.
                bd.AjouterParam("@prenom", rech_prenom_ultraTextEditor1.Text.StartsWith("*") ? "%" + rech_prenom_ultraTextEditor1.Text.Replace("*", "") + "%" : rech_prenom_ultraTextEditor1.Text + "%");
                // The address uses the same rule, so the SQL matches a prefix unless the text
                // starts with '*'. The view filter further down uses a contains match for the
                // address.
                bd.AjouterParam("@adr", adresseultraTextEditor1.Text.StartsWith("*") ? "%" + adresseultraTextEditor1.Text.Replace("*", "") + "%" : adresseultraTextEditor1.Text + "%");
                DateTime dt = dnaissrechultraDateTimeEditor1.DateTime;
                // Only the date part of the picked value is sent. The parameter is added on every
                // call, including when none of the query texts uses @datenaiss, as is always the
                // case with sql2.
                bd.AjouterParam("@datenaiss", dnaissrechultraDateTimeEditor1.DateTime.Date);
                // Immediate invoicing runs sql and then sql1 on the same command, so the cheques
                // are selected with the same name, first name and address parameters.
                if (Class_params._facturation_immediate)
                {

                    bd.Cmd.CommandText = sql;
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    // Clients are filled first and cheques second, each into its own dataset
                    // table.
                    bd.DataAdapter.Fill(gestion_comm.client_credit_solde);

                    // Only CommandText changes, and the parameters added above stay attached for
                    // the cheque query.
                    bd.Cmd.CommandText = sql1;

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    // Cheque rows are added to cheque_encaiss with the same Fill behaviour as the
                    // client rows.
                    bd.DataAdapter.Fill(gestion_comm.cheque_encaiss);

                }
                else
                {
                    // sql2 is used without immediate invoicing. Its inner join on personne returns
                    // only people who have a client_credit row. Here 'A facturer' is the total of
                    // sales on this client's delivery notes that have no invoice yet. For example,
                    // sales of 80 and 45 on unbilled notes give 125. It has no null-to-zero CASE,
                    // so it is NULL when there are none. regle adds the client's E movements in
                    // open tills, and is NULL when there are none. This text never has a
                    // birth-date condition.
                    string sql2 = "SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,   "
                                           + " personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,    "
                                           + " client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,    "
                                           + " client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,     "
                                           + " client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage,cc_mode_reglement,    "
                                           + " SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé,    "
                                           + "       (SELECT     SUM(v_ht + v_tva) AS Expr1        "
                                           + " FROM          vente        "
                                           + " WHERE(v_bl IN        "
                                           + " (SELECT     blv_id        "
                                           + " FROM          bon_liv_vente        "
                                           + " WHERE(blv_fac IS NULL) AND(blv_cli = client_credit.cc_id)))) AS  'A facturer',  "
                                           + "  (select  sum(mc_montant)  from caisse join mvt_caisse    "
                                           + "       on mc_code = 'E' and mc_caisse = cais_id and mc_client = cc_id where cais_date_cloture is null ) as regle   " +
                        " , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus ,cc_forcer_km ,cc_recap_immat  "
                                           + " FROM    client_credit   "

                + "join personne ON personne.pers_id = client_credit.cc_pers    "


                                           + "LEFT OUTER JOIN   "
                                           + " ecriture_client ON ecriture_client.ec_client = client_credit.cc_id AND ecriture_client.ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null)  "
                                           + " where pers_nom like @nom and pers_prenom like @prenom and pers_adr1 like @adr  "

                                           + "GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,     "
                                           + " personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,    "
                                           + " client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,     "
                                           + " client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,    "
                                           + " client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois "
                                           + " ,cc_mode_reglement,pers_date_naiss,pers_effacer,pers_refus ,cc_forcer_km,cc_recap_immat  "
                                           +" ORDER BY personne.pers_nom, personne.pers_prenom ";

                    // With client_gene, Impayé again comes from ecriture_comptable matched on the
                    // ledger account instead of ecriture_client. The rest of the query is
                    // unchanged.
                    if (Class_params.client_gene)
                    {
                        sql2 = "SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,   "
                      + " personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,    "
                      + " client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,    "
                      + " client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,     "
                      + " client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage,cc_mode_reglement,    "
                      + " SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé,    "
                      + "       (SELECT     SUM(v_ht + v_tva) AS Expr1        "
                      + " FROM          vente        "
                      + " WHERE(v_bl IN        "
                      + " (SELECT     blv_id        "
                      + " FROM          bon_liv_vente        "
                      + " WHERE(blv_fac IS NULL) AND(blv_cli = client_credit.cc_id)))) AS  'A facturer',  "
                      + "  (select  sum(mc_montant)  from caisse join mvt_caisse    "
                      + "       on mc_code = 'E' and mc_caisse = cais_id and mc_client = cc_id where cais_date_cloture is null ) as regle   " +
       " , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus  ,cc_forcer_km,cc_recap_immat "
                      + " FROM    client_credit   "
    + "join personne ON personne.pers_id = client_credit.cc_pers    "


                      + "LEFT OUTER JOIN   "
                      + " ecriture_comptable ON ec_poste = cc_poste AND ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null)  "
                                           + " where pers_nom like @nom and pers_prenom like @prenom and pers_adr1 like @adr  "

                      + "GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,     "
                      + " personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,    "
                      + " client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,     "
                      + " client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,    "
                      + " client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois "
                      + " ,cc_mode_reglement,pers_date_naiss,pers_effacer,pers_refus ,cc_forcer_km,cc_recap_immat  "
                      +" ORDER BY personne.pers_nom, personne.pers_prenom ";
                    }
                    // This runs in the same order as the immediate-invoicing branch: the client
                    // rows first, then the cheque query sql1 with the same parameters.
                    bd.Cmd.CommandText = sql2;
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(gestion_comm.client_credit_solde);

                    // sql1 is the same cheque query in both branches, including its optional
                    // birth-date condition.
                    bd.Cmd.CommandText = sql1;

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(gestion_comm.cheque_encaiss);

                }

                // The sort is applied on the binding source, on top of the ORDER BY already in the
                // SQL.
                clientcreditsoldeBindingSource.Sort = "pers_nom asc, pers_prenom asc";

                // Single quotes are doubled so that a name such as D'AR gives pers_nom like
                // 'D''AR%' and keeps the filter expression valid. The first name is trimmed, and
                // the address is matched anywhere in the text, not only as a prefix.
                clientcreditsoldeBindingSource.Filter = " pers_nom like '" + recherche_ultraTextEditor.Text.Replace("'", "''") + "%' and pers_prenom like '" + rech_prenom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%' and pers_adr1 like '%" + adresseultraTextEditor1.Text.Replace("'", "''") + "%'";
                // This hides persons without a client_credit row, which the LEFT OUTER JOIN
                // queries can return.
                clientcreditsoldeBindingSource.Filter += "   and cc_id is not null  ";
                // When select is set or the "actif" box is checked, only clients with cc_actif 'O'
                // or null are shown.
                if (select || actifultraCheckEditor1.Checked)
                {
                    clientcreditsoldeBindingSource.Filter += "  and (cc_actif='O' or cc_actif is null) ";
                }

                // A search on a non-blank last name that leaves the grid empty can lead to an
                // offer to create the client.
                if (rech_ultraGrid.Rows.Count == 0 && recherche_ultraTextEditor.Text.Trim() != "")
                {
                    // on demande s'il faut créer le client
                    if (demandeCreation)
                    {
                        // The searched name is used as the caption of the Yes/No prompt.
                        if (MessageBox.Show("Le client recherché n'existe pas.\nSouhaitez vous le créer ?", recherche_ultraTextEditor.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            // A Yes answer calls Nvo().
                            Nvo();
                        }
                        else
                        {
                            // A No answer clears demandeCreation, so the same prompt is not shown
                            // again until a search finds rows or the name box is emptied; both of
                            // those cases set it back to true.
                            demandeCreation = false;
                        }
                    }
                }
                else if (rech_ultraGrid.Rows.Count > 0)
                {

                    // The first row becomes the active row and is selected.
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    rech_ultraGrid.ActiveRow.Selected = true;
                    // A search that finds rows re-enables the creation prompt for later searches
                    // that come back empty.
                    demandeCreation = true;
                }
                else if (recherche_ultraTextEditor.Text.Trim() == "")
                {
                    // Clearing the name box also re-enables the prompt.
                    demandeCreation = true;
                }

                // The totals are recomputed only after a load that completed without an exception.
                CalculTotaux();
            }
            catch (Exception ex)
            {
                // Errors are reported just as in Bw_DoWork, and the grid keeps whatever the fills
                // had already loaded.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        } 
        #endregion
    }
}
