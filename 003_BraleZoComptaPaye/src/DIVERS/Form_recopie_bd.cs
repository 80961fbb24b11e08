/*
 * Copies the data of the current database into another database whose name is typed in the
 * destination box, using the same database type, server and instance for both. The Copier button
 * calls copie_sql, which opens one transaction on the destination, replaces its users except
 * util_id 0, empties three tables, then calls copie_table for each table of a fixed list in order.
 * copie_table reuses the shared dt for every table. Any failing table rolls back the whole
 * destination transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data.Common;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_recopie_bd : Form
    {
        /// <summary>
        /// Shared buffer for copie_sql (user rows) and copie_table (each copied table); its
        /// contents are replaced at every use, so it holds only the last table read.
        /// </summary>
        DataTable dt = new DataTable();

        public Form_recopie_bd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// recopie toutes l'a bd
        /// </summary>
        /// <returns></returns>
        public bool copie_sql()
        {
            // The source uses the current catalog; the destination differs only by its catalog,
            // the trimmed text of dest_ultraTextEditor1. Only the destination connection is opened
            // here; source reads go through bds.DataAdapter.Fill.
            ClassBD bds = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            ClassBD bdd = new ClassBD(Class_var.Get_bd_type(), dest_ultraTextEditor1.Text.Trim(), Class_var.Get_serveur(), Class_var.Get_instance()); ;

            try
            {
                // The transaction is attached to bdd.Cmd, so every later destination command,
                // including the parameterised inserts and the deletes in copie_table, runs inside
                // it and is undone by Rollback.
                bdd.Cmd.Connection.Open();
                bdd.Trans = bdd.Cmd.Connection.BeginTransaction();
                bdd.Cmd.Transaction = bdd.Trans;

                //je jt l'utilisateur
                ClassBD.ChargerUtilCour(bdd, 0 );

                //je cherche les utilisateur
                bds.Cmd.CommandText = "select * from utilisateur where util_id<>0";
                bds.DataAdapter.SelectCommand = bds.Cmd;
                // Clear removes rows only; the columns stay as they were.
                dt.Clear();
                bds.DataAdapter.Fill(dt);
                
                //je met les utilisateur dans la bd destination
                bdd.Cmd.CommandText = "disable trigger trig_utilisateur_deleted on utilisateur";
                // The trigger is disabled before the delete and enabled again just before Commit,
                // so removing users does not fire it.
                bdd.Cmd.ExecuteNonQuery();

                // The user with util_id 0 is excluded both here and in the source query, so it
                // stays as it is in the destination.
                bdd.Cmd.CommandText = "delete from utilisateur where util_id<>0";
                bdd.Cmd.ExecuteNonQuery();

                bdd.Cmd.CommandText = "insert into utilisateur (util_id,util_login,util_pass,util_niveau,util_majo)  values (@util_id,@util_login,@util_pass,@util_niveau,@util_majo) ";
                // Parameters are added once with DBNull and only their values change per row, so
                // one command serves every insert; with zero source users no insert runs.
                bdd.AjouterParam("@util_id", DBNull.Value);
                bdd.AjouterParam("@util_login", DBNull.Value);
                bdd.AjouterParam("@util_pass", DBNull.Value);
                bdd.AjouterParam("@util_niveau", DBNull.Value);
                bdd.AjouterParam("@util_majo", DBNull.Value);

                foreach (DataRow dr in dt.Rows)
                {
                    bdd.Cmd.Parameters["@util_id"].Value = dr["util_id"];
                    bdd.Cmd.Parameters["@util_login"].Value = dr["util_login"];
                    bdd.Cmd.Parameters["@util_pass"].Value = dr["util_pass"];
                    bdd.Cmd.Parameters["@util_niveau"].Value = dr["util_niveau"];
                    bdd.Cmd.Parameters["@util_majo"].Value = dr["util_majo"];

                    bdd.Cmd.ExecuteNonQuery();
                }

                // famille_immo and mode_reglement are also in the table list below, where
                // copie_table deletes them again before refilling.
                bdd.Cmd.CommandText = "delete from famille_immo";
                bdd.Cmd.ExecuteNonQuery();

                bdd.Cmd.CommandText = "delete from mode_reglement";
                bdd.Cmd.ExecuteNonQuery();

                bdd.Cmd.CommandText = "delete from compte_charge_pn";
                bdd.Cmd.ExecuteNonQuery();

                /* je recoie table par table pour éviter les contrainte */

                foreach (string table in new string[] { "personne", "plan_comptable",
                    "journal_comptable","banque_societe","plan_analytique","ecriture_comptable","guide_saisie","elem_guide", "client_credit","liste_noire","ecriture_client",
                "fournisseur","contact_fournisseur","societe", 
                "exercice_comptable", "tva", "decl_tva","famille_immo","immobilisation", 

                "stock", "agence", "JOURNAL_TRANSFERT_DONNEES", "client_fidele",
               "personne_reseau", "groupe", "famille", "conditionnement", "unite", "article", 
               "etiq_model", "reference_gm", "majoration", "remise_client", "ref_article", "prix_vente",
               "elem_LOT", "stock_article", "transfert_article", "modif_stock_article", "garantie_article", "caisse",
                "sous_caisse", "position_stock", "suivi_article", "mode_reglement", "vendeur", "facture_vente",
                "elem_fac_vente", "commentaire_fac", "bon_liv_vente", "elem_bl_vente", "DEVIS",
                "elem_devis", "commentaire_devis", "vente", "reglement", "cheque_encaiss",  

                "cheque_impaye", "mvt_caisse", "tot_cheq_dej", "tot_cheq_tab", "tot_cheq_resto", 
                "tot_tik_resto", "promotion", "elem_promo", "entree_stock", "facture_achat",
                "elem_achat", "echeancier", "Bon_livraison", "elem_bon", "inventaire",
                "elem_inventaire",

                 "cuve", "indice_CARBURANT", "indice_CARBURANT_sous_caisse","JAUGEAGE", "registre_carb",
                 "remise_en_cuve", 
                 "prop_ARDP", "vente_ARDP",  "bl_ARDP", 
                "famille_carte_petrolier", "calendrier", 
                 
                "fac_import", "elem_fam_fac_import", 
                "categorie_meuble",  "famille_cat_meuble", 
                 "vente_stock_fac",  "rayon", "sous_rayon",
                "article_sous_rayon","prix_mini",
                "prix_origine_fournisseur",
                "prix_vente_agence", 
                "dossier_import", "facture_import", "fourn_import", 

                "stock_externe","stock_article_ext", 
                "chauffeur", "manoeuvre", "livraison_meuble", "livraison_fac",

                "offre_cadeau", "elem_offre",
                "util_acces",
                "commande_produit",
                "elem_commande", 
                "depotage",
                "elem_depotage",
                "retouche",
                "elem_retouche",
                "recouvrement",
                "remarque_vente", "image_article", 

                "reservation_client","elem_reservation_client",
                "sous_famille", "article_sous_famille", "article_collection",
                "categorie", "article_categorie","param_soc_cheque_cadeau","cheque_cadeau",
                "param_cheque_cadeau_accompte","taxe_soda"
                })
                {
                    // The list order is the copy order; the original comment above says
                    // table-by-table copying avoids constraint errors. A false result stops at the
                    // first failing table, rolls back everything done so far, and returns without
                    // running the trigger re-enable.
                    if (copie_table(table, ref bds, ref bdd) == false)
                    {
                        bdd.Trans.Rollback();
                        MessageBox.Show("erreur annulé !");
                        return false;
                    }
                }

                
                bdd.Cmd.CommandText = "enable trigger trig_utilisateur_deleted on utilisateur";
                bdd.Cmd.ExecuteNonQuery();

                // Commit happens only after the users and every listed table have been copied.
                bdd.Trans.Commit();

                MessageBox.Show("Opération effectuée avec succès !");
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null when the failure happens before BeginTransaction, for example
                // while opening the connection.
                if (bdd.Trans != null)
                    bdd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;

            }
            catch (Exception ex)
            {
                // This path does not call Rollback; the finally block still closes the destination
                // connection.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bdd.Cmd.Connection.Close();
            }
        }

      

        /// <summary>
        /// Copies one table: the source is read into dt, the destination rows are deleted, and dt
        /// is bulk-loaded under the same name. Exceptions are caught here, logged with the table
        /// name, and turned into false so the caller can roll back.
        /// </summary>
        private bool copie_table(string table, ref ClassBD bds,ref ClassBD bdd)
        {
            try
            {
                table_ultraLabel4.Text = table;
                // The label shows the table being copied; Refresh repaints it now, because the
                // copy loop runs on the UI thread.
                this.Refresh();

                 bds.Cmd.CommandText = "select * from " + table ;
                  bds.DataAdapter.SelectCommand = bds.Cmd;

                  // Columns are cleared as well as rows so that dt's schema matches only the
                  // current table, not the columns of the table copied before.
                  dt.Columns.Clear();

                  dt.Clear();
                bds.DataAdapter.Fill(dt);

                bdd.Cmd.CommandText = "delete from " + table ;
                bdd.Cmd.ExecuteNonQuery();

                // The bulk copy runs through bdd, whose command carries the open transaction.
                bdd.BulkCopy(dt, table,true);

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("erreur table : " + table + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;

            }

        }


        private void copie_button1_Click(object sender, EventArgs e)
        {
            // The result is not used; copie_sql itself shows the success or error message.
            copie_sql();
        }
    }
}
