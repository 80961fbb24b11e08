/*
 * Monthly billing form where the user picks a cut-off date and sees whether any delivery notes
 * remain to be invoiced. Changing the date in the editor triggers a reload of those delivery notes
 * into the shared dataset. The confirmation panel and the edit button are then shown or hidden
 * depending on whether any rows came back. The charger_donnees method caps the selectable date
 * using the oldest open cash period.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.clients
{
    public class Form_facturation_mensuelle : Form
    {
        #region constructeur

        /// <summary>
        /// Constructeur du formulaire de facturation mensuelle
        /// </summary>
        public Form_facturation_mensuelle()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the child controls exist when the colours are
            // applied.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #endregion
        /// <summary>
        /// Chargement des données
        /// </summary>
        private void charger_donnees()
        {
            try
            {
                caisseTableAdapter1.Fillnonclot(gestion_comm1.caisse);// Chargement des caisses non clôturées
                // The filter keeps only the row or rows with the smallest cais_id, and [0] takes
                // the first of them. For example, with ids 12 and 15, row 12 is used; if its
                // cais_fin is 31 March, MaxDate becomes 30 March. If the table is empty, indexing
                // throws and the catch below handles it.
                DateTime cg = Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id<=min(cais_id)")[0]["cais_fin"]);
                ultraDateTimeEditor1.MaxDate = cg.AddDays(-1); // Date maximale sélectionnable = veille de la fin de la première caisse non clôturée
            }
            catch (Exception ex)
            {
                // Failures are reported instead of being rethrown, so the form stays open and
                // MaxDate keeps its previous value.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 371);
            }
        }

        private void charger_bls_non_fac()
        {
            try
            {
                // Only the date part of the selection is used, plus one day. Picking 31 January at
                // 14:00 passes 1 February 00:00. Because ClearBeforeFill is true, the table holds
                // only this query's rows.
                this.bon_liv_venteTableAdapter1.FillBy_non_fac_date(this.gestion_comm1.bon_liv_vente, ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Visibility is set again on every reload, so choosing a date that has rows after
                // one that had none brings the controls back.
                if (gestion_comm1.bon_liv_vente.Rows.Count==0)
                {
                    MessageBox.Show("Rien à facturer pour cette date !");
                    conf_ultraGroupBox1.Hide();
                    edit_ultraButton1.Hide();
                }
                else
                {
                    conf_ultraGroupBox1.Show();
                    edit_ultraButton1.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 371);
            }
        }

        private void editer_jet()
        {

        }

        private void valider()
        {

        }

        private void annuler()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraGroupBox conf_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Single dataset shared by both table adapters; EnforceConstraints is off, so loading one
        /// table alone does not fail on missing related rows.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.bon_liv_venteTableAdapter bon_liv_venteTableAdapter1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter1;
        private Infragistics.Win.Misc.UltraButton edit_ultraButton1;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_facturation_mensuelle));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.conf_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.edit_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.bon_liv_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.bon_liv_venteTableAdapter();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.conf_ultraGroupBox1)).BeginInit();
            this.conf_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(790, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // conf_ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.conf_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.conf_ultraGroupBox1.Controls.Add(this.annul_ultraButton2);
            this.conf_ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.conf_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_ultraGroupBox1.Location = new System.Drawing.Point(2, 193);
            this.conf_ultraGroupBox1.Name = "conf_ultraGroupBox1";
            this.conf_ultraGroupBox1.Size = new System.Drawing.Size(790, 57);
            this.conf_ultraGroupBox1.TabIndex = 47;
            // 
            // annul_ultraButton2
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.annul_ultraButton2.Appearance = appearance1;
            this.annul_ultraButton2.Location = new System.Drawing.Point(222, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            // 
            // valid_ultraButton1
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(452, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.edit_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(790, 166);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // edit_ultraButton1
            // 
            this.edit_ultraButton1.Location = new System.Drawing.Point(346, 34);
            this.edit_ultraButton1.Name = "edit_ultraButton1";
            this.edit_ultraButton1.Size = new System.Drawing.Size(222, 31);
            this.edit_ultraButton1.TabIndex = 2;
            this.edit_ultraButton1.Text = "Editer un premier jet";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(178, 34);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(134, 31);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor1_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(30, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Facturation au :";
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bon_liv_venteTableAdapter1
            // 
            this.bon_liv_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_facturation_mensuelle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(794, 252);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.conf_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_facturation_mensuelle";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FACTURATION MENSUELLE";
            ((System.ComponentModel.ISupportInitialize)(this.conf_ultraGroupBox1)).EndInit();
            this.conf_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        // Fin du code généré par le Concepteur de composants.

        private void ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            // Fires on every change of the editor's value, so each new date reloads the delivery
            // notes immediately.
            charger_bls_non_fac();
        }
    }
}
