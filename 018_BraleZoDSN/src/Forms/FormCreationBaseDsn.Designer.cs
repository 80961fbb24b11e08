using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace BraleZo.DSN.Forms
{
    partial class FormCreationBaseDsn
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInstanceSql;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNomBase;
        private Button btnDeclarations;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor Serveur_Autre_TextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private RadioButton Serveur_autre_radioButton;
        private RadioButton Serveur_local_radioButton;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreationBaseDsn));
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDeclarations = new System.Windows.Forms.Button();
            this.txtNomBase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtInstanceSql = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.Serveur_Autre_TextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Serveur_local_radioButton = new System.Windows.Forms.RadioButton();
            this.Serveur_autre_radioButton = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Serveur_Autre_TextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance43.BorderColor = System.Drawing.Color.White;
            appearance43.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance43;
            this.ultraGroupBox5.Controls.Add(this.Serveur_autre_radioButton);
            this.ultraGroupBox5.Controls.Add(this.Serveur_local_radioButton);
            this.ultraGroupBox5.Controls.Add(this.Serveur_Autre_TextEditor);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.btnDeclarations);
            this.ultraGroupBox5.Controls.Add(this.txtNomBase);
            this.ultraGroupBox5.Controls.Add(this.txtInstanceSql);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.Color.White;
            appearance44.BorderColor2 = System.Drawing.Color.White;
            appearance44.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance44;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.MiddleCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(523, 202);
            this.ultraGroupBox5.TabIndex = 1;
            this.ultraGroupBox5.Text = "Création de la base de données DSN";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Microsoft345;
            // 
            // btnDeclarations
            // 
            this.btnDeclarations.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDeclarations.Location = new System.Drawing.Point(375, 155);
            this.btnDeclarations.Name = "btnDeclarations";
            this.btnDeclarations.Size = new System.Drawing.Size(118, 30);
            this.btnDeclarations.TabIndex = 3;
            this.btnDeclarations.Text = "&Valider";
            this.btnDeclarations.UseVisualStyleBackColor = true;
            this.btnDeclarations.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // txtNomBase
            // 
            this.txtNomBase.Location = new System.Drawing.Point(194, 111);
            this.txtNomBase.MaxLength = 80;
            this.txtNomBase.Name = "txtNomBase";
            this.txtNomBase.Size = new System.Drawing.Size(300, 29);
            this.txtNomBase.TabIndex = 1;
            // 
            // txtInstanceSql
            // 
            this.txtInstanceSql.Location = new System.Drawing.Point(194, 74);
            this.txtInstanceSql.MaxLength = 80;
            this.txtInstanceSql.Name = "txtInstanceSql";
            this.txtInstanceSql.Size = new System.Drawing.Size(300, 29);
            this.txtInstanceSql.TabIndex = 0;
            this.txtInstanceSql.Text = "SQLEXPRESS";
            // 
            // ultraLabel7
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance45;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 76);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "Instance SQL :";
            // 
            // ultraLabel6
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance46;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 111);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "Nom de la base:";
            // 
            // Serveur_Autre_TextEditor
            // 
            this.Serveur_Autre_TextEditor.Location = new System.Drawing.Point(338, 38);
            this.Serveur_Autre_TextEditor.MaxLength = 80;
            this.Serveur_Autre_TextEditor.Name = "Serveur_Autre_TextEditor";
            this.Serveur_Autre_TextEditor.Size = new System.Drawing.Size(156, 29);
            this.Serveur_Autre_TextEditor.TabIndex = 63;
            this.Serveur_Autre_TextEditor.Text = "SQLEXPRESS";
            this.Serveur_Autre_TextEditor.Visible = false;
            // 
            // ultraLabel2
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance47;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel2.TabIndex = 64;
            this.ultraLabel2.Text = "Serveur :";
            // 
            // Serveur_local_radioButton
            // 
            this.Serveur_local_radioButton.AutoSize = true;
            this.Serveur_local_radioButton.BackColor = System.Drawing.Color.Transparent;
            this.Serveur_local_radioButton.Checked = true;
            this.Serveur_local_radioButton.Location = new System.Drawing.Point(194, 41);
            this.Serveur_local_radioButton.Name = "Serveur_local_radioButton";
            this.Serveur_local_radioButton.Size = new System.Drawing.Size(68, 24);
            this.Serveur_local_radioButton.TabIndex = 65;
            this.Serveur_local_radioButton.TabStop = true;
            this.Serveur_local_radioButton.Text = "Local";
            this.Serveur_local_radioButton.UseVisualStyleBackColor = false;
            this.Serveur_local_radioButton.CheckedChanged += new System.EventHandler(this.Serveur_radioButton_CheckedChanged);
            // 
            // Serveur_autre_radioButton
            // 
            this.Serveur_autre_radioButton.AutoSize = true;
            this.Serveur_autre_radioButton.BackColor = System.Drawing.Color.Transparent;
            this.Serveur_autre_radioButton.Location = new System.Drawing.Point(304, 41);
            this.Serveur_autre_radioButton.Name = "Serveur_autre_radioButton";
            this.Serveur_autre_radioButton.Size = new System.Drawing.Size(32, 24);
            this.Serveur_autre_radioButton.TabIndex = 66;
            this.Serveur_autre_radioButton.Text = " ";
            this.Serveur_autre_radioButton.UseVisualStyleBackColor = false;
            this.Serveur_autre_radioButton.CheckedChanged += new System.EventHandler(this.Serveur_radioButton_CheckedChanged);
            // 
            // FormCreationBaseDsn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 202);
            this.Controls.Add(this.ultraGroupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCreationBaseDsn";
            this.Text = "Création de la base de données DSN";
            this.Load += new System.EventHandler(this.FormCreationBaseDsn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Serveur_Autre_TextEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
