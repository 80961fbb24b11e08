/*
 * Asks the user for a seven-digit invoice number in a modal dialog and hands it back through the
 * public numfac field. Valider runs the checks in a fixed order: length, integer conversion,
 * absence from purchase invoices, then presence in accounting when Class_params.compta is set, and
 * finally a Yes/No confirmation. Only after all of these pass does it store the number and set
 * DialogResult to OK. The caller then reads numfac. Cancel forces numfac back to -1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Class_societe = BraleZo.ComptaPaye.Class_societe;


namespace BraleZo.GestionCommerciale.stocks.facture
{
    public class FormDemanderNumFac : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.TextBox textBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;

        /// <summary>
        /// -1 means no number was chosen. It stays -1 until every check in Valider passes and the
        /// user confirms.
        /// </summary>
        public int numfac = -1;
        public FormDemanderNumFac()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each failed check shows a message and returns. The dialog stays open and numfac keeps
        /// its previous value.
        /// </summary>
        private void Valider()
        {
            try
            {
                //on teste la validité du numéro 

                if (textBox1.Text.Trim().Length != 7)
                {
                    MessageBox.Show("Le numro de facture doit être composé de 7 chiffres !");
                    return;
                }
                else
                {
                    // The converted value is thrown away. This call only proves the trimmed text
                    // converts to an int; if it does not, the catch reports the error.
                    try
                    {
                        Convert.ToInt32(textBox1.Text.Trim());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Le numéro de facture doit être composé de 7 chiffres !");
                        return;
                    }
                }

                //on va voir si il est déja dans les factures fournisseurs

                ClassBD bdd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // For example, "0012345" passes the length check and becomes 12345. The lookup and
                // numfac both use 12345, so the leading zeros are lost.
                int numfac_ = Convert.ToInt32(textBox1.Text.Trim());

                bdd.AjouterParam("@num", numfac_);
                // If any purchase invoice row already carries this registration number, the number
                // is rejected.
                bdd.Cmd.CommandText = "select * from facture_achat where fa_enregistrement=@num";

                bdd.DataAdapter.SelectCommand = bdd.Cmd;
                DataTable dt = new DataTable();
                bdd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Le numéro de facture existe déjà dans les factures !");
                    return;
                }
                // When accounting is enabled, the number must already appear as the reference of
                // an entry in journal AC.
                if (Class_params.compta)
                {
                    bdd.Cmd.CommandText = "select * from ecriture_comptable where ec_ref=@ref and ec_journal='AC' ";
                    // @ref takes the raw text box text, untrimmed and unconverted, so ec_ref is
                    // compared as a string.
                    bdd.AjouterParam("@ref", textBox1.Text);
                    bdd.DataAdapter.SelectCommand = bdd.Cmd;
                    DataTable dt2 = new DataTable();
                    bdd.DataAdapter.Fill(dt2);
                    if (dt2.Rows.Count == 0)
                    {
                        MessageBox.Show("Le numéro de facture n'existe pas en compta !");
                        return;
                    }
                }


                // Answering No returns with the dialog still open, so the user can change the
                // number.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer cette facture sous le numéro : " + textBox1.Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                numfac = Convert.ToInt32(textBox1.Text.Trim());
                // Setting DialogResult on a modal form closes it. The caller can then read numfac.
                DialogResult = DialogResult.OK;

            }
            catch (Exception e2)
            {
                // Any exception, from the database or elsewhere, is logged with the company name
                // and Program.maj. The dialog stays open and numfac is not updated.
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            numfac = -1;
            DialogResult = DialogResult.Cancel;
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void FormDemanderNumFac_Load(object sender, EventArgs e)
        {
            // Focus starts in the number box, so the user can type straight away.
            ActiveControl = textBox1;
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDemanderNumFac));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(85, 38);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(192, 27);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Numéro de facture :";
            // 
            // ultraGroupBox3
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 100);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(630, 57);
            this.ultraGroupBox3.TabIndex = 50;
            // 
            // annul_ultraButton2
            // 
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance14;
            this.annul_ultraButton2.Location = new System.Drawing.Point(53, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance13;
            this.valid_ultraButton1.Location = new System.Drawing.Point(461, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(269, 35);
            this.textBox1.MaxLength = 7;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(184, 29);
            this.textBox1.TabIndex = 51;
            // 
            // ultraGroupBox4
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance15;
            this.ultraGroupBox4.Controls.Add(this.textBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(630, 100);
            this.ultraGroupBox4.TabIndex = 52;
            // 
            // FormDemanderNumFac
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(630, 157);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormDemanderNumFac";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Numéro de Facture à enregistrer";
            this.Load += new System.EventHandler(this.FormDemanderNumFac_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
