/*
 * Offers the options for saving a credit sale and hands the choice back to the caller through
 * public fields and the dialog result. On Load, Raz clears the loyalty-client data, keeps any
 * order number given just before through SetNumBon, and shows or hides buttons according to
 * company settings and the user's level. Each button and its key (Enter, F2, F3, F4, Escape) leads
 * to Valider with a one-letter option, or to Annuler. Tab or the toolbar button toggles a loyalty
 * client picked in a separate grid. Because KeyPreview is set, the form's KeyDown sees keys before
 * the focused button does.
 */
using System;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_fac_credit : Form
    {
        /// <summary>
        /// Option code the caller reads after OK: empty for Enter, F for immediate invoicing, E for
        /// F3, W for F4. It is reset to empty when the F confirmation is refused.
        /// </summary>
        public string _option = "";
        /// <summary>
        /// Picker for loyalty clients, built once with the form and shown again on each
        /// Client_fidele call; its _points, _nom and _cli_id are read only after it returns OK.
        /// </summary>
        private BraleZo.GestionCommerciale.clients.fideles.Form_grille_clients_fideles grille_fid = new clients.fideles.Form_grille_clients_fideles(true);
        public string num_bon = "";
        /// <summary>
        /// Id of the chosen loyalty client, 0 when none; Client_fidele treats a value above 0 as
        /// the signal to clear instead of pick.
        /// </summary>
        public int _client_fidele = 0;
        public int _pts_fidel_depart = 0;
        public int _pts_fidel_retires = 0;
        public string _cli_fidel_nom = "";

        public Form_fac_credit()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Set by SetNumBon so the next Raz keeps the given order number instead of blanking it;
        /// Raz then clears the flag, so it holds for one reset only.
        /// </summary>
        bool setnum = false;
        /// <summary>
        /// Call before the form loads to prefill the customer order number. Example:
        /// SetNumBon("BC12") followed by Load leaves "BC12" in the box, whereas a Load without that
        /// call empties the box.
        /// </summary>
        public void SetNumBon(string refbon)
        {
            try
            {
                num_bon = refbon;
                bon_textBox1.Text = refbon;
                setnum = true;
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Raz()
        {
            try
            {
                if (setnum == false)
                {
                    num_bon = "";
                    bon_textBox1.Text = "";
                }
                setnum = false;

                _cli_fidel_nom = "";
                _client_fidele = 0;
                _pts_fidel_depart = 0;
                _pts_fidel_retires = 0;
                // The F4 button shows only when the tablet flag equals "OK" and the setting
                // allowing sales without signature is on; if either is missing, the button is
                // hidden.
                if (Class_params._usb_wacom == "OK")
                {
                    sANS_WACOM_ultraButton2.Visible = true;
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_wacom_sans_signature == false)
                    {
                        sANS_WACOM_ultraButton2.Visible = false;
                    }
                }
                else
                {
                    sANS_WACOM_ultraButton2.Visible = false;
                }
                 
                // The loyalty toolbar shows only when the points setting is above zero.
                if (Class_params.points_clients_fideles <= 0)
                {
                    toolStrip2.Visible = false;
                }
                else
                {
                    toolStrip2.Visible = true;
                }
                    // On a cash-desk post with a user level above 3, immediate invoicing depends
                    // on _fac_caisse; in every other case its button is shown.
                    if (Class_params.est_poste_caisse && BraleZo.Utilisateur.Class_user._niveau > 3)
                    {
                        if (Class_params._fac_caisse == false)
                        {
                            f2_ultraButton1.Visible = false;
                        }
                        else
                        {
                            f2_ultraButton1.Visible = true;
                        }
                    }
                    else
                    {
                        f2_ultraButton1.Visible = true;
                    }
                this.ActiveControl = bon_textBox1;

                // When the company hides the order number, its label and box are hidden and focus
                // goes to the Enter button instead of the box.
                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_cacher_bc_credit)
                {
                    ultraButton2.Visible = false;
                    this.bon_textBox1.Visible = false;
                    this.ActiveControl = entree_ultraButton1;
                }


                
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Stores the trimmed order number and the option, then sets DialogResult to OK, which
        /// closes the modal dialog. Only option F asks for confirmation, with No as the default;
        /// answering No clears the option and leaves the dialog open.
        /// </summary>
        private void Valider(string option)
        {
            try
            {
              
                this.num_bon = this.bon_textBox1.Text.Trim();
                this._option = option;
                if (this._option == "F")
                {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir faire une facturation immédiate", "FACTURATION IMMEDIATE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        this._option = "";
                        return;
                    }
                }
                
                DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }        
        /// <summary>
        /// Setting the Cancel result closes the dialog and leaves _option and num_bon as they were.
        /// </summary>
        private void Annuler()
        {
            try
            {                
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Toggles the loyalty client. If one is already chosen, it hides the panel and zeroes all
        /// loyalty fields; otherwise it opens the picker and, on OK, fills the fields and shows the
        /// name with its points. Example: picking a client with 120 points shows "name : 120 pts"
        /// and sets _pts_fidel_depart to 120. Cancelling the picker changes nothing.
        /// </summary>
        private void Client_fidele()
        {
            if (_client_fidele > 0)
            {
                fidel_ultraGroupBox1.Visible = false;
                cli_fidel_ultraLabel1.Text = "";
                _client_fidele = 0;
                _pts_fidel_depart = 0;
                _pts_fidel_retires = 0;
                _cli_fidel_nom = "";
                return;
            }
            if (grille_fid.ShowDialog() == DialogResult.OK)
            {
                int points = grille_fid._points;
                this._pts_fidel_depart = points;
                this._cli_fidel_nom = grille_fid._nom;
                fidel_ultraGroupBox1.Visible = true;
                this._client_fidele = grille_fid._cli_id;
                cli_fidel_ultraLabel1.Text = grille_fid._nom + " : " + points + " pts";
            }


        }

        #region EVENEMENTS

        /// <summary>
        /// Keyboard map for the whole form; it runs before the focused control because KeyPreview
        /// is on.
        /// </summary>
        private void Form_fac_credit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                        Valider("");
                }
                else if (e.KeyCode == Keys.F2)
                {
                    // F2 works when _fac_caisse is on or the user level is below 4. For example, a
                    // level 5 user with _fac_caisse off gets no response.
                    if (Class_params._fac_caisse || BraleZo.Utilisateur.Class_user._niveau < 4)
                    {
                        Valider("F");
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                        Valider("E");
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // F4 checks only the signature setting, not the tablet flag that Raz also uses
                    // for the button.
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_wacom_sans_signature)
                    {
                        Valider("W");
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Annuler();                    
                }
                else if (e.KeyCode == Keys.Tab)
                {
                    // Marking the key handled and suppressed stops Tab from moving focus, so it
                    // only toggles the loyalty client.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Client_fidele();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down steps forward through tab stops, including nested ones, and wraps from
                    // the last control to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else
                {
                    return;
                }
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Entree_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider("");
        }

        private void Echap_ultraButton1_Click(object sender, EventArgs e)
        {
            Annuler();
        }

   
        private void F2_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider("F");
        }

        private void Form_fac_credit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only closes the user starts, such as Alt+F4, are cancelled. Setting DialogResult
                // in Valider or Annuler closes the dialog (Mono gives UserClosing too, the result
                // already set), so the dialog ends only through those.
                if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A focused button borrows the orange hover look of the hidden ultraButton1, and Leave
        /// restores ultraButton1's transparent look; since MouseEnter takes focus, mouse and
        /// keyboard share one highlight.
        /// </summary>
        private void F1_ultraButton1_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance = ultraButton1.HotTrackAppearance;
        }

        private void F1_ultraButton1_Leave(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance = ultraButton1.Appearance;
        }

        /// <summary>
        /// Hovering moves focus, which fires Enter and applies the highlight above.
        /// </summary>
        private void F1_ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            (( Infragistics.Win.Misc.UltraButton)sender).Focus();
        }

        private void Fidel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Client_fidele();
        }

        /// <summary>
        /// Each load starts from Raz so the loyalty fields and button visibility match the current
        /// settings.
        /// </summary>
        private void Form_fac_credit_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Entree_ultraButton1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyCode;
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_fac_credit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    MessageBox.Show("test tab");
                }
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// F3 button, the same path as the F3 key, with option E.
        /// </summary>
        private void F3_ultraButton2_Click(object sender, EventArgs e)
        {
            Valider("E");
        }

        /// <summary>
        /// F4 button; unlike the F4 key it can only be clicked when Raz made it visible.
        /// </summary>
        private void SANS_WACOM_ultraButton2_Click(object sender, EventArgs e)
        {
            Valider("W");
        }
        #endregion
    }
}
