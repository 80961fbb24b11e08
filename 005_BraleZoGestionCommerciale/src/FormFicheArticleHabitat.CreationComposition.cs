/*
 * Manages part of an article record form: finding articles by id, label or reference, opening
 * related forms for the current article, and adding entries to the furniture lookup tables. The id
 * label holds the current article's id, so an empty id means the article is not created yet, and
 * the helpers that open related forms read it. Searches reload the article and reference tables of
 * gestion_commercialeDataSet1 that back the result grid, then select the first row. The eight
 * Creer methods all run the same steps: open a connection, start a transaction, read the highest
 * id, insert it plus one, commit, refill the matching lookup table and select the new entry in its
 * combo box. Every method passes exceptions to RecupErreur.ClassErreur.Erreur with the current
 * company name and Program.maj instead of letting them reach the caller.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {
        /// <summary>
        /// Shows the single article with the given id by filtering the binding source behind the
        /// search grid. For example, id 42 gives the filter "art_id=42". The filter stays on the
        /// binding source after this call, so later grid contents depend on it until it is changed.
        /// </summary>
        public void ChercherId(int id)
        {
            try
            {
                string c = "art_id=" + id.ToString();
                articleBindingSource.Filter = c;

                // An id with no matching article leaves the grid empty, so the row-activation
                // steps are skipped rather than indexing Rows[0].
                if (this.rech_ultraGrid.Rows.Count > 0)
                {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    // On force l'affichage de la ligne avec le contour en pointilles
                    rech_ultraGrid.ActiveRow.Selected = true;
                    // Scrolling the active row to the top of the scroll region keeps the found
                    // article visible even when the grid had been scrolled away.
                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the proforma view for the current article without blocking this form; the today
        /// flag is passed through to that form unchanged.
        /// </summary>
        private void Proforma(bool today)
        {
            try
            {
                // When no article is loaded the method does nothing; a non-numeric id makes
                // Convert.ToInt32 throw, and the catch logs it.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    stocks.facture.proforma.Form_visu_proforma_famille frm = new stocks.facture.proforma.Form_visu_proforma_famille(Convert.ToInt32(id_ultraLabel.Text), today);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Enables the type combo box only after the user answers Yes to the warning; No leaves the
        /// combo box as it was. Nothing is saved here.
        /// </summary>
        private void ModifType()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le type de cet article ?\nAttention ceci peut avoir des consééquences sur le stock , etc...", "TYPE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.type_comboBox.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the article grid form, doing nothing when Class_parametres._actif is false.
        /// </summary>
        private void ListeArticles()
        {
            try
            {
                if (Class_parametres._actif == false)
                {
                    return;
                }
                else
                {
                    stocks.article.article2.Form_grille_article frm = new stocks.article.article2.Form_grille_article();
                    // The form is checked right after construction and is shown only if it is not
                    // already disposed.
                    if (frm.IsDisposed == false)
                    {
                        // Subscribing to Disposed means closing the grid form calls
                        // Grilart_Disposed, which resets this form with Raz(true).
                        frm.Disposed += new EventHandler(Grilart_Disposed);
                        // The grid joins this form's MDI parent when there is one; otherwise it
                        // opens as a top-level window.
                        if (this.MdiParent != null)
                        {
                            frm.MdiParent = this.MdiParent;
                        }
                        frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the list for the current article, passing its id and label, without blocking this
        /// form. There is no empty-id check here, so a blank id label makes Convert.ToInt32 throw
        /// before the form is created, and the catch logs it.
        /// </summary>
        private void ListeValidRecu()
        {
            try
            {
                stocks.article.Form_liste_valid_liv_art frm = new GestionCommerciale.stocks.article.Form_liste_valid_liv_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                if (MdiParent != null)
                {
                    if (frm.IsDisposed == false)
                    {
                        frm.MdiParent = this.MdiParent;
                    }
                }

                frm.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Handler attached by ListeArticles; it runs when the article grid form is disposed and
        /// resets this form.
        /// </summary>
        private void Grilart_Disposed(object sender, EventArgs e)
        {
            this.Raz(true);
        }
        /// <summary>
        /// Opens the comments dialog modally for the current article with its trimmed label, doing
        /// nothing when Class_parametres._actif is false.
        /// </summary>
        private void Commentaire()
        {
            try
            {
                if (Class_parametres._actif == false)
                {
                    return;
                }
                else
                {
                    // Comments are attached by article id, so an article that has no id yet gets a
                    // message instead of the dialog.
                    if (id_ultraLabel.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher des commentaires");
                        return;
                    }
                    stocks.article.Form_commentaire_art frm = new stocks.article.Form_commentaire_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text.Trim());
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the technical sheet dialog modally for the current article. It has no
        /// Class_parametres._actif check and only requires an id.
        /// </summary>
        private void FicheTech()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher une fiche technique");
                    return;
                }
                stocks.article.Form_fiche_recette_2 frm = new stocks.article.Form_fiche_recette_2(Convert.ToInt32(id_ultraLabel.Text));
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Derives the price before tax from the price including tax and the selected VAT code,
        /// then the gross margin. For example, 12.00 with a 20 rate gives a divisor of 1.20 and
        /// 10.00 before tax.
        /// </summary>
        private void CalculPUVHT()
        {
            try
            {
                // Without a VAT code or a price including tax, the field for the price before tax
                // is cleared. The margin field is left unchanged in that case.
                if (code_tva_comboBox.SelectedItem != null && puvttc_ultraMaskedEdit.Text.Trim().Length > 0)
                {
                    decimal d = Convert.ToDecimal(1);
                    // A VAT label containing "np", in any case, is treated as no tax, so the
                    // divisor stays 1 and the price before tax equals the price including tax. The
                    // Select takes the first row for the chosen tva_id; an id missing from the TVA
                    // table makes indexing [0] throw, and the catch logs it.
                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        d = Convert.ToDecimal(1);
                    }
                    else
                    {
                        // tva_taux is a percentage, so 5.5 gives a divisor of 1.055.
                        d = Convert.ToDecimal(1) + Convert.ToDecimal(this.gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }
                    decimal puvttc = Convert.ToDecimal(puvttc_ultraMaskedEdit.Value);

                    decimal res = puvttc / d;

                    // Rounding to two decimals uses AwayFromZero, so a midpoint such as 8.335
                    // becomes 8.34 and not 8.33.
                    res = Math.Round(res, 2, MidpointRounding.AwayFromZero);

                    puvhtultraMaskedEdit1.Value = res;

                    // Marge brute
                    if (pump_ultraLabel.Text.Trim().Length > 0)
                    {
                        // The margin uses the rounded price before tax minus the rounded pump
                        // label value. For example, 10.00 - 6.46 (from 6.456) gives 3.54. A
                        // non-numeric label makes Convert.ToDecimal throw, and the catch logs it.
                        decimal brute = res - Math.Round(Convert.ToDecimal(pump_ultraLabel.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                        marge_brute_ultraMaskedEdit1.Value = brute;
                    }
                }
                else
                {
                    puvhtultraMaskedEdit1.Value = null;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Adds a meuble_specifique entry with the given label and selects it in
        /// specifiquecomboBox1, doing nothing when Class_parametres._actif is false.
        /// </summary>
        private void CreerSpecifique(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The connection must be open before BeginTransaction, and the command must be
                // attached to the transaction, or the statements below would run outside it.
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // ChargerUtilCour runs inside the transaction, receiving the current user id from
                // Class_user._id.
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // The CASE turns the NULL max of an empty table into 0, so the first entry gets id
                // 1. With a max of 7 the new id is 8.
                bd.Cmd.CommandText = "select case when max(ms_id) is null then 0 else max(ms_id) end from meuble_specifique";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_specifique values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                // The connection is closed right after commit, before the refill, which uses the
                // table adapter and not this connection.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // Refilling the dataset table makes the new row available to the combo box, so
                // setting SelectedValue to the new id selects it.
                this.meuble_specifiqueTableAdapter.Fill(dataSet_meuble.meuble_specifique);
                specifiquecomboBox1.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Rollback is attempted only when the transaction still reports a connection. A
                // failure after Commit, such as in the refill, leaves the inserted row in the
                // database.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                // Both catches return without rethrowing, so the caller cannot tell whether the
                // entry was created.
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                // The finally block closes the connection on every path; closing an already closed
                // connection has no effect.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps as CreerSpecifique for meuble_procede_mise_oeuvre, keyed on mpmo_id,
        /// selecting the new entry in procedecomboBox2.
        /// </summary>
        private void CreerProcede(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // As in the other Creer methods, an empty table yields 0 and therefore id 1.
                bd.Cmd.CommandText = "select case when max(mpmo_id) is null then 0 else max(mpmo_id) end from meuble_procede_mise_oeuvre";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_procede_mise_oeuvre values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_procede_mise_oeuvreTableAdapter.Fill(dataSet_meuble.meuble_procede_mise_oeuvre);
                procedecomboBox2.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                // A database failure before commit rolls back both the id read and the insert.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_nature_finition, keyed on mnf_id, selecting the new entry in
        /// natureFinitioncomboBox3.
        /// </summary>
        private void CreerNatureFinition(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                bd.Cmd.CommandText = "select case when max(mnf_id) is null then 0 else max(mnf_id) end from meuble_nature_finition";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_nature_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // The refill replaces the combo box's data with the table's current contents,
                // including the row just inserted.
                this.meuble_nature_finitionTableAdapter.Fill(dataSet_meuble.meuble_nature_finition);
                natureFinitioncomboBox3.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_textile, keyed on mt_id, selecting the new entry in
        /// textilecomboBox4.
        /// </summary>
        private void CreerTextile(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // The new id is one more than the current maximum of mt_id.
                bd.Cmd.CommandText = "select case when max(mt_id) is null then 0 else max(mt_id) end from meuble_textile";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_textile values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_textileTableAdapter.Fill(dataSet_meuble.meuble_textile);
                textilecomboBox4.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_cuir_animal, keyed on mca_id, selecting the new entry in
        /// cuirAnimalcomboBox5.
        /// </summary>
        private void CreerAnimal(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                bd.Cmd.CommandText = "select case when max(mca_id) is null then 0 else max(mca_id) end from meuble_cuir_animal";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_cuir_animal values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // The refill must follow the commit; otherwise the combo box could not find the
                // new id when SelectedValue is set.
                this.meuble_cuir_animalTableAdapter.Fill(dataSet_meuble.meuble_cuir_animal);
                cuirAnimalcomboBox5.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_cuir_etat_surface, keyed on mces_id, selecting the new entry in
        /// cuirEtatSurfacecomboBox6.
        /// </summary>
        private void CreerEtatSurface(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // The new id is one more than the current maximum of mces_id.
                bd.Cmd.CommandText = "select case when max(mces_id) is null then 0 else max(mces_id) end from meuble_cuir_etat_surface";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_cuir_etat_surface values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_cuir_etat_surfaceTableAdapter.Fill(dataSet_meuble.meuble_cuir_etat_surface);
                cuirEtatSurfacecomboBox6.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_cuir_type_finition, keyed on mctf_id, selecting the new entry in
        /// cuirTypeFinitioncomboBox7.
        /// </summary>
        private void CreerTypeFinition(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // The new id is one more than the current maximum of mctf_id.
                bd.Cmd.CommandText = "select case when max(mctf_id) is null then 0 else max(mctf_id) end from meuble_cuir_type_finition";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_cuir_type_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_cuir_type_finitionTableAdapter.Fill(dataSet_meuble.meuble_cuir_type_finition);
                cuirTypeFinitioncomboBox7.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_style_copie, keyed on msc_id, selecting the new entry in
        /// styleCopiecomboBox8.
        /// </summary>
        private void CreerStyleCopie(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // The new id is one more than the current maximum of msc_id.
                bd.Cmd.CommandText = "select case when max(msc_id) is null then 0 else max(msc_id) end from meuble_style_copie";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_style_copie values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_style_copieTableAdapter.Fill(dataSet_meuble.meuble_style_copie);
                styleCopiecomboBox8.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps for meuble_imitation, keyed on mi_id, selecting the new entry in
        /// imitationcomboBox9.
        /// </summary>
        private void CreerImitation(string lib)
        {
            if (Class_parametres._actif == false)
            {
                return;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                //Demarrage d'une nouvelle transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                int id = 0;
                // The new id is one more than the current maximum of mi_id.
                bd.Cmd.CommandText = "select case when max(mi_id) is null then 0 else max(mi_id) end from meuble_imitation";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id = id + 1;
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);
                bd.Cmd.CommandText = "insert into meuble_imitation values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                this.meuble_imitationTableAdapter.Fill(dataSet_meuble.meuble_imitation);
                imitationcomboBox9.SelectedValue = id;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Reloads the search grid with articles whose label matches the search box, along with
        /// their references. Nothing happens while chargerToutArt is true.
        /// </summary>
        private void ChargerArtLib()
        {
            try
            {
                if (chargerToutArt == false)
                {
                    BD.ClassBD bd1 = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Both tables are cleared first so that rows from an earlier search are not
                    // kept alongside the new results.
                    this.gestion_commercialeDataSet1.article.Clear();
                    this.gestion_commercialeDataSet1.ref_article.Clear();

                    string aRemplacer = this.recherche_ultraTextEditor.Text;
                    // A leading star becomes a leading %, so "*table" gives "%table%" and matches
                    // anywhere in the label, while "table" gives "table%" and matches only at the
                    // start. An empty box gives "%", which matches every article.
                    if (aRemplacer.StartsWith("*") == true)
                    {
                        aRemplacer = "%" + aRemplacer.Substring(1, aRemplacer.Length - 1);
                    }
                    aRemplacer += "%";

                    // Stock is the sum of stock_article quantities minus sales recorded in caisses
                    // with no closing date. Missing sales count as 0 through the CASE, but an
                    // article with no stock_article rows gets a NULL Stock.
                    bd1.Cmd.CommandText = "SELECT     art_id, art_libelle, art_famille, art_conditionnement, art_capacite, art_unite,  ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null))  ) as Stock,  art_rayon, art_puaht, art_pruht, art_puvttc, art_tva, art_code_gestion, art_valeur_stk,   art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,    art_type, art_fournisseur, art_coeff_port, fam_groupe  FROM         article  join famille on art_famille = fam_id where art_libelle  like @lib";
                    bd1.AjouterParam("@lib", aRemplacer);
                    bd1.DataAdapter.SelectCommand = bd1.Cmd;
                    bd1.DataAdapter.Fill(this.gestion_commercialeDataSet1.article);

                    // The second query reuses the @lib parameter already added to the command, so
                    // it loads the references of exactly the articles selected above.
                    bd1.Cmd.CommandText = "select * from ref_article where ra_art in (select art_id from article where art_libelle like @lib) ";
                    bd1.DataAdapter.SelectCommand = bd1.Cmd;
                    bd1.DataAdapter.Fill(this.gestion_commercialeDataSet1.ref_article);

                    // The Stock column is shown with no decimals, so 3.5 is displayed rounded to a
                    // whole number.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;

                    // When results exist, the first one is activated, selected and scrolled to the
                    // top, as in ChercherId.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        // On force l'affichage de la ligne avec le contour en pointilles
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
        }
        /// <summary>
        /// Same as ChargerArtLib, but the search text from the reference box is matched against
        /// ra_ref instead of the article label, with the same star and trailing % rules.
        /// </summary>
        private void ChargerArtRef()
        {
            try
            {
                if (chargerToutArt == false)
                {
                    BD.ClassBD bd1 = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    this.gestion_commercialeDataSet1.article.Clear();
                    this.gestion_commercialeDataSet1.ref_article.Clear();

                    string aRemplacer = this.rech_ref_ultraTextEditor.Text;
                    if (aRemplacer.StartsWith("*") == true)
                    {
                        aRemplacer = "%" + aRemplacer.Substring(1, aRemplacer.Length - 1);
                    }
                    aRemplacer += "%";

                    // Because the match is a join on ref_article, an article with several matching
                    // references appears once per matching reference row.
                    bd1.Cmd.CommandText = "SELECT     art_id, art_libelle, art_famille, art_conditionnement, art_capacite, art_unite,  ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null))  ) as Stock,  art_rayon, art_puaht, art_pruht, art_puvttc, art_tva, art_code_gestion, art_valeur_stk,   art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,    art_type, art_fournisseur, art_coeff_port, fam_groupe  FROM         article  join famille on art_famille = fam_id  join ref_article on ra_art=art_id and  ra_ref  like @lib";
                    bd1.AjouterParam("@lib", aRemplacer);
                    bd1.DataAdapter.SelectCommand = bd1.Cmd;
                    bd1.DataAdapter.Fill(this.gestion_commercialeDataSet1.article);

                    // Only the matching references are loaded, not every reference of the found
                    // articles. This query again reuses the @lib parameter set for the first
                    // command.
                    bd1.Cmd.CommandText = "select * from ref_article where ra_ref like @lib ";
                    bd1.DataAdapter.SelectCommand = bd1.Cmd;
                    bd1.DataAdapter.Fill(this.gestion_commercialeDataSet1.ref_article);

                    // The Stock column gets the same whole-number format and visibility as in
                    // ChargerArtLib.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                    // Activating the first row only when results exist avoids indexing Rows[0] on
                    // an empty grid.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        // On force l'affichage de la ligne avec le contour en pointilles
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
        }
    }
}
