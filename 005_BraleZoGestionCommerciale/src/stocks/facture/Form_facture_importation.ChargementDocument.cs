/*
 * Loads an imported purchase invoice or credit note into the form's header controls and line grid,
 * checks the header before saving, and appends numbered entry lines. Charger_fac can first reload
 * suppliers, stocks, the invoice with its import data and its lines from the database, then reads
 * the header from the typed dataset gestion_comm. It fills the grid either one row per stored line
 * or by grouping lines per article, depending on whether the detail band is hidden. The init flag
 * is raised during loading and cleared before the blank entry row is added and CalculTotaux runs.
 * Verifier_entete stops at the first failing header rule, focuses that control and returns false;
 * confirmation prompts let the user carry on.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

using BraleZo.Outils;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// CLASS Form_facture_importation.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class Form_facture_importation : Form
    {
        /// <summary>
        /// Fills the form from invoice id_doc. When import is true, the first facture_achat row and
        /// every elem_achat row are used without filtering by id, so the dataset must then hold
        /// only that one document. Any exception is reported through ClassErreur, which can leave
        /// the form partly filled.
        /// </summary>
        private void Charger_fac(int id_doc, bool import)
        {
            try
            {
                // One connection helper built from the global connection settings serves every
                // query below and is also handed to ClassArticle for each line.
                BraleZo.BD.ClassBD bd_local = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // When modif is false nothing is read from the database here, so the invoice and
                // its lines must already be in gestion_comm.
                if (modif)
                {
                    fournisseurTableAdapter.FillBy(gestion_comm.fournisseur);
                    stockTableAdapter.Fill(gestion_comm.stock);
                    // With a single stock on file it is selected automatically; otherwise the
                    // stored stock is applied further down.
                    if (gestion_comm.stock.Rows.Count == 1)
                    {
                        stock_comboBox.SelectedIndex = 0;
                    }
                    // Restricts the bound supplier list to rows that have a fourn_id.
                    fournisseurBindingSource.Filter = "fourn_id is not null";
                    fourn_comboBox.DisplayMember = "pers_nom";
                    fourn_comboBox.SelectedItem = null;
                    doc_ultraGroupBox1.Text = "FACTURE";
                    ref_ultraTextEditor.MaxLength = 4;
                    nvo_toolStripDropDownButton1.Visible = false;
                    entrees_non_valid_toolStripDropDownButton1.Visible = false;
                    sauv_toolStripButton1.Visible = true;
                    bon = false;
                    avoir = false;
                    doc_ultraGroupBox1.Enabled = true;
                    // The @id parameter stays on the shared command and is reused by the line
                    // query and by the date-limit query later on.
                    bd_local.AjouterParam("@id", id_doc);
                    // An inner join, so an invoice without a facture_import row loads no header,
                    // and the Rows[0] read below then throws into the catch.
                    bd_local.Cmd.CommandText = "select * from facture_achat join facture_import on fi_fac=fa_id where fa_id=@id";

                    bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                    // Rows[0] below is the first row of the table, which is this invoice only if
                    // the table held no other rows before the fill.
                    bd_local.DataAdapter.Fill(gestion_comm.facture_achat);

                    bd_local.Cmd.CommandText = "select * from elem_achat where ea_fac=@id";
                    bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                    bd_local.DataAdapter.Fill(gestion_comm.elem_achat);

                    // A blank or null registration number leaves num_enregistrement as it was.
                    if (gestion_comm.facture_achat.Rows[0]["fa_enregistrement"].ToString().Trim().Length > 0)
                    {
                        num_enregistrement = Convert.ToInt32(gestion_comm.facture_achat.Rows[0]["fa_enregistrement"]);
                    }
                }

                init = true;
                // Kept so that Verifier_entete can leave this invoice out of its duplicate search.
                _fac_id = id_doc;
                avoir = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                doc_ultraGroupBox1.Text = "FACTURE";
                DataRow drw;
                if (import)
                {
                    drw = gestion_comm.facture_achat.Select("1=1")[0];
                }
                else
                {
                    drw = gestion_comm.facture_achat.Select("fa_id=" + id_doc.ToString())[0];
                }


                // A fa_doc of "A" marks a credit note: the avoir flag is set and the caption
                // becomes AVOIR; any other value keeps FACTURE.
                if (drw["fa_doc"].ToString() == "A")
                {
                    avoir = true;
                    doc_ultraGroupBox1.Text = "AVOIR";
                }

                // Convert.ToInt32 throws on a null supplier or stock, which sends control to the
                // catch.
                fourn_comboBox.SelectedValue = Convert.ToInt32(drw["fa_fournisseur"]);
                stock_comboBox.SelectedValue = Convert.ToInt32(drw["fa_stock"]);
                date_ultraDateTimeEditor1.Value = Convert.ToDateTime(drw["fa_date_facture"]).Date;
                ref_ultraTextEditor.Text = drw["fa_ref_fac"].ToString();
                monnaie_ultraTextEditor1.Text = drw["fi_monnaie_origine"].ToString();
                mt_origine_ultraMaskedEdit1.Value = Convert.ToDecimal(drw["fi_montant_origine"]);
                taux_change_ultraMaskedEdit1.Value = Convert.ToDecimal(drw["fi_taux_change"]);
                // The exchange rate is also kept in a field because the line loops below convert
                // every amount with it.
                _taux_change = Convert.ToDecimal(drw["fi_taux_change"]);
                // The "N" format uses the current culture's separators with two decimals, so
                // 1234.5 shows as "1,234.50" under an English culture.
                ht_saisi_ultraMaskedEdit1.Text = Convert.ToDecimal(drw["fa_total_ht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                // With the detail band hidden, each stored line with a non-zero quantity becomes
                // its own grid row; otherwise the else branch groups stored lines into one row per
                // article and package.
                if ( vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                  
                    // Lines are read in ea_ligne order, so grid rows follow the stored line
                    // numbers.
                    foreach (DataRow drw1 in gestion_comm.elem_achat.Select(import ? "1=1" : "ea_fac=" + id_doc.ToString(), "ea_ligne"))
                    {
                        // Lines with a zero quantity are not shown at all.
                        if (Convert.ToDecimal(drw1["ea_qte"].ToString()) != 0)
                        {
                            // AddNew appends at the end, so the code below addresses the new row
                            // as Rows[Count - 1].
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // The article is loaded from the database for each line and supplies
                            // its references, label, list price and VAT rate.
                            ClassArticle artic = new ClassArticle(Convert.ToInt32(drw1["ea_art"]), false, bd_local);

                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = drw1["ea_ligne"].ToString();

                            // A stored reference id is resolved in the global ref_article table;
                            // indexing [0] throws if that reference no longer exists for this
                            // article.
                            if (drw1["ea_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_id=" + drw1["ea_ref"].ToString() + " and ra_art=" + drw1["ea_art"].ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ra_id"].Value = drw1["ea_ref"];
                            }
                            else
                            {
                                // For the MIBENIX company type the specific reference and label are
                                // preferred when filled, falling back to the standard ones.
                                if ( BraleZo.ComptaPaye.Class_societe._type_societe == "MIBENIX")
                                {
                                    if (artic.mibenix_ref.Trim().Length > 0)
                                    {
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = artic.mibenix_ref;
                                    }
                                    else
                                    {
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = artic.ref0;
                                    }
                                }
                                else
                                {
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = artic.ref0;
                                }
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = drw1["ea_art"];
                            // The label follows the same rule as the reference: for that company
                            // type the specific label wins when filled, otherwise the full label
                            // is used.
                            if (BraleZo.ComptaPaye.Class_societe._type_societe == "MIBENIX")
                            {
                                if (artic.mibenix_libelle.Trim().Length > 0)
                                {
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = artic.mibenix_libelle;
                                }
                                else
                                {
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = artic.libelle_complet;
                                }
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = artic.libelle_complet;
                            }
                            // PU and TVA come from the article's current values, not from the
                            // stored line.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = artic.art_puaht;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = artic.art_tva;
                            Class_params.data.gestion_comm1.article.Select("art_id=" + drw1["ea_art"].ToString())[0]["art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(drw1["ea_qte"].ToString());
                            // The local amount is kept to five decimals, while the
                            // original-currency amount below is rounded to two.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(drw1["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            // Example: ea_ht 10.004 at a rate of 1.5 gives 15.006, stored as
                            // 15.01.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt_ht_origine"].Value = Math.Round(Convert.ToDecimal(drw1["ea_ht"].ToString()) * _taux_change, 2, MidpointRounding.AwayFromZero);

                            if (Convert.ToDecimal(drw1["ea_qte"].ToString()) != 0)
                            {
                                // The unit price is the line amount over its quantity, e.g. 100 /
                                // 3 = 33.33. The original-currency unit price divides the already
                                // rounded Mt_ht_origine, e.g. 150.00 / 3 = 50.00.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(drw1["ea_ht"].ToString()) / Convert.ToDecimal(drw1["ea_qte"].ToString()), 2, MidpointRounding.AwayFromZero);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["puaorig"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt_ht_origine"].Value) / Convert.ToDecimal(drw1["ea_qte"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            // The VAT amount is copied only when it is present and non-zero. Any
                            // such line ticks the VAT checkbox, and nothing here unticks it.
                            if (drw1["ea_tva"].ToString().Trim().Length > 0 && Convert.ToDecimal(drw1["ea_tva"]) != 0)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["mt_tva"].Value = drw1["ea_tva"];
                                tva_ultraCheckEditor1.Checked = true;
                            }

                            // Ecotaxe and package are optional and are set only when the stored
                            // line has them.
                            if (drw1["ea_ecotaxe"].ToString().Trim() != "")
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ecotaxeunit"].Value = Convert.ToDecimal(drw1["ea_ecotaxe"].ToString());

                            if (drw1["ea_colis"].ToString() != "")
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Colis"].Value = drw1["ea_colis"].ToString();
                        }
                    }

                    // récupérer les dates limites saisies
                    if (Class_params.dateLimite)
                    {
                        // Date limits are stored per document with type 'F', and are matched to
                        // grid rows by article and line number.
                        bd_local.Cmd.CommandText = " select * from achat_date_limite where adl_id_doc=@id_doc and adl_type_doc='F'";
                        // The earlier @id parameter is still attached to the command; this query
                        // only uses @id_doc.
                        bd_local.AjouterParam("@id_doc", id_doc);
                        bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                        DataTable dtDateLimite = new DataTable();
                        bd_local.DataAdapter.Fill(dtDateLimite);

                        // Activating each row first makes it the parent row under which AddNew on
                        // bandDL creates the child rows.
                        foreach (UltraGridRow rowElementLigne in vente_ultraGrid.Rows)
                        {
                            rowElementLigne.Activate();
                            // The filter is built from the cells' display text. Matching limits
                            // are added in ascending date order.
                            foreach (DataRow rowDateLimite in dtDateLimite.Select("adl_art=" + rowElementLigne.Cells["art_id"].Text + " and adl_ligne=" + rowElementLigne.Cells["ligne"].Text, "adl_date asc"))
                            {
                                UltraGridRow rowGridDateLimite = vente_ultraGrid.DisplayLayout.Bands["bandDL"].AddNew();
                                rowGridDateLimite.Cells["adl_qte"].Value = rowDateLimite["adl_qte"];
                                rowGridDateLimite.Cells["adl_date"].Value = rowDateLimite["adl_date"];
                            }
                        }
                    }
                }
                else
                {
                    // count_art and colis_save hold the article and package of the current grid
                    // row. qte_ea gathers the quantity that row will get once the next row starts
                    // or the loop ends.
                    int count_art = 0;
                    int count_row = 0;
                    decimal qte_ea = 0;
                    string colis_save = "";
                    string colis_save_new = "";

                    string filtre_rec = "ea_fac=" + id_doc.ToString();
                    if (import)
                    {
                        filtre_rec = "1=1";
                    }
                    foreach (DataRow row_elem_achat in gestion_comm.elem_achat.Select(filtre_rec, "ea_ligne"))
                    {
                        // A blank package keeps the previous package value, so it never starts a
                        // new row by itself.
                        if (row_elem_achat["ea_colis"].ToString().Trim() != "")
                        {
                            colis_save_new = row_elem_achat["ea_colis"].ToString();
                        }

                        // A new grid row starts when the article or package changes, or when the
                        // line has a non-zero amount. For example, (article 5, HT 100), (article
                        // 5, HT 0), (article 5, HT 0) give one grid row.
                        if (Convert.ToInt32(row_elem_achat["ea_art"]) != count_art
                            || colis_save != colis_save_new
                            || Convert.ToDecimal(row_elem_achat["ea_ht"]) != 0)
                        {
                            colis_save = colis_save_new;
                            count_art = Convert.ToInt32(row_elem_achat["ea_art"]);
                            count_row++;

                            UltraGridRow ugrw = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                            // The reference is the first ref_article entry for the article, not
                            // the one stored on the line.
                            ugrw.Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select(" ra_art=" + row_elem_achat["ea_art"].ToString())[0]["ra_ref"].ToString();
                            // In colour/size detail mode the parent row gets no ra_id, because the
                            // specific references are held by its child rows.
                            if (!_detail_couleur_taille)
                            {
                                ugrw.Cells["ra_id"].Value = row_elem_achat["ea_ref"];
                            }
                            else
                            {
                                ugrw.Cells["ra_id"].Value = System.DBNull.Value;
                            }
                            ugrw.Cells["art_id"].Value = row_elem_achat["ea_art"];
                            ugrw.Cells["ligne"].Value = row_elem_achat["ea_ligne"].ToString();

                            // Label, list price and VAT rate are read from the global article
                            // table; each Select throws if the article is missing.
                            ugrw.Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row_elem_achat["ea_art"].ToString())[0]["art_libelle"].ToString();
                            ugrw.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row_elem_achat["ea_art"].ToString())[0]["art_puaht"].ToString();
                            ugrw.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row_elem_achat["ea_art"].ToString())[0]["art_tva"].ToString();
                            ugrw.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(row_elem_achat["ea_ht"].ToString()), 5, MidpointRounding.AwayFromZero);
                            // In this branch too the original-currency amount is the local amount
                            // times the rate, as entry divides it by the rate; with
                            // ea_ht 100 and a rate of 1.5 this gives 150.00.
                            ugrw.Cells["Mt_ht_origine"].Value = Math.Round(Convert.ToDecimal(row_elem_achat["ea_ht"].ToString()) * _taux_change, 2, MidpointRounding.AwayFromZero);
                            // This divides by the raw line quantity only when it is not zero;
                            // the value is then overwritten for earlier rows.
                            if (Convert.ToDecimal(row_elem_achat["ea_qte"].ToString()) != 0)
                            {
                                ugrw.Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(row_elem_achat["ea_ht"].ToString()) / Convert.ToDecimal(row_elem_achat["ea_qte"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            // Rows[Count - 1] is ugrw, the row just added.
                            if (row_elem_achat["ea_ecotaxe"].ToString().Trim() != "")
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ecotaxeunit"].Value = Convert.ToDecimal(row_elem_achat["ea_ecotaxe"].ToString());

                            if (row_elem_achat["ea_colis"].ToString() != "")
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Colis"].Value = row_elem_achat["ea_colis"].ToString();


                            // Starting a new row closes the previous one. Its gathered quantity,
                            // or 1 if none was gathered, becomes its Qté, and its Puaht is
                            // recomputed, e.g. Mt. HT 90 over quantity 4 gives 22.50. qte_ea then
                            // restarts at zero.
                            if (ugrw.Index > 0)
                            {
                                if (qte_ea == 0)
                                {
                                    qte_ea = 1;
                                }
                                vente_ultraGrid.Rows[ugrw.Index - 1].Cells["Qté"].Value = qte_ea;
                                vente_ultraGrid.Rows[ugrw.Index - 1].Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ugrw.Index - 1].Cells["Mt. HT"].Value) / qte_ea, 2, MidpointRounding.AwayFromZero);
                                qte_ea = 0;
                            }
                        }

                        // In detail mode the child row whose ra_id matches the line's reference
                        // and whose Tag is null receives the line quantity, which is also added to
                        // the parent's total.
                        if (_detail_couleur_taille)
                        {
                            foreach (UltraGridRow detail_row in vente_ultraGrid.Rows[(vente_ultraGrid.Rows.Count - 1)].ChildBands[0].Rows)
                            {
                                if (detail_row.Tag == null
                                    && row_elem_achat["ea_ref"].ToString().Trim() != ""
                                    && Convert.ToInt32(row_elem_achat["ea_ref"]) == Convert.ToInt32(detail_row.Cells["ra_id"].Value))
                                {
                                    detail_row.Cells["Qté"].Value = row_elem_achat["ea_qte"];
                                    qte_ea += Convert.ToDecimal(row_elem_achat["ea_qte"]);
                                }
                            }
                        }
                        else
                        {
                            // Without detail the quantity is replaced rather than added, so the
                            // last stored line of a group sets the row's quantity.
                            qte_ea = Convert.ToDecimal(row_elem_achat["ea_qte"]);
                        }
                    }
                    // The last grid row is closed after the loop with the same rule. If the grid
                    // has no rows, Rows[-1] throws and the catch reports it.
                    if (qte_ea == 0)
                    {
                        qte_ea = 1;
                    }
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte_ea;
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Puaht"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value) / qte_ea, 2, MidpointRounding.AwayFromZero);
                }
                // Loading is finished; init goes back to false before the entry row is added and
                // totals are computed.
                init = false;
                // Unless the form is view-only, the header is enabled and a blank row is appended
                // for entering more lines.
                if (! _visu)
                {
                    doc_ultraGroupBox1.Enabled = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                // Totals are recomputed from the grid once it is fully loaded.
                CalculTotaux();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: supplier, stock, date, reference, HT amount, currency,
        /// original amount, exchange rate, date range, then duplicates. The first failure shows a
        /// message, focuses its control and returns false. An exception is reported and also
        /// returns false.
        /// </summary>
        private bool Verifier_entete()
        {
            {
                try
                {
                    if (fourn_comboBox.SelectedItem == null) // on n'a pas cliqué sur le fournisseur
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un fournisseur !");
                        fourn_comboBox.Focus();
                        return false;
                    }

                    if (stock_comboBox.SelectedItem == null) // on n'a pas cliqué sur le stock
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un stock !");
                        stock_comboBox.Focus();
                        return false;
                    }

                    if (date_ultraDateTimeEditor1.Value == null) // on n'a pas cliqué sur la date
                    {
                        MessageBox.Show("Vous devez absolument sélectionner une date !");
                        date_ultraDateTimeEditor1.Focus();
                        return false;
                    }


                    if (ref_ultraTextEditor.Text.Trim() == "") // ON n'a pas cliqué sur la ref
                    {
                        MessageBox.Show("Vous devez absolument saisir la référence de la pièce !\nCelle-ci vous permet d'identifier le document correspondant plus facilement.", "ABSCENCE DE REFERENCE");
                        ref_ultraTextEditor.Focus();
                        return false;
                    }
                    // An empty HT amount is refused outright when accounting is enabled; otherwise
                    // the user may confirm saving without it.
                    if (ht_saisi_ultraMaskedEdit1.Text.Trim() == "") // on n'a pas saisi le montant HT
                    {
                        if (Class_params.compta)
                        {
                            MessageBox.Show("Vous devez absolument saisir le montant hors taxe  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                            ht_saisi_ultraMaskedEdit1.Focus(); return false;
                        }
                        else
                        {
                            if (MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir saisir le montant hors taxe\nCelui-ci permet de vérifier qu'il n'y a pas d'erreur de saisie et de calculer la valeur du stock au plus proche , de calculer les marges, etc...", "ABSCENCE DE MONTANT HT", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                ht_saisi_ultraMaskedEdit1.Focus();
                                return false;
                            }
                        }
                    }

                    if (monnaie_ultraTextEditor1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez renseigner la monnaie d'origine !");
                        monnaie_ultraTextEditor1.Focus();
                        return false;
                    }

                    // The original amount is refused when the editor has no value or shows no
                    // text.
                    if (mt_origine_ultraMaskedEdit1.Value == null || mt_origine_ultraMaskedEdit1.Text == "")
                    {
                        MessageBox.Show("Vous devez entrer le montant d'origine !");
                        mt_origine_ultraMaskedEdit1.Focus();
                        return false;
                    }

                    if (taux_change_ultraMaskedEdit1.Value == null || taux_change_ultraMaskedEdit1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer le taux de change !");
                        taux_change_ultraMaskedEdit1.Focus();
                        return false;
                    }

                    // An invoice dated after today is refused.
                    if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today) // vérification que la date n'est pas postérieure à aujourd'hui
                    {
                        MessageBox.Show("La date de la facture ne peut être supérieure à la date du jour !");
                        date_ultraDateTimeEditor1.Focus();
                        return false;
                    }

                    // An invoice dated three months and one day ago, or earlier, needs
                    // confirmation; one dated exactly three months ago does not.
                    if (date_ultraDateTimeEditor1.DateTime.AddMonths(3) < DateTime.Today) // confirmation si la facture a plus de 3 mois
                    {
                        if (MessageBox.Show("La facture a plus de 3 mois... est ce vraiment le cas ? ", "CONFIRMATION DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            date_ultraDateTimeEditor1.Focus();
                            return false;
                        }
                    }


                    // vérification que ce n'est pas une double facture enregistrée
                    BraleZo.BD.ClassBD bd_local = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Possible duplicates are other invoices with the same date and the same HT
                    // amount. The current invoice is left out by its _fac_id.
                    bd_local.Cmd.CommandText = "select * from facture_achat where fa_date_facture=@date and fa_total_ht=@ht  and fa_id<>@id";

                    bd_local.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    bd_local.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                    bd_local.AjouterParam("@tva", 0);
                    bd_local.AjouterParam("@id", _fac_id);
                    bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                    DataTable dt = new DataTable();
                    bd_local.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // Matches with no registration number, or one below 1000, count as
                        // unvalidated; the others are listed by number. For example, matches
                        // numbered 512 and 2040 set f_supp and list " N° = 2040".
                        bool f_supp = false;
                        string numero_enregistrement = "";
                        foreach (System.Data.DataRow row_test in dt.Rows)
                        {
                            if (row_test["fa_enregistrement"] == DBNull.Value || Convert.ToInt32(row_test["fa_enregistrement"]) < 1000)
                            {
                                f_supp = true;
                            }
                            else
                            {
                                numero_enregistrement += " N° = " + row_test["fa_enregistrement"].ToString();
                            }

                        }

                        string message_double = "";
                        if (f_supp)
                        {
                            message_double = "Vous avez une/des factures non validées => voir factures non validées ";
                        }
                        if (numero_enregistrement.Trim() != "")
                        {
                            message_double += "\nVous avez les factures dont les numéros d'enregistrement suivent qui ont déjà été enregistrées:\n" + numero_enregistrement + "\nVeuillez vérifier que ce ne sont pas les mêmes factures. ";
                        }

                        // The second button, No, is the default, so pressing Enter does not
                        // confirm saving a possible duplicate.
                        if (MessageBox.Show("Attention !!! Vous avez déjà enregistré des factures à la même date et au même montant!\nVous risquez d'enregistrer une facture en double !\n" + message_double + " Êtes vous sûr(e) de vouloir enregistrer cette facture ?", "FACTURE EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return false;
                        }
                    }


                    return true;
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
            }

        }
        /// <summary>
        /// Appends a row to the main band and numbers it one above its index, so the fourth row
        /// gets 4. It then focuses the grid on that row's ligne cell so the user can type straight
        /// away.
        /// </summary>
        private void Ajouter_ligne()
        {
            {
                try
                {
                    UltraGridRow rwn = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rwn.Cells["ligne"].Value = rwn.Index + 1;
                    vente_ultraGrid.Focus();
                    rwn.Cells["ligne"].Activate();
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

    }
}
