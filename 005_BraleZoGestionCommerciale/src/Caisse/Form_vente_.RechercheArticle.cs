/*
 * Resolves the reference typed or scanned into the active row of vente_ultraGrid into an article,
 * then fills that row's art_id, ref_id, label, unit price, quantity, stock and colour/size cells
 * and moves the cursor on with simulated Tab keys. The path depends on Class_societe._type_societe
 * and Class_params._multi_stock_vente: clothing and bookshop types go to Chercher_code_vet and
 * ChercherArtLib, multi-stock uses the rech_muti dialog, "pieces detachees" uses rech2's tables,
 * and every other type uses rech's tables plus barcode decoding. Lookups run DataTable.Select on
 * in-memory tables with filter strings built from cell text. The form-level flags appel_client,
 * remiseExpres, mess_tab and ajout_ligne_auto are set or read around the key sends and cell
 * activations. Failures end in a message box or ClassErreur.Erreur and are not rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.Data.Modele;
using System.Data.SqlClient;
using BraleZo.Printings;
using System.Management;
using Infragistics.Win;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        #region ChercherArt

        /// <summary>
        /// Every path works on vente_ultraGrid.ActiveRow, so a row must be active when this runs.
        /// Any exception in the body, including those from filter strings or from indexing an empty
        /// Select result, is caught by the two handlers at the end.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                // The timestamp is set before any branch, so it changes even when a path later
                // returns early or the user cancels a dialog.
                dateRecherche = DateTime.Now;

                // The comparison is exact and case-sensitive, so only the literal "vetement" takes
                // this path and any other spelling falls through to the branches below.
                if (Class_societe._type_societe == "vetement")
                {
                    Chercher_code_vet();
                }
                else if (Class_societe._type_societe == "librairie")
                {
                    ChercherArtLib();
                }
                else
                {
                    if (Class_params._multi_stock_vente)
                    {
                        // Single quotes are doubled before the text reaches the multi-stock
                        // dialog, so a reference such as A'B is passed as A''B.
                        rech_muti.Set_recherche(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''"));
                        if (rech_muti.ShowDialog() == DialogResult.OK)
                        {
                            // The row is filled from the values the dialog exposes after OK.
                            // ref_id is forced to 0, so no specific reference record is tied to
                            // the line in this mode.
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_muti._art_id;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_muti._art.ref0;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech_muti._art.art_libelle;

                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech_muti._pvttc;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            // The stock id is written only when it is positive. A value of 0 or
                            // less leaves whatever stk_id the row already held.
                            int stk_id = rech_muti._stock;
                            if (stk_id > 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = stk_id;
                            }
                            // All four location flags are cleared first so that exactly one of
                            // them is true after the switch.
                            vente_ultraGrid.ActiveRow.Cells["Magasin"].Value = false;
                            vente_ultraGrid.ActiveRow.Cells["depot"].Value = false;
                            vente_ultraGrid.ActiveRow.Cells["liv"].Value = false;
                            vente_ultraGrid.ActiveRow.Cells["livmont"].Value = false;
                            // Each code maps to one flag. For example, 200 leaves only depot true,
                            // and an unlisted code such as 500 falls to the default and sets
                            // Magasin, the same as 0.
                            switch (rech_muti._code_stock)
                            {
                                case 0:
                                    vente_ultraGrid.ActiveRow.Cells["Magasin"].Value = true;
                                    break;
                                case 200:
                                    vente_ultraGrid.ActiveRow.Cells["depot"].Value = true;
                                    break;
                                case 300:
                                    vente_ultraGrid.ActiveRow.Cells["liv"].Value = true;
                                    break;
                                case 400:
                                    vente_ultraGrid.ActiveRow.Cells["livmont"].Value = true;
                                    break;
                                default:
                                    vente_ultraGrid.ActiveRow.Cells["Magasin"].Value = true;
                                    break;
                            }

                            // A label containing VARIABLE in any case, for example "Prix
                            // variable", tags the row "var". It also makes Libelle editable, and
                            // because CellActivation is set on the band's column, that applies to
                            // every row, not just this one.
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                            }

                            // appel_client is false only for the duration of the Send call and is
                            // set back to true straight after it.
                            appel_client = false;
                            SendKeys.Send("{TAB}");
                            appel_client = true;
                        }
                        else
                        {
                            // On cancel, focus goes back to the "ligne" cell. The return leaves
                            // the whole method, so Verif_famille_parc_auto and Commentaire_art
                            // below are skipped.
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }

                        // After the modal dialog closes, the sales form is activated again.
                        Activate();


                    }
                    else
                    {
                        // This flag on the rech dialog is set before both the parts branch and the
                        // general branch.
                        rech._produit = true;

                        if (Class_societe._type_societe == "pieces detachees")//Rech pièces detachées
                        {
                            // charger_art is called before any Select on rech2's dataset, so the
                            // ref_article and rech_art_ref tables are read after that call.
                            rech2.charger_art();

                            // Exactly one ref_article row whose ra_ref equals the cell text means
                            // a direct hit, which is taken without a dialog. Zero or several
                            // matches open the search dialog. This filter uses the raw cell text,
                            // so a quote in it raises the SyntaxErrorException handled at the end.
                            if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                            {
                                // The stored ra_ref replaces the typed text. The same match also
                                // gives art_id (ra_art) and ref_id (ra_id).
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];

                            }
                            else
                            {
                                // The dialog's search box is prefilled with the text, quotes
                                // doubled.
                                rech2.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''");

                                if (rech2.ShowDialog() == DialogResult.OK)
                                {
                                    string type = rech2.type;
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.reference;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.art_id;

                                }
                                else
                                {
                                    // Cancelling the parts dialog returns focus to "ligne" and
                                    // exits, so every later step, including the final comment
                                    // lookup, is skipped.
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }
                            }

                            // Stock takes sa_qte from the first rech_art_ref row for the article.
                            // If no row matches, indexing [0] throws, and the outer handler
                            // reports it.
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["sa_qte"];
                            // An empty reference means the dialog returned an article without a
                            // reference. The article's first ra_ref is used, the label comes from
                            // the article-level row, and ref_id is 0.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];

                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;

                            }
                            else if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "' and ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()).Length != 0 && rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "' and ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_id"].ToString()).Length != 0)
                            {
                                // This branch runs only when the reference belongs to this article
                                // and rech_art_ref has a row for that art_id/ra_id pair. ref_id
                                // and the label then come from that specific reference.
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='"+vente_ultraGrid.ActiveRow.Cells["Référence"].Text+"'")[0]["ra_id"];


                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                            }
                            else
                            {
                                // Otherwise the line falls back to the article as a whole, with
                                // ref_id 0 and the label of the article's first row.
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            }

                            // The unit price is the article's art_puvttc, and the quantity always
                            // starts at 1 on this path.
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                            // Taille joins colour and size with a space, so "Rouge" and "XL" give
                            // "Rouge XL". With no row for the art_id/ref_id pair it shows "Non
                            // géré", and ref_id is reset to 0.
                            if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length != 0)
                            {

                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " + rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }

                            // For a variable-label article, one Tab is sent and the method
                            // returns. Fuel and price handling, Verif_famille_parc_auto and
                            // Commentaire_art are all skipped.
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                                // Each path that sends a Tab appends its own marker to mess_tab,
                                // so the string grows with every call and is not reset here.
                                mess_tab += "tab1 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                return;
                            }

                            // Type "C" (compared upper-cased) takes the fuel path. PompePompiste
                            // must return true, otherwise the method exits with the row left as
                            // filled so far.
                            if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")//Pour les carburants
                            {
                                if (!PompePompiste()) return;
                                // Montant is opened for input. remiseExpres is true only while
                                // Remise is activated, and after the Tab the grid steps back one
                                // cell.
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                                mess_tab += "tab2 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);
                            }
                            else
                            {
                                // The price must be typed when art_code_gestion is "N" and
                                // art_puvttc is blank or converts to 0. In that case the cursor is
                                // steered with the same Remise/Tab/back sequence used for fuel.
                                bool prix_a_saisir = false;
                                if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N")
                                {
                                    // Both conditions read the same first rech_art_ref row for the
                                    // article. The blank test comes first, so Convert.ToDecimal is
                                    // not reached on an empty string.
                                    if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0)
                                    {
                                        remiseExpres = true;
                                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                        remiseExpres = false;
                                        mess_tab += "tab3 ";
                                        appel_client = false;
                                        SendKeys.Send("{TAB}");
                                        appel_client = true;
                                        vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);
                                        prix_a_saisir = true;
                                    }

                                }

                                // One plain Tab is sent only when no price entry was set up and
                                // ajout_ligne_auto is false.
                                if (!prix_a_saisir && !ajout_ligne_auto)
                                {
                                    mess_tab += "tab4 ";
                                    appel_client = false;
                                    SendKeys.Send("{TAB}");
                                    appel_client = true;
                                }
                            }

                            // Focus is returned to the grid, and it steps back one cell after the
                            // queued Tab.
                            vente_ultraGrid.Focus();
                            vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);
                        }
                        else//Les autres types sociétés
                        {
                            // General path for the remaining company types.
                            // Bloquer_col_montant_remise is applied to the row before any lookup.
                            Bloquer_col_montant_remise(vente_ultraGrid.ActiveRow);
                            decimal quantite = 0;
                            decimal ttc = 0;

                            // A 13-character code with one of these prefixes carries an amount in
                            // characters 8 to 12. For 0212345012345, Substring(7,5) is "01234",
                            // giving 1234 / 100 = 12.34, divided by 6.55957, which rounds to 1.88.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13)
                            {
                                if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("02") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("26") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("24") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("22") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("28"))
                                {
                                    try
                                    {
                                        ttc = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 100 / Convert.ToDecimal(6.55957), 2, MidpointRounding.AwayFromZero);
                                        // The code is rewritten as its first 7 characters plus
                                        // "999999", for example 0212345999999. If the conversion
                                        // throws, ttc stays 0 and the reference is not rewritten.
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception) { ttc = 0; }

                                }

                                // These prefixes carry a weight-style quantity in the same 5
                                // characters. For 2112345025000, "02500" / 1000 gives 2.5, and the
                                // code becomes 2112345999999. The two prefix sets don't overlap,
                                // so at most one of ttc and quantite is non-zero.
                                if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("29") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("27") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("23") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("21") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("25"))
                                {
                                    try
                                    {
                                        quantite = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 1000;
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception) { quantite = 0; }
                                }
                            }

                            // With _long_lib set, the reference is tried as a numeric art_id.
                            // Non-numeric text makes Convert.ToInt32 throw into the empty catch,
                            // and the text passes on unchanged.
                            if (Program._long_lib)
                            {
                                try
                                {
                                    int artid = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["Référence"].Text);
                                    // Only a single rech_article row for that id is used. A
                                    // deactivated article ("N") stops the line with a message and
                                    // sends focus back to "ligne".
                                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text).Length == 1)
                                    {
                                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text)[0]["art_actif"].ToString() == "N")
                                        {
                                            MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                            return;
                                        }
                                        // Replacing the number with the article's first ra_ref
                                        // lets the exact-reference test below match this line as
                                        // well.
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text)[0]["ra_ref"];
                                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = artid;
                                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + artid)[0]["ra_id"];
                                    }
                                }
                                catch (Exception) { }
                            }

                            // An exact single reference match checks activity in
                            // Class_params.data.gestion_comm1.article, a different table from
                            // rech's, before filling the row.
                            if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                            {
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString() == "N")
                                {
                                    MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }

                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];

                            }
                            else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length >= 8 && rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'").Length != 0 && Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"])[0]["art_type"].ToString() == "A")
                            {

                                // When a code of 8 or more characters starts with a 5-character
                                // reference of a type "A" article, the rest of the code is stored
                                // in num_ardp. For ABCDE12345, num_ardp becomes "12345" and
                                // Référence becomes the stored ref for ABCDE.
                                vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(5, vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length - 5);
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_id"];

                            }
                            else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 12 && rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "'").Length != 0 && Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "'")[0]["ra_art"])[0]["art_type"].ToString() == "G")
                            {

                                // A 12-character code whose first 3 characters are the reference
                                // of a type "G" article is reduced to that reference. The other 9
                                // characters are not kept on the row.
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "'")[0]["ra_id"];

                            }
                            else
                            {
                                // When no pattern matched, the dialog opens prefilled with the raw
                                // text. Here the quotes are not doubled.
                                rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;

                                if (rech.ShowDialog() == DialogResult.OK)
                                {
                                    // If exclusion families are configured, an article from an
                                    // excluded family that has any reference longer than 8
                                    // characters (len() in the filter) cannot be picked by search.
                                    // The reference is cleared and the user has to scan it.
                                    if (dt_fam_exclue_rech.Rows.Count > 0)
                                    {
                                        ClassArticle article_ = new ClassArticle(rech.art_id);
                                        DataRow[] af_v = dt_fam_exclue_rech.Select("ferv_fam=" + article_.art_famille);

                                        if (af_v.Length != 0 && rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + rech.art_id + " and len(ra_ref)>8").Length != 0)
                                        {
                                            MessageBox.Show("Vous devez obligatoirement scanner cet article ayant un code barre !");
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = "";
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Activate();
                                            vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);

                                            return;
                                        }
                                    }

                                    String type = rech.type;
                                    // The dialog's chosen reference and art_id replace the typed
                                    // text. ref_id is worked out below from these two values.
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;

                                }
                                else
                                {
                                    // Cancelling the search returns focus to "ligne" and leaves
                                    // the method.
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }
                            }

                            try
                            {
                                // A missing row or value only leaves Stock as it was, because the
                                // failure is swallowed. The branch at 359 may overwrite it with a
                                // stock-specific figure.
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["sa_qte"];
                            }
                            catch (Exception) { }

                            // An empty reference takes the article's first ra_ref and the
                            // article-level label, with ref_id 0.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;

                            }
                            else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value + "'").Length != 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value + "'")[0]["ra_id"].ToString().Trim() != "")
                            {
                                // When rech_article holds this article with this exact reference
                                // and a non-blank ra_id, ref_id, the label and the stock come from
                                // that reference. Stock is further limited to the sale stock
                                // Class_params.stock_vente_id.
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + " and sa_stock=" + Class_params.stock_vente_id)[0]["sa_qte"];

                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                // Otherwise the line is tied to the article only, with ref_id 0.
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            }
                            // The catalogue price art_puvttc is used for non-fuel articles, or for
                            // any article when caisse equals Class_params.caisse_jour. Fuel on any
                            // other till is priced by Calcul_prix_art.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() != "C" || caisse == Class_params.caisse_jour)
                            {
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = Calcul_prix_art(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                            }

                            // Qté is reset to 1 only for non-fuel articles. For fuel, the cell
                            // keeps its previous value unless a barcode quantity follows.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() != "C")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            }

                            // A barcode weight overrides the quantity directly. A barcode amount
                            // is turned into a quantity by dividing it by PU at 3 decimals, so
                            // 1.88 at a PU of 0.75 gives 2.50666, which rounds to 2.507.
                            if (quantite != 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = quantite;
                            }
                            if (ttc != 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = Math.Round(ttc / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 3, MidpointRounding.AwayFromZero);
                            }

                            // Same colour-plus-size label as on the parts path, with "Non géré"
                            // and ref_id 0 when the art_id/ref_id pair has no row.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length != 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }

                            // A variable-label article also opens Montant on this row. The method
                            // then returns after one Tab, skipping ARDP, fuel, Prix2, menu and
                            // dimension handling.
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                                mess_tab += "tab1 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                return;
                            }

                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "A" && Class_params.ARDP)//Patente Pour véhicule
                            {

                                // This uses the art_id of the line, so a direct scan and a
                                // dialog pick both use the article on the line.
                                int atr_id = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);

                                // Form_km starts from 1 when the article has no prop_ARDP rows.
                                // Otherwise it starts from the highest ardp_num, taken as the
                                // first row of the descending sort, which must fit in an Int16.
                                Form_km km;
                                if (rech.dataset3.prop_ARDP.Select("ardp_art=" + atr_id, "ardp_num desc").Length == 0)
                                {
                                    km = new Form_km(1);
                                }
                                else
                                {
                                    km = new Form_km(Convert.ToInt16(rech.dataset3.prop_ARDP.Select("ardp_art=" + atr_id, "ardp_num desc")[0]["ardp_num"]));
                                }

                                // Only OK writes the dialog's value to num_ardp. Cancel keeps any
                                // num_ardp already set from a scanned code.
                                if (km.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = km._km;

                                }
                            }

                            // Fuel again needs PompePompiste to succeed. If Montant already holds
                            // text, it is reset to the unit price before being opened for input.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")//Pour les carburants
                            {
                                if (!PompePompiste()) return;
                                if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Montant"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value;
                                }

                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                                mess_tab += "tab2 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);
                            }
                            else
                            {
                                // Same price-to-enter rule as the parts path, except that Montant
                                // is also opened for input here.
                                bool prix_a_saisir = false;
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N")
                                {
                                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                        remiseExpres = true;
                                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                        remiseExpres = false;
                                        mess_tab += "tab3 ";
                                        appel_client = false;
                                        SendKeys.Send("{TAB}");
                                        appel_client = true;
                                        vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);
                                        prix_a_saisir = true;
                                    }

                                }

                                if (!prix_a_saisir && !ajout_ligne_auto)
                                {
                                    mess_tab += "tab4 ";
                                    appel_client = false;
                                    SendKeys.Send("{TAB}");
                                    appel_client = true;
                                }
                            }
                            // Prix2 runs for every article that reaches this point, after the
                            // cursor handling above.
                            Prix2(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()));

                            // This comparison has no ToUpper, so only a lower-case "m" type
                            // reaches Traiter_menu, which receives the line's current Montant.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "m")//Menu
                            {
                                Traiter_menu(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value));
                            }

                            // A type "d" article opens FormPrixDim. OK overwrites the label, PU
                            // and Montant with the dialog's values and starts a new line through
                            // Nouvelle_ligne. Cancel leaves the row as filled.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length > 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "d")//Prix
                            {
                                FormPrixDim dim = new FormPrixDim(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), vente_ultraGrid.ActiveRow.Cells["Libelle"].Text, false);

                                if (dim.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = dim.dim;
                                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = dim.prix;
                                    vente_ultraGrid.ActiveRow.Cells["Montant"].Value = dim.prix;
                                    Nouvelle_ligne();
                                }
                            }

                            // Focus goes back to the grid and steps back one cell, as at the end
                            // of the parts path.
                            vente_ultraGrid.Focus();
                            vente_ultraGrid.PerformAction(UltraGridAction.PreviousCellByTab);

                        }//Fin des autres sociétés
                    }// multistock = false

                    // Runs after the multi-stock, parts and general paths that finish without
                    // returning, and never after the clothing or bookshop branches.
                    Verif_famille_parc_auto();

                }


                // The article comment is looked up for every company type, including clothing and
                // bookshop, whenever art_id is not DBNull.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                {
                    Commentaire_art(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                }

            }
            catch (SyntaxErrorException)
            {
                // DataTable.Select raises SyntaxErrorException on a malformed filter, for example
                // a reference with an unmatched quote. The user sees a format message and the row
                // is left partly filled.
                MessageBox.Show("La chaine recherchée n'est pas dans le bon format ! il ne faut pas qu'elle contienne de ' ...\nAssurez vous que le clavier est en position majuscule pour le lecteur code barre ");
            }
            catch (Exception ex)
            {
                // Any other failure is passed to ClassErreur.Erreur with the full exception text
                // and the current company name followed by Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }
}
