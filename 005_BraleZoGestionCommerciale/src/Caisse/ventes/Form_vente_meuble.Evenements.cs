/*
 * Runs the keyboard and mouse events of a furniture sale screen and records sales from its grid.
 * Confirmation buttons pass to Valider_transaction, with true for a normal sale and false for a
 * delivery note (BL). ValiderCompteSoc turns the grid rows into Class_ligne_vente items and
 * records them as one sale against a company account through ClassVente.CreerVente. All of these
 * rely on vente_ultraGrid keeping an empty last row for entry. Focus handlers, tab changes and
 * shortcut keys move the cursor back to that row or open helper forms. Most handlers log
 * exceptions through ClassErreur with code 603 instead of letting them reach the user.
 */
namespace BraleZo.GestionCommerciale.caisse.ventes
{
    using BraleZo.BD;
    using BraleZo.Utilisateur;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using BraleZo.GestionCommerciale.caisse.outils;
    using BraleZo.Norme;
    using BraleZo.RecupErreur;
    using BraleZo.Variables;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using WindowsFormsApplicationWebServiceJson;
    using Class_societe = BraleZo.ComptaPaye.Class_societe;
    using Class_var = BraleZo.GestionCommerciale.Class_var;

    public partial class Form_vente_meuble : Form
    {
        /// <summary>
        /// After a Yes to the confirmation, records the grid rows as a sale charged to account
        /// poste. If poste is zero or negative, the confirmation leads to nothing more: no sale and
        /// no message.
        /// </summary>
        private void ValiderCompteSoc(int poste, string lib)
        {
            try
            {
                if (MessageBox.Show("Voulez vous mettre ces articles en compte : " + lib + " " + poste.ToString() + " ??", "CONFIRMATION " + lib, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The account sale carries no payments: cheques, registers and menus are
                    // empty, and the reglements list below stays null.
                    List<Class_cheq_encaiss> cheques = new List<Class_cheq_encaiss>();
                    List<Class_ligne_vente> lignes = new List<Class_ligne_vente>();
                    List<Registre_carburant> registres = new List<Registre_carburant>();
                    DateTime today = DateTime.Now;
                    bool facturer = false;
                    string cli_nom = "";
                    string ticket_melverio = "";
                    string remarque = "";
                    List<Class_menu> sm = new List<Class_menu>();
                    Class_commande_menu menu = null;
                    string[] strArray2 = null;
                    // These fields are set before any check, so they keep poste and lib even when
                    // validation stops early. When poste is positive, divers is later overwritten
                    // with the name from Demander_nom.
                    this._compte_soc = poste;
                    this.divers = lib;
                    int indexRetour = 0;
                    // The last grid row is the entry row and must have no article. If it holds
                    // one, validation stops with a message and nothing is recorded.
                    if ((this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null) && (this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value))
                    {
                        MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                        return;
                    }
                    // The total is read from the label text. A value that is not a number throws,
                    // and the outer handler catches it.
                    decimal total_ttc = Convert.ToDecimal(this.total_ultraLabel.Text);
                    int rem = 0;
                    bool vt = false;
                    long fid = 0L;
                    string lotName = "";
                    ClassBD classbd3 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                    if (this._compte_soc > 0)
                    {
                        // The customer number is reset to 0, so the account sale is not linked to
                        // a customer.
                        this.num_cli = 0;
                        this.divers = this.Demander_nom();
                        decimal puht = 0M;
                        List<Reglement> reglements = null;
                        foreach (UltraGridRow row in this.vente_ultraGrid.Rows)
                        {
                            // Rows without an art_id, including the empty entry row, are skipped.
                            if (((row.Index < this.vente_ultraGrid.Rows.Count) && (row.Cells["art_id"].Value != null)) && (row.Cells["art_id"].Value != DBNull.Value))
                            {
                                // A row of type "S" sets _tiket. Nothing in this method sets it
                                // back to false.
                                if (row.Cells["type"].Text == "S")
                                {
                                    this._tiket = true;
                                }
                                // A zero quantity stops the whole validation unless the row is
                                // tagged "comm". The grid opens edit mode on that row's quantity
                                // cell, and lines already collected are dropped.
                                if ((Convert.ToDecimal(row.Cells["Qté"].Value) == 0M) && (row.Tag != (object)"comm"))
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    row.Cells["Qté"].Activate();
                                    this.vente_ultraGrid.Focus();
                                    this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    return;
                                }
                                decimal pu = Convert.ToDecimal(row.Cells["art_pruht"].Value);
                                // The VAT percentage comes from the TVA table by tva_id and is
                                // divided by 100, so 20 becomes 0.20. If no row matches, indexing
                                // [0] throws and the outer handler logs it.
                                decimal taux_tva = Convert.ToDecimal(this.gestion_commercialeDataSet11.TVA.Select("tva_id=" + row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100M;
                                // Worked example: a quantity of 3 at 12.345 gives 37.035, which
                                // rounds to 37.04 with AwayFromZero.
                                puht = Math.Round(Convert.ToDecimal(row.Cells["Qté"].Value) * pu, 2, MidpointRounding.AwayFromZero);
                                decimal mtTva = 0M;
                                int poste_charge = 0;
                                // The article family must have a charge post. A blank value shows
                                // a message and abandons the whole sale, not just this line.
                                DataTable table2 = Class_params.TableFamille(Convert.ToInt32(row.Cells["art_famille"].Text));
                                if (table2.Rows[0]["fam_poste_charge"].ToString().Trim() != "")
                                {
                                    poste_charge = Convert.ToInt32(table2.Rows[0]["fam_poste_charge"]);
                                }
                                else
                                {
                                    MessageBox.Show("Probleme sur cet article pas de poste de charge défini pour cette famille id= " + row.Cells["art_famille"].Text);
                                    return;
                                }
                                int aRDPNum = -1;
                                try
                                {
                                    // A null, empty or non-numeric num_ardp throws here and is
                                    // turned into -1.
                                    aRDPNum = Convert.ToInt32(row.Cells["num_ardp"].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    aRDPNum = -1;
                                }
                                // The default sale stock is used unless multi-stock is on. Then
                                // the first true flag, checked in the order depot, liv, livmont,
                                // selects stock 200, 300 or 400. With none of them set, the
                                // default stays.
                                int stockId = Class_params.stock_vente_id;
                                if (Class_params._multi_stock_vente)
                                {
                                    if (Convert.ToBoolean(row.Cells["depot"].Value))
                                    {
                                        stockId = 200;
                                    }
                                    else if (Convert.ToBoolean(row.Cells["liv"].Value))
                                    {
                                        stockId = 300;
                                    }
                                    else if (Convert.ToBoolean(row.Cells["livmont"].Value))
                                    {
                                        stockId = 400;
                                    }
                                }
                                decimal mt = 0M;
                                // The account number is also looked up as a family to get its
                                // charge post. Only a post in the range 45500000 to 45599999 gives
                                // mt the VAT amount. For example, 37.04 × 0.20 = 7.408 gives 7.41.
                                // Any other post leaves mt at 0, and mtTva stays 0 in every case.
                                int poste_charge_compte = Convert.ToInt32(Class_params.TableFamille(this._compte_soc).Rows[0]["fam_poste_charge"]);
                                if ((poste_charge_compte >= 45500000) && (poste_charge_compte < 45600000))
                                {
                                    mt = Math.Round(puht * taux_tva, 2, MidpointRounding.AwayFromZero);
                                }
                                // A blank ref_id becomes 0. The row index is passed as the line
                                // position, together with the classbd3 connection.
                                Class_ligne_vente item = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), (row.Cells["ref_id"].Text.Trim().Length == 0) ? 0 : Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), this._compte_soc, Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["art_pruht"].Value), puht, mt, Convert.ToInt32(row.Cells["tva_id"].Value), mtTva, poste_charge, aRDPNum, stockId, row.Index, classbd3, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                lignes.Add(item);
                            }
                        }
                        int errId = 0;
                        long ticket_num = 0L;
                        int reportMajFiche = 1;
                        // The static stock id is set to the default sale stock before the sale is
                        // created.
                        ClassVente.stockVenteId = Class_params.stock_vente_id;
                        // The sale is created with facturer false and no payments. The later today
                        // argument is read before the call, so it carries the DateTime.Now taken
                        // above. The grid is reset only when CreerVente returns true. On false the
                        // rows stay on screen.
                        if (ClassVente.CreerVente(true, Class_user._id, this.caisse, this.sous_caisse, out today, this.bl_modif, this.num_cli, cli_nom, 0, today, facturer, 0M, this.pompe, this.pompiste, reportMajFiche, lignes, reglements, cheques, strArray2, this._devis_id, sm, menu, this.divers, this._compte_soc, total_ttc, 0M, rem, remarque, this.cli_fidele, 0, this._kdo_id, vt, 0, 0, ticket_melverio, "", fid, lotName, out int _, out errId, out ticket_num, ref indexRetour, registres, null))
                        {
                            this.Reset_grille();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("traitement annulé");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad total or missing lookup rows, is only logged under
                // the company name and code 603; the screen stays as it is.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        /// <summary>
        /// Records the sale as a delivery note instead of an invoice. It confirms first, then calls
        /// Valider_transaction with false.
        /// </summary>
        private void EnregistrerBL()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer cette vente en BL plutot que de la facturer", "CONFIRMATION BL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Valider_transaction(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        /// <summary>
        /// Validates the sale as invoiced, calling Valider_transaction with true after a Yes. This
        /// handler has no try/catch of its own.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Êtes vous sur(e) de vouloir valider cette vente ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Valider_transaction(true);
            }
        }

        /// <summary>
        /// Sets focus by tab key: the grid for "vente", the seller combo for "cli" and the validate
        /// button for "valid". Init_reglts runs every time "reglt" is entered. Any other key does
        /// nothing.
        /// </summary>
        private void UltraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            try
            {
                if ((this.ultraTabControl1.SelectedTab.Key == "vente"))
                {
                    this.ActiveControl = this.vente_ultraGrid;
                }
                else if ((this.ultraTabControl1.SelectedTab.Key == "cli"))
                {
                    this.ActiveControl = this.vendeur_comboBox1;
                }
                else if ((this.ultraTabControl1.SelectedTab.Key == "reglt"))
                {
                    this.Init_reglts();
                }
                else if ((this.ultraTabControl1.SelectedTab.Key == "valid"))
                {
                    this.valid_transaction_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        /// <summary>
        /// Only a close started by the user is cancelled and passed to Fermer. Other close reasons
        /// go through normally.
        /// </summary>
        private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason == CloseReason.UserClosing))
            {
                e.Cancel = true;
                this.Fermer();
            }
        }

        private void Form_vente_vetement_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// When the form becomes visible, an empty grid is rebuilt with Reset_grille so an entry
        /// row exists. option_credit is placed at the form's Top and aligned to its right edge.
        /// </summary>
        private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    if (this.vente_ultraGrid.Visible)
                    {
                        if (this.vente_ultraGrid.Rows.Count == 0)
                        {
                            this.Reset_grille();
                        }
                        this.option_credit.Top = this.Top;
                        this.option_credit.Left = this.Width - this.option_credit.Width;
                    }
                    // Focus and edit mode go back to the grid only while the "vente" tab is
                    // selected or active.
                    if ((this.ultraTabControl1.Tabs["vente"].Selected || this.ultraTabControl1.Tabs["vente"].Active))
                    {
                        this.ActiveControl = this.vente_ultraGrid;
                        this.vente_ultraGrid.Focus();
                        this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        /// <summary>
        /// Escape on a grid with at most one row and no article closes the form. Otherwise it
        /// clears the entry row.
        /// </summary>
        private void Form_vente_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape))
            {
                if (((this.vente_ultraGrid.Rows.Count <= 1) && ((this.vente_ultraGrid.Rows[0].Cells["art_id"].Value == null) || (this.vente_ultraGrid.Rows[0].Cells["art_id"].Value == DBNull.Value))))
                {
                    e.SuppressKeyPress = true;
                    this.Fermer();
                }
                else
                {
                    object activeCell = this.vente_ultraGrid.ActiveCell;
                    // Clearing needs _niveau_echap to be greater than or equal to the user's
                    // level, an active cell, and the active row being the last row. Other rows are
                    // never cleared by Escape.
                    if ((Class_params._niveau_echap >= Class_user._niveau) && (( activeCell != null) && (this.vente_ultraGrid.ActiveRow.Index == (this.vente_ultraGrid.Rows.Count - 1))))
                    {
                        // Every entry field of the row is set to DBNull, and the cursor then
                        // returns to its "ligne" cell.
                        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Taille"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Remise"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["imput"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = DBNull.Value;
                        this.vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                    }
                }
            }
            else if ((e.KeyCode == Keys.F2))
            {
                // F2 opens the cash movement menu only for users with the movement right.
                if (Convert.ToBoolean(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"]))
                {
                    (this.mvt_toolStripDropDownButton1).DropDown.Show();
                }
            }
            else if (((e.KeyCode == Keys.F1) && Class_params.piece_detachee))
            {
                // F1 searches spare parts only when piece_detachee is enabled.
                this.Chercher_piece_datachee();
            }
            else if ((e.KeyCode != Keys.F4) && (e.KeyCode != Keys.F3))
            {
                // Ctrl+D and Ctrl+R need their user right, except when the company type is
                // "meuble", which allows them without it.
                if (((e.KeyCode == Keys.D) && e.Control) && (Convert.ToBoolean(Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"]) || (Class_societe._type_societe == "meuble")))
                {
                    this.Vdevis();
                }
                else if (((e.KeyCode == Keys.R) && e.Control) && ((Class_societe._type_societe == "meuble") || Convert.ToBoolean(Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])))
                {
                    this.Remise_globale();
                }
                else if ((e.KeyCode == Keys.F9))
                {
                    // F9 opens the totaliser as an owned form, shown only if it was not disposed
                    // during construction.
                    Form_totalisateur t = new Form_totalisateur(Class_user._id, this.caisse, this.sous_caisse);
                    if (!(t.IsDisposed))
                    {
                        this.AddOwnedForm(t);
                        t.Show();
                    }
                }
                else if (((e.KeyCode == Keys.F8) && !e.Control))
                {
                    // F8 without Ctrl opens the cash count form in the same way.
                    Form_billetage_2 form_billetage = new Form_billetage_2(Class_user._id, this.caisse, this.sous_caisse, "", "");
                    if (!(form_billetage.IsDisposed))
                    {
                        this.AddOwnedForm(form_billetage);
                        form_billetage.Show();
                    }
                }
                else if ((e.KeyCode == Keys.F12))
                {
                    // F12 opens an independent Form_vente under the same MDI parent, not owned by
                    // this form.
                    Form_vente f = new Form_vente(this.caisse, this.sous_caisse, "");
                    if (!(f.IsDisposed))
                    {
                        f.MdiParent = this.MdiParent;
                        f.Show();
                        f.Activate();
                    }
                }
                else if ((e.KeyCode == Keys.End))
                {
                    // End suppresses the key before showing the blacklist.
                    e.SuppressKeyPress = true;
                    this.Affiche_liste_noire();
                }
            }
        }

        /// <summary>
        /// On activation, if the last row's "ligne" cell is active, the cursor moves to its
        /// "Référence" cell. If no cell is active, it goes to the last "ligne" cell. Any other
        /// active cell is left as it is.
        /// </summary>
        private void Form_vente_Activated(object sender, EventArgs e)
        {
            try
            {
                if ((this.vente_ultraGrid.Rows.Count > 0))
                {
                    this.vente_ultraGrid.Focus();
                    if (this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].IsActiveCell)
                    {
                        this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                    }
                    else
                    {
                        object activeCell = this.vente_ultraGrid.ActiveCell;
                        if (activeCell == null)
                        {
                            this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        private void Boncommande_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.listeBonCommande();
        }

        private void UltraTabControl1_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a Montant cell opens the discount for that line.
        /// </summary>
        private void vente_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                if ((e.Cell.Column.Key == "Montant"))
                {
                    this.Remise_ligne(e.Cell);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        private void Compte_soc_toolStripButton1_Click_1(object sender, EventArgs e)
        {
            this.CompteSociete();
        }

        /// <summary>
        /// Double-clicking one of the six delivery-mode headers applies that mode to every row
        /// after a Yes. All six flags are cleared first, so only the clicked mode stays true. The
        /// empty entry row is included.
        /// </summary>
        private void Vente_ultraGrid_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {
            try
            {
                if ((((((e.Header.Column.Key == "depot") || (e.Header.Column.Key == "liv")) || (e.Header.Column.Key == "BraleZo.Magasin")) || (e.Header.Column.Key == "livmont")) || (e.Header.Column.Key == "livmag")) || (e.Header.Column.Key == "livD"))
                {
                    DialogResult result = MessageBox.Show("Sélectionner mode de livraison : " + e.Header.Column.Key + " pour toutes les lignes ? ", "CONFIRMATION", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        foreach (UltraGridRow row in this.vente_ultraGrid.Rows)
                        {
                            row.Cells["depot"].Value = false;
                            row.Cells["liv"].Value = false;
                            row.Cells["BraleZo.Magasin"].Value = false;
                            row.Cells["livmont"].Value = false;
                            row.Cells["livmag"].Value = false;
                            row.Cells["livD"].Value = false;
                            row.Cells[e.Header.Column.Key].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
            }
        }

        /// <summary>
        /// The BL button goes through the same confirmation as EnregistrerBL.
        /// </summary>
        private void Bl_button1_Click(object sender, EventArgs e)
        {
            this.EnregistrerBL();
        }

        /// <summary>
        /// This button and Compte_soc_toolStripButton1 both call CompteSociete.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.CompteSociete();
        }

        /// <summary>
        /// Releases the designer component container only when called with disposing true, then
        /// lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
