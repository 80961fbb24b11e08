/*
 * Reads and saves the EAN13 settings, a prefix and the last number given. The static Charger
 * copies the first stored row into Class_params. The constructor then shows those Class_params
 * values, so Charger must have run for the dialog to show stored data. Enregistrer writes both
 * values in one transaction and updates Class_params only after the commit, which keeps memory in
 * step with the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Paramètres des codes EAN13 créés pour les articles (table param_ean13) : le préfixe
    /// (Class_params._ean13_prefixe) et le dernier numéro donné (Class_params._ean13_num_cour).
    /// </summary>
    public class Form_param_ean13 : Form
    {
        private UltraLabel prefixe_ultraLabel;
        private UltraTextEditor prefixe_ultraTextEditor;
        private UltraLabel num_ultraLabel;
        private UltraNumericEditor num_ultraNumericEditor;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;

        public Form_param_ean13()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            prefixe_ultraTextEditor.Text = Class_params._ean13_prefixe;
            num_ultraNumericEditor.Value = Class_params._ean13_num_cour;
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Lit le préfixe et le numéro courant dans Class_params (au chargement des paramètres).
        /// </summary>
        public static void Charger()
        {
            try
            {
                // The connection is not opened here, because the data adapter's Fill opens and
                // closes it itself.
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select pe13_prefixe, pe13_num_cour from param_ean13";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // With no row, Class_params keeps its earlier prefix and number.
                if (dt.Rows.Count == 0)
                    return;
                Class_params._ean13_prefixe = dt.Rows[0]["pe13_prefixe"].ToString().Trim();
                int num;
                // An empty or non-numeric stored number becomes 0.
                Class_params._ean13_num_cour = int.TryParse(dt.Rows[0]["pe13_num_cour"].ToString().Trim(), out num) ? num : 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Enregistrer()
        {
            string prefixe = prefixe_ultraTextEditor.Text.Trim();
            // The editor's MinValue of 0 bounds this number from below.
            int num = Convert.ToInt32(num_ultraNumericEditor.Value);
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@prefixe", prefixe);
                bd.AjouterParam("@num", num.ToString());
                bd.Cmd.CommandText = "select count(*) from param_ean13";
                // Insert when the table is empty, update otherwise. The update has no where
                // clause, so it sets every row. Example: the first save on a new database inserts,
                // and each later save updates.
                bd.Cmd.CommandText = Convert.ToInt32(bd.Cmd.ExecuteScalar()) == 0
                    ? "insert into param_ean13 (pe13_prefixe, pe13_num_cour) values (@prefixe, @num)"
                    : "update param_ean13 set pe13_prefixe=@prefixe, pe13_num_cour=@num";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                // These are set only after Commit, so a failed save leaves the in-memory values
                // untouched.
                Class_params._ean13_prefixe = prefixe;
                Class_params._ean13_num_cour = num;
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (Exception ex)
            {
                // Rollback may itself throw when Open failed before the transaction began. That
                // error is dropped so the first one is logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed either way.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The Enregistrer button closes the dialog only when the save returns true. On failure the
        /// dialog stays open with the entered values.
        /// </summary>
        private void InitializeComponent()
        {
            prefixe_ultraLabel = new UltraLabel();
            prefixe_ultraTextEditor = new UltraTextEditor();
            num_ultraLabel = new UltraLabel();
            num_ultraNumericEditor = new UltraNumericEditor();
            enr_ultraButton = new UltraButton();
            fermer_ultraButton = new UltraButton();
            SuspendLayout();
            prefixe_ultraLabel.Location = new Point(12, 15);
            prefixe_ultraLabel.Name = "prefixe_ultraLabel";
            prefixe_ultraLabel.Size = new Size(150, 23);
            prefixe_ultraLabel.Text = "Préfixe :";
            prefixe_ultraTextEditor.Location = new Point(170, 12);
            prefixe_ultraTextEditor.Name = "prefixe_ultraTextEditor";
            prefixe_ultraTextEditor.Size = new Size(150, 23);
            prefixe_ultraTextEditor.TabIndex = 0;
            num_ultraLabel.Location = new Point(12, 50);
            num_ultraLabel.Name = "num_ultraLabel";
            num_ultraLabel.Size = new Size(150, 23);
            num_ultraLabel.Text = "Dernier numéro :";
            num_ultraNumericEditor.Location = new Point(170, 47);
            num_ultraNumericEditor.MinValue = 0;
            num_ultraNumericEditor.Name = "num_ultraNumericEditor";
            num_ultraNumericEditor.Size = new Size(150, 23);
            num_ultraNumericEditor.TabIndex = 1;
            enr_ultraButton.Location = new Point(72, 90);
            enr_ultraButton.Name = "enr_ultraButton";
            enr_ultraButton.Size = new Size(120, 34);
            enr_ultraButton.TabIndex = 2;
            enr_ultraButton.Text = "Enregistrer";
            enr_ultraButton.Click += (s, e) => { if (Enregistrer()) Close(); };
            fermer_ultraButton.Location = new Point(200, 90);
            fermer_ultraButton.Name = "fermer_ultraButton";
            fermer_ultraButton.Size = new Size(120, 34);
            fermer_ultraButton.TabIndex = 3;
            fermer_ultraButton.Text = "Fermer";
            fermer_ultraButton.Click += (s, e) => Close();
            ClientSize = new Size(340, 140);
            Controls.Add(prefixe_ultraLabel);
            Controls.Add(prefixe_ultraTextEditor);
            Controls.Add(num_ultraLabel);
            Controls.Add(num_ultraNumericEditor);
            Controls.Add(enr_ultraButton);
            Controls.Add(fermer_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Form_param_ean13";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PARAMETRES EAN13";
            ResumeLayout(false);
        }
    }
}
