/*
 * Validates the sale typed into the grid, records it through ClassVente.CreerVente, then prints,
 * books and clears the grid. FinVenteNorme first runs a row of guards and confirmations, each of
 * which can end the method before anything is saved. It then branches: quotes and purchase orders
 * go to their own save methods; otherwise, once Controle_fod_carb_bleu passes, a cash sale is paid
 * through Form_reglements or the shared mode_regl dialog, and a credit sale goes through the
 * client's cc_detail code and option_credit. Each payment branch turns grid rows into
 * Class_ligne_vente objects and may ask for a seller before calling CreerVente. Form fields such
 * as _tiket, _note_de_prix, cli_fidele and _vendeur are read and changed along the way, and the
 * finally block clears ClassVente._vente_vendeur whichever way the method ends.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabbedMdi;

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.societe_parametres;
using System.Data.Entity;
using BraleZo.GestionCommerciale.caisse.menu;
using BraleZo.Outils;
using BraleZo.GestionCommerciale.caisse.ventes;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

#endregion

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Saisir une vente
        /// </summary>
        private void FinVenteNorme()
        {
            // A true result from CadeauClientFamille stops the whole validation here, before any
            // setting or dialog below is touched.
            if (CadeauClientFamille()) return;

            // When the company's legal name, upper-cased, contains one particular string,
            // ClassVente is told to grant loyalty points on sales that carry no discount. The flag
            // is only ever set to true here and is never reset in this method.
            if (Class_societe._raison_sociale.ToUpper().Contains("DRAVAZA"))
                ClassVente.pts_fidel_sur_vente_non_remise = true;

            // Use-by dates and degraded mode cannot be combined. The sale is refused unless
            // ne_pas_demander_date_peremption has switched the use-by handling off for this form.
            if (Class_params.dateLimite && Class_params._degrade && !ne_pas_demander_date_peremption)
            {
                MessageBox.Show("Le Fonctionnement avec les DLUO n'est pas encore permis en mode dégradé, transferts non prévus...\nValidation de la vente annulée !");
                return;
            }
            // The seller flag is cleared at the start so that a value left over from an earlier
            // sale cannot reach CreerVente. The finally block clears it again on the way out.
            ClassVente._vente_vendeur = false;
            // Default stock for the whole sale. It can be replaced below by the stock picked in
            // stockComboBox1, and it is the value passed as the stock argument to every CreerVente
            // call.
            int stock = Class_params.stock_vente_id;
            bool tickNote = false;
            bool compta = false;
            // Offers are recalculated before any total is read, because total_ultraLabel and the
            // grid's Montant cells are used from here on.
            if (_calc)
                Calcul_offre();

            // Exemption has to be confirmed, since it changes how every line is valued later: HT
            // equals the displayed amount and the TVA is zero.
            if (ExoTVAultracheck.Checked)
                if (MessageBox.Show("Cette vente sera entièrement exonérée de TVA avec les prix HT indiqués dans le tableau !\nÊtes vous sûr(e) de votre choix ?", "EXONERATION TVA", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

            // The same combo box has two meanings. With vente_choix_agence on it selects an
            // agency, stored in ClassVente.numAgence, which is reset to 0 first so a previous
            // sale's agency is not reused. Otherwise it selects a stock that replaces the local
            // stock variable.
            if (FormParamsDivers.vente_choix_agence)
            {
                ClassVente.numAgence = 0;
                if (stockComboBox1.Visible && stockComboBox1.SelectedItem != null)
                {
                    if (MessageBox.Show("Vous avez choisi une agence particulière pour cette vente : " + stockComboBox1.Text + "\nÊtes vous sûr(e) de votre choix ?", "CHOIX AGENCE PARTICULIERE", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    // SelectedValue is converted to an int, so the combo box's value member must
                    // be numeric.
                    ClassVente.numAgence = Convert.ToInt32(stockComboBox1.SelectedValue);
                }
            }
            else if (stockComboBox1.Visible && stockComboBox1.SelectedItem != null)
            {
                if (MessageBox.Show("Vous avez choisi comme stock particulier pour cette vente : " + stockComboBox1.Text + "\nÊtes vous sûr(e) de votre choix ?", "CHOIX STOCK PARTICULIER", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                stock = Convert.ToInt32(stockComboBox1.SelectedValue);
            }

            // Every row that has an article but an empty DLUO cell raises the warning, and one
            // such row is enough. The dialog defaults to No (Button2), so pressing Enter cancels
            // the validation.
            if (Class_params.dateLimite && !ne_pas_demander_date_peremption)
            {
                bool pbDatePerem = false;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Text.Trim().Length > 0 && row.Cells["DLUO"].Text.Trim().Length == 0)
                        pbDatePerem = true;
                }
                if (pbDatePerem)
                    if (MessageBox.Show("Des lignes de ventes n'ont pas de DLUO malgrè l'option activée !!\nVous devriez corriger cela sans quoi votre gestion par date limite risque d'être faussée !\nÊtes vous sûr(e) de vouloir valider cette vente quand même ?", "Problème de date limite absente", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
            }

            // Sums the Montant of every article row whose family is not found in dt_fam_exclu. For
            // example, with rows of 10.00 in family 3 and 5.00 in family 7, and only family 7
            // listed, the sum is 10.00. The loop only runs when the table has rows; otherwise the
            // value stays 0.
            decimal _mt2_famille_exlclue = 0;
            if (dt_fam_exclu.Rows.Count > 0)
            {
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Value != null)
                        if (row.Cells["art_id"].Value != DBNull.Value)
                            if (dt_fam_exclu.Select("fe2t_famille=" + row.Cells["art_famille"].Text).Length == 0)
                                _mt2_famille_exlclue += Convert.ToDecimal(row.Cells["Montant"].Value);
                }
            }
            // The sum is handed to the shared payment dialog now, and to Form_reglements later
            // through its own _mt2, before either dialog is shown.
            mode_regl._mt2 = _mt2_famille_exlclue;

            // These locals are filled by the dialogs below and all end up as CreerVente arguments.
            // When left at their defaults, an empty string or zero is sent for them.
            DateTime date = DateTime.Now;
            string ticket_tagtam = "";
            string carte_station_code = "";
            string remarque = "";
            int compte_soc = 0;
            string trace = "";
            int num_retour = 0;

            // Regroupe_cat_melverio can cancel the whole sale before any payment dialog.
            if (!Regroupe_cat_melverio()) return;

            // facturer asks CreerVente to invoice the sale. net receives the discount rate entered
            // in FormEscompte, and that rate is what is passed as the net argument.
            bool facturer = false;
            decimal net = 0;
            string nom_client = "";
            // nom_client is taken once from the client chosen before validation. Later changes to
            // cli.nom, such as in the cc_detail "D" case, do not change it.
            if (cli != null)
                nom_client = cli.nom + " " + cli.prenom;
            // The cash-discount dialog is only offered when escompte is on and the program is not
            // in caisse mode. Cancelling it leaves the rate at 0.
            if (Class_params.escompte && !Class_params.caisse)
            {
                FormEscompte f = new FormEscompte();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    net = f.tauxEscompte;
                }
            }
            // The displayed total is parsed once here as the TTC total sent to CreerVente. Many
            // branches below read total_ultraLabel.Text again, after the loyalty discount may have
            // changed the grid amounts.
            decimal _total_ttc = Convert.ToDecimal(total_ultraLabel.Text);

            int ticket_restau = 0;
            bool ticket_annule = false;
            long num_commande = 0;
            string _username_vendeur = "";

            // One ClassBD built from the current connection settings serves the sub-caisse query
            // below and is also passed into every Class_ligne_vente.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            int num_fac_meuble = 0;
            int num_note = 0;
            long num_vente = 0;

            // The sub-caisse control flag is looked up in two cases. The first is when a
            // sub-caisse is open and the user's level is above _niv_max_pas_modif_caisse. The
            // second is when _bloque_saisie_apres_controle is set and the user's level is above
            // it. A threshold of 0 turns its case off.
            if ((sous_caisse > 0 && Class_params._niv_max_pas_modif_caisse > 0 && Class_params._niv_max_pas_modif_caisse < Class_user._niveau)
                || (Class_params._bloque_saisie_apres_controle > 0 && Class_user._niveau > Class_params._bloque_saisie_apres_controle))
            {
                bd.Cmd.CommandText = "select sc_controle from sous_caisse where sc_caisse=@caisso and sc_id=@scaisso";
                bd.AjouterParam("@caisso", caisse);
                bd.AjouterParam("@scaisso", sous_caisse);
                DataTable dt_controle = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_controle);
                // The sale is refused only when sc_controle, trimmed and upper-cased, is exactly
                // "O". A missing row or an empty value lets it through.
                if (dt_controle.Rows.Count > 0 && dt_controle.Rows[0]["sc_controle"].ToString().Trim().Length > 0 && dt_controle.Rows[0]["sc_controle"].ToString().Trim().ToUpper() == "O")
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de vente une fois la sous caisse controlée !");
                    return;
                }
            }

            // A sale holding menus needs a menu order from Form_commande_menu first. Its print
            // choice replaces _tiket here, before the ticket rules below can force it back to
            // true. Cancelling the dialog cancels the sale.
            if (_liste_menu != null && _liste_menu.Count > 0)
            {
                Form_commande_menu fm = new Form_commande_menu();
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    commande_menu = fm._commande_menu;
                    _tiket = fm.imprim;
                }
                else
                    return;
            }

            int pts_retires = 0;
            // The grid has to end with an empty row. If its last row carries an article, which can
            // happen after an edit, the sale is refused so the user can add one.
            if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value)
            {
                MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                return;
            }
            string[] tab_comm = null;
            // Pending cell edits are committed before the checks and the loops below read the
            // cells; without this the value being typed would be missed.
            vente_ultraGrid.UpdateData();
            // Verifier_unicite_art and Verifier_cli both run before anything is written. Either
            // one failing ends the method without saving.
            if (!Verifier_unicite_art())
            {
                MessageBox.Show("Vente annulée !");
                return;
            }
            if (!Verifier_cli())
                return;
            if (Class_params.carteGEKO)
                MessageBox.Show("N'OUBLIEZ PAS DE DEMANDER LA CARTE GEKO !");
            // Ticket printing is forced by these rules in turn. Automatic ticket mode always
            // prints. A loyalty client prints unless ne_pas_imprimer_ticket_client_fidel is set.
            // With vente_tacos on and a particular string in the petroleum company name, a total
            // of 40 or more prints.
            if (Class_params._tiket_auto)
                _tiket = true;
            if (cli_fidele != 0)
            {
                _tiket = true;
                if (FormParamsDivers.ne_pas_imprimer_ticket_client_fidel)
                    _tiket = false;
            }
            if (FormParamsDivers.vente_tacos && Class_societe._petrolier.ToUpper().Contains("LANVOFEN") && total_ultraLabel.Text.Trim().Length > 0 && Convert.ToDecimal(total_ultraLabel.Text) >= 40)
                _tiket = true;

            // Lists filled by the branches below and passed to CreerVente. registre is filled by
            // Controle_fod_carb_bleu, the others by the payment dialogs and the row loops.
            List<Class_cheq_encaiss> cheques = new List<Class_cheq_encaiss>();
            List<Reglement> reglements = new List<Reglement>();
            List<Class_ligne_vente> lignes = new List<Class_ligne_vente>();
            List<Registre_carburant> registre = new List<Registre_carburant>();
            bool reglement_immediat = false;
            int stk_id = 0;
            try
            {
                // This return and the ones below stay inside try, so the finally block still
                // resets the seller flag. They also skip the dispose_ce_menu check at the end.
                if (menu_bon_commande)
                {
                    EnregistrerBonCommande();
                    return;
                }
                // Quotes and purchase orders are saved by their own methods and then fall through
                // to the dispose check; none of the payment handling below runs for them.
                if (_devis)
                {
                    Enregistrer_devis();
                }
                else if (_bonCommande)
                {
                    EnregistrerBonCommande();
                }
                else
                {
                    date = DateTime.Now;
                    DateTime date_liv = DateTime.Now;
                    // With immediate invoicing both flags start true. A client, or a credit client
                    // found by Client_credit, keeps them unless Vendeur() succeeds and the
                    // client's cc_detail is "V". With no client, users whose level is at or above
                    // _niveau_echap leave the method.
                    if (Class_params._facturation_immediate)
                    {
                        facturer = true;
                        reglement_immediat = true;
                        if (cli != null || Client_credit())
                        {
                            if (Vendeur())
                            {
                                facturer = true;
                                reglement_immediat = true;
                                if (cli.cc_detail == "V")
                                {
                                    facturer = false;
                                    reglement_immediat = false;
                                }
                            }
                        }
                        else if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap)
                            return;
                        // The invoice comments entered here go to CreerVente as tab_comm;
                        // cancelling the dialog leaves tab_comm null.
                        using (Form_commentaires_fac fc = new Form_commentaires_fac())
                        {
                            if (fc.ShowDialog() == DialogResult.OK)
                                tab_comm = fc._tab_comm;
                        }
                    }
                    // Controle_fod_carb_bleu fills registre and decides whether the sale may go
                    // on. When it returns false, only the "Opération annulée" message is shown and
                    // nothing is saved.
                    if (Controle_fod_carb_bleu(ref registre))
                    {
                        // comptant selects the cash path, which takes payment now through one of
                        // two dialogs; otherwise the credit path below runs and uses the client's
                        // cc_detail.
                        if (comptant)
                        {
                            decimal a_rendre = 0;
                            // Form_reglements is used when the _reglement option is on and classic
                            // multi-payment is off. The client name "" and id 0 are passed because
                            // this cash path is not tied to a client.
                            if (Class_params._reglement && !Class_params.multi_regl_classique)
                            {
                                using (Form_reglements regl = new Form_reglements("", 0, Convert.ToDecimal(total_ultraLabel.Text), _accompte, ref vente_ultraGrid))
                                {
                                    regl.grille_vente = vente_ultraGrid;
                                    regl._mt2 = _mt2_famille_exlclue;
                                    if (regl.ShowDialog() == DialogResult.OK)
                                    {
                                        // Ticket and price-note flags are only switched on by the
                                        // dialog, never off, so a ticket forced above stays
                                        // forced.
                                        if (!_tiket)
                                            _tiket = regl._tiket;
                                        if (!_note_de_prix)
                                            _note_de_prix = regl._note_de_prix;
                                        carte_station_code = regl._carte_station_code;
                                        // A loyalty discount in currency is spread over the grid
                                        // rows by writing mt_remise and lowering Montant, either
                                        // over the rows of the listed discount families or over
                                        // every article row.
                                        if (regl._remise_fidele > 0)
                                        {
                                            estRemise = true;
                                            pts_retires = regl._pts_cli_fidel_retires;
                                            if (Class_params._dt_familles_remise_fidel.Rows.Count > 0)
                                            {
                                                // Only rows of the listed families make up the base.
                                                // For two family rows of 10.00 each and a 1.00
                                                // discount, the base is 20.00 and the target 19.00.
                                                decimal montant_familles = 0;
                                                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                                {
                                                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && Class_params._dt_familles_remise_fidel.Select("fr_famille=" + row.Cells["art_famille"].Text).Length != 0)
                                                        montant_familles += Convert.ToDecimal(row.Cells["Montant"].Value);
                                                }
                                                decimal montant_cible = montant_familles - regl._remise_fidele;
                                                decimal montant_remise = 0;
                                                // The rate is kept to 4 decimals before use. In the
                                                // example, 1.00 / 20.00 × 100 gives 5.0000, so each
                                                // 10.00 row gets a 0.50 discount and becomes 9.50,
                                                // giving 19.00 with no gap left.
                                                decimal taux = Math.Round(regl._remise_fidele / montant_familles * 100, 4, MidpointRounding.AwayFromZero);
                                                int nb_lignes = 0;
                                                _comm_remise = false;
                                                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                                {
                                                    if (row.Cells["art_id"].Value != null && Class_params._dt_familles_remise_fidel.Select("fr_famille=" + row.Cells["art_famille"].Text).Length != 0)
                                                    {
                                                        nb_lignes++;
                                                        decimal montant = Convert.ToDecimal(row.Cells["Montant"].Value);
                                                        decimal remise = Math.Round(taux * montant / 100, 2, MidpointRounding.AwayFromZero);
                                                        row.Cells["mt_remise"].Value = remise;
                                                        row.Cells["Montant"].Value = montant - remise;
                                                        montant_remise += montant - remise;
                                                    }
                                                }
                                                // ecart is the rounding gap between the target and
                                                // the sum of the discounted rows. An equal share of
                                                // it, rounded to 2 decimals, is taken off each
                                                // family row's discount and added back to its
                                                // amount, for as long as the gap is not zero.
                                                decimal ecart = montant_cible - montant_remise;
                                                if (ecart != 0)
                                                {
                                                    decimal correction = Math.Round(ecart / nb_lignes, 2, MidpointRounding.AwayFromZero);
                                                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                                    {
                                                        if (row.Cells["art_id"].Value != null && ecart != 0 && Class_params._dt_familles_remise_fidel.Select("fr_famille=" + row.Cells["art_famille"].Text).Length != 0)
                                                        {
                                                            ecart -= correction;
                                                            row.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(row.Cells["mt_remise"].Value) - correction, 2, MidpointRounding.AwayFromZero);
                                                            row.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) + correction, 2, MidpointRounding.AwayFromZero);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without a family list the whole displayed total is
                                                // the base. For a total of 100.00, a 10.00 discount
                                                // and rows of 33.33, 33.33 and 33.34, the rate is
                                                // 10.0000 and the rows become 30.00, 30.00 and
                                                // 30.01, which sum to 90.01.
                                                decimal montant_cible = Convert.ToDecimal(total_ultraLabel.Text) - regl._remise_fidele;
                                                decimal montant_remise = 0;
                                                decimal taux = Math.Round(regl._remise_fidele / Convert.ToDecimal(total_ultraLabel.Text) * 100, 4, MidpointRounding.AwayFromZero);
                                                int nb_lignes = 0;
                                                _comm_remise = false;
                                                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                                {
                                                    if (row.Cells["art_id"].Value != null)
                                                    {
                                                        nb_lignes++;
                                                        decimal montant = Convert.ToDecimal(row.Cells["Montant"].Value);
                                                        decimal remise = Math.Round(taux * montant / 100, 2, MidpointRounding.AwayFromZero);
                                                        row.Cells["mt_remise"].Value = remise;
                                                        row.Cells["Montant"].Value = montant - remise;
                                                        montant_remise += montant - remise;
                                                    }
                                                }
                                                // In the example the gap is 90.00 − 90.01 = −0.01,
                                                // and −0.01 / 3 rounds to a share of 0.00. When the
                                                // row whose index is nb_lignes − 1 is reached, its
                                                // share becomes the whole remaining gap, so that row
                                                // ends at 30.00 with a 3.34 discount. This relies on
                                                // article rows being the first rows of the grid.
                                                decimal ecart = montant_cible - montant_remise;
                                                if (ecart != 0)
                                                {
                                                    decimal correction = Math.Round(ecart / nb_lignes, 2, MidpointRounding.AwayFromZero);
                                                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                                    {
                                                        if (row.Cells["art_id"].Value != null && ecart != 0)
                                                        {
                                                            if (row.Index == nb_lignes - 1 && ecart != 0)
                                                                correction = ecart;
                                                            ecart -= correction;
                                                            row.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(row.Cells["mt_remise"].Value) - correction, 2, MidpointRounding.AwayFromZero);
                                                            row.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) + correction, 2, MidpointRounding.AwayFromZero);
                                                        }
                                                    }
                                                }
                                            }
                                            // The remark marks the sale as discounted by loyalty
                                            // points. _comm_remise is false while the rows are
                                            // being changed and true once they are done.
                                            remarque = "REMISE CLIENT FIDELE POINTS";
                                            _comm_remise = true;
                                        }
                                        // Loyalty client details from the dialog replace the
                                        // form's fields. They feed CreerVente and the later ticket
                                        // rule that depends on cli_fidele.
                                        if (regl._client_fidele > 0)
                                        {
                                            cli_fidele = regl._client_fidele;
                                            cli_fidel_nom = regl._cli_fidel_nom;
                                            pts_fidel_avant = regl._pts_cli_fidel_depart;
                                            pts_retires = regl._pts_cli_fidel_retires;
                                        }
                                        // A gift chosen in the payment dialog forces a ticket.
                                        if (regl._kdo_id != 0)
                                        {
                                            _kdo_id = regl._kdo_id;
                                            _tiket = true;
                                        }
                                        // The gift remark is appended to any loyalty remark, and
                                        // the result is cut to 50 characters.
                                        if (regl._remarque_kdo.Trim() != "")
                                        {
                                            remarque += regl._remarque_kdo.Trim();
                                            if (remarque.Length > 50)
                                                remarque = remarque.Substring(0, 50);
                                        }
                                        // Cheques and payments come from Form_reglements. The
                                        // ticket, price-note and invoice flags are then also read
                                        // from the shared mode_regl form, which is not shown in
                                        // this path.
                                        cheques = regl.tab_cheq;
                                        reglements = regl.tab_regl;
                                        if (!_tiket)
                                            _tiket = mode_regl._tiket;
                                        if (!_note_de_prix)
                                            _note_de_prix = mode_regl._note_de_prix;
                                        compta = mode_regl._facture;
                                        // Payment on a company account turns the sale into an
                                        // internal one: num_cli is zeroed, the payment list is
                                        // dropped, a name is asked through Demander_nom, and each
                                        // line is valued at cost with the company account in the
                                        // family argument.
                                        if (regl._compte_soc > 0)
                                        {
                                            num_cli = 0;
                                            compte_soc = regl._compte_soc;
                                            divers = Demander_nom();
                                            decimal montant_ht = 0;
                                            mode_regl.tab_regl = null;
                                            reglements = null;
                                            foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                            {
                                                if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    // A row whose type is "S" forces a ticket for this
                                                    // company-account sale.
                                                    if (row.Cells["type"].Text == "S")
                                                        _tiket = true;
                                                    // A zero quantity stops the save and puts the cursor
                                                    // in edit mode on that cell. Rows tagged "comm",
                                                    // such as the registration row added in the "I"
                                                    // case, are exempt.
                                                    if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0 && row.Tag != "comm")
                                                    {
                                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                        row.Cells["Qté"].Activate();
                                                        vente_ultraGrid.Focus();
                                                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                        return;
                                                    }
                                                    decimal prix_revient = Convert.ToDecimal(row.Cells["art_pruht"].Value);
                                                    // The TVA rate is read from the TVA table of the
                                                    // dataset by tva_id and turned into a fraction, so
                                                    // 20 becomes 0.20.
                                                    decimal taux_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;
                                                    // The cost value is quantity × art_pruht, rounded to
                                                    // 2 decimals away from zero. For a quantity of 3 at
                                                    // 2.505, 7.515 gives 7.52.
                                                    montant_ht = Math.Round(Convert.ToDecimal(row.Cells["Qté"].Value) * prix_revient, 2, MidpointRounding.AwayFromZero);
                                                    decimal mt_remise = 0;
                                                    int poste_charge = 0;
                                                    // The article's family must define fam_poste_charge.
                                                    // An empty value stops the whole save at this row,
                                                    // and no line is recorded.
                                                    DataTable dt_famille = Class_params.TableFamille(Convert.ToInt32(row.Cells["art_famille"].Text));
                                                    if (dt_famille.Rows[0]["fam_poste_charge"].ToString().Trim() != "")
                                                        poste_charge = Convert.ToInt32(dt_famille.Rows[0]["fam_poste_charge"]);
                                                    else
                                                    {
                                                        MessageBox.Show("Probleme sur cet article pas de poste de charge défini pour cette famille id= " + row.Cells["art_famille"].Text);
                                                        return;
                                                    }
                                                    // num_ardp falls back to −1 whenever the cell cannot
                                                    // be converted, including when it is empty.
                                                    int num_ardp = -1;
                                                    try
                                                    {
                                                        num_ardp = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                                    }
                                                    catch (Exception)
                                                    {
                                                        num_ardp = -1;
                                                    }
                                                    // With multi-stock sales the row's check boxes pick
                                                    // the stock, in the order depot (200), liv (300),
                                                    // livmont (400). When none is checked, the sales
                                                    // stock is kept. The cells are cast to bool, so they
                                                    // must hold boolean values.
                                                    int stock_ligne = Class_params.stock_vente_id;
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)row.Cells["depot"].Value)
                                                            stock_ligne = 200;
                                                        else if ((bool)row.Cells["liv"].Value)
                                                            stock_ligne = 300;
                                                        else if ((bool)row.Cells["livmont"].Value)
                                                            stock_ligne = 400;
                                                    }
                                                    decimal montant_tva = 0;
                                                    // TVA on the cost value is only added when the
                                                    // company account family's fam_poste_charge falls in
                                                    // [45500000, 45600000). In the example, 7.52 × 0.20
                                                    // = 1.504 gives 1.50; outside that range the TVA is
                                                    // 0.
                                                    int poste_compte_soc = Convert.ToInt32(Class_params.TableFamille(regl._compte_soc).Rows[0]["fam_poste_charge"]);
                                                    if (poste_compte_soc >= 45500000 && poste_compte_soc < 45600000)
                                                        montant_tva = Math.Round(montant_ht * taux_tva, 2, MidpointRounding.AwayFromZero);
                                                    Class_ligne_vente ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), regl._compte_soc, Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, montant_tva, Convert.ToInt32(row.Cells["tva_id"].Value), mt_remise, poste_charge, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                                    if (row.Cells["divers"].Text.Trim() != "")
                                                        ligne.divers = row.Cells["divers"].Text.Trim();
                                                    // A use-by date is kept only when the option is on
                                                    // and the DLUO cell is filled.
                                                    if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                                        ligne.date_limite = Convert.ToDateTime(row.Cells["DLUO"].Value);
                                                    lignes.Add(ligne);
                                                }
                                            }
                                            // Seller selection. Either every article needs a
                                            // seller (_tout_art), or at least one line's art_id is
                                            // listed in dt_art_challenge. Then Form_vendeur must
                                            // be confirmed, or the save is abandoned. A chosen id
                                            // above 0 sets ClassVente._vente_vendeur for
                                            // CreerVente.
                                            if (Class_vente._vente_vendeur)
                                            {
                                                bool choix_vendeur = false;
                                                if (Class_vente._tout_art)
                                                    choix_vendeur = true;
                                                else
                                                {
                                                    foreach (Class_ligne_vente l in lignes)
                                                    {
                                                        if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                            choix_vendeur = true;
                                                    }
                                                    if (choix_vendeur)
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                }
                                                if (choix_vendeur)
                                                {
                                                    using (Form_vendeur fv = new Form_vendeur(true))
                                                    {
                                                        if (fv.ShowDialog() == DialogResult.OK)
                                                        {
                                                            _vendeur = fv._vend_id;
                                                            if (_vendeur > 0)
                                                                ClassVente._vente_vendeur = true;
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                            // The sales stock is handed to ClassVente before each
                                            // CreerVente call. The stock argument may differ when
                                            // a stock was picked in the combo box.
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // CreerVente gets every value gathered so far. It
                                            // returns the actual sale date through date and the
                                            // furniture invoice, note and sale numbers through the
                                            // out parameters, and it can update num_retour. Only a
                                            // true result leads to the follow-up steps.
                                            if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out date, bl_modif, num_cli, nom_client, _vendeur, date_liv, facturer, net, pompe, pompiste, stock, lignes, reglements, cheques, tab_comm, _devis_id, _liste_menu, commande_menu, divers, compte_soc, _total_ttc, a_rendre, ticket_restau, remarque, cli_fidele, pts_retires, _kdo_id, ticket_annule, _vc_id, _km, ticket_tagtam, carte_station_code, num_commande, _username_vendeur, out num_fac_meuble, out num_note, out num_vente, ref num_retour, registre, ref_bon_commande_cli))
                                            {
                                                // The change due is the sum of a_rendre over the
                                                // payments. With no payment list, as on a company
                                                // account, it stays 0.
                                                dernier_rendu_monnaie = 0;
                                                if (reglements != null)
                                                {
                                                    foreach (Reglement rg in reglements)
                                                        dernier_rendu_monnaie += rg.a_rendre;
                                                }
                                                // The random gift drawn by ClassVente is copied to
                                                // Class_vente so later code can read it there. No
                                                // ticket is printed in this company-account branch.
                                                Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                                ResetGrille();
                                            }
                                        }
                                        else
                                        {
                                            // Ordinary cash sale: each article row becomes a line
                                            // with its HT and TVA worked out from the row's TTC
                                            // amount.
                                            decimal montant_ht = 0;
                                            foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                            {
                                                if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    // A TVA label containing "np", or a TVA-exempt sale,
                                                    // makes HT equal the full amount. Otherwise HT is
                                                    // Montant / (1 + rate/100), rounded to 2 decimals.
                                                    // For example 12.00 at 20 gives 10.00, and the TVA
                                                    // sent is 12.00 − 10.00 = 2.00.
                                                    if (gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Text)[0]["tva_libelle"].ToString().ToLower().Contains("np") || ExoTVAultracheck.Checked)
                                                        montant_ht = Convert.ToDecimal(row.Cells["Montant"].Value);
                                                    else
                                                        montant_ht = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) / (1 + Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                                    if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0 && row.Tag != "comm")
                                                    {
                                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                        row.Cells["Qté"].Activate();
                                                        vente_ultraGrid.Focus();
                                                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                        return;
                                                    }
                                                    decimal mt_remise = 0;
                                                    // The discount and imputation cells may be empty.
                                                    // The discount counts as 0 when null or blank, and
                                                    // the imputation only when it is not DBNull.
                                                    if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                                        mt_remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                                                    int imputation = 0;
                                                    if (row.Cells["imput"].Value != DBNull.Value)
                                                        imputation = Convert.ToInt32(row.Cells["imput"].Value);
                                                    int num_ardp = -1;
                                                    try
                                                    {
                                                        num_ardp = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                                    }
                                                    catch (Exception)
                                                    {
                                                        num_ardp = -1;
                                                    }
                                                    int stock_ligne = Class_params.stock_vente_id;
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)row.Cells["depot"].Value)
                                                            stock_ligne = 200;
                                                        else if ((bool)row.Cells["liv"].Value)
                                                            stock_ligne = 300;
                                                        else if ((bool)row.Cells["livmont"].Value)
                                                            stock_ligne = 400;
                                                    }
                                                    Class_ligne_vente ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(row.Cells["art_famille"].Value), Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, Convert.ToDecimal(row.Cells["Montant"].Value) - montant_ht, Convert.ToInt32(row.Cells["tva_id"].Value), mt_remise, imputation, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                                    // For an exempt sale the line is built again with
                                                    // TVA 0 and tva_id 0, while HT stays equal to the
                                                    // full amount.
                                                    if (ExoTVAultracheck.Checked)
                                                        ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(row.Cells["art_famille"].Value), Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, 0, 0, mt_remise, imputation, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                                    if (row.Cells["divers"].Text.Trim() != "")
                                                        ligne.divers = row.Cells["divers"].Text.Trim();
                                                    if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                                        ligne.date_limite = Convert.ToDateTime(row.Cells["DLUO"].Value);
                                                    lignes.Add(ligne);
                                                }
                                            }
                                            if (Class_vente._vente_vendeur)
                                            {
                                                bool choix_vendeur = false;
                                                if (Class_vente._tout_art)
                                                    choix_vendeur = true;
                                                else
                                                {
                                                    foreach (Class_ligne_vente l in lignes)
                                                    {
                                                        if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                            choix_vendeur = true;
                                                    }
                                                    if (choix_vendeur)
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                }
                                                if (choix_vendeur)
                                                {
                                                    using (Form_vendeur fv = new Form_vendeur(true))
                                                    {
                                                        if (fv.ShowDialog() == DialogResult.OK)
                                                        {
                                                            _vendeur = fv._vend_id;
                                                            if (_vendeur > 0)
                                                                ClassVente._vente_vendeur = true;
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out date, bl_modif, num_cli, nom_client, _vendeur, date_liv, facturer, net, pompe, pompiste, stock, lignes, reglements, cheques, tab_comm, _devis_id, _liste_menu, commande_menu, divers, compte_soc, _total_ttc, a_rendre, ticket_restau, remarque, cli_fidele, pts_retires, _kdo_id, ticket_annule, _vc_id, _km, ticket_tagtam, carte_station_code, num_commande, _username_vendeur, out num_fac_meuble, out num_note, out num_vente, ref num_retour, registre, ref_bon_commande_cli))
                                            {
                                                // After a successful save the loyalty ticket rule is
                                                // applied again, since the dialog may just have set
                                                // cli_fidele. Then Verif_ticket_carb, the ticket or
                                                // note, Ecrire_gm and the points addition follow, in
                                                // that order, before the grid is reset.
                                                if (cli_fidele > 0)
                                                {
                                                    _tiket = true;
                                                    if (FormParamsDivers.ne_pas_imprimer_ticket_client_fidel)
                                                        _tiket = false;
                                                }
                                                Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                                Verif_ticket_carb();
                                                Editer_tiket_note(date, null);
                                                Ecrire_gm();
                                                AjoutPointsZotSpot(date);
                                                dernier_rendu_monnaie = 0;
                                                if (reglements != null)
                                                {
                                                    foreach (Reglement rg in reglements)
                                                        dernier_rendu_monnaie += rg.a_rendre;
                                                }
                                                ResetGrille();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Cancelling Form_reglements saves nothing and puts the
                                        // cursor back on the last row's "ligne" cell.
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    }
                                    vente_ultraGrid.Focus();
                                }
                            }
                            else
                            {
                                // The shared mode_regl form is reused from sale to sale, so its
                                // list, change and amount due are reset here before it is shown.
                                mode_regl.grille_vente = vente_ultraGrid;
                                mode_regl.tab_regl = new List<Reglement>();
                                mode_regl.a_rendre = 0;
                                mode_regl.a_regler = Convert.ToDecimal(total_ultraLabel.Text);
                                if (mode_regl.ShowDialog() == DialogResult.OK)
                                {
                                    ticket_tagtam = mode_regl._ticket_tagtam;
                                    carte_station_code = mode_regl._carte_station_code;
                                    // This dialog's loyalty discount is spread with the share kept
                                    // instead of the share removed. For a total of 50.00 and a
                                    // 5.00 discount, taux is 45 / 50 × 100 = 90.0000, and a 20.00
                                    // row gets round(10 × 20.00 / 100) = 2.00, leaving 18.00.
                                    if (mode_regl._remise_fidele > 0)
                                    {
                                        pts_retires = mode_regl._pts_cli_fidel_retires;
                                        decimal montant_cible = Convert.ToDecimal(total_ultraLabel.Text) - mode_regl._remise_fidele;
                                        decimal montant_remise = 0;
                                        decimal taux = Math.Round(montant_cible / Convert.ToDecimal(total_ultraLabel.Text) * 100, 4, MidpointRounding.AwayFromZero);
                                        int nb_lignes = 0;
                                        _comm_remise = false;
                                        foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                        {
                                            if (row.Cells["art_id"].Value != null)
                                            {
                                                nb_lignes++;
                                                decimal montant = Convert.ToDecimal(row.Cells["Montant"].Value);
                                                decimal remise = Math.Round((100 - taux) * montant / 100, 2, MidpointRounding.AwayFromZero);
                                                // Each row touched by the discount gets _promo as
                                                // the Tag of its divers cell.
                                                row.Cells["divers"].Tag = _promo;
                                                row.Cells["mt_remise"].Value = remise;
                                                row.Cells["Montant"].Value = montant - remise;
                                                montant_remise += montant - remise;
                                            }
                                        }
                                        // The rounding gap is handled as in the all-rows case
                                        // above: an equal share per row, and the row whose index
                                        // is nb_lignes − 1 takes whatever is left.
                                        decimal ecart = montant_cible - montant_remise;
                                        if (ecart != 0)
                                        {
                                            decimal correction = Math.Round(ecart / nb_lignes, 2, MidpointRounding.AwayFromZero);
                                            foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                            {
                                                if (row.Cells["art_id"].Value != null && ecart != 0)
                                                {
                                                    if (row.Index == nb_lignes - 1 && ecart != 0)
                                                        correction = ecart;
                                                    ecart -= correction;
                                                    row.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(row.Cells["mt_remise"].Value) - correction, 2, MidpointRounding.AwayFromZero);
                                                    row.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) + correction, 2, MidpointRounding.AwayFromZero);
                                                }
                                            }
                                        }
                                        remarque = "REMISE CLIENT FIDELE POINTS";
                                        _comm_remise = true;
                                    }
                                    if (mode_regl._client_fidele > 0)
                                    {
                                        cli_fidele = mode_regl._client_fidele;
                                        cli_fidel_nom = mode_regl._cli_fidel_nom;
                                        pts_fidel_avant = mode_regl._pts_cli_fidel_depart;
                                        pts_retires = mode_regl._pts_cli_fidel_retires;
                                    }
                                    if (mode_regl._kdo_id != 0)
                                    {
                                        _kdo_id = mode_regl._kdo_id;
                                        _tiket = true;
                                    }
                                    if (mode_regl._remarque_kdo.Trim() != "")
                                    {
                                        remarque += mode_regl._remarque_kdo.Trim();
                                        if (remarque.Length > 50)
                                            remarque = remarque.Substring(0, 50);
                                    }
                                    reglements = mode_regl.tab_regl;
                                    if (!_tiket)
                                        _tiket = mode_regl._tiket;
                                    if (!_note_de_prix)
                                        _note_de_prix = mode_regl._note_de_prix;
                                    // compta comes from the dialog's invoice choice. In the
                                    // ordinary cash path it makes the sale be invoiced through
                                    // FacturerVente after the ticket.
                                    compta = mode_regl._facture;
                                    // Company-account payment from mode_regl follows the same cost
                                    // valuation as the Form_reglements case. It can also force a
                                    // ticket when _edite_ticket_compte_soc_auto is set.
                                    if (mode_regl._compte_soc > 0)
                                    {
                                        num_cli = 0;
                                        compte_soc = mode_regl._compte_soc;
                                        if (Class_params._edite_ticket_compte_soc_auto)
                                            _tiket = true;
                                        divers = Demander_nom();
                                        decimal montant_ht = 0;
                                        mode_regl.tab_regl = null;
                                        reglements = null;
                                        foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                        {
                                            if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                            {
                                                if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0 && row.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    row.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                    return;
                                                }
                                                decimal prix_revient = Convert.ToDecimal(row.Cells["art_pruht"].Value);
                                                decimal taux_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;
                                                montant_ht = Math.Round(Convert.ToDecimal(row.Cells["Qté"].Value) * prix_revient, 2, MidpointRounding.AwayFromZero);
                                                decimal mt_remise = 0;
                                                int poste_charge = 0;
                                                DataTable dt_famille = Class_params.TableFamille(Convert.ToInt32(row.Cells["art_famille"].Text));
                                                if (dt_famille.Rows[0]["fam_poste_charge"].ToString().Trim() != "")
                                                    poste_charge = Convert.ToInt32(dt_famille.Rows[0]["fam_poste_charge"]);
                                                else
                                                {
                                                    MessageBox.Show("Pas d eposte de charge défini sur la famille id=" + row.Cells["art_famille"].Text);
                                                    return;
                                                }
                                                // For a station, fuel rows of type "C" get their
                                                // charge account from their label. The order of the
                                                // tests matters: "GAZOLE NON ROUTIER" and "GNR" are
                                                // checked before "GAZOLE", because the first label
                                                // also contains "GAZOLE". A label that matches none
                                                // keeps the family's account.
                                                if ("station" == Class_societe._type_societe && row.Cells["type"].Text.ToUpper() == "C")
                                                {
                                                    string libelle = row.Cells["Libelle"].Text.ToUpper();
                                                    if (libelle.Contains("GAZOLE NON ROUTIER"))
                                                        poste_charge = 60700106;
                                                    else if (libelle.Contains("GNR"))
                                                        poste_charge = 60700106;
                                                    else if (libelle.Contains("GAZOLE"))
                                                        poste_charge = 60700102;
                                                    else if (libelle.Contains("SANS PLOMB"))
                                                        poste_charge = 60700103;
                                                    else if (libelle.Contains("SP BLEU"))
                                                        poste_charge = 60700108;
                                                    else if (libelle.Contains("GO BLEU"))
                                                        poste_charge = 60700107;
                                                }
                                                int num_ardp = -1;
                                                try
                                                {
                                                    num_ardp = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                                }
                                                catch (Exception)
                                                {
                                                    num_ardp = -1;
                                                }
                                                int stock_ligne = Class_params.stock_vente_id;
                                                if (Class_params._multi_stock_vente)
                                                {
                                                    if ((bool)row.Cells["depot"].Value)
                                                        stock_ligne = 200;
                                                    else if ((bool)row.Cells["liv"].Value)
                                                        stock_ligne = 300;
                                                    else if ((bool)row.Cells["livmont"].Value)
                                                        stock_ligne = 400;
                                                }
                                                decimal montant_tva = 0;
                                                // The company account id is turned into a family
                                                // table here, and its fam_poste_charge decides
                                                // whether TVA is added, using the same range as
                                                // above.
                                                int poste_compte_soc = Convert.ToInt32(Class_params.TableFamille(Convert.ToInt32(mode_regl._compte_soc)).Rows[0]["fam_poste_charge"]);
                                                if (poste_compte_soc >= 45500000 && poste_compte_soc < 45600000)
                                                    montant_tva = Math.Round(montant_ht * taux_tva, 2, MidpointRounding.AwayFromZero);
                                                Class_ligne_vente ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), mode_regl._compte_soc, Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, montant_tva, Convert.ToInt32(row.Cells["tva_id"].Value), mt_remise, poste_charge, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                                if (row.Cells["divers"].Text.Trim() != "")
                                                    ligne.divers = row.Cells["divers"].Text.Trim();
                                                if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                                    ligne.date_limite = Convert.ToDateTime(row.Cells["DLUO"].Value);
                                                lignes.Add(ligne);
                                            }
                                        }
                                        if (Class_vente._vente_vendeur)
                                        {
                                            bool choix_vendeur = false;
                                            if (Class_vente._tout_art)
                                                choix_vendeur = true;
                                            else
                                            {
                                                foreach (Class_ligne_vente l in lignes)
                                                {
                                                    if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                        choix_vendeur = true;
                                                }
                                                if (choix_vendeur)
                                                    MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                            }
                                            if (choix_vendeur)
                                            {
                                                using (Form_vendeur fv = new Form_vendeur(true))
                                                {
                                                    if (fv.ShowDialog() == DialogResult.OK)
                                                    {
                                                        _vendeur = fv._vend_id;
                                                        if (_vendeur > 0)
                                                            ClassVente._vente_vendeur = true;
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                                        if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out date, bl_modif, num_cli, nom_client, _vendeur, date_liv, facturer, net, pompe, pompiste, stock, lignes, reglements, cheques, tab_comm, _devis_id, _liste_menu, commande_menu, divers, compte_soc, _total_ttc, a_rendre, ticket_restau, remarque, cli_fidele, pts_retires, _kdo_id, ticket_annule, _vc_id, _km, ticket_tagtam, carte_station_code, num_commande, _username_vendeur, out num_fac_meuble, out num_note, out num_vente, ref num_retour, registre, ref_bon_commande_cli))
                                        {
                                            Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                            // In this branch the ticket or note is only printed
                                            // when automatic tickets for company accounts are on.
                                            // The other follow-up steps run either way.
                                            if (Class_params._edite_ticket_compte_soc_auto)
                                                Editer_tiket_note(date, null);
                                            Ecrire_gm();
                                            dernier_rendu_monnaie = 0;
                                            if (reglements != null)
                                            {
                                                foreach (Reglement rg in reglements)
                                                    dernier_rendu_monnaie += rg.a_rendre;
                                            }
                                            ResetGrille();
                                        }
                                    }
                                    else
                                    {
                                        // Only a positive change amount from the dialog is kept
                                        // for CreerVente.
                                        if (mode_regl.a_rendre > 0)
                                            a_rendre = mode_regl.a_rendre;
                                        // Each payment whose mode is 2 asks for the cheque details
                                        // unless vente_non_cheque_portefeuille is set. A confirmed
                                        // dialog adds the cheque. A cancelled one ends the save
                                        // only when _force_cheque_plus_tard is set; otherwise the
                                        // payment stays without a cheque record.
                                        foreach (Reglement reglement in mode_regl.tab_regl)
                                        {
                                            if (reglement.mode == 2 && !FormParamsDivers.vente_non_cheque_portefeuille)
                                            {
                                                Form_cheque_encaiss fce = new Form_cheque_encaiss(reglement.montant);
                                                if (fce.ShowDialog() == DialogResult.OK)
                                                    cheques.Add(new Class_cheq_encaiss(fce.nom, fce.banq, fce.num_cheq, fce.echeance, fce.montant, 0, 0, fce.echange));
                                                else if (Class_params._force_cheque_plus_tard)
                                                {
                                                    MessageBox.Show("Enregistrement de la vente annulée car chèque à échéance non validé !");
                                                    return;
                                                }
                                            }
                                        }
                                        decimal montant_ht = 0;
                                        foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                        {
                                            if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                            {
                                                // HT is worked out from the TVA rate alone. This
                                                // path has no "np" test and no exemption test.
                                                montant_ht = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) / (1 + Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                                if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0 && row.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    row.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                    return;
                                                }
                                                decimal mt_remise = 0;
                                                if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                                    mt_remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                                                int famille = Convert.ToInt32(row.Cells["art_famille"].Value);
                                                int poste_charge = 0;
                                                // A non-zero imputation replaces the family sent
                                                // with the line. The charge account then comes from
                                                // the article's own family. Without an imputation
                                                // the charge account stays 0.
                                                if (row.Cells["imput"].Value != DBNull.Value && Convert.ToInt32(row.Cells["imput"].Value) != 0)
                                                {
                                                    famille = Convert.ToInt32(row.Cells["imput"].Value);
                                                    poste_charge = Convert.ToInt32(Class_params.TableFamille(Convert.ToInt32(row.Cells["art_famille"].Text)).Rows[0]["fam_poste_charge"]);
                                                }
                                                int num_ardp = -1;
                                                try
                                                {
                                                    num_ardp = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                                }
                                                catch (Exception)
                                                {
                                                    num_ardp = -1;
                                                }
                                                int stock_ligne = Class_params.stock_vente_id;
                                                if (Class_params._multi_stock_vente)
                                                {
                                                    if ((bool)row.Cells["depot"].Value)
                                                        stock_ligne = 200;
                                                    else if ((bool)row.Cells["liv"].Value)
                                                        stock_ligne = 300;
                                                    else if ((bool)row.Cells["livmont"].Value)
                                                        stock_ligne = 400;
                                                }
                                                // trace gathers the row's label and key values as
                                                // the row is processed. It is included in the error
                                                // report if an exception is caught below, which
                                                // shows the row being handled at that moment.
                                                trace = row.Cells["Libelle"].Value.ToString();
                                                Convert.ToDecimal(row.Cells["art_coeff_port"].Value);
                                                trace += " coefport ";
                                                // An empty cost cell counts as 0 here, unlike the
                                                // other branches, which convert the cell directly.
                                                decimal prix_revient = row.Cells["art_pruht"].Text.Trim() == "" ? 0 : Convert.ToDecimal(row.Cells["art_pruht"].Value);
                                                trace += " artpruht ";
                                                trace += "art_id =" + row.Cells["art_id"].Text + " ref_id=" + row.Cells["ref_id"].Text + " qte= " + row.Cells["Qté"].Text + " montant=" + row.Cells["Montant"].Value + " tva_id=" + row.Cells["tva_id"].Text;
                                                Class_ligne_vente ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), famille, Convert.ToDecimal(row.Cells["Qté"].Value), prix_revient, montant_ht, Convert.ToDecimal(row.Cells["Montant"].Value) - montant_ht, Convert.ToInt32(row.Cells["tva_id"].Value), mt_remise, poste_charge, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                                if (row.Cells["divers"].Text.Trim() != "")
                                                    ligne.divers = row.Cells["divers"].Text.Trim();
                                                if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                                    ligne.date_limite = Convert.ToDateTime(row.Cells["DLUO"].Value);
                                                lignes.Add(ligne);
                                            }
                                        }
                                        if (Class_vente._vente_vendeur)
                                        {
                                            bool choix_vendeur = false;
                                            if (Class_vente._tout_art)
                                                choix_vendeur = true;
                                            else
                                            {
                                                foreach (Class_ligne_vente l in lignes)
                                                {
                                                    if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                        choix_vendeur = true;
                                                }
                                                if (choix_vendeur)
                                                    MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                            }
                                            if (choix_vendeur)
                                            {
                                                using (Form_vendeur fv = new Form_vendeur(true))
                                                {
                                                    if (fv.ShowDialog() == DialogResult.OK)
                                                    {
                                                        _vendeur = fv._vend_id;
                                                        if (_vendeur > 0)
                                                            ClassVente._vente_vendeur = true;
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                                        if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out date, bl_modif, num_cli, nom_client, _vendeur, date_liv, facturer, net, pompe, pompiste, stock, lignes, reglements, cheques, tab_comm, _devis_id, _liste_menu, commande_menu, divers, compte_soc, _total_ttc, a_rendre, ticket_restau, remarque, cli_fidele, pts_retires, _kdo_id, ticket_annule, _vc_id, _km, ticket_tagtam, carte_station_code, num_commande, _username_vendeur, out num_fac_meuble, out num_note, out num_vente, ref num_retour, registre, ref_bon_commande_cli))
                                        {
                                            Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                            Verif_ticket_carb();
                                            if (cli_fidele > 0)
                                            {
                                                _tiket = true;
                                                if (FormParamsDivers.ne_pas_imprimer_ticket_client_fidel)
                                                    _tiket = false;
                                            }
                                            Editer_tiket_note(date, null);
                                            // Invoicing is done after the ticket and only when the
                                            // payment dialog asked for an invoice.
                                            if (compta)
                                                Class_vente.FacturerVente(num_vente);
                                            Ecrire_gm();
                                            AjoutPointsZotSpot(date);
                                            dernier_rendu_monnaie = 0;
                                            if (reglements != null)
                                            {
                                                foreach (Reglement rg in reglements)
                                                    dernier_rendu_monnaie += rg.a_rendre;
                                            }
                                            ResetGrille();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancelling the payment dialog saves nothing. The cursor goes
                                    // back to the last row and Verif_cat_melverio runs again.
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    Verif_cat_melverio();
                                }
                                vente_ultraGrid.Focus();
                            }
                        }
                        else
                        {
                            // Credit sale: a seller, a free delivery-note number and a delivery
                            // date may each be asked for first, depending on settings. Cancelling
                            // either of the first two dialogs ends the method, while cancelling
                            // the date dialog keeps today's date.
                            if (Class_params._vendeur)
                            {
                                Form_vendeur fv_choix = new Form_vendeur(true);
                                if (fv_choix.ShowDialog() == DialogResult.OK)
                                    _vendeur = fv_choix._vend_id;
                                else
                                    return;
                            }
                            if (Class_params._num_bl_libre)
                            {
                                Form_num_bl fnb = new Form_num_bl();
                                if (fnb.ShowDialog() == DialogResult.OK)
                                    bl_modif = fnb._num_bl;
                                else
                                    return;
                            }
                            if (Class_params.date_liv_bl)
                            {
                                using (Form_date_liv fdl = new Form_date_liv())
                                {
                                    if (fdl.ShowDialog() == DialogResult.OK)
                                        date_liv = fdl._date_liv;
                                }
                            }
                            // The client's cc_detail code, upper-cased, decides invoicing and
                            // payment: "D" is a walk-in client to invoice with name and address,
                            // "O", "N" and "G" drop payments, "F" drops payments and invoices, "R"
                            // asks for payment now, "V" invoices and asks for payment unless
                            // immediate invoicing is on, and "I" records a registration. A code
                            // not listed changes nothing.
                            switch (cli.cc_detail.ToUpper())
                            {
                                case "D":
                                    facturer = true;
                                    mode_regl.tab_regl = null;
                                    reglements = null;
                                    // The name and address entered become the invoice details in
                                    // ClassVente.info_fac_div and replace the client's name and
                                    // divers. Cancelling ends the save.
                                    Form_demande_nom_adresse_date fna = new Form_demande_nom_adresse_date(false, DateTime.Now, 40, 50, 40, true);
                                    if (fna.ShowDialog() == DialogResult.OK)
                                    {
                                        nom_cli = fna._nom;
                                        ClassVente.info_fac_div = new Info_fac_divers(fna._nom, fna._adr1, fna._adr2);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Opération annulée");
                                        return;
                                    }
                                    divers = nom_cli;
                                    cli.nom = nom_cli;
                                    // For the company type "pieces detachees", these walk-in sales
                                    // also ask for immediate payment.
                                    if (Class_societe._type_societe == "pieces detachees")
                                        reglement_immediat = true;
                                    break;
                                case "O":
                                case "N":
                                case "G":
                                    mode_regl.tab_regl = null;
                                    reglements = null;
                                    break;
                                case "F":
                                    mode_regl.tab_regl = null;
                                    reglements = null;
                                    facturer = true;
                                    break;
                                case "R":
                                    reglement_immediat = true;
                                    break;
                                case "V":
                                    facturer = true;
                                    reglement_immediat = true;
                                    if (Class_params._facturation_immediate)
                                    {
                                        facturer = false;
                                        reglement_immediat = false;
                                    }
                                    break;
                                case "I":
                                    // The registration is stored as an extra row tagged "comm",
                                    // with zero price, quantity and TVA id, the first row's
                                    // article and family, and the registration as label.
                                    // ajout_ligne_auto is true only while the row is filled and a
                                    // new empty row is added, which keeps the last-row rule
                                    // satisfied.
                                    using (Form_demande_nom fdn = new Form_demande_nom(true, "IMMATRICULATION"))
                                    {
                                        if (fdn.ShowDialog() == DialogResult.OK)
                                        {
                                            ajout_ligne_auto = true;
                                            UltraGridRow derniere = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                                            derniere.Tag = "comm";
                                            derniere.Cells["art_id"].Value = vente_ultraGrid.Rows[0].Cells["art_id"].Value;
                                            derniere.Cells["art_famille"].Value = vente_ultraGrid.Rows[0].Cells["art_famille"].Value;
                                            derniere.Cells["Libelle"].Value = fdn._nom;
                                            derniere.Cells["tva_id"].Value = 0;
                                            derniere.Cells["art_pruht"].Value = 0;
                                            derniere.Cells["PU"].Value = 0;
                                            derniere.Cells["Qté"].Value = 0;
                                            derniere.Cells["Montant"].Value = 0;
                                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                            ajout_ligne_auto = false;
                                            vente_ultraGrid.Focus();
                                        }
                                    }
                                    break;
                            }
                            // reglement_saisi stays true when payment went through
                            // Form_reglements, even if the user went on without one. Then
                            // option_credit is not shown below. It is false in the mode_regl path,
                            // so option_credit is always shown there.
                            bool reglement_saisi = true;
                            if (reglement_immediat)
                            {
                                // Stations, and shops using classic multi-payment, go through the
                                // shared mode_regl form; the others go through Form_reglements
                                // tied to the client.
                                if (Class_societe._type_societe != "station" && !Class_params.multi_regl_classique)
                                {
                                    using (Form_reglements regl = new Form_reglements(cli.nom, cli.cli_id, Convert.ToDecimal(total_ultraLabel.Text), _accompte, ref vente_ultraGrid))
                                    {
                                        regl.grille_vente = vente_ultraGrid;
                                        regl._mt2 = _mt2_famille_exlclue;
                                        if (regl.ShowDialog() == DialogResult.OK)
                                        {
                                            cli_fidele = regl._client_fidele;
                                            pts_fidel_avant = regl._pts_cli_fidel_depart;
                                            cli_fidel_nom = regl._cli_fidel_nom;
                                            pts_retires = regl._pts_cli_fidel_retires;
                                            if (!_tiket)
                                                _tiket = regl._tiket;
                                            if (!_note_de_prix)
                                                _note_de_prix = regl._note_de_prix;
                                            cheques = regl.tab_cheq;
                                            reglements = regl.tab_regl;
                                            // A company account chosen while paying a credit sale
                                            // drops the client, nulls cli and the payments, and
                                            // values each line at cost with no TVA.
                                            if (regl._compte_soc > 0)
                                            {
                                                compte_soc = regl._compte_soc;
                                                num_cli = 0;
                                                cli = null;
                                                decimal montant_ht = 0;
                                                mode_regl.tab_regl = null;
                                                reglements = null;
                                                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                                {
                                                    if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                                    {
                                                        if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0)
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            row.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                            return;
                                                        }
                                                        // Here the cost price is rounded before the
                                                        // multiplication and the product is not rounded. For
                                                        // a quantity of 3 at 2.505 this gives 3 × 2.51 =
                                                        // 7.53, where the cash branches give 7.52.
                                                        decimal prix_revient = Math.Round(Convert.ToDecimal(row.Cells["art_pruht"].Value), 2, MidpointRounding.AwayFromZero);
                                                        montant_ht = Convert.ToDecimal(row.Cells["Qté"].Value) * prix_revient;
                                                        decimal mt_remise = 0;
                                                        int poste_charge = Convert.ToInt32(Class_params.TableFamille(Convert.ToInt32(row.Cells["art_famille"].Text)).Rows[0]["fam_poste_charge"]);
                                                        int num_ardp = -1;
                                                        try
                                                        {
                                                            num_ardp = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                                        }
                                                        catch (Exception)
                                                        {
                                                            num_ardp = -1;
                                                        }
                                                        int stock_ligne = Class_params.stock_vente_id;
                                                        if (Class_params._multi_stock_vente)
                                                        {
                                                            if ((bool)row.Cells["depot"].Value)
                                                                stock_ligne = 200;
                                                            else if ((bool)row.Cells["liv"].Value)
                                                                stock_ligne = 300;
                                                            else if ((bool)row.Cells["livmont"].Value)
                                                                stock_ligne = 400;
                                                        }
                                                        Class_ligne_vente ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), regl._compte_soc, Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, 0, Convert.ToInt32(row.Cells["tva_id"].Value), mt_remise, poste_charge, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                                        if (row.Cells["divers"].Text.Trim() != "")
                                                            ligne.divers = row.Cells["divers"].Text.Trim();
                                                        if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                                            ligne.date_limite = Convert.ToDateTime(row.Cells["DLUO"].Value);
                                                        lignes.Add(ligne);
                                                    }
                                                }
                                                if (Class_vente._vente_vendeur)
                                                {
                                                    bool choix_vendeur = false;
                                                    if (Class_vente._tout_art)
                                                        choix_vendeur = true;
                                                    else
                                                    {
                                                        foreach (Class_ligne_vente l in lignes)
                                                        {
                                                            if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                                choix_vendeur = true;
                                                        }
                                                        if (choix_vendeur)
                                                            MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                    }
                                                    if (choix_vendeur)
                                                    {
                                                        using (Form_vendeur fv = new Form_vendeur(true))
                                                        {
                                                            if (fv.ShowDialog() == DialogResult.OK)
                                                            {
                                                                _vendeur = fv._vend_id;
                                                                if (_vendeur > 0)
                                                                    ClassVente._vente_vendeur = true;
                                                            }
                                                            else
                                                            {
                                                                MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                                // The change due is passed as 0. The method returns
                                                // whether or not the save worked, so option_credit,
                                                // printing and the dispose check are skipped for
                                                // this case.
                                                if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out date, bl_modif, num_cli, nom_client, _vendeur, date_liv, facturer, net, pompe, pompiste, stock, lignes, reglements, cheques, tab_comm, _devis_id, _liste_menu, commande_menu, divers, compte_soc, _total_ttc, 0, ticket_restau, remarque, cli_fidele, pts_retires, _kdo_id, ticket_annule, _vc_id, _km, ticket_tagtam, carte_station_code, num_commande, _username_vendeur, out num_fac_meuble, out num_note, out num_vente, ref num_retour, registre, ref_bon_commande_cli))
                                                {
                                                    Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                                    dernier_rendu_monnaie = 0;
                                                    if (reglements != null)
                                                    {
                                                        foreach (Reglement rg in reglements)
                                                            dernier_rendu_monnaie += rg.a_rendre;
                                                    }
                                                    ResetGrille();
                                                    return;
                                                }
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // With vente_force_regl_imm a payment is required.
                                            // Otherwise the user may confirm going on without one,
                                            // which clears the payment list, or cancel the save.
                                            if (FormParamsDivers.vente_force_regl_imm)
                                            {
                                                MessageBox.Show("Vous devez absolument saisir un règlement ! Veuillez recommencer...");
                                                return;
                                            }
                                            if (MessageBox.Show("Voulez vous valider la vente sans enregistrer de règlement ?", "PAS DE REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                mode_regl.tab_regl = null;
                                                reglements = null;
                                            }
                                            else
                                                return;
                                        }
                                    }
                                }
                                else
                                {
                                    // The loyalty fields are copied from the dialog even when they
                                    // are zero, which replaces values set earlier for this sale.
                                    reglement_saisi = false;
                                    mode_regl.tab_regl = new List<Reglement>();
                                    mode_regl.a_rendre = 0;
                                    mode_regl.a_regler = Convert.ToDecimal(total_ultraLabel.Text);
                                    mode_regl.grille_vente = vente_ultraGrid;
                                    if (mode_regl.ShowDialog() == DialogResult.OK)
                                    {
                                        carte_station_code = mode_regl._carte_station_code;
                                        reglements = mode_regl.tab_regl;
                                        cli_fidele = mode_regl._client_fidele;
                                        pts_fidel_avant = mode_regl._pts_cli_fidel_depart;
                                        cli_fidel_nom = mode_regl._cli_fidel_nom;
                                        pts_retires = mode_regl._pts_cli_fidel_retires;
                                        if (!_tiket)
                                            _tiket = mode_regl._tiket;
                                        if (!_note_de_prix)
                                            _note_de_prix = mode_regl._note_de_prix;
                                        foreach (Reglement reglement in mode_regl.tab_regl)
                                        {
                                            if (reglement.mode == 2 && !FormParamsDivers.vente_non_cheque_portefeuille)
                                            {
                                                Form_cheque_encaiss fce = new Form_cheque_encaiss(reglement.montant);
                                                if (fce.ShowDialog() == DialogResult.OK)
                                                    cheques.Add(new Class_cheq_encaiss(fce.nom, fce.banq, fce.num_cheq, fce.echeance, fce.montant, 0, 0, fce.echange));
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
                                        if (FormParamsDivers.vente_force_regl_imm)
                                        {
                                            MessageBox.Show("Vous devez absolument saisir un règlement ! Veuillez recommencer...");
                                            return;
                                        }
                                        if (MessageBox.Show("Voulez vous valider la vente sans enregistrer de règlement ?", "PAS DE REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            mode_regl.tab_regl = null;
                                            reglements = null;
                                        }
                                        else
                                            return;
                                    }
                                }
                            }

                            // The bon number shown in option_credit is set before the dialog may
                            // be displayed; an id of 0 or less clears it.
                            if (_bon_id > 0)
                                option_credit.SetNumBon(_bon_id.ToString());
                            else
                                option_credit.SetNumBon("");
                            // Because of the short-circuit, option_credit is only shown when
                            // payment was not taken through Form_reglements. Its num_bon, loyalty
                            // data and _option are read in either case.
                            if ((reglement_immediat && reglement_saisi) || option_credit.ShowDialog() == DialogResult.OK)
                            {
                                ref_bon_commande_cli = option_credit.num_bon;
                                // The dialog's loyalty client is used only when no payment step
                                // has set one already.
                                if (cli_fidele == 0)
                                {
                                    cli_fidele = option_credit._client_fidele;
                                    pts_fidel_avant = option_credit._pts_fidel_depart;
                                    cli_fidel_nom = option_credit._cli_fidel_nom;
                                    pts_retires = option_credit._pts_fidel_retires;
                                }
                                // Option "F" asks for an invoice. It can switch invoicing on but
                                // never off.
                                if (!facturer && option_credit._option == "F")
                                    facturer = true;
                                // With credit tickets configured, any option other than "E"
                                // prints: a ticket when a serial or USB ticket printer is set,
                                // otherwise a price note.
                                if (Class_params.nb_tiket_credit > 0 && option_credit._option != "E")
                                {
                                    if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                                        _tiket = true;
                                    else
                                        _note_de_prix = true;
                                }
                                // A free invoice number goes into bl_modif and
                                // ClassVente.factureLibre is set. Cancelling the dialog ends the
                                // save.
                                if (facturer && Class_params.numFacLibre)
                                {
                                    Form_num_bl fnf = new Form_num_bl(true);
                                    if (fnf.ShowDialog() == DialogResult.OK)
                                    {
                                        bl_modif = fnf._num_bl;
                                        ClassVente.factureLibre = true;
                                    }
                                    else
                                        return;
                                }
                                // In caisse mode an invoice is refused when today's month and
                                // year, as "MM/yy", differ from those of the caisse end date. For
                                // example, a caisse ending on the last day of one month with
                                // validation on the first day of the next gives two different
                                // strings.
                                if (facturer && Class_params.caisse)
                                {
                                    if (DateTime.Today.ToString("MM/yy") != date_fin_caisse.Date.ToString("MM/yy"))
                                    {
                                        MessageBox.Show("Problème de date pour facturation immédiate !\nLa date de fin de caisse est " + date_fin_caisse.Date.ToShortDateString() + " alors que la date de la facture va être : " + DateTime.Today.ToShortDateString() + "\nElles ne seront donc pas comptabilisées sur le meme mois...\nCela va causer un décalage entre la comptabilité générale et auxiliaire.\nSi vous voulez facturer cette vente il faut l'enregistrer comme BL puis la facturer via le menu de facturation des clients pour que la date de la caisse soit prise en compte et non la date de la vente.", "Problème de date facturation et caisse");
                                        return;
                                    }
                                }
                                decimal montant_ht = 0;
                                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                {
                                    if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                    {
                                        // The TVA rate comes from Class_params.TableTVA here, not
                                        // from the dataset. An exempt sale overrides the result
                                        // with the full amount.
                                        montant_ht = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) / (1 + Convert.ToDecimal(Class_params.TableTVA(Convert.ToInt32(row.Cells["tva_id"].Text)).Rows[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                        if (ExoTVAultracheck.Checked)
                                            montant_ht = Convert.ToDecimal(row.Cells["Montant"].Value);
                                        if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0 && row.Tag != "comm")
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                            row.Cells["Qté"].Activate();
                                            vente_ultraGrid.Focus();
                                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                            return;
                                        }
                                        decimal mt_remise = 0;
                                        if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                            mt_remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                                        int imputation = 0;
                                        if (row.Cells["imput"].Value != null && row.Cells["imput"].Value.ToString().Trim() != "")
                                            imputation = Convert.ToInt32(row.Cells["imput"].Value);
                                        int num_ardp = -1;
                                        try
                                        {
                                            num_ardp = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                        }
                                        catch (Exception)
                                        {
                                            num_ardp = -1;
                                        }
                                        int stock_ligne = Class_params.stock_vente_id;
                                        if (Class_params._multi_stock_vente)
                                        {
                                            if ((bool)row.Cells["depot"].Value)
                                                stock_ligne = 200;
                                            else if ((bool)row.Cells["liv"].Value)
                                                stock_ligne = 300;
                                            else if ((bool)row.Cells["livmont"].Value)
                                                stock_ligne = 400;
                                        }
                                        // A stock line id from the row, or 0 when the cell is
                                        // empty, is set on each line after it is built.
                                        if (row.Cells["stk_id"].Value != null && row.Cells["stk_id"].Value != DBNull.Value)
                                            stk_id = Convert.ToInt32(row.Cells["stk_id"].Value);
                                        else
                                            stk_id = 0;
                                        Class_ligne_vente ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(row.Cells["art_famille"].Value), Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, Convert.ToDecimal(row.Cells["Montant"].Value) - montant_ht, Convert.ToInt32(row.Cells["tva_id"].Value), mt_remise, imputation, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                        if (ExoTVAultracheck.Checked)
                                            ligne = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), row.Cells["ref_id"].Text.Trim().Length == 0 ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(row.Cells["art_famille"].Value), Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), montant_ht, 0, 0, mt_remise, imputation, num_ardp, stock_ligne, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                        ligne.stk_id = stk_id;
                                        if (row.Cells["divers"].Text.Trim() != "")
                                            ligne.divers = row.Cells["divers"].Text.Trim();
                                        if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                            ligne.date_limite = Convert.ToDateTime(row.Cells["DLUO"].Value);
                                        lignes.Add(ligne);
                                    }
                                }
                                if (Class_vente._vente_vendeur)
                                {
                                    bool choix_vendeur = false;
                                    if (Class_vente._tout_art)
                                        choix_vendeur = true;
                                    else
                                    {
                                        foreach (Class_ligne_vente l in lignes)
                                        {
                                            if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                choix_vendeur = true;
                                        }
                                        if (choix_vendeur)
                                            MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                    }
                                    if (choix_vendeur)
                                    {
                                        using (Form_vendeur fv = new Form_vendeur(true))
                                        {
                                            if (fv.ShowDialog() == DialogResult.OK)
                                            {
                                                _vendeur = fv._vend_id;
                                                if (_vendeur > 0)
                                                    ClassVente._vente_vendeur = true;
                                            }
                                            else
                                            {
                                                MessageBox.Show("Vous devez absolument sélectionner un vendeur ! Enregistrement annulé !");
                                                return;
                                            }
                                        }
                                    }
                                }
                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                // The change due sent is 0 in the credit path, while the payments
                                // themselves still go in reglements.
                                if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out date, bl_modif, num_cli, nom_client, _vendeur, date_liv, facturer, net, pompe, pompiste, stock, lignes, reglements, cheques, tab_comm, _devis_id, _liste_menu, commande_menu, divers, compte_soc, _total_ttc, 0, ticket_restau, remarque, cli_fidele, pts_retires, _kdo_id, ticket_annule, _vc_id, _km, ticket_tagtam, carte_station_code, num_commande, _username_vendeur, out num_fac_meuble, out num_note, out num_vente, ref num_retour, registre, ref_bon_commande_cli))
                                {
                                    dernier_rendu_monnaie = 0;
                                    if (reglements != null)
                                    {
                                        foreach (Reglement rg in reglements)
                                            dernier_rendu_monnaie += rg.a_rendre;
                                    }
                                    Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                    // tickNote keeps the false value it was given at the top of
                                    // the method, so this printing block runs after every
                                    // successful credit save.
                                    if (!tickNote)
                                    {
                                        if (Class_params._multi_stock_vente)
                                        {
                                            // With multi-stock sales, a furniture invoice number
                                            // from CreerVente is printed directly. Otherwise a
                                            // note number opens visu_2 for the sub-caisse and
                                            // prints the date's notes and then that note.
                                            if (num_fac_meuble > 0)
                                                Class_vente.Imprimer_fac_meuble(num_fac_meuble);
                                            else if (num_note > 0)
                                            {
                                                visu_2.sous_caisse = sous_caisse;
                                                visu_2.Raz();
                                                visu_2.Show();
                                                visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Class_user._id);
                                                visu_2.Impr_note_de_prix(num_note, false);
                                            }
                                        }
                                        // Option "W" skips both the Class_vente call made with the
                                        // pump and container data and the ticket or note printing.
                                        if (option_credit._option.ToUpper() != "W")
                                        {
                                            Class_vente.Wacom(Class_params.num_poste, caisse, fod_nom, fod_conteneur, 0, sous_caisse);
                                            Editer_tiket_note(date, null);
                                        }
                                        if (compta)
                                            Class_vente.FacturerVente(num_vente);
                                    }
                                    Ecrire_gm();
                                    AjoutPointsZotSpot(date);
                                    ResetGrille();
                                }
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                            }
                            vente_ultraGrid.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Opération annulée !");
                    }
                }
                // After the chosen branch has run, a form opened from a menu closes itself when
                // dispose_ce_menu is set. The early returns above skip this.
                if (dispose_ce_menu)
                    Dispose();
                return;
            }
            catch (Exception er)
            {
                // Any exception is reported with the trace built for the row being processed and
                // the current company name. The sale may already be partly recorded at that point.
                ClassErreur.Erreur(trace + "\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The seller flag set for CreerVente is cleared on every exit, so the next sale
                // starts without it.
                ClassVente._vente_vendeur = false;
            }
        }

    }
}
