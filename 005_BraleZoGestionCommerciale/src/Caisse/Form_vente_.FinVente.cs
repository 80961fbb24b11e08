/*
 * Finishes a till sale: FinVenteNorme checks the basket, collects payment, discount and client
 * choices through modal dialogs, turns grid rows into Class_ligne_vente objects and saves
 * everything with one ClassVente.CreerVente call. A quote goes to Enregistrer_devis instead. A
 * sale takes one of three routes: the full payments form, the simple payment dialog held in
 * mode_regl, or a client-account route driven by the client's detail code and the credit options
 * dialog. Each route builds its own line list, may ask for a vendor and sets
 * ClassVente.stockVenteId just before saving. Form fields such as _tiket, _note_de_prix and the
 * loyalty fields carry choices from one step to the next.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        /// <summary>
        /// Validates the basket, applies discounts and payments, then records the sale or the
        /// quote, and prints it when required. Each refusal or cancelled dialog returns without
        /// saving.
        /// </summary>
        private void FinVenteNorme()
        {
            // The vendor flag is static. It is cleared here and again in finally, so a previous
            // sale never carries it over.
            ClassVente._vente_vendeur = false;
            // num is the stock id handed to CreerVente for the whole sale. It starts as the
            // default sales stock and is replaced only when a particular stock is picked and
            // confirmed just below. The stock id of each line is worked out separately while the
            // lines are built, from the same default or from the depot, liv and livmont cells.
            int num = Class_params.stock_vente_id;
            // flag keeps this value for the rest of the method. Its only reader is the print check
            // after a save on the credit-options route.
            bool flag = false;
            // Offers are recalculated before any total is read.
            if (this._calc)
            {
                this.Calcul_offre();
            }

            if (this.ExoTVAultracheck.Checked &&
                MessageBox.Show(
                    "Cette vente sera entièrement exonérée de TVA avec les prix HT indiqués dans le tableau !\nÊtes vous sûr(e) de votre choix ?",
                    "EXONERATION TVA", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // The particular stock counts only when the combo is both visible and has a selection.
            // The confirmation quotes the combo text, and answering No abandons the sale before
            // any saving.
            if (this.stockComboBox1.Visible && this.stockComboBox1.SelectedItem != null)
            {
                if (MessageBox.Show("Vous avez choisi comme stock particulier pour cette vente : " +
                                    this.stockComboBox1.Text + "\nÊtes vous sûr(e) de votre choix ?",
                        "CHOIX STOCK PARTICULIER", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // SelectedValue must convert to an int. Example: picking a stock whose value is 5
                // makes CreerVente receive 5 as its stock argument, while ClassVente.stockVenteId
                // is still set to the default sales stock right before each save.
                num = Convert.ToInt32(this.stockComboBox1.SelectedValue);
            }

            // Refused before anything is written when expiry-date management is on.
            if (Class_params.dateLimite)
            {
                // This refusal comes after the exemption and stock prompts, so a user can confirm
                // both of those and still be refused here.
                MessageBox.Show("Enregistrement vente impossible pour le moment avec gestion des dates limites");
                return;
            }

            decimal d = 0m;

            // d is the total of lines whose family is not in the exclusion table. It stays 0 when
            // that table is empty. The payment forms receive it as _mt2.
            if (this.dt_fam_exclu.Rows.Count > 0)
            {
                // Articles in this loop are loaded with a null connection argument, while the
                // loyalty discount loops further down pass classBD.
                foreach (UltraGridRow ultraGridRow in this.vente_ultraGrid.Rows)
                {
                    // Rows without an article id, such as the required empty last row, add nothing
                    // to d.
                    if (ultraGridRow.Cells["art_id"].Value != null &&
                        ultraGridRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        ClassArticle art = new ClassArticle(
                            Convert.ToInt32(ultraGridRow.Cells["art_id"].Value), false, null);
                        // The family filter is built by string concatenation, so art_famille must
                        // format as a plain number.
                        bool flag2 = this.dt_fam_exclu.Select("fe2t_famille=" + $"{art.art_famille}")
                                         .Length == 0;
                        if (flag2)
                        {
                            // Example: an article line of 10.00 in an excluded family and one of
                            // 15.00 in a family that is not listed give d = 15.00. This loop runs
                            // before the try block, so a Montant that cannot be converted
                            // propagates to the caller instead of reaching the error report.
                            d += Convert.ToDecimal(ultraGridRow.Cells["Montant"].Value);
                        }
                    }
                }
            }

            // mode_regl keeps this value for the simple payment dialog. The full payments form
            // receives the same d through its own _mt2 when it is created further down.
            this.mode_regl._mt2 = d;

            // dateTime is filled later by CreerVente's out parameter and then given to the ticket
            // or note printing and to the loyalty points call.
            DateTime dateTime = DateTime.Now;
            // text takes the station card code from a payment dialog, text2 a value from the
            // simple payment dialog, text3 the label of the line being built, and text4 the sale
            // comment. text, text2 and text4 go to CreerVente; text3 only feeds the error report.
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            // A false result abandons the sale with no message from this method. It runs before
            // the discount form, the menu command and the grid checks.
            if (!this.Regroupe_cat_melverio())
            {
                return;
            }

            // flag3 goes to CreerVente as the argument right after km. It is turned on by
            // immediate invoicing, by client codes D, F and V, and by credit option F, and turned
            // off only for code V under immediate invoicing.
            bool flag3 = false;
            // num4 is the cash discount rate passed to CreerVente.
            decimal num4 = 0m;
            // The name is taken now, before a route may set cli to null, so CreerVente still
            // receives "nom prenom" for that client. With no client it stays empty.
            string text5 = "";
            if (this.cli != null)
            {
                text5 = this.cli.nom + " " + this.cli.prenom;
            }

            // A cash discount is asked for only outside till mode. Cancelling the form leaves the
            // rate at 0.
            if (Class_params.escompte && !Class_params.caisse)
            {
                BraleZo.GestionCommerciale.caisse.ventes.FormEscompte formEscompte =
                    new BraleZo.GestionCommerciale.caisse.ventes.FormEscompte();
                if (formEscompte.ShowDialog() == DialogResult.OK)
                {
                    num4 = formEscompte.tauxEscompte;
                }
            }

            // The total is read from the label text, so it depends on the current culture's number
            // format.
            decimal num5 = Convert.ToDecimal(this.total_ultraLabel.Text);
            // num6 is the number of loyalty points removed. It becomes nonzero only when a payment
            // dialog reports a loyalty discount.
            int num6 = 0;
            // flag4, num7 and text6 are passed to every CreerVente call with these starting
            // values.
            bool flag4 = false;
            long num7 = 0L;
            string text6 = "";
            // classBD is the connection given to the articles loaded for the loyalty discount and
            // to every Class_ligne_vente built below.
            ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(),
                Class_var.GetInstanceDegrade());
            int num9;
            int num10;
            long num11;
            // Menu orders need a menu command; cancelling the form abandons the sale, and
            // accepting it forces a ticket.
            if (this._liste_menu != null && this._liste_menu.Count > 0)
            {
                BraleZo.GestionCommerciale.caisse.menu.Form_commande_menu form_commande_menu =
                    new BraleZo.GestionCommerciale.caisse.menu.Form_commande_menu();
                if (form_commande_menu.ShowDialog() == DialogResult.OK)
                {
                    // The chosen menu command is kept on the form and passed to CreerVente
                    // together with _liste_menu.
                    this.commande_menu = form_commande_menu._commande_menu;
                    this._tiket = true;
                }
                else
                {
                    return;
                }
            }

            // num12 is passed to CreerVente with this value on every route.
            int num12 = 0;
            // The grid must end with an empty row. The check reads the last row, so it assumes the
            // grid has at least one row.
            if (this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value !=
                null &&
                this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value !=
                DBNull.Value)
            {
                MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                return;
            }

            // array holds the invoice comments. Only the comments form in the immediate-invoicing
            // block fills it; it stays null otherwise, and CreerVente receives it either way.
            string[] array = null;
            // Commits any pending cell edit, so the checks below see the values shown on screen.
            this.vente_ultraGrid.UpdateData();
            // A failed duplicate-article check shows the cancellation message and leaves before
            // any payment dialog opens.
            if (!this.Verifier_unicite_art())
            {
                MessageBox.Show("Vente annulée !");
                return;
            }

            // A failed client check leaves with no message from this method.
            if (!this.Verifier_cli())
            {
                return;
            }

            // This is only a reminder; the sale continues whatever the cashier answers.
            if (Class_params.carteGEKO)
            {
                MessageBox.Show("N'OUBLIEZ PAS DE DEMANDER LA CARTE GEKO !");
            }

            // A ticket is forced by the automatic ticket setting or by a loyalty client.
            if (Class_params._tiket_auto)
            {
                this._tiket = true;
            }

            // cli_fidele holds whatever an earlier step put on the form. The payment dialogs may
            // overwrite it later, but nothing in this method turns the forced ticket off again.
            if (this.cli_fidele != 0)
            {
                this._tiket = true;
            }

            // num13 is the internal account id given to CreerVente. It stays 0 unless a payment
            // dialog on a cash route reports _compte_soc above 0.
            int num13 = 0;
            // list gathers cheque details, list2 the payments (set to null wherever payments are
            // dropped), list3 the sale lines and list4 the fuel records filled by
            // Controle_fod_carb_bleu.
            List<Class_cheq_encaiss> list = new List<Class_cheq_encaiss>();
            List<Reglement> list2 = new List<Reglement>();
            List<Class_ligne_vente> list3 = new List<Class_ligne_vente>();
            List<Registre_carburant> list4 = new List<Registre_carburant>();
            // On the client-account route, accompagné decides whether the full payments form or
            // the simple dialog followed by the credit options is used.
            bool accompagné = false;
            // num14 is passed by reference to CreerVente, which may change it.
            int num14 = 0;
            // Any exception is reported with the last line label read (text3) and error code 603.
            // The finally block runs on every return inside the try as well.
            try
            {
                // A quote bypasses every payment and line-building step. This branch has no
                // return, so the code after the try still runs and closes the form when _res_id or
                // _devis_id is above 0.
                if (this._devis)
                {
                    this.Enregistrer_devis();
                }
                else
                {
                    // Both stamps are taken when saving starts. dateTime is replaced by
                    // CreerVente's out value, and km changes only when the delivery date form is
                    // confirmed on the client-account route.
                    dateTime = DateTime.Now;
                    DateTime km = DateTime.Now;
                    // Immediate invoicing sets both flags, and a client with code "V" clears them
                    // again. With no client and no credit client, a user at or above the escape
                    // level leaves without saving.
                    if (Class_params._facturation_immediate)
                    {
                        flag3 = true;
                        accompagné = true;
                        // Because of the short-circuit, Client_credit is called only when cli is
                        // null.
                        if (this.cli != null || this.Client_credit())
                        {
                            // When Vendeur returns false, both flags stay true from the
                            // assignments above.
                            if (this.Vendeur())
                            {
                                flag3 = true;
                                accompagné = true;
                                if (this.cli.cc_detail == "V")
                                {
                                    flag3 = false;
                                    accompagné = false;
                                }
                            }
                        }
                        else if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap)
                        {
                            return;
                        }

                        // Invoice comments are optional; cancelling the form keeps array null.
                        using (BraleZo.GestionCommerciale.caisse.ventes.Form_commentaires_fac form_commentaires_fac =
                               new BraleZo.GestionCommerciale.caisse.ventes.Form_commentaires_fac())
                        {
                            // The using block disposes the comments form whatever the result; only
                            // OK replaces array.
                            if (form_commentaires_fac.ShowDialog() == DialogResult.OK)
                            {
                                array = form_commentaires_fac._tab_comm;
                            }
                        }
                    }

                    // Fuel checks fill list4. A false result abandons the sale with a message.
                    if (this.Controle_fod_carb_bleu(ref list4))
                    {
                        // comptant selects the cash routes. The else branch is the client-account
                        // route with vendor, delivery note, delivery date, client detail code and
                        // credit options.
                        if (this.comptant)
                        {
                            // num16 is the change due passed to CreerVente. On the full payments
                            // form route it stays 0; the simple dialog route sets it from
                            // a_rendre.
                            decimal num16 = 0m;
                            // The full payments form is used when payments are enabled and the
                            // classic multi-payment mode is off; otherwise the simple mode_regl
                            // dialog is shown.
                            if (Class_params._reglement && !Class_params.multi_regl_classique)
                            {
                                // On this cash route the form gets an empty client name and id 0,
                                // the label total, the deposit _accompte and the grid by
                                // reference.
                                using (BraleZo.GestionCommerciale.caisse.ventes.Form_reglements form_reglements =
                                       new BraleZo.GestionCommerciale.caisse.ventes.Form_reglements("", 0,
                                           Convert.ToDecimal(this.total_ultraLabel.Text), this._accompte,
                                           ref this.vente_ultraGrid))
                                {
                                    // The grid and d are both assigned after construction and
                                    // before the dialog opens.
                                    form_reglements.grille_vente = this.vente_ultraGrid;
                                    form_reglements._mt2 = d;
                                    if (form_reglements.ShowDialog() == DialogResult.OK)
                                    {
                                        // These flags only go from false to true: a ticket or
                                        // price note already required is never turned off by the
                                        // form's answer.
                                        if (!this._tiket)
                                        {
                                            this._tiket = form_reglements._tiket;
                                        }

                                        if (!this._note_de_prix)
                                        {
                                            this._note_de_prix = form_reglements._note_de_prix;
                                        }

                                        // text takes the form's _carte_station_code and is passed
                                        // to CreerVente.
                                        text = form_reglements._carte_station_code;
                                        _ = form_reglements._carte_station_valeur;
                                        if (form_reglements._remise_fidele > 0m)
                                        {
                                            // num6 takes the points removed, so CreerVente records
                                            // them with the sale.
                                            num6 = form_reglements._pts_cli_fidel_retires;
                                            // With a list of discount families, the loyalty
                                            // discount is spread only over lines whose article
                                            // family is in that list. Otherwise it is spread over
                                            // every line, using the grid total.
                                            if (Class_params._dt_familles_remise_fidel.Rows.Count > 0)
                                            {
                                                // num17 sums Montant over article lines whose family
                                                // is in the discount list; it is the base of the
                                                // percentage below.
                                                decimal num17 = 0m;
                                                foreach (UltraGridRow ultraGridRow2 in this.vente_ultraGrid.Rows)
                                                {
                                                    if (ultraGridRow2.Cells["art_id"].Value != null &&
                                                        ultraGridRow2.Cells["art_id"].Value != DBNull.Value)
                                                    {
                                                        ClassArticle art2 = new ClassArticle(
                                                            Convert.ToInt32(ultraGridRow2.Cells["art_id"].Value), false,
                                                            classBD);
                                                        bool flag5 = Class_params._dt_familles_remise_fidel
                                                            .Select("fr_famille=" + $"{art2.art_famille}").Length != 0;
                                                        if (flag5)
                                                        {
                                                            num17 += Convert.ToDecimal(ultraGridRow2.Cells["Montant"].Value);
                                                        }
                                                    }
                                                }

                                                // num18 is the net the eligible lines must reach
                                                // together. Example: eligible 100.00 and a discount
                                                // of 10.00 give 90.00.
                                                decimal num18 = num17 - form_reglements._remise_fidele;
                                                decimal num19 = 0m;
                                                // Discount as a percentage of the eligible total,
                                                // kept to 4 decimals. Example: discount 10 on
                                                // eligible lines worth 100 gives 10.0000, so a 60.00
                                                // line gets 6.00 off. This needs at least one
                                                // eligible line and a nonzero eligible total; with
                                                // zero the division throws, and the outer handler
                                                // reports it.
                                                decimal num20 = Math.Round(form_reglements._remise_fidele / num17 * 100m, 4,
                                                    MidpointRounding.AwayFromZero);

                                                int num21 = 0;
                                                // _comm_remise is false while the rows are rewritten
                                                // and becomes true once the discount is in place.
                                                this._comm_remise = false;
                                                foreach (UltraGridRow ultraGridRow2 in this.vente_ultraGrid.Rows)
                                                {
                                                    if (ultraGridRow2.Cells["art_id"].Value != null)
                                                    {
                                                        ClassArticle art2 = new ClassArticle(
                                                            Convert.ToInt32(ultraGridRow2.Cells["art_id"].Value), false,
                                                            classBD);
                                                        bool flag6 = Class_params._dt_familles_remise_fidel
                                                            .Select("fr_famille=" + $"{art2.art_famille}").Length != 0;
                                                        if (flag6)
                                                        {
                                                            num21++;
                                                            decimal num22 = Convert.ToDecimal(ultraGridRow2.Cells["Montant"].Value);
                                                            // Each eligible line's mt_remise is replaced, not
                                                            // added to, so any discount amount already in that
                                                            // cell is overwritten. Montant is reduced by the
                                                            // same rounded amount.
                                                            decimal num23 = Math.Round(num20 * num22 / 100m, 2,
                                                                MidpointRounding.AwayFromZero);
                                                            ultraGridRow2.Cells["mt_remise"].Value = num23;
                                                            ultraGridRow2.Cells["Montant"].Value = num22 - num23;
                                                            // num19 sums the rounded nets so the rounding gap
                                                            // can be measured against num18.
                                                            num19 += num22 - num23;
                                                        }
                                                    }
                                                }

                                                // Per-line rounding leaves a gap between the target
                                                // net (eligible total minus discount) and the sum of
                                                // the rounded nets. The gap is shared evenly over
                                                // the eligible lines. Example: target 90.00, summed
                                                // nets 90.02, gap -0.02 over 2 lines gives -0.01
                                                // each. On each line mt_remise goes up by 0.01 and
                                                // Montant goes down by 0.01, so every line keeps
                                                // Montant + mt_remise unchanged.
                                                decimal num24 = num18 - num19;
                                                if (num24 != 0m)
                                                {
                                                    // The share is rounded to cents and taken line by
                                                    // line until the gap reaches 0. Example: a gap of
                                                    // 0.02 over 3 eligible lines gives a share of 0.01;
                                                    // the first two eligible lines take it, and the test
                                                    // on num24 then skips the third.
                                                    decimal num25 = Math.Round(num24 / num21, 2,
                                                        MidpointRounding.AwayFromZero);

                                                    foreach (UltraGridRow ultraGridRow3 in this.vente_ultraGrid.Rows)
                                                    {
                                                        // Once num24 reaches 0, the remaining rows are left
                                                        // as they are.
                                                        if (ultraGridRow3.Cells["art_id"].Value != null && num24 != 0m)
                                                        {
                                                            ClassArticle art2 = new ClassArticle(
                                                                Convert.ToInt32(ultraGridRow3.Cells["art_id"].Value), false,
                                                                classBD);
                                                            bool flag7 = Class_params._dt_familles_remise_fidel
                                                                .Select("fr_famille=" + $"{art2.art_famille}").Length != 0;
                                                            if (flag7)
                                                            {
                                                                num24 -= num25;
                                                                ultraGridRow3.Cells["mt_remise"].Value = Math.Round(
                                                                    Convert.ToDecimal(ultraGridRow3.Cells["mt_remise"].Value) - num25,
                                                                    2, MidpointRounding.AwayFromZero);
                                                                ultraGridRow3.Cells["Montant"].Value = Math.Round(
                                                                    Convert.ToDecimal(ultraGridRow3.Cells["Montant"].Value) + num25,
                                                                    2, MidpointRounding.AwayFromZero);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without a family list the target net is the label
                                                // total minus the discount. Example: total 50.00 and
                                                // discount 5.00 give 45.00.
                                                decimal num26 = Convert.ToDecimal(this.total_ultraLabel.Text) -
                                                                form_reglements._remise_fidele;

                                                decimal num27 = 0m;
                                                // num28 is the discount as a percentage of the whole
                                                // total, to 4 decimals: 5.00 on 50.00 gives 10.0000.
                                                // A total of 0 makes the division throw, and the
                                                // outer handler reports it.
                                                decimal num28 = Math.Round(
                                                    form_reglements._remise_fidele /
                                                    Convert.ToDecimal(this.total_ultraLabel.Text) * 100m, 4,
                                                    MidpointRounding.AwayFromZero);
                                                // num29 counts rows with a non-null article id; it
                                                // also decides which row index takes the last part
                                                // of the gap.
                                                int num29 = 0;
                                                this._comm_remise = false;
                                                foreach (UltraGridRow ultraGridRow4 in this.vente_ultraGrid.Rows)
                                                {
                                                    if (ultraGridRow4.Cells["art_id"].Value != null)
                                                    {
                                                        num29++;
                                                        decimal num30 = Convert.ToDecimal(ultraGridRow4.Cells["Montant"].Value);
                                                        decimal num31 = Math.Round(num28 * num30 / 100m, 2,
                                                            MidpointRounding.AwayFromZero);
                                                        ultraGridRow4.Cells["mt_remise"].Value = num31;
                                                        ultraGridRow4.Cells["Montant"].Value = num30 - num31;
                                                        // num27 sums the nets after rounding, to compare
                                                        // with num26.
                                                        num27 += num30 - num31;
                                                    }
                                                }

                                                decimal num32 = num26 - num27;
                                                if (num32 != 0m)
                                                {
                                                    // Example: a gap of 0.03 over 2 lines gives a share
                                                    // of 0.02, since 0.015 rounds away from zero. The
                                                    // row at index 0 takes 0.02, leaving 0.01, and the
                                                    // row at index 1 takes that remaining 0.01.
                                                    decimal num33 = Math.Round(num32 / num29, 2,
                                                        MidpointRounding.AwayFromZero);

                                                    foreach (UltraGridRow ultraGridRow5 in this.vente_ultraGrid.Rows)
                                                    {
                                                        if (ultraGridRow5.Cells["art_id"].Value != null && num32 != 0m)
                                                        {
                                                            // The line whose Index equals count-1 takes whatever
                                                            // gap is left, so the gap is used up exactly. This
                                                            // relies on the article rows being the first rows of
                                                            // the grid, followed by the required empty last row.
                                                            if (ultraGridRow5.Index == num29 - 1 && num32 != 0m)
                                                            {
                                                                num33 = num32;
                                                            }

                                                            num32 -= num33;
                                                            ultraGridRow5.Cells["mt_remise"].Value = Math.Round(
                                                                Convert.ToDecimal(ultraGridRow5.Cells["mt_remise"].Value) - num33,
                                                                2, MidpointRounding.AwayFromZero);
                                                            ultraGridRow5.Cells["Montant"].Value = Math.Round(
                                                                Convert.ToDecimal(ultraGridRow5.Cells["Montant"].Value) + num33,
                                                                2, MidpointRounding.AwayFromZero);
                                                        }
                                                    }
                                                }
                                            }

                                            // This text is passed to CreerVente as the sale's
                                            // comment.
                                            text4 = "REMISE CLIENT FIDELE POINTS";
                                            this._comm_remise = true;
                                        }

                                        // Loyalty client details are copied to the form only when
                                        // the payments form reports a client id above 0; otherwise
                                        // the earlier values stay.
                                        if (form_reglements._client_fidele > 0)
                                        {
                                            this.cli_fidele = form_reglements._client_fidele;
                                            this.cli_fidel_nom = form_reglements._cli_fidel_nom;
                                            this.pts_fidel_avant = form_reglements._pts_cli_fidel_depart;
                                            this.pt_fidel_retires = form_reglements._pts_cli_fidel_retires;
                                        }

                                        // A gift id of 0 from the form keeps the form's current
                                        // _kdo_id, which CreerVente then receives.
                                        if (form_reglements._kdo_id != 0)
                                        {
                                            this._kdo_id = form_reglements._kdo_id;
                                        }

                                        // The gift remark is appended straight after any loyalty
                                        // text, with no separator. Example: the 27-character
                                        // loyalty text leaves room for 23 characters of remark
                                        // before the cut to 50.
                                        if (form_reglements._remarque_kdo.Trim() != "")
                                        {
                                            text4 += form_reglements._remarque_kdo.Trim();
                                            // The remark is cut to at most 50 characters.
                                            if (text4.Length > 50)
                                            {
                                                text4 = text4.Substring(0, 50);
                                            }
                                        }

                                        // The cheque and payment lists now refer to the form's
                                        // lists, replacing the empty lists created earlier.
                                        list = form_reglements.tab_cheq;
                                        list2 = form_reglements.tab_regl;
                                        // mode_regl's flags are also consulted here, even though
                                        // this route uses the payments form.
                                        if (!this._tiket)
                                        {
                                            this._tiket = this.mode_regl._tiket;
                                        }

                                        if (!this._note_de_prix)
                                        {
                                            this._note_de_prix = this.mode_regl._note_de_prix;
                                        }

                                        // Sale charged to an internal account. Payments are
                                        // dropped (list2 and mode_regl.tab_regl set to null), a
                                        // name is asked for, and every line is valued at cost:
                                        // quantity × art_pruht, rounded to 2 decimals.
                                        if (form_reglements._compte_soc > 0)
                                        {
                                            num13 = form_reglements._compte_soc;
                                            // The name returned by Demander_nom is kept in divers
                                            // and passed to CreerVente.
                                            this.divers = this.Demander_nom();
                                            // num34 is overwritten for each line, so it holds only
                                            // the current line's cost value.
                                            decimal num34 = 0m;
                                            this.mode_regl.tab_regl = null;
                                            list2 = null;
                                            foreach (UltraGridRow ultraGridRow6 in this.vente_ultraGrid.Rows)
                                            {
                                                // Only rows with a non-null, non-DBNull article id
                                                // become lines, so the trailing empty row is
                                                // skipped.
                                                if (ultraGridRow6.Index < this.vente_ultraGrid.Rows.Count &&
                                                    ultraGridRow6.Cells["art_id"].Value != null &&
                                                    ultraGridRow6.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    DataRow dataRow;
                                                    // Article data comes from the "article" table for
                                                    // the clothing search form and from "rech_article"
                                                    // for any other search form. The row must exist, or
                                                    // [0] throws.
                                                    if (this.rech.GetType() == typeof(Form_recherche_vetement))
                                                    {
                                                        dataRow = this.rech.gestion_commercialeDataSet1.article
                                                            .Select("art_id=" + ultraGridRow6.Cells["art_id"].Value.ToString())[0];
                                                    }
                                                    else
                                                    {
                                                        dataRow = this.rech.gestion_commercialeDataSet1.rech_article
                                                            .Select("art_id=" + ultraGridRow6.Cells["art_id"].Value.ToString())[0];
                                                    }

                                                    // A zero quantity stops the whole save, unless the
                                                    // row is tagged "comm". The cursor is moved back to
                                                    // the quantity cell.
                                                    if (Convert.ToDecimal(ultraGridRow6.Cells["Qté"].Value) == 0m &&
                                                        ultraGridRow6.Tag != "comm")
                                                    {
                                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                        ultraGridRow6.Cells["Qté"].Activate();
                                                        this.vente_ultraGrid.Focus();
                                                        this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                                        return;
                                                    }

                                                    decimal num35 = Convert.ToDecimal(dataRow["art_pruht"]);
                                                    // num36 is the VAT rate as a fraction, taken from
                                                    // gestion_commercialeDataSet11: a rate of 20 gives
                                                    // 0.20. A tva_id with no row makes [0] throw.
                                                    decimal num36 = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA
                                                        .Select("tva_id=" + $"{dataRow["art_tva"]}")[0]["tva_taux"]) / 100m;
                                                    // Cost value of the line, not its sale price.
                                                    // Example: 3 × 1.255 = 3.765, stored as 3.77.
                                                    num34 = Math.Round(Convert.ToDecimal(ultraGridRow6.Cells["Qté"].Value) * num35,
                                                        2, MidpointRounding.AwayFromZero);
                                                    // num37 is the line discount, 0 on internal-account
                                                    // lines.
                                                    decimal num37 = 0m;
                                                    int num38 = 0;
                                                    // The posting account is the family's charge account
                                                    // when it is filled in, otherwise its product
                                                    // account.
                                                    if (Class_params.data.gestion_comm1.famille
                                                            .Select("fam_id=" + $"{dataRow["art_famille"]}")[0]["fam_poste_charge"]
                                                            .ToString().Trim() != "")
                                                    {
                                                        num38 = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                            .Select("fam_id=" + $"{dataRow["art_famille"]}")[0]["fam_poste_charge"]);
                                                    }
                                                    else
                                                    {
                                                        num38 = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                            .Select("fam_id=" + $"{dataRow["art_famille"]}")[0]["fam_poste_produit"]);
                                                    }

                                                    // An empty or non-numeric num_ardp is recorded as
                                                    // -1.
                                                    int num39 = -1;
                                                    try
                                                    {
                                                        // A null cell makes ToString throw as well, so it
                                                        // also ends at -1.
                                                        num39 = Convert.ToInt32(ultraGridRow6.Cells["num_ardp"].Value.ToString());
                                                    }
                                                    catch (Exception)
                                                    {
                                                        num39 = -1;
                                                    }

                                                    // With multi-stock sales, the first ticked column
                                                    // decides the stock: depot gives 200, liv gives 300,
                                                    // livmont gives 400. Otherwise the default sales
                                                    // stock is used. These cells must hold a bool, or
                                                    // the cast throws.
                                                    int num40 = Class_params.stock_vente_id;
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)ultraGridRow6.Cells["depot"].Value)
                                                        {
                                                            num40 = 200;
                                                        }
                                                        else if ((bool)ultraGridRow6.Cells["liv"].Value)
                                                        {
                                                            num40 = 300;
                                                        }
                                                        else if ((bool)ultraGridRow6.Cells["livmont"].Value)
                                                        {
                                                            num40 = 400;
                                                        }
                                                    }

                                                    decimal num41 = 0m;
                                                    // _compte_soc is used as a family id here: its
                                                    // fam_poste_charge decides whether VAT applies.
                                                    int posteCompteSoc = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                        .Select("fam_id=" + $"{form_reglements._compte_soc}")[0]["fam_poste_charge"]);
                                                    // VAT is added on an internal-account line only when
                                                    // the charge account of the family whose id equals
                                                    // _compte_soc lies in 45500000–45599999. Otherwise
                                                    // the line carries no VAT.
                                                    if (posteCompteSoc >= 45500000 && posteCompteSoc < 45600000)
                                                    {
                                                        // Example: a cost value of 3.77 at 0.20 gives 0.754,
                                                        // stored as 0.75.
                                                        num41 = Math.Round(num34 * num36, 2, MidpointRounding.AwayFromZero);
                                                    }

                                                    // On internal-account lines the slot that elsewhere
                                                    // takes the article family carries _compte_soc, the
                                                    // unit price is the cost art_pruht, the amount is
                                                    // num34 and the VAT is num41. Then come the VAT id,
                                                    // discount, posting account, num_ardp, stock, grid
                                                    // row index, connection, article type and
                                                    // art_puvttc.
                                                    Class_ligne_vente item = new Class_ligne_vente(
                                                        Convert.ToInt32(ultraGridRow6.Cells["art_id"].Value),
                                                        Convert.ToInt32(ultraGridRow6.Cells["ref_id"].Value),
                                                        ultraGridRow6.Cells["Libelle"].Value.ToString(),
                                                        form_reglements._compte_soc,
                                                        Convert.ToDecimal(ultraGridRow6.Cells["Qté"].Value),
                                                        Convert.ToDecimal(dataRow["art_pruht"]),
                                                        num34,
                                                        num41,
                                                        Convert.ToInt32(dataRow["art_tva"]),
                                                        num37,
                                                        num38,
                                                        num39,
                                                        num40,
                                                        ultraGridRow6.Index,
                                                        classBD,
                                                        dataRow["art_type"].ToString(),
                                                        Convert.ToDecimal(dataRow["art_puvttc"]));
                                                    // Only for the clothing company type, a non-blank
                                                    // divers cell is copied onto the line.
                                                    if ("vetement" == Class_societe._type_societe &&
                                                        ultraGridRow6.Cells["divers"].Text.Trim() != "")
                                                    {
                                                        item.divers = ultraGridRow6.Cells["divers"].Text.Trim();
                                                    }

                                                    list3.Add(item);
                                                }
                                            }

                                            // With vendor tracking on, a vendor is required either
                                            // for every sale (_tout_art) or only when a line holds
                                            // a challenge article. Cancelling the vendor form
                                            // abandons the sale. The static flag is set only for a
                                            // vendor id above 0.
                                            if (Class_vente._vente_vendeur)
                                            {
                                                // flag8 means a vendor must be chosen before saving.
                                                bool flag8 = false;
                                                if (Class_vente._tout_art)
                                                {
                                                    flag8 = true;
                                                }
                                                else
                                                {
                                                    // Any line whose article id appears in
                                                    // dt_art_challenge requires a vendor; one match is
                                                    // enough.
                                                    foreach (Class_ligne_vente class_ligne_vente in list3)
                                                    {
                                                        if (class_ligne_vente != null && class_ligne_vente.art_id > 0 &&
                                                            Class_vente.dt_art_challenge.Select("art_art=" +
                                                                $"{class_ligne_vente.art_id}").Length != 0)
                                                        {
                                                            flag8 = true;
                                                        }
                                                    }

                                                    // The warning appears only in the challenge-article
                                                    // case; with _tout_art the vendor form opens with no
                                                    // warning.
                                                    if (flag8)
                                                    {
                                                        MessageBox.Show(
                                                            "Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        flag8 = true;
                                                    }
                                                }

                                                if (flag8)
                                                {
                                                    // Form_vendeur is created with true and disposed by
                                                    // the using block.
                                                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur =
                                                           new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true))
                                                    {
                                                        if (form_vendeur.ShowDialog() == DialogResult.OK)
                                                        {
                                                            // _vendeur keeps the returned id even when it is 0,
                                                            // and CreerVente receives it; only the static flag
                                                            // stays false in that case.
                                                            this._vendeur = form_vendeur._vend_id;
                                                            if (this._vendeur > 0)
                                                            {
                                                                ClassVente._vente_vendeur = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show(
                                                                "Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                            return;
                                                        }
                                                    }
                                                }
                                            }

                                            // The static stock id is set to the default sales
                                            // stock, while num, which may be the stock picked at
                                            // the start, is passed to CreerVente separately.
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // Lines, payments and cheques are saved together. The
                                            // grid is cleared only when the save succeeds.
                                            if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse,
                                                    out dateTime, this.bl_modif, this.num_cli, text5, this._vendeur, km, flag3,
                                                    num4, this.pompe, this.pompiste, num, list3, list2, list, array,
                                                    this._devis_id, this._liste_menu, this.commande_menu, this.divers, num13,
                                                    num5, num16, num12, text4, this.cli_fidele, num6, this._kdo_id, flag4,
                                                    this._vc_id, this._km, text2, text, num7, text6, out num9, out num10,
                                                    out num11, ref num14, list4, this.ref_bon_commande_cli))
                                            {
                                                // This internal-account route prints nothing and
                                                // does not call Ecrire_gm. When CreerVente returns
                                                // false the grid keeps its rows.
                                                this.ResetGrille();
                                            }
                                        }
                                        else
                                        {
                                            // This branch builds the ordinary paid sale from the
                                            // full payments form. num42 holds each line's amount
                                            // excluding VAT.
                                            decimal num42 = 0m;
                                            foreach (UltraGridRow ultraGridRow7 in this.vente_ultraGrid.Rows)
                                            {
                                                if (ultraGridRow7.Index < this.vente_ultraGrid.Rows.Count &&
                                                    ultraGridRow7.Cells["art_id"].Value != null &&
                                                    ultraGridRow7.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    DataRow dataRow;
                                                    // Same lookup rule as on the internal-account lines:
                                                    // the clothing search form reads article, any other
                                                    // reads rech_article.
                                                    if (this.rech.GetType() == typeof(Form_recherche_vetement))
                                                    {
                                                        dataRow = this.rech.gestion_commercialeDataSet1.article
                                                            .Select("art_id=" + ultraGridRow7.Cells["art_id"].Value.ToString())[0];
                                                    }
                                                    else
                                                    {
                                                        dataRow = this.rech.gestion_commercialeDataSet1.rech_article
                                                            .Select("art_id=" + ultraGridRow7.Cells["art_id"].Value.ToString())[0];
                                                    }

                                                    Convert.ToDecimal(ultraGridRow7.Cells["PU"].Value);
                                                    // A rate whose label contains "np", or a sale under
                                                    // VAT exemption, keeps Montant as the amount
                                                    // excluding VAT, so the VAT part is 0.
                                                    if (this.rech.gestion_commercialeDataSet1.TVA
                                                            .Select("tva_id=" + $"{dataRow["art_tva"]}")[0]["tva_libelle"]
                                                            .ToString().ToLower().Contains("np") ||
                                                        this.ExoTVAultracheck.Checked)
                                                    {
                                                        // Example: Montant 12.00 on an np rate keeps 12.00
                                                        // as the amount excluding VAT, and the VAT part
                                                        // passed to the line is 12.00 − 12.00 = 0.
                                                        num42 = Convert.ToDecimal(ultraGridRow7.Cells["Montant"].Value);
                                                        // The zero-quantity check sits in both branches,
                                                        // after the amount is worked out; either way it
                                                        // stops the whole save.
                                                        if (Convert.ToDecimal(ultraGridRow7.Cells["Qté"].Value) == 0m &&
                                                            ultraGridRow7.Tag != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            ultraGridRow7.Cells["Qté"].Activate();
                                                            this.vente_ultraGrid.Focus();
                                                            this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Amount excluding VAT, taken back out of the
                                                        // VAT-inclusive Montant. Example: 12.00 at a 20%
                                                        // rate gives 10.00 excluding VAT and 2.00 of VAT.
                                                        // The VAT part is passed as Montant minus this
                                                        // value.
                                                        num42 = Math.Round(
                                                            Convert.ToDecimal(ultraGridRow7.Cells["Montant"].Value) /
                                                            (1m + Convert.ToDecimal(this.rech.gestion_commercialeDataSet1.TVA
                                                                .Select("tva_id=" + $"{dataRow["art_tva"]}")[0]["tva_taux"]) / 100m),
                                                            2, MidpointRounding.AwayFromZero);
                                                        if (Convert.ToDecimal(ultraGridRow7.Cells["Qté"].Value) == 0m &&
                                                            ultraGridRow7.Tag != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            ultraGridRow7.Cells["Qté"].Activate();
                                                            this.vente_ultraGrid.Focus();
                                                            this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                                            return;
                                                        }

                                                        decimal num43 = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA
                                                            .Select("tva_id=" + $"{dataRow["art_tva"]}")[0]["tva_taux"]) / 100m;
                                                        Math.Round(Convert.ToDecimal(ultraGridRow7.Cells["PU"].Value) / (1m + num43),
                                                            2, MidpointRounding.AwayFromZero);
                                                    }

                                                    decimal num44 = 0m;
                                                    // A missing or blank mt_remise gives a discount of
                                                    // 0. After a loyalty discount this cell holds the
                                                    // amount written above.
                                                    if (ultraGridRow7.Cells["mt_remise"].Value != null &&
                                                        ultraGridRow7.Cells["mt_remise"].Value.ToString().Trim() != "")
                                                    {
                                                        num44 = Convert.ToDecimal(ultraGridRow7.Cells["mt_remise"].Value);
                                                    }

                                                    int num45 = 0;
                                                    // Only DBNull is tested here; Convert.ToInt32 turns
                                                    // a null value into 0, so both cases give 0.
                                                    if (ultraGridRow7.Cells["imput"].Value != DBNull.Value)
                                                    {
                                                        num45 = Convert.ToInt32(ultraGridRow7.Cells["imput"].Value);
                                                    }

                                                    int num46 = -1;
                                                    try
                                                    {
                                                        num46 = Convert.ToInt32(ultraGridRow7.Cells["num_ardp"].Value.ToString());
                                                    }
                                                    catch (Exception)
                                                    {
                                                        num46 = -1;
                                                    }

                                                    // Same per-line stock rule as on the
                                                    // internal-account lines.
                                                    int num47 = Class_params.stock_vente_id;
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)ultraGridRow7.Cells["depot"].Value)
                                                        {
                                                            num47 = 200;
                                                        }
                                                        else if ((bool)ultraGridRow7.Cells["liv"].Value)
                                                        {
                                                            num47 = 300;
                                                        }
                                                        else if ((bool)ultraGridRow7.Cells["livmont"].Value)
                                                        {
                                                            num47 = 400;
                                                        }
                                                    }

                                                    // The line carries the article's own family, the
                                                    // cost art_pruht, num42 as the amount excluding VAT,
                                                    // Montant minus num42 as VAT, then the discount and
                                                    // imput in the slot that takes the posting account
                                                    // on internal-account lines.
                                                    Class_ligne_vente item2 = new Class_ligne_vente(
                                                        Convert.ToInt32(ultraGridRow7.Cells["art_id"].Value),
                                                        Convert.ToInt32(ultraGridRow7.Cells["ref_id"].Value),
                                                        ultraGridRow7.Cells["Libelle"].Value.ToString(),
                                                        Convert.ToInt32(dataRow["art_famille"]),
                                                        Convert.ToDecimal(ultraGridRow7.Cells["Qté"].Value),
                                                        Convert.ToDecimal(dataRow["art_pruht"]),
                                                        num42,
                                                        Convert.ToDecimal(ultraGridRow7.Cells["Montant"].Value) - num42,
                                                        Convert.ToInt32(dataRow["art_tva"]),
                                                        num44,
                                                        num45,
                                                        num46,
                                                        num47,
                                                        ultraGridRow7.Index,
                                                        classBD,
                                                        dataRow["art_type"].ToString(),
                                                        Convert.ToDecimal(dataRow["art_puvttc"]));

                                                    // Under VAT exemption the line is rebuilt with VAT 0
                                                    // and VAT id 0; every other field is the same as the
                                                    // line built just above.
                                                    if (this.ExoTVAultracheck.Checked)
                                                    {
                                                        item2 = new Class_ligne_vente(
                                                            Convert.ToInt32(ultraGridRow7.Cells["art_id"].Value),
                                                            Convert.ToInt32(ultraGridRow7.Cells["ref_id"].Value),
                                                            ultraGridRow7.Cells["Libelle"].Value.ToString(),
                                                            Convert.ToInt32(dataRow["art_famille"]),
                                                            Convert.ToDecimal(ultraGridRow7.Cells["Qté"].Value),
                                                            Convert.ToDecimal(dataRow["art_pruht"]),
                                                            num42,
                                                            0m,
                                                            0,
                                                            num44,
                                                            num45,
                                                            num46,
                                                            num47,
                                                            ultraGridRow7.Index,
                                                            classBD,
                                                            dataRow["art_type"].ToString(),
                                                            Convert.ToDecimal(dataRow["art_puvttc"]));
                                                    }

                                                    if ("vetement" == Class_societe._type_societe &&
                                                        ultraGridRow7.Cells["divers"].Text.Trim() != "")
                                                    {
                                                        item2.divers = ultraGridRow7.Cells["divers"].Text.Trim();
                                                    }

                                                    list3.Add(item2);
                                                }
                                            }

                                            // Same vendor requirement as on the internal-account
                                            // lines, checked against the lines just built.
                                            if (Class_vente._vente_vendeur)
                                            {
                                                bool flag9 = false;
                                                if (Class_vente._tout_art)
                                                {
                                                    flag9 = true;
                                                }
                                                else
                                                {
                                                    foreach (Class_ligne_vente class_ligne_vente2 in list3)
                                                    {
                                                        if (class_ligne_vente2 != null && class_ligne_vente2.art_id > 0 &&
                                                            Class_vente.dt_art_challenge.Select("art_art=" +
                                                                $"{class_ligne_vente2.art_id}").Length != 0)
                                                        {
                                                            flag9 = true;
                                                        }
                                                    }

                                                    if (flag9)
                                                    {
                                                        MessageBox.Show(
                                                            "Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        flag9 = true;
                                                    }
                                                }

                                                if (flag9)
                                                {
                                                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur2 =
                                                           new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true))
                                                    {
                                                        if (form_vendeur2.ShowDialog() == DialogResult.OK)
                                                        {
                                                            this._vendeur = form_vendeur2._vend_id;
                                                            if (this._vendeur > 0)
                                                            {
                                                                ClassVente._vente_vendeur = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show(
                                                                "Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                            return;
                                                        }
                                                    }
                                                }
                                            }

                                            // dateTime is reset just before the save; CreerVente
                                            // then replaces it through its out parameter.
                                            dateTime = DateTime.Now;
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse,
                                                    out dateTime, this.bl_modif, this.num_cli, text5, this._vendeur, km, flag3,
                                                    num4, this.pompe, this.pompiste, num, list3, list2, list, array,
                                                    this._devis_id, this._liste_menu, this.commande_menu, this.divers, num13,
                                                    num5, num16, num12, text4, this.cli_fidele, num6, this._kdo_id, flag4,
                                                    this._vc_id, this._km, text2, text, num7, text6, out num9, out num10,
                                                    out num11, ref num14, list4, this.ref_bon_commande_cli))
                                            {
                                                // These run only after the sale is recorded, and the
                                                // grid is cleared last.
                                                this.Verif_ticket_carb();
                                                // Editer_tiket_note and AjoutPointsZotSpot receive
                                                // the time CreerVente returned.
                                                this.Editer_tiket_note(dateTime, null);
                                                this.Ecrire_gm();
                                                this.AjoutPointsZotSpot(dateTime);
                                                this.ResetGrille();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Cancelling the payments form saves nothing and puts the
                                        // cursor on the trailing row's ligne cell.
                                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    }

                                    // Focus returns to the grid whether the payments form was
                                    // confirmed or cancelled.
                                    this.vente_ultraGrid.Focus();
                                }
                            }
                            else
                            {
                                // The payment dialog is reset on each use: empty payment list, no
                                // change due, the full total to pay, and the current grid.
                                this.mode_regl.grille_vente = this.vente_ultraGrid;
                                this.mode_regl.tab_regl = new List<Reglement>();
                                this.mode_regl.a_rendre = 0m;
                                // a_regler is read from the label text again at this point.
                                this.mode_regl.a_regler = Convert.ToDecimal(this.total_ultraLabel.Text);
                                if (this.mode_regl.ShowDialog() == DialogResult.OK)
                                {
                                    // text2 and text come from the dialog and are handed to
                                    // CreerVente.
                                    text2 = this.mode_regl._ticket_tagtam;
                                    text = this.mode_regl._carte_station_code;
                                    _ = this.mode_regl._carte_station_valeur;
                                    // The loyalty details are copied whatever their values, so a
                                    // dialog with no loyalty client overwrites earlier values;
                                    // they are copied again below when the client id is above 0.
                                    this.cli_fidele = this.mode_regl._client_fidele;
                                    this.pts_fidel_avant = this.mode_regl._pts_cli_fidel_depart;
                                    this.cli_fidel_nom = this.mode_regl._cli_fidel_nom;
                                    this.pt_fidel_retires = this.mode_regl._pts_cli_fidel_retires;
                                    // This route spreads the loyalty discount over every article
                                    // row, with no family filter. Example: a discount of 5.00 on a
                                    // 50.00 total is 10.0000 %, so a 30.00 row gets 3.00 off and a
                                    // 20.00 row gets 2.00.
                                    if (this.mode_regl._remise_fidele > 0m)
                                    {
                                        num6 = this.mode_regl._pts_cli_fidel_retires;
                                        decimal num48 = Convert.ToDecimal(this.total_ultraLabel.Text) -
                                                        this.mode_regl._remise_fidele;
                                        decimal num49 = 0m;
                                        decimal num50 = Math.Round(this.mode_regl._remise_fidele / Convert.ToDecimal(this.total_ultraLabel.Text) * 100m,
                                            4, MidpointRounding.AwayFromZero);
                                        int Nb_article = 0;
                                        this._comm_remise = false;
                                        foreach (UltraGridRow ultraGridRow8 in this.vente_ultraGrid.Rows)
                                        {
                                            if (ultraGridRow8.Cells["art_id"].Value != null)
                                            {
                                                Nb_article++;
                                                decimal num51 = Convert.ToDecimal(ultraGridRow8.Cells["Montant"].Value);
                                                decimal num52 = Math.Round(num50 * num51 / 100m, 2,
                                                    MidpointRounding.AwayFromZero);
                                                ultraGridRow8.Cells["mt_remise"].Value = num52;
                                                ultraGridRow8.Cells["Montant"].Value = num51 - num52;
                                                num49 += num51 - num52;
                                            }
                                        }

                                        decimal num53 = num48 - num49;
                                        if (num53 != 0m)
                                        {
                                            // Example: a gap of 0.01 over 2 rows gives a share of
                                            // 0.01, since 0.005 rounds away from zero. Row index 0
                                            // takes it, the gap reaches 0, and row index 1 is left
                                            // unchanged.
                                            decimal num54 = Math.Round(num53 / Convert.ToDecimal(Nb_article), 2,
                                                MidpointRounding.AwayFromZero);
                                            foreach (UltraGridRow ultraGridRow9 in this.vente_ultraGrid.Rows)
                                            {
                                                if (ultraGridRow9.Cells["art_id"].Value != null && num53 != 0m)
                                                {
                                                    if (ultraGridRow9.Index == Nb_article - 1 && num53 != 0m)
                                                    {
                                                        num54 = num53;
                                                    }

                                                    num53 -= num54;
                                                    ultraGridRow9.Cells["mt_remise"].Value = Math.Round(
                                                        Convert.ToDecimal(ultraGridRow9.Cells["mt_remise"].Value) - num54,
                                                        2, MidpointRounding.AwayFromZero);
                                                    ultraGridRow9.Cells["Montant"].Value = Math.Round(
                                                        Convert.ToDecimal(ultraGridRow9.Cells["Montant"].Value) + num54,
                                                        2, MidpointRounding.AwayFromZero);
                                                }
                                            }
                                        }

                                        text4 = "REMISE CLIENT FIDELE POINTS";
                                        this._comm_remise = true;
                                    }

                                    if (this.mode_regl._client_fidele > 0)
                                    {
                                        this.cli_fidele = this.mode_regl._client_fidele;
                                        this.cli_fidel_nom = this.mode_regl._cli_fidel_nom;
                                        this.pts_fidel_avant = this.mode_regl._pts_cli_fidel_depart;
                                        this.pt_fidel_retires = this.mode_regl._pts_cli_fidel_retires;
                                    }

                                    // list2 refers to the dialog's payment list from here on.
                                    list2 = this.mode_regl.tab_regl;
                                    if (!this._tiket)
                                    {
                                        this._tiket = this.mode_regl._tiket;
                                    }

                                    if (!this._note_de_prix)
                                    {
                                        this._note_de_prix = this.mode_regl._note_de_prix;
                                    }

                                    if (this.mode_regl._compte_soc > 0)
                                    {
                                        // num13 goes to CreerVente, and the lines built below also
                                        // carry _compte_soc in the family slot.
                                        num13 = this.mode_regl._compte_soc;
                                        // The same setting also forces a ticket for this sale.
                                        if (Class_params._edite_ticket_compte_soc_auto)
                                        {
                                            this._tiket = true;
                                        }

                                        // The name returned by Demander_nom is stored in divers.
                                        this.divers = this.Demander_nom();
                                        decimal num55 = 0m;
                                        // Payments are dropped both on the dialog and locally, so
                                        // CreerVente receives null payments.
                                        this.mode_regl.tab_regl = null;
                                        list2 = null;
                                        foreach (UltraGridRow ultraGridRow10 in this.vente_ultraGrid.Rows)
                                        {
                                            if (ultraGridRow10.Index < this.vente_ultraGrid.Rows.Count &&
                                                ultraGridRow10.Cells["art_id"].Value != null &&
                                                ultraGridRow10.Cells["art_id"].Value != DBNull.Value)
                                            {
                                                DataRow dataRow2;
                                                if (this.rech.GetType() == typeof(Form_recherche_vetement))
                                                {
                                                    dataRow2 = this.rech.gestion_commercialeDataSet1.article
                                                        .Select("art_id=" + ultraGridRow10.Cells["art_id"].Value.ToString())[0];
                                                }
                                                else
                                                {
                                                    dataRow2 = this.rech.gestion_commercialeDataSet1.rech_article
                                                        .Select("art_id=" + ultraGridRow10.Cells["art_id"].Value.ToString())[0];
                                                }

                                                if (Convert.ToDecimal(ultraGridRow10.Cells["Qté"].Value) == 0m &&
                                                    ultraGridRow10.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    ultraGridRow10.Cells["Qté"].Activate();
                                                    this.vente_ultraGrid.Focus();
                                                    this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                                    return;
                                                }

                                                decimal num56 = Convert.ToDecimal(dataRow2["art_pruht"]);
                                                // tauxTva is the VAT rate as a fraction from
                                                // gestion_commercialeDataSet11; it is used only if
                                                // the account test below allows VAT.
                                                decimal tauxTva = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA
                                                    .Select("tva_id=" + $"{dataRow2["art_tva"]}")[0]["tva_taux"]) / 100m;
                                                // Example: quantity 3 at a cost of 2.345 gives
                                                // 7.035, stored as 7.04.
                                                num55 = Math.Round(Convert.ToDecimal(ultraGridRow10.Cells["Qté"].Value) * num56,
                                                    2, MidpointRounding.AwayFromZero);
                                                decimal num57 = 0m;
                                                int num58 = 0;
                                                // The posting account follows the same rule as on
                                                // the other internal-account lines: the family's
                                                // charge account when filled in, else its product
                                                // account. The station rule below may still replace
                                                // it.
                                                if (Class_params.data.gestion_comm1.famille
                                                        .Select("fam_id=" + $"{dataRow2["art_famille"]}")[0]["fam_poste_charge"]
                                                        .ToString().Trim() != "")
                                                {
                                                    num58 = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                        .Select("fam_id=" + $"{dataRow2["art_famille"]}")[0]["fam_poste_charge"]);
                                                }
                                                else
                                                {
                                                    num58 = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                        .Select("fam_id=" + $"{dataRow2["art_famille"]}")[0]["fam_poste_produit"]);
                                                }

                                                // Account override for station fuel lines, matched
                                                // by label keyword; the first match wins, so the
                                                // order matters. "GAZOLE NON ROUTIER" and "GNR" must
                                                // stay ahead of "GAZOLE", because those labels also
                                                // contain "GAZOLE" and would otherwise be posted to
                                                // the plain gasoil account.
                                                if ("station" == Class_societe._type_societe &&
                                                    dataRow2["art_type"].ToString().ToUpper() == "C")
                                                {
                                                    if (dataRow2["art_libelle"].ToString().ToUpper().Contains("GAZOLE NON ROUTIER"))
                                                    {
                                                        num58 = 60700106;
                                                    }
                                                    else if (dataRow2["art_libelle"].ToString().ToUpper().Contains("GNR"))
                                                    {
                                                        num58 = 60700106;
                                                    }
                                                    else if (dataRow2["art_libelle"].ToString().ToUpper().Contains("GAZOLE"))
                                                    {
                                                        num58 = 60700102;
                                                    }
                                                    else if (dataRow2["art_libelle"].ToString().ToUpper().Contains("SANS PLOMB"))
                                                    {
                                                        num58 = 60700103;
                                                    }
                                                    else if (dataRow2["art_libelle"].ToString().ToUpper().Contains("SP BLEU"))
                                                    {
                                                        num58 = 60700108;
                                                    }
                                                    else if (dataRow2["art_libelle"].ToString().ToUpper().Contains("GO BLEU"))
                                                    {
                                                        num58 = 60700107;
                                                    }
                                                }

                                                // num_ardp falls back to -1 when the cell is
                                                // missing, empty or not numeric.
                                                int num59 = -1;
                                                try
                                                {
                                                    num59 = Convert.ToInt32(ultraGridRow10.Cells["num_ardp"].Value.ToString());
                                                }
                                                catch (Exception)
                                                {
                                                    num59 = -1;
                                                }

                                                int num60 = Class_params.stock_vente_id;
                                                if (Class_params._multi_stock_vente)
                                                {
                                                    if ((bool)ultraGridRow10.Cells["depot"].Value)
                                                    {
                                                        num60 = 200;
                                                    }
                                                    else if ((bool)ultraGridRow10.Cells["liv"].Value)
                                                    {
                                                        num60 = 300;
                                                    }
                                                    else if ((bool)ultraGridRow10.Cells["livmont"].Value)
                                                    {
                                                        num60 = 400;
                                                    }
                                                }

                                                decimal num61 = 0m;
                                                // Same VAT rule as on the full payments route, here
                                                // with mode_regl._compte_soc used as the family id.
                                                int posteCompteSoc = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                    .Select("fam_id=" + $"{this.mode_regl._compte_soc}")[0]["fam_poste_charge"]);
                                                if (posteCompteSoc >= 45500000 && posteCompteSoc < 45600000)
                                                {
                                                    // Example: a cost value of 7.04 at 0.20 gives 1.408,
                                                    // stored as 1.41.
                                                    num61 = Math.Round(num55 * tauxTva, 2, MidpointRounding.AwayFromZero);
                                                }

                                                // Line values follow the internal-account pattern:
                                                // _compte_soc in the family slot, cost price and
                                                // cost value, num61 as VAT and no discount.
                                                Class_ligne_vente item3 = new Class_ligne_vente(
                                                    Convert.ToInt32(ultraGridRow10.Cells["art_id"].Value),
                                                    Convert.ToInt32(ultraGridRow10.Cells["ref_id"].Value),
                                                    ultraGridRow10.Cells["Libelle"].Value.ToString(),
                                                    this.mode_regl._compte_soc,
                                                    Convert.ToDecimal(ultraGridRow10.Cells["Qté"].Value),
                                                    Convert.ToDecimal(dataRow2["art_pruht"]),
                                                    num55, num61,
                                                    Convert.ToInt32(dataRow2["art_tva"]),
                                                    num57, num58, num59,
                                                    num60,
                                                    ultraGridRow10.Index,
                                                    classBD,
                                                    dataRow2["art_type"].ToString(),
                                                    Convert.ToDecimal(dataRow2["art_puvttc"]));
                                                if ("vetement" == Class_societe._type_societe &&
                                                    ultraGridRow10.Cells["divers"].Text.Trim() != "")
                                                {
                                                    item3.divers = ultraGridRow10.Cells["divers"].Text.Trim();
                                                }

                                                list3.Add(item3);
                                            }
                                        }

                                        if (Class_vente._vente_vendeur)
                                        {
                                            bool flag10 = false;
                                            if (Class_vente._tout_art)
                                            {
                                                flag10 = true;
                                            }
                                            else
                                            {
                                                foreach (Class_ligne_vente class_ligne_vente3 in list3)
                                                {
                                                    if (class_ligne_vente3 != null && class_ligne_vente3.art_id > 0 &&
                                                        Class_vente.dt_art_challenge.Select("art_art=" +
                                                            $"{class_ligne_vente3.art_id}").Length != 0)
                                                    {
                                                        flag10 = true;
                                                    }
                                                }

                                                if (flag10)
                                                {
                                                    MessageBox.Show(
                                                        "Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                    flag10 = true;
                                                }
                                            }

                                            if (flag10)
                                            {
                                                using (BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur3 =
                                                       new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true))
                                                {
                                                    if (form_vendeur3.ShowDialog() == DialogResult.OK)
                                                    {
                                                        this._vendeur = form_vendeur3._vend_id;
                                                        if (this._vendeur > 0)
                                                        {
                                                            ClassVente._vente_vendeur = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(
                                                            "Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                        return;
                                                    }
                                                }
                                            }
                                        }

                                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                                        if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse,
                                                out dateTime, this.bl_modif, this.num_cli, text5, this._vendeur, km, flag3,
                                                num4, this.pompe, this.pompiste, num, list3, list2, list, array,
                                                this._devis_id, this._liste_menu, this.commande_menu, this.divers, num13,
                                                num5, num16, num12, text4, this.cli_fidele, num6, this._kdo_id, flag4,
                                                this._vc_id, this._km, text2, text, num7, text6, out num9, out num10,
                                                out num11, ref num14, list4, this.ref_bon_commande_cli))
                                        {
                                            // On an internal-account sale, a ticket is printed
                                            // only when the automatic ticket setting is on.
                                            if (Class_params._edite_ticket_compte_soc_auto)
                                            {
                                                this.Editer_tiket_note(dateTime, null);
                                            }

                                            // Unlike the paid sale, this route skips
                                            // Verif_ticket_carb and AjoutPointsZotSpot; Ecrire_gm
                                            // and the grid reset still follow a successful save.
                                            this.Ecrire_gm();
                                            this.ResetGrille();
                                        }
                                    }
                                    else
                                    {
                                        // Any change due is passed to CreerVente.
                                        if (this.mode_regl.a_rendre > 0m)
                                        {
                                            num16 = this.mode_regl.a_rendre;
                                        }

                                        // Cheque details are collected before any line is built,
                                        // so abandoning here saves nothing.
                                        foreach (Reglement reglement2 in this.mode_regl.tab_regl)
                                        {
                                            // Each payment of mode 2 opens the cheque detail form.
                                            // Cancelling that form drops the cheque and the sale
                                            // carries on, unless _force_cheque_plus_tard is set;
                                            // in that case the whole sale is abandoned.
                                            if (reglement2.mode == 2)
                                            {
                                                Form_cheque_encaiss form_cheque_encaiss2 =
                                                    new Form_cheque_encaiss(reglement2.montant);
                                                if (form_cheque_encaiss2.ShowDialog() == DialogResult.OK)
                                                {
                                                    // The amount from the cheque form is recorded as the
                                                    // cheque amount.
                                                    list.Add(new Class_cheq_encaiss(form_cheque_encaiss2.nom,
                                                        form_cheque_encaiss2.banq, form_cheque_encaiss2.num_cheq,
                                                        form_cheque_encaiss2.echeance,
                                                        form_cheque_encaiss2.montant, 0, 0,
                                                        form_cheque_encaiss2.echange));
                                                }
                                                else if (Class_params._force_cheque_plus_tard)
                                                {
                                                    MessageBox.Show(
                                                        "Enregistrement de la vente annulée car chèque à échéance non validé !");
                                                    return;
                                                }
                                            }
                                        }

                                        // This branch builds the lines of an ordinary sale paid
                                        // through the simple dialog; num62 is each line's amount
                                        // excluding VAT.
                                        decimal num62 = 0m;
                                        foreach (UltraGridRow ultraGridRow11 in this.vente_ultraGrid.Rows)
                                        {
                                            if (ultraGridRow11.Index < this.vente_ultraGrid.Rows.Count &&
                                                ultraGridRow11.Cells["art_id"].Value != null &&
                                                ultraGridRow11.Cells["art_id"].Value != DBNull.Value)
                                            {
                                                DataRow dataRow3;
                                                if (this.rech.GetType() == typeof(Form_recherche_vetement))
                                                {
                                                    dataRow3 = this.rech.gestion_commercialeDataSet1.article
                                                        .Select("art_id=" + ultraGridRow11.Cells["art_id"].Value.ToString())[0];
                                                }
                                                else
                                                {
                                                    dataRow3 = this.rech.gestion_commercialeDataSet1.rech_article
                                                        .Select("art_id=" + ultraGridRow11.Cells["art_id"].Value.ToString())[0];
                                                }

                                                // Example: Montant 24.00 at a rate of 20 gives 24.00
                                                // / 1.20 = 20.00, and the VAT part passed to the
                                                // line is 4.00.
                                                num62 = Math.Round(
                                                    Convert.ToDecimal(ultraGridRow11.Cells["Montant"].Value) /
                                                    (1m + Convert.ToDecimal(this.rech.gestion_commercialeDataSet1.TVA
                                                        .Select("tva_id=" + $"{dataRow3["art_tva"]}")[0]["tva_taux"]) / 100m),
                                                    2, MidpointRounding.AwayFromZero);
                                                if (Convert.ToDecimal(ultraGridRow11.Cells["Qté"].Value) == 0m &&
                                                    ultraGridRow11.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    ultraGridRow11.Cells["Qté"].Activate();
                                                    this.vente_ultraGrid.Focus();
                                                    this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                                    return;
                                                }

                                                decimal tauxTva = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA
                                                    .Select("tva_id=" + $"{dataRow3["art_tva"]}")[0]["tva_taux"]) / 100m;
                                                Math.Round(Convert.ToDecimal(ultraGridRow11.Cells["PU"].Value) / (1m + tauxTva), 2,
                                                    MidpointRounding.AwayFromZero);
                                                // num63 is the line discount, 0 when the cell is
                                                // empty; a loyalty discount above may have written
                                                // it.
                                                decimal num63 = 0m;
                                                if (ultraGridRow11.Cells["mt_remise"].Value != null &&
                                                    ultraGridRow11.Cells["mt_remise"].Value.ToString().Trim() != "")
                                                {
                                                    num63 = Convert.ToDecimal(ultraGridRow11.Cells["mt_remise"].Value);
                                                }

                                                // A nonzero "imput" replaces the article family on
                                                // the line. The posting account then comes from the
                                                // charge account of the article's own family.
                                                // Without imput, the account passed stays 0.
                                                int num64 = Convert.ToInt32(dataRow3["art_famille"]);
                                                int num65 = 0;
                                                if (ultraGridRow11.Cells["imput"].Value != DBNull.Value &&
                                                    Convert.ToInt32(ultraGridRow11.Cells["imput"].Value) != 0)
                                                {
                                                    num64 = Convert.ToInt32(ultraGridRow11.Cells["imput"].Value);
                                                    num65 = Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                        .Select("fam_id=" + $"{dataRow3["art_famille"]}")[0]["fam_poste_charge"]);
                                                }

                                                int num66 = -1;
                                                try
                                                {
                                                    num66 = Convert.ToInt32(ultraGridRow11.Cells["num_ardp"].Value.ToString());
                                                }
                                                catch (Exception)
                                                {
                                                    num66 = -1;
                                                }

                                                int num67 = Class_params.stock_vente_id;
                                                if (Class_params._multi_stock_vente)
                                                {
                                                    if ((bool)ultraGridRow11.Cells["depot"].Value)
                                                    {
                                                        num67 = 200;
                                                    }
                                                    else if ((bool)ultraGridRow11.Cells["liv"].Value)
                                                    {
                                                        num67 = 300;
                                                    }
                                                    else if ((bool)ultraGridRow11.Cells["livmont"].Value)
                                                    {
                                                        num67 = 400;
                                                    }
                                                }

                                                // text3 is set only here, so it holds the last label
                                                // this loop reached and stays empty on every other
                                                // route.
                                                text3 = ultraGridRow11.Cells["Libelle"].Value.ToString();
                                                Convert.ToDecimal(dataRow3["art_coeff_port"]);
                                                // An empty art_pruht gives a unit cost of 0 here,
                                                // where the other routes convert it directly.
                                                decimal pu = dataRow3["art_pruht"].ToString().Trim() == ""
                                                    ? 0m
                                                    : Convert.ToDecimal(dataRow3["art_pruht"]);
                                                // num64 takes the family slot (imput when set) and
                                                // num65 the account slot.
                                                Class_ligne_vente item4 = new Class_ligne_vente(
                                                    Convert.ToInt32(ultraGridRow11.Cells["art_id"].Value),
                                                    Convert.ToInt32(ultraGridRow11.Cells["ref_id"].Value),
                                                    ultraGridRow11.Cells["Libelle"].Value.ToString(),
                                                    num64,
                                                    Convert.ToDecimal(ultraGridRow11.Cells["Qté"].Value),
                                                    pu,
                                                    num62,
                                                    Convert.ToDecimal(ultraGridRow11.Cells["Montant"].Value) - num62,
                                                    Convert.ToInt32(dataRow3["art_tva"]),
                                                    num63,
                                                    num65,
                                                    num66,
                                                    num67,
                                                    ultraGridRow11.Index,
                                                    classBD,
                                                    dataRow3["art_type"].ToString(),
                                                    Convert.ToDecimal(dataRow3["art_puvttc"]));
                                                if ("vetement" == Class_societe._type_societe &&
                                                    ultraGridRow11.Cells["divers"].Text.Trim() != "")
                                                {
                                                    item4.divers = ultraGridRow11.Cells["divers"].Text.Trim();
                                                }

                                                list3.Add(item4);
                                            }
                                        }

                                        if (Class_vente._vente_vendeur)
                                        {
                                            bool flag11 = false;
                                            if (Class_vente._tout_art)
                                            {
                                                flag11 = true;
                                            }
                                            else
                                            {
                                                foreach (Class_ligne_vente class_ligne_vente4 in list3)
                                                {
                                                    if (class_ligne_vente4 != null && class_ligne_vente4.art_id > 0 &&
                                                        Class_vente.dt_art_challenge.Select("art_art=" +
                                                            $"{class_ligne_vente4.art_id}").Length != 0)
                                                    {
                                                        flag11 = true;
                                                    }
                                                }

                                                if (flag11)
                                                {
                                                    MessageBox.Show(
                                                        "Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                    flag11 = true;
                                                }
                                            }

                                            if (flag11)
                                            {
                                                using (BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur4 =
                                                       new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true))
                                                {
                                                    if (form_vendeur4.ShowDialog() == DialogResult.OK)
                                                    {
                                                        this._vendeur = form_vendeur4._vend_id;
                                                        if (this._vendeur > 0)
                                                        {
                                                            ClassVente._vente_vendeur = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(
                                                            "Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                        return;
                                                    }
                                                }
                                            }
                                        }

                                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                                        if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse,
                                                out dateTime, this.bl_modif, this.num_cli, text5, this._vendeur, km, flag3,
                                                num4, this.pompe, this.pompiste, num, list3, list2, list, array,
                                                this._devis_id, this._liste_menu, this.commande_menu, this.divers, num13,
                                                num5, num16, num12, text4, this.cli_fidele, num6, this._kdo_id, flag4,
                                                this._vc_id, this._km, text2, text, num7, text6, out num9, out num10,
                                                out num11, ref num14, list4, this.ref_bon_commande_cli))
                                        {
                                            // Same post-save sequence as the paid sale on the
                                            // payments form.
                                            this.Verif_ticket_carb();
                                            this.Editer_tiket_note(dateTime, null);
                                            this.Ecrire_gm();
                                            this.AjoutPointsZotSpot(dateTime);
                                            this.ResetGrille();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancelling the simple dialog saves nothing; the cursor goes
                                    // to the trailing row and Verif_cat_melverio runs.
                                    this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    this.Verif_cat_melverio();
                                }

                                // Focus returns to the grid after either answer.
                                this.vente_ultraGrid.Focus();
                            }
                        }
                        else
                        {
                            // With the vendor setting on, a vendor is required before anything
                            // else on this route, and cancelling abandons the sale. The later
                            // challenge-article check can still ask again.
                            if (Class_params._vendeur)
                            {
                                BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur5 =
                                    new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true);
                                if (form_vendeur5.ShowDialog() == DialogResult.OK)
                                {
                                    this._vendeur = form_vendeur5._vend_id;
                                }
                                else
                                {
                                    return;
                                }
                            }

                            // A free delivery note number replaces bl_modif, which CreerVente
                            // receives; cancelling abandons the sale.
                            if (Class_params._num_bl_libre)
                            {
                                BraleZo.GestionCommerciale.caisse.ventes.Form_num_bl form_num_bl =
                                    new BraleZo.GestionCommerciale.caisse.ventes.Form_num_bl();
                                if (form_num_bl.ShowDialog() == DialogResult.OK)
                                {
                                    this.bl_modif = form_num_bl._num_bl;
                                }
                                else
                                {
                                    return;
                                }
                            }

                            // Only an OK result changes km; cancelling keeps the current time and
                            // the sale continues.
                            if (Class_params.date_liv_bl)
                            {
                                using (BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv form_date_liv =
                                       new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv())
                                {
                                    if (form_date_liv.ShowDialog() == DialogResult.OK)
                                    {
                                        km = form_date_liv._date_liv;
                                    }
                                }
                            }

                            // The client's detail code sets the invoicing flags and whether
                            // payments are kept. Codes other than those listed leave the defaults
                            // from earlier in the method.
                            switch (this.cli.cc_detail.ToUpper())
                            {
                                // Code "D" asks for a name and writes it into the client object
                                // and into divers.
                                case "D":
                                    flag3 = true;
                                    this.mode_regl.tab_regl = null;
                                    list2 = null;
                                    this.nom_cli = this.Demander_nom();
                                    this.divers = this.nom_cli;
                                    this.cli.nom = this.nom_cli;
                                    if (Class_societe._type_societe == "pieces detachees")
                                    {
                                        accompagné = true;
                                    }

                                    break;
                                // The code is upper-cased before the switch, so "o" matches too.
                                // Codes O, N and G only drop the payments; the flags keep their
                                // earlier values.
                                case "O":
                                    this.mode_regl.tab_regl = null;
                                    list2 = null;
                                    break;
                                case "N":
                                    this.mode_regl.tab_regl = null;
                                    list2 = null;
                                    break;
                                // Code F drops the payments and sets flag3, but leaves accompagné
                                // as it was.
                                case "F":
                                    this.mode_regl.tab_regl = null;
                                    list2 = null;
                                    flag3 = true;
                                    break;
                                // Code R keeps the payments and sends the sale through the
                                // accompagné branch below.
                                case "R":
                                    accompagné = true;
                                    break;
                                // With immediate invoicing, "V" cancels both flags. This matches
                                // the same rule applied to "V" in the immediate-invoicing block
                                // above.
                                case "V":
                                    flag3 = true;
                                    accompagné = true;
                                    if (Class_params._facturation_immediate)
                                    {
                                        flag3 = false;
                                        accompagné = false;
                                    }

                                    break;
                                case "G":
                                    this.mode_regl.tab_regl = null;
                                    list2 = null;
                                    break;
                            }

                            // flag12 stays true when the sale goes through the payments form. It
                            // is set false only when the simple payment dialog is used, and that
                            // brings up the credit options dialog further down.
                            bool flag12 = true;
                            if (accompagné)
                            {
                                // The full payments form is used only with payments enabled,
                                // single-stock sales, immediate invoicing and a company type other
                                // than station.
                                if (Class_params._reglement && !Class_params._multi_stock_vente &&
                                    Class_params._facturation_immediate && Class_societe._type_societe != "station")
                                {
                                    // Here the payments form receives the client's name and id
                                    // along with the label total, the deposit and the grid.
                                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_reglements form_reglements2 =
                                           new BraleZo.GestionCommerciale.caisse.ventes.Form_reglements(this.cli.nom,
                                               this.cli.cli_id, Convert.ToDecimal(this.total_ultraLabel.Text),
                                               this._accompte, ref this.vente_ultraGrid))
                                    {
                                        form_reglements2.grille_vente = this.vente_ultraGrid;
                                        form_reglements2._mt2 = d;
                                        if (form_reglements2.ShowDialog() == DialogResult.OK)
                                        {
                                            if (!this._tiket)
                                            {
                                                this._tiket = form_reglements2._tiket;
                                            }

                                            if (!this._note_de_prix)
                                            {
                                                this._note_de_prix = form_reglements2._note_de_prix;
                                            }

                                            // Cheques and payments are taken from the form before
                                            // the internal-account test, which may drop the
                                            // payments again.
                                            list = form_reglements2.tab_cheq;
                                            list2 = form_reglements2.tab_regl;
                                            if (form_reglements2._compte_soc > 0)
                                            {
                                                // A charge to an internal account detaches the
                                                // client. Change due is forced to 0 in the call
                                                // below, and nothing is printed on this path.
                                                this.cli = null;
                                                // num68 is overwritten for each line with its cost
                                                // value.
                                                decimal num68 = 0m;
                                                this.mode_regl.tab_regl = null;
                                                list2 = null;
                                                foreach (UltraGridRow dtr in this.vente_ultraGrid.Rows)
                                                {
                                                    if (dtr.Index < this.vente_ultraGrid.Rows.Count &&
                                                        dtr.Cells["art_id"].Value != null &&
                                                        dtr.Cells["art_id"].Value != DBNull.Value)
                                                    {
                                                        DataRow dataRow4;
                                                        if (this.rech.GetType() == typeof(Form_recherche_vetement))
                                                        {
                                                            dataRow4 = this.rech.gestion_commercialeDataSet1.article
                                                                .Select("art_id=" + dtr.Cells["art_id"].Value.ToString())[0];
                                                        }
                                                        else
                                                        {
                                                            dataRow4 = this.rech.gestion_commercialeDataSet1.rech_article
                                                                .Select("art_id=" + dtr.Cells["art_id"].Value.ToString())[0];
                                                        }

                                                        // Unlike the other paths, a zero quantity is
                                                        // rejected here even on rows tagged "comm".
                                                        if (Convert.ToDecimal(dtr.Cells["Qté"].Value) == 0m)
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            dtr.Cells["Qté"].Activate();
                                                            this.vente_ultraGrid.Focus();
                                                            this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                                            return;
                                                        }

                                                        // The cost is rounded to 2 decimals before
                                                        // multiplying; the product itself is not rounded.
                                                        decimal num69 = Math.Round(Convert.ToDecimal(dataRow4["art_pruht"]), 2,
                                                            MidpointRounding.AwayFromZero);
                                                        _ = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA
                                                            .Select("tva_id=" + $"{dataRow4["art_tva"]}")[0]["tva_taux"]) / 100m;
                                                        // Example: quantity 3 at a cost of 1.255, rounded
                                                        // first to 1.26, gives 3.78 here, where rounding
                                                        // after the multiplication, as on the other routes,
                                                        // gives 3.77.
                                                        num68 = Convert.ToDecimal(dtr.Cells["Qté"].Value) * num69;
                                                        decimal num70 = 0m;
                                                        // num71 uses the same charge-else-product account
                                                        // rule, written as one conditional expression.
                                                        int num71 = Class_params.data.gestion_comm1.famille
                                                            .Select("fam_id=" + $"{dataRow4["art_famille"]}")[0]["fam_poste_charge"]
                                                            .ToString().Trim() != ""
                                                            ? Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                                .Select("fam_id=" + $"{dataRow4["art_famille"]}")[0]["fam_poste_charge"])
                                                            : Convert.ToInt32(Class_params.data.gestion_comm1.famille
                                                                .Select("fam_id=" + $"{dataRow4["art_famille"]}")[0]["fam_poste_produit"]);
                                                        int num72 = -1;
                                                        try
                                                        {
                                                            num72 = Convert.ToInt32(dtr.Cells["num_ardp"].Value.ToString());
                                                        }
                                                        catch (Exception)
                                                        {
                                                            num72 = -1;
                                                        }

                                                        int num73 = Class_params.stock_vente_id;
                                                        if (Class_params._multi_stock_vente)
                                                        {
                                                            if ((bool)dtr.Cells["depot"].Value)
                                                            {
                                                                num73 = 200;
                                                            }
                                                            else if ((bool)dtr.Cells["liv"].Value)
                                                            {
                                                                num73 = 300;
                                                            }
                                                            else if ((bool)dtr.Cells["livmont"].Value)
                                                            {
                                                                num73 = 400;
                                                            }
                                                        }

                                                        // These lines pass 0 as VAT and 0 as discount; no
                                                        // charge-account test is made on this route.
                                                        Class_ligne_vente item5 = new Class_ligne_vente(
                                                            Convert.ToInt32(dtr.Cells["art_id"].Value),
                                                            Convert.ToInt32(dtr.Cells["ref_id"].Value),
                                                            dtr.Cells["Libelle"].Value.ToString(),
                                                            form_reglements2._compte_soc,
                                                            Convert.ToDecimal(dtr.Cells["Qté"].Value),
                                                            Convert.ToDecimal(dataRow4["art_pruht"]),
                                                            num68,
                                                            0m,
                                                            Convert.ToInt32(dataRow4["art_tva"]),
                                                            num70,
                                                            num71,
                                                            num72,
                                                            num73,
                                                            dtr.Index,
                                                            classBD,
                                                            dataRow4["art_type"].ToString(),
                                                            Convert.ToDecimal(dataRow4["art_puvttc"]));
                                                        if ("vetement" == Class_societe._type_societe &&
                                                            dtr.Cells["divers"].Text.Trim() != "")
                                                        {
                                                            item5.divers = dtr.Cells["divers"].Text.Trim();
                                                        }

                                                        list3.Add(item5);
                                                    }
                                                }

                                                if (Class_vente._vente_vendeur)
                                                {
                                                    bool flag13 = false;
                                                    if (Class_vente._tout_art)
                                                    {
                                                        flag13 = true;
                                                    }
                                                    else
                                                    {
                                                        foreach (Class_ligne_vente class_ligne_vente5 in list3)
                                                        {
                                                            if (class_ligne_vente5 != null && class_ligne_vente5.art_id > 0 &&
                                                                Class_vente.dt_art_challenge.Select("art_art=" +
                                                                    $"{class_ligne_vente5.art_id}").Length != 0)
                                                            {
                                                                flag13 = true;
                                                            }
                                                        }

                                                        if (flag13)
                                                        {
                                                            MessageBox.Show(
                                                                "Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                            flag13 = true;
                                                        }
                                                    }

                                                    if (flag13)
                                                    {
                                                        using (BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur6 =
                                                               new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true))
                                                        {
                                                            if (form_vendeur6.ShowDialog() == DialogResult.OK)
                                                            {
                                                                this._vendeur = form_vendeur6._vend_id;
                                                                if (this._vendeur > 0)
                                                                {
                                                                    ClassVente._vente_vendeur = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                MessageBox.Show(
                                                                    "Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }

                                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                                if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse,
                                                        out dateTime, this.bl_modif, this.num_cli, text5, this._vendeur, km,
                                                        flag3, num4, this.pompe, this.pompiste, num, list3, list2, list, array,
                                                        this._devis_id, this._liste_menu, this.commande_menu, this.divers,
                                                        num13, num5, 0m, num12, text4, this.cli_fidele, num6, this._kdo_id,
                                                        flag4, this._vc_id, this._km, text2, text, num7, text6, out num9,
                                                        out num10, out num11, ref num14, list4, this.ref_bon_commande_cli))
                                                {
                                                    this.ResetGrille();
                                                    // The return skips the code after the try, so the
                                                    // form does not close here even for a reservation or
                                                    // a quote.
                                                    return;
                                                }
                                            }
                                        }
                                        else if (MessageBox.Show(
                                                     "Voulez vous valider la vente sans enregistrer de règlement ?",
                                                     "PAS DE REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // This runs when the user agrees to save without
                                            // payment after cancelling the payments form;
                                            // answering No abandons the sale.
                                            this.mode_regl.tab_regl = null;
                                            list2 = null;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // flag12 false makes the credit options dialog appear after
                                    // this simple payment dialog.
                                    flag12 = false;
                                    this.mode_regl.tab_regl = new List<Reglement>();
                                    this.mode_regl.a_rendre = 0m;
                                    this.mode_regl.a_regler = Convert.ToDecimal(this.total_ultraLabel.Text);
                                    this.mode_regl.grille_vente = this.vente_ultraGrid;
                                    if (this.mode_regl.ShowDialog() == DialogResult.OK)
                                    {
                                        // text, list2 and the loyalty details come from the
                                        // dialog; the loyalty fields are copied whatever their
                                        // values.
                                        text = this.mode_regl._carte_station_code;
                                        _ = this.mode_regl._carte_station_valeur;
                                        list2 = this.mode_regl.tab_regl;
                                        this.cli_fidele = this.mode_regl._client_fidele;
                                        this.pts_fidel_avant = this.mode_regl._pts_cli_fidel_depart;
                                        this.cli_fidel_nom = this.mode_regl._cli_fidel_nom;
                                        this.pt_fidel_retires = this.mode_regl._pts_cli_fidel_retires;
                                        if (!this._tiket)
                                        {
                                            this._tiket = this.mode_regl._tiket;
                                        }

                                        if (!this._note_de_prix)
                                        {
                                            this._note_de_prix = this.mode_regl._note_de_prix;
                                        }

                                        // As on the cash route, each mode-2 payment opens the
                                        // cheque detail form, and a cancelled form stops the sale
                                        // only when _force_cheque_plus_tard is set.
                                        foreach (Reglement reglement3 in this.mode_regl.tab_regl)
                                        {
                                            if (reglement3.mode == 2)
                                            {
                                                Form_cheque_encaiss form_cheque_encaiss3 = new Form_cheque_encaiss(reglement3.montant);
                                                if (form_cheque_encaiss3.ShowDialog() == DialogResult.OK)
                                                {
                                                    list.Add(new Class_cheq_encaiss(form_cheque_encaiss3.nom, form_cheque_encaiss3.banq, form_cheque_encaiss3.num_cheq, form_cheque_encaiss3.echeance, form_cheque_encaiss3.montant, 0, 0, form_cheque_encaiss3.echange));
                                                }
                                                else if (Class_params._force_cheque_plus_tard)
                                                {
                                                    MessageBox.Show("Enregistrement de la vente annulée car chèque à échéance non validé !");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Cancelling the simple dialog drops the payments, but the
                                        // sale still goes on to the credit options.
                                        this.mode_regl.tab_regl = null;
                                        list2 = null;
                                    }
                                }
                            }

                            // Short-circuit: the credit options dialog is shown only when the sale
                            // is not both "accompagné" and handled by the payments form. When the
                            // dialog is skipped, option_credit's fields are read as they currently
                            // stand.
                            if ((accompagné && flag12) || option_credit.ShowDialog() == DialogResult.OK)
                            {
                                // These fields are taken from option_credit even when the dialog
                                // was skipped, so they replace whatever the form held.
                                this.cli_fidele = option_credit._client_fidele;
                                this.pts_fidel_avant = option_credit._pts_fidel_depart;
                                this.cli_fidel_nom = option_credit._cli_fidel_nom;
                                this.pt_fidel_retires = option_credit._pts_fidel_retires;
                                // Option "F" turns flag3 on but never turns it off.
                                if (!flag3 && option_credit._option == "F")
                                {
                                    flag3 = true;
                                }
                                // For credit sales that print copies, a configured ticket port or
                                // USB printer name selects the ticket; otherwise a price note is
                                // produced. Option "E" skips this.
                                if (Class_params.nb_tiket_credit > 0 && option_credit._option != "E")
                                {
                                    if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                                    {
                                        this._tiket = true;
                                    }
                                    else
                                    {
                                        this._note_de_prix = true;
                                    }
                                }
                                // num74 is each line's amount excluding VAT.
                                decimal num74 = 0m;
                                foreach (UltraGridRow ultraGridRow12 in this.vente_ultraGrid.Rows)
                                {
                                    if (ultraGridRow12.Index < this.vente_ultraGrid.Rows.Count && ultraGridRow12.Cells["art_id"].Value != null && ultraGridRow12.Cells["art_id"].Value != DBNull.Value)
                                    {
                                        DataRow dataRow5;
                                        if (this.rech.GetType() == typeof(Form_recherche_vetement))
                                        {
                                            dataRow5 = this.rech.gestion_commercialeDataSet1.article.Select("art_id=" + ultraGridRow12.Cells["art_id"].Value.ToString())[0];
                                        }
                                        else
                                        {
                                            dataRow5 = this.rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + ultraGridRow12.Cells["art_id"].Value.ToString())[0];
                                        }
                                        // Example: Montant 36.00 at a rate of 20 gives 30.00;
                                        // under exemption the next step keeps 36.00 instead.
                                        num74 = Math.Round(Convert.ToDecimal(ultraGridRow12.Cells["Montant"].Value) / (decimal.One + Convert.ToDecimal(this.rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + dataRow5["art_tva"].ToString())[0]["tva_taux"]) / 100m), 2, MidpointRounding.AwayFromZero);
                                        if (this.ExoTVAultracheck.Checked)
                                        {
                                            num74 = Convert.ToDecimal(ultraGridRow12.Cells["Montant"].Value);
                                        }
                                        if (Convert.ToDecimal(ultraGridRow12.Cells["Qté"].Value) == 0m && ultraGridRow12.Tag != "comm")
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                            ultraGridRow12.Cells["Qté"].Activate();
                                            this.vente_ultraGrid.Focus();
                                            this.vente_ultraGrid.PerformAction(UltraGridAction.PrevCell);
                                            return;
                                        }
                                        // num75 is the rate as a fraction, set to 0 under
                                        // exemption.
                                        decimal num75 = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA.Select("tva_id=" + dataRow5["art_tva"].ToString())[0]["tva_taux"]) / 100m;
                                        if (this.ExoTVAultracheck.Checked)
                                        {
                                            num75 = 0m;
                                        }
                                        Math.Round(Convert.ToDecimal(ultraGridRow12.Cells["PU"].Value) / (decimal.One + num75), 2, MidpointRounding.AwayFromZero);
                                        // num76 is the line discount, 0 when the cell is empty.
                                        decimal num76 = 0m;
                                        if (ultraGridRow12.Cells["mt_remise"].Value != null && ultraGridRow12.Cells["mt_remise"].Value.ToString().Trim() != "")
                                        {
                                            num76 = Convert.ToDecimal(ultraGridRow12.Cells["mt_remise"].Value);
                                        }
                                        int num77 = 0;
                                        // A DBNull value prints as an empty string, so it gives 0
                                        // just like null or blank.
                                        if (ultraGridRow12.Cells["imput"].Value != null && ultraGridRow12.Cells["imput"].Value.ToString().Trim() != "")
                                        {
                                            num77 = Convert.ToInt32(ultraGridRow12.Cells["imput"].Value);
                                        }
                                        int num78 = -1;
                                        try
                                        {
                                            num78 = Convert.ToInt32(ultraGridRow12.Cells["num_ardp"].Value.ToString());
                                        }
                                        catch (Exception)
                                        {
                                            num78 = -1;
                                        }
                                        int num79 = Class_params.stock_vente_id;
                                        if (Class_params._multi_stock_vente)
                                        {
                                            if ((bool)ultraGridRow12.Cells["depot"].Value)
                                            {
                                                num79 = 200;
                                            }
                                            else if ((bool)ultraGridRow12.Cells["liv"].Value)
                                            {
                                                num79 = 300;
                                            }
                                            else if ((bool)ultraGridRow12.Cells["livmont"].Value)
                                            {
                                                num79 = 400;
                                            }
                                        }
                                        int num80;
                                        // This path passes the row's stk_id (0 when empty) in the
                                        // argument where the other paths pass the grid row Index.
                                        if (ultraGridRow12.Cells["stk_id"].Value != null && ultraGridRow12.Cells["stk_id"].Value != DBNull.Value)
                                        {
                                            num80 = Convert.ToInt32(ultraGridRow12.Cells["stk_id"].Value);
                                        }
                                        else
                                        {
                                            num80 = 0;
                                        }
                                        // Line values: the article's family, the cost art_pruht,
                                        // num74 excluding VAT, Montant minus num74 as VAT,
                                        // discount num76, imput num77, num_ardp, stock and stk_id.
                                        Class_ligne_vente item6 = new Class_ligne_vente(Convert.ToInt32(ultraGridRow12.Cells["art_id"].Value), Convert.ToInt32(ultraGridRow12.Cells["ref_id"].Value), ultraGridRow12.Cells["Libelle"].Value.ToString(), Convert.ToInt32(dataRow5["art_famille"]), Convert.ToDecimal(ultraGridRow12.Cells["Qté"].Value), Convert.ToDecimal(dataRow5["art_pruht"]), num74, Convert.ToDecimal(ultraGridRow12.Cells["Montant"].Value) - num74, Convert.ToInt32(dataRow5["art_tva"]), num76, num77, num78, num79, num80, classBD, dataRow5["art_type"].ToString(), Convert.ToDecimal(dataRow5["art_puvttc"]));
                                        // Under exemption the line is rebuilt with VAT 0 and VAT
                                        // id 0; num74 already equals Montant.
                                        if (this.ExoTVAultracheck.Checked)
                                        {
                                            item6 = new Class_ligne_vente(Convert.ToInt32(ultraGridRow12.Cells["art_id"].Value), Convert.ToInt32(ultraGridRow12.Cells["ref_id"].Value), ultraGridRow12.Cells["Libelle"].Value.ToString(), Convert.ToInt32(dataRow5["art_famille"]), Convert.ToDecimal(ultraGridRow12.Cells["Qté"].Value), Convert.ToDecimal(dataRow5["art_pruht"]), num74, 0m, 0, num76, num77, num78, num79, num80, classBD, dataRow5["art_type"].ToString(), Convert.ToDecimal(dataRow5["art_puvttc"]));
                                        }
                                        if ("vetement" == Class_societe._type_societe && ultraGridRow12.Cells["divers"].Text.Trim() != "")
                                        {
                                            item6.divers = ultraGridRow12.Cells["divers"].Text.Trim();
                                        }
                                        list3.Add(item6);
                                    }
                                }
                                // Same vendor requirement as on the other routes, checked against
                                // these lines.
                                if (Class_vente._vente_vendeur)
                                {
                                    bool flag14 = false;
                                    if (Class_vente._tout_art)
                                    {
                                        flag14 = true;
                                    }
                                    else
                                    {
                                        foreach (Class_ligne_vente ligne in list3)
                                        {
                                            if (ligne != null && ligne.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + ligne.art_id.ToString()).Length != 0)
                                            {
                                                flag14 = true;
                                            }
                                        }
                                        if (flag14)
                                        {
                                            MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                            flag14 = true;
                                        }
                                    }
                                    if (flag14)
                                    {
                                        using (BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur7 = new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur(true))
                                        {
                                            if (form_vendeur7.ShowDialog() == DialogResult.OK)
                                            {
                                                this._vendeur = form_vendeur7._vend_id;
                                                if (this._vendeur > 0)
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
                                // As on the other routes, the static stock id goes back to the
                                // default sales stock right before the save.
                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                // On this route the change due is passed as 0.
                                if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse, out dateTime, this.bl_modif, this.num_cli, text5, this._vendeur, km, flag3, num4, this.pompe, this.pompiste, num, list3, list2, list, array, this._devis_id, this._liste_menu, this.commande_menu, this.divers, num13, num5, 0m, num12, text4, this.cli_fidele, num6, this._kdo_id, flag4, this._vc_id, this._km, text2, text, num7, text6, out num9, out num10, out num11, ref num14, list4, this.ref_bon_commande_cli))
                                {
                                    // flag is never set in this method, so the ticket/note is
                                    // always printed here.
                                    if (!flag)
                                    {
                                        this.Editer_tiket_note(dateTime, null);
                                    }
                                    // Ecrire_gm and AjoutPointsZotSpot run after printing, and the
                                    // grid is cleared last.
                                    this.Ecrire_gm();
                                    this.AjoutPointsZotSpot(dateTime);
                                    this.ResetGrille();
                                }
                            }
                            else
                            {
                                // Cancelling the credit options saves nothing and puts the cursor
                                // on the trailing row.
                                this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                            }
                            // Focus returns to the grid after either answer.
                            this.vente_ultraGrid.Focus();
                        }
                    }
                    else
                    {
                        // A false fuel control leaves after this message, before any line is
                        // built.
                        MessageBox.Show("Opération annulée !");
                    }
                }
            }
            catch (Exception ex)
            {
                // The first argument starts with the label in text3, followed by the full
                // exception text. The second joins the current company name and the number 603
                // with a space.
                ClassErreur.Erreur(text3 + "\n" + ex.ToString(), string.Concat(Class_societe._nom_courant, " ", 603));
            }
            finally
            {
                ClassVente._vente_vendeur = false;
            }

            // Reached only when the try ends without an early return. A sale opened from a
            // reservation or a quote closes the form.
            if (this._res_id > 0 || this._devis_id > 0)
            {
                this.Close();
            }
        }
    }
}
