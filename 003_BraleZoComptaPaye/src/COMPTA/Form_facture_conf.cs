/*
 * A modal menu shown after an invoice is entered, offering five follow-ups by button or by keys F1
 * to F5: close, cheque entry, bill entry optionally followed by schedule entry, schedule entry, or
 * attaching a document through Class_var.CopierFichier. The second constructor stores the invoice
 * data in fields that each action hands on to the next dialog. Apart from attaching, an action
 * that completes without an exception ends in Fermer, which returns OK and disposes the form.
 * Exceptions go to ClassErreur.Erreur and leave the form open.
 */
namespace BraleZo.ComptaPaye.COMPTA
{
    using BraleZo.ComptaPaye;
    using BraleZo.RecupErreur;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Form_facture_conf : Form
    {
        private int _num;
        private int _compte_tiers;
        private decimal _montant;
        private int _fourn_id;
        private DateTime _date_fac;
        private IContainer components;
        private UltraLabel titre_ultraLabel1;
        private UltraButton f1_ultraButton1;
        private UltraButton f2_ultrabutton;
        private UltraButton f3_ultraButton3;
        private UltraButton f4_ultraButton4;
        private UltraGroupBox ultraGroupBox1;
        private UltraButton ultraButton1;
        private UltraButton f5_ultraButton;
        private OpenFileDialog openFileDialog1;
        private string _lib = "";
        private string _fourn_lib = "";
        private string _ref_fac = "";
        public Form_facture_conf()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the fields read by Cheque, Effet, Maj_echeancier and Joindre, and appends the
        /// number to the designer title, so num 42 gives "     N° d'enregistrement :  42", with two
        /// spaces before the number.
        /// </summary>
        public Form_facture_conf(int num, string lib, int compte_tiers, decimal montant, int fourn_id, string fourn_lib, string ref_fac, DateTime date_fac)
        {
            this.InitializeComponent();
            this._num = num;
            this._lib = lib;
            this._compte_tiers = compte_tiers;
            this._montant = montant;
            this._fourn_id = fourn_id;
            this._fourn_lib = fourn_lib;
            this._ref_fac = ref_fac;
            this._date_fac = date_fac;
            Control text = this.titre_ultraLabel1;
            text.Text = text.Text + " " + num.ToString();
        }

        /// <summary>
        /// DialogResult is set before Dispose so that a caller using ShowDialog receives OK.
        /// </summary>
        private void Fermer()
        {
            base.DialogResult = DialogResult.OK;
            base.Dispose();
        }

        private void Cheque()
        {
            try
            {
                Form_saisie_cheque _Cheque = new Form_saisie_cheque(this._compte_tiers, this._fourn_lib, this._montant, this._date_fac, this._ref_fac, this._num);
                // A child form may already be disposed after construction; showing it would then
                // throw, so the dialog is only shown while it is still alive.
                if (!_Cheque.IsDisposed)
                {
                    _Cheque.ShowDialog();
                }
                // The menu closes whatever the cheque dialog returned.
                this.Fermer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Effet()
        {
            try
            {
                // The short label is the first 23 characters of _lib, trimmed; Math.Min keeps
                // Substring in range for shorter labels, so a 10-character label is passed whole.
                Form_saisie_effet _Effet = new Form_saisie_effet(this._compte_tiers, this._lib.Substring(0, Math.Min(this._lib.Length, 0x17)).Trim(), this._lib, this._montant);
                if (!_Effet.IsDisposed)
                {
                    _Effet.ShowDialog();
                    // The bill's date is read after its dialog has closed and becomes the extra
                    // date argument of the schedule form.
                    DateTime date = _Effet.date_eff;
                    // The question is asked whatever the bill dialog returned.
                    if (MessageBox.Show("Voulez vous mettre à jour l'échéancier ?", "MISE A JOUR ECHEANCIER", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_saisie_echeance _Echeance = new Form_saisie_echeance(this._montant, this._fourn_id, this._fourn_lib, this._date_fac, this._ref_fac, this._num, date, "T");
                        if (!_Echeance.IsDisposed)
                        {
                            _Echeance.ShowDialog();
                        }
                    }
                }
                this.Fermer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Maj_echeancier()
        {
            try
            {
                // Same schedule form as in Effet, without the date and "T" arguments.
                Form_saisie_echeance _Echeance = new Form_saisie_echeance(this._montant, this._fourn_id, this._fourn_lib, this._date_fac, this._ref_fac, this._num);
                if (!_Echeance.IsDisposed)
                {
                    _Echeance.ShowDialog();
                }
                this.Fermer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Does not call Fermer, so the menu stays open and another action can follow the
        /// attachment.
        /// </summary>
        private void Joindre()
        {
            try
            {
                Class_var.CopierFichier(this._fourn_lib, this._num, this._date_fac);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void F1_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Fermer();
        }

        private void F2_ultrabutton_Click(object sender, EventArgs e)
        {
            this.Cheque();
        }

        private void F3_ultraButton3_Click(object sender, EventArgs e)
        {
            this.Effet();
        }

        private void F4_ultraButton4_Click(object sender, EventArgs e)
        {
            this.Maj_echeancier();
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so these keys reach the form even while a
        /// button has focus.
        /// </summary>
        private void Form_facture_achat_conf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                this.Fermer();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.Cheque();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.Effet();
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.Maj_echeancier();
            }
            else if (e.KeyCode == Keys.F5)
            {
                this.Joindre();
            }
        }

        /// <summary>
        /// The hidden, disabled ultraButton1 serves only as the source of the highlight and normal
        /// appearances; F1 to F4 share these handlers, F5 does not.
        /// </summary>
        private void F1_ultraButton1_Enter(object sender, EventArgs e)
        {
            ((ControlBase)(UltraButton)sender).Appearance = this.ultraButton1.HotTrackAppearance;
        }

        private void F1_ultraButton1_Leave(object sender, EventArgs e)
        {
            ((ControlBase)(UltraButton)sender).Appearance = this.ultraButton1.Appearance;
        }

        /// <summary>
        /// Hovering gives the button focus, which fires Enter and applies the highlight.
        /// </summary>
        private void F1_ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            ((UltraButton)sender).Focus();
        }

        private void f5_ultraButton_Click(object sender, EventArgs e)
        {
            this.Joindre();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a title docked on top, and a group box filling the rest that holds the
        /// buttons with their event wiring.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.f1_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.f2_ultrabutton = new Infragistics.Win.Misc.UltraButton();
            this.f3_ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.f4_ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.f5_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.Crimson;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(626, 77);
            this.titre_ultraLabel1.TabIndex = 4;
            this.titre_ultraLabel1.Text = "     N° d\'enregistrement : ";
            // 
            // f1_ultraButton1
            // 
            this.f1_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.TextHAlignAsString = "Left";
            this.f1_ultraButton1.Appearance = appearance2;
            this.f1_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Cyan;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance3.TextHAlignAsString = "Left";
            this.f1_ultraButton1.HotTrackAppearance = appearance3;
            this.f1_ultraButton1.Location = new System.Drawing.Point(85, 19);
            this.f1_ultraButton1.Name = "f1_ultraButton1";
            this.f1_ultraButton1.ShowFocusRect = false;
            this.f1_ultraButton1.Size = new System.Drawing.Size(457, 44);
            this.f1_ultraButton1.TabIndex = 5;
            this.f1_ultraButton1.Text = "     \"F1\"     Enregistrer la facture";
            this.f1_ultraButton1.UseAppStyling = false;
            this.f1_ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.f1_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f1_ultraButton1.Click += new System.EventHandler(this.F1_ultraButton1_Click);
            this.f1_ultraButton1.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.f1_ultraButton1.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.f1_ultraButton1.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // f2_ultrabutton
            // 
            this.f2_ultrabutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.f2_ultrabutton.Appearance = appearance4;
            this.f2_ultrabutton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Cyan;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance5.TextHAlignAsString = "Left";
            this.f2_ultrabutton.HotTrackAppearance = appearance5;
            this.f2_ultrabutton.Location = new System.Drawing.Point(85, 73);
            this.f2_ultrabutton.Name = "f2_ultrabutton";
            this.f2_ultrabutton.ShowFocusRect = false;
            this.f2_ultrabutton.Size = new System.Drawing.Size(457, 44);
            this.f2_ultrabutton.TabIndex = 6;
            this.f2_ultrabutton.Text = "     \"F2\"     Enreg. + Saisie Chèque réglement";
            this.f2_ultrabutton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f2_ultrabutton.Click += new System.EventHandler(this.F2_ultrabutton_Click);
            this.f2_ultrabutton.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.f2_ultrabutton.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.f2_ultrabutton.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // f3_ultraButton3
            // 
            this.f3_ultraButton3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            this.f3_ultraButton3.Appearance = appearance6;
            this.f3_ultraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Cyan;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance7.TextHAlignAsString = "Left";
            this.f3_ultraButton3.HotTrackAppearance = appearance7;
            this.f3_ultraButton3.Location = new System.Drawing.Point(85, 127);
            this.f3_ultraButton3.Name = "f3_ultraButton3";
            this.f3_ultraButton3.ShowFocusRect = false;
            this.f3_ultraButton3.Size = new System.Drawing.Size(457, 44);
            this.f3_ultraButton3.TabIndex = 7;
            this.f3_ultraButton3.Text = "     \"F3\"     Enreg. + Saisie Effet de commerce";
            this.f3_ultraButton3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f3_ultraButton3.Click += new System.EventHandler(this.F3_ultraButton3_Click);
            this.f3_ultraButton3.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.f3_ultraButton3.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.f3_ultraButton3.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // f4_ultraButton4
            // 
            this.f4_ultraButton4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            this.f4_ultraButton4.Appearance = appearance8;
            this.f4_ultraButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Cyan;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor2 = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance9.TextHAlignAsString = "Left";
            this.f4_ultraButton4.HotTrackAppearance = appearance9;
            this.f4_ultraButton4.Location = new System.Drawing.Point(85, 181);
            this.f4_ultraButton4.Name = "f4_ultraButton4";
            this.f4_ultraButton4.ShowFocusRect = false;
            this.f4_ultraButton4.Size = new System.Drawing.Size(457, 44);
            this.f4_ultraButton4.TabIndex = 8;
            this.f4_ultraButton4.Text = "     \"F4\"     Enreg. + Mise à jour échéancier";
            this.f4_ultraButton4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f4_ultraButton4.Click += new System.EventHandler(this.F4_ultraButton4_Click);
            this.f4_ultraButton4.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.f4_ultraButton4.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.f4_ultraButton4.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.OfficeTempAccent6RightPanel;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.Goldenrod;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.Controls.Add(this.f5_ultraButton);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.f4_ultraButton4);
            this.ultraGroupBox1.Controls.Add(this.f1_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.f3_ultraButton3);
            this.ultraGroupBox1.Controls.Add(this.f2_ultrabutton);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 77);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(626, 280);
            this.ultraGroupBox1.TabIndex = 24;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            this.ultraButton1.Appearance = appearance11;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.ultraButton1.Enabled = false;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Cyan;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance12.BorderColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor2 = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance12.TextHAlignAsString = "Left";
            this.ultraButton1.HotTrackAppearance = appearance12;
            this.ultraButton1.Location = new System.Drawing.Point(547, 6);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 37);
            this.ultraButton1.TabIndex = 9;
            this.ultraButton1.Text = "   ";
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Visible = false;
            // 
            // f5_ultraButton
            // 
            this.f5_ultraButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            this.f5_ultraButton.Appearance = appearance13;
            this.f5_ultraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Cyan;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor2 = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance14.TextHAlignAsString = "Left";
            this.f5_ultraButton.HotTrackAppearance = appearance14;
            this.f5_ultraButton.Location = new System.Drawing.Point(85, 231);
            this.f5_ultraButton.Name = "f5_ultraButton";
            this.f5_ultraButton.ShowFocusRect = false;
            this.f5_ultraButton.Size = new System.Drawing.Size(457, 44);
            this.f5_ultraButton.TabIndex = 10;
            this.f5_ultraButton.Text = "     \"F5\"     Joindre le document";
            this.f5_ultraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f5_ultraButton.Click += new System.EventHandler(this.f5_ultraButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form_facture_conf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Goldenrod;
            this.ClientSize = new System.Drawing.Size(626, 357);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_facture_conf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REGLEMENT FOURNISSEUR";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_facture_achat_conf_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
