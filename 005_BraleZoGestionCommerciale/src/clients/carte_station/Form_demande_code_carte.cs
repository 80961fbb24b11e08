/*
 * Asks for a station card code and looks it up in carte_station. The OK button and the Enter key
 * both run Valider. Valider sets DialogResult to OK only for a known card with an empty
 * cs_caisse_sortie, after filling _code and _valeur for the caller to read. Any other outcome
 * shows a message or logs the error and keeps the dialog open, while Annuler sets Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>
    /// Saisie (ou lecture) du code d'une carte station ; rend _code et _valeur (cs_valeur)
    /// d'une carte connue et pas encore sortie en caisse.
    /// </summary>
    public class Form_demande_code_carte : Form
    {
        /// <summary>
        /// The caller should read these only after OK; otherwise they stay "" and 0.
        /// </summary>
        public string _code = "";
        public decimal _valeur = 0;

        private System.ComponentModel.IContainer components;
        private Label code_label;
        private TextBox code_textBox;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_demande_code_carte()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void Valider()
        {
            try
            {
                string code = code_textBox.Text.Trim();
                // A blank entry returns quietly, with no query and no message.
                if (code == "") return;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select cs_code, cs_valeur, cs_caisse_sortie from carte_station where cs_code=@code";
                bd.AjouterParam("@code", code);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Carte inconnue !");
                    return;
                }
                // A null cs_caisse_sortie becomes an empty string, so it counts as a card not yet
                // used; any text there blocks the card.
                if (dt.Rows[0]["cs_caisse_sortie"].ToString().Trim() != "")
                {
                    MessageBox.Show("Cette carte a déjà été utilisée (caisse " + dt.Rows[0]["cs_caisse_sortie"].ToString() + ") !");
                    return;
                }
                _code = code;
                // A null cs_valeur gives a value of 0.
                _valeur = dt.Rows[0]["cs_valeur"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["cs_valeur"]);
                // Setting DialogResult on a form shown with ShowDialog closes it.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Code_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are left to the text box.
            if (e.KeyCode == Keys.Enter) Valider();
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
            this.code_label = new Label();
            this.code_textBox = new TextBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // code_label
            // 
            this.code_label.Location = new Point(12, 16);
            this.code_label.Name = "code_label";
            this.code_label.Size = new Size(140, 26);
            this.code_label.Text = "Code carte";
            // 
            // code_textBox
            // 
            this.code_textBox.Location = new Point(160, 14);
            this.code_textBox.Name = "code_textBox";
            this.code_textBox.Size = new Size(272, 26);
            this.code_textBox.TabIndex = 0;
            this.code_textBox.KeyDown += new KeyEventHandler(this.Code_textBox_KeyDown);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(312, 56);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(184, 56);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_demande_code_carte
            // 
            this.ClientSize = new Size(444, 102);
            this.Controls.Add(this.code_label);
            this.Controls.Add(this.code_textBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_demande_code_carte";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Carte station";
            this.ResumeLayout(false);
        }
    }
}
