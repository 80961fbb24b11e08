using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using pdfgenerateur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Formulaire pour gérer les promotions
    /// </summary>
    public partial class Form_promos : Form
    {
        private void InitializeComponentPart4()
        {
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance17;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance7.TextHAlignAsString = "Left";
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance10;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.Location = new System.Drawing.Point(154, 195);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.fam_ultraDropDown1.TabIndex = 52;
            this.fam_ultraDropDown1.Text = "ultraDropDown1";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance18.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance18;
            this.ultraGroupBox4.Controls.Add(this.id_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.ref_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.recherche_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 111);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(877, 34);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ref_ultraTextEditor1
            // 
            this.ref_ultraTextEditor1.Location = new System.Drawing.Point(547, 4);
            this.ref_ultraTextEditor1.MaxLength = 25;
            this.ref_ultraTextEditor1.Name = "ref_ultraTextEditor1";
            this.ref_ultraTextEditor1.Size = new System.Drawing.Size(168, 24);
            this.ref_ultraTextEditor1.TabIndex = 13;
            this.ref_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance8;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(428, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "par référence :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(232, 4);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(189, 24);
            this.recherche_ultraTextEditor.TabIndex = 11;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.Recherche_ultraTextEditor_TextChanged);
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(12, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(215, 23);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Chercher article par libellé :";
            // 
            // periode_ultraGroupBox1
            // 
            this.periode_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.periode_ultraGroupBox1.Appearance = appearance3;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.periode_ultraGroupBox1.ContentAreaAppearance = appearance14;
            this.periode_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.periode_ultraGroupBox1.ContentPadding.Left = 6;
            this.periode_ultraGroupBox1.ContentPadding.Right = 6;
            this.periode_ultraGroupBox1.ContentPadding.Top = 6;
            this.periode_ultraGroupBox1.Controls.Add(this.solde_ultraCheckEditor1);
            this.periode_ultraGroupBox1.Controls.Add(this.lib_ultraTextEditor1);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.periode_ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.periode_ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.periode_ultraGroupBox1.Controls.Add(this.ok_fam_ultraButton);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.periode_ultraGroupBox1.Controls.Add(this.agence_comboBox);
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            this.periode_ultraGroupBox1.HeaderAppearance = appearance15;
            this.periode_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.periode_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.periode_ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.periode_ultraGroupBox1.Name = "periode_ultraGroupBox1";
            this.periode_ultraGroupBox1.Size = new System.Drawing.Size(877, 105);
            this.periode_ultraGroupBox1.StyleSetName = " ";
            this.periode_ultraGroupBox1.TabIndex = 35;
            this.periode_ultraGroupBox1.Text = "Période";
            this.periode_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // solde_ultraCheckEditor1
            // 
            this.solde_ultraCheckEditor1.Location = new System.Drawing.Point(470, 70);
            this.solde_ultraCheckEditor1.Name = "solde_ultraCheckEditor1";
            this.solde_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.solde_ultraCheckEditor1.TabIndex = 15;
            this.solde_ultraCheckEditor1.Text = "Solde ?";
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(470, 36);
            this.lib_ultraTextEditor1.MaxLength = 30;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(267, 24);
            this.lib_ultraTextEditor1.TabIndex = 14;
            // 
            // ultraLabel5
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(391, 37);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Libellé :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(246, 36);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(102, 24);
            this.fin_ultraDateTimeEditor2.TabIndex = 12;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(199, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "au :";
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(91, 36);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(102, 24);
            this.deb_ultraDateTimeEditor1.TabIndex = 10;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ok_fam_ultraButton
            // 
            this.ok_fam_ultraButton.Location = new System.Drawing.Point(654, 62);
            this.ok_fam_ultraButton.Name = "ok_fam_ultraButton";
            this.ok_fam_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_fam_ultraButton.TabIndex = 7;
            this.ok_fam_ultraButton.Text = "OK";
            this.ok_fam_ultraButton.Click += new System.EventHandler(this.Ok_fam_ultraButton_Click);
            // 
            // ultraLabel3
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 66);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Agence :";
            // 
            // ultraLabel2
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(12, 37);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Du :";
            // 
            // agence_comboBox
            // 
            this.agence_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.agence_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.agence_comboBox.DataSource = this.agenceBindingSource;
            this.agence_comboBox.DisplayMember = "ag_nom_courant";
            this.agence_comboBox.FormattingEnabled = true;
            this.agence_comboBox.Location = new System.Drawing.Point(91, 66);
            this.agence_comboBox.Name = "agence_comboBox";
            this.agence_comboBox.Size = new System.Drawing.Size(323, 24);
            this.agence_comboBox.TabIndex = 2;
            this.agence_comboBox.ValueMember = "ag_id";
            this.agence_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Agence_comboBox_KeyDown);
            // 
            // agenceBindingSource
            // 
            this.agenceBindingSource.DataMember = "agence";
            this.agenceBindingSource.DataSource = this.gestion_comm;
            // 
            // promotionTableAdapter
            // 
            this.promotionTableAdapter.ClearBeforeFill = true;
            // 
            // elem_promoTableAdapter1
            // 
            this.elem_promoTableAdapter1.ClearBeforeFill = true;
            // 
            // agenceTableAdapter
            // 
            this.agenceTableAdapter.ClearBeforeFill = true;
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // id_ultraTextEditor1
            // 
            this.id_ultraTextEditor1.Location = new System.Drawing.Point(771, 4);
            this.id_ultraTextEditor1.MaxLength = 25;
            this.id_ultraTextEditor1.Name = "id_ultraTextEditor1";
            this.id_ultraTextEditor1.Size = new System.Drawing.Size(88, 24);
            this.id_ultraTextEditor1.TabIndex = 15;
            this.id_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance24;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(721, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel8.TabIndex = 14;
            this.ultraLabel8.Text = "Id :";
            // 
            // Form_promos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1092, 566);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_promos";
            this.Text = "PROMOTIONS";
            this.Load += new System.EventHandler(this.Form_promos_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox1)).EndInit();
            this.periode_ultraGroupBox1.ResumeLayout(false);
            this.periode_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.solde_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
