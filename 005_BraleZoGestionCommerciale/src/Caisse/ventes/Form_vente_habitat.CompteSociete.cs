/*
 * Handles sale-screen actions on the habitat sale form: discounting one grid line, booking every
 * grid line to a company account, saving the sale as a BL, and reloading existing delivery notes
 * or quotes into the grid. Discounting and company-account booking both read quantity, cost price
 * and VAT id from each row, and take the VAT rate from the TVA table of the form's dataset.
 * Booking to a company account runs CompteSociete, then the account dialog, then ValiderCompteSoc.
 * ValiderCompteSoc turns the rows into sale lines and hands them to ClassVente.CreerVente. Every
 * method catches its own exceptions and logs them with the company name and version.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Norme;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Cashlogy;
using Infragistics.Win;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using AutoUpdaterDotNET;
using BraleZo.FormulairePDF;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using Syncfusion.XlsIO;
using System.Linq.Expressions;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat : Form
    {
        /// <summary>
        /// Checks that a discount may be applied to the row holding this cell, works out the two
        /// amounts the discount dialog needs, then opens Form_remise_article on that cell; any
        /// early return skips the dialog.
        /// </summary>
        private void Remise_ligne(UltraGridCell cell)
        {
            try
            {
                decimal montant = 0;
                decimal montant_ttc = 0;

                // When the row has no article the checks are skipped and both amounts stay 0, but
                // the discount dialog still opens.
                if (cell.Row.Cells["art_id"].Text.Trim().Length > 0)
                {
                    //si saisie directe en tout ht alors je calcule sur le cout ht pour verifier le prix de vente et le montant

                    if (Class_societe._type_societe == "habitat")
                    {
                        // Looks up the article's family in the cached family table; if no family
                        // matches, [0] throws and the catch logs the error.
                        if (Class_params.dt_familles.Select("fam_id=" + cell.Row.Cells["art_famille"].Text)[0]["fam_remise_possible"].ToString().ToUpper() == "N")
                        {

                            // Users whose level is at or below niveau_remise_fam_interdit may
                            // override a family that forbids discounts after confirming; higher
                            // levels are refused outright.
                            if (Class_user._niveau <= niveau_remise_fam_interdit)
                            {
                                if (MessageBox.Show("Pas de remise possible sur cette famille en principe !!!\nÊtes vous sûr(e) de vouloir quand meme appliquer une remise ??", "CONFIRMATION REMISE SUR FAMILLE INTERDITE", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // Refusing clears the override flag and leaves without opening
                                    // the dialog; finally still resets estRemise.
                                    force_remise_interdit = false;
                                    return;

                                }
                                else
                                {
                                    force_remise_interdit = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Pas de remise possible sur cette famille");
                                return;
                            }
                        }
                    }

                    // Zero quantity is only accepted on comment rows; the user is sent back into
                    // editing the quantity cell.
                    if (Convert.ToDecimal(cell.Row.Cells["Qté"].Value) == 0 && cell.Row.Tag.ToString() != st_commentaire_tag)
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                        cell.Row.Cells["Qté"].Activate();
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        return;
                    }
                    // The VAT percentage becomes a fraction, e.g. a 20 rate gives tx = 0.20; a
                    // tva_id with no match throws.
                    decimal tx = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + cell.Row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;


                    montant = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(cell.Row.Cells["PU"].Value);

                    // With a zero unit price, Qté × PU would be 0, so the amount already typed in
                    // the Montant cell is used instead.
                    if (Convert.ToDecimal(cell.Row.Cells["PU"].Value) == 0)
                    {
                        montant = Convert.ToDecimal(cell.Row.Cells["Montant"].Value);
                    }

                    // Cost price with VAT, rounded per unit before multiplying, e.g. art_pruht
                    // 10.00 and tx 0.20 give 12.00, so 3 units give 36.00.
                    montant_ttc = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * System.Math.Round(Convert.ToDecimal(cell.Row.Cells["art_pruht"].Value) * (1 + tx), 2, MidpointRounding.AwayFromZero);

                }

                // estRemise is true only while the dialog is open; finally sets it back to false
                // even after an exception or an early return.
                estRemise = true;
                // The cell goes by reference, so the dialog receives the grid cell and row being
                // discounted along with both amounts.
                using (Form_remise_article frm = new Form_remise_article(ref cell, montant_ttc, montant))
                {
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged, so the caller never sees the failure and the grid keeps
                // whatever the dialog already changed.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant.ToString());
            }
            finally
            {
                estRemise = false;
            }

        }

        /// <summary>
        /// Starts a company-account sale: it asks which account to use and passes that account's
        /// charge post and label to ValiderCompteSoc.
        /// </summary>
        private void CompteSociete()
        {
            try
            {
                // Without the company-account sale right, the user must first pass the
                // Form_code_compte_soc dialog; with the right, the account dialog opens directly.
                if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_cpt_societe"])
                {
                    Form_code_compte_soc frm1 = new Form_code_compte_soc();
                if (frm1.ShowDialog() == DialogResult.OK)
                {

                    // cpt_soc is a form field reused on each call; its _poste_charge and
                    // _libelle_compte are read only after an OK.
                    if (cpt_soc.ShowDialog() == DialogResult.OK)
                    {
                        ValiderCompteSoc(cpt_soc._poste_charge, cpt_soc._libelle_compte);
                    }
                }
                }
                else
                {
                    if (cpt_soc.ShowDialog() == DialogResult.OK)
                    {
                        ValiderCompteSoc(cpt_soc._poste_charge, cpt_soc._libelle_compte);
                    }
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant.ToString());
            }

        }
        /// <summary>
        /// Books every filled grid row to the chosen company account at cost price, with no
        /// payments, through ClassVente.CreerVente, and clears the form when that call succeeds.
        /// </summary>
        private void ValiderCompteSoc(int poste, string lib)
        {
            try
            {

                // The second button (No) is the default, so pressing Enter cancels.
                if (MessageBox.Show("Voulez vous mettre ces articles en compte : " + lib + " " + poste.ToString() + " ??", "CONFIRMATION " + lib, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // These locals stay at zero, empty or null and are passed unchanged to
                    // CreerVente, so the sale carries no operation, remittance, deposit, customer
                    // card or payment data.
                    int id_ope = 0;
                    int id_remise = 0;
                    int id_depot = 0;

                    List<Class_cheq_encaiss> lst_cheque = new List<Class_cheq_encaiss>();
                    List<Reglement> lreg = new List<Reglement>();


                    List<Class_ligne_vente> ll = new List<Class_ligne_vente>();
                    List<Registre_carburant> lrc = new List<Registre_carburant>();

                    DateTime date_c = System.DateTime.Now;
                    string st_table = "";
                    string st_auto_v = "";
                    string remboursement = "";

                    List<Class_menu> lista_menu = new List<Class_menu>();
                    Class_commande_menu cc = null;

                    string[] tab_reglements = null;

                    // Written to form fields before any validation, so they keep these values even
                    // when the method returns early below.
                    _compte_soc = poste;
                    divers = lib;
                    //IDENT FACTURE MANUEL
                    int fac_id_manuel = 0;


                    int id_dg = 0;

                    decimal recu_espece = 0;
                    int id_bl_client = 0;

                    // The grid must end with a blank row (no art_id); otherwise nothing is saved.
                    if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value)
                    {
                        MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                        return;
                    }

                    bool etiquette = false;

                    decimal espece_rendu = 0;
                    string code_ostraca = "";

                    // The total comes from the displayed label text; text that is not numeric
                    // throws and is only logged.
                    decimal total = System.Convert.ToDecimal(total_ultraLabel.Text);

                    int id_erreur = 0;
                    bool cadeau = false;

                    long id_sortie_det = 0;
                    string num_sorde = "";

                    //on recupere les connexion de base
                    BD.ClassBD l_bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    BD.ClassBD lbd_local = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());

                    //ARTICLE EN CPT SOCIETE
                    if (_compte_soc > 0)
                    {
                        clientC = null;
                        // The label passed in is replaced by the name Demander_nom returns, and no
                        // customer is attached.
                        this.divers = Demander_nom();
                        decimal montant_a_payer;

                        // A null payment list is passed, since this sale is charged to the account
                        // and not paid.
                        lreg = null;
                        foreach (UltraGridRow ur in vente_ultraGrid.Rows)
                        {
                            //pour chaque ligne

                            if (ur.Index < vente_ultraGrid.Rows.Count)
                            {
                                if (ur.Cells["art_id"].Value != null && ur.Cells["art_id"].Value != DBNull.Value)
                                {
                                    //type pour gérer les tickets qui ne sont pas édité à la fin
                                    if (ur.Cells["type"].Text == "S")
                                    {
                                        // Any row of type "S" sets the _tiket flag; nothing in
                                        // this method sets it back to false.
                                        _tiket = true;
                                    }
                                    // Same zero-quantity rule as in Remise_ligne; lines collected
                                    // so far are dropped and nothing is saved.
                                    if (Convert.ToDecimal(ur.Cells["Qté"].Value) == 0 && ur.Tag != st_commentaire_tag)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                        ur.Cells["Qté"].Activate();
                                        vente_ultraGrid.Focus();
                                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                        return;
                                    }

                                    // The line is valued at cost price (art_pruht), not at the
                                    // selling price.
                                    decimal montant_ref = Convert.ToDecimal(ur.Cells["art_pruht"].Value);

                                    decimal tx = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + ur.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;

                                    // Quantity × cost, rounded half away from zero, e.g. 2.5 ×
                                    // 3.333 = 8.3325 gives 8.33.
                                    montant_a_payer = System.Math.Round((Convert.ToDecimal(ur.Cells["Qté"].Value) * montant_ref), 2, MidpointRounding.AwayFromZero);
                                    decimal montant_marge = 0;
                                    int poste_charge = 0;
                                    int num_ardp = -1;
                                    DataTable dtF = Class_params.TableFamille(Convert.ToInt32(ur.Cells["art_famille"].Text));
                                    // Each article's family must have a charge post; a single
                                    // missing one stops the whole booking with nothing saved.
                                    if (dtF.Rows[0]["fam_poste_charge"].ToString().Trim() != "")
                                    {
                                        poste_charge = Convert.ToInt32(dtF.Rows[0]["fam_poste_charge"]);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Probleme sur cet article pas de poste de charge défini pour cette famille id= " + ur.Cells["art_famille"].Text);
                                        return;

                                    }

                                    try
                                    {
                                        // A missing or non-numeric num_ardp falls back to -1.
                                        num_ardp = Convert.ToInt32(ur.Cells["num_ardp"].Value.ToString());
                                    }
                                    catch (Exception)
                                    {
                                        num_ardp = -1;


                                    }

                                    // With multiple sale stocks, the first ticked flag picks the
                                    // stock, in the order depot, liv, livmont; if none is ticked,
                                    // the default sale stock stays.
                                    int stock_id = Class_params.stock_vente_id;
                                    if (Class_params._multi_stock_vente)
                                    {
                                        if ((bool)ur.Cells["depot"].Value == true)
                                        {
                                            stock_id = 200;
                                        }
                                        else if ((bool)ur.Cells["liv"].Value == true)
                                        {
                                            stock_id = 300;
                                        }
                                        else if ((bool)ur.Cells["livmont"].Value == true)
                                        {
                                            stock_id = 400;
                                        }
                                    }

                                    decimal montant_tva_comptand = 0;
                                    // The company account number is used as a family id to read
                                    // its charge post; this value is the same for every row.
                                    int poste_soc = System.Convert.ToInt32(Class_params.TableFamille(_compte_soc).Rows[0]["fam_poste_charge"]);
                                    // VAT is only computed for charge posts from 45500000 up to
                                    // 45599999, e.g. 100.00 at tx 0.20 gives 20.00; other posts
                                    // get 0.
                                    if (poste_soc >= 45500000 && poste_soc < 45600000)
                                    {
                                        montant_tva_comptand = System.Math.Round(montant_a_payer * tx, 2, MidpointRounding.AwayFromZero);
                                    }

                                    // The company account goes in as the line's account, and the
                                    // grid row index is kept as the line position.
                                    Class_ligne_vente c = new Class_ligne_vente(Convert.ToInt32(ur.Cells["art_id"].Value),
                                        ur.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(ur.Cells["ref_id"].Value),
                                            ur.Cells["Libelle"].Value.ToString(), _compte_soc,
                                        Convert.ToDecimal(ur.Cells["Qté"].Value), Convert.ToDecimal(ur.Cells["art_pruht"].Value),
                                        montant_a_payer, montant_tva_comptand,
                                        Convert.ToInt32(ur.Cells["tva_id"].Value), montant_marge, poste_charge, num_ardp, stock_id,
                                        ur.Index, l_bd, ur.Cells["type"].Text,Convert.ToDecimal(ur.Cells["art_puvttc"].Value));


                                    ll.Add(c);
                                }
                            }
                        }
                        int nb_articles = 0;
                        long total_chiffre = 0;

                        // The static sale stock id is reset to the default before CreerVente,
                        // separately from the per-line stock_id values.
                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                        // Only a true return clears the form; if it returns false, the grid stays
                        // as it is for the user to retry.
                        if (ClassVente.CreerVente(true, Class_user._id, caisse,
                            sous_caisse, out date_c, bl_modif, clientC == null ? 0 : (int)clientC.cc_id, code_ostraca, id_ope, date_c, etiquette, espece_rendu, pompe,
                            pompiste, 1, ll,
                            lreg, lst_cheque, tab_reglements, _devis_id, lista_menu, cc, divers,
                            _compte_soc, total, recu_espece, id_erreur, remboursement,
                            cli_fidele, id_bl_client, _kdo_id, cadeau, id_remise, id_depot, st_table,
                            st_auto_v, id_sortie_det, num_sorde, out id_dg, out nb_articles, out total_chiffre, ref fac_id_manuel,
                            lrc, null))

                            ViderForm();
                    }
                    // This return skips the cancel message, whether or not a sale was created.
                    return;

                }
                else
                {
                    // Shown only when the first confirmation is declined.
                    MessageBox.Show("traitement annulé");
                    return;

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant.ToString());
            }
        }

        /// <summary>
        /// Saves the current sale as a BL instead of an invoice, after confirmation, by calling
        /// Valider_transaction with false.
        /// </summary>
        private void EnregistrerBL()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer cette vente en BL plutot que de la facturer",
                    "CONFIRMATION BL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Valider_transaction(false);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick an existing order, loads it as type "B", and blocks editing it when a
        /// preparation note already exists; the rule depends on the company type.
        /// </summary>
        private void ListeBons()
        {
            try
            {
                if (Class_societe._type_societe == "habitat")
                {
                    using (habitat.FormSuiviRecupReglementsClients frm = new habitat.FormSuiviRecupReglementsClients(false, true))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.ChargerDoc(frm.bon_sel, "B");

                            // The preparation check runs only if the grid is still enabled once
                            // the document has loaded.
                            if (vente_ultraGrid.Enabled == true)
                            {

                                //verif si bon de prepa déjà existant pour cette commande on bloque la modif
                                BD.ClassBD l_bd1 = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                l_bd1.Cmd.CommandText = " select * from bon_preparation where bp_bon_commande=@id ";
                                l_bd1.AjouterParam("@id", frm.bon_sel);

                                DataTable dtBonPrepa = new DataTable();
                                l_bd1.DataAdapter.SelectCommand = l_bd1.Cmd;
                                l_bd1.DataAdapter.Fill(dtBonPrepa);
                                if (dtBonPrepa.Rows.Count > 0)
                                {
                                    // For habitat, only the first preparation row counts, and only
                                    // when its bp_etat is not blank; a preparation with no state
                                    // does not block.
                                    if (dtBonPrepa.Rows[0]["bp_etat"].ToString().Trim().Length > 0)
                                    {



                                        // Users above level 3 are blocked outright; lower levels
                                        // may choose to keep editing, and answering No disables
                                        // the grid.
                                        if (Class_user._niveau > 3)
                                        {
                                            MessageBox.Show("Un bon de préparation avec état existe déjà pour ce bon de commande , vous ne pouvez donc plus le modifier , il doit être facturé !" +
                                                        "\nVous devez passer par un nouveau bon de commande.");
                                            vente_ultraGrid.Enabled = false;
                                        }
                                        else
                                        {
                                            if (MessageBox.Show("Attention !!!! Un bon de préparation avec état existe déjà pour ce bon de commande , vous ne devriez donc plus le modifier !" +
                                                "\nVous devez prévenir la préparation si vous le faites !!!" +
                                                "\nVoulez vous quand même forcer la modification ?", "BON PREPARATION EXISTANT",
                                                                                            MessageBoxButtons.YesNo) == DialogResult.No)
                                            {
                                                vente_ultraGrid.Enabled = false;
                                            }
                                        }

                                    }
                                }

                            }

                            // The invoice button is shown for any selected order, blocked or not.
                            facturer_ultraButton1.Visible = true;
                        }
                    }
                }
                else
                {
                    using (FormListeDocs frm = new FormListeDocs("B", false))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {

                            DocPourListeHabitat l_doc = frm.currentDoc;

                            this.ChargerDoc(l_doc.Id, "B");
                            // Outside habitat the rule is stricter: any preparation note for a
                            // type "B" document disables the grid, whatever its state or the
                            // user's level.
                            if (l_doc.Type == "B")
                            {
                                //verif si bon de prepa déjà existant pour cette commande on bloque la modif
                                BD.ClassBD l_bd1 = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                l_bd1.Cmd.CommandText = " select * from bon_preparation where bp_bon_commande=@id ";
                                l_bd1.AjouterParam("@id", l_doc.Id);

                                DataTable dtBonPrepa = new DataTable();
                                l_bd1.DataAdapter.SelectCommand = l_bd1.Cmd;
                                l_bd1.DataAdapter.Fill(dtBonPrepa);
                                if (dtBonPrepa.Rows.Count > 0)
                                {
                                    MessageBox.Show("Un bon de préparation existe déjà pour ce bon de commande , vous ne pouvez donc plus le modifier , il doit être facturé !\nVous devez passer par un nouveau bon de commande.");
                                    vente_ultraGrid.Enabled = false;
                                }
                            }
                            facturer_ultraButton1.Visible = true;
                        }

                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant.ToString());
            }
        }



        /// <summary>
        /// Lets the user pick a quote and loads it as type "D", with no preparation check; the
        /// invoice button is left as it was.
        /// </summary>
        private void ListeDevis()
        {
            try
            {
                using (FormListeDocs frm = new FormListeDocs("D", false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DocPourListeHabitat l_doc = frm.currentDoc;

                        this.ChargerDoc(l_doc.Id, "D");

                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant.ToString());
            }

        }
    }
}
