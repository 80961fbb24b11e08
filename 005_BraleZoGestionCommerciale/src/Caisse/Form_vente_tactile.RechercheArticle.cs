/*
 * Fills the active line of the touch-screen sale grid from a typed or scanned reference. It looks
 * the reference up in the shared datasets held by the `rech` and `rech_muti` search forms. If no
 * single match is found, it opens one of those forms as a dialog. In the single-stock path,
 * 13-character barcodes with certain prefixes carry an embedded amount or weight, which becomes
 * the quantity. Once the line is filled, the code sets which editor is editable, calls the pricing
 * and menu helpers, and runs `Verif_famille_parc_auto`. That check deletes grid lines whose
 * product family the selected customer vehicle may not take.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Excel;
using System.Data.OleDb;
using BraleZo.GestionCommerciale.datasets; 
using BraleZo.GestionCommerciale.stocks.meuble;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.Misc;
namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Resolves the reference in the active row's `Référence` cell and fills `art_id`,
        /// `ref_id`, `Libelle`, `PU` and `Qté` on that row. Most lookups index `[0]` on a
        /// `DataTable.Select` result, so a missing row throws. Any exception falls to the final
        /// catch and is logged. Cells assigned before the throw keep their values.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                
                // For this company type the whole lookup is handed to `Chercher_code_vet`. The
                // trailing loyalty-card price check below is then skipped as well.
                if (ComptaPaye.Class_societe._type_societe == "vetement")
                {

                    Chercher_code_vet();
                }
                else
                {


                    // Multi-stock mode reads article data from `rech_muti.dataSet1` and marks
                    // which stock the line is served from. The other mode reads
                    // `rech.gestion_commercialeDataSet1` and handles barcodes, ARDP numbers and
                    // stock quantity.
                    if (Class_params._multi_stock_vente)
                    {
                        // Only an exact single match fills the row directly. Zero or several
                        // matches fall through to the search dialog in the else branch.
                        if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_ref"];
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"];
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                            // Label, price and stock code come from `rech_art_meuble`, not from
                            // `ref_article`. If that table has no row for the reference, `[0]`
                            // throws and the row stays half filled.
                            DataRow row = rech_muti.dataSet1.rech_art_meuble.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0];

                            this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = row["art_libelle"];
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = row["art_puvttc"];



                            this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            int stock_cm = 0; //ici c'est le stock du client
                            // A blank `cm_stock` leaves 0, which reaches the default case and
                            // ticks the shop column.
                            if (row["cm_stock"].ToString().Trim() != "")
                            {
                                    stock_cm = Convert.ToInt32(row["cm_stock"]);
                            }

                            // Exactly one of the four boolean stock columns is set to true. Any
                            // code outside the four enum values is treated like the shop stock.
                            switch (stock_cm)
                            {
                                case (int)Class_params.stock.magasin:

                                    this.vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;

                                    break;
                                case (int)Class_params.stock.depot:
                                    this.vente_ultraGrid.ActiveRow.Cells["depot"].Value = true;

                                    break;
                                case (int)Class_params.stock.livraison:
                                    this.vente_ultraGrid.ActiveRow.Cells["liv"].Value = true;

                                    break;
                                case (int)Class_params.stock.livraisonmontage:
                                    this.vente_ultraGrid.ActiveRow.Cells["livmont"].Value = true;
                                    break;
                                default:
                                    this.vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
                                    break;
                            }
                            // An article whose label contains "VARIABLE" is tagged "var", and the
                            // `Libelle` column becomes editable so the label can be typed freely.
                            if (this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                this.vente_ultraGrid.ActiveRow.Tag = "var";
                                this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            }
                        }
                        else
                        {
                            // Single quotes are doubled before the text is passed on, as a
                            // `DataTable.Select` filter string requires. The exact-match lookups
                            // above do not escape them.
                            rech_muti.Set_recherche(this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''"));
                            if (rech_muti.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {

                                // A dialog pick carries no reference id, so `ref_id` is forced to
                                // 0. The price and stock come from the dialog's own fields.
                                this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_muti._art_id;
                                this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_muti._art.ref0;
                                this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech_muti._art.art_libelle;
                                this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech_muti._pvttc;
                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                int stock_s = rech_muti._stock;
                                // `stk_id` is written only for a positive stock id. Otherwise the
                                // cell keeps whatever it held.
                                if (stock_s > 0)
                                {
                                    this.vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = stock_s;
                                }
                                switch (rech_muti._code_stock)
                                {
                                    case (int)Class_params.stock.magasin:
                                        this.vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
                                        break;
                                    case (int)Class_params.stock.depot:
                                        this.vente_ultraGrid.ActiveRow.Cells["depot"].Value = true;
                                        break;
                                    case (int)Class_params.stock.livraison:
                                        this.vente_ultraGrid.ActiveRow.Cells["liv"].Value = true;
                                        break;
                                    case (int)Class_params.stock.livraisonmontage:
                                        this.vente_ultraGrid.ActiveRow.Cells["livmont"].Value = true;
                                        break;
                                    default:
                                        this.vente_ultraGrid.ActiveRow.Cells["BraleZo.Magasin"].Value = true;
                                        break;
                                }
                                if (this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                                {
                                    this.vente_ultraGrid.ActiveRow.Tag = "var";
                                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                }
                            }
                            else
                            {
                                // Cancelling moves the cursor back to the `ligne` cell and leaves
                                // the row unfilled.
                                this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                            // After the modal dialog closes, focus is brought back to this form.
                            this.Activate();
                        }
                    }
                    else
                    {
                        // The search form is set to product mode before any of its dialogs can be
                        // shown in this branch.
                        this.rech._produit = true;

                        // For this company type, no lookup is done in this branch. Only the flag
                        // above is set.
                        if (!(ComptaPaye.Class_societe._type_societe == "pieces detachees"))
                        {

                            decimal poids0, volume01;
                            poids0 = 0;
                            volume01 = 0;
                            // 13-character barcodes with the prefixes 02/26/24/22/28 carry an
                            // amount. Those with 29/27/23/21/25 carry a weight. The two prefix
                            // sets do not overlap, so at most one block runs.
                            if (this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13)
                            {
                                if (this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("02") || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("26")
                                   || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("24") || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("22") || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("28"))
                                {
                                    try
                                    {
                                        // Characters 7–11 are divided by 100, then by 6.55957, and
                                        // rounded to 2 decimals. For example, "0212345012509"
                                        // gives "01250", then 12.50, then 1.9056…, which rounds to
                                        // 1.91.
                                        volume01 = Math.Round((Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 100) / 6.55957m, 2, MidpointRounding.AwayFromZero);
                                        // The variable part is replaced with "999999", so every
                                        // barcode sharing the first 7 characters resolves to one
                                        // lookup reference, for example "0212345999999".
                                        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception)
                                    {
                                        // If the digits do not parse, the amount stays 0 and the
                                        // cell is not rewritten, because the throw comes before
                                        // the assignment. The raw barcode is then looked up as
                                        // typed.
                                        volume01 = 0;
                                    }
                                }
                                if (this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("29") || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("27")
                                   || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("23") || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("21") || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("25"))
                                {
                                    try
                                    {
                                        // The weight is characters 7–11 divided by 1000. For
                                        // example, "2112345015005" gives "01500", which is 1.5.
                                        // That weight later becomes the quantity.
                                        poids0 = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 1000;
                                        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception)
                                    {
                                        poids0 = 0;
                                    }
                                }
                            }

                            // The lookup uses the text editor, unless the barcode code above has
                            // just rewritten the grid cell to the shared lookup reference.
                            string art = (this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13 && this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.EndsWith("999999")) ? this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text : ref_ultraTextEditor1.Text;
                            // An exact single reference match fills the row directly. Otherwise
                            // the next check tries a 5-character article prefix, and if that also
                            // fails, the search dialog opens.
                            if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + art + "'").Length == 1)
                            {
                              
                                // The article's `art_actif` flag is read from `rech_article`. "N"
                                // blocks the sale and sends focus back to the reference editor.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + art + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString() == "N")
                              
                                {
                                    MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                    this.ref_ultraTextEditor1.Focus();
                                    return;
                                }
                                // The resolved reference is written back to the cell. This
                                // replaces the barcode text, or fills in the editor text when the
                                // editor was the source.
                                this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art;
                                this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + art + "'")[0]["ra_art"];
                                this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + art + "'")[0]["ra_id"];
                            }
                             
                            else if ( this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length >= 8 && rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'").Length != 0 && Class_params.data.gestion_comm1.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"])[0]["art_type"].ToString() == "A")
                            
                            {
                                //article avec ARDP car l'article est du meme type que la reference scannée
                                this.vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(5, this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length - 5);
                                // `num_ardp` is taken first, because this line overwrites
                                // `Référence` with the 5-character reference. For example,
                                // "ABCDE12345" stores "12345" as `num_ardp` and keeps "ABCDE". The
                                // next two lines re-read `Référence` from the cell after this
                                // assignment.
                                this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_ref"];
                                this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"];
                                this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_id"];
                           
                            }
                            else
                            {
                                //L'article est saisi en clair et il n'est pas connu
                                this.rech.rech_ultraTextEditor.Text = this.ref_ultraTextEditor1.Text.Trim();
                                // The search dialog starts from the trimmed editor text. Only an
                                // OK result fills the row.
                                if (this.rech.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // For type "A" articles with ARDP enabled, an ARDP number is
                                    // asked for. The `Form_km` dialog is seeded with 1 when the
                                    // article has no `prop_ARDP` rows, or with the highest
                                    // `ardp_num` otherwise, since the rows are sorted descending
                                    // and `[0]` is taken.
                                    if (rech.type == "A" && Class_params.ARDP)
                                    {
                                        Form_km dat = null ;
                                        int id_art = rech.art_id;
                                        if (rech.dataset3.prop_ARDP.Select("ardp_art="+id_art+"","ardp_num desc").Length == 0)
                                        {
                                            dat = new Form_km(1);
                                        }
                                        else
                                        {
                                            dat = new Form_km(Convert.ToInt16(rech.dataset3.prop_ARDP.Select("ardp_art=" + id_art + "", "ardp_num desc")[0]["ardp_num"]));

                                        }
                                        // `num_ardp` is written only if the number dialog is
                                        // confirmed. Cancelling it still fills the article below.
                                        if (dat.ShowDialog() == DialogResult.OK)
                                        {
                                            this.vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = dat._km;

                                        }
                                    }
 
                                    
                                    // `Référence` and `art_id` come from the dialog, while
                                    // `ref_id` is resolved further down.
                                    this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                    this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                                }
                                else
                                {
                                    // Cancelling the search leaves the row as is and sends focus
                                    // back to the reference editor.
                                    this.ref_ultraTextEditor1.Focus();
                                        return;
                                    
                                }
                            
                            }
                            // When the cell still has no reference but an article id is known, the
                            // article's first `ref_article` row supplies the reference and the
                            // label. With no article id either, the routine stops.
                            if (this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                                {
                                    this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                    this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                    this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                }
                                else
                                {
                                    this.ref_ultraTextEditor1.Focus();
                                    return;
                                }
                            }

                            else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'").Length != 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["ra_id"].ToString().Trim() != "")
                            {
                                // This branch runs when the article/reference pair has a non-blank
                                // `ra_id` in `rech_article`. It fills `ref_id`, the label, and the
                                // stock quantity for the sales stock
                                // `Class_params.stock_vente_id`.
                                this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                                this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                                this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + " and sa_stock=" + Class_params.stock_vente_id.ToString() + "")[0]["sa_qte"];
                            }
                           
                            else
                            {
                                // With no such pair, the line is treated as an article without
                                // reference detail. `ref_id` is set to 0 and the label comes from
                                // any row of that article.
                                this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                               
                            }
                            
                            // The unit price is the first `rech_article` row's `art_puvttc` for
                            // the article. Every path above leaves `art_id` set before this point.
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                           
                            this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            this.qte_ultraTextEditor1.Text = "1";
                            // A barcode weight replaces the default quantity of 1, so a 1.5 weight
                            // gives a 1.5 quantity.
                            if (poids0 != 0)
                            {
                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = poids0;
                            }
                            if (volume01 != 0)
                            {
                                // A barcode amount is turned into a quantity by dividing it by the
                                // unit price, rounded to 3 decimals. For example, 1.91 / 3.80 =
                                // 0.50263…, which becomes 0.503.
                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = Math.Round(volume01 / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value),3,MidpointRounding.AwayFromZero);
                            }
                             // `Taille` shows the colour and size labels when the
                             // article/reference pair exists. Otherwise it shows "Non géré" and
                             // `ref_id` is reset to 0.
                             if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + "").Length != 0)
                             {
                                 
                                 this.vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + "")[0]["coul_libelle"] + " " + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + "")[0]["taille_libelle"];
                             }
                              else
                             {
                                 this.vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                 this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                             }
                            this.qte_ultraTextEditor1.Focus();

                            //permet la saisi en clair du libellé d'un article
                            if (this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                            {
                                // A variable-label line returns here. That skips the editor setup,
                                // `Prix2`, menu handling and the vehicle family check for this
                                // line.
                                this.vente_ultraGrid.ActiveRow.Tag = "var";
                                return;
                            }
                            // For type "C" articles, the amount editor becomes editable and takes
                            // focus, so the amount can be typed in.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                this.mt_ultraTextEditor2.ReadOnly = false;


                                this.mt_ultraTextEditor2.Focus();
                            }
                            else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N")
                            {
                                // For `art_code_gestion` "N" articles with a blank or zero price,
                                // the quantity resets to 1 and the amount editor is opened for
                                // entry. Focus stays on the quantity editor.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0)
                                {
                                    this.qte_ultraTextEditor1.Text = "1";

                                    this.qte_ultraTextEditor1.Focus();
                                    this.mt_ultraTextEditor2.ReadOnly = false;
                                }

                            }
                            
                            // `Prix2` receives the resolved article id after `PU` and `Qté` are
                            // set.
                            Prix2(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()));
                            
                          

                            // Type "m" is compared case-sensitively, unlike the upper-cased "C"
                            // test above. `Traiter_menu` is given the row's `Montant` as it stands
                            // after `Prix2`.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "m")
                            {
                               Traiter_menu(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value), Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value));
                            }
                            // Every line in the grid is re-checked against the customer vehicle,
                            // not only the line just added.
                            Verif_famille_parc_auto();

                        }
                    }

                    // For a company whose current name contains the text tested here, the
                    // loyalty-card article becomes free when the total label minus this line's
                    // price is at least 20. For example, a total of 35 with a PU of 10 leaves 25,
                    // so PU is set to 0.
                    if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("COCO") && Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()) == Class_params._art_id_creation_fiche_fidele && Convert.ToDecimal(total_ultraLabel.Text) - Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value) >= 20)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
                    }
                }
                    
            }
            catch (Exception ex)
            {
                // The full exception text is logged together with the current company name and
                // `Program.maj`. Nothing is shown to the user here.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes grid lines whose article family is not authorised for the selected vehicle,
        /// after showing a message for each one. Any exception is logged in the same way as in
        /// `ChercherArt`.
        /// </summary>
        private void Verif_famille_parc_auto()
        {
            try
            {
                // The check runs only when both a customer and a vehicle are selected.
                if (num_cli> 0 && _vc_id > 0)
                {
                    // The rows are copied to a list first, so deleting rows inside the loop does
                    // not disturb the enumeration.
                    foreach (UltraGridRow row in vente_ultraGrid.Rows.Cast<UltraGridRow>().ToList()) //on cherche des articles avec les id des articles dans les lignes du detail et la quantité des lignes           
                    {
                        // A row is skipped when its reference equals the vehicle's `_vc_carb`
                        // value, compared trimmed and case-insensitively. The whole check is also
                        // skipped when the vehicle has a family 999 authorisation row. That test
                        // does not depend on the row, so it skips every row.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && (row.Cells["Référence"].Value).ToString().ToUpper() != _vc_carb.Trim().ToUpper() && (dataset_2.famille_aut_vehicul.Select("fav_famille=999 and fav_vehicule=" + _vc_id)).Count() == 0)//999 equivaut à gasoil et super
                        {
                            ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value),false); 
                            // When `_vc_carb` is "T", family 1 articles are left alone.
                            if (!(_vc_carb.Trim().ToUpper() == "T" && art.art_famille == 1))//si le client prend le plein et qu'il souhaite prendre du super et qu'on vend cet produit on fait rien en gros les article de la famille 1 sont gérés direct 
                            {
                                // A row is removed only when no `famille_aut_vehicul` row pairs
                                // its family with this vehicle.
                                if ((dataset_2.famille_aut_vehicul.Select("fav_famille=" + art.art_famille + " and fav_vehicule=" + _vc_id)).Count() == 0)
                                {
                                    MessageBox.Show(row.Cells["Libelle"].Text + " : Famille de produit non autorisée pour ce véhicule !");
                                    // Rows are deleted without a confirmation prompt. Deleting the
                                    // last row also adds a new row to band 0, so the grid keeps a
                                    // row available for the next entry.
                                    if (row.Index == vente_ultraGrid.Rows.Count - 1)
                                    {
                                        vente_ultraGrid.Rows[row.Index].Delete(false);
                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    }
                                    else
                                    {
                                        vente_ultraGrid.Rows[row.Index].Delete(false);
                                    }
                                }
                            }


                        }
                    }
                }
                

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
