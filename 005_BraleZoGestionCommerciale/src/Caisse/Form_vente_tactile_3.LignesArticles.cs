/*
 * Manages the article lines of the touch-screen sale grid and saves the grid as a quote. The last
 * row of vente_ultraGrid is the line being entered: methods fill it from article or clothing
 * searches, and when they delete it they add a fresh blank row so a blank entry row stays at the
 * bottom. Rows tagged "comm" are comment lines with zero price, quantity and amount; they are
 * added for snack options and article comments, and the vehicle family check skips them.
 * Enregistrer_devis writes the quote header and one line per grid row except the last inside a
 * single transaction, then prints the quote and resets the grid. Almost every method catches its
 * exceptions and passes them to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.UltraWinToolbars;

using BraleZo.Printings;
using BraleZo.BD;
using System.Data.SqlClient;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.Cashlogy;
using Infragistics.Shared;
using static BraleZo.ComptaPaye.Class_printing;
using System.Media;
using Infragistics.Win;
using System.Drawing.Printing;
using Infragistics.Win.Misc;
using System.Linq.Expressions;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks.article;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using WindowsFormsApplicationWebServiceJson;
using System.Net.Http;
using Class_var = BraleZo.Variables.Class_var;
using BraleZo.RecupErreur;
using static System.Math;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        /// <summary>
        /// Shows FormRubriqueSnack twice for the article on row ligne. The call with true as third
        /// argument picks one label, and the call with false picks a list of options. The option
        /// dialog opens only if the first dialog returned OK. Each non-empty choice becomes a
        /// "comm" row copying art_id and art_famille from the source row, with zero TVA, cost,
        /// price, quantity and amount.
        /// </summary>
        private void TraiterSnack(int ligne)
        {
            try
            {
                // Set on entry, whatever the dialogs return.
                snack = true;

                int id = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_id"].Value);

                BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack f = new stocks.article.FormRubriqueSnack(id,
                    vente_ultraGrid.Rows[ligne].Cells["Libelle"].Text, true, true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Raised only while comment rows are being appended. It is lowered again after
                    // both dialogs, on the cancel path as well.
                    ajout_ligne_auto = true;

                    // An empty libSel adds no row, but the option dialog is still shown.
                    if (f.libSel.Length > 0)
                    {
                        UltraGridRow ur = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ur.Tag = "comm";
                        ur.Cells["art_id"].Value = id;
                        ur.Cells["art_famille"].Value = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value);
                        ur.Cells["Libelle"].Value = f.libSel;
                        ur.Cells["tva_id"].Value = 0;
                        ur.Cells["art_pruht"].Value = 0;
                        ur.Cells["PU"].Value = 0;
                        ur.Cells["Qté"].Value = 0;
                        ur.Cells["Montant"].Value = 0;
                    }

                    BraleZo.GestionCommerciale.stocks.article.FormRubriqueSnack fo = new stocks.article.FormRubriqueSnack(id,
                        vente_ultraGrid.Rows[ligne].Cells["Libelle"].Text, false, true);
                    if (fo.ShowDialog() == DialogResult.OK)
                    {
                        foreach (string S in fo.listOption)
                        {
                            // Empty entries in listOption are skipped, so only real options
                            // produce rows.
                            if (S.Length > 0)
                            {
                                UltraGridRow ur = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ur.Tag = "comm";
                                ur.Cells["art_id"].Value = id;
                                ur.Cells["Libelle"].Value = S;
                                ur.Cells["tva_id"].Value = 0;
                                ur.Cells["art_pruht"].Value = 0;
                                ur.Cells["art_famille"].Value = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value);
                                ur.Cells["PU"].Value = 0;
                                ur.Cells["Qté"].Value = 0;
                                ur.Cells["Montant"].Value = 0;
                            }
                        }
                    }
                }
                ajout_ligne_auto = false;

                // Reached whether the dialogs were confirmed or cancelled.
                Nouvelle_ligne();
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
  
        /// <summary>
        /// Runs only when both a client (num_cli &gt; 0) and a vehicle (_vc_id &gt; 0) are set.
        /// Each non-comment row with an article is checked against famille_aut_vehicul. A row is
        /// refused when its family has no entry for this vehicle. It passes without that lookup
        /// when its Référence equals _vc_carb (trimmed, case-insensitive), when the vehicle has a
        /// family-999 entry, or when _vc_carb is "T" and the family is 1.
        /// </summary>
        private void Verif_famille_parc_auto()
        {
            try
            {
                if (num_cli > 0 && _vc_id > 0)
                {
                    // Iterates over a copied list, so deleting grid rows inside the loop does not
                    // disturb the enumeration.
                    foreach (UltraGridRow g in vente_ultraGrid.Rows.Cast<UltraGridRow>().ToList())
                    {
                        if (g.Cells["art_id"].Value != null && g.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (g.Tag == null || g.Tag.ToString() != "comm")
                            {
                                // Example: if the vehicle has a fav_famille=999 row, this test is
                                // false for every row and nothing is refused. A row whose
                                // reference matches the vehicle's _vc_carb code is also never
                                // refused.
                                if (g.Cells["Référence"].Value.ToString().ToUpper() != _vc_carb.Trim().ToUpper()
                                    && dataset_2.famille_aut_vehicul.Select("fav_famille=999 and fav_vehicule=" + _vc_id).Length == 0)
                                {
                                    // Example: with _vc_carb "t " and a row in family 1, the
                                    // trimmed upper-cased value is "T", so the row is accepted
                                    // without the family lookup.
                                    if (_vc_carb.Trim().ToUpper() != "T" || Convert.ToInt32(g.Cells["art_famille"].Value) != 1)
                                    {
                                        if (dataset_2.famille_aut_vehicul.Select("fav_famille=" + g.Cells["art_famille"].Text + " and fav_vehicule=" + _vc_id).Length == 0)
                                        {
                                            MessageBox.Show(g.Cells["Libelle"].Text + " : Famille de produit non autorisée pour ce véhicule !");
                                            // Delete(false) removes the row without a confirmation
                                            // prompt. When the refused row is the last one, a new
                                            // blank row replaces it so the grid keeps its entry
                                            // row.
                                            if (g.Index == vente_ultraGrid.Rows.Count - 1)
                                            {
                                                vente_ultraGrid.Rows[g.Index].Delete(false);
                                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                                            }
                                            else
                                            {
                                                vente_ultraGrid.Rows[g.Index].Delete(false);

                                            }
                                            qte_ultraTextEditor1.Text = "";
                                            ref_ultraTextEditor1.Text = "";
                                            ref_ultraTextEditor1.Focus();
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Looks up the article's comments, ordered by ca_ordre, and returns true at once when
        /// there are none. If the dialog is confirmed, it appends a "comm" row holding the chosen
        /// text and returns true. If cancelled, it discards the last grid row (the line being
        /// entered) and adds a new blank one. It then clears the entry fields, locks the amount
        /// editor and returns false; an exception also returns false.
        /// </summary>
        private bool Commentaire_art(int art)
        {
            try
            {
                DataRow[] commentaires = DataSet_article.commentaire_article.Select("ca_art=" + art, "ca_ordre asc");
                if (commentaires.Length != 0)
                {
                    BraleZo.GestionCommerciale.stocks.article.Form_commentaire_tactiles fc = new stocks.article.Form_commentaire_tactiles(commentaires);
                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        UltraGridRow ur = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ur.Tag = "comm";
                        ur.Cells["art_id"].Value = art;
                        ur.Cells["Libelle"].Value = fc._commentaire;
                        ur.Cells["PU"].Value = 0;
                        ur.Cells["Qté"].Value = 0;
                        ur.Cells["Montant"].Value = 0;
                        // Activates the row just above the new comment row; when the comment is
                        // row 0 the active row is left unchanged.
                        if (ur.Index > 0)
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[ur.Index - 1];
                        return true;
                    }

                    // Cancel path: the last row is replaced by an empty row, which becomes active
                    // so entry restarts from the reference field.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                    ref_ultraTextEditor1.Text = "";
                    qte_ultraTextEditor1.Text = "";
                    mt_ultraTextEditor2.ReadOnly = true;
                    ref_ultraTextEditor1.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Copies data from the rech_article row whose art_id matches the active row into the
        /// active row: control flag, management code, family (as text), cost price, TVA id, type
        /// and TTC price. It forces art_coeff_port to 1. Each cell does its own Select and takes
        /// element [0]. If no row matches, the IndexOutOfRangeException is not caught here and goes
        /// to the caller.
        /// </summary>
        private void RemplirCellules()
        {
            vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_controler"].ToString();

            vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = 1;
            vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString();
            vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_famille"].ToString();
            vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_pruht"];
            vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_tva"];
            // The chained assignment gives ref_id the value of rech.ra_id. art_puvttc holds that
            // same value only until a later line sets it to the article's TTC price.
            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.ra_id;
            vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_famille"].ToString();
            vente_ultraGrid.ActiveRow.Cells["type"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"];
            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
      
        }

        /// <summary>
        /// Resets rech_vet, then looks up the trimmed reference in recherche_vet_ref_model. Exactly
        /// one match goes straight to Cherche_coul. Zero or several matches open the rech_vet
        /// dialog prefilled with the code. Confirming the dialog also calls Cherche_coul;
        /// cancelling returns focus via Retour_grille.
        /// </summary>
        private void Chercher_code_vet()
        {
            try
            {
                rech_vet.raz();
                string code = ref_ultraTextEditor1.Text.Trim();
                // Quotes are doubled because the code is embedded in a DataTable.Select literal.
                // Example: O'NEIL becomes O''NEIL, so the filter rv_ref='O''NEIL' parses.
                string code_filtre = code.Replace("'", "''");

                if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + code_filtre + "'").Length == 1)
                {
                    int art_id = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + code_filtre + "'")[0]["art_id"]);
                    Cherche_coul(art_id);
                }
                else
                {
                    rech_vet.rech_ultraTextEditor.Text = code;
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
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the article and fills the active row with quantity 1. Articles whose art_type is
        /// not "V" take their label, TTC price and ref0 directly, with ref_id 0. Type "V" articles
        /// go through a colour and size chooser whose choice supplies the reference and ref_id.
        /// </summary>
        private void Cherche_coul(int art_id)
        {
            try
            {
                ClassArticle art = new ClassArticle(art_id, null);
                string lib = art.art_libelle;


                if (art.art_type != "V")
                {
                    string LIBELLE_LIGNE = lib;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = LIBELLE_LIGNE;
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    qte_ultraTextEditor1.Focus();
                    // A zero catalogue price unlocks the amount editor so the amount can be typed
                    // in. The editor is not relocked in this method.
                    if (art.art_puvttc == 0) mt_ultraTextEditor2.ReadOnly = false;
                }
                else
                {
                    // The using block disposes the chooser once its result has been read.
                    using (BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur fcoul = new BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur(art_id, lib, true))
                    {
                        if (fcoul.ShowDialog() == DialogResult.OK)
                        {
                            string couleur = fcoul._coul_libelle;
                            string taille = fcoul._taille_libelle;
                            // Example: label "Polo", colour "Bleu", size "M" gives the line label
                            // "Polo Bleu M".
                            string LIBELLE_LIGNE = lib + " " + couleur + " " + taille;

                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = LIBELLE_LIGNE;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = fcoul._ra_ref;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = fcoul._ra_id;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            // Unlike the non-"V" branch, this branch also writes "1" into the
                            // quantity editor.
                            qte_ultraTextEditor1.Text = "1";
                            qte_ultraTextEditor1.Focus();
                        }
                        else
                        {
                            Retour_grille();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Puts keyboard focus back on the reference field, where the next article is scanned or
        /// typed.
        /// </summary>
        private void Retour_grille()
        {
            try
            {
                ref_ultraTextEditor1.Focus();
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Chercher_piece_datachee()
        {

        }

        /// <summary>
        /// Opens a new non-modal blacklist window on each call.
        /// </summary>
        private void Affiche_liste_noire()
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_liste_noire nt = new BraleZo.ComptaPaye.COMPTA.Form_liste_noire();
                nt.Show();
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Does nothing while gar_toolStripButton1 is disabled. The repair-order form can already
        /// be disposed once its constructor returns; in that case it is not shown. Otherwise it
        /// joins this form's MDI parent when there is one.
        /// </summary>
        private void Garage()
        {
            try
            {
                if (gar_toolStripButton1.Enabled)
                {
                    garage.Form_ordre_reparation o = new garage.Form_ordre_reparation(this.caisse, sous_caisse);

                    if (o.IsDisposed == false)
                    {
                        if (MdiParent != null) o.MdiParent = MdiParent;
                        o.Show();
                    }
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Returns the entered name, or an empty string when the dialog is cancelled or fails.
        /// </summary>
        private string Demander_nom()
        {
            string nom = "";
            try
            {
                Form_demande_nom f = new Form_demande_nom(true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    nom = f._nom;
                }
                return nom;
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return nom;
            }
        }
        /// <summary>
        /// If the last row already has both an article and a quantity, a new blank row is added
        /// first so the filled line is kept. The article's first ra_ref from ref_article is then
        /// placed in the reference field, and ChercherArt runs as if it had been typed. An article
        /// with no ref_article row makes [0] throw; that exception is caught and logged here.
        /// </summary>
        private void Ajouter_ligne_art(int art_id)
        {
            try
            {
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value
                    && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                ref_ultraTextEditor1.Text = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + art_id)[0]["ra_ref"].ToString();
                ChercherArt();
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the family/article picker. The chosen article is added through Ajouter_ligne_art;
        /// cancelling only returns focus to the reference field.
        /// </summary>
        private void Chercher_fam_art()
        {
            try
            {
                if (fam_art.ShowDialog() == DialogResult.OK)
                {

                    int id = fam_art._art_id;
                    Ajouter_ligne_art(id);
                }
                else
                    ref_ultraTextEditor1.Focus();

            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Acts only when dt_prix_2 lists the article. Confirming the dialog overwrites the active
        /// row's PU with the chosen price; cancelling keeps the current price.
        /// </summary>
        private void Prix2(int art_id)
        {
            try
            {
                if (dt_prix_2.Select("pa2_art=" + art_id).Length != 0)
                {
                    BraleZo.GestionCommerciale.caisse.ventes.Form_demande_prix_2 demp = new ventes.Form_demande_prix_2(art_id);
                    if (demp.ShowDialog() == DialogResult.OK)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = demp._prix;
                    }
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens a separate Form_vente_tactile_2 for the same caisse and sous_caisse under the same
        /// MDI parent. It is shown only if its constructor did not dispose it.
        /// </summary>
        private void Nvocaisse()
        {
            try
            {
                Form_vente_tactile_2 f = new Form_vente_tactile_2(this.caisse, sous_caisse);
                if (!f.IsDisposed)
                {
                    f.MdiParent = this.MdiParent;
                    f.Show();
                    f.Activate();
                }


            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }






        /// <summary>
        /// Toggles quote mode, and is refused entirely in degraded mode. Switching on sets the
        /// grid's second background colour to coul_devis and shows "DEVIS" in the balance label.
        /// Switching off clears _devis and hands over to Vcomptant or Vcredit according to
        /// comptant.
        /// </summary>
        private void Vdevis()
        {
            try
            {
                if (Class_params._degrade)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de devis en mode dégradé");
                    return;
                }


                if (_devis == false)
                {
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    _devis = true;
                    cli_solde_ultraLabel.Text = "DEVIS";
                }
                else
                {
                    _devis = false;
                    if (comptant)
                        Vcomptant();
                    else
                        Vcredit();
                }

            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Saves the grid as a quote, using one ClassBD connection and transaction for the header
        /// and all lines. The customer comes from cli or from the name/address dialog. The
        /// connection is committed and closed, the new quote number is printed through
        /// Imprimer_devis, and the grid is reset. On an exception the error is logged and the
        /// transaction rolled back.
        /// </summary>
        private void Enregistrer_devis()
        {

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            // The transaction is opened before the try block so the catch block can roll it back.
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;

            try
            {
                string nom = "";


                int id_cli = 0;
                string ad_1 = "";
                string ad_2 = "";
                string ad_3 = "";
                // Without a current client, a cancelled dialog leaves the name and address empty
                // and dev_cli null. The third address line is only filled from a known client
                // (postcode and town).
                if (cli == null)
                {
                    Form_demande_nom_adresse f = new Form_demande_nom_adresse(false);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (f._cc_id > 0) id_cli = f._cc_id;
                        nom = f._nom;
                        ad_1 = f._adr1;
                        ad_2 = f._adr2;

                    }
                }
                else
                {
                    id_cli = cli.cli_id;
                    nom = cli.nom;
                    ad_1 = cli.adr1;
                    ad_2 = cli.adr2;
                    ad_3 = cli.cpost + " " + cli.ville;

                }

                // Recuperer le nouveau numero devis
                bd.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";
                // Each workstation numbers quotes in its own block of ten million. Example: poste
                // 3 searches between 30000000 and 40000000, and an existing maximum of 30000041
                // gives 30000042.
                bd.AjouterParam("@num1", Class_params.num_poste * 10000000);
                bd.AjouterParam("@num2", (Class_params.num_poste + 1) * 10000000);

                int numero_dev = Class_params.num_poste * 10000000 + 1;
                // When the block is empty, MAX returns DBNull and Convert.ToInt32 throws
                // InvalidCastException. That exception is swallowed, so the default first number
                // applies, for example 30000001 for poste 3.
                try
                {
                    numero_dev = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                }
                catch (Exception) { }


                // Runs on the same connection and transaction, before any insert.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);


                bd.AjouterParam("@dev_id", numero_dev);
                bd.AjouterParam("@dev_date", System.DateTime.Now);
                if (id_cli > 0) bd.AjouterParam("@dev_cli", id_cli); else bd.AjouterParam("@dev_cli", DBNull.Value);
                bd.AjouterParam("@dev_fac", DBNull.Value);
                bd.AjouterParam("@dev_bl", DBNull.Value);
                bd.AjouterParam("@dev_util", Class_user._id);
                bd.AjouterParam("@dev_date_valid", System.DateTime.Now);
                bd.AjouterParam("@dev_type", "");
                bd.AjouterParam("@dev_poste", Class_params.num_poste);
                bd.AjouterParam("@dev_nom", nom);
                bd.AjouterParam("@dev_adresse_1", ad_1);
                bd.AjouterParam("@dev_adresse_2", ad_2);
                bd.AjouterParam("@dev_adresse_3", ad_3);



                bd.Cmd.CommandText = "insert into devis (dev_id,dev_date,dev_cli,dev_fac,dev_bl, dev_util,dev_date_valid,dev_type,dev_poste,dev_nom,dev_adresse_1,dev_adresse_2,dev_adresse_3) "
                        + " values (@dev_id,@dev_date,@dev_cli,@dev_fac,@dev_bl, @dev_util,@dev_date_valid,@dev_type,@dev_poste,@dev_nom,@dev_adresse_1,@dev_adresse_2,@dev_adresse_3) ";


                bd.Cmd.ExecuteNonQuery();

                // Les elements de devis
                bd.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) "
                    + " values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";

                // The line parameters are declared once with DBNull and then overwritten for each
                // row, so the same insert command runs repeatedly. @dev_id still holds the
                // header's number, which links every line to the quote.
                bd.AjouterParam("@ed_ligne", DBNull.Value);
                bd.AjouterParam("@ed_art", DBNull.Value);
                bd.AjouterParam("@ed_ref", DBNull.Value);
                bd.AjouterParam("@ed_libelle", DBNull.Value);
                bd.AjouterParam("@ed_famille", DBNull.Value);
                bd.AjouterParam("@ed_qte", DBNull.Value);
                bd.AjouterParam("@ed_pruht", DBNull.Value);
                bd.AjouterParam("@ed_ht", DBNull.Value);
                bd.AjouterParam("@ed_tva", DBNull.Value);
                bd.AjouterParam("@ed_remise", DBNull.Value);
                bd.AjouterParam("@ed_ctva", DBNull.Value);

                foreach (UltraGridRow u in vente_ultraGrid.Rows)
                {
                    // The last grid row is the blank entry row, so it is not saved. Comment rows
                    // are saved because they carry an art_id, with zero quantity and amount.
                    if (u.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        bd.Cmd.Parameters["@ed_ligne"].Value = u.Index + 1;
                        bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(u.Cells["art_id"].Value.ToString());
                        bd.Cmd.Parameters["@ed_ref"].Value = 1;

                        string LIB = u.Cells["Libelle"].Value.ToString().Trim();
                        // Labels are cut to their first 30 characters.
                        if (LIB.Length > 30) LIB = LIB.Substring(0, 30);
                        bd.Cmd.Parameters["@ed_libelle"].Value = LIB;
                        bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(u.Cells["Qté"].Value.ToString());
                        decimal remise = 0;
                        // A missing, null or blank discount is stored as 0.
                        if (u.Cells["mt_remise"].Value != null && u.Cells["mt_remise"].Value != DBNull.Value
                            && u.Cells["mt_remise"].Value.ToString().Trim() != "")
                            remise = Convert.ToDecimal(u.Cells["mt_remise"].Value);
                        bd.Cmd.Parameters["@ed_remise"].Value = remise;


                        // The family and TVA code come from the article table, not from the grid,
                        // so comment rows without art_famille still get one. A missing article
                        // makes [0] throw and sends the whole quote to the rollback.
                        DataRow ra = Class_params.data.gestion_comm1.article.Select("art_id=" + u.Cells["art_id"].Value.ToString())[0];

                        int art_famille = Convert.ToInt32(ra["art_famille"]);
                        decimal taux_tva = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + ra["art_tva"].ToString())[0]["tva_taux"]);
                        decimal montantttc = Convert.ToDecimal(u.Cells["montant"].Value);
                        // The net amount is rounded to cents and the tax is taken as the
                        // difference, so net plus tax always equals the row amount. Example: 12.00
                        // at 20 gives net 10.00 and tax 2.00. Example: 10.00 at 5.5 gives 10/1.055
                        // = 9.4786, rounded to 9.48, with tax 0.52.
                        decimal montanttotht = Math.Round(montantttc / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
                        decimal montanttottva = montantttc - montanttotht;


                        bd.Cmd.Parameters["@ed_famille"].Value = art_famille;
                        bd.Cmd.Parameters["@ed_ht"].Value = montanttotht;
                        bd.Cmd.Parameters["@ed_tva"].Value = montanttottva;
                        bd.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(ra["art_tva"]);
                        // Stores the unit price converted to net, for example PU 6.00 at 20 %
                        // gives 5.00.
                        bd.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(u.Cells["PU"].Value) / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }




                // The commit happens before printing and resetting, and Imprimer_devis receives
                // the number just stored.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                Imprimer_devis(numero_dev);

                Reset_grille();

            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
