/*
 * Imports a book from the dilicom_livres catalogue table into the article form, finds an article
 * by id, opens related windows, recomputes the pre-tax sale price and margin, and adds entries to
 * the furniture reference lists. ChercherDilicom reads the row matching an EAN13. Once the user
 * agrees, it fills the form's editors, first creating any missing author or publisher row so the
 * combo boxes can select it. The ChercherId overloads filter articleBindingSource and load the
 * first matching grid row through ChargerFiche. The seven Creer methods share one pattern: inside
 * a transaction they insert a row whose id is the table's max plus one, commit, refill the DataSet
 * table and select the new id in its combo box. Most methods catch exceptions and report them
 * through ClassErreur.Erreur, passing the current company name and Program.maj.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo;
using BraleZo.RecupErreur;
using BraleZo.Norme;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.Variables;

using System.Runtime.ExceptionServices;
using Microsoft.Win32;
using AutoUpdaterDotNET;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : System.Windows.Forms.Form
    {


        /// <summary>
        /// Looks up refer as an EAN13 in dilicom_livres and, after a Yes from the user, turns the
        /// form into a new article prefilled from that row. It returns true only when the form has
        /// been filled. It returns false when the table is absent, no row matches, the user answers
        /// No, or an exception is logged.
        /// </summary>
        private bool ChercherDilicom(string refer)
        {
            // One ClassBD serves every query in this method, including the author and publisher
            // inserts, and the finally block closes its connection on every exit path.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                
                //verif bon tableau
                bd.Cmd.CommandText = " SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'dilicom_livres' AND TABLE_SCHEMA = 'dbo' ";
                
                // The INFORMATION_SCHEMA query checks that dbo.dilicom_livres exists, so the
                // lookup below is never run against a database that lacks the catalogue table.
                DataTable dt_table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_table);
                if (dt_table.Rows.Count == 0)
                {
                    // No message is shown for a missing table, unlike the no-match case below.
                    return false;
                }
                
                
                
                
                bd.Cmd.CommandText = " SELECT * FROM dilicom_livres where ean13=@code";
                bd.AjouterParam("@code", refer);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);



                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Référence non trouvée dans les EAN13 de la table DILICOM !");
                    return false;
                }
                else
                {
                    // Only the first row is used if several rows share the EAN13.
                    DataRow dr = dt.Rows[0];
                    string titre = dr["libelle_standard"].ToString().Trim();
                    string ean = dr["ean13"].ToString().Trim();
                    string edi = dr["editeur"].ToString().Trim();
                    string auteur = dr["auteur"].ToString().Trim();

                    // The prix_ttc column of the catalogue row becomes prix_ht, which then feeds
                    // the purchase price editor, the pump and cost labels, and the sale price
                    // computation.
                    decimal prix_ht = Convert.ToDecimal(dr["prix_ttc"]);

                    // scol decides below between selling at the catalogue price and applying the
                    // 1.15 coefficient.
                    string scol = dr["scolaire"].ToString().Trim();



                    if (MessageBox.Show("Le livre : " + titre + "\nAuteur : " + auteur + "\nEditeur : " + edi + "\n a été trouvé dans la table Dilicom, Voulez vous l'importer en fiche article ? \nVous devrez ensuite compléter/corriger et enregistrer la fiche article ", "LIVRE TROUVE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {

                        // NvoArt runs only when nvo is false. When a creation is already in
                        // progress, the fields filled below simply overwrite it.
                        if (!nvo)//pour etre sûr d'etre en mode création
                        {
                            NvoArt();
                        }
                        //titre
                        libelle_ultraTextEditor.Text = titre;

                        //type
                        type_comboBox.SelectedItem = livre;

                        //auteur
                        if (this.dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'").Length > 0)
                        {
                            // Single quotes are doubled because DataTable.Select takes a filter
                            // expression in which ' delimits strings, so a name containing an
                            // apostrophe would otherwise break the filter.
                            this.auteur_comboBox2.SelectedValue = dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'")[0]["aut_id"];
                        }
                        else
                        {
                            //insertion auteur
                            bd.Cmd.CommandText = "select case when max(aut_id) is null then 0 else max(aut_id) end as idmax from auteur ";
                            // The new aut_id is the current maximum plus one. The CASE turns the
                            // NULL max of an empty table into 0, so the first author gets id 1.
                            DataTable dt3 = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt3);
                            int id_aut = Convert.ToInt32(dt3.Rows[0]["idmax"]);
                            id_aut++;
                            bd.Cmd.CommandText = "insert into auteur (aut_id,aut_nom,aut_prenom) values (@aut_id,@aut_nom,@aut_prenom)";
                            bd.AjouterParam("@aut_id", id_aut);
                            bd.AjouterParam("@aut_nom", auteur);
                            bd.AjouterParam("@aut_prenom", "");
                            // This insert runs outside any transaction, with the connection opened
                            // and closed just around it.
                            bd.Cmd.Connection.Open();
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Connection.Close();
                            // Refilling dataSet_4.auteur from the database makes the new author
                            // visible to the Select on the next line; without the refill that
                            // Select returns no row and indexing [0] throws.
                            auteurTableAdapter.Fill(dataSet_4.auteur);

                            this.auteur_comboBox2.SelectedValue = dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'")[0]["aut_id"];

                        }
                        //editeur
                        if (this.dataSet_4.editeur.Select("ed_nom='" + edi.Replace("'", "''") + "'").Length > 0)
                        {
                            // The publisher goes through the same lookup-or-create sequence as the
                            // author, keyed on ed_nom, with new ids taken from max(ed_id) + 1.
                            this.editeur_comboBox1.SelectedValue = dataSet_4.editeur.Select("ed_nom='" + edi.Replace("'", "''") + "'")[0]["ed_id"];
                        }
                        else
                        {
                            //insertion editeur
                            bd.Cmd.CommandText = "select case when max(ed_id) is null then 0 else max(ed_id) end as idmax from editeur ";
                            DataTable dt3 = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt3);
                            int id_edit = Convert.ToInt32(dt3.Rows[0]["idmax"]);
                            id_edit++;
                            bd.Cmd.CommandText = "insert into editeur (ed_id,ed_nom) values (@ed_id,@ed_nom)";
                            bd.AjouterParam("@ed_id", id_edit);
                            bd.AjouterParam("@ed_nom", edi);
                            bd.Cmd.Connection.Open();
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Connection.Close();
                            // The publisher table is refilled before the Select below for the same
                            // reason as the author table.
                            editeurTableAdapter.Fill(dataSet_4.editeur);

                            this.editeur_comboBox1.SelectedValue = dataSet_4.editeur.Select("ed_nom='" + edi.Replace("'", "''") + "'")[0]["ed_id"];

                        }
                        //famille
                        famille_comboBox.SelectedValue = 460;
                        //supprimer les references preenregistrees
                        while (this.ref_ultraGrid.Rows.Count > 0)
                        {
                            // Deleting Rows[0] repeatedly drains the grid whatever its size,
                            // because each deletion shifts the remaining rows down. The false
                            // argument suppresses the grid's delete confirmation prompt.
                            this.ref_ultraGrid.Rows[0].Delete(false);
                        }

                        //référence
                        ref_ultraTextEditor.Text = ean;

                        NvoRef();


                        //pu
                        puaht_ultraMaskedEdit.Value = prix_ht;
                        // The same price fills the pump and cost price labels, so a margin
                        // computed later from pump_ultraLabel starts from this value.
                        pump_ultraLabel.Text = prix_ht.ToString();
                        prix_revient_ultraLabel23.Text = prix_ht.ToString();
                        //tva
                        code_tva_comboBox.SelectedValue = 2;
                        // When scolaire is "1", the coefficient is 1 and the sale price equals the
                        // catalogue price, with no rounding to a 0 or 5 ending.
                        if (scol == "1")
                        {
                            coeff_ultraMaskedEdit.Value = 1;
                            puvttc_ultraMaskedEdit.Value = prix_ht;
                        }
                        else
                        {
                            // Otherwise the sale price is price × 1.15 rounded to cents, with
                            // halves rounded away from zero. For example, 12.34 × 1.15 = 14.191,
                            // which gives 14.19.
                            decimal prix_ttc = Math.Round(prix_ht * 1.15M, 2, MidpointRounding.AwayFromZero);

                            coeff_ultraMaskedEdit.Value = 1.15M;
                            puvttc_ultraMaskedEdit.Value = prix_ttc;

                            //pu ttc finissant par 0,.15, ou 0,.05
                            int px_ttc_6_chif = (int)(prix_ttc * 100);
                            // px_ttc_6_chif holds the price in cents. Since prix_ttc already has
                            // two decimals, the int cast drops nothing, and the last character of
                            // its text is the units digit of the cents.
                            string ch_px = px_ttc_6_chif.ToString();
                            int unite = Convert.ToInt32(ch_px.Substring(ch_px.Length - 1, 1));
                            // A last digit of 0 or 5 keeps the price. Digits 1 to 4 move down to
                            // the lower 0, and 6 to 9 move up to the next 0. Traces: 14.19 gives
                            // 1419, digit 9, so 1420 and 14.20; 13.92 gives 1392, digit 2, so 1390
                            // and 13.90; 13.95 stays as it is.
                            switch (unite)
                            {
                                case 5:
                                case 0:
                                    break;
                                default:
                                    {
                                        if (unite < 5)
                                        {
                                            px_ttc_6_chif = px_ttc_6_chif - unite;
                                        }
                                        else
                                        {
                                            px_ttc_6_chif = px_ttc_6_chif + (10 - unite);
                                        }
                                        // Dividing by 100 converts whole cents back to the price.
                                        // Because the value is already whole cents, the Round only
                                        // fixes the scale at two decimals.
                                        prix_ttc = Math.Round((decimal)px_ttc_6_chif / 100, 2, MidpointRounding.AwayFromZero);
                                        puvttc_ultraMaskedEdit.Value = prix_ttc;
                                    }
                                    break;
                            }



                        }



                        // True means the form is prefilled; as the prompt told the user, the fiche
                        // still has to be completed and saved.
                        return true;




                    }
                    else
                    {
                        return false;
                    }
                }



            }
            catch (Exception e)
            {
                // Any failure, such as converting the price column, is logged, and the import
                // reports false.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Closing here also covers the early returns, since the lookup and insert paths
                // all use this same connection object.
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Filters the article list on the id typed in id_ultraMaskedEdit1. It loads the first
        /// matching row into the form, or tells the user that nothing matched or that the field is
        /// empty.
        /// </summary>
        private void ChercherId()
        {
            try
            {


                if (this.id_ultraMaskedEdit1.Text.Trim().Length >= 1)
                {

                    // The filter is an exact match on art_id, built from the trimmed text of the
                    // editor.
                    string filt = "art_id=" + this.id_ultraMaskedEdit1.Text.Trim();


                    articleBindingSource.Filter = filt;


                    // The grid's row count is checked right after the filter is set. On a match,
                    // the first row is activated, selected and scrolled to the top before
                    // ChargerFiche loads the form.
                    if (this.rech_ultraGrid.Rows.Count > 0)
                    {
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[0];
                        this.rech_ultraGrid.ActiveRow.Selected = true;
                        this.rech_ultraGrid.ActiveRowScrollRegion.FirstRow = this.rech_ultraGrid.ActiveRow;
                        ChargerFiche();
                    }
                    else
                    {

                        System.Windows.Forms.MessageBox.Show("Aucun article dont l' id est  " + this.id_ultraMaskedEdit1.Text);

                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez entrer au moins un chiffre !");
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Public overload for callers that already hold an article id. Unlike the parameterless
        /// version, it shows no message when nothing matches and leaves the form as it was.
        /// </summary>
        public void ChercherId(int id)
        {
            try
            {
                string filt = "art_id=" + id.ToString();
                articleBindingSource.Filter = filt;

                if (this.rech_ultraGrid.Rows.Count > 0)


                {
                    this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[0];
                    this.rech_ultraGrid.ActiveRow.Selected = true;
                    this.rech_ultraGrid.ActiveRowScrollRegion.FirstRow = this.rech_ultraGrid.ActiveRow;
                    ChargerFiche();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the family proforma view for the displayed article, passing today through. Nothing
        /// happens when id_ultraLabel is empty.
        /// </summary>
        private void Proforma(bool today)
        {
            try
            {
                if (this.id_ultraLabel.Text.Trim() != "")
                {
                    stocks.facture.proforma.Form_visu_proforma_famille pro = new stocks.facture.proforma.Form_visu_proforma_famille(Convert.ToInt32(this.id_ultraLabel.Text), today);
                    pro.Show();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// type_comboBox is enabled only after the user confirms, since the prompt warns that
        /// changing the type can affect stock.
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
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the article grid window only when Class_parametres._actif is set, attaching it to
        /// this form's MDI parent when there is one.
        /// </summary>
        private void ListeArticles()
        {
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }
                stocks.article.article2.Form_grille_article grd = new stocks.article.article2.Form_grille_article();
                
                // A grid form that is already disposed on creation is neither wired to the handler
                // nor shown.
                if (!grd.IsDisposed)
                {
                    // Closing the grid window raises Disposed, and Grilart_Disposed then resets
                    // this form with Raz(true).
                    grd.Disposed += new EventHandler(Grilart_Disposed);
                    if (this.MdiParent != null)
                    { grd.MdiParent = this.MdiParent; }


                    grd.Show();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Lists validated receptions for the current article. With an empty id label,
        /// Convert.ToInt32 throws and the catch logs the error.
        /// </summary>
        private void ListeValidRecu()
        {
            try
            {
                stocks.article.Form_liste_valid_liv_art frm = new stocks.article.Form_liste_valid_liv_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);

                if ((this.MdiParent != null) && (!frm.IsDisposed))
                {
                    frm.MdiParent = this.MdiParent;
                }
                frm.Show();

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Handler attached in ListeArticles; Raz(true) resets the fiche once the grid window is
        /// gone.
        /// </summary>
        private void Grilart_Disposed(object sender, EventArgs e)
        {
            Raz(true);
        }
        /// <summary>
        /// Comments require an existing article. Without an id in id_ultraLabel only a message is
        /// shown; otherwise the comment dialog opens modally with the id and the trimmed label.
        /// </summary>
        private void Commentaire()
        {
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }
                if (id_ultraLabel.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher des commentaires");
                }
                else
                {
                    stocks.article.Form_commentaire_art frmcom = new stocks.article.Form_commentaire_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text.Trim());
                    frmcom.ShowDialog();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Uses the same id guard as Commentaire, but without the _actif check, and opens the
        /// technical sheet dialog modally.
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
                    stocks.article.Form_fiche_recette_2 frmrec = new stocks.article.Form_fiche_recette_2(Convert.ToInt32(id_ultraLabel.Text));
                    frmrec.ShowDialog();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Recomputes the pre-tax sale price and the gross margin. When vente_prix_ht is false, the
        /// value in puvttc_ultraMaskedEdit is divided by the TVA factor. When it is true, the
        /// margin is taken directly from that value.
        /// </summary>
        private void CalculPUVHT()
        {
            try
            {

                if (!societe_parametres.FormParamsDivers.vente_prix_ht)
                {
                    // Both a selected TVA code and a non-blank price are needed; without them, the
                    // pre-tax price is cleared below.
                    if (code_tva_comboBox.SelectedItem != null && puvttc_ultraMaskedEdit.Text.Trim().Length > 0)
                    {


                        decimal tva = 1;
                        // A TVA whose label contains "np", in any case, keeps the factor at 1, so
                        // the pre-tax price equals the entered price.
                        if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            tva = 1;

                        }
                        else
                        {
                            // Otherwise the factor is 1 + rate/100. For example, a rate of 20
                            // gives 1.20, and a price of 12.00 then gives 12.00 / 1.20 = 10.00.
                            tva = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                        }
                        decimal puht = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) / tva, 2, MidpointRounding.AwayFromZero);
                        puvhtultraMaskedEdit1.Value = puht;

                        if (pump_ultraLabel.Text.Trim().Length > 0)
                        {
                            // Margin is the pre-tax price minus pump rounded to cents. For
                            // example, 10.00 − 7.456 becomes 10.00 − 7.46 = 2.54. When pump is
                            // empty, the margin is left as it was.
                            decimal mrgbrut = puht - Math.Round(Convert.ToDecimal(pump_ultraLabel.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                            marge_brute_ultraMaskedEdit1.Value = mrgbrut;
                        }
                    }
                    else
                    {
                        // The pre-tax price is cleared here, but the margin keeps its previous
                        // value.
                        puvhtultraMaskedEdit1.Value = null;
                    }

                }
                else
                {
                    if (pump_ultraLabel.Text.Trim().Length > 0 && puvttc_ultraMaskedEdit.Text.Trim().Length > 0)
                    {

                        // In this mode no tax is removed: the margin is the editor value minus
                        // pump rounded to cents, and it is computed only when both fields are
                        // non-blank.
                        decimal mrgbrut = Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) - Math.Round(Convert.ToDecimal(pump_ultraLabel.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                        marge_brute_ultraMaskedEdit1.Value = mrgbrut;
                    }

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Adds lib as a new meuble_specifique entry and selects it in specifiquecomboBox1. It does
        /// nothing when Class_parametres._actif is false.
        /// </summary>
        private void CreerSpecifique(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The max lookup and the insert run in one transaction, and the command has to be
                // enlisted in that transaction before it executes.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // ChargerUtilCour is called with the current user id on the same connection and
                // transaction, before any data change.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				// The next id is max(ms_id) + 1, with 0 standing in for an empty table, so the
				// first entry gets id 1.
				bd.Cmd.CommandText = "select case when max(ms_id) is null then 0 else max(ms_id) end from meuble_specifique";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				// The insert lists no columns, so it relies on the table having an id column
				// followed by a label column, in that order.
				bd.Cmd.CommandText = "insert into meuble_specifique values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				// Refilling the DataSet table after the commit lets the combo box find the new id
				// it is set to on the next line.
				this.meuble_specifiqueTableAdapter.Fill(this.dataSet_meuble.meuble_specifique);
                specifiquecomboBox1.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                // On a database error, the transaction is rolled back only while it is still tied
                // to a connection, and then the error is logged. Other exceptions are logged
                // without an explicit rollback.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // Closes the connection on every path, including after the earlier closes in the
                // try and catch blocks.
                bd.Cmd.Connection.Close();
            }



        }
        /// <summary>
        /// Follows the CreerSpecifique pattern for meuble_procede_mise_oeuvre: the new mpmo_id is
        /// the max plus one, and the new row is selected in procedecomboBox2.
        /// </summary>
        private void CreerProcede(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				bd.Cmd.CommandText = "select case when max(mpmo_id) is null then 0 else max(mpmo_id) end from meuble_procede_mise_oeuvre";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				bd.Cmd.CommandText = "insert into meuble_procede_mise_oeuvre values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				// The refill must come after the commit, otherwise the new procedure is not in the
				// DataSet when procedecomboBox2 is set.
				this.meuble_procede_mise_oeuvreTableAdapter.Fill(this.dataSet_meuble.meuble_procede_mise_oeuvre);
                procedecomboBox2.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Follows the CreerSpecifique pattern for meuble_nature_finition: ids come from
        /// max(mnf_id) + 1, and natureFinitioncomboBox3 receives the new value.
        /// </summary>
        private void CreerNatureFinition(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				bd.Cmd.CommandText = "select case when max(mnf_id) is null then 0 else max(mnf_id) end from meuble_nature_finition";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				bd.Cmd.CommandText = "insert into meuble_nature_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				this.meuble_nature_finitionTableAdapter.Fill(this.dataSet_meuble.meuble_nature_finition);
                this.natureFinitioncomboBox3.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                // Rollback applies only to database errors while the transaction is still bound;
                // the connection is then closed and the error logged.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Follows the CreerSpecifique pattern for meuble_textile: ids come from max(mt_id) + 1,
        /// and textilecomboBox4 receives the new value.
        /// </summary>
        private void CreerTextile(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				bd.Cmd.CommandText = "select case when max(mt_id) is null then 0 else max(mt_id) end from meuble_textile";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				bd.Cmd.CommandText = "insert into meuble_textile values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				// Reloads meuble_textile so textilecomboBox4 lists the entry just committed.
				this.meuble_textileTableAdapter.Fill(this.dataSet_meuble.meuble_textile);
                this.textilecomboBox4.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Follows the CreerSpecifique pattern for meuble_cuir_animal: ids come from max(mca_id) +
        /// 1, and cuirAnimalcomboBox5 receives the new value.
        /// </summary>
        private void CreerAnimal(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				bd.Cmd.CommandText = "select case when max(mca_id) is null then 0 else max(mca_id) end from meuble_cuir_animal";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				bd.Cmd.CommandText = "insert into meuble_cuir_animal values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				// Reloads meuble_cuir_animal before the selection, so the new id is found in the
				// combo box list.
				this.meuble_cuir_animalTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_animal);
                this.cuirAnimalcomboBox5.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Follows the CreerSpecifique pattern for meuble_cuir_etat_surface: ids come from
        /// max(mces_id) + 1, and cuirEtatSurfacecomboBox6 receives the new value.
        /// </summary>
        private void CreerEtatSurface(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				bd.Cmd.CommandText = "select case when max(mces_id) is null then 0 else max(mces_id) end from meuble_cuir_etat_surface";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				bd.Cmd.CommandText = "insert into meuble_cuir_etat_surface values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				// Reloads meuble_cuir_etat_surface after the commit so the new entry can be
				// selected.
				this.meuble_cuir_etat_surfaceTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_etat_surface);
                this.cuirEtatSurfacecomboBox6.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Follows the CreerSpecifique pattern for meuble_cuir_type_finition: ids come from
        /// max(mctf_id) + 1, and cuirTypeFinitioncomboBox7 receives the new value.
        /// </summary>
        private void CreerTypeFinition(string lib)
        {
            if (!Class_parametres._actif)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int sp = 0;
				bd.Cmd.CommandText = "select case when max(mctf_id) is null then 0 else max(mctf_id) end from meuble_cuir_type_finition";
                sp = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                sp++;
                bd.AjouterParam("@id", sp);
                bd.AjouterParam("@lib", lib);
				bd.Cmd.CommandText = "insert into meuble_cuir_type_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

				this.meuble_cuir_type_finitionTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_type_finition);
                // Selecting sp works only because the table was refilled on the line above.
                cuirTypeFinitioncomboBox7.SelectedValue = sp;
            }
            catch (DbException bf)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bf.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
