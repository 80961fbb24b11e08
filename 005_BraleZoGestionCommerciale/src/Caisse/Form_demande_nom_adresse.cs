/*
 * A modal dialog that collects a name, two address lines and a container type, then hands them
 * back through public fields. One constructor pre-fills the name and addresses; the other takes a
 * flag that, when false, hides the container field and drops its address and container checks.
 * F1/F2 or the two side buttons open lookup forms held as fields, and the chosen record's id, name
 * and address are copied into the editors. The Valider button copies the editors into _nom, _adr1,
 * _adr2 and _conteneur and sets DialogResult to OK, but only once Verifier passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.caisse
{
    public class Form_demande_nom_adresse : Form
    {
        /// <summary>
        /// These public fields are the dialog's result; Valider rewrites them only after a
        /// successful check, so when the dialog closes another way they keep their constructor
        /// values or "".
        /// </summary>
        public string _nom = "";
        public string _adr1 = "";
        public string _adr2 = "";
        public string _conteneur = "";
        /// <summary>
        /// _cc_id is set by either lookup and reset to 0 whenever a lookup is closed without OK,
        /// even if an earlier lookup had set it; clientCredit is left unchanged in that case.
        /// </summary>
        public int _cc_id;
        public bool clientCredit;
        /// <summary>
        /// Read only in Raz during Load, so it has to be set before the form is shown.
        /// </summary>
        public bool cacher_boutons_cli;
        bool _est_fod = true;

        /// <summary>
        /// Both lookup forms are built once per dialog and reused by every later F1/F2 press or
        /// button click rather than recreated.
        /// </summary>
        Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);
        Form_fiche_client_gnr cllignr = new Form_fiche_client_gnr(true, false);

        private IContainer components;
        public UltraGroupBox ultraGroupBox1;
        private UltraTextEditor nom_ultraTextEditor1;
        private UltraLabel ultraLabel1;
        private UltraTextEditor adr1_ultraTextEditor2;
        private UltraLabel ultraLabel2;
        private UltraTextEditor adr2_ultraTextEditor3;
        private ComboBox conteneur_comboBox1;
        private UltraLabel ultraLabel3;
        public UltraButton ultraButton1;
        private UltraButton cli_button;
        private UltraButton cli_gnr_ultraButton2;

        public Form_demande_nom_adresse(string nom, string adr1, string adr2)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            _nom = nom; nom_ultraTextEditor1.Text = _nom;

            adr1_ultraTextEditor2.Text = adr1; adr2_ultraTextEditor3.Text = adr2;
            _adr1 = adr1; _adr2 = adr2;

            // A blank or whitespace-only name sends focus to the name editor; otherwise the name
            // is considered known and focus goes straight to the container combo.
            if (_nom.Trim() == "")
            {
                ActiveControl = nom_ultraTextEditor1;
            }
            else
            {
                ActiveControl = conteneur_comboBox1;
            }
        }

        public Form_demande_nom_adresse(bool est_fod)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            ActiveControl = nom_ultraTextEditor1;

            _est_fod = est_fod;

            // With the container hidden, Verifier also skips the address and container checks
            // because both are guarded by _est_fod.
            if (!_est_fod)
            {
                ultraLabel3.Visible = false;
                conteneur_comboBox1.Visible = false;
            }
        }

        void Raz()
        {
            try
            {
                if (cacher_boutons_cli)
                {
                    // The chained assignment hides the two lookup buttons together, but F1 and F2
                    // still reach the lookups through the key handler.
                    cli_button.Visible = cli_gnr_ultraButton2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version);
            }
        }

        bool Client_credit()
        {
            try
            {
                // The trimmed name typed so far is passed to the lookup before it opens.
                clli.Chercher_nom((nom_ultraTextEditor1.Text.Trim()));
                if (clli.ShowDialog() == DialogResult.OK)
                {
                    _cc_id = clli.num_cli;
                    // Only this path sets clientCredit to true; picking a general customer
                    // afterwards clears it.
                    clientCredit = true;
                    nom_ultraTextEditor1.Text = clli.nom_cli;
                    adr1_ultraTextEditor2.Text = clli.adr1_ultraTextEditor3.Text;
                    adr2_ultraTextEditor3.Text = clli.adr2_ultraTextEditor2.Text.Trim() + " " + clli.cpost_ultraMaskedEdit3.Text + " " + clli.ville_textBox1.Text.Trim();
                    if (conteneur_comboBox1.Visible)
                    {
                        conteneur_comboBox1.Focus();
                    }

                    return true;
                }
                else
                {
                    _cc_id = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version);
                return false;
            }
        }

        bool Client_gnr()
        {
            try
            {
                cllignr.chercher_nom((nom_ultraTextEditor1.Text.Trim()));
                if (cllignr.ShowDialog() == DialogResult.OK)
                {
                    _cc_id = cllignr.num_cli;
                    clientCredit = false;
                    nom_ultraTextEditor1.Text = cllignr.nom_cli;
                    adr1_ultraTextEditor2.Text = cllignr.adr1_ultraTextEditor3.Text;
                    adr2_ultraTextEditor3.Text = cllignr.adr2_ultraTextEditor2.Text.Trim() + " " + cllignr.cpost_ultraMaskedEdit3.Text + " " + cllignr.ville_ultraTextEditor7.Text.Trim();

                    if (conteneur_comboBox1.Visible)
                    {
                        // Copying by index assumes both combos list the same items in the same
                        // order; an index of -1 clears the selection.
                        conteneur_comboBox1.SelectedIndex = cllignr.conteneur_comboBox1.SelectedIndex;
                        conteneur_comboBox1.Focus();
                    }
                    return true;
                }
                else
                {
                    _cc_id = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version);
                return false;
            }
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog; a failed check keeps it open
        /// after the message.
        /// </summary>
        void Valider()
        {
            try
            {
                if (Verifier())
                {
                    // Values are stored untrimmed, and _conteneur takes the combo text even when
                    // the combo is hidden.
                    _nom = nom_ultraTextEditor1.Text; _adr1 = adr1_ultraTextEditor2.Text; _adr2 = adr2_ultraTextEditor3.Text; _conteneur = conteneur_comboBox1.Text;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // None keeps the modal loop running, so the user can correct the field that
                    // Verifier focused.
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version);
            }
        }

        bool Verifier()
        {
            try
            {
                if (nom_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer le nom !");
                    nom_ultraTextEditor1.Focus();
                    return false;
                }
                if (_est_fod)
                {
                    if (adr1_ultraTextEditor2.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer l'adresse !");
                        adr1_ultraTextEditor2.Focus();
                        return false;
                    }
                    if (conteneur_comboBox1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer le conteneur !");
                        conteneur_comboBox1.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var._version);
                return false;
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is wired to the name editor, both address editors and the combo, so
            // Enter moves to the next field and F1/F2 open a lookup from any of them. Suppressing
            // the key stops Enter from reaching the control.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }

            else if (e.KeyCode == Keys.F1)
            {
                Client_credit();
            }
            else if (e.KeyCode == Keys.F2)
            {
                Client_gnr();
            }
        }

        private void cli_button_Click(object sender, EventArgs e)
        {
            Client_credit();
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            Client_gnr();
        }

        private void conteneur_comboBox1_Click(object sender, EventArgs e)
        {
            // A click opens the list at once, so one of the four fixed container values can be
            // picked without typing.
            conteneur_comboBox1.DroppedDown = true;
        }

        private void Form_demande_nom_adresse_Load(object sender, EventArgs e)
        {
            // Load is the first point where cacher_boutons_cli, set by the caller after
            // construction, can take effect.
            Raz();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when none were added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three text editors accept at most 25 typed characters, and the
        /// combo offers four fixed items with suggest-append autocomplete.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_demande_nom_adresse));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.cli_gnr_ultraButton2 = new UltraButton();
            this.cli_button = new UltraButton();
            this.ultraButton1 = new UltraButton();
            this.conteneur_comboBox1 = new ComboBox();
            this.ultraLabel3 = new UltraLabel();
            this.adr2_ultraTextEditor3 = new UltraTextEditor();
            this.adr1_ultraTextEditor2 = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.nom_ultraTextEditor1 = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.adr2_ultraTextEditor3)).BeginInit();
            ((ISupportInitialize)(this.adr1_ultraTextEditor2)).BeginInit();
            ((ISupportInitialize)(this.nom_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.cli_gnr_ultraButton2);
            this.ultraGroupBox1.Controls.Add(this.cli_button);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.conteneur_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(2, 2);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(759, 191);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // cli_gnr_ultraButton2
            // 
            this.cli_gnr_ultraButton2.Location = new Point(589, 57);
            this.cli_gnr_ultraButton2.Name = "cli_gnr_ultraButton2";
            this.cli_gnr_ultraButton2.Size = new Size(132, 30);
            this.cli_gnr_ultraButton2.TabIndex = 19;
            this.cli_gnr_ultraButton2.Text = "Client gnr  (F2)";
            this.cli_gnr_ultraButton2.Click += new EventHandler(this.ultraButton2_Click);
            // 
            // cli_button
            // 
            this.cli_button.Location = new Point(592, 16);
            this.cli_button.Name = "cli_button";
            this.cli_button.Size = new Size(132, 30);
            this.cli_button.TabIndex = 18;
            this.cli_button.Text = "Client (F1)";
            this.cli_button.Click += new EventHandler(this.cli_button_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ultraButton1.Appearance = appearance2;
            this.ultraButton1.Location = new Point(592, 135);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(129, 35);
            this.ultraButton1.TabIndex = 17;
            this.ultraButton1.Text = "Valider";
            this.ultraButton1.Click += new EventHandler(this.ultraButton1_Click);
            // 
            // conteneur_comboBox1
            // 
            this.conteneur_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.conteneur_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.conteneur_comboBox1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.conteneur_comboBox1.FormattingEnabled = true;
            this.conteneur_comboBox1.Items.AddRange(new object[] {
            "JERRICAN",
            "BIDON",
            "FUT",
            "VEHICULE"});
            this.conteneur_comboBox1.Location = new Point(165, 135);
            this.conteneur_comboBox1.Name = "conteneur_comboBox1";
            this.conteneur_comboBox1.Size = new Size(290, 32);
            this.conteneur_comboBox1.TabIndex = 4;
            this.conteneur_comboBox1.Click += new EventHandler(this.conteneur_comboBox1_Click);
            this.conteneur_comboBox1.KeyDown += new KeyEventHandler(this.nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new Point(21, 144);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(127, 23);
            this.ultraLabel3.TabIndex = 16;
            this.ultraLabel3.Text = "CONTENEUR :";
            // 
            // adr2_ultraTextEditor3
            // 
            this.adr2_ultraTextEditor3.Location = new Point(165, 91);
            this.adr2_ultraTextEditor3.MaxLength = 25;
            this.adr2_ultraTextEditor3.Name = "adr2_ultraTextEditor3";
            this.adr2_ultraTextEditor3.Size = new Size(381, 28);
            this.adr2_ultraTextEditor3.TabIndex = 3;
            this.adr2_ultraTextEditor3.KeyDown += new KeyEventHandler(this.nom_ultraTextEditor1_KeyDown);
            // 
            // adr1_ultraTextEditor2
            // 
            this.adr1_ultraTextEditor2.Location = new Point(165, 57);
            this.adr1_ultraTextEditor2.MaxLength = 25;
            this.adr1_ultraTextEditor2.Name = "adr1_ultraTextEditor2";
            this.adr1_ultraTextEditor2.Size = new Size(381, 28);
            this.adr1_ultraTextEditor2.TabIndex = 2;
            this.adr1_ultraTextEditor2.KeyDown += new KeyEventHandler(this.nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new Point(48, 61);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(100, 23);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "ADRESSE :";
            // 
            // nom_ultraTextEditor1
            // 
            this.nom_ultraTextEditor1.Location = new Point(165, 16);
            this.nom_ultraTextEditor1.MaxLength = 25;
            this.nom_ultraTextEditor1.Name = "nom_ultraTextEditor1";
            this.nom_ultraTextEditor1.Size = new Size(381, 28);
            this.nom_ultraTextEditor1.TabIndex = 1;
            this.nom_ultraTextEditor1.KeyDown += new KeyEventHandler(this.nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new Point(48, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(100, 23);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "NOM :";
            // 
            // Form_demande_nom_adresse
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(164, 203, 255);
            this.ClientSize = new Size(763, 195);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "Form_demande_nom_adresse";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "COORDONNEES";
            this.Load += new EventHandler(this.Form_demande_nom_adresse_Load);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.adr2_ultraTextEditor3)).EndInit();
            ((ISupportInitialize)(this.adr1_ultraTextEditor2)).EndInit();
            ((ISupportInitialize)(this.nom_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
