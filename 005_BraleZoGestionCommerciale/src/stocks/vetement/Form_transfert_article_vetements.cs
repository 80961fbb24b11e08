/*
 * Copies a fixed set of database tables to XML files in the root of a drive picked in the combo
 * box, and loads those files back into the current database. envoyer fills one DataSet table by
 * table and writes each table to "<table>.xml". recevoir reads the files back one by one and
 * writes them inside a single transaction. For each table it uses one of three strategies: delete
 * and bulk copy, insert only missing keys, or insert-or-update. Both paths take the drive from the
 * combo box in the same way, close the form on success, and pass exceptions to ClassErreur.Erreur.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    /// <summary>
    /// Form with one drive selector and two buttons. One button exports the tables to XML and the
    /// other imports them, and each writes straight to the database opened from the Class_var
    /// connection settings.
    /// </summary>
    public class Form_transfert_article_vetements : Form
    {
        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs envoyer, which exports the tables to the selected drive.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton envoi_ultraButton1;
        /// <summary>
        /// Runs recevoir, which imports the XML files from the selected drive.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton charger_ultraButton1;
        /// <summary>
        /// Lists the entries built by raz. Both envoyer and recevoir take the first two characters
        /// of the selected text as the drive to read or write.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// InitializeComponent must run first, because both Appliquer_couleur and raz use controls
        /// it creates. If raz ran earlier, comboBox1 would still be null.
        /// </summary>
        public Form_transfert_article_vetements()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            raz();
        }

        /// <summary>
        /// Fills comboBox1 with one line per drive found by ClassBD.ChercherInfosLecteur. Items are
        /// added without clearing the list first, so the list is complete only because the
        /// constructor calls raz once.
        /// </summary>
        private void raz()
        {
            try
            {
                // Fills the static ClassBD.nb_drive count and the id, descr and vol arrays that
                // the loop below reads. The loop treats these as parallel arrays indexed together.
                ClassBD.ChercherInfosLecteur(false);
                for (int i = 0; i < ClassBD.nb_drive; i++)
                {
                    // Entry text is "id (descr : vol)". The leading id must be at least two
                    // characters long, because the transfer methods cut the first two characters
                    // off it.
                    comboBox1.Items.Add(ClassBD.id[i] + " (" + ClassBD.descr[i] + " : " + ClassBD.vol[i] + ")");
                }
            }
            catch (Exception e)
            {
                // A failure here is only logged. The form still opens, possibly with some or all
                // drives missing from the list.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Export path. It reads each listed table with "select *" and writes it as an XML file at
        /// the drive root. Any existing file with the same name is overwritten.
        /// </summary>
        private void envoyer()
        {
            try
            {
                // Without a selected entry there is no target drive, so the export stops before
                // touching the database.
                if (comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un lecteur pour la copie des fichiers !");
                    comboBox1.Focus();
                    return;
                }
                // Worked example: an entry starting with "E:" gives "E:\", so files land at
                // "E:\societe.xml" and so on. A selected entry shorter than two characters throws
                // here and is caught below.
                string lecteur = comboBox1.SelectedItem.ToString().Substring(0, 2) + "\\";
                // Opens the database named by the Class_var settings. Every query below reuses
                // bd.Cmd, replacing only its CommandText before each Fill.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // One DataSet holds all exported tables side by side. Each Fill names its own
                // table, so each WriteXml call writes only the table just loaded.
                DataSet ds = new DataSet();
                bd.Cmd.CommandText = "select * from societe ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "societe");
                // WriteSchema puts the column definitions in the file. When recevoir calls
                // ReadXml, it rebuilds the same column types instead of guessing them from the
                // text.
                ds.Tables["societe"].WriteXml(lecteur + "societe.xml", XmlWriteMode.WriteSchema);


                bd.Cmd.CommandText = "select * from stock ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "stock");
                ds.Tables["stock"].WriteXml(lecteur + "stock.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from agence ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "agence");
                ds.Tables["agence"].WriteXml(lecteur + "agence.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from parametrage ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "parametrage");
                ds.Tables["parametrage"].WriteXml(lecteur + "parametrage.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from personne ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "personne");
                ds.Tables["personne"].WriteXml(lecteur + "personne.xml");

                bd.Cmd.CommandText = "select * from plan_comptable ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "plan_comptable");
                ds.Tables["plan_comptable"].WriteXml(lecteur + "plan_comptable.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from fournisseur ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "fournisseur");
                ds.Tables["fournisseur"].WriteXml(lecteur + "fournisseur.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from utilisateur ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "utilisateur");
                ds.Tables["utilisateur"].WriteXml(lecteur + "utilisateur.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from util_acces ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "util_acces");
                ds.Tables["util_acces"].WriteXml(lecteur + "util_acces.xml", XmlWriteMode.WriteSchema);


                bd.Cmd.CommandText = "select * from taille ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "taille");
                ds.Tables["taille"].WriteXml(lecteur + "taille.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from couleur ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "couleur");
                ds.Tables["couleur"].WriteXml(lecteur + "couleur.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "article");
                ds.Tables["article"].WriteXml(lecteur + "article.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from ref_article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "ref_article");
                ds.Tables["ref_article"].WriteXml(lecteur + "ref_article.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from stock_article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "stock_article");
                ds.Tables["stock_article"].WriteXml(lecteur + "stock_article.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from prop_vetement ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "prop_vetement");
                ds.Tables["prop_vetement"].WriteXml(lecteur + "prop_vetement.xml", XmlWriteMode.WriteSchema);

                // stock, image_article and the tables before utilisateur are exported, but
                // recevoir either reads them without writing or never reads them. The files from
                // this export are a superset of what the import applies.
                bd.Cmd.CommandText = "select * from transfert_article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "transfert_article");
                ds.Tables["transfert_article"].WriteXml(lecteur + "transfert_article.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from image_article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "image_article");
                ds.Tables["image_article"].WriteXml(lecteur + "image_article.xml", XmlWriteMode.WriteSchema);


                bd.Cmd.CommandText = "select * from ref_vetement ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "ref_vetement");
                ds.Tables["ref_vetement"].WriteXml(lecteur + "ref_vetement.xml", XmlWriteMode.WriteSchema);

                bd.Cmd.CommandText = "select * from famille ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ds, "famille");
                ds.Tables["famille"].WriteXml(lecteur + "famille.xml", XmlWriteMode.WriteSchema);

                // Reached only if every table was read and written. An exception partway through
                // leaves the files written so far on the drive.
                MessageBox.Show("Export effectué avec succès !");
                // Closes the form after a successful export. On failure the form stays open, so
                // the user can retry.
                this.Dispose();
            }
            catch (Exception e)
            {
                // Errors are logged with the current company name and Program.maj, not shown in a
                // message box. The user sees no success message in that case.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Import path. It reads the XML files from the selected drive and applies them to the
        /// current database inside one transaction, so either every table change commits together
        /// or none of them commit.
        /// </summary>
        private void recevoir()
        {
            try
            {
                if (comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un lecteur pour la copie des fichiers !");
                    comboBox1.Focus();
                    return;
                }
                string lecteur = comboBox1.SelectedItem.ToString().Substring(0, 2) + "\\";

                // societe.xml serves as the marker that an export was written to this drive. The
                // check runs before any database connection is made.
                if (System.IO.File.Exists(lecteur + "societe.xml") == false)
                {
                    MessageBox.Show("Le fichier societe.xml n'apparait pas sur le lecteur sélectionné.\nSoit ce n'est pas le bon lecteur , soit la copie des fichiers n'a pas été faite depuis le serveur !");
                    return;
                }

                // Built only after the marker file is found. An exception from this constructor is
                // caught by the outer handler, since bd does not exist yet for the inner one.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                try
                {
                    // The connection is opened explicitly here, unlike in envoyer, because a
                    // transaction needs an open connection.
                    bd.Cmd.Connection.Open();
                    // Assigning the transaction to bd.Cmd makes every ExecuteNonQuery below run
                    // inside it. The BulkCopy calls receive bd, which holds the same transaction
                    // in bd.Trans.
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    // Called with the logged-in user's id inside the open transaction, before any
                    // table is changed.
                    ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                    DataSet ds = new DataSet();

                    if (System.IO.File.Exists(lecteur + "societe.xml") == false)
                    {
                        MessageBox.Show("Le fichier societe.xml n'apparait pas sur le lecteur sélectionné.\nOpération annulée !");
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        return;
                    }

                    // These files are read but never written to the database. A missing or
                    // malformed file still throws, which stops the import before the commit.
                    ds.ReadXml(lecteur + "societe.xml");
                    //societe ne sera pas importée

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "agence.xml");
                    //agence ne sera pas importée

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "parametrage.xml");
                    // parametrage is fully replaced. All rows are deleted, then the file's rows
                    // are bulk copied in, so rows missing from the file are gone afterwards.
                    bd.Cmd.CommandText = "delete from parametrage";
                    bd.Cmd.ExecuteNonQuery();
                    bd.BulkCopy(ds.Tables[0], "parametrage", false);

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "personne.xml");
                    //personne jamais mis à jour

                    ds = new DataSet();
                    // Insert-only table. A pc_poste already in the database keeps its current
                    // pc_intitule, and only new postes are added.
                    ds.ReadXml(lecteur + "plan_comptable.xml");
                    bd.AjouterParam("@pc_poste", DBNull.Value);
                    bd.AjouterParam("@pc_intitule", DBNull.Value);
                    // The parameters are created once with DBNull, and the loop only changes their
                    // values. The same command text then runs once per file row.
                    bd.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where pc_poste=@pc_poste) insert into plan_comptable (pc_poste,pc_intitule)  values (@pc_poste,@pc_intitule)";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@pc_poste"].Value = dr["pc_poste"];
                        bd.Cmd.Parameters["@pc_intitule"].Value = dr["pc_intitule"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "fournisseur.xml");
                    //fournisseur n'est pas maj

                    ds = new DataSet();
                    // Insert-or-update table keyed on util_id. An existing user's login, password
                    // and level are overwritten with the file's values.
                    ds.ReadXml(lecteur + "utilisateur.xml");
                    bd.AjouterParam("@util_id", DBNull.Value);
                    bd.AjouterParam("@util_login", DBNull.Value);
                    bd.AjouterParam("@util_niveau", DBNull.Value);
                    bd.AjouterParam("@util_pass", DBNull.Value);
                    bd.Cmd.CommandText = "if not exists (select util_id from utilisateur where util_id=@util_id) insert into utilisateur (util_id,util_login,util_pass,util_niveau)  values (@util_id,@util_login,@util_pass,@util_niveau)  else  update utilisateur set util_login=@util_login,util_pass=@util_pass,  util_niveau=@util_niveau  where util_id=@util_id ";
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@util_id"].Value = dr["util_id"];
                        bd.Cmd.Parameters["@util_login"].Value = dr["util_login"];
                        bd.Cmd.Parameters["@util_pass"].Value = dr["util_pass"];
                        bd.Cmd.Parameters["@util_niveau"].Value = dr["util_niveau"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "util_acces.xml");
                    // util_acces is fully replaced, in the same way as parametrage. It is deleted
                    // before the bulk copy, so the rows end up matching the file exactly.
                    bd.Cmd.CommandText = "delete from util_acces";
                    bd.Cmd.ExecuteNonQuery();
                    bd.BulkCopy(ds.Tables[0], "util_acces", true);

                    ds = new DataSet();
                    // taille and couleur are insert-only by id. Labels already in the database are
                    // not changed by a differing label in the file.
                    ds.ReadXml(lecteur + "taille.xml");
                    bd.Cmd.CommandText = " if not exists (select taille_id from taille where taille_id=@taille_id) insert into taille (taille_id,taille_libelle)  values (@taille_id,@taille_libelle)";
                    bd.AjouterParam("@taille_id", DBNull.Value);
                    bd.AjouterParam("@taille_libelle", DBNull.Value);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@taille_id"].Value = dr["taille_id"];
                        bd.Cmd.Parameters["@taille_libelle"].Value = dr["taille_libelle"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "couleur.xml");
                    bd.Cmd.CommandText = " if not exists (select coul_id from couleur where coul_id=@coul_id) insert into couleur (coul_id,coul_libelle)  values (@coul_id,@coul_libelle)";
                    bd.AjouterParam("@coul_id", DBNull.Value);
                    bd.AjouterParam("@coul_libelle", DBNull.Value);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@coul_id"].Value = dr["coul_id"];
                        bd.Cmd.Parameters["@coul_libelle"].Value = dr["coul_libelle"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "famille.xml");
                    // Insert-or-update keyed on fam_id. In one batch per row, the "if not exists"
                    // test picks either the insert branch or the update branch.
                    bd.Cmd.CommandText = " if not exists (select fam_id from famille where fam_id=@fam_id) insert into famille (fam_id,fam_libelle,fam_poste_produit, fam_poste_charge,fam_stat,fam_compte_societe,fam_actif)  values (@fam_id,@fam_libelle,@fam_poste_produit, @fam_poste_charge,@fam_stat,@fam_compte_societe,@fam_actif)  else update famille set  fam_libelle=@fam_libelle,fam_poste_produit=@fam_poste_produit, fam_poste_charge=@fam_poste_charge, fam_compte_societe=@fam_compte_societe,fam_actif=@fam_actif  where fam_id=@fam_id ";
                    bd.AjouterParam("@fam_id", DBNull.Value);
                    bd.AjouterParam("@fam_libelle", DBNull.Value);
                    bd.AjouterParam("@fam_poste_produit", DBNull.Value);
                    bd.AjouterParam("@fam_poste_charge", DBNull.Value);
                    bd.AjouterParam("@fam_stat", DBNull.Value);
                    bd.AjouterParam("@fam_compte_societe", DBNull.Value);
                    bd.AjouterParam("@fam_actif", DBNull.Value);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@fam_id"].Value = dr["fam_id"];
                        bd.Cmd.Parameters["@fam_libelle"].Value = dr["fam_libelle"];
                        bd.Cmd.Parameters["@fam_poste_produit"].Value = dr["fam_poste_produit"];
                        bd.Cmd.Parameters["@fam_poste_charge"].Value = dr["fam_poste_charge"];
                        bd.Cmd.Parameters["@fam_compte_societe"].Value = dr["fam_compte_societe"];
                        bd.Cmd.Parameters["@fam_actif"].Value = dr["fam_actif"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // article is written before ref_article, stock_article and prop_vetement, all
                    // of which are keyed by an article id.
                    ds = new DataSet();
                    ds.ReadXml(lecteur + "article.xml");
                    // Insert-or-update keyed on art_id. Each file row costs one round trip, and an
                    // existing article has the columns listed after "set" replaced.
                    bd.Cmd.CommandText = " if not exists (select art_id from article where art_id=@art_id) insert into article (art_id,art_libelle,art_famille,art_conditionnement, art_capacite,art_unite,art_rayon,art_puaht,art_pruht,art_puvttc,art_tva, art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, art_date_creation,art_util,art_edition,art_actif,art_controler, art_majoration,art_promo,art_type,art_fournisseur,art_coeff_port, art_valeur_stk,art_ecotaxe,art_ref_fourn)  values (@art_id,@art_libelle,@art_famille,@art_conditionnement, @art_capacite,@art_unite,@art_rayon,@art_puaht,@art_pruht,@art_puvttc,@art_tva, @art_code_gestion,@art_valorisation_stock,@art_stock_min,@art_unite_commande, @art_date_creation,@art_util,@art_edition,@art_actif,@art_controler, @art_majoration,@art_promo,@art_type,@art_fournisseur,@art_coeff_port, @art_valeur_stk,@art_ecotaxe,@art_ref_fourn)  else update article set  art_libelle=@art_libelle,art_famille=@art_famille,art_conditionnement=@art_conditionnement, art_capacite=@art_capacite,art_unite=@art_unite,art_rayon=@art_rayon, art_puaht=@art_puaht,art_pruht=@art_pruht,art_puvttc=@art_puvttc,art_tva=@art_tva, art_code_gestion=@art_code_gestion,art_valorisation_stock=@art_valorisation_stock, art_stock_min=@art_stock_min,art_unite_commande=@art_unite_commande, art_date_creation=@art_date_creation,art_util=@art_util,art_edition=@art_edition, art_actif=@art_actif,art_controler=@art_controler, art_majoration=@art_majoration,art_promo=@art_promo,art_type=@art_type, art_coeff_port=@art_coeff_port, art_valeur_stk=@art_valeur_stk,art_ecotaxe=@art_ecotaxe,art_ref_fourn=@art_ref_fourn where art_id=@art_id ";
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
                    bd.AjouterParam("@art_promo", DBNull.Value);
                    bd.AjouterParam("@art_type", DBNull.Value);
                    bd.AjouterParam("@art_fournisseur", DBNull.Value);
                    bd.AjouterParam("@art_coeff_port", DBNull.Value);
                    bd.AjouterParam("@art_valeur_stk", DBNull.Value);
                    bd.AjouterParam("@art_ecotaxe", DBNull.Value);
                    bd.AjouterParam("@art_ref_fourn", DBNull.Value);
                    // Each row copies its values into the shared parameters by column name. The
                    // file must contain every column read here, or the indexer throws and the
                    // import stops before the commit.
                    foreach (DataRow dr in ds.Tables[0].Rows)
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
                        bd.Cmd.Parameters["@art_date_creation"].Value = dr["art_date_creation"];
                        bd.Cmd.Parameters["@art_util"].Value = dr["art_util"];
                        bd.Cmd.Parameters["@art_edition"].Value = dr["art_edition"];
                        bd.Cmd.Parameters["@art_actif"].Value = dr["art_actif"];
                        bd.Cmd.Parameters["@art_controler"].Value = dr["art_controler"];
                        bd.Cmd.Parameters["@art_majoration"].Value = dr["art_majoration"];
                        bd.Cmd.Parameters["@art_promo"].Value = dr["art_promo"];
                        bd.Cmd.Parameters["@art_type"].Value = dr["art_type"];
                        bd.Cmd.Parameters["@art_coeff_port"].Value = dr["art_coeff_port"];
                        bd.Cmd.Parameters["@art_valeur_stk"].Value = dr["art_valeur_stk"];
                        bd.Cmd.Parameters["@art_ecotaxe"].Value = dr["art_ecotaxe"];
                        bd.Cmd.Parameters["@art_ref_fourn"].Value = dr["art_ref_fourn"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "ref_article.xml");
                    // Insert-only, keyed on the (ra_art, ra_id) pair. An existing pair keeps its
                    // stored ra_ref.
                    bd.Cmd.CommandText = " if not exists (select ra_id from ref_article where ra_art=@ra_art and ra_id=@ra_id) insert into ref_article (ra_art,ra_id,ra_ref)  values (@ra_art,@ra_id,@ra_ref)";
                    bd.AjouterParam("@ra_art", DBNull.Value);
                    bd.AjouterParam("@ra_id", DBNull.Value);
                    bd.AjouterParam("@ra_ref", DBNull.Value);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@ra_art"].Value = dr["ra_art"];
                        bd.Cmd.Parameters["@ra_id"].Value = dr["ra_id"];
                        bd.Cmd.Parameters["@ra_ref"].Value = dr["ra_ref"];
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "stock_article.xml");
                    // Used when the row has a reference. The match uses sa_ref equality together
                    // with stock and article.
                    string cmd1 = " if not exists (select sa_stock from stock_article  where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref=@sa_ref ) insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte)  values (@sa_stock,@sa_art,@sa_ref,@sa_qte)  else update stock_article  set sa_qte=@sa_qte  where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref=@sa_ref ";
                    // Used when the row has no reference. The match uses "sa_ref is null", because
                    // "sa_ref=@sa_ref" with a NULL value never matches in SQL and would insert a
                    // duplicate row on every import.
                    string cmd2 = " if not exists (select sa_stock from stock_article  where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref is null ) insert into stock_article (sa_stock,sa_art,sa_qte)  values (@sa_stock,@sa_art,@sa_qte)  else update stock_article  set sa_qte=@sa_qte  where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null ";
                    bd.AjouterParam("@sa_art", DBNull.Value);
                    bd.AjouterParam("@sa_ref", DBNull.Value);
                    bd.AjouterParam("@sa_stock", DBNull.Value);
                    bd.AjouterParam("@sa_qte", DBNull.Value);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@sa_art"].Value = dr["sa_art"];
                        bd.Cmd.Parameters["@sa_stock"].Value = dr["sa_stock"];
                        bd.Cmd.Parameters["@sa_qte"].Value = dr["sa_qte"];
                        bd.Cmd.Parameters["@sa_ref"].Value = dr["sa_ref"];
                        // A DBNull sa_ref converts to "", and a blank value such as "  " trims to
                        // "", so both go to cmd2. Worked example: a row with sa_art A1, sa_stock 2
                        // and a blank sa_ref either updates the A1/2 row whose sa_ref is null or
                        // inserts one without sa_ref.
                        if (dr["sa_ref"].ToString().Trim() != "")
                        {
                            bd.Cmd.CommandText = cmd1;
                        }
                        else
                        {
                            bd.Cmd.CommandText = cmd2;
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "prop_vetement.xml");

                    // Insert-or-update keyed on (pv_art, pv_ref). An existing pair gets its colour
                    // and size replaced by the file's values.
                    bd.Cmd.CommandText = " if not exists (select pv_art from prop_vetement where  pv_art=@pv_art and pv_ref=@pv_ref ) insert into prop_vetement (pv_art,pv_ref,pv_couleur,pv_taille) values (@pv_art,@pv_ref,@pv_couleur,@pv_taille) else update prop_vetement set  pv_couleur=@pv_couleur,pv_taille=@pv_taille  where pv_art=@pv_art and pv_ref=@pv_ref ";
                    bd.AjouterParam("@pv_art", DBNull.Value);
                    bd.AjouterParam("@pv_ref", DBNull.Value);
                    bd.AjouterParam("@pv_couleur", DBNull.Value);
                    bd.AjouterParam("@pv_taille", DBNull.Value);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        bd.Cmd.Parameters["@pv_art"].Value = dr["pv_art"];
                        bd.Cmd.Parameters["@pv_ref"].Value = dr["pv_ref"];
                        bd.Cmd.Parameters["@pv_couleur"].Value = dr["pv_couleur"];
                        bd.Cmd.Parameters["@pv_taille"].Value = dr["pv_taille"];
                        bd.Cmd.ExecuteNonQuery();
                    }


                    // transfert_article is fully replaced by the file's rows: delete all, then
                    // bulk copy.
                    ds = new DataSet();
                    ds.ReadXml(lecteur + "transfert_article.xml");
                    bd.Cmd.CommandText = "delete from transfert_article ";
                    bd.Cmd.ExecuteNonQuery();
                    // The third argument differs between tables (false here and for parametrage,
                    // true for util_acces and ref_vetement). Keep each table's value when editing
                    // these calls.
                    bd.BulkCopy(ds.Tables[0], "transfert_article", false);

                    ds = new DataSet();
                    ds.ReadXml(lecteur + "ref_vetement.xml");
                    bd.Cmd.CommandText = "delete from ref_vetement";
                    bd.Cmd.ExecuteNonQuery();
                    bd.BulkCopy(ds.Tables[0], "ref_vetement", true);
                    // The only commit. Every delete, insert and update above becomes visible
                    // together only at this point.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    MessageBox.Show("Import réalisé avec succés !");
                    // Closes the form after a successful import. On any failure the form stays
                    // open.
                    this.Dispose();
                }
                catch (System.Data.Common.DbException e)
                {
                    // Trans is null if the failure came from Connection.Open, before
                    // BeginTransaction ran. In that case there is nothing to roll back.
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                catch (Exception e)
                {
                    // Catches non-database failures such as a missing or malformed XML file or a
                    // missing column. These are logged, and the finally block below closes the
                    // connection before any commit has happened.
                    BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    // Runs on every path, including after a commit or a rollback has already
                    // closed the connection.
                    bd.Cmd.Connection.Close();
                }
            }
            catch (Exception e)
            {
                // Catches failures before the inner try, such as an empty or too-short selected
                // entry or a ClassBD constructor error.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Export button handler. All work and error handling happen inside envoyer.
        /// </summary>
        private void envoi_ultraButton1_Click(object sender, EventArgs e)
        {
            envoyer();
        }

        /// <summary>
        /// Import button handler. All work and error handling happen inside recevoir.
        /// </summary>
        private void charger_ultraButton1_Click(object sender, EventArgs e)
        {
            recevoir();
        }

        /// <summary>
        /// Releases the designer container when it exists, then lets the base Form dispose its
        /// controls. envoyer and recevoir reach this through this.Dispose() after success.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the drive combo box and its label at the top, and the two buttons below them. It
        /// also wires each button's Click event to its handler, which raz and the transfer methods
        /// depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.envoi_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.charger_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // envoi_ultraButton1
            // 
            this.envoi_ultraButton1.Location = new System.Drawing.Point(38, 118);
            this.envoi_ultraButton1.Name = "envoi_ultraButton1";
            this.envoi_ultraButton1.Size = new System.Drawing.Size(444, 74);
            this.envoi_ultraButton1.TabIndex = 0;
            this.envoi_ultraButton1.Text = "ENVOI DES FICHIERS DEPUIS SERVEUR";
            this.envoi_ultraButton1.Click += new System.EventHandler(this.envoi_ultraButton1_Click);
            // 
            // charger_ultraButton1
            // 
            this.charger_ultraButton1.Location = new System.Drawing.Point(38, 245);
            this.charger_ultraButton1.Name = "charger_ultraButton1";
            this.charger_ultraButton1.Size = new System.Drawing.Size(444, 74);
            this.charger_ultraButton1.TabIndex = 1;
            this.charger_ultraButton1.Text = "CHARGER FICHIERS DEPUIS MAGASIN";
            this.charger_ultraButton1.Click += new System.EventHandler(this.charger_ultraButton1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(111, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(371, 28);
            this.comboBox1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "Lecteur :";
            // 
            // Form_transfert_article_vetements
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(550, 342);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.charger_ultraButton1);
            this.Controls.Add(this.envoi_ultraButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_transfert_article_vetements";
            this.Text = "TRANSFERT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
