/*
 * Finishes a touch-screen sale. FinVenteNorme collects the grid rows into sale lines and runs the
 * payment or credit dialogs. It then passes everything to ClassVente.CreerVente and, when that
 * returns true, prints, logs and clears the grid. Quotes go to Enregistrer_devis instead, and
 * every other sale must first pass Controle_fod_carb_bleu. Cash sales use either
 * Form_reglements_tactile or the shared mode_regl dialog, while credit sales branch on the
 * client's cc_detail code and then the option_credit dialog. Cancelled dialogs, zero quantities or
 * a missing vendor end the run early, and the finally block clears the
 * BraleZo.Norme.ClassVente._vente_vendeur flag and refocuses the reference editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using BraleZo.Utilisateur;

using BraleZo.GestionCommerciale.caisse.ventes;

using BraleZo.Printings;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.FormulairePDF;
using BraleZo.Norme;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {

        /// <summary>
        /// Ends the current sale in one pass. It reads the grid and the form fields, asks for
        /// whatever the chosen path needs through modal dialogs, and saves through
        /// ClassVente.CreerVente. Nothing is written before that call, so any early return leaves
        /// the grid as it was for the cashier to correct. Any exception is logged in the catch
        /// block instead of reaching the caller.
        /// </summary>
        private void FinVenteNorme()
        {
            // One try covers the whole flow. Failed row lookups, bad casts and bad number
            // conversions all end in the catch below, and the finally block still runs for every
            // return in between.
            try
            {
                //Variables
                BraleZo.Norme.ClassVente._vente_vendeur = false;
                string _titre = "";
                string _mm = Class_societe._nom_courant + " " + "maj" + " " + Class_constantes._mise_a_jour.ToString();
                int _vend_id = 0;

                // _prime_cond stays false in every cash path. The credit path passes _fleet in the
                // same argument position of CreerVente instead.
                bool _prime_cond = false;
                // Stays 0 unless the discount dialog below is confirmed. It is passed to every
                // CreerVente call as the bonus amount.
                decimal _montant_prime = 0;
                // Set later to the loyalty points withdrawn by the payment dialog. It stays 0 when
                // no loyalty redemption happens.
                int _code_cc = 0;
                // cli can be null for an anonymous sale. In that case _titre stays empty and is
                // passed as the sale title.
                if (cli != null)
                {
                    // Title is the client's last name and first name, joined by a single space.
                    _titre = cli.nom + " " + cli.prenom;
                }
                // The discount rate is asked for only when discounts are enabled and the till is
                // not in caisse mode. If the dialog is cancelled, _montant_prime stays 0 and the
                // sale goes on without a discount.
                if (Class_params.escompte && !Class_params.caisse)
                {
                    //Demander le taux de l'escompte si le client a accès à cette fonctionnalité
                    BraleZo.GestionCommerciale.caisse.ventes.FormEscompte form1 = new FormEscompte();
                    // Only an OK result copies the rate typed in the dialog. Any other result
                    // keeps the 0 set above.
                    if (form1.ShowDialog() == DialogResult.OK)
                    {
                        _montant_prime = form1.tauxEscompte;
                    }
                }


                // Reads the displayed total as the amount given to CreerVente. A label that is not
                // a number throws here, and the exception goes to the catch block before any
                // dialog opens.
                decimal _total_ht = Convert.ToDecimal(total_ultraLabel.Text);

                bool _print_tiket = false;
                long _highway_code = 0;
                string _highway_numero = "";

                // This connection is used by every ClassArticle lookup below to find each line's
                // article family.
                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                ClassBD _bd_degrade = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());

                int _document_id = 0;
                int _tiket_download_id = 0;
                long _multi_kilo_id = 0;
                // Default stock for the whole sale. Individual lines can override it through
                // _code_stock_vente when multi-stock selling is on.
                int _stock_vente = Class_params.stock_vente_id; //Stock par défaut
                // Each of these three checks can only switch ticket printing on, never off. A
                // ticket is forced by the automatic-ticket setting, by any loyalty client, or by a
                // displayed total of 25 or more. For example, a total of 30.00 forces a ticket
                // even when the other two checks fail.
                if (Class_params._tiket_auto)
                {
                    _tiket = true;
                }
                // Any non-zero loyalty client id already on the form forces a ticket.
                if (cli_fidele != 0)
                {
                    _tiket = true;
                }
                // The length test keeps Convert from being called on an empty label. 25.00 itself
                // counts, because the comparison is >=.
                if (total_ultraLabel.Text.Trim().Length > 0 && Convert.ToDecimal(total_ultraLabel.Text) >= 25)
                {
                    _tiket = true;
                }

                //Charger le montant à escompter
                decimal _mt2 = 0;
                // Builds _mt2, the part of the total eligible for the deduction: the sum of
                // Montant over rows whose article family is not in dt_fam_exclu. When dt_fam_exclu
                // has no rows, the loop is skipped and _mt2 stays 0 instead of taking the full
                // total. Example: rows of 10.00 (excluded family) and 15.00 (other family) give
                // _mt2 = 15.00.
                if (dt_fam_exclu.Rows.Count > 0)
                {
                    foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                    {
                        // Rows without an article (null or DBNull art_id) are skipped, so they
                        // never add to _mt2.
                        if (_vente_row.Cells["art_id"].Value != null && _vente_row.Cells["art_id"].Value != DBNull.Value)
                        {
                            // The article is loaded once per row only to read its family. Each
                            // load goes through _bd.
                            ClassArticle _art = new ClassArticle(Convert.ToInt32(_vente_row.Cells["art_id"].Value), false, _bd);
                            // The family id is put straight into a DataTable.Select filter. An
                            // empty result means the family is not excluded, so the row counts
                            // toward _mt2.
                            if (dt_fam_exclu.Select("fe2t_famille=" + _art.art_famille.ToString()).Length == 0)
                            {
                                _mt2 += Convert.ToDecimal(_vente_row.Cells["Montant"].Value);
                            }
                        }
                    }
                }
                // mode_regl gets the eligible amount before any payment dialog opens, so the
                // amount is already set whichever path opens that dialog later.
                mode_regl._mt2 = _mt2;

                // The payment dialog receives the grid itself, not a copy of its rows.
                mode_regl.grille_vente = vente_ultraGrid;

                //Pour le montant de la remise fidèle
                string _motif_ecart_remise = "";
                string _carte_jeep_code = "";
                string _carte_station_code = "";
                int _compte_soc = 0;

                // Client check comes before any dialog. A false result ends the run with nothing
                // saved.
                if (!Verifier_cli())
                {
                    return;
                }
                // Second pre-check. A false result from Regroupe_cat_melverio also stops the sale
                // before any payment is taken.
                if (!Regroupe_cat_melverio())
                {
                    return;
                }

                // When menus are in the sale, the menu order must be confirmed first. Cancelling
                // that dialog ends the whole sale. Confirming it stores the order for CreerVente
                // and forces a ticket.
                if (_liste_menu != null && _liste_menu.Count > 0)
                {
                    BraleZo.GestionCommerciale.caisse.menu.Form_commande_menu form_vente_menu = new BraleZo.GestionCommerciale.caisse.menu.Form_commande_menu();
                    if (form_vente_menu.ShowDialog() == DialogResult.OK)
                    {
                        commande_menu = form_vente_menu._commande_menu;
                        _tiket = true;
                    }
                    else
                    {
                        return;
                    }
                }

                decimal _monnaie = 0;
                int _nb_rem = 0;

                string[] _infos = null;

                // The on-screen keyboard is hidden before the modal dialogs below open.
                Class_constantes.hidekeyboard();
                // These lists start empty. Each payment path fills only the ones it uses, and all
                // of them are passed to CreerVente in every path.
                List<Class_cheq_encaiss> t_cheques = new List<Class_cheq_encaiss>();//Liste des cheques a encaisser

                List<Reglement> t_reg_mode = new List<Reglement>();
                List<Class_ligne_vente> t_lgn_vente = new List<Class_ligne_vente>();

                // Filled by Controle_fod_carb_bleu through ref before any sale line is built.
                List<Registre_carburant> t_registre = new List<Registre_carburant>();
                // A quote skips payment, stock and CreerVente entirely. Enregistrer_devis handles
                // it, and the run then ends at the final return.
                if (_devis)
                {
                    Enregistrer_devis();
                }
                else
                {
                    // _date is overwritten by CreerVente's out parameter before it is used for
                    // printing. _date_livraison changes only in the credit path, through
                    // Form_date_liv.
                    DateTime _date = System.DateTime.Now;
                    DateTime _date_livraison = System.DateTime.Now;

                    // Every non-quote sale must pass this check first. When it fails, the user
                    // only sees "Opération annulée !" and nothing is saved.
                    if (Controle_fod_carb_bleu(ref t_registre))
                    {

                        // comptant picks between immediate payment (this branch) and the
                        // credit/account branch further down.
                        if (comptant == true)
                        {
                            // With _reglement on and multi_regl_classique off, payment goes
                            // through Form_reglements_tactile. That block always ends in the
                            // return below it, so the mode_regl code after it runs only for the
                            // other settings.
                            if (Class_params._reglement && !Class_params.multi_regl_classique)
                            {
                                // The using block disposes the dialog on every exit, including the
                                // early returns inside it. The dialog gets the displayed total,
                                // the deposit and the grid by reference.
                                using (ventes.Form_reglements_tactile form2 = new ventes.Form_reglements_tactile("", 0, Convert.ToDecimal(total_ultraLabel.Text), _accompte, ref vente_ultraGrid))
                                { //Réglement + encaissement

                                    // The dialog gets the same grid and eligible amount that
                                    // mode_regl was given above.
                                    form2.grille_vente = vente_ultraGrid;
                                    form2._mt2 = _mt2;

                                    // Everything below depends on OK. Any other result only moves
                                    // focus back to the last grid row.
                                    if (form2.ShowDialog() == DialogResult.OK)
                                    {
                                        // The dialog's flags can switch printing on but never
                                        // switch off a ticket or price note already required
                                        // above.
                                        if (!_tiket)
                                        {
                                            _tiket = form2._tiket;
                                        }

                                        if (!_note_de_prix)
                                        {
                                            _note_de_prix = form2._note_de_prix;
                                        }

                                        //Traiter le code de la carte station
                                        _carte_station_code = form2._carte_station_code;

                                        //Traiter la remise fidèle
                                        if (form2._remise_fidele > 0)
                                        {

                                            // Loyalty points taken for the discount are kept in
                                            // _code_cc and reach CreerVente with the sale.
                                            _code_cc = form2._pts_cli_fidel_retires;

                                            // When specific families are listed for the loyalty
                                            // discount, only rows of those families share it.
                                            // Otherwise the discount is spread over every row,
                                            // based on the displayed total.
                                            if (Class_params._dt_familles_remise_fidel.Rows.Count > 0)
                                            {
                                                //Nouveau traitement
                                                decimal _montant = 0;
                                                decimal _nouveau_total = 0;
                                                decimal _pourcentage = 0;
                                                decimal _ecart = 0;

                                                //Trouver le montant spécifique aux familles concernées
                                                foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                                {
                                                    // The first pass only adds up Montant for rows whose
                                                    // family is in _dt_familles_remise_fidel. That sum
                                                    // is the base for the discount percentage.
                                                    if (_vente_row.Cells["art_id"].Value != null && _vente_row.Cells["art_id"].Value != DBNull.Value)
                                                    {
                                                        ClassArticle _art = new ClassArticle(Convert.ToInt32(_vente_row.Cells["art_id"].Value), false, _bd);
                                                        if (Class_params._dt_familles_remise_fidel.Select("fr_famille=" + _art.art_famille.ToString()).Length > 0)
                                                        {
                                                            _montant += Convert.ToDecimal(_vente_row.Cells["Montant"].Value);
                                                        }
                                                    }
                                                }
                                                // Target amount for the eligible rows once the
                                                // discount is taken off. The rounding gap is later
                                                // measured against this value.
                                                _nouveau_total = _montant - form2._remise_fidele;

                                                //Créer le coefficient de remise
                                                decimal _coef = 0;
                                                decimal _coef_calc = 0;
                                                // Discount as a percentage of the eligible amount,
                                                // rounded to 4 decimals. Example: 10.00 off 100.00
                                                // gives 10.0000. The test against zero returns 0
                                                // when no row is eligible, so there is no division
                                                // by zero.
                                                _coef_calc = _montant != 0 ? Math.Round((form2._remise_fidele / _montant) * 100, 4, MidpointRounding.AwayFromZero) : 0;
                                                _pourcentage = _coef_calc;
                                                int _nb_famille = 0;
                                                //Calculer le montant des remises
                                                foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                                {
                                                    // Second pass over the same eligible rows. It writes
                                                    // each row's discount and its reduced amount, and
                                                    // counts the rows in _nb_famille.
                                                    if (_vente_row.Cells["art_id"].Value != null && _vente_row.Cells["art_id"].Value != DBNull.Value)
                                                    {
                                                        ClassArticle _art = new ClassArticle(Convert.ToInt32(_vente_row.Cells["art_id"].Value), false, _bd);
                                                        if (Class_params._dt_familles_remise_fidel.Select("fr_famille=" + _art.art_famille.ToString()).Length > 0)
                                                        {
                                                            _nb_famille++;
                                                            var _mt = Convert.ToDecimal(_vente_row.Cells["Montant"].Value);
                                                            // Line discount = percentage × amount / 100, rounded
                                                            // to cents. With 10.0000 and rows of 33.33, 33.33
                                                            // and 33.34, each discount is 3.33 (33.34 gives
                                                            // 3.334, which rounds to 3.33).
                                                            var _coef_ligne = (Math.Round((_pourcentage * _mt / 100), 2, MidpointRounding.AwayFromZero));
                                                            _vente_row.Cells["mt_remise"].Value = _coef_ligne;
                                                            _vente_row.Cells["Montant"].Value = _mt - _coef_ligne;
                                                            // _coef adds up the reduced amounts: 30.00 + 30.00 +
                                                            // 30.01 = 90.01 in the example.
                                                            _coef += _mt - _coef_ligne;
                                                        }
                                                    }
                                                }

                                                // Rounding gap between target and reached total. In
                                                // the example it is 90.00 − 90.01 = −0.01. A gap of
                                                // zero skips the correction.
                                                _ecart = _nouveau_total - _coef;
                                                if (_ecart != 0 && _nb_famille > 0)
                                                {
                                                    // Share of the gap per eligible row, rounded to
                                                    // cents. In the example −0.01 / 3 rounds to 0.00, so
                                                    // rows before the last one take nothing.
                                                    decimal _ecart_calc = Math.Round(_ecart / _nb_famille, 2, MidpointRounding.AwayFromZero);
                                                    //Rajouter l'écart
                                                    foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                                    {
                                                        // Once _ecart reaches zero, no more rows are
                                                        // adjusted.
                                                        if (_vente_row.Cells["art_id"].Value != null && _vente_row.Cells["art_id"].Value != DBNull.Value && _ecart != 0)
                                                        {
                                                            ClassArticle _art = new ClassArticle(Convert.ToInt32(_vente_row.Cells["art_id"].Value), false, _bd);
                                                            if (Class_params._dt_familles_remise_fidel.Select("fr_famille=" + _art.art_famille.ToString()).Length > 0)
                                                            {
                                                                // The row whose grid index equals _nb_famille − 1
                                                                // takes the whole remaining gap. In the example, row
                                                                // index 2 takes −0.01, so its discount becomes 3.34
                                                                // and its amount 30.00, and the total matches 90.00.
                                                                if (_vente_row.Index == _nb_famille - 1 && _ecart != 0)
                                                                {
                                                                    _ecart_calc = _ecart;
                                                                }
                                                                // The gap shrinks by each share already applied, so
                                                                // the remaining amount is never applied twice.
                                                                _ecart = _ecart - _ecart_calc;
                                                                // The discount moves opposite to the amount, so
                                                                // discount plus amount on each row stays the same.
                                                                _vente_row.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(_vente_row.Cells["mt_remise"].Value) - _ecart_calc, 2, MidpointRounding.AwayFromZero);
                                                                _vente_row.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(_vente_row.Cells["Montant"].Value) + _ecart_calc, 2, MidpointRounding.AwayFromZero);
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                //Ancien traitement
                                                decimal _nouveau_total = Convert.ToDecimal(total_ultraLabel.Text) - form2._remise_fidele;
                                                decimal _coef = 0;
                                                decimal _coef_calc = 0;
                                                // Percentage is based on the displayed total rather
                                                // than on eligible rows, rounded to 4 decimals. A
                                                // total of zero throws DivideByZeroException here,
                                                // and the catch block logs it.
                                                _coef_calc = Math.Round((form2._remise_fidele / Convert.ToDecimal(total_ultraLabel.Text)) * 100, 4, MidpointRounding.AwayFromZero);
                                                decimal _pourcentage = _coef_calc;
                                                int _nb_ligne = 0;
                                                foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                                {
                                                    // Here only a null art_id excludes a row. Every
                                                    // counted row gets the same percentage discount,
                                                    // rounded to cents, as in the family case.
                                                    if (_vente_row.Cells["art_id"].Value != null)
                                                    {
                                                        _nb_ligne++;
                                                        decimal _mt = Convert.ToDecimal(_vente_row.Cells["Montant"].Value);
                                                        var _coef_ligne = (Math.Round((_pourcentage * _mt / 100), 2, MidpointRounding.AwayFromZero));
                                                        _vente_row.Cells["mt_remise"].Value = _coef_ligne;
                                                        _vente_row.Cells["Montant"].Value = _mt - _coef_ligne;
                                                        _coef += _mt - _coef_ligne;
                                                    }
                                                }

                                                // Gap between target and reached total after
                                                // rounding each row. The two steps below spread it
                                                // out.
                                                decimal _ecart = _nouveau_total - _coef;
                                                if (_ecart != 0)
                                                {
                                                    // Per-row share of the gap, rounded to cents. It is
                                                    // replaced by the full remainder on the row whose
                                                    // index equals _nb_ligne − 1.
                                                    decimal _ecart_calc = Math.Round(_ecart / _nb_ligne, 2, MidpointRounding.AwayFromZero);
                                                    //Rajouter l'écart
                                                    foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                                    {
                                                        if (_vente_row.Cells["art_id"].Value != null && _ecart != 0)
                                                        {
                                                            // On that row the rest of the gap is applied whole,
                                                            // so _ecart usually reaches zero there.
                                                            if (_vente_row.Index == _nb_ligne - 1 && _ecart != 0)
                                                            {
                                                                _ecart_calc = _ecart;
                                                            }
                                                            _ecart = _ecart - _ecart_calc;
                                                            _vente_row.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(_vente_row.Cells["mt_remise"].Value) - _ecart_calc, 2, MidpointRounding.AwayFromZero);
                                                            _vente_row.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(_vente_row.Cells["Montant"].Value) + _ecart_calc, 2, MidpointRounding.AwayFromZero);
                                                        }
                                                    }
                                                }
                                                // Any gap still left after the loop goes entirely to
                                                // the first grid row, so the amounts add up to the
                                                // target.
                                                if (_ecart != 0)
                                                {
                                                    //Rajouter l'écart
                                                    UltraGridRow _vente_row_1 = vente_ultraGrid.Rows[0];
                                                    _vente_row_1.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(_vente_row_1.Cells["mt_remise"].Value) - _ecart, 2, MidpointRounding.AwayFromZero);
                                                    _vente_row_1.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(_vente_row_1.Cells["Montant"].Value) + _ecart, 2, MidpointRounding.AwayFromZero);
                                                }
                                            }

                                            // Reason recorded with the sale for this discount.
                                            // Gift remarks may be appended to it below.
                                            _motif_ecart_remise = "REMISE CLIENT FIDELE POINTS";

                                        }

                                        //Traiter le Client fidèle
                                        if (form2._client_fidele > 0)
                                        {
                                            // The loyalty client chosen in the dialog replaces the
                                            // form's fields. The name, starting points and
                                            // withdrawn points are all passed on to CreerVente.
                                            cli_fidele = form2._client_fidele;
                                            cli_fidel_nom = form2._cli_fidel_nom;
                                            pts_fidel_avant = form2._pts_cli_fidel_depart;
                                            pt_fidel_retires = form2._pts_cli_fidel_retires;
                                        }

                                        //Traiter le Kdo
                                        if (form2._kdo_id != 0)
                                        {
                                            // A gift id is kept only when the dialog returns a
                                            // non-zero one. Otherwise the form's existing _kdo_id
                                            // is used.
                                            _kdo_id = form2._kdo_id;
                                        }
                                        // The gift remark is appended to the reason, and the
                                        // result is cut to 50 characters. Example: the
                                        // 27-character loyalty reason plus a 30-character remark
                                        // gives 57 characters, so the last 7 are dropped.
                                        if (form2._remarque_kdo.Trim() != "")
                                        {
                                            _motif_ecart_remise += form2._remarque_kdo.Trim();
                                            if (_motif_ecart_remise.Length > 50)
                                            {
                                                _motif_ecart_remise = _motif_ecart_remise.Substring(0, 50);
                                            }
                                        }

                                        // Cheques and payments now come from
                                        // Form_reglements_tactile and replace the empty lists
                                        // created above.
                                        t_cheques = form2.tab_cheq;
                                        t_reg_mode = form2.tab_regl;

                                        // Flags from mode_regl are merged in the same way, only
                                        // switching printing on.
                                        if (!_tiket)
                                        {
                                            _tiket = mode_regl._tiket;
                                        }

                                        if (!_note_de_prix)
                                        {
                                            _note_de_prix = mode_regl._note_de_prix;
                                        }

                                        // A positive company account on mode_regl switches this
                                        // sale to account booking. The payments from the dialog
                                        // are dropped, and each line is valued at cost price
                                        // instead of sale price.
                                        if (mode_regl._compte_soc > 0)
                                        {
                                            _compte_soc = mode_regl._compte_soc;
                                            decimal _mt_reg = 0;
                                            // Both the dialog's list and the local list are set to
                                            // null, so CreerVente receives null payments for this
                                            // sale.
                                            mode_regl.tab_regl = null;
                                            t_reg_mode = null;
                                            foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                            {

                                                // The index test holds for every row of the
                                                // collection, so the art_id test is what skips rows
                                                // without an article.
                                                if (_vente_row.Index < vente_ultraGrid.Rows.Count && _vente_row.Cells["art_id"].Value != null && _vente_row.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    DataRow _dr_art;
                                                    // Which table holds the article row depends on the
                                                    // search form's type. Select(...)[0] throws when the
                                                    // article is missing, and the catch block handles
                                                    // it.
                                                    if (rech.GetType() == typeof(Form_recherche_vetement))
                                                        _dr_art = rech.gestion_commercialeDataSet1.article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];
                                                    else
                                                        _dr_art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];

                                                    // A zero quantity stops the whole save and puts the
                                                    // cell in edit mode. Rows whose Tag is the "comm"
                                                    // literal are exempt. Lines built so far are local
                                                    // and are simply discarded.
                                                    if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                                    {
                                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                        _vente_row.Cells["Qté"].Activate();
                                                        vente_ultraGrid.Focus();
                                                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                        return;
                                                    }

                                                    // _qte holds the article's art_pruht. _mt_reg is
                                                    // quantity × that value, rounded to cents. Example:
                                                    // 3 × 1.235 = 3.705, which gives 3.71.
                                                    decimal _qte = Convert.ToDecimal(_dr_art["art_pruht"]);

                                                    //Récupérer le code TVA
                                                    decimal tauxTVA = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_taux"]) / 100;
                                                    _mt_reg = Math.Round(Convert.ToDecimal(_vente_row.Cells["Qté"].Value) * _qte, 2, MidpointRounding.AwayFromZero);

                                                    decimal _montant_tva = 0;

                                                    // The charge account comes from the article family's
                                                    // fam_poste_charge. The family must exist in the
                                                    // cached table, or [0] throws.
                                                    int _compte_comptable_charge = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + _dr_art["art_famille"].ToString())[0]["fam_poste_charge"]);

                                                    //Vérifier si le compte est un CPT
                                                    int _ardp_id = -1;
                                                    // A missing or non-numeric num_ardp (null makes
                                                    // ToString throw) is stored as −1 instead of failing
                                                    // the sale.
                                                    try
                                                    {
                                                        _ardp_id = Convert.ToInt32(_vente_row.Cells["num_ardp"].Value.ToString());//On pourrait comtrôler si l'imputation existe
                                                    }
                                                    catch (Exception)
                                                    {
                                                        _ardp_id = -1;
                                                    }
                                                    
                                                    //Gérer les stocks par ligne
                                                    //Les autres sont gérés à l'enregistrement
                                                    
                                                    int _code_stock_vente = Class_params.stock_vente_id;
                                                    // With multi-stock selling, the row's flags pick the
                                                    // stock code. depot is checked first, then liv, then
                                                    // livmont. A row with none of them keeps the default
                                                    // stock. A DBNull flag cannot be cast to bool and
                                                    // throws.
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)_vente_row.Cells["depot"].Value)
                                                            _code_stock_vente = 200;
                                                        else if ((bool)_vente_row.Cells["liv"].Value)
                                                            _code_stock_vente = 300;
                                                        else if ((bool)_vente_row.Cells["livmont"].Value)
                                                            _code_stock_vente = 400;
                                                    }

                                                    //Traiter la TVA soumis
                                                    //Article soumis
                                                    decimal _tva_soumis = 0;
                                                    // The account is read from the family whose id
                                                    // equals mode_regl._compte_soc. VAT is added only
                                                    // when that account is between 45500000 and
                                                    // 45599999, and it is taken on the cost-based
                                                    // amount. Example: 3.71 at 0.20 gives 0.74.
                                                    int _compte_clas_6 = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + mode_regl._compte_soc)[0]["fam_poste_charge"]);
                                                    if (_compte_clas_6 >= 45500000 && _compte_clas_6 < 45600000)
                                                    {
                                                        _tva_soumis = Math.Round(_mt_reg * tauxTVA, 2, MidpointRounding.AwayFromZero);
                                                    }

                                                    // Compared with the payment-path constructor calls,
                                                    // this one passes the company account where the
                                                    // article family goes and the cost-based _mt_reg as
                                                    // the amount. _tva_soumis fills the VAT position,
                                                    // and _montant_tva (still 0) fills the discount
                                                    // position.
                                                    Class_ligne_vente _lgn = new Class_ligne_vente(Convert.ToInt32(_vente_row.Cells["art_id"].Value), Convert.ToInt32(_vente_row.Cells["ref_id"].Value), _vente_row.Cells["Libelle"].Value.ToString(), mode_regl._compte_soc, Convert.ToDecimal(_vente_row.Cells["Qté"].Value), Convert.ToDecimal(_dr_art["art_pruht"]), _mt_reg, _tva_soumis, Convert.ToInt32(_dr_art["art_tva"]), _montant_tva, _compte_comptable_charge, _ardp_id, _code_stock_vente, _vente_row.Index, _bd, _dr_art["art_type"].ToString(), Convert.ToDecimal(_dr_art["art_puvttc"]));
                                                    t_lgn_vente.Add(_lgn);

                                                }
                                            }

                                            // Vendor check. When every article needs a vendor
                                            // (_tout_art), or when any line's article is in
                                            // dt_art_challenge, Form_vendeur must be confirmed.
                                            // Cancelling it stops the save.
                                            if (Class_vente._vente_vendeur == true)
                                            {
                                                bool _traite_vendeur = false;
                                                if (Class_vente._tout_art)
                                                {
                                                    _traite_vendeur = true;
                                                }
                                                else
                                                {
                                                    foreach (Class_ligne_vente _lgn in t_lgn_vente)
                                                    {
                                                        // A single matching article is enough to require a
                                                        // vendor. Null lines and lines with art_id ≤ 0 are
                                                        // ignored.
                                                        if ((_lgn != null) && (_lgn.art_id > 0) && (Class_vente.dt_art_challenge.Select("art_art=" + _lgn.art_id).Length > 0))
                                                        {
                                                            _traite_vendeur = true;
                                                        }
                                                    }
                                                    if (_traite_vendeur == true)
                                                    {
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        _traite_vendeur = true;
                                                    }
                                                }


                                                if (_traite_vendeur)
                                                {
                                                    // Form_vendeur is disposed on every exit. Cancelling
                                                    // shows the message and returns before CreerVente,
                                                    // so nothing is saved.
                                                    using (Form_vendeur form1 = new Form_vendeur(true))
                                                    {
                                                        if (form1.ShowDialog() == DialogResult.OK)
                                                        {
                                                            _vend_id = form1._vend_id;
                                                            // Only a positive vendor id sets the vendor flag. An
                                                            // OK with id 0 still saves the sale with _vend_id 0.
                                                            if (_vend_id > 0)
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
                                            int _stock2 = 0;
                                            // The stock id is set on ClassVente just before each
                                            // CreerVente call, so every save uses the current
                                            // parameter value.
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // A single call saves the sale. It returns _date and
                                            // the document, ticket and multi-kilo ids through out
                                            // parameters. When it returns false, nothing after it
                                            // runs and the grid stays filled.
                                            if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out _date, bl_modif, num_cli, _titre, _vend_id, _date_livraison, _prime_cond, _montant_prime, pompe, pompiste, _stock_vente, t_lgn_vente, t_reg_mode, t_cheques, _infos, _devis_id, _liste_menu, commande_menu, divers, _compte_soc, _total_ht, _monnaie, _nb_rem, _motif_ecart_remise, cli_fidele, _code_cc, _kdo_id, _print_tiket, _vc_id, _km, _carte_jeep_code, _carte_station_code, _highway_code, _highway_numero, out _document_id, out _tiket_download_id, out _multi_kilo_id, ref _stock2, t_registre, ref_bon_commande_cli))
                                            {
                                                // After an account booking, a ticket or note is
                                                // printed only when the automatic option is on. That
                                                // option forces _tiket first, so a ticket is wanted.
                                                if (Class_params._edite_ticket_compte_soc_auto)
                                                {
                                                    _tiket = true;
                                                    Editer_tiket_note(_date, false);
                                                }
                                                // The log entry is written before the grid is
                                                // cleared for the next sale.
                                                Ecrire_gm();

                                                Reset_grille();
                                            }
                                        }
                                        else
                                        {
                                            //Réglement en avoir
                                            decimal _mt_reg = 0;
                                            // Normal payment. Each line is valued at its displayed
                                            // sale price, and the HT part is worked back from the
                                            // tax-inclusive amount.
                                            int _stock2 = 0;

                                            foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                            {

                                                // Same row filter as the account path above: only
                                                // rows with an article are turned into lines.
                                                if (_vente_row.Index < vente_ultraGrid.Rows.Count && _vente_row.Cells["art_id"].Value != null && _vente_row.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    DataRow _dr_art;
                                                    if (rech.GetType() == typeof(Form_recherche_vetement))
                                                        _dr_art = rech.gestion_commercialeDataSet1.article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];
                                                    else
                                                        _dr_art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];

                                                    decimal _montant_tva = 0;
                                                    decimal _mtht = 0;

                                                    // A VAT label containing "np" in any case means the
                                                    // tax-inclusive amount is used as HT, so the VAT
                                                    // passed is zero.
                                                    if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                                    {
                                                        _mtht = Convert.ToDecimal(_vente_row.Cells["Montant"].Value);
                                                        if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            _vente_row.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //Récupérer le code TVA
                                                        decimal tauxTVA = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_taux"]) / 100;
                                                        // HT = amount / (1 + rate), rounded to cents.
                                                        // Example: 12.00 at 0.20 gives 10.00. The VAT later
                                                        // passed is 12.00 − 10.00 = 2.00.
                                                        _mtht = Math.Round(Convert.ToDecimal(_vente_row.Cells["Montant"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);
                                                        if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            _vente_row.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                            return;
                                                        }
                                                        //Calcul inversé car la grille est calculée sur le prix TTC                                                        
                                                        decimal _pu_ht = Math.Round(Convert.ToDecimal(_vente_row.Cells["PU"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);
                                                    }

                                                    decimal _remise = 0;
                                                    // A blank or null discount cell counts as 0. Any
                                                    // other value must convert to decimal, or the save
                                                    // fails in the catch block.
                                                    if (_vente_row.Cells["mt_remise"].Value != null && _vente_row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                                    {
                                                        _remise = Convert.ToDecimal(_vente_row.Cells["mt_remise"].Value);
                                                    }

                                                    //Imputation
                                                    int _imput = 0;
                                                    // Only DBNull is treated as "no imputation" here.
                                                    // Any other value must convert to int.
                                                    if (_vente_row.Cells["imput"].Value != DBNull.Value)
                                                    {
                                                        _imput = Convert.ToInt32(_vente_row.Cells["imput"].Value);
                                                    }

                                                    //Verifier si le compte est un CPT
                                                    int _ardp_id = -1;
                                                    try
                                                    {
                                                        _ardp_id = Convert.ToInt32(_vente_row.Cells["num_ardp"].Value.ToString());//On pourrait comtrôler si l'imputation existe
                                                    }
                                                    catch (Exception)
                                                    {
                                                        _ardp_id = -1;
                                                    }

                                                    //Gérer les stocks par ligne
                                                    //Les autres sont gérés à l'enregistrement
                                                    int _code_stock_vente = Class_params.stock_vente_id;
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)_vente_row.Cells["depot"].Value)
                                                            _code_stock_vente = 200;
                                                        else if ((bool)_vente_row.Cells["liv"].Value)
                                                            _code_stock_vente = 300;
                                                        else if ((bool)_vente_row.Cells["livmont"].Value)
                                                            _code_stock_vente = 400;
                                                    }

                                                    // The line gets the article family, the sale-based
                                                    // HT, the VAT (amount − HT), the row discount and
                                                    // the imputation. The cost price is passed as well.
                                                    Class_ligne_vente _lgn = new Class_ligne_vente(Convert.ToInt32(_vente_row.Cells["art_id"].Value), Convert.ToInt32(_vente_row.Cells["ref_id"].Value), _vente_row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(_dr_art["art_famille"]), Convert.ToDecimal(_vente_row.Cells["Qté"].Value), Convert.ToDecimal(_dr_art["art_pruht"]), _mtht, Convert.ToDecimal(_vente_row.Cells["Montant"].Value) - _mtht, Convert.ToInt32(_dr_art["art_tva"]), _remise, _imput, _ardp_id, _code_stock_vente, _vente_row.Index, _bd, _dr_art["art_type"].ToString(), Convert.ToDecimal(_dr_art["art_puvttc"]));

                                                    t_lgn_vente.Add(_lgn);

                                                }
                                            }



                                            // Same vendor check as above, now run on the
                                            // sale-price lines.
                                            if (Class_vente._vente_vendeur == true)
                                            {

                                                bool _traite_vendeur = false;
                                                if (Class_vente._tout_art)
                                                {
                                                    _traite_vendeur = true;
                                                }
                                                else
                                                {
                                                    foreach (Class_ligne_vente _lgn in t_lgn_vente)
                                                    {
                                                        if ((_lgn != null) && (_lgn.art_id > 0) && (Class_vente.dt_art_challenge.Select("art_art=" + _lgn.art_id).Length > 0))
                                                        {
                                                            _traite_vendeur = true;
                                                        }
                                                    }
                                                    if (_traite_vendeur == true)
                                                    {
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        _traite_vendeur = true;
                                                    }
                                                }

                                                if (_traite_vendeur)
                                                {

                                                    using (Form_vendeur form1 = new Form_vendeur(true))
                                                    {
                                                        if (form1.ShowDialog() == DialogResult.OK)
                                                        {
                                                            _vend_id = form1._vend_id;
                                                            if (_vend_id > 0)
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

                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // After a successful save, the fuel voucher check, the
                                            // ticket or note, the log and the grid reset run in
                                            // that order.
                                            if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out _date, bl_modif, num_cli, _titre, _vend_id, _date_livraison, _prime_cond, _montant_prime, pompe, pompiste, _stock_vente, t_lgn_vente, t_reg_mode, t_cheques, _infos, _devis_id, _liste_menu, commande_menu, divers, _compte_soc, _total_ht, _monnaie, _nb_rem, _motif_ecart_remise, cli_fidele, _code_cc, _kdo_id, _print_tiket, _vc_id, _km, _carte_jeep_code, _carte_station_code, _highway_code, _highway_numero, out _document_id, out _tiket_download_id, out _multi_kilo_id, ref _stock2, t_registre, ref_bon_commande_cli))
                                            {
                                                //Editer le bon de carburant
                                                Verif_ticket_carb();
                                                Editer_tiket_note(_date, false);
                                                Ecrire_gm();
                                                Reset_grille();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Closing the payment dialog without OK only reactivates
                                        // the last grid row. The sale stays open for editing.
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    }
                                    vente_ultraGrid.Focus();
                                }
                                // This return ends the Form_reglements_tactile path, so the
                                // mode_regl code below never runs for the same sale.
                                return;
                            }
                            // mode_regl is reused between sales, so its payments, change and
                            // amount due are reset before it opens.
                            mode_regl.grille_vente = vente_ultraGrid;
                            mode_regl.tab_regl = new List<Reglement>();
                            mode_regl.a_rendre = 0;
                            // The amount due is the displayed total at the time the dialog opens.
                            mode_regl.a_regler = Convert.ToDecimal(total_ultraLabel.Text);

                            // Only OK continues. Cancelling falls through to refocusing the
                            // reference editor without saving.
                            if (mode_regl.ShowDialog() == DialogResult.OK)
                            {
                                // Payments, station card code and withdrawn loyalty points are
                                // taken from this dialog in this path.
                                t_reg_mode = mode_regl.tab_regl;
                                _carte_station_code = mode_regl._carte_station_code;
                                _code_cc = mode_regl._pts_cli_fidel_retires;
                                // Only a positive amount to give back is recorded as change.
                                if (mode_regl.a_rendre > 0)
                                {
                                    _monnaie = mode_regl.a_rendre;
                                }

                                if (!_tiket)
                                {
                                    _tiket = mode_regl._tiket;
                                }
                                if (!_note_de_prix)
                                {
                                    _note_de_prix = mode_regl._note_de_prix;
                                }

                                // Same company-account booking as in the other dialog path.
                                // Payments are dropped and lines are valued at cost.
                                if (mode_regl._compte_soc > 0)
                                {
                                    _compte_soc = mode_regl._compte_soc;
                                    decimal _mt_2 = 0;
                                    mode_regl.tab_regl = null;
                                    foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                    {
                                        // Index < Count − 1 leaves out the grid's last row. Unlike
                                        // the other dialog path, art_id is not tested, so every
                                        // other row must have an article.
                                        if (_vente_row.Index < vente_ultraGrid.Rows.Count - 1)
                                        {

                                            DataRow _dr_art;
                                            if (rech.GetType() == typeof(Form_recherche_vetement))
                                                _dr_art = rech.gestion_commercialeDataSet1.article.Select("art_id=" + _vente_row.Cells["art_id"].Value)[0];
                                            else
                                                _dr_art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];

                                            if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                            {
                                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                _vente_row.Cells["Qté"].Activate();
                                                vente_ultraGrid.Focus();
                                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                return;
                                            }

                                            decimal _qte = Convert.ToDecimal(_dr_art["art_pruht"]);
                                            // Cost-based amount: quantity × art_pruht, rounded to
                                            // cents.
                                            _mt_2 = Math.Round(Convert.ToDecimal(_vente_row.Cells["Qté"].Value) * _qte, 2, MidpointRounding.AwayFromZero);

                                            //Récupérer le code TVA
                                            decimal tauxTVA = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_taux"]) / 100;

                                            decimal _montant_tva = 0;

                                            //Trouver le compte coprrespondant
                                            int _compte_cpt = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + _dr_art["art_famille"].ToString())[0]["fam_poste_charge"]);

                                            // For fuel articles (type "C") at a station, the
                                            // family's charge account is replaced based on the
                                            // article label. Labels matching none of the keywords
                                            // keep the family account.
                                            if (Class_societe._type_societe == "station" && _dr_art["art_type"].ToString().ToUpper() == "C")
                                            {
                                                //Consierer la charge en cours normalement par la famille
                                                //Modifier la charge de rapprochement
                                                if (_dr_art["art_libelle"].ToString().ToUpper().Contains("GAZOLE NON ROUTIER"))
                                                {
                                                    _compte_cpt = 60700106;
                                                }
                                                else if (_dr_art["art_libelle"].ToString().ToUpper().Contains("GNR"))
                                                {
                                                    _compte_cpt = 60700106;
                                                }
                                                else if (_dr_art["art_libelle"].ToString().ToUpper().Contains("GAZOLE"))
                                                {
                                                    // Reached only for labels containing "GAZOLE" but
                                                    // neither off-road form checked above.
                                                    _compte_cpt = 60700102;
                                                }
                                                else if (_dr_art["art_libelle"].ToString().ToUpper().Contains("SANS PLOMB"))
                                                {
                                                    _compte_cpt = 60700103;
                                                }
                                                else if (_dr_art["art_libelle"].ToString().ToUpper().Contains("SP BLEU"))
                                                {
                                                    // Checked after "SANS PLOMB", so a label containing
                                                    // both gets the "SANS PLOMB" account.
                                                    _compte_cpt = 60700108;
                                                }
                                                else if (_dr_art["art_libelle"].ToString().ToUpper().Contains("GO BLEU"))
                                                {
                                                    _compte_cpt = 60700107;
                                                }
                                            }

                                            //Vérifier si le compte est un CPT
                                            int _ardp_id = -1;
                                            // A missing or non-numeric num_ardp becomes −1, as in
                                            // the other paths.
                                            try
                                            {
                                                _ardp_id = Convert.ToInt32(_vente_row.Cells["num_ardp"].Value.ToString());//On pourrait comtrôler si l'imputation existe
                                            }
                                            catch (Exception)
                                            {
                                                _ardp_id = -1;
                                            }
                                            
                                            //Gérer les stocks par ligne
                                            //Les autres sont gérés à l'enregistrement
                                            int _code_stock_vente = Class_params.stock_vente_id;
                                            if (Class_params._multi_stock_vente)
                                            {
                                                if ((bool)_vente_row.Cells["depot"].Value)
                                                    _code_stock_vente = 200;
                                                else if ((bool)_vente_row.Cells["liv"].Value)
                                                    _code_stock_vente = 300;
                                                else if ((bool)_vente_row.Cells["livmont"].Value)
                                                    _code_stock_vente = 400;
                                            }

                                            //Article soumis
                                            decimal _tva_soumis = 0;
                                            //verifier le compte de charge si c'est une classe 6 sera soumis à la TVA
                                            int _compte_clas_6 = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + mode_regl._compte_soc)[0]["fam_poste_charge"]);
                                            // VAT is added only when the company account's family
                                            // charge account is between 45500000 and 45599999. It
                                            // is computed on the cost-based amount.
                                            if (_compte_clas_6 >= 45500000 && _compte_clas_6 < 45600000)
                                            {
                                                _tva_soumis = Math.Round(_mt_2 * tauxTVA, 2, MidpointRounding.AwayFromZero);
                                            }


                                            // The company account fills the family position, and
                                            // _compte_cpt (possibly replaced for fuel) fills the
                                            // charge-account position.
                                            Class_ligne_vente _lgn = new Class_ligne_vente(Convert.ToInt32(_vente_row.Cells["art_id"].Value), Convert.ToInt32(_vente_row.Cells["ref_id"].Value), _vente_row.Cells["Libelle"].Value.ToString(), mode_regl._compte_soc, Convert.ToDecimal(_vente_row.Cells["Qté"].Value), Convert.ToDecimal(_dr_art["art_pruht"]), _mt_2, _tva_soumis, Convert.ToInt32(_dr_art["art_tva"]), _montant_tva, _compte_cpt, _ardp_id, _code_stock_vente, _vente_row.Index, _bd, _dr_art["art_type"].ToString(), Convert.ToDecimal(_dr_art["art_puvttc"]));

                                            t_lgn_vente.Add(_lgn);
                                        }
                                    }
                                    // Vendor check again, identical to the other paths. A
                                    // cancelled choice stops the save.
                                    if (Class_vente._vente_vendeur == true)
                                    {

                                        bool _traite_vendeur = false;
                                        if (Class_vente._tout_art)
                                        {
                                            _traite_vendeur = true;
                                        }
                                        else
                                        {
                                            foreach (Class_ligne_vente _lgn in t_lgn_vente)
                                            {
                                                if ((_lgn != null) && (_lgn.art_id > 0) && (Class_vente.dt_art_challenge.Select("art_art=" + _lgn.art_id).Length > 0))
                                                {
                                                    _traite_vendeur = true;
                                                }
                                            }
                                            if (_traite_vendeur == true)
                                            {
                                                MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                _traite_vendeur = true;
                                            }
                                        }

                                        if (_traite_vendeur)
                                        {

                                            using (Form_vendeur form1 = new Form_vendeur(true))
                                            {
                                                if (form1.ShowDialog() == DialogResult.OK)
                                                {
                                                    _vend_id = form1._vend_id;
                                                    if (_vend_id > 0)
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

                                    int _stock = 0;
                                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                                    // Account booking saved with the payments set to what this
                                    // dialog returned. A ticket is printed afterwards only with
                                    // the automatic option.
                                    if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out _date, bl_modif, num_cli, _titre, _vend_id, _date_livraison, _prime_cond, _montant_prime, pompe, pompiste, _stock_vente, t_lgn_vente, t_reg_mode, t_cheques, _infos, _devis_id, _liste_menu, commande_menu, divers, _compte_soc, _total_ht, _monnaie, _nb_rem, _motif_ecart_remise, cli_fidele, _code_cc, _kdo_id, _print_tiket, _vc_id, _km, _carte_jeep_code, _carte_station_code, _highway_code, _highway_numero, out _document_id, out _tiket_download_id, out _multi_kilo_id, ref _stock, t_registre, ref_bon_commande_cli))
                                    {
                                        if (Class_params._edite_ticket_compte_soc_auto)
                                        {
                                            _tiket = true;
                                            Editer_tiket_note(_date, false);
                                        }
                                        Ecrire_gm();
                                        Reset_grille();
                                    }
                                }
                                else
                                {
                                    //Traiter les chèques si le réglement est par chèque
                                    foreach (Reglement _reg in mode_regl.tab_regl)
                                    {
                                        // Each payment of mode 2 opens a cheque form. Confirming
                                        // adds the cheque's details to t_cheques, and cancelling
                                        // just leaves that cheque out while the sale continues.
                                        if (_reg.mode == 2)//Choisi le chèque
                                        {
                                            BraleZo.GestionCommerciale.caisse.Form_cheque_encaiss form3 = new Form_cheque_encaiss(_reg.montant);
                                            if (form3.ShowDialog() == DialogResult.OK)
                                            {
                                                t_cheques.Add(new Class_cheq_encaiss(form3.nom, form3.banq, form3.num_cheq, form3.echeance, form3.montant, 0, 0, form3.echange));
                                            }
                                        }
                                    }

                                    //Réglement en avoir
                                    decimal _mt_reg = 0;
                                    foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                    {
                                        // The last grid row is left out here too.
                                        if (_vente_row.Index < vente_ultraGrid.Rows.Count - 1)
                                        {

                                            DataRow _dr_art;
                                            if (rech.GetType() == typeof(Form_recherche_vetement))
                                                _dr_art = rech.gestion_commercialeDataSet1.article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];
                                            else
                                                _dr_art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];

                                            decimal _montant_tva = 0;
                                            decimal _mtht = 0;

                                            // "np" in the VAT label means the amount is taken as
                                            // HT with no VAT split, as in the first path.
                                            if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                            {
                                                _mtht = Convert.ToDecimal(_vente_row.Cells["Montant"].Value);
                                                if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    _vente_row.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                //Récupérer le code TVA
                                                decimal tauxTVA = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_taux"]) / 100;
                                                // HT is worked back from the tax-inclusive amount
                                                // and rounded to cents.
                                                _mtht = Math.Round(Convert.ToDecimal(_vente_row.Cells["Montant"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);
                                                if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    _vente_row.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                                    return;
                                                }
                                                //Calcul inversé car la grille est calculée sur le prix TTC                                                        
                                                decimal _pu_ht = Math.Round(Convert.ToDecimal(_vente_row.Cells["PU"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);
                                            }

                                            decimal _remise = 0;
                                            // Blank discount cells count as 0.
                                            if (_vente_row.Cells["mt_remise"].Value != null && _vente_row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                            {
                                                _remise = Convert.ToDecimal(_vente_row.Cells["mt_remise"].Value);
                                            }

                                            //Imputation
                                            int _imput = 0;
                                            // Only DBNull means no imputation in this path.
                                            if (_vente_row.Cells["imput"].Value != DBNull.Value)
                                            {
                                                _imput = Convert.ToInt32(_vente_row.Cells["imput"].Value);
                                            }

                                            //Vérifier si le compte est un CPT
                                            int _ardp_id = -1;
                                            try
                                            {
                                                _ardp_id = Convert.ToInt32(_vente_row.Cells["num_ardp"].Value.ToString());//On pourrait comtrôler si l'imputation existe
                                            }
                                            catch (Exception)
                                            {
                                                _ardp_id = -1;
                                            }
                                            
                                            //Gérer les stocks par ligne
                                            //Les autres sont gérés à l'enregistrement
                                            int _code_stock_vente = Class_params.stock_vente_id;
                                            if (Class_params._multi_stock_vente)
                                            {
                                                if ((bool)_vente_row.Cells["depot"].Value)
                                                    _code_stock_vente = 200;
                                                else if ((bool)_vente_row.Cells["liv"].Value)
                                                    _code_stock_vente = 300;
                                                else if ((bool)_vente_row.Cells["livmont"].Value)
                                                    _code_stock_vente = 400;
                                            }

                                            // Same line layout as the other sale-price path:
                                            // family, HT, VAT as amount − HT, discount and
                                            // imputation.
                                            Class_ligne_vente _lgn = new Class_ligne_vente(Convert.ToInt32(_vente_row.Cells["art_id"].Value), Convert.ToInt32(_vente_row.Cells["ref_id"].Value), _vente_row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(_dr_art["art_famille"]), Convert.ToDecimal(_vente_row.Cells["Qté"].Value), Convert.ToDecimal(_dr_art["art_pruht"]), _mtht, Convert.ToDecimal(_vente_row.Cells["Montant"].Value) - _mtht, Convert.ToInt32(_dr_art["art_tva"]), _remise, _imput, _ardp_id, _code_stock_vente, _vente_row.Index, _bd, _dr_art["art_type"].ToString(), Convert.ToDecimal(_dr_art["art_puvttc"]));

                                            t_lgn_vente.Add(_lgn);
                                        }
                                    }

                                    if (Class_vente._vente_vendeur == true)
                                    {

                                        bool _traite_vendeur = false;
                                        if (Class_vente._tout_art)
                                        {
                                            _traite_vendeur = true;
                                        }
                                        else
                                        {
                                            foreach (Class_ligne_vente _lgn in t_lgn_vente)
                                            {
                                                if ((_lgn != null) && (_lgn.art_id > 0) && (Class_vente.dt_art_challenge.Select("art_art=" + _lgn.art_id).Length > 0))
                                                {
                                                    _traite_vendeur = true;
                                                }
                                            }
                                            if (_traite_vendeur == true)
                                            {
                                                MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                _traite_vendeur = true;
                                            }
                                        }

                                        if (_traite_vendeur)
                                        {

                                            using (Form_vendeur form1 = new Form_vendeur(true))
                                            {
                                                if (form1.ShowDialog() == DialogResult.OK)
                                                {
                                                    _vend_id = form1._vend_id;
                                                    if (_vend_id > 0)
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

                                    int _stock_2 = 0;
                                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                                    // Payments and cheques collected above go into the save. On
                                    // success, the fuel voucher check, the ticket or note, the log
                                    // and the reset follow.
                                    if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out _date, bl_modif, num_cli, _titre, _vend_id, _date_livraison, _prime_cond, _montant_prime, pompe, pompiste, _stock_vente, t_lgn_vente, t_reg_mode, t_cheques, _infos, _devis_id, _liste_menu, commande_menu, divers, _compte_soc, _total_ht, _monnaie, _nb_rem, _motif_ecart_remise, cli_fidele, _code_cc, _kdo_id, _print_tiket, _vc_id, _km, _carte_jeep_code, _carte_station_code, _highway_code, _highway_numero, out _document_id, out _tiket_download_id, out _multi_kilo_id, ref _stock_2, t_registre, ref_bon_commande_cli))
                                    {
                                        //Editer le bon de carburant
                                        Verif_ticket_carb();
                                        Editer_tiket_note(_date, false);
                                        //Ecrire log
                                        Ecrire_gm();
                                        Reset_grille();
                                    }
                                }
                            }
                            // Focus goes back to the reference editor whether or not the sale was
                            // saved.
                            ref_ultraTextEditor1.Focus();
                        }
                        else
                        {
                            // When delivery dates are asked for on delivery notes, an OK result
                            // replaces the default of now. Cancelling keeps now.
                            if (Class_params.date_liv_bl)
                            {
                                using (Form_date_liv _f = new Form_date_liv())
                                {
                                    if (_f.ShowDialog() == DialogResult.OK)
                                    {
                                        _date_livraison = _f._date_liv;
                                    }
                                }
                            }

                            //Faire un choix en fonction du compte
                            bool _reglement_direct = false;
                            bool _fleet = false;

                            //Vérifier le type de compte
                            switch (cli.cc_detail.ToUpper())
                            {
                                // "D" marks a fleet sale. It drops any payments and asks for a
                                // name, which replaces cli.nom and also becomes divers for the
                                // save.
                                case "D":
                                    _fleet = true;
                                    mode_regl.tab_regl = null;
                                    nom_cli = Demander_nom();
                                    divers = nom_cli;
                                    cli.nom = nom_cli;
                                    break;
                                // "O", "N" and "G" only drop payments. Any code not listed leaves
                                // the payment list and both flags as they were.
                                case "O":
                                    mode_regl.tab_regl = null;
                                    break;
                                case "N":
                                    mode_regl.tab_regl = null;
                                    break;
                                // "F" drops payments and marks the sale as fleet without asking
                                // for a name.
                                case "F":
                                    mode_regl.tab_regl = null;
                                    _fleet = true;
                                    break;
                                // "R" takes payment immediately through mode_regl before the
                                // credit options open.
                                case "R":
                                    _reglement_direct = true;
                                    break;
                                // "V" combines fleet marking with immediate payment.
                                case "V":
                                    _fleet = true;
                                    _reglement_direct = true;
                                    break;
                                case "G":
                                    mode_regl.tab_regl = null;
                                    break;
                            }

                            // Cleared as soon as direct payment runs. With these settings, the
                            // left side of the test below is false on both the direct and the
                            // non-direct path.
                            bool _premier_passage = true;
                            if (_reglement_direct)
                            {
                                _premier_passage = false;
                                // The shared payment dialog is reset and set up with the displayed
                                // total and the grid before it opens.
                                mode_regl.tab_regl = new List<Reglement>();
                                mode_regl.a_rendre = 0;
                                mode_regl.a_regler = Convert.ToDecimal(total_ultraLabel.Text);

                                mode_regl.grille_vente = vente_ultraGrid;



                                if (mode_regl.ShowDialog() == DialogResult.OK)
                                {
                                    // Confirmed payments replace the empty list. Print flags are
                                    // merged the same way, only switching on.
                                    t_reg_mode = mode_regl.tab_regl;

                                    if (!_tiket)
                                    {
                                        _tiket = mode_regl._tiket;
                                    }
                                    if (!_note_de_prix)
                                    {
                                        _note_de_prix = mode_regl._note_de_prix;
                                    }

                                    //Traiter les chèques si le réglement est par chèque
                                    foreach (Reglement _reg in mode_regl.tab_regl)
                                    {
                                        // Each cheque payment asks for its cheque details, and a
                                        // cancelled cheque form is skipped.
                                        if (_reg.mode == 2)//Choisi le chèque
                                        {

                                            BraleZo.GestionCommerciale.caisse.Form_cheque_encaiss form3 = new Form_cheque_encaiss(_reg.montant);
                                            if (form3.ShowDialog() == DialogResult.OK)
                                            {
                                                t_cheques.Add(new Class_cheq_encaiss(form3.nom, form3.banq, form3.num_cheq, form3.echeance, form3.montant, 0, 0, form3.echange));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancelling direct payment clears the dialog's list, but the
                                    // credit options still open, so the sale can still be saved on
                                    // credit.
                                    mode_regl.tab_regl = null;
                                }
                            }

                            // The sale is saved only if this test passes, which in practice means
                            // the option_credit dialog returned OK.
                            if ((_reglement_direct && _premier_passage) || (option_credit.ShowDialog() == DialogResult.OK))
                            {
                                // Choosing option "F" marks the sale as fleet even when the
                                // account code did not.
                                if (!_fleet && option_credit._option == "F")
                                {
                                    _fleet = true;
                                }

                                //Vérifier s'il faut éditer un ticket d'impression ou un ticket note
                                if (Class_params.nb_tiket_credit > 0 && option_credit._option != "E")
                                {
                                    // For credit sales with printed copies required (not option
                                    // "E"), a configured serial port or USB printer means a
                                    // ticket. Otherwise a price note is produced.
                                    if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                                    {
                                        _tiket = true;
                                    }
                                    else
                                    {
                                        _note_de_prix = true;
                                    }

                                }

                                // Declared outside the loop and overwritten for each row before it
                                // is used.
                                decimal _mtht = 0;

                                foreach (UltraGridRow _vente_row in vente_ultraGrid.Rows)
                                {
                                    // The last grid row is left out, and every other row must
                                    // carry an article.
                                    if (_vente_row.Index < vente_ultraGrid.Rows.Count - 1)
                                    {
                                        DataRow _dr_art;
                                        if (rech.GetType() == typeof(Form_recherche_vetement))
                                            _dr_art = rech.gestion_commercialeDataSet1.article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];
                                        else
                                            _dr_art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + _vente_row.Cells["art_id"].Value.ToString())[0];

                                        //Récupérer le code TVA
                                        decimal tauxTVA = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + _dr_art["art_tva"].ToString())[0]["tva_taux"]) / 100;
                                        // Credit lines always split VAT using the rate. Unlike the
                                        // payment paths, there is no "np" exemption here. Example:
                                        // 24.00 at 0.20 gives 20.00 HT.
                                        _mtht = Math.Round(Convert.ToDecimal(_vente_row.Cells["Montant"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);

                                        // Zero quantities stop the save here too, except for rows
                                        // tagged "comm".
                                        if (Convert.ToDecimal(_vente_row.Cells["Qté"].Value) == 0 && _vente_row.Tag != "comm")
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                            _vente_row.Cells["Qté"].Activate();
                                            vente_ultraGrid.Focus();
                                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                            return;
                                        }

                                        //Calcul inversé car la grille est calculée sur le prix TTC                                                        
                                        decimal _pu_ht = Math.Round(Convert.ToDecimal(_vente_row.Cells["PU"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);

                                        decimal _remise = 0;
                                        if (_vente_row.Cells["mt_remise"].Value != null && _vente_row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                        {
                                            _remise = Convert.ToDecimal(_vente_row.Cells["mt_remise"].Value);
                                        }

                                        //Imputation
                                        int _imput = 0;
                                        // In this path a null or blank cell means no imputation.
                                        // Any other text must convert to int.
                                        if (_vente_row.Cells["imput"].Value != null && _vente_row.Cells["imput"].Value.ToString().Trim() != "")
                                        {
                                            _imput = Convert.ToInt32(_vente_row.Cells["imput"].Value);
                                        }

                                        //Vérifier si le compte est un CPT
                                        int _ardp_id = -1;
                                        try
                                        {
                                            _ardp_id = Convert.ToInt32(_vente_row.Cells["num_ardp"].Value.ToString());//On pourrait comtrôler si l'imputation existe
                                        }
                                        catch (Exception)
                                        {
                                            _ardp_id = -1;
                                        }
                                        
                                        //Gérer les stocks par ligne
                                        //Les autres sont gérés à l'enregistrement
                                        int _code_stock_vente = Class_params.stock_vente_id;
                                        if (Class_params._multi_stock_vente)
                                        {
                                            if ((bool)_vente_row.Cells["depot"].Value)
                                                _code_stock_vente = 200;
                                            else if ((bool)_vente_row.Cells["liv"].Value)
                                                _code_stock_vente = 300;
                                            else if ((bool)_vente_row.Cells["livmont"].Value)
                                                _code_stock_vente = 400;
                                        }

                                        // Same sale-price line layout as the payment paths.
                                        Class_ligne_vente _lgn = new Class_ligne_vente(Convert.ToInt32(_vente_row.Cells["art_id"].Value), Convert.ToInt32(_vente_row.Cells["ref_id"].Value), _vente_row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(_dr_art["art_famille"]), Convert.ToDecimal(_vente_row.Cells["Qté"].Value), Convert.ToDecimal(_dr_art["art_pruht"]), _mtht, Convert.ToDecimal(_vente_row.Cells["Montant"].Value) - _mtht, Convert.ToInt32(_dr_art["art_tva"]), _remise, _imput, _ardp_id, _code_stock_vente, _vente_row.Index, _bd, _dr_art["art_type"].ToString(), Convert.ToDecimal(_dr_art["art_puvttc"]));
                                        t_lgn_vente.Add(_lgn);

                                    }
                                }
                                // Same vendor requirement before a credit sale is saved.
                                if (Class_vente._vente_vendeur == true)
                                {

                                    bool _traite_vendeur = false;
                                    if (Class_vente._tout_art)
                                    {
                                        _traite_vendeur = true;
                                    }
                                    else
                                    {
                                        foreach (Class_ligne_vente _lgn in t_lgn_vente)
                                        {
                                            if ((_lgn != null) && (_lgn.art_id > 0) && (Class_vente.dt_art_challenge.Select("art_art=" + _lgn.art_id).Length > 0))
                                            {
                                                _traite_vendeur = true;
                                            }
                                        }
                                        if (_traite_vendeur == true)
                                        {
                                            MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                            _traite_vendeur = true;
                                        }
                                    }


                                    if (_traite_vendeur)
                                    {

                                        using (Form_vendeur form1 = new Form_vendeur(true))
                                        {
                                            if (form1.ShowDialog() == DialogResult.OK)
                                            {
                                                _vend_id = form1._vend_id;
                                                if (_vend_id > 0)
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

                                int _stock = 0;
                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                // _fleet goes into the argument position that the cash paths fill
                                // with _prime_cond. The payment list is empty unless direct
                                // payment was confirmed.
                                if (ClassVente.CreerVente(true, Class_user._id, caisse, sous_caisse, out _date, bl_modif, num_cli, _titre, _vend_id, _date_livraison, _fleet, _montant_prime, pompe, pompiste, _stock_vente, t_lgn_vente, t_reg_mode, t_cheques, _infos, _devis_id, _liste_menu, commande_menu, divers, _compte_soc, _total_ht, _monnaie, _nb_rem, _motif_ecart_remise, cli_fidele, _code_cc, _kdo_id, _print_tiket, _vc_id, _km, _carte_jeep_code, _carte_station_code, _highway_code, _highway_numero, out _document_id, out _tiket_download_id, out _multi_kilo_id, ref _stock, t_registre, ref_bon_commande_cli))
                                {
                                    // A saved credit sale always prints a ticket or note, then
                                    // logs and clears the grid.
                                    Editer_tiket_note(_date, false);
                                    //Ecrire log
                                    Ecrire_gm();
                                    Reset_grille();
                                }
                            }
                            ref_ultraTextEditor1.Focus();
                        }
                    }
                    else
                    {
                        // Shown only when Controle_fod_carb_bleu rejects the sale. Nothing is
                        // saved in that case.
                        MessageBox.Show("Opération annulée !");
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                // The full exception text is logged with the company name and update number, and
                // the user sees no extra message from here.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes._mise_a_jour.ToString());
            }
            finally
            {
                // Runs after every return and after any exception, so the vendor flag never stays
                // set once the method ends.
                BraleZo.Norme.ClassVente._vente_vendeur = false;
                // Focus ends on the reference editor for the next article entry, whatever the
                // outcome.
                ref_ultraTextEditor1.Focus();
            }
        }


    }
}
