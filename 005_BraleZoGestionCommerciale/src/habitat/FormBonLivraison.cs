/*
 * Shows, saves and validates a delivery note for an order, with its article lines in a grid bound
 * to ultraDataSource1. On load, Raz fills the state list and the dates, then ChargerBon either
 * reads the note's stored lines or builds new ones from CreationBonLivraison, flagging lines whose
 * quantity exceeds stock. Enregistrer writes the note header and rewrites all its lines in one
 * transaction. ValiderSortie saves first, then in a second transaction stamps the note as
 * validated and subtracts each line's quantity and value from stock 1. The fields bon_livraison
 * and deja_valid are shared state that loading sets and that saving and validating read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using System.Linq;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Version = BraleZo.IxbeRel.Version;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormBonLivraison : Form
    {
        #region Variables

        /// <summary>
        /// Order number the note belongs to; it is set by both constructors and never changes
        /// afterwards.
        /// </summary>
        int bon_commande;
        /// <summary>
        /// Delivery note id. Zero means no note is known yet: ChargerBon may fill it from the last
        /// stored note, and Enregistrer fills it after the first successful insert.
        /// </summary>
        int bon_livraison;
        /// <summary>
        /// Order details text filled by FormBonPreparation.ChargerInfos. It is shown in the rich
        /// text box and repeated in the printed header.
        /// </summary>
        private string infos = "";
        /// <summary>
        /// Set by ChargerBon when the stored note already has a validation date. Once set,
        /// Enregistrer and ValiderSortie refuse to run, and Reliquat does nothing.
        /// </summary>
        bool deja_valid;
        /// <summary>
        /// Only changes the titles, by adding " RETOUR" in Raz.
        /// </summary>
        bool retour;
        #endregion

        #region Constructeurs
        /// <summary>
        /// Leaves bon_livraison at 0, so loading looks notes up by order number and creates the
        /// lines if none exist.
        /// </summary>
        public FormBonLivraison(int num_bon_commande)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            bon_commande = num_bon_commande;
        }
        /// <summary>
        /// Opens a given note directly; ChargerBon then queries by blc_id instead of by order.
        /// </summary>
        public FormBonLivraison(int num_bon_commande, int bon_livr, bool retour)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            bon_commande = num_bon_commande;
            bon_livraison = bon_livr;
            this.retour = retour;
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Called from the Load handler. It resets the form in this order: titles, state list and
        /// dates, then the note.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Cleared first because ChargerBon is the only place that sets it again, when the
                // loaded note turns out to be validated.
                deja_valid = false;
                // The form caption and the group box header share the same text, for example "BON
                // DE LIVRAISON 0 - COMMANDE 1234" for a note not yet saved.
                Text = ultraGroupBox5.Text = "BON DE LIVRAISON " + bon_livraison.ToString() + " - COMMANDE " + bon_commande.ToString();
                if (retour)
                {
                    ultraGroupBox5.Text += " RETOUR";
                    Text = ultraGroupBox5.Text;
                }
                // Must come before ChargerBon, which sets etat_comboBox1.SelectedValue; that only
                // matches an item once the combo has its DataSource.
                ChargerEtats();
                date_sortie_ultraDateTimeEditor2.DateTime = DateTime.Today;
                etat_comboBox1.SelectedItem = null;
                ChargerBon();
                // A validated note becomes read-only: the delivery date and exit date are locked,
                // and the save button is hidden.
                if (deja_valid)
                {
                    dateLivrUltraDateTimeEditor.Enabled = false;
                    date_sortie_ultraDateTimeEditor2.Enabled = false;
                    enr_toolStripButton.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NUM_VERSION);
            }
        }
        /// <summary>
        /// Loads the note states into the combo, then the order's delivery and installation dates.
        /// Etats calls it again after the state list has been edited.
        /// </summary>
        private void ChargerEtats()
        {
            try
            {
                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from etat_bon_livraison";
                var dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                etat_comboBox1.DataSource = dt;
                // These column names replace the ValueMember and DisplayMember set in the
                // designer, so the combo binds to the etat_bon_livraison columns.
                etat_comboBox1.ValueMember = "ebl_id";
                etat_comboBox1.DisplayMember = "ebl_libelle";


                bd.Cmd.CommandText = "select * from info_compl_bon_commande_habitat where icbc_bon=@bc";
                bd.AjouterParam("@bc", bon_commande);
                var dt1 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt1);
                // If the order has no extra-info row, or a date is empty, the editor keeps its
                // current value.
                if (dt1.Rows.Count > 0)
                {
                    if (dt1.Rows[0]["icbc_date_livr"].ToString().Trim().Length > 0)
                    {
                        dateLivrUltraDateTimeEditor.DateTime = Convert.ToDateTime(dt1.Rows[0]["icbc_date_livr"]);
                    }
                    if (dt1.Rows[0]["icbc_date_pose"].ToString().Trim().Length > 0)
                    {
                        datePoseUltraDateTimeEditor1.DateTime = Convert.ToDateTime(dt1.Rows[0]["icbc_date_pose"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NUM_VERSION);
            }
        }
        /// <summary>
        /// Fills the grid for the current note. When no note exists for the order and none was
        /// requested, it builds new lines from CreationBonLivraison. Otherwise it reads the last
        /// matching note and its stored lines.
        /// </summary>
        private void ChargerBon()
        {
            try
            {
                FormBonPreparation.ChargerInfos(bon_commande, ref infos);
                infos_richTextBox1.Text = infos;
                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // With no note id, every note of the order is fetched. The code below only uses
                // the last row returned.
                if (bon_livraison <= 0)
                {
                    bd.Cmd.CommandText = "select * from bon_livraison_commande where blc_bon_commande=@bc ";
                    bd.AjouterParam("@bc", bon_commande);
                }
                else
                {
                    bd.Cmd.CommandText = "select * from bon_livraison_commande where blc_id=@blc_id ";
                    bd.AjouterParam("@blc_id", bon_livraison);
                }
                var dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // A new note is built only when nothing is stored and no id was requested. With an
                // explicit id that matches no row, the else branch indexes Rows[-1], which throws
                // and is reported by the catch below.
                if ((dt.Rows.Count == 0) && (bon_livraison <= 0))
                {
                    List<ClassArticlepreparation> articles;
                    // The returned status is not checked. The list is created before the call's
                    // try block, so on failure it is empty or partial, but never null.
                    CreationBonLivraison(bon_commande, out articles);
                    foreach (ClassArticlepreparation art in articles)
                    {
                        var ligne = ultraDataSource1.Rows.Add();
                        ligne["Id"] = art.Art_id;
                        ligne["REF"] = art.Ref;
                        ligne["DESIGNATION"] = art.Designation;
                        ligne["QTE"] = art.Qte;
                        ligne["FAMILLE"] = art.Famille;
                        ligne["RAYON"] = art.Rayon;
                        ligne["STOCK"] = art.Stock;
                        ligne["DISPO"] = true;
                        // A line is marked unavailable when the needed quantity exceeds total
                        // stock. For example, Qte 5 with Stock 3 gives DISPO false, while Qte 3
                        // with Stock 3 stays true.
                        if (art.Qte > art.Stock)
                        {
                            ligne["DISPO"] = false;
                        }
                    }
                }
                else
                {

                    // Adopts the last stored note's id, so that later saves update this note
                    // instead of inserting a new one.
                    if (bon_livraison == 0)
                    {
                        bon_livraison =
                            Convert.ToInt32(
                                dt.Rows[dt.Rows.Count - 1]["blc_id"]);
                    }

                    if (dt.Rows[dt.Rows.Count - 1]["blc_etat"].ToString().Trim().Length > 0)
                    {
                        etat_comboBox1.SelectedValue = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["blc_etat"]);
                    }

                    // Any non-empty validation date means the note was already validated. Besides
                    // warning the user, it disables the validate button; Raz then locks the rest.
                    if (dt.Rows[dt.Rows.Count - 1]["blc_date_valid"].ToString().Trim().Length > 0)
                    {
                        MessageBox.Show("Bon de livraison déjà validé !");
                        deja_valid = true;
                        valid_sortie_date_ultraButton1.Enabled = false;
                    }

                    // Stored lines are read back in their saved order. Enregistrer numbers
                    // ebl_ordre from 1 in grid order.
                    bd.Cmd.CommandText =
                        " select ebl_bon,ebl_ordre,ebl_art,ebl_qte,ebl_dispo from elem_bon_livraison " +
                        " where ebl_bon=@blc_id" +
                        " order by ebl_ordre ";
                    var dt1 = new DataTable();
                    bd.AjouterParam("@blc_id", bon_livraison);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt1);
                    foreach (DataRow row in dt1.Rows)
                    {
                        var article = new ClassArticle(Convert.ToInt32(row["ebl_art"]), true, bd);
                        // The family, section and subsection labels are looked up per article.
                        // Only the first row returned is used, so any extra rows from the
                        // colis_article join are ignored.
                        bd.Cmd.CommandText = " select " +
                         "  fam_libelle " +
                          " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                          " ,(select sray_libelle from sous_rayon where sray_id=(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                          " from " +
                           " article join famille on art_famille=fam_id " +
                               " left join colis_article on ca_art=art_id " +
                         " where art_id=@artid ";
                        bd.AjouterParam("@artid", article.art_id);
                        var dt2 = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt2);
                        var row1 = dt2.Rows[0];
                        string rayon = row1["rayon"].ToString();
                        // The subsection is appended only when present. For example, section "A"
                        // with subsection "B" shows as "A - B".
                        if (row1["sous_rayon"].ToString().Trim().Length > 0)
                        {
                            rayon += " - " + row1["sous_rayon"].ToString().Trim();
                        }
                        decimal qte = Convert.ToDecimal(row["ebl_qte"]);
                        string disp = row["ebl_dispo"].ToString().Trim();
                        var ligne = ultraDataSource1.Rows.Add();
                        ligne["Id"] = article.art_id;
                        ligne["REF"] = article.ref0;
                        ligne["DESIGNATION"] = article.libelle_complet;
                        ligne["QTE"] = qte;
                        ligne["FAMILLE"] = row1["fam_libelle"].ToString();
                        ligne["RAYON"] = rayon;
                        ligne["STOCK"] = article._art_stk_tot;
                        // Only the stored flag "N" means unavailable. Any other value, including
                        // empty, counts as available.
                        if (disp.ToString().ToUpper() == "N")
                        {
                            ligne["DISPO"] = false;
                        }
                        else
                        {
                            ligne["DISPO"] = true;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
            }
        }
        /// <summary>
        /// Builds the candidate lines for a new note and returns them through listeprep. It returns
        /// 0 on success and -1 after reporting an error.
        /// </summary>
        public static int CreationBonLivraison(int bon_commande, out List<ClassArticlepreparation> listeprep)
        {
            listeprep = new List<ClassArticlepreparation>();
            try
            {
                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Quantities are summed per article, so an article on several rows of
                // elem_bon_livraison with ebl_bon equal to the given number is processed once with
                // its total.
                bd.Cmd.CommandText = " select ebl_art,sum(ebl_qte) as ebl_qte from elem_bon_livraison where ebl_bon=@bc group by ebl_art";
                bd.AjouterParam("@bc", bon_commande);
                var dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                var tab_elems = new Hashtable();
                foreach (DataRow row in dt.Rows)
                {
                    int art = Convert.ToInt32(row["ebl_art"]);
                    decimal qte = Convert.ToDecimal(row["ebl_qte"]);
                    // Fills tab_elems. The loop below reads its keys as article ids and its values
                    // as the quantity to deliver.
                    BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat.ChercherComposantUnitaire(art, tab_elems, bd, qte);
                }

                foreach (int artid in tab_elems.Keys)
                {
                    var article = new ClassArticle(artid, true, bd);



                    bd.Cmd.CommandText = " select " +
                     "  fam_libelle " +
                      " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                      " ,(select sray_libelle from sous_rayon where sray_id=(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                      " from " +
                      " article join famille on art_famille=fam_id " +
                      " left join colis_article on ca_art=art_id " +
                    " where art_id=@artid ";
                    bd.AjouterParam("@artid", artid);
                    var dt2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    // Throws if the article has no family row; the catch then reports it and the
                    // method returns -1 with the lines built so far.
                    var row1 = dt2.Rows[0];
                    string rayon = row1["rayon"].ToString();
                    if (row1["sous_rayon"].ToString().Trim().Length > 0)
                    {
                        rayon += " - " + row1["sous_rayon"].ToString().Trim();
                    }


                    var clas = new ClassArticlepreparation
                    {
                        Art_id = artid,
                        Ref = article.ref0,
                        Designation = article.libelle_complet,
                        Qte = Convert.ToDecimal(tab_elems[artid]),
                        Stock = article._art_stk_tot,
                        Famille = row1["fam_libelle"].ToString().Trim(),
                        Rayon = rayon.Trim()
                    };
                    listeprep.Add(clas);
                }
                // LINQ OrderBy is stable, so the list ends up ordered by section, and by family
                // within the same section.
                listeprep = listeprep.OrderBy(c => c.Famille).OrderBy(c => c.Rayon).ToList();
                return 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return -1;
            }
        }
        /// <summary>
        /// Saves the note header and replaces all its lines inside one transaction. The mess flag
        /// controls both the success message and the delivery date update, and ValiderSortie passes
        /// false. It returns true only after a commit.
        /// </summary>
        public bool Enregistrer(bool mess)
        {
            // Pushes any cell still being edited into the data source before the rows are read.
            ultraGrid.UpdateData();
            if (deja_valid)
            {
                MessageBox.Show("Bon de livraison déjà validé !");
                return false;
            }
            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                var nouveau_bon = 0;
                // A note without an id is inserted together with today's date; an existing one
                // only has its state updated.
                if (bon_livraison <= 0)
                {
                    bd.Cmd.CommandText =
                        " insert into bon_livraison_commande (blc_bon_commande,blc_etat,blc_date) "
                        + " values (@blc_bon_commande,@blc_etat,@blc_date) select scope_identity() ";
                }
                else
                {
                    bd.Cmd.CommandText = " update bon_livraison_commande set blc_etat=@blc_etat "
                        + " where blc_id=@blc_id ";
                }
                // All parameters are added whatever statement was chosen, so either statement
                // finds the names it uses.
                bd.AjouterParam("@blc_id", bon_livraison);
                bd.AjouterParam("@blc_bon_commande", bon_commande);
                bd.AjouterParam("@blc_date", DateTime.Today);
                bd.AjouterParam("@bp_bon_commande", bon_commande);
                // No selected state stores NULL in blc_etat.
                if (etat_comboBox1.SelectedItem != null)
                {
                    bd.AjouterParam("@blc_etat", Convert.ToInt32(etat_comboBox1.SelectedValue));
                }
                else
                {
                    bd.AjouterParam("@blc_etat", DBNull.Value);
                }
                object id_insere = bd.Cmd.ExecuteScalar();
                if (bon_livraison <= 0)
                {
                    // The new note's id is the identity that its own insert gave.
                    nouveau_bon = Convert.ToInt32(id_insere);
                    bd.AjouterParam("@blc_id", nouveau_bon);
                }

                // Lines are fully replaced rather than merged: all stored lines of the note are
                // deleted, then every grid row with an article id is inserted again.
                bd.Cmd.CommandText = " delete from elem_bon_livraison where ebl_bon=@blc_id ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = ""
                    + " insert into  elem_bon_livraison  "
                    + " (ebl_bon,ebl_ordre,ebl_art,ebl_qte,ebl_dispo) "
                    + " values (@blc_id,@eblc_ordre,@eblc_art,@eblc_qte,@eblc_dispo) ";
                // The order counts only the rows kept. For example, rows with ids 12, empty and 40
                // are saved with ebl_ordre 1 and 2.
                var i = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Id"].Text.Trim().Length > 0)
                    {
                        i++;
                        bd.AjouterParam("@eblc_ordre", i);
                        bd.AjouterParam("@eblc_art", Convert.ToInt32(row.Cells["ID"].Text));
                        bd.AjouterParam("@eblc_qte", Convert.ToDecimal(row.Cells["QTE"].Text));
                        // The grid's bool is stored as "O" or "N", which ChargerBon reads back
                        // with its "N" test.
                        if ((bool)row.Cells["DISPO"].Value)
                        {
                            bd.AjouterParam("@eblc_dispo", "O");
                        }
                        else
                        {
                            bd.AjouterParam("@eblc_dispo", "N");
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                if (mess)
                {

                    // The delivery date is only written when it differs from the stored one.
                    bd.Cmd.CommandText = " update info_compl_bon_commande_habitat" +
                                         " set icbc_date_livr=@icbc_date_livr" +
                                         " where icbc_bon=@bp_bon_commande " +
                                         " and  (icbc_date_livr<>@icbc_date_livr) ";
                    bd.AjouterParam("@icbc_date_livr", dateLivrUltraDateTimeEditor.DateTime.Date);

                    bd.AjouterParam("@icbc_date_pose", datePoseUltraDateTimeEditor1.DateTime.Date);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                // The field takes the new id only after the commit. If the transaction rolls back,
                // bon_livraison stays 0 and the next save inserts again.
                if (nouveau_bon > 0)
                {
                    bon_livraison = nouveau_bon;
                }
                bd.Cmd.Connection.Close();
                if (mess)
                {
                    MessageBox.Show("Enregistrement effectué avec succès!");
                }

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // A database error rolls back the header and all line changes together. Other
                // exceptions are only reported.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return false;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Validates the exit of goods. After the user confirms, it saves the note through
        /// Enregistrer(false), then in a separate transaction stamps the dates and subtracts each
        /// line from stock. On success the form is disposed.
        /// </summary>
        public bool ValiderSortie()
        {
            ultraGrid.UpdateData();
            if (deja_valid)
            {
                MessageBox.Show("Bon de prépration déjà validé !");
                return false;
            }
            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The first confirmation is always asked. A second one follows only if some line
                // is marked unavailable.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce bon de préparation ? Vous ne pourrez plus revenir dessus et les stocks seront affectés !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Validation annulée...");
                    return false;
                }
                var lignesOk = true;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Rows without an article id are ignored, as in Enregistrer.
                    if (row.Cells["Id"].Text.Trim().Length > 0 && !(bool)row.Cells["DISPO"].Value)
                    {
                        lignesOk = false;
                    }
                }
                if (!lignesOk)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce bon de préparation ?\n" +
                        "Il y a des articles marqués comme non disponibles , les stocks vont quand meme être modifiés !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Validation annulée...");
                        return false;
                    }
                }

                // The save commits in its own transaction before the stock changes start, so a
                // failure below leaves the saved lines in place without the validation.
                if (Enregistrer(false))
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // blc_date takes the exit date chosen on screen, while blc_date_valid records
                    // the current date and time. The latter is the value ChargerBon checks to
                    // detect a validated note.
                    bd.Cmd.CommandText = "update bon_livraison_commande set blc_date=@blc_date,blc_date_valid=@blc_date_valid where blc_id=@blc_id";
                    bd.AjouterParam("@blc_date", date_sortie_ultraDateTimeEditor2.DateTime.Date);
                    bd.AjouterParam("@blc_date_valid", DateTime.Now);
                    bd.AjouterParam("@blc_id", bon_livraison);
                    bd.Cmd.ExecuteNonQuery();
                    // Every stock movement here applies to stock number 1.
                    bd.AjouterParam("@stock", 1);
                    bd.AjouterParam("@date", date_sortie_ultraDateTimeEditor2.DateTime.Date);
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (row.Cells["Id"].Text.Trim().Length > 0)
                        {
                            int artId = Convert.ToInt32(row.Cells["ID"].Text);
                            decimal qte = Convert.ToDecimal(row.Cells["QTE"].Text);
                            var article = new ClassArticle(artId, false, bd);

                            bd.AjouterParam("@eblc_art", artId);
                            bd.AjouterParam("@eblc_qte", qte);
                            // The value removed is the quantity times the article's unit cost. For
                            // example, 2.5 units at 12 gives 30, taken from both the article's
                            // stock value and the position rows.
                            bd.AjouterParam("@val", (qte) * article.art_pruht);
                            bd.Cmd.CommandText = " update stock_article set sa_qte=sa_qte-@eblc_qte,sa_dernier_mvt=@date where sa_art=@eblc_art "
                            + "and sa_stock=@stock";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = " update article set art_valeur_stk=art_valeur_stk-@val where art_id=@eblc_art ";
                            bd.Cmd.ExecuteNonQuery();

                            // Every position snapshot dated on or after the exit date is reduced,
                            // so later snapshots stay consistent with the movement.
                            bd.Cmd.CommandText = " update position_stock set ps_valeur=ps_valeur-@val,ps_qte=ps_qte-@eblc_qte "
                                        + " where ps_art=@eblc_art and ps_stock=@stock and ps_date>=@date ";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Sortie effectué avec succès!");
                // Closes the form, so a validated note cannot be changed from this instance.
                Dispose();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Refuses to run on a validated note.
        /// </summary>
        public bool Reliquat()
        {
            if (deja_valid)
            {
                MessageBox.Show("Bon de livraison déjà validé !");
                return false;
            }
            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1, with a header built from the company
        /// details, the dates and the order details.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;

                // Page margins for printing are in hundredths of an inch, so 40 is 0.4 inch on
                // each side.
                var marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;

                ultraGridPrintDocument1.Header.TextCenter = "BON DE LIVRAISON N° " + bon_livraison.ToString() + "\n(BON DE COMMANDE " + bon_commande.ToString() + ")";
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                ultraGridPrintDocument1.Header.TextLeft += "\n" + Class_societe._adresse1;
                // Optional address parts are skipped when empty, and the postal code is skipped
                // when it is 0. This keeps blank lines out of the header.
                if (Class_societe._adresse2.Trim() != "")
                {
                    ultraGridPrintDocument1.Header.TextLeft += "\n" + Class_societe._adresse2;
                }

                if (Class_societe._cpost != 0)
                {
                    ultraGridPrintDocument1.Header.TextLeft += "\n" + Class_societe._cpost.ToString();
                }

                if (Class_societe._bdis.Trim() != "")
                {
                    ultraGridPrintDocument1.Header.TextLeft += " " + Class_societe._bdis;
                }

                if (Class_societe._siret.Trim() != "")
                {
                    ultraGridPrintDocument1.Header.TextLeft += "\nSIRET : " + Class_societe._siret;
                }
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();

                // infos comes from the last ChargerBon call, so the print shows the order details
                // as they were when the note was loaded.
                ultraGridPrintDocument1.Header.TextRight += "\n\nDate livraison : " + dateLivrUltraDateTimeEditor.DateTime.ToShortDateString()
                                                            + "  -  Date pose : " + datePoseUltraDateTimeEditor1.DateTime.ToShortDateString()
                                                            + "\n"
                                                            + infos;
                ultraGridPrintDocument1.Footer.TextLeft = "Signature du client : ";
                ultraGridPrintDocument1.Footer.TextRight = "Signature du livreur : ";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing starts only if the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
            }
        }
        /// <summary>
        /// Opens the state list editor modally and then reloads the combo, so states added or
        /// renamed there become selectable.
        /// </summary>
        private void Etats()
        {
            try
            {
                var ee = new FormEtatBonLivraison();
                ee.ShowDialog();
                ChargerEtats();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
            }
        }
      
        #endregion

        #region Evenements

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts work even while the grid has focus. The
        /// else belongs to the inner if, so Ctrl+P prints and Ctrl+S saves with a message.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Version.NUM_VERSION);
            }


        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }
        private void Valid_sortie_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ValiderSortie();
        }
        private void Etats_toolStripButton1_Click(object sender, EventArgs e)
        {
            Etats();
        }
        private void FormBonPreparation_Load(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// A dot typed in the grid becomes a comma, because quantities are later parsed from cell
        /// text with Convert.ToDecimal, which uses the current culture.
        /// </summary>
        private void ultraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }
        #endregion
    }
}
