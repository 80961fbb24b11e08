/*
 * Turns a pending scanned delivery note or purchase invoice shown in the grid into a saved
 * document, and offers the form's other actions on it: viewing its stored image, deleting it,
 * adding a grid row, printing the grid and opening statistics. Valider runs the checks and writes
 * the per-article price and multiplier updates in one transaction. It then fills a
 * Class_facture_achat through ChargerInfosFac and saves its header, lines and validation in that
 * order, before clearing the pending rows and archiving the image. DiffMontants rebuilds the
 * shared tab_tva totals per VAT code and lets the user reconcile entered and calculated amounts.
 * Every method catches its exceptions, logs them through ClassErreur with the current company
 * name, and reports failure as false or by doing nothing.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Data.Common;
using BraleZo.Variables;
using BraleZo.Data.Modele;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_traitement_bl_fac_attente : Form
    {
        #region METHODES

        /// <summary>
        /// Returns true only when the user accepts a correction in Form_fac_achat_diff_montant and,
        /// if the entered VAT still differs from the calculated VAT afterwards, the difference
        /// could be moved onto one grid row. ventil_tva only chooses which confirmation question is
        /// asked first.
        /// </summary>
        bool DiffMontants(bool ventil_tva)
        {
            try
            {
                // tab_tva is rebuilt from scratch on each call so totals from an earlier call are
                // not added twice; the rebuilt table is then handed to the correction form.
                tab_tva.Clear();
                foreach (UltraGridRow ro in ultraGrid.Rows)
                {
                    // Rows with no ID are skipped, so a blank trailing row does not stop the
                    // check. A row with an ID but no TVA, HT or TTC ends the method with a message
                    // and returns false.
                    if (ro.Cells["ID"].Value != null && ro.Cells["ID"].Value != DBNull.Value)
                    {
                        if (ro.Cells["TVA"].Value == null || ro.Cells["TVA"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TVA non renseignée !");
                            return false;
                        }
                        // Rows are grouped by their VAT code. For example, two rows of the same
                        // code with HT 100/TTC 120 and HT 50/TTC 60 give base_ht 150 and tva 30
                        // for that key.
                        string key = ro.Cells["CODE_TVA_ART"].Value.ToString();
                        if (!tab_tva.ContainsKey(key))
                        {
                            tab_tva.Add(key, new base_tva());
                        }

                        if (ro.Cells["HT"].Value == null || ro.Cells["HT"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne HT non renseignée !");
                            return false;
                        }

                        ((base_tva)tab_tva[key]).base_ht += Convert.ToDecimal(ro.Cells["HT"].Value);

                        if (ro.Cells["TTC"].Value == null || ro.Cells["TTC"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TTC non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[key]).tva += Convert.ToDecimal(ro.Cells["TTC"].Value) - Convert.ToDecimal(ro.Cells["HT"].Value);
                    }
                }

                // Answering No to either question abandons the correction and returns false before
                // any form opens.
                if (ventil_tva)
                {
                    if (MessageBox.Show("La TVA saisie est légérement différente de la TVA calculée ! Souhaitez vous ventiler la TVA ?", "VENTILATION TVA", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show("Les montants saisis sont différents des montants calculés !! Souhaitez vous modifier les montants saisis ?", "CORRECTION MONTANT", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }



                // The correction form receives the entered HT and VAT, the calculated totals read
                // back from the labels, and the per-code breakdown. On OK, its _ht_saisi and
                // _tva_saisi replace the entered values.
                Form_fac_achat_diff_montant form = new Form_fac_achat_diff_montant(Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value), Convert.ToDecimal(tva_ultraMaskedEdit1.Value), Convert.ToDecimal(tot_ht_calc_ultraLabel.Text), Convert.ToDecimal(tot_tva_calc_ultraLabel.Text), tab_tva);

                // Cancelling the correction form returns false and leaves the entered amounts
                // unchanged.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ht_saisi_ultraMaskedEdit1.Value = form._ht_saisi;
                    tva_ultraMaskedEdit1.Value = form._tva_saisi;

                    // The gap between calculated and accepted VAT is taken off the TTC of the
                    // first row whose rate is positive and whose own VAT amount exceeds the gap.
                    // For example, calculated 20.00 and accepted 19.98 give diff 0.02, so a row
                    // with HT 100 and TTC 120 becomes TTC 119.98; a negative diff raises the TTC
                    // instead.
                    if (Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) != Convert.ToDecimal(tva_ultraMaskedEdit1.Value))
                    {
                        decimal diff = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) - Convert.ToDecimal(tva_ultraMaskedEdit1.Value);
                        bool appliquee = false;
                        // Only one row is changed because the loop stops at the first match. If no
                        // row has enough VAT to absorb the gap, the whole correction is reported
                        // as failed.
                        foreach (UltraGridRow ro in ultraGrid.Rows)
                        {
                            if (Convert.ToDecimal(ro.Cells["TVA"].Value) > 0 && (Convert.ToDecimal(ro.Cells["TTC"].Value) - Convert.ToDecimal(ro.Cells["HT"].Value) > Math.Abs(diff)))
                            {
                                ro.Cells["TTC"].Value = Convert.ToDecimal(ro.Cells["TTC"].Value) - diff;
                                appliquee = true;
                                break;
                            }
                        }
                        if (!appliquee)
                        {
                            MessageBox.Show("La ventilation de TVA a échoué !");
                            return false;
                        }
                    }

                    // True is also returned when the accepted VAT already equals the calculated
                    // VAT, with no row touched.
                    return true;
                }
                else
                {

                    return false;
                }
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        /// <summary>
        /// Returns true only when the document has been saved and validated and the form reset.
        /// Each check the user declines or that fails returns false, and nothing further is written
        /// from that point. mvt_compta is passed to the saved document as compta_stock.
        /// </summary>
        bool Valider(bool mvt_compta)
        {
            // Users at level 5 or above do not validate: the document is only saved through
            // EnregistrerDoc and the form is cleared, and false is still returned.
            if (Class_user._niveau >= 5)
            {
                EnregistrerDoc();
                ResetForm();
                return false;
            }
            else
            {
                // key_ligne records the grid row and the step being written, for example "ligne 3
                // maj prix vente ", so that the error log points at the row and step that failed.
                string key_ligne = "";
                try
                {
                    bool trait_matching = false;
                    string type = "F";
                    // The combo index picks the document type code: 0 gives F, 1 gives B and turns
                    // on matching, 2 gives I, and 3 gives A. Any other index keeps F.
                    int index = doc_type_comboBox1.SelectedIndex;
                    switch (index)
                    {
                        case 0:
                            type = "F";
                            break;
                        case 1:
                            type = "B";
                            trait_matching = true;
                            break;
                        case 2:
                            type = "I";
                            break;
                        case 3:
                            type = "A";
                            break;
                        default:
                            break;
                    }



                    if (!VerifierPourValidation())
                    {
                        MessageBox.Show("Validation annulée !");
                        return false;
                    }

                    // Verifier_position_stock_caisse is asked about the document date; a false
                    // answer stops validation here without a message from this method.
                    if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                    {
                        return false;
                    }

                    // A future date needs explicit confirmation. No is the default button, so
                    // pressing Enter cancels and returns focus to the date field.
                    if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Now)
                    {
                        if (MessageBox.Show("Attention la date est supérieure à la date du jour ! \nDate saisie : " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir enregistrer la facture à la date sélectionnée ?", "DATE SUPER>IEURE A DATE Du JOUR !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            date_ultraDateTimeEditor1.Focus();
                            return false;
                        }
                    }

                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.Connection.Open();

                    // Links the supplier id chosen in the combo to the supplier text typed in the
                    // editor unless that pair already exists. It runs on its own outside any
                    // transaction, so the link stays even if validation is later cancelled.
                    bd.Cmd.CommandText = " if not exists (select lfm_fourn from lien_fournisseur_modele " +
                                        " where lfm_fourn=@bfa_fournisseur and lfm_modele=@mod)" +
                                        "   insert into lien_fournisseur_modele (lfm_fourn,lfm_modele) " +
                                        "values (@bfa_fournisseur,@mod)";

                    bd.AjouterParam("@mod", fourn_ultraTextEditor1.Text.Trim());
                    bd.AjouterParam("@bfa_fournisseur", Convert.ToInt32(fourn_comboBox.SelectedValue));
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();

                    // Duplicate check: any other document with the same date and amounts,
                    // excluding the one being validated (doc_id), triggers a warning whose default
                    // answer is No.
                    if (type == "B")
                    {
                        // Delivery notes are matched on date and total HT only.
                        bd.Cmd.CommandText = "select * from bon_livraison join fournisseur on bl_fournisseur=fourn_id  join personne on fourn_pers=pers_id where bl_date_bon=@date and bl_total_ht=@ht and bl_id<>@id ";

                        bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        bd.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                        bd.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                        bd.AjouterParam("@id", doc_id);

                        bd.DataAdapter.SelectCommand = bd.Cmd;

                        DataTable dt_doc_memes_caract = new DataTable();

                        bd.DataAdapter.Fill(dt_doc_memes_caract);

                        if (dt_doc_memes_caract.Rows.Count > 0)
                        {
                            bool non_valide = false;
                            string non_valide_s = "";
                            foreach (DataRow ro in dt_doc_memes_caract.Rows)
                            {
                                // A note whose bl_saisi is not "O" only sets the flag for the "not
                                // validated" sentence; the other notes are listed by supplier name
                                // and reference.
                                if (ro["bl_saisi"].ToString().ToUpper() != "O")
                                    non_valide = true;
                                else
                                {
                                    non_valide_s += " Fourn  = " + ro["pers_nom"].ToString() + " bl = " + ro["bl_ref_bon"].ToString() + "; ";
                                }
                            }
                            String end_message = "";
                            if (non_valide)
                            {

                                end_message = "Vous avez un/des BLs non validés => voir BLs non validés ";
                            }
                            if (non_valide_s.Trim() != "")
                            {
                                end_message += "\nVous avez des bons dont les fournisseurs qui suivent qui ont déjà été enregistrés:\n" + non_valide_s + "\nVeuillez vérifier que ce ne sont pas les mêmes bons. ";
                            }

                            if (MessageBox.Show("Attention !!! Vous avez déjà enregistré des bons à la même date et au même montant!\nVous risquez d'enregistrer un bon en double !\n" + end_message + " Êtes vous sûr(e) de vouloir enregistrer ce bon ?", "BL EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Invoices are matched on date, total HT and total VAT.
                        bd.Cmd.CommandText = "select * from facture_achat where fa_date_facture=@date and fa_total_ht=@ht and fa_total_tva=@tva and fa_id<>@id";

                        bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        bd.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                        bd.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                        bd.AjouterParam("@id", doc_id);

                        bd.DataAdapter.SelectCommand = bd.Cmd;

                        DataTable dt_fac = new DataTable();

                        bd.DataAdapter.Fill(dt_fac);



                        if (dt_fac.Rows.Count > 0)
                        {
                            bool non_valide = false;
                            string non_valide_s = "";
                            foreach (DataRow ro in dt_fac.Rows)
                            {
                                // A registration number under 1000 is counted as not validated;
                                // numbers of 1000 and above are listed in the warning.
                                if (Convert.ToInt32(ro["fa_enregistrement"]) < 1000)
                                    non_valide = true;
                                else
                                {
                                    non_valide_s += " N° = " + ro["fa_enregistrement"].ToString();
                                }
                            }
                            String end_message = "";
                            if (non_valide)
                            {
                                end_message = "Vous avez une/des factures non validées => voir factures non validées ";
                            }
                            if (non_valide_s.Trim() != "")
                            {
                                end_message += "\nVous avez les factures dont les numéros d'enregistrement suivent qui ont déjà été enregistrées:\n" + non_valide_s + "\nVeuillez vérifier que ce ne sont pas les mêmes factures. ";
                            }

                            if (MessageBox.Show("Attention !!! Vous avez déjà enregistré des factures à la même date et au même montant!\nVous risquez d'enregistrer une facture en double !\n" + end_message + " Êtes vous sûr(e) de vouloir enregistrer cette facture ?", "FACTURE EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return false;
                            }

                        }
                    }


                    // Article updates for all rows are written in one transaction. A database
                    // error rolls back every row, and any other exception is only logged, so in
                    // either case nothing is committed.
                    try
                    {
                        bd.Cmd.Connection.Open();

                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        foreach (UltraGridRow rg in ultraGrid.Rows)
                        {
                            // @art_id comes from the row's ID text, so a row whose ID text is not
                            // an integer ends validation through the general catch below.
                            bd.AjouterParam("@art_id", Convert.ToInt32(rg.Cells["ID"].Text));

                            key_ligne = "ligne " + (rg.Index + 1).ToString();


                            // The purchase price is written only for articles whose gestion column
                            // is not "n", and only when the row's maj pu box is ticked; the value
                            // written is PU_CALC.
                            if (rg.Cells["gestion"].Text.ToLower() != "n")
                            {
                                //mise à jour de prix d'achat
                                if ((bool)rg.Cells["maj pu"].Value)
                                {
                                    key_ligne += " maj prix achat ";
                                    bd.AjouterParam("@pua", Convert.ToDecimal(rg.Cells["PU_CALC"].Text));

                                    bd.Cmd.CommandText = "update article set art_puaht=@pua where art_id=@art_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }

                            //mise à jour de prix de vente
                            if (Convert.ToDecimal(rg.Cells["PUVTTC"].Text) != Convert.ToDecimal(rg.Cells["PUVTTC nvo"].Text))
                            {
                                // The sale price is written whenever the new TTC sale price in
                                // PUVTTC nvo differs from the current one, whatever the gestion
                                // column says.
                                key_ligne += " maj prix vente ";
                                bd.AjouterParam("@puv", Convert.ToDecimal(rg.Cells["PUVTTC nvo"].Text));

                                bd.Cmd.CommandText = "update article set art_puvttc=@puv where art_id=@art_id";
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // A ticked maj_mult with an empty MULT_ART writes nothing. A
                            // non-integer value shows the row number and designation and returns
                            // false before the commit.
                            if ((bool)rg.Cells["maj_mult"].Value)
                            {
                                key_ligne += " maj mult ";
                                if (rg.Cells["MULT_ART"].Text.Trim().Length != 0)
                                {
                                    try
                                    {
                                        Convert.ToInt32(rg.Cells["MULT_ART"].Text);
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("Le multiplicateur : " + rg.Cells["MULT_ART"].Text + "  doit être un entier pour cette ligne " + (rg.Index + 1).ToString() + " : " + rg.Cells["DESIGNATION_ART"].Text);
                                        return false;
                                    }

                                    // Inserts the multiplier row for the article or, if one
                                    // exists, updates it only when the stored quantity differs
                                    // from MULT_ART. The multiplier code itself is stored as "x".
                                    bd.Cmd.CommandText = " if not exists (select maa_art from mult_achat_article where maa_art=@art_id) " +
                                    " insert into mult_achat_article (maa_art,maa_mult,maa_qte) " +
                                    " values (@art_id,@mult,@qtem) " +
                                    " else update mult_achat_article set maa_mult=@mult,maa_qte=@qtem where maa_art=@art_id and maa_qte<>@qtem ";

                                    bd.AjouterParam("@mult", "x");
                                    bd.AjouterParam("@qtem", Convert.ToInt32(rg.Cells["MULT_ART"].Text));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                    }
                    catch (DbException e)
                    {
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(key_ligne+"\n"+e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                        return false;
                    }
                    catch (System.Exception e)
                    {
                        ClassErreur.Erreur(key_ligne + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                        return false;
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }

                    // The document is built only after the article transaction has committed. The
                    // third argument is true only for type I, and trait_matching is true only for
                    // type B.
                    Class_facture_achat fac = new Class_facture_achat(trait_matching, type, type == "I");
                    fac.id = 0;
                    fac.compta_stock = mvt_compta;

                    // Outside matching, the supplier label is cut to its first 30 characters, so a
                    // 35-character name keeps characters 1 to 30. The totals start from the
                    // calculated labels.
                    if (!trait_matching)
                    {
                        string lib_fourn = fourn_ultraTextEditor1.Text.Trim();
                        if (lib_fourn.Length > 30)
                            lib_fourn = lib_fourn.Substring(0, 30);

                        fac.lib_fourn = lib_fourn;
                        fac.tot_ht = Convert.ToDecimal(tot_ht_calc_ultraLabel.Text);
                        fac.tot_tva = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text);
                        fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                    }
                    fac._modif = false;

                    // ChargerInfosFac then overwrites several of these values: it sets fourn
                    // again, and replaces tot_ht and tot_tva with the entered amounts whenever
                    // those fields are filled in.
                    if (ChargerInfosFac(ref fac))
                    {
                        // Header, lines and validation must succeed in this order.
                        // Enregistrer_entete writes the saved id into doc_id, and any false result
                        // drops to the final return false with the pending document left in place.
                        if (fac.Enregistrer_entete(out doc_id))
                        {
                            if (fac.Enregistrer_lignes(true))
                            {
                                if (fac.Valider_document())
                                {
                                    bd.AjouterParam("@ida", id);

                                    // The pending document is closed out only when validation
                                    // produced a registration number above zero; otherwise the
                                    // form is reset without touching the pending rows.
                                    if (fac.Num_enregistrement > 0)
                                    {
                                        // The stored image is read before the pending rows are
                                        // deleted below, so it can still be archived.
                                        bd.Cmd.CommandText = "select ida_id,ida_image from image_doc_attente where ida_id=@ida";

                                        DataTable dt = new DataTable();

                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dt);

                                        // The pending header is kept and marked with the document
                                        // type and a reference: the new document id for a delivery
                                        // note, and the registration number otherwise.
                                        bd.Cmd.CommandText = "update bl_fac_attente set bfa_doc=@doc,bfa_enregistrement=@enr where bfa_id=@ida ";

                                        bd.AjouterParam("@doc", type);
                                        if (fac.type == "B")
                                            bd.AjouterParam("@enr", fac.id);
                                        else
                                        {
                                            bd.AjouterParam("@enr", fac.Num_enregistrement);
                                        }

                                        // Errors while marking and deleting the pending rows are
                                        // logged but do not stop validation.
                                        try
                                        {
                                            bd.Cmd.Connection.Open();
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "delete from elem_bl_fac_attente where ebfa_blfac=@ida";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "delete from image_doc_attente where ida_id=@ida";
                                            bd.Cmd.ExecuteNonQuery();



                                            bd.Cmd.Connection.Close();

                                        }
                                        catch (System.Exception e)
                                        {
                                            ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                                        }

                                        // The image is archived only if one was stored and a
                                        // documents database name is configured in
                                        // Class_parametres._bd_docs.
                                        if (dt.Rows.Count > 0 && Class_parametres._bd_docs.Trim().Length>0)
                                        {
                                            ClassBD bd_docs = new ClassBD(Class_var.Get_bd_type(), Class_parametres._bd_docs , Class_var.Get_serveur(),Class_var.Get_instance());

                                            try
                                            {
                                                bd_docs.Cmd.Connection.Open();


                                                // Insert-or-update keyed on fic_numero, so
                                                // validating again with the same registration number
                                                // replaces the stored file rather than adding a
                                                // second one.
                                                bd_docs.Cmd.CommandText = " if not exists (select fic_numero from fichier where fic_numero=@fic_numero)" +
                                                                            " insert into fichier (fic_Extension,fic_Content,fic_date,fic_numero,fic_type,fic_fournisseur) " +
                                                                            " values  (@fic_Extension,@fic_Content,@fic_date,@fic_numero,@fic_type,@fic_fournisseur) " +
                                                                            " else update fichier set fic_Extension=@fic_Extension,fic_Content=@fic_Content,fic_date=@fic_date,fic_numero=@fic_numero,fic_type=@fic_type,fic_fournisseur=@fic_fournisseur " +
                                                                            " where fic_numero=@fic_numero ";

                                                // The archived supplier name is the combo's display
                                                // text, cut to 30 characters like lib_fourn.
                                                String fourn = fourn_comboBox.Text.Trim();
                                                if (fourn.Length > 30)
                                                    fourn = fourn.Substring(0, 30);

                                                bd_docs.AjouterParam("@fic_Extension", "pdf");
                                                bd_docs.AjouterParam("@fic_Content", dt.Rows[0]["ida_image"]);
                                                bd_docs.AjouterParam("@fic_date", date_ultraDateTimeEditor1.DateTime.Date);
                                                bd_docs.AjouterParam("@fic_numero", fac.Num_enregistrement);
                                                bd_docs.AjouterParam("@fic_type", "AC");
                                                bd_docs.AjouterParam("fic_fournisseur", fourn);

                                                bd_docs.Cmd.ExecuteNonQuery();

                                                bd_docs.Cmd.Connection.Close();

                                            }
                                            catch (System.Exception e)
                                            {
                                                // An archiving failure returns false; the document
                                                // saved above and the pending rows already removed
                                                // are left as they are.
                                                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                                                return false;
                                            }
                                            finally
                                            {
                                                bd_docs.Cmd.Connection.Close();
                                            }
                                        }
                                    }

                                    ResetForm();
                                    return true;
                                }
                                else
                                    return false;
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    return false;
                }
                return false;
            }

        }


        /// <summary>
        /// Fills fac from the form: header fields from the editors and combos, one Class_ligne_fac
        /// per grid row with an ID, and the VAT calculation mode from the radio buttons. It returns
        /// false only when an exception was logged. It also refreshes dt_inventaire with the
        /// inventory rows dated on or after the document date.
        /// </summary>
        bool ChargerInfosFac(ref Class_facture_achat fac)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = " select * from inventaire join elem_inventaire on inv_id=ev_id where inv_date>=@date  order by inv_libelle asc";
                bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);

                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_inventaire.Clear();
                bd.DataAdapter.Fill(dt_inventaire);

                fac.id = doc_id;
                fac.date_piece = Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;

                fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                fac.stock = Convert.ToInt32(stock_comboBox.SelectedValue);

                // Blank entered totals leave the values already on fac, so the calculated totals
                // set by Valider survive. A VAT field holding only a comma counts as blank.
                if (ht_saisi_ultraMaskedEdit1.Text.Trim() != "")
                    fac.tot_ht = Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Text);

                if (tva_ultraMaskedEdit1.Text.Trim() != "" && tva_ultraMaskedEdit1.Text.Trim() != ",")
                    fac.tot_tva = Convert.ToDecimal(tva_ultraMaskedEdit1.Text);

                fac.ref_piece = ref_ultraTextEditor.Text;

                // The array has one slot per grid row and is indexed by row index, so a row
                // without an ID leaves a null slot. For example, three rows with an empty middle
                // row give tab_lignes[1] == null.
                fac.tab_lignes = new Class_ligne_fac[ultraGrid.Rows.Count];

                foreach (UltraGridRow ro in ultraGrid.Rows)
                {
                    if (ro.Cells["ID"].Value != null && ro.Cells["ID"].Value.ToString().Trim() != "")
                    {
                        decimal ecotaxe;
                        // A missing ecotax or quantity counts as zero.
                        ecotaxe = ro.Cells["ECOTAXE"].Value != DBNull.Value ? Convert.ToDecimal(ro.Cells["ECOTAXE"].Value) : 0;
                        decimal qte = ro.Cells["QTE"].Value != DBNull.Value ?Convert.ToDecimal(ro.Cells["QTE"].Value):0;
                        int montant_gratuit = 0;
                        int ty_min_ligne_gratuite = 0;
                        DateTime date_limite = Class_constantes.date_nulle;
                        List<Achat_date_limite> ldate = new List<Achat_date_limite>();

                        // HT is rounded to 5 decimals away from zero (1.234565 becomes 1.23457),
                        // and the line VAT is TTC minus HT minus ecotax, so HT 10, TTC 12 and
                        // ecotax 0.5 give 1.5. The line number is the row index plus one, the
                        // free-amount fields are passed as zero, the expiry is the null date, and
                        // the date list is empty.
                        Class_ligne_fac lifa = new Class_ligne_fac(Convert.ToInt32(ro.Cells["ID"].Value), montant_gratuit, ro.Index + 1, qte,Math.Round(Convert.ToDecimal(ro.Cells["HT"].Value),5,MidpointRounding.AwayFromZero), Convert.ToDecimal(ro.Cells["TTC"].Value) - Convert.ToDecimal(ro.Cells["HT"].Value) - ecotaxe, Convert.ToDecimal(ro.Cells["TTC"].Value), 0, ty_min_ligne_gratuite.ToString(), ecotaxe, date_limite);
                        lifa.ldate = ldate;
                        fac.tab_lignes[ro.Index] = lifa;
                    }
                }



                // The mode code is H when VAT is computed on the total HT, T when it is computed
                // on the total TTC, and empty for per-line computation. With no button checked,
                // the user is warned and the empty per-line code is used.
                if (tva_total_ht_radioButton1.Checked)
                {
                    fac.fa_tva = "H";
                }
                else if (tvatotal_ttc_radioButton1.Checked)
                {
                    fac.fa_tva = "T";
                }
                else if (tva_ligne_radioButton1.Checked)
                {
                    fac.fa_tva = "";
                }
                else
                {
                    MessageBox.Show("problème radio button calcul tva non sélectionné!");
                    fac.fa_tva = "";
                }

                return true;

            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        /// <summary>
        /// Opens the pending document's PDF. An image loaded in dtimage is written to a local file
        /// and opened with the default program; otherwise the path in pathDoc is opened directly.
        /// With neither, nothing happens.
        /// </summary>
        void VisualiserDoc()
        {
            try
            {
                if (dtimage.Rows.Count > 0)//on visualise l'image stockée dans la base en premier lieu, sinon on essaie de visualiser l'image sur le répertoire
                {
                    //on vérifie l'existance du répertoire c:\\gc\\factures
                    if (!Directory.Exists("c:\\gc\\factures"))
                    {
                        Directory.CreateDirectory("c:\\gc\\factures");
                    }

                    //formation du nom du fichier (chemin complet compris)
                    string path = "c:\\gc\\factures\\doc_" + id.ToString();

                    //suite formation du nom du fichier avec les numéros de fournisseur et de pièce, rend le nom unique pour cet  utilisateur
                    string suite_path = "_" + fourn_ultraTextEditor1.Text.Trim() + "_" + ref_ultraTextEditor.Text.Trim();
                    // Slashes become underscores and apostrophes are dropped from the supplier and
                    // reference parts. For example, pending id 42, supplier ABC and reference F/12
                    // give c:\gc\factures\doc_42_ABC_F_12.pdf.
                    suite_path = suite_path.Replace("/", "_").Replace("'","");

                    //extension du fichier
                    string ext = "pdf";

                    //récupération du fichier dans la base
                    byte[] c = (byte[])dtimage.Rows[0]["ida_image"];

                    //on concatène tous les élements pour avoir le nom de fichier final
                    String nom_final = path + suite_path + "." + ext;

                    // An existing file of that name is opened as is and not rewritten, so the same
                    // document opens from its earlier copy.
                    if (!File.Exists(nom_final))
                    {
                        //si le fichier demandé n'existe pas, on écrit les données à partir du tableau de byte
                        File.WriteAllBytes(nom_final, c);
                    }

                    //on visualise l'image
                    Process.Start(nom_final);
                }
                else if (pathDoc.Trim().Length > 0)
                {
                    //on peut visualiser l'image sur le répertoire
                    Process.Start(pathDoc);
                }
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Deletes the loaded pending document, its lines and its stored image in one transaction,
        /// then clears the form. It returns false when no document is loaded, when the user
        /// declines, or on error.
        /// </summary>
        bool SupprimerDoc()
        {

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // id is the pending document loaded in the form; zero or less means none is
                // loaded.
                if (id <= 0)
                {
                    MessageBox.Show("Vous devez d'abord charger un document");
                    return false;
                }
                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // The question is asked after the transaction has begun. Answering No returns
                // before any delete, and nothing is committed.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?", "CONFIRMATION SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Suppression annulée ");
                    return false;
                }

                bd.AjouterParam("@ida", id);

                // The lines and the image are removed before the header row, all under the same
                // transaction, so a database error rolls back all three deletes.
                bd.Cmd.CommandText = "delete from elem_bl_fac_attente where ebfa_blfac=@ida";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from image_doc_attente where ida_id=@ida";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from bl_fac_attente  where bfa_id=@ida ";
                bd.Cmd.ExecuteNonQuery();


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Supression effectuée avec succès!");

                ResetForm();
                return true;
            }
            catch (DbException e)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Adds an empty row to the grid's first band for manual entry.
        /// </summary>
        void AjouterLigne()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        /// <summary>
        /// Opens the statistics form as an MDI child of the same parent when this form has one, and
        /// as a top-level window otherwise. It is shown without waiting for it to close.
        /// </summary>
        void LancerStats()
        {
            try
            {
                Form_stats_doc_sacnnes form = new Form_stats_doc_sacnnes();

                if (MdiParent != null)
                {
                    form.MdiParent = MdiParent;
                }

                form.Show();
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Prints the grid as shown, after the user picks a printer. The header carries the window
        /// title in the centre, the company name and legal name on the left, and today's date on
        /// the right.
        /// </summary>
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                int i_margins = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i_margins;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i_margins;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i_margins;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i_margins;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion
    }
}
