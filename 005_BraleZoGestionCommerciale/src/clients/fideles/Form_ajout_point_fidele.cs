/*
 * A dialog for adding points by hand to one loyalty client: it receives the person id, name and
 * current points, and shows the name and points in its header. OK runs Enregistrer, which rejects
 * zero. In one transaction, it then raises the card's current and cumulative points and inserts a
 * points movement with the current time, the current user and the reason. The dialog result
 * becomes OK only after a successful commit, so the dialog stays open after a failure. Cancel sets
 * the result to Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Ajout manuel de points à un client fidèle : les points et leur raison sont ajoutés à sa
    /// carte (points actuels et cumul) et écrits dans les mouvements de points, dans une
    /// transaction ; OK quand c'est enregistré.
    /// </summary>
    public class Form_ajout_point_fidele : Form
    {
        /// <summary>
        /// This is the person id used as cf_pers on the card and as pf_client on the movement.
        /// </summary>
        private int _pers_id;

        private System.ComponentModel.IContainer components;
        private Label client_label;
        private Label points_label;
        private NumericUpDown points_numericUpDown;
        private Label raison_label;
        private TextBox raison_textBox;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_ajout_point_fidele(int pers_id, string nom, int points_actuels)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _pers_id = pers_id;
            // points_actuels is only displayed; the update adds to the value stored in the
            // database.
            client_label.Text = nom + " : " + points_actuels + " point(s)";
        }

        private bool Enregistrer()
        {
            // With the NumericUpDown defaults of a 0 minimum and no decimals, and its maximum of
            // 100000, only whole numbers from 1 to 100000 get past this check.
            if (points_numericUpDown.Value == 0)
            {
                MessageBox.Show("Saisissez le nombre de points à ajouter.");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@pers_id", _pers_id);
                bd.AjouterParam("@points", Convert.ToInt32(points_numericUpDown.Value));
                bd.AjouterParam("@v_date", DateTime.Now);
                bd.AjouterParam("@v_util", Class_user._id);
                // The reason is always prefixed with "ajout": "geste" becomes "ajout geste", and
                // an empty box gives just "ajout".
                bd.AjouterParam("@raison", raison_textBox.Text.Trim().Length > 0 ? "ajout " + raison_textBox.Text.Trim() : "ajout");
                // cf_points is cast to int, and missing values count as 0. For example, 40 stored
                // points plus 10 gives 50, and the cumulative total also rises by 10.
                bd.Cmd.CommandText = "update client_fidele set cf_points=isnull(cast(cf_points as int),0)+@points, cf_cumul_points=isnull(cf_cumul_points,0)+@points where cf_pers=@pers_id ";
                bd.Cmd.ExecuteNonQuery();
                // The register and sub-register are written as null for these movements.
                bd.Cmd.CommandText = "insert into points_fidelite (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison) "
                    + " values (@pers_id,@v_date,@points,@v_util,null,null,@raison) ";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
                // Setting DialogResult closes the modal dialog. After a failure it is not set, so
                // the form stays open with its input.
                this.DialogResult = DialogResult.OK;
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
            this.client_label = new Label();
            this.points_label = new Label();
            this.points_numericUpDown = new NumericUpDown();
            this.raison_label = new Label();
            this.raison_textBox = new TextBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            this.client_label.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.client_label.Location = new Point(12, 12);
            this.client_label.Size = new Size(420, 24);
            this.points_label.Location = new Point(12, 52);
            this.points_label.Size = new Size(110, 24);
            this.points_label.Text = "Points à ajouter";
            this.points_numericUpDown.Location = new Point(128, 50);
            this.points_numericUpDown.Maximum = 100000;
            this.points_numericUpDown.Size = new Size(100, 26);
            this.points_numericUpDown.TabIndex = 0;
            this.raison_label.Location = new Point(12, 90);
            this.raison_label.Size = new Size(110, 24);
            this.raison_label.Text = "Raison";
            this.raison_textBox.Location = new Point(128, 87);
            this.raison_textBox.Size = new Size(304, 26);
            this.raison_textBox.TabIndex = 1;
            this.ok_ultraButton.Location = new Point(312, 128);
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 2;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            this.annuler_ultraButton.Location = new Point(184, 128);
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 3;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            this.ClientSize = new Size(444, 174);
            this.Controls.Add(this.client_label);
            this.Controls.Add(this.points_label);
            this.Controls.Add(this.points_numericUpDown);
            this.Controls.Add(this.raison_label);
            this.Controls.Add(this.raison_textBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_ajout_point_fidele";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AJOUT DE POINTS DE FIDELITE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
