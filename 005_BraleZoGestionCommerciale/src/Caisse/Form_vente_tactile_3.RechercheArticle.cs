/*
 * Resolves the reference typed at the touch-screen till into an article and fills the active row
 * of the sale grid with its reference, ids, label, price, quantity and stock flags. Clothing
 * companies are handed to Chercher_code_vet. Other companies take one of two paths, depending on
 * whether sales draw on several stocks. In the multi-stock path, an exact reference match or the
 * multi-stock search dialog supplies the article and its stock code. In the other path,
 * 13-character barcodes with certain prefixes carry an amount or a weight, which is decoded first;
 * then an exact reference, a 5-character prefix or the search dialog picks the article, and the
 * row is completed from the tables of the search form rech before RemplirCellules, Prix2,
 * Traiter_menu, Verif_famille_parc_auto and TraiterSnack finish the line.
 */
using System.IO.Compression;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.GestionCommerciale.stocks;
using Microsoft.Win32;
using BraleZo.VerifUnSeulProc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using BraleZo.GestionCommerciale.datasets;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Data.Odbc;


using BraleZo.Data;
using BraleZo.BD;
using System.Data.OleDb;
using System.Net.Http;
using BraleZo.RecupErreur;
using System.Security;
using System.Security.Permissions;
using Infragistics.Excel;
using BraleZo.GestionCommerciale.clients;



namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chercher l'article et remplir les cellules tableau
        /// </summary>
        private void ChercherArt()
        {
            // Results of Select are indexed with [0] throughout, so a filter that finds nothing
            // throws; the catch at the end reports it, and the row stays as far as it was filled.
            try
            {
                // Clothing companies use their own lookup and skip everything else in this method,
                // including the final price check.
                if (Class_societe._type_societe == "vetement")
                {
                    Chercher_code_vet();
                }
                else
                {
                    // On a multi-stock sale the row also records which stock the article leaves
                    // from, through one of four boolean cells.
                    if (Class_params._multi_stock_vente)
                    {
                        // on veut sélectionner le meuble/ article dans un stock particulier
                        if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'").Length == 1)
                        {
                            // la référence a bien sérchée ne corrsonpd juste à un article
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_ref"];
                            // Each of these lines runs Select again with the same filter. Quotes
                            // in the reference are doubled, as in the Set_recherche call in the
                            // else branch.
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_art"];
                            // ref_id takes the id of the matched reference row, while art_id takes
                            // the article that row points to.
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_id"];
                            // Label, price and stock code come from the rech_art_meuble table of
                            // rech_muti, not from ref_article. If that table has no row for the
                            // reference, the [0] index throws and the catch reports it.
                            System.Data.DataRow article_meuble = rech_muti.dataSet1.rech_art_meuble.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0];
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = article_meuble["art_libelle"];
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = article_meuble["art_puvttc"];
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            int magasin = 0;
                            // An empty cm_stock counts as stock code 0, so the row falls back to
                            // the Magasin cell; a non-numeric value makes Convert.ToInt32 throw.
                            if (article_meuble["cm_stock"].ToString().Trim() != "")
                            {
                                magasin = Convert.ToInt32(article_meuble["cm_stock"]);
                            }
                            // Exactly one of four flag cells is set from the stock code: 0 and any
                            // unknown code set Magasin, 200 sets depot, 300 sets liv and 400 sets
                            // livmont. Flags already true on the row are not cleared here.
                            switch (magasin)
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
                            // A label containing VARIABLE in any letter case tags the row with
                            // "var" and asks for the label to use on this sale. The tag stays even
                            // if the dialog is cancelled, and cancelling keeps the catalogue
                            // label.
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                Form_demande_nom demande_nom = new Form_demande_nom(true, "LIBELLE", vente_ultraGrid.ActiveRow.Cells["Libelle"].Text);
                                if (demande_nom.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = demande_nom._nom;
                                }
                            }
                        }
                        else
                        {
                            // Zero or several matches open the multi-stock search, prefilled with
                            // the typed reference.
                            rech_muti.Set_recherche(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''"));
                            if (rech_muti.ShowDialog() == DialogResult.OK)
                            {
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_muti._art_id;
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_muti._art.ref0;
                                // On this path ref_id is set to 0 rather than looked up.
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech_muti._art.art_libelle;
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech_muti._pvttc;
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                // stk_id is written only for a positive stock id, so a zero or
                                // negative _stock leaves any earlier stk_id in the cell.
                                int _stock_prec = rech_muti._stock;
                                if (_stock_prec > 0)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = _stock_prec;
                                }
                                // Same mapping of stock code to flag cell as above, taken from the
                                // _code_stock of the dialog.
                                switch (rech_muti._code_stock)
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
                                if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                                {
                                    vente_ultraGrid.ActiveRow.Tag = "var";
                                    Form_demande_nom demande_nom = new Form_demande_nom(true, "LIBELLE", vente_ultraGrid.ActiveRow.Cells["Libelle"].Text);
                                    if (demande_nom.ShowDialog() == DialogResult.OK)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = demande_nom._nom;
                                    }
                                }
                            }
                            else
                            {
                                // On cancel the focus goes back to the ligne cell and nothing else
                                // runs, including Activate and the final price check.
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                            // Brings the sale form back to the front once the modal search has
                            // closed.
                            Activate();
                        }
                    }
                    else
                    {
                        // pas de stock multiple
                        rech._produit = true; // on veut que la rechercher cherche des produits
                        // Companies of type pieces detachees skip the whole barcode, lookup and
                        // pricing sequence; for them only the snack check below runs, on the row
                        // as it stands.
                        if (Class_societe._type_societe != "pieces detachees")
                        {

                            // Both stay 0 unless a weighted or priced barcode is decoded below. A
                            // non-zero value later selects the grid cell as lookup key and
                            // overrides the quantity.
                            decimal quantite = 0;
                            decimal _densite = 0;

                            if (vente_ultraGrid.ActiveRow != null)
                            {
                                // Only 13-character references are checked for embedded values.
                                // The two prefix lists share no prefix, so at most one of them
                                // applies.
                                if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13)
                                {
                                    if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("02") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("26") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("24") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("22") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("28"))
                                    {
                                        // pour gérer les codebarre carburant
                                        try
                                        {
                                            // Characters 8 to 12 are read as hundredths, divided
                                            // by 6.55957 and rounded to 2 places away from zero.
                                            // For 0212345013105 the digits are 01310, and 13.10 /
                                            // 6.55957 = 1.997..., so _densite becomes 2.00.
                                            _densite = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 100 / 6.55957m, 2, MidpointRounding.AwayFromZero);
                                            // The embedded value is replaced by 999999, so every
                                            // barcode with the same first seven characters maps to
                                            // one reference. A non-numeric value throws before
                                            // this line and leaves the reference unchanged.
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                        }
                                        catch
                                        { _densite = 0; }
                                    }
                                    if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("29") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("27") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("23") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("21") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("25"))
                                    {
                                        //pour gérer les quantité au poid pour les légumes
                                        try
                                        {
                                            // The same five characters are read as thousandths:
                                            // 01250 gives a quantity of 1.25.
                                            quantite = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 1000;

                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                        }
                                        catch
                                        { quantite = 0; }
                                    }

                                }

                            }

                            string code_barre;
                            // The lookup uses the text in the entry box, or the grid cell when
                            // the barcode rewriting above changed it.
                            code_barre = (quantite != 0 || _densite != 0) ? vente_ultraGrid.ActiveRow.Cells["Référence"].Text : ref_ultraTextEditor1.Text;
                            // Exactly one matching reference row is required. The first
                            // rech_article row of its article then decides whether the article is
                            // still active.
                            if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + code_barre.Replace("'", "''") + "'").Length == 1)
                            {
                                // An article whose art_actif is N is refused before the row is
                                // touched, and focus returns to the entry box.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + code_barre.Replace("'", "''") + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString() == "N")
                                {
                                    MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                    ref_ultraTextEditor1.Focus();
                                    return;
                                }
                                // For a decoded barcode, code_barre is the rewritten form ending
                                // in 999999, so that is the reference stored on the row.
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = code_barre;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + code_barre.Replace("'", "''") + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + code_barre.Replace("'", "''") + "'")[0]["ra_id"];
                                // Fills the remaining cells from the ids just set; the steps after
                                // this branch overwrite label, price and quantity again.
                                RemplirCellules();

                            }
                            else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length >= 8 && rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'").Length != 0 && Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5).Replace("'", "''") + "'")[0]["ra_art"])[0]["art_type"].ToString() == "A")
                            {

                                vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(5, vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length - 5);
                                // Référence is overwritten first, so the two next lookups take
                                // Substring(0, 5) of the matched reference, which holds the same
                                // five characters.
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_id"];
                                RemplirCellules();
                            }
                            else
                            {
                                /* pas de référence article mais on vérifier peut etre s'il ne correspond pas a un libellé ou une autre refrence article*/
                                rech.rech_ultraTextEditor.Text = ref_ultraTextEditor1.Text.Trim();
                                // The search dialog starts from the trimmed entry text, so a label
                                // or another reference can be matched there.
                                if (rech.ShowDialog() == DialogResult.OK)
                                {
                                    // When ARDP is on in the parameters and the chosen article has
                                    // type A, Form_km asks for a number. It opens with 1 when
                                    // prop_ARDP has no row for the article, otherwise with the
                                    // highest ardp_num, found by sorting descending and taking the
                                    // first row.
                                    if (rech.type == "A" && Class_params.ARDP)
                                    {
                                        Form_km form_km = null;
                                        int art_id = rech.art_id;
                                        if (rech.dataset3.prop_ARDP.Select("ardp_art=" + art_id.ToString(), "ardp_num desc").Length == 0)
                                        {
                                            form_km = new Form_km(1);
                                        }
                                        else
                                        {
                                            form_km = new Form_km(Convert.ToInt16(rech.dataset3.prop_ARDP.Select("ardp_art=" + art_id.ToString(), "ardp_num desc")[0]["ardp_num"]));
                                        }

                                        if (form_km.ShowDialog() == DialogResult.OK)
                                        {
                                            // num_ardp is written only when the number dialog is
                                            // confirmed; cancelling it still adds the article.
                                            vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = form_km._km;
                                        }


                                    }

                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;

                                    RemplirCellules();

                                }
                                else
                                {
                                    // Cancelling the search leaves the row unchanged and returns
                                    // focus to the entry box.
                                    ref_ultraTextEditor1.Focus();
                                    return;
                                }



                            }

                            // If the reference is still empty, the row gets the first reference
                            // row of its article and that article's label, with ref_id 0. If
                            // art_id is also empty, the method stops and focus returns to the
                            // entry box.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != System.DBNull.Value)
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
                            else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'").Length != 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["ra_id"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + " and sa_stock=" + Class_params.stock_vente_id)[0]["sa_qte"];
                            }
                            else
                            {
                                // With no matching reference row, the line is tied to the article
                                // only, and the label comes from its first rech_article row.
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            }


                            // The price is the art_puvttc of the first rech_article row of the
                            // article. Quantity starts at 1 in both the grid and the quantity box.
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            qte_ultraTextEditor1.Text = "1";
                            // A weighted barcode replaces quantity 1 with the decoded weight.
                            if (quantite != 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = quantite;
                            }

                            if (_densite != 0)
                            {
                                // A priced barcode turns its amount into a quantity of _densite /
                                // PU rounded to 3 places: 2.00 / 1.60 gives 1.25. A PU of 0 makes
                                // the division throw, and the catch reports it.
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = (Math.Round(_densite / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 3, MidpointRounding.AwayFromZero));
                            }
                            // Taille joins the colour and size labels of the row for art_id and
                            // ref_id. When no row matches, it shows Non géré and ref_id is forced
                            // to 0.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length != 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }

                            // Runs again now that price, quantity and Taille are set.
                            RemplirCellules();
                            // Focus goes to the quantity box by default; the branches below may
                            // move it to the amount box.
                            qte_ultraTextEditor1.Focus();
                            // Same VARIABLE label prompt as in the multi-stock path, here after
                            // the price is set.
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                Form_demande_nom demande_nom = new Form_demande_nom(true, "LIBELLE", vente_ultraGrid.ActiveRow.Cells["Libelle"].Text);
                                if (demande_nom.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = demande_nom._nom;
                                }
                            }

                            // art_type is upper-cased before the test, so both c and C mark fuel.
                            // Unless remise_carbu is set, the amount box is unlocked and takes the
                            // focus.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                // article carburant on met automatiquement le focus sur les montant
                                if (!remise_carbu)
                                {
                                    mt_ultraTextEditor2.ReadOnly = false;
                                    mt_ultraTextEditor2.Focus();
                                }
                            }
                            else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N")
                            {
                                // gestion au montant
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0)
                                {
                                    // article dont le prix ne sait pas encore définit
                                    qte_ultraTextEditor1.Text = "1";
                                    qte_ultraTextEditor1.Focus();
                                    mt_ultraTextEditor2.ReadOnly = false;

                                }
                            }
                            // Prix2 gets the article id once quantity and label are final, before
                            // the menu step reads the Montant cell.
                            Prix2(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()));
                            // Here art_type is compared without changing its case, so only a
                            // lowercase m marks a menu, which Traiter_menu breaks down from the
                            // article id and the Montant of the row.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "m")
                            {
                                // c'est un menu il faut le decomposer
                                Traiter_menu(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value));
                            }
                            // Runs for every article resolved in this branch.
                            Verif_famille_parc_auto();
                        }

                        // The snack step runs for both company types in this branch, when art_id
                        // is not DBNull and the type cell reads S. It receives the index of the
                        // active row in the grid.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != System.DBNull.Value && vente_ultraGrid.ActiveRow.Cells["type"].Text == "S")
                        {
                          TraiterSnack(Convert.ToInt32(vente_ultraGrid.ActiveRow.Index));
                        }
                    }
                    // This check also follows the multi-stock path. For the company whose current
                    // name carries this marker, the article set in _art_id_creation_fiche_fidele
                    // becomes free once the shown total minus its own price reaches 20: a total of
                    // 35 with a PU of 10 leaves 25, so PU is set to 0.
                    if (Class_societe._nom_courant.ToUpper().Contains("CLIENTDEMO"))
                    {
                        if (Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()) == Class_params._art_id_creation_fiche_fidele)
                        {
                            // article dont le total est supérieur à 20 euros
                            if (Convert.ToDecimal(total_ultraLabel.Text) - Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) >= 20)
                            {
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Each exception is reported with its full text, the company name and Program.maj.
                // The row keeps what was filled before the failure, and the method returns
                // normally.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
