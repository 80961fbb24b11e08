/*
 * Loads a sales station's reference data into memory in one pass. It fills a typed dataset through
 * its generated table adapters, then fills several dozen plain DataTables with "select *" queries
 * run over one shared ClassBD connection. Charger does the loading. It first looks for a
 * synchro.txt file, and if the file is there it skips every query but still reports success. The
 * queries run one after another on a single reused command, so an exception in any of them stops
 * the rest, is logged, and makes Charger return false with only the tables loaded before it
 * filled. The public fields hold sequence bounds, flags and a list of sequence numbers that code
 * outside Charger sets or reads.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_maj_degrade : Form
    {
        private string ficUtil = "ficutil";
        /// <summary>
        /// Becomes true when synchro.txt is found by Charger. Nothing shown resets it, so once set
        /// it stays true for the life of this form instance, and any later call to Charger also
        /// skips the database.
        /// </summary>
        private bool synchro;
        private int sec;
        public long seqVdeb;
        /// <summary>
        /// Public sequence value paired with seqVfin; the shown code only declares it, so whatever
        /// it holds comes from callers.
        /// </summary>
        public long seqVfin;
        public bool recupVenteDeg;
        /// <summary>
        /// Public flag that starts as true. Callers can change it before they use the form, since
        /// it is not read in Charger.
        /// </summary>
        public bool bloquant = true;
        /// <summary>
        /// Typed dataset that receives all the typed adapter fills below. It is created with the
        /// form, so its tables are empty until Charger runs.
        /// </summary>
        private datasets.DataSet_4 dataset4 = new datasets.DataSet_4();
        /// <summary>
        /// Each typed adapter is built once per form and reused. Each fills the table of the same
        /// name in dataset4, not one of the plain DataTables below.
        /// </summary>
        private datasets.DataSet_4TableAdapters.groupe_venteTableAdapter groupe_venteTableAdapter = new datasets.DataSet_4TableAdapters.groupe_venteTableAdapter();
        private datasets.DataSet_4TableAdapters.produit_groupeTableAdapter produit_groupeTableAdapter = new datasets.DataSet_4TableAdapters.produit_groupeTableAdapter();
        private datasets.DataSet_4TableAdapters.config_panel_venteTableAdapter config_panel_venteTableAdapter = new datasets.DataSet_4TableAdapters.config_panel_venteTableAdapter();
        private datasets.DataSet_4TableAdapters.famille_groupeTableAdapter famille_groupeTableAdapter = new datasets.DataSet_4TableAdapters.famille_groupeTableAdapter();
        /// <summary>
        /// This adapter comes from a different typed dataset than the others, and Charger never
        /// calls it.
        /// </summary>
        private datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter = new datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
        private datasets.DataSet_4TableAdapters.fournisseur_groupeTableAdapter fournisseur_groupeTableAdapter = new datasets.DataSet_4TableAdapters.fournisseur_groupeTableAdapter();
        private datasets.DataSet_4TableAdapters.autre_groupeTableAdapter autre_groupeTableAdapter = new datasets.DataSet_4TableAdapters.autre_groupeTableAdapter();
        private datasets.DataSet_4TableAdapters.points_fidelite_familleTableAdapter points_fidelite_familleTableAdapter = new datasets.DataSet_4TableAdapters.points_fidelite_familleTableAdapter();
        /// <summary>
        /// Plain untyped tables. They have no columns until a DataAdapter.Fill call builds the
        /// schema from the result set of the query that targets them.
        /// </summary>
        private DataTable dt_offres = new DataTable();
        private DataTable dt_elem_offre = new DataTable();
        private DataTable dt_famille_immo = new DataTable();
        private DataTable dt_couleur = new DataTable();
        private DataTable dt_taille = new DataTable();
        private DataTable dt_prop_vetmeent = new DataTable();
        private DataTable dt_prop_ardp = new DataTable();
        private DataTable dt_version = new DataTable();
        private DataTable dt_parametrage = new DataTable();
        private DataTable dt_plan_comptable = new DataTable();
        private DataTable dt_personne = new DataTable();
        private DataTable dt_utilisateur = new DataTable();
        private DataTable dt_societe = new DataTable();
        private DataTable dt_client_credit = new DataTable();
        private DataTable dt_liste_noire = new DataTable();
        private DataTable dt_veh_modele = new DataTable();
        private DataTable dt_veh_marque = new DataTable();
        private DataTable dt_veh_type = new DataTable();
        private DataTable dt_vehicule_cli = new DataTable();
        private DataTable dt_famille_aut_vehicule = new DataTable();
        private DataTable dt_tva = new DataTable();
        private DataTable dt_agence = new DataTable();
        private DataTable dt_stock = new DataTable();
        private DataTable dt_stock_article = new DataTable();
        private DataTable dt_groupe = new DataTable();
        private DataTable dt_famille = new DataTable();
        private DataTable dt_conditionnement = new DataTable();
        private DataTable dt_unite = new DataTable();
        private DataTable dt_article = new DataTable();
        private DataTable dt_remise_client = new DataTable();
        private DataTable dt_ref_article = new DataTable();
        private DataTable dt_prix_vente = new DataTable();
        private DataTable dt_elem_lot = new DataTable();
        private DataTable dt_promotion = new DataTable();
        private DataTable dt_elem_promo = new DataTable();
        private DataTable dt_mode_reglement = new DataTable();
        private DataTable dt_fourn = new DataTable();
        private DataTable dt_prop_vetement = new DataTable();
        private DataTable dt_cat_melverio = new DataTable();
        private DataTable dt_liaison_melverio = new DataTable();
        private DataTable dt_ref_gm = new DataTable();
        private DataTable dt_rubrique_menu_general = new DataTable();
        private DataTable dt_prod_fam_rubrique_menu_general = new DataTable();
        private DataTable dt_rubrique_menu_specifiquel = new DataTable();
        private DataTable dt_article_rub_menu = new DataTable();
        private DataTable dt_config_panel_vente = new DataTable();
        private DataTable dt_majoration = new DataTable();
        private DataTable dt_majoration_jour_divers = new DataTable();
        private DataTable dt_image_article = new DataTable();
        private DataTable dt_clients_fideles = new DataTable();
        private DataTable dt_commentaire_art = new DataTable();
        private DataTable dt_vendeur = new DataTable();
        private DataTable dt_param_vente_vendeur = new DataTable();
        private DataTable dt_article_challenge = new DataTable();
        private DataTable dt_vente_vendeur_deg = new DataTable();
        private DataTable dt_fam_exclu = new DataTable();
        private DataTable dt_fam_excl_rech = new DataTable();
        private DataTable dt_points_article = new DataTable();
        private DataTable dt_param_zotspot = new DataTable();
        private DataTable dt_util_acces = new DataTable();
        private DataTable dt_param_divers = new DataTable();
        private DataTable dt_cli_gnr = new DataTable();
        private DataTable dt_famille_point = new DataTable();
        private DataTable dt_majo_divers = new DataTable();
        private DataTable dt_fam_majo = new DataTable();
        /// <summary>
        /// Receives the code_blocage_article table, which is the last query Charger runs.
        /// </summary>
        private DataTable dtCodesblocageArticles = new DataTable();
        private string st_err = "";
        /// <summary>
        /// Public list of sequence numbers. It starts empty, and Charger neither adds to it nor
        /// clears it.
        /// </summary>
        public System.Collections.Generic.List<long> listeSeq_manquante = new System.Collections.Generic.List<long>();

        public Form_maj_degrade()
        {
            // The designer must build the form's controls before the colour scheme is applied to
            // the form.
            this.InitializeComponent();
            // Applies the shared application colours to this form, once its controls exist.
            Class_var.Appliquer_couleur((Form)this);
        }

        /// <summary>
        /// Returns true when loading succeeds or is skipped, and false after logging any exception.
        /// A true result therefore does not by itself mean the tables hold data; the caller cannot
        /// tell a skipped load from a full one through the return value.
        /// </summary>
        private bool Charger()
        {
            try
            {
                // The path is relative, so it is resolved against the process's current working
                // directory, not the executable's folder. File.Exists returns false rather than
                // throwing when the path cannot be checked, so an unreadable location acts as if
                // the file were absent.
                if (File.Exists("synchro.txt"))
                    this.synchro = true;
                // When synchro mode is on, the whole block is skipped and no table is touched, so
                // all of them keep whatever they held before, which is nothing on a fresh form.
                if (!this.synchro)
                {
                    // The typed fills run first, in this order. If one throws, the catch below is
                    // reached before any ClassBD query runs.
                    this.groupe_venteTableAdapter.Fill(this.dataset4.groupe_vente);
                    this.produit_groupeTableAdapter.Fill(this.dataset4.produit_groupe);
                    this.config_panel_venteTableAdapter.Fill(this.dataset4.config_panel_vente);
                    this.famille_groupeTableAdapter.Fill(this.dataset4.famille_groupe);
                    this.fournisseur_groupeTableAdapter.Fill(this.dataset4.fournisseur_groupe);
                    this.autre_groupeTableAdapter.Fill(this.dataset4.autre_groupe);
                    this.points_fidelite_familleTableAdapter.Fill(this.dataset4.points_fidelite_famille);
                    // One connection object serves every untyped query below. Its settings come
                    // from Class_var's database type, catalog, server and instance, so all tables
                    // are read from the same database.
                    ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Each query follows the same three steps: swap CommandText, point
                    // SelectCommand at the command, then Fill. Fill runs synchronously, so the
                    // text can safely be replaced for the next query once the call returns.
                    classBd.Cmd.CommandText = "select * from param_divers";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    // Fill adds the rows to the named table. The table is not cleared first, so it
                    // only starts empty because the form is fresh.
                    classBd.DataAdapter.Fill(this.dt_param_divers);
                    classBd.Cmd.CommandText = "select * from famille_exclue_2_total";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_fam_exclu);
                    classBd.Cmd.CommandText = "select * from famille_exclue_recherche_vente";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_fam_excl_rech);
                    classBd.Cmd.CommandText = "select * from vendeur";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_vendeur);
                    classBd.Cmd.CommandText = "select * from param_vente_vendeur";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_param_vente_vendeur);
                    classBd.Cmd.CommandText = "select * from article_challenge";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_article_challenge);
                    classBd.Cmd.CommandText = "select * from commentaire_article";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_commentaire_art);
                    // The leading space in this and later command texts is ignored by SQL, so
                    // these queries behave the same as the ones without it.
                    classBd.Cmd.CommandText = " select * from majoration";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_majoration);
                    classBd.Cmd.CommandText = " select * from majoration_jour_divers";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_majoration_jour_divers);
                    classBd.Cmd.CommandText = " select * from config_panel_vente";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    // The config_panel_vente table is read twice: once into dataset4 by its typed
                    // adapter and once here into a separate untyped table. The two copies are
                    // independent and are not synchronised afterwards.
                    classBd.DataAdapter.Fill(this.dt_config_panel_vente);
                    classBd.Cmd.CommandText = " select * from offre_cadeau";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_offres);
                    classBd.Cmd.CommandText = " select * from elem_offre";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_elem_offre);
                    classBd.Cmd.CommandText = " select * from famille_immo";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_famille_immo);
                    classBd.Cmd.CommandText = " select * from couleur";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_couleur);
                    classBd.Cmd.CommandText = " select * from taille";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_taille);
                    classBd.Cmd.CommandText = " select * from prop_vetement";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_prop_vetement);
                    classBd.Cmd.CommandText = " select * from prop_ardp";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_prop_ardp);
                    classBd.Cmd.CommandText = " select * from version";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_version);
                    // Keeps only the row or rows whose param_id equals the table's highest value.
                    // For example, with ids 3, 7 and 9 only the row with id 9 is loaded. On an
                    // empty parametrage table the subquery yields null, nothing matches, and
                    // dt_parametrage gets columns but no rows.
                    classBd.Cmd.CommandText = " select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_parametrage);
                    classBd.Cmd.CommandText = " select * from plan_comptable";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_plan_comptable);
                    classBd.Cmd.CommandText = " select * from personne ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_personne);
                    classBd.Cmd.CommandText = " select * from utilisateur";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_utilisateur);
                    classBd.Cmd.CommandText = " select * from societe";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_societe);
                    classBd.Cmd.CommandText = " select * from client_credit";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_client_credit);
                    classBd.Cmd.CommandText = " select * from  liste_noire";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_liste_noire);
                    classBd.Cmd.CommandText = " select * from  veh_modele";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_veh_modele);
                    classBd.Cmd.CommandText = " select * from veh_marque";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_veh_marque);
                    classBd.Cmd.CommandText = " select * from veh_type";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_veh_type);
                    classBd.Cmd.CommandText = " select * from vehicule_cli";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_vehicule_cli);
                    classBd.Cmd.CommandText = " select * from famille_aut_vehicule";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_famille_aut_vehicule);
                    classBd.Cmd.CommandText = " select * from  tva ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_tva);
                    classBd.Cmd.CommandText = " select * from  agence ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_agence);
                    classBd.Cmd.CommandText = " select * from stock ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_stock);
                    classBd.Cmd.CommandText = " select * from stock_article ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_stock_article);
                    classBd.Cmd.CommandText = " select * from groupe ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_groupe);
                    classBd.Cmd.CommandText = " select * from famille  ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_famille);
                    classBd.Cmd.CommandText = " select * from conditionnement ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_conditionnement);
                    classBd.Cmd.CommandText = " select * from unite ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_unite);
                    classBd.Cmd.CommandText = " select * from article ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_article);
                    classBd.Cmd.CommandText = " select * from remise_client";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_remise_client);
                    classBd.Cmd.CommandText = " select * from  ref_article ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_ref_article);
                    classBd.Cmd.CommandText = " select * from prix_vente ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_prix_vente);
                    classBd.Cmd.CommandText = " select * from elem_lot ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_elem_lot);
                    classBd.Cmd.CommandText = " select * from promotion ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_promotion);
                    // Only cash registers whose closing date is null are loaded, meaning registers
                    // that are still open. Closed ones never reach memory.
                    classBd.Cmd.CommandText = " select * from caisse where cais_date_cloture is null";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_caisse);
                    // Applies the same open-register condition through a subquery, so only
                    // sub-registers belonging to a register loaded just above are kept. If no
                    // register is open, this table gets columns but no rows.
                    classBd.Cmd.CommandText = " select * from sous_caisse where sc_caisse in (select cais_id from caisse where cais_date_cloture is null) ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_sous_caisse);
                    classBd.Cmd.CommandText = " select * from mode_reglement ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_mode_reglement);
                    classBd.Cmd.CommandText = " select * from fournisseur ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_fourn);
                    // The image_article table is loaded in full with all its columns, so whatever
                    // it stores comes into memory with every other row.
                    classBd.Cmd.CommandText = "select * from image_article";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_image_article);
                    classBd.Cmd.CommandText = "select * from liaison_categorie_melverio";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_liaison_melverio);
                    classBd.Cmd.CommandText = "select * from categorie_melverio";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_cat_melverio);

                    // From here to the end, each query again fills one table from one database
                    // table with no filter, so row counts match the database at the moment of each
                    // read. Tables read earlier are not re-read if data changes during the pass.
                    classBd.Cmd.CommandText = "select * from reference_gm";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_ref_gm);

                    classBd.Cmd.CommandText = "select * from rubrique_menu_general";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_rubrique_menu_general);
                    classBd.Cmd.CommandText = "select * from prod_fam_rubrique_menu_general";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_prod_fam_rubrique_menu_general);
                    classBd.Cmd.CommandText = "select * from rubrique_menu_specifiquel";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_rubrique_menu_specifiquel);
                    classBd.Cmd.CommandText = "select * from article_rub_menu";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_article_rub_menu);
                    classBd.Cmd.CommandText = "select * from client_fidele";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_clients_fideles);
                    classBd.Cmd.CommandText = "select * from points_article";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_points_article);
                    classBd.Cmd.CommandText = "select * from param_api";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    // The param_api table fills the field named dt_param_zotspot, so the field
                    // name and the table name differ.
                    classBd.DataAdapter.Fill(this.dt_param_zotspot);
                    classBd.Cmd.CommandText = "select * from util_acces";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_util_acces);
                    classBd.Cmd.CommandText = "select * from client_gnr";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_cli_gnr);

                    // The majoration_divers table feeds dt_majo_divers, not
                    // dt_majoration_jour_divers, which was filled from its own table earlier.
                    classBd.Cmd.CommandText = "select * from majoration_divers ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_majo_divers);
                    classBd.Cmd.CommandText = "select * from famille_majo ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dt_fam_majo);

                    // The last fill of the pass. Reaching the return below means every query in
                    // the block completed.
                    classBd.Cmd.CommandText = "select * from code_blocage_article ";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(this.dtCodesblocageArticles);
                }
                // Reached both after a full load and when synchro mode skipped loading.
                return true;
            }
            catch (Exception ex)
            {
                // Logs the full exception text, including its stack trace, tagged with the current
                // company name and Program.maj. The exception does not propagate further; the
                // false return is the caller's only signal.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Tables filled before the failing query keep their rows, and later ones stay
                // empty, so after a false return the form holds a partial load.
                return false;
            }
        }
    }
}
