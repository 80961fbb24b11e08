namespace BraleZo.ComptaPaye.PAYE.editions
{
    partial class Form_attest_ij_4
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_attest_ij_4));
            this.fond_panel = new System.Windows.Forms.Panel();
            this.emploi_label1 = new System.Windows.Forms.Label();
            this.mt3_label9 = new System.Windows.Forms.Label();
            this.mt2_label8 = new System.Windows.Forms.Label();
            this.mt1_label7 = new System.Windows.Forms.Label();
            this.fin3_label6 = new System.Windows.Forms.Label();
            this.fin2_label5 = new System.Windows.Forms.Label();
            this.fin1_label4 = new System.Windows.Forms.Label();
            this.deb3_label3 = new System.Windows.Forms.Label();
            this.deb2_label2 = new System.Windows.Forms.Label();
            this.deb1_ref_label1 = new System.Windows.Forms.Label();
            this.mt_brut_6_mois_label2 = new System.Windows.Forms.Label();
            this.NBH_3_MOIS_label1 = new System.Windows.Forms.Label();
            this.date_reprise_label1 = new System.Windows.Forms.Label();
            this.dern_jour_label1 = new System.Windows.Forms.Label();
            this.sal_bdis_label5 = new System.Windows.Forms.Label();
            this.sal_cpost_label4 = new System.Windows.Forms.Label();
            this.sal_adr2_label2 = new System.Windows.Forms.Label();
            this.sal_nom_label1 = new System.Windows.Forms.Label();
            this.matricule_label1 = new System.Windows.Forms.Label();
            this.secu2_label1 = new System.Windows.Forms.Label();
            this.secu1_label1 = new System.Windows.Forms.Label();
            this.siret_label1 = new System.Windows.Forms.Label();
            this.bdis_label1 = new System.Windows.Forms.Label();
            this.cpost_label1 = new System.Windows.Forms.Label();
            this.tel_label1 = new System.Windows.Forms.Label();
            this.adr1_label2 = new System.Windows.Forms.Label();
            this.soc_label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.BackgroundImage = (System.Drawing.Image)resources.GetObject("fond_panel.BackgroundImage");
            this.fond_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fond_panel.Controls.Add(this.emploi_label1);
            this.fond_panel.Controls.Add(this.mt3_label9);
            this.fond_panel.Controls.Add(this.mt2_label8);
            this.fond_panel.Controls.Add(this.mt1_label7);
            this.fond_panel.Controls.Add(this.fin3_label6);
            this.fond_panel.Controls.Add(this.fin2_label5);
            this.fond_panel.Controls.Add(this.fin1_label4);
            this.fond_panel.Controls.Add(this.deb3_label3);
            this.fond_panel.Controls.Add(this.deb2_label2);
            this.fond_panel.Controls.Add(this.deb1_ref_label1);
            this.fond_panel.Controls.Add(this.mt_brut_6_mois_label2);
            this.fond_panel.Controls.Add(this.NBH_3_MOIS_label1);
            this.fond_panel.Controls.Add(this.date_reprise_label1);
            this.fond_panel.Controls.Add(this.dern_jour_label1);
            this.fond_panel.Controls.Add(this.sal_bdis_label5);
            this.fond_panel.Controls.Add(this.sal_cpost_label4);
            this.fond_panel.Controls.Add(this.sal_adr2_label2);
            this.fond_panel.Controls.Add(this.sal_nom_label1);
            this.fond_panel.Controls.Add(this.matricule_label1);
            this.fond_panel.Controls.Add(this.secu2_label1);
            this.fond_panel.Controls.Add(this.secu1_label1);
            this.fond_panel.Controls.Add(this.siret_label1);
            this.fond_panel.Controls.Add(this.bdis_label1);
            this.fond_panel.Controls.Add(this.cpost_label1);
            this.fond_panel.Controls.Add(this.tel_label1);
            this.fond_panel.Controls.Add(this.adr1_label2);
            this.fond_panel.Controls.Add(this.soc_label1);
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.fond_panel.Location = new System.Drawing.Point(10, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(777, 1110);
            this.fond_panel.TabIndex = 19;
            this.fond_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.fond_panel_Paint);
            // 
            // emploi_label1
            // 
            this.emploi_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.emploi_label1.Location = new System.Drawing.Point(193, 304);
            this.emploi_label1.Name = "emploi_label1";
            this.emploi_label1.Size = new System.Drawing.Size(432, 14);
            this.emploi_label1.TabIndex = 40;
            this.emploi_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mt3_label9
            // 
            this.mt3_label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mt3_label9.Location = new System.Drawing.Point(343, 653);
            this.mt3_label9.Name = "mt3_label9";
            this.mt3_label9.Size = new System.Drawing.Size(74, 14);
            this.mt3_label9.TabIndex = 39;
            this.mt3_label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mt2_label8
            // 
            this.mt2_label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mt2_label8.Location = new System.Drawing.Point(343, 637);
            this.mt2_label8.Name = "mt2_label8";
            this.mt2_label8.Size = new System.Drawing.Size(74, 14);
            this.mt2_label8.TabIndex = 38;
            this.mt2_label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mt1_label7
            // 
            this.mt1_label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mt1_label7.Location = new System.Drawing.Point(343, 621);
            this.mt1_label7.Name = "mt1_label7";
            this.mt1_label7.Size = new System.Drawing.Size(74, 14);
            this.mt1_label7.TabIndex = 37;
            this.mt1_label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fin3_label6
            // 
            this.fin3_label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.fin3_label6.Location = new System.Drawing.Point(193, 653);
            this.fin3_label6.Name = "fin3_label6";
            this.fin3_label6.Size = new System.Drawing.Size(125, 14);
            this.fin3_label6.TabIndex = 36;
            this.fin3_label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fin3_label6.Click += new System.EventHandler(this.fin3_label6_Click);
            // 
            // fin2_label5
            // 
            this.fin2_label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.fin2_label5.Location = new System.Drawing.Point(193, 637);
            this.fin2_label5.Name = "fin2_label5";
            this.fin2_label5.Size = new System.Drawing.Size(125, 14);
            this.fin2_label5.TabIndex = 35;
            this.fin2_label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fin1_label4
            // 
            this.fin1_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.fin1_label4.Location = new System.Drawing.Point(193, 621);
            this.fin1_label4.Name = "fin1_label4";
            this.fin1_label4.Size = new System.Drawing.Size(125, 14);
            this.fin1_label4.TabIndex = 34;
            this.fin1_label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fin1_label4.Click += new System.EventHandler(this.fin1_label4_Click);
            // 
            // deb3_label3
            // 
            this.deb3_label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.deb3_label3.Location = new System.Drawing.Point(31, 655);
            this.deb3_label3.Name = "deb3_label3";
            this.deb3_label3.Size = new System.Drawing.Size(125, 14);
            this.deb3_label3.TabIndex = 33;
            this.deb3_label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deb2_label2
            // 
            this.deb2_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.deb2_label2.Location = new System.Drawing.Point(32, 637);
            this.deb2_label2.Name = "deb2_label2";
            this.deb2_label2.Size = new System.Drawing.Size(125, 14);
            this.deb2_label2.TabIndex = 32;
            this.deb2_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deb1_ref_label1
            // 
            this.deb1_ref_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.deb1_ref_label1.Location = new System.Drawing.Point(32, 621);
            this.deb1_ref_label1.Name = "deb1_ref_label1";
            this.deb1_ref_label1.Size = new System.Drawing.Size(125, 14);
            this.deb1_ref_label1.TabIndex = 31;
            this.deb1_ref_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mt_brut_6_mois_label2
            // 
            this.mt_brut_6_mois_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mt_brut_6_mois_label2.Location = new System.Drawing.Point(564, 449);
            this.mt_brut_6_mois_label2.Name = "mt_brut_6_mois_label2";
            this.mt_brut_6_mois_label2.Size = new System.Drawing.Size(88, 14);
            this.mt_brut_6_mois_label2.TabIndex = 28;
            this.mt_brut_6_mois_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NBH_3_MOIS_label1
            // 
            this.NBH_3_MOIS_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.NBH_3_MOIS_label1.Location = new System.Drawing.Point(564, 429);
            this.NBH_3_MOIS_label1.Name = "NBH_3_MOIS_label1";
            this.NBH_3_MOIS_label1.Size = new System.Drawing.Size(59, 14);
            this.NBH_3_MOIS_label1.TabIndex = 27;
            this.NBH_3_MOIS_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // date_reprise_label1
            // 
            this.date_reprise_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.date_reprise_label1.Location = new System.Drawing.Point(616, 350);
            this.date_reprise_label1.Name = "date_reprise_label1";
            this.date_reprise_label1.Size = new System.Drawing.Size(109, 14);
            this.date_reprise_label1.TabIndex = 21;
            this.date_reprise_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dern_jour_label1
            // 
            this.dern_jour_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dern_jour_label1.Location = new System.Drawing.Point(99, 350);
            this.dern_jour_label1.Name = "dern_jour_label1";
            this.dern_jour_label1.Size = new System.Drawing.Size(128, 14);
            this.dern_jour_label1.TabIndex = 20;
            this.dern_jour_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sal_bdis_label5
            // 
            this.sal_bdis_label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sal_bdis_label5.Location = new System.Drawing.Point(179, 279);
            this.sal_bdis_label5.Name = "sal_bdis_label5";
            this.sal_bdis_label5.Size = new System.Drawing.Size(533, 14);
            this.sal_bdis_label5.TabIndex = 19;
            this.sal_bdis_label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sal_bdis_label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // sal_cpost_label4
            // 
            this.sal_cpost_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sal_cpost_label4.Location = new System.Drawing.Point(87, 279);
            this.sal_cpost_label4.Name = "sal_cpost_label4";
            this.sal_cpost_label4.Size = new System.Drawing.Size(86, 14);
            this.sal_cpost_label4.TabIndex = 18;
            this.sal_cpost_label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sal_adr2_label2
            // 
            this.sal_adr2_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sal_adr2_label2.Location = new System.Drawing.Point(79, 264);
            this.sal_adr2_label2.Name = "sal_adr2_label2";
            this.sal_adr2_label2.Size = new System.Drawing.Size(683, 14);
            this.sal_adr2_label2.TabIndex = 16;
            this.sal_adr2_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sal_nom_label1
            // 
            this.sal_nom_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sal_nom_label1.Location = new System.Drawing.Point(106, 239);
            this.sal_nom_label1.Name = "sal_nom_label1";
            this.sal_nom_label1.Size = new System.Drawing.Size(547, 14);
            this.sal_nom_label1.TabIndex = 15;
            this.sal_nom_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sal_nom_label1.Click += new System.EventHandler(this.sal_nom_label1_Click);
            // 
            // matricule_label1
            // 
            this.matricule_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.matricule_label1.Location = new System.Drawing.Point(630, 218);
            this.matricule_label1.Name = "matricule_label1";
            this.matricule_label1.Size = new System.Drawing.Size(109, 14);
            this.matricule_label1.TabIndex = 14;
            this.matricule_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // secu2_label1
            // 
            this.secu2_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.secu2_label1.Location = new System.Drawing.Point(390, 218);
            this.secu2_label1.Name = "secu2_label1";
            this.secu2_label1.Size = new System.Drawing.Size(41, 14);
            this.secu2_label1.TabIndex = 13;
            this.secu2_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // secu1_label1
            // 
            this.secu1_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.secu1_label1.Location = new System.Drawing.Point(136, 218);
            this.secu1_label1.Name = "secu1_label1";
            this.secu1_label1.Size = new System.Drawing.Size(239, 14);
            this.secu1_label1.TabIndex = 12;
            this.secu1_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // siret_label1
            // 
            this.siret_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.siret_label1.Location = new System.Drawing.Point(96, 177);
            this.siret_label1.Name = "siret_label1";
            this.siret_label1.Size = new System.Drawing.Size(260, 14);
            this.siret_label1.TabIndex = 11;
            this.siret_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bdis_label1
            // 
            this.bdis_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bdis_label1.Location = new System.Drawing.Point(179, 151);
            this.bdis_label1.Name = "bdis_label1";
            this.bdis_label1.Size = new System.Drawing.Size(384, 14);
            this.bdis_label1.TabIndex = 10;
            this.bdis_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpost_label1
            // 
            this.cpost_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpost_label1.Location = new System.Drawing.Point(87, 151);
            this.cpost_label1.Name = "cpost_label1";
            this.cpost_label1.Size = new System.Drawing.Size(86, 14);
            this.cpost_label1.TabIndex = 9;
            this.cpost_label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tel_label1
            // 
            this.tel_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tel_label1.Location = new System.Drawing.Point(653, 151);
            this.tel_label1.Name = "tel_label1";
            this.tel_label1.Size = new System.Drawing.Size(86, 14);
            this.tel_label1.TabIndex = 8;
            this.tel_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // adr1_label2
            // 
            this.adr1_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.adr1_label2.Location = new System.Drawing.Point(80, 131);
            this.adr1_label2.Name = "adr1_label2";
            this.adr1_label2.Size = new System.Drawing.Size(667, 14);
            this.adr1_label2.TabIndex = 6;
            this.adr1_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_label1
            // 
            this.soc_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.soc_label1.Location = new System.Drawing.Point(193, 115);
            this.soc_label1.Name = "soc_label1";
            this.soc_label1.Size = new System.Drawing.Size(547, 14);
            this.soc_label1.TabIndex = 5;
            this.soc_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprim_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(168, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            this.imprim_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("imprim_toolStripButton1.Image");
            this.imprim_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.imprim_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.imprim_toolStripButton1.Click += new System.EventHandler(this.Imprim_toolStripButton1_Click);
            // 
            // Form_attest_ij_4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(791, 666);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(807, 1200);
            this.MinimizeBox = false;
            this.Name = "Form_attest_ij_4";
            this.Text = "ATTESTATION SALAIRE POUR I.J.";
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;
        private System.Windows.Forms.Label adr1_label2;
        private System.Windows.Forms.Label soc_label1;
        private System.Windows.Forms.Label sal_bdis_label5;
        private System.Windows.Forms.Label sal_cpost_label4;
        private System.Windows.Forms.Label sal_adr2_label2;
        private System.Windows.Forms.Label sal_nom_label1;
        private System.Windows.Forms.Label matricule_label1;
        private System.Windows.Forms.Label secu2_label1;
        private System.Windows.Forms.Label secu1_label1;
        private System.Windows.Forms.Label siret_label1;
        private System.Windows.Forms.Label bdis_label1;
        private System.Windows.Forms.Label cpost_label1;
        private System.Windows.Forms.Label tel_label1;
        private System.Windows.Forms.Label dern_jour_label1;
        private System.Windows.Forms.Label mt_brut_6_mois_label2;
        private System.Windows.Forms.Label NBH_3_MOIS_label1;
        private System.Windows.Forms.Label fin2_label5;
        private System.Windows.Forms.Label fin1_label4;
        private System.Windows.Forms.Label deb3_label3;
        private System.Windows.Forms.Label deb2_label2;
        private System.Windows.Forms.Label deb1_ref_label1;
        private System.Windows.Forms.Label mt3_label9;
        private System.Windows.Forms.Label mt2_label8;
        private System.Windows.Forms.Label mt1_label7;
        private System.Windows.Forms.Label fin3_label6;
        private System.Windows.Forms.Label emploi_label1;
        private System.Windows.Forms.Label date_reprise_label1;
    }
}
