/*
 * Handles sale entry on the furniture checkout form. It reloads reference data, resets the grid
 * for a new sale, expands pack articles into their component lines, applies line and global
 * discounts, and validates a finished sale. Raz_ventes fills the lookup tables and the active
 * promotions, gift offers, family discounts and sales reps. Reset_grille clears the per-sale state
 * and leaves a single blank row; Nouvelle_ligne and FinVente both rely on that trailing blank row.
 * FinVente either sends a shop-only sale straight to payment, or runs Verifier_unicite_art and
 * Verifier_cli before opening the customer tab. Each method catches its own exceptions and reports
 * them through ClassErreur.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.stocks.meuble;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlClient;





namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_meuble : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads every lookup table the form uses and recomputes the date-dependent data: promo,
        /// dt_offres, dt_promos, dt_remise_famille and dtcommercial. Any exception stops the
        /// remaining loads and is reported; it is not rethrown.
        /// </summary>
        void Raz_ventes()
        {
            try
            {


                vendeurTableAdapter.Fill(dataSet1.vendeur);

                if (_prix_majores)
                {
                    MessageBox.Show("Les articles seront majorés !");
                }

                // In multi-stock mode the grid font is enlarged and the stock and delivery-mode
                // columns are shown. Verifier_unicite_art later checks these columns for each
                // line.
                if (Class_params._multi_stock_vente)
                {
                    vente_ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["BraleZo.Magasin"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["depot"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["liv"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livmont"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livmag"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livD"].Hidden = false; 
                    rech_muti = new Form_recherche_mulitstock(false , false , true);
                }



                if (BraleZo.ComptaPaye.Class_societe._type_societe == "pieces detachees")
                {
                    rech2 = new Form_rech_ref_vente(false);
                }

                // Customer flags are only reset for a fresh sale. When a sale is being modified
                // (_modif) or a quote is loaded (_devis_id non-zero), they keep their current
                // values.
                if (!_modif && _devis_id == 0)
                {
                    cli_fidele = 0;
                    fod = false;
                    carb_bleu = false;
                    divers = "";
                    _devis = false;
                }

                if (Class_params._facturation_immediate && Class_params._reglement)
                {
                    encaissementReservationToolStripMenuItem.Visible = true; 

                }

                Class_params.data.familleTableAdapter1.Fill(Class_params.data.gestion_comm1.famille);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                majo.Fill(dataset.majoration);
                ref_gmtable.Fill(dataset.reference_gm);
                caisseTableAdapter1.Fill(gestion_commercialeDataSet11.caisse);
                sous_caisseTableAdapter1.Fill(gestion_commercialeDataSet11.sous_caisse);
                parametrageTableAdapter1.Fill(gestion_commercialeDataSet11.PARAMETRAGE);
                tvaTableAdapter1.Fill(gestion_commercialeDataSet11.TVA);

                promotionTableAdapter1.Fill(gestion_comm1.promotion);
                elem_promoTableAdapter1.Fill(gestion_comm1.elem_promo);
                if (Class_params._reglement)
                {
                    visu_2 = new Form_visu_ventes_regl_2(this.caisse);
                }
                this.Text = " CAISSE " + this.caisse.ToString();

                // The agency-specific query runs after the global one, so it overwrites promo when
                // both match. If several rows match, the first row returned wins. promo_debut is
                // compared with the full date_fin_caisse, while promo_fin is compared with its
                // date part. So a promotion ending on that day at midnight still matches a till
                // closing at 14:30.
                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null").Length != 0)
                    promo = Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence is null")[0]["promo_id"]);

                if (gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id).Length != 0)
                    promo = Convert.ToInt32(gestion_comm1.promotion.Select("promo_debut<='" + date_fin_caisse + "' and promo_fin>='" + date_fin_caisse.Date + "' and promo_agence=" + Class_params.agence_id)[0]["promo_id"]);


                // A single ClassBD command serves all four queries. The remise_famille query uses
                // @pr_date without adding it again, so it takes the value added for the promotion
                // query on the same command.
                ClassBD bdp = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                 bdp.Cmd.CommandText = "select * from offre_cadeau where oc_debut<=@date and oc_fin>=@date";
           
                bdp.DataAdapter.SelectCommand =  bdp.Cmd;


                // Gift offers are matched against today's date, whereas promotions and family
                // discounts use date_fin_caisse.
                bdp.AjouterParam("@date", DateTime.Today);
                dt_offres.Clear();
                bdp.DataAdapter.Fill(dt_offres);

                // _offre_deja is cleared here, and it is cleared again in Reset_grille.
                _offre_deja = false;
  
                // The tables are cleared before filling, so that a second reset does not stack
                // rows from the previous load on top of the new ones. dt_offres is cleared the
                // same way before it is filled.
                dt_promos.Clear();
                // Joins each promotion to its elements and keeps those valid on date_fin_caisse
                // that are either global or belong to this agency.
                bdp.Cmd.CommandText = "select * from promotion join elem_promo on promo_id=ep_promo and promo_debut<=@pr_date and promo_fin>=@pr_date and ( promo_agence is null or promo_agence=@pr_ag) ";
                bdp.AjouterParam("@pr_date", date_fin_caisse);
                bdp.AjouterParam("@pr_ag", Class_params.agence_id);
                bdp.DataAdapter.SelectCommand = bdp.Cmd;

                bdp.DataAdapter.Fill(dt_promos);

                dt_remise_famille.Clear();
                // Family discounts are filtered only by date, with no agency condition, unlike the
                // promotions above.
                bdp.Cmd.CommandText = "select * from remise_famille join elem_remise_famille on remf_id=erf_id and remf_debut<=@pr_date and remf_fin>=@pr_date  ";
                bdp.DataAdapter.SelectCommand = bdp.Cmd;

                bdp.DataAdapter.Fill(dt_remise_famille);

                // Charger les commerciaux 

                dtcommercial.Clear();
                bdp.Cmd.CommandText = "select * from commercial ";
                bdp.DataAdapter.SelectCommand = bdp.Cmd;

                bdp.DataAdapter.Fill(dtcommercial);



            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public static Boolean Creer_caisse(int num_caisse , ref int sous_caisse)
        {

            return false;
        }


        

        /// <summary>
        /// Prepares the form for the next sale. When _modif is set, the lines, customer and totals
        /// are kept, and only the deposit, loyalty points, client, payment and recap areas are
        /// reset.
        /// </summary>
        void Reset_grille()
        {
            try
            {
                vendeur_comboBox1.Enabled = true;

                if (debug)
                    MessageBox.Show("debut rest grille");
                if(!_modif)
                {
                    estRemise = false;
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_comptant; 
                    _vente_express = false;

                    _kdo_id = 0;
                   
                    appel_client = false;
                    _remarque = "";
                    _offre_deja = false;
                    mess_tab = "";


                    // Deleting row 0 until the count reaches zero removes every line.
                    // Delete(false) skips the grid's confirmation prompt. _calc is held false only
                    // for the duration of this loop.
                    _calc = false;
                    while (vente_ultraGrid.Rows.Count > 0)
                        vente_ultraGrid.Rows[0].Delete(false);
                    _calc = true ; 

                    fod = false;
                    cli_fidele = 0;
                    carb_bleu = false;
                    divers = "";
                    nom_cli = "";
                    _tiket = false;
                    _note_de_prix = false;
                    _devis = false;
                    num_cli = 0;
                    cli = null;
                    this.total_ultraLabel.Text = "0,00";
                    this.qte_ultraLabel.Text = "0";
                    Afficher("      BONJOUR");

                }
                mt_accompte = 0;
                // 01/01/2000 serves as the empty deposit date. Because day and month are both 01,
                // the culture's day/month order cannot change the parsed value.
                date_accompte = Convert.ToDateTime("01/01/2000");

                accompte1_ultraLabel25.Text = "";

                cli_fidel_nom = "";
                pts_fidel_avant = 0;
                pt_fidel_retires = 0;
                pt_fidel_acquis = 0;
                // Refreshes the article search list and the minimum-price table so the new sale
                // sees current data.
                rech.Charger_art();
                prix_miniTableAdapter.Fill(datasets1.prix_mini);
                // appel_client is set true before Raz_client, Raz_regl and Raz_recap run.
                appel_client = true;
                Raz_client();
                Raz_regl();
                Raz_recap();
                ultraTabControl1.Tabs["vente"].Active = true;
                
                ultraTabControl1.Tabs["vente"].Selected = true;
                this.ActiveControl = vente_ultraGrid;

                // Leaves exactly one blank row to type into. FinVente refuses to validate unless
                // the last row is blank.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                if (debug)
                    MessageBox.Show("fin reset grille");

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs after an article has been entered on the active row. If that article is a pack, it
        /// is replaced by its component lines; in every case the method then makes sure a blank row
        /// follows.
        /// </summary>
        void Nouvelle_ligne()
        {
            try
            {
                appel_client = false;
                // If the art_id is not in the search table, Select returns nothing and [0] throws.
                // The catch below then reports the error.
                string type_art = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" +
                                                                                      vente_ultraGrid.ActiveRow.Cells["art_id"].Value)
                    [0]["art_type"].ToString();
                // The type must equal one of these strings exactly, including the trailing space
                // in "Menu / Lot ".
                if (type_art == "Pack" || type_art == "Menu / Lot ")
                {
                    DataRow[] elems = Class_params.data.gestion_comm1.elem_LOT.Select("el_lot=" +
                                                                                     vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    if (elems.Length != 0)
                    {
                        ajout_ligne_auto = true;
                        // The pack quantity is read before its row is deleted, because it is
                        // needed to scale every component line.
                        decimal qte = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                        vente_ultraGrid.ActiveRow.Delete(false);

                        foreach (DataRow r in elems)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                            // Each component row receives the first reference found for its
                            // article, and ChercherArt is then called to resolve that reference on
                            // the row.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value =
                                Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + r["el_art"])[0]
                                            ["ra_ref"]
                                            .ToString();
                            ChercherArt();
                            // PU and Qté are written after ChercherArt, so the pack-derived values
                            // are the last ones set. For example, a pack with quantity 2 and an
                            // element with el_qte 3 and el_prix_ttc 30 gives PU 10.00 and Qté 6.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value =
                                Math.Round(
                                    Convert.ToDecimal(r["el_prix_ttc"]) / Convert.ToDecimal(r["el_qte"]), 2,
                                    MidpointRounding.AwayFromZero);
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte *
                                Convert.
                                    ToDecimal(r["el_qte"]);
                        }
                        ajout_ligne_auto = false;
                    }
                }

                // Si la dernière ligne comprend une référence alors on a a pustot une ligne vierge que si la derniere ligne ne comprend pas de référence on a pustot la reference ligne

                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.ToString().Trim() != "")
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                }
                else
                {
                    // on met la référence en cours 
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];

                }

                appel_client = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }



        /// <summary>
        /// Builds two totals over all rows except the trailing blank one. total_rem is the current
        /// Qté × PU. total_ttc is Qté × art_pruht grossed up by VAT, each unit price rounded to 2
        /// places. Both totals and the grid are then handed to Form_remise_globale. For example,
        /// art_pruht 10 at 20% VAT with Qté 3 gives 12.00 × 3 = 36.00.
        /// </summary>
        void Remise_globale()
        {
            try
            {
                decimal total_rem = 0;
                decimal total_ttc = 0;

                foreach (UltraGridRow r in vente_ultraGrid.Rows)
                {
                    if (r.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        DataRow d;

                        // The clothing search form holds its articles in the article table, while
                        // the other search forms use rech_article.
                        if (rech.GetType() == typeof(Form_recherche_vetement))
                            d = rech.gestion_commercialeDataSet1.article.Select("art_id=" + r.Cells["art_id"].Value)[0];
                        else
                            d = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value)[0];

                        // A zero quantity aborts the whole discount before the dialog opens and
                        // puts that cell into edit mode.
                        if (Convert.ToDecimal(r.Cells["Qté"].Value) == 0)
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                            r.Cells["Qté"].Activate();
                            vente_ultraGrid.Focus();
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            return;
                        }

                        // tva_taux is stored as a percentage, so 20 becomes 0.20 here.
                        decimal tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + d["art_tva"])[0]["tva_taux"]) / 100;

                        total_rem += Convert.ToDecimal(r.Cells["Qté"].Value) * (Convert.ToDecimal(r.Cells["PU"].Value));
                        total_ttc += Convert.ToDecimal(r.Cells["Qté"].Value) * (Math.Round(Convert.ToDecimal(d["art_pruht"]) * (1 + tva), 2, MidpointRounding.AwayFromZero));
                    }
                }

                using (Form_remise_globale f = new Form_remise_globale(ref vente_ultraGrid, total_ttc, total_rem))
                {
                    f.ShowDialog();
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Runs only in multi-stock mode for non-express sales; in every other case it returns
        /// true. It fails when an article appears on more than one line, or when an article line
        /// has none of the seven stock or delivery flags ticked. The duplicate check is reported
        /// before the missing-mode check.
        /// </summary>
        Boolean Verifier_unicite_art()
        {
            try
            {


                if (Class_params._multi_stock_vente && !_vente_express)
                {

                    bool ok = false;
                    bool un_stock = false;
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // A null or DBNull flag cell on an article line makes the bool cast throw.
                        // The catch then returns false.
                        if ((r.Cells["art_id"].Value != null && !r.Cells["art_id"].Value.Equals(DBNull.Value)) && (!(bool)r.Cells["BraleZo.Magasin"].Value && !(bool)r.Cells["depot"].Value && !(bool)r.Cells["liv"].Value && !(bool)r.Cells["livmont"].Value && !(bool)r.Cells["livmag"].Value && !(bool)r.Cells["Expo"].Value && !(bool)r.Cells["livD"].Value))
                        {

                            ok = true;

                        }
                        if ((r.Cells["art_id"].Value != null && !r.Cells["art_id"].Value.Equals(DBNull.Value)) && !(bool)r.Cells["BraleZo.Magasin"].Value)
                        {

                            un_stock = true;

                        }
                    }

                    // If every article line is a shop sale (BraleZo.Magasin ticked), neither the
                    // duplicate check nor the delivery mode check runs.
                    if (!un_stock)
                        return true;

                    // art_id values are stored as ints, so the same article entered twice is
                    // detected whatever the cell's original type.
                    Hashtable h = new Hashtable();
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        int ia = 0 ; 
                        if (r.Cells["art_id"].Value != null && !r.Cells["art_id"].Value.Equals(DBNull.Value))

                        {
                            ia = Convert.ToInt32(r.Cells["art_id"].Value);
                            if (!h.ContainsKey(ia))
                            {
                                h.Add(ia, ia);
                            }
                            else
                            {
                                MessageBox.Show("L'article " + r.Cells["Libelle"].Value.ToString() + " a été saisi sur plusieurs lignes\nVous devez les regrouper en 1 seule pour que cela ne génère pas de problème à l'édition de la Facture !");
                                return false;
                            }

                        }
                    }

                    if (ok)
                    {
                        MessageBox.Show("Des modes de livraison n'ont pas été cochés pour certaines lignes...");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Any exception during the checks counts as a failed check, so the sale does not
                // go ahead.
                return false;
            }
        }


        /// <summary>
        /// Validates the entered sale and decides the next step: express payment, the customer
        /// search, or the customer tab with a vendor to choose.
        /// </summary>
        void FinVente()
        {
            try
            {

                // dernier article vierge 
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && !vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.Equals(DBNull.Value))
                {
                    MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                    return;
                }

                // The express path is possible only when both a counter vendor and a default
                // customer are configured (both above zero).
                if (Class_params._vendeur_comptoir > 0 && Class_params._client_divers > 0)
                {

                   bool ok = true;
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // The last row is the required blank one and is skipped. Any other line
                        // without BraleZo.Magasin ticked rules out an express sale.
                        if (r.Index != vente_ultraGrid.Rows.Count - 1)
                        {

                            if (!(bool)r.Cells["BraleZo.Magasin"].Value )
                            {
                                ok = false; 
                            }
                        }
                    }
                    if (!ok)
                    {
                        _vente_express = false;
                        if (!Verifier_unicite_art())
                        {
                            MessageBox.Show("Vente annulée !");
                            return;
                        }

                        if (num_cli <= 0)
                        {
                            Infos_clients();
                        }
                        else
                        {
                            if (!Verifier_cli())
                                return;

                            ultraTabControl1.Tabs["cli"].Active = true;
                            ultraTabControl1.Tabs["cli"].Selected = true;
                            this.ActiveControl = vendeur_comboBox1;
                        }
                    }
                    else
                    {
                        // Express sale: the default customer and counter vendor are filled in and
                        // the sale goes straight to payment. Verifier_unicite_art and Verifier_cli
                        // are skipped.
                        _vente_express = true;
                        num_cli = Class_params._client_divers;
                        Charger_fiche_client(num_cli);

                        vendeur_comboBox1.SelectedValue = Class_params._vendeur_comptoir;

                        Passer_reglt();

                    }
                }
                else
                {
                    _vente_express = false;
                    if (!Verifier_unicite_art())
                    {
                        MessageBox.Show("Vente annulée !");
                        return;
                    }

                    // With no customer chosen yet (num_cli zero or less), Infos_clients is opened.
                    // Otherwise the customer's deposit limit is checked before the customer tab
                    // opens.
                    if (num_cli <= 0)
                    {
                        Infos_clients();
                    }
                    else
                    {
                        if (!Verifier_cli())
                            return;


                        ultraTabControl1.Tabs["cli"].Active = true;
                        ultraTabControl1.Tabs["cli"].Selected = true;
                        this.ActiveControl = vendeur_comboBox1;

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Compares the customer's balance plus this sale's total with the deposit (cc_caution). A
        /// deposit of 0 disables the check. For example, caution 1000, solde 800 and a total of 300
        /// give 1100 &gt; 1000. A locked customer (cc_verrou "O") is refused outright; otherwise
        /// answering Yes cancels the sale.
        /// </summary>
        Boolean Verifier_cli()
        {
            Boolean vente_autorisee = true;
            try
            {

                // total_ultraLabel is parsed with the current culture, in the "0,00" format set by
                // Reset_grille.
                if (cli != null && cli.cc_caution > 0 && (clli.solde + Convert.ToDecimal(total_ultraLabel.Text) > cli.cc_caution))
                {
                    if (cli.cc_verrou == "O")
                    {
                        MessageBox.Show("Le solde de ce client dépasse le montant de la caution et il est verouillé . Vente annulée !");
                        vente_autorisee = false;
                    }
                    else
                    {
                        if (MessageBox.Show("Le solde de ce client dépasse le montant de la caution !\nVoulez vous annuler la vente ?", "SOLDE > CAUTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            vente_autorisee = false;
                    }
                }

                return vente_autorisee;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // A failure while checking blocks the sale rather than letting it through.
                return false;
            }
        }

        /// <summary>
        /// Opens the gift-cheque creation dialog for this till and sub-till and waits until it is
        /// closed.
        /// </summary>
        void Cheque_cadeau()
        {
            try
            {
                BraleZo.GestionCommerciale.cheques_cadeau.Form_creation_cheque_cadeau f = new BraleZo.GestionCommerciale.cheques_cadeau.Form_creation_cheque_cadeau(caisse, sous_caisse);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies a line discount typed as "n%" or as a plain amount, and writes the result to
        /// Montant. _calc_rem blocks re-entry: a call made while another is running does nothing.
        /// The finally block restores the flag on every exit, including the early return on empty
        /// input.
        /// </summary>
        void CalculRemise(string rem)
        {
            if (_calc_rem)
            {
                try
                {
                    _calc_rem = false;
                    if (rem.Trim() == "")
                        return;

                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                    {
                        // si c'est un calcul en % 
                        if (rem.Contains("%"))
                        {
                            string rem2;

                            rem2 = rem.Replace("%", "");

                            try
                            {
                                decimal r = Convert.ToDecimal(rem2);
                                // Percentage discount: "10%" on PU 25 and Qté 2 gives 50 × 90 /
                                // 100 = 45.00 after rounding, which then passes through
                                // Class_params.Arrondir. Text that does not parse is ignored by
                                // the inner catch, leaving Montant unchanged.
                                decimal mt = Class_params.Arrondir(Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * (100 - r) / 100, 2, MidpointRounding.AwayFromZero));

                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = mt;

                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            decimal r = Convert.ToDecimal(rem);

                            // Amount discount: "5" on PU 25 and Qté 2 gives 45.00. This path does
                            // not call Arrondir, and text that does not parse reaches the outer
                            // catch, which reports the row index.
                            decimal pp = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - r, 2, MidpointRounding.AwayFromZero);

                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = pp;

                        }

                    }
                    // If the cursor is still on the Remise cell, a Tab is sent to move past it,
                    // with appel_client off while it is queued.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Remise")
                    {
                        appel_client = false;
                        SendKeys.Send("{TAB}");
                        appel_client = true;
                    }
                    
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index.ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    _calc_rem = true ; 
                }
            }
        }

    }
}
