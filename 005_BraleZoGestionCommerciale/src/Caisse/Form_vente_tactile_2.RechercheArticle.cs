/*
 * Turns what the cashier typed in ref_ultraTextEditor1 into a filled line in the active row of
 * vente_ultraGrid on the touch sale screen. ChercherArt first tries a "quantity*price" entry for
 * the unknown-article id. Otherwise it branches on the company type and
 * Class_params._multi_stock_vente. The multi-stock branch reads the preloaded datasets of rech and
 * rech_muti or opens the rech_muti dialog. The default branch decodes weight, amount and lottery
 * barcodes, matches them against ref_article, prefix rules or the rech dialog, and then completes
 * label, price, quantity and size in the shared "ajout" section. The active grid row, the
 * reference editor and those cached datasets are the shared state, and RemplirCellules, Prix2 and
 * Nouvelle_ligne run only after the identifying cells are set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.Cashlogy;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using BraleZo.Utilisateur;
using System.Net.Http;
using System.Net.Http.Headers;
using BraleZo.Variables;
using WindowsFormsApplicationWebServiceJson;
using BraleZo.Outils;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Fills the active grid row from the reference entry. It returns early without adding a
        /// line when a dialog is cancelled, the article is deactivated or no article can be
        /// identified, and in most of those cases focus goes back to the reference editor.
        /// </summary>
        void ChercherArt()
        {
            // Any exception raised below is passed to ClassErreur.Erreur together with the company
            // name and version. This includes indexing [0] on a Select that matched no row, and
            // the method simply ends after logging.
            try
            {
                

                // chercher la reference sur la base 
                // si pas lalors recherche multi critere
                if (Class_params.id_article_inconnu > 0 && ref_ultraTextEditor1.Text.Contains("*"))
                {
                    // This inner catch has no return, so a text such as "abc*2" that fails to
                    // parse is logged and the method then continues into the normal reference
                    // lookup below with the raw text.
                    try
                    {
                        // The text is split on '*' into quantity and unit price, and dots become
                        // commas before Convert.ToDecimal, which parses with the current culture;
                        // with a comma-separator culture "3*2.50" yields qte 3 and pu 2,50.
                        string[] photo = ref_ultraTextEditor1.Text.Trim().Split('*');
                        decimal qte = Convert.ToDecimal(photo[0].Replace(".", ","));
                        decimal pu = Convert.ToDecimal(photo[1].Replace(".", ","));
                        decimal mt = qte * pu;

                        // text_ref is preset to "*" before the family dialog opens. After OK it
                        // holds the label entered there, and it is cleared again so that the next
                        // opening starts empty.
                        fam_art.text_ref = "*";
                        if (fam_art.ShowDialog() == DialogResult.OK)
                        {
                            int fam = fam_art._fam_id;
                            string libelle = fam_art.text_ref;
                            fam_art.text_ref = "";

                            // The row is written as the unknown article: empty reference, ref_id
                            // 0, the dialog label, pu as both PU and art_puvttc, quantity qte,
                            // purchase price 0, and the chosen family.
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = Class_params.id_article_inconnu;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = "";
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = pu;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = qte;
                            vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = "N";
                            vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = 1;
                            vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = "N";
                            vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = fam;
                            vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = 0;

                            // tva_id starts at 0. The family's default rate replaces it when that
                            // default is zero or more; otherwise choixTVA is asked, and cancelling
                            // that dialog leaves the rate at 0.
                            vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = 0;
                            if (fam_art.id_tva_defaut >= 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = fam_art.id_tva_defaut;
                            }
                            else
                            {
                                if (choixTVA.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = choixTVA.tva_id;
                                }
                            }
                            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = pu;
                            vente_ultraGrid.ActiveRow.Cells["type"].Value = "";
                            // The line is complete, so Nouvelle_ligne opens the next one and every
                            // other lookup is skipped. If the family dialog was cancelled,
                            // execution instead falls through to the normal search with the
                            // starred text.
                            Nouvelle_ligne();
                            return;
                        }
                    }
                    catch (Exception ee) { ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_params.version); }
                }

                // For clothing companies all resolution is delegated to Chercher_code_vet, and the
                // loyalty-price check at the end of the else block does not run.
                if (Class_societe._type_societe == "vetement")
                {
                    Chercher_code_vet();
                }
                else
                {

                    // In multi-stock mode the lookup uses the grid's Référence cell text rather
                    // than the editor text, and stock placement comes from the multi-stock search
                    // data.
                    if (Class_params._multi_stock_vente)
                    {
                        // Only an exact single match in ref_article is filled directly. Zero or
                        // several matches open the rech_muti dialog instead. Apostrophes are
                        // doubled so that a reference containing one stays a valid filter literal.
                        if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'").Length == 1)
                        {
                            // Each Select repeats the same filter. Reference, article id and
                            // ref_id are taken from that one matching ref_article row.
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_ref"];
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_art"];
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_id"];
                            // Label and price come from rech_muti's rech_art_meuble table. If that
                            // table lacks the reference, the [0] index throws and the outer catch
                            // logs it.
                            DataRow r = rech_muti.dataSet1.rech_art_meuble.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0];

                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = r["art_libelle"];
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = r["art_puvttc"];
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                            // A blank cm_stock counts as code 0. The switch ticks one placement
                            // cell: 200 sets depot, 300 sets liv, 400 sets livmont, and 0 or any
                            // other value sets "BraleZo.Magasin". For example, cm_stock "300"
                            // ticks liv.
                            int _code_stock = 0;
                            if (r["cm_stock"].ToString().Trim() != "")
                            {
                                _code_stock = Convert.ToInt32(r["cm_stock"]);
                            }
                            switch (_code_stock)
                            {
                                case 0:
                                    vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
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
                                    vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
                                    break;
                            }

                            //=========== Libelle personnalise ===========================
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                // A label containing "VARIABLE" in any case marks the row with Tag
                                // "var" before the prompt, so the tag stays even if the free-label
                                // dialog is cancelled and the catalogue label is kept.
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                Form_demande_nom d = new Form_demande_nom(true, "LIBELLE", vente_ultraGrid.ActiveRow.Cells["Libelle"].Text);
                                if (d.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = d._nom;
                                }
                            }
                        }
                        else
                        {
                            // multi stock
                            rech_muti.Set_recherche(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''"));
                            // On OK the row takes the article id, ref0, label and TTC price chosen
                            // in rech_muti, with ref_id 0 and quantity 1.
                            if (rech_muti.ShowDialog() == DialogResult.OK)
                            {
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_muti._art_id;
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_muti._art.ref0;
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech_muti._art.art_libelle;
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech_muti._pvttc;
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                // code stock --------------------------------
                                int _stock = rech_muti._stock;
                                // stk_id is written only for a positive stock id; otherwise the
                                // cell keeps whatever value it already had.
                                if (_stock > 0)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = _stock;
                                }
                                int _code_stock = rech_muti._code_stock;

                                // This uses the same placement mapping as the direct match, driven
                                // by the code returned by the dialog.
                                switch (_code_stock)
                                {
                                    case 0:
                                        vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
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
                                        vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
                                        break;
                                }


                                //=========== Libelle personnalise ===========================
                                if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                                {
                                    // This is the same "VARIABLE" label prompt as in the
                                    // direct-match case, applied to the label chosen in rech_muti.
                                    vente_ultraGrid.ActiveRow.Tag = "var";
                                    Form_demande_nom d = new Form_demande_nom(true, "LIBELLE", vente_ultraGrid.ActiveRow.Cells["Libelle"].Text);
                                    if (d.ShowDialog() == DialogResult.OK)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = d._nom;
                                    }
                                }
                            }

                            else
                            {
                                // When the multi-stock search is cancelled, the active cell moves
                                // to "ligne" and nothing is filled.
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                            // Brings this form back to the foreground after the search dialog
                            // closes.
                            Activate();
                        }
                    }
                    else
                    {
                        // Sets the rech search form's _produit flag before that form's dataset or
                        // dialog is used in this branch.
                        rech._produit = true;

                        // For "pieces detachees" companies the whole barcode and lookup block is
                        // skipped, and only the snack check below runs.
                        if (Class_societe._type_societe != "pieces detachees")
                        {
                            // test si code barre poids variable ou code balance

                            decimal poids = 0;
                            decimal montant = 0;
                            decimal montant_lot = 0;
                            string ref_loto = "";

                            // When ChercherLoto recognises the text, the editor is replaced by the
                            // returned reference, poids becomes 1 and montant takes the returned
                            // amount. A non-empty ref_loto later makes that amount the line price.
                            if (Form_vente.ChercherLoto(ref_ultraTextEditor1.Text, out montant_lot, out ref_loto))
                            {
                                ref_ultraTextEditor1.Text = ref_loto;
                                poids = 1;
                                montant = montant_lot;
                            }

                            // A 12-digit code starting with "2" is padded with a leading zero to
                            // 13 digits. For example, "212345678901" becomes "0212345678901",
                            // which then falls under the "02" amount prefix.
                            if (ref_ultraTextEditor1.Text.Length == 12 && ref_ultraTextEditor1.Text.StartsWith("2"))
                            {
                                ref_ultraTextEditor1.Value = "0" + ref_ultraTextEditor1.Text;
                            }

                            //poids 
                            if (ref_ultraTextEditor1.Text.Length == 13)
                            {
                                // montant ---------------------------
                                if (ref_ultraTextEditor1.Text.StartsWith("02") || ref_ultraTextEditor1.Text.StartsWith("26") || ref_ultraTextEditor1.Text.StartsWith("24") || ref_ultraTextEditor1.Text.StartsWith("22") || ref_ultraTextEditor1.Text.StartsWith("28"))
                                {
                                    // Digits 8–12 are read as cents, divided by 6.55957 and
                                    // rounded to 2 places away from zero. For example,
                                    // "0212345010007" gives 01000/100 = 10, and 10/6.55957 rounds
                                    // to 1.52.
                                    try
                                    {
                                        montant = Math.Round((Convert.ToDecimal(ref_ultraTextEditor1.Text.Substring(7, 5)) / 100) / 6.55957M, 2, MidpointRounding.AwayFromZero);
                                        // The last six digits are replaced by "999999", so the
                                        // lookup below searches for the first seven digits plus
                                        // that fixed suffix; a parse failure leaves montant at 0
                                        // and the text unchanged.
                                        ref_ultraTextEditor1.Value = ref_ultraTextEditor1.Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception) { montant = 0; }
                                }

                                // poids ------------------------
                                if (ref_ultraTextEditor1.Text.StartsWith("29") || ref_ultraTextEditor1.Text.StartsWith("27") || ref_ultraTextEditor1.Text.StartsWith("23") || ref_ultraTextEditor1.Text.StartsWith("21") || ref_ultraTextEditor1.Text.StartsWith("25"))
                                {
                                    // The amount and weight prefix lists do not overlap, so at
                                    // most one of the two decodings applies to a given code.
                                    try
                                    {
                                        // Digits 8–12 are read as thousandths. For example,
                                        // "2912345012508" gives 01250/1000 = 1.25, which later
                                        // becomes the line quantity.
                                        poids = (Convert.ToDecimal(ref_ultraTextEditor1.Text.Substring(7, 5)) / 1000);
                                        ref_ultraTextEditor1.Value = ref_ultraTextEditor1.Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception) { poids = 0; }
                                }


                            }


                            // bc holds the normalised code after any lottery, padding or "999999"
                            // rewriting, and every following editor-based lookup uses it.
                            string bc = ref_ultraTextEditor1.Text;

                            // An exact single ref_article match is checked first. The article's
                            // art_actif in rech_article must not be "N", otherwise the sale is
                            // refused and focus returns to the editor.
                            if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Replace("'", "''") + "'").Length == 1)
                            {
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Replace("'", "''") + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString() == "N")
                                {
                                    MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                    ref_ultraTextEditor1.Focus();
                                    return;
                                }

                                // The row takes bc as its reference, and its article id and ref_id
                                // come from the matching ref_article row. Execution then falls
                                // through to the "ajout" label.
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = bc;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Replace("'", "''") + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Replace("'", "''") + "'")[0]["ra_id"];
                                RemplirCellules();
                            }
                            else
                            {


                                //  test ARDP
                                if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length >= 8)
                                {
                                    // For grid references of 8 characters or more, the first five
                                    // characters are tried as a reference to an article of type
                                    // "A" in Class_params.data. For example, "12345678" is split
                                    // into reference "12345" and num_ardp "678".
                                    if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'").Length != 0 && Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'")[0]["ra_art"])[0]["art_type"].ToString() == "A")
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(5, vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length - 5);
                                        // Once Référence holds the matched reference, the next
                                        // lines read the cell again and take its first five
                                        // characters as the lookup key.
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'")[0]["ra_ref"];
                                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'")[0]["ra_art"];
                                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'")[0]["ra_id"];
                                        RemplirCellules();
                                    }
                                    else
                                    {
                                        // A 12- or 15-character code is tried against its first
                                        // three characters followed by nine zeros. For example,
                                        // "123456789012" looks up "123000000000", and only an
                                        // article of type "G" is accepted; the jump then goes
                                        // straight to "ajout".
                                        if (bc.Length == 12 || bc.Length == 15)
                                        {

                                            if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'").Length != 0)
                                            {
                                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_art"])[0]["art_type"].ToString() == "G")
                                                {
                                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_ref"];
                                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_art"];
                                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_id"];
                                                    goto ajout;
                                                }
                                            }

                                        }
                                        // When nothing matched, the rech search dialog opens
                                        // pre-filled with the trimmed editor text. Cancelling it
                                        // returns focus to the editor without filling the row.
                                        rech.rech_ultraTextEditor.Text = ref_ultraTextEditor1.Text.Trim();
                                        if (rech.ShowDialog() == DialogResult.OK)
                                        {
                                            // For a type "A" article with Class_params.ARDP set,
                                            // Form_km starts at the article's highest ardp_num,
                                            // taken from the first row of a descending sort, or at
                                            // 1 when none exists. num_ardp is written only on OK.
                                            if (rech.type == "A" && Class_params.ARDP)
                                            {
                                                Form_km f = null;
                                                int id = rech.art_id;
                                                if (rech.dataset3.prop_ARDP.Select("ardp_art=" + id.ToString(), "ardp_num desc").Length == 0)
                                                {
                                                    f = new Form_km(1);
                                                }
                                                else
                                                {
                                                    f = new Form_km(Convert.ToInt16(rech.dataset3.prop_ARDP.Select("ardp_art=" + id.ToString(), "ardp_num desc")[0]["ardp_num"]));
                                                }
                                                if (f.ShowDialog() == DialogResult.OK)
                                                {
                                                    vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = f._km;
                                                }
                                            }

                                            // Only the reference and article id come from the
                                            // dialog. ref_id is worked out again in the "ajout"
                                            // section.
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                                            RemplirCellules();
                                        }
                                        else
                                        {
                                            ref_ultraTextEditor1.Focus();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // This repeats the three-character "G" prefix rule and the
                                    // rech dialog fallback for grid references shorter than 8
                                    // characters.
                                    if (bc.Length == 12 || bc.Length == 15)
                                    {

                                        if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'").Length != 0)
                                        {
                                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_art"])[0]["art_type"].ToString() == "G")
                                            {
                                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_ref"];
                                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_art"];
                                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + bc.Substring(0, 3).Replace("'", "''") + "000000000'")[0]["ra_id"];
                                                goto ajout;
                                            }
                                        }
                                    }
                                    rech.rech_ultraTextEditor.Text = ref_ultraTextEditor1.Text.Trim();
                                    if (rech.ShowDialog() == DialogResult.OK)
                                    {
                                        if (rech.type == "A" && Class_params.ARDP)
                                        {
                                            Form_km f = null;
                                            int id = rech.art_id;
                                            if (rech.dataset3.prop_ARDP.Select("ardp_art=" + id.ToString(), "ardp_num desc").Length == 0)
                                            {
                                                f = new Form_km(1);
                                            }
                                            else
                                            {
                                                f = new Form_km(Convert.ToInt16(rech.dataset3.prop_ARDP.Select("ardp_art=" + id.ToString(), "ardp_num desc")[0]["ardp_num"]));
                                            }
                                            if (f.ShowDialog() == DialogResult.OK)
                                            {
                                                vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = f._km;
                                            }
                                        }


                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                                        RemplirCellules();
                                    }
                                    else
                                    {
                                        ref_ultraTextEditor1.Focus();
                                        return;
                                    }
                                }
                            }


                        // This point is reached by fall-through after any successful match or by
                        // the "G" prefix jumps. Here label, ref_id, price, quantity and size are
                        // completed from rech_article.
                        ajout:

                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                // With no reference but a known article id, the article's first
                                // ref_article reference is used and ref_id is set to 0. Without an
                                // article id nothing can be added, so focus returns to the editor.
                                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                }
                                else
                                {
                                    ref_ultraTextEditor1.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                // When rech_article has a row for this article and reference with
                                // a non-blank ra_id, that variant's ref_id, label and quantity in
                                // stock Class_params.stock_vente_id are used. Otherwise the line
                                // falls back to ref_id 0 and the article label.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString().Replace("'", "''") + "'").Length != 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString().Replace("'", "''") + "'")[0]["ra_id"].ToString().Trim() != "")
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_id"];
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + " and sa_stock=" + Class_params.stock_vente_id.ToString())[0]["sa_qte"];
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                }
                            }
                            // The unit price comes from the article's first rech_article row, and
                            // quantity starts at 1 in both the grid and the quantity editor.
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            qte_ultraTextEditor1.Text = "1";
                            // poids 
                            if (poids != 0)
                            {
                                // A decoded weight replaces the quantity, for example 1.25.
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = poids;
                            }
                            // montant
                            if (montant != 0)
                            {
                                // A lottery amount keeps quantity 1. A barcode amount becomes the
                                // quantity montant/PU rounded to 3 places, so 1.52 at a PU of 3.04
                                // gives 0.500; a PU of 0 throws DivideByZeroException, which
                                // reaches the outer catch.
                                if (ref_loto.Trim().Length > 0)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = Math.Round(montant / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 3, MidpointRounding.AwayFromZero);
                                }
                            }


                            // The Taille cell shows colour and size labels when the article/ref_id
                            // pair exists in rech_article. Otherwise it shows "Non géré" and
                            // ref_id is reset to 0.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length != 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }
                            // RemplirCellules runs again here, after quantity and size are final.
                            RemplirCellules();

                            if ((ref_loto.Trim().Length > 0) && (montant != 0))
                            {
                                // For a lottery code, the chained assignment sets art_puvttc, PU
                                // and Montant all to the decoded amount before the next line is
                                // opened.
                                vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value = vente_ultraGrid.ActiveRow.Cells["Montant"].Value = montant;
                                Nouvelle_ligne();
                                return;
                            }


                            //===================   operation a l'unité =======================
                            if (poids != 0 || montant != 0)
                            {
                                Nouvelle_ligne();
                                return;
                            }
                            else
                            {
                                // Ordinary articles wait for a quantity to be typed, and the steps
                                // below may move focus on to the amount editor.
                                qte_ultraTextEditor1.Focus();

                                //=========== Libelle personnalise ===========================
                                if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                                {
                                    // This is the same "VARIABLE" free-label prompt used in the
                                    // multi-stock branch.
                                    vente_ultraGrid.ActiveRow.Tag = "var";
                                    Form_demande_nom d = new Form_demande_nom(true, "LIBELLE", vente_ultraGrid.ActiveRow.Cells["Libelle"].Text);
                                    if (d.ShowDialog() == DialogResult.OK)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = d._nom;
                                    }
                                }



                                // Type "C" articles unlock the amount editor and focus it, unless
                                // remise_carbu is set.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                                {
                                    if (!remise_carbu)
                                    {
                                        mt_ultraTextEditor2.ReadOnly = false;
                                        mt_ultraTextEditor2.Focus();
                                    }
                                }
                                else
                                    if (montant == 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N")
                                {
                                    // For an art_code_gestion "N" article with a blank or zero
                                    // price, quantity is forced to 1 and the amount editor is
                                    // unlocked. Focus moves to it only when the row's type is "1".
                                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0)
                                    {
                                        qte_ultraTextEditor1.Text = "1";
                                        qte_ultraTextEditor1.Focus();
                                        mt_ultraTextEditor2.ReadOnly = false;

                                        if (vente_ultraGrid.ActiveRow.Cells["type"].Value.ToString() == "1")
                                        {
                                            mt_ultraTextEditor2.Focus();
                                        }
                                    }
                                }


                                // Prix2 receives the article id parsed from the row's art_id.
                                Prix2(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()));

                                // menu
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "m")
                                {
                                    // The menu type is compared as lowercase "m" without ToUpper.
                                    // Traiter_menu receives the article id and the current
                                    // Montant.
                                    Traiter_menu(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value));
                                }

                                // Verif_famille_parc_auto runs last for ordinary lines.
                                Verif_famille_parc_auto();
                            }
                        }

                        // This snack check runs both after the barcode path and for "pieces
                        // detachees" companies. A row of type "S" is passed to TraiterSnack by its
                        // grid index.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (vente_ultraGrid.ActiveRow.Cells["type"].Text == "S")
                            {
                                TraiterSnack(Convert.ToInt32(vente_ultraGrid.ActiveRow.Index));
                            }
                        }
                    }


                    // When the current company name contains a specific marker, the loyalty-card
                    // creation article becomes free once the total excluding its own price is at
                    // least 20. For example, a total of 35 with a PU of 10 leaves 25, so PU is set
                    // to 0.
                    if (Class_societe._nom_courant.ToUpper().Contains("ZORVEN") && Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()) == Class_params._art_id_creation_fiche_fidele && Convert.ToDecimal(total_ultraLabel.Text) - Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) >= 20)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
                    }
                }
            }
            catch (Exception ee) { ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_params.version); }
        }
    }
}
