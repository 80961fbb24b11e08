/*
 * Resolves the reference typed into the active row of the sales grid to an article. It then fills
 * that row's article id, reference id, label, unit price, quantity and size cells, and moves the
 * cursor to the next cell the user has to fill. ChercherArt always reloads the article data of the
 * rech search form first. When the company type is "pieces detachees" it resolves the reference
 * through the rech2 form and its rech_art_ref table. Otherwise it uses rech, first reading a
 * quantity or price carried inside 13-character references. On both paths a reference without
 * exactly one ref_article match opens the search dialog, and cancelling it returns the cursor to
 * the "ligne" cell, as Retour_grille does.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_fiche_reservation_labo : Form
    {
        /// <summary>
        /// Needs an active row in vente_ultraGrid. Cells are filled in a fixed order because later
        /// lookups read the art_id and ref_id written by earlier steps. Every Select result is read
        /// with [0], so a lookup that finds no row throws.
        /// </summary>
        private void ChercherArt()
        {
            // Inside checked, integer overflow also throws. Any exception raised here lands in the
            // catch at the end, which logs it and leaves the row as far as it was filled.
            checked
            {
                try
                {
                    // Reloads rech's tables on every call, even when the rech2 branch below is
                    // taken, so the generic path always searches current data.
                    rech.Charger_art();
                    rech._produit = true;
                    // Only this company type takes the rech2 path. That path returns before the
                    // 13-character decoding below, so its references are never rewritten.
                    if (Class_societe._type_societe == "pieces detachees")
                    {
                        // rech2 is built once, with false, and then kept and reused by later
                        // calls.
                        if (rech2 == null)
                        {
                            rech2 = new Form_rech_ref_vente(false);
                        }
                        rech2.charger_art();
                        // A direct hit needs exactly one ref_article row whose ra_ref equals the
                        // typed text. Zero or several rows open the dialog instead.
                        if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                        {
                            // Writes back the stored ra_ref, then the article id (ra_art) and the
                            // reference row id (ra_id).
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_ref"];
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"];
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                        }
                        else
                        {
                            // Single quotes are doubled before the text pre-fills rech2's search
                            // box. The generic path at 155 passes the text unchanged.
                            rech2.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''");
                            // An OK result supplies only reference and art_id. ref_id is worked
                            // out in the steps that follow.
                            if (rech2.ShowDialog() == DialogResult.OK)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.reference;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.art_id;
                            }
                            else
                            {
                                // On cancel the cursor goes back to "ligne" and nothing else in
                                // the row changes.
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                        }
                        // Stock is read from sa_qte on the first rech_art_ref row for this art_id.
                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["sa_qte"];
                        // An empty reference, which the dialog can return, is replaced by the
                        // article's first ra_ref, and ref_id is set to 0 because no single
                        // reference row was picked.
                        if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["ra_ref"].ToString();
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_libelle"];
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        }
                        else if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value).Length != 0)
                        {
                            // The art_id plus ra_id pair exists in rech_art_ref, so ref_id is read
                            // again from the reference text, and the label comes from that
                            // matching row.
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value)[0]["art_libelle"];
                        }
                        else
                        {
                            // There is no row for this pair, so the label falls back to the
                            // article's first rech_art_ref row and ref_id is cleared.
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_libelle"];
                        }
                        // The unit price comes from art_puvttc, and the quantity always restarts
                        // at 1 on this path.
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puvttc"];
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        // Taille joins coul_libelle and taille_libelle with a space; for example
                        // "Bleu" and "42" give "Bleu 42". Without a matching row it shows "Non
                        // géré" and ref_id is forced to 0.
                        if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value).Length != 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value)[0]["coul_libelle"] + " " + rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value)[0]["taille_libelle"];
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        }
                        // A label containing "VARIABLE", in any letter case, tags the row "var".
                        // It makes the Libelle column editable for the whole band, not only this
                        // row, and sends TAB. It returns early, skipping the Focus and
                        // EnterEditMode at the end.
                        if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                        {
                            vente_ultraGrid.ActiveRow.Tag = "var";
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                            SendKeys.Send("{TAB}");
                            return;
                        }
                        else
                        {
                            // For art_type "C" the cursor is put on Remise. SendKeys only queues
                            // the TAB, which is handled after this method returns, so the cursor
                            // moves on from Remise.
                            if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                SendKeys.Send("{TAB}");
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            }
                            else if (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N" && (rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech2.gestion_commercialeDataSet1.rech_art_ref.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0m))
                            {
                                // Reached when art_code_gestion is "N" and art_puvttc is blank or
                                // 0, and it navigates like the "C" case. A non-numeric price makes
                                // Convert.ToDecimal throw, and the outer catch logs it.
                                vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                                SendKeys.Send("{TAB}");
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            }
                            else if (!ajout_ligne_auto)
                            {
                                // When ajout_ligne_auto is true, no TAB is sent and the cursor
                                // stays where it is.
                                SendKeys.Send("{TAB}");
                            }
                        }
                        // Focuses the grid and enters edit mode on whichever cell is active now.
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        return;
                    }
                    // A value of 0 means nothing was read from the reference; both values are
                    // checked again after the price is filled.
                    decimal qte_balance = 0m;
                    decimal prix_balance = 0m;
                    // Only references of exactly 13 characters are decoded. All other lengths go
                    // straight to the lookup.
                    if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length == 13)
                    {
                        // These prefixes carry prix_balance in characters 7 to 11. For
                        // "2612345006557", "00655" becomes 6.55, and 6.55 / 6.55957 rounds to
                        // 1.00.
                        if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("02") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("26") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("24") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("22") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("28"))
                        {
                            try
                            {
                                prix_balance = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 100m / 6.55957m, 2, MidpointRounding.AwayFromZero);
                                // Keeps the first seven characters and appends "999999", so every
                                // code sharing that start looks up one ref_article row. For
                                // example, "2612345006557" becomes "2612345999999".
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                            }
                            catch (Exception)
                            {
                                prix_balance = 0m;
                            }
                        }
                        else if (vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("29") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("27") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("23") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("21") || vente_ultraGrid.ActiveRow.Cells["Référence"].Text.StartsWith("25"))
                        {
                            try
                            {
                                // These prefixes carry qte_balance in the same five characters,
                                // read as thousandths; "00750" becomes 0.75. A parse failure again
                                // leaves the reference unchanged.
                                qte_balance = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(7, 5)) / 1000m;
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 7) + "999999";
                            }
                            catch (Exception)
                            {
                                qte_balance = 0m;
                            }
                        }
                    }
                    if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'").Length == 1)
                    {
                        // The article row in rech_article is checked first. An inactive article
                        // ("N") shows a message and sends the cursor back to "ligne" without
                        // filling anything.
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"])[0]["art_actif"].ToString() == "N")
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
                        // Reached when there is no single match, the reference has 8 or more
                        // characters, its first 5 match a ref_article row, and that article's
                        // art_type is "A" in Class_params.data. num_ardp must be taken before
                        // Référence is overwritten; "12345678" gives num_ardp "678" and Référence
                        // "12345".
                        vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(5, vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Length - 5);
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_ref"];
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_art"];
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Substring(0, 5) + "'")[0]["ra_id"];
                    }
                    else
                    {
                        // The text is passed without doubling single quotes, unlike rech2 at 35.
                        rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                        }
                        else
                        {
                            // On cancel the row keeps its typed text, and the cursor returns to
                            // "ligne".
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    if (vente_ultraGrid.ActiveRow.Cells["Référence"].Value == null || vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() == "")
                    {
                        // Same fallback as 48, using rech's tables. ref_id is 0 because the
                        // article's first reference is only a default.
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["ra_ref"].ToString();
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_libelle"];
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    }
                    else
                    {
                        // ref_id comes from the reference text. A reference with no ref_article
                        // row makes [0] throw.
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_libelle"];
                    }
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puvttc"];
                    // The default quantity is 1. A decoded qte_balance replaces it, and a decoded
                    // prix_balance replaces it with prix_balance / PU.
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    if (qte_balance != 0m)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = qte_balance;
                    }
                    if (prix_balance != 0m)
                    {
                        // Rounded to 3 decimals away from zero; prix_balance 1.00 with PU 2.50
                        // gives 0.400. A PU of 0 throws on division, and the outer catch logs it.
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = Math.Round(prix_balance / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 3, MidpointRounding.AwayFromZero);
                    }
                    // Builds Taille as on the rech2 path, but from rech_article. A missing art_id
                    // plus ra_id pair gives "Non géré" and ref_id 0.
                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value).Length != 0)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Taille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value)[0]["coul_libelle"] + " " + rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value + " and ra_id=" + vente_ultraGrid.ActiveRow.Cells["ref_id"].Value)[0]["taille_libelle"];
                    }
                    else
                    {
                        vente_ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    }
                    // A "VARIABLE" label behaves as on the rech2 path: the row is tagged, the
                    // Libelle column is opened for editing, a TAB is sent, and the method returns
                    // early.
                    if (vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString().ToUpper().Contains("VARIABLE"))
                    {
                        vente_ultraGrid.ActiveRow.Tag = "var";
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                        SendKeys.Send("{TAB}");
                        return;
                    }
                    else
                    {
                        // art_type "C", or art_code_gestion "N" with a blank or zero price, sends
                        // the cursor to Remise. Otherwise a TAB is sent only when ajout_ligne_auto
                        // is false.
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_type"].ToString().ToUpper() == "C")
                        {
                            vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                            SendKeys.Send("{TAB}");
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_code_gestion"].ToString().ToUpper().Trim() == "N" && (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puvttc"].ToString().ToUpper().Trim() == "" || Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puvttc"].ToString().ToUpper().Trim()) == 0m))
                        {
                            vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                            SendKeys.Send("{TAB}");
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else if (!ajout_ligne_auto)
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    // Puts focus back on the grid and enters edit mode on the cell chosen above.
                    vente_ultraGrid.Focus();
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                catch (Exception ex3)
                {
                    // The exception is logged with the company name and Program.maj and is not
                    // rethrown, so the caller continues normally.
                    ClassErreur.Erreur(ex3.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Moves the active cell back to "ligne" on the active row. With no active row the access
        /// throws, and the exception is logged the same way as in ChercherArt.
        /// </summary>
        private void Retour_grille()
        {
            try
            {
                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
