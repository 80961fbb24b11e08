/*
 * Loads, clears, lists, validates and prints quotes ("D") and orders ("B") in the entry form, and
 * opens the line and global discount dialogs. ListeDevis and ListeBons show a FormListeDocs picker
 * and pass the chosen id to ChargerDoc. ChargerDoc can first reset everything through ViderForm,
 * then opens a new entity context. It fetches the document with its related data and fills the
 * header controls, the observation grid and the two-band main grid, where objects are parents and
 * article or comment lines are children. The methods share the fields cont, dev, bon, clientC,
 * adrlivr, contact, idDoc, init, vider and the deposit fields. Imprimer prints the document
 * identified by idDoc. The discount methods read the rechart cell that ChargerDoc stores on each
 * article row.
 */
using Infragistics.Win.UltraWinGrid;

using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.RecupErreur;
using System.Linq;
using System.Data.Entity;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.IO;
using System.Data.SqlClient;


namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormSaisieCommercial : Form
    {
        /// <summary>
        /// Returns true only when both a document type and a salesperson are selected. Type is
        /// checked first: on the first missing choice it shows a message, focuses that combo and
        /// returns false. Any exception is logged through ClassErreur and also yields false.
        /// </summary>
        private bool Verifs()
        {
            try
            {
                if (typeDocComboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type de document !");
                    typeDocComboBox.Focus();
                    return false;
                }
                if (commercialComboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir un commercial !");
                    commercialComboBox.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception e1)
            {

                ClassErreur.Erreur(e1.ToString(),
Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        /// <summary>
        /// Loads document iD into the form, where type "D" reads a quote and "B" an order. Any
        /// other type loads nothing but still runs CalculTotal. With vider true the form is cleared
        /// and the observation and article grids are rebuilt. With false only the header, client,
        /// delivery address and contact are refreshed and the existing grid rows stay. Exceptions
        /// are logged, not rethrown.
        /// </summary>
        private void ChargerDoc(int iD, string type, bool vider)
        {
            try
            {
                // init stays true while controls are filled. It is reset before CalculTotal and
                // again in finally, so it is cleared even when loading throws.
                init = true;
                if (vider)
                {
                    ViderForm();
                }
                // Every load replaces cont with a new context, and the RechercheArticle objects
                // built below receive this context.
                cont = new bdEntities(new ConnexionModel(ClassVar.serverName, ClassVar.Instance, ClassVar.databaseName).conn);

                if (type == "D")
                {
                    // All related entities are eagerly included so the navigation properties used
                    // below are filled from this one query. First throws when no quote has this
                    // id; the catch logs it and the form keeps whatever was cleared or set so far.
                    dev = cont.DEVIS.Include("info_compl_devis").Include("client_credit").Include("client_credit.type_client").Include("client_credit.personne").
                        Include("info_compl_devis.commercial").Include("info_compl_devis.commercial.vendeur").Include("info_compl_devis.adrlpersonne").Include("info_compl_devis.contactpersonne").
                        Include("observation_devis").
                        Include("objet_devis").Include("elem_devis").Include("elem_devis.article").Include("elem_devis.article.tva").
                        Include("commentaire_devis").Where(c => c.dev_id == iD).First();

                    numDocUltraLabel.Text = "N° " + dev.dev_id;
                    typeDocComboBox.SelectedItem = stdevis;
                    idDoc = dev.dev_id;
                    commercialComboBox.SelectedValue = dev.info_compl_devis.commercial.cm_id;
                    // Only the logins superviseur and gerant, compared in lower case, keep the
                    // salesperson combo editable once a document is loaded.
                    if (Utilisateur.Class_user._login.ToLower() != "superviseur" && Utilisateur.Class_user._login.ToLower() != "gerant")
                    {
                        commercialComboBox.Enabled = false;
                    }
                    // A missing validity date defaults to one month after the document date, and a
                    // missing delivery date defaults to today.
                    dateDocUltraDateTimeEditor.DateTime = dev.dev_date.Date; dateValidUltraDateTimeEditor.DateTime = dev.info_compl_devis.icd_date_validite ?? dev.dev_date.Date.AddMonths(1);
                    dateLivrUltraDateTimeEditor.DateTime = dev.info_compl_devis.icd_date_livr ?? DateTime.Today;
                    if (vider)
                    {
                        foreach (observation_devis c in dev.observation_devis.OrderBy(c => c.obsd_num))
                        {
                            UltraGridRow aRow = observationUltraGrid.DisplayLayout.Bands[0].AddNew();
                            aRow.Cells["num"].Value = c.obsd_num;
                            aRow.Cells["lib"].Value = c.obsd_libelle;
                        }
                        // After the stored observations, one empty row is appended at the end of
                        // the observation grid.
                        observationUltraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    clientC = dev.client_credit;
                    RemplirClient();
                    if (dev.info_compl_devis.adrlpersonne != null)
                    {
                        adrlivr = dev.info_compl_devis.adrlpersonne;
                        RemplirAdrl();
                    }
                    if (dev.info_compl_devis.contactpersonne != null)
                    {
                        contact = dev.info_compl_devis.contactpersonne;
                        RemplirContact();
                    }

                    if (vider)
                    {

                        foreach (objet_devis od in dev.objet_devis.OrderBy(c => c.od_num))
                        {
                            UltraGridRow aRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            aRow.Cells["OBJET"].Value = od.od_libelle;
                            aRow.Cells["num"].Value = od.od_num;


                            foreach (elem_devis ed in dev.elem_devis.OrderBy(c => c.ed_ligne).Where(c => c.ed_ligne >= od.od_num && c.ed_ligne < od.od_num + multligne))
                            {
                                UltraGridRow cRow = aRow.ChildBands[0].Band.AddNew();
                                cRow.Cells["num"].Value = ed.ed_ligne;
                                // The article helper is built with the client's type id and stored
                                // in the rechart cell. Remise_ligne and Remise_globale cast it
                                // back to read TvaTaux and Pruht.
                                currentArticle = new RechercheArticle(ed.article.art_id, cont, clientC.type_client.tc_id);


                                cRow.Cells["rechart"].Value = currentArticle;
                                cRow.Cells["art_id"].Value = ed.article.art_id;
                                cRow.Cells["art_libelle"].Value = ed.article.art_libelle;
                                // The unit TTC price is rebuilt from stored totals as (HT + TVA +
                                // remise) / quantity, rounded half away from zero. For example,
                                // 100 + 20 + 10 over 3 gives 43.333, so 43.33. A zero quantity
                                // throws a divide-by-zero that is caught and logged.
                                decimal ttc = Math.Round((ed.ed_ht + ed.ed_tva + ed.ed_remise) / ed.ed_qte, 2, MidpointRounding.AwayFromZero);
                                cRow.Cells["PU TTC"].Value = ttc;
                                // When the VAT label contains NP in any case, the HT price equals
                                // the TTC price. Otherwise TTC is divided by 1 + rate/100; for
                                // example, 43.33 at rate 20 gives 36.108, so 36.11.
                                cRow.Cells["PU HT"].Value = ed.article.TVA.tva_libelle.ToUpper().Contains("NP") ? ttc : Math.Round(ttc / (1 + ed.article.TVA.tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                                cRow.Cells["Qté"].Value = ed.ed_qte;
                                // Montant is HT plus TVA only, without the remise term that was
                                // added to the unit price above.
                                cRow.Cells["Montant"].Value = (ed.ed_ht + ed.ed_tva);

                            }
                            // Comments are appended after all elements of the object. Each one is
                            // then moved up until its number is not below the previous row's, so
                            // the child band ends sorted by line number. For example, with
                            // elements 101 and 103 and comment 102, the comment starts at index 2.
                            // Since 102 < 103 it moves to index 1, and there it stops because 102
                            // ≥ 101.
                            foreach (commentaire_devis cd in dev.commentaire_devis.OrderBy(c => c.comd_ligne).Where(c => c.comd_ligne >= od.od_num && c.comd_ligne < od.od_num + multligne))
                            {
                                UltraGridRow cRow = aRow.ChildBands[0].Band.AddNew();
                                cRow.Cells["num"].Value = cd.comd_ligne;
                                cRow.Cells["art_libelle"].Value = cd.comd_comm;
                                TagComm(cRow);
                                while (cRow.Index > 0 && Convert.ToInt32(cRow.Cells["num"].Value) < Convert.ToInt32(aRow.ChildBands[0].Rows[cRow.Index - 1].Cells["num"].Value))
                                {
                                    aRow.ChildBands[0].Rows.Move(cRow, cRow.Index - 1);
                                }

                            }
                        }

                    }
                }
                else
                {
                    // The order branch repeats the quote steps with the order tables and field
                    // prefixes. It adds the Divers tab and the deposit display.
                    if (type == "B")
                    {

                        // As for quotes, First throws when no order has this id, and the exception
                        // is logged by the catch below.
                        bon = cont.bon_commande.Include("info_compl_bon_commande").Include("client_credit").Include("client_credit.type_client").Include("client_credit.personne").
                       Include("info_compl_bon_commande.commercial").Include("info_compl_bon_commande.commercial.vendeur").Include("info_compl_bon_commande.adrlpersonne").Include("info_compl_bon_commande.contactpersonne").
                          Include("observation_bon_commande").
                         Include("objet_bon_commande").Include("elem_bon_commande").Include("elem_bon_commande.article").Include("elem_bon_commande.article.tva").
                         Include("commentaire_bon_commande").Where(c => c.bc_id == iD).First();

                        numDocUltraLabel.Text = "N° " + bon.bc_id;
                        typeDocComboBox.SelectedItem = stbc;
                        idDoc = bon.bc_id;
                        commercialComboBox.SelectedValue = bon.info_compl_bon_commande.commercial.cm_id;
                        if (Utilisateur.Class_user._login.ToLower() != "superviseur" && Utilisateur.Class_user._login.ToLower() != "gerant")
                        {
                            commercialComboBox.Enabled = false;
                        }
                        dateDocUltraDateTimeEditor.DateTime = bon.bc_date.Date; dateValidUltraDateTimeEditor.DateTime = bon.info_compl_bon_commande.icbc_date_validite ?? bon.bc_date.Date.AddMonths(1);
                        dateLivrUltraDateTimeEditor.DateTime = bon.info_compl_bon_commande.icbc_date_livr ?? DateTime.Today;
                        if (vider)
                        {
                            foreach (observation_bon_commande c in bon.observation_bon_commande.OrderBy(c => c.obsbc_num))
                            {
                                UltraGridRow aRow = observationUltraGrid.DisplayLayout.Bands[0].AddNew();
                                aRow.Cells["num"].Value = c.obsbc_num;
                                aRow.Cells["lib"].Value = c.obsbc_libelle;
                            }
                            observationUltraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        clientC = bon.client_credit;
                        RemplirClient();
                        if (bon.info_compl_bon_commande.adrlpersonne != null)
                        {
                            adrlivr = bon.info_compl_bon_commande.adrlpersonne;
                            RemplirAdrl();
                        }
                        if (bon.info_compl_bon_commande.contactpersonne != null)
                        {
                            contact = bon.info_compl_bon_commande.contactpersonne;
                            RemplirContact();
                        }

                        if (vider)
                        {

                            foreach (objet_bon_commande od in bon.objet_bon_commande.OrderBy(c => c.obc_num))
                            {
                                UltraGridRow aRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                aRow.Cells["OBJET"].Value = od.obc_libelle;
                                aRow.Cells["num"].Value = od.obc_num;


                                foreach (elem_bon_commande ed in bon.elem_bon_commande.OrderBy(c => c.ebc_ligne).Where(c => c.ebc_ligne >= od.obc_num && c.ebc_ligne < od.obc_num + multligne))
                                {
                                    UltraGridRow cRow = aRow.ChildBands[0].Band.AddNew();
                                    cRow.Cells["num"].Value = ed.ebc_ligne;
                                    currentArticle = new RechercheArticle(ed.article.art_id, cont, clientC.type_client.tc_id);


                                    cRow.Cells["rechart"].Value = currentArticle;
                                    cRow.Cells["art_id"].Value = ed.article.art_id;
                                    cRow.Cells["art_libelle"].Value = ed.article.art_libelle;
                                    decimal ttc = Math.Round((ed.ebc_ht + ed.ebc_tva + ed.ebc_remise) / ed.ebc_qte, 2, MidpointRounding.AwayFromZero);
                                    cRow.Cells["PU TTC"].Value = ttc;
                                    cRow.Cells["PU HT"].Value = ed.article.TVA.tva_libelle.ToUpper().Contains("NP") ? ttc : Math.Round(ttc / (1 + ed.article.TVA.tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                                    cRow.Cells["Qté"].Value = ed.ebc_qte;
                                    cRow.Cells["Montant"].Value = (ed.ebc_ht + ed.ebc_tva);

                                }
                                foreach (commentaire_bon_commande cd in bon.commentaire_bon_commande.OrderBy(c => c.combc_ligne).Where(c => c.combc_ligne >= od.obc_num && c.combc_ligne < od.obc_num + multligne))
                                {
                                    UltraGridRow cRow = aRow.ChildBands[0].Band.AddNew();
                                    cRow.Cells["num"].Value = cd.combc_ligne;
                                    cRow.Cells["art_libelle"].Value = cd.combc_comm;
                                    TagComm(cRow);
                                    while (cRow.Index > 0 && Convert.ToInt32(cRow.Cells["num"].Value) < Convert.ToInt32(aRow.ChildBands[0].Rows[cRow.Index - 1].Cells["num"].Value))
                                    {
                                        aRow.ChildBands[0].Rows.Move(cRow, cRow.Index - 1);
                                    }

                                }
                            }

                        }
                        // The Divers tab is shown only for orders; ViderForm hides it again on the
                        // next clear.
                        ultraTabControl1.Tabs["Divers"].Visible = true;
                        // A deposit of exactly zero, or no deposit information at all, shows the
                        // deposit button only when the file at fil_serveur exists. A non-zero
                        // amount is displayed with a euro sign and kept in mt_accompte.
                        if(bon.info_compl_bon_commande!=null && bon.info_compl_bon_commande.icbc_accompte!=null)
                        {
                            if (bon.info_compl_bon_commande.icbc_accompte == 0)
                            {
                                if (File.Exists(fil_serveur))
                                {
                                    accompte_button1.Visible = true;

                                }
                            }
                            else
                            {
                                accompte_mt_ultraLabel16.Text = bon.info_compl_bon_commande.icbc_accompte.ToString() + " €";
                                mt_accompte = (decimal)bon.info_compl_bon_commande.icbc_accompte;
                            }
                            // The deposit date is shown and stored only when it is recorded.
                            // Otherwise the label keeps the empty text ViderForm set, or its
                            // previous text when vider was false.
                            if (bon.info_compl_bon_commande.icbc_date_accompte != null)
                            {
                                accompte_date_ultraLabel16.Text = bon.info_compl_bon_commande.icbc_date_accompte.Value.ToShortDateString();
                                date_accompte = bon.info_compl_bon_commande.icbc_date_accompte.Value;
                            }
                        }
                        else
                        {
                            if (File.Exists(fil_serveur))
                            {
                                accompte_button1.Visible = true;

                            }
                        }
                     

                    }
                }
                // init is cleared before CalculTotal runs, so the totals are computed with loading
                // finished.
                init = false;
                CalculTotal();

            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                init = false;
            }

        }
        /// <summary>
        /// Resets the document references, client, address, contact, deposit fields and most header
        /// controls, and empties both grids. vider is set to true, and nothing in this method sets
        /// it back to false. Errors are logged and leave the form partly cleared.
        /// </summary>
        private void ViderForm()
        {
            try
            {
                vider = true;
                dev = null;
                bon = null;
                code_liv_comboBox1.SelectedItem = null;
                code_liv_panel1.Visible = false;
                ultraTabControl1.Tabs["Divers"].Visible = false;
                accompte_button1.Visible = false;
                accompte_date_ultraLabel16.Text = "";
                accompte_mt_ultraLabel16.Text = "";
                mt_accompte = 0;
                mode_accompte = 0;
                clientC = null;
                cliUltraLabel.Text = "";
                typeclientultraLabel.Text = "";
                adrlivr = null;
                adrLivrUltraLabel.Text = "";
                contact = null;
                contactCliUltraLabel.Text = "";
                dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
                dateLivrUltraDateTimeEditor.DateTime = DateTime.Today;
                numDocUltraLabel.Text = "";
                // Always deleting row 0 until the count is zero avoids iterating a collection
                // while it shrinks. Delete(false) removes each row without a confirmation prompt.
                while (observationUltraGrid.Rows.Count > 0)
                {
                    observationUltraGrid.Rows[0].Delete(false);
                }
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                vider = true;
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);

            }

        }
        /// <summary>
        /// Opens the picker filtered on orders ("B"). Only an OK result loads the chosen order,
        /// with the form cleared first. The local named currentArticle is a DocPourListe and leaves
        /// the field of the same name untouched.
        /// </summary>
        private void ListeBons()
        {

            try
            {
                using (FormListeDocs fTch = new FormListeDocs("B", false))
                {
                    if (fTch.ShowDialog() == DialogResult.OK)
                    {
                        DocPourListe currentArticle = fTch.currentDoc;

                        ChargerDoc(currentArticle.Id, "B", true);
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Same flow as ListeBons for quotes ("D"): an OK result loads the picked quote into a
        /// cleared form.
        /// </summary>
        private void ListeDevis()
        {

            try
            {
                using (FormListeDocs fTch = new FormListeDocs("D", false))
                {
                    if (fTch.ShowDialog() == DialogResult.OK)
                    {
                        DocPourListe currentArticle = fTch.currentDoc;

                        ChargerDoc(currentArticle.Id, "D", true);
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// With enr true the document is saved first, then the edit form opens non-modally. It
        /// receives idDoc and the upper-cased first letter of the type combo text. An empty combo
        /// text makes Substring throw, which is logged.
        /// </summary>
        private void Imprimer(bool enr)
        {
            try
            {
                if (enr)
                {
                    Enregistrer();
                }
                GestionCommerciale.FormEditDocCommercialHabitat ff = new GestionCommerciale.FormEditDocCommercialHabitat(idDoc, typeDocComboBox.Text.Substring(0, 1).ToUpper());
                ff.Show();
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #region Remise Montant
        /// <summary>
        /// Opens the discount dialog for the article row of the given cell. Users with _niveau
        /// above 2 return silently. Rows without a positive art_id are ignored. Net is quantity ×
        /// PU TTC, and gross is quantity × round(Pruht × (1 + rate), 2). For example, Pruht 10 at
        /// 20% gives 12.00 per unit, so for 3 units gross is 36, and with PU TTC 11 net is 33.
        /// </summary>
        private void Remise_ligne(UltraGridCell cell)
        {
            try
            {
                if(Utilisateur.Class_user._niveau>2)
                {
                    return;
                }
               
                decimal mt_ttc_net = 0;
                decimal mt_Brut = 0;
                // A non-numeric art_id makes Convert.ToInt32 throw; the catch logs it and no
                // dialog opens.
                if (cell.Row.Cells["art_id"].Text.Trim().Length > 0 && Convert.ToInt32(cell.Row.Cells["art_id"].Text.Trim()) > 0)
                {


                    // A zero quantity is refused only when the row Tag is set and is not "comm";
                    // rows with a null Tag pass this check. The cell is reactivated and edit mode
                    // is left before returning.
                    if (Convert.ToDecimal(cell.Row.Cells["Qté"].Value) == 0 && cell.Row.Tag != null && cell.Row.Tag.ToString() != "comm")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                        cell.Row.Cells["Qté"].Activate();
                        ultraGrid.Focus();
                        ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                        return;
                    }
                    decimal tvataux = ((RechercheArticle)cell.Row.Cells["rechart"].Value).TvaTaux / 100;

                    mt_ttc_net = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(cell.Row.Cells["PU TTC"].Value);
                    decimal pvturemhtnet = (decimal)((RechercheArticle)cell.Row.Cells["rechart"].Value).Pruht;
                    mt_Brut = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Math.Round((pvturemhtnet * (1 + tvataux)), 2, MidpointRounding.AwayFromZero);


                    // The cell is passed by reference with the gross and net amounts and the
                    // article label, so the dialog can act on that row.
                    using (Form_remise_article F = new Form_remise_article(ref cell, mt_Brut, mt_ttc_net,cell.Row.Cells["art_libelle"].Text))
                    {

                        F.ShowDialog();
                    }



                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the global discount dialog for the whole document, subject to the same level check
        /// as Remise_ligne. Gross and net amounts are summed over every article child row of every
        /// object.
        /// </summary>
        private void Remise_globale()
        {
            try
            {
                if (Utilisateur.Class_user._niveau > 2)
                {
                    return;
                }
                decimal mt_ttc_net = 0;
                decimal mt_Brut = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {

                    foreach (UltraGridRow cRow in row.ChildBands[0].Rows)
                    {
                        // Only rows of band 1, the child lines under an object, are counted.
                        if (cRow.Band.Index == 1)
                        {
                            if (cRow.Cells["art_id"].Text.Trim().Length > 0 && Convert.ToInt32(cRow.Cells["art_id"].Text.Trim()) > 0)
                            {
                                // The first row with a zero quantity that is not tagged "comm"
                                // stops the whole operation, so no dialog opens until that row is
                                // fixed.
                                if (Convert.ToDecimal(cRow.Cells["Qté"].Value) == 0 && cRow.Tag != null && cRow.Tag.ToString() != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    cRow.Cells["Qté"].Activate();
                                    ultraGrid.Focus();
                                    ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                                    return;
                                }
                                decimal tvataux = ((RechercheArticle)cRow.Cells["rechart"].Value).TvaTaux / 100;

                                decimal pvturemhtnet = (decimal)((RechercheArticle)cRow.Cells["rechart"].Value).Pruht;
                                // Each row adds quantity × PU TTC to the net total and quantity ×
                                // rounded unit cost with VAT to the gross total, using the same
                                // formula as Remise_ligne.
                                mt_ttc_net = mt_ttc_net + Convert.ToDecimal(cRow.Cells["Qté"].Value) * Convert.ToDecimal(cRow.Cells["PU TTC"].Value);
                                mt_Brut = mt_Brut + Convert.ToDecimal(cRow.Cells["Qté"].Value) * Math.Round((pvturemhtnet * (1 + tvataux)), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }
                // A gross total of zero or less, for example when no article rows exist, shows a
                // message instead of opening the dialog.
                if (mt_Brut > 0)
                {

                    // The grid is passed by reference with both totals, letting the dialog spread
                    // the discount over its rows.
                    using (Form_remise_globale F = new Form_remise_globale(ref ultraGrid, mt_Brut, mt_ttc_net, true))
                    {

                        F.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Revient à 0 ! Calcul impossible");
                }

               

            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(),
                Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
