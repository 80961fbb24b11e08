/*
 * Prepares the purchase entry form for one of three document kinds (delivery note, supplier
 * invoice or supplier credit note), fills grid rows from articles, checks the header before
 * saving, and imports a supplier proforma. NvoBon, NvoFac, NvoAvoir and ImportProforma each reset
 * doc_id to 0 and set the shared bon/avoir flags. Later calls read those flags: VerifBlsNonRapp
 * only queries unbilled notes when bon is false, VerifierEntete picks the bon_livraison or
 * facture_achat duplicate query from bon, and AfficheFicheArticle shows the consignment warning
 * only when bon is false. Failures inside the methods' try blocks go to ClassErreur.Erreur and are
 * not rethrown, so the boolean checks return their fallback value instead.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.societe_parametres;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using BraleZo.Norme;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : System.Windows.Forms.Form
    {

        /// <summary>
        /// Switches the form to a new delivery note: bon=true, avoir=false and doc_id=0. The
        /// reference field accepts up to 10 characters here, against 4 for invoices and credit
        /// notes.
        /// </summary>
        private void NvoBon()     //nouveau BL
        {
            try
            {
                // NvoFac also shows this button, but NvoAvoir leaves it as it was.
                commande_toolStripButton1.Visible = true;
                doc_ultraGroupBox1.Text                    = "BON DE LIVRAISON";
                // Among the three "new document" methods, only this one touches the depot label.
                // NvoFac and NvoAvoir do not hide it again.
                depot_v_ultraLabel10.Visible               = true;
                ref_ultraTextEditor.MaxLength              = 10;
                nvo_toolStripDropDownButton1.Visible       = false;
                entrees_non_valid_toolStripDropDownButton1.Visible   = false;
                sauv_toolStripButton1.Visible              = true; 
                suppr_toolStripButton1.Visible             = true;
                // VerifierEntete passes doc_id as @id. With 0 there, the "<>@id" filter only
                // leaves out a row whose id is 0.
                doc_id = 0;
                // With bon true, VerifierEntete checks duplicates against bon_livraison,
                // VerifBlsNonRapp skips its query, and AfficheFicheArticle gives no consignment
                // warning.
                bon      = true;
                avoir    = false;
                doc_ultraGroupBox1.Enabled                 = true;
                fourn_comboBox.Focus();
            }
            catch (Exception e)
            {
                // Any UI exception is logged together with the company name and Program.maj
                // instead of being rethrown.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// affiche la fonction article
        /// soit en modal si on veut sélectionner un seul article (si art=0) 
        /// soit en mdi (si art different de 0)
        /// </summary>
        private void AfficheFicheArticle(int art)
        {
            try
            {
                // art == 0 means "pick one article for the active grid row" through a modal
                // dialog. Any other value opens or focuses the article form as a separate window.
                if (art == 0)
                {
                    // The picker instance is kept between calls and is only created again once it
                    // has been closed and disposed.
                    if (fichArticle == null || fichArticle.IsDisposed)
                    {
                        fichArticle = new FormFicheArticle(false);
                    }
                    // When the achat_creation_article setting is on, the text of the active cell
                    // is passed to the picker as its search reference.
                    if (FormParamsDivers.achat_creation_article)
                    {
                        fichArticle.ref_recherche = vente_ultraGrid.ActiveCell.Text;
                    }
                    if (fichArticle.ShowDialog() == DialogResult.OK)
                    {
                        // The article is loaded again from the id chosen in the dialog. The grid
                        // cells are filled from this object, not from the dialog.
                        ClassArticle art0 = new ClassArticle(fichArticle.artIdSel, false);
                        // Reference and art_id are written before the type check, so the rejection
                        // branch below must clear them again.
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value             = art0.ref0;
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art0.art_id;
                        // Article types P, M and R are refused. The row's reference, ref_id and
                        // art_id go back to DBNull, focus returns to the "ligne" cell, and the
                        // method returns before any label, price or quantity is set.
                        if (art0.art_type == "P" || art0.art_type == "M" || art0.art_type == "R")
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !" +
                                   "\nIl faut sélectionner l'article unitaire");
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = System.DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = System.DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = System.DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value        = art0.libelle_complet;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value      = art0.ref0;
                        vente_ultraGrid.ActiveRow.Cells["TVA"].Value            = art0.art_tva;
                        // This is a case-sensitive comparison with "N". For those articles, price,
                        // stock, eco-tax and default quantity are skipped; only label, reference
                        // and VAT are filled. The check below uses ToUpper instead.
                        if (art0.art_code_gestion != "N")
                        {
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value         = art0.art_puaht;                    
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value      = art0._art_stk_tot;
                            // When a display stock is configured (>0) and the article has a
                            // tab_qte_stock row for it, that stock's quantity replaces the total.
                            // Example: setting 2 with a row sa_stock=2, sa_qte=15 shows 15 instead
                            // of _art_stk_tot. The Select filter runs once to test and once to
                            // read.
                            if (Class_params._stock_affich_saisie_fac > 0 && art0.tab_qte_stock.Rows.Count > 0
                                 && art0.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length > 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art0.tab_qte_stock.Select("sa_stock=" 
                                    +Class_params._stock_affich_saisie_fac)[0]["sa_qte"];   
                            }
                            // When the article carries a soda tax and _taxe_exo is set, the tax is
                            // split out of the unit price. Example: art_puaht 1.50 and tax 0.20
                            // give PU 1.30, with 0.20 in ea_ecotaxe and taxe_u.
                            if (art0._taxe_soda > 0 && (_taxe_exo))
                            {
                                vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art0._taxe_soda;
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value         = art0.art_puaht-art0._taxe_soda;
                                vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value     = art0._taxe_soda;
                            }

                            // A managed article starts with a quantity of 1. Articles with code
                            // "N" keep whatever quantity the row already had.
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value        = 1;
                        }
                        // Articles with code D (upper-cased here) trigger this warning only on an
                        // invoice or credit note, because bon is false there.
                        if (art0.art_code_gestion.ToUpper() == "D" && !bon)
                        {
                            MessageBox.Show("Article en dépot-vente , la facture ne touchera pas au stock !");
                        }
                        // Called after reference, label, VAT and prices are in place, and before
                        // the multiple and selling-price cells are set.
                        TraiterType();
                        // If the article is bought in multiples, the mult and QtéFac columns are
                        // shown and QtéFac becomes editable. mult receives achatMult followed by
                        // achatQté as text. The else branch clears mult and disables the cell but
                        // leaves the columns visible.
                        if (art0.achatQté > 1)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                            vente_ultraGrid.ActiveRow.Cells["mult"].Value = art0.achatMult + art0.achatQté.ToString();
                            vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Activation.AllowEdit;
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["mult"].Value = "";
                            vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Activation.Disabled;
                        }
                        
                        vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Value     = art0.art_puvttc;
                        // Sends a Tab keystroke to the focused control, so grid entry moves on
                        // from the filled row.
                        SendKeys.Send("{TAB}");
                    }                    
                }
                else
                {
                    //on vérifie si notre formulaire n'est pas déjà ouvert
                    bool forme = false;
                    // When this form is an MDI child, its siblings are scanned. Every
                    // FormFicheArticle found is activated and, if art > 0, told to look up the
                    // article, and none is created.
                    if (MdiParent != null)
                    {
                        foreach (Form frm in MdiParent.MdiChildren)
                        {
                            if (frm.GetType() == typeof(FormFicheArticle))
                            {
                                forme = true;
                                if (art > 0)
                                {
                                    ((FormFicheArticle)frm).ChercherId(art);
                                }
                                frm.Activate();
                            }
                        }
                    }
                    // If no sibling article form exists, or this form has no MDI parent, a new one
                    // is created. It is parented to the same MDI container when there is one,
                    // otherwise shown as a standalone window.
                    if (!forme)
                    {
                        //si notre formulaire n'est pas ouvert on l'ouvre
                        FormFicheArticle frmart = new FormFicheArticle();
                        if (MdiParent != null)
                        {
                            frmart.MdiParent = MdiParent;
                            frmart.Show();
                        }
                        else
                        {
                            frmart.Show();
                        }
                        // The lookup runs after Show, so the form is already displayed when it
                        // searches. A negative art opens the form without any search.
                        if (art > 0)
                        {
                            frmart.ChercherId(art);
                        }
                        frmart.Activate();
                    }

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Switches the form to a new supplier invoice: bon=false and avoir=false, so saving checks
        /// against facture_achat and VerifBlsNonRapp runs its query. Reference is limited to 4
        /// characters.
        /// </summary>
        private void NvoFac()   //nouvelle facture 
        {
            try
            {
                commande_toolStripButton1.Visible               = true;
                doc_ultraGroupBox1.Text                         = "FACTURE";
                ref_ultraTextEditor.MaxLength                   = 4;
                nvo_toolStripDropDownButton1.Visible            = false;
                entrees_non_valid_toolStripDropDownButton1.Visible        = false;
                sauv_toolStripButton1.Visible               = true;
                suppr_toolStripButton1.Visible              = true;
                doc_id = 0;
                bon                     = false; 
                avoir                   = false; 
                doc_ultraGroupBox1.Enabled                = true;
                // Only this method selects per-line VAT. NvoAvoir and ImportProforma leave the
                // radio buttons as they are.
                tva_ligne_radioButton1.Checked = true;
                fourn_comboBox.Focus();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Switches the form to a new supplier credit note: bon=false and avoir=true. The user is
        /// told first to enter quantities and amounts as positive numbers.
        /// </summary>
        private void NvoAvoir()    //nouvel avoir fournisseur
        {
            try
            {
                // The message appears before any control changes, so it shows even if a later line
                // throws.
                MessageBox.Show("Vous devez saisir les quantités et montants en positif !");
                doc_ultraGroupBox1.Text = "AVOIR";
                ref_ultraTextEditor.MaxLength = 4;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                doc_id = 0;
                bon = false;
                avoir = true;
                doc_ultraGroupBox1.Enabled = true;
                fourn_comboBox.Focus();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// vérifier que si on enregistre une facture fournisseur il n'y a pas de BL non rapprochés 
        /// si c'est le cas on prévient
        /// </summary>
        /// <returns>true si ok il n'y a pas de bls ou false sion ''y a des BLs</returns>
        private bool VerifBlsNonRapp()
        {
            // ok starts as true and the catch returns it unchanged. If the query fails, the method
            // reports "no pending notes" and does not block.
            bool ok = true;//s'il n'y a pas de bls non rapprochés

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // For a delivery note (bon true), no query runs and the result stays true.
                if (!bon)
                {
                    //on vérifie s'il n 'y a pas de bon de livraison pour le fournisseur choisi qui acien un etat différent de facturé
                    //si c'est le cas on le signal avant de continuer l'enregistrement
                    bd.AjouterParam("@fourn", Convert.ToInt32(fourn_comboBox.SelectedValue));
                    // Counts notes for this supplier that are entered (bl_saisi='O') but not yet
                    // linked to an invoice (bl_fac null).
                    bd.Cmd.CommandText = "select count(1) from bon_livraison where bl_fournisseur=@fourn "
                        + " and bl_saisi='O' and bl_fac is null";
                    bd.Cmd.Connection.Open();
                    int nb = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.Cmd.Connection.Close();
                    if (nb > 0)
                    {
                        MessageBox.Show("Attention ! Vous êtes sur le point de saisir une facture alors qu'il y a des"
                            + " bons de livraisons non facturés/rapprochés pour ce fournisseur !"
                            + "\nVous devriez vérifier qu'il ne s'agit pas d'un rapprochement BL/Facture sinon les stocks risquent d'etre faussés!");
                        // false only means the warning was shown. The message offers no choice,
                        // and the caller decides whether to continue.
                        ok = false;
                    }
                }
                return (ok);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return (ok);
            }
        }

        

        /// <summary>
        /// vérifier que tout les champs d'entête son remplis et que ne facture (bl) n'apparait pas 2 fois
        /// </summary>
        private bool VerifierEntete()
        {
            ClassBD bd;


            try
            {
                // The checks are nested and run in a fixed order: supplier, stock, date,
                // reference, HT amount, VAT amount. The first empty field gets focus and the
                // method returns false without touching the database.
                if (fourn_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un fournisseur !");
                    fourn_comboBox.Focus();
                    return (false);
                }
                else
                {
                    if (stock_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un stock !");
                        stock_comboBox.Focus();
                        return (false);
                    }
                    else
                    {
                        if (date_ultraDateTimeEditor1.Value == null)
                        {
                            MessageBox.Show("Vous devez absolument sélectionner une date !");
                            date_ultraDateTimeEditor1.Focus();
                            return (false);
                        }
                        else
                        {
                            if (ref_ultraTextEditor.Text.Trim() == "")
                            {
                                MessageBox.Show("Vous devez absolument saisir la référence de la pièce !" +
                                    "\nCelle-ci vous permet d'identifier le document correspondant plus facilement.", "ABSCENCE DE REFERENCE");
                                ref_ultraTextEditor.Focus();
                                return (false);
                            }
                            else
                            {
                                if (ht_saisi_ultraMaskedEdit1.Text.Trim() == "")
                                {
                                    MessageBox.Show("Vous devez absolument saisir le montant hors taxe" +
                                        "  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                                    ht_saisi_ultraMaskedEdit1.Focus();
                                    return (false);
                                }
                                else
                                {
                                    // A VAT text made of just "," is also treated as empty, since
                                    // the masked editor can leave only its decimal separator.
                                    if (tva_ultraMaskedEdit1.Text.Trim() == "" || tva_ultraMaskedEdit1.Text.Trim() == ",")
                                    {
                                        MessageBox.Show("Vous devez absolument saisir le montant de la TVA" +
                                            "  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                                        tva_ultraMaskedEdit1.Focus();
                                        return (false);

                                    }
                                    else
                                    {
                                        // A database check runs only after every header field has
                                        // passed. bon decides which table is searched.
                                        bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                        if (bon)
                                        {
                                            // A note counts as a possible duplicate when another
                                            // one (bl_id<>@id) has the same date and HT total,
                                            // whatever its supplier. Supplier and person are
                                            // joined only to name the matches.
                                            bd.Cmd.CommandText = "select * from bon_livraison "
                                                + " join fournisseur on bl_fournisseur=fourn_id  "
                                                + " join personne on fourn_pers=pers_id"
                                                + " where bl_date_bon=@date and bl_total_ht=@ht and bl_id<>@id ";
                                            bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                                            bd.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                                            bd.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                                            bd.AjouterParam("@id", doc_id);
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            DataTable dt = new DataTable();
                                            bd.DataAdapter.Fill(dt);
                                            if (dt.Rows.Count > 0)
                                            {
                                                // Unentered matches (bl_saisi not 'O') only set
                                                // norm. Entered ones are listed as supplier name
                                                // plus note reference, for example " Fourn  = X bl =
                                                // 123; ".
                                                bool norm = false;
                                                string fac = "";
                                                foreach (DataRow dr in dt.Rows)
                                                {
                                                    //si ya un enregistrement pas validé on prévient
                                                    if (dr["bl_saisi"].ToString().ToUpper() != "O")
                                                    {
                                                        norm = true;
                                                    }
                                                    else
                                                    {
                                                        fac = fac + " Fourn  = " + dr["pers_nom"].ToString() + " bl = " + dr["bl_ref_bon"].ToString() + "; ";
                                                    }

                                                }
                                                string message = "";
                                                if (norm)
                                                {
                                                    message = "Vous avez un/des BLs non validés => voir BLs non validés ";
                                                }
                                                if (fac.Trim() != "")
                                                {
                                                    message = message + "\nVous avez des bons dont les fournisseurs qui suivent" +
                                                        " qui ont déjà été enregistrés:\n" + fac + "\nVeuillez vérifier que ce ne sont pas les mêmes bons. ";
                                                }
                                                // The default button is No (Button2), so pressing
                                                // Enter cancels. No returns false; Yes falls through
                                                // to the final return true.
                                                if (MessageBox.Show("Attention !!! Vous avez déjà enregistré des bons à la même date et au même montant!\nVous risquez d'enregistrer"
                                                     + " un bon en double !\n" + message + " Êtes vous sûr(e) de vouloir enregistrer ce bon ?"
                                                   , "BL EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                                                  == DialogResult.No)
                                                {
                                                    return (false);

                                                }
                                            }

                                        }
                                        else
                                        {
                                            // An invoice counts as a possible duplicate when
                                            // another one has the same date, HT total and VAT
                                            // total.
                                            bd.Cmd.CommandText = "select * from facture_achat where fa_date_facture=@date and fa_total_ht=@ht"
                                                + " and fa_total_tva=@tva and fa_id<>@id";
                                            bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                                            bd.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                                            bd.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                                            bd.AjouterParam("@id", doc_id);
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            DataTable dt = new DataTable();
                                            bd.DataAdapter.Fill(dt);
                                            if (dt.Rows.Count > 0)
                                            {
                                                bool norm = false;
                                                string fac = "";
                                                foreach (DataRow dr in dt.Rows)
                                                {
                                                    //si ya une facture pas encore validée on prévient
                                                    if (Convert.ToInt32(dr["fa_enregistrement"]) < 1000)
                                                    {
                                                        norm = true;
                                                    }
                                                    else
                                                    {
                                                        fac = fac + " N° = " + dr["fa_enregistrement"].ToString();
                                                    }

                                                }
                                                string message = "";
                                                if (norm)
                                                {
                                                    message = "Vous avez une/des factures non validées => voir factures non validées ";
                                                }
                                                if (fac.Trim() != "")
                                                {
                                                    message = message + "\nVous avez les factures dont les numéros d'enregistrement suivent" +
                                                        " qui ont déjà été enregistrées:\n" + fac + "\nVeuillez vérifier que ce ne sont pas les mêmes factures. ";
                                                }
                                                // As with notes, the default answer is No, and
                                                // choosing it stops the save with false.
                                                if (MessageBox.Show("Attention !!! Vous avez déjà enregistré des factures à la même date et au même montant!\nVous risquez d'enregistrer"
                                                     + " une facture en double !\n" + message + " Êtes vous sûr(e) de vouloir enregistrer cette facture ?"
                                                   , "FACTURE EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                                                  == DialogResult.No)
                                                {
                                                    return (false);

                                                }
                                            }
                                        }

                                        // Reached when nothing matched or the user confirmed
                                        // saving despite the matches.
                                        return (true);
                                    }
                                }
                            }

                        }
                    }

                }
            }
            catch (Exception e)
            {

                // Any exception during the checks returns false, so a database error blocks the
                // save rather than letting it through.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return (false);
            }

        }


        /// <summary>
        /// On importe la proforma fournisseur dans cette facture :
        /// la proforma peut ensuite être validée sur demande
        /// </summary>
        private void ImportProforma()
        {
            try
            {
                // The proforma picker is opened in selection mode inside a using block, so it is
                // disposed once the import finishes.
                using (BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_fourn frm = new BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_fourn(true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        int prof_id = frm._prof_id;
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // @prof_id is added once and serves both the header query and the line
                        // query, which run on the same command.
                        bd.AjouterParam("@prof_id", prof_id);
                        bd.Cmd.CommandText = " select * from proforma_fourn where pf_id=@prof_id";
                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        bd.Cmd.CommandText = " select * from elem_proforma where ep_prof=@prof_id order by ep_ligne asc";
                        DataTable dt2 = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt2);
                        // Copies supplier, date, reference and HT total from the header. If
                        // several rows came back, the last one would win. VAT is not imported,
                        // which is why focus goes to the VAT field at the end.
                        foreach (DataRow dr in dt.Rows)
                        {
                            //on charge le fournisseur
                            fourn_comboBox.SelectedValue = Convert.ToInt32(dr["pf_fournisseur"]);
                            date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dr["pf_date_facture"]).Date;
                            ref_ultraTextEditor.Text = dr["pf_ref_fac"].ToString();
                            ht_saisi_ultraMaskedEdit1.Value = Convert.ToDecimal(dr["pf_total_ht"]);
                        }
                        // Adds one grid row per proforma line in ep_ligne order. After each
                        // AddNew, the last grid row is taken as the new one and filled.
                        foreach (DataRow dr in dt2.Rows)
                        {
                            //on ajoute nouvelle ligne partout
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            //on charge toute les donnée
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = dr["ep_ligne"].ToString();
                            // The reference text is resolved from article and reference ids only
                            // when ep_ref is not blank. Otherwise Référence and ref_id stay empty.
                            if (dr["ep_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(dr["ep_art"]),
                                Convert.ToInt32(dr["ep_ref"]));
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = dr["ep_ref"];
                            }
                            //on ouvre l'article
                            ClassArticle artic = new ClassArticle(Convert.ToInt32(dr["ep_art"]), false,bd);
                            //on charge toute les donnée
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = dr["ep_art"];
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = artic.libelle_complet;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = artic.art_puaht;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = artic.art_tva;
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(dr["ep_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Convert.ToDecimal(dr["ep_ht"]);


                        }
                        //on signal que la ligne de fin est saisie
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        //on affiche les menus
                        sauv_toolStripButton1.Visible         = true;
                        suppr_toolStripButton1.Visible        = true;
                        nvo_toolStripDropDownButton1.Visible        = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible    = false;
                        doc_ultraGroupBox1.Text                  = "FACTURE";
                        ref_ultraTextEditor.MaxLength            = 4;
                        nvo_toolStripDropDownButton1.Visible     = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;
                        sauv_toolStripButton1.Visible            = true;
                        suppr_toolStripButton1.Visible           = true;
                        doc_id = 0;
                        bon                  = false;
                        avoir                = false;
                        doc_ultraGroupBox1.Enabled = true;
                        // Validation is optional. Answering No keeps the imported data and leaves
                        // the proforma state unchanged.
                        if (MessageBox.Show("PROFORMA importée avec succès ! Voulez vous la valider ?", "VALIDATION PROFORMA",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // Opens the connection and a transaction, loads the current user
                                // on it, then sets pf_etat to 'V'. All of this runs on the same
                                // command, so the update belongs to that transaction.
                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                ClassBD.ChargerUtilCour(bd, Class_user._id);
                                bd.Cmd.CommandText = "update proforma_fourn set pf_etat='V' where pf_id=@prof_id";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                MessageBox.Show("PROFORMA VALIDEE AVEC SUCCES");
                            }
                            catch (DbException ex)
                            {
                                // On a database error, the transaction is rolled back when it
                                // exists, and the error is logged.
                                if (bd.Trans != null)
                                    bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                            }
                            finally
                            {
                                // The finally block closes the connection on every path, including
                                // ones already closed above.
                                bd.Cmd.Connection.Close();
                            }
                        }
                        // Focus moves to the VAT amount, the header value the import does not
                        // fill.
                        tva_ultraMaskedEdit1.Focus();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }

}
