/*
 * Shows a small dialog where a flux identifier is typed in; the search button passes that text and
 * the current local time to the DSN service given to the constructor. The constructor builds the
 * controls first and then stores the service and the credentials, so the click handler needs a
 * non-null service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Forms
{
    public partial class FormRechercheFlux : Form
    {
        public C_DsnService DsnService { get; set; }

        public C_Identifiants Identifiant { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="dsnService"></param>
        /// <param name="identifiants"></param>
        public FormRechercheFlux(C_DsnService dsnService, C_Identifiants identifiants)
        {
            // Must run first, so that txtBoxFluxId and btnRechercher exist and the Click handler
            // is wired.
            this.InitializeComponent();

            this.DsnService = dsnService;
            this.Identifiant = identifiants;
        }

        private void btnRechercher_Click(object sender, EventArgs e)
        {
            // The text is passed as typed, with no trimming and no check for an empty value.
            this.DsnService.GetListerRetourFlux(txtBoxFluxId.Text, System.DateTime.Now);
        }
    }
    partial class FormRechercheFlux
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer-owned components are added, so this check
            // avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRechercheFlux));
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtBoxFluxId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnRechercher = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxFluxId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).BeginInit();
            this.grpbxAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox5.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.ultraGroupBox5.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox5.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.Controls.Add(this.txtBoxFluxId);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox5.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.ultraGroupBox5.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.ultraGroupBox5.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(503, 162);
            this.ultraGroupBox5.TabIndex = 3;
            this.ultraGroupBox5.Text = "Recherche de déclaration";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // txtBoxFluxId
            // 
            this.txtBoxFluxId.Location = new System.Drawing.Point(143, 40);
            this.txtBoxFluxId.MaxLength = 80;
            this.txtBoxFluxId.Name = "txtBoxFluxId";
            this.txtBoxFluxId.Size = new System.Drawing.Size(351, 29);
            this.txtBoxFluxId.TabIndex = 1;
            this.txtBoxFluxId.Text = "WSb-1vWBFAB1Z5RkOuO5COX";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 42);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "ID du flux :";
            // 
            // grpbxAction
            // 
            this.grpbxAction.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxAction.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grpbxAction.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.Controls.Add(this.btnRechercher);
            this.grpbxAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpbxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grpbxAction.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.grpbxAction.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.grpbxAction.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxAction.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxAction.Location = new System.Drawing.Point(0, 80);
            this.grpbxAction.Name = "grpbxAction";
            this.grpbxAction.Size = new System.Drawing.Size(503, 82);
            this.grpbxAction.TabIndex = 68;
            this.grpbxAction.Text = "Action";
            this.grpbxAction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // btnRechercher
            // 
            this.btnRechercher.Location = new System.Drawing.Point(376, 38);
            this.btnRechercher.Name = "btnRechercher";
            this.btnRechercher.Size = new System.Drawing.Size(118, 30);
            this.btnRechercher.TabIndex = 22;
            this.btnRechercher.Text = "Rechercher";
            this.btnRechercher.UseVisualStyleBackColor = true;
            this.btnRechercher.Click += new System.EventHandler(this.btnRechercher_Click);
            // 
            // FormRechercheFlux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 162);
            this.Controls.Add(this.grpbxAction);
            this.Controls.Add(this.ultraGroupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRechercheFlux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxFluxId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).EndInit();
            this.grpbxAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This group box is public, so code outside the form can reach it; the other controls stay
        /// private.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBoxFluxId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraGroupBox grpbxAction;
        private System.Windows.Forms.Button btnRechercher;
    }
}
