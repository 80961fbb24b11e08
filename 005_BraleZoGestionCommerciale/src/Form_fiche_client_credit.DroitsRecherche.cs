/*
 * Builds the client credit search and record form's behaviour: it sets which menus and buttons the
 * user sees, filters the client list and colours it, and starts edit or creation of a client
 * record. Droits reads company type, run mode, user level and the rights table to hide controls.
 * Rechercher filters the binding source from the search fields and then calls CalculTotaux, which
 * recomputes the per-row balances, colours and totals. Chercher_nom runs a search and loads the
 * first match. Modifier and Nvo set the modif, nvo_cli and nvo_pers flags, which make Rechercher
 * skip filtering and make each other refuse to start while a record is open.
 */
namespace BraleZo.GestionCommerciale
{
    using BraleZo.Norme;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BraleZo.RecupErreur;
    using Infragistics.Win;
    using BraleZo.ComptaPaye;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;

    public partial class Form_fiche_client_credit : Form
    {

        /// <summary>
        /// Hides controls the user may not use; it only sets Visible to false and never shows
        /// anything again, so it relies on the controls starting visible.
        /// </summary>
        private void Droits()
        {
            try
            {

                // Any company type other than "station" loses the GNR client creation and vehicle
                // fleet menu items, whatever its rights.
                if (BraleZo.ComptaPaye.Class_societe._type_societe != "station")
				{
					créerEnClientGNRToolStripMenuItem.Visible = false;
					parcVéhiculesToolStripMenuItem.Visible = false;
				}
                // With toutDroits set, none of the per-right checks run, but the ledRunCommercial
                // and user-level checks below still apply.
                if (!toutDroits)
                {
                    // Skipped for "meuble" companies and for a null or empty rights table, so
                    // those users keep the new, edit, delete and tools entries.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble" && BraleZo.Utilisateur.Class_user.tab_droits != null && BraleZo.Utilisateur.Class_user.tab_droits.Count != 0)
                    {
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_nvo"])
                        {
                            this.nvo_toolStripButton.Visible = false;
                        }
                        // One right controls both editing and deleting, so losing it hides both
                        // buttons.
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_modif"])
                        {
                            this.modif_toolStripButton.Visible = false;
                            this.suppr_toolStripButton1.Visible = false;
                        }
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_outils"])
                        {
                            this.toolStripDropDownButton1.Visible = false;
                        }
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_outils_situation"])
                        {
                            this.toolStripDropDownButton1.DropDownItems["voirDétailSituationToolStripMenuItem"].Visible = false;
                        }
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_outils_remarques"])
                        {
                            this.toolStripDropDownButton1.DropDownItems["remarquesToolStripMenuItem"].Visible = false;
                        }
                    }
                    // Unlike the block above, this one also runs for "meuble" companies whenever
                    // the rights table has entries.
                    if (BraleZo.Utilisateur.Class_user.tab_droits != null && BraleZo.Utilisateur.Class_user.tab_droits.Count != 0)
                    {
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_outils_parc"])
                        {
                            this.toolStripDropDownButton1.DropDownItems["parcVéhiculesToolStripMenuItem"].Visible = false;
                        }
                        if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_outils_remise"])
                        {
                            this.toolStripDropDownButton1.DropDownItems["remises_toolStripMenuItem1"].Visible = false;
                        }
                    }
                    // Each of the four invoicing rights is applied only when its entry is
                    // non-null; any one set to false hides the invoice menu item, while a null
                    // entry leaves it as it was.
                    if (BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle"] != null && !(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle"])
                    {
                        this.facturerLeClientToolStripMenuItem.Visible = false;
                    }
                    if (BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_facture_tous"] != null && !(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_facture_tous"])
                    {
                        this.facturerLeClientToolStripMenuItem.Visible = false;
                    }
                    if (BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_changer_cli"] != null && !(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_changer_cli"])
                    {
                        this.facturerLeClientToolStripMenuItem.Visible = false;
                    }
                    if (BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_facture_selection"] != null && !(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_facture_selection"])
                    {
                        this.facturerLeClientToolStripMenuItem.Visible = false;
                    }
                }
                // ledRunCommercial hides a fixed set of menu items and the delete button even when
                // toutDroits is set.
                if (Class_params.ledRunCommercial)
                {
                    this.lToolStripMenuItem.Visible = false;
                    this.remises_toolStripMenuItem1.Visible = false;
                    this.voirDétailSituationToolStripMenuItem.Visible = false;
                    this.parcVéhiculesToolStripMenuItem.Visible = false;
                    this.mettreEnRecouvrementToolStripMenuItem.Visible = false;
                    this.ajouterTypeToolStripMenuItem.Visible = false;
                    this.listeDesClientsSurUnePériodeToolStripMenuItem.Visible = false;
                    this.voirCumulDesVentesSurUnePériodeToolStripMenuItem.Visible = false;
                    this.modifsRapidesToolStripMenuItem.Visible = false;
                    this.listeDesClientsSurUnePériodeToolStripMenuItem.Visible = false;
                    this.modifsTypeRapidesToolStripMenuItem.Visible = false;
                    this.suppr_toolStripButton1.Visible = false;
                    this.remisesParTypeClientToolStripMenuItem.Visible = false;
                }
                // The bank group box stays for levels up to 3; level 4 and above hides it.
                if (BraleZo.Utilisateur.Class_user._niveau > 3)
                {
                    this.banque_ultraGroupBox8.Visible = false;
                }
            }
            catch (Exception exception)
            {
                // Any exception while reading rights, such as a bool cast of a missing entry,
                // stops the remaining hiding steps and is reported with the current company name
                // and Program.maj.
                ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Walks every grid row to compute three totals: num sums unpaid minus settled, num2 sums
        /// the to-invoice amounts, and the balance label shows num plus num2.
        /// </summary>
        private void CalculTotaux()
        {
            try
            {
                decimal num = 0M;
                decimal num2 = 0M;
                if (this.debug)
                {
                    MessageBox.Show("debut calcul totaux");
                }
                foreach (UltraGridRow row in this.rech_ultraGrid.Rows)
                {
                    // num3 is the row's own balance; it is reset for each row and built in the
                    // same order as the totals.
                    decimal num3 = 0M;
                    if (row.Cells["Impayé"].Value != null && row.Cells["Impayé"].Value != DBNull.Value)
                    {
                        num += Convert.ToDecimal(row.Cells["Impayé"].Value);
                        num3 += Convert.ToDecimal(row.Cells["Impayé"].Value);
                    }
                    if (row.Cells["regle"].Value != null && row.Cells["regle"].Value != DBNull.Value)
                    {
                        num -= Convert.ToDecimal(row.Cells["regle"].Value);
                        num3 -= Convert.ToDecimal(row.Cells["regle"].Value);
                    }
                    // This colour test runs before "A facturer" is added, so it reflects unpaid
                    // minus settled only; a positive result leaves the colour unchanged.
                    if (num3 < 0M)
                    {
                        row.Cells["Impaye"].Appearance.ForeColor = this.coulNeg;
                    }
                    else if (num3 == 0M)
                    {
                        row.Cells["Impaye"].Appearance.ForeColor = this.coul0;
                    }
                    if (row.Cells["A facturer"].Value != null && row.Cells["A facturer"].Value != DBNull.Value)
                    {
                        num2 += Convert.ToDecimal(row.Cells["A facturer"].Value);
                        num3 += Convert.ToDecimal(row.Cells["A facturer"].Value);
                        if (Convert.ToDecimal(row.Cells["A facturer"].Value) < 0M)
                        {
                            row.Cells["A facturer"].Appearance.ForeColor = this.coulNeg;
                        }
                        else if (Convert.ToDecimal(row.Cells["A facturer"].Value) == 0M)
                        {
                            row.Cells["A facturer"].Appearance.ForeColor = this.coul0;
                        }
                    }
                    // Here num3 includes "A facturer". Example: unpaid 100, settled 30 and to
                    // invoice 20 give 70 and then 90, so no colour is set; unpaid 0, settled 50
                    // and to invoice 0 give -50 and mark the cell negative.
                    if (num3 < 0M)
                    {
                        row.Cells["Solde"].Appearance.ForeColor = this.coulNeg;
                    }
                    else if (num3 == 0M)
                    {
                        row.Cells["Solde"].Appearance.ForeColor = this.coul0;
                    }
                    // The inactive test comes after the doubtful one, so a row that is both gets
                    // the inactive background.
                    if (row.Cells["cc_douteux"].Text.ToUpper() == "O")
                    {
                        row.Appearance.BackColor = this.coul_douteux;
                    }
                    if (row.Cells["cc_actif"].Text.ToUpper() == "N")
                    {
                        row.Appearance.BackColor = this.coul_inactif;
                    }
                    // Looks up the client id in the remise_client table; any matching row marks
                    // the client "O", otherwise "N".
                    if (this.gestion_comm.remise_client.Select("rc_cli=" + row.Cells["cc_id"].Text).Length > 0)
                    {
                        row.Cells["Remise"].Value = "O";
                    }
                    else
                    {
                        row.Cells["Remise"].Value = "N";
                    }
                }
                // Two rows (100, 30, 20) and (0, 50, 0) give num 20 and num2 20, so the balance
                // label shows 40.
                this.imp_ultraLabel33.Text = num.ToString();
                this.afac_ultraLabel37.Text = num2.ToString();
                this.solde_ultraLabel38.Text = (num + num2).ToString();
                if (this.debug)
                {
                    MessageBox.Show("fin calcul totaux");
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Only stores the name; unlike Chercher_nom it neither searches nor loads anything.
        /// </summary>
        public void SetNom(string nom)
        {
            this.nom_recherche = nom;
        }

        /// <summary>
        /// Runs a search, makes the first result the active row, then selects whichever row is
        /// active and loads its details with Charger_infos.
        /// </summary>
        public void Chercher_nom(string nom)
        {
            try
            {
                this.nom_recherche = nom;
                this.Rechercher();
                if (this.rech_ultraGrid.Rows.Count > 0)
                {
                    this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[0];
                }
                if (this.rech_ultraGrid.ActiveRow != null)
                {
                    this.rech_ultraGrid.ActiveRow.Selected = true;
                    this.Charger_infos();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Rebuilds the binding source filter from the search fields and then, depending on the
        /// rows left, offers to create a client or selects the first match.
        /// </summary>
        private void Rechercher()
        {
            try
            {
                // Nothing is filtered during disposal, while nvoRech is set, or while a record is
                // being edited or created under the flags Modifier and Nvo set.
                if (base.Disposing)
                {
                    return;
                }
                if (this.nvoRech)
                {
                    return;
                }
                if (this.modif || this.nvo_cli || this.nvo_pers)
                {
                    return;
                }
                // Filtering and totals need loaded balance rows and a bound data source; otherwise
                // the grid is left as it is.
                if ((this.gestion_comm.client_credit_solde.Rows.Count > 0) && (this.clientcreditsoldeBindingSource.DataSource != null))
                {
                    this.clientcreditsoldeBindingSource.Sort = "pers_nom asc, pers_prenom asc";
                    // Name is a prefix match, first name a trimmed prefix match and address a
                    // substring match, with single quotes doubled. Example: name "D'A" becomes
                    // "pers_nom like 'D''A%'", and empty fields match every value.
                    this.clientcreditsoldeBindingSource.Filter = " pers_nom like '" + this.recherche_ultraTextEditor.Text.Replace("'", "''") + "%' and pers_prenom like '" + this.rech_prenom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%' and pers_adr1 like '%" + this.adresseultraTextEditor1.Text.Replace("'", "''") + "%'";
                    // Rows without a client credit id are always left out.
                    this.clientcreditsoldeBindingSource.Filter = this.clientcreditsoldeBindingSource.Filter + "   and cc_id is not null  ";
                    // Active filtering is forced when select is set; a null cc_actif counts as
                    // active.
                    if (this.select || this.actifultraCheckEditor1.Checked)
                    {
                        this.clientcreditsoldeBindingSource.Filter = this.clientcreditsoldeBindingSource.Filter + "  and (cc_actif='O' or cc_actif is null) ";
                    }
                    if ((this.type_comboBox1.SelectedItem != null) && (this.type_comboBox1.Text.Trim() != ""))
                    {
                        // The type clause uses the combo's SelectedValue, which can differ from
                        // its displayed text, and needs both a selected item and non-blank text.
                        BindingSource source;
                        (source = this.clientcreditsoldeBindingSource).Filter = source.Filter + "  and cc_type='" + Convert.ToString(this.type_comboBox1.SelectedValue).Replace("'", "''") + "'";
                    }
                    // The row count is read after the filter is set. No match for a non-blank name
                    // asks about creating the client only while demandeCreation is true.
                    if ((this.rech_ultraGrid.Rows.Count == 0) && (this.recherche_ultraTextEditor.Text.Trim() != ""))
                    {
                        if (this.demandeCreation)
                        {
                            if (MessageBox.Show("Le client recherché n'existe pas.\nSouhaitez vous le créer ?", this.recherche_ultraTextEditor.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                this.Nvo();
                            }
                            else
                            {
                                // Answering No turns off the prompt; it comes back when a later
                                // search finds rows or the name field is blank.
                                this.demandeCreation = false;
                            }
                        }
                    }
                    else if (this.rech_ultraGrid.Rows.Count > 0)
                    {
                        // A match selects the first row and re-enables the creation prompt.
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[0];
                        this.rech_ultraGrid.ActiveRow.Selected = true;
                        this.demandeCreation = true;
                    }
                    else if (this.recherche_ultraTextEditor.Text.Trim() == "")
                    {
                        this.demandeCreation = true;
                    }
                    // Totals and colours are recomputed after every filtering pass, so they always
                    // describe the rows left by the current filter.
                    this.CalculTotaux();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Puts the form into edit mode for the current record after the degraded-mode, rights and
        /// one-open-record checks pass in that order.
        /// </summary>
        private void Modifier()
        {
            try
            {
                if (Class_params._degrade)
                {
                    MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
                    return;
                }

                // For meuble companies, under ledRunCommercial and with an empty or null rights
                // table, no rights check is made.
                // Otherwise, without the edit right, Modif_util must allow the change.
                if ("meuble" !=  BraleZo.ComptaPaye.Class_societe._type_societe && !Class_params.ledRunCommercial && BraleZo.Utilisateur.Class_user.tab_droits != null && BraleZo.Utilisateur.Class_user.tab_droits.Count != 0 && !Convert.ToBoolean(BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_modif"]) && !this.Modif_util())
                {
                    MessageBox.Show("Vous ne pouvez pas modifier les fiches client !");
                    return;
                }

                // Only one record may be open at a time; Nvo applies the same rule.
                if (this.modif || this.nvo_cli || this.nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en modifier une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                // Edit mode starts only when the edit button is enabled; it sets modif, shows the
                // save button, hides the edit and new buttons and focuses the civility field.
                if (this.modif_toolStripButton.Enabled)
                {
                    this.modif = true;
                    this.enr_toolStripButton.Visible = true;
                    this.enr_toolStripButton.Enabled = true;
                    this.modif_toolStripButton.Visible = false;
                    this.modif_toolStripButton.Enabled = false;
                    this.nvo_toolStripButton.Enabled = false;
                    this.nvo_toolStripButton.Visible = false;
                    this.civ_comboBox1.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Puts the form into creation mode with a cleared record.
        /// </summary>
        private void Nvo()
        {
            // With Class_parametres._actif false, it returns at once, shows no message and runs
            // outside the error handler.
            if (!Class_parametres._actif)
            {
                return;
            }
            try
            {
                if (Class_params._degrade)
                {
                    MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
                    return;
                }

                // No rights check for "meuble" or "habitat" companies, under ledRunCommercial or
                // with an empty rights table; unlike Modifier, there is no Modif_util fallback, so
                // a false right always refuses.
                if ("meuble" != BraleZo.ComptaPaye.Class_societe._type_societe &&(  "habitat" != BraleZo.ComptaPaye.Class_societe._type_societe && !Class_params.ledRunCommercial && BraleZo.Utilisateur.Class_user.tab_droits != null && BraleZo.Utilisateur.Class_user.tab_droits.Count != 0) && !(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_nvo"])
                {
                    MessageBox.Show("Vous ne pouvez pas créer de fiche client !");
                    return;
                }
                if (this.modif || this.nvo_cli || this.nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en créer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                // Clears the user number before Raz(false) resets the fields; the clear runs even
                // when the new button is disabled and nothing else happens.
                this.n_util_ultraTextEditor1.Text = "";
                if (this.nvo_toolStripButton.Enabled)
                {
                    this.Raz(false);
                    // Both creation flags are set, so Rechercher skips filtering and Modifier and
                    // Nvo refuse until they are cleared.
                    this.nvo_cli = true;
                    this.nvo_pers = true;
                    this.enr_toolStripButton.Visible = true;
                    this.enr_toolStripButton.Enabled = true;
                    this.modif_toolStripButton.Visible = false;
                    this.modif_toolStripButton.Enabled = false;
                    this.nvo_toolStripButton.Enabled = false;
                    this.nvo_toolStripButton.Visible = false;
                    // The active combo starts at its first entry for every new record.
                    this.actif_comboBox.SelectedIndex = 0;
                    this.civ_comboBox1.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
