/*
 * Lets the user create or edit a menu, which is stored as an article row and made of rubriques
 * that each list chosen articles with a surcharge. The constructors receive the menu id, which is
 * 0 for a new menu, along with its family and label. When the id is positive, raz fills the grid's
 * two bands from the database on load. The user adds a rubrique through a picker dialog that leads
 * straight into an article picker, or reopens the article picker for a selected rubrique; both
 * replace that rubrique's child rows with the ticked articles. Enregistrer validates the header
 * and grid, then in one transaction writes the article, rewrites every rubrique and article link
 * for the menu, and reloads shared cached tables.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using DataSet_menusTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_menusTableAdapters;

namespace BraleZo.GestionCommerciale.stocks.article.menu
{
    public partial class Form_conception_menu : Form
    {
        /// <summary>
        /// Id of the menu article. 0 means it does not exist yet, which puts raz, the reference
        /// check and Enregistrer into creation mode; Enregistrer then replaces it with the new id.
        /// </summary>
        public int _menu;
        /// <summary>
        /// Fills dataSet_menus.article_menu, whose rows appear in the grid's second band under each
        /// rubrique.
        /// </summary>
        DataSet_menusTableAdapters.article_menuTableAdapter article_menuTableAdapter = new DataSet_menusTableAdapters.article_menuTableAdapter();
        /// <summary>
        /// Family id, used only as art_famille when a new menu article is inserted.
        /// </summary>
        private int _fam;

        /// <summary>
        /// Colours are applied after InitializeComponent so that the controls already exist. The
        /// price is not set here, so Enregistrer refuses to save until a positive price is typed.
        /// </summary>
        public Form_conception_menu(int menu, int fam, string lib)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._menu = menu;
            this._fam = fam;
            lib_ultraTextEditor1.Text = lib;
        }
        /// <summary>
        /// Same as the other constructor, but it also preloads the TTC price field with prix.
        /// </summary>
        public Form_conception_menu(int menu, int fam, string lib,decimal prix)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._menu = menu;
            this._fam = fam;
            lib_ultraTextEditor1.Text = lib;
            puvttc_ultraMaskedEdit.Value = prix;
        }


        /// <summary>
        /// For an existing menu, loads the rubriques and their articles, both filtered by _menu,
        /// and locks the reference, which is only written when a menu is created. For a new menu
        /// the grid stays empty. In both cases focus goes to the label field.
        /// </summary>
        private void raz()
        {
            try
            {

                
                if (_menu > 0) 
                {
                    rubrique_menu_specifiqueTableAdapter.Fill(dataSet_menus.rubrique_menu_specifique, _menu);
                    article_menuTableAdapter.FillBymenu(dataSet_menus.article_menu, _menu);
                    ref_ultraTextEditor1.Enabled = false;
                }

                this.ActiveControl = lib_ultraTextEditor1;


            }
            catch (Exception ex)
            {
                // Errors are reported through ClassErreur with the company name and program
                // version instead of being rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }


        }

        /// <summary>
        /// Adds one rubrique row to the first band using the id and label chosen in the dialog,
        /// then opens the article picker for it at once. Activate must run before ajouter_article,
        /// because that method takes its parent row from ultraGrid.ActiveRow. Cancelling only the
        /// second dialog leaves a rubrique with no articles.
        /// </summary>
        private void ajout_rubrique()
        {
            try
            {
                using (Form_rubriques form = new Form_rubriques())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["rms_menu"].Value = _menu;
                        row.Cells["rms_rubrique"].Value = form._rub_id;
                        row.Cells["rmg_libelle"].Value = form._rub_lib;
                        row.Activate();
                        ajouter_article(form._rub_id);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Reopens the article picker for the rubrique the user picked. All three conditions are
        /// required: there is an active row, it is also selected (UltraGrid_ClickCell selects it
        /// when its label is clicked), and it belongs to band 0 rather than being an article row.
        /// </summary>
        private void Modif_art_rub()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected && ultraGrid.ActiveRow.Band.Index == 0)
                {
                    UltraGridRow row_rub = ultraGrid.ActiveRow;
                    // The rubrique id is passed to the picker together with the menu id.
                    int rub = Convert.ToInt32(row_rub.Cells["rms_rubrique"].Value);


                    using (Form_liste_article_rubrique form = new Form_liste_article_rubrique(rub,_menu))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // on efface tout les lignes en cours
                            while (row_rub.ChildBands[0].Rows.Count > 0)
                            {
                                // Delete(false) skips the confirmation, so
                                // ultraGrid_BeforeRowsDeleted does not ask once per article.
                                // Always removing index 0 keeps the loop correct while the
                                // collection shrinks.
                                row_rub.ChildBands[0].Rows[0].Delete(false);
                            }

                            // Only rows whose select cell is true are copied, and a DBNull select
                            // counts as unticked. Each copy starts with a surcharge of 0, even if
                            // that article had one before the rows were cleared.
                            foreach (UltraGridRow row in form.ultraGrid.Rows)
                            {
                                if (row.Cells["select"].Value != DBNull.Value && (bool)row.Cells["select"].Value)
                                {
                                    // AddNew on the child band depends on the grid's active row to
                                    // decide which rubrique receives the new article row.
                                    UltraGridRow row_article = ultraGrid.DisplayLayout.Bands[1].AddNew();
                                    row_article.Cells["arm_menu"].Value = _menu;
                                    row_article.Cells["arm_rubrique"].Value = rub;
                                    row_article.Cells["arm_article"].Value = row.Cells["art_id"].Value;
                                    row_article.Cells["art_libelle"].Value = row.Cells["art_libelle"].Value;
                                    row_article.Cells["art_capacite"].Value = row.Cells["art_capacite"].Value;
                                    row_article.Cells["art_unite"].Value = row.Cells["art_unite"].Value;
                                    row_article.Cells["art_puvttc"].Value = row.Cells["art_puvttc"].Value;
                                    row_article.Cells["art_pruht"].Value = row.Cells["art_pruht"].Value;
                                    row_article.Cells["arm_surcout"].Value = 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une rubrique !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Uses the same replacement logic as Modif_art_rub but without the selection check. It is
        /// called right after ajout_rubrique has activated the new rubrique row, and rub comes from
        /// that dialog rather than from the row.
        /// </summary>
        private void ajouter_article(int rub)
        {
            try
            {

                // Captured before the dialog opens, so the deletions below target this rubrique
                // even though AddNew later changes the active row.
                UltraGridRow row_rub = ultraGrid.ActiveRow;

                using (Form_liste_article_rubrique form = new Form_liste_article_rubrique(rub, _menu))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // on efface tout les lignes en cours
                        while (row_rub.ChildBands[0].Rows.Count > 0)
                        {
                            row_rub.ChildBands[0].Rows[0].Delete(false);
                        }

                        foreach (UltraGridRow row in form.ultraGrid.Rows)
                        {
                            if (row.Cells["select"].Value != DBNull.Value && (bool)row.Cells["select"].Value)
                            {
                                UltraGridRow row_article = ultraGrid.DisplayLayout.Bands[1].AddNew();
                                row_article.Cells["arm_menu"].Value = _menu;
                                row_article.Cells["arm_rubrique"].Value = rub;
                                row_article.Cells["arm_article"].Value = row.Cells["art_id"].Value;
                                row_article.Cells["art_libelle"].Value = row.Cells["art_libelle"].Value;
                                row_article.Cells["art_capacite"].Value = row.Cells["art_capacite"].Value;
                                row_article.Cells["art_unite"].Value = row.Cells["art_unite"].Value;
                                row_article.Cells["art_puvttc"].Value = row.Cells["art_puvttc"].Value;
                                row_article.Cells["art_pruht"].Value = row.Cells["art_pruht"].Value;
                                row_article.Cells["arm_surcout"].Value = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Enregistrer()
        {

            // Parameters are registered on cnn before validation. When validation fails, the
            // method returns before the connection is opened.
            ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Kept so that _menu can be restored if a database error occurs after a new id has
            // been assigned.
            int menu_initial = _menu;

            try
            {

                // paranetrage pour la requete
                cnn.AjouterParam("@art_id", _menu);
                cnn.AjouterParam("@art_libelle", lib_ultraTextEditor1.Text.Trim());
                cnn.AjouterParam("@art_puvttc", Convert.ToDecimal(puvttc_ultraMaskedEdit.Value));
                cnn.AjouterParam("@art_date_creation", DateTime.Now);
                cnn.AjouterParam("@art_util", Class_user._id);
                cnn.AjouterParam("@ra_ref", ref_ultraTextEditor1.Text.Trim());
                cnn.AjouterParam("@fam", _fam);

                // on vérifi la taille du libelle
                if (lib_ultraTextEditor1.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Vous devez entrer un libellé d'au moins 5 caractères !");
                    lib_ultraTextEditor1.Focus();
                    return;
                }

                // The reference is required only when creating, because an existing menu's
                // reference is never updated.
                if (_menu == 0 && ref_ultraTextEditor1.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Vous devez entrer une référence d'au moins 3 caractères !");
                    ref_ultraTextEditor1.Focus();
                    return;
                }
                if (puvttc_ultraMaskedEdit.Value == null || Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) <= 0)
                {
                    MessageBox.Show("Vous devez entrer un prix supérieur à 0 !");
                    puvttc_ultraMaskedEdit.Focus();
                    return;
                }

                if (ultraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez créer au moins une rubrique !");
                    return;
                }
                // Only the first rubrique is checked for articles, so later rubriques may still be
                // empty when saved.
                if (ultraGrid.Rows[0].ChildBands[0].Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez ajouter des articles aux rubriques  !");
                    return;
                }

                // Everything from here on runs in one transaction on the same command. The
                // article, its reference and all link rows are therefore committed or rolled back
                // together.
                cnn.Cmd.Connection.Open();
                cnn.Trans = cnn.Cmd.Connection.BeginTransaction();
                cnn.Cmd.Transaction = cnn.Trans;


                ClassBD.ChargerUtilCour(cnn, Class_user._id);


                // si on est en train de créé le menu
                if (_menu == 0)
                {
                    // on cherche le n° courant
                    cnn.Cmd.CommandText = " select max(art_id) from article";
                    // The new id is the current maximum plus one, read inside the transaction; for
                    // example, a maximum of 120 gives 121. @art_id must be updated because it was
                    // registered with 0.
                    _menu = Convert.ToInt32(cnn.Cmd.ExecuteScalar()) + 1;
                    cnn.Cmd.Parameters["@art_id"].Value = _menu;

                    // Inserts the menu as an article with fixed defaults, among them art_type 'm'
                    // and the family taken from _fam.
                    cnn.Cmd.CommandText = " insert into article(art_id,art_libelle,art_famille, art_puvttc, art_code_gestion,art_valorisation_stock,art_stock_min, art_date_creation,art_util,art_edition, art_actif,art_controler,art_majoration,art_ecotaxe, art_promo,art_type,art_coeff_port,art_valeur_stk,art_tva,art_puaht,art_pruht) values(@art_id,@art_libelle,@fam, @art_puvttc, 'N','N',0, @art_date_creation, @art_util,'N','O', 'N',0,0, 0,'m',1,0,0,0,0 )";
                    cnn.Cmd.ExecuteNonQuery();

                    // on insere la ref 
                    cnn.Cmd.CommandText = "insert into ref_article (ra_art,ra_id,ra_ref) values (@art_id,1,@ra_ref)";
                    // The reference is stored as ref_article entry 1 for the new article.
                    cnn.Cmd.ExecuteNonQuery();
                }
                else
                {
                    // For an existing menu only the label and TTC price change; the family and
                    // reference are left alone.
                    cnn.Cmd.CommandText = "update article set art_libelle=@art_libelle,art_puvttc=@art_puvttc where art_id=@art_id ";
                    cnn.Cmd.ExecuteNonQuery();
                }

                // on efface les ancienne ligne
                cnn.Cmd.CommandText = "delete from article_rub_menu where arm_menu=@art_id ";
                // Links are rewritten in full. All existing article and rubrique links for the
                // menu are deleted and then the grid's contents are inserted, so rows removed in
                // the grid also disappear from the database.
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.CommandText = "delete from rubrique_menu_specifiquel where rms_menu=@art_id ";
                cnn.Cmd.ExecuteNonQuery();

                // paranetrage pour la requete
                cnn.AjouterParam("@rub", DBNull.Value);
                // @rub, @art and @surcout start as DBNull and are set for each row before its
                // insert.
                cnn.AjouterParam("@art", DBNull.Value);
                cnn.AjouterParam("@surcout", DBNull.Value);

                string req_menu = "insert into rubrique_menu_specifiquel (rms_menu,rms_rubrique) values (@art_id,@rub)";
                string req_article_menu = "insert into article_rub_menu ( arm_menu,arm_rubrique,arm_article,arm_surcout)  values (@art_id,@rub,@art,@surcout)";

                // Each band 0 row produces one rubrique link, followed by one article link per
                // child row, all sharing @art_id.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    cnn.Cmd.CommandText = req_menu;
                    cnn.Cmd.Parameters["@rub"].Value = Convert.ToInt32(row.Cells["rms_rubrique"].Value);
                    cnn.Cmd.ExecuteNonQuery();

                    cnn.Cmd.CommandText = req_article_menu;
                    foreach (UltraGridRow r in row.ChildBands[0].Rows)
                    {
                        cnn.Cmd.Parameters["@art"].Value = Convert.ToInt32(r.Cells["arm_article"].Value);

                        // An empty or DBNull surcharge is saved as 0.
                        if (r.Cells["arm_surcout"].Value != null && r.Cells["arm_surcout"].Value != DBNull.Value)
                        {
                            cnn.Cmd.Parameters["@surcout"].Value = Convert.ToDecimal(r.Cells["arm_surcout"].Value);
                        }
                        else
                        {
                            cnn.Cmd.Parameters["@surcout"].Value = 0;
                        }
                        cnn.Cmd.ExecuteNonQuery();
                    }

                    


                }

                cnn.Trans.Commit();
                // After the commit the new id is kept, so a later save updates this menu instead
                // of creating another one.
                menu_initial = _menu;
                cnn.Cmd.Connection.Close();

                // The shared cached tables for articles, lots and references are reloaded so that
                // they include the new or changed menu.
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.elem_LOTTableAdapter1.Fill(Class_params.data.gestion_comm1.elem_LOT);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);

                MessageBox.Show("Enregistrement effectué avec succès !");
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Data.Common.DbException ex)
            {
                // On a database error the transaction is undone and _menu is restored, so a retry
                // after a failed creation computes the id and inserts again.
                if (cnn.Trans != null)
                    cnn.Trans.Rollback();
                _menu = menu_initial;
                cnn.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                // Other exceptions are only logged.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // Runs on every path, including the early validation returns, so the connection is
                // always closed.
                cnn.Cmd.Connection.Close();
            }
        }
        private void rub_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_rubrique();
        }

        private void Form_conception_menu_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+S reaches this handler from whichever control has
        /// focus.
        /// </summary>
        private void Form_conception_menu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        /// <summary>
        /// Only surcharge cells are touched. Their text has dots turned into commas before the edit
        /// is committed; for example, 2.5 becomes 2,5.
        /// </summary>
        private void ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // on change le séparateur
                if (ultraGrid.ActiveCell.Column.Key == "arm_surcout")
                {
                    if (ultraGrid.ActiveCell.Value != null)
                    {
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }


        }

        /// <summary>
        /// Replaces the grid's built-in deletion prompt with a yes/no question, and any answer
        /// other than Yes cancels. Deletions made with Delete(false) arrive with DisplayPromptMsg
        /// false and skip the question.
        /// </summary>
        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {

                // on permet d'afficher ou non le message
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;

                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette rubrique ?", "SUPPRESSION", MessageBoxButtons.YesNo) 
                        != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void modif_art_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modif_art_rub();
        }

        /// <summary>
        /// Clicking a rubrique label selects its row, which Modif_art_rub requires before it opens
        /// the article picker.
        /// </summary>
        private void UltraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if(e.Cell.Column.Key == "rmg_libelle")
                {
                    e.Cell.Row.Selected = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }
    }
}
