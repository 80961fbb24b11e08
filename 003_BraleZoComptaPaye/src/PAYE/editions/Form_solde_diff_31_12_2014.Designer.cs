namespace BraleZo.ComptaPaye.PAYE.editions
{
    partial class Form_solde_diff_31_12_2014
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fond_panel = new System.Windows.Forms.Panel();
            this.lieu_date_label6 = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.gerant_label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nb_heures_label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nom_label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.objet_label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.fond_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.label9);
            this.fond_panel.Controls.Add(this.label8);
            this.fond_panel.Controls.Add(this.label7);
            this.fond_panel.Controls.Add(this.label6);
            this.fond_panel.Controls.Add(this.lieu_date_label6);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Controls.Add(this.gerant_label6);
            this.fond_panel.Controls.Add(this.label5);
            this.fond_panel.Controls.Add(this.label4);
            this.fond_panel.Controls.Add(this.label3);
            this.fond_panel.Controls.Add(this.nb_heures_label3);
            this.fond_panel.Controls.Add(this.label2);
            this.fond_panel.Controls.Add(this.nom_label2);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Controls.Add(this.objet_label1);
            this.fond_panel.Location = new System.Drawing.Point(0, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(780, 1116);
            this.fond_panel.TabIndex = 6;
            // 
            // lieu_date_label6
            // 
            this.lieu_date_label6.Location = new System.Drawing.Point(64, 347);
            this.lieu_date_label6.Name = "lieu_date_label6";
            this.lieu_date_label6.Size = new System.Drawing.Size(675, 26);
            this.lieu_date_label6.TabIndex = 13;
            this.lieu_date_label6.Text = "lieu,date";
            this.lieu_date_label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new System.Drawing.Point(425, 170);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 12;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(14, 40);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(323, 70);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new System.Drawing.Point(13, 16);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new System.Drawing.Size(324, 20);
            this.cli_nom_label.TabIndex = 9;
            this.cli_nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(12, 12);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(371, 180);
            this.soc_panel.TabIndex = 11;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(7, 36);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(364, 140);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(3, 8);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(368, 24);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gerant_label6
            // 
            this.gerant_label6.Location = new System.Drawing.Point(538, 877);
            this.gerant_label6.Name = "gerant_label6";
            this.gerant_label6.Size = new System.Drawing.Size(204, 26);
            this.gerant_label6.TabIndex = 10;
            this.gerant_label6.Text = "....";
            this.gerant_label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(457, 877);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 26);
            this.label5.TabIndex = 9;
            this.label5.Text = "Le gérant :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 752);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(697, 26);
            this.label4.TabIndex = 8;
            this.label4.Text = "Vous pourrez mobiliser vos heures de DIF jusqu'au 1er janvier 2021. Après cette date , le solde de DIF sera perdu.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 635);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(730, 26);
            this.label3.TabIndex = 7;
            this.label3.Text = "Ce droit sera mentionné sur le compte personnel de formation (CPF) se substituant au DIF à compter du 1er janvier 2015.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nb_heures_label3
            // 
            this.nb_heures_label3.Location = new System.Drawing.Point(512, 572);
            this.nb_heures_label3.Name = "nb_heures_label3";
            this.nb_heures_label3.Size = new System.Drawing.Size(130, 26);
            this.nb_heures_label3.TabIndex = 6;
            this.nb_heures_label3.Text = " ....";
            this.nb_heures_label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 572);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(507, 26);
            this.label2.TabIndex = 5;
            this.label2.Text = "Vous avez acquis au 31 décembre 2014 un nombre total d'heures non utilisées de :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nom_label2
            // 
            this.nom_label2.Location = new System.Drawing.Point(9, 546);
            this.nom_label2.Name = "nom_label2";
            this.nom_label2.Size = new System.Drawing.Size(581, 26);
            this.nom_label2.TabIndex = 4;
            this.nom_label2.Text = "Monsieur ....";
            this.nom_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 474);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(581, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "Référence : article R 6323-7 (alinéa 1 du Code du Travail)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // objet_label1
            // 
            this.objet_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objet_label1.Location = new System.Drawing.Point(9, 437);
            this.objet_label1.Name = "objet_label1";
            this.objet_label1.Size = new System.Drawing.Size(581, 26);
            this.objet_label1.TabIndex = 2;
            this.objet_label1.Text = "OBJET : Solde de DIF ( droit individuel à la formation)";
            this.objet_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 677);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(730, 26);
            this.label6.TabIndex = 14;
            this.label6.Text = "Il vous appartient de procéder à l'inscription du nombre d'heures de DIF ainsi capitalisé sur le site : ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(9, 703);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(730, 26);
            this.label7.TabIndex = 15;
            this.label7.Text = "www.moncompteformation.gouv.fr";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(9, 805);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(704, 26);
            this.label8.TabIndex = 16;
            this.label8.Text = "Nous vous recommandons de conserver cette attestation qui vous sera nécessaire en cas d'utilisation ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(9, 831);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(704, 26);
            this.label9.TabIndex = 17;
            this.label9.Text = "de vos heures de DIF.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_solde_diff_31_12_2014
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 1054);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_solde_diff_31_12_2014";
            this.Text = "Form_solde_diff_31_12_2014";
            this.Load += new System.EventHandler(this.Form_solde_diff_31_12_2014_Load);
            this.fond_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label objet_label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label nb_heures_label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label nom_label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label gerant_label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel soc_panel;
        private System.Windows.Forms.Label soc_adr_label;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.Panel cli_panel;
        private System.Windows.Forms.Label cli_adr_label;
        private System.Windows.Forms.Label cli_nom_label;
        private System.Windows.Forms.Label lieu_date_label6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
    }
}
