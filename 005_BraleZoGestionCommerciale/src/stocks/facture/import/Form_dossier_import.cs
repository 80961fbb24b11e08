/*
 * Builds an import dossier: purchase invoices from facture_import are grouped with other supplier
 * invoices that share the transport cost, a cost coefficient is worked out from their totals, and
 * the dossier is written to dossier_import, facture_import and fourn_import in one transaction. On
 * load, Raz fills the grids and lists the dossiers that have no registration number in a
 * drop-down. Choosing one calls Charger_dossier, which adds that dossier's invoices and rereads
 * its VAT, date and extra costs. Ticking invoices, adding supplier lines and entering VAT feed
 * Calculer_tot_achats, Calculer_tot_fourn and Calcul_coeffs, which keep their totals and
 * coefficients in form fields that Valider and Enregistrer_dossier read later. _di_id holds the
 * dossier being worked on and decides between insert and update, while _visu, set by the
 * constructor that takes an id, makes the delete and invoice-edit actions return at once.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Printings;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Form_fiche_fournisseur = BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur;

namespace BraleZo.GestionCommerciale.stocks.facture.import{
    public partial class Form_dossier_import : Form
    {
        /// <summary>
        /// Id of the dossier on screen. 0 means a dossier not yet saved: Enregistrer_dossier then
        /// inserts a new row instead of updating, and Supprimer refuses to run. Charger_dossier
        /// sets it and, in edit mode, refuses to load a second dossier while it is non-zero.
        /// </summary>
        private int _di_id;
        /// <summary>
        /// True only when the form is built with a dossier id. Raz then loads just that dossier,
        /// and Supprimer, SupprimerFac and ModifierFac return without doing anything.
        /// </summary>
        private bool _visu;


        /// <summary>
        /// dossier_import rows read by Raz. In edit mode these are all dossiers with a null
        /// registration number; in view mode it is the single requested dossier. Charger_dossier
        /// reads the VAT, date and extra costs from this table, so the dossier it loads must have a
        /// row here.
        /// </summary>
        private DataTable dt_dossiers_non_clot = new DataTable();

        /// <summary>
        /// Coefficients computed by Calcul_coeffs and stored by Enregistrer_dossier as di_coeff1
        /// and di_coeff2. Both start at 1. They keep their last values whenever Calcul_coeffs stops
        /// at one of its input checks.
        /// </summary>
        private decimal coeff1= 1;
        private decimal coeff2 = 1;
        /// <summary>
        /// Running sums shared between methods. tot_achats and tot_fourn_ttc come from
        /// Calculer_tot_achats and Calculer_tot_fourn; the two transport sums come from
        /// Calcul_coeffs. Valider reads all of them, so they are only as current as the last
        /// recalculation.
        /// </summary>
        private decimal mt_transport_dossier;
        private decimal tot_achats;
        private decimal tot_fourn_ttc;
        private decimal mt_transport_ht;

        /// <summary>
        /// Edit mode. _di_id stays 0 and _visu stays false, so Raz lists the pending invoices and
        /// the dossiers that are not yet closed.
        /// </summary>
        public Form_dossier_import()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// View mode for one existing dossier. Raz goes down its _visu branch and loads only this
        /// id.
        /// </summary>
        public Form_dossier_import(int id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _di_id = id;
            _visu = true;
        }

        /// <summary>
        /// Resets the screen and reloads all data. It runs on load and again after an invoice is
        /// deleted or edited, so everything it adds must first be cleared.
        /// </summary>
        private void Raz() 
        {
            try
            {
                // Defaults to today. Charger_dossier later replaces it with the stored date when a
                // dossier is loaded.
                date_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // Emptied first so that repeated calls do not duplicate the menu entries.
                non_clot_toolStripDropDownButton1.DropDownItems.Clear();

                if (!_visu)
                {
                    // The designer sets ClearBeforeFill to true for this adapter, so this fill
                    // also removes rows that an earlier Charger_dossier had appended.
                    this.facture_importTableAdapter.FillBy_dossier_null(this.dataSet1.facture_import);
                    this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);

                    // Every pending invoice starts ticked. A dossier loaded afterwards reassigns
                    // the ticks from fi_dossier.
                    foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                    {
                        rw.Cells["ok"].Value = true;
                    }
                    // Fills the unbound Transport Fac, Transport Dossier and Tva cells before the
                    // totals are computed, because Calculer_tot_achats subtracts Transport
                    // Dossier.
                    VerifierTransportFacTva();

                    Calculer_tot_achats();
                    BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                        Class_var.Get_serveur(),Class_var.Get_instance());

                    // A dossier with a null registration number is one that has only been saved.
                    // Enregistrer_dossier inserts null there and its update leaves the column
                    // untouched, so every dossier saved from this form comes back in this list.
                    cn.Cmd.CommandText = "select di_id,di_num_enregistrement,di_date,di_total_tva, "+
                        " di_coeff1,di_coeff2,di_util,di_frais_sup_ht from dossier_import " + 
                        " where di_num_enregistrement is null order by di_id asc";

                    dt_dossiers_non_clot = new DataTable();
                    cn.DataAdapter.SelectCommand = cn.Cmd;
                    cn.DataAdapter.Fill(dt_dossiers_non_clot);

                    // With no open dossier the menu is hidden. The warning appears only when there
                    // are no pending invoices either.
                    if (dt_dossiers_non_clot.Rows.Count == 0)
                    {
                        non_clot_toolStripDropDownButton1.Visible = false;
                        if (achats_ultraGrid.Rows.Count == 0)
                        {
                            MessageBox.Show("Vous n'avez pas de facture d'importation en attente de traitement !\nVeuillez les saisir au préalable. ");
                        }

                    }
                    else
                    {
                        foreach (DataRow dr in dt_dossiers_non_clot.Rows)
                        {
                            // Builds a menu label such as "Dossier n° 3000042 du " followed by the
                            // dossier's short date in the current culture.
                            string nom = "Dossier n° " + dr["di_id"].ToString() + " du " + Convert.ToDateTime(dr["di_date"]).ToShortDateString();
                            non_clot_toolStripDropDownButton1.DropDownItems.Add(nom, null, new EventHandler(Dossier_non_valid_toolStripMenuItem1_Click));
                            // The Tag keeps the raw di_id, which
                            // Dossier_non_valid_toolStripMenuItem1_Click converts back to an int.
                            non_clot_toolStripDropDownButton1.DropDownItems[non_clot_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = dr["di_id"];
                        }
                        // Opens the list straight away so the user can pick an open dossier.
                        non_clot_toolStripDropDownButton1.ShowDropDown();

                    }

                    // Leaves no supplier selected, so Ajouter_fourn requires an explicit choice.
                    fourn_comboBox1.SelectedItem = null;

                    // A dossier already being processed is loaded again over the refreshed
                    // pending invoices, as the fill above cleared its rows.
                    if (_di_id > 0)
                    {
                        // _di_id is cleared before the reload, because Charger_dossier refuses to
                        // load while it is non-zero in edit mode. The id survives in di_charge.
                        int di_charge = _di_id;
                        _di_id = 0;
                        Charger_dossier(di_charge);
                    }
                   
                }
                else
                {
                    // Suppliers are loaded first because Charger_dossier looks up each supplier
                    // line's name in this table.
                    this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);
                    BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                        Class_var.Get_serveur(),Class_var.Get_instance());
                    cn.AjouterParam("@id", _di_id);
                    // Reads only the requested dossier into dt_dossiers_non_clot, so that
                    // Charger_dossier finds its VAT, date and extra costs there.
                    cn.Cmd.CommandText = "select di_id,di_num_enregistrement,di_date,di_total_tva, "+
                        " di_coeff1,di_coeff2,di_util,di_frais_sup_ht from dossier_import " + 
                        " where di_id=@id";
                    dt_dossiers_non_clot = new DataTable();
                    cn.DataAdapter.SelectCommand = cn.Cmd;
                    cn.DataAdapter.Fill(dt_dossiers_non_clot);
                    // Passes Charger_dossier's guard because _visu is true. facture_import was not
                    // filled here, so the grid shows only this dossier's invoices.
                    Charger_dossier(_di_id);
                    VerifierTransportFacTva();
                }
            }
            catch (Exception error)
            {
                // Like every handler in this form, errors are reported through ClassErreur
                // together with the current company name and Program.maj, and are not rethrown.
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            
        }

        /// <summary>
        /// Unticks every purchase invoice and refreshes the purchase total. The coefficients are
        /// not recomputed until Calcul_coeffs runs again.
        /// </summary>
        private void Deselection()
        {
            try
            {
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    rw.Cells["ok"].Value = false;
                }
                Calculer_tot_achats();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Dossier_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Converts the menu item's Tag, set in Raz, back to the dossier id.
                Charger_dossier(Convert.ToInt32(((ToolStripItem)sender).Tag));
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Appends a saved dossier's invoices and supplier lines to the current grids, restores its
        /// VAT, date and extra costs, and recomputes every total and coefficient.
        /// </summary>
        private void Charger_dossier(int di_id)
        {
            try
            {
                // In edit mode only one dossier can be loaded per form session. A second load
                // would append its invoices next to the first dossier's invoices.
                if (_di_id > 0 && !_visu)
                {
                    MessageBox.Show("Vous êtes déjà en train de traiter un dossier non cloturé !");
                    return;
                }

                BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                    Class_var.Get_serveur(),Class_var.Get_instance());

                _di_id = di_id;
                // ClearBeforeFill is switched off so that the dossier's invoices are added to the
                // pending invoices already in facture_import rather than replacing them. It is
                // switched back on so that the next Raz fill clears the table again.
                this.facture_importTableAdapter.ClearBeforeFill = false;
                this.facture_importTableAdapter.FillBy_num_dossier(dataSet1.facture_import, _di_id);
                this.facture_importTableAdapter.ClearBeforeFill = true;

                // A new local adapter that hides the designer field of the same name. The fill
                // below goes into the same dataSet1 table.
                BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.fourn_importTableAdapter fourn_importTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.fourn_importTableAdapter();
                fourn_importTableAdapter.FillBy_num_dossier(this.dataSet1.fourn_import,_di_id);
                foreach (UltraGridRow rw in fourn_ultraGrid1.Rows) 
                {
                    // The supplier name is found in gestion_comm.fournisseur by fourn_id, so that
                    // table must be filled beforehand, as Raz does. If an id is not found, [0]
                    // throws, and the catch below stops the rest of the load.
                    rw.Cells["fournisseur"].Value = this.gestion_comm.fournisseur.Select("fourn_id=" + rw.Cells["fourni_fournisseur"].Value.ToString())[0]["pers_nom"].ToString();
                }

                // Ticks are rebuilt from fi_dossier: pending invoices with a null dossier are
                // unticked, and invoices already linked to a dossier are ticked.
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    if(rw.Cells["fi_dossier"].Value==DBNull.Value)
                    {
                        rw.Cells["ok"].Value = false;
                    }
                    else
                    {
                        rw.Cells["ok"].Value = true;
                    }
                }
                 // Each of these reads takes the first dt_dossiers_non_clot row with this id. A
                 // missing row or a DBNull value throws and ends the load in the catch.
                 tva_ultraMaskedEdit1.Value = Convert.ToDecimal(dt_dossiers_non_clot.Select("di_id=" + _di_id.ToString())[0]["di_total_tva"]);
                 date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dt_dossiers_non_clot.Select("di_id=" + _di_id.ToString())[0]["di_date"]);
                 frais_ultraMaskedEdit1.Value = Convert.ToDecimal(dt_dossiers_non_clot.Select("di_id=" + _di_id.ToString())[0]["di_frais_sup_ht"]);
                 
                 // The order matters: transport and VAT cells first, then the purchase total that
                 // uses them, then the other-invoices total, and finally the coefficients, which
                 // read all three.
                 VerifierTransportFacTva();
                 Calculer_tot_achats();
                 Calculer_tot_fourn();
                 Calcul_coeffs();
                
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Sets tot_achats to the euro amount of the ticked invoices net of dossier transport, and
        /// shows it in the purchase total label.
        /// </summary>
        private void Calculer_tot_achats() 
        {
            try
            {
                tot_achats = 0;
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    // Rows whose ok cell holds DBNull are left out of the total.
                    if (rw.Cells["ok"].Value != DBNull.Value)
                    {
                        if ((bool)rw.Cells["ok"].Value) 
                        {
                            tot_achats += Convert.ToDecimal(rw.Cells["fi_montant_euros"].Value);
                            // Dossier transport is removed from the purchase base; Calcul_coeffs
                            // adds it back in its numerator. Example: a ticked 10000 invoice with
                            // 500 of dossier transport plus a ticked 5000 invoice gives 9500 +
                            // 5000 = 14500.
                            if (rw.Cells["Transport Dossier"].Text.Trim().Length > 0)
                            {
                                tot_achats -= Convert.ToDecimal(rw.Cells["Transport Dossier"].Value);
                            }
                            
                        }
                    }
                }
                // The "N" format uses the current culture's separators and default number of
                // decimals.
                tot_achats_ultraLabel3.Text = tot_achats.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Charger_fac_dossier() 
        {
        }

        /// <summary>
        /// Adds one supplier line to fourn_import from the combo, the amount field and the
        /// reference field, then clears those inputs for the next line.
        /// </summary>
        private void Ajouter_fourn() 
        {
            try
            {
                // A list item must be selected; text typed in the combo without a matching item is
                // rejected here.
                if (fourn_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un fournisseur");
                    fourn_comboBox1.Focus();
                    return;
                }
                if (fourn_ttc_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un montant !");
                    fourn_ttc_ultraMaskedEdit1.Focus();
                    return;
                }
                // AddNew on band 0 appends a row to dataSet1.fourn_import through
                // fournimportBindingSource. The cells are then filled one by one.
                UltraGridRow rw = fourn_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                // SelectedValue is fourn_id, because ValueMember is fourn_id. The unbound
                // fournisseur column receives the displayed name.
                rw.Cells["fourni_fournisseur"].Value =Convert.ToInt32(fourn_comboBox1.SelectedValue);
                rw.Cells["fourni_mttc"].Value = Convert.ToDecimal(fourn_ttc_ultraMaskedEdit1.Text);
                rw.Cells["fournisseur"].Value = fourn_comboBox1.Text;
                // This 0 is never stored: Enregistrer_dossier inserts these lines with the dossier
                // number in @di_id.
                rw.Cells["fourni_dossier"].Value = 0;/*via base */
                rw.Cells["fourni_ref"].Value= ref_ultraTextEditor1.Text.Trim();
                // Only the supplier total is refreshed. The coefficients wait for the TVA
                // section's Valider button or for Valider.
                Calculer_tot_fourn();
                fourn_comboBox1.SelectedItem = null;
                // Emptying the text raises TextChanged. CreationFourn ignores empty text, so no
                // supplier-creation prompt appears.
                fourn_comboBox1.Text = "";
                fourn_ttc_ultraMaskedEdit1.Text = "";
                fourn_ttc_ultraMaskedEdit1.Value = null;
                ref_ultraTextEditor1.Text = "";
                fourn_comboBox1.Focus();
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Sums fourni_mttc over every supplier line, with no ticking. Example: lines of 1200 and
        /// 1800 give 3000.
        /// </summary>
        private void Calculer_tot_fourn() 
        {
            try
            {
                tot_fourn_ttc = 0;
                foreach (UltraGridRow rw in fourn_ultraGrid1.Rows) 
                {
                    tot_fourn_ttc += Convert.ToDecimal(rw.Cells["fourni_mttc"].Value);
                }
                tot_autres_ttc_ultraLabel10.Text = tot_fourn_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Annuler() 
        {
            try
            {
                // Closes the form only after a Yes. Nothing saved earlier is undone.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler la saisie du dossier ?", "ABANDON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        
        }

        /// <summary>
        /// For each purchase invoice, queries its lines to fill the unbound Transport Fac,
        /// Transport Dossier and Tva cells, and unhides a column as soon as one row has a value for
        /// it.
        /// </summary>
        private void VerifierTransportFacTva()
        {
            try
            {
                BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                    Class_var.Get_serveur(),Class_var.Get_instance());

                // HT of the invoice's lines whose article type is 't' or 'T', one result row per
                // art_type value.
                string sql = "select sum(ea_ht) as ht,art_type  from elem_achat join article on ea_art=art_id and " +
                    " (art_type='t' or art_type='T') where ea_fac=@fac group by art_type ";
                // VAT summed over every line of the invoice, whatever the article type.
                string sql2 = "select sum(ea_tva) as tva from elem_achat where ea_fac=@fac  ";
                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    // fi_fac is the invoice id matched against ea_fac. The same command and @fac
                    // parameter serve both queries.
                    int ea_fact = Convert.ToInt32(rw.Cells["fi_fac"].Value); 
                     cn.AjouterParam("@fac",ea_fact);
                    cn.Cmd.CommandText = sql;
                    DataTable dt = new DataTable();
                    cn.DataAdapter.SelectCommand = cn.Cmd;
                    cn.DataAdapter.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A NULL sum converts to an empty string and is skipped, which leaves the
                        // cell empty.
                        if (dr["ht"].ToString().Trim().Length > 0)
                        {
                            decimal ht = Convert.ToDecimal(dr["ht"]);

                            // Only the exact value "t" goes to Transport Fac, which is only
                            // displayed. Every other returned type goes to Transport Dossier,
                            // which the totals and coefficients use.
                            if (dr["art_type"].ToString() == "t")
                            {
                                rw.Cells["Transport Fac"].Value = ht;
                                achats_ultraGrid.DisplayLayout.Bands[0].Columns["Transport Fac"].Hidden = false;
                            }
                            else
                            {
                                rw.Cells["Transport Dossier"].Value = ht;
                                achats_ultraGrid.DisplayLayout.Bands[0].Columns["Transport Dossier"].Hidden = false;
                            }
                        }
                    }
                    cn.Cmd.CommandText = sql2;
                    DataTable dt2 = new DataTable();
                    cn.DataAdapter.SelectCommand = cn.Cmd;
                    cn.DataAdapter.Fill(dt2);
                    foreach (DataRow dr in dt2.Rows)
                    {
                        if (dr["tva"].ToString().Trim().Length > 0)
                        {
                            decimal tva = Convert.ToDecimal(dr["tva"]);
                            // A zero VAT leaves the Tva cell empty and the column hidden.
                            if (tva != 0)
                            {
                                rw.Cells["Tva"].Value = tva;
                                achats_ultraGrid.DisplayLayout.Bands[0].Columns["Tva"].Hidden = false;
                            }
                        }

                    }

                }


            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Computes coeff1 and coeff2 from the purchase total, the other invoices' TTC, the typed
        /// VAT, the dossier transport and the per-invoice extra costs, and writes the whole
        /// calculation into two labels.
        /// </summary>
        private void Calcul_coeffs() 
        {
            try
            {
                // Each check shows a message and returns before any coefficient is touched, so
                // coeff1 and coeff2 keep their earlier values.
                if (tot_achats == 0)
                {
                    MessageBox.Show("Vous devez sélectionner des factures d'achats pour le dossier !");
                    return;
                }
                if (tot_fourn_ttc == 0)
                {
                    MessageBox.Show("Vous devez entrer d'autres factures intervenant dans le cout du transport !");
                    fourn_comboBox1.Focus();
                    return;
                }
                decimal tva = 0;
                if (tva_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un montant de TVA !");
                    tva_ultraMaskedEdit1.Focus();
                    return;
                }
                // The typed VAT belongs to the other invoices, per the label on this field. It is
                // subtracted because tot_fourn_ttc includes VAT.
                tva = Convert.ToDecimal(tva_ultraMaskedEdit1.Text);
                // The sums are reset so that repeated calls do not accumulate.
                mt_transport_ht = 0;
                mt_transport_dossier = 0;
                decimal mt_tva = 0;

                // Per-invoice and dossier transport only count for selected rows. VAT is summed
                // over every row, selected or not.
                foreach (UltraGridRow rw in achats_ultraGrid.Rows) 
                {
                    if (rw.Cells["ok"].Value != DBNull.Value) 
                    {
                        if ((bool)rw.Cells["ok"].Value) 
                        {
                            if (rw.Cells["fi_transport_ht"].Text.Trim().Length > 0)
                            {
                                // fi_transport_ht is the grid's editable "Frais sup HT" column. It
                                // enlarges the denominator, not the numerator.
                                mt_transport_ht += (Convert.ToDecimal(rw.Cells["fi_transport_ht"].Value));
                            }
                        }
                    }

                    if (rw.Cells["ok"].Value != DBNull.Value && (bool)rw.Cells["ok"].Value && rw.Cells["Transport Dossier"].Text.Trim().Length > 0)
                    {
                        mt_transport_dossier += (Convert.ToDecimal(rw.Cells["Transport Dossier"].Value));
                    }
                    if (rw.Cells["Tva"].Text.Trim().Length > 0)
                    {
                        mt_tva += (Convert.ToDecimal(rw.Cells["Tva"].Value));
                    }
                }
                // Example: tot_achats 14500, tot_fourn_ttc 3000, VAT 400, dossier transport 500
                // and extra HT 200 give (14500 + 3000 - 400 + 500) / (14500 + 200) = 17600 / 14700
                // = 1.197278..., rounded to 5 places away from zero as 1.19728.
                coeff1 = Math.Round((tot_achats+tot_fourn_ttc-tva+mt_transport_dossier) / (tot_achats+mt_transport_ht),5,MidpointRounding.AwayFromZero);
                // The label spells out the operands. The dossier transport term appears only when
                // it is non-zero.
                coeff1_ultraLabel9.Text = "( " + tot_achats.ToString() + " + " + tot_fourn_ttc.ToString() + " - " + tva.ToString();
                if (mt_transport_dossier != 0) 
                {
                    coeff1_ultraLabel9.Text += " + " + mt_transport_dossier.ToString();
                }
                coeff1_ultraLabel9.Text += " ) / " + (tot_achats + mt_transport_ht).ToString() + "  = " + coeff1.ToString();

                // This is only a warning. Valider is where a coefficient below 1 blocks the save.
                if (coeff1 < 1)
                {
                    MessageBox.Show("Il y a un problème dans le calcul du coefficient , il ne peut être inférieur a 1 ! COEFF=" + coeff1.ToString());
                }
                // Empty or non-positive extra costs go to the else branch, where coeff2 equals
                // coeff1.
                if (frais_ultraMaskedEdit1.Text.Trim() != "" && Convert.ToDecimal(frais_ultraMaskedEdit1.Text) > 0)
                {
                    // Same formula with the extra costs added to the numerator. With 294 of extra
                    // costs the example above gives 17894 / 14700 = 1.217278..., which rounds to
                    // 1.21728.
                    coeff2 = Math.Round((tot_achats + tot_fourn_ttc + Convert.ToDecimal(frais_ultraMaskedEdit1.Text) - tva + mt_transport_dossier) / (tot_achats + mt_transport_ht),5,MidpointRounding.AwayFromZero);
                    coeff2_ultraLabel9.Visible = true;
                    coeff2_ultraLabel9.Text = "Coefficient frais : ( " + tot_achats.ToString() + " + " + tot_fourn_ttc.ToString() + " + " + frais_ultraMaskedEdit1.Text + " - " + tva.ToString();

                    if (mt_transport_dossier != 0)
                    {
                        coeff2_ultraLabel9.Text += " + " + mt_transport_dossier.ToString();
                    }
                    coeff2_ultraLabel9.Text += " ) / " + (tot_achats + mt_transport_ht).ToString() + "  = " + coeff2.ToString();

                    if (coeff2 < 1)
                    {
                        MessageBox.Show("Il y a un problème dans le calcul du coefficient , il ne peut être inférieur a 1 !");
                    }
                }
                else 
                {
                    // With no extra costs both coefficients are equal, so Valider's coeff2 >=
                    // coeff1 test passes. The label shows "+ 0" in place of the costs.
                    coeff2 = coeff1;
                    coeff2_ultraLabel9.Text = "Coefficient frais : ( " + tot_achats.ToString() + " + " + tot_fourn_ttc.ToString() + " + 0 - " + tva.ToString();

                    if (mt_transport_dossier != 0)
                    {
                        coeff2_ultraLabel9.Text += " + " + mt_transport_dossier.ToString();
                    }
                    coeff2_ultraLabel9.Text += " ) / " + (tot_achats + mt_transport_ht).ToString() + "  = " + coeff2.ToString();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Checks dates and invoice states, recomputes the coefficients, saves the dossier and
        /// opens the cost-price recalculation. The dossier is saved only as a temporary one when a
        /// ticked invoice has no registration number of at least 1000.
        /// </summary>
        private void Valider() 
        {
            try
            {
                // Only the date parts are compared, so today's date is accepted.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    MessageBox.Show("Date du dossier supérieure à la date du jour... impossible... \nOpération annulée");
                    date_ultraDateTimeEditor1.Focus();
                    return;
                }
                // A dossier dated more than three months before today needs an explicit Yes.
                // Answering No puts the focus back on the date.
                if (date_ultraDateTimeEditor1.DateTime.AddMonths(3) < DateTime.Today)
                {
                    if (MessageBox.Show("Le dossier remonte à plus de 3 mois ? Voulez vous confirmer ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }

                // test date des factures
                foreach (UltraGridRow rw in achats_ultraGrid.Rows) 
                {
                    if ((bool)rw.Cells["ok"].Value) 
                    {
                        if (Convert.ToDateTime(rw.Cells["fa_date_facture"].Value).Date > date_ultraDateTimeEditor1.DateTime.Date) 
                        {
                            MessageBox.Show("Une facture a une date supérieure à la date du dossier ce n'est pas possible !");
                            return;
                        }
                    }
                }

                // Recomputes against the current ticks and fields so that the checks and the save
                // below use fresh coefficients.
                Calcul_coeffs();

                foreach (UltraGridRow rw in achats_ultraGrid.Rows)
                {
                    if (rw.Cells["ok"].Value != DBNull.Value)
                    {
                        if ((bool)rw.Cells["ok"].Value) 
                        {
                            // A ticked invoice with a missing registration number, or one below
                            // 1000, counts as not validated. The method returns on the first such
                            // row.
                            if (rw.Cells["fa_enregistrement"].Value == null || 
                                rw.Cells["fa_enregistrement"].Value == DBNull.Value ||
                                Convert.ToInt32(rw.Cells["fa_enregistrement"].Value) < 1000) 
                            {
                                MessageBox.Show("Il y a des factures d'achats non validées dans ce dossier ! Vous devez d'abord le faire pour pouvoir continuer ! "
                                    + "\nVous ne pouvez pas passer au recalcul des prix de revient et valider le dossier !");

                                // The temporary save leaves di_num_enregistrement null, so Raz
                                // lists this dossier again in the open-dossier menu next time. The
                                // returned number, 0 if the save failed, is shown as it is.
                                if (MessageBox.Show("Souhaitez vous quand même enregistrer ce dossier ? ", "ENREGISTREMENT TEMPORAIRE ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    int dos = Enregistrer_dossier();
                                    MessageBox.Show("Dossier enregistré sous le n° temporaire : " + dos.ToString());
                                }
                                return;
                            }
                        }
                    }
                }

                // Repeats Calcul_coeffs' checks, because Calcul_coeffs only shows a message and
                // returns, which would leave stale coefficients for the save.
                if (tot_achats == 0 || tot_fourn_ttc == 0 || tva_ultraMaskedEdit1.Text.Trim() == "")
                {
                    return;
                }

                // Validation stops when Class_facture_achat.Verifier_position_stock_caisse returns
                // false for the dossier date.
                if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                {
                    MessageBox.Show("validation annulée !");
                    return;
                }

                // The coefficient must be at least 1, and the extra-costs coefficient must not be
                // below it.
                if (coeff1 >= 1 && coeff2 >= coeff1)
                {

                    if (MessageBox.Show("Vous êtes sur le point d'enregistrer les éléments du dossier. \nVous allez passer au recalcul des prix de revient.\nÊtes vous sûr(e) de vouloir poursuivre ?"
                        , "PRIX DE REVIENT ET DE VENTES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The dossier is saved before the price dialog opens. If the dialog does
                        // not return OK, the form stays open with _di_id set to the saved number,
                        // so the next Valider updates that row instead of inserting another.
                        int dos = Enregistrer_dossier();
                        if (dos > 0)
                        {
                            if (new Form_recalcul_prix_import(dos).ShowDialog() == DialogResult.OK)
                            {
                                MessageBox.Show("Enregistrement du dossier effectué avec succès !");
                                this.Close();
                            }
                        }
                    }
                }
                else 
                {
                    // The message always reports coeff1, including when it is the coeff2 >= coeff1
                    // test that failed.
                    MessageBox.Show("Le coefficient est inférieur à 1 , vous ne pouvez pas poursuivre l'enregistrement ! coeff=" + coeff1.ToString());
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Writes the dossier header, its invoice links and its supplier lines in one transaction.
        /// Returns the dossier number, or 0 when an exception was caught.
        /// </summary>
        private int Enregistrer_dossier() 
        {
            BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                    Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                cn.Cmd.Connection.Open();
                cn.Trans = cn.Cmd.Connection.BeginTransaction();
                cn.Cmd.Transaction = cn.Trans;
                // Runs ClassBD.ChargerUtilCour with the current user id on this connection and
                // transaction, before any write.
                BraleZo.BD.ClassBD.ChargerUtilCour(cn,Convert.ToInt32(Class_user._id));

                /*on recherche le premier numero libre */
                cn.AjouterParam("@min", Class_agence.ag_id * 1000000);
                // Each agency owns a block of one million ids. Example: ag_id 3 gives the bounds
                // 3000000 and 4000000, both exclusive.
                cn.AjouterParam("@max", (Class_agence.ag_id * 1000000) + 1000000);
                int num = 1;
                // A new number is drawn only when no dossier is loaded or saved yet. Otherwise the
                // existing row is updated.
                if (_di_id == 0)
                {
                    cn.Cmd.CommandText = " select max(di_id) from dossier_import where di_id>@min and di_id<@max ";
                    try
                    {
                        // Example: a highest id of 3000041 in the block gives 3000042. With no
                        // dossier in the block, MAX returns NULL, Convert.ToInt32 throws, and the
                        // catch below supplies the first number.
                        num = Convert.ToInt32(cn.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                        // First id of the agency's block, for example 3000001 for ag_id 3.
                        num = Class_agence.ag_id * 1000000 + 1;
                    }
                    cn.Cmd.CommandText = "insert into dossier_import  (di_id,di_num_enregistrement,di_date,di_total_tva,"
                        + "di_coeff1,di_coeff2,di_util,di_frais_sup_ht) "
                        + " values (@di_id,null,@di_date,@di_total_tva,@di_coeff1,@di_coeff2,@di_util,@di_frais_sup_ht) ";

                }
                else 
                {
                    // The update does not touch di_num_enregistrement, so a dossier that already
                    // has a registration number keeps it.
                    num = _di_id;
                    cn.Cmd.CommandText = " update dossier_import set "
                        + " di_date=@di_date,di_total_tva=@di_total_tva,di_coeff1=@di_coeff1,di_coeff2=@di_coeff2, "
                        + " di_util=@di_util,di_frais_sup_ht=@di_frais_sup_ht "
                        + " where di_id=@di_id";
                }
                cn.AjouterParam("@di_id", num);
                cn.AjouterParam("@di_date", date_ultraDateTimeEditor1.DateTime.Date);
                cn.AjouterParam("@di_total_tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Text));
                cn.AjouterParam("@di_coeff1", coeff1);
                cn.AjouterParam("@di_coeff2", coeff2);
                cn.AjouterParam("@di_util", Class_user._id);

                // Extra costs are stored as 0 when the field is blank.
                if (frais_ultraMaskedEdit1.Text.Trim() != "" && frais_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    cn.AjouterParam("@di_frais_sup_ht", Convert.ToDecimal(frais_ultraMaskedEdit1.Text));
                }
                else
                {
                    cn.AjouterParam("@di_frais_sup_ht", 0);
                }

                cn.Cmd.ExecuteNonQuery();

               // Every invoice previously linked to this dossier is released first, so an invoice
               // unticked since the last save goes back to having no dossier.
               cn.Cmd.CommandText = "update facture_import set fi_dossier=null where fi_dossier=@di_id";
               cn.Cmd.ExecuteNonQuery();
                
                cn.Cmd.CommandText = "update facture_import set fi_dossier=@di_id,fi_transport_ht=@transp_ht "
                + " where fi_fac=@fac";

                // Both parameters are registered before the loop so that the loop can set @fac by
                // name through Parameters.
                cn.AjouterParam("@fac", DBNull.Value);
                cn.AjouterParam("@transp_ht", DBNull.Value);

                foreach (UltraGridRow rw in achats_ultraGrid.Rows) 
                {
                    // Only ticked invoices are linked again, each with its own extra HT, or DBNull
                    // when the cell is blank.
                    if ((bool)rw.Cells["ok"].Value) 
                    {
                        cn.Cmd.Parameters["@fac"].Value = Convert.ToInt32(rw.Cells["fi_fac"].Value);
                        if (rw.Cells["fi_transport_ht"].Text.Trim().Length > 0)
                        {

                            cn.AjouterParam("@transp_ht", Convert.ToDecimal(rw.Cells["fi_transport_ht"].Text));
                        }
                        else 
                        {
                            cn.AjouterParam("@transp_ht", DBNull.Value);
                        }
                        cn.Cmd.ExecuteNonQuery();
                    }
                }
                
                
                // Delete then insert: the stored supplier lines are replaced by exactly the grid's
                // rows, so lines removed from the grid disappear from the database.
                cn.Cmd.CommandText = "delete from fourn_import where fourni_dossier=@di_id";
                cn.Cmd.ExecuteNonQuery();
                cn.Cmd.CommandText = "insert into fourn_import (fourni_dossier,fourni_fournisseur,fourni_mttc,fourni_ref) "
                    + " values (@di_id,@fourni_fournisseur,@fourni_mttc,@fourni_ref) ";

                cn.AjouterParam("@fourni_fournisseur", DBNull.Value);
                cn.AjouterParam("@fourni_mttc", DBNull.Value);
                cn.AjouterParam("@fourni_ref", DBNull.Value);

                foreach (UltraGridRow rw in fourn_ultraGrid1.Rows) 
                {
                    cn.Cmd.Parameters["@fourni_fournisseur"].Value = Convert.ToInt32(rw.Cells["fourni_fournisseur"].Value);
                    cn.Cmd.Parameters["@fourni_mttc"].Value= Convert.ToDecimal(rw.Cells["fourni_mttc"].Value);
                    // The reference is trimmed, and an empty reference is stored as an empty
                    // string.
                    cn.Cmd.Parameters["@fourni_ref"].Value = rw.Cells["fourni_ref"].Text.Trim();
                    cn.Cmd.ExecuteNonQuery();
                 
                }
                cn.Trans.Commit();
                // Set only after the commit, so any later save of this form updates the same
                // dossier.
                _di_id = num;
                cn.Cmd.Connection.Close();
                return num;
            }
            catch (DbException error)
            {
                // Database errors roll the transaction back. Valider relies on the 0 return to
                // skip the recalculation dialog.
                if (cn.Trans != null)
                    cn.Trans.Rollback();
                cn.Cmd.Connection.Close();
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
                return 0;
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
                return 0;
            }
            finally
            {
                cn.Cmd.Connection.Close();
            }
            
        }

        /// <summary>
        /// Runs on every text change of the supplier combo and offers to create a supplier when no
        /// known name starts with the typed text.
        /// </summary>
        private void CreationFourn() 
        {
            try
            {
                // The DataTable LIKE filter matches names beginning with the text. Doubling single
                // quotes keeps a quote inside the typed text from breaking the filter expression.
                // Empty text never prompts.
                if (fourn_comboBox1.Text.Trim() != "" && gestion_comm.Tables["fournisseur"].Select("pers_nom like '" + fourn_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0 && MessageBox.Show("Le fournisseur n'existe pas, souhaitez vous en créer un nouveau ?"
                    , "CREATION FOURNISSEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Form_fiche_fournisseur fr = new Form_fiche_fournisseur(false);

                    if (fr.ShowDialog() == DialogResult.OK)
                    {

                        // Reloads suppliers after a successful creation so that the new one can be
                        // picked in the combo.
                        fournisseurTableAdapter.Fill(gestion_comm.fournisseur);
                    }

                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Deletes the dossier held in _di_id and frees its invoices. This works for a dossier
        /// loaded from the menu or one saved during this session.
        /// </summary>
        private void Supprimer() 
        {
            try
            {
                if (_visu)
                {
                    return;
                }
                if (_di_id == 0)
                {
                    MessageBox.Show("Pas de dossier à supprimer vous devez d'abord en charger un non validé");
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce dossier ? ","CONFIRMATION SUPPRESSION",MessageBoxButtons.YesNo)== DialogResult.Yes)
                {
                   
                        BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                            Class_var.Get_serveur(),Class_var.Get_instance());
                        try
                        {
                            cn.Cmd.Connection.Open();
                            cn.Trans = cn.Cmd.Connection.BeginTransaction();
                            cn.Cmd.Transaction = cn.Trans;
                            BraleZo.BD.ClassBD.ChargerUtilCour(cn,Convert.ToInt32(Class_user._id));

                            cn.AjouterParam("@id",_di_id);
                            // The supplier lines are deleted first, then the invoices are released
                            // back to pending, then the dossier row is removed. All three are
                            // committed or rolled back together.
                            cn.Cmd.CommandText = " delete from fourn_import where fourni_dossier=@id";
                            cn.Cmd.ExecuteNonQuery();

                            cn.Cmd.CommandText = " update facture_import set fi_dossier=null where fi_dossier=@id";
                            cn.Cmd.ExecuteNonQuery();

                            cn.Cmd.CommandText = " delete from dossier_import where di_id=@id";
                            cn.Cmd.ExecuteNonQuery();

                            cn.Trans.Commit();
                            cn.Cmd.Connection.Close();
                            MessageBox.Show("Suppression effectuée avec succès!");
                            // The form is disposed once the dossier is gone.
                            this.Dispose();
                        

                        }
                        catch (DbException error)
                        {
                            if (cn.Trans != null)
                                cn.Trans.Rollback();
                            cn.Cmd.Connection.Close();
                            ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
                        }
                        catch (Exception error)
                        {
                            ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
                        }
                        finally
                        {
                            cn.Cmd.Connection.Close();
                        }
                   

                }
               
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Permanently deletes the first selected purchase invoice with its lines, its receipt
        /// notes and, unless refused, its 'AC' accounting entries, then reloads the form.
        /// </summary>
        private void SupprimerFac() 
        {
            try
            {
                if (_visu)
                {
                    return;
                }
                // Only the first selected row is acted on, even when several rows are selected.
                if (achats_ultraGrid.Selected.Rows.Count > 0)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la facture " + achats_ultraGrid.Selected.Rows[0].Cells["fourn"].Text
                        + " n°" + achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text
                        + "  du " + achats_ultraGrid.Selected.Rows[0].Cells["fa_date_facture"].Text 
                        + " montant : " + achats_ultraGrid.Selected.Rows[0].Cells["fi_montant_euros"].Text + " ? \nAttention, elle sera définitivement supprimée !! "
                        
                        , "CONFIRMATION SUPPRESSION FACTURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bool suppr_compta = true;
                        DateTime date = Convert.ToDateTime(achats_ultraGrid.Selected.Rows[0].Cells["fa_date_facture"].Text).Date;
                        if (Class_params.compta) 
                        {
                            // When accounting is enabled and the invoice date is on or before the
                            // lock date or the situation date, the user must choose: continue
                            // without touching the accounting entries, or cancel.
                            if (date <= Class_societe._verrou || date <= Class_societe._date_situation) 
                            {
                                if (MessageBox.Show("Attention la date de la facture : " + date.ToShortDateString() + " est antérieure à la date de verrou : " + Class_societe._verrou.ToShortDateString()
                                    + " ou à la date de situation : " + Class_societe._date_situation.ToShortDateString() 
                                    + ".\nSi vous supprimer la facture , elle ne sera pas supprimée de la comptabilité ... Voulez vous vraiment la supprimer ? ", "Probleme date de verrou et compta", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    suppr_compta = false;
                                }
                                else 
                                {
                                    return;
                                }
                            }
                        }
                        int facture=0;
                        // Without a registration number, the receipt-note deletes are skipped.
                        if (achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text.Trim().Length > 0)
                        {
                            facture = Convert.ToInt32(achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text);
                        }
                        
                        int fac_id = Convert.ToInt32(achats_ultraGrid.Selected.Rows[0].Cells["fi_fac"].Text);
                        BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                            Class_var.Get_serveur(),Class_var.Get_instance());
                        try
                        {
                            cn.Cmd.Connection.Open();
                            cn.Trans = cn.Cmd.Connection.BeginTransaction();
                            cn.Cmd.Transaction = cn.Trans;
                            BraleZo.BD.ClassBD.ChargerUtilCour(cn,Convert.ToInt32(Class_user._id));
                            cn.AjouterParam("@facid",fac_id);
                            // Rows keyed by the invoice id are removed from facture_import and
                            // elem_achat before the facture_achat row itself.
                            cn.Cmd.CommandText = " delete from facture_import where fi_fac=@facid";
                            cn.Cmd.ExecuteNonQuery();

                            cn.Cmd.CommandText = " delete from elem_achat where ea_fac=@facid";
                            cn.Cmd.ExecuteNonQuery();

                            cn.Cmd.CommandText = " delete from facture_achat where fa_id=@facid";
                            cn.Cmd.ExecuteNonQuery();

                            if (facture != 0)
                            {
                                cn.AjouterParam("@facnum",facture);
                                // Receipt-note lines and headers are matched on the registration
                                // number, not on the invoice id.
                                cn.Cmd.CommandText = " delete from elem_bon_reception where ebc_dossier=@facnum ";
                                cn.Cmd.ExecuteNonQuery();

                                cn.Cmd.CommandText = " delete from bon_reception where bc_dossier=@facnum ";
                                cn.Cmd.ExecuteNonQuery();
                            }

                            if (suppr_compta && facture != 0)
                            {
                                // Only entries in journal 'AC' whose date equals the invoice date
                                // and whose reference is the registration number text are deleted.
                                cn.Cmd.CommandText = "delete from ecriture_comptable where ec_journal='AC' and ec_date_ecr=@date and ec_ref=@ref ";
                                
                                cn.AjouterParam("@date", date);
                                cn.AjouterParam("@ref", achats_ultraGrid.Selected.Rows[0].Cells["fa_enregistrement"].Text.Trim());
                                cn.Cmd.ExecuteNonQuery();
                            }

                            cn.Trans.Commit();
                            cn.Cmd.Connection.Close();
                            MessageBox.Show("Suppression effectuée avec succès!");
                            // Reloads everything. If a dossier was loaded, Raz's _di_id branch
                            // loads it again without the deleted invoice.
                            this.Raz();
                        }
                        catch (DbException error)
                        {
                            if (cn.Trans != null)
                                cn.Trans.Rollback();
                            cn.Cmd.Connection.Close();
                            ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
                        }
                        catch (Exception error)
                        {
                            ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
                        }
                        finally
                        {
                            cn.Cmd.Connection.Close();
                        }
                    }

                }
                else 
                {
                    MessageBox.Show("Vous devez sélectionner une facture !");
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the selected purchase invoice in Form_facture_importation and reloads the form
        /// when that dialog returns OK.
        /// </summary>
        private void ModifierFac(UltraGridRow rw) 
        {
            try
            {
                if (_visu)
                {
                    return;
                }
                if (rw != null) 
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la facture " + rw.Cells["fourn"].Text
                        + " n°" + rw.Cells["fa_enregistrement"].Text
                        + "  du " + rw.Cells["fa_date_facture"].Text
                        + " montant : " + rw.Cells["fi_montant_euros"].Text + " ? "

                        , "CONFIRMATION MODIFICATION FACTURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        int fac_id = Convert.ToInt32(rw.Cells["fi_fac"].Text);

                        // The dialog opens maximized with true as its second argument. Raz runs
                        // only on OK, so cancelling leaves the grid and totals as they were.
                        if (new Form_facture_importation(fac_id, true) { WindowState = FormWindowState.Maximized }.ShowDialog() == DialogResult.OK)
                        {
                            Raz();
                        }
                    }
                }

            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        private void Form_dossier_import_Load(object sender, EventArgs e)
        {
            // All data loading happens in Raz, after the designer has built the controls.
            Raz();
        }

        private void UltraLabel2_Click(object sender, EventArgs e)
        {
        }

        private void Achats_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Keeps the purchase total in step with the grid after rows are deleted.
            Calculer_tot_achats();
        }

        private void Achats_ultraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
          
        }

        private void Achats_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Ticked rows are shown in light green and unticked rows in light coral.
                if (e.Cell.Column.Key == "ok")
                {
                    if ((bool)(e.Cell.Value))
                    {
                        e.Cell.Row.Appearance.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        e.Cell.Row.Appearance.BackColor = Color.LightCoral;
                    }
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Achats_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                // The designer makes the ok column NoEdit, so a click toggles the value here, and
                // the purchase total is recomputed right away.
                if (e.Cell.Column.Key == "ok")
                {
                    if ((bool)(e.Cell.Value))
                    {
                        e.Cell.Value = false;
                    }
                    else
                    {
                        e.Cell.Value = true;
                    }
                    Calculer_tot_achats();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Fourn_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves from supplier to amount, then to reference, then to the add button,
                // so lines can be entered from the keyboard.
                if (e.KeyCode == Keys.Return)
                {
                    if (fourn_comboBox1.SelectedItem != null)
                    {
                        fourn_ttc_ultraMaskedEdit1.Focus();
                    }
                    else 
                    {
                        MessageBox.Show("Vous devez sélectionner un fournisseur ! ");
                    }

                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Fourn_ttc_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (fourn_ttc_ultraMaskedEdit1.Text.Trim() != "")
                    {
                        // A zero amount keeps the focus on the field without any message; an empty
                        // field shows the warning.
                        if (Convert.ToDecimal(fourn_ttc_ultraMaskedEdit1.Value) != 0)
                        {
                            ref_ultraTextEditor1.Focus();
                        }
                    }
                    else 
                    {
                        MessageBox.Show("Vous devez indiquer le montant ! ");
                    }
                }
                
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fourn_ajout_ultraButton1.Focus();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Fourn_ajout_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Ajouter_fourn();
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Fourn_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Deleting supplier lines from the grid changes only the dataset; the database is
            // rewritten on the next Enregistrer_dossier.
            Calculer_tot_fourn();
        }

        private void Valid_tva_ultraButton1_Click(object sender, EventArgs e)
        {
            // Lets the user preview the coefficients after typing the VAT or the extra costs,
            // without saving anything.
            Calcul_coeffs();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Fourn_comboBox1_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in the supplier combo checks whether the typed name exists.
            CreationFourn();
        }



        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void Tva_ultraMaskedEdit1_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }



        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Deselection();
        }

        private void Achats_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own delete and its prompt are cancelled. SupprimerFac asks for
                // confirmation itself and deletes the invoice from the database.
                e.DisplayPromptMsg = false;
                e.Cancel = true;
                SupprimerFac();
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Achats_ultraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // A typed '.' becomes ',' in the grid, whose only editable column is the extra HT
                // amount.
                e.KeyChar = ',';
            }
        }

        private void Achats_ultraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                // Only a double-click on the supplier name opens the invoice for editing.
                if (e.Cell.Column.Key == "fourn") 
                {
                    ModifierFac(e.Cell.Row);
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void supr_fac_achat_toolStripButton2_Click(object sender, EventArgs e)
        {
            SupprimerFac();
        }

        
    }
}
