/*
 * Dialog that collects the settings for importing invoice articles from a CSV file: the row to
 * start reading from, and the column numbers of the product reference, the quantity and the
 * pre-tax amount. The four text editors start with 2, 2, 4 and 5. Clicking OK runs Valider, which
 * parses them into the public fields, sets the csv flag and sets DialogResult to OK. If parsing
 * fails, the error is reported and the dialog result is not set.
 */
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassCommande = BraleZo.Utilisateur.Class_var;
using ClassErreur=BraleZo.RecupErreur.ClassErreur;
using BraleZo.ComptaPaye;
namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// Classe concernant la fenêtre de paramétrage
    /// </summary>
    public class FormParamRecupArticlesFac : Form
    {
        /// <summary>
        /// Indique qu'un fichier csv est chargé
        /// </summary>
        public bool csv;
        /// <summary>
        /// // ligne depuis laquelle le fichier doit être chargé (ligne proforma)
        /// </summary>
        public int ligne;
        /// <summary>
        /// // colonne contenant les refs produits
        /// </summary>
        public int colRef;
        /// <summary>
        /// // colonne contenant les quantités produits
        /// </summary>
        public int colQte;
        /// <summary>
        /// // colonne contenant les montants
        /// </summary>
        public int colHt;
        /// <summary>
        /// Conteneur des composants de la fenêtre
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ToolStrip toolStrip1;
        /// <summary>
        /// This button is hidden at layout time and no click handler is wired to it here, so the
        /// settings are only validated through the OK button.
        /// </summary>
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        /// <summary>
        /// Each editor accepts at most two characters, so any value that parses lies between -9 and
        /// 99.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor colHTultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor colQteultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor colRefultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ligneultraTextEditor1;
        /// <summary>
        /// Initialize FormParamRecupArticlesFac
        /// </summary>
        public FormParamRecupArticlesFac()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the controls already exist when the form is
            // passed in.
            ClassCommande.Appliquer_couleur(this);
        }
        /// <summary>
        /// Fonction validant les modifications en cours
        /// </summary>
        private void Valider()
        {
            // csv is set before any parsing. If a later Convert.ToInt32 throws, for example on an
            // empty box or on "a1", csv is still true and fields parsed before the failure keep
            // their new values, while DialogResult is left unchanged.
            try
            {
                // // on dit qu'on charge un csv
                csv=true;
                // ligne depuis laquelle le fichier doit être chargé (ligne proforma)
                ligne = Convert.ToInt32(ligneultraTextEditor1.Text.Trim());
                // // colonne contenant les refs produits
                colRef = Convert.ToInt32(colRefultraTextEditor1.Text);
                // // colonne contenant les quantités produits
                colQte = Convert.ToInt32(colQteultraTextEditor2.Text);
                // // colonne contenant les montants
                colHt = Convert.ToInt32(colHTultraTextEditor3.Text);
                // retour OK
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The exception text is reported together with the current company name and
                // Program.maj, and the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Fonction déclenchée via le clic sur le bouton valider
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs e</param>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The only place in this form that calls Valider.
            Valider();
        }

        /// <summary>
        /// Fonction Nettoyage des ressources en cours
        /// </summary>
        /// <param name="disposing">True si les ressources Managées doivent être disposées; false si non</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// ultraGroupBox5 fills the area below the toolbar and holds the labels, the four editors
        /// and the OK button. The editor Text values set here are what Valider reads if the user
        /// changes nothing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParamRecupArticlesFac));
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.colHTultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.colQteultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.colRefultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ligneultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colHTultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colQteultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colRefultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ligneultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(26, 59);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(373, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Ligne a partir de laquelle charger le document :";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(26, 102);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Colonne référence : ";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(733, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSharp;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance42.BorderColor = System.Drawing.Color.White;
            appearance42.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance42;
            this.ultraGroupBox5.Controls.Add(this.colHTultraTextEditor3);
            this.ultraGroupBox5.Controls.Add(this.colQteultraTextEditor2);
            this.ultraGroupBox5.Controls.Add(this.colRefultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.ligneultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance43.BorderColor = System.Drawing.Color.White;
            appearance43.BorderColor2 = System.Drawing.Color.White;
            appearance43.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance43;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(733, 226);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " PARAMETRES FICHIER A IMPORTER";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // colHTultraTextEditor3
            // 
            this.colHTultraTextEditor3.Location = new System.Drawing.Point(195, 168);
            this.colHTultraTextEditor3.MaxLength = 2;
            this.colHTultraTextEditor3.Name = "colHTultraTextEditor3";
            this.colHTultraTextEditor3.Size = new System.Drawing.Size(43, 29);
            this.colHTultraTextEditor3.TabIndex = 56;
            this.colHTultraTextEditor3.Text = "5";
            // 
            // colQteultraTextEditor2
            // 
            this.colQteultraTextEditor2.Location = new System.Drawing.Point(195, 133);
            this.colQteultraTextEditor2.MaxLength = 2;
            this.colQteultraTextEditor2.Name = "colQteultraTextEditor2";
            this.colQteultraTextEditor2.Size = new System.Drawing.Size(43, 29);
            this.colQteultraTextEditor2.TabIndex = 55;
            this.colQteultraTextEditor2.Text = "4";
            // 
            // colRefultraTextEditor1
            // 
            this.colRefultraTextEditor1.Location = new System.Drawing.Point(195, 98);
            this.colRefultraTextEditor1.MaxLength = 2;
            this.colRefultraTextEditor1.Name = "colRefultraTextEditor1";
            this.colRefultraTextEditor1.Size = new System.Drawing.Size(43, 29);
            this.colRefultraTextEditor1.TabIndex = 54;
            this.colRefultraTextEditor1.Text = "2";
            // 
            // ligneultraTextEditor1
            // 
            this.ligneultraTextEditor1.Location = new System.Drawing.Point(399, 55);
            this.ligneultraTextEditor1.MaxLength = 2;
            this.ligneultraTextEditor1.Name = "ligneultraTextEditor1";
            this.ligneultraTextEditor1.Size = new System.Drawing.Size(43, 29);
            this.ligneultraTextEditor1.TabIndex = 53;
            this.ligneultraTextEditor1.Text = "2";
            // 
            // ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(26, 174);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(175, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Colonne Montant ht :";
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(26, 137);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Colonne quantité :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(584, 167);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // FormParamRecupArticlesFac
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(733, 251);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormParamRecupArticlesFac";
            this.Text = "Paramètres de Récupération Articles Facture";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colHTultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colQteultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colRefultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ligneultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
