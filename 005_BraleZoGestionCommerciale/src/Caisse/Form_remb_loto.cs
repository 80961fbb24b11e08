/*
 * Records a cash refund paid to a lottery winner as a till movement. The user types an amount and
 * presses Enter to reveal the confirmation buttons. Valider then checks the amount, optionally
 * runs a CashDro dialog, and saves a movement dated now or at the end of a past till. The dialog
 * result tells the caller whether a movement was saved; Escape and Annuler return Cancel.
 */
namespace BraleZo.GestionCommerciale.caisse
{
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using BraleZo.Variables;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WindowsFormsApplicationWebServiceJson;
    using Class_societe = BraleZo.ComptaPaye.Class_societe;
    using Appearance = Infragistics.Win.Appearance;

    public class Form_remb_loto : Form
    {
        /// <summary>
        /// Till the movement is booked to; it is compared with Class_params.caisse_jour to choose
        /// both the panel colour and the movement date.
        /// </summary>
        private int caisse;
        private int sous_caisse;
        private IContainer components;
        private UltraLabel titre_ultraLabel1;
        private UltraButton annul_ultraButton2;
        private UltraButton valid_ultraButton1;
        private UltraGroupBox conf_ultraGroupBox3;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel1;
        private UltraMaskedEdit montant_ultraMaskedEdit1;

        public Form_remb_loto(int caisse, int sous_caisse)
        {
            this.InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            // When the till is not today's, the amount panel takes Form_vente.coul_caisse_arrete
            // as its second gradient colour as a visual cue.
            if (Class_params.caisse_jour != caisse)
            {
                this.ultraGroupBox1.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;
            }
        }

        private void Annuler()
        {
            try
            {
                base.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and code 603, the same code used
                // by every catch in this form.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Valider()
        {
            try
            {
                // The blank check comes first, so Convert.ToDecimal only sees non-blank text; text
                // that fails to convert throws into the catch and is logged instead of prompting.
                if ((this.montant_ultraMaskedEdit1.Text.Trim() == "") || (Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text) == 0M))
                {
                    MessageBox.Show("Vous devez entrer un montant non nul !");
                    this.montant_ultraMaskedEdit1.Focus();
                }
                else
                {
                    decimal montant = Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text);
                    // The CashDro step runs only when it is enabled and an address is set. Any
                    // result other than OK from its dialog aborts before a movement is saved.
                    if (Class_params.cashDro && (Class_params.cashDroIp.Trim().Length > 0))
                    {
                        Class_params.SetParamCashDro();
                        using (FormCheckSatusAnnuleFinish form = new FormCheckSatusAnnuleFinish(false, montant, Class_params.num_poste.ToString(), Class_vente.sousCaisseLib, true))
                        {
                            if (form.ShowDialog() != DialogResult.OK)
                            {
                                MessageBox.Show("Probleme avec CashDro ! enregistrement annulé !");
                                return;
                            }
                        }
                    }
                    string typ_mvt_ca = "E";
                    DateTime date = DateTime.Now;
                    // A till id lower than today's counts as a past till, and the movement takes
                    // that till's cais_fin as its date. For example, a refund on till 41 while
                    // today is 42 is dated at till 41's cais_fin. If no row matches, indexing [0]
                    // throws and the error is logged.
                    if (this.caisse < Class_params.caisse_jour)
                    {
                        date = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + this.caisse.ToString())[0]["cais_fin"]);
                    }
                    int utili_id = 0;
                    string soustotaux_id = Class_params.loto.ToString();
                    // The movement has type "L", direction "E", payment "ESPECES", user id 0, and
                    // the lotto sub-total id from Class_params.loto passed as a string.
                    Class_mvt_caisse class_mvt_caisse = new Class_mvt_caisse("L", 0, montant, date, this.caisse, this.sous_caisse, Class_user._id, "Rembt. gagnant LOTO", typ_mvt_ca, utili_id, soustotaux_id, "", Class_params.num_poste, "ESPECES", "");
                    // Only a successful save sets OK and disposes the form. On false, the dialog
                    // stays open with the amount still entered.
                    if (class_mvt_caisse.Enregistrer())
                    {
                        base.DialogResult = DialogResult.OK;
                        base.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Valider();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            this.Annuler();
        }

        private void Montant_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter with a non-zero amount shows the hidden confirmation panel and moves focus
                // to Valider, so saving always takes a second action.
                if (((e.KeyCode == Keys.Return) && (this.montant_ultraMaskedEdit1.Text.Trim() != "")) && (Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text) != 0M))
                {
                    this.conf_ultraGroupBox3.Show();
                    this.valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Form_remb_loto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set in InitializeComponent, so Escape reaches this handler even
                // while a child control has focus.
                base.DialogResult = DialogResult.Cancel;
                base.Dispose();
            }
        }

        private void Form_remb_loto_Activated(object sender, EventArgs e)
        {
            try
            {
                // In touch mode, each activation pins the form to the top-left corner. Unless
                // keyboardless mode is set, it also starts the on-screen keyboard thread.
                if (Class_params._tactile)
                {
                    this.Top = 0;
                    this.Left = 0;
                    if (!GestionCommerciale.societe_parametres.FormParamsDivers.tactile_sans_clavier)
                    {
                        Class_constantes.lancer_thread_clavier(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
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
        /// The title is docked at the top and the amount panel fills the middle. The confirmation
        /// panel is docked at the bottom and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_remb_loto));
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            this.titre_ultraLabel1 = new UltraLabel();
            this.conf_ultraGroupBox3 = new UltraGroupBox();
            this.annul_ultraButton2 = new UltraButton();
            this.valid_ultraButton1 = new UltraButton();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabel1 = new UltraLabel();
            this.montant_ultraMaskedEdit1 = new UltraMaskedEdit();
            ((System.ComponentModel.ISupportInitialize) this.conf_ultraGroupBox3).BeginInit();
            this.conf_ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            base.SuspendLayout();
            appearance.BackColor = Color.FromArgb(0, 64, 0);
            appearance.BackColor2 = Color.LimeGreen;
            appearance.BackGradientStyle = GradientStyle.GlassTop50;
            appearance.ForeColor = Color.White;
            appearance.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance;
            this.titre_ultraLabel1.Dock = DockStyle.Top;
            this.titre_ultraLabel1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titre_ultraLabel1.Location = new Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new Size(630, 49);
            this.titre_ultraLabel1.TabIndex = 3;
            this.titre_ultraLabel1.Text = "Remboursement en espèces  gagnant  LOTO";
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.LimeGreen;
            appearance2.BackGradientStyle = GradientStyle.VerticalBump;
            appearance2.BorderColor = Color.White;
            this.conf_ultraGroupBox3.ContentAreaAppearance = appearance2;
            this.conf_ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.conf_ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.conf_ultraGroupBox3.Dock = DockStyle.Bottom;
            this.conf_ultraGroupBox3.Location = new Point(2, 165);
            this.conf_ultraGroupBox3.Name = "conf_ultraGroupBox3";
            this.conf_ultraGroupBox3.Size = new Size(630, 52);
            this.conf_ultraGroupBox3.TabIndex = 46;
            this.conf_ultraGroupBox3.Visible = false;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = HAlign.Center;
            this.annul_ultraButton2.Appearance = appearance3;
            this.annul_ultraButton2.Location = new Point(164, 12);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new EventHandler(this.Annul_ultraButton2_Click);
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance4;
            this.valid_ultraButton1.Location = new Point(349, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new EventHandler(this.Valid_ultraButton1_Click);
            appearance5.BackColor = Color.White;
            appearance5.BackColor2 = Color.LimeGreen;
            appearance5.BackGradientStyle = GradientStyle.VerticalBump;
            appearance5.BorderColor = Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.montant_ultraMaskedEdit1);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(2, 51);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(630, 114);
            this.ultraGroupBox1.TabIndex = 48;
            appearance6.BackColor = Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new Point(156, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(207, 33);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Montant du règlement :";
            appearance7.TextHAlignAsString = "Right";
            this.montant_ultraMaskedEdit1.Appearance = appearance7;
            this.montant_ultraMaskedEdit1.EditAs = EditAsType.Double;
            this.montant_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.montant_ultraMaskedEdit1.Location = new Point(369, 32);
            this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.Size = new Size(116, 29);
            this.montant_ultraMaskedEdit1.TabIndex = 11;
            this.montant_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Montant_ultraMaskedEdit1_KeyDown);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.PaleGreen;
            base.ClientSize = new Size(634, 219);
            base.Controls.Add(this.ultraGroupBox1);
            base.Controls.Add(this.conf_ultraGroupBox3);
            base.Controls.Add(this.titre_ultraLabel1);
            this.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_remb_loto";
            this.Padding = new Padding(2);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REMBOURSEMENT GAGNANT LOTO";
            base.Activated += new EventHandler(this.Form_remb_loto_Activated);
            base.KeyDown += new KeyEventHandler(this.Form_remb_loto_KeyDown);
            ((System.ComponentModel.ISupportInitialize) this.conf_ultraGroupBox3).EndInit();
            this.conf_ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
