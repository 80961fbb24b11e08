/*
 * Finishes a sale on the touch till form. It reads the displayed total, discount, ticket, loyalty
 * and menu settings, then either saves a quote or order, or runs a cash or credit payment flow.
 * That flow turns the grid rows into Class_ligne_vente objects and hands everything to
 * ClassVente.CreerVente. The grid vente_ultraGrid, the payment form mode_regl, and form fields
 * such as _tiket, cli_fidele and num_cli are read and changed along the way. Printing, Ecrire_gm
 * and Reset_grille run only after CreerVente returns true. An early return leaves the sale
 * unrecorded, an exception is logged, and finally clears the seller flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.caisse.menu;
using BraleZo.GestionCommerciale.societe_parametres;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Every input comes from form fields, grid cells,
        /// the total label and static parameter classes. Every outcome is either a recorded sale
        /// followed by a grid reset, or an unchanged grid after a message or a cancelled dialog.
        /// The credit path reads cli.cc_detail, so it needs a customer object to be set. Each path
        /// needs total_ultraLabel.Text to hold a number.
        /// </summary>
        private void FinVenteNorme()
        {
            // The whole flow sits in one try block. Each of the many return statements below
            // leaves through finally, so the focus and seller-flag reset happen however the method
            // ends.
            try
            {
                // anTiket is filled from mode_regl._facture once a payment screen closes with OK.
                // After a successful cash recording it decides whether Class_vente.FacturerVente
                // is called with the returned ticket number. On the company-account and credit
                // paths it is set but never consulted.
                bool anTiket = false;
                // The seller flag is cleared at the start, and again in finally, so a seller
                // chosen for one sale never carries over to the next.
                BraleZo.Norme.ClassVente._vente_vendeur = false;

                // Stays 0 unless a seller dialog returns a positive id. The value passed to
                // CreerVente is 0 whenever no seller was asked for or the dialog returned 0.
                int id_vendeur = 0;

                // Only the credit path changes this. The detail codes D, F and V and the credit
                // option F set it to true. On both cash paths it reaches CreerVente as false.
                Boolean venteComptant = false;

                // The discount rate chosen here is passed unchanged to every CreerVente call
                // below. No line amount in this method is reduced by it.
                decimal escompte = 0;
                // A cash discount is asked for only when discounts are enabled and the station is
                // not a till. If the dialog is cancelled the discount stays 0.
                if (Class_params.escompte && Class_params.caisse==false)
                {
                    // The discount dialog is created without a using block. Its rate is read only
                    // when ShowDialog returns OK.
                    FormEscompte fesc = new FormEscompte();
                    if(fesc.ShowDialog()==DialogResult.OK)
                    {
                        escompte = fesc.tauxEscompte;
                    }
                }
                
                // The name is built once, before any dialog runs. When cli is null it is passed to
                // CreerVente as an empty string. The D detail code later changes cli.nom, but
                // nom_client keeps the value taken here, and the typed name travels through divers
                // instead.
                string nom_client = "";

                if (cli != null)
                {
                    // For example, nom "A" and prenom "B" give "A B". An empty prenom still leaves
                    // a trailing space.
                    nom_client = cli.nom + " " + cli.prenom;
                }

                // The sale total is parsed from the label text with Convert.ToDecimal. Non-numeric
                // text throws, and the outer catch logs it before anything is recorded. This value
                // reaches CreerVente as total_vente. The reward and payment steps below read the
                // label again rather than this variable.
                decimal total_vente = Convert.ToDecimal(total_ultraLabel.Text);
                // 0 means no company account. It receives mode_regl._compte_soc only on the
                // company-account branches, and CreerVente receives it on every path.
                int boxengFactEx = 0;
                // These three values are passed to every CreerVente call exactly as initialised
                // here.
                bool blEnrTpeEx = false;
                long numRemTpeEx = 0;
                string codeRemTpeEx = "";
                // This database handle is built from the current catalog, server and instance
                // settings. It is passed into each Class_ligne_vente constructor below.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog()
                    , Class_var.Get_serveur(), Class_var.Get_instance());
                ClassBD bdDegrade = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade()
                    , Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                // These receive CreerVente's out values. Of them, only tikPass is read afterwards,
                // as the ticket number given to FacturerVente.
                int numVtePass = 0, brossPass = 0;
                long tikPass = 0;
                // Captured before any dialog opens and passed to CreerVente as depotVente.
                // ClassVente.stockVenteId is set from the same parameter again just before each
                // CreerVente call.
                int depotVente = Class_params.stock_vente_id;
                // Automatic ticket printing forces a ticket. A loyal customer also forces one,
                // unless the setting to skip the loyal customer's ticket is on.
                if (Class_params._tiket_auto)
                {
                    // The order of these two tests matters. With automatic printing on, a loyal
                    // customer and the skip setting on, _tiket first becomes true and then false,
                    // so the skip setting wins over automatic printing.
                    _tiket = true;
                }
                if (cli_fidele != 0)
                {
                    // _tiket is a form field, so a true value set by an earlier step or sale is
                    // only ever switched off by the skip setting here.
                    _tiket = true;
                    if (FormParamsDivers.ne_pas_imprimer_ticket_client_fidel)
                        _tiket = false;
                }
                
                //recherche le montant à déduire
                decimal mt_exon_tva = 0;
                // The amount sums every article line whose family is not in the excluded-family
                // table. When that table is empty the amount stays 0.
                if (dt_fam_exclu.Rows.Count > 0)
                {
                    // DataTable.Select evaluates the filter text against dt_fam_exclu and returns
                    // the matching rows. An empty array means the row's family is not listed.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                        vente_ultraGrid.Rows)
                    {
                        // Rows whose art_id is null or DBNull, such as a blank entry row, add
                        // nothing to the amount.
                        if (r1.Cells["art_id"].Value != null
                            && r1.Cells["art_id"].Value != DBNull.Value)
                        {
                            // A row counts toward the amount only when its family has no match in
                            // dt_fam_exclu.
                            if (dt_fam_exclu.Select("fe2t_famille=" + r1.Cells["art_famille"].Text).Length == 0)
                            {
                                // For example, with family 3 listed in dt_fam_exclu, a 10.00 line
                                // of family 3 and a 5.00 line of family 7 give mt_exon_tva = 5.00.
                                mt_exon_tva += Convert.ToDecimal(r1.Cells["Montant"].Value);
                            }
                        }
                    }
                }
                // The payment screens receive this amount and the grid before they open, so they
                // can use them while the customer pays.
                mode_regl._mt2 = mt_exon_tva;
                // The grid is handed over by reference, not copied, so any change made on the
                // payment screen applies to the same rows that are turned into sale lines
                // afterwards.
                mode_regl.grille_vente = this.vente_ultraGrid;

                // kdo_libelle stays empty unless a loyalty reward or a gift remark fills it. It
                // reaches CreerVente either way.
                string kdo_libelle = "";
                // Filled only from a payment screen's station card code. code_station_tpe on the
                // next line is passed to CreerVente as an empty string on every path.
                string carte_station_code = "";
                string code_station_tpe = "";
                // Points withdrawn from the loyal customer. The touch form or the classic screen
                // sets this, and 0 goes to CreerVente when neither does.
                int pts_retires = 0;


                #region détails jura
                // If either pre-check fails, the method stops before any dialog or recording.
                if (!Verifier_cli())
                    return;
                // Runs only after Verifier_cli has passed, so both checks must succeed, in this
                // order, before the menu check.
                if (!Regroupe_cat_melverio())
                    return;
                #endregion

                #region vérif menu
                // A menu order must be confirmed before the sale goes on. Cancelling it cancels
                // the whole validation, and confirming it forces a ticket.
                if (_liste_menu != null && _liste_menu.Count > 0)
                {
                    // The menu confirmation dialog is not wrapped in using. Its result alone
                    // decides whether validation continues.
                    Form_commande_menu fcm = new Form_commande_menu();
                    if (fcm.ShowDialog() == DialogResult.OK)
                    {
                        // The confirmed order is stored in the form field commande_menu.
                        // CreerVente later receives it together with _liste_menu.
                        commande_menu = fcm._commande_menu;
                        _tiket = true;
                    }
                    else
                    {
                        return;
                    }
                }
                #endregion
                // Change to hand back. Only the classic cash screen sets it, and only to a
                // positive amount. The other paths pass 0.
                decimal a_rendre = 0;
                // Passed to CreerVente as 0 on every path, with tiket_dep on the next line passed
                // as null.
                int impt_cheq_gb = 0;

                string[] tiket_dep = null;
                // The on-screen keyboard is hidden here, after the pre-checks and before the
                // quote, order or payment dialogs open.
                Variables.Class_constantes.hidekeyboard();
                // Cheque details to record. The touch form replaces this list with its own, or the
                // cheque dialogs below add to it. An early return discards it, because the list is
                // local.
                List<BraleZo.Norme.Class_cheq_encaiss> lcheq_enc = new List<Norme.Class_cheq_encaiss>();
                // The payments to record. A payment screen replaces it. It becomes null for a
                // company account or for a sale confirmed without payment, and CreerVente receives
                // that null.
                List<BraleZo.Norme.Reglement> tab_regl = new List<BraleZo.Norme.Reglement>();
                // One entry per grid row kept by the loop of the chosen path, in grid order. Each
                // entry carries its own row index r1.Index.
                List<Class_ligne_vente> dt_lignes_vente = new List<Class_ligne_vente>();

                // Filled by Controle_fod_carb_bleu through ref, then passed unchanged to whichever
                // CreerVente call runs.
                List<Registre_carburant> dtRegCarb = new List<Registre_carburant>();

                // A quote and an order-only station are saved through their own routines, and no
                // payment or sale is recorded here.
                if (_devis)
                {
                    // After saving the quote the method goes straight to finally. No payment,
                    // printing, Ecrire_gm or Reset_grille happens here, so any of that is up to
                    // Enregistrer_devis.
                    Enregistrer_devis();
                }
                else if (Class_params.poste_commande_uniquement)
                {
                    // The same applies to the order-only station: EnregistrerBonCommande does the
                    // saving, and this method only clears the seller flag and moves focus.
                    EnregistrerBonCommande();
                }
                else
                {
                    // dt_vte is overwritten by CreerVente's out value, which is then used for
                    // printing. dt_liv stays now unless the delivery-date dialog on the credit
                    // path returns OK.
                    DateTime dt_vte = DateTime.Now;
                    DateTime dt_liv = DateTime.Now;
                    // The sale goes on only if the fuel control passes. It also fills dtRegCarb,
                    // which is passed along to the sale record.
                    if (Controle_fod_carb_bleu(ref dtRegCarb))
                    {
                        // comptant is a form field that chooses the cash flow. When it is false,
                        // the credit flow in the else block runs instead.
                        if (comptant)
                        {
                            // With payment entry on and classic multi-payment off, the touch
                            // payment form handles the whole cash sale and then returns. The
                            // mode_regl path below runs only when this block is skipped.
                            if (Class_params._reglement && Class_params.multi_regl_classique == false)
                            {
                                // The touch payment form gets the displayed total, _accompte and
                                // the grid by ref. The using block disposes the form whichever way
                                // the dialog ends.
                                using (Form_reglements_tactile fr = new Form_reglements_tactile("",0, Convert.ToDecimal(total_ultraLabel.Text), _accompte,ref vente_ultraGrid))
                                {
                                    // The grid and the excluded-family amount are set on the touch
                                    // form itself as well, matching what mode_regl received above.
                                    fr.grille_vente = vente_ultraGrid;
                                    fr._mt2 = mt_exon_tva;
                                    // Only OK goes on to the reward, line building and recording.
                                    // Any other result only reactivates the last grid row.
                                    DialogResult res = fr.ShowDialog();
                                    if (res == DialogResult.OK)
                                    {
                                        // Flags already set to true are kept. The form can only
                                        // turn printing on, never off.
                                        if (!_tiket)
                                            _tiket = fr._tiket;
                                        if (!_note_de_prix)
                                            _note_de_prix = fr._note_de_prix;

                                        // Copied whatever its value, so an empty code from the
                                        // form replaces nothing, because the variable was empty
                                        // before.
                                        carte_station_code = fr._carte_station_code;
                                        // A loyalty reward moves money from Montant into mt_remise
                                        // on the grid rows before the lines are built, so the
                                        // recorded lines already include it.
                                        if (fr._remise_fidele > decimal.Zero)
                                        {
                                            // Set here when a reward was used, and set again from
                                            // the same form property below when the form also
                                            // reports a loyal customer.
                                            pts_retires = fr._pts_cli_fidel_retires;
                                            // When a family list exists, only articles in those
                                            // families share the reward. Otherwise all article
                                            // lines share it.
                                            if (Class_params._dt_familles_remise_fidel.Rows.Count > 0)
                                            {
                                                //recherche le montant à remiser
                                                decimal mt_ttl_remise = 0;
                                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                    vente_ultraGrid.Rows)
                                                {
                                                    if (r1.Cells["art_id"].Value != null
                                                        && r1.Cells["art_id"].Value != DBNull.Value)
                                                    {
                                                        // A row is eligible when its family appears in
                                                        // _dt_familles_remise_fidel. This is the reverse of
                                                        // the VAT test above, where a match excludes the
                                                        // row.
                                                        if (Class_params._dt_familles_remise_fidel.Select("fr_famille=" + r1.Cells["art_famille"].Text).Length > 0)
                                                        {
                                                            mt_ttl_remise += Convert.ToDecimal(r1.Cells["Montant"].Value);
                                                        }
                                                    }
                                                }
                                                // This is the target total of the eligible lines
                                                // after the reward. For eligible lines of 30.00 and
                                                // a reward of 10.00, it is 20.00.
                                                decimal mtRemAremiser = mt_ttl_remise - fr._remise_fidele;
                                                decimal mtADeduire = 0;
                                                // Loyalty points are spread over the eligible
                                                // families in proportion to their amounts. The
                                                // percentage is kept to four decimals so each line's
                                                // share, rounded to cents, stays close to its exact
                                                // value. For example, a 10.00 reward on eligible
                                                // lines totalling 30.00 gives 33.3333 %.
                                                decimal pcDeRemise = Math.Round(fr._remise_fidele / mt_ttl_remise * 100, 4, MidpointRounding.AwayFromZero);
                                                // nbFamRem counts the eligible lines. It sets the
                                                // even share of the remainder and the grid index at
                                                // which the last adjustment happens.
                                                int nbFamRem = 0;

                                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                    vente_ultraGrid.Rows)
                                                {
                                                    // This loop tests art_id only for null, while the
                                                    // summing loop above also skipped DBNull.
                                                    if (r1.Cells["art_id"].Value != null)
                                                    {
                                                        if (Class_params._dt_familles_remise_fidel.Select("fr_famille=" + r1.Cells["art_famille"].Text).Length > 0)
                                                        {
                                                            nbFamRem++;

                                                            // Montant is read before it is changed, so montVte
                                                            // is the line's amount before the reward.
                                                            decimal montVte = Convert.ToDecimal(r1.Cells["Montant"].Value);
                                                            // Each eligible line loses the same percentage,
                                                            // rounded to cents. For lines of 10.00 and 20.00 at
                                                            // 33.3333 %, that is 3.33 and 6.67, leaving 6.67 and
                                                            // 13.33.
                                                            decimal montARemiser = Math.Round(pcDeRemise * montVte / 100, 2, MidpointRounding.AwayFromZero);
                                                            r1.Cells["mt_remise"].Value = montARemiser;
                                                            r1.Cells["Montant"].Value = montVte - montARemiser;
                                                            // mtADeduire is the sum of the reduced eligible
                                                            // lines. It is compared with mtRemAremiser to find
                                                            // the rounding remainder.
                                                            mtADeduire += montVte - montARemiser;
                                                        }
                                                    }
                                                }
                                                // Rounding each line on its own can leave the lines
                                                // a few cents off the intended total after the
                                                // reward. For three lines of 10.00 with a 10.00
                                                // reward, each becomes 6.67, so they sum to 20.01
                                                // instead of 20.00. The difference, here -0.01, is
                                                // pushed back into the lines below.
                                                decimal mtResteApres = mtRemAremiser - mtADeduire;
                                                if (mtResteApres != 0)
                                                {
                                                    // The remainder is first split evenly. A remainder
                                                    // of -0.01 over three lines rounds to 0.00 per line,
                                                    // so in that case the whole cent lands on the row
                                                    // chosen below.
                                                    decimal mtAjout = Math.Round(mtResteApres / nbFamRem, 2, MidpointRounding.AwayFromZero);
                                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                        vente_ultraGrid.Rows)
                                                    {
                                                        // Once mtResteApres reaches 0, no further row is
                                                        // adjusted, even if eligible rows remain.
                                                        if (r1.Cells["art_id"].Value != null && mtResteApres != 0)
                                                        {
                                                            if (Class_params._dt_familles_remise_fidel.Select("fr_famille=" + r1.Cells["art_famille"].Text).Length > 0)
                                                            {
                                                                // The row whose grid index equals the count of
                                                                // eligible lines minus one takes whatever remainder
                                                                // is still open. This makes the adjusted amounts add
                                                                // up exactly to the total minus the reward.
                                                                if (r1.Index == nbFamRem - 1 && mtResteApres != 0)
                                                                {
                                                                    // For example, with mtResteApres = 0.04 and mtAjout
                                                                    // = 0.01, the rows before this index take 0.01 each
                                                                    // and this row takes whatever is still open.
                                                                    mtAjout = mtResteApres;
                                                                }
                                                                // mtResteApres shrinks by each applied share, so it
                                                                // shows what still has to be placed on later rows.
                                                                mtResteApres -= mtAjout;
                                                                // Moving the remainder into Montant moves it out of
                                                                // mt_remise by the same amount, so Montant plus
                                                                // mt_remise is unchanged for the line.
                                                                r1.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(r1.Cells["mt_remise"].Value) - mtAjout, 2, MidpointRounding.AwayFromZero);
                                                                r1.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r1.Cells["Montant"].Value) + mtAjout, 2, MidpointRounding.AwayFromZero);
                                                            }
                                                        }
                                                    }
                                                }
                                                // The label is a fixed text. A gift remark may be
                                                // appended to it further down.
                                                kdo_libelle = "REMISE CLIENT FIDELE POINTS";

                                            }
                                            else
                                            {
                                                // When no family list restricts the reward, the
                                                // whole sale total is the base and every article
                                                // line shares the reward.
                                                decimal mtRemAremiser = Convert.ToDecimal(total_ultraLabel.Text) - fr._remise_fidele;
                                                decimal mtADeduire = 0;
                                                // The percentage is taken against the displayed sale
                                                // total and kept to four decimals. The per-line
                                                // cents are then corrected by the remainder pass
                                                // below.
                                                decimal pcDeRemise = Math.Round(fr._remise_fidele / Convert.ToDecimal(total_ultraLabel.Text) * 100, 4, MidpointRounding.AwayFromZero);
                                                // Counts every row with a non-null art_id. That
                                                // count sets the even share and picks the grid index
                                                // for the final adjustment.
                                                int nbArtRem = 0;
                                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                    vente_ultraGrid.Rows)
                                                {
                                                    if (r1.Cells["art_id"].Value != null)
                                                    {
                                                        nbArtRem++;

                                                        decimal montVte = Convert.ToDecimal(r1.Cells["Montant"].Value);
                                                        // With a 10.00 reward on a 30.00 total the rate is
                                                        // 33.3333 %, so a 12.00 line loses 12.00 × 33.3333 /
                                                        // 100 = 3.999996, rounded to 4.00, and keeps 8.00.
                                                        decimal montARemiser = Math.Round(pcDeRemise * montVte / 100, 2, MidpointRounding.AwayFromZero);
                                                        r1.Cells["mt_remise"].Value = montARemiser;
                                                        // Montant now holds the amount after the reward and
                                                        // mt_remise holds the share taken off, so their sum
                                                        // is still the original line amount.
                                                        r1.Cells["Montant"].Value = montVte - montARemiser;
                                                        mtADeduire += montVte - montARemiser;
                                                    }
                                                }
                                                // This is the same remainder correction as in the
                                                // family case. For three lines of 10.00 and a 10.00
                                                // reward, the lines first sum to 20.01, and one cent
                                                // is taken back on the row at index nbArtRem - 1.
                                                decimal mtResteApres = mtRemAremiser - mtADeduire;
                                                if (mtResteApres != 0)
                                                {
                                                    // The even share is rounded to cents. A remainder of
                                                    // 0.02 over four lines gives 0.01 (0.005 rounded
                                                    // away from zero), so only the first two rows may be
                                                    // needed.
                                                    decimal mtAjout = Math.Round(mtResteApres / nbArtRem, 2, MidpointRounding.AwayFromZero);
                                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                        vente_ultraGrid.Rows)
                                                    {
                                                        if (r1.Cells["art_id"].Value != null)
                                                        {
                                                            if (mtResteApres != 0)
                                                            {
                                                                // Unlike the family case, this test does not check
                                                                // mtResteApres again, because the enclosing block
                                                                // already did.
                                                                if (r1.Index == nbArtRem - 1)
                                                                {
                                                                    mtAjout = mtResteApres;
                                                                }
                                                                mtResteApres -= mtAjout;
                                                                r1.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(r1.Cells["mt_remise"].Value) - mtAjout, 2, MidpointRounding.AwayFromZero);
                                                                r1.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r1.Cells["Montant"].Value) + mtAjout, 2, MidpointRounding.AwayFromZero);
                                                            }
                                                        }
                                                    }
                                                }
                                                // Any remainder still open after the loop is put on
                                                // the first grid row, so the total after the reward
                                                // matches the total minus the reward.
                                                if (mtResteApres != 0)
                                                {
                                                    // Rows[0] is the first grid row, whatever it holds.
                                                    // Any leftover cents are added to its Montant and
                                                    // taken from its mt_remise.
                                                    Infragistics.Win.UltraWinGrid.UltraGridRow r1 = vente_ultraGrid.Rows[0];
                                                    r1.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(r1.Cells["mt_remise"].Value) - mtResteApres, 2, MidpointRounding.AwayFromZero);
                                                    r1.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r1.Cells["Montant"].Value) + mtResteApres, 2, MidpointRounding.AwayFromZero);
                                                }
                                                // The same fixed label is used whether or not a
                                                // family list restricted the reward.
                                                kdo_libelle = "REMISE CLIENT FIDELE POINTS";

                                            }

                                        }
                                        // Values from the payment form replace the loyal customer,
                                        // starting points and points used that were set earlier.
                                        if (fr._client_fidele > 0)
                                        {
                                            // The loyal customer from the payment form overrides
                                            // the value set before the sale. The ticket decision
                                            // made earlier from cli_fidele is not revisited.
                                            cli_fidele = fr._client_fidele;
                                            cli_fidel_nom = fr._cli_fidel_nom;
                                            pts_fidel_avant = fr._pts_cli_fidel_depart;
                                            pts_retires = fr._pts_cli_fidel_retires;
                                        }

                                        if (fr._kdo_id != 0)
                                        {
                                            // A zero gift id from the form keeps any _kdo_id
                                            // already set on the form.
                                            _kdo_id = fr._kdo_id;
                                        }

                                        // The gift remark is appended to the reward label, and the
                                        // label is cut to 50 characters.
                                        if (fr._remarque_kdo.Trim() != "")
                                        {
                                            // The remark is added with no separator. The fixed
                                            // label is 27 characters, so a 30-character remark
                                            // gives 57 characters, cut to the first 50.
                                            kdo_libelle += fr._remarque_kdo.Trim();
                                            if (kdo_libelle.Length > 50)
                                                kdo_libelle = kdo_libelle.Substring(0, 50);

                                        }

                                        // The cheque list and the payments come from the touch
                                        // form here. The cheque dialogs used on the classic path
                                        // are not shown.
                                        lcheq_enc = fr.tab_cheq;
                                        tab_regl = fr.tab_regl;
                                        if (!_tiket)
                                            _tiket = mode_regl._tiket;
                                        if (!_note_de_prix)
                                            _note_de_prix = mode_regl._note_de_prix;
                                        // Whatever mode_regl._facture holds at this point decides
                                        // invoicing after a successful recording on the cash
                                        // branch below.
                                        anTiket = mode_regl._facture;
                                        // A company account turns the sale into an internal
                                        // charge. The customer number is cleared, the account goes
                                        // to boxengFactEx, and payments are dropped, so nothing is
                                        // cashed.
                                        if (mode_regl._compte_soc > 0)
                                        {
                                            // num_cli is a form field, so after a company-account
                                            // sale it stays 0 until something else sets it.
                                            num_cli = 0;
                                            boxengFactEx = mode_regl._compte_soc;
                                            decimal montht = 0;
                                            // Both references to the payments are cleared, so
                                            // CreerVente receives null payments for an internal
                                            // charge.
                                            mode_regl.tab_regl = null;
                                            tab_regl = null;
                                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                 vente_ultraGrid.Rows)
                                            {
                                                // Only rows with an article id become sale lines, so
                                                // empty or comment rows without one are left out.
                                                if (r1.Index < vente_ultraGrid.Rows.Count && r1.Cells["art_id"].Value != null
                                                    && r1.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    System.Data.DataRow rwart;
                                                    // The search form's concrete type picks the table:
                                                    // its article table for Form_recherche_vetement, and
                                                    // rech_article otherwise. Indexing [0] throws when
                                                    // no article matches, and the outer catch logs it
                                                    // before anything is recorded.
                                                    if (rech.GetType() == typeof(Form_recherche_vetement))
                                                    {
                                                        rwart = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r1.Cells["art_id"].Value.ToString())[0];
                                                    }
                                                    else
                                                    {
                                                        rwart = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r1.Cells["art_id"].Value.ToString())[0];
                                                    }
                                                    // A zero quantity is refused unless the row is
                                                    // tagged "comm". The sale is abandoned before it is
                                                    // recorded, and the cursor is put on the quantity
                                                    // cell so it can be corrected.
                                                    if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero && r1.Tag != "comm")
                                                    {
                                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                        r1.Cells["Qté"].Activate();
                                                        vente_ultraGrid.Focus();
                                                        vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                                        return;
                                                    }

                                                    decimal pu_ht = Convert.ToDecimal(rwart["art_pruht"]);
                                                    // tva_taux is stored as a percentage and divided by
                                                    // 100, so a rate of 20 becomes 0.20.
                                                    decimal taux = Convert.ToDecimal(
                                                        gestion_commercialeDataSet11.TVA.Select(
                                                        "tva_id=" + rwart["art_tva"].ToString()
                                                        )[0]["tva_taux"]) / 100;
                                                    // Company-account lines are valued at the article's
                                                    // cost price (art_pruht) times quantity, not at the
                                                    // selling price. The VAT amount is derived from that
                                                    // value.
                                                    montht = Math.Round(Convert.ToDecimal(r1.Cells["Qté"].Value) * pu_ht
                                                        , 2, MidpointRounding.AwayFromZero);
                                                    decimal mtnp = 0;
                                                    // poste is the charge post of the article's own
                                                    // family. It goes into the line's argument slot that
                                                    // holds imput on the other paths.
                                                    int poste = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select(
                                                        "fam_id=" + rwart["art_famille"].ToString())[0]["fam_poste_charge"]);
                                                    int ardp;
                                                    // A missing or non-numeric num_ardp becomes -1, so
                                                    // one bad cell does not stop the sale.
                                                    try
                                                    {
                                                        // Reading Value.ToString() on a null cell also
                                                        // throws, so an empty num_ardp cell gives -1 as
                                                        // well.
                                                        ardp = Convert.ToInt32(r1.Cells["num_ardp"].Value.ToString());
                                                    }
                                                    catch (Exception)
                                                    {
                                                        ardp = -1;
                                                    }
                                                    int stkV = Class_params.stock_vente_id;
                                                    // When several sale stocks are enabled, the row
                                                    // flags pick the stock location. They are checked in
                                                    // the order depot, liv, livmont, and the first true
                                                    // one wins. With none set, the default sale stock
                                                    // applies.
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)r1.Cells["depot"].Value)
                                                        {
                                                            // These stock ids are fixed numbers written in the
                                                            // code, not read from parameters.
                                                            stkV = 200;
                                                        }
                                                        else if ((bool)r1.Cells["liv"].Value)
                                                        {
                                                            stkV = 300;
                                                        }
                                                        else if ((bool)r1.Cells["livmont"].Value)
                                                        {
                                                            stkV = 400;
                                                        }
                                                    }
                                                    decimal mtExEx = 0;
                                                    // The company account id is used as a fam_id here,
                                                    // so the account must exist as a row in the family
                                                    // table, or indexing [0] throws.
                                                    int poste2 =Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select(
                                                        "fam_id=" + mode_regl._compte_soc)[0]["fam_poste_charge"]);
                                                    // On a company-account sale, the VAT amount is
                                                    // filled only when the account's charge post falls
                                                    // in the 45500000 to 45599999 range. Otherwise the
                                                    // line carries no VAT amount.
                                                    if(poste2>=45500000 && poste2 < 45600000)
                                                        mtExEx = Math.Round(montht * taux, 2, MidpointRounding.AwayFromZero);

                                                    // Compared with the cash line, this constructor gets
                                                    // the company account where the family goes,
                                                    // cost-based montht and mtExEx in place of the net
                                                    // and VAT amounts, 0 in place of the discount, and
                                                    // the charge post in place of imput.
                                                    Class_ligne_vente lignevente = new Class_ligne_vente
                                                        (Convert.ToInt32(r1.Cells["art_id"].Value), Convert.ToInt32(r1.Cells["ref_id"].Value), r1.Cells["Libelle"].Value.ToString()
                                                        , mode_regl._compte_soc, Convert.ToDecimal(r1.Cells["Qté"].Value)
                                                        , Convert.ToDecimal(rwart["art_pruht"]), montht,mtExEx, Convert.ToInt32(rwart["art_tva"]), mtnp
                                                        , poste, ardp, stkV, r1.Index, bd, r1.Cells["type"].Text.ToString()
                                                        , r1.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r1.Cells["art_puvttc"].Text) : 0
                                                        );
                                                    dt_lignes_vente.Add(lignevente);
                                                }

                                            } //fin boucle

                                            #region vérif vendeur
                                            // Seller check: when the seller option is on, a seller
                                            // is required for every sale if _tout_art is set.
                                            // Otherwise one is required only when a line's article
                                            // is in the challenge table. Refusing the seller
                                            // dialog cancels the recording.
                                            if (Class_vente._vente_vendeur == true)
                                            {
                                                // Here the seller is required either for every sale
                                                // (_tout_art) or when some line's article appears in
                                                // dt_art_challenge. The warning message is shown
                                                // only in the second case.
                                                bool toDemandeVendeur = false;
                                                if(Class_vente._tout_art==true)
                                                {
                                                     toDemandeVendeur = true;
                                                }
                                                else
                                                {
                                                    foreach (Norme.Class_ligne_vente l in dt_lignes_vente)
                                                    {
                                                        if (l != null)
                                                        {
                                                            if (l.art_id > 0)
                                                            {
                                                                // Lines with an art_id of 0 or less are never looked
                                                                // up in the challenge table.
                                                                if (Class_vente.dt_art_challenge.Select("art_art=" + l.art_id.ToString()).Length > 0)
                                                                {
                                                                    toDemandeVendeur = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    if (toDemandeVendeur == true)
                                                    {
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        toDemandeVendeur = true;
                                                    }
                                                }

                                                if (toDemandeVendeur == true)
                                                {
                                                    // Form_vendeur is created with true and disposed by
                                                    // using. Only OK keeps the sale going, and anything
                                                    // else aborts it with a message.
                                                    using (Form_vendeur fv1 = new Form_vendeur(true))
                                                    {
                                                        if (fv1.ShowDialog() == DialogResult.OK)
                                                        {
                                                            id_vendeur = fv1._vend_id;
                                                            // The flag is set only when a real seller id comes
                                                            // back. An OK with id 0 records the sale without a
                                                            // seller.
                                                            if (id_vendeur > 0)
                                                            {
                                                                ClassVente._vente_vendeur = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion

                                            // iNormVente starts at 0 and is passed by ref.
                                            // CreerVente may change it.
                                            int iNormVente = 0;
                                            // The sale stock is set just before CreerVente, so the
                                            // recording uses the current parameter.
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // Every argument gathered above meets in this call. It
                                            // returns true when the sale is recorded. On false
                                            // nothing after it runs, and the grid and its reward
                                            // changes stay as they are.
                                            if (ClassVente.CreerVente(
                                                true, Class_user._id
                                                , this.caisse, sous_caisse
                                                , out dt_vte, bl_modif, num_cli, nom_client
                                                , id_vendeur, dt_liv, venteComptant, escompte, pompe, pompiste, depotVente, dt_lignes_vente
                                                , tab_regl, lcheq_enc, tiket_dep, _devis_id, _liste_menu, commande_menu
                                                , divers, boxengFactEx, total_vente, a_rendre, impt_cheq_gb, kdo_libelle
                                                , cli_fidele, pts_retires, _kdo_id, blEnrTpeEx, _vc_id, _km, code_station_tpe, carte_station_code
                                                , numRemTpeEx, codeRemTpeEx, out numVtePass, out brossPass, out tikPass, ref iNormVente, dtRegCarb, ref_bon_commande_cli
                                                ))
                                            {
                                                // The random gift value is copied from ClassVente
                                                // into Class_vente only after a successful
                                                // recording.
                                                Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                                // A company-account sale prints a ticket only when
                                                // automatic printing is on for such sales.
                                                if (Class_params._edite_ticket_compte_soc_auto)
                                                {
                                                    _tiket = true;
                                                    // _tiket is forced on before printing, so
                                                    // Editer_tiket_note sees the flag set even if no
                                                    // earlier step set it.
                                                    Editer_tiket_note(dt_vte, false);
                                                }
                                                // Ecrire_gm and Reset_grille run only after
                                                // CreerVente succeeds. A failed recording leaves the
                                                // grid as it was so the sale can be retried.
                                                Ecrire_gm();
                                                Reset_grille();
                                            }
                                        }
                                        else
                                        {
                                            // This branch handles a normal cash payment through
                                            // the touch form. Each kept row is valued from its
                                            // tax-inclusive Montant, net of any loyalty reward
                                            // applied above.
                                            decimal mt_ht;
                                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                                 vente_ultraGrid.Rows)
                                            {
                                                if (r1.Index < vente_ultraGrid.Rows.Count && r1.Cells["art_id"].Value != null
                                                    && r1.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    // The VAT code id comes from the row's tva_id cell.
                                                    // Its label decides whether the row is taxed.
                                                    decimal pu = Convert.ToDecimal(r1.Cells["PU"].Value);
                                                    // A VAT code whose label contains "np" carries no
                                                    // tax. The whole amount counts as net, and the VAT
                                                    // passed to the line is zero.
                                                    if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + r1.Cells["tva_id"].Text
                                                        )[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                                    {
                                                        mt_ht = Convert.ToDecimal(r1.Cells["Montant"].Value);
                                                        // The zero-quantity check runs in both VAT branches,
                                                        // so an untaxed row also needs a quantity unless it
                                                        // is tagged "comm".
                                                        if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero
                                                            && r1.Tag != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            r1.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                                            return;

                                                        }

                                                    }
                                                    else
                                                    {
                                                        decimal taux = Convert.ToDecimal(
                                                           gestion_commercialeDataSet11.TVA.Select(
                                                           "tva_id=" + r1.Cells["tva_id"].Text.ToString()
                                                           )[0]["tva_taux"]) / 100;
                                                        // The net amount is taken back out of the
                                                        // tax-inclusive line amount. For example, 12.00 at
                                                        // 20 % gives 12.00 / 1.20 = 10.00 net, and the VAT
                                                        // passed to the line is 12.00 - 10.00 = 2.00.
                                                        mt_ht = Math.Round(Convert.ToDecimal(r1.Cells["Montant"].Value) / (decimal.One + taux), 2, MidpointRounding.AwayFromZero);
                                                        if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero
                                                            && r1.Tag != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            r1.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                                            return;

                                                        }


                                                        decimal pu_ht = Math.Round(Convert.ToDecimal(r1.Cells["PU"].Value) / (decimal.One + taux), 2, MidpointRounding.AwayFromZero);

                                                    }
                                                    // A blank or null mt_remise cell gives 0. After a
                                                    // loyalty reward, this is the share that was moved
                                                    // off the line above.
                                                    decimal mt_rem = 0;
                                                    if (r1.Cells["mt_remise"].Value != null
                                                        && r1.Cells["mt_remise"].Value.ToString().Trim() != "")
                                                    {
                                                        mt_rem = Convert.ToDecimal(r1.Cells["mt_remise"].Value);
                                                    }
                                                    // Only DBNull is tested here. A null imput cell
                                                    // would reach Convert.ToInt32, which returns 0 for
                                                    // null.
                                                    int imput = 0;
                                                    if (r1.Cells["imput"].Value != DBNull.Value)
                                                    {
                                                        imput = Convert.ToInt32(r1.Cells["imput"].Value);
                                                    }
                                                    int ardp;
                                                    try
                                                    {
                                                        ardp = Convert.ToInt32(r1.Cells["num_ardp"].Value.ToString());
                                                    }
                                                    catch (Exception)
                                                    {
                                                        ardp = -1;
                                                    }
                                                    int stkV = Class_params.stock_vente_id;
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)r1.Cells["depot"].Value)
                                                        {
                                                            stkV = 200;
                                                        }
                                                        else if ((bool)r1.Cells["liv"].Value)
                                                        {
                                                            stkV = 300;
                                                        }
                                                        else if ((bool)r1.Cells["livmont"].Value)
                                                        {
                                                            stkV = 400;
                                                        }
                                                    }
                                                    // Family, cost price and VAT id come from the grid
                                                    // cells on this path, and the VAT amount is Montant
                                                    // minus the net amount.
                                                    Norme.Class_ligne_vente ligne_vte = new Norme.Class_ligne_vente
                                                        (Convert.ToInt32(r1.Cells["art_id"].Value), Convert.ToInt32(r1.Cells["ref_id"].Value), r1.Cells["Libelle"].Value.ToString()
                                                        , Convert.ToInt32(r1.Cells["art_famille"].Text), Convert.ToDecimal(r1.Cells["Qté"].Value), Convert.ToDecimal(r1.Cells["art_pruht"].Value), mt_ht
                                                        , Convert.ToDecimal(r1.Cells["Montant"].Value) - mt_ht, Convert.ToInt32(r1.Cells["tva_id"].Value), mt_rem, imput, ardp, stkV, r1.Index, bd, r1.Cells["type"].Text.ToString()
                                                        , r1.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r1.Cells["art_puvttc"].Text) : 0
                                                    );
                                                    dt_lignes_vente.Add(ligne_vte);
                                                }
                                            }

                                            #region vérif vendeur
                                            if (Class_vente._vente_vendeur == true)
                                            {
                                                bool toDemandeVendeur = false;
                                                if (Class_vente._tout_art == true)
                                                {
                                                    toDemandeVendeur = true;
                                                }
                                                else
                                                {
                                                    foreach (Norme.Class_ligne_vente l in dt_lignes_vente)
                                                    {
                                                        if (l != null)
                                                        {
                                                            if (l.art_id > 0)
                                                            {
                                                                if (Class_vente.dt_art_challenge.Select("art_art=" + l.art_id.ToString()).Length > 0)
                                                                {
                                                                    toDemandeVendeur = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    if (toDemandeVendeur == true)
                                                    {
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        toDemandeVendeur = true;
                                                    }
                                                }

                                                if (toDemandeVendeur == true)
                                                {
                                                    using (Form_vendeur fv1 = new Form_vendeur(true))
                                                    {
                                                        if (fv1.ShowDialog() == DialogResult.OK)
                                                        {
                                                            id_vendeur = fv1._vend_id;
                                                            if (id_vendeur > 0)
                                                            {
                                                                ClassVente._vente_vendeur = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion

                                            // ClassVente.stockVenteId is set right before
                                            // recording, just as on the company-account branch.
                                            int iNormVente = 0;
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            if (ClassVente.CreerVente(
                                                true, Class_user._id
                                                , this.caisse, sous_caisse
                                                , out dt_vte, bl_modif, num_cli, nom_client
                                                , id_vendeur, dt_liv, venteComptant, escompte, pompe, pompiste, depotVente, dt_lignes_vente
                                                , tab_regl, lcheq_enc, tiket_dep, _devis_id, _liste_menu, commande_menu
                                                , divers, boxengFactEx, total_vente, a_rendre, impt_cheq_gb, kdo_libelle
                                                , cli_fidele, pts_retires, _kdo_id, blEnrTpeEx, _vc_id, _km, code_station_tpe, carte_station_code
                                                , numRemTpeEx, codeRemTpeEx, out numVtePass, out brossPass, out tikPass, ref iNormVente, dtRegCarb, ref_bon_commande_cli
                                                ))
                                            {
                                                Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                                // Runs after a successful recording and before
                                                // printing.
                                                Verif_ticket_carb();
                                                // A cash sale is always printed after recording. An
                                                // invoice is also made when the payment screen asked
                                                // for one, keyed by the returned ticket number.
                                                Editer_tiket_note(dt_vte, false);
                                                if (anTiket)
                                                {
                                                    // tikPass is the ticket number returned by
                                                    // CreerVente. The invoice is made only when the
                                                    // payment screen asked for one.
                                                    Class_vente.FacturerVente(tikPass);
                                                }
                                                Ecrire_gm();
                                                Reset_grille();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A cancelled payment form returns to the last grid row,
                                        // and nothing is recorded.
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    }
                                    // After the touch path ends, the grid gets focus and the
                                    // method returns. finally then moves focus to
                                    // ref_ultraTextEditor1, so that editor ends up focused.
                                    vente_ultraGrid.Focus();
                                    // This return keeps the classic mode_regl flow below from
                                    // running after the touch form was used, whether it was
                                    // confirmed or cancelled.
                                    return;
                                } //fin using
                            }
                            // The classic payment screen is reset before it opens, with no
                            // payments, nothing to hand back and the displayed total as the amount
                            // to pay, so no earlier sale leaks in.
                            mode_regl.grille_vente = vente_ultraGrid;
                            mode_regl.tab_regl = new List<Norme.Reglement>();
                            mode_regl.a_rendre = 0;
                            mode_regl.a_regler = Convert.ToDecimal(total_ultraLabel.Text);

                            // The classic payment screen is a form kept on this form and reused
                            // for each sale, which is why its state was reset just above.
                            if (mode_regl.ShowDialog() == DialogResult.OK)
                            {
                                // The payments, station card code and points withdrawn are all
                                // taken from the classic screen once it closes with OK.
                                tab_regl = mode_regl.tab_regl;
                                carte_station_code = mode_regl._carte_station_code;
                                pts_retires = mode_regl._pts_cli_fidel_retires;

                                // Change is kept only when it is positive.
                                if (mode_regl.a_rendre > decimal.Zero)
                                {
                                    a_rendre = mode_regl.a_rendre;
                                }
                                if (!_tiket)
                                    _tiket = mode_regl._tiket;

                                if (!_note_de_prix)
                                    _note_de_prix = mode_regl._note_de_prix;
                                anTiket = mode_regl._facture;
                                // The same internal-charge handling as on the touch path: no
                                // customer number, the account in boxengFactEx, and null payments.
                                if (mode_regl._compte_soc > 0)
                                {
                                    num_cli = 0;
                                    boxengFactEx = mode_regl._compte_soc;
                                    decimal montht = 0;
                                    mode_regl.tab_regl = null;
                                    tab_regl = null;
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                         vente_ultraGrid.Rows)
                                    {
                                        // This loop leaves out the last grid row and takes every
                                        // other row as a sale line.
                                        if (r1.Index < vente_ultraGrid.Rows.Count - 1)
                                        {
                                            System.Data.DataRow rwart;
                                            if (rech.GetType() == typeof(Form_recherche_vetement))
                                            {
                                                rwart = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r1.Cells["art_id"].Value.ToString())[0];
                                            }
                                            else
                                            {
                                                rwart = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r1.Cells["art_id"].Value.ToString())[0];
                                            }
                                            // The quantity check comes before any valuation. A
                                            // zero-quantity row not tagged "comm" stops the sale
                                            // with the cursor on its quantity cell.
                                            if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero && r1.Tag != "comm")
                                            {
                                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                r1.Cells["Qté"].Activate();
                                                vente_ultraGrid.Focus();
                                                vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                                return;

                                            }

                                            decimal pu_ht = Convert.ToDecimal(r1.Cells["art_pruht"].Value);
                                            montht = Math.Round(Convert.ToDecimal(r1.Cells["Qté"].Value) * pu_ht
                                                , 2, MidpointRounding.AwayFromZero);

                                            // On this branch the VAT rate comes from the row's
                                            // tva_id cell, not from the article's art_tva.
                                            decimal taux = Convert.ToDecimal(
                                                gestion_commercialeDataSet11.TVA.Select(
                                                "tva_id=" + r1.Cells["tva_id"].Value.ToString()
                                                )[0]["tva_taux"]) / 100;
                                            decimal mt_nep = 0;
                                            // Without the station rules below, the family's charge
                                            // post is used for every article.
                                            int poste = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select(
                                                "fam_id=" + rwart["art_famille"].ToString())[0]["fam_poste_charge"]);
                                            // For a station company, fuel articles (type "C") get
                                            // their charge post from words in their label, and
                                            // this replaces the family's post. Labels that match
                                            // none of the words keep the family post.
                                            if ("station" == Class_societe._type_societe)
                                            {
                                                // Only type "C" articles, compared
                                                // case-insensitively, have their post changed by
                                                // label words.
                                                if (rwart["art_type"].ToString().ToUpper() == "C")
                                                {
                                                    // The label tests run in this order because "GAZOLE
                                                    // NON ROUTIER" also contains "GAZOLE". Testing
                                                    // "GAZOLE" first would file off-road diesel under
                                                    // the ordinary diesel post.
                                                    if (rwart["art_libelle"].ToString().ToUpper().Contains("GAZOLE NON ROUTIER"))
                                                    {
                                                        poste = 60700106;
                                                    }
                                                    else if (rwart["art_libelle"].ToString().ToUpper().Contains("GNR"))
                                                    {
                                                        poste = 60700106;
                                                    }
                                                    else if (rwart["art_libelle"].ToString().ToUpper().Contains("GAZOLE"))
                                                    {
                                                        poste = 60700102;
                                                    }
                                                    else if (rwart["art_libelle"].ToString().ToUpper().Contains("SANS PLOMB"))
                                                    {
                                                        poste = 60700103;
                                                    }
                                                    else if (rwart["art_libelle"].ToString().ToUpper().Contains("SP BLEU"))
                                                    {
                                                        poste = 60700108;
                                                    }
                                                    else if (rwart["art_libelle"].ToString().ToUpper().Contains("GO BLEU"))
                                                    {
                                                        poste = 60700107;
                                                    }
                                                }
                                            }
                                            int ardp;
                                            try
                                            {
                                                ardp = Convert.ToInt32(r1.Cells["num_ardp"].Value.ToString());
                                            }
                                            catch (Exception)
                                            {
                                                ardp = -1;
                                            }
                                            int stkV = Class_params.stock_vente_id;
                                            if (Class_params._multi_stock_vente)
                                            {
                                                if ((bool)r1.Cells["depot"].Value)
                                                {
                                                    stkV = 200;
                                                }
                                                else if ((bool)r1.Cells["liv"].Value)
                                                {
                                                    stkV = 300;
                                                }
                                                else if ((bool)r1.Cells["livmont"].Value)
                                                {
                                                    stkV = 400;
                                                }
                                            }

                                            decimal mtExEx = 0;
                                            // As on the touch path, the company account id is
                                            // looked up as a family to find the post that decides
                                            // whether VAT is filled.
                                            int poste2 = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select(
                                                "fam_id=" + mode_regl._compte_soc)[0]["fam_poste_charge"]);
                                            if (poste2 >= 45500000 && poste2 < 45600000)
                                                mtExEx = Math.Round(montht * taux, 2, MidpointRounding.AwayFromZero);

                                            // The line gets the same argument layout as the
                                            // touch-path company line, so both paths record
                                            // internal charges the same way.
                                            Class_ligne_vente lignevente = new Class_ligne_vente
                                                (Convert.ToInt32(r1.Cells["art_id"].Value), Convert.ToInt32(r1.Cells["ref_id"].Value), r1.Cells["Libelle"].Value.ToString()
                                                , mode_regl._compte_soc, Convert.ToDecimal(r1.Cells["Qté"].Value)
                                                , Convert.ToDecimal(rwart["art_pruht"]), montht, mtExEx, Convert.ToInt32(rwart["art_tva"]), mt_nep
                                                , poste, ardp, stkV, r1.Index, bd, r1.Cells["type"].Text.ToString()
                                                , r1.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r1.Cells["art_puvttc"].Text) : 0
                                            );
                                            dt_lignes_vente.Add(lignevente);
                                        }
                                    } //fin boucle

                                    #region vérif vendeur
                                    if (Class_vente._vente_vendeur == true)
                                    {
                                        bool toDemandeVendeur = false;
                                        if (Class_vente._tout_art == true)
                                        {
                                            toDemandeVendeur = true;
                                        }
                                        else
                                        {
                                            foreach (Norme.Class_ligne_vente l in dt_lignes_vente)
                                            {
                                                if (l != null)
                                                {
                                                    if (l.art_id > 0)
                                                    {
                                                        if (Class_vente.dt_art_challenge.Select("art_art=" + l.art_id.ToString()).Length > 0)
                                                        {
                                                            toDemandeVendeur = true;
                                                        }
                                                    }
                                                }
                                            }
                                            if (toDemandeVendeur == true)
                                            {
                                                MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                toDemandeVendeur = true;
                                            }
                                        }

                                        if (toDemandeVendeur == true)
                                        {
                                            using (Form_vendeur fv1 = new Form_vendeur(true))
                                            {
                                                if (fv1.ShowDialog() == DialogResult.OK)
                                                {
                                                    id_vendeur = fv1._vend_id;
                                                    if (id_vendeur > 0)
                                                    {
                                                        ClassVente._vente_vendeur = true;
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    int iNormVente = 0;
                                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                                    if (ClassVente.CreerVente(
                                        true, Class_user._id
                                        , this.caisse, sous_caisse
                                        , out dt_vte, bl_modif, num_cli, nom_client
                                        , id_vendeur, dt_liv, venteComptant, escompte, pompe, pompiste, depotVente, dt_lignes_vente
                                        , tab_regl, lcheq_enc, tiket_dep, _devis_id, _liste_menu, commande_menu
                                        , divers, boxengFactEx, total_vente, a_rendre, impt_cheq_gb, kdo_libelle
                                        , cli_fidele, pts_retires, _kdo_id, blEnrTpeEx, _vc_id, _km, code_station_tpe, carte_station_code
                                        , numRemTpeEx, codeRemTpeEx, out numVtePass, out brossPass, out tikPass, ref iNormVente, dtRegCarb, ref_bon_commande_cli
                                        ))
                                    {
                                        Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                        // Without automatic printing for company accounts, the
                                        // charge is recorded and the grid reset with no ticket.
                                        if (Class_params._edite_ticket_compte_soc_auto)
                                        {
                                            _tiket = true;
                                            Editer_tiket_note(dt_vte, false);
                                        }
                                        Ecrire_gm();
                                        Reset_grille();

                                    }
                                }
                                else
                                {
                                    // This branch is the classic cash sale with real payments.
                                    // Cheque details are gathered first, then the lines are built,
                                    // and the sale is recorded.
                                    decimal mt_ht;
                                    // Each cheque payment (mode 2) asks for cheque details unless
                                    // the setting to skip cheques in the wallet is on. If the
                                    // cheque dialog is cancelled, the payment stays but no cheque
                                    // is listed.
                                    foreach (BraleZo.Norme.Reglement r in mode_regl.tab_regl)
                                    {
                                        // Cheque entry happens before the lines are built. A later
                                        // zero-quantity stop or seller refusal discards the
                                        // entered cheques, because lcheq_enc is local.
                                        if (r.mode == 2 && FormParamsDivers.vente_non_cheque_portefeuille == false)
                                        {
                                            Form_cheque_encaiss cc = new Form_cheque_encaiss(r.montant);
                                            if (cc.ShowDialog() == DialogResult.OK)
                                            {
                                                // Each accepted dialog adds one cheque with the
                                                // amount typed in the dialog, which may differ from
                                                // the payment amount passed in.
                                                lcheq_enc.Add(new Class_cheq_encaiss(cc.nom, cc.banq, cc.num_cheq, cc.echeance, cc.montant, 0, 0, cc.echange));
                                            }
                                        }
                                    }
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                         vente_ultraGrid.Rows)
                                    {
                                        // The last grid row is left out, and each remaining row
                                        // becomes one sale line.
                                        if (r1.Index < vente_ultraGrid.Rows.Count - 1)
                                        {
                                            decimal pu = Convert.ToDecimal(r1.Cells["PU"].Value);
                                            // On this branch the "np" label is looked up in
                                            // gestion_commercialeDataSet11, the same table that
                                            // supplies the rate.
                                            if (gestion_commercialeDataSet11.TVA.Select("tva_id=" + r1.Cells["tva_id"].Value.ToString()
                                                )[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                            {
                                                // A VAT code labelled with "np" is treated as
                                                // untaxed, so the net amount equals the amount and
                                                // the VAT part is zero.
                                                mt_ht = Convert.ToDecimal(r1.Cells["Montant"].Value);
                                                if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero
                                                    && r1.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    r1.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                                    return;
                                                }

                                            }
                                            else
                                            {
                                                decimal taux = Convert.ToDecimal(
                                                    gestion_commercialeDataSet11.TVA.Select(
                                                    "tva_id=" + r1.Cells["tva_id"].Value.ToString()
                                                    )[0]["tva_taux"]) / 100;
                                                // The net amount is derived from the tax-inclusive
                                                // amount. For example, 24.00 at 20 % gives 20.00 net
                                                // and 4.00 VAT.
                                                mt_ht = Math.Round(Convert.ToDecimal(r1.Cells["Montant"].Value) / (decimal.One + taux), 2, MidpointRounding.AwayFromZero);


                                                if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero
                                                    && r1.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    r1.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                                    return;
                                                }

                                                decimal pu_ht = Math.Round(Convert.ToDecimal(r1.Cells["PU"].Value) / (decimal.One + taux), 2, MidpointRounding.AwayFromZero);
                                                
                                            }
                                            decimal mt_rem = 0;
                                            if (r1.Cells["mt_remise"].Value != null
                                                && r1.Cells["mt_remise"].Value.ToString().Trim() != "")
                                            {
                                                mt_rem = Convert.ToDecimal(r1.Cells["mt_remise"].Value);
                                            }
                                            int imput = 0;
                                            if (r1.Cells["imput"].Value != DBNull.Value)
                                            {
                                                imput = Convert.ToInt32(r1.Cells["imput"].Value);
                                            }
                                            int ardp;
                                            try
                                            {
                                                ardp = Convert.ToInt32(r1.Cells["num_ardp"].Value.ToString());
                                            }
                                            catch (Exception)
                                            {
                                                ardp = -1;
                                            }
                                            int stkV = Class_params.stock_vente_id;
                                            if (Class_params._multi_stock_vente)
                                            {
                                                if ((bool)r1.Cells["depot"].Value)
                                                {
                                                    stkV = 200;
                                                }
                                                else if ((bool)r1.Cells["liv"].Value)
                                                {
                                                    stkV = 300;
                                                }
                                                else if ((bool)r1.Cells["livmont"].Value)
                                                {
                                                    stkV = 400;
                                                }
                                            }
                                            // Unlike the touch path, the family comes from the
                                            // art_famille cell's Value rather than its Text. Both
                                            // are converted with Convert.ToInt32.
                                            Norme.Class_ligne_vente ligne_vte = new Norme.Class_ligne_vente
                                                (Convert.ToInt32(r1.Cells["art_id"].Value), Convert.ToInt32(r1.Cells["ref_id"].Value), r1.Cells["Libelle"].Value.ToString()
                                                , Convert.ToInt32(r1.Cells["art_famille"].Value), Convert.ToDecimal(r1.Cells["Qté"].Value), Convert.ToDecimal(r1.Cells["art_pruht"].Value), mt_ht
                                                , Convert.ToDecimal(r1.Cells["Montant"].Value) - mt_ht, Convert.ToInt32(r1.Cells["tva_id"].Value), mt_rem, imput, ardp, stkV, r1.Index, bd, r1.Cells["type"].Text.ToString()
                                                , r1.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r1.Cells["art_puvttc"].Text) : 0
                                            );
                                            dt_lignes_vente.Add(ligne_vte);
                                        }
                                    }

                                    #region vérif vendeur
                                    if (Class_vente._vente_vendeur == true)
                                    {
                                        bool toDemandeVendeur = false;
                                        if (Class_vente._tout_art == true)
                                        {
                                            toDemandeVendeur = true;
                                        }
                                        else
                                        {
                                            foreach (Norme.Class_ligne_vente l in dt_lignes_vente)
                                            {
                                                if (l != null)
                                                {
                                                    if (l.art_id > 0)
                                                    {
                                                        if (Class_vente.dt_art_challenge.Select("art_art=" + l.art_id.ToString()).Length > 0)
                                                        {
                                                            toDemandeVendeur = true;
                                                        }
                                                    }
                                                }
                                            }
                                            if (toDemandeVendeur == true)
                                            {
                                                MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                toDemandeVendeur = true;
                                            }
                                        }

                                        if (toDemandeVendeur == true)
                                        {
                                            using (Form_vendeur fv1 = new Form_vendeur(true))
                                            {
                                                if (fv1.ShowDialog() == DialogResult.OK)
                                                {
                                                    id_vendeur = fv1._vend_id;
                                                    if (id_vendeur > 0)
                                                    {
                                                        ClassVente._vente_vendeur = true;
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                    int iNormVente = 0;
                                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                                    if (ClassVente.CreerVente(
                                        true, Class_user._id
                                        , this.caisse, sous_caisse
                                        , out dt_vte, bl_modif, num_cli, nom_client
                                        , id_vendeur, dt_liv, venteComptant, escompte, pompe, pompiste, depotVente, dt_lignes_vente
                                        , tab_regl, lcheq_enc, tiket_dep, _devis_id, _liste_menu, commande_menu
                                        , divers, boxengFactEx, total_vente, a_rendre, impt_cheq_gb, kdo_libelle
                                        , cli_fidele, pts_retires, _kdo_id, blEnrTpeEx, _vc_id, _km, code_station_tpe, carte_station_code
                                        , numRemTpeEx, codeRemTpeEx, out numVtePass, out brossPass, out tikPass, ref iNormVente, dtRegCarb, ref_bon_commande_cli
                                        ))
                                    {
                                        Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                        // The printing and invoice steps match the touch cash
                                        // branch, in the same order.
                                        Verif_ticket_carb();
                                        Editer_tiket_note(dt_vte, false);
                                        if (anTiket)
                                        {
                                            Class_vente.FacturerVente(tikPass);
                                        }
                                        Ecrire_gm();
                                        Reset_grille();

                                    }
                                }
                            }
                            // The classic cash flow ends here whether or not anything was
                            // recorded. finally focuses the same editor again.
                            ref_ultraTextEditor1.Focus();
                        }
                        else {
                            // A sale on account may ask for a delivery date. If that dialog is
                            // cancelled, the date stays now.
                            if (Class_params.date_liv_bl)
                            {
                                // The delivery date dialog is disposed by using. dt_liv reaches
                                // CreerVente as the recorded delivery date.
                                using (Form_date_liv frdliv = new Form_date_liv())
                                {
                                    if (frdliv.ShowDialog() == DialogResult.OK)
                                    {
                                        dt_liv = frdliv._date_liv;
                                    }
                                }
                            }
                            //regarde le code détail pour savoir dans quel mode traiter le règlement
                            bool forceReg = false;
                            venteComptant = false;
                            // The customer's detail code decides how payment is handled. D asks
                            // for a name and address and counts as cash, F counts as cash, R
                            // requires payment, V requires payment and counts as cash, and O, N
                            // and G drop the payments. Any other code changes nothing.
                            switch (cli.cc_detail.ToUpper())
                            {
                                case "D":
                                    #region divers
                                    venteComptant = true;
                                    mode_regl.tab_regl = null;
                                    // A D customer has no stored identity, so name and address are
                                    // typed for the invoice. Cancelling cancels the sale.
                                    Form_demande_nom_adresse_date frm =
                                          new Form_demande_nom_adresse_date(
                                          false, DateTime.Now, 40, 50, 40, true);
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        nom_cli = frm._nom;
                                        // The typed name and two address lines are stored on
                                        // ClassVente.info_fac_div before recording.
                                        ClassVente.info_fac_div = new Norme.Info_fac_divers(frm._nom, frm._adr1, frm._adr2);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Opération annulée");
                                        return;
                                    }
                                    // The typed name is stored in the form field divers, passed to
                                    // CreerVente, and also written into cli.nom.
                                    divers = nom_cli;
                                    cli.nom = nom_cli;
                                    #endregion
                                    break;
                                case "O":
                                    #region divers 2
                                    // Clearing mode_regl.tab_regl here does not touch the local
                                    // tab_regl, which CreerVente receives.
                                    mode_regl.tab_regl=null;
                                    #endregion
                                    break;
                                case "N":
                                    #region divers 3
                                    mode_regl.tab_regl=null;
                                    #endregion
                                    break;
                                case "F":
                                    #region divers 4
                                    mode_regl.tab_regl = null;
                                    venteComptant = true;
                                    #endregion
                                    break;
                                case "R":
                                    #region comptant
                                    forceReg = true;
                                    #endregion
                                    break;
                                case "V":
                                    #region divers 6
                                    venteComptant = true;
                                    forceReg = true;
                                    #endregion
                                    break;
                                case "G":
                                    #region divers 5
                                    mode_regl.tab_regl = null;
                                    #endregion
                                    break;
                            }
                            // blencoreRendu starts true and is switched off only inside the
                            // forceReg block.
                            bool blencoreRendu = true;
                            if (forceReg == true)
                            {
                                // blencoreRendu is false whenever forceReg is true, so the credit
                                // option dialog below is still shown after a required payment.
                                blencoreRendu = false;
                                //requiert le règlement
                                mode_regl.tab_regl = new List<BraleZo.Norme.Reglement>();
                                mode_regl.a_rendre = 0;
                                // The classic screen is reset the same way as on the cash path,
                                // with the displayed total to settle.
                                mode_regl.a_regler = Convert.ToDecimal(total_ultraLabel.Text);

                                mode_regl.grille_vente = vente_ultraGrid;

                                if (mode_regl.ShowDialog() == DialogResult.OK)
                                {
                                    tab_regl = mode_regl.tab_regl;
                                    if (!_tiket)
                                        _tiket = mode_regl._tiket;
                                    if (!_note_de_prix)
                                        _note_de_prix = mode_regl._note_de_prix;
                                    anTiket = mode_regl._facture;
                                    // The cheque loop reads mode_regl.tab_regl, the same list just
                                    // copied into tab_regl.
                                    foreach (BraleZo.Norme.Reglement r in mode_regl.tab_regl)
                                    {
                                        if (r.mode == 2 && FormParamsDivers.vente_non_cheque_portefeuille == false)
                                        {
                                            Form_cheque_encaiss cc = new Form_cheque_encaiss(r.montant);
                                            if (cc.ShowDialog() == DialogResult.OK)
                                            {
                                                lcheq_enc.Add(new Class_cheq_encaiss(cc.nom, cc.banq, cc.num_cheq, cc.echeance, cc.montant, 0, 0, cc.echange));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // When immediate payment is mandatory, an empty payment screen
                                    // stops the sale. Otherwise the user may confirm recording it
                                    // unpaid.
                                    if (FormParamsDivers.vente_force_regl_imm)
                                    {
                                        MessageBox.Show("Vous devez absolument saisir un règlement ! Veuillez recommencer...");
                                        return;
                                    }
                                    // Answering Yes records the sale with null payments. No ends
                                    // the method with nothing recorded.
                                    if (MessageBox.Show("Voulez vous valider la vente sans enregistrer de règlement ?", "PAS DE REGLEMENT",
                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        mode_regl.tab_regl = null;
                                        tab_regl = null;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            // Whenever forceReg is true, blencoreRendu has already been set to
                            // false, so the left side never holds, and option_credit's dialog
                            // always decides. Cancelling it records nothing and only moves focus.
                            if ((forceReg && blencoreRendu) || option_credit.ShowDialog() == DialogResult.OK)
                            {
                                // The order number typed in the credit options becomes
                                // ref_bon_commande_cli, the last argument of CreerVente.
                                ref_bon_commande_cli = option_credit.num_bon;
                                // Credit option "F" turns the sale into a cash sale.
                                if (!venteComptant && option_credit._option == "F")
                                {
                                    venteComptant = true;
                                }
                                // A credit sale prints a ticket when a ticket printer port or USB
                                // printer is configured. Otherwise it prints a price note. Option
                                // "E" skips both.
                                if (Class_params.nb_tiket_credit > 0 && option_credit._option != "E")
                                {
                                    // A non-null port or a non-blank USB name counts as a ticket
                                    // printer. Without one, the credit sale gets a price note
                                    // instead.
                                    if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                                    {
                                        _tiket = true;
                                    }
                                    else
                                    {
                                        _note_de_prix = true;
                                    }
                                }
                                // mt_ht is declared once outside the loop and reassigned for each
                                // kept row.
                                decimal mt_ht = 0;
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in
                                    vente_ultraGrid.Rows)
                                {
                                    // The last grid row is left out, and each remaining row
                                    // becomes one sale line.
                                    if (r1.Index < vente_ultraGrid.Rows.Count - 1)
                                    {
                                        System.Data.DataRow rwart;
                                        if (rech.GetType() == typeof(Form_recherche_vetement))
                                        {
                                            rwart = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r1.Cells["art_id"].Value.ToString())[0];
                                        }
                                        else
                                        {
                                            rwart = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r1.Cells["art_id"].Value.ToString())[0];
                                        }
                                        // On the credit path the rate comes from the article's own
                                        // art_tva, not from the grid's tva_id cell.
                                        decimal taux = Convert.ToDecimal(
                                            gestion_commercialeDataSet11.TVA.Select(
                                            "tva_id=" + rwart["art_tva"].ToString()
                                            )[0]["tva_taux"]) / 100;
                                        // The net amount is derived from the tax-inclusive amount
                                        // at the article's own VAT rate. For example, 5.50 at 10 %
                                        // gives 5.00 net.
                                        mt_ht = Math.Round(Convert.ToDecimal(r1.Cells["Montant"].Value) / (decimal.One + taux), 2, MidpointRounding.AwayFromZero);
                                        // On this path the quantity check comes after valuation,
                                        // but it still stops the sale before the line is added.
                                        if (Convert.ToDecimal(r1.Cells["Qté"].Value) == decimal.Zero
                                            && r1.Tag != "comm")
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                            r1.Cells["Qté"].Activate();
                                            vente_ultraGrid.Focus();
                                            vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                            return;
                                        }
                                        decimal pu_ht = Math.Round(Convert.ToDecimal(r1.Cells["PU"].Value) / (decimal.One + taux), 2, MidpointRounding.AwayFromZero);
                                        decimal mt_rem = 0;
                                        if (r1.Cells["mt_remise"].Value != null
                                            && r1.Cells["mt_remise"].Value.ToString().Trim() != "")
                                        {
                                            mt_rem = Convert.ToDecimal(r1.Cells["mt_remise"].Value);
                                        }
                                        int imput = 0;
                                        // Here an empty imput cell is tested as null or blank text
                                        // rather than DBNull. Either way the result is 0.
                                        if (r1.Cells["imput"].Value != null
                                            && r1.Cells["imput"].Value.ToString().Trim() != "")
                                        {
                                            imput = Convert.ToInt32(r1.Cells["imput"].Value);
                                        }
                                        int ardp;
                                        try
                                        {
                                            ardp = Convert.ToInt32(r1.Cells["num_ardp"].Value.ToString());
                                        }
                                        catch (Exception)
                                        {
                                            ardp = -1;
                                        }
                                        int stkV = Class_params.stock_vente_id;
                                        if (Class_params._multi_stock_vente)
                                        {
                                            if ((bool)r1.Cells["depot"].Value)
                                            {
                                                stkV = 200;
                                            }
                                            else if ((bool)r1.Cells["liv"].Value)
                                            {
                                                stkV = 300;
                                            }
                                            else if ((bool)r1.Cells["livmont"].Value)
                                            {
                                                stkV = 400;
                                            }
                                        }
                                        // Family, cost price and VAT id come from the article row
                                        // found above. Only quantity, label, amount and discount
                                        // come from the grid.
                                        Norme.Class_ligne_vente ligne_vte = new Norme.Class_ligne_vente
                                            (Convert.ToInt32(r1.Cells["art_id"].Value), Convert.ToInt32(r1.Cells["ref_id"].Value), r1.Cells["Libelle"].Value.ToString()
                                            , Convert.ToInt32(rwart["art_famille"]), Convert.ToDecimal(r1.Cells["Qté"].Value), Convert.ToDecimal(rwart["art_pruht"]), mt_ht
                                            , Convert.ToDecimal(r1.Cells["Montant"].Value) - mt_ht, Convert.ToInt32(rwart["art_tva"]), mt_rem, imput, ardp, stkV, r1.Index, bd, r1.Cells["type"].Text.ToString()
                                            , r1.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r1.Cells["art_puvttc"].Text) : 0
                                        );
                                        dt_lignes_vente.Add(ligne_vte);
                                    }
                                }

                                #region vérif vendeur
                                if (Class_vente._vente_vendeur == true)
                                {
                                    bool toDemandeVendeur = false;
                                    if (Class_vente._tout_art == true)
                                    {
                                        toDemandeVendeur = true;
                                    }
                                    else
                                    {
                                        foreach (Norme.Class_ligne_vente l in dt_lignes_vente)
                                        {
                                            if (l != null)
                                            {
                                                if (l.art_id > 0)
                                                {
                                                    if (Class_vente.dt_art_challenge.Select("art_art=" + l.art_id.ToString()).Length > 0)
                                                    {
                                                        toDemandeVendeur = true;
                                                    }
                                                }
                                            }
                                        }
                                        if (toDemandeVendeur == true)
                                        {
                                            MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                            toDemandeVendeur = true;
                                        }
                                    }

                                    if (toDemandeVendeur == true)
                                    {
                                        using (Form_vendeur fv1 = new Form_vendeur(true))
                                        {
                                            if (fv1.ShowDialog() == DialogResult.OK)
                                            {
                                                id_vendeur = fv1._vend_id;
                                                if (id_vendeur > 0)
                                                {
                                                    ClassVente._vente_vendeur = true;
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                return;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                int iNormVente = 0;
                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                // The credit recording takes the same argument list as the cash
                                // calls. venteComptant, dt_liv and ref_bon_commande_cli carry the
                                // credit-specific choices.
                                if (ClassVente.CreerVente(
                                        true, Class_user._id
                                        , this.caisse, sous_caisse
                                        , out dt_vte, bl_modif, num_cli, nom_client
                                        , id_vendeur, dt_liv, venteComptant, escompte, pompe, pompiste
                                        , depotVente, dt_lignes_vente
                                        , tab_regl, lcheq_enc, tiket_dep, _devis_id, _liste_menu, commande_menu
                                        , divers, boxengFactEx, total_vente, a_rendre, impt_cheq_gb, kdo_libelle
                                        , cli_fidele, pts_retires, _kdo_id, blEnrTpeEx, _vc_id, _km, code_station_tpe, carte_station_code
                                        , numRemTpeEx, codeRemTpeEx, out numVtePass, out brossPass, out tikPass, ref iNormVente, dtRegCarb, ref_bon_commande_cli
                                        ))
                                {
                                    Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                    // Option "W" records the sale without calling Wacom and
                                    // without printing.
                                    if (option_credit._option.ToUpper() != "W")
                                    {
                                        Class_vente.Wacom(Class_params.num_poste, caisse, fod_nom, fod_conteneur, 0, sous_caisse);
                                        // Without option W, printing follows the recording, with
                                        // the recorded date.
                                        Editer_tiket_note(dt_vte, false);
                                    }
                                    Ecrire_gm();
                                    // Ecrire_gm and Reset_grille run for every successful credit
                                    // recording, option W included.
                                    Reset_grille();
                                }
                            }
                            ref_ultraTextEditor1.Focus();
                        }
                    }
                    else
                    {
                        // Shown when the fuel control fails. No payment screen has opened at that
                        // point, so nothing needs undoing.
                        MessageBox.Show("Opération annulée !");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the company name and version instead of being
                // rethrown. The form stays open, and finally still clears the seller flag.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_user._versionCourante.ToString());
            }
            finally
            {
                // The seller flag is cleared whatever happened, including early returns and
                // exceptions, so the next sale starts without a seller.
                BraleZo.Norme.ClassVente._vente_vendeur = false;
                // Focus returns to ref_ultraTextEditor1 after every ending, so the next entry
                // starts there.
                ref_ultraTextEditor1.Focus();
            }
        }
    }
}
