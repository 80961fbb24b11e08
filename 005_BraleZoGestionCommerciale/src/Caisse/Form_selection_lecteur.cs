/*
 * Lets the user pick a drive from a list and exposes the chosen drive id in id_lecteur. Charger
 * runs once the form is shown. It fills the list from ClassBD's parallel static arrays id, descr
 * and vol. The OK handler maps the selected row back to ClassBD.id by position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Choix du lecteur où faire la sauvegarde : les lecteurs que ClassBD.ChercherInfosLecteur
    /// trouve (tous sauf les CD), rend id_lecteur (ex. « E: »).
    /// </summary>
    public class Form_selection_lecteur : Form
    {
        /// <summary>
        /// This field stays empty unless OK is pressed while a row is selected.
        /// </summary>
        public string id_lecteur = "";

        private System.ComponentModel.IContainer components;
        private ListBox lecteurs_listBox;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_selection_lecteur()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void Charger()
        {
            try
            {
                lecteurs_listBox.Items.Clear();
                int nb = ClassBD.ChercherInfosLecteur(false);
                for (int i = 0; i < nb; i++)
                {
                    lecteurs_listBox.Items.Add(ClassBD.id[i] + " " + ClassBD.descr[i] + " " + ClassBD.vol[i]);
                }
            }
            catch (Exception ex)
            {
                // On an error the message is logged and the list keeps any rows already added.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_selection_lecteur_Shown(object sender, EventArgs e)
        {
            Charger();
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            if (lecteurs_listBox.SelectedIndex < 0)
            {
                MessageBox.Show("Choisissez un lecteur.");
                return;
            }
            // The list index matches ClassBD.id only because Charger adds one row for each array
            // entry, in order.
            id_lecteur = ClassBD.id[lecteurs_listBox.SelectedIndex];
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lecteurs_listBox = new ListBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // lecteurs_listBox
            // 
            this.lecteurs_listBox.Location = new Point(12, 12);
            this.lecteurs_listBox.Name = "lecteurs_listBox";
            this.lecteurs_listBox.Size = new Size(420, 160);
            this.lecteurs_listBox.TabIndex = 0;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(312, 184);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(184, 184);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_selection_lecteur
            // 
            this.ClientSize = new Size(444, 230);
            this.Controls.Add(this.lecteurs_listBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_selection_lecteur";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix du lecteur de sauvegarde";
            this.Shown += new EventHandler(this.Form_selection_lecteur_Shown);
            this.ResumeLayout(false);
        }
    }
}
