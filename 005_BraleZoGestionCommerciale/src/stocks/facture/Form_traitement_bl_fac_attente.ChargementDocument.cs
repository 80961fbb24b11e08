/*
 * Loads a supplier document into the form's grid, either from a scan run through the extraction
 * step or from a pending record stored in the bl_fac_attente and elem_bl_fac_attente tables. Both
 * loaders follow the same path. They fill the header controls, then add one data-source row per
 * document line and resolve its reference to an article, expanding pack articles to their element
 * article and quantity. A second pass over the grid rows then derives quantities, colours missing
 * values, computes margins and TTC, and finally totals. The calc_prix flag is held false while
 * rows are built, and the id field stops a second document from being loaded over one still open.
 */
using System;
using System.Data;
using System.IO;

using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Data.Odbc;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.Outils;
using System.Diagnostics;
using Infragistics.Win.UltraWinTabbedMdi;
using BraleZo.RecupErreur;
using Infragistics.Win;
using BraleZo.GestionFacture.Class;
using static BraleZo.GestionFacture.Class.Extraction;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_traitement_bl_fac_attente : Form
    {
        /// <summary>
        /// Fills the form from the DocumentExtrait produced by the extraction. Unlike ChargerDoc,
        /// it adds rows to ultraDataSource1 without first deleting the existing grid rows. Every
        /// error is passed to ClassErreur.Erreur, and the rest of the load is then skipped.
        /// </summary>
        private void ChargerDocExtrait(DocumentExtrait doc)
        {
            try
            {
                // A document without a date leaves whatever date the editor already shows.
                if (doc.DateDoc.HasValue)
                {
                    date_ultraDateTimeEditor1.DateTime = doc.DateDoc.Value;
                }

                // The document path is kept in the pathDoc field, and the view button is shown
                // only when that path is not blank.
                pathDoc = doc.PathDoc;
               if(pathDoc.Trim().Length > 0)
                {
                    visu_doc_button1.Visible = true;
                }
                else
                {
                    visu_doc_button1.Visible = false;
                }
                AfficherBoutons();
                fourn_ultraTextEditor1.Text = doc.FournisseurLib.Trim();
                // The extracted supplier label is matched against lfm_modele in the link table,
                // and the first match's lfm_fourn selects the supplier combo. Single quotes are
                // doubled because DataTable.Select uses string literals in quotes. With no match,
                // the combo keeps its current value, and the reference lookup below depends on
                // that selection.
                if(dt_lien_fourn_modele.Select("lfm_modele='" + doc.FournisseurLib.Trim().Replace("'", "''") + "'").Length > 0)
                {
                    fourn_comboBox.SelectedValue = Convert.ToInt32(dt_lien_fourn_modele.Select("lfm_modele='" + doc.FournisseurLib.Trim().Replace("'", "''") + "'")[0]["lfm_fourn"]);
                   
                }
                ht_saisi_ultraMaskedEdit1.Value = doc.TotalHt;
                tva_ultraMaskedEdit1.Value = doc.TotalTva;
                // Only the last four characters of the invoice number are kept, so "FA-000157"
                // becomes "0157". Numbers of four characters or fewer are kept whole.
                string s = doc.NumFac;
                if(s.Length > 4)
                {
                    s = s.Substring(s.Length - 4, 4);
                }
                ref_ultraTextEditor.Text = s;
                // calc_prix stays false while the rows are built and is set back to true only once
                // every row is filled, just before the totals are computed.
                calc_prix = false;
                foreach (Article rw in doc.ListeArticles)
                {
                    // Each extracted article adds one new row to the grid's data source. The row's
                    // cells are filled from the article and, when a catalogue article is found,
                    // from that article.
                    UltraDataRow new_rw = this.ultraDataSource1.Rows.Add();



                    new_rw["REF"] = rw.reference;
                    new_rw["DESIGNATION_DOC"] = rw.libelle;
                    bool ttc_seul = false;
                    // When the line has no HT amount but montant_tva is non-zero, that amount is
                    // stored as the TTC line total and HT and TVA stay blank. For example, HT 0
                    // and montant_tva 12.00 give TTC 12.00. The second pass later derives HT from
                    // that TTC.
                    if (rw.montant_ht.ToString().Trim() == "" || rw.montant_ht == 0M)
                    {
                        if (rw.montant_tva.ToString().Trim().Length > 0 && rw.montant_tva != 0M)
                        {
                            new_rw["TTC"] = rw.montant_tva;
                            ttc_seul = true;
                        }

                    }

                    if (!ttc_seul)
                    {
                        new_rw["HT"] = rw.montant_ht;
                        new_rw["TVA"] = rw.montant_tva;
                    }
                   
                    // The ecotax is copied for every line, whether or not an article is found.
                    new_rw["ECOTAXE"] = rw.montant_eco;
                    // idx stays 0 when the reference is blank or matches nothing. The article
                    // block below is then skipped, so ID stays blank and the designation is
                    // coloured as not found.
                    int idx = 0;
                    if (new_rw["REF"].ToString().Trim().Length > 0)
                    {

                        // The supplier's own reference table is tried first, and only when a
                        // supplier is selected. Otherwise the general article reference table is
                        // used. Single quotes in the reference are doubled for the filter.
                        if (this.fourn_comboBox.SelectedItem != null && dt_ref_fourn != null && dt_ref_fourn.Rows.Count > 0 && this.dt_ref_fourn.Select("rf_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'").Length > 0)
                        {


                            // Only the first row with this reference is used, so any duplicate
                            // reference rows are ignored.
                            idx = Convert.ToInt32(dt_ref_fourn.Select("rf_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'")[0]["rf_art"]);




                        }
                        else
                        {

                            if (this.dt_ref.Select("ra_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'").Length > 0)
                            {
                                idx = Convert.ToInt32(dt_ref.Select("ra_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'")[0]["ra_art"]);
                            }
                        }



                    }
                    // The article is loaded only when a positive article id was resolved.
                    if (idx > 0)
                    {

                        // mult stays 0 unless a pack is expanded, and 0 means the multiplier comes
                        // from the article's purchase settings further down.
                        int mult = 0;
                        ClassArticle new_art = new ClassArticle(idx, this._calc_stock);
                        // A pack ("P") is replaced by its element article from dt_lots. The first
                        // row whose el_lot is the pack id gives the element id (el_art) and the
                        // count per pack (el_qte). For example, pack 500 with el_art 42 and el_qte
                        // 6 yields ID 42 and MULT_ART 6. When no element row exists, a message is
                        // shown and the pack itself stays on the row.
                        if (new_art.art_type == "P")
                        {
                            if (this.dt_lots.Select("el_lot=" + idx.ToString()).Length > 0)
                            {
                                int id_elem = Convert.ToInt32(this.dt_lots.Select("el_lot=" + idx.ToString())[0]["el_art"]);
                                mult = Convert.ToInt32(this.dt_lots.Select("el_lot=" + idx.ToString())[0]["el_qte"]);
                                idx = id_elem;

                                new_art = new ClassArticle(idx, this._calc_stock);
                            }
                            else
                            {
                                MessageBox.Show(" Article " + new_art.libelle_complet + " de type pack mais pas d'élément trouvé...\n" +
                                    "Veuillez vérifier la fiche.");
                            }
                        }






                        // From here on, idx is the element id for an expanded pack, so ID,
                        // designation and prices describe the element, not the pack.
                        new_rw["ID"] = idx;
                        new_rw["type"] = new_art.art_type;
                        new_rw["gestion"] = new_art.art_code_gestion;
                        new_rw["DESIGNATION_ART"] = new_art.libelle_complet;
                        new_rw["PU_ART"] = new_art.art_puaht;
                        new_rw["PUMP_ART"] = new_art.art_pruht;
                        // The multiplier is chosen in this order: the pack quantity, then achatQté
                        // if it is non-zero, then art_unite_commande if it is positive, and
                        // otherwise 1.
                        if (mult > 0)
                        {
                            new_rw["MULT_ART"] = mult;
                        }
                        else
                        {
                            if (new_art.achatQté == 0)
                            {
                                if (new_art.art_unite_commande > 0)
                                {
                                    new_rw["MULT_ART"] = new_art.art_unite_commande;
                                }
                                else
                                {
                                    new_rw["MULT_ART"] = 1;
                                }

                            }
                            else
                            {
                                new_rw["MULT_ART"] = new_art.achatQté;
                            }
                        }



                        new_rw["CODE_TVA_ART"] = new_art.art_tva;
                        // TVA is computed only when the document gave none (blank or zero), when
                        // the document type is not index 2 (mapped from "I" when loading a stored
                        // record), and when HT is filled. A TTC-only line therefore gets no TVA
                        // here.
                        if (new_rw["TVA"].ToString().Trim().Length == 0 || Convert.ToDecimal(new_rw["TVA"].ToString()) == 0M)
                        {

                            if (this.doc_type_comboBox1.SelectedIndex != 2)
                            {
                                //traitement tva
                                if (new_rw["HT"].ToString().Trim().Length > 0)
                                {
                                    decimal tx = 0M;
                                    // The rate comes from the first dt_tva row for the article's
                                    // TVA code, so that code has to exist in dt_tva. Otherwise
                                    // indexing the empty Select result throws and the load stops
                                    // in the catch block.
                                    tx = Convert.ToDecimal(this.dt_tva.Select("tva_id=" + new_rw["CODE_TVA_ART"].ToString().Trim())[0]["tva_taux"]);
                                    // The rate is a percentage, rounded to cents with halves away
                                    // from zero. For example, HT 100.00 at rate 20 gives 20.00,
                                    // and HT 0.50 at 5.5 gives 0.0275, which rounds to 0.03.
                                    decimal tot_tva = Math.Round(Convert.ToDecimal(new_rw["HT"]) * tx / 100M, 2, MidpointRounding.AwayFromZero);
                                    new_rw["TVA"] = tot_tva;
                                }
                            }

                        }
                        // The current and the new selling price both start at the article's
                        // selling price including tax.
                        new_rw["PuvTTC"] = new_art.art_puvttc;
                        new_rw["PuvTTC nvo"] = new_art.art_puvttc;
                        // Stock is filled only when stock calculation is on. CalculQte reads the
                        // same flag to fill the new stock.
                        if (_calc_stock)
                        {
                            new_rw["Stock"] = new_art._art_stk_tot;
                        }

                    }
                    // The document quantity is stored for every line, even when no article was
                    // found.
                    new_rw["QTE DOC"] = rw.quantite;

                }






                // The second pass walks the grid rows after all data rows exist. It first derives
                // any missing HT and then the quantity, because the checks that follow read both.
                foreach (UltraGridRow ugr in this.ultraGrid.Rows)
                {
                    // A row counts as having only a TTC amount when HT and TVA are both blank or
                    // zero and TTC has text. HT is then derived from TTC by CalculHTDepuisTTC.
                    if (ugr.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["HT"].Text) == 0M)
                    {
                        if (ugr.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["TVA"].Text) == 0M)
                        {
                            if (ugr.Cells["TTC"].Text.Trim().Length > 0)
                            {

                                CalculHTDepuisTTC(ugr);

                            }

                        }

                    }
                    // QTE is set before the final fallback below, because that fallback multiplies
                    // PU_ART by QTE.
                    CalculQte(ugr);


                    // Any cell left blank (article id, document quantity, HT, TVA) is painted with
                    // coul_art_non_trouve so the user can see what still needs entering.
                    if (ugr.Cells["ID"].Text.Trim().Length == 0)
                    {
                        ugr.Cells["DESIGNATION_ART"].Appearance.BackColor = this.coul_art_non_trouve;

                    }
                    if (ugr.Cells["QTE DOC"].Text.Trim().Length == 0)
                    {
                        ugr.Cells["QTE DOC"].Appearance.BackColor = this.coul_art_non_trouve;

                    }
                    if (ugr.Cells["HT"].Text.Trim().Length == 0)
                    {

                        ugr.Cells["HT"].Appearance.BackColor = this.coul_art_non_trouve;


                    }
                    if (ugr.Cells["TVA"].Text.Trim().Length == 0)
                    {

                        ugr.Cells["TVA"].Appearance.BackColor = this.coul_art_non_trouve;

                    }
                    CalculCoeffMargeAvant(ugr);
                    CalculTTC(ugr);

                    // Both update flags are set for every loaded row.
                    ugr.Cells["maj PU"].Value = true;
                    ugr.Cells["maj_mult"].Value = true;
                    // The last fallback applies when HT, TVA and TTC are all blank or zero but the
                    // article price and quantity are known. HT is then the catalogue price times
                    // the quantity, for example 2.50 × 12 = 30.00. This runs after CalculTTC, so
                    // TTC is not recomputed from this HT here.
                    if (ugr.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["HT"].Text) == 0M)
                    {
                        if (ugr.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["TVA"].Text) == 0M)
                        {
                            if (ugr.Cells["TTC"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["TTC"].Text) == 0M)
                            {

                                if (ugr.Cells["PU_ART"].Text.Trim().Length > 0 && ugr.Cells["QTE"].Text.Trim().Length > 0)
                                {
                                    ugr.Cells["HT"].Value = Convert.ToDecimal(ugr.Cells["PU_ART"].Text) * Convert.ToDecimal(ugr.Cells["QTE"].Text);
                                }



                            }
                        }
                    }

                }
                // The flag is restored before CalculerTotaux, so the totals are computed with
                // calc_prix true.
                calc_prix = true;


                CalculerTotaux();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Scans a new document and loads its extraction. When a document is already open (id &gt;
        /// 0), the user must agree to cancel it, and ResetForm clears it first. Answering No
        /// returns inside the try block, so the finally block still runs DebloquerControles.
        /// </summary>
        private async Task SCAN()
        {
            try
            {

                if (id > 0)
                {
                    MessageBox.Show("Un document est deja en cours de traitement. Vous ne pouvez pas en charger un nouveau " +
                        "avant de finir le traitement de l'autre ou l'avoir annulé...");
                    if (MessageBox.Show("Voulez vous annuler le document en cours de traitement", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    ResetForm();

                }
                string path = "";
                // The repdefaut file holds the last folder path. Line-break pairs are stripped,
                // including the one EcrireRep adds with WriteLine. If the file is missing,
                // FormScan gets an empty path.
                if (System.IO.File.Exists(repdefaut))
                {
                    path = File.ReadAllText(repdefaut);
                    path = path.Replace("\n\r", "").Replace("\r\n", "");

                }

                FormScan fs = new FormScan(path);
                // Nothing further happens unless the scan dialog closes with OK.
                if (fs.ShowDialog() == DialogResult.OK)
                {

                    string s_file_out = fs.PathSortie;
                    // The output file is opened through the shell with Process.Start, so it is
                    // shown in the program associated with its type.
                    System.Diagnostics.Process.Start(s_file_out);
                    // Controls are blocked before the long extraction. The finally block unblocks
                    // them whether extraction succeeds, returns null or throws.
                    BloquerCOntroles();
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The extraction's static parameters (company, user id and login, workstation,
                    // database connection) are set before the Extraction instance is created and
                    // run.
                    BraleZo.GestionFacture.Class.Params.SetParams(Class_societe._id, Class_user._id, Class_user._login, Class_params.num_poste, _bd);
                    BraleZo.GestionFacture.Class.Extraction extract = new BraleZo.GestionFacture.Class.Extraction();
                    // The extraction is awaited, so the form stays responsive. The toolbar and
                    // drag-and-drop remain disabled until the finally block runs.
                    await extract.LancerExtraction(s_file_out);
                    // A null DocExtrait means nothing was extracted. The user is told and the grid
                    // is not touched.
                    if(extract.DocExtrait != null)
                    {
                        ChargerDocExtrait(extract.DocExtrait); 
                    }
                    else
                    {
                        MessageBox.Show("probleme chargement du document dans GestionFacture");

                    }
                   
                    
                    
                }





            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
            finally
            {
                DebloquerControles();

            }


        }

        /// <summary>
        /// Overwrites the repdefaut file with the given folder path. Line-break pairs are removed
        /// first, and WriteLine then adds one trailing line break, which SCAN strips again when it
        /// reads the file. Write errors are logged instead of thrown.
        /// </summary>
        private void EcrireRep(string rep)
        {
            try
            {

                using (StreamWriter sw = System.IO.File.CreateText(this.repdefaut))
                {
                    rep = rep.Replace("\n\r", "").Replace("\r\n", "");
                    sw.WriteLine(rep);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Puts the form in its busy state: a wait cursor for the whole application, the processing
        /// panel shown, the toolbar disabled and file drops refused. DebloquerControles reverses
        /// each of these steps.
        /// </summary>
        private void BloquerCOntroles()
        {
            try
            {
                Application.UseWaitCursor = true;
                Cursor.Current = Cursors.WaitCursor;
                traitement_panel1.Show();
                toolStrip1.Enabled = false;
                this.AllowDrop = false;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }

      

        /// <summary>
        /// Undoes BloquerCOntroles. It also enables ultraGroupBox5, which the blocking step does
        /// not disable, so that group box ends up enabled after every scan.
        /// </summary>
        private void DebloquerControles()
        {
            try
            {
                traitement_panel1.Hide();
                toolStrip1.Enabled = true;
                this.ultraGroupBox5.Enabled = true;
                this.AllowDrop = true;
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Rebuilds the menu of pending documents from bl_fac_attente. A record is pending while
        /// bfa_enregistrement is null, and the records are listed in id order. The menu items are
        /// cleared each time, but the button is only ever made visible here. With no pending rows
        /// it keeps whatever visibility it had.
        /// </summary>
        private void ChargerDocsAttente()
        {
            try
            {
                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                _bd.Cmd.CommandText = "select bfa_id,bfa_fournisseur,bfa_fournisseur_libelle,bfa_date,bfa_total_ht, " +
                    " bfa_total_tva,bfa_doc,bfa_util,bfa_ref_fac,bfa_enregistrement,bfa_remarque from bl_fac_attente where bfa_enregistrement is null  " +
                    "order by bfa_id asc ";


                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                // A fresh dt_docs table replaces the previous one on each call, so the field
                // always reflects the latest query.
                this.dt_docs = new DataTable();
                _bd.DataAdapter.Fill(dt_docs);
                this.entrees_non_valid_toolStripDropDownButton1.DropDownItems.Clear();

                if (dt_docs.Rows.Count > 0)
                {
                    entrees_non_valid_toolStripDropDownButton1.Visible = true;

                    foreach (DataRow rw in dt_docs.Rows)
                    {
                        // Each label summarises the record's id, supplier, date, document type, HT
                        // total and reference. A blank date is shown as "non trouvée".
                        string lib = "id : " + rw["bfa_id"].ToString().Trim() + " ; fournisseur : " + rw["bfa_fournisseur_libelle"].ToString().Trim();
                        if (rw["bfa_date"].ToString().Trim().Length > 0)
                        {
                            // The date is reparsed from its string form and shown in the current
                            // culture's short date format.
                            lib += " ; date : " + Convert.ToDateTime(rw["bfa_date"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            lib += " ; date : non trouvée " + "";
                        }
                        lib += " ; type doc : " + rw["bfa_doc"] + " ; HT : " + rw["bfa_total_ht"] + " ; ref fac : " + rw["bfa_ref_fac"] + "";


                        entrees_non_valid_toolStripDropDownButton1.DropDownItems.Add(lib, null, Fac_non_valid_toolStripMenuItem1_Click);
                        // The item just added is the last in the collection. Its Tag stores bfa_id
                        // as text, which the click handler converts back to the id.
                        entrees_non_valid_toolStripDropDownButton1.DropDownItems[entrees_non_valid_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = rw["bfa_id"].ToString();

                    }
                }


            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Loads the chosen pending document, unless a document is already open. The id field is
        /// set before ChargerDoc runs and stays set even when the record turns out to be missing.
        /// </summary>
        private void Fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {

                if (id > 0)
                {
                    MessageBox.Show("Vous avez un document déjà en cours de traitement, vous ne pouvez en charger un nouveau...");
                    return;
                }


                id = Convert.ToInt32(((ToolStripItem)sender).Tag);
                ChargerDoc();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads pending document id into the form. It clears the grid, checks for a stored image,
        /// fills the header from bl_fac_attente and the lines from elem_bl_fac_attente, then runs
        /// the same per-row pass as ChargerDocExtrait.
        /// </summary>
        private void ChargerDoc()
        {
            try
            {

                // Rows are deleted from the front until none remain. The false argument suppresses
                // the grid's delete confirmation prompt.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }


                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                //Chargement image
                _bd.AjouterParam("@id", id);
                _bd.Cmd.CommandText = "select ida_id,ida_image from image_doc_attente where ida_id=@id";

                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                this.dtimage = new DataTable();
                _bd.DataAdapter.Fill(dtimage);
                // The view button depends only on whether an image row exists for this id.
                if (this.dtimage.Rows.Count > 0)
                {
                    visu_doc_button1.Visible = true;

                }
                else
                {
                    visu_doc_button1.Visible = false;
                }



                _bd.Cmd.CommandText = "select * from bl_fac_attente where bfa_id=@id";

                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                DataTable dt = new DataTable();
                _bd.DataAdapter.Fill(dt);
                // A missing record stops the load after the grid has been cleared. The id field
                // keeps its value.
                if(dt.Rows.Count == 0)
                {
                    MessageBox.Show("Problème dans la sélection du document...document id=" + id.ToString() + " non trouvé");
                    return;
                }
                AfficherBoutons();

                DataRow rw_doc = dt.Rows[0];
                if (rw_doc["bfa_doc"].ToString() == "F")
                {
                    this.doc_type_comboBox1.SelectedIndex = 0;
                }
                else
                {
                    if (rw_doc["bfa_doc"].ToString() == "B")
                    {
                        this.doc_type_comboBox1.SelectedIndex = 1;
                    }
                    else
                    {
                        if (rw_doc["bfa_doc"].ToString() == "I")
                        {
                            this.doc_type_comboBox1.SelectedIndex = 2;
                        }
                        else
                        {
                            if (rw_doc["bfa_doc"].ToString() == "A")
                            {
                                this.doc_type_comboBox1.SelectedIndex = 3;
                            }
                        }

                    }

                }
                fourn_ultraTextEditor1.Text = rw_doc["bfa_fournisseur_libelle"].ToString().Trim();
                // A stored supplier id takes precedence. The label lookup in the link table is
                // used only when that id is blank.
                if (rw_doc["bfa_fournisseur"].ToString().Trim().Length > 0)
                {

                    fourn_comboBox.SelectedValue = Convert.ToInt32(rw_doc["bfa_fournisseur"]);

                }
                else
                {
                    if (dt_lien_fourn_modele.Select("lfm_modele='" + rw_doc["bfa_fournisseur_libelle"].ToString().Trim().Replace("'", "''") + "'").Length > 0)
                    {

                        fourn_comboBox.SelectedValue = Convert.ToInt32(dt_lien_fourn_modele.Select("lfm_modele='" + rw_doc["bfa_fournisseur_libelle"].ToString().Trim().Replace("'", "''") + "'")[0]["lfm_fourn"]);
                    }
                }

                if (rw_doc["bfa_date"].ToString().Trim().Length > 0)
                {
                    // Only the date part is kept, so any stored time of day is dropped.
                    this.date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(rw_doc["bfa_date"]).Date;


                }
                if (rw_doc["bfa_total_ht"].ToString().Trim().Length > 0)
                {
                    ht_saisi_ultraMaskedEdit1.Value = Convert.ToDecimal(rw_doc["bfa_total_ht"]);


                }
                if (rw_doc["bfa_total_tva"].ToString().Trim().Length > 0)
                {
                    tva_ultraMaskedEdit1.Value = Convert.ToDecimal(rw_doc["bfa_total_tva"]);


                }
                // The stored reference is cut to its last four characters in the same way as an
                // extracted invoice number.
                if (rw_doc["bfa_ref_fac"].ToString().Trim().Length > 0)
                {
                    string reff_doc = rw_doc["bfa_ref_fac"].ToString().Trim();
                    if (reff_doc.Length > 4)
                    {
                        reff_doc = reff_doc.Substring(reff_doc.Length - 4, 4);
                    }
                    ref_ultraTextEditor.Text = reff_doc;


                }

                // Lines are read in ebfa_ligne order, so grid rows keep the document's line order.
                _bd.Cmd.CommandText = "select * from elem_bl_fac_attente where ebfa_blfac=@id order by ebfa_ligne asc";

                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                DataTable dte = new DataTable();
                _bd.DataAdapter.Fill(dte);



                calc_prix = false;
                foreach (DataRow rw in dte.Rows)
                {

                    UltraDataRow new_rw = this.ultraDataSource1.Rows.Add();


                    new_rw["REF"] = rw["ebfa_ref"];
                    new_rw["DESIGNATION_DOC"] = rw["ebfa_libelle"];
                    bool ttc_seul = false;
                    // Same rule as for extracted lines: with a zero or blank HT and a non-zero
                    // ebfa_tva, that amount becomes the TTC total.
                    if (rw["ebfa_ht"].ToString().Trim() == "" || Convert.ToDecimal(rw["ebfa_ht"]) == 0M)
                    {
                        if (rw["ebfa_tva"].ToString().Trim().Length > 0 && Convert.ToDecimal(rw["ebfa_tva"]) != 0M)
                        {
                            new_rw["TTC"] = rw["ebfa_tva"];
                            ttc_seul = true;
                        }

                    }

                    if (!ttc_seul)
                    {
                        new_rw["HT"] = rw["ebfa_ht"];
                        new_rw["TVA"] = rw["ebfa_tva"];
                    }
                   
                    new_rw["ECOTAXE"] = rw["ebfa_ecotaxe"];
                    int id_art = 0;
                    // An article id already stored on the line is used directly. Only when it is
                    // blank is the reference looked up, first in the supplier table and then in
                    // the general table.
                    if (rw["ebfa_art"].ToString().Trim().Length > 0)
                    {
                        id_art = Convert.ToInt32(rw["ebfa_art"]);
                    }
                    else
                    {
                        if (new_rw["REF"].ToString().Trim().Length > 0)
                        {

                            if (this.fourn_comboBox.SelectedItem != null && dt_ref_fourn != null && dt_ref_fourn.Rows.Count > 0 && this.dt_ref_fourn.Select("rf_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'").Length > 0)
                            {


                                id_art = Convert.ToInt32(dt_ref_fourn.Select("rf_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'")[0]["rf_art"]);


                            }
                            else
                            {

                                if (this.dt_ref.Select("ra_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'").Length > 0)
                                {
                                    id_art = Convert.ToInt32(dt_ref.Select("ra_ref='" + new_rw["REF"].ToString().Replace("'", "''") + "'")[0]["ra_art"]);
                                }
                            }
                        }

                    }


                    if (id_art > 0)
                    {

                        int mult = 0;
                        // Here the article is loaded with the already open connection _bd, unlike
                        // the extraction path, which does not pass one.
                        ClassArticle new_art = new ClassArticle(id_art, this._calc_stock, _bd);
                        // Pack expansion uses the same rule as for extracted lines: the first
                        // dt_lots row gives the element article and the multiplier.
                        if(new_art.art_type == "P")
                        {
                            if (this.dt_lots.Select("el_lot=" + id_art.ToString()).Length > 0)
                            {
                                int id_elem = Convert.ToInt32(this.dt_lots.Select("el_lot=" + id_art.ToString())[0]["el_art"]);
                                mult = Convert.ToInt32(this.dt_lots.Select("el_lot=" + id_art.ToString())[0]["el_qte"]);
                                id_art = id_elem;

                                new_art = new ClassArticle(id_art, this._calc_stock, _bd);
                            }
                            else
                            {
                                MessageBox.Show(" Article " + new_art.libelle_complet + " de type pack mais pas d'élément trouvé...\n" +
                                    "Veuillez vérifier la fiche.");
                            }
                        }
                        
                        new_rw["ID"] = id_art;
                        new_rw["type"] = new_art.art_type;
                        new_rw["gestion"] = new_art.art_code_gestion;
                        new_rw["DESIGNATION_ART"] = new_art.libelle_complet;
                        new_rw["PU_ART"] = new_art.art_puaht;
                        new_rw["PUMP_ART"] = new_art.art_pruht;
                        // The same multiplier priority applies: pack quantity, then achatQté, then
                        // a positive order unit, and otherwise 1.
                        if (mult > 0)
                        {
                            new_rw["MULT_ART"] = mult;
                        }
                        else
                        {
                            if (new_art.achatQté == 0)
                            {
                                if(new_art.art_unite_commande > 0)
                                {
                                    new_rw["MULT_ART"] = new_art.art_unite_commande;
                                }
                                else
                                {
                                    new_rw["MULT_ART"] = 1;
                                }
                                
                            }
                            else
                            {
                                new_rw["MULT_ART"] = new_art.achatQté;
                            }
                        }
                        
                        

                        new_rw["CODE_TVA_ART"] = new_art.art_tva;
                        // TVA is computed at the article's rate only when it is missing, the type
                        // is not index 2 and HT is known. It is rounded to cents with halves away
                        // from zero.
                        if (new_rw["TVA"].ToString().Trim().Length == 0 || Convert.ToDecimal(new_rw["TVA"].ToString()) == 0M)
                        {

                            if(this.doc_type_comboBox1.SelectedIndex != 2)
                            {
                                //traitement tva
                                if (new_rw["HT"].ToString().Trim().Length > 0)
                                {
                                    decimal tx = 0M;
                                    tx = Convert.ToDecimal(this.dt_tva.Select("tva_id=" + new_rw["CODE_TVA_ART"].ToString().Trim())[0]["tva_taux"]);
                                    decimal tot_tva = Math.Round(Convert.ToDecimal(new_rw["HT"]) * tx / 100M, 2, MidpointRounding.AwayFromZero);
                                    new_rw["TVA"] = tot_tva;
                                }
                            }
                            
                        }
                        new_rw["PuvTTC"] = new_art.art_puvttc;
                        new_rw["PuvTTC nvo"] = new_art.art_puvttc;
                        if (_calc_stock)
                        {
                            new_rw["Stock"] = new_art._art_stk_tot;
                        }

                    }
                    new_rw["QTE DOC"] = rw["ebfa_qte"];
                   
                }




                // The second pass is identical to the extraction path: HT from TTC, quantity,
                // colouring, margin and TTC, update flags, then the PU_ART × QTE fallback.
                foreach (UltraGridRow ugr in this.ultraGrid.Rows)
                {
                    if (ugr.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["HT"].Text) == 0M)
                    {
                        if (ugr.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["TVA"].Text) == 0M)
                        {
                            if (ugr.Cells["TTC"].Text.Trim().Length > 0)
                            {

                                CalculHTDepuisTTC(ugr);

                            }

                        }

                    }
                    CalculQte(ugr);


                    if (ugr.Cells["ID"].Text.Trim().Length == 0)
                    {
                        ugr.Cells["DESIGNATION_ART"].Appearance.BackColor = this.coul_art_non_trouve;

                    }
                    if (ugr.Cells["QTE DOC"].Text.Trim().Length == 0)
                    {
                        ugr.Cells["QTE DOC"].Appearance.BackColor = this.coul_art_non_trouve;

                    }
                    if (ugr.Cells["HT"].Text.Trim().Length == 0)
                    {

                        ugr.Cells["HT"].Appearance.BackColor = this.coul_art_non_trouve;


                    }
                    if (ugr.Cells["TVA"].Text.Trim().Length == 0)
                    {

                        ugr.Cells["TVA"].Appearance.BackColor = this.coul_art_non_trouve;

                    }
                    CalculCoeffMargeAvant(ugr);
                    CalculTTC(ugr);

                    ugr.Cells["maj PU"].Value = true;
                    ugr.Cells["maj_mult"].Value = true;
                    if (ugr.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["HT"].Text) == 0M)
                    {
                        if (ugr.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["TVA"].Text) == 0M)
                        {
                            if (ugr.Cells["TTC"].Text.Trim().Length == 0 || Convert.ToDecimal(ugr.Cells["TTC"].Text) == 0M)
                            {

                                if (ugr.Cells["PU_ART"].Text.Trim().Length > 0 && ugr.Cells["QTE"].Text.Trim().Length > 0)
                                {
                                    ugr.Cells["HT"].Value = Convert.ToDecimal(ugr.Cells["PU_ART"].Text) * Convert.ToDecimal(ugr.Cells["QTE"].Text);
                                }



                            }
                        }
                    }

                }
                // calc_prix is restored only after every row has been completed, so CalculerTotaux
                // sees the final values.
                calc_prix = true;


                CalculerTotaux();









            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Sets QTE to the document quantity times MULT_ART, with 1 as the multiplier when it is
        /// blank. For example, 4 packs × 6 gives 24. With stock calculation on and a known stock,
        /// Stock nvo is the stock plus this quantity. A blank document quantity leaves QTE
        /// unchanged.
        /// </summary>
        private void CalculQte(UltraGridRow rw)
        {
            try
            {
                if(rw.Cells["QTE DOC"].Text.Trim().Length > 0)
                {
                    int mult = 1;
                    if(rw.Cells["MULT_ART"].Text.Trim().Length > 0)
                    {
                        mult = Convert.ToInt32(rw.Cells["MULT_ART"].Text);
                    }
                    decimal qte = Convert.ToDecimal(rw.Cells["QTE DOC"].Text)*mult;
                    rw.Cells["QTE"].Value = qte;
                    if(_calc_stock && rw.Cells["Stock"].Text.Trim().Length > 0)
                    {
                        rw.Cells["Stock nvo"].Value = qte + Convert.ToDecimal(rw.Cells["Stock"].Text);
                    }
                }
            }
            catch(Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Fills PU_CALC as HT divided by QTE, rounded to 3 places with halves away from zero. For
        /// example, 10.00 / 3 gives 3.333. Articles whose gestion code is "N" are skipped, and a
        /// blank or zero QTE leaves PU_CALC as it was.
        /// </summary>
        private void CalculPU(UltraGridRow rw)
        {
            try
            {
                if(rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                {
                    return;
                }
                if (rw.Cells["HT"].Text.Trim().Length > 0)
                {
                    decimal ht = Convert.ToDecimal(rw.Cells["HT"].Text);
                    if (rw.Cells["QTE"].Text.Trim().Length > 0 && Convert.ToDecimal(rw.Cells["QTE"].Text) != 0M)
                    {
                        decimal pu = Math.Round(ht / Convert.ToDecimal(rw.Cells["QTE"].Text), 3, MidpointRounding.AwayFromZero);
                        rw.Cells["PU_CALC"].Value = pu;
                    }
                }
                
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        /// <summary>
        /// Compares the computed unit price with the catalogue price and with PUMP_ART, then
        /// recomputes the margin after the change. Nothing runs unless the calc field (separate
        /// from calc_prix) is true. A blank PU_CALC clears both variation cells.
        /// </summary>
        private void Calculer_depuis_pu_calc(UltraGridRow rw)
        {
            if (calc)
            {
                try
                {
                    if(rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                    {
                        return;
                    }
                    if (rw.Cells["PU_CALC"].Text.Trim().Length > 0)
                    {
                        decimal pu = Convert.ToDecimal(rw.Cells["PU_CALC"].Text.Trim());
                        if (rw.Cells["PU_ART"].Text.Trim().Length > 0)
                        {
                            decimal pu_art = Convert.ToDecimal(rw.Cells["PU_ART"].Text.Trim());
                            // Percentage change from the catalogue purchase price, rounded to 2
                            // places. Example: pu 11.50 and pu_art 10.00 give (1.50 * 100) / 10 =
                            // 15.00. A pu_art of zero leaves the cell empty.
                            if (pu_art != 0M)
                            {
                                decimal dif_pu = Math.Round((pu - pu_art) * 100M / pu_art, 2, MidpointRounding.AwayFromZero);
                                rw.Cells["dif_pu"].Value = dif_pu;
                            }
                            else
                            {
                                rw.Cells["dif_pu"].Value = null;
                            }
                        }
                        // The same percentage is computed against PUMP_ART. For example, pu 11.50
                        // against 12.50 gives -8.00, and a zero PUMP_ART clears the cell.
                        if (rw.Cells["PUMP_ART"].Text.Trim().Length > 0)
                        {
                            decimal pump_art = Convert.ToDecimal(rw.Cells["PUMP_ART"].Text.Trim());
                            if (pump_art != 0M)
                            {
                                decimal dif_pump = Math.Round((pu - pump_art) * 100M / pump_art, 2, MidpointRounding.AwayFromZero);
                                rw.Cells["dif_pump"].Value = dif_pump;
                            }
                            else
                            {
                                rw.Cells["dif_pump"].Value = null;
                            }
                        }
                        // The margin after the change is recomputed only when a computed unit
                        // price exists.
                        CalculCoeffMargeApres(rw);
                    }
                    else
                    {
                        rw.Cells["dif_pu"].Value = null;
                        rw.Cells["dif_pump"].Value = null;
                    }

                }
                catch (Exception er)
                {
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

                }

            }
        }
        /// <summary>
        /// Applies TraiterCouleurVar to the two variation cells, first the one against the
        /// catalogue price and then the one against PUMP_ART.
        /// </summary>
        private void Colorer_variation(UltraGridRow rw)
        {
            try
            {
                TraiterCouleurVar(rw.Cells["dif_pu"]);
                TraiterCouleurVar(rw.Cells["dif_pump"]);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }

    }
}
