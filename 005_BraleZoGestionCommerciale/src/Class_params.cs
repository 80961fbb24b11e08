/*
 * Holds the program-wide commercial settings as static fields whose initial values apply until the
 * database has been read. Charger_params overwrites most of them from the newest parametrage row
 * and then from several single-row parameter tables, while the Charger* methods replace whole
 * reference tables. Every query goes through Lire, which builds a fresh ClassBD from the Class_var
 * connection settings, binds name/value pairs and fills a DataTable; Oui and Entier turn row
 * values into flags and integers. Points_perimes reads the expiry delay that Charger_params sets,
 * so it does nothing useful before that load. Receipts are built as plain text and all go out
 * through Imprimer_recu_tik.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Paramètres de la gestion commerciale, communs à tout le programme : ceux du poste (fichier
    /// confgestcomm.xml, lu par Form_config_poste), ceux de la société (table parametrage, lue par
    /// Charger_params) et les tables de référence chargées au démarrage. Jusqu'au chargement, les
    /// valeurs par défaut ci-dessous s'appliquent.
    /// </summary>
    public partial class Class_params
    {
        public static int _accompte_cpt = 0;
        public static int _accompte_reglement = 0;
        public static bool _achat_caisse = false;
        public static bool _affiche_remise = false;
        public static int _alerte_fin_points_jours = 0;
        public static int _art_id_creation_fiche_fidele = 0;
        public static bool _billetage_auto = false;
        public static int _bloque_saisie_apres_controle = 0;
        public static int _carte_station_mode_regl = 0;
        public static int _carte_station_poste = 0;
        public static bool _cheq_echeance_billetage = false;
        public static int _cheq_kdo_cpt = 0;
        public static int _cheq_kdo_reglement = 0;
        public static string _cheque_kdo_preimp = "";
        public static int _client_divers = 0;
        /// <summary>
        /// Starts true and, once loaded, stays true for any stored value other than exactly "N".
        /// </summary>
        public static bool _client_repertoire = true;
        public static string _code_compte_soc_ = "";
        public static bool _controle_fond_de_caisse = false;
        public static int _cpt_eco_mobilier = 0;
        public static int _cpt_ecotaxe = 0;
        public static bool _cpt_soc_neg = false;
        public static bool _credit_solde_mois = false;
        public static bool _degrade = false;
        public static int _delai_peremption_pts_mois = 0;
        public static bool _demande_fidele = false;
        public static bool _detail_mvt_portefeuille = false;
        public static DataTable _dt_cheq_kdo_param_soc = new DataTable();
        public static DataTable _dt_familles_remise_fidel = new DataTable();
        public static DataTable _dt_points_pourc_remise = new DataTable();
        public static int _ean13_num_cour = 0;
        public static string _ean13_prefixe = "";
        public static bool _ed_1_page_controle = false;
        /// <summary>
        /// Kept as the string "O" or "N" rather than a bool; Charger_params writes only those two
        /// values.
        /// </summary>
        public static string _edit_caisse_ticket = "N";
        public static bool _edit_recu = false;
        public static bool _edit_ticket_carb_auto = false;
        public static bool _edite_ticket_compte_soc_auto = false;
        public static bool _fac_caisse = false;
        public static bool _facturation_immediate = false;
        public static decimal _fidel_remise_sup_solde = 0m;
        public static bool _fond_de_caisse = false;
        public static bool _force_cheque_plus_tard = false;
        /// <summary>
        /// Charger_params uses the same 9 as its fallback, so an empty or unreadable column gives
        /// the same result as no load at all.
        /// </summary>
        public static int _force_montant = 9;
        public static int _fourn_reassort = 0;
        public static bool _id_art_libre = false;
        public static bool _imp_ticket_star = false;
        public static bool _import_isis = false;
        public static bool _impr_bl_A4 = false;
        public static bool _impr_heure_cont_caisse = false;
        public static bool _inventaire_scanne = false;
        public static string _lib_points_fidelite = "";
        public static string _mess_ouverture = "";
        public static string _mess_tiket = "";
        public static bool _multi_stock_vente = false;
        public static bool _nb_transaction_carbu = false;
        public static int _niv_max_bloc_negatif = 0;
        public static int _niv_max_pas_modif_caisse = 0;
        public static int _niveau_echap = 0;
        public static int _niveau_visu_total_ventes = 0;
        public static int _non_corrige_sous_caisse = 0;
        public static int _num_agence = 0;
        public static bool _num_bl_libre = false;
        public static bool _ouvre_tiroir_tte_vente = false;
        public static bool _param_fac_non_recap_bl = false;
        public static int _pourc_max_remise_fidele = 0;
        public static bool _prix_client_credit = false;
        public static int _pts_util_apres_jours = 0;
        public static bool _pu_ticket = false;
        public static bool _raison_siret = false;
        public static bool _reglement = false;
        public static bool _sel_cli_V1 = false;
        public static int _seuil_remise = 0;
        /// <summary>
        /// These version fields copy Class_var._version once, when the class is first used; later
        /// changes to that value do not reach them.
        /// </summary>
        public static int _ss_vers = Class_var._version;
        public static bool _stat_caisse_meme_jour = false;
        public static int _stock_affich_saisie_fac = 0;
        public static int _stock_caisse = 0;
        public static int _stock_depot = 0;
        public static int _stock_sav = 0;
        public static bool _tactile = false;
        public static bool _tiket_auto = false;
        public static bool _tiroir_caisse = false;
        public static decimal _un_pt_euro = 0m;
        public static string _usb_tik = "";
        public static string _usb_tik2 = "";
        public static string _usb_wacom = "";
        public static bool _vendeur = false;
        public static int _vendeur_comptoir = 0;
        public static int _version = Class_var._version;
        public static bool _vet_ref_auto = false;
        public static string adresse_etiquettes_electroniques = "";
        public static int affacturage_num_cli = 0;
        public static bool affiche_credit_tiket = false;
        public static bool affiche_qte_neg = false;
        public static int afficher_qte_caisse = 0;
        public static int agence_id = 0;
        public static bool ARDP = false;
        public static int ardp_comm_poste = 0;
        public static int ardp_id = 0;
        public static bool arretCaisseControl = false;
        public static bool AutoUpdate = false;
        public static bool cadencier = false;
        public static bool caisse = false;
        public static bool caisse_deportee = false;
        public static int caisse_jour = 0;
        public static bool carbuUniquement = false;
        public static bool carteGEKO = false;
        public static bool cashDro = false;
        public static string cashDroIp = "";
        public static string cashDroName = "";
        public static string cashDroPassword = "";
        public static string cashlogy_dossier = "";
        public static bool choix_agence = false;
        public static bool cli_centr_411 = false;
        public static bool client_credit_fidele_auto = false;
        public static bool client_gene = false;
        public static bool commVendeurReglement = false;
        public static bool compta = false;
        public static bool comptaFacEtReglImmediat = false;
        /// <summary>
        /// 1900-01-01 serves as the "no date" value here and in date_null.
        /// </summary>
        public static DateTime date_derniere_sauvegarde = new DateTime(1900, 1, 1);
        public static bool date_liv_bl = false;
        public static DateTime date_null = new DateTime(1900, 1, 1);
        public static bool dateLimite = false;
        public static int delai_retard = 30;
        public static string donnees_image_catalog = "donnees_images";
        public static DataTable dt_familles = new DataTable();
        public static DataTable dt_mode_reglt = new DataTable();
        public static DataTable dt_tva = new DataTable();
        public static DataTable dt_utils = new DataTable();
        public static bool edit_cloture_auto = false;
        public static bool escompte = false;
        public static bool est_poste_caisse = false;
        /// <summary>
        /// Set to the day the class is first touched, not the day it is read, so a process that
        /// stays open past midnight keeps the earlier day.
        /// </summary>
        public static DateTime fin_caisse_jour = DateTime.Today;
        public static bool formPdf = false;
        public static bool garage = false;
        /// <summary>
        /// -1 means no unknown-article id; Charger_params falls back to -1 too.
        /// </summary>
        public static int id_article_inconnu = -1;
        public static string index_litrage = "";
        public static int JourPortefeuille = 0;
        public static int largColRef = 120;
        public static string lecteur_gm_vending = "";
        public static string lecteur_sauvegarde = "";
        public static bool ledRunCommercial = false;
        public static int libelleLongueur = 0;
        public static string logcash = "";
        public static int longueur_max_ref = 0;
        public static int loto = 0;
        public static string mdpcash = "";
        public static string message_retard = "";
        public static bool montant_carbu_caisse = false;
        public static bool multi_regl_classique = false;
        public static int nb_articles_total = 0;
        public static int nb_tiket_credit = 0;
        public static bool nbVisiteurs = false;
        public static int num_poste = 0;
        public static bool numFacLibre = false;
        public static string option_caisse = "";
        /// <summary>
        /// Stays "N" when the column is empty, because Charger_params puts back "N" for an empty
        /// value.
        /// </summary>
        public static string option_sous_caisse = "N";
        public static string option_telecollecte = "";
        public static string param_api_etiqelec_cle = "";
        public static string param_api_etiqelec_fichier = "";
        public static string param_api_etiqelec_url = "";
        public static bool paye = false;
        /// <summary>Pièces détachées : le type de la société, comme station.</summary>
        public static bool piece_detachee { get { return BraleZo.ComptaPaye.Class_societe._type_societe == BraleZo.ComptaPaye.Class_societe.type_piece; } }
        public static int points_clients_fideles = 0;
        public static int points_min_cadeau = 0;
        public static bool pompe_pompiste = false;
        /// <summary>
        /// The serial ports start null; for receipts only port_tik is used, and Imprimer_recu_tik
        /// prefers it over the USB printer whenever it is not null.
        /// </summary>
        public static SerialPort port_affich = null;
        public static SerialPort port_cheq = null;
        public static SerialPort port_tik = null;
        public static SerialPort port_TPE = null;
        public static int poste_bl_clients = 0;
        public static bool poste_commande_uniquement = false;
        public static int poste_remise_cheques = 0;
        public static int poste_remise_especes = 0;
        public static bool prix_vente_2_client = false;
        public static bool propose_prix_vente_2 = false;
        public static bool ptsFidelRazDate1ereVente = false;
        public static int rappelEcheancier = 0;
        public static string raz_index = "";
        public static bool recherche_vente_ancien = false;
        public static bool Salon_de_la_maison = false;
        public static bool sansReport = false;
        public static string ses_adresse = "";
        public static string ses_entete = "";
        public static string ses_pass = "";
        public static string ses_user = "";
        /// <summary>Station-service : le type de la société (lu à chaque fois, les caisses chargent leurs paramètres avant la société).</summary>
        public static bool station { get { return BraleZo.ComptaPaye.Class_societe._type_societe == BraleZo.ComptaPaye.Class_societe.type_station; } }
        public static string stFENNETRO = "";
        public static string stGPO = "";
        /// <summary>
        /// The stock numbers run 1 to 4; stock_vente_id starts at 1, which is the magasin value.
        /// </summary>
        public enum stock { magasin = 1, depot = 2, livraison = 3, livraisonmontage = 4 }
        public static int stock_vente_id = 1;
        /// <summary>
        /// _tactile and tactile are two copies of one setting; Set_tactile writes both.
        /// </summary>
        public static bool tactile = false;
        public static int version = Class_var._version;
        public static int version_courante = Class_var._version;
        public static string Versionprogramme = Class_var._version.ToString();
        public static bool visuProdEchap = false;
        public static bool wacom = false;
        public static int zotspot_bout_marge = 0;
        public static int zotspot_bout_pts = 0;
        public static int zotspot_part_litre_carbu = 0;
        public static int zotspot_part_pts_carbu = 0;
        public static int zotspot_pro_litre_carbu = 0;
        public static int zotspot_pro_pts_carbu = 0;
        public static int zotSpotFamille = 0;

        /// <summary>
        /// Backing store for data; it stays null until the first read of data.
        /// </summary>
        private static Form_dataset _data;

        /// <summary>
        /// Tables partagées (Form_dataset), chargées à la première lecture.
        /// </summary>
        public static Form_dataset data
        {
            get
            {
                // The Form_dataset is created on the first read, and every later read returns that
                // same instance.
                if (_data == null)
                    _data = new Form_dataset();
                return _data;
            }
        }

        /// <summary>
        /// Each call makes a new ClassBD from the current Class_var database type, catalog, server
        /// and instance, so nothing is shared between queries.
        /// </summary>
        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private static DataTable Lire(string sql, params object[] parametres)
        {
            ClassBD bd = NouvelleBD();
            bd.Cmd.CommandText = sql;
            for (int i = 0; i + 1 < parametres.Length; i += 2)
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            // Returns a new DataTable each time; callers that store it replace the previous table
            // rather than add rows to it.
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// True only for "O" after trimming and uppercasing, so " o " counts as yes. "N", an empty
        /// string or DBNull (whose text is empty) all give false.
        /// </summary>
        private static bool Oui(DataRow dr, string colonne)
        {
            return dr[colonne].ToString().Trim().ToUpper() == "O";
        }

        /// <summary>
        /// A null column gives defaut. A string is trimmed and parsed, so " 12 " gives 12 and "abc"
        /// gives defaut. Any other value goes through Convert.ToInt32, where a fractional number
        /// such as 2.5 is rounded half to even and gives 2.
        /// </summary>
        private static int Entier(DataRow dr, string colonne, int defaut)
        {
            object o = dr[colonne];
            if (o == DBNull.Value) return defaut;
            if (o is string)
            {
                int v;
                return int.TryParse(((string)o).Trim(), out v) ? v : defaut;
            }
            return Convert.ToInt32(o);
        }

        /// <summary>
        /// Lit la ligne de paramétrage la plus récente (param_id décroissant). Une erreur est
        /// journalisée et laisse les valeurs déjà en place.
        /// </summary>
        public static void Charger_params()
        {
            try
            {
                // Sorting by param_id descending puts the most recently inserted settings row
                // first, and only that row is read.
                DataTable dt = Lire("select * from parametrage order by param_id desc");
                // With no settings row the method returns before it reads the other parameter
                // tables, so their fields also keep their previous values.
                if (dt.Rows.Count == 0) return;
                DataRow dr = dt.Rows[0];

                // Trimmed and uppercased, so a stored "p" also counts as no cash management.
                option_caisse = dr["param_caisse"].ToString().Trim().ToUpper();
                // M (manuelle), J (journalière) ; P : pas de gestion de caisse.
                caisse = option_caisse != "P";
                option_sous_caisse = dr["param_sous_caisse"].ToString().Trim().ToUpper();
                if (option_sous_caisse == "") option_sous_caisse = "N";
                paye = Oui(dr, "param_paye");
                compta = Oui(dr, "param_compta");
                garage = Oui(dr, "param_garage");
                ARDP = Oui(dr, "param_ardp");
                affiche_credit_tiket = Oui(dr, "param_credit_tiket");
                _inventaire_scanne = Oui(dr, "param_inventaire_scanne");
                // "" et "0" : pas d'étiquettes électroniques.
                adresse_etiquettes_electroniques = dr["param_etiket_electronique"].ToString().Trim();
                // Integer settings fall back to the field's initial value when the column is null
                // or not numeric; delai_retard (30), _force_montant (9), largColRef (120) and
                // id_article_inconnu (-1) are the fallbacks that are not zero.
                _cpt_ecotaxe = Entier(dr, "param_compte_ecosysteme", 0);
                _cpt_eco_mobilier = Entier(dr, "param_compte_ecomeuble", 0);
                delai_retard = Entier(dr, "param_delai_fac", 30);
                index_litrage = dr["param_index_litrage"].ToString().Trim();
                raz_index = dr["param_raz_index"].ToString().Trim();
                _vet_ref_auto = Oui(dr, "param_vet_ref_auto");
                _mess_tiket = dr["param_message_tiket"].ToString();
                _force_montant = Entier(dr, "param_force_montant", 9);
                date_liv_bl = Oui(dr, "param_date_liv_bl");
                _affiche_remise = Oui(dr, "param_affiche_remise");
                _client_divers = Entier(dr, "param_cli_divers", 0);
                points_clients_fideles = Entier(dr, "param_point_cli_fidel", 0);
                cadencier = Oui(dr, "param_cadencier");
                _niveau_echap = Entier(dr, "param_echap_caisse", 0);
                option_telecollecte = dr["param_option_telecollecte"].ToString().Trim();
                afficher_qte_caisse = Entier(dr, "param_affich_qte_caisse", 0);
                affacturage_num_cli = Entier(dr, "param_afacturage", 0);
                ardp_id = Entier(dr, "param_id_ardp", 0);
                ardp_comm_poste = Entier(dr, "param_comm_ardp", 0);
                lecteur_sauvegarde = dr["param_lecteur_sauvegarde"].ToString().Trim();
                // An empty column leaves nb_tiket_credit and _tiket_auto as they were, with no
                // reset. "3" gives 3 tickets with auto on, and "0" gives 0 with auto off.
                if (dr["param_tiket_auto"].ToString().Trim() != "")
                {
                    nb_tiket_credit = Entier(dr, "param_tiket_auto", 0);
                    _tiket_auto = nb_tiket_credit > 0;
                }
                _nb_transaction_carbu = Oui(dr, "param_nb_transaction_carbu");
                _facturation_immediate = Oui(dr, "param_facturation_immediate");
                _reglement = Oui(dr, "param_reglement");
                _multi_stock_vente = Oui(dr, "param_multi_stock_vente");
                _stock_depot = Entier(dr, "param_stock_depot", 0);
                _prix_client_credit = Oui(dr, "param_prix_client_credit");
                _stock_caisse = Entier(dr, "param_stock_caisse", 0);
                _detail_mvt_portefeuille = Oui(dr, "param_detail_mvt_portefeuille");
                _stock_sav = Entier(dr, "param_stock_sav", 0);
                _num_bl_libre = Oui(dr, "param_num_bl_libre");
                _vendeur = Oui(dr, "param_vendeur");
                _bloque_saisie_apres_controle = Entier(dr, "param_saisie_apres_controle", 0);
                choix_agence = Oui(dr, "param_choix_agence");
                formPdf = Oui(dr, "param_impression_caisse_pdf");
                _mess_ouverture = dr["param_mess_ouverture"].ToString();
                // Converts the flag back into the "O"/"N" string form this field uses.
                _edit_caisse_ticket = Oui(dr, "param_edit_caisse_ticket") ? "O" : "N";
                _fond_de_caisse = Oui(dr, "param_fond_de_caisse");
                _niveau_visu_total_ventes = Entier(dr, "param_niveau_total_vente", 0);
                _impr_bl_A4 = Oui(dr, "param_edit_bl_a4");
                _vendeur_comptoir = Entier(dr, "param_vendeur_comptoir", 0);
                _edit_recu = Oui(dr, "param_edit_recu");
                // The value is trimmed but not uppercased, so only a capital "N" turns the
                // directory off; "n" leaves it on.
                _client_repertoire = dr["param_cli_repertoire"].ToString().Trim() != "N";
                _id_art_libre = Oui(dr, "param_art_id_libre");
                _cheq_echeance_billetage = Oui(dr, "param_cheq_echeance_billetage");
                _demande_fidele = Oui(dr, "param_demande_fidele");
                _raison_siret = Oui(dr, "param_affiche_raison_siret");
                _credit_solde_mois = Oui(dr, "param_credit_solde_mois");
                _param_fac_non_recap_bl = Oui(dr, "param_fac_non_recap_bl");
                _fourn_reassort = Entier(dr, "param_fourn_reassort", 0);
                _ouvre_tiroir_tte_vente = Oui(dr, "param_ouvre_tiroir_tte_vente");
                _edite_ticket_compte_soc_auto = Oui(dr, "param_ticket_compte_soc_auto");
                _cpt_soc_neg = Oui(dr, "param_cpt_soc_neg");
                _niv_max_bloc_negatif = Entier(dr, "param_bloc_vente_negatif", 0);
                _niv_max_pas_modif_caisse = Entier(dr, "param_pas_modif_ss_caisse", 0);
                _controle_fond_de_caisse = Oui(dr, "param_controle_fond_de_caisse");
                _ed_1_page_controle = Oui(dr, "param_ed_1_page_controle");
                _stock_affich_saisie_fac = Entier(dr, "param_stock_affich_saisie_fac", 0);
                _stat_caisse_meme_jour = Oui(dr, "param_stat_caisse_meme_jour");
                _fac_caisse = Oui(dr, "param_fac_caisse");
                _force_cheque_plus_tard = Oui(dr, "param_force_cheque_echeance");
                _edit_ticket_carb_auto = Oui(dr, "param_edit_ticket_carbu");
                _achat_caisse = Oui(dr, "param_achat_caisse");
                _non_corrige_sous_caisse = Entier(dr, "param_non_corrige_sc", 0);
                pompe_pompiste = Oui(dr, "param_pompe_vendeur");
                carteGEKO = Oui(dr, "param_geko");
                visuProdEchap = Oui(dr, "param_visu_prod_echap");
                rappelEcheancier = Entier(dr, "param_rappel_echeancier", 0);
                _sel_cli_V1 = Oui(dr, "param_appel_client_v1");
                _billetage_auto = Oui(dr, "param_billetage_auto");
                arretCaisseControl = Oui(dr, "param_arret_control");
                dateLimite = Oui(dr, "param_date_limite");
                nbVisiteurs = Oui(dr, "param_nb_visiteurs");
                commVendeurReglement = Oui(dr, "param_comm_vendeur_encaiss");
                libelleLongueur = Entier(dr, "param_long_lib", 0);
                escompte = Oui(dr, "param_fac_escompte");
                largColRef = Entier(dr, "param_long_colref", 120);
                JourPortefeuille = Entier(dr, "param_jour_portefeuille", 0);
                multi_regl_classique = Oui(dr, "param_multiregl_classique");
                recherche_vente_ancien = Oui(dr, "param_recherche_vente_ancien");
                caisse_deportee = Oui(dr, "param_caisse_deportee");
                montant_carbu_caisse = Oui(dr, "param_montant_caisse");
                numFacLibre = Oui(dr, "param_num_fac_libre");
                sansReport = Oui(dr, "param_sans_report");
                wacom = Oui(dr, "param_wacom");
                _import_isis = Oui(dr, "param_import_isis");
                id_article_inconnu = Entier(dr, "param_id_article_inconnu", -1);
                // Copies the value that ComptaPaye's parameters hold at this moment; a later
                // change there is not seen until the next load.
                cli_centr_411 = BraleZo.ComptaPaye.Class_parametres.cli_centr_411;
                // These three loads run inside the same try, so an exception in any of them is
                // logged and skips every read below it.
                societe_parametres.fidelite.FormPointsPourcRemise.Charger();
                societe_parametres.Form_param_ean13.Charger();
                societe_parametres.Form_famille_reduction_fidel.Charger();
                // The whole table is kept, unlike the tables below, where only the first row is
                // read.
                _dt_cheq_kdo_param_soc = Lire("select * from param_soc_cheque_cadeau");
                // Les fenêtres de paramètres suivantes enregistrent une seule ligne.
                dt = Lire("select * from param_points_fidele");
                if (dt.Rows.Count > 0)
                {
                    dr = dt.Rows[0];
                    _seuil_remise = Entier(dr, "ppf_min_points_remise", 0);
                    // Read with Convert.ToDecimal, unlike the Entier fields, so a point value such
                    // as 0.05 keeps its fraction; a null gives 0.
                    _un_pt_euro = dr["ppf_1point_egal_euro"] == DBNull.Value ? 0m : Convert.ToDecimal(dr["ppf_1point_egal_euro"]);
                    _fidel_remise_sup_solde = Entier(dr, "ppf_remise_sup_solde", 0);
                    _art_id_creation_fiche_fidele = Entier(dr, "ppf_art_activation_carte", 0);
                    _delai_peremption_pts_mois = Entier(dr, "ppf_delai_peremption_points_mois", 0);
                    _lib_points_fidelite = dr["ppf_libelle_point"].ToString().Trim();
                    _pts_util_apres_jours = Entier(dr, "ppf_points_util_apres_jours", 0);
                    _pourc_max_remise_fidele = Entier(dr, "ppf_pourc_remise_max", 0);
                    _alerte_fin_points_jours = Entier(dr, "ppf_alerte_fin_points_jours", 0);
                    ptsFidelRazDate1ereVente = Oui(dr, "ppf_raz_date_1ere_vente");
                }
                // Each of these single-row tables is optional: with no row, the fields it feeds
                // keep their previous values.
                dt = Lire("select * from param_cheque_cadeau_accompte");
                if (dt.Rows.Count > 0)
                {
                    dr = dt.Rows[0];
                    _cheq_kdo_cpt = Entier(dr, "pcca_cheq_cpt", 0);
                    _cheq_kdo_reglement = Entier(dr, "pcca_cheq_mode_reglement", 0);
                    _accompte_cpt = Entier(dr, "pcca_accompte_cpt", 0);
                    _accompte_reglement = Entier(dr, "pcca_accompte_mode_reglement", 0);
                    _cheque_kdo_preimp = dr["pcca_cheque_preimp"].ToString().Trim();
                }
                dt = Lire("select * from param_carte_station");
                if (dt.Rows.Count > 0)
                {
                    // pcs_poste : le compte des cartes station.
                    _carte_station_mode_regl = Entier(dt.Rows[0], "pcs_id_mode_regl", 0);
                    _carte_station_poste = Entier(dt.Rows[0], "pcs_poste", 0);
                }
                dt = Lire("select * from param_api");
                if (dt.Rows.Count > 0)
                {
                    dr = dt.Rows[0];
                    zotSpotFamille = Entier(dr, "pa_fam_cadeau", 0);
                    zotspot_part_litre_carbu = Entier(dr, "pa_particulier_litre_carbu", 0);
                    zotspot_part_pts_carbu = Entier(dr, "pa_particulier_points", 0);
                    zotspot_pro_litre_carbu = Entier(dr, "pa_pro_litre_carbu", 0);
                    zotspot_pro_pts_carbu = Entier(dr, "pa_pro_points", 0);
                    zotspot_bout_marge = Entier(dr, "pa_boutique_marge", 0);
                    zotspot_bout_pts = Entier(dr, "pa_boutique_point", 0);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and version and are not passed on.
                // Fields assigned before the failing step keep their new values, and the rest keep
                // their old ones.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Familles d'articles (table famille).
        /// </summary>
        public static void ChargerFamilles()
        {
            // No try here, so a database error reaches the caller and dt_familles keeps its
            // previous table.
            dt_familles = Lire("select * from famille");
        }

        /// <summary>
        /// Modes de règlement (table mode_reglement).
        /// </summary>
        public static void ChargerModesReglt()
        {
            // Replaces the whole table on each call; a failure propagates and leaves the old table
            // in place.
            dt_mode_reglt = Lire("select * from mode_reglement");
        }

        /// <summary>
        /// Taux de TVA (table tva).
        /// </summary>
        public static void ChargerTva()
        {
            // The tax rates are reloaded in full; TableTVA reads a single rate instead.
            dt_tva = Lire("select * from tva");
        }

        /// <summary>
        /// Utilisateurs (table utilisateur).
        /// </summary>
        public static void ChargerUtils()
        {
            // Same pattern as the other reference loads: the table is replaced and errors are not
            // caught.
            dt_utils = Lire("select * from utilisateur");
        }

        public static void Set_tactile(bool t)
        {
            // Sets both copies of the touch-screen flag together so that code reading either name
            // sees the same value.
            _tactile = t;
            tactile = t;
        }

        /// <summary>
        /// Retire les lignes de dates limites dont la quantité est retombée à zéro.
        /// </summary>
        public static void SupprimerDL0()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // ExecuteNonQuery needs an open connection, unlike DataAdapter.Fill in Lire, so
                // the connection is opened and closed explicitly here.
                bd.Cmd.Connection.Open();
                // Only rows whose quantity is exactly zero are removed; negative quantities are
                // kept.
                bd.Cmd.CommandText = "delete from date_limite where dl_qte=0";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Quand un délai de péremption des points de fidélité est fixé (en mois), les points
        /// acquis avant ce délai sont marqués périmés.
        /// </summary>
        public static void Points_perimes()
        {
            // A delay of zero or less means points never expire. The delay comes from
            // param_points_fidele through Charger_params, so before that load the method returns
            // here.
            if (_delai_peremption_pts_mois <= 0) return;
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.Connection.Open();
                // Marks only rows not yet marked that hold positive points, so running the method
                // again changes nothing already expired. Rows dated exactly on the cutoff stay
                // valid because the test is strict.
                bd.Cmd.CommandText = "update points_fidelite set pf_perime='O' where pf_perime is null and pf_points>0 and pf_date<@date";
                // The cutoff is today minus the delay in months; with a 6-month delay, points
                // dated more than six calendar months ago expire. AddMonths shortens the day when
                // the target month is shorter.
                bd.AjouterParam("@date", DateTime.Today.AddMonths(-_delai_peremption_pts_mois));
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Prix arrondi au centime (la moitié s'arrondit en s'éloignant de zéro).
        /// </summary>
        public static decimal Arrondir(decimal valeur)
        {
            // The midpoint rounds away from zero, so 2.345 gives 2.35 and -2.345 gives -2.35,
            // where the default banker's rounding would give 2.34.
            return Math.Round(valeur, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Valeur arrondie au nombre de décimales donné.
        /// </summary>
        public static decimal Arrondir(decimal valeur, int decimales)
        {
            // The same midpoint rule at any precision: 1.5 with 0 decimals gives 2, and 2.5 gives
            // 3.
            return Math.Round(valeur, decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Quantité arrondie au demi supérieur (1,2 donne 1,5 ; 1,6 donne 2).
        /// </summary>
        public static decimal ArrondirSup50Centieme(decimal quantite)
        {
            // Doubling, rounding up, then halving snaps a value up to the next multiple of 0.5:
            // 1.2 gives 2.4, then 3, then 1.5, and 1.5 stays 1.5. A negative value moves toward
            // zero, so -1.2 gives -1.0.
            return Math.Ceiling(quantite * 2) / 2;
        }

        /// <summary>
        /// Comptes de remise en banque des espèces et des chèques (table remise_cheques_especes).
        /// </summary>
        public static void ChargerParamsPosteRemisesChequesEspeces()
        {
            // Reads only the first row; with no row both accounts keep their values, and database
            // errors are not caught.
            DataTable dt = Lire("select rmc_poste_especes,rmc_poste_cheques from remise_cheques_especes");
            if (dt.Rows.Count == 0) return;
            poste_remise_especes = Entier(dt.Rows[0], "rmc_poste_especes", 0);
            poste_remise_cheques = Entier(dt.Rows[0], "rmc_poste_cheques", 0);
        }

        /// <summary>
        /// Compresse le fichier source en gzip dans le fichier destination (écrasé).
        /// </summary>
        public static void Compresse(string source, string destination)
        {
            // File.Create overwrites any existing destination file.
            using (System.IO.FileStream entree = System.IO.File.OpenRead(source))
            using (System.IO.FileStream sortie = System.IO.File.Create(destination))
            using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(sortie, System.IO.Compression.CompressionMode.Compress))
            {
                // The nested usings close the GZipStream before the output file, which writes the
                // gzip trailer first; closing them the other way round would leave a truncated
                // archive.
                entree.CopyTo(gz);
            }
        }

        /// <summary>
        /// These lookups each run one parameterized query through Lire and return every matching
        /// row, or an empty table when the id does not exist.
        /// </summary>
        public static DataTable TableTVA(int tva)
        {
            return Lire("select * from tva where tva_id=@id", "@id", tva);
        }

        public static DataTable TableArticle(int art)
        {
            return Lire("select * from article where art_id=@id", "@id", art);
        }

        public static DataTable TableFamille(int famille)
        {
            return Lire("select * from famille where fam_id=@id", "@id", famille);
        }

        public static DataTable TableRefArticle(int art)
        {
            return Lire("select * from ref_article where ra_art=@id", "@id", art);
        }

        public static DataTable TableRemiseClient(int client)
        {
            return Lire("select * from remise_client where rc_cli=@id", "@id", client);
        }

        public static DataTable TableCaisse(int caisse)
        {
            return Lire("select * from caisse where cais_id=@id", "@id", caisse);
        }

        public static DataTable TableFourn(int fourn)
        {
            return Lire("select * from fournisseur where fourn_id=@id", "@id", fourn);
        }

        /// <summary>
        /// The argument is matched against el_lot, the lot column of the lot elements.
        /// </summary>
        public static DataTable TableElemLot(int art)
        {
            return Lire("select * from elem_lot where el_lot=@id", "@id", art);
        }
            /// <summary>
        /// Envoie un reçu à l'imprimante ticket du poste : le port série port_tik s'il est ouvert,
        /// sinon l'imprimante USB _usb_tik (et sa copie _usb_tik2). Faux sans imprimante ticket.
        /// </summary>
        private static bool Imprimer_recu_tik(string texte)
        {
            try
            {
                // The cut code from the ticket class is appended after the text, then a newline,
                // so the paper is cut after each receipt.
                string msg = texte + BraleZo.GestionCommerciale.caisse.Class_ticket.cut + "\n";
                // A configured serial port takes priority, and the USB printers are not used while
                // port_tik is set.
                if (port_tik != null)
                {
                    // The port is opened on first use if needed and left open for later receipts.
                    if (!port_tik.IsOpen) port_tik.Open();
                    port_tik.Write(msg);
                    return true;
                }
                // The USB path is used only when no serial port object exists and a USB printer
                // name is set; the copy goes to the second printer only if that name is not blank.
                if (_usb_tik.Trim() != "")
                {
                    BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(_usb_tik, msg);
                    if (_usb_tik2.Trim().Length > 0)
                    {
                        BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(_usb_tik2, msg);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any printing error is logged and turns into a false result rather than an
                // exception.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            // Also reached when neither a serial port nor a USB printer is set, so false means
            // nothing was printed.
            return false;
        }

        private static string Entete_recu(string titre, DateTime date)
        {
            // Puts the company name, the title and the date with a 24-hour time on separate lines;
            // the "/" in the pattern prints the current culture's date separator.
            return BraleZo.ComptaPaye.Class_societe._nom_courant + "\n\n" + titre + "\n\nLe " + date.ToString("dd/MM/yyyy HH:mm") + "\n";
        }

        /// <summary>
        /// Reçu d'un encaissement client (movements E, M, K). Les appelants ne disent pas ce que
        /// change le dernier argument (vrai pour E, faux pour K) : il est sans effet.
        /// </summary>
        public static bool Imprim_recu_client(int cli_id, string nom, decimal montant, string mode, DateTime date, bool client)
        {
            string t = Entete_recu("RECU", date);
            // The client number is printed only when cli_id is positive, so 0 gives the name
            // alone. A null nom or mode fails at Trim, outside the printing try, and the exception
            // reaches the caller.
            t += "Reçu de : " + nom.Trim() + (cli_id > 0 ? " (client n° " + cli_id.ToString() + ")" : "") + "\n";
            // Always printed with two decimals under the current culture, so 12.5 prints as 12.50
            // with that culture's decimal mark.
            t += "La somme de : " + montant.ToString("0.00") + " EUR (" + mode.Trim() + ")\n";
            return Imprimer_recu_tik(t);
        }

        /// <summary>Reçu d'un règlement fournisseur en caisse (movement F).</summary>
        public static bool Imprim_reg_fourn(string nom, decimal montant, DateTime date, int caisse, int sous_caisse, int poste)
        {
            string t = Entete_recu("REGLEMENT FOURNISSEUR", date);
            // The cash register and sub-register are printed as "caisse / sous_caisse", and the
            // supplier account number follows the name.
            t += "Caisse " + caisse.ToString() + " / " + sous_caisse.ToString() + "\n";
            t += "Payé à : " + nom.Trim() + " (compte " + poste.ToString() + ")\n";
            t += "La somme de : " + montant.ToString("0.00") + " EUR\n\nSignature :\n\n";
            return Imprimer_recu_tik(t);
        }

        /// <summary>Reçu d'un règlement fournisseur revu dans la liste des mouvements (avec l'utilisateur).</summary>
        public static bool Imprim_reg_fourn(string nom, decimal montant, DateTime date, int util, int caisse, int sous_caisse, int poste)
        {
            // The user number is folded into the name, so the receipt shows "name - util 7" on the
            // "Payé à" line; all other output comes from the overload above.
            return Imprim_reg_fourn(nom + " - util " + util.ToString(), montant, date, caisse, sous_caisse, poste);
        }

        /// <summary>Reçu d'une avance (movement A) ; paye : avance sur salaire.</summary>
        public static bool Imprim_avance(string nom, decimal montant, DateTime date, bool paye)
        {
            // Only the title depends on paye; the body and the signature space are the same for
            // both kinds of advance.
            string t = Entete_recu(paye ? "AVANCE SUR SALAIRE" : "AVANCE", date);
            t += "Remis à : " + nom.Trim() + "\n";
            t += "La somme de : " + montant.ToString("0.00") + " EUR\n\nSignature :\n\n";
            return Imprimer_recu_tik(t);
        }

        /// <summary>Reçu d'un rechargement de carte station (movement S).</summary>
        public static bool Imprim_recu_carte_station(int carte, string nom, decimal montant, string mode, DateTime date)
        {
            string t = Entete_recu("RECU CARTE STATION", date);
            // The card number and the holder name share one line, and the payment mode follows the
            // amount as on a client receipt.
            t += "Carte n° " + carte.ToString() + " : " + nom.Trim() + "\n";
            t += "La somme de : " + montant.ToString("0.00") + " EUR (" + mode.Trim() + ")\n";
            return Imprimer_recu_tik(t);
        }
    }
}
