/*
 * Turns the touch-till grid into a saved sale. The total is read from the total label, and the
 * discount, customer, grouping and menu steps run first. The sale then takes one of three routes:
 * a quote, a cash sale through either the till payment screen or the classic mode_regl screen, or
 * a credit sale driven by the customer's account code and the credit-option dialog. Each route
 * that saves turns the grid rows into Class_ligne_vente objects, may require a seller, and calls
 * ClassVente.CreerVente, and only a true result leads to printing, Ecrire_gm and Reset_grille. The
 * routes share form fields such as _tiket, _note_de_prix, cli_fidele, num_cli and mode_regl, so a
 * dialog answered early changes what later steps print and save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Variables;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.caisse.menu;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        /// <summary>
        /// Ends the current sale. A quote is saved through Enregistrer_devis. Otherwise the payment
        /// is collected, one Class_ligne_vente is built per grid row, a seller is asked for when
        /// required, and then ClassVente.CreerVente saves the sale. Any exception is passed to
        /// ClassErreur, and the finally block always clears the seller flag.
        /// </summary>
        private void FinVenteNorme()
        {
            // All the work sits inside one try. A failed lookup such as Select(...)[0] on a
            // missing article, tax or family row, a bad cast of a grid cell or a database error
            // therefore ends the sale in the catch below rather than reaching the caller.
            try
            {
                // Invoice request, read from mode_regl on the paths that open or consult that
                // screen. Only the two standard cash paths act on it, calling FacturerVente with
                // the new sale id after a successful save. Company-account and credit saves read
                // it but never invoice.
                bool facture = false;
                // Cleared at the start and again in the finally block, so a seller chosen for an
                // earlier sale never carries over to this one.
                ClassVente._vente_vendeur = false;
                // La vente est norme
                String _version_nom = ComptaPaye.Class_societe._nom_courant + " maj " + 603;
                // Seller id handed to CreerVente. It keeps 0 unless a seller dialog below is
                // confirmed, and a confirmed dialog may itself return 0.
                int _vend_id = 0;
                bool _plein = false;
                // Stays 0 unless the discount dialog is shown and confirmed. It is only offered
                // when discounts are enabled and Class_params.caisse is false.
                decimal _tauxEscompte = 0;
                // Customer name for CreerVente, built once here from cli, so with nom "A" and
                // prenom "B" it becomes "A B". With no customer it stays empty, and a later change
                // to cli.nom on the credit path does not reach this value.
                String _nom_client = "";
                if (cli != null)
                {
                    _nom_client = cli.nom + " " + cli.prenom;
                }
                if (Class_params.escompte && !Class_params.caisse)
                {
                    FormEscompte formEscompte = new FormEscompte();
                    // Only an OK result replaces the rate. Closing the dialog any other way keeps
                    // 0, and the sale goes on.
                    if (formEscompte.ShowDialog() == DialogResult.OK)
                    {
                        _tauxEscompte = formEscompte.tauxEscompte;
                    }
                }
                // The total is read back from the label text, so the label must hold a decimal the
                // current culture can parse. A malformed value throws and ends the sale through
                // the catch block.
                decimal _mt_ttc = Convert.ToDecimal(this.total_ultraLabel.Text);
                // Several of these values are never reassigned below: caisse_id, _kdo,
                // num_cli_fidel and kdo_nom reach CreerVente as 0, false, 0 and empty.
                // _no_papier_ticket is only set from a company account, and the two fuel-card
                // strings only by the payment screens.
                int caisse_id = 0;
                bool _kdo = false;
                Int64 num_cli_fidel = 0;
                string kdo_nom = "";
                int _no_papier_ticket = 0;
                string _carte_station_code = "";
                string _carte_station_valeur = "";
                int _stock_vente_id;

                ClassBD data, data_degrade;
                // Main database connection, built from the configured type, catalog, server and
                // instance. This is the connection handed to every Class_ligne_vente constructor
                // below.
                data = new BraleZo.BD.ClassBD(
               Class_var.Get_bd_type(),
                Class_var.Get_catalog(),
                Class_var.Get_serveur(),
                 Class_var.Get_instance()
                );

                // Second connection on the same type and server, but using the degraded catalog
                // and instance getters.
                data_degrade = new BraleZo.BD.ClassBD(
  Class_var.Get_bd_type(),
   Class_var.GetCatalogDegrade(),
   Class_var.Get_serveur(),
    Class_var.GetInstanceDegrade());


                // These start at 0 and come back as out values of CreerVente. id_vt, the new sale
                // id, is what FacturerVente receives when an invoice was asked for.
                int nombre_tik = 0;
                int nombre_no_pr = 0;
                Int64 id_vt = 0;
                // This is the sale-wide depot. Each line may still pick its own depot further down
                // when multi-stock is on.
                _stock_vente_id = Class_params.stock_vente_id;

                // A ticket is forced when automatic tickets are set or a loyalty customer is
                // already attached. Later dialogs only switch _tiket on, never off.
                if (Class_params._tiket_auto)
                {
                    // Forcing the flag this early means no payment screen below can turn the
                    // ticket off, since each one only copies its flag while _tiket is still false.
                    _tiket = true;
                }

                if (cli_fidele != 0)
                {
                    _tiket = true;
                }
                decimal _mt_remise_carte_fidel = 0;
                // Sums the line amounts whose family is not in dt_fam_exclu. It is handed to the
                // payment screens as _mt2, the base for the loyalty-card discount. When no family
                // is excluded the sum stays 0.
                if (dt_fam_exclu.Rows.Count > 0)
                {
                    // Example: a 10.00 row in an excluded family and a 5.00 row in another family
                    // give 5.00. A grid whose rows are all in excluded families gives 0, the same
                    // as when no family is excluded.
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Rows without an article (the empty entry row) are skipped. The family
                        // text goes straight into the DataTable filter, so it must be a numeric
                        // literal.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value && dt_fam_exclu.Select("fe2t_famille=" + r.Cells["art_famille"].Text).Length == 0) { _mt_remise_carte_fidel += Convert.ToDecimal(r.Cells["Montant"].Value); }
                    }

                }
                // The classic and credit paths open mode_regl, so it receives the loyalty base
                // here. The till payment screen gets the same value separately when it is built.
                mode_regl._mt2 = _mt_remise_carte_fidel;
                // mode_regl is given the grid object itself. The classic and credit paths assign
                // it again just before opening the screen.
                mode_regl.grille_vente = vente_ultraGrid;

                // remarque is only filled on the till payment screen path, with the loyalty and
                // gift texts. Every other path passes it empty.
                String remarque = "";
                // ref_bl is never set below and reaches CreerVente empty.
                String ref_bl = "";

                // The customer check and the grouping step can each cancel the whole sale before
                // any payment dialog opens.
                if (!Verifier_cli())
                {
                    // Nothing on the grid or in the lists has changed yet, so a refused customer
                    // leaves the sale ready to be tried again.
                    return;
                }
                // The same holds for the grouping step. Returning here leaves the lines exactly as
                // entered.
                if (!Regroupe_cat_melverio())
                {
                    return;
                }


                // When menus are on the ticket, the order screen must be confirmed. Cancelling it
                // aborts the sale, and confirming it forces a ticket.
                if (_liste_menu != null && _liste_menu.Count > 0)
                {
                    // commande_menu is a form field passed to every CreerVente call. A cancelled
                    // dialog leaves its earlier value, but the method returns before that value is
                    // used.
                    Form_commande_menu commandeMenu = new Form_commande_menu();
                    if (commandeMenu.ShowDialog() == DialogResult.OK)
                    {
                        commande_menu = commandeMenu._commande_menu;
                        _tiket = true;

                    }
                    else
                    {
                        return;
                    }
                }

                // Change due. Only the classic screen sets it, and only when a_rendre is positive,
                // so the till screen and credit paths pass 0.
                decimal _rendu = 0;
                // Points withdrawn for the loyalty discount. The till screen may set it twice, in
                // its discount block and its loyalty-customer block, and the later one wins. The
                // classic screen copies it whatever its value.
                int _pts_fidel_retires = 0;

                // Stays null here and is passed unchanged to CreerVente.
                string[] _id_commande_imm = null;
                //--------------------------------------
                BraleZo.Variables.Class_constantes.hidekeyboard();
                //--------------------------------------
                List<Class_cheq_encaiss> tab_cheq;
                List<Reglement> tab_regl;
                List<Class_ligne_vente> tab_lignes;
                List<Registre_carburant> tab_gaz;

                // The lists start empty, not null. The fuel check fills tab_gaz through ref, the
                // payment steps replace or fill tab_regl and tab_cheq, and the row loops add to
                // tab_lignes. Company-account sales, and a credit sale confirmed without payment,
                // set tab_regl to null before CreerVente.
                tab_cheq = new List<Class_cheq_encaiss>();
                tab_regl = new List<Reglement>();
                tab_lignes = new List<Class_ligne_vente>();
                tab_gaz = new List<Registre_carburant>();

                // A quote is saved without payment, stock lines or printing.
                if (_devis)
                {
                    // After the quote call the method goes straight to finally. None of the
                    // payment, line-building or save code below runs for a quote.
                    Enregistrer_devis();

                }
                else
                {
                    //cloture


                    System.DateTime d = DateTime.Now;
                    // Sale date. On credit sales the delivery-date dialog may replace it.
                    System.DateTime now = DateTime.Now;
                    //********************
                    // controle FOD (fioul domestique carburant bleu) OD
                    if (Controle_fod_carb_bleu(ref tab_gaz))
                    {

                        //********************
                        if (comptant)
                        {
                            // Cash sale on the till's own payment screen. This branch always
                            // returns at its end, so the classic multi-payment screen below is
                            // only reached when this screen is turned off or the classic one is
                            // chosen.
                            if (Class_params._reglement && !Class_params.multi_regl_classique)
                            {
                                // The screen is built with an empty string, 0, the label total,
                                // the deposit _accompte and the grid passed by ref. The using
                                // block disposes it when this branch returns, so every value read
                                // from regl_p is read inside it.
                                using (Form_reglements_tactile regl_p = new Form_reglements_tactile("", 0, Convert.ToDecimal(this.total_ultraLabel.Text), _accompte, ref vente_ultraGrid))
                                {
                                    regl_p.grille_vente = vente_ultraGrid;
                                    // _mt2 carries the non-excluded family sum computed at the
                                    // start, the same value given to mode_regl.
                                    regl_p._mt2 = _mt_remise_carte_fidel;
                                    // Any result other than OK goes to the else below, which
                                    // reactivates the last row. No line is built and CreerVente is
                                    // not called.
                                    if (regl_p.ShowDialog() == DialogResult.OK)
                                    {
                                        // Flags coming back from the payment screen can only
                                        // switch on ticket or price-note printing, never off.
                                        if (!_tiket)
                                        {
                                            _tiket = regl_p._tiket;
                                        }
                                        if (!_note_de_prix)
                                        {
                                            _note_de_prix = regl_p._note_de_prix;
                                        }
                                        // Both fuel-card values are copied, but only
                                        // _carte_station_code is passed to CreerVente.
                                        _carte_station_code = regl_p._carte_station_code;
                                        _carte_station_valeur = regl_p._carte_station_valeur;
                                        // The loyalty discount in points is spread over the lines
                                        // as a percentage of each amount. Rounding leftovers are
                                        // then pushed back so that the line amounts add up exactly
                                        // to the discounted target.
                                        if (regl_p._remise_fidele > 0)
                                        {
                                            // If the screen also returns a loyalty customer, the
                                            // block further down assigns this figure again from
                                            // the same property.
                                            _pts_fidel_retires = regl_p._pts_cli_fidel_retires;
                                            // When discount families are set, only lines of those
                                            // families take a share. Otherwise every article line
                                            // does.
                                            if (Class_params._dt_familles_remise_fidel.Rows.Count > 0)
                                            {
                                                // Example used by the comments of this branch: three
                                                // eligible rows of 10.00 and a 10.00 discount give
                                                // _mtar = 30.00 and a target _ramtar of 20.00.
                                                decimal _mtar = 0;
                                                foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                                {
                                                    // Sums the eligible line amounts. Rows without an
                                                    // article, or whose family is not in the
                                                    // discount-family table, add nothing.
                                                    if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value && Class_params._dt_familles_remise_fidel.Select("fr_famille=" + r.Cells["art_famille"].Text).Length != 0) { _mtar += Convert.ToDecimal(r.Cells["Montant"].Value); }
                                                }
                                                //montant à remiser
                                                decimal _ramtar = _mtar - regl_p._remise_fidele;
                                                // Running total of the line amounts after their
                                                // shares are removed. It is compared with _ramtar
                                                // afterwards to find the rounding gap, and in the
                                                // example it ends at 20.01.
                                                decimal _ramtarlg = 0;
                                                // Rate to four places. With the example, 10 / 30 *
                                                // 100 gives 33.3333. If no eligible line exists,
                                                // _mtar is 0 and the rate stays 0.
                                                decimal _ramtpct = _mtar != 0 ? Math.Round(regl_p._remise_fidele / _mtar * 100, 4, MidpointRounding.AwayFromZero) : 0;
                                                int _ramtarlgc = 0;
                                                foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                                {
                                                    if (r.Cells["art_id"].Value != null && Class_params._dt_familles_remise_fidel.Select("fr_famille=" + r.Cells["art_famille"].Text).Length != 0)
                                                    {
                                                        // Counts the eligible lines. The leftover pass uses
                                                        // this count to find the row that takes what
                                                        // remains.
                                                        _ramtarlgc += 1;
                                                        // _pu holds the row's whole amount, so the share is
                                                        // a percentage of the full line, not of a unit
                                                        // price.
                                                        decimal _pu = Convert.ToDecimal(r.Cells["Montant"].Value);
                                                        // Each line's share is rounded to cents. With the
                                                        // example, each line takes 3.33, which leaves 6.67
                                                        // per line and 20.01 in total.
                                                        decimal _ramtpctlg = Math.Round(_ramtpct * _pu / 100, 2, MidpointRounding.AwayFromZero);
                                                        //ajout du montant de remise
                                                        r.Cells["mt_remise"].Value = _ramtpctlg;
                                                        // Montant is overwritten with the discounted amount.
                                                        // From here on, the pre-discount amount is only
                                                        // Montant plus mt_remise.
                                                        r.Cells["Montant"].Value = (_pu - _ramtpctlg);
                                                        _ramtarlg += _pu - _ramtpctlg;
                                                    }
                                                }

                                                //calcul du reliquat d'arrondi

                                                decimal _re_ecart = _ramtar - _ramtarlg;
                                                // The count check keeps the division below from
                                                // dividing by zero when no row qualified. In the
                                                // example the gap is 20.00 − 20.01 = −0.01, spread
                                                // over three rows.
                                                if (_re_ecart != 0 && _ramtarlgc > 0)
                                                {
                                                    // The leftover is shared evenly, rounded to cents.
                                                    // −0.01 / 3 rounds to 0.00, so the earlier rows take
                                                    // nothing.
                                                    decimal _pu_ecartav2 = Math.Round(_re_ecart / _ramtarlgc, 2, MidpointRounding.AwayFromZero);
                                                    //ajout du pu ecart sur chaque ligne 
                                                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                                    {
                                                        // Once the leftover reaches 0, the remaining rows
                                                        // are left untouched.
                                                        if (r.Cells["art_id"].Value != null && _re_ecart != 0 && Class_params._dt_familles_remise_fidel.Select("fr_famille=" + r.Cells["art_famille"].Text).Length != 0)
                                                        {
                                                            // The row whose grid index equals the eligible-line
                                                            // count minus one takes whatever is still left. With
                                                            // the example, the third row moves to a discount of
                                                            // 3.34 and an amount of 6.66, so the lines total
                                                            // 20.00.
                                                            if (r.Index == _ramtarlgc - 1 && _re_ecart != 0) _pu_ecartav2 = _re_ecart;
                                                            // Each processed row lowers the remaining gap. In
                                                            // the example the first two rows subtract 0.00 and
                                                            // the third subtracts −0.01, which brings the gap to
                                                            // 0.
                                                            _re_ecart -= _pu_ecartav2;
                                                            // mt_remise and Montant move by the same share in
                                                            // opposite directions, so each row keeps mt_remise
                                                            // plus Montant equal to its amount before the
                                                            // discount.
                                                            r.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(r.Cells["mt_remise"].Value) - _pu_ecartav2, 2, MidpointRounding.AwayFromZero);
                                                            r.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r.Cells["Montant"].Value) + _pu_ecartav2, 2, MidpointRounding.AwayFromZero);
                                                        }

                                                    }
                                                }


                                            }
                                            else
                                            {
                                                //montant à remiser
                                                decimal _ramt1 = Convert.ToDecimal(this.total_ultraLabel.Text) - regl_p._remise_fidele;
                                                // Target total for this branch: the label total
                                                // minus the discount, so 50.00 and a 5.00 discount
                                                // give 45.00. The rate below divides by the label
                                                // total, so a total of 0 throws and ends in the
                                                // catch.
                                                decimal _ramt1lg = 0;
                                                //pourcentage
                                                decimal _ram1pct = Math.Round(regl_p._remise_fidele / Convert.ToDecimal(this.total_ultraLabel.Text) * 100, 4, MidpointRounding.AwayFromZero);
                                                //diviser entre toutes les lignes
                                                int _ramt1lgc = 0;
                                                // Example: with 50.00 and a 5.00 discount the rate
                                                // is 10.0000. Rows of 20.00 and 30.00 then take 2.00
                                                // and 3.00, end at 18.00 and 27.00, and reach 45.00
                                                // with no gap.
                                                foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                                {
                                                    // Unlike the family branch, this test does not
                                                    // exclude DBNull art_id values.
                                                    if (r.Cells["art_id"].Value != null)
                                                    {
                                                        // Counts every row given a share. The spread below
                                                        // divides by this count and uses it to pick the row
                                                        // that takes the remainder.
                                                        _ramt1lgc += 1;
                                                        decimal _pu = Convert.ToDecimal(r.Cells["Montant"].Value);
                                                        decimal _ram1pctlg = Math.Round(_ram1pct * _pu / 100, 2, MidpointRounding.AwayFromZero);
                                                        //ajout du montant de remise
                                                        r.Cells["mt_remise"].Value = _ram1pctlg;
                                                        // As in the family branch, Montant becomes the
                                                        // discounted amount and mt_remise records the share.
                                                        r.Cells["Montant"].Value = (_pu - _ram1pctlg);
                                                        _ramt1lg += _pu - _ram1pctlg;
                                                    }
                                                }
                                                //calcul du reliquat d'arrondi
                                                decimal _re_ecart1 = _ramt1 - _ramt1lg;
                                                // Same leftover spread as above, over every article
                                                // line.
                                                if (_re_ecart1 != 0)
                                                {
                                                    // The divisor is the number of counted rows, so this
                                                    // step expects at least one article row. Example: a
                                                    // gap of 0.02 over 3 rows gives 0.01 per row.
                                                    decimal _pu_ecartav21 = Math.Round(_re_ecart1 / _ramt1lgc, 2, MidpointRounding.AwayFromZero);
                                                    //ajout du pu ecart sur chaque ligne 
                                                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                                    {
                                                        if (r.Cells["art_id"].Value != null && _re_ecart1 != 0)
                                                        {
                                                            if (r.Index == _ramt1lgc - 1 && _re_ecart1 != 0) _pu_ecartav21 = _re_ecart1;
                                                            // Once the remainder reaches 0, the later rows fail
                                                            // the test above and are left alone.
                                                            _re_ecart1 -= _pu_ecartav21;
                                                            r.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(r.Cells["mt_remise"].Value) - _pu_ecartav21, 2, MidpointRounding.AwayFromZero);
                                                            r.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r.Cells["Montant"].Value) + _pu_ecartav21, 2, MidpointRounding.AwayFromZero);
                                                        }

                                                    }
                                                }
                                                // Anything still unspent after the spread goes onto
                                                // the first grid row, so the line total matches the
                                                // target.
                                                if (_re_ecart1 != 0)
                                                {
                                                    //ajout du montant sur la premiere ligne
                                                    UltraGridRow r = vente_ultraGrid.Rows[0];
                                                    // Example: if 0.01 is still unspent, the first row's
                                                    // discount drops by 0.01 and its amount rises by
                                                    // 0.01, which brings the line total to the target.
                                                    r.Cells["mt_remise"].Value = Math.Round(Convert.ToDecimal(r.Cells["mt_remise"].Value) - _re_ecart1, 2, MidpointRounding.AwayFromZero);
                                                    r.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r.Cells["Montant"].Value) + _re_ecart1, 2, MidpointRounding.AwayFromZero);
                                                }
                                            }
                                            // Set before the gift remark is appended. The combined
                                            // text is cut to 50 characters.
                                            remarque = "REMISE CLIENT FIDELE POINTS";
                                        }
                                        // The loyalty customer and point figures chosen on the
                                        // payment screen replace the form's values.
                                        if (regl_p._client_fidele > 0)
                                        {
                                            // The loyalty customer id replaces the form field and
                                            // reaches CreerVente as cli_fidele. The name and
                                            // starting points below are kept on the form.
                                            cli_fidele = regl_p._client_fidele;
                                            cli_fidel_nom = regl_p._cli_fidel_nom;
                                            pts_fidel_avant = regl_p._pts_cli_fidel_depart;
                                            // This overrides the figure taken in the discount
                                            // block, so the screen's last value is the one saved.
                                            _pts_fidel_retires = regl_p._pts_cli_fidel_retires;
                                        }
                                        if (regl_p._kdo_id != 0)
                                        {
                                            // A zero gift id from the screen leaves the form's
                                            // _kdo_id as it was.
                                            _kdo_id = regl_p._kdo_id;
                                        }
                                        if (regl_p._remarque_kdo.Trim() != "")
                                        {
                                            // The gift text is appended right after any loyalty
                                            // text, with no separator. Example: the 27-character
                                            // loyalty text plus a 30-character gift text make 57
                                            // characters, which are cut to the first 50.
                                            remarque += regl_p._remarque_kdo.Trim();
                                            if (remarque.Length > 50)
                                            {
                                                remarque = remarque.Substring(0, 50);
                                            }
                                        }
                                        // The cheques and payments are taken from the payment
                                        // screen itself. The print and invoice flags below come
                                        // from mode_regl instead.
                                        tab_cheq = regl_p.tab_cheq;
                                        // Both lists replace the empty ones created at the start.
                                        // No cheque dialog opens on this path.
                                        tab_regl = regl_p.tab_regl;
                                        if (!_tiket)
                                        {
                                            _tiket = mode_regl._tiket;
                                        }
                                        if (!_note_de_prix)
                                        {
                                            _note_de_prix = mode_regl._note_de_prix;
                                        }

                                        // The invoice flag is assigned outright, so any earlier
                                        // value of facture is replaced.
                                        facture = mode_regl._facture;

                                        // Company-account sale. No customer number is kept, the
                                        // account number goes in _no_papier_ticket, and the
                                        // payment list is emptied. Lines are valued at purchase
                                        // cost, not at the sale price.
                                        if (mode_regl._compte_soc > 0)
                                        {
                                            // num_cli is a form field. Clearing it here sends 0 to
                                            // CreerVente and leaves 0 on the form after the sale.
                                            num_cli = 0;
                                            _no_papier_ticket = mode_regl._compte_soc;
                                            decimal _montant = 0;

                                            // The list is set to null rather than to a new list,
                                            // so CreerVente receives a null payment list.
                                            mode_regl.tab_regl = null;
                                            tab_regl = null;


                                            foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                            {
                                                // Only rows with an article become lines. The Index
                                                // test is always true.
                                                if (r.Index < vente_ultraGrid.Rows.Count && r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    DataRow rw;
                                                    // The article row comes from the table matching the
                                                    // type of search form in use. Select(...)[0] throws
                                                    // if the article is not loaded there.
                                                    if (rech.GetType() == typeof(Form_recherche_vetement))
                                                        rw = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];

                                                    else
                                                        rw = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];

                                                    // A zero quantity is refused unless the row is
                                                    // tagged "comm". The user is sent back to the
                                                    // quantity cell, and nothing is saved.
                                                    if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                                    {
                                                        // The check stops at the first zero quantity found.
                                                        // Later rows are not checked.
                                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                        r.Cells["Qté"].Activate();
                                                        vente_ultraGrid.Focus();
                                                        // The quantity cell is activated, the grid is
                                                        // focused, and the grid is asked to append a row
                                                        // before the method leaves.
                                                        vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                                        // tab_lignes is local, so the lines already built
                                                        // for this attempt are dropped and nothing is saved.
                                                        return;
                                                    }

                                                    // Purchase price excluding tax, taken from the
                                                    // article row rather than from the grid's sale
                                                    // price.
                                                    decimal _PU_PR_TR = (Convert.ToDecimal(rw["art_pruht"]));
                                                    // _TVA is the rate as a fraction, so a tva_taux of
                                                    // 20 gives 0.20. It is read from
                                                    // gestion_commercialeDataSet11, and Select(...)[0]
                                                    // throws if the tax id is missing there.
                                                    decimal _TVA = (Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_taux"])
                                                        / 100);
                                                    // Cost value is quantity times purchase price
                                                    // excluding tax, rounded to cents. For example, 3 ×
                                                    // 1.255 gives 3.765, which rounds away from zero to
                                                    // 3.77.
                                                    _montant = Math.Round(Convert.ToDecimal(r.Cells["Qté"].Value) * _PU_PR_TR, 2, MidpointRounding.AwayFromZero);

                                                    //opération stock
                                                    decimal s_mt_remise = 0;
                                                    // Charge post of the article's family. It is passed
                                                    // as the line's imputation.
                                                    int fam_tva_pour_imput = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + rw["art_famille"].ToString())[0]["fam_poste_charge"]);

                                                    int _num_ardp = -1;
                                                    // A missing or non-numeric num_ardp becomes −1.
                                                    try { _num_ardp = Convert.ToInt32((r.Cells["num_ardp"].Value).ToString()); }
                                                    catch (Exception) { _num_ardp = -1; }
                                                    // Default depot for the line. Only the multi-stock
                                                    // check below can change it.
                                                    int stock_id_vente = Class_params.stock_vente_id;
                                                    //**nb MULTI STOCK 
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        // The three checkbox cells are tested in the order
                                                        // depot, liv, livmont, so the first checked one
                                                        // wins: depot and liv both checked give 200. Each
                                                        // cell is cast to bool and must hold a boolean.
                                                        if ((bool)(r.Cells["depot"].Value) == true)
                                                        {
                                                            stock_id_vente = 200;
                                                        }
                                                        else if ((bool)(r.Cells["liv"].Value) == true)
                                                        {
                                                            stock_id_vente = 300;
                                                        }
                                                        else
                                                        {
                                                            if ((bool)(r.Cells["livmont"].Value) == true)
                                                            {
                                                                stock_id_vente = 400;
                                                            }
                                                        }
                                                    }
                                                    //**nb MULTI STOCK                                             
                                                    decimal s_mt_tva = 0;
                                                    // The family row is looked up by the company-account
                                                    // number. Tax on the cost is only added when its
                                                    // charge post lies in [45500000, 45600000).
                                                    // Otherwise s_mt_tva stays 0.
                                                    int _nom_cliintTVA1 = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + mode_regl._compte_soc)[0]["fam_poste_charge"]);
                                                    // Example: a charge post of 45510000 lies inside the
                                                    // range, so a cost of 3.77 at 0.20 gets a tax of
                                                    // 0.754, rounded to 0.75.
                                                    if (_nom_cliintTVA1 >= 45500000 && _nom_cliintTVA1 < 45600000)
                                                    {
                                                        s_mt_tva = Math.Round(_montant * _TVA, 2, MidpointRounding.AwayFromZero);
                                                    }



                                                    // On this path the family argument is the
                                                    // company-account number, not the article family.
                                                    Class_ligne_vente _ligne = new Class_ligne_vente(Convert.ToInt32(r.Cells["art_id"].Value), Convert.ToInt32(r.Cells["ref_id"].Value), r.Cells["Libelle"].Value.ToString(), mode_regl._compte_soc,
                                                        Convert.ToDecimal(r.Cells["Qté"].Value),
                                                        Convert.ToDecimal(rw["art_pruht"]), _montant, s_mt_tva, Convert.ToInt32(rw["art_tva"]),
                                                        s_mt_remise, fam_tva_pour_imput, _num_ardp, stock_id_vente, r.Index, data, r.Cells["type"].Text.ToString(), r.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r.Cells["art_puvttc"].Text) : 0
                                                        );
                                                    // Lines are kept in grid order, and each carries its
                                                    // row index r.Index.
                                                    tab_lignes.Add(_ligne);



                                                }
                                            }

                                            // When seller sales are active, a seller is required
                                            // either for every article (_tout_art) or as soon as
                                            // one line's article is listed in dt_art_challenge.
                                            if (Class_vente._vente_vendeur)
                                            {
                                                // Decides whether this sale must be tied to a seller
                                                // before it is saved.
                                                bool _challenge_manager = false;

                                                // With _tout_art a seller is required straight away,
                                                // without scanning the lines and without the warning
                                                // message.
                                                if (Class_vente._tout_art)
                                                {
                                                    _challenge_manager = true;
                                                }
                                                else
                                                {
                                                    foreach (Class_ligne_vente l in tab_lignes)
                                                    {
                                                        // The scan does not stop at the first match. One
                                                        // listed article is enough to require a seller, and
                                                        // lines with an art_id of 0 or less are ignored.
                                                        if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                        {
                                                            _challenge_manager = true;
                                                        }
                                                    }

                                                    if (_challenge_manager)
                                                    {
                                                        // The warning is shown once, after the scan, however
                                                        // many lines matched.
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        _challenge_manager = true;
                                                    }
                                                }


                                                if (_challenge_manager)
                                                {


                                                    // Cancelling the seller dialog aborts the save. A
                                                    // seller id of 0 saves the sale without setting the
                                                    // seller flag.
                                                    using (Form_vendeur v = new Form_vendeur(true))
                                                    {
                                                        // OK takes the seller id from the dialog. Any other
                                                        // result aborts before CreerVente is called.
                                                        if (v.ShowDialog() == DialogResult.OK)
                                                        {

                                                            _vend_id = v._vend_id;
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
                                            // Ticket number slot passed by ref to CreerVente,
                                            // starting at 0. The save below runs only once every
                                            // row has passed its checks and any required seller
                                            // has been chosen.
                                            int s_no_tiket=0;
                                            // CreerVente receives _stock_vente_id separately, and
                                            // each line carries its own stock id.
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // _plein is always false here. On this path _rendu and
                                            // _no_papier_ticket carry whatever the company-account
                                            // step set.
                                            if (ClassVente.CreerVente(true, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out d,
                                                bl_modif, num_cli, _nom_client, _vend_id, now, _plein, _tauxEscompte, pompe, pompiste, _stock_vente_id, tab_lignes, tab_regl, tab_cheq, _id_commande_imm,
                                                _devis_id, _liste_menu, commande_menu, this.divers, _no_papier_ticket, _mt_ttc, _rendu, caisse_id, remarque, cli_fidele, _pts_fidel_retires,
                                                _kdo_id, _kdo, _vc_id, _km, ref_bl, _carte_station_code,
                                                num_cli_fidel, kdo_nom, out nombre_tik, out nombre_no_pr, out id_vt, ref s_no_tiket, tab_gaz, ref_bon_commande_cli)
                                                )
                                            {

                                                // Runs only after a true result from CreerVente, and
                                                // before any printing.
                                                Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;

                                                // Company-account sales only print when automatic
                                                // printing for that case is set.
                                                if (Class_params._edite_ticket_compte_soc_auto)
                                                {
                                                    _tiket = true;
                                                    // d is the sale date returned through CreerVente's
                                                    // out parameter, not the DateTime.Now set at the
                                                    // start.
                                                    Editer_tiket_note(d, false);
                                                }
                                                // Every successful save path calls Ecrire_gm, each
                                                // time before Reset_grille.
                                                Ecrire_gm();



                                                // The grid is only reset after a successful save. On
                                                // failure the lines stay, along with any loyalty
                                                // discount already written into them.
                                                Reset_grille();
                                            }
                                        }
                                        else
                                        {
                                            // Standard cash sale: lines are valued from the sale
                                            // amount including tax.
                                            decimal _montant = 0;


                                            // Same row filter as the company-account loop: rows
                                            // with a non-empty art_id.
                                            foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                            {
                                                if (r.Index < vente_ultraGrid.Rows.Count && r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value)
                                                {
                                                    DataRow rw;
                                                    // The article is read from the search form's tables.
                                                    // It must be loaded there, or Select(...)[0] throws.
                                                    if (rech.GetType() == typeof(Form_recherche_vetement))
                                                        rw = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                                    else
                                                        rw = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];

                                                    decimal _PU = (Convert.ToDecimal(r.Cells["PU"].Value));

                                                    // A tax label containing "np" makes the line amount
                                                    // go through as it is, with no tax split.
                                                    if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                                    {
                                                        // For an np tax line the full row amount is used as
                                                        // the value excluding tax, so the tax handed to the
                                                        // line is 0.
                                                        _montant = Convert.ToDecimal(r.Cells["Montant"].Value);
                                                        if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            r.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The rate comes from gestion_commercialeDataSet11,
                                                        // while the np test above read the search form's TVA
                                                        // table. Both are looked up by the same tva_id.
                                                        decimal _TVA = (Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_taux"])
                                                        / 100);
                                                        // Amount excluding tax, from the amount including
                                                        // tax. For example, 12.00 at 20 % gives 12.00 / 1.20
                                                        // = 10.00, so the tax part is 2.00.
                                                        _montant = Math.Round(Convert.ToDecimal(r.Cells["Montant"].Value) / (1 + _TVA), 2, MidpointRounding.AwayFromZero);// ? = Montant TTC / ( 1 + pourcentage tva )
                                                        if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                                        {
                                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                            r.Cells["Qté"].Activate();
                                                            vente_ultraGrid.Focus();
                                                            vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                                            return;
                                                        }

                                                        // The result of this call is not stored.
                                                        Math.Round(Convert.ToDecimal(r.Cells["PU"].Value) / (1 + _TVA), 2, MidpointRounding.AwayFromZero);
                                                        //opération stock
                                                    }

                                                    // Example: a blank cell gives 0 and "1.50" gives
                                                    // 1.50. Any other non-numeric text makes the
                                                    // conversion throw.
                                                    decimal s_mt_remise = 0;
                                                    // An empty discount cell counts as 0.
                                                    if (r.Cells["mt_remise"].Value != null && r.Cells["mt_remise"].Value.ToString().Trim() != "") s_mt_remise = Convert.ToDecimal(r.Cells["mt_remise"].Value);
                                                    // Convert.ToInt32 returns 0 for a null value, so a
                                                    // null cell also ends as 0 here.
                                                    int s_cond = 0;
                                                    // Imputation from the row. This test only treats
                                                    // DBNull as empty.
                                                    if (r.Cells["imput"].Value != DBNull.Value) s_cond = Convert.ToInt32(r.Cells["imput"].Value);

                                                    int _num_ardp = -1;
                                                    try { _num_ardp = Convert.ToInt32((r.Cells["num_ardp"].Value).ToString()); }
                                                    catch (Exception) { _num_ardp = -1; }
                                                    int stock_id_vente = Class_params.stock_vente_id;
                                                    //**nb MULTI STOCK 
                                                    if (Class_params._multi_stock_vente)
                                                    {
                                                        if ((bool)(r.Cells["depot"].Value) == true)
                                                        {
                                                            stock_id_vente = 200;
                                                        }
                                                        else if ((bool)(r.Cells["liv"].Value) == true)
                                                        {
                                                            stock_id_vente = 300;
                                                        }
                                                        else
                                                        {
                                                            if ((bool)(r.Cells["livmont"].Value) == true)
                                                            {
                                                                stock_id_vente = 400;
                                                            }
                                                        }
                                                    }
                                                    //**nb MULTI STOCK 

                                                    Class_ligne_vente _ligne = new Class_ligne_vente(Convert.ToInt32(r.Cells["art_id"].Value), Convert.ToInt32(r.Cells["ref_id"].Value), r.Cells["Libelle"].Value.ToString(), Convert.ToInt32(rw["art_famille"]),
                                                        Convert.ToDecimal(r.Cells["Qté"].Value),
                                                        Convert.ToDecimal(rw["art_pruht"]), _montant, Convert.ToDecimal(r.Cells["Montant"].Value) - _montant, Convert.ToInt32(rw["art_tva"]),
                                                        s_mt_remise, s_cond, _num_ardp, stock_id_vente, r.Index, data, r.Cells["type"].Text.ToString(), r.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r.Cells["art_puvttc"].Text) : 0);
                                                    // The line's tax is the row amount minus the value
                                                    // excluding tax, so the two always add up to
                                                    // Montant. Example: 10.00 at 5.5 % gives 9.48 and
                                                    // 0.52.
                                                    tab_lignes.Add(_ligne);




                                                }
                                            }

                                            // Same seller rule as in the company-account branch,
                                            // applied to the lines just built.
                                            if (Class_vente._vente_vendeur)
                                            {
                                                bool _challenge_manager = false;

                                                if (Class_vente._tout_art)
                                                {
                                                    _challenge_manager = true;
                                                }
                                                else
                                                {
                                                    foreach (Class_ligne_vente l in tab_lignes)
                                                    {
                                                        if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                        {
                                                            _challenge_manager = true;
                                                        }
                                                    }

                                                    if (_challenge_manager)
                                                    {
                                                        MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                        _challenge_manager = true;
                                                    }
                                                }


                                                if (_challenge_manager)
                                                {


                                                    using (Form_vendeur v = new Form_vendeur(true))
                                                    {
                                                        if (v.ShowDialog() == DialogResult.OK)
                                                        {

                                                            _vend_id = v._vend_id;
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
                                            // Ticket number slot for this save.
                                            int no_ticket=0;
                                            ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            // Cash save using _plein and the till screen's
                                            // payments and cheques. d comes back as the sale date
                                            // passed to printing.
                                            if (ClassVente.CreerVente( true, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out d,
                                                bl_modif, num_cli, _nom_client, _vend_id, now, _plein, _tauxEscompte, pompe, pompiste, _stock_vente_id, tab_lignes, tab_regl, tab_cheq,
                                                _id_commande_imm, _devis_id, _liste_menu, commande_menu, this.divers, _no_papier_ticket, _mt_ttc, _rendu, caisse_id, remarque, cli_fidele,
                                                _pts_fidel_retires, _kdo_id, _kdo, _vc_id, _km, ref_bl, _carte_station_code,
                                                num_cli_fidel, kdo_nom, out nombre_tik, out nombre_no_pr, out id_vt, ref no_ticket, tab_gaz, ref_bon_commande_cli)
                                                )
                                            {
                                                Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                                // Only the standard cash paths run the fuel-ticket
                                                // check and always print. An invoice follows when
                                                // the payment screen asked for one.
                                                Verif_ticket_carb();

                                                // Printing is called whatever values the ticket and
                                                // price-note flags hold.
                                                Editer_tiket_note(d, false);

                                                if (facture)
                                                {
                                                    // id_vt is the sale id returned by CreerVente.
                                                    Class_vente.FacturerVente(id_vt);
                                                }
                                                Ecrire_gm();
                                                // On this branch the grid is cleared only here,
                                                // after printing and invoicing.
                                                Reset_grille();
                                            }
                                        }
                                    }



                                    else
                                    {

                                        // Cancelling the payment screen puts the cursor back on
                                        // the last grid row, and nothing is saved.
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                                    }
                                    // Runs after both OK and cancel, just before the return that
                                    // leaves the using block.
                                    vente_ultraGrid.Focus();

                                    return;
                                }
                            }

                            // A cause du multi-paiement classique                                                                    
                            mode_regl.grille_vente = vente_ultraGrid;
                            // Classic multi-payment screen. The payment list and change are reset
                            // before each opening, so payments from an earlier try are not kept.
                            mode_regl.tab_regl = new List<Reglement>();
                            // The change is reset as well, so a_rendre only reflects this opening
                            // of the screen.
                            mode_regl.a_rendre = 0;
                            // a_regler is the total read again from the label text, converted the
                            // same way as at the start.
                            mode_regl.a_regler = Convert.ToDecimal(this.total_ultraLabel.Text);
                            // Cancelling skips both branches and goes straight to the focus call
                            // after them. Nothing is saved and no message appears.
                            if (mode_regl.ShowDialog() == DialogResult.OK)
                            {
                                tab_regl = mode_regl.tab_regl;
                                _carte_station_code = mode_regl._carte_station_code;
                                _carte_station_valeur = mode_regl._carte_station_valeur;
                                // The points are copied whatever their value. This screen's path
                                // does not spread a discount over the lines.
                                _pts_fidel_retires = mode_regl._pts_cli_fidel_retires;
                                // Change is only recorded when positive.
                                if (mode_regl.a_rendre > 0)
                                    _rendu = mode_regl.a_rendre;

                                if (!_tiket)
                                {
                                    _tiket = mode_regl._tiket;
                                }
                                if (!_note_de_prix)
                                {
                                    _note_de_prix = mode_regl._note_de_prix;
                                }

                                // As on the till path, facture is replaced by the screen's flag.
                                facture = mode_regl._facture;
                                if (mode_regl._compte_soc > 0)
                                {
                                    num_cli = 0;
                                    // The account number reaches CreerVente in _no_papier_ticket
                                    // and also becomes the family argument of each line.
                                    _no_papier_ticket = mode_regl._compte_soc;
                                    decimal _montant = 0;

                                    // As on the till's screen, the payment list is emptied.
                                    mode_regl.tab_regl = null;
                                    // CreerVente receives a null payment list, as on the till
                                    // screen.
                                    tab_regl = null;
                                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                    {
                                        // The last grid row is the empty entry row and is skipped.
                                        // Every other row must hold an article, or the lookup
                                        // throws.
                                        if (r.Index < vente_ultraGrid.Rows.Count - 1)
                                        {
                                            DataRow rw;
                                            if (rech.GetType() == typeof(Form_recherche_vetement))
                                                rw = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                            else
                                                rw = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];

                                            // A zero quantity stops the sale before any line
                                            // reaches CreerVente. Rows tagged "comm" may keep 0.
                                            if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                            {
                                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                r.Cells["Qté"].Activate();
                                                vente_ultraGrid.Focus();
                                                vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                                return;
                                            }

                                            decimal _PU_PR_TR = (Convert.ToDecimal(rw["art_pruht"]));
                                            _montant = Math.Round(Convert.ToDecimal(r.Cells["Qté"].Value) * _PU_PR_TR, 2, MidpointRounding.AwayFromZero);

                                            //prix et montant avant ristourne
                                            decimal _TVA = (Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_taux"])
                                                / 100);

                                            // opération stock

                                            decimal s_mt_remise = 0;
                                            // Default imputation: the charge post of the article's
                                            // family. The fuel rule below may replace it.
                                            int fam_tva_pour_imput = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + rw["art_famille"].ToString())[0]["fam_poste_charge"]);
                                            // For station companies, fuel articles (type "C") get
                                            // their imputation from the label. "GAZOLE NON
                                            // ROUTIER" and "GNR" are tested before "GAZOLE",
                                            // because a non-road diesel label also contains
                                            // "GAZOLE". A label holding both "SANS PLOMB" and "SP
                                            // BLEU" takes the "SANS PLOMB" code.
                                            if ("station" == BraleZo.ComptaPaye.Class_societe._type_societe && rw["art_type"].ToString().ToUpper() == "C")
                                            {
                                                // Upper-casing the label makes the keyword tests
                                                // ignore case.
                                                string _libelle_carb = rw["art_libelle"].ToString().ToUpper();
                                                if (_libelle_carb.Contains("GAZOLE NON ROUTIER"))
                                                {
                                                    fam_tva_pour_imput = 60700106;
                                                }
                                                else if (_libelle_carb.Contains("GNR"))
                                                {
                                                    fam_tva_pour_imput = 60700106;
                                                }
                                                else if (_libelle_carb.Contains("GAZOLE"))
                                                {
                                                    fam_tva_pour_imput = 60700102;
                                                }
                                                else if (_libelle_carb.Contains("SANS PLOMB"))
                                                {
                                                    fam_tva_pour_imput = 60700103;
                                                }
                                                else if (_libelle_carb.Contains("SP BLEU"))
                                                {
                                                    fam_tva_pour_imput = 60700108;
                                                }
                                                else if (_libelle_carb.Contains("GO BLEU"))
                                                {
                                                    fam_tva_pour_imput = 60700107;
                                                }
                                            }

                                            int _num_ardp = -1;
                                            try { _num_ardp = Convert.ToInt32((r.Cells["num_ardp"].Value).ToString()); }
                                            catch (Exception) { _num_ardp = -1; }
                                            int stock_id_vente = Class_params.stock_vente_id;
                                            //**nb MULTI STOCK 
                                            if (Class_params._multi_stock_vente)
                                            {
                                                if ((bool)(r.Cells["depot"].Value) == true)
                                                {
                                                    stock_id_vente = 200;
                                                }
                                                else if ((bool)(r.Cells["liv"].Value) == true)
                                                {
                                                    stock_id_vente = 300;
                                                }
                                                else
                                                {
                                                    if ((bool)(r.Cells["livmont"].Value) == true)
                                                    {
                                                        stock_id_vente = 400;
                                                    }
                                                }
                                            }
                                            //**nb MULTI STOCK                                             
                                            decimal s_mt_tva = 0;
                                            // The family lookup uses the company account number as
                                            // fam_id. If no family has that id, Select(...)[0]
                                            // throws.
                                            int _nom_cliintTVA1 = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id=" + mode_regl._compte_soc)[0]["fam_poste_charge"]);
                                            if (_nom_cliintTVA1 >= 45500000 && _nom_cliintTVA1 < 45600000)
                                            {
                                                s_mt_tva = Math.Round(_montant * _TVA, 2, MidpointRounding.AwayFromZero);
                                            }
                                            // The family argument is the company account number,
                                            // and the imputation is the value chosen above, from
                                            // the article family or the fuel label.
                                            Class_ligne_vente _ligne = new Class_ligne_vente(Convert.ToInt32(r.Cells["art_id"].Value), Convert.ToInt32(r.Cells["ref_id"].Value), r.Cells["Libelle"].Value.ToString(), mode_regl._compte_soc,
                                                Convert.ToDecimal(r.Cells["Qté"].Value),
                                                Convert.ToDecimal(rw["art_pruht"]), _montant, s_mt_tva, Convert.ToInt32(rw["art_tva"]), s_mt_remise, fam_tva_pour_imput, _num_ardp, stock_id_vente, r.Index, data,
                                                    r.Cells["type"].Text.ToString(), r.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r.Cells["art_puvttc"].Text) : 0
                                                );
                                            tab_lignes.Add(_ligne);


                                        }
                                    }

                                    if (Class_vente._vente_vendeur)
                                    {
                                        bool _challenge_manager = false;

                                        if (Class_vente._tout_art)
                                        {
                                            _challenge_manager = true;
                                        }
                                        else
                                        {
                                            foreach (Class_ligne_vente l in tab_lignes)
                                            {
                                                if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                {
                                                    _challenge_manager = true;
                                                }
                                            }

                                            if (_challenge_manager)
                                            {
                                                MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                _challenge_manager = true;
                                            }
                                        }


                                        if (_challenge_manager)
                                        {


                                            using (Form_vendeur v = new Form_vendeur(true))
                                            {
                                                if (v.ShowDialog() == DialogResult.OK)
                                                {

                                                    _vend_id = v._vend_id;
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
                                    int t_noTiket = 0;
                                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                                    if (ClassVente.CreerVente(true, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out d,
                                        bl_modif, num_cli, _nom_client, _vend_id, now, _plein, _tauxEscompte, pompe, pompiste, _stock_vente_id, tab_lignes, tab_regl, tab_cheq, _id_commande_imm,
                                        _devis_id, _liste_menu, commande_menu, this.divers, _no_papier_ticket, _mt_ttc, _rendu, caisse_id, remarque, cli_fidele, _pts_fidel_retires,
                                        _kdo_id, _kdo, _vc_id, _km, ref_bl, _carte_station_code,
                                        num_cli_fidel, kdo_nom, out nombre_tik, out nombre_no_pr, out id_vt, ref t_noTiket, tab_gaz, ref_bon_commande_cli)
                                        )
                                    {

                                        Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                        // Printing depends only on this setting. facture is not
                                        // acted on for company-account sales.
                                        if (Class_params._edite_ticket_compte_soc_auto)
                                        {
                                            _tiket = true;
                                            Editer_tiket_note(d, false);
                                        }
                                        Ecrire_gm();
                                        Reset_grille();
                                    }
                                }
                                else
                                {
                                    // _montant is reassigned for each row and then passed to that
                                    // row's line.
                                    decimal _montant = 0;

                                    // Each cheque payment (mode 2) opens the cheque form. If that
                                    // form is cancelled, the payment stays in the list with no
                                    // cheque record.
                                    foreach (Reglement r in mode_regl.tab_regl)
                                    {
                                        // Cheque payments have mode 2. Each one opens its own
                                        // cheque dialog, in list order, built with that payment's
                                        // amount.
                                        if (r.mode == 2)
                                        {
                                            Form_cheque_encaiss c = new Form_cheque_encaiss(r.montant);
                                            if (c.ShowDialog() == DialogResult.OK)
                                            {
                                                // The record takes the amount typed on the dialog,
                                                // c.montant, and passes 0 and 0 for the next two
                                                // arguments.
                                                tab_cheq.Add(new Class_cheq_encaiss(c.nom, c.banq, c.num_cheq, c.echeance, c.montant, 0, 0, c.echange));
                                            }

                                        }
                                    }

                                    // Lines are built after the cheque dialogs, so a cancelled
                                    // cheque dialog still lets the sale continue to the row
                                    // checks.
                                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                    {
                                        // The entry row is skipped by position. Every other row
                                        // must hold an article, or the lookup throws.
                                        if (r.Index < vente_ultraGrid.Rows.Count - 1)
                                        {
                                            DataRow rw;
                                            if (rech.GetType() == typeof(Form_recherche_vetement))
                                                rw = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                            else
                                                rw = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];

                                            decimal _PU = (Convert.ToDecimal(r.Cells["PU"].Value));

                                            // Same np test as on the till path.
                                            if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                            {
                                                _montant = Convert.ToDecimal(r.Cells["Montant"].Value);
                                                if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    r.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                decimal _TVA = (Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_taux"])
                                                / 100);
                                               // Example: 15.90 at 10 % gives 15.90 / 1.10 =
                                               // 14.4545, rounded to 14.45, so the line tax is
                                               // 1.45.
                                               _montant = Math.Round(Convert.ToDecimal(r.Cells["Montant"].Value) / (1+_TVA),2,MidpointRounding.AwayFromZero);
                                                if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                                {
                                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                                    r.Cells["Qté"].Activate();
                                                    vente_ultraGrid.Focus();
                                                    vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                                    return;
                                                }

                                                // _PU1 is computed but not used.
                                                decimal _PU1 = Math.Round(Convert.ToDecimal(r.Cells["PU"].Value) / (1 + _TVA),2,MidpointRounding.AwayFromZero);
                                                //opération stock
                                            }

                                            decimal s_mt_remise = 0;
                                            if (r.Cells["mt_remise"].Value!=null && r.Cells["mt_remise"].Value.ToString().Trim() != "") s_mt_remise = Convert.ToDecimal(r.Cells["mt_remise"].Value);
                                            int s_cond = 0;
                                            if (r.Cells["imput"].Value != DBNull.Value) s_cond = Convert.ToInt32(r.Cells["imput"].Value);

                                            int _num_ardp = -1;
                                            try { _num_ardp = Convert.ToInt32((r.Cells["num_ardp"].Value).ToString()); }
                                            catch (Exception) { _num_ardp = -1; }
                                            int stock_id_vente = Class_params.stock_vente_id;
                                            //**nb MULTI STOCK 
                                            if (Class_params._multi_stock_vente)
                                            {
                                                if ((bool)(r.Cells["depot"].Value) == true)
                                                {
                                                    stock_id_vente = 200;
                                                }
                                                else if ((bool)(r.Cells["liv"].Value) == true)
                                                {
                                                    stock_id_vente = 300;
                                                }
                                                else
                                                {
                                                    if ((bool)(r.Cells["livmont"].Value) == true)
                                                    {
                                                        stock_id_vente = 400;
                                                    }
                                                }
                                            }
                                            //**nb MULTI STOCK 

                                            Class_ligne_vente _ligne = new Class_ligne_vente(Convert.ToInt32(r.Cells["art_id"].Value), Convert.ToInt32(r.Cells["ref_id"].Value), r.Cells["Libelle"].Value.ToString(), Convert.ToInt32(rw["art_famille"]),
                                                Convert.ToDecimal(r.Cells["Qté"].Value),
                                                Convert.ToDecimal(rw["art_pruht"]), _montant, Convert.ToDecimal(r.Cells["Montant"].Value) - _montant, Convert.ToInt32(rw["art_tva"]),
                                                s_mt_remise, s_cond, _num_ardp, stock_id_vente, r.Index, data,
                                                r.Cells["type"].Text.ToString(), r.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r.Cells["art_puvttc"].Text) : 0
                                                );
                                            tab_lignes.Add(_ligne);


                                        }
                                    }

                                    // The seller rule again, over the lines of this classic cash
                                    // sale.
                                    if (Class_vente._vente_vendeur)
                                    {
                                        bool _challenge_manager = false;

                                        if (Class_vente._tout_art)
                                        {
                                            _challenge_manager = true;
                                        }
                                        else
                                        {
                                            foreach (Class_ligne_vente l in tab_lignes)
                                            {
                                                if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                                {
                                                    _challenge_manager = true;
                                                }
                                            }

                                            if (_challenge_manager)
                                            {
                                                MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                                _challenge_manager = true;
                                            }
                                        }


                                        if (_challenge_manager)
                                        {


                                            using (Form_vendeur v = new Form_vendeur(true))
                                            {
                                                if (v.ShowDialog() == DialogResult.OK)
                                                {

                                                    _vend_id = v._vend_id;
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
                                    int no_ticket=0;
                                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                                    // Save for the classic cash path: tab_regl comes from the
                                    // screen, tab_cheq from the cheque dialogs and _rendu from the
                                    // change due.
                                    if (ClassVente.CreerVente( true, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out d,
                                        bl_modif, num_cli, _nom_client, _vend_id, now, _plein, _tauxEscompte, pompe, pompiste, _stock_vente_id, tab_lignes, tab_regl, tab_cheq,
                                        _id_commande_imm, _devis_id, _liste_menu, commande_menu, this.divers, _no_papier_ticket, _mt_ttc, _rendu, caisse_id, remarque, cli_fidele,
                                        _pts_fidel_retires, _kdo_id, _kdo, _vc_id, _km, ref_bl, _carte_station_code,
                                        num_cli_fidel, kdo_nom, out nombre_tik, out nombre_no_pr, out id_vt, ref no_ticket, tab_gaz, ref_bon_commande_cli)
                                        )
                                    {
                                        Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                        Verif_ticket_carb();
                                        Editer_tiket_note(d, false);
                                        if (facture)
                                        {
                                            // Invoice for the saved sale, issued after printing.
                                            Class_vente.FacturerVente(id_vt);
                                        }
                                        Ecrire_gm();

                                        Reset_grille();
                                    }
                                }
                            }

                            // Reached after the classic screen whether the sale was saved,
                            // cancelled or refused. The till screen path has already returned by
                            // this point.
                            ref_ultraTextEditor1.Focus();
                        }
                        else
                        {
                            // Credit sale. The delivery date may replace the sale date when
                            // delivery-date entry is set.
                            if (Class_params.date_liv_bl)
                            {
                                // The dialog is disposed at the end of the using block. A
                                // cancelled dialog keeps the current date.
                                using (Form_date_liv frm_date = new Form_date_liv())
                                {
                                    if (frm_date.ShowDialog() == DialogResult.OK)
                                    {
                                        // now is what CreerVente receives as the sale date. d is
                                        // still overwritten by CreerVente's out value.
                                        now = frm_date._date_liv;
                                    }
                                }
                            }
                            // Set by codes "R" and "V". It opens the classic payment screen before
                            // the credit-option dialog.
                            bool _verif_mode = false;

                            // Deferred-payment flag passed to CreerVente. Codes "D", "F" and "V"
                            // set it, and credit option "F" can still set it later.
                            bool _reg_diff = false;

                            // The account detail code of the customer sets up the credit. "D" asks
                            // for a name and stores it as the customer name. "D", "F" and "V" mark
                            // the payment as deferred. "R" and "V" open the payment screen first.
                            // The other codes drop any payment list. An unknown code changes
                            // nothing. A null cli throws here.
                            switch (cli.cc_detail.ToUpper())
                            {
                                case "D":

                                    _reg_diff = true;
                                    mode_regl.tab_regl = null;
                                    // The typed name replaces nom_cli, divers and cli.nom.
                                    // _nom_client was built from cli at the start, so CreerVente
                                    // still receives the earlier name there, while divers carries
                                    // the new one.
                                    nom_cli = Demander_nom();
                                    divers = nom_cli;

                                    cli.nom = nom_cli;
                                    break;
                                case "O":

                                    // Only the screen's list is cleared. For these codes the local
                                    // tab_regl is still the empty list from the start, so
                                    // CreerVente gets an empty list, not null.
                                    mode_regl.tab_regl = null;

                                    break;
                                case "N":

                                    mode_regl.tab_regl = null;
                                    break;
                                case "F":
                                    mode_regl.tab_regl = null;
                                    _reg_diff = true;
                                    break;

                                case "R":
                                    // "R" asks for a payment but does not defer it.
                                    _verif_mode = true;
                                    break;

                                case "V":
                                    // "V" both defers the payment and opens the payment screen.
                                    _reg_diff = true;
                                    _verif_mode = true;
                                    break;
                                case "G":
                                    mode_regl.tab_regl = null;
                                    break;
                            }

                            // retour stays false once the payment screen has been used, so the
                            // credit-option dialog below is always shown.
                            bool retour = true;
                            if (_verif_mode)
                            {
                                retour = false;
                                mode_regl.tab_regl = new List<Reglement>();

                                mode_regl.a_rendre = 0;
                                mode_regl.a_regler = Convert.ToDecimal(this.total_ultraLabel.Text);
                                mode_regl.grille_vente = vente_ultraGrid;
                                // OK takes the payments, flags and cheques. Any other result goes
                                // to the forced-payment check below.
                                if (mode_regl.ShowDialog() == DialogResult.OK)
                                {
                                    tab_regl = mode_regl.tab_regl;
                                    if (!_tiket)
                                    {
                                        _tiket = mode_regl._tiket;
                                    }
                                    if (!_note_de_prix)
                                    {
                                        _note_de_prix = mode_regl._note_de_prix;
                                    }

                                    // As on the cash paths, facture is taken from the screen, but
                                    // the credit save never calls FacturerVente.
                                    facture = mode_regl._facture;
                                    // Each cheque payment opens a cheque dialog, as on the classic
                                    // cash path. A cancelled dialog adds no record.
                                    foreach (Reglement r in mode_regl.tab_regl)
                                    {
                                        if (r.mode == 2)
                                        {
                                            Form_cheque_encaiss c = new Form_cheque_encaiss(r.montant);
                                            if (c.ShowDialog() == DialogResult.OK)
                                            {
                                                tab_cheq.Add(new Class_cheq_encaiss(c.nom, c.banq, c.num_cheq, c.echeance, c.montant, 0, 0, c.echange));
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    //le client doit payer avant d'obtenir son ticket
                                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_force_regl_imm)
                                    {
                                        // When immediate payment is forced, cancelling the screen
                                        // ends the sale after this message, and nothing is saved.
                                        MessageBox.Show("Vous devez absolument saisir un règlement ! Veuillez recommencer...");
                                        return;
                                    }
                                    else
                                    {
                                        // Yes continues the sale with no payments, and No ends it.
                                        // On Yes both payment lists become null.
                                        if (System.Windows.Forms.MessageBox.Show("Voulez vous valider la vente sans enregistrer de règlement ?", "PAS DE REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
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
                            }

                            // The credit-option dialog must be confirmed. If it is cancelled,
                            // nothing is saved.
                            if (_verif_mode && retour || option_credit.ShowDialog() == DialogResult.OK)
                            {
                                // Option "F" makes the payment deferred even when the account code
                                // did not.
                                if (!_reg_diff && option_credit._option == "F")
                                {
                                    // Example: account code "R" with option "F" ends with
                                    // _reg_diff true, while code "O" with option "E" keeps it
                                    // false.
                                    _reg_diff = true;
                                }
                                // Credit sales print when credit tickets are set, except with
                                // option "E". A serial or USB ticket printer gives a ticket,
                                // otherwise a price note is printed.
                                if (Class_params.nb_tiket_credit > 0 && option_credit._option != "E")
                                {
                                    // A ticket printer counts as present when port_tik is set or
                                    // _usb_tik is non-blank. _usb_tik must not be null for the
                                    // Trim call.
                                    if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                                    {
                                        _tiket = true;
                                    }
                                    else
                                    {
                                        // Without a ticket printer, the credit copy is printed as
                                        // a price note instead.
                                        _note_de_prix = true;
                                    }
                                }

                                decimal _montant = 0;

                                foreach (UltraGridRow r in vente_ultraGrid.Rows)
                                {
                                    // The entry row is skipped by position, as on the classic
                                    // paths.
                                    if (r.Index < vente_ultraGrid.Rows.Count - 1)
                                    {
                                        DataRow rw;
                                        if (rech.GetType() == typeof(Form_recherche_vetement))
                                            rw = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];
                                        else
                                            rw = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0];

                                        //calcul TVA HT et TTC
                                        decimal _TVA = (Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + rw["art_tva"].ToString())[0]["tva_taux"]) / 100);
                                        // Credit lines always use the tax split. There is no np
                                        // case on this path, so every row amount is divided by 1 +
                                        // rate.
                                        _montant = Math.Round(Convert.ToDecimal(r.Cells["Montant"].Value) / (1 + _TVA), 2, MidpointRounding.AwayFromZero);// ? = Montant TTC / ( 1 + pourcentage tva )
                                        if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0 && r.Tag as String != "comm")
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                            r.Cells["Qté"].Activate();
                                            vente_ultraGrid.Focus();
                                            vente_ultraGrid.PerformAction(UltraGridAction.AppendRow);
                                            return;
                                        }

                                        decimal _PU1 = Math.Round(Convert.ToDecimal(r.Cells["PU"].Value) / (1 + _TVA), 2, MidpointRounding.AwayFromZero);

                                        //opération stock

                                        decimal s_mt_remise = 0;
                                        if (r.Cells["mt_remise"].Value != null && r.Cells["mt_remise"].Value.ToString().Trim() != "") s_mt_remise = Convert.ToDecimal(r.Cells["mt_remise"].Value);
                                        int s_cond = 0;
                                        // Here the imputation also treats null or blank as 0.
                                        if (r.Cells["imput"].Value != null && r.Cells["imput"].Value.ToString().Trim() != "") s_cond = Convert.ToInt32(r.Cells["imput"].Value);


                                        int _num_ardp = -1;
                                        try { _num_ardp = Convert.ToInt32((r.Cells["num_ardp"].Value).ToString()); }
                                        catch (Exception) { _num_ardp = -1; }
                                        int stock_id_vente = Class_params.stock_vente_id;
                                        //**nb MULTI STOCK 
                                        if (Class_params._multi_stock_vente)
                                        {
                                            if ((bool)(r.Cells["depot"].Value) == true)
                                            {
                                                stock_id_vente = 200;
                                            }
                                            else if ((bool)(r.Cells["liv"].Value) == true)
                                            {
                                                stock_id_vente = 300;
                                            }
                                            else
                                            {
                                                if ((bool)(r.Cells["livmont"].Value) == true)
                                                {
                                                    stock_id_vente = 400;
                                                }
                                            }
                                        }
                                        //**nb MULTI STOCK 
                                        Class_ligne_vente _ligne = new Class_ligne_vente(Convert.ToInt32(r.Cells["art_id"].Value), Convert.ToInt32(r.Cells["ref_id"].Value), r.Cells["Libelle"].Value.ToString(), Convert.ToInt32(rw["art_famille"]),
                                            Convert.ToDecimal(r.Cells["Qté"].Value),
                                            Convert.ToDecimal(rw["art_pruht"]), _montant, Convert.ToDecimal(r.Cells["Montant"].Value) - _montant, Convert.ToInt32(rw["art_tva"]),
                                            s_mt_remise, s_cond, _num_ardp, stock_id_vente, r.Index, data, r.Cells["type"].Text.ToString(),
                                            r.Cells["art_puvttc"].Text.Trim().Length > 0 ? Convert.ToDecimal(r.Cells["art_puvttc"].Text) : 0
                                            );
                                        tab_lignes.Add(_ligne);
                                    }
                                }

                                // The seller rule once more, over the credit lines.
                                if (Class_vente._vente_vendeur)
                                {
                                    bool _challenge_manager = false;

                                    if (Class_vente._tout_art)
                                    {
                                        _challenge_manager = true;
                                    }
                                    else
                                    {
                                        foreach (Class_ligne_vente l in tab_lignes)
                                        {
                                            if (l != null && l.art_id > 0 && Class_vente.dt_art_challenge.Select("art_art=" + l.art_id).Length != 0)
                                            {
                                                _challenge_manager = true;
                                            }
                                        }

                                        if (_challenge_manager)
                                        {
                                            MessageBox.Show("Au moins un article a été détecté comme devant être associé à un vendeur ! Vous devez sélectionner celui-ci");
                                            _challenge_manager = true;
                                        }
                                    }


                                    if (_challenge_manager)
                                    {


                                        using (Form_vendeur v = new Form_vendeur(true))
                                        {
                                            if (v.ShowDialog() == DialogResult.OK)
                                            {

                                                _vend_id = v._vend_id;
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
                                // Ticket number slot for the credit save.
                                int g_noTiket = 0;
                                ClassVente.stockVenteId = Class_params.stock_vente_id;

                                // _reg_diff goes where the cash paths pass _plein.
                                if (ClassVente.CreerVente(true, BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse, out d,
                                        bl_modif, num_cli, _nom_client, _vend_id, now, _reg_diff, _tauxEscompte, pompe, pompiste, _stock_vente_id, tab_lignes, tab_regl, tab_cheq, _id_commande_imm,
                                        _devis_id, _liste_menu, commande_menu, this.divers, _no_papier_ticket, _mt_ttc, _rendu, caisse_id, remarque, cli_fidele, _pts_fidel_retires,
                                        _kdo_id, _kdo, _vc_id, _km, ref_bl, _carte_station_code,
                                        num_cli_fidel, kdo_nom, out nombre_tik, out nombre_no_pr, out id_vt, ref g_noTiket, tab_gaz, ref_bon_commande_cli)
                                        )
                                {
                                    Class_vente.kdoAleatoire = ClassVente.kdoAleatoire;
                                    // Option "W" skips the Wacom step and the printing. The sale
                                    // is still saved and the grid reset.
                                    if (option_credit._option.ToUpper() != "W")
                                    {
                                        Class_vente.Wacom(Class_params.num_poste, caisse, fod_nom, fod_conteneur, 0, sous_caisse);
                                        Editer_tiket_note(d, false);
                                    }

                                    Ecrire_gm();
                                    Reset_grille();

                                }
                            }

                            // Reached after every credit outcome that did not return early,
                            // including a cancelled credit-option dialog and a failed save.
                            ref_ultraTextEditor1.Focus();
                        }
                    }

                    else
                    {
                        // Controle_fod_carb_bleu returned false, so no payment screen opens, no
                        // lines are built and nothing is saved.
                        MessageBox.Show("Opération annulée !");
                    }

                }
            }
            catch (Exception e)
            {
                // Any error in the sale is logged with the company name and code 603, and the
                // method ends without rethrowing. Grid values changed before the error, such as
                // loyalty discounts, stay as they are.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs on every exit, including the early returns, so the next sale starts without
                // a seller flag.
                ClassVente._vente_vendeur = false;
                // Focus returns to the reference box on every exit, after any focus the branches
                // set themselves.
                ref_ultraTextEditor1.Focus();
            }

        }
    }
}
