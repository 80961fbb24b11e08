/*
 * Runs a zone-inventory screen in one of two modes chosen at construction: preparation and entry.
 * In preparation, a list of articles is built from a text file or from typed references and saved
 * as a zone or as a reusable model. In entry, a saved zone is reloaded and counted quantities are
 * typed in and saved. Load calls Raz, which sets up the header for the mode and, in entry mode,
 * calls ChargerListe to fill the grid from the database. The fields saisie, model, id, import and
 * inconnu are state shared by every method: id stays 0 until a first save assigns it, import makes
 * saving keep counts and unresolved references, and inconnu blocks entry saving. Toolbar buttons
 * and Ctrl shortcuts lead to printing, Excel export, saving, copying the list to a model and, for
 * a saved zone, building a family inventory with theoretical stock figures.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.Outils;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System.IO;
using BraleZo.GestionCommerciale.caisse.outils;
namespace BraleZo.GestionCommerciale.stocks.inventaire.zone
{
    public partial class FormPreparationZone : Form
    {
        /// <summary>
        /// constructeur
        /// </summary>
        /// <param name="saisie">true si mode saisi. false si mode prépa</param>
        /// <param name="id">id inventaire .0 si pas encore sauvegardé</param>
        public FormPreparationZone(bool saisie, int id, bool model)
        {
            // InitializeComponent runs first because every later step, including the colour scheme
            // and Raz, works on the designer controls it creates.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.saisie = saisie;
            this.id = id;
            this.model = model;
            // In preparation mode the article search form is built and its articles are loaded
            // once here, so ChercherArticle can resolve typed references from memory. In entry
            // mode it stays null until ChercherArticle first needs it.
            if (!saisie)
            {
                rech = new Form_rech_art_vente(false);
                rech.Charger_art();
            }
            // The family-inventory button is shown only for an already saved zone, because
            // InventaireFamille reads the counted lines stored under this id.
            if (id > 0)
            {
                inv_fam_toolStripButton2.Visible = true;
            }
        }
        /// <summary>
        /// true when entering counted quantities, false when preparing the list. It is set once in
        /// the constructor and decides which save method Ctrl+S and the save button call.
        /// </summary>
        bool saisie;
        /// <summary>
        /// Key of the zone (iz_id), or of the model (izl_id) when model is true. 0 means not saved
        /// yet; EnregistrerPreparation replaces it with the new key on the first insert.
        /// </summary>
        int id;
        /// <summary>
        /// Set when a row has no resolved article. Nothing in this form clears it, so once true
        /// EnregistrerSaisie refuses to save until the form is reopened.
        /// </summary>
        bool inconnu;
        /// <summary>
        /// true when working on a reusable model (inventaire_zone_liste / elem_liste) rather than a
        /// zone inventory (inventaire_zone / elem_inventaire_zone).
        /// </summary>
        bool model;
        /// <summary>
        /// Set only by ChargerFichierInv and never cleared. It makes ChargerFichier read quantities
        /// after the comma. It also makes EnregistrerPreparation require a label and a counter,
        /// store counts and keep rows that have no article.
        /// </summary>
        bool import;
        /// <summary>
        /// Shared article search form, reused for every lookup so that its article data is loaded
        /// only once.
        /// </summary>
        Form_rech_art_vente rech;
        /// <summary>
        /// Initialiser la fenetre
        /// </summary>
        void Raz()
        {
            try
            {
                // Assigning the date also runs Deb_ultraDateTimeEditor2_ValueChanged, which
                // rebuilds the window title.
                deb_ultraDateTimeEditor2.Value = DateTime.Now;
                if (!saisie)
                {
                    // Preparation always starts as a new record: clearing id makes the next save
                    // insert rather than update. Rows are removed one at a time from index 0
                    // because each deletion shrinks the collection.
                    id = 0;
                    while (ultraGrid.Rows.Count > 0)
                    {
                        ultraGrid.Rows[0].Delete(false);
                    }
                    // The compact 82-pixel header hides the counter row and the unknown-reference
                    // label placed at y=109. Entry mode uses the full 160 pixels so both are
                    // visible.
                    entete_ultraGroupBox5.Height = 82;
                    import_toolStripButton2.Visible = true;
                }
                else//saisie
                {
                    // Entry mode hides the OK button because there is no file to load, shows the
                    // counter field, reveals the Qté column (hidden by design) for typing counts,
                    // and loads the saved list for the current id.
                    ok_date_ultraButton1.Visible = false;
                    ultraLabel2.Visible = true;
                    compteur_textBox1.Visible = true;
                    entete_ultraGroupBox5.Height = 160;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Qté"].Hidden = false;
                    deb_ultraDateTimeEditor2.Focus();
                    ChargerListe();
                }


            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and the program version instead
                // of being raised to the caller.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Charger les articles saisis dans le fichier csv en tête : référence
        /// </summary>
        void ChargerFichier()
        {
            // Either fills ultraDataSource1 from a text file, one row per line, or, if the user
            // declines or cancels, switches the grid to manual entry of references.
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
                // Answering No here, or cancelling the file dialog below, falls back to manual
                // entry: the Référence column becomes editable and a blank row is opened.
                if (MessageBox.Show("Chargement d'un fichier texte contenant les références ou refs,qtés ... Vous pouvez ignorer cette étape en cliquant sur NON...", "SELECTION FICHIER ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        StreamReader sr = new StreamReader(openFileDialog1.FileName);
                        // ordre counts every line read, blank ones included, so Ordre equals the
                        // file line number starting at 1.
                        int ordre = 0;
                        string delimiteur = ",";
                        while (!sr.EndOfStream)
                        {
                            ordre++;
                            string lu = sr.ReadLine();
                            string refer = "";
                            decimal qte = 0;
                            // Only the first comma splits the line. In import mode "AB12,3.5"
                            // gives reference "AB12" and the quantity text "3.5" parsed with the
                            // current culture, while "AB12" alone keeps quantity 0. Outside import
                            // mode any text after the comma is ignored.
                            if (lu.Contains(delimiteur))
                            {
                                int pos = lu.IndexOf(delimiteur);
                                refer = lu.Substring(0, pos);
                                if (import)
                                {
                                    qte = Convert.ToDecimal(lu.Substring(pos + 1, lu.Length - pos - 1));
                                }
                            }
                            else
                            {
                                refer = lu;
                            }
                            // A grid row is added for every line, found or not, so the file order
                            // is kept in the grid.
                            UltraDataRow nvl = ultraDataSource1.Rows.Add();
                            bd.AjouterParam("@ref", refer);
                            // The reference is resolved through ref_article. When it matches
                            // several articles, only the first returned row fills the grid row.
                            bd.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite from article where art_id in (select ra_art from ref_article where ra_ref=@ref) ";
                            DataTable dt = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt);
                            nvl["Référence"] = refer;
                            nvl["Ordre"] = ordre;
                            if (import)
                            {
                                nvl["Qté"] = qte;
                            }
                            // An unresolved reference gets a placeholder designation and pbm "R"
                            // (painted red below) and sets inconnu. A blank line also lands here,
                            // with an empty reference.
                            if (dt.Rows.Count == 0)
                            {
                                nvl["Désignation"] = "PRODUIT NON TROUVE!";
                                nvl["pbm"] = "R";
                                inconnu = true;
                            }
                            else
                            {
                                nvl["id"] = dt.Rows[0]["art_id"];
                                nvl["Désignation"] = dt.Rows[0]["art_libelle"];
                                nvl["Capacité"] = dt.Rows[0]["art_capacite"];
                                nvl["Unité"] = dt.Rows[0]["art_unite"];
                            }
                        }

                    }
                    else
                    {


                        // The file dialog was cancelled, so the grid switches to typing references
                        // by hand, like the No answer below.
                        ultraGrid.DisplayLayout.Bands[0].Columns["Référence"].CellActivation = Activation.AllowEdit;
                        NouvelleLigne();
                    }
                }

                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Référence"].CellActivation = Activation.AllowEdit;
                    NouvelleLigne();
                }
                // Colouring is applied after all rows exist; rows whose pbm is "R" turn red.
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Cells["pbm"].Text.Trim() == "R")
                        rw.Appearance.BackColor = Color.Red;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }


        }
        /// <summary>
        /// Importer un fichier inventaire scanpal ok dans la ligne.
        /// </summary>
        void ChargerFichierInv()
        {
            try
            {
                // The entry layout is shown before loading because an imported file carries
                // counted quantities. Setting import makes ChargerFichier read them and makes
                // later saves store them.
                ok_date_ultraButton1.Visible = false;
                ultraLabel2.Visible = true;
                compteur_textBox1.Visible = true;
                entete_ultraGroupBox5.Height = 160;
                ultraGrid.DisplayLayout.Bands[0].Columns["Qté"].Hidden = false;
                import = true;
                ChargerFichier();
                // inconnu may also come from earlier loads, since nothing clears it. The message
                // is both kept in the header label and shown once as a box.
                if (inconnu)
                {
                    incoonu_ultraLabel4.Text = "Des articles avec des références non reconnues sont présents dans cette liste. Vous devez les créer et recharger la liste avant de pouvoir enregistrer.";
                    MessageBox.Show(incoonu_ultraLabel4.Text);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Charger la liste si id non nul
        /// </summary>
        void ChargerListe()
        {
            // Reads the header into dt0 and the lines into dt1 from the model tables or the zone
            // tables, both filtered on the current id.
            try
            {
                ClassBD bd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
                bd1.AjouterParam("@iz_id", id);
                if (model)
                {
                    bd1.Cmd.CommandText = " select * from inventaire_zone_liste where izl_id=@iz_id";
                }
                else
                {
                    bd1.Cmd.CommandText = " select * from inventaire_zone where iz_id=@iz_id";
                }
                DataTable dt0 = new DataTable();
                bd1.DataAdapter.SelectCommand = bd1.Cmd;
                bd1.DataAdapter.Fill(dt0);
                if (model)
                {
                    // The article id is the stored article if any, otherwise the one found through
                    // the stored reference. The designation prefers the article's current label
                    // over the stored one. Models keep no counts, so Qté is always null.
                    bd1.Cmd.CommandText = " select case when  el_art  is null then ra_art else el_art end as id, el_ref as Référence,case when art_libelle is null then el_libelle  else art_libelle end as Désignation,el_ligne as Ordre,art_capacite as Capacité ,art_unite as Unité, null as Qté  from elem_liste left join article on art_id=el_art  left join ref_article on ra_ref=el_ref where el_zone=@iz_id order by el_ligne asc";
                }
                else
                {

                    bd1.Cmd.CommandText = " select case when  eiz_art  is null then ra_art else eiz_art end as id, eiz_ref as Référence,case when art_libelle is null then eiz_libelle  else art_libelle end as Désignation,eiz_ligne as Ordre,art_capacite as Capacité ,art_unite as Unité, eiz_qte_comptee as Qté  from elem_inventaire_zone left join article on art_id=eiz_art  left join ref_article on ra_ref=eiz_ref where eiz_zone=@iz_id order by eiz_ligne asc";
                }
                DataTable dt1 = new DataTable();
                bd1.DataAdapter.SelectCommand = bd1.Cmd;
                bd1.DataAdapter.Fill(dt1);
                // Checked after both queries have run. When the header is missing, the grid, the
                // title and the header fields are left unchanged.
                if (dt0.Rows.Count == 0)
                {
                    MessageBox.Show("Inventaire zone id=" + id.ToString() + " non trouvé !");
                    return;
                }
                if (!model)
                {
                    ultraLabel3.Text = "Date comptage :";
                    // NULL columns read as empty text through ToString, so the counting date and
                    // the counter keep their current values when nothing is stored.
                    if (dt0.Rows[0]["iz_date_comptage"].ToString().Trim().Length > 0)
                    {
                        deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(dt0.Rows[0]["iz_date_comptage"]);
                    }
                    if (dt0.Rows[0]["iz_compteur"].ToString().Trim().Length > 0)
                    {
                        compteur_textBox1.Text = dt0.Rows[0]["iz_compteur"].ToString().Trim();
                    }
                }
                // The label column is named izl_zone or iz_zone depending on the table. The title
                // set just below replaces any title that the date change above may have produced.
                libelle_zone_textBox1.Text = dt0.Rows[0][model ? "izl_zone" : "iz_zone"].ToString().Trim();
                if(!model)
                this.Text = "INVENTAIRE ZONE " + libelle_zone_textBox1.Text.ToUpper() ;
                else
                    this.Text = "MODELE INVENTAIRE ZONE " + libelle_zone_textBox1.Text.ToUpper() ;

                // The grid is rebound to dt1 in place of ultraDataSource1, so the column keys now
                // come from the query aliases.
                ultraGrid.DataSource = dt1;
                if (!model)// on met à jour les article des elements non renseignés à partir de la ref.
                {
                    // For zones, lines saved with only a reference get their article written back
                    // once that reference resolves. The "eiz_art is null" condition leaves lines
                    // already linked unchanged. Example: a line stored with reference X and no
                    // article, where X now maps to article 42, is updated to eiz_art=42.
                    bd1.Cmd.CommandText = "update elem_inventaire_zone set eiz_art=@art where eiz_zone=@iz_id and eiz_ligne=@ligne and eiz_art is null ";
                    try
                    {
                        // The connection is opened by hand because ExecuteNonQuery needs it open,
                        // while the Fill calls above open and close it themselves. An error stops
                        // the loop and is logged, but the loaded list stays on screen.
                        bd1.Cmd.Connection.Open();
                        foreach (UltraGridRow rw in ultraGrid.Rows)
                        {
                            if (rw.Cells["id"].Text.ToString().Trim().Length == 0)
                            {
                                rw.Appearance.BackColor = Color.Red;
                                inconnu = true;
                            }
                            else
                            {
                                bd1.AjouterParam("@ligne", Convert.ToInt16(rw.Cells["Ordre"].Value));
                                bd1.AjouterParam("@art", Convert.ToInt32(rw.Cells["id"].Value));
                                bd1.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                             + Program.maj.ToString());

                    }
                    finally
                    {
                        bd1.Cmd.Connection.Close();
                    }

                }
                // inconnu may also come from an earlier file load, since nothing clears it.
                if (inconnu)// tout les articles devrax etre trouvé.
                {
                    incoonu_ultraLabel4.Text = "Des articles avec des références non reconnues sont présents dans cette liste. Vous devez les créer et recharger la liste avant de pouvoir enregistrer.";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }
        /// <summary>
        /// enregistre une liste de préparation d'inventaire
        /// </summary>
        /// <returns></returns>
        bool EnregistrerPreparation()
        {
            // Saves the header and all grid rows of a zone or model in one transaction. It returns
            // true on success and false on a refused check, a refused confirmation or an error.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                // Only imported counts need a label, a counter and confirmation of the counting
                // date. All three are checked before any database work; answering No aborts with
                // false.
                if (import)
                {
                    if (libelle_zone_textBox1.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Vous devez renseigner un libellé !");
                        libelle_zone_textBox1.Focus();
                        return false;
                    }
                    if (compteur_textBox1.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Vous devez renseigner un compteur !");
                        compteur_textBox1.Focus();
                        return false;
                    }
                    if (MessageBox.Show("Le comptage a bien été fait à la date du : " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " ? ", "CONFIRMATION ENREGISTREMENT", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }
                // All header and line writes share this transaction, so a database error rolls
                // back the whole save. ChargerUtilCour is called with the current user's id before
                // any write.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // New record: the header is inserted, then its key is read back as the largest key
                // in the table and bound as @iz_id for the line statements. An imported zone also
                // stores the counting date (time removed) and the counter.
                if (id == 0)// on créé un nouvel enregistrement
                {
                    bd.AjouterParam("@iz_zone", libelle_zone_textBox1.Text.Trim());
                    if (model)
                    {
                        bd.Cmd.CommandText = "insert into inventaire_zone_liste (izl_zone) values (@iz_zone) ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "select max(izl_id) from inventaire_zone_liste ";

                    }
                    else
                    {
                        bd.AjouterParam("@iz_date_creation", DateTime.Now);
                        bd.Cmd.CommandText = "insert into inventaire_zone (iz_zone,iz_date_creation) values (@iz_zone,@iz_date_creation) ";
                        if (import)
                        {
                            bd.Cmd.CommandText = "insert into inventaire_zone (iz_zone,iz_date_creation,iz_date_comptage,iz_compteur) values (@iz_zone,@iz_date_creation,@iz_date_comptage,@iz_compteur) ";
                            bd.AjouterParam("@iz_date_comptage", deb_ultraDateTimeEditor2.DateTime.Date);
                            bd.AjouterParam("@iz_compteur", compteur_textBox1.Text.Trim());
                        }
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "select max(iz_id) from inventaire_zone ";
                    }
                    id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.AjouterParam("@iz_id", id);
                }
                else
                {
                    // Existing record: the label is updated, and for zones the creation date is
                    // reset to now.
                    bd.AjouterParam("@iz_zone", libelle_zone_textBox1.Text.Trim());
                    bd.AjouterParam("@iz_date_creation", DateTime.Now);
                    bd.AjouterParam("@iz_id", id);
                    if (model)
                    {
                        bd.Cmd.CommandText = "update inventaire_zone_liste set izl_zone=@iz_zone where izl_id=@iz_id ";
                    }
                    else
                    {
                        bd.Cmd.CommandText = "update inventaire_zone set iz_zone=@iz_zone,iz_date_creation=@iz_date_creation where iz_id=@iz_id ";
                    }
                    bd.Cmd.ExecuteNonQuery();
                }
                // Lines are replaced wholesale: every stored line of this id is deleted and the
                // grid rows are inserted again, so the stored order follows the current grid
                // order.
                if (model)
                {
                    bd.Cmd.CommandText = "delete from  elem_liste where el_zone=@iz_id ";
                }
                else
                {
                    bd.Cmd.CommandText = "delete from  elem_inventaire_zone where eiz_zone=@iz_id ";
                }
                bd.Cmd.ExecuteNonQuery();
                if (model)
                {
                    bd.Cmd.CommandText = "insert into  elem_liste(el_zone,el_ligne,el_art,el_libelle) values (@iz_id,@eiz_ligne,@eiz_art,@eiz_libelle)";

                }
                else
                {
                    bd.Cmd.CommandText = "insert into  elem_inventaire_zone (eiz_zone,eiz_ligne,eiz_art,eiz_ref,eiz_qte_comptee) values (@iz_id,@eiz_ligne,@eiz_art,@eiz_ref,@eiz_qte_comptee) ";
                    // Preparation lines start with a null count; in import mode each row binds its
                    // own quantity further down.
                    bd.AjouterParam("@eiz_qte_comptee", DBNull.Value);
                }
                int ligne = 0;
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Cells["id"].Text.Trim().Length > 0 || import)
                    {
                        string lib = rw.Cells["Désignation"].Text.Trim();
                        // Designations longer than 25 characters are cut to their first 25, for
                        // example 30 characters become 25.
                        if (lib.Length > 25)
                        {
                            lib = lib.Substring(0, 25);
                        }
                        ligne++;
                        bd.AjouterParam("@eiz_ligne", ligne);
                        // In import mode a row without an article is stored with a null eiz_art
                        // and its reference, so that ChargerListe can later resolve it. Outside
                        // import only rows with an id reach this point.
                        if (rw.Cells["id"].Text.Trim().Length > 0 || !import)
                        {
                            bd.AjouterParam("@eiz_art", Convert.ToInt32(rw.Cells["id"].Value));
                        }
                        else
                        {
                            bd.AjouterParam("@eiz_art", DBNull.Value);
                        }
                        bd.AjouterParam("@eiz_ref", rw.Cells["Référence"].Text.Trim());
                        bd.AjouterParam("@eiz_libelle", lib);

                        if (import)
                        {
                            bd.AjouterParam("@eiz_qte_comptee", Convert.ToDecimal(rw.Cells["Qté"].Text));
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }

                }

                // The confirmation shows the label and the id, which for a new record is the key
                // just read back.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès! Inventaire zone " + libelle_zone_textBox1.Text.Trim() + " id=" + id.ToString());
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // A database error rolls back the transaction, while other exceptions are only
                // logged. The finally block closes the connection on every path.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                     + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// enregistre le contenu d'un inventaire zone saisi et valide.
        /// </summary>
        /// <returns></returns>
        public bool EnregistrerSaisie()
        {
            // Saving is refused while any reference is unresolved. Since inconnu is not cleared
            // here, the form has to be reopened after the missing articles are created.
            if (inconnu)// on controle la présence d'articles aux références non reconnus.
            {
                MessageBox.Show("Des articles avec des références inconnues sont encore présents dans cette liste vous devez d'abord les créer puis recharger la liste pour pouvoir enregistrer. ");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                // The transaction is opened before the question. Yes stamps iz_date_valid with the
                // current time, which the message says makes the zone final; No stores null so the
                // zone stays a draft.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bool valid = false;
                if (MessageBox.Show("Valider ? Vous ne pourrez plus revenir sur cet inventaire par zone...", "VALIDATION ?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    valid = true;
                }
                bd.AjouterParam("@iz_zone", libelle_zone_textBox1.Text.Trim());
                bd.AjouterParam("@iz_date_comptage", deb_ultraDateTimeEditor2.DateTime.Date);
                if (valid)
                {
                    bd.AjouterParam("@iz_date_valid", DateTime.Now);
                }
                else
                {
                    bd.AjouterParam("@iz_date_valid", DBNull.Value);
                }
                bd.AjouterParam("@iz_id", id);
                bd.AjouterParam("@iz_agent_saisie", BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@iz_compteur", compteur_textBox1.Text.Trim());
                // The header keeps the label, the counting date without its time, the counter and
                // the current user as the entry agent.
                bd.Cmd.CommandText = "update inventaire_zone set iz_zone=@iz_zone,iz_date_comptage=@iz_date_comptage,   "
                +" iz_compteur=@iz_compteur,iz_agent_saisie=@iz_agent_saisie,iz_date_valid=@iz_date_valid  where iz_id=@iz_id ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "update elem_inventaire_zone set eiz_qte_comptee=@qte where eiz_zone=@iz_id and eiz_art=@eiz_art and eiz_ligne=@eiz_ligne ";
                // Every row with an article must have a quantity. The first empty one is named by
                // its line and designation, and the method returns false before Commit, so none of
                // the updates are committed.
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Cells["id"].Text.Trim().Length > 0)
                    {
                        if (rw.Cells["Qté"].Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Vous devez absolument enregistrer toutes les quantités ! \nQuantité absente ligne " + rw.Cells["Ordre"].Text + " article " + rw.Cells["Désignation"].Text);
                            return false;
                        }
                        bd.AjouterParam("@eiz_art", Convert.ToInt32(rw.Cells["id"].Value));
                        // A dot in the typed quantity is turned into a comma before conversion
                        // with the current culture, so "2.5" becomes "2,5".
                        bd.AjouterParam("@qte", Convert.ToDecimal(rw.Cells["Qté"].Text.Replace(".", ",")));
                         // Each line is found by zone, article and the line number held in its
                         // Ordre cell.
                         bd.AjouterParam("@eiz_ligne", Convert.ToInt32(rw.Cells["ordre"].Value));
                        bd.Cmd.ExecuteNonQuery();

                    }

                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // After commit the user may print; Dispose then closes the window whatever the
                // answer.
                if (MessageBox.Show("Enregistrement effectué avec succès! Voulez vous imprimer le document ?", "IMPRESSION ?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    Imprimer();
                }
                Dispose();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                     + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
     
        /// <summary>
        /// supprimer une ligne sauvegardée.
        /// </summary>
        /// <param name="rw">ligne à suprimer</param>
        /// <returns></returns>
        bool Supprimer(UltraGridRow rw)
        {
            // Called from BeforeRowsDeleted for the first selected row only. It uses its own
            // connection without a transaction and deletes only the stored line; removing the row
            // from the grid is left to the grid when it returns true.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.AjouterParam("@iz_id", id);
                // The saved line is matched by zone and line number. When no saved line
                // matches, false is returned and the grid deletion is cancelled.
                if (model)
                {
                    bd.Cmd.CommandText = "delete from elem_liste  where el_zone=@iz_id  and el_ligne=@eiz_ligne ";
                }
                else
                {
                    bd.Cmd.CommandText = "delete from elem_inventaire_zone  where eiz_zone=@iz_id  and eiz_ligne=@eiz_ligne ";
                }
                // The stored line number comes from the row's Ordre cell.
                bd.AjouterParam("@eiz_ligne", Convert.ToInt32(rw.Cells["ordre"].Value));
                bd.AjouterParam("@lib", rw.Cells["Désignation"].Text);
                if (bd.Cmd.ExecuteNonQuery() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        // procédure d'impression dans le grille

        public void Imprimer()
        {
            try
            {
                
               // Margins are 40 hundredths of an inch on every side. The document name and centred
               // header take the window title, the right header the print date, and the left
               // header the company name and legal name.
               ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
               
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

          

                printDialog1.Document = ultraGridPrintDocument1;

                // Nothing is printed unless the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                  
         
                  
                    ultraGridPrintDocument1.Print();
                }



            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same action as Ctrl+P in Form_KeyDown.
            Imprimer();
        }

        //procédure de création de nouveau lignes

        private void NouvelleLigne()
        {
            try
            {
                // The grid takes focus first so the activation below reaches it. AddNew appends a
                // row to band 0 and activates its id cell; id cannot be edited, so
                // UltraGrid_AfterCellActivate then tabs on to the next cell that can.
                ultraGrid.Focus();
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["id"].Activate();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Rechercher un article à partir d'une étiquette ou d'une désignation et renseigner la ligne en fonction du résultat
        /// </summary>
        /// <param name="rec">chaine de caractères à rechercher</param>
        /// <param name="rw">ligne dont la référence sera remplie</param>
        void ChercherArticle(string rec, UltraGridRow rw)
        {
            try
            {
                // In entry mode the constructor skips the search form, so it is built and loaded
                // here on first use.
                if (rech == null)
                {
                    rech = new Form_rech_art_vente(false);
                    rech.Charger_art();
                }
                // This local id hides the form's id field, so the zone key is not touched. 0 means
                // no article has been chosen.
                int id = 0;
                // on regarde si on trouve une seule référence concernée dans la base des refs
                if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + rec.Replace("'", "''") + "'").Length == 1)
                {
                    // Single quotes are doubled to fit DataTable.Select filter syntax, so O'X is
                    // searched as 'O''X'. Exactly one matching reference gives its article
                    // directly; none or several open the search dialog prefilled with the text.
                    id = Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + rec.Replace("'", "''") + "'")[0]["ra_art"]);
                }
                // sinon on lance la recherche des articles.
                else
                {
                    rech.rech_ultraTextEditor.Text = rec;
                    if (rech.ShowDialog() == DialogResult.OK)
                    {
                        id = rech.art_id;
                    }
                }
                // Once an article is chosen, the row is filled from ClassArticle and a fresh row
                // is opened for the next reference. Cancelling the dialog leaves the row as typed.
                if (id > 0)
                {
                    ClassArticle art = new ClassArticle(id, false, null);
                    rw.Cells["id"].Value = art.art_id;
                    rw.Cells["Référence"].Value = art.ref0;
                    rw.Cells["Désignation"].Value = art.libelle_complet;
                    rw.Cells["capacité"].Value = art.art_capacite;
                    rw.Cells["unité"].Value = art.art_unite;
                    NouvelleLigne();

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        // procédure d'impression dans le grille

        public void Imprimer(PrintDialog printDialog2)
        {
            try
            {

                // Same page layout as Imprimer(), but it prints at once without showing any
                // dialog. The dialog passed in only has its Document set.
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();

                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";



                printDialog2.Document = ultraGridPrintDocument1;






                ultraGridPrintDocument1.Print();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // The proposed file name is the window title plus .xlsx, with slashes turned into
                // underscores because the title can contain a short date. Nothing is exported
                // unless the user confirms the dialog.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {


                    // With formulas off, the exported cells hold plain values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }





            }
            catch (Exception ex)
            {


                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " "
                       + Program.maj.ToString());

            }

        }
        /// <summary>
        /// Afficher la grille pour afficher ou masquer des colonnes
        /// </summary>
        void Colonnes()
        {
            try
            {
                // Opens a modal dialog that shows or hides the columns of this grid.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes frm = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// copier le listing actuel en modele
        /// </summary>
        /// <returns></returns>
        bool CopierModele()
        {
            // Copies the grid's resolved rows into a model named after the current zone label,
            // either creating it or overwriting an existing model with the same label.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            string erreur = "";
            try
            {
                // The lookup runs before the connection is opened, since Fill opens and closes it
                // on its own.
                string zon = libelle_zone_textBox1.Text.Trim();
                bd.AjouterParam("@zone", zon);
                bd.Cmd.CommandText = "select * from inventaire_zone_liste where izl_zone=@zone ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                bool cree = true;
                // If a model with this label exists and the user answers Yes, that model is
                // overwritten. If the user answers No, or none exists, a new model is created, so
                // several models can share a label.
                if (dt.Rows.Count > 0 && MessageBox.Show("Un modèle avec le même libellé existe déjà, Voulez vous le mettre à jour [OUI] ou en créer un nouveau [NON]", "CONFIRATION CREATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    cree = false;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                int iz_id = 0;
                // The new model's key is read back as the largest izl_id.
                if (cree)
                {
                    bd.Cmd.CommandText = "insert into inventaire_zone_liste (izl_zone) values(@zone) ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "select max(izl_id) as id from inventaire_zone_liste";
                    DataTable dt1 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt1);
                    iz_id = Convert.ToInt32(dt1.Rows[0]["id"]);
                }
                else
                {
                    // The first matching model is reused: its lines are deleted and then rewritten
                    // below.
                    iz_id = Convert.ToInt32(dt.Rows[0]["izl_id"]);
                    bd.AjouterParam("@id", iz_id);
                    bd.Cmd.CommandText = " delete from elem_liste where el_zone=@id";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Every line is stored with a null reference. Only rows with an article are
                // copied, numbered from 1, with the designation cut to 25 characters; erreur
                // records the current row so a failure log names it.
                bd.AjouterParam("@id", iz_id);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.Cmd.CommandText = " insert into elem_liste (el_zone,el_ligne,el_art,el_ref,el_libelle) values (@id,@ligne,@art,@ref,@libelle)";
                int ligne = 0;
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Cells["id"].Text.Trim().Length > 0)
                    {
                        erreur = "ligne " + (rw.Index + 1).ToString() + " " + rw.Cells["Désignation"].Text;
                        ligne = ligne + 1;
                        bd.AjouterParam("@ligne", ligne);
                        bd.AjouterParam("@art", Convert.ToInt32(rw.Cells["id"].Text));
                        string lib = rw.Cells["Désignation"].Text.Trim();
                        if (lib.Length > 25)
                        {
                            lib = lib.Substring(0, 25);
                        }
                        bd.AjouterParam("@libelle", lib);
                        bd.Cmd.ExecuteNonQuery();

                    }



                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(erreur + "\n" + ex.ToString(), Class_societe._nom_courant + " "
                                     + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(erreur + "\n" + ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Permet de sortir un inv famille à partir de cet inventaire zone.
        /// </summary>
        void InventaireFamille()
        {
            try
            {
                // The zone key and label are read before any dialog opens.
                int izon = id;
                string notre_nom = libelle_zone_textBox1.Text;
                // The warning states the rule applied below: family articles that were not counted
                // in this zone get a real quantity of 0.
                if (MessageBox.Show("Voulez vous faire un traitement inventaire par famille pour l'inventaire : " + notre_nom + " ?\nnb: Les stocks des articles de la famille non scannés seront mis à 0 par défaut !!", "CONFIRMATION INVENTAIRE FAMILLE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                int famille=0;
                string libelle_famille="";
                // If the family picker is cancelled, famille stays 0 and nothing else happens.
                Form_grille_familles gf = new Form_grille_familles(1);
                if (gf.ShowDialog() == DialogResult.OK)
                {
                    famille = gf._fam_id;
                    libelle_famille=gf.select_fam["fam_libelle"].ToString();
                }
                if (famille > 0 )
                {
                    DateTime d1 = DateTime.Today;
                    string libelle_1 = "INVENTAIRE " + libelle_famille;
                    // The proposed label is cut to 40 characters. The date dialog returns the
                    // inventory date and the label, which the user may have edited.
                    if (libelle_1.Length > 40)
                    {
                        libelle_1 = libelle_1.Substring(0, 40);
                    }
                    Form_choix_date f = new Form_choix_date(libelle_1);


                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        d1=f._date.Date;
                        libelle_1 = f.libelle;

                      
                        ClassBD bd3 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        bd3.Cmd.CommandText = "select * from stock";
                        DataTable dt3 = new DataTable();
                        bd3.DataAdapter.SelectCommand = bd3.Cmd;
                        bd3.DataAdapter.Fill(dt3);
                        // Goes on only when the stock table has at most one row; the inventory
                        // created below is always on stock 1.
                        if (dt3.Rows.Count > 1)
                        {
                            MessageBox.Show("Menu prévu pour un seul stock pour le moment !");
                            return;

                        }
                        bd3.AjouterParam("@dateinv", d1.Date);
                        // dt1 holds one row per article counted in this zone, with counts summed
                        // over its lines, including articles outside the chosen family. qte_theo
                        // is created first as decimal because Fill adds only missing columns, so
                        // the column keeps that type.
                        bd3.Cmd.CommandText = " select  eiz_art,sum(eiz_qte_comptee) as qte_reel, 0 as qte_theo from elem_inventaire_zone  join inventaire_zone on eiz_zone=iz_id  and iz_id=@iz_id  group by eiz_art order by eiz_art ";
                        bd3.AjouterParam("@iz_id", izon);
                        DataTable dt1 = new DataTable();
                        dt1.Columns.Add("qte_theo", typeof(decimal));
                        bd3.DataAdapter.SelectCommand = bd3.Cmd;
                        bd3.DataAdapter.Fill(dt1);
                        // dt2 lists the family's articles whose art_code_gestion and art_actif are
                        // null or not 'N'; only their ids are used.
                        bd3.Cmd.CommandText = "select art_id as eiz_art,0 as qte_relle, 0 as qte_theo from article "
                            + " where art_famille=@famille and (art_code_gestion is null or art_code_gestion<>'N') and (art_actif is null or art_actif<>'N')"
                            + " order by art_id ";
                        bd3.AjouterParam("@famille", famille);
                        DataTable dt2 = new DataTable();
                        bd3.DataAdapter.SelectCommand = bd3.Cmd;
                        bd3.DataAdapter.Fill(dt2);
                        foreach (DataRow dr in dt2.Rows)// on ajoute les articles de la famille non scannés par défaut à vide
                        {
                            // Family articles missing from dt1 are added with a real quantity of
                            // 0; their qte_theo is filled in the next loop.
                            if (dt1.Select("eiz_art=" + dr["eiz_art"].ToString()).Length == 0)// ajout qté =0
                            {
                                // créer une ligne
                                dt1.Rows.Add();
                                dt1.Rows[dt1.Rows.Count - 1]["eiz_art"] = dr["eiz_art"];
                                dt1.Rows[dt1.Rows.Count - 1]["qte_reel"] = 0;
                            }
                        }
                        // d2 is the last day of the month before the inventory date. For an
                        // inventory on the 15th, @caisdeb is the 1st of that month and @caisfin is
                        // the 16th, so movements are counted from the start of the month up to the
                        // end of the inventory day.
                        DateTime d2 = d1.AddDays(-d1.Day);
                        bd3.AjouterParam("@datestock", d2);
                        foreach (DataRow dr in dt1.Rows)
                        {
                            bd3.AjouterParam("@art", dr["eiz_art"]);
                            decimal qte_theo=0;
                            // The theoretical quantity starts from the stock position recorded on
                            // d2, or 0 when there is none. Finding more than one position aborts
                            // the whole operation.
                            bd3.Cmd.CommandText = "select ps_qte from position_stock where ps_art=@art and ps_date=@datestock  ";
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            DataTable dt4 = new DataTable();
                            bd3.DataAdapter.Fill(dt4);
                            if (dt4.Rows.Count >0 )
                            {
                                if (dt4.Rows.Count > 1 )
                                {
                                    MessageBox.Show("Plusieurs position stocks trouvées... erreur... prévenir votre fournisseur!");
                                    return;
                                }
                                qte_theo = qte_theo + Convert.ToDecimal(dt4.Rows[0]["ps_qte"]);
                            }
                            DateTime fin = d2.Date.AddDays(1);
                            DateTime debut = d1.Date.AddDays(1);
                            bd3.AjouterParam("@caisdeb", fin);
                            bd3.AjouterParam("@caisfin", debut);
                            bd3.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as ventes from vente where v_art=@art "
                                +" and v_caisse in (select cais_id from caisse where cais_fin>=@caisdeb and cais_fin<@caisfin) ";
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            DataTable dt5 = new DataTable();
                            bd3.DataAdapter.Fill(dt5);
                            // Sales from cash sessions closed inside the window are subtracted.
                            qte_theo = qte_theo - Convert.ToDecimal(dt5.Rows[0]["ventes"]);
                            bd3.Cmd.CommandText = "select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as qte from elem_bon "
                                                    + " where eb_art=@art  and eb_bon in (select bl_id from bon_livraison where bl_date_bon >=@caisdeb and "
                                                      + " bl_date_bon<@caisfin and bl_saisi='O') ";
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            DataTable dt6 = new DataTable();
                            bd3.DataAdapter.Fill(dt6);
                            // Quantities on delivery notes dated inside the window and flagged
                            // bl_saisi 'O' are added.
                            qte_theo = qte_theo + Convert.ToDecimal(dt6.Rows[0]["qte"]);
                            bd3.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from "
                                                    + " elem_achat"
                                                    + " where ea_art=@art  and ea_fac in (select fa_id from facture_achat where "
                                                    + " fa_date_facture >=@caisdeb and fa_date_facture<@caisfin and fa_enregistrement>1000 "
                                                    + " and fa_doc='A') ";
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            DataTable dt7 = new DataTable();
                            bd3.DataAdapter.Fill(dt7);
                            // Purchase lines whose fa_doc is 'A' are subtracted and those with any
                            // other fa_doc are added below, both only for fa_enregistrement above
                            // 1000 and dates inside the window.
                            qte_theo = qte_theo - Convert.ToDecimal(dt7.Rows[0]["qte"]);
                            bd3.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from "
                                       + " elem_achat"
                                       + " where ea_art=@art  and ea_fac in (select fa_id from facture_achat where "
                                       + " fa_date_facture >=@caisdeb and fa_date_facture<@caisfin and fa_enregistrement>1000 "
                                       + " and fa_doc<>'A') ";
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            DataTable dt8 = new DataTable();
                            bd3.DataAdapter.Fill(dt8);
                            qte_theo = qte_theo + Convert.ToDecimal(dt8.Rows[0]["qte"]);
                            bd3.Cmd.CommandText = "select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte from "
                                        + " modif_stock_article "
                                        + " where msa_art=@art  and msa_date_appli>=@caisdeb and msa_date_appli<@caisfin ";
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            DataTable dt9 = new DataTable();
                            bd3.DataAdapter.Fill(dt9);
                            qte_theo = qte_theo + Convert.ToDecimal(dt9.Rows[0]["qte"]);
                            dr["qte_theo"] = qte_theo;
                        }
                        // on créé le nouveau bon inventaire.
                        try
                        {
                            // One transaction creates the inventory with key max(inv_id)+1 (1 when
                            // the table is empty), stock 1, the chosen date and label, and manual
                            // flag 'O'. It then adds one numbered line per dt1 row with
                            // theoretical and real quantities, and links the zone to it as
                            // validated now.
                            bd3.Cmd.Connection.Open();
                            bd3.Trans = bd3.Cmd.Connection.BeginTransaction();
                            bd3.Cmd.Transaction = bd3.Trans;
                            ClassBD.ChargerUtilCour(bd3, BraleZo.Utilisateur.Class_user._id);

                            bd3.Cmd.CommandText = "select case when max(inv_id) is null then 0 else  max(inv_id) end as max from inventaire ";
                            DataTable dt10 = new DataTable();
                            bd3.DataAdapter.SelectCommand = bd3.Cmd;
                            bd3.DataAdapter.Fill(dt10);
                            int inv_id = Convert.ToInt32(dt10.Rows[0]["max"]) + 1;
                            bd3.AjouterParam("@inv_id", inv_id);
                            bd3.AjouterParam("@inv_stock", 1);
                            bd3.AjouterParam("@inv_date", d1.Date);
                            bd3.AjouterParam("@inv_libelle", libelle_1);
                            bd3.AjouterParam("@inv_manuel", "O");

                            bd3.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,inv_libelle,inv_manuel) "
                                                             + " values (@inv_id,@inv_stock,@inv_date,@inv_libelle,@inv_manuel) ";
                            bd3.Cmd.ExecuteNonQuery();
                            int ligne = 0;



                            bd3.Cmd.CommandText = " insert into elem_inventaire (ev_id,ev_art,ev_qte_th,ev_qte_re,ev_ligne) "
                                                              +" values (@inv_id,@ev_art,@ev_qte_th,@ev_qte_re,@ev_ligne) ";
                            foreach (DataRow dr in dt1.Rows)
                            {
                                ligne = ligne + 1;
                                bd3.AjouterParam("@ev_art", dr["eiz_art"]);
                                bd3.AjouterParam("@ev_qte_th", dr["qte_theo"]);
                                bd3.AjouterParam("@ev_qte_re", dr["qte_reel"]);
                                bd3.AjouterParam("@ev_ligne", ligne);

                                bd3.Cmd.ExecuteNonQuery();

                            }


                            bd3.Cmd.CommandText = "update inventaire_zone set iz_inventaire=@inv_id,iz_date_valid=@datv where iz_id=@iz_id ";
                            bd3.AjouterParam("@iz_id", izon);
                            bd3.AjouterParam("@datv", DateTime.Now);
                            bd3.Cmd.ExecuteNonQuery();
                           
                                bd3.Trans.Commit();
                                bd3.Cmd.Connection.Close();
                                MessageBox.Show("Création inventaire famille effectuée avec succès ! \nL'inventaire va s'afficher vous pouvez le valider plus tard dans inventaire manuel");
                                // After commit the new inventory opens modally, and this form is
                                // disposed when it closes.
                                using (FormEditionInventaire ei = new FormEditionInventaire(inv_id, true, true, true, false, true))
                                {
                                    ei.ShowDialog();
                                }
                                Dispose();




                            }
                            catch (System.Data.Common.DbException ex)
                            {
                                if (bd3.Trans != null)
                                    bd3.Trans.Rollback();
                                bd3.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                return;
                                }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                                      + Program.maj);
                                return;
                            }
                            finally
                            {
                                bd3.Cmd.Connection.Close();
                            }
                        
                        
                       
                        
                                              }

                   
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj);
            }
        }
        #region Modif toolstrip

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                // KeyPreview is set on the form, so these shortcuts work whichever control has
                // focus. Ctrl+N does nothing, and Ctrl+S calls the same mode-dependent save as the
                // Enregistrer button.
                if (e.Control)
                {

                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    
                    else if (e.KeyCode == Keys.N)
                    {



                    }

                    else if (e.KeyCode == Keys.S)
                    {

                        if (!saisie)
                        {
                            EnregistrerPreparation();
                        }
                        else
                        {
                            EnregistrerSaisie();
                        }

                    }

                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        #endregion

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                // Return is turned into a Tab so that Enter moves to the next control.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
               
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // Preparation and entry save to different tables, so the mode picks the method; its
            // result is not used.
            if (!saisie)
            {
                EnregistrerPreparation();
            }
            else
            {
                EnregistrerSaisie();
            }
        }

        private void Deb_ultraDateTimeEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every date change, including ones made by code, so ChargerListe sets its
                // own title after assigning the date.
                this.Text = "INVENTAIRE ZONE " + libelle_zone_textBox1.Text.ToUpper() + " DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() ;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The OK button only loads a file in preparation mode; in entry mode Raz hides it.
            if (!saisie)
            {
                ChargerFichier();
            }
        }

        private void FormPreparationZone_Load(object sender, EventArgs e)
        {
            // All mode-dependent setup waits until Load, when the controls exist and the
            // constructor has stored the mode and id.
            Raz();
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Cells that can enter edit mode do so right away. Disabled designer columns such
                // as id cannot, so the grid tabs on past them.
                if (ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return on a non-empty Qté jumps to the Qté of the next row and stays put on
                    // the last row. When preparing a model, Return on Référence searches the
                    // article; in every other case it acts as Tab.
                    if (ultraGrid.ActiveCell !=null && ultraGrid.ActiveCell.Column.Key == "Qté" && ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        if (ultraGrid.ActiveCell.Row.Index < ultraGrid.Rows.Count - 1)
                        {
                            ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index + 1].Cells["Qté"].Activate();
                        }

                    }
                    else if (!saisie && model && ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        ChercherArticle(ultraGrid.ActiveCell.Text.Trim(), ultraGrid.ActiveCell.Row);
                    }


                        else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                                      + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // In entry mode Return on the date moves to the counter, then the counter handler
                // moves on to the quantities.
                if (e.KeyCode == Keys.Return && saisie)
                {
                    compteur_textBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                + Program.maj);
            }
        }

        private void Compteur_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a non-empty counter lets Return move to the first row's Qté, which keeps
                // the counter filled before counting starts.
                if (e.KeyCode == Keys.Return && saisie && compteur_textBox1.Text.Trim().Length>0)
                {
                    ultraGrid.Focus();
                    ultraGrid.Rows[0].Cells["Qté"].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                + Program.maj);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
            // Runs the copy into a model, creating or overwriting one named after the current
            // label.
            CopierModele();
        }

        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is turned off and replaced by one that names only the
                // first selected row. The deletion is cancelled on No, or when Supprimer finds no
                // stored line to delete.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Voulez vous supprimer la ligne " + e.Rows[0].Cells["Ordre"].Text + " " + e.Rows[0].Cells["Désignation"].Text + " ?", "SUPRESSION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!Supprimer(e.Rows[0]))
                    {
                        e.Cancel = true;
                    }

                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                           + Program.maj);
            }
        }

        private void Scanpal_toolStripButton2_Click(object sender, EventArgs e)
        {
            // Importing a count file switches the form into import mode for the rest of its life.
            ChargerFichierInv();
        }

        private void Inv_fam_toolStripButton2_Click(object sender, EventArgs e)
        {
            // Available only for a saved zone, since the constructor shows this button only when
            // id is above 0.
            InventaireFamille();
        }
    }
}
