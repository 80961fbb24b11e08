/*
 * Lets the user back up the current database to a file on a chosen drive. On Load, raz fills the
 * drive list from ClassBD's parallel arrays and proposes a file name. Clicking OK runs Sauver,
 * which checks both inputs and passes the Class_var server settings, the chosen drive and the file
 * name to ClassBD.BackupBD. The dial flag given at construction decides how a successful backup
 * closes the form. Each exception is passed to ClassErreur.Erreur with the current company name
 * and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye
{
    public class Form_sauvegarde : Form
    {
        /// <summary>
        /// When true, a successful backup sets DialogResult to OK so a ShowDialog caller learns of
        /// it; when false the form disposes itself.
        /// </summary>
        private bool _dial = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox fic_textBox1;

        public Form_sauvegarde()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }


        public Form_sauvegarde(bool dial)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _dial = dial;
        }

        /// <summary>
        /// ChercherInfosLecteur must run first so nb_drive and the arrays are filled; item i of the
        /// list matches ClassBD.id[i], which Sauver relies on. The proposed name is "sauv ", the
        /// company name and today's short date with its slashes removed, normalized, then ".bak"
        /// appended after normalization.
        /// </summary>
        private void raz()
        {
            try
            {
                ClassBD.ChercherInfosLecteur(false);
                for (int i = 0; i < ClassBD.nb_drive; i++)
                {
                    comboBox1.Items.Add(ClassBD.id[i] + " (" + ClassBD.descr[i] + " : " + ClassBD.vol[i] + ")");
                }
                fic_textBox1.Text = Class_var.NormaliserNomFichier("sauv " + Class_societe._nom_courant + DateTime.Today.ToShortDateString().Replace("/", "")) + ".bak";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Sauver()
        {
            try
            {
                // A name made only of spaces counts as empty; nothing is saved and focus returns
                // to the field.
                if (fic_textBox1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer le nom d'un fichier !");
                    fic_textBox1.Focus();
                }
                else if (comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un support de sauvegarde !");
                    comboBox1.Focus();
                }
                else
                {
                    // The items are listed in the order of ClassBD.id.
                    string driver = ClassBD.id[comboBox1.SelectedIndex];


                    // When BackupBD returns false nothing is shown here and the form stays open
                    // for another try.
                    if (ClassBD.BackupBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), driver, fic_textBox1.Text))
                    {
                        MessageBox.Show("Sauvegarde effectuée avec succès!");
                        if (_dial)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Form_sauvegarde_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            Sauver();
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fic_textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(142, 90);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(410, 28);
            this.comboBox1.TabIndex = 5;
            // 
            // ok_button
            // 
            this.ok_button.Location = new System.Drawing.Point(558, 91);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 27);
            this.ok_button.TabIndex = 4;
            this.ok_button.Text = "OK";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Lecteur :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(72, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "Fichier :";
            // 
            // fic_textBox1
            // 
            this.fic_textBox1.Location = new System.Drawing.Point(142, 53);
            this.fic_textBox1.Name = "fic_textBox1";
            this.fic_textBox1.Size = new System.Drawing.Size(410, 26);
            this.fic_textBox1.TabIndex = 7;
            // 
            // Form_sauvegarde
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 139);
            this.Controls.Add(this.fic_textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_sauvegarde";
            this.Text = "SAUVEGARDE";
            this.Load += new System.EventHandler(this.Form_sauvegarde_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
