/*
 * Collects the header of a menu order and hands it to the caller with a print flag. On OK it reads
 * the next order number from the database and builds a Class_commande_menu from the name, table
 * and cover count. The form itself writes nothing to commande_menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.menu
{
    /// <summary>
    /// En-tête d'une commande de menus : nom, table, couverts ; le numéro suit le plus grand
    /// com_num de commande_menu. Rend _commande_menu et imprim (impression du ticket).
    /// </summary>
    public class Form_commande_menu : Form
    {
        public Class_commande_menu _commande_menu;
        /// <summary>
        /// Copied from the check box only when OK succeeds; false otherwise.
        /// </summary>
        public bool imprim = false;

        private System.ComponentModel.IContainer components;
        private Label nom_label;
        private TextBox nom_textBox;
        private Label table_label;
        private NumericUpDown table_numericUpDown;
        private Label couverts_label;
        private NumericUpDown couverts_numericUpDown;
        private CheckBox imprim_checkBox;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_commande_menu()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Returns the largest com_num plus one, or 1 on an empty table thanks to isnull: a maximum
        /// of 41 gives 42. The connection is opened and closed around ExecuteScalar because the
        /// command needs it open.
        /// </summary>
        private int Numero_suivant()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "select isnull(max(com_num),0)+1 from commande_menu";
            bd.Cmd.Connection.Open();
            int num = Convert.ToInt32(bd.Cmd.ExecuteScalar());
            bd.Cmd.Connection.Close();
            return num;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim drops spaces around the name. The numeric boxes hold whole values from 0 up
                // to 10000 for tables and 1000 for covers, so Convert.ToInt32 loses nothing.
                _commande_menu = new Class_commande_menu(nom_textBox.Text.Trim(), Convert.ToInt32(table_numericUpDown.Value), Convert.ToInt32(couverts_numericUpDown.Value), Numero_suivant());
                imprim = imprim_checkBox.Checked;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On error the dialog result is left unset, so the form stays open and the user
                // can try again.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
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
            this.nom_label = new Label();
            this.nom_textBox = new TextBox();
            this.table_label = new Label();
            this.table_numericUpDown = new NumericUpDown();
            this.couverts_label = new Label();
            this.couverts_numericUpDown = new NumericUpDown();
            this.imprim_checkBox = new CheckBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            this.nom_label.Location = new Point(12, 16);
            this.nom_label.Size = new Size(120, 26);
            this.nom_label.Text = "Nom";
            this.nom_textBox.Location = new Point(140, 14);
            this.nom_textBox.Name = "nom_textBox";
            this.nom_textBox.Size = new Size(280, 26);
            this.nom_textBox.TabIndex = 0;
            this.table_label.Location = new Point(12, 52);
            this.table_label.Size = new Size(120, 26);
            this.table_label.Text = "Table";
            this.table_numericUpDown.Location = new Point(140, 50);
            this.table_numericUpDown.Maximum = 10000;
            this.table_numericUpDown.Name = "table_numericUpDown";
            this.table_numericUpDown.Size = new Size(100, 26);
            this.table_numericUpDown.TabIndex = 1;
            this.couverts_label.Location = new Point(12, 88);
            this.couverts_label.Size = new Size(120, 26);
            this.couverts_label.Text = "Couverts";
            this.couverts_numericUpDown.Location = new Point(140, 86);
            this.couverts_numericUpDown.Maximum = 1000;
            this.couverts_numericUpDown.Name = "couverts_numericUpDown";
            this.couverts_numericUpDown.Size = new Size(100, 26);
            this.couverts_numericUpDown.TabIndex = 2;
            this.imprim_checkBox.Location = new Point(140, 122);
            this.imprim_checkBox.Name = "imprim_checkBox";
            this.imprim_checkBox.Size = new Size(280, 26);
            this.imprim_checkBox.Text = "Imprimer le ticket";
            this.imprim_checkBox.TabIndex = 3;
            this.ok_ultraButton.Location = new Point(300, 160);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 36);
            this.ok_ultraButton.TabIndex = 4;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            this.annuler_ultraButton.Location = new Point(172, 160);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 36);
            this.annuler_ultraButton.TabIndex = 5;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_commande_menu
            // 
            this.ClientSize = new Size(432, 208);
            this.Controls.Add(this.nom_label);
            this.Controls.Add(this.nom_textBox);
            this.Controls.Add(this.table_label);
            this.Controls.Add(this.table_numericUpDown);
            this.Controls.Add(this.couverts_label);
            this.Controls.Add(this.couverts_numericUpDown);
            this.Controls.Add(this.imprim_checkBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_commande_menu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Commande de menus";
            this.ResumeLayout(false);
        }
    }
}
