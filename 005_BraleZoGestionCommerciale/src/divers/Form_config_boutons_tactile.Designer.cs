namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_config_boutons_tactile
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.largeur_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.hauteur_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.police_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.largeur_bas_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.hauteur_bas_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.police_bas_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.largeur_image_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.taille_formulaire_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.reste_affiche_checkBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.double_ecran_checkBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.couleur_ecran2_button = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.couleur_police_ecran2_button = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.police_ecran2_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.pause_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.rep_medias_textBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mute_checkBox = new System.Windows.Forms.CheckBox();
            this.enregistrer_button = new System.Windows.Forms.Button();
            this.fermer_button = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 448);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.largeur_numericUpDown, 1, 0);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.hauteur_numericUpDown, 1, 1);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.police_numericUpDown, 1, 2);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.largeur_bas_numericUpDown, 1, 3);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.hauteur_bas_numericUpDown, 1, 4);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.police_bas_numericUpDown, 1, 5);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.largeur_image_numericUpDown, 1, 6);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.taille_formulaire_numericUpDown, 1, 7);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.reste_affiche_checkBox, 1, 8);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.double_ecran_checkBox, 1, 9);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.couleur_ecran2_button, 1, 10);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.couleur_police_ecran2_button, 1, 11);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.police_ecran2_numericUpDown, 1, 12);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.pause_numericUpDown, 1, 13);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.rep_medias_textBox, 1, 14);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.mute_checkBox, 1, 15);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "Largeur des boutons";
            // 
            // largeur_numericUpDown
            // 
            this.largeur_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.largeur_numericUpDown.Name = "largeur_numericUpDown";
            this.largeur_numericUpDown.TabIndex = 1;
            this.largeur_numericUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.largeur_numericUpDown.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.largeur_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Hauteur des boutons";
            // 
            // hauteur_numericUpDown
            // 
            this.hauteur_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hauteur_numericUpDown.Name = "hauteur_numericUpDown";
            this.hauteur_numericUpDown.TabIndex = 2;
            this.hauteur_numericUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.hauteur_numericUpDown.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.hauteur_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "Taille de police des boutons";
            // 
            // police_numericUpDown
            // 
            this.police_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.police_numericUpDown.Name = "police_numericUpDown";
            this.police_numericUpDown.TabIndex = 3;
            this.police_numericUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.police_numericUpDown.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.police_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "Largeur des boutons du bas";
            // 
            // largeur_bas_numericUpDown
            // 
            this.largeur_bas_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.largeur_bas_numericUpDown.Name = "largeur_bas_numericUpDown";
            this.largeur_bas_numericUpDown.TabIndex = 4;
            this.largeur_bas_numericUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.largeur_bas_numericUpDown.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.largeur_bas_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "Hauteur des boutons du bas";
            // 
            // hauteur_bas_numericUpDown
            // 
            this.hauteur_bas_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hauteur_bas_numericUpDown.Name = "hauteur_bas_numericUpDown";
            this.hauteur_bas_numericUpDown.TabIndex = 5;
            this.hauteur_bas_numericUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.hauteur_bas_numericUpDown.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.hauteur_bas_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "Taille de police des boutons du bas";
            // 
            // police_bas_numericUpDown
            // 
            this.police_bas_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.police_bas_numericUpDown.Name = "police_bas_numericUpDown";
            this.police_bas_numericUpDown.TabIndex = 6;
            this.police_bas_numericUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.police_bas_numericUpDown.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.police_bas_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "Largeur maximale des images";
            // 
            // largeur_image_numericUpDown
            // 
            this.largeur_image_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.largeur_image_numericUpDown.Name = "largeur_image_numericUpDown";
            this.largeur_image_numericUpDown.TabIndex = 7;
            this.largeur_image_numericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.largeur_image_numericUpDown.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.largeur_image_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "Taille de l'écran de vente (%)";
            // 
            // taille_formulaire_numericUpDown
            // 
            this.taille_formulaire_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.taille_formulaire_numericUpDown.Name = "taille_formulaire_numericUpDown";
            this.taille_formulaire_numericUpDown.TabIndex = 8;
            this.taille_formulaire_numericUpDown.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.taille_formulaire_numericUpDown.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.taille_formulaire_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "Groupes d'articles toujours affichés";
            // 
            // reste_affiche_checkBox
            // 
            this.reste_affiche_checkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.reste_affiche_checkBox.Name = "reste_affiche_checkBox";
            this.reste_affiche_checkBox.TabIndex = 9;
            this.reste_affiche_checkBox.AutoSize = true;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "Second écran (afficheur client)";
            // 
            // double_ecran_checkBox
            // 
            this.double_ecran_checkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.double_ecran_checkBox.Name = "double_ecran_checkBox";
            this.double_ecran_checkBox.TabIndex = 10;
            this.double_ecran_checkBox.AutoSize = true;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "Couleur du second écran";
            // 
            // couleur_ecran2_button
            // 
            this.couleur_ecran2_button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.couleur_ecran2_button.Name = "couleur_ecran2_button";
            this.couleur_ecran2_button.TabIndex = 11;
            this.couleur_ecran2_button.Size = new System.Drawing.Size(80, 23);
            this.couleur_ecran2_button.Click += new System.EventHandler(this.Couleur_button_Click);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "Couleur de police du second écran";
            // 
            // couleur_police_ecran2_button
            // 
            this.couleur_police_ecran2_button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.couleur_police_ecran2_button.Name = "couleur_police_ecran2_button";
            this.couleur_police_ecran2_button.TabIndex = 12;
            this.couleur_police_ecran2_button.Size = new System.Drawing.Size(80, 23);
            this.couleur_police_ecran2_button.Click += new System.EventHandler(this.Couleur_button_Click);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "Taille de police du second écran (0 : dessin)";
            // 
            // police_ecran2_numericUpDown
            // 
            this.police_ecran2_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.police_ecran2_numericUpDown.Name = "police_ecran2_numericUpDown";
            this.police_ecran2_numericUpDown.TabIndex = 13;
            this.police_ecran2_numericUpDown.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.police_ecran2_numericUpDown.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.police_ecran2_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "Pause entre deux médias (s)";
            // 
            // pause_numericUpDown
            // 
            this.pause_numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pause_numericUpDown.Name = "pause_numericUpDown";
            this.pause_numericUpDown.TabIndex = 14;
            this.pause_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.pause_numericUpDown.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.pause_numericUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "Dossier des médias du second écran";
            // 
            // rep_medias_textBox
            // 
            this.rep_medias_textBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rep_medias_textBox.Name = "rep_medias_textBox";
            this.rep_medias_textBox.TabIndex = 15;
            this.rep_medias_textBox.Size = new System.Drawing.Size(180, 20);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "Son des médias coupé";
            // 
            // mute_checkBox
            // 
            this.mute_checkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mute_checkBox.Name = "mute_checkBox";
            this.mute_checkBox.TabIndex = 16;
            this.mute_checkBox.AutoSize = true;
            // 
            // enregistrer_button
            // 
            this.enregistrer_button.Location = new System.Drawing.Point(260, 458);
            this.enregistrer_button.Name = "enregistrer_button";
            this.enregistrer_button.Size = new System.Drawing.Size(100, 30);
            this.enregistrer_button.TabIndex = 50;
            this.enregistrer_button.Text = "Enregistrer";
            this.enregistrer_button.Click += new System.EventHandler(this.Enregistrer_button_Click);
            // 
            // fermer_button
            // 
            this.fermer_button.Location = new System.Drawing.Point(370, 458);
            this.fermer_button.Name = "fermer_button";
            this.fermer_button.Size = new System.Drawing.Size(100, 30);
            this.fermer_button.TabIndex = 51;
            this.fermer_button.Text = "Fermer";
            this.fermer_button.Click += new System.EventHandler(this.Fermer_button_Click);
            // 
            // Form_config_boutons_tactile
            // 
            this.ClientSize = new System.Drawing.Size(480, 498);
            this.Controls.Add(this.fermer_button);
            this.Controls.Add(this.enregistrer_button);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form_config_boutons_tactile";
            this.Text = "REGLAGES DES ECRANS TACTILES";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown largeur_numericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown hauteur_numericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown police_numericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown largeur_bas_numericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown hauteur_bas_numericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown police_bas_numericUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown largeur_image_numericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown taille_formulaire_numericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox reste_affiche_checkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox double_ecran_checkBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button couleur_ecran2_button;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button couleur_police_ecran2_button;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown police_ecran2_numericUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown pause_numericUpDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox rep_medias_textBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox mute_checkBox;
        private System.Windows.Forms.Button enregistrer_button;
        private System.Windows.Forms.Button fermer_button;
    }
}
