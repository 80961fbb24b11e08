/*
 * Turns the reference typed into the active row of the sales grid into a sale line: it finds the
 * article, fills the row's cells (ids, label, price, quantity, stock, size) and moves the cursor
 * on. Settings choose the lookup route: a snack order number, the "vetement" lookup, a multi-stock
 * search dialog, a label search, or the older route. The older route filters the in-memory tables
 * of a reused search form (rech, or rech2 for the "pieces detachees" company type) and decodes
 * several barcode shapes. Form fields steer the steps: appel_client is false only while a TAB
 * keystroke is sent, remiseExpres is true only while the Remise cell is activated, mess_tab
 * collects tab1 to tab4 markers, and ajout_ligne_auto carries a ChercherLoto match through to its
 * automatic new line. When a route finishes without returning early, the article comment, snack,
 * type E and type F steps run, and a new line may be added automatically.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using System.Drawing.Imaging;
using Zen.Barcode;
using System.Linq;
using Infragistics.Win;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    { 
        /// <summary>
        /// Every step reads vente_ultraGrid.ActiveRow, so a row must be active when this is called.
        /// If no row is active, the exception that follows is handled by the general catch at the
        /// bottom. Returning early anywhere in the method also skips the shared steps at its end
        /// (comment, snack, type E/F, automatic new line).
        /// </summary>
        public void ChercherArt()
        {
            // Two handlers share this block. The first catches SyntaxErrorException, which
            // DataTable.Select throws when a built filter does not parse. The second catches
            // everything else, including an empty Select result indexed with [0].
            try
            {
                // A snack order is tried first when vente_client_snack is positive. If
                // Charger_bon_commande_snack loads it, the method stops there and no article
                // lookup runs.
                if (societe_parametres.FormParamsDivers.vente_client_snack > 0)
                {
                    string ref_boncom = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                    int bon_id = 0;

                    // The reference must start with Z or W (either case) and the rest must parse
                    // as an int. For example, "z123" gives bon_id 123. "W12a" fails the parse and
                    // falls through to the normal article search, as does a Z order that fails to
                    // load.
                    if ((ref_boncom.ToUpper().StartsWith("Z") || ref_boncom.ToUpper().StartsWith("W")) && (int.TryParse(ref_boncom.Substring(1),out bon_id)))
                    {
                        if (Charger_bon_commande_snack(bon_id)) { return; }
                    }
                }


                // Records the moment of this search in a form field before any route runs, so it
                // is set even when the lookup is later cancelled.
                dateRecherche = DateTime.Now;
                // Starts true. Steps that open their own follow-up clear it: a variable label,
                // fuel, a price still to enter, a menu, a dimension or a snack. That keeps the
                // automatic Nouvelle_ligne at the end from adding a line while the current one
                // still needs input.
                bool bool_new_ligne = true;
                // The "vetement" company type hands the whole lookup to Chercher_code_vet. Only
                // the shared steps after the mode branches run afterwards.
                if (Class_societe._type_societe == "vetement")
                {
                    Chercher_code_vet();
                }
                else if (Class_params._multi_stock_vente)
                {
                    
                    // Single quotes are doubled before the text reaches the multi-stock search,
                    // the usual escape for a quoted literal in a filter expression.
                    rech_muti.Set_recherche(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''"));
                    if (rech_muti.ShowDialog() == DialogResult.OK)
                    {
                        // Two sources fill the cells. Reference, label and selling price come from
                        // the dialog's own article and _pvttc. The remaining fields come from a
                        // ClassArticle loaded by the chosen id, and ref_id is reset to 0 because
                        // this route never picks a variant.
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_muti._art_id;
                        ClassArticle art_def = new ClassArticle(rech_muti._art_id);
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_muti._art.ref0;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech_muti._art.art_libelle;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech_muti._pvttc;
                        vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = art_def.art_coeff_port;
                        vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = art_def.art_code_gestion;
                        vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = art_def.art_famille;
                        vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = art_def.art_pruht;
                        vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = art_def.art_tva;
                        vente_ultraGrid.ActiveRow.Cells["type"].Value = art_def.art_type;
                        vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = art_def.art_puvttc;

                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;

                        // A stock id is written only when the dialog returns a positive one. With
                        // 0 or less, the row keeps whatever stk_id it already had.
                        int stk_id_0 = rech_muti._stock;
                        if (stk_id_0 > 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = stk_id_0;
                        }
                        // The stock code returned by the search picks which source flag is ticked
                        // on the line, after the flags of an earlier pick are cleared. Any
                        // unlisted code, like 0, ticks "Magasin".
                        vente_ultraGrid.ActiveRow.Cells["Magasin"].Value = false;
                        vente_ultraGrid.ActiveRow.Cells["depot"].Value = false;
                        vente_ultraGrid.ActiveRow.Cells["liv"].Value = false;
                        vente_ultraGrid.ActiveRow.Cells["livmont"].Value = false;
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
                        // A label containing "VARIABLE" in any case marks the row with Tag "var".
                        // It also makes the Libelle column editable; that setting is on the band's
                        // column, so it applies to every row, not just this one.
                        if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains(@"VARIABLE"))
                        {
                            vente_ultraGrid.ActiveRow.Tag = "var";
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                        }
                        // appel_client is switched off only around the keystroke, so code that
                        // reads it while the TAB is sent sees false.
                        appel_client = false;
                        SendKeys.Send("{TAB}");
                        appel_client = true;
                    }
                    else
                    {
                        // A cancelled search sends the cursor back to the "ligne" cell and leaves
                        // the method, so neither Activate nor the shared trailing steps run.
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                        return;
                    }
                    // Brings the sales form back to the front once the search dialog has closed.
                    Activate();
                }
                else
                {
                    // Unless the older search is switched on in Class_params, the label search
                    // handles everything. The return skips the comment, snack and new-line steps
                    // at the end of this method.
                    if (!Class_params.recherche_vente_ancien)
                    {
                        ChercherArtLib();
                        return;
                    }
                    // The search form is built and loaded only on the first call and then reused.
                    // Its datasets stay in memory across searches, and _prix_majores is copied
                    // only at creation. _produit is set again on every call.
                    if (rech == null)
                    {
                        rech = new Form_rech_art_vente(false);
                        rech._produit = true;
                        rech._prix_majores = _prix_majores;
                        rech.Charger_art();
                    }
                    rech._produit = true;
                        // The "pieces detachees" company type uses rech2, whose article list is
                        // reloaded on every call. Here the typed reference is not escaped, so a
                        // single quote breaks the filter and ends in the SyntaxErrorException
                        // handler.
                        if (Class_societe._type_societe == "pieces detachees")
                        {
                            rech2.charger_art();

                            // An exact reference match counts only when exactly one row has it.
                            // With zero or several matches, the rech2 dialog opens pre-filled with
                            // the escaped text.
                            if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                            }
                            else
                            {
                                rech2.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''");
                                if (rech2.ShowDialog() == DialogResult.OK)
                                {
                                    string type = rech2.type;
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.reference;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.art_id;
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }
                            }
                            // Stock is read from the first rech_art_ref row of the chosen article.
                            // If that article has no row there, indexing [0] throws and the
                            // general handler takes over.
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["sa_qte"];
                            // Label and ref_id are filled in one of three ways. With no reference,
                            // the article's first ra_ref is used with ref_id 0. If the reference
                            // belongs to this article and rech_art_ref has that variant, the
                            // variant's ra_id and label are used. Otherwise ref_id is 0 and the
                            // plain article label is used.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }
                            else if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "' and ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString()).Length != 0 && rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "' and ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_id"].ToString()).Length > 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            }

                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            // The Taille cell shows the variant's colour and size labels joined by
                            // a space. If the article and ref_id pair has no row, it shows "Non
                            // géré" and ref_id is forced back to 0.
                            if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length > 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " + rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }
                            // A variable label returns at once after the TAB. Fuel handling, the
                            // price checks and Verif_famille_parc_auto are skipped, but mess_tab
                            // still records "tab1".
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains(@"VARIABLE"))
                            {
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                                mess_tab += "tab1 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                return;
                            }
                            // Fuel (type "C"): PompePompiste must succeed first, or the method
                            // stops. Only then is the "BLEU" check applied.
                            if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                if (!PompePompiste()) { return; }
                                // A "BLEU" article is refused when its label's first letter
                                // differs from the first letter of the vessel's allowed fuel. This
                                // applies only if the setting is on and cli_carb_bleu is set.
                                // Example: allowed fuel "ABC" and label "DEF BLEU" compare 'A'
                                // with 'D', so the line is refused; label "ABC BLEU" is accepted.
                                if ((societe_parametres.FormParamsDivers.v_cont_cli_carbu_bleu) && (cli_carb_bleu != null) && (cli_carb_bleu.Ccb_carburant.Substring(0, 1).ToUpper() != rech2.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"].ToString().ToUpper().Substring(0, 1)) && (rech2.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"].ToString().ToUpper().Contains("BLEU")))
                                {
                                    MessageBox.Show("Carburant : " + st_carb_bleu + " non autorisé pour ce navire : " + cli_carb_bleu.Ccb_nom_navire);
                                    return;
                                }

                                // For fuel, Montant is made editable. The cursor is moved to
                                // Remise with remiseExpres raised only for that activation, then a
                                // TAB is sent and edit mode is left.
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                                mess_tab += "tab2 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            else if ((rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim()=="N")&&(rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()=="" ||
                                Convert.ToDecimal(rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0))
                            {
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                                mess_tab += "tab3 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            else if(!ajout_ligne_auto)
                            {
                                mess_tab += "tab4 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                            }
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                        }
                        else
                        {
                            // Runs before any lookup in this route, so it applies even when a
                            // later step returns early.
                            Bloquer_col_montant_remise(vente_ultraGrid.ActiveRow);

                            
                            decimal nb_prod = 0;
                            decimal qte = 0;
                            decimal montant_lot = 0;
                            string str_prod = "";
                            // A ChercherLoto match replaces the reference with str_prod and
                            // records montant_lot in qte with nb_prod 1. Both values are applied
                            // to the line only after the article is found.
                            if (ChercherLoto(vente_ultraGrid.ActiveRow.Cells["Référence"].Text,out montant_lot,out str_prod))
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = str_prod;
                                nb_prod = 1;
                                qte = montant_lot;
                            }
                            
                            // A 12-character reference starting with "2" gets a leading "0" so it
                            // takes the 13-character path below. Example: "212345012345" becomes
                            // "0212345012345" and is handled by the "02" branch.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length==12 && vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("2"))
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = "0"+vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                            }

                            // Two sets of 13-character prefixes carry a value in characters 7 to
                            // 11. In both, the reference is rewritten to its first seven
                            // characters followed by "999999" so it matches a shared article code.
                            // If the five characters do not parse, the value is left at 0.
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13 )
                            {
                                if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("02") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("26")
                                    || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("24") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("22") 
                                    || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("28"))
                                {
                                    try
                                    {
                                        // The five digits are divided by 100 and by the fixed
                                        // constant, then rounded to 2 places. Example:
                                        // "2612345010009" takes "01000", gives 1000 / 100 = 10,
                                        // then 10 / 6.55957 = 1.5245, which rounds to 1.52. The
                                        // reference becomes "2612345999999". qte later turns into
                                        // a quantity of qte / PU.
                                        qte = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / (decimal)(100) / 6.55957m, 2, MidpointRounding.AwayFromZero);
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0,7)+"999999";
                                    }
                                    catch
                                    {
                                        qte = 0;
                                    }
                                }
                                else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("29") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("27") 
                                    || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("23")|| vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("21") 
                                    || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("25"))
                                {
                                    try
                                    {
                                        // The five digits divided by 1000 become the quantity
                                        // directly. Example: "2912345012508" takes "01250", so
                                        // nb_prod is 1.25 and the reference becomes
                                        // "2912345999999".
                                        nb_prod = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / (decimal)(1000);
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                                    }
                                    catch (Exception)
                                    {
                                        nb_prod = 0;
                                    }
                                    
                                }

                            }

                            // With _long_lib, a purely numeric reference is first tried as an
                            // article id. Non-numeric text makes Convert.ToInt32 throw; that
                            // exception is swallowed and the text goes on to the barcode search.
                            // An id with no article also changes nothing.
                            if (Program._long_lib)
                            {
                                try
                                {
                                    Int32 test_art_id = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["Référence"].Text);
                                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text).Length == 1)
                                    {
                                        // Articles marked art_actif "N" cannot be sold. The cursor
                                        // goes back to "ligne" and nothing else is filled.
                                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text)[0]["art_actif"].ToString() == "N")
                                        {
                                            MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                            return;
                                        }
                                        // The id is replaced by the article's first ra_ref, so the
                                        // barcode search below then finds a real reference.
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text)[0]["ra_ref"];
                                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = test_art_id;
                                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + test_art_id.ToString())[0]["ra_id"];
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }
                            //recherche sur code barre
                            if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                            {
                                if (new ClassArticle(Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"])).art_actif.ToUpper() == "N")
                                {
                                    MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez le vendre il faut d'abord le réactiver.");
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                            }
                            else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length >= 8 && rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'").Length > 0
                                && Class_params.TableArticle(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5)).Rows[0]["art_type"].ToString() == "A"
                                )
                            {
                                // num_ardp must be cut before the reference is shortened, because
                                // this line reads the full text. The next three lines then see
                                // only the 5-character reference, whose Substring(0, 5) is itself.
                                vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(5, vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length - 5);
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_ref"];
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_id"];
                            }
                            else
                            {
                                // Third case: a 12- or 15-character reference whose first three
                                // characters plus nine zeros form a known reference of type "G".
                                // Example: "123456789012" becomes "123000000000".
                                if ((vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 12 || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 15) && rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "000000000'").Length > 0 && Class_params.TableArticle(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "000000000").Rows[0]["art_type"].ToString() == "G")
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "000000000'")[0]["ra_ref"];
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "000000000'")[0]["ra_art"];
                                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 3) + "000000000'")[0]["ra_id"];
                                }                
                                else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13 && vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("36146900"))
                                {
                                    // Removing the prefix and the last character leaves four
                                    // characters. Example: "3614690012345" gives "12345", then
                                    // "1234". If "1234" is an article of type "G" it is used as
                                    // is.
                                    string num_jeu = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("36146900", "");
                                    num_jeu = num_jeu.Substring(0, num_jeu.Length - 1);

                                    if (Class_params.TableArticle(num_jeu) != null && Class_params.TableArticle(num_jeu).Rows.Count > 0 && 
                                        Class_params.TableArticle(num_jeu).Rows[0]["art_type"].ToString() == "G")
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = num_jeu;
                                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + num_jeu + "'")[0]["ra_art"];
                                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + num_jeu + "'")[0]["ra_id"];
                                    }
                                    else
                                    {
                                        // Otherwise the first character is dropped and nine zeros
                                        // are appended. In the example this gives "234000000000".
                                        // If that is not a known type "G" reference either, the
                                        // message shows "234" and the method stops.
                                        num_jeu = num_jeu.Substring(1, num_jeu.Length - 1) + "000000000";
                                        if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + num_jeu + "'").Length > 0 && Class_params.TableArticle(num_jeu).Rows[0]["art_type"].ToString() == "G")
                                        {
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = num_jeu;
                                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + num_jeu + "'")[0]["ra_art"];
                                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + num_jeu + "'")[0]["ra_id"];
                                        }
                                        else
                                        {
                                            MessageBox.Show("Le jeu de grattage n° " + num_jeu.Substring(0, 3) + " ne semble pas être enregistré dans vos fiches articles...\nS'il ne s'agit pas d'un jeu ...veuillez prévenir bralezo....");
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    //recherche des lib
                                    rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                                    // Nothing matched, so the search dialog opens with the raw
                                    // reference text. Cancelling sends the cursor back to "ligne"
                                    // and leaves the method.
                                    if (rech.ShowDialog() == DialogResult.OK)
                                    {
                                        //controle du contenu des familles pour le mode vente ******************************************
                                        if ((dt_fam_exclue_rech.Rows.Count > 0) && (dt_fam_exclue_rech.Select("ferv_fam=" + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + (rech.art_id).ToString())[0]["art_famille"].ToString()).Length > 0) && (rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + (rech.art_id).ToString() + " and len(ra_ref)>8").Length > 0))
                                        {
                                            MessageBox.Show("Vous devez obligatoirement scanner cet article ayant un code barre !");
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = "";
                                            vente_ultraGrid.ActiveRow.Cells["Référence"].Activate();
                                            vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                                            return;
                                        }
                                        string type = rech.type;
                                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                                    }
                                    else
                                    {
                                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                        return;
                                    }
                                }
                            }
                            // A missing stock row only leaves Stock unchanged here, since the
                            // exception is swallowed.
                            try
                            {
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["sa_qte"];
                            }
                            catch (Exception)
                            {
                            }
                            if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }
                            else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'").Length > 0 && rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["ra_id"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["art_libelle"];
                                vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString() + " and sa_stock=" + Class_params.stock_vente_id.ToString())[0]["sa_qte"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            }

                            RemplirCellules();

                            // An empty art_id after RemplirCellules ends the lookup without
                            // setting a quantity.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length == 0){return;}
                            
                            // Fuel (type "C") keeps its existing quantity. Every other type starts
                            // at 1, which nb_prod or qte may override next.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() != "C")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            }
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length == 0) { return; }

                            if (nb_prod!=0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = nb_prod;
                            }
                            // With a ChercherLoto match the quantity stays 1 and ajout_ligne_auto
                            // is raised for the final step. Otherwise qte is an amount, so the
                            // quantity is qte / PU rounded to 3 places. Example: qte 1.52 and PU
                            // 3.04 give 0.5. A PU of 0 makes the division throw.
                            if (qte != 0)
                            {
                                if (str_prod.Trim().Length > 0)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                                    ajout_ligne_auto = true;
                                    
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = Math.Round((qte / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value)), 3, MidpointRounding.AwayFromZero);
                                }
                                
                            }


                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length > 0)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["coul_libelle"] + " " + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString())[0]["taille_libelle"];
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            }
                            // A variable label opens Montant and the Libelle column for editing,
                            // sends a TAB, refills the cells and leaves the method. Prix2, the
                            // menu, dimension and ChercherLoto finishing steps are skipped, as are
                            // the shared steps at the end.
                            if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains(@"VARIABLE"))
                            {
                                bool_new_ligne = false;
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                vente_ultraGrid.ActiveRow.Tag = "var";
                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                                
                                    mess_tab += "tab1 ";

                                    appel_client = false;
                                    SendKeys.Send("{TAB}");
                                    appel_client = true;
                                    RemplirCellules();
                                
                                return;
                            }
                            // Only when Class_params.ARDP is on, an article of type "A" asks for a
                            // number in Form_km. The form is seeded with 1 when the article has no
                            // prop_ARDP rows, otherwise with its highest ardp_num (rows sorted
                            // descending, first taken). Cancelling keeps any num_ardp already set
                            // from the reference.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "A" && Class_params.ARDP)
                            {
                                Form_km km = null;
                                int id_art = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                                if (rech.dataset3.prop_ARDP.Select("ardp_art=" + id_art.ToString(), "ardp_num desc").Length == 0)
                                {
                                    km = new Form_km(1);
                                }
                                else
                                {
                                    km = new Form_km(Convert.ToInt16(rech.dataset3.prop_ARDP.Select("ardp_art=" + id_art.ToString(), "ardp_num desc")[0]["ardp_num"]));
                                }
                                if (km.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = km._km;
                                }
                                
                            }
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                // The same "BLEU" first-letter rule as the rech2 route applies
                                // here. On this route it runs before PompePompiste rather than
                                // after.
                                if ((societe_parametres.FormParamsDivers.v_cont_cli_carbu_bleu) && (cli_carb_bleu!=null) && (cli_carb_bleu.Ccb_carburant.Substring(0,1).ToUpper()!=rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"].ToString().ToUpper().Substring(0,1))&&(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"].ToString().ToUpper().Contains("BLEU")))
                                {
                                    MessageBox.Show("Carburant : " + st_carb_bleu + " non autorisé pour ce navire : " + cli_carb_bleu.Ccb_nom_navire);
                                    return;
                                }
                                if (!PompePompiste()) { return ; }

                                // Montant is set to the unit price only when the cell already
                                // holds text, and is then opened for editing.
                                if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length>0){vente_ultraGrid.ActiveRow.Cells["Montant"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value;}
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                bool_new_ligne = false;
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                                mess_tab += "tab2 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            else if ((qte==0)&&(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N") && 
                                (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim() == "" ||
                                Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0))
                            {
                                bool_new_ligne = false;
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                remiseExpres = true;
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                remiseExpres = false;
                                mess_tab += "tab3 ";
                                appel_client = false;
                                SendKeys.Send("{TAB}");
                                appel_client = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                            }
                            else if (!ajout_ligne_auto)
                            {
                                mess_tab += "tab4 ";
                                appel_client = false;
                                if (!BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_valide_ligne_1)
                                {
                                    SendKeys.Send("{TAB}");
                                }
                                appel_client = true;
                            }
                        // These steps run for every article that reaches this point, whichever
                        // branch above ran.
                        if (Class_params.propose_prix_vente_2) { Prix2(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())); }
                        // Type "m" is compared without ToUpper, so only a lowercase value triggers
                        // Traiter_menu, which receives the current Montant. The "d" check below
                        // also requires an exact lowercase value.
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "m")
                        {
                            bool_new_ligne = false;
                            Traiter_menu(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value));
                        }
                        // Type "d": prices by dimension. Confirming the dialog writes the chosen
                        // label and price into Libelle, PU and Montant, then starts a new line.
                        // Cancelling leaves the line as it was.
                        if ((vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length > 0) && (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "d"))
                        {
                            bool_new_ligne = false;
                            stocks.article.FormPrixDim form_prix_dim = new stocks.article.FormPrixDim(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), vente_ultraGrid.ActiveRow.Cells["Libelle"].Text, false);
                            if (form_prix_dim.ShowDialog() == DialogResult.OK)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = form_prix_dim.dim;
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = form_prix_dim.prix;
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = form_prix_dim.prix;
                                Nouvelle_ligne();
                            }
                        }
                        // Finishes a ChercherLoto line: its amount becomes Montant, PU and
                        // art_puvttc, a new line is added, then ajout_ligne_auto is cleared. The
                        // clear comes only after that point, so the flag also keeps the "tab4" TAB
                        // above from firing.
                        if (str_prod.Trim().Length > 0 && qte != 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = qte;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = qte;
                            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = qte;
                            Nouvelle_ligne();
                            appel_client = false;
                            SendKeys.Send("{TAB}");
                            appel_client = true;
                            ajout_ligne_auto = false;
                        }

                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                        }
                    // Runs after both branches of the older route but not after the other routes.
                    // Early returns above skip it.
                    Verif_famille_parc_auto();

                }
                // Shared by every route that did not return: any line with an article gets its
                // comment step.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                {
                    Commentaire_art(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                }
                // Type "S" (snack) receives the row index and takes over what follows, so no
                // automatic new line is added.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Cells["type"].Text == "S")
                {
                    bool_new_ligne = false;
                    TraiterSnack(Convert.ToInt32(vente_ultraGrid.ActiveRow.Index));
                }

                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Cells["type"].Text == "E")
                {
                    CopieRefCommentaire(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), vente_ultraGrid.ActiveRow.Cells["Référence"].Text);
                }

                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Cells["type"].Text == "F")
                {
                    CreerClientFidele();
                }

                // The automatic new line needs the vente_valide_ligne_1 setting and a path that
                // left bool_new_ligne true. On the "vetement" and multi-stock routes that is every
                // article except type "S".
                if (societe_parametres.FormParamsDivers.vente_valide_ligne_1 && bool_new_ligne)
                {
                    Nouvelle_ligne();
                }
            }
            catch (System.Data.SyntaxErrorException)
            {
                // Raised when a built filter does not parse. Example: reference AB'C produces
                // ra_ref='AB'C', which leaves an unterminated literal.
                MessageBox.Show("La chaine recherchée n'est pas dans le bon format ! il ne faut pas qu'elle contienne de ' ...\nAssurez vous que le clavier est en position majuscule pour le lecteur code barre ");

            }
            catch (Exception ex)
            {
               

                // Any other failure goes to ClassErreur.Erreur with the full exception text and
                // the company name followed by Program.maj. The row keeps whatever cells were
                // filled before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
            
        }
    }
}
