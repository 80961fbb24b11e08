/*
 * Manages label templates and label printing for this form. Creating, modifying and deleting a
 * template are each gated by the "ua_etiquettes_modele" right. Printing copies the on-screen
 * design controls into a preview form, or into one form per grid row for a printer the user picks.
 * Promotions are loaded for a date window into ultraDataSource2 and into the shared dtelem_promo
 * table, which ChargerTabelauPromo then filters to refill ultraGrid1, so ChargerPromos must run
 * first. The numeric editors at the end rescale the label panel and logo through the shared coeff
 * factor.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.article.etiquettes;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Zen.Barcode;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks the right, sets nvo to true, then asks for a template name through
        /// Form_demande_lib. The dialog is prefilled with the current combobox text, and only an OK
        /// result passes the entered name (_lib) to Enregistrer.
        /// </summary>
        private void Nouveau()
        {
            try
            {
                // A false right shows a message and returns before nvo or any dialog is touched.
                if (!Convert.ToBoolean(Utilisateur.Class_user.tab_droits["ua_etiquettes_modele"]))
                {
                    System.Windows.Forms.MessageBox.Show("Vous n'avez pas accès à la création de modele d'étiquette!");
                    return;
                }
                // nvo is set before the dialog opens, so it stays true even when the user cancels.
                nvo = true;
                Form_demande_lib _fdl = new Form_demande_lib(modele_comboBox1.Text.Trim(),"CREATION NOUVEAU MODELE");
                if (_fdl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Enregistrer(_fdl._lib);
                }
            }
            catch (Exception exc)
            {
                // Like every catch block in this file, the full exception text goes to
                // ClassErreur.Erreur, tagged with the current company name and Program.maj, and
                // nothing is rethrown.
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Same flow as Nouveau but sets nvo to false, unless no template is selected, in which
        /// case it turns into a creation.
        /// </summary>
        private void Modifier()
        {
            try
            {
                if (!Convert.ToBoolean(Utilisateur.Class_user.tab_droits["ua_etiquettes_modele"]))
                {
                    System.Windows.Forms.MessageBox.Show("Vous n'avez pas accès à la modification de modele d'étiquette!");
                    return;
                }
                // SelectedItem is null when the combobox text matches no list entry. The user is
                // told, and Nouveau runs, which checks the right again and sets nvo to true.
                if (modele_comboBox1.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show("Pas de modèle sélectionné ! Création d'un nouveau !");
                    Nouveau();
                }
                else
                {
                    nvo = false;
                    // The dialog starts from the trimmed combobox text, so an unchanged OK saves
                    // under the existing name.
                    Form_demande_lib _fdl = new Form_demande_lib(modele_comboBox1.Text.Trim(), "MODIFICATION MODELE EXISTANT");
                    if (_fdl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Enregistrer(_fdl._lib);
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes the selected template from etiq_model_meuble and etiq_model inside one
        /// transaction, after a right check and a Yes/No confirmation, then calls RazModeles.
        /// </summary>
        private void SupprimerModele()
        {
            // Built before the try block so that catch and finally can reach its connection and
            // transaction.
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                       Class_var.Get_instance());
            try
            {
                if (!Convert.ToBoolean(Utilisateur.Class_user.tab_droits["ua_etiquettes_modele"]))
                {
                    System.Windows.Forms.MessageBox.Show("Vous n'avez pas accès à la suppression de modele d'étiquette!");
                    return;
                }
                if (modele_comboBox1.SelectedItem != null)
                {
                    // Any answer but Yes leaves the database untouched, and finally still closes
                    // the connection.
                    if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le modele : "+modele_comboBox1.Text+" ?","SUPPRESSION",System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
                    {
                        // SelectedValue is converted to Int32 once, and both DELETE statements
                        // below reuse this same @id parameter.
                        _bd.AjouterParam("@id", Convert.ToInt32(modele_comboBox1.SelectedValue));
                        _bd.Cmd.Connection.Open();
                        // The transaction is attached to the command, so both deletes commit
                        // together or are rolled back together in the catch block.
                        _bd.Trans = _bd.Cmd.Connection.BeginTransaction();
                        _bd.Cmd.Transaction = _bd.Trans;
                        // Runs on the same command and transaction as the deletes, with the
                        // current user's id.
                        ClassBD.ChargerUtilCour(_bd, Utilisateur.Class_user._id);

                        // The rows keyed by emm_id are removed before the etiq_model row with the
                        // same id.
                        _bd.Cmd.CommandText = "delete from etiq_model_meuble where emm_id=@id";
                        _bd.Cmd.ExecuteNonQuery();

                        _bd.Cmd.CommandText = "delete from etiq_model where em_id=@id";
                        _bd.Cmd.ExecuteNonQuery();

                        // Commit happens before the success message, so RazModeles runs only after
                        // both deletes are durable.
                        _bd.Trans.Commit();
                        _bd.Cmd.Connection.Close();
                        System.Windows.Forms.MessageBox.Show("Supression effectuée avec succès");
                        RazModeles();
                    }
                    


                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez sélectionner un modèle pour le supprimer !");
                }
            }
            catch (Exception exc)
            {
                // Trans is tested for null because the exception may come before BeginTransaction,
                // for example from the rights lookup or from opening the connection.
                if (_bd.Trans != null)
                    _bd.Trans.Rollback();
                _bd.Cmd.Connection.Close();
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs on every path, including the early return for a missing right, a declined
                // confirmation and no selection.
                _bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prepares the design area and opens FormEditEtiquettes over the grid. With show set to
        /// true the preview stays open for the user; with false it prints at once and is disposed.
        /// The toolbar button and Ctrl+P both pass true.
        /// </summary>
        public void Imprimer(bool show)
        {
            
            try
            {
                // Copies the promotion text into its label first, so the preview shows what is
                // currently typed.
                promo_label1.Text = promo_texte_ultraTextEditor1.Text;
                // UpdateData commits a cell still being edited, so that edit is included in the
                // row count and the printed values.
                ultraGrid1.UpdateData();
                // An empty grid stops here with a message, before any design control is changed.
                if (ultraGrid1.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Aucune étiquette à imprimer !");
                }
                else
                {
                    // In landscape mode, a panel wider than 1000 pixels also loses its border. In
                    // portrait the border is never changed here.
                    bool _paysage = false;
                    if (paysage_ultraCheckEditor1.Checked)
                    {
                        _paysage = true;
                        if (etiq_panel1.Width > 1000)
                        {
                            etiq_panel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        }
                    }

                    // Each checkbox can only switch its label on. An unchecked box leaves the
                    // label as it already was, so a label made visible by an earlier print stays
                    // visible.
                    if (id_ultraCheckEditor5.Checked)
                    {
                        id_label1.Visible = true;
                    }

                    if (tva_afficher_ultraCheckEditor1.Checked)
                    {
                        tva_label1.Visible = true;
                    }
                    if (dim_afficher_ultraCheckEditor3.Checked)
                    {
                        dim_label.Visible = true;
                    }
                    if (mat_afficher_ultraCheckEditor13.Checked)
                    {
                        mat_label.Visible = true;
                    }
                    if (dimapAfficherultraCheckEditor1.Checked)
                    {
                        dimaplabel1.Visible = true;
                    }
                    if (procedeAfficherultraCheckEditor9.Checked)
                    {
                        proclabel1.Visible = true;
                    }
                    if (natureFinitionAfficherultraCheckEditor13.Checked)
                    {
                        natlabel1.Visible = true;
                    }
                    if (textileAfficherultraCheckEditor17.Checked)
                    {
                        textlabel1.Visible = true;
                    }
                    if (cuirAnimalAfficherultraCheckEditor25.Checked)
                    {
                        cAnimlabel1.Visible = true;
                    }
                    if (cuirEtatAfficherultraCheckEditor29.Checked)
                    {
                        cEtatlabel1.Visible = true;
                    }
                    if (cuirTypeAfficherultraCheckEditor33.Checked)
                    {
                        cTypelabel1.Visible = true;
                    }
                    if (styleCopieAfficherultraCheckEditor37.Checked)
                    {
                        stylelabel1.Visible = true;
                    }
                    if (imitationAfficherultraCheckEditor41.Checked)
                    {
                        imitlabel1.Visible = true;
                    }
                    // Refresh repaints the form so the visibility changes are applied before the
                    // controls are handed over.
                    Refresh();
                    // Switches ultraTabControl2 to its second tab (index 1) before the preview is
                    // built.
                    ultraTabControl2.SelectedTab = ultraTabControl2.Tabs[1];
                    // The live controls themselves are passed, not copies, along with the grid,
                    // the landscape flag and four of the checkbox states; the other optional
                    // labels carry their choice only through their Visible property.
                    FormEditEtiquettes _f_edit = new FormEditEtiquettes(ultraGrid1,etiq_panel1,logo_pictureBox1,lib_label1,ref_label1,prix_label1,prixunit_label1,promo_label1,eco_label1,_paysage,id_label1,gar_label1,ecomob_label,dim_label,mat_label, montage_label,tva_label1,id_ultraCheckEditor5.Checked,tva_afficher_ultraCheckEditor1.Checked, dim_afficher_ultraCheckEditor3.Checked,mat_afficher_ultraCheckEditor13.Checked,dimaplabel1,speclabel1,proclabel1,natlabel1,textlabel1,cAnimlabel1,cEtatlabel1,cTypelabel1,stylelabel1,imitlabel1, qr_code_pictureBox1);

                    _f_edit.Show();
                    // Without preview, the form is still shown first, then printed through
                    // Imprimer(false) and disposed right away.
                    if (!show)
                    {
                        _f_edit.Imprimer(false);
                        _f_edit.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Correspond à l'impression pour les imprimantes Brothers QL-700
        /// </summary>
        private void ImprimerBrother()
        {
            // Same preparation as Imprimer. It then prints each grid row through its own
            // FormEditEtiquettesBrotherQL700 instance, sent to the printer chosen in a
            // PrintDialog. Unlike Imprimer, no QR code picture box is passed.
            try
            {
                promo_label1.Text = promo_texte_ultraTextEditor1.Text;
                // Commits any pending cell edit before the rows are read.
                ultraGrid1.UpdateData();
                if (ultraGrid1.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Aucune étiquette à imprimer !");
                }
                else
                {
                    bool _paysage = false;
                    if (paysage_ultraCheckEditor1.Checked)
                    {
                        _paysage = true;
                        if (etiq_panel1.Width > 1000)
                        {
                            etiq_panel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        }
                    }

                    // As in Imprimer, checkboxes only make labels visible and never hide them.
                    if (id_ultraCheckEditor5.Checked)
                    {
                        id_label1.Visible = true;
                    }

                    if (tva_afficher_ultraCheckEditor1.Checked)
                    {
                        tva_label1.Visible = true;
                    }
                    if (dim_afficher_ultraCheckEditor3.Checked)
                    {
                        dim_label.Visible = true;
                    }
                    if (mat_afficher_ultraCheckEditor13.Checked)
                    {
                        mat_label.Visible = true;
                    }
                    if (dimapAfficherultraCheckEditor1.Checked)
                    {
                        dimaplabel1.Visible = true;
                    }
                    if (procedeAfficherultraCheckEditor9.Checked)
                    {
                        proclabel1.Visible = true;
                    }
                    if (natureFinitionAfficherultraCheckEditor13.Checked)
                    {
                        natlabel1.Visible = true;
                    }
                    if (textileAfficherultraCheckEditor17.Checked)
                    {
                        textlabel1.Visible = true;
                    }
                    if (cuirAnimalAfficherultraCheckEditor25.Checked)
                    {
                        cAnimlabel1.Visible = true;
                    }
                    if (cuirEtatAfficherultraCheckEditor29.Checked)
                    {
                        cEtatlabel1.Visible = true;
                    }
                    if (cuirTypeAfficherultraCheckEditor33.Checked)
                    {
                        cTypelabel1.Visible = true;
                    }
                    if (styleCopieAfficherultraCheckEditor37.Checked)
                    {
                        stylelabel1.Visible = true;
                    }
                    if (imitationAfficherultraCheckEditor41.Checked)
                    {
                        imitlabel1.Visible = true;
                    }
                    Refresh();
                    ultraTabControl2.SelectedTab = ultraTabControl2.Tabs[1];

                    //On fait appelle au printdialog
                    System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
                    // A cancelled dialog prints nothing, but the label visibility, border and tab
                    // changes above have already been applied.
                    if(dialog.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                    {
                        // One form per row, each shown, printed and disposed before the next, so 3
                        // grid rows give 3 separate print calls. The printer name comes from the
                        // dialog's PrinterSettings.
                        foreach(UltraGridRow row in ultraGrid1.Rows)
                        {
                            FormEditEtiquettesBrotherQL700 _f_edit_brother = new FormEditEtiquettesBrotherQL700(row, etiq_panel1, logo_pictureBox1, lib_label1, ref_label1,
                                            prix_label1, prixunit_label1, promo_label1, eco_label1, _paysage, id_label1,
                                            gar_label1, ecomob_label, dim_label, mat_label, montage_label, tva_label1,
                                            id_ultraCheckEditor5.Checked, tva_afficher_ultraCheckEditor1.Checked,
                                            dim_afficher_ultraCheckEditor3.Checked, mat_afficher_ultraCheckEditor13.Checked
                                            , dimaplabel1, speclabel1, proclabel1, natlabel1, textlabel1, cAnimlabel1, cEtatlabel1, cTypelabel1, stylelabel1, imitlabel1, dialog.PrinterSettings.PrinterName);
                            _f_edit_brother.Show();
                            _f_edit_brother.Imprimer();
                            _f_edit_brother.Dispose();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Promotions

        /// <summary>
        /// Reads the date window, clears the grid, and lists overlapping promotions in
        /// ultraDataSource2. It then loads every promoted active article into dtelem_promo and
        /// fills the grid with all of them through ChargerTabelauPromo(0).
        /// </summary>
        private void ChargerPromos()
        {
            try
            {
                DateTime _deb = deb_ultraDateTimeEditor2.DateTime.Date;
                DateTime _fin = fin_ultraDateTimeEditor1.DateTime.Date;
                // The end bound becomes the day after the chosen end date, at midnight, so the
                // queries use a half-open window. With both editors on day D, the window runs from
                // D 00:00 to D+1 00:00, and a promotion starting any time on D still matches
                // promo_debut<@fin.
                _fin = _fin.AddDays(1);

                ViderGrille();
                
                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                              Class_var.Get_serveur(), Class_var.Get_instance());

                _bd.AjouterParam("@debut", _deb);
                _bd.AjouterParam("@fin", _fin);

                // Cleared before filling so repeated loads do not pile up promotion rows.
                ultraDataSource2.Rows.Clear();
                // Overlap test: the promotion starts before the window ends and ends on or after
                // the window start. Results are ordered by start date, then by id.
                _bd.Cmd.CommandText =
                    "select * from promotion where promo_debut<@fin and promo_fin>=@debut order by promo_debut,promo_id ";
                DataTable _dt_promo = new DataTable();
                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                _bd.DataAdapter.Fill(_dt_promo);
                foreach(DataRow _drp in _dt_promo.Rows)
                {
                    UltraDataRow _row = ultraDataSource2.Rows.Add();
                    _row["ID"] = _drp["promo_id"];
                    _row["LIBELLE"] = _drp["promo_libelle"];
                    _row["AGENCE"] = _drp["promo_agence"];
                    _row["DEBUT"] = _drp["promo_debut"];
                    _row["FIN"] = _drp["promo_fin"];
                }
                
                
                // The date test sits in the join condition. Articles flagged art_actif='N' are
                // excluded, while a null flag counts as active. The left join keeps articles with
                // no packaging row, whose cond_libelle then reads as "" through DBNull.ToString.
                // An article in two matching promotions yields two rows.
                _bd.Cmd.CommandText = "select * from promotion join elem_promo on promo_id=ep_promo and promo_debut<@fin and promo_fin>=@debut   join article on art_id=ep_art and (art_actif is null or art_actif<>'N')   left join conditionnement on art_conditionnement=cond_id";
                // Replaced on each load and kept in a field, so ChargerTabelauPromo can later
                // filter it by promotion without querying again.
                dtelem_promo = new DataTable();
                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                _bd.DataAdapter.Fill(dtelem_promo);
                
                // Id 0 means no promotion filter, so every loaded element is shown.
                ChargerTabelauPromo(0);
                
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Refills ultraGrid1 from dtelem_promo. A positive id keeps only that promotion's rows; 0
        /// or less keeps all. Rows are sorted by article label and then id, and extra values come
        /// from the in-memory tables dataset, dtPrixAgence, dtTaxeSoda, dtTva and dtMobilier.
        /// dtelem_promo must already be loaded.
        /// </summary>
        private void ChargerTabelauPromo(int id)
        {
            try
            {
                ViderGrille();
                string _filtre = "";
                if (id > 0)
                {
                    _filtre = "promo_id=" + id.ToString();
                }
                // An empty filter string makes DataTable.Select return every row.
                foreach (DataRow r in dtelem_promo.Select(_filtre,"art_libelle ,art_id"))
                {
                    // AddNew appends a grid row. All following writes go through Rows[Rows.Count -
                    // 1], the row just appended.
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    // The first ref_article match for the article gives the reference; an empty
                    // string is written when there is none.
                    if(dataset.ref_article.Select("ra_art="+r["art_id"].ToString()).Length>0)
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = dataset.ref_article.Select("ra_art=" + r["art_id"].ToString())[0]["ra_ref"].ToString();
                    }
                    else
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = "";
                    }
                    
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = r["art_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = r["cond_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = r["art_capacite"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = r["art_unite"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = r["art_puvttc"];
                    // A fixed promotional price takes precedence over a percentage, and a null
                    // value counts as empty. With ep_prix null and ep_pourc 10, only pourc_promo
                    // gets "10" and promo stays unset.
                    if (r["ep_prix"].ToString().Trim() != "")
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = r["ep_prix"].ToString();
                    }
                    else if (r["ep_pourc"].ToString().Trim() != "")
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pourc_promo"].Value = r["ep_pourc"].ToString();
                    }
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = r["art_ecotaxe"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = r["art_id"];

                    // The guarantee cell is written only when a matching row exists, and only the
                    // first match is used.
                    if (dataset.garantie_article.Select("ga_art="+r["art_id"].ToString()).Length>0)
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + r["art_id"].ToString())[0]["ga_garantie"];
                    }

                    // When _ag is non-zero, an agency price found in dtPrixAgence overwrites the
                    // PUVTTC written above. An article without an agency price keeps art_puvttc.
                    if (_ag!=0)
                    {
                        if(dtPrixAgence.Select("pva_art="+r["art_id"].ToString()).Length>0)
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dtPrixAgence.Select("pva_art=" + r["art_id"].ToString())[0]["pva_prix"];
                        }
                    }

                    // The soda tax cell is written only for a non-zero tax. The second lookup uses
                    // the Id cell, which already holds art_id, so it hits the same row.
                    if (dtTaxeSoda.Select("ts_art=" + r["art_id"].ToString()).Length > 0)
                    {
                        decimal _taxe_val = 0;
                        if (Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + r["art_id"].ToString())[0]["ts_taxe"]) != 0)
                        {
                            _taxe_val = Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value)[0]["ts_taxe"]);
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["taxe_soda"].Value = _taxe_val;
                        }
                    }

                    // The tva cell receives the tva_libelle matched by art_tva, and is left unset
                    // when no rate matches.
                    if (dtTva.Select("tva_id=" + r["art_tva"].ToString()).Length >0)
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + r["art_tva"].ToString())[0]["tva_libelle"].ToString();
                    }

                    // Furniture data: ecomobilier is written only when non-zero, while dimensions,
                    // material, assembly and the descriptive columns below are always copied from
                    // the first match, trimmed.
                    if (dtMobilier.Select("m_art=" + r["art_id"].ToString()).Length>0)
                    {
                        decimal _eco_mob_val = 0;
                        if (Convert.ToDecimal(dtMobilier.Select("m_art=" + r["art_id"].ToString())[0]["m_eco_mobilier"]) != 0)
                        {
                            _eco_mob_val = Convert.ToDecimal(dtMobilier.Select("m_art=" + r["art_id"].ToString())[0]["m_eco_mobilier"]);
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecomobilier"].Value = _eco_mob_val;
                        }
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["dimensions"].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0]["m_dimensions"].ToString().Trim();

                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["materiau"].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0]["m_materiau"].ToString().Trim();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["montage"].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0]["m_a_monter_soi_meme"].ToString().Trim();
                        // _col1 serves both as the grid column key and as the dtMobilier column
                        // name, so these grid columns must carry the exact m_ names.
                        string _col1="";
                        _col1 = "m_dimension_apres_transformation";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_specifique";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_procede_mise_oeuvre";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_nature_finition";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_textile";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_cuir_animal";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_cuir_etat_surface";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_cuir_type_finition";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_style_copie";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                        _col1 = "m_imitation";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[_col1].Value = dtMobilier.Select("m_art=" + r["art_id"].ToString())[0][_col1].ToString().Trim();
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        #region evenements

        /// <summary>
        /// Resets products and templates, applies access rights, then runs a product search only if
        /// the search box already holds non-blank text when the form loads.
        /// </summary>
        private void Form_param_etiquette_Load(object sender, System.EventArgs e)
        {
            RazProduits();
            RazModeles();
            DroitsAcces();
            if (prod_recherche_ultraTextEditor1.Text.Trim().Length > 0)
            {
                ChercherProduit();
            }
        }
        
        /// <summary>
        /// Ctrl+P opens the print preview, the same as the print toolbar button.
        /// </summary>
        private void Form_param_etiquette_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control)
            {
                Imprimer(true);
            }
        }

        #endregion

        #region ToolbarManager
        
        /// <summary>
        /// Always prints with a preview, never directly.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }
        
        /// <summary>
        /// Errors raised while clearing the grid are logged rather than propagated to the toolbar.
        /// </summary>
        private void Vider_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ViderGrille();
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Nouveau already catches its own errors, so this handler's catch only adds a second
        /// layer.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Nouveau();
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        /// <summary>
        /// Saves through Modifier, which creates instead when no template is selected.
        /// </summary>
        private void Enrmodif_toostrip_Click(object sender, EventArgs e)
        {
            Modifier();
        }

        /// <summary>
        /// Each selection change reloads the template through ChargerModele.
        /// </summary>
        private void Modele_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChargerModele();
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Panel width is coeff times the editor value, truncated by the int cast. With a coeff of
        /// 4 and a value of 50.6, 202.4 gives 202 pixels, and 50.65 (202.6) also gives 202.
        /// </summary>
        private void Etiq_larg_ultraNumericEditor32_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                etiq_panel1.Width = (int)(coeff * Convert.ToDecimal(etiq_larg_ultraNumericEditor32.Value));
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Height is scaled the same way and also truncated, not rounded.
        /// </summary>
        private void Etiq_hauteur_ultraNumericEditor33_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                etiq_panel1.Height = (int)(coeff * Convert.ToDecimal(etiq_hauteur_ultraNumericEditor33.Value));
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The logo offset is rounded instead of truncated. Math.Round on a decimal rounds halves
        /// to even, so 202.5 gives 202 and 203.5 gives 204.
        /// </summary>
        private void Logo_gauche_ultraNumericEditor26_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                logo_pictureBox1.Left = (int)Math.Round(coeff * Convert.ToDecimal(logo_gauche_ultraNumericEditor26.Value));
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Vertical logo offset, scaled and rounded the same way as the left offset.
        /// </summary>
        private void Logo_haut_ultraNumericEditor27_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                logo_pictureBox1.Top = (int)Math.Round(coeff * Convert.ToDecimal(logo_haut_ultraNumericEditor27.Value));
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
