/*
 * Turns the reference typed in the active row of the sale grid into a fully priced sale line, and
 * also handles clothing references. ChercherArtLib first rewrites the reference when it is a
 * lottery code or a 13-character code that carries a price or a quantity. It then resolves the
 * article through rechl, with a dialog as fallback, and copies the article's fields into the grid
 * cells. Calcul_prix_art sets the price. The article type then chooses the follow-up dialogs and
 * the TAB keystrokes that move the cursor on. Chercher_code_vet does the same job from the tables
 * of rech_vet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Norme;
using BraleZo.GestionCommerciale.datasets;
using DataSet_clientsTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters;
using BraleZo.LegalySpace;using BraleZo.RecupErreur;using BraleZo.Variables;using BraleZo.Utilisateur;using BraleZo.Outils;
using BraleZo.GestionCommerciale.clients;using BraleZo.GestionCommerciale.clients.carbu_bleu;

using Class_societe = BraleZo.ComptaPaye.Class_societe;
namespace BraleZo.GestionCommerciale.caisse {
    public partial class Form_vente : Form {

        /// <summary>
        /// Every step reads and writes vente_ultraGrid.ActiveRow, so a row must be active on entry.
        /// Any exception is logged and the line is left as far as it got.
        /// </summary>
        private void ChercherArtLib() {
            try {
                decimal qt_pe = 0;
                decimal pr_pe = 0;
                int coul_taille = 0;
                string ref_saisie = "";
                int ra_id = 0;

                // Cleared by the paths that wait for more input from the cashier (variable label,
                // fuel, unpriced article, snack). When it stays true, a new line is added at the
                // end if vente_valide_ligne_1 is set.
                bool ajoutauto = true;

				// cl stays empty unless ChercherLoto matches. A non-empty cl later makes the line
				// keep quantity 1 and take pr_pe as its whole price.
				decimal pr_loto = 0;
				string cl = "";
				// On a match the typed text is replaced by the code returned in cl, with quantity
				// 1 and the price from the lottery lookup.
				if (ChercherLoto(vente_ultraGrid.ActiveRow.Cells["Référence"].Text, out pr_loto, out cl)) {
					vente_ultraGrid.ActiveRow.Cells["Référence"].Value = cl;
					qt_pe = 1;
					pr_pe = pr_loto;
				}

				// A 12-character code starting with "2" gets a leading "0". It then has 13
				// characters starting with "02", so the next block reads it as a price-bearing
				// code.
				if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 12) {
					if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("2"))
						vente_ultraGrid.ActiveRow.Cells["Référence"].Value = "0" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
				}

				// For 13-character codes, the five characters from index 7 hold a number. In the
				// first prefix group it is a price, in the second a quantity. In both cases the
				// reference is then rewritten as its first seven characters plus "999999", and
				// that form is the one looked up.
				if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13) {
                    if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("02") ||
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("26") ||
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("24") ||
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("22") ||
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("28"))
                    {
                        try {
                            // Example: "0212345001234" gives "00123", which is 123. Divided by 100
                            // that is 1.23, and divided by 6.55957 it is about 0.18751, which
                            // rounds to 0.19.
                            pr_pe =
                                Math.Round(
                                    Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(
                                                          7, 5))/100/(decimal) 6.55957, 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].
                                Text.Substring(0, 7) + "999999";
                            
                        }
                        catch(Exception) {
                            // A non-numeric slice leaves no price. The reference has not been
                            // rewritten, because the rewrite comes after the conversion inside the
                            // try.
                            pr_pe = 0;
                        }
                      
                    } else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("29") ||
                               vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("27") ||
                               vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("23") ||
                               vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("21") ||
                               vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("25"))
                    {
                        // Example: "2912345015007" gives "01500", and 1500 / 1000 is a quantity of
                        // 1.5.
                        try {
                            qt_pe = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(
                                                         7, 5))/1000;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].
                                Text.Substring(0, 7) + "999999";
                        }
                        catch(Exception) {
                            qt_pe = 0;

                        }
                    }
                }

                // When rechl finds the reference directly, the typed text (with quotes doubled) is
                // kept and later written back as the line's reference.
                if (rechl.RechercherArticle(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''"))) {
                    ref_saisie = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''");
                    coul_taille = rechl.art_id;
                    ra_id = rechl.ra_id;
                } else {
                    // Otherwise the search dialog is shown. Cancelling leaves coul_taille at 0,
                    // which skips all article filling below.
                    if (rechl.ShowDialog() == DialogResult.OK) {
                        coul_taille = rechl.art_id;
                        ra_id = rechl.ra_id;
                    }
                }

                if (coul_taille > 0) {
                    ClassArticle art;
                    // The constructor that takes ra_id is used only when the search returned a
                    // reference id above 0.
                    if (ra_id > 0) {
                        art = new ClassArticle(coul_taille, ra_id, true, null);
                    } else {
                        art = new ClassArticle(coul_taille, true, null);
                    }
                    // Returns before any cell is filled, so the typed reference stays and the
                    // later date, snack and new-line steps do not run.
                    if (art.art_actif == "N") {
                        MessageBox.Show("L'article est désactivé , vous ne pouvez le sélectionner !");
                        return;
                    }

                    // ref_saisie is empty when the article came from the dialog, so the article's
                    // own ref0 is shown instead.
                    if (ref_saisie != "") vente_ultraGrid.ActiveRow.Cells["Référence"].Value = ref_saisie;
                    else vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;

                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = ra_id;
                    vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                    vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art.art_id;
                    vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                    vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                    vente_ultraGrid.ActiveRow.Cells["type"].Value = art.art_type;
                    // art_puvttc must hold the catalog price before Calcul_prix_art runs, because
                    // that method falls back to this cell when no dated price exists.
                    vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.libelle_complet;
                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                    //recherche si prix varie par personne

                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = Calcul_prix_art(art.art_id);

                    // PU was just set by Calcul_prix_art. Copying it here makes art_puvttc hold
                    // the price actually applied, not the catalog one.
                    vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value;
                    vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = art.art_controler;

                    // Fuel articles ("C") get a default quantity and amount only when
                    // montant_carbu_caisse is set. Montant starts from the article's catalog TTC
                    // price.
                    if ((art.art_type != "C") || (Class_params.montant_carbu_caisse)) {
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Value = art.art_puvttc;

                        // A quantity read from the code overrides the default of 1.
                        if (qt_pe != 0) {
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = (decimal) qt_pe;
                        }
                        // A price from the code is turned into a quantity at the current PU.
                        // Example: 0.19 at a PU of 0.38 gives 0.5. A lottery match keeps quantity
                        // 1 and sets ajout_ligne_auto instead.
                        if (pr_pe != 0) {
                            if (cl.Trim().Length > 0) {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                ajout_ligne_auto = true;
                            } else
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value =
                                    Math.Round(pr_pe/Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value),
                                               3, MidpointRounding.AwayFromZero);
                        }
                    }
                    // A label containing "VARIABLE" (in any case) tags the row "var" and opens the
                    // whole Libelle column for editing, so the cashier can type the wording.
                    if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE")) {
                        vente_ultraGrid.ActiveRow.Tag = "var";
                        ajoutauto = false;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                    }
                    // For type "A" with the ARDP option, Form_km opens on 1 when prop_ARDP has no
                    // row for this article. Otherwise it opens on the highest ardp_num found,
                    // converted to Int16.
                    if (art.art_type.ToString().ToUpper() == "A" && Class_params.ARDP) {
                        Form_km f_km = null;
                        int q = art.art_id;

                        if (rechl.dataset3.prop_ARDP.Select("ardp_art=" + q).Length == 0) {
                            f_km = new Form_km(1);
                        } else {
                            f_km =
                                new Form_km(
                                    Convert.ToInt16(
                                        rechl.dataset3.prop_ARDP.Select("ardp_art=" + q, "ardp_num desc")[0]["ardp_num"]));
                        }

                        // Only an OK result stores the value read by the dialog. Focus returns to
                        // the grid in either case.
                        if (f_km.ShowDialog() == DialogResult.OK) {
                            vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = f_km._km;
                        }
                        vente_ultraGrid.Focus();

                        // mess_tab records which path sent the TAB. appel_client is false only
                        // while SendKeys.Send is called.
                        mess_tab += "tab4 ";
                        appel_client = false;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        appel_client = true;
                    } else if (art.art_type.ToString().ToUpper() == "C") {
                        // A fuel line needs the pump and attendant step to succeed, or the method
                        // stops here with the row partly filled.
                        ajoutauto = false;
                        if (!PompePompiste()) {
                            return;
                        }

                        if (FormParamsDivers.v_cont_cli_carbu_bleu) {
                            // With the check enabled and a customer set, an article whose label
                            // contains "BLEU" is refused when its first letter differs from the
                            // first letter (upper-cased) of the customer's fuel.
                            if (cli_carb_bleu != null) {
                                if (cli_carb_bleu.Ccb_carburant.Substring(0, 1).ToUpper() !=
                                    art.art_libelle.Substring(0, 1) && art.art_libelle.ToUpper().Contains("BLEU")) {
                                    MessageBox.Show(("Carburant : " + st_carb_bleu + " non autorisé pour ce navire : " +
                                                     cli_carb_bleu.Ccb_nom_navire));
                                    return;
                                }
                            }
                        }
                        // If an amount is already present it is reset to PU. The cell is then
                        // opened so the cashier can type the amount.
                        if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0) {
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value =
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value;
                        }
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                        // remiseExpres is true only while the Remise cell is being activated, then
                        // reset at once.
                        remiseExpres = true;
                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                        remiseExpres = false;

                        mess_tab += "tab2 ";
                        appel_client = false;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        appel_client = true;
                        vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.DeactivateCell);
                    }else {
                        // An unmanaged article ("N") with no price and no quantity from the code
                        // needs a typed amount, so the line is not auto-added.
                        if ((qt_pe == 0) && (art.art_code_gestion.ToUpper().Trim() == "N") && ((art.art_puvttc.ToString().ToUpper().Trim() == "") || (art.art_puvttc == 0))) {
                            ajoutauto = false;
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                            // With vente_non_gere_montant, the cursor also moves to the Remise
                            // cell.
                            if (FormParamsDivers.vente_non_gere_montant) {
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                            }
                            appel_client = false;
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            appel_client = true;
                        } else
                        if (!ajout_ligne_auto) {
                            // Lines from a lottery match skip this TAB. With vente_valide_ligne_1
                            // no TAB is sent, because a new line is added at the end instead.
                            mess_tab += "tab4 ";
                            appel_client = false;
                            if (!FormParamsDivers.vente_valide_ligne_1)
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            appel_client = true;
                        }
                    }
                    // Runs for every type once the article is filled. The id is read back from the
                    // cell, not from art.
                    if (Class_params.propose_prix_vente_2) {
                        Prix2(Convert.ToInt32(
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()));
                    }

                    //Recherche si menu

                    if (art.art_type == "m")
                        Traiter_menu(
                            Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value),
                            Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value));

                    vente_ultraGrid.Focus();

                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.DeactivateCell);

                    // Runs last in the article block, after focus returns and the active cell is
                    // left.
                    Verif_famille_parc_auto();
                }
                // Runs whether or not an article was just found, so a row already holding a snack
                // article still opens its processing.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value) {
                    if (vente_ultraGrid.ActiveRow.Cells["type"].Text == "S") {
                        ajoutauto = false;
                        TraiterSnack(Convert.ToInt32(vente_ultraGrid.ActiveRow.Index));
                    }
                }

                // The expiry-date dialog is asked only once per row (DLUO still empty), only when
                // an article is set, and not when ne_pas_demander_date_peremption is on.
                if (Class_params.dateLimite && vente_ultraGrid.ActiveRow.Cells["DLUO"].Text.Trim().Length == 0 &&
                    !ne_pas_demander_date_peremption &&
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length > 0) {
                    using (
                        var form =
                            new BraleZo.GestionCommerciale.stocks.article.FormListeStockArticleDL(
                                Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value),
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Text)) {
                        // On OK the chosen date and the available quantity for it are stored.
                        // Cancelling leaves DLUO empty, so the dialog can come back on a later
                        // search.
                        if (form.ShowDialog() == DialogResult.OK) {
                            vente_ultraGrid.ActiveRow.Cells["DLUO"].Value = form.dateSel;
                            vente_ultraGrid.ActiveRow.Cells["qte_dispo"].Value = form.qte_dispo;
                        }
                        vente_ultraGrid.Focus();
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.DeactivateCell);
                    }
                }

                // For a lottery match with a price, the chained assignment sets Montant, PU and
                // art_puvttc all to pr_pe.
                if (cl.Trim().Length > 0 && (pr_pe != 0)) {
                    vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value = vente_ultraGrid.ActiveRow.Cells["Montant"].Value = pr_pe;
                    
                    // A new line is added right away and ajout_ligne_auto is reset for the next
                    // entry.
                    Nouvelle_ligne();
                    appel_client = false;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    appel_client = true;
                    ajout_ligne_auto = false;
                }

                // Both operands are plain booleans, so & acts as a logical and here.
                if (FormParamsDivers.vente_valide_ligne_1 & ajoutauto) {
                    Nouvelle_ligne();
                }
            } catch (Exception ex) {
                // Errors are logged with the current company name and Program.maj, not rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Gives the unit TTC price of an article at the till date, with a customer-type price
        /// taking priority over the dated one. Returns 0 when anything fails.
        /// </summary>
        private decimal Calcul_prix_art(int art) {
            decimal pr = 0;
            try {
                // A new ClassBD is built on each call from the connection settings held in
                // Class_var.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                bd.AjouterParam("@art", art);
                // The current till uses the current time. A till other than caisse_jour is priced
                // at its end date _fin_caisse.
                if (caisse == Class_params.caisse_jour) {
                    bd.AjouterParam("@date", DateTime.Now);
                } else {
                    bd.AjouterParam("@date", _fin_caisse);
                }
                // Strictly earlier dates only, newest first, so row 0 is the price most recently
                // in force. A price applied exactly at @date is not taken.
                bd.Cmd.CommandText =
                    "select pv_ttc,pv_date_application from prix_vente where pv_art=@art and ( pv_date_application<@date ) order by pv_date_application desc";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0) {
                    pr = Convert.ToDecimal(dt.Rows[0]["pv_ttc"]);
                } else {
                    // With no dated price, the value in the art_puvttc cell is used, so the caller
                    // must fill that cell first.
                    pr = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value);
                }
                // With a customer set, the first price row for the customer's type and this
                // article replaces the price and sets estRemise. estRemise is not cleared when no
                // row exists.
                if (cli != null){
                    prix_art_type_clientTableAdapter.FillByTypeArt(DataSet_clients.prix_art_type_client, cli.cc_type, art);
                    if (DataSet_clients.prix_art_type_client.Rows.Count > 0) {
                        estRemise = true;
                        pr = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ttc"]);
                    }
                }
                return pr;
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                // 0 is returned after logging, and the caller writes it into PU as is.
                return 0;
            }
        }

        /// <summary>
        /// Fills the active row from a clothing reference. Exact matches come from the reference
        /// table, then the model table, and finally from the rech_vet dialog.
        /// </summary>
        private void Chercher_code_vet() {
            try {
                // The quotes are doubled in the filter strings below, because DataTable.Select
                // expressions take a single quote inside a literal as two.
                string code_refp = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Trim();
                // Only exactly one match fills the row directly. None or several go on to the
                // model lookup.
                if (rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + code_refp.Replace("'", "''") + "'").Length == 1) {
                    DataRow row = rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + code_refp.Replace("'", "''") + "'")[0];
                    int art = Convert.ToInt32(row["ra_art"]);
                    ClassArticle cl = new ClassArticle(art, false, null);
                    string lib = cl.art_libelle;

                    // Articles that are not type "V" take their own reference, ref_id 0 and their
                    // stock. Type "V" articles keep the typed code and add colour and size to the
                    // label.
                    if (cl.art_type != "V") {

                        string lb = lib;

                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = lb;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = cl.art_puvttc;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = cl.ref0;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = cl.art_coeff_port;
                        vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = cl.art_code_gestion;
                        vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = cl.art_famille;
                        vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = cl.art_pruht;
                        vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = cl.art_tva;
                        vente_ultraGrid.ActiveRow.Cells["type"].Value = cl.art_type;
                        vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = cl.art_puvttc;
                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = cl._art_stk_tot;
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    } else {

                        // The colour and size labels come from the matched reference row, not from
                        // the article.
                        string lb = row["coul_libelle"].ToString();
                        string lbTail = row["taille_libelle"].ToString();
                        string lb1 = lib + " " + lb + " " + lbTail;

                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = lb1;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = cl.art_puvttc;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = code_refp;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = row["ra_id"];
                        vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = cl.art_coeff_port;
                        vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = cl.art_code_gestion;
                        vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = cl.art_famille;
                        vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = cl.art_pruht;
                        vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = cl.art_tva;
                        vente_ultraGrid.ActiveRow.Cells["type"].Value = cl.art_type;
                        vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = cl.art_puvttc;
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                } else {
                    // A single model match goes straight to Cherche_coul. Otherwise the dialog
                    // opens, pre-filled with the typed code.
                    string st = "rv_ref='" + code_refp.Replace("'", "''") + "'";
                    if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select(st).Length == 1) {
                        int art = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select(st)[0]["art_id"]);
                        Cherche_coul(art);
                    }
                    else {
                        rech_vet.rech_ultraTextEditor.Text = code_refp;
                        if (rech_vet.ShowDialog() == DialogResult.OK) {
                            int art = rech_vet._art_id;
                            Cherche_coul(art);
                        }
                        else
                            Retour_grille();
                    }
                }
                // Same "VARIABLE" rule as in ChercherArtLib, applied to whichever path filled the
                // label.
                if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE")) {
                    vente_ultraGrid.ActiveRow.Tag = "var";

                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
