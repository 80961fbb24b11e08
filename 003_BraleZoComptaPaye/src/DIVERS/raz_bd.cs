/*
 * Resets a company database from a Windows Forms dialog. After a yes/no confirmation, Raz opens
 * one connection and one transaction, runs a long ordered series of DELETE and UPDATE statements
 * through a single shared command, reseeds identity columns, and then commits. Six check boxes
 * shape the run: four are mirrored into boolean fields by CheckedChanged handlers, while the
 * company and users boxes have no handler and are read directly inside Raz. A current company name
 * containing HABITAT changes two defaults in the constructor and switches several blocks inside
 * Raz. Database errors are logged and rolled back, other exceptions are only logged, and both make
 * Raz return false.
 */
using BraleZo.BD;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS {
    public partial class raz_bd : Form {
        /// <summary>
        /// Mirrors the clients box through its CheckedChanged handler. It starts true to match the
        /// designer, which checks that box before attaching the handler, so no event fires at load.
        /// When true, Raz clears client discounts, client_gnr, client_fidele, guide lines with a
        /// client value, the client credit tables and the persons linked to them.
        /// </summary>
        bool suppr_client = true;
        /// <summary>
        /// Mirrors the suppliers box and starts true, like that box. When true, Raz clears the
        /// supplier reference on every article and removes the fournisseur rows, their persons, and
        /// the guide lines and accounts in the 40100000 to 40200000 range.
        /// </summary>
        bool suppr_fournisseurs = true;
        /// <summary>
        /// Mirrors the employees box through ultraCheckEditor3_CheckedChanged and starts true. It
        /// guards the personnel master-data block, the mecanicien rows, and the guide lines and
        /// accounts in the 42100000 to 42200000 range.
        /// </summary>
        bool suppr_employes = true;
        /// <summary>
        /// Mirrors the keep-stock-and-inventory box, which the designer leaves unchecked, so it
        /// starts false. When true, every block guarded by !laisse_article_inventaire is skipped:
        /// inventory and promotion tables, stock quantity resets, caisse, vendeur and rayon tables,
        /// j_personne, j_client_credit and the guarded price deletes. Tables deleted outside these
        /// guards are still emptied.
        /// </summary>
        bool laisse_article_inventaire = false;
        #region Fonctions
        public raz_bd() {
            // Must run first, because it creates the check boxes read on the next lines and leaves
            // all of them checked except the keep-stock box.
            InitializeComponent();

            // The name is upper-cased before the test, so the match ignores case: "abc habitat"
            // becomes "ABC HABITAT" and matches. Unchecking the company and users boxes needs no
            // field update, because neither box has a handler and Raz reads their Checked state
            // directly.
            if (Class_societe._nom_courant.ToUpper().Contains("HABITAT")) {
                soc_ultraCheckEditor1.Checked = false;
                util_ultraCheckEditor1.Checked = false;
            }
        }
        /// <summary>
        /// Runs the whole reset and returns true after the commit, or false when an exception was
        /// caught. Every statement reuses bd.Cmd and only replaces CommandText, adding a parameter
        /// in the two row loops, so all of them share the connection and transaction opened below.
        /// The order of statements matters. Rows that a later statement looks up, such as
        /// j_fournisseur or livraison, must still exist when that statement runs, so moving a
        /// delete earlier can change what a later one removes.
        /// </summary>
        private bool Raz() {
            // Built before the try block, so an exception thrown while creating this ClassBD is
            // neither caught nor logged inside Raz.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 100000);

            try {
                bd.Cmd.Connection.Open();
                // Binding the transaction to the shared command puts every later statement,
                // including the two DataAdapter fills, inside it, so nothing becomes permanent
                // before the commit at the end.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called once with the transaction-bound bd and the current user id, before any
                // table is touched.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);


                // createur_client is cleared when either clients or users are to be removed.
                // Unchecking only the clients box therefore does not keep it while the users box
                // stays checked.
                if (suppr_client || util_ultraCheckEditor1.Checked) {
                    bd.Cmd.CommandText = "delete from createur_client";
                    bd.Cmd.ExecuteNonQuery();
                }
                // createur_article depends only on the users box, not on the clients flag.
                if (util_ultraCheckEditor1.Checked) {
                    bd.Cmd.CommandText = "delete from createur_article";
                    bd.Cmd.ExecuteNonQuery();
                }
                // From here the deletes run whatever the boxes say, unless an if wraps them. Each
                // statement has no WHERE clause, so it empties the whole table.
                bd.Cmd.CommandText = "delete from elem_packing";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from cadeau_client_fidel";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from packing_list";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from article_commande_mibenix";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_mibenix";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from item_article_boe";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from item_BOE";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from Bill_of_entry ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from frais_dossier_import ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from frais_sup_fac_achat ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from fourn_import_habitat ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from cadeau_aleatoire";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_cadeau_aleatoire";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  sav_pose ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  majo_prix_vente_client ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_sous_famille ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  elem_facture_reglt ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  facture_reglt ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  elem_facture_acompte ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  facture_acompte ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  suivi_tc_facture ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  proforma_fourn ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_proforma_fourn ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  commentaire_bon_commande ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  jour_pose_supplementaire ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  couleur_commercial_agenda ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  conge_depot_habitat ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  info_compl_bon_commande_habitat ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  bon_commande_salon_maison ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  remarque_bon_livraison_commande ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  elem_bon_livraison ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  bon_livraison_commande ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  remarque_bon_preparation ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  elem_bon_preparation ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_bon_preparation ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  bon_preparation ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  type_livraison_devis ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  type_livraison_bon_commande ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  devis_location ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  modif_stock_douane ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  modif_stock_flottant ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  position_stock_flottant ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  position_stock_douane ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  stock_article_flottant ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  stock_article_douane ";
                bd.Cmd.ExecuteNonQuery();
                // These client_client tables are emptied even when the clients box is unchecked.
                // Only the later suppr_client blocks depend on that box.
                bd.Cmd.CommandText = "delete from  client_client_solde";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  client_client_reglement ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  client_client_info ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_accompte_client ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  fourn_import_habitat ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  elem_bon_reception ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  bon_reception ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_article_sous_famille";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_commercial";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from  j_dossier_import";
                bd.Cmd.ExecuteNonQuery();

                // Only the users box controls these two tables. util_acces and utilisateur, which
                // the same box guards, come near the end of the method.
                if (util_ultraCheckEditor1.Checked) {
                    bd.Cmd.CommandText = "delete from  remise_max_utilisateur ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from cashdro_util";
                    bd.Cmd.ExecuteNonQuery();

                }
                // Reads the clients box directly instead of suppr_client. The handler keeps the
                // two equal, so either gives the same result.
                if (clients_ultraCheckEditor1.Checked) {
                    bd.Cmd.CommandText = "delete from  personne_siret ";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Import parameters and supplier origin prices go only when the suppliers box is
                // checked, read straight from the control.
                if (fourn_ultraCheckEditor2.Checked) {
                    bd.Cmd.CommandText = "delete from  param_import ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from  prix_origine_fournisseur ";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from suivi_tc_facture";
                bd.Cmd.ExecuteNonQuery();
                // taux_cotisation keeps all its rows. Only tc_util is set to 0 on each of them,
                // unlike the surrounding deletes.
                bd.Cmd.CommandText = "update taux_cotisation set tc_util=0";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from accompte_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from compte_penibilite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from observation_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from observation_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from observation_fac";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from objet_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from objet_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from objet_facture";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_facture";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from bon_commande";
                bd.Cmd.ExecuteNonQuery();
                // Client contacts and delivery addresses are cleared unconditionally, whereas
                // client_credit and its persons depend on the clients box further down.
                bd.Cmd.CommandText = "delete from contact_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_contact_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from adresse_livraison_client";

                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_adresse_livraison_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commentaire_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commercial";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commentaire_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from client_bd";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from fournisseur_bd";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_fac_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from suivi_tc";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_banque_personne";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_etiq_image";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from telecollecte";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from passage_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_menu_menu_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_menu_menu";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_menu";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from elem_guide_banque";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from guide_saisie_banque";
                bd.Cmd.ExecuteNonQuery();
                // ventes 
                bd.Cmd.CommandText = "delete from elem_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_carte_station";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from vente_vendeur";
                bd.Cmd.ExecuteNonQuery();
                // Only this delete is skipped when stock is kept. Later unguarded deletes of
                // j_prix_vente still run and empty that table.
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from j_prix_vente";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from j_reglement_carte";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_commande_carte";
                bd.Cmd.ExecuteNonQuery();

                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from commande_produit";
                    bd.Cmd.ExecuteNonQuery();
                }
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from article_challenge";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Keeps a single parametrage row, the one with the highest param_id. With ids 1, 2
                // and 5, rows 1 and 2 are deleted and row 5 stays.
                bd.Cmd.CommandText = "delete from parametrage where param_id not in (select max(param_id) from parametrage) ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_param_vente_vendeur";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from calendrier";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from article_etiquette";
                bd.Cmd.ExecuteNonQuery();


                // Loyalty points, recovery and card tables go whatever the clients box says. Only
                // client_fidele itself waits for suppr_client.
                bd.Cmd.CommandText = "delete from points_fidelite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_points_fidelite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from recouvrement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from personne_reseau ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_personne_reseau ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from carte_station ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_carte ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from reglement_carte ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from elem_fam_fac_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from fac_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from fourn_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from facture_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from dossier_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_image_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from rectif";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from conso_perso";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from produit_charge";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from chargement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from production";
                bd.Cmd.ExecuteNonQuery();


                // Removes delivered-product lines whose delivery is dated before the fixed cutoff,
                // finding them through livraison. This must run before the next statement: once
                // those livraison rows are deleted, the subquery would match nothing and the lines
                // would remain. Newer deliveries and their lines are kept. The cutoff is a string
                // literal, so the server's date format settings decide how it is read.
                bd.Cmd.CommandText = "delete from produit_livre where pl_livraison in (select liv_id from livraison where liv_dat<'01/01/2014') ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from livraison where liv_dat<'01/01/2014' ";
                bd.Cmd.ExecuteNonQuery();
                // salarie


                bd.Cmd.CommandText = "delete from suspension_contrat";
                // Payroll tables are cleared whatever the employees box says. Only the personnel
                // master data below depends on suppr_employes.
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from cotisation_retraite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_cotisation_retraite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from cotisation_sal";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_cotisation_sal";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_paye_repet";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_elem_paye_repet";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_paye";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_elem_paye";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from paye";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_paye";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from retraite_salarie";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_retraite_salarie";
                bd.Cmd.ExecuteNonQuery();
                // Personnel master data, removed only when the employees box is checked.
                // droits_conges, j_emploi, j_banque_personne, j_salarie and j_infos_paye are also
                // deleted elsewhere without this guard. Unchecking the box therefore keeps only
                // emploi, permis, j_permis, banque_personne and salarie.
                if (suppr_employes) {
                    bd.Cmd.CommandText = "delete from droits_conges";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from emploi";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_emploi";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from permis";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_permis";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from banque_personne";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_banque_personne";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from salarie";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_salarie";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_infos_paye";
                    bd.Cmd.ExecuteNonQuery();
                }
                // atelier
                bd.Cmd.CommandText = "delete from ordre_reparation";
                // Repair orders go unconditionally. Only the mecanicien rows follow the employees
                // box, and j_mecanicien is emptied again near the end without any guard.
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_ordre_reparation";
                bd.Cmd.ExecuteNonQuery();
                if (suppr_employes) {
                    bd.Cmd.CommandText = "delete from mecanicien";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_mecanicien";
                    bd.Cmd.ExecuteNonQuery();
                }
                // date limite
                bd.Cmd.CommandText = "delete from date_limite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from vente_date_limite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_date_limite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from achat_date_limite";
                bd.Cmd.ExecuteNonQuery();
                // ardp
                bd.Cmd.CommandText = "delete from bl_ardp";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from vente_ardp";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from prop_ardp";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from remise_en_cuve";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_remise_en_cuve";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from registre_carb";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_registre_carb";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from jaugeage";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_jaugeage";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from indice_carburant_sous_caisse";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from indice_carburant";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_indice_carburant";
                bd.Cmd.ExecuteNonQuery();
                // inventaire
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from elem_inventaire_zone";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from inventaire_zone";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_inventaire";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_elem_inventaire";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from inventaire";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_inventaire";
                    bd.Cmd.ExecuteNonQuery();
                }
                // bon  
                bd.Cmd.CommandText = "delete from elem_bon_gratuite";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from elem_bon";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from bon_livraison";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_bon_livraison";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from echeancier";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_echeancier";
                bd.Cmd.ExecuteNonQuery();
                // factures ach
                bd.Cmd.CommandText = "delete from elem_achat_gratuite";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from elem_achat";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from facture_achat";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_facture_achat";
                bd.Cmd.ExecuteNonQuery();
                // entree stock
                bd.Cmd.CommandText = "delete from entree_stock";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_entree_stock";
                bd.Cmd.ExecuteNonQuery();
                // Promotions are removed and stock quantities are reset in one guarded block.
                // Article rows themselves stay and are only updated.
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from elem_promo";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_elem_promo";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from promotion";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_promotion";
                    bd.Cmd.ExecuteNonQuery();
                    // An update rather than a delete, so stock_article keeps its rows with sa_qte
                    // at 0. A later guarded update also clears their control and last-movement
                    // dates.
                    bd.Cmd.CommandText = "update stock_article set sa_qte=0";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "delete from j_stock_article";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "update article set art_valeur_stk=0";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "delete from j_article";
                    bd.Cmd.ExecuteNonQuery();
                }
                //totalisateurs
                bd.Cmd.CommandText = "delete from tot_tik_resto";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from tot_cheq_resto";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from tot_cheq_tab";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from tot_cheq_dej";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from totalisateur";
                bd.Cmd.ExecuteNonQuery();


                bd.Cmd.CommandText = "delete from billetage";
                bd.Cmd.ExecuteNonQuery();

                // ventes

                bd.Cmd.CommandText = "delete from elem_affacturage";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from affacturage";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from info_conso";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_info_conso";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from mem_art";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from mem_vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from mvt_caisse";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_mvt_caisse";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from cheque_impaye";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_cheque_impaye";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from cheque_encaiss";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_cheque_encaiss";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from reglement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_reglement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commentaire_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_commentaire_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_bl_vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_elem_bl_vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from bon_liv_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_bon_liv_vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commentaire_fac";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_commentaire_fac";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_fac_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_elem_fac_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from facture_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_facture_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from remarque_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_remarque_vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from montant_total_encaissement";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from total_encaissement";
                bd.Cmd.ExecuteNonQuery();

                // duplicatas

                bd.Cmd.CommandText = "delete from commentaire_ticket";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from duplicata_ticket";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from duplicata_bl";
                bd.Cmd.ExecuteNonQuery();


                bd.Cmd.CommandText = "delete from duplicata_facture";
                bd.Cmd.ExecuteNonQuery();

                // grand totaux
                bd.Cmd.CommandText = "delete from grand_total_journalier_montant";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from grand_total_journalier";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from grand_total_mensuel_montant";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from grand_total_mensuel";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from grand_total_exercice_montant";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from grand_total_exercice";
                bd.Cmd.ExecuteNonQuery();

                // archive

                bd.Cmd.CommandText = "delete from archive_jour";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from archive_mois";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from archive_exercice";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from ticket";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from suivi_remontees_donnees";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from probleme_date";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from journal_raz_caisse_elem";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from journal_raz_caisse";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from facture_message";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from param_ftp";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from droits_conges";
                bd.Cmd.ExecuteNonQuery();


                // Closed cash sessions and prices go only when stock is not kept. A price survives
                // only if its article has art_type 'C'.
                if (!laisse_article_inventaire) {

                    bd.Cmd.CommandText = "delete from caisse_cloturee";
                    bd.Cmd.ExecuteNonQuery();

                    // With prices on article 10 (type 'C') and article 11 (type 'A'), only the row
                    // for article 11 is deleted. A prix_vente row whose pv_art matches no article
                    // is also deleted, because its id is not in the subquery.
                    bd.Cmd.CommandText = "delete from prix_vente where pv_art not in (select art_id from article where art_type='C')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_prix_vente";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Stock follow-up and positions, cash sub-sessions, stock modifications and
                // transfers are cleared whatever the keep-stock option says. Only caisse and the
                // stock_article reset are guarded here.
                bd.Cmd.CommandText = "delete from suivi_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from position_stock";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_position_stock";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from sous_caisse";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_sous_caisse";
                bd.Cmd.ExecuteNonQuery();
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from caisse";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_caisse";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from modif_stock_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_modif_stock_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from transfert_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_transfert_article";
                bd.Cmd.ExecuteNonQuery();
                if (!laisse_article_inventaire) {
                    // Second guarded stock reset. Besides setting sa_qte to 0, it sets
                    // sa_date_control and sa_dernier_mvt to NULL on every stock line.
                    bd.Cmd.CommandText = "update stock_article set sa_qte=0,sa_date_control=null,sa_dernier_mvt=null ";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Cmd.CommandText = "delete from immobilisation";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_immobilisation";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from decl_tva";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_decl_tva";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from ecriture_comptable";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_ecriture_comptable";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from ecriture_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_ecriture_client";
                bd.Cmd.ExecuteNonQuery();
                // Removes the account range tied to the employees option: codes from 42100000
                // inclusive to 42200000 exclusive, so 42100005 goes and 42200000 stays. Guide
                // lines on those accounts are deleted before the accounts themselves in
                // plan_comptable.
                if (suppr_employes) {
                    bd.Cmd.CommandText = "delete from elem_guide where eg_cpt_val>=42100000 and eg_cpt_val<42200000";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from plan_comptable where pc_poste>=42100000 and pc_poste<42200000";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Client discounts and client_gnr are emptied here. remise_client is deleted again
                // in the later clients block, where it is already empty.
                if (suppr_client) {
                    bd.Cmd.CommandText = "delete from remise_client";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "delete from j_remise_client";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from client_gnr";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from j_majoration";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_majoration";
                bd.Cmd.ExecuteNonQuery();
                // Applies to every article whatever the boxes: art_valeur_stk and art_util become
                // 0. Keeping stock quantities therefore does not keep the stock value held on the
                // article.
                bd.Cmd.CommandText = "update article set art_valeur_stk=0,art_util=0 ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from compteur";
                bd.Cmd.ExecuteNonQuery();
                // Clears the supplier reference on all articles before the fournisseur rows are
                // deleted below, so articles survive with a NULL supplier.
                if (suppr_fournisseurs) {
                    bd.Cmd.CommandText = "update article set art_fournisseur=null ";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Guide lines that carry a client value (eg_cli_val not NULL) go with the clients.
                // Lines without one stay.
                if (suppr_client) {
                    bd.Cmd.CommandText = "delete from elem_guide where eg_cli_val is not null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from client_fidele ";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from exercice_comptable";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_exercice_comptable";
                bd.Cmd.ExecuteNonQuery();
                // Company rows and the 45500000 to 45600000 account range go only with the company
                // box, which the constructor unchecks for HABITAT companies.
                if (soc_ultraCheckEditor1.Checked) {
                    bd.Cmd.CommandText = "delete from societe";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_guide where eg_cpt_val>=45500000 and eg_cpt_val<45600000";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from plan_comptable where pc_poste>=45500000 and pc_poste<45600000";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Supplier removal runs in this order: guide lines, fournisseur, their persons,
                // then accounts. The person delete finds suppliers through j_fournisseur, which is
                // emptied only later, after this block has run.
                if (suppr_fournisseurs) {
                    bd.Cmd.CommandText = "delete from elem_guide where eg_cpt_val>=40100000 and eg_cpt_val<40200000";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from fournisseur";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from personne where pers_id in (select jfourn_pers from j_fournisseur) ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from plan_comptable where pc_poste>=40100000 and pc_poste<40200000";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from liste_noire";
                bd.Cmd.ExecuteNonQuery();
                // Client credit removal. The person delete skips ids still listed in fournisseur.
                // With the suppliers box checked that table is already empty here, so every person
                // linked in j_client_credit goes. With it unchecked, a person who is both a credit
                // client and a supplier is kept.
                if (suppr_client) {
                    bd.Cmd.CommandText = "delete from vendeur_client";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from remise_client";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from remarque_client_credit";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from famille_aut_vehicule";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from vehicule_cli";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from client_credit";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from personne where pers_id in (select jcc_pers from j_client_credit) and pers_id not in (select fourn_pers from fournisseur) ";
                    bd.Cmd.ExecuteNonQuery();

                    // Reads client_gnr into a DataTable before emptying it, so the cg_pers values
                    // stay available to the per-row person deletes that follow. The adapter uses
                    // bd.Cmd itself, so this read runs on the same connection and transaction.
                    bd.Cmd.CommandText = "select * from client_gnr";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    bd.Cmd.CommandText = "delete from client_gnr";
                    bd.Cmd.ExecuteNonQuery();

                    // Deletes one personne per snapshot row, binding that row's cg_pers to @pers
                    // through AjouterParam before each execution.
                    foreach (DataRow dr in dt.Rows) {
                        bd.Cmd.CommandText = "delete from  personne where pers_id=@pers";
                        bd.AjouterParam("@pers", dr["cg_pers"]);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Cmd.CommandText = "delete from j_billetage";
                bd.Cmd.ExecuteNonQuery();
                // Agency and price link tables are kept when stock is kept. j_prix_vente is still
                // emptied by later unguarded deletes.
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from j_prix_vente";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_prix_art_2";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_prix_vente_agence";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_agence";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Cmd.CommandText = "delete from j_infos_paye";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_emploi";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_client_fidele ";
                bd.Cmd.ExecuteNonQuery();
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from j_client_credit";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Cmd.CommandText = "delete from j_vehicule_cli";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_fournisseur";
                bd.Cmd.ExecuteNonQuery();
                // For non-HABITAT companies the company bank records go, and HABITAT companies
                // keep them. The same name test as in the constructor is repeated at each branch.
                if (!Class_societe._nom_courant.ToUpper().Contains("HABITAT")) {
                    bd.Cmd.CommandText = "delete from banque_societe";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_banque_societe";
                    bd.Cmd.ExecuteNonQuery();
                }
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from j_personne";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Cmd.CommandText = "delete from j_plan_comptable";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_article";
                bd.Cmd.ExecuteNonQuery();
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from j_stock_article";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from j_societe";
                bd.Cmd.ExecuteNonQuery();
                // Non-HABITAT only: removes guide lines and accounts in the 16400000 to 16500000
                // and 66100000 to 66200000 ranges.
                if (!Class_societe._nom_courant.ToUpper().Contains("HABITAT")) {
                    bd.Cmd.CommandText = "delete from elem_guide where eg_cpt_val>=16400000 and eg_cpt_val<16500000";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from plan_comptable where pc_poste>=16400000 and pc_poste<16500000";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_guide where eg_cpt_val>=66100000 and eg_cpt_val<66200000";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from plan_comptable where pc_poste>66100000 and pc_poste<66200000";
                    bd.Cmd.ExecuteNonQuery();
                }
                // HABITAT only. This block trims the chart of accounts, gives agencies 1 and 2 and
                // six journals fixed labels, and then empties personne entirely.
                if (Class_societe._nom_courant.ToUpper().Contains("HABITAT")) {
                    // Loads every account from 70700000 up and deletes those whose code, as text,
                    // does not end in 0, so 70712345 is deleted and 70712340 is kept. Reading
                    // first and deleting row by row lets the test run in C# on the string form of
                    // pc_poste.
                    bd.Cmd.CommandText = "select * from plan_comptable where pc_poste>=70700000 ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    foreach (DataRow dr in dt.Rows) {
                        string sZ = dr["pc_poste"].ToString();
                        if (!sZ.EndsWith("0")) {
                            bd.Cmd.CommandText = "delete from plan_comptable where pc_poste=@poste";
                            bd.AjouterParam("@poste", dr["pc_poste"]);
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }

                    // Agencies 1 and 2 get fixed names, postal codes and bdis labels. Any other
                    // agency id is left untouched.
                    bd.Cmd.CommandText = "update agence set ag_nom_courant='AGENCE VILLE UN',ag_cpost='00001',ag_bdis='VILLE UN'   where ag_id=1";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update agence set ag_nom_courant='AGENCE VILLE DEUX',ag_cpost='00002',ag_bdis='VILLE DEUX'   where ag_id=2";
                    bd.Cmd.ExecuteNonQuery();
                    // Sets pa_libelle_ecr per agency: SL for agency 1 and SD for agency 2.
                    bd.Cmd.CommandText = " update ParamsAgence set  pa_libelle_ecr='SL' where pa_agence=1 ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update ParamsAgence set  pa_libelle_ecr='SD' where pa_agence=2 ";
                    bd.Cmd.ExecuteNonQuery();
                    // Journal titles are rewritten by code: O1, V1 and C1 get a VILLE UN title,
                    // and O2, V2 and C2 get a VILLE DEUX title.
                    bd.Cmd.CommandText = " update journal_comptable set jc_intitule='ODS VILLE UN'  where jc_code='O1' ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update journal_comptable set jc_intitule='ODS VILLE DEUX'  where jc_code='O2' ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update journal_comptable set jc_intitule='VENTES VILLE UN'  where jc_code='V1' ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update journal_comptable set jc_intitule='VENTES VILLE DEUX'  where jc_code='V2' ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update journal_comptable set jc_intitule='CAISSE VILLE UN'  where jc_code='C1' ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update journal_comptable set jc_intitule='CAISSE VILLE DEUX'  where jc_code='C2' ";
                    bd.Cmd.ExecuteNonQuery();



                    // Empties personne completely, so in a HABITAT database no person row
                    // survives, whatever the clients and suppliers boxes say.
                    bd.Cmd.CommandText = " delete from personne ";
                    bd.Cmd.ExecuteNonQuery();
                }
                // From here most j_ tables are emptied regardless of the options, some of them a
                // second time.
                bd.Cmd.CommandText = "delete from j_mode_reglement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_guide_saisie";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_REF_ARTICLE";
                bd.Cmd.ExecuteNonQuery();
                // Any exception from this one delete is caught and ignored, so a failure on
                // j_parametrage never reaches the outer handlers and the reset carries on.
                try {
                    bd.Cmd.CommandText = "delete from j_parametrage";
                    bd.Cmd.ExecuteNonQuery();
                } catch (Exception) { }
                bd.Cmd.CommandText = "delete from j_famille";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from liste_noire";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_liste_noire";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_utilisateur";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_famille_carte_petrolier";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_periodicite_decl";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_taux_cotisation";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_famille_immo";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_unite";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_conditionnement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_periodicite_decl";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_journal_comptable";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_plan_analytique";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_veh_marque";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_veh_modele";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_veh_type";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_vehicule_cli";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_fournisseur";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_societe";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_tva";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_stock";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_groupe";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_etiq_model";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_reference_gm";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_majoration";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_remise_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_prix_vente";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_elem_lot";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_transfert_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_modif_stock_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_cuve";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_remise_en_cuve";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_couleur";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_taille";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_collection";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_prop_vetement";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_famille_taille";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_magasin_dispatch";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_dispatch";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_elem_dispatch";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_mecanicien";
                bd.Cmd.ExecuteNonQuery();
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "update prix_vente set pv_util=0";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "delete from j_client_credit";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "delete from j_salarie";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from compl_billetage";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_compl_billetage";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_prix_vente";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from observation_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from observation_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from observation_fac";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from objet_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from objet_bon_commande";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from objet_facture";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_facture";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from contact_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_contact_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from adresse_livraison_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_adresse_livraison_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commentaire_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commercial";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commentaire_devis";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from client_bd";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from fournisseur_bd";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_fac_import";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from bon_commande";
                bd.Cmd.ExecuteNonQuery();
                // Sellers and shelves are kept when stock is kept, along with the other guarded
                // tables.
                if (!laisse_article_inventaire) {
                    bd.Cmd.CommandText = "delete from vendeur ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_vendeur ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from j_rayon ";
                    bd.Cmd.ExecuteNonQuery();
                }
                // As with j_parametrage, any exception here is swallowed so the remaining
                // statements still run.
                try {
                    bd.Cmd.CommandText = "delete from j_garantie_article";
                    bd.Cmd.ExecuteNonQuery();
                } catch (Exception) { }
                // With the users box checked, access rights go and only users with util_niveau
                // below 2 remain: levels 0 and 1 stay, 2 and above are deleted. With it unchecked,
                // utilisateur and util_acces are kept.
                if (util_ultraCheckEditor1.Checked) {
                    bd.Cmd.CommandText = "delete from util_acces";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from utilisateur where util_niveau>=2";
                    bd.Cmd.ExecuteNonQuery();
                }

                // dsn
                bd.Cmd.CommandText = "if object_id('dsn_affectation_fiscale') is not null delete from dsn_affectation_fiscale";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('dsn_arret_reprise_travail') is not null delete from dsn_arret_reprise_travail";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Assujettissement_Fiscal') is not null delete from DSN_Assujettissement_Fiscal";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('dsn_banque') is not null delete from dsn_banque";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Changement_Adhesion_Prevoyance') is not null delete from DSN_Changement_Adhesion_Prevoyance";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Changement_Affiliation_Prevoyance_V2') is not null delete from DSN_Changement_Affiliation_Prevoyance_V2";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Changement_Contrat_V2') is not null delete from DSN_Changement_Contrat_V2";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Changement_Individu_V2') is not null delete from DSN_Changement_Individu_V2";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Declaration') is not null delete from DSN_Declaration";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_EnvoiAAE') is not null delete from DSN_EnvoiAAE";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Fin_Contrat') is not null delete from DSN_Fin_Contrat";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Remuneration') is not null delete from DSN_Remuneration";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('DSN_Retour') is not null delete from DSN_Retour";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('dsn_ligne') is not null delete from dsn_ligne";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "if object_id('dsn') is not null delete from dsn";
                bd.Cmd.ExecuteNonQuery();

                // FIN DSN

                bd.Cmd.CommandText = "delete from j_taux_cotisation";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_param_points_fidele";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from j_param_carte_station";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_menu_menu";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_menu_menu_article";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from commande_carte";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from reglement_carte";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_info_compl_bon_commande_habitat";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_accompte_client";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_bon_commande";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_bon_preparation";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from j_dossier_import";
                bd.Cmd.ExecuteNonQuery();


                // remise a zero de tous le auto increment

                bd.Cmd.CommandText = "DBCC CHECKIDENT('ecriture_comptable', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('ecriture_client', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('remise_client', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('transfert_article', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('modif_stock_article', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('ticket', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('vente', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('reglement', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('mvt_caisse', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('elem_promo', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('suspension_contrat', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('elem_offre', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('param_points_fidele', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('commande_menu_menu', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "DBCC CHECKIDENT('commande_menu_menu_article', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('reglement_carte', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "DBCC CHECKIDENT('vente_vendeur', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                // These three tables are emptied and reseeded in pairs, delete first, so the
                // restarted counter does not meet ids left in the table.
                bd.Cmd.CommandText = "delete from vente_pompe_vendeur";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('vente_pompe_vendeur', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from nb_visiteurs";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('nb_visiteurs', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from escompte_facture";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "DBCC CHECKIDENT('escompte_facture', RESEED, 0)";
                bd.Cmd.ExecuteNonQuery();

                // Reached only when no statement above threw outside the two swallowed deletes.
                // The commit makes every delete, update and reseed permanent together.
                bd.Trans.Commit();

                bd.Cmd.Connection.Close();
                // The success message appears only after the commit and close.
                MessageBox.Show("RAZ effectuée avec succés !");

                return true;
            } catch (System.Data.Common.DbException ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                if (bd.Trans != null) {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                return false;
            } catch (System.Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            } finally {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Wired to the employees box in the designer, despite its name. It copies Checked into
        /// suppr_employes so Raz sees the current choice, and any error is logged, not rethrown.
        /// </summary>
        private void ultraCheckEditor3_CheckedChanged(object sender, EventArgs e) {
            try {
                if (emploi_ultraCheckEditor3.Checked) {
                    suppr_employes = true;
                } else {
                    suppr_employes = false;
                }
            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Copies the clients box into suppr_client. Lines that read the box directly see the same
        /// value.
        /// </summary>
        private void clients_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e) {
            try {
                if (clients_ultraCheckEditor1.Checked) {
                    suppr_client = true;
                } else {
                    suppr_client = false;
                }
            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Copies the suppliers box into suppr_fournisseurs, logging any error instead of
        /// rethrowing it.
        /// </summary>
        private void fourn_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e) {
            try {
                if (fourn_ultraCheckEditor2.Checked) {
                    suppr_fournisseurs = true;
                } else {
                    suppr_fournisseurs = false;
                }
            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion



        /// <summary>
        /// Runs Raz only after Yes on the confirmation box, and No does nothing. The boolean result
        /// is not used, so a failure shows only as a log entry and a missing success message.
        /// </summary>
        private void raz_ultraButton1_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Êtes vous sur de vouloir effacer toutes les données ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Raz();
            }
        }

        /// <summary>
        /// Copies the keep-stock box into laisse_article_inventaire. Unlike the other three
        /// handlers, it has no try/catch around the assignment.
        /// </summary>
        private void laisse_article_inventaire_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e) {
            if (laisse_article_inventaire_ultraCheckEditor1.Checked) {
                laisse_article_inventaire = true;
            } else {
                laisse_article_inventaire = false;

            }

        }
    }
}
