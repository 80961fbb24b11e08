/*
 * Turns the import purchase-invoice window's header controls and grid into a Class_facture_achat
 * and handles its save, delete, print, XML export/import and grid editing actions. Sauver is the
 * main path: it runs Verifier_entete, then Verif_colis, then Charger_infos_fac, then saves the
 * header and finally the lines, stopping at the first step that returns false. Charger_infos_fac
 * reads the grid in one of two layouts, chosen by whether the second band (the colour/size detail
 * rows filled by ChercherRefVet) is hidden. The methods share form state such as _fac_id,
 * _taux_change, _detail_couleur_taille and _est_red. Every method logs any exception through
 * ClassErreur.Erreur with the current company name and Program.maj instead of letting it escape.
 */
using System;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Form_fiche_fournisseur = BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur;


namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// fenetre gestion des factures d'achat en importation
    /// </summary>
    public partial class Form_facture_importation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills fac from the header controls and the grid rows, and returns false if any line
        /// check fails or an exception is logged. A false result can leave fac partly filled,
        /// because the header fields are copied before the lines are checked. The caller must still
        /// call Enregistrer_entete and Enregistrer_lignes to store anything.
        /// </summary>
        private bool Charger_infos_fac(ref Class_facture_achat fac)
        {
            try
            {
                fac.id = _fac_id;
                fac.date_piece=Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;
                fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                fac.stock = Convert.ToInt32(stock_comboBox.SelectedValue);
                
                // The typed HT total is copied only when the field is not blank, so an empty field
                // leaves fac.tot_ht as it already was.
                if (ht_saisi_ultraMaskedEdit1.Text.Trim() != "")
                {
                    fac.tot_ht = Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Text);
                }

                fac.ref_piece= ref_ultraTextEditor.Text;
                
                fac._monnaie_orig = monnaie_ultraTextEditor1.Text.Trim();
                fac._mt_orig =Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value);      
                // The exchange rate is kept in the form field _taux_change as well as on fac, so
                // other code in the form can reuse the value from the last load.
                _taux_change = Convert.ToDecimal(taux_change_ultraMaskedEdit1.Value);
                fac._taux_change = _taux_change;

                // With the detail band hidden, each top-level row maps to one invoice line. The
                // array has one slot per grid row, and a slot is filled only when its row has an
                // article.
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden == true)
                {
                    fac.tab_lignes = new Class_ligne_fac[vente_ultraGrid.Rows.Count];
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // Rows whose art_id is null or blank are skipped, so their slot in
                        // tab_lignes stays null.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {

                            // A DBNull quantity is treated as 0.
                            decimal qte = (row.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0);

                            int refart = 0;
                            if (row.Cells["ra_id"].Value != null && row.Cells["ra_id"].Value != DBNull.Value)
                            {
                                refart = Convert.ToInt32(row.Cells["ra_id"].Value);
                            }
                            decimal mt_ecotaxe = 0;
                            if (row.Cells["ecotaxeunit"].Value != null && row.Cells["ecotaxeunit"].Value != DBNull.Value)
                            {
                                mt_ecotaxe = Convert.ToDecimal(row.Cells["ecotaxeunit"].Value);
                            }
                            string num_colis = ""; 
                            if (row.Cells["Colis"].Value != null && row.Cells["Colis"].Value != DBNull.Value)
                            {
                                num_colis = row.Cells["Colis"].Value.ToString();
                            }
                            // The VAT rate given to the line is always 0 in this method. Only the
                            // VAT amount read from the mt_tva cell is used.
                            decimal tva = 0;


                            DateTime dl = Class_constantes.date_nulle;
                            // The DL column is read only when the dateLimite setting is on and the
                            // column is visible. Otherwise the line keeps
                            // Class_constantes.date_nulle.
                            if (Class_params.dateLimite == true && vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden == false)
                            {
                                dl = Convert.ToDateTime(row.Cells["DL"].Value).Date;
                            }
                            System.Collections.Generic.List<Achat_date_limite> date_limite = new System.Collections.Generic.List<Achat_date_limite>();
                            // With dateLimite on, the optional BandDL child rows split the line
                            // quantity across several expiry dates. Each child row with a quantity
                            // needs a parseable date that is not earlier than the invoice date.
                            if (Class_params.dateLimite == true && row.ChildBands["BandDL"].Rows.Count > 0)
                            {
                                decimal qte_DL = 0;
                                foreach (UltraGridRow row_band in row.ChildBands["BandDL"].Rows)
                                {
                                    if(row_band.Cells["adl_qte"].Text.Trim().Length>0)
                                    {
                                        // Date text shorter than 6 characters is rejected before
                                        // parsing is tried. The offending cell is activated so the
                                        // user lands on it.
                                        if(row_band.Cells["adl_date"].Text.Trim().Length<6)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Vous devez entrer une date valide à la ligne "+row.Cells["ligne"].Text);
                                            row_band.Cells["adl_date"].Activate();
                                            return false;
                                        }
                                        try
                                        {
                                            DateTime essais = Convert.ToDateTime(row_band.Cells["adl_date"].Text);
                                            if (essais< date_ultraDateTimeEditor1.DateTime.Date)
                                            {
                                                System.Windows.Forms.MessageBox.Show("Vous devez entrer une date valide à la ligne " + row.Cells["ligne"].Text+"\nLa date ne doit pas être inférieure à la date de la facture");
                                                row_band.Cells["adl_date"].Activate();
                                                return false;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Vous devez entrer une date valide à la ligne " + row.Cells["ligne"].Text);
                                            row_band.Cells["adl_date"].Activate();
                                            return false;
                                        }

                                        // Dots are replaced by commas before the quantity is
                                        // converted with the current culture, so a comma is taken
                                        // as the decimal separator.
                                        qte_DL += Convert.ToDecimal(row_band.Cells["adl_qte"].Text.Replace(".", ","));
                                        Achat_date_limite date = new Achat_date_limite();
                                        date.adl_art = Convert.ToInt32(row.Cells["art_id"].Value);
                                        date.adl_qte = Convert.ToDecimal(row_band.Cells["adl_qte"].Text.Replace(".", ","));
                                        date.adl_date = Convert.ToDateTime(row_band.Cells["adl_date"].Text);
                                        date_limite.Add(date);
                                    }                                   
                                }
                                // The split quantities must add up exactly to the line quantity.
                                // For example, a quantity of 10 split as 4 and 6 passes, while 4
                                // and 5 stops the save with a message.
                                if (qte != qte_DL)
                                {
                                    System.Windows.Forms.MessageBox.Show("problème de cohérence entre quantité et quantité des Dates limites...");
                                    return false;
                                }
                            }

                            decimal mt_tva = 0;
                            // An empty mt_tva cell gives a VAT amount of 0.
                            if(row.Cells["mt_tva"].Text.Length>0)
                            {
                                mt_tva=Convert.ToDecimal(row.Cells["mt_tva"].Text);
                            }
                            // The HT amount is rounded to 5 decimals with midpoints away from
                            // zero, for example 12.345675 becomes 12.34568. The TTC amount is that
                            // rounded HT plus the VAT amount. The line number comes from the ligne
                            // cell.
                            Class_ligne_fac ligne = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), refart, Convert.ToInt16(row.Cells["ligne"].Value), qte,Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value),5,MidpointRounding.AwayFromZero),mt_tva, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value),5,MidpointRounding.AwayFromZero)+ mt_tva, mt_ecotaxe,num_colis,tva,dl);
                            ligne.ldate = date_limite;
                            // The line is stored at the grid row's own index, so positions in
                            // tab_lignes match the grid order.
                            fac.tab_lignes[row.Index] = ligne;
                        }
                    }
                }
                else
                {
                    // Detail layout: the array size is counted first. With colour/size detail on,
                    // each article row adds its child row count minus the TOTAL row. Otherwise
                    // each top-level row adds one.
                    int nb = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.vente_ultraGrid.Rows)
                    {
                        if (_detail_couleur_taille == true)
                        {
                            if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                            {
                                //on ne compte pas la ligne 'total'
                                nb = nb + Convert.ToInt32(row.ChildBands[0].Rows.Count - 1);
                            }
                        }
                        else
                        {
                            nb = nb + 1;
                        }
                    }

                    fac.tab_lignes = new Class_ligne_fac[nb];

                    // j is the next free slot in tab_lignes. It advances only when a child row is
                    // actually turned into a line.
                    int j = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            int sous_level = 0;
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row_sub in row.ChildBands[0].Rows)
                            {
                                decimal qte = (row_sub.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row_sub.Cells["Qté"].Value) : 0);
                                // Child rows with a zero quantity are skipped. So is the TOTAL
                                // row, since ChercherRefVet sets its Tag and real detail rows keep
                                // a null Tag.
                                if (qte != 0 && row_sub.Tag == null)
                                {
                                    sous_level = sous_level + 1;

                                    int refart = 0;
                                    if (row_sub.Cells["ra_id"].Value != null && row_sub.Cells["ra_id"].Value != DBNull.Value)
                                    {
                                        refart = Convert.ToInt32(row_sub.Cells["ra_id"].Value);
                                    }

                                    // The first kept child row carries the parent row's HT amount,
                                    // eco-tax and package number, with VAT 0 and TTC equal to the
                                    // unrounded HT. Its line number is the parent ligne times 100.
                                    if (sous_level == 1)
                                    {
                                        decimal mt_ecotaxe = 0;
                                        if (row.Cells["ecotaxeunit"].Value != null && row.Cells["ecotaxeunit"].Value != DBNull.Value)
                                        {
                                            mt_ecotaxe = Convert.ToDecimal(row.Cells["ecotaxeunit"].Value);
                                        }
                                        string num_colis = "";
                                        if (row.Cells["Colis"].Value != null && row.Cells["Colis"].Value != DBNull.Value)
                                        {
                                            num_colis = row.Cells["Colis"].Value.ToString();
                                        }
                                        decimal tva = 0;
                                        // Example for parent ligne 3: the first kept child gets
                                        // line number 300.
                                        Class_ligne_fac ligne = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),
                                            refart, (Convert.ToInt16(row.Cells["ligne"].Value) * 100), qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value),5,MidpointRounding.AwayFromZero), 0, Convert.ToDecimal(row.Cells["Mt. HT"].Value), mt_ecotaxe,num_colis,tva, Class_constantes.date_nulle);
                                        fac.tab_lignes[j] = ligne;
                                    }
                                    else
                                    {

                                        string num_colis = "";
                                        if (row.Cells["Colis"].Value != null && row.Cells["Colis"].Value != DBNull.Value)
                                        {
                                            num_colis = row.Cells["Colis"].Value.ToString();
                                        }

                                        decimal tva = 0;


                                        // The expiry date comes from the parent row's DL cell,
                                        // under the same setting and visibility condition as in
                                        // the simple layout.
                                        DateTime dl = Class_constantes.date_nulle;
                                        if (Class_params.dateLimite == true && vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden == false)
                                        {
                                            dl = Convert.ToDateTime(row.Cells["DL"].Value).Date;
                                        }

                                        Class_ligne_fac ligne = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), refart,
                                            (Convert.ToInt16(row.Cells["ligne"].Value) * 100)+sous_level, qte, 0, 0, 0, 0, num_colis, tva,dl);
                                        fac.tab_lignes[j] = ligne;
                                    }
                                    j = j + 1;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Deletes the current invoice after a Yes/No confirmation, but only while the delete
        /// button is visible. It then disposes the form, so nothing on this instance may run
        /// afterwards.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (suppr_toolStripButton1.Visible == true && System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?", "CONFIRMATION SUPPRESSION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {

                    // The object is built with the movement code "I" and has only its id set
                    // before Supprimer is called.
                    Class_facture_achat fac = new Class_facture_achat(bon, "I", true);
                    fac.id = _fac_id;
                    fac.Supprimer();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// For companies whose _type_societe is "vetement", checks that each article row has a
        /// package number. Any other company type passes straight away.
        /// </summary>
        private bool Verif_colis()
        {
            try
            {
                if (Class_societe._type_societe=="vetement")
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.vente_ultraGrid.Rows)
                    {
                        // Unlike the other loops, this one treats an article as present when
                        // art_id is neither null nor DBNull. It does not test for a blank string.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (row.Cells["Colis"].Value != null && row.Cells["Colis"].Value != DBNull.Value)
                            {
                                // num_colis is not used after this. Having a value is enough to
                                // move to the next row.
                                string num_colis = row.Cells["Colis"].Value.ToString();
                            }
                            else
                            {
                                // At the first row with no package number, the user chooses. Yes
                                // activates the Colis cell and returns false, which stops Sauver.
                                // No returns true at once, so the rows after it are not checked.
                                if (System.Windows.Forms.MessageBox.Show("Attention vous n'avez pas enregistrer de numéro de colis pour la ligne n° " + (row.Index + 1).ToString() + " !" + "\nVous aller avoir des problèmes pour le dépotage si vous ne le faites pas." + "\nSouhaitez vous aller à cette ligne ?", "NUMERO DE COLIS NON RENSEIGNE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    row.Cells["Colis"].Activate();
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Saves the invoice and returns true only when the header and the lines have both been
        /// written. It does nothing and returns false when the save button is hidden.
        /// </summary>
        private bool Sauver()
        {
            try
            {
                if (sauv_toolStripButton1.Visible == true)
                {
                    // The movement code is "I", or "A" when the avoir flag is set.
                    string mvt = "I";
                    if (avoir == true)
                    {
                        mvt = "A";
                    }
                    Class_facture_achat fac = new Class_facture_achat(bon, mvt, true);
                    // The id is set both here and again inside Charger_infos_fac. The proforma
                    // link id_proforma is copied so it is saved with the header.
                    fac.id_proforma_fourn = id_proforma;
                    fac.id = _fac_id;
                    // The && chain stops at the first check that returns false, so no line is
                    // loaded when the header check fails. Enregistrer_entete writes the saved id
                    // back into _fac_id, which gives later saves, exports and deletes the right
                    // invoice.
                    if (Verifier_entete() == true && Verif_colis() == true && Charger_infos_fac(ref fac) == true && fac.Enregistrer_entete(out _fac_id) == true)
                    {
                        // Lines are written only after the header save succeeds, with the argument
                        // false. Any result of this call is not checked.
                        fac.Enregistrer_lignes(false);

                        System.Windows.Forms.MessageBox.Show("Document sauvegardé");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Offers to create a supplier when the typed name matches no existing one. On a confirmed
        /// creation it reloads the supplier table.
        /// </summary>
        private void CreationFourn()
        {
            try
            {
                if (fourn_comboBox.Text.Trim() != "")
                {
                    // The match is a LIKE prefix search on pers_nom in the in-memory supplier
                    // table. Single quotes are doubled so a name such as O'Neil does not break the
                    // filter expression.
                    if (gestion_comm.fournisseur.Select("pers_nom like '" + fourn_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Le fournisseur n'existe pas, souhaitez vous en créer un nouveau ?", "CREATION FOURNISSEUR", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Form_fiche_fournisseur ffournisseur = new Form_fiche_fournisseur(false);
                            if (ffournisseur.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The fournisseur table is refilled only when the supplier form
                                // returns OK, so the new supplier becomes available in
                                // gestion_comm.fournisseur.
                                fournisseurTableAdapter.Fill(gestion_comm.fournisseur);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Acts on the article held in art according to its trimmed art_type, then writes the
        /// resulting prop text into the active top-level row.
        /// </summary>
        private void TraiterType()
        {
            try
            {
                string prop = "";
                switch (art.art_type.Trim())
                {
                    // For types "C" and "V", prop stays empty, so the prop cell of a top-level
                    // active row is cleared.
                    case "C":break;
                    // Type "V" also builds the colour/size detail rows through ChercherRefVet.
                    case "V":
                        ChercherRefVet();
                        break;
                    default:
                        // For other types, prop is the capacity followed by the unit when the
                        // capacity is not zero. For example, 75 and "cl" give "75 cl".
                        if (art.art_capacite != 0)
                        {
                            prop = prop + art.art_capacite + " " + art.art_unite;
                        }
                        break;
                }
                // The cell is written only when the active row is in band 0. After ChercherRefVet
                // has added detail rows, the active row may belong to another band.
                if (this.vente_ultraGrid.ActiveRow.Band.Index == 0)
                {
                    this.vente_ultraGrid.ActiveRow.Cells["prop"].Value = prop;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// When colour/size detail is on, loads every reference of the active row's article with
        /// its colour and size. It adds each one as a new row in the second band, followed by a
        /// TOTAL row.
        /// </summary>
        private void ChercherRefVet()
        {
            if (_detail_couleur_taille == true)
            {
                try
                {
                    ClassBD bdd = new ClassBD(Class_var.Get_bd_type(),
                                  Class_var.Get_catalog(),
                                  Class_var.Get_serveur(),
                                  Class_var.Get_instance());
                    // The article id is passed as the @art parameter, not pasted into the SQL.
                    // Rows come ordered by colour id, then size order, then size id.
                    bdd.Cmd.CommandText = "select ra_id,ra_ref,taille_libelle,coul_libelle from ref_article " +
                        " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art " +
                        " join taille on taille_id=pv_taille " +
                        " join couleur on pv_couleur=coul_id " +
                        " order by  coul_id asc,taille_ordre asc ,taille_id asc ";
                    // Reads art_id from the active row, so the row for the article must be active
                    // when this runs.
                    int art = Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    bdd.AjouterParam("@art", art);
                    bdd.DataAdapter.SelectCommand = bdd.Cmd;
                    System.Data.DataTable tab = new System.Data.DataTable();
                    bdd.DataAdapter.Fill(tab);

                    foreach (System.Data.DataRow row in tab.Rows)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow newrow = this.vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                        newrow.Cells["ra_id"].Value = row["ra_id"];
                        newrow.Cells["ra_ref"].Value = row["ra_ref"];
                        newrow.Cells["couleur"].Value = row["coul_libelle"];
                        newrow.Cells["taille"].Value = row["taille_libelle"];
                    }
                    // The TOTAL row cannot be edited and is tagged "total". Charger_infos_fac
                    // relies on that tag and on this row being counted once per article.
                    Infragistics.Win.UltraWinGrid.UltraGridRow totalrow = this.vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                    totalrow.Cells["ra_ref"].Value = "TOTAL";
                    totalrow.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    totalrow.Tag = "total";
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1 after the user confirms the print
        /// dialog. An empty grid prints nothing.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (vente_ultraGrid.Rows.Count > 0)
                {
                    // All four page margins are set to 40, in hundredths of an inch as
                    // PageSettings uses.
                    int mari = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mari;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mari;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mari;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mari;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The header shows the window title in the centre, the print date on the right
                    // and the company name with its legal name on the left.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the current invoice header and its lines to fac.xml and ea_fac.xml in a folder
        /// the user picks.
        /// </summary>
        private void Export_xml()
        {
            try
            {
                // Both tables are refilled for _fac_id before the folder dialog opens. So an
                // unsaved invoice (_fac_id 0) exports whatever those fills return for id 0.
                facture_achatTableAdapter1.FillBy_fac_id(gestion_comm.facture_achat,_fac_id);
                elem_achatTableAdapter1.FillByfac(gestion_comm.elem_achat, _fac_id);
                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string path = folderBrowserDialog1.SelectedPath;
                    // The file names are fixed, so an existing export in the same folder is
                    // overwritten.
                    string fac_path = path + @"\fac.xml";
                    string ea_path = path + @"\ea_fac.xml";
                    gestion_comm.facture_achat.WriteXml(fac_path);
                    gestion_comm.elem_achat.WriteXml(ea_path);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads fac.xml and ea_fac.xml from a chosen folder into the facture_achat and elem_achat
        /// tables, then shows them in the form.
        /// </summary>
        private void Import_xml()
        {
            try
            {

                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Both tables are cleared first so ReadXml does not merge the files with rows
                    // already loaded. A missing file throws, and the error is logged.
                    gestion_comm.facture_achat.Clear();
                    gestion_comm.elem_achat.Clear();
                    string path = folderBrowserDialog1.SelectedPath +"\\";
                    gestion_comm.facture_achat.ReadXml(path+"fac.xml");
                    gestion_comm.elem_achat.ReadXml(path + "ea_fac.xml");
                    // Charger_fac is called with 0 and true. After that, _fac_id is reset to 0, so
                    // the next Sauver passes 0 as the id and not the id of any invoice open
                    // before.
                    Charger_fac(0, true);
                    _fac_id = 0;
                    System.Windows.Forms.MessageBox.Show("Import réalisé avec succès");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Toggles between expanding and collapsing every grid row. _est_red records the state
        /// after the last toggle and starts each call's choice.
        /// </summary>
        private void Reduire()
        {
            try
            {
                if (_est_red == true)
                {
                    vente_ultraGrid.Rows.ExpandAll(true);
                    _est_red = false;
                }
                else
                {
                    _est_red = true;
                    vente_ultraGrid.Rows.CollapseAll(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Inserts an empty row just below the active row and renumbers the ligne cells so they
        /// stay equal to the 1-based row position. It does nothing when the active row is the last
        /// one.
        /// </summary>
        private void Insere_ligne()
        {
            try
            {
                if(this.vente_ultraGrid.ActiveRow.Index< this.vente_ultraGrid.Rows.Count-1)
                {

                    // The index is captured before AddNew because adding a row can change the
                    // active row.
                    int index = this.vente_ultraGrid.ActiveRow.Index;

                    // AddNew appends the row at the end. The loop then moves each row below the
                    // insertion point one place down, from the bottom up, and this bubbles the new
                    // row up to index + 1.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    for (int e = this.vente_ultraGrid.Rows.Count - 2; e > index; e--)
                    {
                        this.vente_ultraGrid.Rows.Move(this.vente_ultraGrid.Rows[e], e + 1);
                        // Example with 5 rows and the active row at index 1: rows 4, 3 and 2 move
                        // to 5, 4 and 3 and get ligne 6, 5 and 4. The new row ends at index 2 with
                        // ligne 3.
                        this.vente_ultraGrid.Rows[e + 1].Cells["ligne"].Value = e + 2;
                    }
                    // The previous row is deselected, and the new row's ligne cell is activated
                    // and put in edit mode so typing can start at once.
                    vente_ultraGrid.Rows[index].Selected = false;
                    vente_ultraGrid.Rows[index + 1].Cells["ligne"].Value = index + 2;

                    this.vente_ultraGrid.Focus();
                    vente_ultraGrid.Rows[index + 1].Cells["ligne"].Activate();
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
