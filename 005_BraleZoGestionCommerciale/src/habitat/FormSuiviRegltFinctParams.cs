/*
 * Charger fills a checklist with every payment mode and ticks a mode when its id is in
 * suivi_rgt_finct_params. Valider rewrites that table from the ticked items in one transaction,
 * then closes with OK. dt_modes links the two methods: item i of the list is row i of dt_modes,
 * because the list is filled in row order and is not sorted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Paramètres du suivi des règlements et financements : les modes de règlement dont les
    /// acomptes entrent d'eux-mêmes dans le suivi (suivi_rgt_finct_params.srfp_mode_id_auto),
    /// cochés dans la liste des modes de règlement ; Valider les enregistre ensemble.
    /// </summary>
    public class FormSuiviRegltFinctParams : Form
    {
        private CheckedListBox modes_checkedListBox;
        private Button valider_button;
        private Button fermer_button;
        /// <summary>
        /// Kept as a field so Valider can map checked indices back to mr_id. Charger replaces it on
        /// each load.
        /// </summary>
        private DataTable dt_modes = new DataTable();

        public FormSuiviRegltFinctParams()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = " select mr_id, mr_libelle from mode_reglement order by mr_libelle ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_modes = new DataTable();
                bd.DataAdapter.Fill(dt_modes);
                bd.Cmd.CommandText = " select srfp_mode_id_auto from suivi_rgt_finct_params ";
                DataTable dt_auto = new DataTable();
                bd.DataAdapter.Fill(dt_auto);
                modes_checkedListBox.Items.Clear();
                foreach (DataRow r in dt_modes.Rows)
                {
                    // Ids are compared as trimmed text, the same form Valider writes, so a stored
                    // "3" ticks the mode whose mr_id is 3.
                    bool auto = dt_auto.Select("srfp_mode_id_auto='" + r["mr_id"].ToString().Trim() + "'").Length > 0;
                    modes_checkedListBox.Items.Add(r["mr_libelle"].ToString().Trim(), auto);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                // The connection is opened here so the delete and every insert share one
                // transaction. Closing it in finally runs whether the commit succeeds or fails.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Because the table is emptied before the inserts, unticking every mode leaves it
                // empty. If any insert fails, the rollback keeps the previous set and the window
                // stays open.
                bd.Cmd.CommandText = " delete from suivi_rgt_finct_params ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = " insert into suivi_rgt_finct_params (srfp_mode_id_auto) values (@mode) ";
                // The parameter is added once and only its value changes for each ticked item:
                // ticks on items 0 and 2 run two inserts, with the mr_id of rows 0 and 2.
                bd.AjouterParam("@mode", DBNull.Value);
                foreach (int i in modes_checkedListBox.CheckedIndices)
                {
                    bd.Cmd.Parameters["@mode"].Value = dt_modes.Rows[i]["mr_id"].ToString().Trim();
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.modes_checkedListBox = new CheckedListBox();
            this.valider_button = new Button();
            this.fermer_button = new Button();
            this.SuspendLayout();
            this.modes_checkedListBox.Location = new Point(12, 30);
            this.modes_checkedListBox.Size = new Size(300, 260);
            this.modes_checkedListBox.CheckOnClick = true;
            this.valider_button.Location = new Point(12, 300);
            this.valider_button.Size = new Size(100, 28);
            this.valider_button.Text = "Valider";
            this.valider_button.Click += (s, e) => Valider();
            this.fermer_button.Location = new Point(212, 300);
            this.fermer_button.Size = new Size(100, 28);
            this.fermer_button.Text = "Fermer";
            this.fermer_button.Click += (s, e) => Close();
            this.ClientSize = new Size(324, 340);
            this.Controls.Add(new Label { Text = "Modes de règlement suivis automatiquement :", Location = new Point(12, 8), Size = new Size(300, 20) });
            this.Controls.Add(this.modes_checkedListBox);
            this.Controls.Add(this.valider_button);
            this.Controls.Add(this.fermer_button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormSuiviRegltFinctParams";
            this.Text = "PARAMETRES SUIVI REGLEMENTS ET FINANCEMENTS";
            this.ResumeLayout(false);
        }
    }
}
