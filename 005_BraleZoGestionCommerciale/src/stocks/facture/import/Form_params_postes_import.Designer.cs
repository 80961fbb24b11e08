namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    partial class Form_params_postes_import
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_params_postes_import));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.id_etat_tc_flottant_textBox4 = new System.Windows.Forms.TextBox();
            this.id_etat_tc_douane_textBox3 = new System.Windows.Forms.TextBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.id_stk_flottant_textBox2 = new System.Windows.Forms.TextBox();
            this.id_stk_douane_textBox1 = new System.Windows.Forms.TextBox();
            this.fourn_transport_lib_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_transit_lib_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.id_fourn_transport_textBox2 = new System.Windows.Forms.TextBox();
            this.id_fourn_transit_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.transitaire_textBox4 = new System.Windows.Forms.TextBox();
            this.transport_textBox3 = new System.Windows.Forms.TextBox();
            this.om_textBox2 = new System.Windows.Forms.TextBox();
            this.douane_textBox1 = new System.Windows.Forms.TextBox();
            this.bon_reception_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(641, 25);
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
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid3D;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox5.Controls.Add(this.id_etat_tc_flottant_textBox4);
            this.ultraGroupBox5.Controls.Add(this.id_etat_tc_douane_textBox3);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox5.Controls.Add(this.id_stk_flottant_textBox2);
            this.ultraGroupBox5.Controls.Add(this.id_stk_douane_textBox1);
            this.ultraGroupBox5.Controls.Add(this.fourn_transport_lib_ultraLabel12);
            this.ultraGroupBox5.Controls.Add(this.fourn_transit_lib_ultraLabel11);
            this.ultraGroupBox5.Controls.Add(this.id_fourn_transport_textBox2);
            this.ultraGroupBox5.Controls.Add(this.id_fourn_transit_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.transitaire_textBox4);
            this.ultraGroupBox5.Controls.Add(this.transport_textBox3);
            this.ultraGroupBox5.Controls.Add(this.om_textBox2);
            this.ultraGroupBox5.Controls.Add(this.douane_textBox1);
            this.ultraGroupBox5.Controls.Add(this.bon_reception_checkBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance25.BorderColor = System.Drawing.Color.White;
            appearance25.BorderColor2 = System.Drawing.Color.White;
            appearance25.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance25;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(641, 420);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "Paramètres dossier importation";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2010;
            // 
            // ultraLabel14
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance48;
            this.ultraLabel14.Location = new System.Drawing.Point(245, 339);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel14.TabIndex = 30;
            this.ultraLabel14.Text = "Id Etat TC Flottant :";
            // 
            // id_etat_tc_flottant_textBox4
            // 
            this.id_etat_tc_flottant_textBox4.Location = new System.Drawing.Point(415, 335);
            this.id_etat_tc_flottant_textBox4.Name = "id_etat_tc_flottant_textBox4";
            this.id_etat_tc_flottant_textBox4.Size = new System.Drawing.Size(75, 27);
            this.id_etat_tc_flottant_textBox4.TabIndex = 29;
            // 
            // id_etat_tc_douane_textBox3
            // 
            this.id_etat_tc_douane_textBox3.Location = new System.Drawing.Point(415, 303);
            this.id_etat_tc_douane_textBox3.Name = "id_etat_tc_douane_textBox3";
            this.id_etat_tc_douane_textBox3.Size = new System.Drawing.Size(75, 27);
            this.id_etat_tc_douane_textBox3.TabIndex = 28;
            // 
            // ultraLabel13
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance47;
            this.ultraLabel13.Location = new System.Drawing.Point(245, 306);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel13.TabIndex = 27;
            this.ultraLabel13.Text = "Id Etat TC douane :";
            // 
            // ultraLabel12
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance46;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 339);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel12.TabIndex = 26;
            this.ultraLabel12.Text = "Id stock flottant :";
            this.ultraLabel12.Visible = false;
            // 
            // ultraLabel11
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance45;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 306);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel11.TabIndex = 25;
            this.ultraLabel11.Text = "Id stock douane :";
            this.ultraLabel11.Visible = false;
            // 
            // id_stk_flottant_textBox2
            // 
            this.id_stk_flottant_textBox2.Location = new System.Drawing.Point(162, 336);
            this.id_stk_flottant_textBox2.Name = "id_stk_flottant_textBox2";
            this.id_stk_flottant_textBox2.Size = new System.Drawing.Size(75, 27);
            this.id_stk_flottant_textBox2.TabIndex = 23;
            this.id_stk_flottant_textBox2.Visible = false;
            // 
            // id_stk_douane_textBox1
            // 
            this.id_stk_douane_textBox1.Location = new System.Drawing.Point(162, 303);
            this.id_stk_douane_textBox1.Name = "id_stk_douane_textBox1";
            this.id_stk_douane_textBox1.Size = new System.Drawing.Size(75, 27);
            this.id_stk_douane_textBox1.TabIndex = 22;
            this.id_stk_douane_textBox1.Visible = false;
            // 
            // fourn_transport_lib_ultraLabel12
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.fourn_transport_lib_ultraLabel12.Appearance = appearance44;
            this.fourn_transport_lib_ultraLabel12.Location = new System.Drawing.Point(378, 273);
            this.fourn_transport_lib_ultraLabel12.Name = "fourn_transport_lib_ultraLabel12";
            this.fourn_transport_lib_ultraLabel12.Size = new System.Drawing.Size(217, 23);
            this.fourn_transport_lib_ultraLabel12.TabIndex = 21;
            // 
            // fourn_transit_lib_ultraLabel11
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.fourn_transit_lib_ultraLabel11.Appearance = appearance43;
            this.fourn_transit_lib_ultraLabel11.Location = new System.Drawing.Point(378, 240);
            this.fourn_transit_lib_ultraLabel11.Name = "fourn_transit_lib_ultraLabel11";
            this.fourn_transit_lib_ultraLabel11.Size = new System.Drawing.Size(217, 23);
            this.fourn_transit_lib_ultraLabel11.TabIndex = 20;
            // 
            // id_fourn_transport_textBox2
            // 
            this.id_fourn_transport_textBox2.Location = new System.Drawing.Point(243, 270);
            this.id_fourn_transport_textBox2.Name = "id_fourn_transport_textBox2";
            this.id_fourn_transport_textBox2.Size = new System.Drawing.Size(91, 27);
            this.id_fourn_transport_textBox2.TabIndex = 19;
            this.id_fourn_transport_textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_fourn_transport_textBox2_KeyDown);
            // 
            // id_fourn_transit_textBox1
            // 
            this.id_fourn_transit_textBox1.Location = new System.Drawing.Point(243, 237);
            this.id_fourn_transit_textBox1.Name = "id_fourn_transit_textBox1";
            this.id_fourn_transit_textBox1.Size = new System.Drawing.Size(91, 27);
            this.id_fourn_transit_textBox1.TabIndex = 18;
            this.id_fourn_transit_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_fourn_transit_textBox1_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance49;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 273);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(225, 23);
            this.ultraLabel10.TabIndex = 17;
            this.ultraLabel10.Text = "Id Fournisseur  Transport :";
            // 
            // ultraLabel9
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance50;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 240);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(225, 23);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Id Fournisseur  Transitaire :";
            // 
            // ultraLabel8
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.Location = new System.Drawing.Point(378, 141);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(217, 23);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "Pas utilisé pour le moment";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(378, 108);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(217, 23);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Pas utilisé pour le moment";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(478, 23);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Validation => création bon reception pour Mise à jour Stock :";
            // 
            // transitaire_textBox4
            // 
            this.transitaire_textBox4.Location = new System.Drawing.Point(187, 204);
            this.transitaire_textBox4.Name = "transitaire_textBox4";
            this.transitaire_textBox4.Size = new System.Drawing.Size(147, 27);
            this.transitaire_textBox4.TabIndex = 12;
            this.transitaire_textBox4.Text = "60870400";
            // 
            // transport_textBox3
            // 
            this.transport_textBox3.Location = new System.Drawing.Point(187, 171);
            this.transport_textBox3.Name = "transport_textBox3";
            this.transport_textBox3.Size = new System.Drawing.Size(147, 27);
            this.transport_textBox3.TabIndex = 11;
            this.transport_textBox3.Text = "60870300";
            // 
            // om_textBox2
            // 
            this.om_textBox2.Location = new System.Drawing.Point(187, 138);
            this.om_textBox2.Name = "om_textBox2";
            this.om_textBox2.Size = new System.Drawing.Size(147, 27);
            this.om_textBox2.TabIndex = 10;
            this.om_textBox2.Text = "60870200";
            // 
            // douane_textBox1
            // 
            this.douane_textBox1.Location = new System.Drawing.Point(187, 105);
            this.douane_textBox1.Name = "douane_textBox1";
            this.douane_textBox1.Size = new System.Drawing.Size(147, 27);
            this.douane_textBox1.TabIndex = 9;
            this.douane_textBox1.Text = "60870100";
            this.douane_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // bon_reception_checkBox1
            // 
            this.bon_reception_checkBox1.AutoSize = true;
            this.bon_reception_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.bon_reception_checkBox1.Checked = true;
            this.bon_reception_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bon_reception_checkBox1.Location = new System.Drawing.Point(496, 44);
            this.bon_reception_checkBox1.Name = "bon_reception_checkBox1";
            this.bon_reception_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.bon_reception_checkBox1.TabIndex = 8;
            this.bon_reception_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel7
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance51;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 141);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "Poste Octroi de Mer :";
            // 
            // ultraLabel6
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance52;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 174);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Poste Transport :";
            // 
            // ultraLabel5
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance53;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 207);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Poste Transitaire :";
            // 
            // ultraLabel3
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance54;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 108);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Poste Douane :";
            // 
            // Form_params_postes_import
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(641, 445);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Name = "Form_params_postes_import";
            this.Text = "Paramètres importation";
            this.Load += new System.EventHandler(this.Form_params_postes_import_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox transitaire_textBox4;
        private System.Windows.Forms.TextBox transport_textBox3;
        private System.Windows.Forms.TextBox om_textBox2;
        private System.Windows.Forms.TextBox douane_textBox1;
        private System.Windows.Forms.CheckBox bon_reception_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.TextBox id_fourn_transport_textBox2;
        private System.Windows.Forms.TextBox id_fourn_transit_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel fourn_transport_lib_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel fourn_transit_lib_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.TextBox id_etat_tc_flottant_textBox4;
        private System.Windows.Forms.TextBox id_etat_tc_douane_textBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox id_stk_flottant_textBox2;
        private System.Windows.Forms.TextBox id_stk_douane_textBox1;
    }
}
