/*
 * Loads a saved quote from the devis and elem_devis tables into the sale grid of the till form, so
 * it can be edited, duplicated or invoiced. It also provides the lookups that fill the active grid
 * row from a typed reference, a clothing code or a spare-part search. Those lookups read article
 * data through ClassArticle and cached datasets, then write art_id, Libelle, PU, Référence, ref_id
 * and Qté on vente_ultraGrid.ActiveRow and move the focus onward. The methods share form state:
 * _devis, _devis_id, num_cli, cli, appel_client, remiseExpres and mess_tab. Every method catches
 * its exceptions and hands them to ClassErreur.Erreur with the current company name and
 * Program.maj, so callers never see them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using Infragistics.Shared;
using BraleZo.GestionCommerciale.stocks.piece_detachees;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.GestionCommerciale.garage;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        /// <summary>
        /// Reads the header and the lines of quote devis_id and rebuilds one grid row per line. If
        /// the quote exists, it shows a success message and then opens the form modally, so the
        /// call blocks until the form closes. If not, it reports the id and disposes the form
        /// without showing it. With facturer true and dupliquer false, the sale switches to credit
        /// or cash mode depending on the quote's client.
        /// </summary>
        public void Charger_devis(int devis_id, bool dupliquer, bool facturer)
        {
            try
            {

                // Only editing or duplicating a quote changes the title, hides and disables the
                // toolbar and sets _devis. Invoicing leaves all three as they were.
                if (!facturer)
                {
                    if (dupliquer)
                    {
                        titre_ultraLabel1.Text = "DUPLICATION DEVIS";
                    }
                    else
                    {
                        titre_ultraLabel1.Text = "MODIFICATION DEVIS";
                    }
                    
                    toolStrip1.Visible = false;
                    toolStrip1.Enabled = false;
                    _devis = true;
                   
                    
                }
                appel_client = false;
                if (dupliquer)
                {
                    // Duplicating clears _devis_id to 0, so the loaded lines are no longer tied to
                    // the source quote id. The devis_id argument is still used below to read that
                    // source.
                    _devis_id = 0;
                }
                else
                {
                    _devis_id = devis_id;
                }
                // One ClassBD object serves both queries. The @id parameter is added once and only
                // CommandText changes, so the second query reuses it. The same object is later
                // passed to ClassArticle for each priced line.
                ClassBD bdComptaEcriture = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                bdComptaEcriture.AjouterParam("@id", devis_id);
                bdComptaEcriture.Cmd.CommandText = "select * from devis  where dev_id=@id";
                bdComptaEcriture.DataAdapter.SelectCommand = bdComptaEcriture.Cmd;

                bdComptaEcriture.DataAdapter.Fill(dt);
                // Lines are read in ed_ligne order so the grid keeps the quote's line order.
                bdComptaEcriture.Cmd.CommandText = "select * from elem_devis where ed_devis=@id order by ed_ligne asc";
                bdComptaEcriture.DataAdapter.SelectCommand = bdComptaEcriture.Cmd;

                bdComptaEcriture.DataAdapter.Fill(dt2);
                // Only the first header row is used. When no row is found, control goes to the
                // "not found" branch.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    // The second background colour coul_devis marks the grid visually as holding a
                    // quote.
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    ultraLabel2.Text = "DEVIS :";


                    // When duplicating, the header's id, name and client are not copied onto the
                    // form. A blank dev_cli leaves num_cli at whatever value the form already
                    // held.
                    if (!dupliquer)
                    {
                        cli_solde_ultraLabel.Text = dr["dev_id"].ToString();
                        cli_ultraLabel.Text = dr["dev_nom"].ToString();
                        if (dr["dev_cli"].ToString().Trim() != "")
                        {
                            num_cli = Convert.ToInt32(dr["dev_cli"]);
                        }

                        if (facturer)
                        {
                            // A client number above zero loads that client's credit record into
                            // cli and switches to credit mode. Zero or less switches to cash mode.
                            if (num_cli > 0)
                            {
                                cli = new Class_client_credit(num_cli, null);
                                Vcredit();
                            }
                            else
                            {
                                Vcomptant();
                            }
                        }
                    }
                    int li = 0;
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        li += 1;
                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["ligne"].Value = li;
                        row.Cells["art_id"].Value = dr2["ed_art"];

                        #region ref_id
                        // With a blank ed_ref, the reference shown is the first ref_article row of
                        // the article. Otherwise it is the row matching both the article and
                        // ra_id. If there is no match, [0] throws, the catch logs it and the form
                        // is never shown.
                        if (dr2["ed_ref"].ToString().Trim() == "")
                        {
                            row.Cells["ref_id"].Value = null;
                            row.Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + dr2["ed_art"].ToString())[0]["ra_ref"];
                        }
                        else
                        {

                            row.Cells["ref_id"].Value = dr2["ed_ref"];
                            row.Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + dr2["ed_art"].ToString() + " and ra_id=" + dr2["ed_ref"].ToString())[0]["ra_ref"];
                        }
                        #endregion
                        // The stored HT and TVA amounts are added, for example 100 + 20 = 120. The
                        // sum feeds PU on comment lines and Montant on every line.
                        decimal PUHT = Convert.ToDecimal(dr2["ed_ht"]) + Convert.ToDecimal(dr2["ed_tva"]);

                        #region charger libelle qte PU

                        decimal qte = Convert.ToDecimal(dr2["ed_qte"]);


                        row.Cells["Libelle"].Value = dr2["ed_libelle"];
                        // A zero quantity marks a text-only line, tagged "comm", whose PU is the
                        // stored amount. Other lines take PU from the article's current art_puvttc
                        // rather than from the quote.
                        if (qte == 0)
                        {
                            row.Cells["PU"].Value = PUHT;
                            row.Tag = "comm";
                        }
                        else
                        {
                            ClassArticle art1 = new ClassArticle(Convert.ToInt32(dr2["ed_art"]), false, bdComptaEcriture);
                            row.Cells["PU"].Value = art1.art_puvttc;

                        }
                        // Whole quantities are shown as integers: 3.000 is displayed as 3, while
                        // 2.5 stays decimal.
                        if (Math.Round(qte, 0) == qte) { row.Cells["Qté"].Value = (int)qte; } else { row.Cells["Qté"].Value = qte; }



                        // Montant keeps the stored amount from the quote and is not recomputed
                        // from PU and Qté here.
                        row.Cells["Montant"].Value = PUHT;

                        #endregion
                    }
                    // A blank row is appended after the loaded lines so the user can keep entering
                    // items.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    MessageBox.Show("Chargement effectué avec succès");
                    ShowDialog();
                }
                else
                {
                    MessageBox.Show("Devis n° " + devis_id.ToString() + " non trouvé !");
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Toggles quote mode. Turning it on sets the grid colour and _devis and shows "DEVIS" in
        /// the balance label. Turning it off clears _devis and reapplies cash or credit mode,
        /// depending on comptant.
        /// </summary>
        void Vdevis()
        {
            try
            {


                if (!_devis)
                {
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    _devis = true;
                    cli_solde_ultraLabel.Text = "DEVIS";
                }
                else
                {
                    _devis = false;
                    if (comptant) { Vcomptant(); } else { Vcredit(); }

                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Fills the active row from the reference typed in its Référence cell, with single quotes
        /// doubled for the search filter. A direct match keeps the typed text in r. Otherwise the
        /// search dialog opens, and cancelling it leaves art_id at 0, so nothing changes. The
        /// follow-up depends on the article type and ends with Prix2 and a move to the next cell.
        /// </summary>
        void ChercherArtLib()
        {
            try
            {
                int art_id = 0;
                string r ="";
                if (rechl.RechercherArticle(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''")))
                {

                    r = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''");
                    art_id = rechl.art_id;
                }
                else
                {
                    if (rechl.ShowDialog() == DialogResult.OK)
                    {
                        art_id = rechl.art_id;
                    }
                }
                    if (art_id > 0)
                {

                        ClassArticle art1 = new ClassArticle(art_id, true, null);

                    // A directly matched reference keeps the typed text. A reference picked in the
                    // dialog is replaced by the article's ref0.
                    if (r != "")
                    {
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = r;

                    }
                    else
                    {
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art1.ref0;
                    }

                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art1.art_id;
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art1.art_libelle;
                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art1._art_stk_tot;

                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art1.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    // For type "A" with Class_params.ARDP on, Form_km is opened with the highest
                    // ardp_num recorded for this article in prop_ARDP, or with 1 if there is none.
                    // Only an OK result writes frm._km into num_ardp.
                    if (art1.art_type.ToString().ToUpper() == "A" && Class_params.ARDP)
                    {

                        Form_km frm = null;
                        int art = art_id;
                        if (rechl.dataset3.prop_ARDP.Select("ardp_art=" + art.ToString(), "ardp_num desc").Length == 0)
                        {
                            frm = new Form_km(1);

                        }
                        else
                        {
                            frm = new Form_km(Convert.ToInt16(rechl.dataset3.prop_ARDP.Select("ardp_art=" + art.ToString(), "ardp_num desc")[0]["ardp_num"]));

                        }

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = frm._km;
                        }



                    }
                    else if (art1.art_type.ToString().ToUpper() == "C")
                    {
                        // For type "C", a false result from PompePompiste returns at once. The row
                        // keeps the values just written, and both Prix2 and the focus move are
                        // skipped.
                        if (!PompePompiste()) { return; }
                        if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0)
                        {
                            // Montant is overwritten with PU only when it already holds text.
                            // Montant is then made editable.
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value;
                        }
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                        // remiseExpres is true only while Remise is being activated. mess_tab
                        // collects the tags "tab2", "tab3" and "tab4" to record which branch sent
                        // a TAB.
                        remiseExpres = true;
                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                        remiseExpres = false;
                        mess_tab += "tab2 ";
                        appel_client = false;
                        // appel_client is false only around the SendKeys.Send call. SendKeys.Send
                        // queues the keystroke, which is processed after this handler returns.
                        SendKeys.Send("{TAB}");
                        appel_client = true;
                        vente_ultraGrid.PerformAction(UltraGridAction.NextCellByTab);
                    }
                    else
                    {
                        // Other types send a single TAB unless ajout_ligne_auto is set. The
                        // exception is an article with art_code_gestion "N" and a zero price,
                        // which gets the editable-Montant sequence instead and sets montantSaisi,
                        // so no extra TAB is sent.
                        bool montantSaisi = false;
                        if (art1.art_code_gestion.ToUpper().Trim() == "N")
                        {

                            if (art1.art_puvttc.ToString().ToUpper().Trim() == "" || art1.art_puvttc == 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;

                                mess_tab += "tab3 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.NextCellByTab);
                                montantSaisi = true;
                            }
                        }


                        if (!montantSaisi && !ajout_ligne_auto) { mess_tab += "tab4 "; appel_client = false; SendKeys.Send("{TAB}"); appel_client = true; }
                    }
                    // Prix2 receives the art_id just written into the row. The focus then moves on
                    // through NextCellByTab before any queued TAB is processed.
                    Prix2(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()));
                    vente_ultraGrid.Focus();
                    vente_ultraGrid.PerformAction(UltraGridAction.NextCellByTab);
                    
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Price for article art. It takes the latest prix_vente row dated strictly before
        /// _fin_caisse, or the article's art_puvttc when there is none. When a client is set, a
        /// price for the client's type in prix_art_type_client overrides both. Example: with prices
        /// 10 on day 1 and 12 on day 5, and _fin_caisse on day 5, the result is 10. On error it
        /// logs and returns 0.
        /// </summary>
        decimal Calcul_prix_art(int art)
        {
            decimal r;
            r = 0;
            try
            {
                    ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    db.AjouterParam("@art", art);
                    db.AjouterParam("@date", _fin_caisse);
                    db.Cmd.CommandText = "select pv_ttc,pv_date_application from prix_vente where pv_art=@art and ( pv_date_application<@date ) order by pv_date_application desc";
                    DataTable dt = new DataTable();
                    db.DataAdapter.SelectCommand = db.Cmd;
                    db.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        r = Convert.ToDecimal(dt.Rows[0]["pv_ttc"]);
                    }
                    else
                    {
                        r = new ClassArticle(art, false, db).art_puvttc;

                    }
                if (cli != null)
                {
                    // FillByTypeArt refills the form-level DataSet_clients table, so its contents
                    // change on each call.
                    prix_art_type_clientTableAdapter.FillByTypeArt(DataSet_clients.prix_art_type_client, cli.cc_type, art);
                    if (DataSet_clients.prix_art_type_client.Rows.Count > 0)
                    {
                        r = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ttc"]);
                    }
                }
                return r;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }



        }

        /// <summary>
        /// Fills the active row for article art_id. Articles whose type is not "V" are written
        /// directly with ref0, ref_id 0 and quantity 1. Type "V" opens the colour and size chooser.
        /// On OK, the chosen reference, ra_id and descriptions are used; on cancel, Retour_grille
        /// returns the cursor to the ligne cell.
        /// </summary>
        void Cherche_coul(int art_id)
        {
            try
            {
                ClassArticle art1 = new ClassArticle(art_id, null);
                string libelle = art1.art_libelle;
                if (art1.art_type != "V")
                {
                    string libelle2 = libelle;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle2;
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art1.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art1.ref0;
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                    SendKeys.Send("{TAB}");
                }
                else
                {
                    using (Form_choix_couleur frm = new Form_choix_couleur(art_id, libelle, true))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            string coul_libelle = frm._coul_libelle;
                            string taille_libelle = frm._taille_libelle;

                            // The label is the article label, colour and size joined by spaces,
                            // for example "POLO" + "BLEU" + "M" gives "POLO BLEU M".
                            string libelle2 = libelle + " " + coul_libelle + " " + taille_libelle;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle2;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = art1.art_puvttc;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = frm._ra_ref;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = frm._ra_id;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            Retour_grille();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Moves the active cell back to the ligne column of the active row. With no active row the
        /// access throws, and the error is logged.
        /// </summary>
        void Retour_grille()
        {
            try
            {
                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Looks up a clothing code in three stages. First, exactly one prop_ref_vetement row with
        /// that ra_ref fills the row directly, taking colour and size from that row. Next, exactly
        /// one recherche_vet_ref_model row with that rv_ref goes through Cherche_coul. Otherwise
        /// rech_vet opens with the typed text prefilled. Zero or several matches in a stage both
        /// fall through to the next stage.
        /// </summary>
        void Chercher_code_vet()
        {
            try
            {
                string ref_art = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Trim();
                string ref_filtre = ref_art.Replace("'", "''");
                if (rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + ref_filtre + "'").Length == 1)
                {
                    DataRow dr = rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + ref_filtre + "'")[0];
                    int art_id = Convert.ToInt32(dr["ra_art"]);
                    ClassArticle art1 = new ClassArticle(art_id, false, null);

                    string libelle = art1.art_libelle;
                    if (art1.art_type != "V")
                    {
                        string libelle2 = libelle;
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle2;

                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = art1.art_puvttc;

                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art1.ref0;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        // For type "V", the colour and size come from the matched reference row,
                        // and the typed reference (trimmed, not escaped) is kept with that row's
                        // ra_id.
                        string coul_libelle = dr["coul_libelle"].ToString();
                        string taille_libelle = dr["taille_libelle"].ToString();

                        string libelle2 = libelle + " " + coul_libelle + " " + taille_libelle;
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle2;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = art1.art_puvttc;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = ref_art;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = dr["ra_id"];
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    string filtre = "rv_ref='" + ref_filtre + "'";


                    if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select(filtre).Length == 1)
                    {
                        int art_id = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select(filtre)[0]["art_id"]);
                        Cherche_coul(art_id);
                    }
                    else
                    {
                        rech_vet.rech_ultraTextEditor.Text = ref_art;


                        if (rech_vet.ShowDialog() == DialogResult.OK)
                        {
                            int art_id = rech_vet._art_id;

                            Cherche_coul(art_id);
                        }
                        else
                        {
                            Retour_grille();
                        }
                    }
                }
                // A label containing "VARIABLE", in any case, tags the row "var". It also makes
                // the Libelle column editable for the whole band, not just for this row.
                if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE")) { vente_ultraGrid.ActiveRow.Tag = "var"; vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit; }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Opens the spare-part search. On OK, the reference, label and price come from the rech
        /// dataset tables, not from rech_piece, using the first ref_article row of the article. On
        /// cancel, the cursor returns to the ligne cell.
        /// </summary>
        void Chercher_piece_datachee()
        {
            try
            {
                if (rech_piece.ShowDialog() == DialogResult.OK)
                {
                    int art_id = rech_piece._art_id;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    vente_ultraGrid.Focus();
                    // The focus moves one cell before the queued TAB is processed, with
                    // appel_client cleared only around the Send call.
                    vente_ultraGrid.PerformAction(UltraGridAction.NextCellByTab);

                    appel_client = false;
                    SendKeys.Send("{TAB}");
                    appel_client = true;

                }
                else { vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"]; }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Each call opens a new non-modal instance of the blacklist form.
        /// </summary>
        void Affiche_liste_noire()
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_liste_noire frm = new BraleZo.ComptaPaye.COMPTA.Form_liste_noire();
                frm.Show();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #region GARAGE

        /// <summary>
        /// Opens a repair order form for the current till and sub-till, only when the garage
        /// toolbar button is enabled. The form is shown only if it is not already disposed after
        /// construction. It joins this form's MDI parent when there is one.
        /// </summary>
        void Garage()
        {
            try
            {
                if (gar_toolStripButton1.Enabled)
                {

                    Form_ordre_reparation frm = new Form_ordre_reparation(this.caisse, sous_caisse);
                    if (!frm.IsDisposed)
                    {
                        if (MdiParent != null) { frm.MdiParent = MdiParent; }
                        frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        /// <summary>
        /// Returns the name entered in Form_demande_nom on OK. It returns an empty string on cancel
        /// or on error.
        /// </summary>
        string Demander_nom()
        {
            string nom = "";
            try
            {
                Form_demande_nom frm = new Form_demande_nom(true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    nom = frm._nom;
                }
                return nom;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return nom;
            }
        }
        /// <summary>
        /// Opens the sales index form modally for the current till and sub-till. The method returns
        /// once that form is closed.
        /// </summary>
        void IndiceDeVente()
        {
            try
            {
                ventes.FormIndiceDeVente fm = new ventes.FormIndiceDeVente(this.caisse, sous_caisse);
                fm.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
