/*
 * Lets the cashier choose how a sale is paid, turning the amounts typed in the "Montant réglé"
 * column into Reglement entries in tab_regl and the change due in a_rendre, compared against the
 * public amount due a_regler. Load calls Raz, which resets the result fields, reloads the payment
 * modes into the grid and gives the first twelve rows F1–F12 shortcuts. Envoyer_mode is the one
 * validation path; Enter, double-click, function keys, touch clicks and the tag timer all reach
 * it, and it ends the dialog by setting DialogResult. The company-account, loyalty, discount,
 * gift-cheque, station-card and cash-device flows update shared fields and a_regler first. The
 * loyalty flow also rewrites rows of the caller's sale grid, which is passed by ref, and keeps the
 * original values so a second Tab can restore them.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;



using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Norme.FONCTIONS;
using BraleZo.GestionCommerciale.clients.fideles;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using BraleZo.Norme;
using BraleZo.GestionCommerciale.cheques_cadeau;
using BraleZo.RecupErreur;
using BraleZo.Variables;

using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.Cashlogy.Forms;



using WindowsFormsApplicationWebServiceJson;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.caisse.menu;
using BraleZo.GestionCommerciale.clients.carte_station;
using static BraleZo.Norme.FONCTIONS.ClassFonctions;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

using BraleZo.Utilisateur;
using System.Collections.Generic;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_mode_reglement : Form
    {
        /// <summary>
        /// Set by every constructor. When true the control box is hidden and the ticket and note
        /// toolbar buttons are shown, so the dialog can only be ended through the keys and buttons
        /// that set DialogResult.
        /// </summary>
        private bool selection;
        /// <summary>
        /// Amount due. Envoyer_mode compares the typed total against it. Client_fidele and Remise
        /// lower it for loyalty prices and discounts, and the loyalty undo raises it back; the
        /// label is refreshed by hand after each change.
        /// </summary>
        public decimal a_regler;
        /// <summary>
        /// Change due, computed as total typed minus a_regler. For example 20 cash plus 30 cheque
        /// on 42.30 gives 50 − 42.30 = 7.70. The cash-device path takes it from
        /// ClassCashDro.TotalOut instead.
        /// </summary>
        public decimal a_rendre;
        /// <summary>
        /// Output flags read after the dialog closes. _tiket is set by Ctrl, the ticket button or a
        /// successful tag reply; _note_de_prix by Shift, E or its button; _facture by F or the
        /// checked "Facturer ?" box. Raz clears all three.
        /// </summary>
        public bool _tiket;
        public bool _note_de_prix;
        public bool _facture;
        /// <summary>
        /// Charge post of the chosen company account, copied from cpt_soc._poste_charge; 0 means no
        /// company account was chosen.
        /// </summary>
        public int _compte_soc;
        /// <summary>
        /// Loyalty client number from grille_fid. While it is above 0, the next Client_fidele call
        /// undoes the loyalty pricing instead of asking for a client.
        /// </summary>
        public int _client_fidele;
        /// <summary>
        /// Points the client had when chosen; _pts_cli_fidel_retires below adds up the points spent
        /// on a gift and on discounts during this dialog.
        /// </summary>
        public int _pts_cli_fidel_depart;
        public int _pts_cli_fidel_retires;
        /// <summary>
        /// Set once a loyalty gift is confirmed. It blocks Escape and the loyalty undo, and is
        /// cleared by Raz or when the gift's menu choice is cancelled in Traiter_menu.
        /// </summary>
        private bool bloq;
        /// <summary>
        /// Running point balance shown in the loyalty label; gifts and discounts subtract from it.
        /// </summary>
        private int _pts;
        /// <summary>
        /// Sum of the point discounts granted by Remise. The undo in Client_fidele adds it back to
        /// a_regler together with _remise_prix_fidel.
        /// </summary>
        public decimal _remise_fidele;
        /// <summary>
        /// Caller's sale grid from the constructor. The loyalty code writes gift and card articles
        /// into its ActiveRow, appends rows with AddNew and rewrites Montant on discounted rows.
        /// </summary>
        private UltraGrid _grid;
        /// <summary>
        /// Grid passed to Form_recap_tva when F12 is pressed and fewer than twelve payment modes
        /// exist.
        /// </summary>
        public UltraGrid grille_vente;
        /// <summary>
        /// Customer passed in by the caller; when above 0, Rappel_fidel does not offer the loyalty
        /// prompt.
        /// </summary>
        private int _cli;
        /// <summary>
        /// Set only by the third constructor. Together with FormParamsDivers.regcli_virement it
        /// makes Raz add the synthetic transfer mode 1000.
        /// </summary>
        private bool _virement;
        /// <summary>
        /// Total value of the station cards accepted in this dialog; each card Demander_code_carte
        /// accepts adds its value, and a refused overpayment takes it back off.
        /// </summary>
        public decimal _carte_station_valeur;
        /// <summary>
        /// Shown as "MT2 = …" whenever the form becomes visible with a value above 0.
        /// </summary>
        public decimal _mt2;
        /// <summary>
        /// Passed straight to FormCheckSatusAnnuleFinish on the cash-device path.
        /// </summary>
        public bool forcerexactCasDro;

        /// <summary>
        /// Id of the gift cheque picked from Form_liste_cheques_cadeau; 0 means none. Before each
        /// OK, Envoyer_mode refuses to close when tab_regl holds an entry of the gift-cheque mode
        /// while this is still 0 or less, and a second cheque in the same sale is refused.
        /// </summary>
        public int _kdo_id;
        /// <summary>
        /// Article id of the loyalty gift offer; reset to 0 when its menu choice is cancelled,
        /// which also leaves the points undeducted.
        /// </summary>
        public int idKdoFidele;
        /// <summary>
        /// Bank post from Choix_banque. For the transfer row 1000 it is stored as the Reglement
        /// mode instead of the row's mr_id.
        /// </summary>
        public int poste;

        /// <summary>
        /// Text read from OK.txt when the tag workflow succeeds.
        /// </summary>
        public string _ticket_tagtam = "";
        public List<BraleZo.Norme.Class_cheq_encaiss> tab_cheq_info = new List<BraleZo.Norme.Class_cheq_encaiss>();
        /// <summary>
        /// Main result list. Envoyer_mode clears it before rebuilding it from the grid on the
        /// normal path, numbering entries in grid order.
        /// </summary>
        public List<BraleZo.Norme.Reglement> tab_regl = new List<BraleZo.Norme.Reglement>();
        /// <summary>
        /// Filled only by Regle_esp with a single mode-1 entry and cleared by Raz.
        /// </summary>
        public List<BraleZo.Norme.Reglement> tab_reglo = new List<BraleZo.Norme.Reglement>();

        public string _cli_fidel_nom = "";
        /// <summary>
        /// Starts from the global touch setting; the second constructor overrides it with its own
        /// argument.
        /// </summary>
        private bool _tactile = Class_params._tactile;
        /// <summary>
        /// Waiting window shown during a tag request. Raz subscribes to its VisibleChanged so a
        /// cancel by the user writes the cancel file.
        /// </summary>
        private BraleZo.GestionCommerciale.caisse.ventes.Form_attente_tag attag = new BraleZo.GestionCommerciale.caisse.ventes.Form_attente_tag();

        /// <summary>
        /// Loyalty client dialog, created once per form and reused by every Client_fidele call, so
        /// its last values stay until it is shown again.
        /// </summary>
        private Form_fiche_client_fidele grille_fid = new Form_fiche_client_fidele(true, false,false);
        /// <summary>
        /// Company account dialog reused by Compte_soc; its _poste_charge becomes _compte_soc.
        /// </summary>
        private BraleZo.GestionCommerciale.caisse.Form_grille_compte_societe cpt_soc = new BraleZo.GestionCommerciale.caisse.Form_grille_compte_societe(false);

        /// <summary>
        /// Card codes accepted so far, joined with ";". Demander_code_carte searches it to refuse a
        /// card passed twice.
        /// </summary>
        public string _carte_station_code = "";

        /// <summary>
        /// Remark built as "&lt;mode label&gt; &lt;cheque id&gt; : &lt;client&gt; &lt;date&gt;"
        /// when a gift cheque is chosen.
        /// </summary>
        public string _remarque_kdo = "";

        public string banque = "";
        private string nom_cli_fid = "";
        /// <summary>
        /// Collects every non-digit key typed in the grid. When it equals "KDO" as the gift-cheque
        /// mode is validated, "KDO" is put in front of the amount so the cheque list searches by
        /// text. For example typing K, D, O then 12 turns the cell into "KDO12".
        /// </summary>
        private string mot_kdo = "";

        /// <summary>
        /// Point balance handed to FormPointsPourcRemise; it is decreased by the points spent
        /// there.
        /// </summary>
        private int _pts_remise;
        /// <summary>
        /// Total of the loyalty price reductions applied to sale-grid rows; the undo adds it back
        /// to a_regler.
        /// </summary>
        private decimal _remise_prix_fidel;
        /// <summary>
        /// Original [Montant, divers] of each sale row changed by loyalty pricing. The ContainsKey
        /// checks keep the first saved values, so a row changed by both pricing loops is restored
        /// to its value from before either.
        /// </summary>
        private Dictionary<UltraGridRow, object[]> _valeurs_avant_fidel = new Dictionary<UltraGridRow, object[]>();

        /// <summary>
        /// Selection-mode constructor. The ticket button appears when a ticket serial port or a
        /// non-blank USB ticket name is configured, and touch mode positions the form by hand and
        /// shows the cancel button.
        /// </summary>
        public Form_grille_mode_reglement(bool selection, int cli, ref UltraGrid grid)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.selection = selection;
            if (selection)
            {
                this.ControlBox = false;

            }
            // Either the instance flag or the global setting turns on touch mode; Activated later
            // moves the form to 0,0 in that mode.
            if (_tactile||Class_params._tactile)
            {
                StartPosition = FormStartPosition.Manual;
                annul_ultraButton1.Visible = true;
            }

            _cli = cli;
            if (selection)
            {
                int niveau = Class_user._niveau;
                if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                {
                    this.tiket_toolStripLabel1.Visible = true;
                }
                this.shift_toolStripLabel2.Visible = true;
            }
            _grid = grid;
        }
        /// <summary>
        /// Same setup as the first constructor, except that the touch flag comes from the caller
        /// and the ticket button depends only on the ticket serial port.
        /// </summary>
        public Form_grille_mode_reglement(bool selection, bool tactile, int cli, ref UltraGrid grid)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.selection = selection;
            _tactile = tactile;

            _cli = cli;
            _grid = grid;
           if (_tactile)
            {
                this.StartPosition = FormStartPosition.Manual;
                annul_ultraButton1.Visible = true;
            }

            if (selection)
            {
                this.ControlBox = false;
            }
            if (selection)
            {
                int niveau = Class_user._niveau;
                if (Class_params.port_tik != null)
                {
                    this.tiket_toolStripLabel1.Visible = true;
                }
                this.shift_toolStripLabel2.Visible = true;
            }
        }
        /// <summary>
        /// Same as the first constructor plus the transfer flag; here the ticket button depends
        /// only on the ticket serial port.
        /// </summary>
        public Form_grille_mode_reglement(bool selection, int cli, ref UltraGrid grid, bool virement)
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);

            this.selection = selection;
            if (selection)
            {
                this.ControlBox = false;
            }
            if (_tactile||Class_params._tactile)
            {
                StartPosition = FormStartPosition.Manual;
                annul_ultraButton1.Visible = true;
            }

            _cli = cli;
            if (selection)
            {
                int niveau = Class_user._niveau;
                if (Class_params.port_tik != null)
                {
                    this.tiket_toolStripLabel1.Visible = true;
                }
                this.shift_toolStripLabel2.Visible = true;
            }

            _virement = virement;
            _grid = grid;
        }
        /// <summary>
        /// Resets the dialog for a new payment: loads the modes, clears every result field, offers
        /// the loyalty prompt, shows the optional TPE button and assigns F-key shortcuts before
        /// sizing the form. Errors are logged through ClassErreur and the form stays open with
        /// whatever was loaded.
        /// </summary>
        private void Raz()
        {
            try
            {
                attag.VisibleChanged += Attag_VisibleChanged;

                _ticket_tagtam = "";
                // Transfer mode loads the modes with a UNION that appends a row 1000 "VIREMENT"
                // with mr_ordre 1000, so the binding source's sort on mr_ordre puts it last among
                // the usual modes. The other branch calls FillByActifNiveau with the user's level.
                if (_virement&&FormParamsDivers.regcli_virement)
                {
                    BD.ClassBD bd=new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText= "SELECT mr_id,  mr_libelle,  mr_poste,mr_code_tpe,mr_inactif,mr_ordre FROM mode_reglement  UNION SELECT 1000 AS mr_id, 'VIREMENT' AS mr_libelle, 0 AS mr_poste, '' AS mr_code_tpe, NULL AS mr_inactif,1000 as mr_ordre";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(gestion_commercialeDataSet1.mode_reglement);
                }
                else
                {
                    mode_reglementTableAdapter.FillByActifNiveau(gestion_commercialeDataSet1.mode_reglement, (byte)Class_user._niveau);
                }
                this.fac_checkBox1.Checked = false;
                // The invoice checkbox is offered only in touch mode when a client divers is
                // configured; Select_mode and Envoyer_mode copy its state into _facture.
                if (_tactile && Class_params._client_divers > 0)
                {
                    this.fac_checkBox1.Visible = true;
                }
                else
                {
                    this.fac_checkBox1.Visible = false;
                }


                // Clears the gift-cheque, station-card, bank, company-account and loyalty state,
                // so a reopened dialog does not carry values from a previous sale.
                mot_kdo = "";
                _carte_station_code = "";
                _carte_station_valeur = 0;
                poste = 0;
                
                banque = "";
                _compte_soc = 0;
                _kdo_id = 0;
                _remarque_kdo = "";
                idKdoFidele = 0;

                cli_fidel_ultraLabel1.Text = "";
                _client_fidele = 0;
                _remise_fidele = 0;
                _remise_prix_fidel = 0;
                _valeurs_avant_fidel.Clear();
                nom_cli_fid = "";
                _cli_fidel_nom = "";
                this.remise_toolStripButton1.Visible = false;
                _pts = 0;
                _pts_cli_fidel_depart = 0;
                _pts_cli_fidel_retires = 0;
                bloq = false;

                a_rendre = 0;
                _tiket = false;
                _note_de_prix = false;
                _facture = false;
                tab_regl.Clear();
                tab_reglo.Clear();
                a_rendre_ultraLabel.Visible = false;
                deja_regl_ultraLabel1.Text = "";
                // The change label is sent to the back again because Rendre stretches it over the
                // whole form.
                a_rendre_ultraLabel.SendToBack();

                regl_ultraLabel1.Text = "";
                regl_ultraLabel1.Visible = false;
                regl_ultraLabel1.SendToBack();
                // May open the loyalty client flow right away, before the rows get their shortcuts
                // below.
                Rappel_fidel();
                if (Class_params.port_TPE != null)
                {
                    tpe_ultraButton1.Visible = true;
                }
                if (Class_params.points_clients_fideles <= 0)
                {
                    this.fidel_toolStripButton1.Visible = false;
                }
                // With an empty table two modes are seeded and saved. AddNew raises
                // AfterRowInsert, which sets mr_id to index + 1, so ESPECES becomes 1 and CHEQUE
                // becomes 2.
                if (gestion_commercialeDataSet1.mode_reglement.Rows.Count == 0)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    this.ultraGrid1.Rows[0].Cells["mr_libelle"].Value = "ESPECES";
                    this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    this.ultraGrid1.Rows[1].Cells["mr_libelle"].Value = "CHEQUE";
                    this.ultraGrid1.UpdateData();
                    mode_reglementTableAdapter.Update(gestion_commercialeDataSet1.mode_reglement);
                }
                // The first twelve rows in display order, sorted by mr_ordre then mr_id, are
                // labelled F1 to F12, matching the row index used by the function keys in the
                // form's KeyDown; a thirteenth row gets no shortcut.
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Index < 12)
                    {
                        row.Cells["Raccourci"].Value = "F" + (row.Index + 1).ToString();
                    }
                    // The station-card mode has its amount cleared and locked because Envoyer_mode
                    // fills it from the cards read by Demander_code_carte.
                    if (Class_params._carte_station_mode_regl > 0 && Convert.ToInt32(row.Cells["mr_id"].Value) == Class_params._carte_station_mode_regl)
                    {
                        row.Cells["Montant réglé"].Value = DBNull.Value;
                        row.Cells["Montant réglé"].Activation = Activation.Disabled;
                    }
                }

                Agrandir_form();
                StartPosition = FormStartPosition.CenterScreen;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// Asks for a loyalty card only when loyalty points are enabled, no customer was passed in
        /// and _demande_fidele is on; the question defaults to No.
        /// </summary>
        private void Rappel_fidel()
        {
            try
            {
                if (Class_params.points_clients_fideles > 0 && _cli <= 0 && Class_params._demande_fidele && MessageBox.Show("PASSAGE OU CREATION CARTE DE FIDELITE ?", "CLIENT FIDELE", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Client_fidele();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// Activating the row raises AfterRowActivate, which selects it and moves the active cell
        /// to the amount, and then the normal validation runs for that row. The callers check the
        /// row count before passing the index.
        /// </summary>
        private void Select_mode(int ligne)
        {
            try
            {
                if (this.fac_checkBox1.Checked)
                {
                    _facture = true;
                }

                this.ultraGrid1.Rows[ligne].Activate();
                Envoyer_mode();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }

        }

        /// <summary>
        /// Height grows with the mode count: 300 plus (RowSpacingBefore + 40) per row. With the
        /// designer's spacing of 10 and five modes that gives 300 + 5 × 50 = 550.
        /// </summary>
        private void Agrandir_form()
        {
            try
            {
                this.Height = 300 + ultraGrid1.Rows.Count * (ultraGrid1.DisplayLayout.Override.RowSpacingBefore + 40);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// Validates the active mode and the typed amounts, builds tab_regl, and either shows the
        /// change screen or closes with OK. The cash-device, station-card, transfer, gift-cheque
        /// and deposit modes get special handling before the totals, and any refusal returns early
        /// with the dialog still open.
        /// </summary>
        private void Envoyer_mode()
        {
            if (this.fac_checkBox1.Checked)
            {
                _facture = true;
            }

             
            // The change label is visible only after Rendre. A second validation then just
            // confirms, after the gift-cheque guard, without recomputing the totals.
            if (a_rendre_ultraLabel.Visible)
            {
                if (Class_params._cheq_kdo_reglement > 0)
                {
                    foreach (Norme.Reglement reg in tab_regl)
                    {
                        if (reg.mode == Class_params._cheq_kdo_reglement && _kdo_id <= 0)
                        {

                            MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                            return;

                        }
                    }

                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            try
            {
                // For mode 1, when the Class_params.cashDro setting is on and an IP is set, the
                // cash-device dialog takes a_regler. When fc7.ok is 1 the whole a_regler is
                // recorded and the change comes from ClassCashDro.TotalOut; any other value writes
                // fc7.totin into the amount cell, locks it and moves to the next row so another
                // mode can cover the rest.
                if (Class_params.cashDro && Class_params.cashDroIp.Trim().Length > 0 && Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == 1)

                {
                    Class_params.SetParamCashDro();

                    using (FormCheckSatusAnnuleFinish fc7 = new FormCheckSatusAnnuleFinish(true, a_regler, Class_params.num_poste.ToString(), Class_vente.sousCaisseLib, forcerexactCasDro))
                    {

                        if (fc7.ShowDialog() == DialogResult.OK)
                        {
                            if (fc7.ok == 1)
                            {

                                tab_regl.Add(new Reglement(Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value), a_regler, this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Value.ToString(), false, 0, 0));
                                a_rendre = ClassCashDro.TotalOut;
                                if (Class_params._cheq_kdo_reglement > 0)
                                {
                                    foreach (Norme.Reglement reg in tab_regl)
                                    {
                                        if (reg.mode == Class_params._cheq_kdo_reglement && _kdo_id <= 0)
                                        {

                                            MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                                            return;

                                        }
                                    }

                                }
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                            {
                                this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Value = fc7.totin;
                                this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Activation = Activation.Disabled;
                                this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index + 1];
                            }
                        }
                    }
                    // Returns whatever the device dialog gave; the typed-amount totals below never
                    // run for this mode.
                    return;
                }

                // Second cash-device path. ValiderVenteCashlogy returns the amount sent to the
                // device, which is the typed amount when one exists. Only an amount equal to
                // a_regler records one entry and closes; otherwise the row is locked and the next
                // row becomes active.
                if (Class_params.cashlogy_dossier.Trim().Length > 0 && Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == 1)
                {
                    decimal mt = a_regler;
                    if (ValiderVenteCashlogy(out mt))
                    {
                        if (mt == a_regler)
                        {
                            tab_regl.Add(new Reglement(Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value), mt, this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Value.ToString(), false, 0, 0));
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;

                        }
                        else
                        {
                            this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Activation = Activation.Disabled;
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index + 1];
                        }
                    }


                    return;
                }


                // Cash needs a typed amount, so change can be computed, when _force_montant is
                // below the user's level. For example a setting of 2 and user level 3 forces it.
                if (Class_params._force_montant<Class_user._niveau && Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value)==1 && this.ultraGrid1.ActiveRow.Cells["Montant Réglé"].Text.Trim().Length==0)
                {
                    MessageBox.Show("Vous devez absolument entrer le montant espèces pour le rendu monnaie !");
                    this.ultraGrid1.ActiveRow.Cells["Montant Réglé"].Activate();
                    return;
                }
                // The cash drawer opens for mode 1, or for every sale when _ouvre_tiroir_tte_vente
                // is set; this happens before the totals are checked below.
                if (Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == 1 ||  Class_params._ouvre_tiroir_tte_vente)
                {
                    BraleZo.GestionCommerciale.caisse.ventes.Form_tiroir_caisse.Ouvrir();
                }
                // The transfer row asks for a bank first; its post then replaces mr_id in the
                // entries built below.
                if (Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == 1000)
                {
                    Choix_banque();
                }

                // Station-card mode is refused in degraded mode, with wording that depends on the
                // company type. Otherwise the accumulated card value from Demander_code_carte
                // becomes the row amount.
                if (Class_params._carte_station_mode_regl > 0 && Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == Class_params._carte_station_mode_regl)
                {
                    if (Class_params._degrade)
                    {
                        if ("station" == Class_societe._type_societe)
                        {
                            MessageBox.Show("Vous ne pouvez enregistrer de règlement avec la carte station en mode dégradé ! Veuillez vous mettre en multipose !");
                        }
                        else
                        {
                            MessageBox.Show("Vous ne pouvez enregistrer de règlement avec la carte cadeau en mode dégradé ! Veuillez vous mettre en multipose !");
                        }
                        return;
                    }
                    if (!Demander_code_carte())
                    {
                        return;
                    }
                    else
                    {
                        this.ultraGrid1.ActiveRow.Cells["Montant Réglé"].Value = _carte_station_valeur;
                    }
                }
                // Gift-cheque mode needs a typed amount and allows one cheque per sale. A "KDO"
                // prefix makes the list search by text and replaces the cell with the chosen
                // cheque's amount; a plain number searches by amount and keeps the typed value.
                // Cancelling the list clears the cheque and stops.
                if (Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == Class_params._cheq_kdo_reglement)
                {

                    string reglib = this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text.Trim();
                    if (this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Vous devez entrer le montant du chèque cadeau !");
                        return;
                    }
                    if (_kdo_id > 0)
                    {
                        MessageBox.Show("Un seul chèque cadeau possible par vente pour le moment!");
                        return;
                    }

                    if (mot_kdo == "KDO" && !this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.ToUpper().StartsWith("KDO"))
                    {

                        this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Value = "KDO" + this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text;
                        mot_kdo = "";

                    }

                    if (this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.ToUpper().StartsWith("KDO"))
                    {
                        using (BraleZo.GestionCommerciale.cheques_cadeau.Form_liste_cheques_cadeau f_liste = new Form_liste_cheques_cadeau(this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text))
                        {
                            if (f_liste.ShowDialog() == DialogResult.OK)
                            {
                                DateTime dt = f_liste._date;
                                _remarque_kdo = reglib + " " + f_liste._kdo_id + " : " + f_liste._client + " " + dt.ToShortDateString();
                                _kdo_id = f_liste._kdo_id;
                                this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Value = f_liste._kdo_montant.ToString();
                            }
                            else
                            {
                                _kdo_id = 0;
                                _remarque_kdo = "";
                                MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                                return;

                            }
                        }
                    }
                    else
                    {
                        using (BraleZo.GestionCommerciale.cheques_cadeau.Form_liste_cheques_cadeau f_liste = new Form_liste_cheques_cadeau(Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text)))
                        {
                            if (f_liste.ShowDialog() == DialogResult.OK)
                            {
                                DateTime dt = f_liste._date;
                                _remarque_kdo = reglib + " " + f_liste._kdo_id + " : " + f_liste._client + " " + dt.ToShortDateString();
                                _kdo_id = f_liste._kdo_id;
                            }
                            else
                            {
                                _kdo_id = 0;
                                _remarque_kdo = "";
                                MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                                return;

                            }
                        }

                    }
                }
                // The deposit mode cannot be used from this dialog.
                if (Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == Class_params._accompte_reglement)
                {
                    MessageBox.Show("Vous ne pouvez pas sélectionner ce mode de règlement !");
                    return;
                }

                // First pass over the grid. Each typed amount has "." replaced by "," before
                // Convert.ToDecimal reads it, and text that is not a number raises
                // FormatException, caught below with a message. With no amount typed anywhere the
                // total is taken as a_regler, so the change is 0.
                bool existe = false;
                decimal total_regle = 0;
                tab_regl.Clear();
                int n = 0;
                bool espece = false;
               
                bool montant_saisi = false;
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["Montant Réglé"].Text.Trim() != "")
                    {
                      
                        montant_saisi = true;
                        row.Cells["Montant Réglé"].Value = row.Cells["Montant Réglé"].Text.Replace(".", ",");
                        total_regle = total_regle + Convert.ToDecimal(row.Cells["Montant Réglé"].Value);

                    }
                }
                if (!montant_saisi)
                {
                    total_regle = a_regler;
                }
                // Example: a_regler 42.30 with 20 on cash and 30 on cheque gives a total of 50 and
                // a_rendre of 7.70.
                a_rendre = total_regle - a_regler;
                // Second pass builds tab_regl in grid order with n = 1, 2, …; only the mode-1
                // entry carries a_rendre in its last argument, the others carry 0.
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["Montant Réglé"].Text.Trim() != "")
                    {
                        n++;
                        existe = true;
                        row.Cells["Montant Réglé"].Value = row.Cells["Montant Réglé"].Text.Replace(".", ",");
                        // The transfer row is recorded under the bank post and the transfer
                        // label.
                        if (Convert.ToInt16(row.Cells["mr_id"].Value) == 1000 && poste > 0)
                        {
                            tab_regl.Add(new Reglement(poste, Convert.ToDecimal(row.Cells["Montant Réglé"].Value), row.Cells["mr_libelle"].Value.ToString(), false, n, 0));
                        }
                        else
                        {
                            if (Convert.ToInt16(row.Cells["mr_id"].Value) == 1)
                            {
                                espece = true;
                                tab_regl.Add(new Reglement(Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant Réglé"].Value), row.Cells["mr_libelle"].Value.ToString(), false, n, a_rendre));
                            }
                            else
                            {
                                tab_regl.Add(new Reglement(Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant Réglé"].Value), row.Cells["mr_libelle"].Value.ToString(), false, n,0));
                            }
                        }

                    }
                }
                // When change is due but no mode-1 amount was typed, a negative ESPECES entry is
                // added so the entries still sum to a_regler. For example a cheque of 50 on 42.30
                // gives [cheque 50, ESPECES −7.70].
                if (a_rendre > 0 && !espece)
                {
                    n++;

                    tab_regl.Add(new Reglement(1, -a_rendre, "ESPECES", false, n, 0));
                }
                // Typed amounts exist: the label shows paid and remaining, and an underpayment is
                // refused with the entries left in tab_regl.
                if (existe)
                {

                    this.deja_regl_ultraLabel1.Text = "Déjà réglé : " + total_regle.ToString() + " Reste : " + (a_regler - total_regle).ToString();
                    if (total_regle < a_regler)
                    {
                        MessageBox.Show("Le montant réglé ne peut être inférieur au montant de la vente !");
                        return;
                    }
                    a_rendre = total_regle - a_regler;
                    // With change due the dialog stays open on the change screen; pressing
                    // validation again or clicking that label gives OK.
                    if (a_rendre > 0)
                    {
                        Rendre();
                    }
                    else
                    {
                        if (Class_params._cheq_kdo_reglement > 0)
                        {
                            foreach (Norme.Reglement reg in tab_regl)
                            {
                                if (reg.mode == Class_params._cheq_kdo_reglement && _kdo_id <= 0)
                                {

                                    MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                                    return;

                                }
                            }

                        }
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    // Nothing typed: the active row alone pays the full a_regler, under the bank
                    // post when it is the transfer row.
                    if (Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value) == 1000 && poste > 0)
                    {
                        tab_regl.Add(new Reglement(poste, a_regler, this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Value.ToString(), false, 0, 0));
                    }
                    else
                    {
                        tab_regl.Add(new Reglement(Convert.ToInt16(this.ultraGrid1.ActiveRow.Cells["mr_id"].Value), a_regler, this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Value.ToString(), false, 0, 0));
                    }

                    if (Class_params._cheq_kdo_reglement > 0)
                    {
                        foreach (Norme.Reglement reg in tab_regl)
                        {
                            if (reg.mode == Class_params._cheq_kdo_reglement && _kdo_id <= 0)
                            {

                                MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                                return;

                            }
                        }

                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Le montant rentré ne correspond pas à un nombre !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }


        }

        /// <summary>
        /// Bank picker used for the transfer row. OK stores the bank name and its post for
        /// Envoyer_mode; cancelling disposes this form.
        /// </summary>
        private void Choix_banque()
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_grille_banque f = new BraleZo.ComptaPaye.COMPTA.Form_grille_banque(true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    banque = f.nom_banque;
                    poste = f.poste;

                }
                else
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Stretches the change label over the whole form and brings it to the front, shows the
        /// amount paid as a_regler + a_rendre, and writes the change to the customer display.
        /// </summary>
        private void Rendre()
        {
            try
            {

                a_rendre_ultraLabel.Top = 0;
                a_rendre_ultraLabel.Left = 0;
                a_rendre_ultraLabel.Size = this.Size;
                a_rendre_ultraLabel.Visible = true;
                a_rendre_ultraLabel.BringToFront();
                a_rendre_ultraLabel.Text = "Rendre : " + a_rendre.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                regl_ultraLabel1.Visible = true;
                regl_ultraLabel1.Text = "A payer : " + a_regler.ToString("0.00") + "    réglé : " + (a_regler + this.a_rendre).ToString("0.00");
                regl_ultraLabel1.BringToFront();
                Afficher("RENDU MONNAIE : " + a_rendre.ToString());

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// Writes to the customer display port, opening it when needed and padding the text with
        /// spaces to 40 characters; longer text is sent unchanged. After an IOException the shared
        /// port is set to null, so later calls here skip the display.
        /// </summary>
        private void Afficher(string mess)
        {
            if (Class_params.port_affich != null)
            {
                try
                {
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }
                    string mes = mess;
                    while (mes.Length < 40)
                    {
                        mes = mes + " ";
                    }
                    Class_params.port_affich.Write(mes);
                }
                catch (System.IO.IOException ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
                    Class_params.port_affich = null;

                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
                }
            }
        }

        /// <summary>
        /// Users without the ua_caisse_jour_saisie_vente_cpt_societe right must pass
        /// Form_code_compte_soc first. Choosing an account stores its charge post and closes the
        /// dialog with OK; cancelling returns focus to the grid.
        /// </summary>
        private void Compte_soc()
        {
            try
            {
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_cpt_societe"])
                {
                    Form_code_compte_soc f_code = new Form_code_compte_soc();
                    if (f_code.ShowDialog() == DialogResult.OK)
                    {
                        if (cpt_soc.ShowDialog() == DialogResult.OK)
                        {
                            _compte_soc = cpt_soc._poste_charge;
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            this.ultraGrid1.Focus();
                        }
                    }
                }
                else
                {
                    if (cpt_soc.ShowDialog() == DialogResult.OK)
                    {
                        _compte_soc = cpt_soc._poste_charge;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        this.ultraGrid1.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Opens the VAT recap for the sale grid as a non-modal window, so this dialog stays
        /// usable.
        /// </summary>
        private void Affiche_recaptva()
        {
            try
            {
                BraleZo.GestionCommerciale.caisse.ventes.Form_recap_tva f = new BraleZo.GestionCommerciale.caisse.ventes.Form_recap_tva(grille_vente);
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Toggles the loyalty client. With a client set and no gift confirmed it undoes
        /// everything, otherwise it picks a client and applies card creation, gift and pricing.
        /// Example of the undo: a_regler 100, 8 of price reductions and 5 of point discount leave
        /// 87, and the undo brings it back to 100. While bloq is set the call does nothing.
        /// </summary>
        private void Client_fidele()
        {
            grille_fid.cacherListe = true;
            if (_client_fidele > 0)
            {
                if (!bloq)
                {
                    cli_fidel_ultraLabel1.Text = "";
                    _client_fidele = 0;
                    _pts_cli_fidel_retires = 0;
                    _pts_cli_fidel_depart = 0;
                    _cli_fidel_nom = "";
                    foreach (KeyValuePair<UltraGridRow, object[]> kv in _valeurs_avant_fidel)
                    {
                        kv.Key.Cells["Montant"].Value = kv.Value[0];
                        kv.Key.Cells["divers"].Value = kv.Value[1];
                    }
                    _valeurs_avant_fidel.Clear();
                    a_regler = a_regler + _remise_prix_fidel + _remise_fidele;
                    _remise_prix_fidel = 0;
                    _remise_fidele = 0;
                    _pts = 0;
                    this.remise_toolStripButton1.Visible = false;
                    a_regler_ultraLabel.Text = "A régler : " + a_regler.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            else
            {
                if (grille_fid.ShowDialog() == DialogResult.OK)
                {
                    // A new card adds the card-creation article once: if no sale row already holds
                    // it, the article goes into the sale grid's active row, a blank row is
                    // appended and a_regler rises by its price.
                    if (grille_fid.creation && Class_params._art_id_creation_fiche_fidele > 0)
                    {
                        if (_grid != null)
                        {
                            bool trouve = false;
                            foreach (UltraGridRow row in _grid.Rows)
                            {
                                if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["art_id"].Value) == Class_params._art_id_creation_fiche_fidele)
                                {
                                    trouve = true;
                                }
                            }
                            if (!trouve)
                            {
                                MessageBox.Show("Ajout de la carte de fidélité dans les ventes.");
                                ClassArticle art = new ClassArticle(Class_params._art_id_creation_fiche_fidele, false);
                                
                                
                               
                                this._grid.ActiveRow.Tag = "offre";
                                this._grid.ActiveRow.Cells["art_id"].Value = art.art_id;
                                this._grid.ActiveRow.Cells["Référence"].Value = art.ref0;
                                this._grid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                                this._grid.ActiveRow.Cells["ref_id"].Value = 0;
                                this._grid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                                this._grid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                                this._grid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                                this._grid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                                this._grid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                                this._grid.ActiveRow.Cells["type"].Value = art.art_type;
                                this._grid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                                this._grid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                                this._grid.ActiveRow.Cells["Qté"].Value = 1;
                                this._grid.ActiveRow.Cells["Montant"].Value = art.art_puvttc;
                                this._grid.DisplayLayout.Bands[0].AddNew();
                                a_regler = a_regler + art.art_puvttc;
                                a_regler_ultraLabel.Text = "A régler : " + a_regler.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                              
                            }

                        }
                        else
                        {
                            MessageBox.Show("Pas de grille de vente détectée, ajout de la carte de fidélité dans les ventes impossible");
                        }
                    }
                    _pts_cli_fidel_depart = grille_fid._points;
                    _pts = grille_fid._points;
                    _cli_fidel_nom = grille_fid.nom_cli;
                    _client_fidele = grille_fid.num_cli;
                    nom_cli_fid = grille_fid.nom_cli;
                    cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts.ToString() + " pts";
                    // The discount button appears once points reach _seuil_remise and _un_pt_euro
                    // is positive. Without a percentage table the label also shows the euro value,
                    // for example 250 pts × 0.02 = 5.00 €.
                    if (Class_params._seuil_remise > 0 && _pts >= Class_params._seuil_remise && Class_params._un_pt_euro > 0)
                    {

                        if (Class_params._dt_points_pourc_remise.Rows.Count == 0)
                        {
                            this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts.ToString() + " pts => Remise possible : " + (_pts * Class_params._un_pt_euro).ToString() + " €";
                        }
                        this.remise_toolStripButton1.Visible = true;
                    }

                    // Offers a gift when points reach points_min_cadeau. bloq is set before
                    // OffreCadeauFidel so the choice cannot be undone; if Traiter_menu cancels,
                    // idKdoFidele is back to 0 here and no points are deducted.
                    if (Class_params.points_min_cadeau > 0 && _pts >= Class_params.points_min_cadeau)
                    {

                        if (MessageBox.Show("Le client peut bénéficier d'un cadeau !\nAccéder à la liste des cadeaux possibles ?", "CADEAU FIDELITE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            using (BraleZo.GestionCommerciale.clients.fideles.Form_Article_cadeau_fidele f_kdo = new Form_Article_cadeau_fidele(true, _pts))
                            {
                                if (f_kdo.ShowDialog() == DialogResult.OK)
                                {
                                    bloq = true;
                                    int offre_id = f_kdo.res_id;
                                    string lib = f_kdo.res_lib;

                                    idKdoFidele = offre_id;
                                    OffreCadeauFidel(idKdoFidele);
                                    if (idKdoFidele > 0)
                                    {
                                        _pts_cli_fidel_retires = f_kdo.res_pts;
                                        _pts = _pts - f_kdo.res_pts;
                                        cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts.ToString() + " pts";
                                    }
                                }
                            }
                        }

                    }
                    // Loyalty prices from prix_article_fidele: each sale row whose art_id matches
                    // paf_art and whose Montant exceeds paf_puvttc is cut to that price and marked
                    // CLIENT FIDELE. The row's Montant is compared directly with paf_puvttc; for
                    // example 12.00 against 9.50 gives a reduction of 2.50.
                    if (_grid != null)
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        DataTable dt_offre_exc = new DataTable();
                        bd.Cmd.CommandText = "select * from prix_article_fidele";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_offre_exc);
                        decimal remisefidel;
                        remisefidel = 0;

                        foreach (DataRow dr_offre in dt_offre_exc.Rows)
                        {

                            foreach (UltraGridRow row in this._grid.Rows)
                            {
                                if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["art_id"].Value) == Convert.ToInt32(dr_offre["paf_art"]))
                                {
                                    row.Cells["Montant"].Value = row.Cells["Montant"].Text.Replace(".", ",");
                                    if (Convert.ToDecimal(row.Cells["Montant"].Value) > Convert.ToDecimal(dr_offre["paf_puvttc"]))
                                    {

                                        if (!_valeurs_avant_fidel.ContainsKey(row))
                                        {
                                            _valeurs_avant_fidel[row] = new object[] { row.Cells["Montant"].Value, row.Cells["divers"].Value };
                                        }
                                        remisefidel += Convert.ToDecimal(row.Cells["Montant"].Value) - Convert.ToDecimal(dr_offre["paf_puvttc"]);
                                        row.Cells["Montant"].Value = Convert.ToDecimal(dr_offre["paf_puvttc"]);
                                        row.Cells["divers"].Value = "CLIENT FIDELE";
                                    }
                                }
                            }
                        }
                        // Rows whose divers cell has the tag "SOLDES" get a further
                        // _fidel_remise_sup_solde percent off, rounded to cents away from zero.
                        // For example 19.99 at 15 % gives 85 × 19.99 / 100 = 16.9915, so 16.99.
                        foreach (UltraGridRow row in this._grid.Rows)
                        {
                            if (row.Cells["divers"].Tag != null && row.Cells["divers"].Tag.ToString() == "SOLDES")
                            {
                                row.Cells["Montant"].Value = row.Cells["Montant"].Text.Replace(".", ",");
                                if (!_valeurs_avant_fidel.ContainsKey(row))
                                {
                                    _valeurs_avant_fidel[row] = new object[] { row.Cells["Montant"].Value, row.Cells["divers"].Value };
                                }
                                decimal mt2 = Math.Round((100 - Class_params._fidel_remise_sup_solde) * Convert.ToDecimal(row.Cells["Montant"].Value) / 100, 2, MidpointRounding.AwayFromZero);
                                remisefidel += Convert.ToDecimal(row.Cells["Montant"].Value) - mt2;
                                row.Cells["Montant"].Value = mt2;

                            }
                        }

                        // The total reduction is taken off a_regler and kept in _remise_prix_fidel
                        // so the undo can add it back.
                        a_regler = a_regler - remisefidel;
                        _remise_prix_fidel += remisefidel;
                        this.a_regler_ultraLabel.Text = "A régler : " + a_regler.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    }
                    else
                    {

                        MessageBox.Show("grid=null");
                    }

                }
            }
        }
       

        /// <summary>
        /// Writes the gift article into the sale grid's active row with price and amount 0, marks
        /// it CADEAU FIDELITE and locks the row, then appends a blank row. Type "m" also goes
        /// through Traiter_menu, whose rows come before that blank row.
        /// </summary>
        private void OffreCadeauFidel(int offre_id)
        {
            try
            {
                ClassArticle art = new ClassArticle(offre_id, false);

                if (art.art_type == "m")
                {
                    this._grid.ActiveRow.Tag = "offre";
                    this._grid.ActiveRow.Cells["art_id"].Value = offre_id;
                    this._grid.ActiveRow.Cells["Référence"].Value = art.ref0;
                    this._grid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                    this._grid.ActiveRow.Cells["ref_id"].Value = 0;
                    this._grid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                    this._grid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                    this._grid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                    this._grid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                    this._grid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                    this._grid.ActiveRow.Cells["type"].Value = art.art_type;
                    this._grid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                    this._grid.ActiveRow.Cells["PU"].Value = 0;
                    this._grid.ActiveRow.Cells["Qté"].Value = 1;
                    this._grid.ActiveRow.Cells["divers"].Value = "CADEAU FIDELITE";
                    this._grid.ActiveRow.Cells["Montant"].Value = 0;
                    this._grid.ActiveRow.Activation = Activation.Disabled;
                    Traiter_menu(offre_id);

                }
                else
                {
                    this._grid.ActiveRow.Tag = "offre";
                    this._grid.ActiveRow.Cells["art_id"].Value = offre_id;
                    this._grid.ActiveRow.Cells["Référence"].Value = art.ref0;
                    this._grid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                    this._grid.ActiveRow.Cells["ref_id"].Value = 0;
                    this._grid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                    this._grid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                    this._grid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                    this._grid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                    this._grid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                    this._grid.ActiveRow.Cells["type"].Value = art.art_type;
                    this._grid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                    this._grid.ActiveRow.Cells["PU"].Value = 0;
                    this._grid.ActiveRow.Cells["Qté"].Value = 1;
                    this._grid.ActiveRow.Cells["divers"].Value = "CADEAU FIDELITE";
                    this._grid.ActiveRow.Cells["Montant"].Value = 0;
                    this._grid.ActiveRow.Activation = Activation.Disabled;
                }
                this._grid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// For an article that has specific menu rubrics, lets the user choose the menu items and
        /// adds each one as a locked row tagged "menu", priced at its surcharge, with num_ardp
        /// pointing to the gift row's index. Items with a comment get an extra row tagged "comm".
        /// Cancelling deletes the gift row and clears idKdoFidele and bloq.
        /// </summary>
        private void Traiter_menu(int art_id)
        {
            try
            {



                BraleZo.BD.ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                DataTable dt_rub = new DataTable();
                bd.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel where rms_menu=" + art_id.ToString();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_rub);

                if (dt_rub.Select("rms_menu=" + art_id).Length > 0)
                {

                    int ligne = _grid.ActiveRow.Index;

                    Form_choix_menu f_menu = new Form_choix_menu(art_id, 0);
                    if (f_menu.ShowDialog() == DialogResult.OK)
                    {
                        f_menu._menu_class._ligne = ligne;
                        foreach (Class_menu_art menu_art in f_menu._menu_class._elem_menu)
                        {

                            UltraGridRow currentrow = this._grid.DisplayLayout.Bands[0].AddNew();
                            currentrow.Tag="menu";
                            currentrow.Cells["Référence"].Value = menu_art._rub_lib;
                            currentrow.Cells["ref_id"].Value = 0;
                            currentrow.Cells["art_id"].Value = menu_art._art_id;
                            ClassArticle art1 = new ClassArticle(menu_art._art_id, false,bd);

                            currentrow.Cells["Libelle"].Value = menu_art._art_lib;
                            currentrow.Cells["PU"].Value = menu_art._surcout;
                            currentrow.Cells["art_puvttc"].Value = art1.art_puvttc;
                            currentrow.Cells["art_coeff_port"].Value = art1.art_coeff_port;
                            currentrow.Cells["art_code_gestion"].Value = art1.art_code_gestion;
                            currentrow.Cells["art_famille"].Value = art1.art_famille;
                            currentrow.Cells["art_pruht"].Value = art1.art_pruht;
                            currentrow.Cells["tva_id"].Value = art1.art_tva;
                            currentrow.Cells["type"].Value = art1.art_type;
                            currentrow.Cells["Qté"].Value = 1;
                            currentrow.Cells["Montant"].Value = menu_art._surcout;
                            currentrow.Cells["num_ardp"].Value = ligne;
                            currentrow.Cells["divers"].Value = "CADEAU FIDELITE";                        
                            currentrow.Activation = Activation.Disabled;

                            if (menu_art._comm.Trim() != "")
                            {
                                UltraGridRow commentrow = this._grid.DisplayLayout.Bands[0].AddNew();
                                commentrow.Tag = "comm";
                                commentrow.Cells["ref_id"].Value = 0;
                                commentrow.Cells["Référence"].Value = "commentaire";
                                commentrow.Cells["Libelle"].Value = menu_art._comm.Trim();
                                commentrow.Cells["divers"].Value = "CADEAU FIDELITE";
                                commentrow.Activation = Activation.Disabled;
                            }

                        }
                    }
                    else
                    {
                        this._grid.Rows[this._grid.ActiveRow.Index].Delete(false);
                        idKdoFidele = 0;
                        bloq = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// Point discount, run only when the discount button is Visible or Enabled. A percentage
        /// table leads to the percentage dialog and returns whether or not it is confirmed;
        /// otherwise the euro dialog is used.
        /// </summary>
        private void Remise()
        {
            try
            {
                if(remise_toolStripButton1.Visible || remise_toolStripButton1.Enabled)
                {
                if (Class_params._dt_points_pourc_remise.Rows.Count > 0)
                {
                    decimal remise = a_regler;
                    _pts_remise = _pts;
                    using (BraleZo.GestionCommerciale.societe_parametres.fidelite.FormPointsPourcRemise form_remise=new societe_parametres.fidelite.FormPointsPourcRemise(_pts_remise))
                    {
                        if (form_remise.ShowDialog()==DialogResult.OK)
                        {
                            // With a family table, the base is the sum of Montant over sale rows
                            // whose article family is listed instead of the whole a_regler. For
                            // example a base of 80 at 10 % gives 8.00, rounded to cents away from
                            // zero.
                            if (Class_params._dt_familles_remise_fidel.Rows.Count>0)
                            {
                                remise=0;
                                foreach (UltraGridRow row in _grid.Rows)
                                {
                                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value )
                                    {
                                        ClassArticle art=new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value),false);
                                        if (Class_params._dt_familles_remise_fidel.Select("fr_famille="+art.art_famille).Length>0)
                                        {
                                            remise += Convert.ToDecimal(row.Cells["Montant"].Value);
                                        }
                                    }
                                }
                            }
                            remise = Math.Round(remise * form_remise.pourcRemise / 100, 2, MidpointRounding.AwayFromZero);
                            _remise_fidele += remise;
                            a_regler -= remise;
                            a_regler_ultraLabel.Text = "A régler : " + a_regler.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            _pts_cli_fidel_retires += form_remise.pointsDepenses;
                            _pts -= form_remise.pointsDepenses;
                            _pts_remise -= form_remise.pointsDepenses;
                            cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts.ToString() + " pts";
                        }
                        return;

                    }
                }
                // Euro discount capped at _pts × _un_pt_euro. Points spent are the discount
                // divided by _un_pt_euro, rounded with decimal Math.Round's default half-to-even,
                // so 5.00 / 0.02 = 250 points.
                using (BraleZo.GestionCommerciale.clients.fideles.Form_remise_fidele form_remise = new Form_remise_fidele(_cli_fidel_nom, a_regler, _pts * Class_params._un_pt_euro))
                {
                    if (form_remise.ShowDialog() == DialogResult.OK)
                    {
                        _remise_fidele += form_remise._remise_faite;
                        a_regler = a_regler - form_remise._remise_faite;
                        a_regler_ultraLabel.Text = "A régler : " + a_regler.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        _pts_cli_fidel_retires += (int)Math.Round(form_remise._remise_faite / Class_params._un_pt_euro);
                        _pts = _pts - (int)Math.Round(form_remise._remise_faite / Class_params._un_pt_euro);
                        cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts.ToString() + " pts";
                        // When enough points remain, the label shows the new possible discount and
                        // the button stays available for another discount.
                        if (Class_params._seuil_remise > 0 && _pts >= Class_params._seuil_remise &&Class_params._un_pt_euro>0)
                        {
                            cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts.ToString() + " pts => Remise possible : " + (_pts * Class_params._un_pt_euro).ToString() + " €";
                            remise_toolStripButton1.Visible = true;
                        }
                    }
                }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + BraleZo.Utilisateur.Version.No);
            }
        }
        /// <summary>
        /// Sends the amount in cents to the TPE when a TPE port exists and the active row has a
        /// non-blank mr_code_tpe. The typed amount wins over a_regler; for example 42.30 is sent as
        /// "4230". Code "T" only shows a message.
        /// </summary>
        private void Envoyer_vers_tpe()
        {
            try
            {
                if (Class_params.port_TPE != null)
                {
                    if (this.ultraGrid1.ActiveRow.Cells["mr_code_tpe"].Value != null && this.ultraGrid1.ActiveRow.Cells["mr_code_tpe"].Value != DBNull.Value && this.ultraGrid1.ActiveRow.Cells["mr_code_tpe"].Value.ToString().Trim() != "")
                    {
                        if (this.ultraGrid1.ActiveRow.Cells["mr_code_tpe"].Value.ToString().Trim() != "T")
                        {
                            string mt_total = (a_regler * 100).ToString("0");
                            if (this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.Trim() != "")
                            {
                                mt_total = (Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.Replace(".", ",")) * 100).ToString("0");
                            }
                            BraleZo.GestionCommerciale.caisse.outils.Form_tpe _form_tpe = new BraleZo.GestionCommerciale.caisse.outils.Form_tpe(mt_total, this.ultraGrid1.ActiveRow.Cells["mr_code_tpe"].Value.ToString().Trim());
                            _form_tpe.Connexion();
                        }
                        else
                        {
                            MessageBox.Show("Envoi tag melverio");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Prints a cheque for the whole a_regler, dated now, with the company name and _bdis, when
        /// a cheque printer port is configured.
        /// </summary>
        private void Imprimer_cheque()
        {
            try
            {
                if (Class_params.port_cheq != null)
                {
                    Class_params.Imprim_cheque(Class_societe._raison_sociale, a_regler, DateTime.Now, Class_societe._bdis);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }

        }
        /// <summary>
        /// Public helper that replaces tab_reglo with a single mode-1 "Espèces" entry for mt.
        /// </summary>
        public void Regle_esp(decimal mt)
        {
            try
            {
                this.tab_reglo.Clear();
                this.tab_reglo.Add(new Reglement(1, mt, "Espèces", false, 0,0));
             
              

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }

        }


        /// <summary>
        /// Marks the note button orange as the only sign that the flag is on.
        /// </summary>
        private void Note_de_prix()
        {
            try
            {
                this.shift_toolStripLabel2.BackColor = Color.Orange;
                _note_de_prix = true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        private void Facturer()
        {
            _facture = true;


        }
        private void Ticket()
        {
            try
            {
                this.tiket_toolStripLabel1.BackColor = Color.Orange;
                _tiket = true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

       

        /// <summary>
        /// Reads a station card and returns true when it may be used. Empty codes return false; a
        /// code already found in the joined list by string Contains is refused as a repeat. Values
        /// accumulate: a card worth exactly a_regler passes; a larger one passes only when the user
        /// confirms, otherwise it is rolled back; a smaller one passes with a message. For example
        /// 20 on 30 puts 20 in the row, and Envoyer_mode then refuses the underpayment unless
        /// another amount is typed.
        /// </summary>
        private bool Demander_code_carte()
        {
            bool ok = false;
            try
            {
                BraleZo.GestionCommerciale.clients.carte_station.Form_demande_code_carte f = new Form_demande_code_carte();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f._code != "")
                    {

                        
                        string code_avant = _carte_station_code;
                        if (_carte_station_code.Trim() == "")
                        {
                            _carte_station_code = f._code;
                        }
                        else
                        {
                            if(_carte_station_code.Contains(f._code))
                            {
                                 Form_message fme = new Form_message("TENTATIVE DE FRAUDE", "Vous ne pouvez pas passer 2 fois la même carte ! C'est de la triche !!!!",Color.Red);
                                fme.ShowDialog();
                                return false;
                            }
                            _carte_station_code = _carte_station_code + ";" + f._code;
                        }

                        _carte_station_valeur = _carte_station_valeur + f._valeur;
                        if (a_regler != _carte_station_valeur)
                        {
                            if (a_regler < _carte_station_valeur)
                            {
                                if (MessageBox.Show("Le montant réglé est supérieur à la valeur de l'achat , aucune monnaie ne sera rendue !\nÊtes vous sûr(e) de vouloir valider quand même ?", "MONTANT REGLEMENT SUPERIEUR A L'ACHAT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    ok = true;
                                    return ok;
                                }
                                else
                                {
                                    _carte_station_valeur = _carte_station_valeur - f._valeur;
                                    _carte_station_code = code_avant;
                                    ok = false;
                                    return ok;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Le montants des achats est supérieur à la valeur de la carte ! Il faut completer avec un autre mode de règlement !");
                                ok = true;
                                return ok;
                            }
                        }
                        else
                        {
                            ok = true;

                        }
                    }
                }
                return ok;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
                return false;
            }

        }




       

      
        /// <summary>
        /// File handshake with the tag reader: an existing lectag.con together with lectag.txt is
        /// removed first, then lectag.txt gets "ttc=&lt;cents&gt;" and one
        /// "&lt;category&gt;=&lt;cents&gt;" line per category. Copying it to lectag.con signals it
        /// is complete. For example a_regler 42.30 writes "ttc=4230". The 200 ms timer and the
        /// waiting window then wait for the reply.
        /// </summary>
        private void Envoie_infos_tag()
        {
            System.IO.StreamWriter sw = null;
            try
            {

                string fichier_pos = Class_vente._rep_tag_melverio + "lectag.txt";
                string fichier_valid = Class_vente._rep_tag_melverio + "lectag.con";
                if (File.Exists(fichier_valid))
                {
                    File.Delete(fichier_pos); File.Delete(fichier_valid);
                }
                sw = File.AppendText(fichier_pos);

                string ligne = "ttc=" + (100 * a_regler).ToString("0");
                sw.WriteLine(ligne);
                foreach (string cat in Class_vente._tab_prod_melverio.Keys)
                {
                    ligne = cat.Trim() + "=" + (((Cat_melverio)Class_vente._tab_prod_melverio[cat])._mt_ttc * 100).ToString("0");
                    sw.WriteLine(ligne);
                }
                sw.Flush();
                sw.Close();
                File.Copy(fichier_pos, fichier_valid);

                scan_timer.Enabled = true;
                attag.Show();
                attag.BringToFront();
              

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
            finally { if (sw != null) sw.Close(); }

        }
        /// <summary>
        /// Polled by the timer, it handles the first reply found among KO, OK and modif, in that
        /// order, stopping the timer and hiding the waiting window. KO shows the message and keeps
        /// the dialog open; OK stores the ticket text, sets _tiket and validates the active row;
        /// modif stores the new balance and allowed products and cancels the dialog.
        /// </summary>
        private void Scrute_rep_tagtam()
        {
            try
            {

                if (File.Exists(Class_vente._rep_tag_melverio + "KO.con")
                    || File.Exists(Class_vente._rep_tag_melverio + "OK.con")
                    || File.Exists(Class_vente._rep_tag_melverio + "modif.con"))
                {

                    attag.Hide();
                    scan_timer.Enabled = false;
                    if (File.Exists(Class_vente._rep_tag_melverio + "KO.con"))
                    {

                        string mes = File.ReadAllText(Class_vente._rep_tag_melverio + "KO.txt");
                        File.Delete(Class_vente._rep_tag_melverio + "KO.con");
                        File.Delete(Class_vente._rep_tag_melverio + "KO.txt");
                        BraleZo.GestionCommerciale.clients.carte_station.Form_message f = new Form_message("OPERATION ANNULEE! VOUS NE POUVEZ PAS VALIDER AVEC CE MODE DE REGLEMENT", mes,Color.Red);
                        f.ShowDialog();
                    }
                    else if (File.Exists(Class_vente._rep_tag_melverio + "OK.con"))
                    {
                        string mes = File.ReadAllText(Class_vente._rep_tag_melverio + "OK.txt");
                        File.Delete(Class_vente._rep_tag_melverio + "OK.con");
                        File.Delete(Class_vente._rep_tag_melverio + "OK.txt");
                        _ticket_tagtam = mes;
                        _tiket = true;
                        MessageBox.Show("Transaction Tag melverio OK");
                        Envoyer_mode();
                    }
                    else if (File.Exists(Class_vente._rep_tag_melverio + "modif.con"))
                    {
                        string mes = "";
                        foreach (string line in File.ReadAllLines(Class_vente._rep_tag_melverio + "modif.txt"))
                        {
                            if (line.Contains("solde_restant"))
                            {
                                // The balance is sent in cents: "solde_restant=1250" becomes
                                // 12.50.
                                Class_vente._tam_solde_rest = Convert.ToDecimal(line.Replace("solde_restant=", "")) / 100;
                            }
                            if (line.Contains("mess="))
                            {
                                mes = line.Replace("mess=", "");

                            }
                            if (line.Contains("prod="))
                            {
                                Class_vente._tam_cat_autorise = line.Replace("prod=", "");
                            }
                        }

                        File.Delete(Class_vente._rep_tag_melverio + "modif.con");
                        File.Delete(Class_vente._rep_tag_melverio + "modif.txt");

                        BraleZo.GestionCommerciale.clients.carte_station.Form_message f = new Form_message("MODIFICATIONS DES VENTES A FAIRE", mes,Color.DarkOrange);
                        f.ShowDialog();
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Runs whenever the waiting window is shown or hidden; only a cancel by the user (_annul)
        /// stops polling and creates an empty annul.con as the cancel signal for the reader.
        /// </summary>
        private void Attag_VisibleChanged(object sender, EventArgs e)
        {
            StreamWriter sw = null;
            try
            {
                if (attag._annul)
                {
                    attag._annul = false;
                    scan_timer.Enabled = false;
                    sw = File.AppendText(Class_vente._rep_tag_melverio + "annul.con");
                    sw.Flush();
                    sw.Close();
                    MessageBox.Show("Opération annulée par l'utilisateur.");

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + BraleZo.Utilisateur.Version.No);
            }

            finally { if (sw != null) sw.Close(); }
        }

        /// <summary>
        /// Asks NumeroTicket for the next sale number and, when above 0, starts the cash-device
        /// sale in cents, using the typed amount or a_regler. For example 42.30 becomes 4230
        /// through an int cast. montant returns the amount used. It returns true only when the
        /// device form ends with OK; a missing number, another result or an exception returns
        /// false.
        /// </summary>
        private bool ValiderVenteCashlogy(out decimal montant)
        {
            montant= a_regler;
            try
            {
                BD.ClassBD bd=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                bool encours = false;
                string msg = "";
                long num_vente = ClassFonctions.NumeroTicket(out encours, out msg, Class_params.num_poste, bd, Class_societe._nom_courant + " v." + BraleZo.Utilisateur.Version.No);
                if (num_vente > 0)
                {
                    int mt_e = (int)(a_regler * 100);
                    if (this.ultraGrid1.ActiveRow.Cells["Montant Réglé"].Text.Trim() != "")
                    {
                        montant = Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["Montant Réglé"].Text.Replace(".", ","));
                        mt_e = (int)(montant * 100);
                    }

                    string num_p = Class_params.num_poste.ToString();
                    string login = Class_user._login;
                    string dossier = Class_params.cashlogy_dossier;
                    using (BraleZo.Cashlogy.Forms.Form1 f1=new BraleZo.Cashlogy.Forms.Form1(true))
                    {
                        f1.LancerVente(num_vente, mt_e, num_p, login, dossier,false,5f);
                        if (f1.ShowDialog()==DialogResult.OK)
                        {
                            return true;
                        }
                        return false;
                    }
                        
               

                }
                return false;

            }   
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + BraleZo.Utilisateur.Version.No);
                return false;
            }
        }

        private void Form_grille_mode_reglement_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (selection)
            {
                var cr = e.CloseReason;
            }
        }

        /// <summary>
        /// Each load resets the dialog through Raz.
        /// </summary>
        private void Form_grille_mode_reglement_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid. Ctrl selects a ticket
        /// and Shift a note, each clearing the other; since this runs first, Ctrl+R also sets
        /// _tiket. Escape cancels unless a loyalty gift is confirmed, Tab toggles the loyalty
        /// client, and T, C and S start the TPE, cheque and company-account actions.
        /// </summary>
        private void Form_grille_mode_reglement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                _tiket = true;
                _note_de_prix = false;

            }
            if (e.Shift)
            {
                _note_de_prix = true;
                _tiket = false;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (!bloq)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas annuler le règlement alors que vous avez déjà validé un cadeau pour le client fidèle !");
                }

            }

            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Client_fidele();

            }
            if (e.KeyCode == Keys.T)
            {
                Envoyer_vers_tpe();
            }
            if (e.KeyCode == Keys.C)
            {
                Imprimer_cheque();
            }
            if (e.KeyCode == Keys.S)
            {
                Compte_soc();
            }
            // F only sets _facture here and stops; when the grid has focus its own KeyDown also
            // handles F and validates.
            if (e.KeyCode == Keys.F)
            {
                Facturer();
                return;
            }
            // Fn validates row n−1 when at least n rows exist, matching the Raccourci labels
            // written in Raz.
            if (e.KeyCode == Keys.F1)
            {
                if (ultraGrid1.Rows.Count >= 1)
                {
                    Select_mode(0);
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (ultraGrid1.Rows.Count >= 2)
                {
                    Select_mode(1);
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (ultraGrid1.Rows.Count >= 3)
                {
                    Select_mode(2);
                }

            }
            else if (e.KeyCode == Keys.F4)
            {
                if (ultraGrid1.Rows.Count >= 4)
                {
                    Select_mode(3);
                }

            }

            else if (e.KeyCode == Keys.F5)
            {
                if (ultraGrid1.Rows.Count >= 5)
                {
                    Select_mode(4);
                }

            }

            else if (e.KeyCode == Keys.F6)
            {
                if (ultraGrid1.Rows.Count >= 6)
                {
                    Select_mode(5);
                }

            }
            else if (e.KeyCode == Keys.F7)
            {
                if (ultraGrid1.Rows.Count >= 7)
                {
                    Select_mode(6);
                }

            }

            else if (e.KeyCode == Keys.F8)
            {
                if (ultraGrid1.Rows.Count >= 8)
                {
                    Select_mode(7);
                }

            }
            else if (e.KeyCode == Keys.F9)
            {
                if (ultraGrid1.Rows.Count >= 9)
                {
                    Select_mode(8);
                }

            }

            else if (e.KeyCode == Keys.F10)
            {
                if (ultraGrid1.Rows.Count >= 10)
                {
                    Select_mode(9);
                }

            }

            else if (e.KeyCode == Keys.F11)
            {
                if (ultraGrid1.Rows.Count >= 11)
                {
                    Select_mode(10);
                }

            }

            else if (e.KeyCode == Keys.F12)
            {
                if (ultraGrid1.Rows.Count >= 12)
                {
                    Select_mode(11);
                }
                else
                {
                    Affiche_recaptva();

                }
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                Remise();

            }

        }

        /// <summary>
        /// Each time the form is shown, the MT2 label and the amount due are refreshed from the
        /// fields, which may have changed since the last display, and the grid takes focus.
        /// </summary>
        private void Form_grille_mode_reglement_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                if (_mt2 > 0)
                {
                    mt2_ultraLabel1.Text = "MT2 = " + _mt2.ToString();
                    mt2_ultraLabel1.Visible = true;
                }
                else
                {
                    mt2_ultraLabel1.Text = "";
                    mt2_ultraLabel1.Visible = false;
                }
                a_regler_ultraLabel.Text = " A régler : " + a_regler.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                ultraGrid1.Focus();
            }
        }

        /// <summary>
        /// New mode rows are numbered by position: index 0 gets mr_id 1 and shortcut F1. The sent
        /// TAB leaves the id cell, and the form grows to fit the new row.
        /// </summary>
        private void UltraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                e.Row.Cells["mr_id"].Value = e.Row.Index + 1;
                e.Row.Cells["mr_id"].Activate();
                e.Row.Cells["Raccourci"].Value = "F" + Convert.ToInt16(e.Row.Cells["mr_id"].Value).ToString();
                System.Windows.Forms.SendKeys.Send("{TAB}");
                this.ultraGrid1.Focus();
                Agrandir_form();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Moving the active cell to the amount lets the next digits go straight into it.
        /// </summary>
        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {

            this.ultraGrid1.ActiveRow.Selected = true;
            this.ultraGrid1.ActiveCell = this.ultraGrid1.ActiveRow.Cells["Montant réglé"];

        }

        private void UltraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// The tag row, matched on its label in upper case, starts the tag handshake; any other row
        /// validates.
        /// </summary>
        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                e.Cell.Row.Activate();
                if (this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text.ToUpper() == "TAG MELVERIO")
                {
                    Envoie_infos_tag();

                }
                else
                {
                    Envoyer_mode();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Enter validates, or starts the tag handshake on the tag row, and suppresses the key so
        /// the grid does not act on it. E and F first set the note or invoice flag and then
        /// validate.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.ultraGrid1.ActiveRow != null)
                {
                    if (e.KeyCode == Keys.Enter && this.ultraGrid1.ActiveRow != null)
                    {
                        if (this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text.ToUpper() == "TAG MELVERIO")
                        {
                            Envoie_infos_tag();

                        }
                        else
                        {
                            e.SuppressKeyPress = true;
                            Envoyer_mode();
                        }

                    }
                    if (e.KeyCode == Keys.E)
                    {
                        e.Handled = true;
                        if (this.ultraGrid1.ActiveRow != null)
                        {
                            if (this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text.ToUpper() == "TAG MELVERIO")
                            {
                                Envoie_infos_tag();

                            }
                            else
                            {
                                _note_de_prix = true;
                                e.SuppressKeyPress = true;
                                Envoyer_mode();
                            }
                        }
                    }
                    if (e.KeyCode == Keys.F)
                    {
                        e.Handled = true;
                        if (this.ultraGrid1.ActiveRow != null)
                        {
                            if (this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text.ToUpper() == "TAG MELVERIO")
                            {
                                Envoie_infos_tag();

                            }
                            else
                            {
                                _facture = true;
                                e.SuppressKeyPress = true;
                                Envoyer_mode();
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        e.SuppressKeyPress = true;
                        if (this.ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                        {
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index + 1];

                        }
                        else
                        {
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        e.SuppressKeyPress = true;
                        if (this.ultraGrid1.ActiveRow.Index > 0)
                        {
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index - 1];
                        }
                        else
                        {
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[ultraGrid1.Rows.Count - 1];

                        }
                    }
                    else if (e.KeyCode == Keys.T)
                    {
                        if (this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text.ToUpper() == "TAG MELVERIO")
                        {
                            Envoie_infos_tag();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// A digit typed elsewhere in the row jumps into an editable amount cell. On an amount cell
        /// not yet in edit mode the first digit replaces the value, for example '7' gives 55 − 48 =
        /// 7, with the caret at the end. Every other character is appended to mot_kdo, which is
        /// emptied only by Raz and after the KDO prefix is used.
        /// </summary>
        private void UltraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsDigit(e.KeyChar))
                {
                    if (ultraGrid1.ActiveCell == null || ultraGrid1.ActiveCell.Column.Key != "Montant réglé")
                    {

                        if (this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Activation == Activation.AllowEdit)
                        {
                            ultraGrid1.ActiveCell = this.ultraGrid1.ActiveRow.Cells["Montant réglé"];
                            ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                        }
                    }
                    else
                    {
                        if (ultraGrid1.ActiveCell != null)
                        {
                            if (!ultraGrid1.ActiveCell.IsInEditMode && ultraGrid1.ActiveCell.Activation == Activation.AllowEdit)
                            {
                                this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Value = Convert.ToInt16(e.KeyChar) - 48;
                                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                                ultraGrid1.ActiveCell.SelStart = ultraGrid1.ActiveCell.Text.Length;
                            }
                        }
                    }
                }
                else
                {
                    mot_kdo = mot_kdo + e.KeyChar.ToString();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }

        }

        private void UltraGrid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        /// <summary>
        /// In touch mode the form is moved to the top-left corner and the on-screen keyboard hidden
        /// each time it is activated.
        /// </summary>
        private void Form_grille_mode_reglement_Activated(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.Focus();
                if (_tactile||Class_params._tactile)
                {
                    Top = 0;
                    Left = 0;
                    Class_constantes.hidekeyboard();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }

        }

        /// <summary>
        /// Appends a blank mode row, which AfterRowInsert then numbers.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

            this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
        }

      

        /// <summary>
        /// Loads the current user and then writes the grid's pending edits to mode_reglement
        /// through the table adapter.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.BD.ClassBD.ChargerUtilCour(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), BraleZo.Utilisateur.Class_user._id, Class_var.Get_instance());
                this.ultraGrid1.UpdateData();
                mode_reglementTableAdapter.Update(gestion_commercialeDataSet1.mode_reglement);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        private void Enr_toolStripButton_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On every cell activation the "Déjà réglé / Reste" label is recomputed from the typed
        /// amounts. For example 20 typed on 42.30 shows "Déjà réglé : 20 Reste : 22.30". Entries
        /// are also appended to tab_regl, which Envoyer_mode clears before its own rebuild.
        /// </summary>
        private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                decimal total_regle;
                total_regle = 0;
                bool existe = false;
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["Montant Réglé"].Text.Trim() != "")
                    {
                        existe = true;
                        row.Cells["Montant Réglé"].Value = row.Cells["Montant Réglé"].Text.Replace(".", ",");
                        total_regle = total_regle + Convert.ToDecimal(row.Cells["Montant Réglé"].Value);
                        tab_regl.Add(new Reglement(Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant Réglé"].Value), row.Cells["mr_libelle"].Value.ToString(), false, 0,0));
                    }
                }
                if (existe)
                {
                    this.deja_regl_ultraLabel1.Text = "Déjà réglé : " + total_regle.ToString() + " Reste : " + (a_regler - total_regle).ToString();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        private void Cpt_stat_toolStripButton1_Click(object sender, EventArgs e)
        {
            Compte_soc();
        }

        private void ToolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Fidel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Client_fidele();
        }

        private void Cli_fidel_ultraLabel1_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In touch mode, a tap on any cell but the amount validates that row, and a tap on the
        /// amount opens the on-screen keyboard unless tactile_sans_clavier is set.
        /// </summary>
        private void UltraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if (_tactile && e.Cell.Column.Key != "Montant réglé")
                {
                    e.Cell.Row.Activate();
                    Envoyer_mode();

                }
                if (_tactile && e.Cell.Column.Key == "Montant réglé" && !FormParamsDivers.tactile_sans_clavier)
                {
                    Class_constantes.lancer_thread_clavier(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        private void Annul_ultraButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Tpe_ultraButton1_Click(object sender, EventArgs e)
        {
            Envoyer_vers_tpe();
        }

        private void Remise_toolStripButton1_Click(object sender, EventArgs e)
        {
            Remise();
        }

        private void Shift_toolStripLabel2_Click(object sender, EventArgs e)
        {
            Note_de_prix();
        }

        private void Tiket_toolStripLabel1_Click(object sender, EventArgs e)
        {
            Ticket();
        }

        private void Scan_timer_Tick(object sender, EventArgs e)
        {
            Scrute_rep_tagtam();
        }

        /// <summary>
        /// After Rendre this label covers the whole form, so a tap anywhere confirms the payment.
        /// </summary>
        private void A_rendre_ultraLabel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void UltraGrid1_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            

        }

        /// <summary>
        /// Cells other than the amount get "." replaced by "," on leaving edit mode; the checks
        /// skip this when the form or grid is disposed or no cell is active.
        /// </summary>
        private void UltraGrid1_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (!this.IsDisposed && !ultraGrid1.IsDisposed && ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.Column.Key != "Montant réglé")
                {
                    ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }

        /// <summary>
        /// Leaving a row stores its amount with "," in place of ".", the form the totals code
        /// reads.
        /// </summary>
        private void UltraGrid1_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.Trim() != "")
                {
                    this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Value = this.ultraGrid1.ActiveRow.Cells["Montant réglé"].Text.Replace(".", ",");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Version.No);
            }
        }
    }
}
