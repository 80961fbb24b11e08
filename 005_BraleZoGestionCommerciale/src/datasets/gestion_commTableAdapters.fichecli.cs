/*
 * Overrides the default fill of client_credit_soldeTableAdapter so that the client sheet gets one
 * row per person, with its client account, the unpaid balance of its client entries and what
 * remains to invoice in open caisses. The immediate-invoicing fill reuses the same constant query
 * through Remplir, so any change to requete_solde reaches both fills at once.
 */
using System.Data;

namespace BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters
{
    public partial class client_credit_soldeTableAdapter
    {
        /// <summary>
        /// Requête par défaut : les personnes avec leur compte client, le non réglé de leurs
        /// écritures client et le reste à facturer des caisses ouvertes (colonnes de la fiche
        /// client).
        /// </summary>
        private const string requete_solde =
                  "SELECT personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, "
                + "personne.pers_gsm, personne.pers_fax, personne.pers_email, personne.pers_adr1, personne.pers_adr2, "
                + "personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, client_credit.cc_poste, "
                + "client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, "
                + "client_credit.cc_impaye, client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, "
                + "client_credit.cc_nb_fac, client_credit.cc_verrou, client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, "
                + "client_credit.cc_type, client_credit.cc_actif, cc_afacturage, SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant "
                + "ELSE - ec_montant END) AS Impayé, ((SELECT case when SUM(v_ht + v_tva) is null then 0 else SUM(v_ht + v_tva) "
                + "end FROM vente join facture_vente on v_fac = fv_fac_num and fv_cli = cc_id join caisse on v_caisse = cais_id "
                + "and cais_date_cloture is null) - (select case when sum(regl_montant) is null then 0 else sum(regl_montant) end"
                + " from reglement join caisse on cais_id = regl_caisse and cais_date_cloture is null and regl_cli = cc_id ) - "
                + "(select case when sum(mc_montant) is null then 0 else sum(mc_montant) end from mvt_caisse join caisse on "
                + "mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'E' or mc_code = 'B' or mc_code = 'M') and "
                + "mc_client = cc_id ) + (select case when sum(mc_montant) is null then 0 else sum(mc_montant) end from "
                + "mvt_caisse join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'R' or mc_code = "
                + "'I') and mc_client = cc_id ) ) AS 'A facturer', 0 as regle , "
                + "cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus "
                + ",cc_forcer_km ,cc_recap_immat FROM personne LEFT OUTER JOIN client_credit ON personne.pers_id = "
                + "client_credit.cc_pers LEFT OUTER JOIN ecriture_client ON ecriture_client.ec_client = client_credit.cc_id AND "
                + "ecriture_client.ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null) GROUP BY personne.pers_id, "
                + "personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, "
                + "personne.pers_fax, personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, "
                + "personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, client_credit.cc_poste, "
                + "client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, "
                + "client_credit.cc_impaye, client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, "
                + "client_credit.cc_nb_fac, client_credit.cc_verrou, client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, "
                + "client_credit.cc_type, client_credit.cc_actif,cc_afacturage, "
                + "cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois "
                + ",pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km ,cc_recap_immat ORDER BY personne.pers_nom, "
                + "personne.pers_prenom";

        /// <summary>
        /// Every person comes back, with or without a client account, because the joins are left
        /// outer joins; a person without a client_credit row gets null cc_ columns and a null
        /// Impayé. Impayé adds D entries and subtracts all others, counting only entries with no
        /// ec_exo_cpt and an ec_lt other than 'A' or null. For example, D 200 and C 50 give 150.
        /// </summary>
        public override int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, requete_solde);
        }

        /// <summary>
        /// En facturation immédiate, la fiche client lit les mêmes soldes (sa requête « client_gene »
        /// est la même dans les deux modes).
        /// </summary>
        public int FillBy_fact_imm(DataTable dataTable)
        {
            // Runs exactly the text of Fill, so both invoicing modes fill the same columns with
            // the same rows, sorted by name then first name.
            return Remplir(dataTable, requete_solde);
        }
    }
}
