/*
 * Event handlers and small launchers for the credit-client form. On load it adapts the form to the
 * company type and parameters, then keyboard shortcuts, toolbar buttons and menu items route to
 * the form's action methods such as Modifier, Enregistrer, Rechercher or Selectionner. The search
 * box drives the result grid by moving clientcreditsoldeBindingSource and rech_ultraGrid together.
 * Grid events colour and anonymize rows as they are shown. Flags shared with the rest of the class
 * (nvo_cli, modifCli, nvoRech, select, creerRegion) decide which branch each handler takes. Most
 * handlers catch every exception and pass its text, with the current company name and program
 * version, to ClassErreur.Erreur instead of letting it reach the user.
 */
using BraleZo.GestionCommerciale.clients.credit;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.clients;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using BraleZo.FormulairePDF;
using BraleZo.Outils;
using BraleZo.GestionFacture;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
	/// <summary>
	/// Description résumée de Form_fiche_client_credit.
	/// </summary>
	public partial class Form_fiche_client_credit : System.Windows.Forms.Form
	{

        /// <summary>
        /// Opens the list of gifts given to clients as a non-modal window.
        /// </summary>
        private void ListeCadeaux()
        {
            try
            {
                FormListeCadeauxClients form = new FormListeCadeauxClients();
                // The list is shown only when it was not already disposed right after construction
                // and this form has an MDI parent. When there is no MDI parent, it is created but
                // never shown.
                if (!form.IsDisposed && this.MdiParent != null)
                {
                    form.MdiParent = this.MdiParent;
                    form.Show();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #region suivi
        /// <summary>
        /// Opens vehicle consumption tracking for the loaded client. It passes the numeric id from
        /// cli_id_ultraLabel2 and a caption made of the trimmed last name, one space and the
        /// trimmed first name.
        /// </summary>
        private void SuiviConso()
        {
            try
            {
                // Both labels must hold text, otherwise no client counts as loaded and a message
                // asks for one. A label that is not numeric makes Convert.ToInt32 throw, and the
                // catch below reports it.
                if (id_ultraLabel.Text.Trim() != "" && cli_id_ultraLabel2.Text.Trim() != "")
                {
                    clients.credit.FormSuiviConsoVehicule FormSuiviConso = new clients.credit.FormSuiviConsoVehicule(Convert.ToInt32(cli_id_ultraLabel2.Text), nom_ultraTextEditor.Text.Trim() + " " + prenom_ultraTextEditor.Text.Trim());
                    // IsDisposed is checked because a form already disposed right after
                    // construction cannot be shown.
                    if (!FormSuiviConso.IsDisposed)
                    {
                        FormSuiviConso.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion suivi

        /// <summary>
        /// Opens the alert list of clients who still owe money. Unlike ListeCadeaux, it is shown in
        /// every case: as an MDI child when this form has a parent, otherwise as a standalone
        /// window.
        /// </summary>
        private void ClientCautionVerrouDebiteurs()
        {
            try
            {
                FormAlerteClientResteAPayer form = new FormAlerteClientResteAPayer();
                if (!form.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        form.MdiParent = this.MdiParent;
                    }

                    form.Show();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Picks the client to invoice by showing a second instance of this same form as a dialog.
        /// That instance is created on first use with the arguments (true, false, 0) and kept in
        /// FormClient, so later calls reuse it.
        /// </summary>
        private void SelectionnerCliFac()
        {
            try
            {
                if (FormClient == null)
                {
                    FormClient = new Form_fiche_client_credit(true, false, 0);
                }

                if (FormClient.ShowDialog() == DialogResult.OK)
                {
                    // On OK the chosen client is loaded from FormClient.num_cli and its last and
                    // first names are shown in the label.
                    cli_fac = new Class_client_credit(FormClient.num_cli, null);
                    cli_fac_ultraLabel51.Text = cli_fac.nom + " " + cli_fac.prenom;
                }
                else
                {
                    // Any other result clears cli_fac and the label, so cancelling also drops a
                    // client that was chosen before.
                    cli_fac = null;
                    cli_fac_ultraLabel51.Text = "";
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
		#region "CONSTRUCTEUR / Destructeur
		
		

		#region "Evenements Formulaire"
        /// <summary>
        /// Load adapts the form to the company settings before any search runs.
        /// </summary>
        private void Form_fiche_cliisseur_Load(object sender, System.EventArgs e)
		{
			
            try
            {
                // Birth date controls are shown only for the "meuble" company type. The birth date
                // search field starts empty (null) rather than on a date.
                if (Class_societe._type_societe == "meuble")
                {
                    dnaissultraLabel41.Visible = true;
                    dNaissultraDateTimeEditor1.Visible = true;
                    dnaissrechultraDateTimeEditor1.Visible = true;
                    dnaissrechultraLabel41.Visible = true;
                    dnaissrechultraDateTimeEditor1.Value = null;
                }

                // Raz gets false only when immediate invoicing is on and the company type is not
                // "MIBENIX". Every other case gets true.
                if (Class_params._facturation_immediate && Class_societe._type_societe != "MIBENIX")
                    Raz(false);
                else
                    Raz(true);


                // The check upper-cases the current company name, so it ignores case. When it
                // matches, last and first names may hold up to 40 characters.
                if (Class_societe._nom_courant.ToUpper().Contains("DRABETRO"))
                {
                    nom_ultraTextEditor.MaxLength = 40;
                    prenom_ultraTextEditor.MaxLength = 40;
                }

                // For this company type the coordinates box grows to 260 px and the accounting box
                // moves right under it with a 4 px gap. For example, a coordinates box at Top 10
                // puts the accounting box at 10 + 260 + 4 = 274.
                if (Class_societe._type_societe == "MIBENIX")
                {
                    coord_ultraGroupBox1.Height = 260;
                    compta_ultraGroupBox2.Top = coord_ultraGroupBox1.Top + coord_ultraGroupBox1.Height + 4;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        /// <summary>
        /// Form-level shortcuts: Escape cancels, and Ctrl with M, N, S, U or P runs modify, new,
        /// save, Modif_util or print. The branches are tested in order, and Escape is checked
        /// without looking at modifiers, so Ctrl+Escape also cancels.
        /// </summary>
        private void Form_fiche_cliisseur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Annuler();
            }
            else if (e.Control == true && e.KeyCode == Keys.M)
            {
                Modifier();
            }
            else if (e.Control == true && e.KeyCode == Keys.N)
            {
                Nvo();
            }
            else if (e.Control == true && e.KeyCode == Keys.S)
            {
                Enregistrer();
            }
            else if (e.Control == true && e.KeyCode == Keys.U)
            {
                Modif_util();
            }
            else if (e.Control == true && e.KeyCode == Keys.G)
            {
                // Ctrl+G toggles the fuel panel.
                if (carb_panel1.Visible)
                {
                    carb_panel1.Hide();
                }
                else
                {
                    // The caption is reset each time before the panel appears, so it always opens
                    // with this text.
                    carb_ultraLabel28.Text = "carburant :";
                    carb_panel1.Show();
                }
            }
            else if (e.Control == true && e.KeyCode == Keys.P)
            {
                Imprimer();
            }
        }
        #endregion Evenements Formulaire

        #region actions sur boutons & touches
        /// <summary>
        /// Enter in the last-name field simulates a Tab press through SendKeys, moving focus to the
        /// next control in tab order.
        /// </summary>
        private void Nom_ultraTextEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }


        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {

            Modifier();
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

            Nvo();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {

            Enregistrer();

        }

        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void VoirDétailSituationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Detail_situ();
        }
        #endregion actions sur boutons & touches

        /// <summary>
        /// The search reruns on every text change, so each typed or deleted character calls
        /// Rechercher.
        /// </summary>
        private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {

            Rechercher();
        }

        /// <summary>
        /// While a new client is being entered (nvo_cli), activating a row does not call
        /// Charger_infos. Otherwise the activated row is selected and its details are loaded.
        /// </summary>
        private void Rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (!nvo_cli)
            {
                if (rech_ultraGrid.ActiveRow != null)
                {
                    rech_ultraGrid.ActiveRow.Selected = true;
                    Charger_infos();
                }
            }
        }

        /// <summary>
        /// Lets the user browse results without leaving the search box. Up and Down move through
        /// the rows and wrap at both ends, and Enter either reloads the list or selects a client.
        /// </summary>
        private void Recherche_ultraTextEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Suppress the down-arrow key message from
                    // being sent to the active grid cell.
                    e.SuppressKeyPress = true;
                    Infragistics.Win.UltraWinGrid.UltraGridRow ActiveR;
                    // The binding source position is used directly as the grid row index, so both
                    // stay on the same row n. With 5 rows, Down from position 2 goes to 3, and
                    // Down from position 4 wraps to 0.
                    int n = clientcreditsoldeBindingSource.Position;
                    if (n < clientcreditsoldeBindingSource.Count - 1)
                    {
                        n++;
                        clientcreditsoldeBindingSource.Position = n;
                        ActiveR = this.rech_ultraGrid.Rows[n];
                        rech_ultraGrid.ActiveRow = ActiveR;
                        rech_ultraGrid.ActiveRow.Selected = true;

                    }
                    else
                    {
                        n = 0;
                        clientcreditsoldeBindingSource.Position = n;
                        ActiveR = this.rech_ultraGrid.Rows[n];
                        rech_ultraGrid.ActiveRow = ActiveR;
                        rech_ultraGrid.ActiveRow.Selected = true;
                        
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    // Suppress the up-arrow key message from
                    // being sent to the active grid cell.
                    e.SuppressKeyPress = true;
                    Infragistics.Win.UltraWinGrid.UltraGridRow ActiveR;
                    int n = clientcreditsoldeBindingSource.Position;
                    if (n > 0)
                    {
                        n--;
                        clientcreditsoldeBindingSource.Position = n;
                        ActiveR = this.rech_ultraGrid.Rows[n];
                        rech_ultraGrid.ActiveRow = ActiveR;
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        // Up from the first row wraps to the last one: with 5 rows, position 0
                        // becomes 4.
                        n = clientcreditsoldeBindingSource.Count - 1;
                        clientcreditsoldeBindingSource.Position = n;
                        ActiveR = this.rech_ultraGrid.Rows[n];
                        rech_ultraGrid.ActiveRow = ActiveR;
                        rech_ultraGrid.ActiveRow.Selected = true;
                        
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter reloads the client list only when nvoRech is set and the name, first
                    // name or address input differs from the stored rechNom, rechPrenom or
                    // rechAdr. In every other case it selects the active client.
                    if (nvoRech && (rechNom != recherche_ultraTextEditor.Text || rechPrenom != rech_prenom_ultraTextEditor1.Text || rechAdr != adresseultraTextEditor1.Text))
                    {
                        ChargerClients();
                    }
                    else
                        Selectionner();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }



        /// <summary>
        /// Sets focus and layout each time visibility changes. In new-client mode focus goes to the
        /// civility combo. In modification mode it goes to the search box, but only when the form
        /// is becoming visible.
        /// </summary>
        private void Form_fiche_client_credit_VisibleChanged(object sender, EventArgs e)
        {
            if (!nvo_cli)
            {
                if (this.Visible && modifCli)
                {
                    this.ActiveControl = recherche_ultraTextEditor;
                    // Touch mode is on when either the form's own flag or the global parameter is
                    // set. The form is then pinned to the top-left corner, and
                    // lancer_thread_clavier(false) runs unless the touch-without-keyboard
                    // parameter is on.
                    if (_tactile || Class_params._tactile)
                    {
                        this.Top = 0;
                        this.Left = 0;
                        if (!societe_parametres.FormParamsDivers.tactile_sans_clavier)
                            Class_constantes.lancer_thread_clavier(false);
                    }
                    // When search text is still present and results exist, the first row is
                    // activated, selected and loaded, so the form reopens on the first match.
                    if (recherche_ultraTextEditor.Text.Trim().Length > 0 && rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.Rows[0].Activate();
                        rech_ultraGrid.Rows[0].Selected = true;
                        Charger_infos();
                    }
                }
            }
            else
            {
                this.ActiveControl = civ_comboBox1;
            }
        }

        /// <summary>
        /// A double click on a cell, a double click on a row, and Enter in the grid with an active
        /// row all lead to Selectionner.
        /// </summary>
        private void Rech_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {

            Selectionner();
        }

        /// <summary>
        /// Opens the client discount dialog modally for the id in cli_id_ultraLabel2. With a blank
        /// id nothing happens.
        /// </summary>
        private void Remises_toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            try
            {
                if (cli_id_ultraLabel2.Text.Trim() != "")
                {
                    Form_remise_client FormRemcli = new Form_remise_client(Convert.ToInt32(cli_id_ultraLabel2.Text));
                    FormRemcli.ShowDialog();
                    // CalculTotaux runs only after the modal dialog closes, so the totals are
                    // recomputed after the discounts may have changed.
                    CalculTotaux();
                }
            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Rech_ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

            Selectionner(); ;
        }

        private void ParcVéhiculesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // The client id comes from the cc_id cell of the grid's active row, not from the
                // labels. The name caption is built from the untrimmed last and first names, and
                // false is passed as the third argument.
                clients.Form_parc_vehicule FormVeh = new clients.Form_parc_vehicule(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["cc_id"].Value), nom_ultraTextEditor.Text + " " + prenom_ultraTextEditor.Text,false);
                if (!FormVeh.IsDisposed)
                {
                    FormVeh.Show();
                }

            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Rech_ultraGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && rech_ultraGrid.ActiveRow != null)
            {
                Selectionner();
            }
        }

        /// <summary>
        /// In touch mode a single tap on a cell selects the client, which otherwise takes a double
        /// click or Enter.
        /// </summary>
        private void Rech_ultraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                if (_tactile || Class_params._tactile)
                {
                    Selectionner();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }

        private void Annul_ultraButton1_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void RemarquesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Remarque_client();
        }

        #region Init colore + total
        /// <summary>
        /// Colours result rows after a cell value changes. Neither rule resets the colour, so a row
        /// keeps its colour even when the value no longer matches.
        /// </summary>
        private void Rech_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (Class_params._facturation_immediate)
                {
                    // DBNull is excluded before Convert.ToDecimal, which would throw on it. With
                    // immediate invoicing, a Solde of 12.50 paints the row, while 0 or a negative
                    // balance leaves it unchanged.
                    if (e.Cell.Column.Key == "Solde" && e.Cell.Value != DBNull.Value && Convert.ToDecimal(e.Cell.Value) > 0)
                    {
                        e.Cell.Row.Appearance.BackColor = coul_non_solde_fac_imm;
                    }
                }
                if (e.Cell.Column.Key == "cc_douteux" && e.Cell.Value != DBNull.Value)
                {
                    // Only the exact value "O" marks a doubtful client. Any other text, including
                    // lower-case "o", leaves the colour unchanged.
                    if (e.Cell.Value.ToString() == "O")
                        e.Cell.Row.Appearance.BackColor = coul_douteux;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #endregion Init colore + total



        private void MettreEnRecouvrementToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Mise_recouvrement();
        }

        private void AjouterTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Nvo_type();
        }

        private void VoirCumulDesVentesSurUnePériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stats_ventes();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void ModifsRapidesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Liste_cli();
        }

        /// <summary>
        /// Leaving the postal code field calls Propose_ville with the code just typed.
        /// </summary>
        private void Cpost_ultraMaskedEdit3_Leave(object sender, EventArgs e)
        {

            Propose_ville();
        }

        private void LToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Form_visu_cli_montant FormMont = new Form_visu_cli_montant();
                if (!FormMont.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        FormMont.MdiParent = this.MdiParent;
                    }
                    FormMont.Show();
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void ListeDesClientsSurUnePériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Liste_cli_per();
        }

        /// <summary>
        /// This toolbar button runs Raz(true). The load path can instead pass false when immediate
        /// invoicing is on.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Raz(true);
        }

        /// <summary>
        /// Limits the sub-type list to entries whose stc_type equals the selected type value.
        /// </summary>
        private void Type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (type_comboBox.SelectedItem != null)
                {
                    // Single quotes are doubled to keep the value inside the filter's string
                    // literal, so a value O'X becomes O''X.
                    soustypeclientBindingSource.Filter = " stc_type='" + type_comboBox.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    // "1=2" is never true, so with no type selected the sub-type list is empty.
                    soustypeclientBindingSource.Filter = "1=2";
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        /// <summary>
        /// Opens the quick client-type editor modally, then resets the form with Raz(true) once it
        /// closes.
        /// </summary>
        private void ModifsTypeRapidesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormListeClientsTypes FormT = new FormListeClientsTypes();
                FormT.ShowDialog();
                Raz(true);
            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);


            }
        }

        private void ContactsClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Contacts();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void AdressesLivraisonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AdresseLivraison();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void RemisesParTypeClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemiseTypeClient();
        }

        private void CréerEnClientGNRToolStripMenuItem_Click(object sender, EventArgs e)
        {

            CreerGnr();
        }

        private void ImprimerLaListectrlPToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Imprimer();
        }

        private void RegionComboBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the region combo runs one of two steps, chosen by creerRegion:
        /// DemandeCreationRegion while it is false, CreationRegion once it is true.
        /// </summary>
        private void RegionComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!creerRegion)
                        DemandeCreationRegion();
                    else
                        CreationRegion();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void ListeTéléphonesParRégionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListeTel();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void CorrectionDesVillesEtCodesPostauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CorrigerVilles();
        }

        /// <summary>
        /// Checking or unchecking the active-client box reruns the search.
        /// </summary>
        private void ActifultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Rechercher();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void Clitelachat_Click(object sender, EventArgs e)
        {
            try
            {
                FormListeCliAchatTel FormTel = new FormListeCliAchatTel();
                if (this.MdiParent != null)
                {
                    FormTel.MdiParent = this.MdiParent;
                }
                FormTel.Show();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void StatistiquesCAParTypeDeClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                STATS.clients.FormCATypeClient FormTypeCli = new STATS.clients.FormCATypeClient();
                if (this.MdiParent != null)
                {
                    FormTypeCli.MdiParent = this.MdiParent;
                }
                FormTypeCli.Show();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void ModifTypeVendeurtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FormListeClientSansType FormClisansType = new FormListeClientSansType();
                if (this.MdiParent != null)
                {
                    FormClisansType.MdiParent = this.MdiParent;
                }
                FormClisansType.Show();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        #region Recherche Dt Naiss
        private void DnaissrechultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the birth date search field runs one of two paths. When nvoRech is set, the
        /// date flag is raised before ChargerClients runs. Otherwise FiltrerNaiss filters the
        /// results already loaded.
        /// </summary>
        private void DnaissrechultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (nvoRech)
                {
                    date = true;

                    ChargerClients();
                }
                else
                {
                    FiltrerNaiss();
                }
            }
        }

        private void DnaissrechultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click selects the whole date text, so typing replaces it instead of inserting into it.
        /// </summary>
        private void DnaissrechultraDateTimeEditor1_MouseClick(object sender, MouseEventArgs e)
        {
            dnaissrechultraDateTimeEditor1.SelectAll();
        }
        #endregion Recherche Dt Naiss

        /// <summary>
        /// Opens the personal-info sheet dialog for the id in id_ultraLabel, passing "C". Unlike
        /// SuiviConso, only that one label is required.
        /// </summary>
        private void EditerLaFicheInfosPersoDuClientSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    ComptaPaye.DIVERS.FormImpressionPersonne FormMail = new ComptaPaye.DIVERS.FormImpressionPersonne(Convert.ToInt32(id_ultraLabel.Text.Trim()), "C");
                    FormMail.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                }
            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Runs for each row the grid initializes. A row whose pers_effacer is "O", in either case
        /// since ToUpper is applied, is shown anonymized.
        /// </summary>
        private void Rech_ultraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // Text fields are replaced with "ANONYME", the postal code becomes 0 and the birth
                // date becomes DBNull, so no personal data from that row appears in the grid.
                if (e.Row.Cells["pers_effacer"].Text.ToUpper() == "O")
                {
                    e.Row.Cells["pers_nom"].Value = "ANONYME";
                    e.Row.Cells["pers_prenom"].Value = "ANONYME";
                    e.Row.Cells["pers_adr1"].Value = "ANONYME";
                    e.Row.Cells["pers_adr2"].Value = "ANONYME";
                    e.Row.Cells["pers_cpost"].Value = 0;
                    e.Row.Cells["pers_bdis"].Value = "ANONYME";
                    e.Row.Cells["pers_tel"].Value = "ANONYME";
                    e.Row.Cells["pers_gsm"].Value = "ANONYME";
                    e.Row.Cells["pers_fax"].Value = "ANONYME";
                    e.Row.Cells["pers_email"].Value = "ANONYME";
                    e.Row.Cells["pers_date_naiss"].Value = DBNull.Value;
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void FacturerLeClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FacturerClient();
        }

        private void VoirDétailVentesSurPériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetailVentesPeriode();
        }

        private void ExporterLesComptesClientsCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreerFichierCsv();
        }

        /// <summary>
        /// On each tick, while select and affiche_reste_verrou are both set, the visibility of
        /// panel_verrou_reste is flipped, so the panel blinks at the timer's interval. With select
        /// set but affiche_reste_verrou clear, the panel is hidden. With select clear, the panel is
        /// left unchanged.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (select)
            {
                if (affiche_reste_verrou)
                {
                    if (panel_verrou_reste.Visible)
                        panel_verrou_reste.Visible = false;
                    else
                        panel_verrou_reste.Visible = true;
                }
                else
                    panel_verrou_reste.Visible = false;
            }


        }

        private void Type_comboBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void Type_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The Disposing check stops the search from running while the combo is being torn
                // down.
                if (!type_comboBox1.Disposing)
                {
                    Rechercher();
                }
            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void SuiviConsommationsVéhiculesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuiviConso();
        }

        #region eventsMenuToolStrip

        private void Cli_caut_verrou_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClientCautionVerrouDebiteurs();
        }

        /// <summary>
        /// Opens the client's sale-price markup dialog modally for the id in cli_id_ultraLabel2.
        /// With a blank id nothing opens.
        /// </summary>
        private void Majo_prix_vente_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cli_id_ultraLabel2.Text.Trim() != "")
                {
                    Form_majo_prix_vente_client FormMaj = new Form_majo_prix_vente_client(Convert.ToInt32(cli_id_ultraLabel2.Text));
                    FormMaj.ShowDialog();
                }
            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Remise_sous_famille_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RemiseSousFamilles();
        }

        private void Limite_cadeau_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LimitesCadeaux();
        }

        private void Liste_cadeaux_periode_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListeCadeaux();
        }
        #endregion eventsMenuToolStrip

        /// <summary>
        /// Double-clicking the invoiced-client label opens the client picker that sets cli_fac.
        /// </summary>
        private void Cli_fac_ultraLabel51_DoubleClick(object sender, EventArgs e)
        {
            SelectionnerCliFac();
        }

        /// <summary>
        /// Sends the group email, passing true to EnvoyerMailEnsemble.
        /// </summary>
        private void Envoi_mail_ensemble_Click(object sender, EventArgs e)
        {
            EnvoyerMailEnsemble(true);
        }



        #endregion Actions Événements





        #region dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on explicit disposal (disposing
            // true). base.Dispose runs in both cases, after that step.
            if (disposing)
            {
              
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion dispose
	}
}
