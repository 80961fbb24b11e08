/*
 * Records one cash movement, in or out, against an account the user picks from a chart-of-accounts
 * dialog. The constructor opens that dialog through Chercher_cred before this form appears.
 * Cancelling it disposes the form; choosing an account loads its balance and preselects a
 * withdrawal. Enter moves focus from the radio buttons to the label and then to the amount, and a
 * nonzero amount reveals the hidden confirmation panel. Valider checks the inputs, may run the
 * CashDro dialog, then saves a Class_mvt_caisse and closes with OK only if the save succeeds.
 */
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
	public class Form_deb_cred_div : Form
	{
		/// <summary>
		/// Register id, compared with Class_params.caisse_jour to spot a register other than
		/// today's and to pick the movement date.
		/// </summary>
		private int caisse;

		private int sous_caisse;

		/// <summary>
		/// Account number chosen in the chart dialog; used for the balance lookup and saved as the
		/// movement's imputation account.
		/// </summary>
		private int poste;

		/// <summary>
		/// When true, the chart dialog opens with 108 or 455 instead of 467, the movement code is
		/// "P" and labels use APPORT/PRELEV.
		/// </summary>
		private bool associes;

		private string intitule = "";

		private IContainer components;

		private Panel conf_panel1;

		private UltraButton annul_ultraButton2;

		private UltraButton valid_ultraButton1;

		private UltraLabel titre_ultraLabel1;

		private Panel panel1;

		private RadioButton sortie_radioButton;

		private RadioButton entree_radioButton;

		private UltraGroupBox ultraGroupBox1;

		private UltraGroupBox ultraGroupBox3;

		private UltraLabel solde_ultraLabel;

		private UltraLabel ultraLabel2;

		private UltraMaskedEdit montant_ultraMaskedEdit1;

		private UltraLabel ultraLabel1;

		private UltraTextEditor lib_ultraTextEditor1;

		public Form_deb_cred_div(int caisse, int sous_caisse, bool associes)
		{
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			this.caisse = caisse;
			this.sous_caisse = sous_caisse;
			this.associes = associes;
			// A register other than today's gets the coul_caisse_arrete background tint.
			if (Class_params.caisse_jour != caisse)
			{
				this.ultraGroupBox3.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;
			}
			// Runs inside the constructor, so if the picker is cancelled this form disposes itself
			// before the constructor returns.
			this.Chercher_cred();
		}

		private void Annul_ultraButton2_Click(object sender, EventArgs e)
		{
			this.Annuler();
		}

		private void Annuler()
		{
			base.DialogResult = DialogResult.Cancel;
			base.Dispose();
		}

		private void Chercher_cred()
		{
			try
			{
				Form_plan_comptable form_plan_comptable = new Form_plan_comptable(false, 467);
				if (this.associes)
				{
					this.titre_ultraLabel1.Appearance.BackColor = Color.Maroon;
					// EI or E.I., in any letter case, selects 108 and the EXPLOITANT titles; any
					// other legal form selects 455.
					if (Class_societe._forme_juridique.ToUpper() == "EI" || Class_societe._forme_juridique.ToUpper() == "E.I.")
					{
						this.Text = "APPORT / PRELEVEMENT EXPLOITANT";
						this.titre_ultraLabel1.Text = "APPORT / PRELEVEMENT EXPLOITANT";
						form_plan_comptable = new Form_plan_comptable(false, 108);
					}
					else
					{
						this.Text = "APPORT / PRELEVEMENT ASSOCIE";
						this.titre_ultraLabel1.Text = "APPORT / PRELEVEMENT ASSOCIE";
						form_plan_comptable = new Form_plan_comptable(false, 455);
					}
				}
				if (form_plan_comptable.ShowDialog() == DialogResult.OK)
				{
					this.poste = form_plan_comptable.pc_poste;
					this.intitule = form_plan_comptable.pc_intit;
					decimal solde = 0m;
					// A null balance leaves solde at 0; a non-null one is queried a second time
					// for the cast.
					if (Class_params.data.ecriture_comptableTableAdapter1.solde_compte(this.poste) != null)
					{
						solde = (decimal)Class_params.data.ecriture_comptableTableAdapter1.solde_compte(this.poste);
					}
					// A positive balance reads as credit; zero or negative reads as debit with the
					// sign flipped, e.g. -10 shows "Débiteur de :  10 €." and 0 shows "Débiteur de
					// :  0 €.".
					if (solde > 0m)
					{
						this.solde_ultraLabel.Text = "Compte Créditeur de :  " + solde + " €.";
					}
					else
					{
						this.solde_ultraLabel.Text = "Compte Débiteur de :  " + -solde + " €.";
					}
					this.titre_ultraLabel1.Text = this.intitule;
					// Checking Sortie fires Sortie_radioButton_CheckedChanged, which replaces the
					// title just set and prefills the label.
					this.sortie_radioButton.Checked = true;
					base.ActiveControl = this.sortie_radioButton;
				}
				else
				{
					base.Dispose();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Empty because Sortie_radioButton_CheckedChanged also fires when Entree is checked, since
		/// both share panel1 and checking one unchecks the other.
		/// </summary>
		private void Entree_radioButton_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void Valider()
		{
			try
			{
				if (this.lib_ultraTextEditor1.Text.Trim() == "")
				{
					MessageBox.Show("Il faut entrer un libellé ! ");
					this.lib_ultraTextEditor1.Focus();
				}
				else if (this.montant_ultraMaskedEdit1.Text.Trim() == "" || Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text) == 0m)
				{
					MessageBox.Show("Vous devez entrer un montant non nul !");
					this.montant_ultraMaskedEdit1.Focus();
				}
				else
				{
					// Withdrawals are stored negative: 50 typed with Sortie checked gives -50, and
					// with Entree it gives 50.
					decimal montant = (!this.entree_radioButton.Checked) ? (-Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text)) : Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text);
					if (Class_params.cashDro && Class_params.cashDroIp.Trim().Length > 0)
					{
						Class_params.SetParamCashDro();
						// CashDro gets the direction flag and the absolute amount, e.g. 50 for
						// -50; any result but OK aborts before anything is saved.
						using (WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish formCheckSatusAnnuleFinish = new WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish(this.entree_radioButton.Checked, (montant >= 0m) ? montant : (-montant), Class_params.num_poste.ToString(), Class_vente.sousCaisseLib, true))
						{
							if (formCheckSatusAnnuleFinish.ShowDialog() != DialogResult.OK)
							{
								MessageBox.Show("Probleme avec CashDro ! enregistrement annulé !");
								return;
							}
						}
					}
					DateTime now = DateTime.Now;
					// An earlier register dates the movement with its cais_fin instead of now; if
					// no row matches, the indexing throws into the catch.
					if (this.caisse < Class_params.caisse_jour)
					{
						now = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + this.caisse)[0]["cais_fin"]);
					}
					int ref_mvt = 0;
					string imput_cpt = this.poste.ToString();
					string code_mvt = "J";
					if (this.associes)
					{
						code_mvt = "P";
					}
					// The payment type is fixed to "ESPECES" and the label is saved as typed.
					Class_mvt_caisse mvt = new Class_mvt_caisse(code_mvt, 0, montant, now, this.caisse, this.sous_caisse, Class_user._id, this.lib_ultraTextEditor1.Text, "E", ref_mvt, imput_cpt, "", Class_params.num_poste, "ESPECES", "");
					// If Enregistrer returns false the form stays open and shows no message here.
					if (mvt.Enregistrer())
					{
						base.DialogResult = DialogResult.OK;
						base.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Valid_ultraButton1_Click(object sender, EventArgs e)
		{
			this.Valider();
		}

		/// <summary>
		/// Handles both directions; associes only swaps the label prefix to PRELEV. or APPORT, and
		/// the title text is identical either way.
		/// </summary>
		private void Sortie_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.sortie_radioButton.Checked)
			{
				this.titre_ultraLabel1.Text = "  Sortie de caisse : " + this.intitule;
				this.lib_ultraTextEditor1.Text = "SORTIE " + this.intitule;
				if (this.associes)
				{
					this.titre_ultraLabel1.Text = "  Sortie de caisse : " + this.intitule;
					this.lib_ultraTextEditor1.Text = "PRELEV. " + this.intitule;
				}
			}
			else
			{
				this.titre_ultraLabel1.Text = "  Entrée en caisse : " + this.intitule;
				this.lib_ultraTextEditor1.Text = "ENTREE " + this.intitule;
				if (this.associes)
				{
					this.titre_ultraLabel1.Text = "  Entrée en caisse : " + this.intitule;
					this.lib_ultraTextEditor1.Text = "APPORT " + this.intitule;
				}
			}
			// MaxLength limits typing only, so the prefilled label is cut to 20 characters here,
			// e.g. "PRELEV. " followed by a long account name.
			if (this.lib_ultraTextEditor1.Text.Length > 20)
			{
				this.lib_ultraTextEditor1.Text = this.lib_ultraTextEditor1.Text.Substring(0, 20);
			}
		}

		/// <summary>
		/// Shared by both radio buttons: S or E sets the direction and moves to the label, and
		/// Enter only moves to the label.
		/// </summary>
		private void Sortie_radioButton_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.S)
			{
				this.sortie_radioButton.Checked = true;
				this.lib_ultraTextEditor1.Focus();
			}
			else
			{
				if (e.KeyCode == Keys.E)
				{
					this.entree_radioButton.Checked = true;
					this.lib_ultraTextEditor1.Focus();
					return;
				}
				if (e.KeyCode == Keys.Return)
				{
					this.lib_ultraTextEditor1.Focus();
				}
			}
		}

		private void Form_deb_cred_div_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so Escape cancels from any control.
			if (e.KeyCode == Keys.Escape)
			{
				this.Annuler();
			}
		}

		private void Lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (this.lib_ultraTextEditor1.Text.Trim() == "")
				{
					MessageBox.Show("Vous devez entrer un libellé !");
					this.lib_ultraTextEditor1.Focus();
					return;
				}
				this.montant_ultraMaskedEdit1.Focus();
			}
		}

		private void Montant_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// A non-numeric amount makes Convert.ToDecimal throw, which reaches
					// ClassErreur instead of this message.
					if (this.montant_ultraMaskedEdit1.Text.Trim() == "" || Convert.ToDecimal(this.montant_ultraMaskedEdit1.Text) == 0m)
					{
						MessageBox.Show("Vous devez entrer un montant non nul !");
					}
					else
					{
						// The confirmation panel starts hidden and is shown only here, exposing
						// the Valider and Annuler buttons.
						this.conf_panel1.Show();
						this.valid_ultraButton1.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Form_deb_cred_div_Activated(object sender, EventArgs e)
		{
			try
			{
				// In touch mode the form is pinned at the top-left, and
				// Class_constantes.lancer_thread_clavier runs unless tactile_sans_clavier is set.
				if (Class_params._tactile)
				{
					base.Top = 0;
					base.Left = 0;
					if (!FormParamsDivers.tactile_sans_clavier)
					{
						Class_constantes.lancer_thread_clavier(false);
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_deb_cred_div));
			this.conf_panel1 = new Panel();
			this.ultraGroupBox1 = new UltraGroupBox();
			this.annul_ultraButton2 = new UltraButton();
			this.valid_ultraButton1 = new UltraButton();
			this.titre_ultraLabel1 = new UltraLabel();
			this.panel1 = new Panel();
			this.sortie_radioButton = new RadioButton();
			this.entree_radioButton = new RadioButton();
			this.ultraGroupBox3 = new UltraGroupBox();
			this.solde_ultraLabel = new UltraLabel();
			this.ultraLabel2 = new UltraLabel();
			this.montant_ultraMaskedEdit1 = new UltraMaskedEdit();
			this.ultraLabel1 = new UltraLabel();
			this.lib_ultraTextEditor1 = new UltraTextEditor();
			this.conf_panel1.SuspendLayout();
			this.ultraGroupBox1.BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.ultraGroupBox3.BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			this.lib_ultraTextEditor1.BeginInit();
			base.SuspendLayout();
			this.conf_panel1.Controls.Add(this.ultraGroupBox1);
			this.conf_panel1.Dock = DockStyle.Bottom;
			this.conf_panel1.Location = new Point(2, 282);
			this.conf_panel1.Name = "conf_panel1";
			this.conf_panel1.Size = new Size(805, 60);
			this.conf_panel1.TabIndex = 7;
			this.conf_panel1.Visible = false;
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = Color.White;
			appearance.BackColor2 = Color.LightSlateGray;
			appearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
			appearance.BorderColor = Color.White;
			this.ultraGroupBox1.ContentAreaAppearance = appearance;
			this.ultraGroupBox1.Controls.Add(this.annul_ultraButton2);
			this.ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
			this.ultraGroupBox1.Dock = DockStyle.Bottom;
			this.ultraGroupBox1.Location = new Point(0, 3);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new Size(805, 57);
			this.ultraGroupBox1.TabIndex = 47;
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = HAlign.Right;
			this.annul_ultraButton2.Appearance = appearance2;
			this.annul_ultraButton2.Location = new Point(237, 14);
			this.annul_ultraButton2.Name = "annul_ultraButton2";
			this.annul_ultraButton2.Size = new Size(116, 28);
			this.annul_ultraButton2.TabIndex = 7;
			this.annul_ultraButton2.Text = "Annuler";
			this.annul_ultraButton2.Click += new EventHandler(this.Annul_ultraButton2_Click);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			appearance3.Image = resources.GetObject("appearance3.Image");
			appearance3.ImageHAlign = HAlign.Right;
			this.valid_ultraButton1.Appearance = appearance3;
			this.valid_ultraButton1.Location = new Point(449, 14);
			this.valid_ultraButton1.Name = "valid_ultraButton1";
			this.valid_ultraButton1.Size = new Size(116, 28);
			this.valid_ultraButton1.TabIndex = 6;
			this.valid_ultraButton1.Text = "Valider";
			this.valid_ultraButton1.Click += new EventHandler(this.Valid_ultraButton1_Click);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			appearance4.BackColor = Color.LightSlateGray;
			appearance4.BackColor2 = Color.White;
			appearance4.BackGradientStyle = GradientStyle.Rectangular;
			appearance4.ForeColor = Color.Black;
			appearance4.TextVAlignAsString = "Middle";
			this.titre_ultraLabel1.Appearance = appearance4;
			this.titre_ultraLabel1.Dock = DockStyle.Top;
			this.titre_ultraLabel1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.titre_ultraLabel1.Location = new Point(2, 2);
			this.titre_ultraLabel1.Name = "titre_ultraLabel1";
			this.titre_ultraLabel1.Size = new Size(805, 49);
			this.titre_ultraLabel1.TabIndex = 8;
			this.panel1.BackColor = Color.Transparent;
			this.panel1.Controls.Add(this.sortie_radioButton);
			this.panel1.Controls.Add(this.entree_radioButton);
			this.panel1.Location = new Point(24, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(772, 43);
			this.panel1.TabIndex = 12;
			this.sortie_radioButton.AutoSize = true;
			this.sortie_radioButton.Location = new Point(48, 12);
			this.sortie_radioButton.Name = "sortie_radioButton";
			this.sortie_radioButton.RightToLeft = RightToLeft.Yes;
			this.sortie_radioButton.Size = new Size(161, 28);
			this.sortie_radioButton.TabIndex = 1;
			this.sortie_radioButton.TabStop = true;
			this.sortie_radioButton.Text = "Sortie de caisse";
			this.sortie_radioButton.UseVisualStyleBackColor = true;
			this.sortie_radioButton.CheckedChanged += new EventHandler(this.Sortie_radioButton_CheckedChanged);
			this.sortie_radioButton.KeyDown += new KeyEventHandler(this.Sortie_radioButton_KeyDown);
			this.entree_radioButton.AutoSize = true;
			this.entree_radioButton.Location = new Point(298, 12);
			this.entree_radioButton.Name = "entree_radioButton";
			this.entree_radioButton.RightToLeft = RightToLeft.Yes;
			this.entree_radioButton.Size = new Size(169, 28);
			this.entree_radioButton.TabIndex = 2;
			this.entree_radioButton.TabStop = true;
			this.entree_radioButton.Text = "Entrée en caisse";
			this.entree_radioButton.UseVisualStyleBackColor = true;
			this.entree_radioButton.CheckedChanged += new EventHandler(this.Entree_radioButton_CheckedChanged);
			this.entree_radioButton.KeyDown += new KeyEventHandler(this.Sortie_radioButton_KeyDown);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			appearance5.BackColor = Color.White;
			appearance5.BackColor2 = Color.LightSlateGray;
			appearance5.BackGradientStyle = GradientStyle.BackwardDiagonal;
			appearance5.BorderColor = Color.White;
			this.ultraGroupBox3.ContentAreaAppearance = appearance5;
			this.ultraGroupBox3.Controls.Add(this.solde_ultraLabel);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox3.Controls.Add(this.montant_ultraMaskedEdit1);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox3.Controls.Add(this.lib_ultraTextEditor1);
			this.ultraGroupBox3.Controls.Add(this.panel1);
			this.ultraGroupBox3.Dock = DockStyle.Fill;
			this.ultraGroupBox3.Location = new Point(2, 51);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new Size(805, 231);
			this.ultraGroupBox3.TabIndex = 46;
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			appearance6.BackColor = Color.Transparent;
			appearance6.ForeColor = Color.Maroon;
			this.solde_ultraLabel.Appearance = appearance6;
			this.solde_ultraLabel.Location = new Point(37, 61);
			this.solde_ultraLabel.Name = "solde_ultraLabel";
			this.solde_ultraLabel.Size = new Size(729, 54);
			this.solde_ultraLabel.TabIndex = 18;
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			appearance7.BackColor = Color.Transparent;
			this.ultraLabel2.Appearance = appearance7;
			this.ultraLabel2.Location = new Point(54, 134);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new Size(78, 33);
			this.ultraLabel2.TabIndex = 17;
			this.ultraLabel2.Text = "Libellé :";
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			appearance8.TextHAlignAsString = "Right";
			this.montant_ultraMaskedEdit1.Appearance = appearance8;
			this.montant_ultraMaskedEdit1.EditAs = EditAsType.Currency;
			this.montant_ultraMaskedEdit1.InputMask = "{double:6.2}";
			this.montant_ultraMaskedEdit1.Location = new Point(138, 176);
			this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
			this.montant_ultraMaskedEdit1.Size = new Size(103, 29);
			this.montant_ultraMaskedEdit1.TabIndex = 16;
			this.montant_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Montant_ultraMaskedEdit1_KeyDown);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			appearance9.BackColor = Color.Transparent;
			this.ultraLabel1.Appearance = appearance9;
			this.ultraLabel1.Location = new Point(37, 180);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new Size(95, 33);
			this.ultraLabel1.TabIndex = 15;
			this.ultraLabel1.Text = "Montant  :";
			this.lib_ultraTextEditor1.Location = new Point(138, 130);
			this.lib_ultraTextEditor1.MaxLength = 20;
			this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
			this.lib_ultraTextEditor1.Size = new Size(343, 31);
			this.lib_ultraTextEditor1.TabIndex = 14;
			this.lib_ultraTextEditor1.KeyDown += new KeyEventHandler(this.Lib_ultraTextEditor1_KeyDown);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Gainsboro;
			base.ClientSize = new Size(809, 344);
			base.Controls.Add(this.ultraGroupBox3);
			base.Controls.Add(this.titre_ultraLabel1);
			base.Controls.Add(this.conf_panel1);
			this.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_deb_cred_div";
			base.Padding = new System.Windows.Forms.Padding(2);
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ENTREE/SORTIE DE CAISSE DEBITEURS/CREDITEURS DIVERS";
			base.Activated += new EventHandler(this.Form_deb_cred_div_Activated);
			base.KeyDown += new KeyEventHandler(this.Form_deb_cred_div_KeyDown);
			this.conf_panel1.ResumeLayout(false);
			this.ultraGroupBox1.EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ultraGroupBox3.EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			this.lib_ultraTextEditor1.EndInit();
			base.ResumeLayout(false);
		}
	}
}
