/*
 * Looks up the article typed into the active row of the sales grid, fills that row, prices it, and
 * checks whether the basket now qualifies for a gift offer. ChercherArt resolves the Référence
 * cell in one of three ways: through the rech form's dataset by article id or by exact reference,
 * or through its search dialog. It then hands off to RemplirCellules, which copies the article
 * attributes and takes its price from Calcul_prix_art. Calcul_offre totals the grid per offer and
 * calls Lancer_offre, which adds a free, locked gift row and sets _offre_deja so no further offer
 * opens while it stays true. The rech form is created lazily by ChercherArt and read by the other
 * methods, and ajout_ligne_auto is toggled around automatic row additions. Every method reports
 * exceptions through ClassErreur.Erreur instead of letting them escape.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.sav;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.inventaire;
using BraleZo.Norme;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Renci.SshNet;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes {
    public partial class Form_vente_habitat : Form {
        /// <summary>
        /// For each offer row, totals the Montant of grid rows that hold an article and compares
        /// the total with oc_montant. Example: an offer of 100 on family 3, with family-3 rows of
        /// 60 and 50, gives mtt_ref 110 ≥ 100, so the offer dialog opens. If the dialog is
        /// cancelled, _offre_deja stays false and the next offer rows are still tested.
        /// </summary>
        void Calcul_offre() {
            try {
                // Nothing runs when there are no offers or an offer was already granted for this
                // sale.
                if(dt_offres.Rows.Count>0 && _offre_deja == false) {
                    int fam = 0;
                    foreach(DataRow d in dt_offres.Rows) {
                        // fam is declared outside the loop, reset for each row and only set when
                        // the row has a family. An offer row with a blank family therefore counts
                        // the whole basket.
                        fam = 0;
                        if(d["oc_famille"].ToString().Trim() != "")
                            fam = Convert.ToInt32(d["oc_famille"].ToString());
                        // oc_famille_imput ends up in the imput cell of the gift row written by
                        // Lancer_offre.
                        int charge = Convert.ToInt32(d["oc_famille_imput"].ToString());
                        int id = Convert.ToInt32(d["oc_id"].ToString());
                        decimal mtt = Convert.ToDecimal(d["oc_montant"]);
                        string lib = d["oc_libelle"].ToString();
                        decimal mtt_ref = 0;
                        // Rows whose art_id is DBNull, such as the empty entry row, add nothing to
                        // the total.
                        foreach(Infragistics.Win.UltraWinGrid.UltraGridRow r in vente_ultraGrid.Rows) {
                            if(r.Cells["art_id"].Value != DBNull.Value) {
                                if(fam > 0) {
                                    DataRow r_u;
                                    // The family comes from the article table when rech is a
                                    // Form_recherche_vetement, otherwise from rech_article.
                                    // Indexing [0] throws when the article is absent, and the
                                    // catch below then abandons the remaining offers.
                                    if(rech.GetType()==typeof(Form_recherche_vetement)) {
                                        r_u=rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                    } else {
                                        r_u=rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                    }
                                    if(Convert.ToInt32(r_u["art_famille"])==fam) {
                                        mtt_ref+=Convert.ToDecimal(r.Cells["Montant"].Value);
                                    }
                                } else {
                                    mtt_ref += Convert.ToDecimal(r.Cells["Montant"].Value);
                                }
                            }
                        }
                        // _offre_deja is tested again inside the loop, so once one offer is
                        // accepted the later offer rows in the same pass cannot launch another
                        // dialog.
                        if(mtt_ref >= mtt && _offre_deja == false) {
                            Lancer_offre(lib, id, charge);
                        }
                    }
                }
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Shows the gift choice for one offer; on OK it writes the chosen article as a
        /// zero-priced, read-only line and opens a fresh row after it.
        /// </summary>
        void Lancer_offre(string lib, int offre_id, int charge) {
            try {
                using(Form_afficher_offre_cadeau frm = new Form_afficher_offre_cadeau(offre_id, lib)) {
                    if(frm.ShowDialog() == DialogResult.OK) {
                        int art_cadeau = frm.art_id;
                        // If the last row already holds an article, Nouvelle_ligne is called first
                        // so the writes below, which all target ActiveRow, do not land on a sold
                        // line.
                        if(vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value) {
                            Nouvelle_ligne();
                        }
                        // The flag is set as soon as the gift is accepted, before the lookups
                        // below, so the offer counts as granted even if one of those lookups
                        // throws.
                        _offre_deja = true;
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_cadeau;
                        // The gift's reference is the first ref_article row of that article; [0]
                        // throws if it has none.
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                        // PU, Montant and ref_id are zero and the row is NoEdit, so the gift
                        // cannot be repriced from the grid.
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        vente_ultraGrid.ActiveRow.Cells["imput"].Value = charge;
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Value = 0;
                        vente_ultraGrid.ActiveRow.Activation = Activation.NoEdit;
                        // ajout_ligne_auto is true only for the duration of AddNew; ChercherArt
                        // reads it to decide whether to send a TAB.
                        ajout_ligne_auto = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ajout_ligne_auto = false;
                    }
                }
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the deposit/payment form without blocking, as an MDI child when this form has an
        /// MDI parent.
        /// </summary>
        void AccompteRèglementClient() {
            try {
                mvts.FormAccompteReglement frm = new mvts.FormAccompteReglement();
                if(MdiParent != null)
                    frm.MdiParent = MdiParent;
                frm.Show();
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Resolves the active row's Référence into an article and fills the row. It ends either by
        /// returning focus to the ligne cell, for an inactive article or a cancelled search, or by
        /// placing the grid in edit mode on the next useful cell. On every path that reaches the
        /// filling steps, artu has been assigned.
        /// </summary>
        void ChercherArt() {
            try {
                ClassArticle artu=null;

                // The search form is built and loaded once, then reused; for habitat companies its
                // option_vendable is set to "O" before loading.
                if(rech == null) {
                    rech = new Form_rech_art_vente(false);
                    rech._produit = true;
                    if(ComptaPaye.Class_societe._type_societe == "habitat")
                        rech.option_vendable = "O";
                    rech.Charger_art();
                }
                rech._produit = true;
                // With _long_lib, a numeric Référence matching exactly one art_id is treated as an
                // article id and replaced by the article's ref0. Non-numeric text makes Convert
                // throw, the empty catch swallows it, and the reference lookup below runs instead.
                if(Program._long_lib) {
                    try {
                        int art = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["Référence"].Text);
                        if(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text).Length == 1) {
                            artu = new ClassArticle(art, true);
                            if(artu.art_actif == "N") {
                                MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }

                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = artu.ref0;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + art.ToString())[0]["ra_id"];
                        }
                    } catch(Exception) {
                    }
                }
                // An exact match on exactly one ra_ref row identifies the article directly. Zero
                // or several matches fall through to the search dialog.
                if(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1) {
                    artu = new ClassArticle(Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"]), false);
                    if(artu.art_actif.ToUpper() == "N") {
                        MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                        return;
                    }

                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = artu.art_id;
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                } else {
                    // The dialog opens pre-filled with the typed text; cancelling puts the cursor
                    // back on the ligne cell and leaves the row unfilled.
                    rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                    if(rech.ShowDialog() == DialogResult.OK) {
                        string  typeu =rech.type;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value =rech.art_id;
                        artu = new ClassArticle(rech.art_id,true);
                    } else {
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                        return;
                    }
                }
                // Stock comes from the first rech_article row of the article; a failed lookup
                // leaves Stock unchanged.
                try {
                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["sa_qte"];
                } catch(Exception) {
                }
                // There are three cases here. An empty reference takes the article's first ra_ref
                // with ref_id 0. A reference matching a variant row with a non-blank ra_id takes
                // that variant's ref_id, label, and stock in Class_params.stock_vente_id. Anything
                // else gets ref_id 0 and the article's full label.
                if(vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "") {
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                } else if(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'").Length > 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["ra_id"].ToString().Trim() != "") {
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + " and sa_stock=" + Class_params.stock_vente_id.ToString())[0]["sa_qte"];
                } else {
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    if(artu!=null)
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = artu.libelle_complet;
                    else
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                }
                // Article attributes and the price are filled before Qté is set to 1.
                RemplirCellules(artu);
                if(vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length == 0)
                    return;
                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                if(vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length == 0)
                    return;
                // Taille joins the variant's colour and size labels. When no row matches art_id
                // and ref_id, it shows "Non géré" and ref_id is reset to 0.
                if(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length > 0) {
                    vente_ultraGrid.ActiveRow.Cells["Taille"].Value =
                        rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " +
                        rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                } else {
                    vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                }
                // A label containing VARIABLE in any case unlocks Montant, tags the row "var", and
                // makes the whole Libelle column editable. It then refills the cells and returns
                // before the final focus and edit-mode steps.
                if(vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE")) {
                    vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                    vente_ultraGrid.ActiveRow.Tag = "var";
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                    SendKeys.Send("{TAB}");
                    RemplirCellules(artu);
                    return;
                } else if(artu.art_code_gestion == "N" && artu.art_puvttc==0) {
                    vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                    vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                    SendKeys.Send("{TAB}");
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                } else if(!ajout_ligne_auto && FormParamsDivers.vente_valide_ligne_1 == false) {
                    SendKeys.Send("{TAB}");
                }
                vente_ultraGrid.Focus();
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Copies article attributes into the active row, taking them from artu or, when artu is
        /// null, from the first rech_article row for the row's art_id. It then sets the price,
        /// optionally asks for a dated stock lot, and applies the family's discount lock.
        /// </summary>
        void RemplirCellules(ClassArticle artu) {
            try {
                if(FormParamsDivers.fv_affich_ref_saisie) {
                    vente_ultraGrid.ActiveRow.Cells["divers"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Value;
                }
                if(artu != null) {
                    vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = artu.art_controler;
                    // art_coeff_port is set to 1 whatever the article.
                    vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = 1;
                    vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = artu.art_code_gestion;
                    vente_ultraGrid.ActiveRow.Cells["art_famille"].Value =artu.art_famille;
                    vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value =artu.art_pruht;
                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value =artu.art_tva;
                    // On this branch ref_id receives the article id only when no variant id was
                    // set earlier.
                    if(vente_ultraGrid.ActiveRow.Cells["ref_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["ref_id"].Value == DBNull.Value)
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value =artu.art_id;
                    vente_ultraGrid.ActiveRow.Cells["type"].Value =artu.art_type;
                    vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value =artu.art_puvttc;

                } else {
                    vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_controler"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = 1;
                    vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_famille"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_pruht"];
                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_tva"];
                    vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_famille"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["type"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"];
                    vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];

                }
                // art_puvttc must already hold the article price at this point, because
                // Calcul_prix_art falls back to that cell when no dated price exists. The result
                // then overwrites both art_puvttc and PU.
                vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value = Calcul_prix_art(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                // A type "E" article sets ajout_ligne_auto, and this method does not clear it.
                if(vente_ultraGrid.ActiveRow.Cells["type"].Text == "E")
                    ajout_ligne_auto = true;

                // With date-limited stock and no DLUO yet, a dialog lists the article's stock by
                // date. Cancelling leaves DLUO and qte_dispo empty.
                if(Class_params.dateLimite) {
                    if(vente_ultraGrid.ActiveRow.Cells["DLUO"].Text.Trim().Length == 0) {
                        using(stocks.article.FormListeStockArticleDL frm = new stocks.article.FormListeStockArticleDL(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), vente_ultraGrid.ActiveRow.Cells["Libelle"].Text)) {
                            if(frm.ShowDialog() == DialogResult.OK) {
                                vente_ultraGrid.ActiveRow.Cells["DLUO"].Value = frm.dateSel;
                                vente_ultraGrid.ActiveRow.Cells["qte_dispo"].Value = frm.qte_dispo;
                            }
                        }
                    }
                }
                // For habitat companies, a family whose fam_remise_possible is "N" locks both
                // Montant and Remise. A family missing from dt_familles throws at [0] and is
                // reported by the catch.
                if(ComptaPaye.Class_societe._type_societe == "habitat") {
                    if(Class_params.dt_familles.Select("fam_id=" + vente_ultraGrid.ActiveRow.Cells["art_famille"].Text)[0]["fam_remise_possible"].ToString().ToUpper() == "N") {
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.NoEdit;
                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activation = Activation.NoEdit;
                    }
                }
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Works out a unit price in stages, each overriding the previous one. First the latest
        /// dated sale price, falling back to the row's art_puvttc. Then a client-type price, if one
        /// exists. Finally, the two tax checkboxes, applied in order when both are ticked. Any
        /// exception is reported and 0 is returned.
        /// </summary>
        decimal Calcul_prix_art(int art) {
            decimal prix = 0;
            try {
                ClassBD cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cl.AjouterParam("@art", art);
                cl.AjouterParam("@date", DateTime.Now);
                // The strict < excludes prices dated exactly now, and the descending order makes
                // row 0 the most recent applicable price.
                cl.Cmd.CommandText = "select pv_ttc,pv_date_application from prix_vente where pv_art=@art and ( pv_date_application<@date ) order by pv_date_application desc";
                DataTable dt = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(dt);
                if(dt.Rows.Count > 0) {
                    prix = Convert.ToDecimal(dt.Rows[0]["pv_ttc"]);
                } else {
                    prix = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value);
                }
                if(clientC != null && clientC.cc_type != null) {
                    // Fills the shared DataSet_clients table for this client type and article. A
                    // hit marks the sale as discounted and uses patc_ttc, or patc_ht when
                    // vente_prix_ht is set.
                    prix_art_type_clientTableAdapter.FillByTypeArt(DataSet_clients.prix_art_type_client, clientC.cc_type, art);
                    if(DataSet_clients.prix_art_type_client.Rows.Count > 0) {
                        estRemise = true;
                        prix = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ttc"]);
                        if(FormParamsDivers.vente_prix_ht)
                            prix = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ht"]);
                    }
                }
                #region tva210
                if(tva210_checkBox1.Checked) {
                    // The article is loaded through the same ClassBD instance. Only an article
                    // with art_tva 8 that is not Tva_fix is converted, and its row then gets
                    // tva_id 2.
                    ClassArticle artu = new ClassArticle(art, false,cl);
                    if(artu.art_tva == 8&&!artu.Tva_fix) {
                        prix=CalculTtc210Depuis85(prix);
                        vente_ultraGrid.ActiveRow.Cells["tva_id"].Value=2;
                    }
                }
                #endregion
                #region tva_exo
                if(tva_exo_checkBox1.Checked) {
                    // The exemption applies whatever the article's tax id, and the row's tva_id
                    // becomes 0.
                    ClassArticle artu = new ClassArticle(art, false,cl);
                    prix = CalculExodepuisTTC(prix, artu.art_tva);
                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = 0;
                }

                #endregion
                return prix;
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        #region methodes
        /// <summary>
        /// Divides by 1.085 and multiplies by 1.021, rounding each step to 2 decimals away from
        /// zero. Example: 10.00 / 1.085 = 9.2166 → 9.22, and 9.22 × 1.021 = 9.41362 → 9.41.
        /// Likewise, 108.50 gives 100.00 and then 102.10.
        /// </summary>
        decimal CalculTtc210Depuis85(decimal ttc85) {
            try {
                return Math.Round(Math.Round(ttc85 / 1.085m, 2, MidpointRounding.AwayFromZero) * 1.021m, 2, MidpointRounding.AwayFromZero);
            } catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }
        #endregion
    }
}
