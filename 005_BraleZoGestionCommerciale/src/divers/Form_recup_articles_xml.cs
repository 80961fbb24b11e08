/*
 * Imports articles and their references from two XML files into the database inside one
 * transaction. The RECUPERER button calls recup_xml. It reads article.xml and ref_article.xml into
 * DataSets, opens the connection and starts a transaction. It then upserts every article row and
 * adds a missing stock line for each, then upserts every reference row. Everything runs through
 * one shared command whose parameters are registered once and overwritten per row. Commit comes
 * only after both loops, and the connection is closed in finally.
 */
namespace BraleZo.GestionCommerciale.divers
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.RecupErreur;

    public partial class Form_recup_articles_xml : Form
    {
        /// <summary>
        /// Source folder for both XML files; it keeps the trailing backslash because file names are
        /// appended by plain concatenation, giving for example c:\recupxml\article.xml.
        /// </summary>
        private String rep = "c:\\recupxml\\";

        public Form_recup_articles_xml()
        {
            this.InitializeComponent();
            // Called after InitializeComponent, once both buttons have been added to the form.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void extraire_xml()
        {
        }


        /// <summary>
        /// RECUPERATION DES DONNEES XML DES ARTICLES DANS LA BASE
        /// </summary>
        private void recup_xml()
        {
            // Built outside the try so that the catch and finally blocks can still reach its
            // command and transaction.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                DataSet ds_article = new DataSet();
                DataSet ds_ra = new DataSet();


                // Both files are read before the connection is opened, so a missing or malformed
                // file fails here, in the general catch, with no database work done; ReadXml
                // infers the schema, so column names come from the XML element names.
                ds_article.ReadXml(rep + "article.xml");
                ds_ra.ReadXml(rep + "ref_article.xml");


                // The transaction is attached to the command before any ExecuteNonQuery, since
                // every statement below runs through this same command and is committed or rolled
                // back together.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, 0);

                #region "RECUPERER ARTICLES"
                // Upsert keyed on art_id: a new id is inserted with art_valeur_stk set to 0, an
                // existing one is updated. The update branch leaves art_type, art_date_creation
                // and art_valeur_stk as the row already holds them. A duplicate art_id later in
                // the file therefore updates the row the earlier one inserted.
                String query_upd = "if not exists (select art_id from article where art_id=@art_id) " +
                                   "insert into article(art_id,art_libelle,art_famille,art_conditionnement, " +
                                   "art_capacite,art_unite,art_rayon,art_puaht,art_pruht,art_puvttc,art_tva, " +
                                   "art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, " +
                                   "art_date_creation,art_util,art_edition, " +
                                   "art_actif,art_controler,art_majoration,art_ecotaxe, " +
                                   "art_promo,art_type,art_coeff_port,art_fournisseur,art_valeur_stk) " +
                                   "values(@art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite, " +
                                   "@art_unite,@art_rayon,@art_puaht,@art_pruht,@art_puvttc,@art_tva, " +
                                   "@art_code_gestion,@art_valorisation_stock,@art_stock_min, " +
                                   "@art_unite_commande,@art_date_creation, " +
                                   "@art_util,@art_edition,@art_actif, " +
                                   "@art_controler,@art_majoration,@art_ecotaxe, " +
                                   "@art_promo,@art_type,@art_coeff_port,@art_fournisseur,0) " +

                                   "else  " +
                                   "update article set  " +
                                   "art_libelle=@art_libelle,art_famille=@art_famille, " +
                                   "art_conditionnement=@art_conditionnement,art_capacite=@art_capacite, " +
                                   "art_unite=@art_unite,art_rayon=@art_rayon,art_puaht=@art_puaht, " +
                                   "art_pruht=@art_pruht,art_puvttc=@art_puvttc,art_tva=@art_tva, " +
                                   "art_code_gestion=@art_code_gestion, " +
                                   "art_valorisation_stock=@art_valorisation_stock,art_stock_min=@art_stock_min, " +
                                   "art_unite_commande=@art_unite_commande, " +
                                   "art_util=@art_util,art_edition=@art_edition, " +
                                   "art_actif=@art_actif,art_controler=@art_controler, " +
                                   "art_majoration=@art_majoration,art_promo=@art_promo,art_coeff_port=@art_coeff_port, " +
                                   "art_fournisseur=@art_fournisseur,art_ecotaxe=@art_ecotaxe " +
                                   " where art_id=@art_id";

                bd.Cmd.CommandText = query_upd;
                // Each parameter is registered once with DBNull so the loop only overwrites values
                // by name; the same collection also serves the stock_article statement, which uses
                // only @art_id.
                bd.AjouterParam("@art_id", DBNull.Value);
                bd.AjouterParam("@art_libelle", DBNull.Value);
                bd.AjouterParam("@art_famille", DBNull.Value);
                bd.AjouterParam("@art_conditionnement", DBNull.Value);
                bd.AjouterParam("@art_capacite", DBNull.Value);
                bd.AjouterParam("@art_unite", DBNull.Value);
                bd.AjouterParam("@art_rayon", DBNull.Value);
                bd.AjouterParam("@art_puaht", DBNull.Value);
                bd.AjouterParam("@art_pruht", DBNull.Value);
                bd.AjouterParam("@art_puvttc", DBNull.Value);
                bd.AjouterParam("@art_tva", DBNull.Value);
                bd.AjouterParam("@art_code_gestion", DBNull.Value);
                bd.AjouterParam("@art_valorisation_stock", DBNull.Value);
                bd.AjouterParam("@art_stock_min", DBNull.Value);
                bd.AjouterParam("@art_unite_commande", DBNull.Value);
                bd.AjouterParam("@art_date_creation", DBNull.Value);
                bd.AjouterParam("@art_util", DBNull.Value);
                bd.AjouterParam("@art_edition", DBNull.Value);
                bd.AjouterParam("@art_actif", DBNull.Value);
                bd.AjouterParam("@art_controler", DBNull.Value);
                bd.AjouterParam("@art_majoration", DBNull.Value);
                bd.AjouterParam("@art_ecotaxe", DBNull.Value);
                bd.AjouterParam("@art_promo", DBNull.Value);
                bd.AjouterParam("@art_type", DBNull.Value);
                bd.AjouterParam("@art_coeff_port", DBNull.Value);
                bd.AjouterParam("@art_fournisseur", DBNull.Value);
                // A column absent from the XML makes the row indexer throw, while a row lacking
                // one element yields DBNull, which is sent as SQL NULL.
                foreach (DataRow dr in ds_article.Tables[0].Rows)
                {
                    bd.Cmd.Parameters["@art_id"].Value = dr["art_id"];
                    bd.Cmd.Parameters["@art_libelle"].Value = dr["art_libelle"];
                    bd.Cmd.Parameters["@art_famille"].Value = dr["art_famille"];
                    bd.Cmd.Parameters["@art_conditionnement"].Value = dr["art_conditionnement"];
                    bd.Cmd.Parameters["@art_capacite"].Value = dr["art_capacite"];
                    bd.Cmd.Parameters["@art_unite"].Value = dr["art_unite"];
                    bd.Cmd.Parameters["@art_rayon"].Value = dr["art_rayon"];
                    bd.Cmd.Parameters["@art_puaht"].Value = dr["art_puaht"];
                    bd.Cmd.Parameters["@art_pruht"].Value = dr["art_pruht"];
                    bd.Cmd.Parameters["@art_puvttc"].Value = dr["art_puvttc"];
                    bd.Cmd.Parameters["@art_tva"].Value = dr["art_tva"];
                    bd.Cmd.Parameters["@art_code_gestion"].Value = dr["art_code_gestion"];
                    bd.Cmd.Parameters["@art_valorisation_stock"].Value = dr["art_valorisation_stock"];
                    bd.Cmd.Parameters["@art_stock_min"].Value = dr["art_stock_min"];
                    bd.Cmd.Parameters["@art_unite_commande"].Value = dr["art_unite_commande"];
                    // Only the date part is kept: a creation value with a 10:30 time part becomes
                    // midnight of the same day. A DBNull value here throws InvalidCastException,
                    // handled by the general catch.
                    bd.Cmd.Parameters["@art_date_creation"].Value = Convert.ToDateTime(dr["art_date_creation"]).Date;
                    // These three columns ignore the XML: every imported article gets art_util 0,
                    // art_actif "O" and art_ecotaxe 0, on insert and update alike.
                    bd.Cmd.Parameters["@art_util"].Value = 0;
                    bd.Cmd.Parameters["@art_edition"].Value = dr["art_edition"];
                    bd.Cmd.Parameters["@art_actif"].Value = "O";
                    bd.Cmd.Parameters["@art_controler"].Value = dr["art_controler"];
                    bd.Cmd.Parameters["@art_majoration"].Value = dr["art_majoration"];
                    bd.Cmd.Parameters["@art_ecotaxe"].Value = 0;
                    bd.Cmd.Parameters["@art_promo"].Value = dr["art_promo"];
                    bd.Cmd.Parameters["@art_type"].Value = dr["art_type"];
                    bd.Cmd.Parameters["@art_coeff_port"].Value = dr["art_coeff_port"];
                    bd.Cmd.Parameters["@art_fournisseur"].Value = dr["art_fournisseur"];

                    // Reset on every pass because the stock_article statement below replaces
                    // CommandText; without it every row after the first would only re-run the
                    // stock insert.
                    bd.Cmd.CommandText = query_upd;
                    bd.Cmd.ExecuteNonQuery();
                    // Creates a stock line with sa_stock 1 and sa_qte 0 only when the article has
                    // none; an existing stock line keeps its quantity.
                    bd.Cmd.CommandText = " if not exists (select sa_art from stock_article where sa_art=@art_id) " +
                                         "insert into stock_article (sa_art,sa_stock,sa_qte) " +
                                         "values (@art_id,1,0)";
                    bd.Cmd.ExecuteNonQuery();
                }
                #endregion

                #region "RECUPERER REF_ARTICLES"
                // Upsert keyed on ra_ref rather than ra_id: a reference already present is
                // reassigned to the article and id given in the XML.
                query_upd = "if not exists (select ra_ref from ref_article where ra_ref=@ra_ref) " +
                            "insert into ref_article " +
                            " (ra_art,ra_id,ra_ref) " +
                            " values (@ra_art,@ra_id,@ra_ref) " +
                            " else update ref_article " +
                            " set ra_art=@ra_art,ra_id=@ra_id " +
                            " where ra_ref=@ra_ref";
                bd.Cmd.CommandText = query_upd;
                // Added to the collection that still holds the article parameters; this statement
                // refers only to the three @ra_ names.
                bd.AjouterParam("@ra_art", DBNull.Value);
                bd.AjouterParam("@ra_id", DBNull.Value);
                bd.AjouterParam("@ra_ref", DBNull.Value);
                foreach (DataRow dr in ds_ra.Tables[0].Rows)
                {
                    bd.Cmd.Parameters["@ra_art"].Value = dr["ra_art"];
                    bd.Cmd.Parameters["@ra_id"].Value = dr["ra_id"];
                    bd.Cmd.Parameters["@ra_ref"].Value = dr["ra_ref"];
                    bd.Cmd.ExecuteNonQuery();
                }
                #endregion

                // Nothing is committed before this point, so a database error in either loop
                // leaves no part of the import committed.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Recupération de tous les articles ok !");
            }
            catch (DbException e)
            {
                // Checked because the failure may come from Open or BeginTransaction, before a
                // transaction has been started.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                // Reported with the current company name followed by 603 as its label.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 603);
            }
            catch (Exception e)
            {
                // Non-database errors, such as a missing file, a missing column or a null date,
                // land here; the connection is closed by finally.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void ext_button1_Click(object sender, EventArgs e)
        {
            extraire_xml();
        }

       
        private void button1_Click(object sender, EventArgs e)
        {
            // The import runs synchronously in the click handler, so the form does not respond
            // until the success message or error appears.
            recup_xml();
        }

      
    }
}
