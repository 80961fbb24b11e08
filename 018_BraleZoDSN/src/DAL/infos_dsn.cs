/*
 * Holds the settings used to build DSN declarations for one establishment: contacts, head office
 * and establishment identifiers and address, sender details, recipient codes and credentials, and
 * payment mode.
 */
namespace BraleZo.DSN.DAL
{
    using System;
    
    public partial class infos_dsn
    {
        public int dsn_id { get; set; }
        public string dsn_numero_fraction { get; set; }
        /// <summary>
        /// dsn_id is a plain int while dsn_id_evenement is nullable, so a row need not link to any
        /// event.
        /// </summary>
        public Nullable<int> dsn_id_evenement { get; set; }
        public string dsn_contact_decl_nom { get; set; }
        public string dsn_contact_decl_tel { get; set; }
        public string dsn_contact_decl_mail { get; set; }
        public string dsn_siege_siren { get; set; }
        public string dsn_siege_nic { get; set; }
        public string dsn_siege_code_apen { get; set; }
        public string dsn_siege_adr1 { get; set; }
        public string dsn_siege_cpost { get; set; }
        public string dsn_siege_localite { get; set; }
        public string dsn_siege_compl_loc { get; set; }
        public string dsn_siege_service_distrib { get; set; }
        public string dsn_etab_nic { get; set; }
        public string dsn_etab_APET { get; set; }
        public string dsn_emetteur_civ { get; set; }
        public string dsn_emetteur_nom_prenom { get; set; }
        public string dsn_emetteur_domaine { get; set; }
        public string dsn_emetteur_mail { get; set; }
        public string dsn_emetteur_tel { get; set; }
        public string dsn_emetteur_fax { get; set; }
        public string dsn_dest_cre_siren { get; set; }
        public string dsn_dest_cre_nic { get; set; }
        public string dsn_dest_cre_mail { get; set; }
        public string dsn_dest_cre_password { get; set; }
        /// <summary>
        /// dsn_path_DB_V1 is a plain string path, and nothing in this class checks that it exists.
        /// </summary>
        public string dsn_path_DB_V1 { get; set; }
        public string dsn_Societe_Nom { get; set; }
        public string dsn_Etablissement_Nom { get; set; }
        public string dsn_ops_mode_paiement { get; set; }
        /// <summary>
        /// dsn_actif is a nullable bool, so it has three states. A reader must decide how to treat
        /// null, since neither true nor false is implied.
        /// </summary>
        public Nullable<bool> dsn_actif { get; set; }
        public string dsn_contact_decl_prenom { get; set; }
        public string dsn_code_insee_commune { get; set; }
    }
}
