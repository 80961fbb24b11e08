/*
 * Looks up and shows articles on the article form, opens the forms tied to the current article,
 * derives the pre-tax unit price from the tax-inclusive one, adds new labels to the furniture
 * attribute tables, and reacts to typing in the lookup combo boxes. The current article's id is
 * read from id_ultraLabel, and the helpers that need an existing article check that label first.
 * Each Creer* method runs one transaction that takes the next id as max plus one, inserts the
 * label, commits, then refills the matching dataset table and selects the new id in its combo box.
 * The TextChanged handlers do nothing while the shared init flag is true. Otherwise they run a
 * prefix LIKE query against an in-memory DataTable and call a Creation* method when nothing
 * matches. The fam_text and fourn_text fields remember the text that last led to a creation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using System.Data.Common;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.facture.proforma;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Finds the article whose art_id equals the typed id by filtering articleBindingSource,
        /// then works on whatever rows rech_ultraGrid holds after that filter is set.
        /// </summary>
        private void ChercherId()
        {
            try
            {
                // At least one non-space character is required. Text that is not a valid filter
                // value makes the Filter assignment throw, and the catch below logs it.
                if (id_ultraMaskedEdit1.Text.Trim().Length >= 1)
                {

                    // The trimmed text goes straight into the filter expression, for example " 42
                    // " becomes "art_id=42".
                    string cmd_filtre = "art_id=" + id_ultraMaskedEdit1.Text.Trim();
                    articleBindingSource.Filter = cmd_filtre;
                    // An empty grid after filtering means no article has that id, so the else
                    // branch tells the user.
                    if (rech_ultraGrid.Rows.Count > 0)

                    {
                        // The first row is made active, then selected, then scrolled to the top of
                        // the active scroll region. The scroll step reads ActiveRow, so it must
                        // come after the row is made active.
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                    else
                    {
                        MessageBox.Show("Aucun article dont l' id est  " + id_ultraMaskedEdit1.Text);
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez entrer au moins un chiffre !");
                }

            }
            catch (Exception Ex)
            {
                // Every exception here is passed as text to ClassErreur.Erreur, tagged with the
                // current company name and Program.maj. Every method in this part follows the same
                // pattern.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Same lookup as the parameterless overload, but it takes the id as an int. There is
        /// therefore no empty-text check, and when no row is found nothing is shown to the user.
        /// </summary>
        public void ChercherId(int id)
        {
            try
            {
                string cmd_filtre = "art_id=" + id;
                articleBindingSource.Filter = cmd_filtre;
                if (rech_ultraGrid.Rows.Count > 0)

                {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    rech_ultraGrid.ActiveRow.Selected = true;
                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Opens Form_visu_proforma_famille for the current article without blocking, passing the
        /// today flag through unchanged.
        /// </summary>
        private void Proforma(bool today)
        {
            try
            {
                // Runs only when an article id is displayed. If that text is not numeric,
                // Convert.ToInt32 throws and the exception is logged.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    Form_visu_proforma_famille formvisuproforma = new Form_visu_proforma_famille(System.Convert.ToInt32(id_ultraLabel.Text), today);
                    formvisuproforma.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Does not change the type itself. After a Yes answer it only unlocks type_comboBox, so
        /// the user can then pick a new type that is saved elsewhere.
        /// </summary>
        private void ModifType() // pour confirmer la modif du type d 'un article
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le type de cet article ?\nAttention ceci peut avoir des consééquences sur le stock , etc...", "TYPE",
                      MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    type_comboBox.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Opens the detailed article grid form. When that form is disposed, Grilart_Disposed runs
        /// on this form.
        /// </summary>
        private void ListeArticles() // liste détaillée + sortie excel
        {

            try
            {

                stocks.article.article2.Form_grille_article formgrilart = new stocks.article.article2.Form_grille_article();
                // Show, the Disposed subscription and MDI parenting happen only if the new form is
                // not already disposed once its constructor returns.
                if (!formgrilart.IsDisposed)
                {
                    // The handler is attached before Show, so closing the grid form always reaches
                    // Grilart_Disposed on this instance.
                    formgrilart.Disposed += new System.EventHandler(this.Grilart_Disposed);
                    // The grid form becomes an MDI child only when this form is itself inside an
                    // MDI parent. Otherwise it opens as a top-level window.
                    if (MdiParent != null)
                    { formgrilart.MdiParent = MdiParent; }
                    formgrilart.Show();
                }



            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Opens the delivery-validation list for the current article id and label. There is no
        /// empty-id check here, so an empty id label makes Convert.ToInt32 throw, and the exception
        /// is logged.
        /// </summary>
        private void ListeValidRecu()
        {
            try
            {
                Form_liste_valid_liv_art valid = new Form_liste_valid_liv_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                if (MdiParent != null)
                { if (!valid.IsDisposed) valid.MdiParent = MdiParent; }
                valid.Show();
            }

            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Runs when the article grid form opened by ListeArticles is disposed, and calls Raz(true)
        /// on this form.
        /// </summary>
        private void Grilart_Disposed(object sender, System.EventArgs e)
        {
            Raz(true);
        }
        private void Commentaire() // appelle Form_commentaire_art pour entrer un commentaire relatif à l'article en cours
        {
            try
            {
                // An empty id label means the article has not been created yet, so there is
                // nothing to attach a comment to.
                if (id_ultraLabel.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher des commentaires");
                }
                else
                {
                    // Passes the id and the trimmed label, and ShowDialog blocks this form until
                    // the comment form closes.
                    Form_commentaire_art formcomm = new Form_commentaire_art(System.Convert.ToInt32(id_ultraLabel.Text),
                       libelle_ultraTextEditor.Text.Trim());
                    formcomm.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Opens Form_fiche_recette_2 modally for the current article, but only once the article
        /// has an id.
        /// </summary>
        private void FicheTech()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher une fiche technique");
                }
                else
                {
                    Form_fiche_recette_2 formrecette = new Form_fiche_recette_2(System.Convert.ToInt32(id_ultraLabel.Text));
                    formrecette.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Recomputes the pre-tax unit price from the tax-inclusive one and writes it to
        /// puvhtultraMaskedEdit1. If no tax code is selected or the tax-inclusive field is empty,
        /// the pre-tax field is cleared.
        /// </summary>
        private void CalculPUVHT()
        {
            try
            {
                if ((code_tva_comboBox.SelectedItem != null) && (puvttc_ultraMaskedEdit.Text.Trim().Length > 0))
                {
                    decimal taux = 0;
                    // The TVA row is looked up by the combo's SelectedValue. A code with no row in
                    // the TVA table makes [0] throw, and the exception is logged. Any label
                    // containing "np", in any letter case, is treated as having no tax, so the
                    // divisor stays 1.
                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    { taux = 1; }
                    else
                    { taux = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100; }
                    // The divisor is 1 + rate/100. For example, 10 with a 5.5 rate gives 10 /
                    // 1.055 = 9.4786..., which is stored as 9.48. AwayFromZero turns 10.005 under
                    // a divisor of 1 into 10.01.
                    decimal PUVHT = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) / taux, 2, MidpointRounding.AwayFromZero);

                    puvhtultraMaskedEdit1.Value = PUVHT;
                }
                else
                {
                    puvhtultraMaskedEdit1.Value = null;
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds a label to meuble_specifique and selects it in specifiquecomboBox1. The connection
        /// is built from Class_var's database type, catalog, server and instance settings.
        /// </summary>
        private void CreerSpecifique(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                // The command is opened and bound to a new transaction before any query, so the
                // max read, the insert and ChargerUtilCour's work all go through that one command.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // ChargerUtilCour receives the current user id from Class_user._id and runs before
                // the id is taken.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                // The CASE turns the NULL max of an empty table into 0. The first id is then 1,
                // and afterwards each new id is one more than the largest present, for example 7
                // becomes 8.
                bd.Cmd.CommandText = "select case when max(ms_id) is null then 0 else max(ms_id) end from meuble_specifique";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_specifique values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                // The connection is closed before the table adapter Fill, which refreshes the
                // combo's source so the new id exists when SelectedValue is set.
                bd.Cmd.Connection.Close();

                this.meuble_specifiqueTableAdapter.Fill(this.dataSet_meuble.meuble_specifique);
                specifiquecomboBox1.SelectedValue = id;
                
            }
            catch (DbException ex)
            {
                // A DbException thrown by the Fill after Commit also lands here. The empty inner
                // catch stops the rollback of a transaction that is already committed from
                // escaping this handler.
                if (bd.Trans != null)
                {
                    try { bd.Trans.Rollback(); }
                    catch (Exception) { }
                }
                // Close can run twice on this path, here and in finally. Closing an already closed
                // ADO.NET connection does not throw.
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence as CreerSpecifique, but for meuble_procede_mise_oeuvre keyed by mpmo_id.
        /// The new id ends up selected in procedecomboBox2.
        /// </summary>
        private void CreerProcede(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mpmo_id) is null then 0 else max(mpmo_id) end from meuble_procede_mise_oeuvre";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_procede_mise_oeuvre values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_procede_mise_oeuvreTableAdapter.Fill(this.dataSet_meuble.meuble_procede_mise_oeuvre);
                procedecomboBox2.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // The rollback is skipped when the transaction no longer reports a connection,
                // which in SqlClient is the case after commit or rollback. A failure in the Fill
                // after Commit therefore does not roll back again.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence for meuble_nature_finition keyed by mnf_id. The result is selected in
        /// natureFinitioncomboBox3.
        /// </summary>
        private void CreerNatureFinition(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mnf_id) is null then 0 else max(mnf_id) end from meuble_nature_finition";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_nature_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_nature_finitionTableAdapter.Fill(this.dataSet_meuble.meuble_nature_finition);
                natureFinitioncomboBox3.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, then close and
                // log, as in CreerProcede.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence for meuble_textile keyed by mt_id. The new label is selected in
        /// textilecomboBox4.
        /// </summary>
        private void CreerTextile(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mt_id) is null then 0 else max(mt_id) end from meuble_textile";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_textile values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_textileTableAdapter.Fill(this.dataSet_meuble.meuble_textile);
                textilecomboBox4.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, so a failure after
                // Commit is only closed and logged.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence for meuble_cuir_animal keyed by mca_id. The new label is selected in
        /// cuirAnimalcomboBox5.
        /// </summary>
        private void CreerAnimal(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mca_id) is null then 0 else max(mca_id) end from meuble_cuir_animal";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_cuir_animal values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_cuir_animalTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_animal);
                cuirAnimalcomboBox5.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, then close and
                // log.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence for meuble_cuir_etat_surface keyed by mces_id. The new label is selected
        /// in cuirEtatSurfacecomboBox6.
        /// </summary>
        private void CreerEtatSurface(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mces_id) is null then 0 else max(mces_id) end from meuble_cuir_etat_surface";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_cuir_etat_surface values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_cuir_etat_surfaceTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_etat_surface);
                cuirEtatSurfacecomboBox6.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, then close and
                // log.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence for meuble_cuir_type_finition keyed by mctf_id. The new label is selected
        /// in cuirTypeFinitioncomboBox7.
        /// </summary>
        private void CreerTypeFinition(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mctf_id) is null then 0 else max(mctf_id) end from meuble_cuir_type_finition";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_cuir_type_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_cuir_type_finitionTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_type_finition);
                cuirTypeFinitioncomboBox7.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, then close and
                // log.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Same sequence for meuble_style_copie keyed by msc_id. The new label is selected in
        /// styleCopiecomboBox8.
        /// </summary>
        private void CreerStyleCopie(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(msc_id) is null then 0 else max(msc_id) end from meuble_style_copie";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_style_copie values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_style_copieTableAdapter.Fill(this.dataSet_meuble.meuble_style_copie);
                styleCopiecomboBox8.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, then close and
                // log.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same sequence for meuble_imitation keyed by mi_id. The new label is selected in
        /// imitationcomboBox9.
        /// </summary>
        private void CreerImitation(string lib)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                //on met à jour l'id
                int id = 0;
                bd.Cmd.CommandText = "select case when max(mi_id) is null then 0 else max(mi_id) end from meuble_imitation";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;

                //on insert

                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);

                bd.Cmd.CommandText = "insert into meuble_imitation values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                //On commit
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_imitationTableAdapter.Fill(this.dataSet_meuble.meuble_imitation);
                imitationcomboBox9.SelectedValue = id;

            }
            catch (DbException ex)
            {
                // Rollback only while the transaction still holds a connection, then close and
                // log.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            //-- Erreur non DALC
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        #region Evenements
        /// <summary>
        /// Offers to create a family when no fam_libelle starts with the typed text. With families
        /// such as "Boissons", typing "Bo" matches and nothing happens, while "Bx" matches nothing
        /// and leads to CreationFamille.
        /// </summary>
        void Famille_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Single quotes are doubled so they stay inside the LIKE literal, while % is not
                // escaped here. The fam_text comparison stops a second call for exactly the same
                // text. Empty text becomes LIKE '%', which matches every non-null label.
                if (init == false && gestion_commercialeDataSet1.famille.Select("fam_libelle like '" + famille_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0 && fam_text != famille_comboBox.Text)
                {
                    // fam_text is set before CreationFamille runs, so any TextChanged raised
                    // during that call already sees the new value.
                    fam_text = famille_comboBox.Text;
                    CreationFamille();
                }



            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }
        /// <summary>
        /// Offers a new packaging when the text is not empty and no cond_libelle starts with it.
        /// There is no last-text guard, so every keystroke that still matches nothing calls
        /// CreationConditionnement again.
        /// </summary>
        void Conditionnement_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false
                    && conditionnement_comboBox.Text.Trim() != ""
                    && gestion_commercialeDataSet1.conditionnement.Select("cond_libelle like '" + conditionnement_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationConditionnement();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Offers a new tax code, but only while the article is being modified or created (modif or
        /// nvo) and not during init. cmd is declared outside the try so the failing expression can
        /// be logged with the exception.
        /// </summary>
        void Code_tva_comboBox_TextChanged(object sender, EventArgs e)
        {
            string cmd = "";
            try
            {
                // Tax labels often contain %, which LIKE treats as a wildcard, so it is wrapped in
                // brackets to match literally. For example, "20%" becomes "tva_libelle like
                // '20[%]%'".
                if(!code_tva_comboBox.Text.Contains("%"))
                { cmd = "tva_libelle like '" + code_tva_comboBox.Text.Trim().Replace("'", "''") + "%'"; }
                else
                { cmd = "tva_libelle like '" + code_tva_comboBox.Text.Trim().Replace("'", "''").Replace("%", "[%]") + "%'  "; }
             
                if (init == false)
                {
                    if (modif || nvo)
                    {
                        if (gestion_commercialeDataSet1.TVA.Select(cmd).Length == 0)
                        {
                            
                            CreationTva();

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(cmd + "\n" + Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }
        /// <summary>
        /// Offers a new unit when no unite_libelle starts with the typed text. Empty text matches
        /// every row, so it only leads to a creation when the unit table has no labels at all.
        /// </summary>
        void Unite_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false && gestion_commercialeDataSet1.unite.Select("unite_libelle like '" + unite_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationUnite();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }
        /// <summary>
        /// Holds the supplier text that last led to CreationFournisseur. The handler below compares
        /// new text against it.
        /// </summary>
        private string fourn_text = "";

        /// <summary>
        /// Example of the guard: after "Dup" has led to a creation, typing on to "Dupx" is skipped
        /// because it starts with "Dup", while a different text such as "Mar" with no match is
        /// offered again.
        /// </summary>
        void Fourn_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Supplier names are matched on pers_nom, with the same prefix rule, and empty
                // text is skipped, as is text typed on after the one that offered a creation
                // (fourn_text).
                if (init == false
                    && fourn_comboBox1.Text.Trim() != ""
                    && gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0
                    && !(fourn_text != "" && fourn_comboBox1.Text.StartsWith(fourn_text)))
                {
                    // Recorded before the call, so text changes made while CreationFournisseur
                    // runs see the updated value.
                    fourn_text = fourn_comboBox1.Text;
                    CreationFournisseur();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Has an empty body, so text typed in the author combo triggers nothing.
        /// </summary>
        void Auteur_comboBox2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Offers a new publisher when no ed_nom in dataSet_4.editeur starts with the text. It has
        /// no empty-text check and no last-text guard.
        /// </summary>
        void Editeur_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false && dataSet_4.editeur.Select("ed_nom like '" + editeur_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationEditeur();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same prefix test on dataSet_4.pneu_marque by pnm_libelle, calling CreationPnMarque when
        /// nothing matches.
        /// </summary>
        void Pnmarque_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false && dataSet_4.pneu_marque.Select("pnm_libelle like '" + pnmarque_comboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationPnMarque();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same prefix test on dataSet_4.pneu_taille by pnt_libelle, calling CreationPnTaille when
        /// nothing matches.
        /// </summary>
        void Pntaille_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false && dataSet_4.pneu_taille.Select("pnt_libelle like '" + pntaille_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    CreationPnTaille();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same prefix test on dataSet_4.pneu_indice_vitesse by pniv_libelle, calling
        /// CreationPnVitesse when nothing matches.
        /// </summary>
        void Pnvitesse_comboBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false && dataSet_4.pneu_indice_vitesse.Select("pniv_libelle like '" + pnvitesse_comboBox4.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationPnVitesse();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same prefix test on dataSet_4.pneu_dessin by pnd_libelle, calling CreationPnDessin when
        /// nothing matches.
        /// </summary>
        void Pndessin_comboBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (init == false && dataSet_4.pneu_dessin.Select("pnd_libelle like '" + pndessin_comboBox3.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationPnDessin();
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Starts a new article through NvoArt. Any exception it lets through is logged rather than
        /// reaching the toolbar.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                NvoArt();

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Saves through Enregistrer, with any escaping exception logged through
        /// ClassErreur.Erreur.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Enregistrer();
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        #endregion

    }
}
