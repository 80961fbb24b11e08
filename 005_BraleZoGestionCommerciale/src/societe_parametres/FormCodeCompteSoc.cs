/*
 * Edits the code kept in param_divers under a fixed label. The constructor shows the current code
 * in both boxes. Valider checks that the two entries match, then inserts or updates the
 * param_divers row in a transaction. Only after the commit does it copy the new value into
 * Class_params and close with OK.
 */
using System;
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
    /// Code de déverrouillage des ventes sur compte société : le code que caisse.ventes.
    /// Form_code_compte_soc demande avant le choix d'un compte (vide : pas de code demandé).
    /// Enregistré dans param_divers (libellé st_code_compte_soc), relu par
    /// FormParamsDivers.ChargerParamsDivers.
    /// </summary>
    public class FormCodeCompteSoc : Form
    {
        public const string st_code_compte_soc = "code_compte_soc";

        private UltraTextEditor code_ultraTextEditor1;
        private UltraTextEditor confirm_ultraTextEditor1;
        private UltraButton valid_ultraButton1;

        public FormCodeCompteSoc()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Both boxes start with the current code, so validating without typing passes the
            // comparison.
            code_ultraTextEditor1.Text = Class_params._code_compte_soc_;
            confirm_ultraTextEditor1.Text = Class_params._code_compte_soc_;
        }

        private void Valider()
        {
            // Entries are compared after trimming. On a mismatch nothing is written and focus
            // returns to the confirmation box.
            if (code_ultraTextEditor1.Text.Trim() != confirm_ultraTextEditor1.Text.Trim())
            {
                MessageBox.Show("Les deux codes saisis sont différents !");
                confirm_ultraTextEditor1.Focus();
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // When the label is missing, the row is inserted with id max(pd_id from 1000
                // up)+1, or 1000 when no such id exists: ids up to 1004 give 1005. Otherwise the
                // existing row's value and user are updated.
                bd.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_libelle=@pd_libelle) " +
                    "insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) " +
                    " values ((select isnull(max(pd_id),999)+1 from param_divers where pd_id>=1000),@pd_libelle,@pd_valeur,@pd_util) " +
                    "else " +
                    " update param_divers set pd_valeur=@pd_valeur,pd_util=@pd_util where pd_libelle=@pd_libelle ";
                bd.AjouterParam("@pd_libelle", st_code_compte_soc);
                bd.AjouterParam("@pd_valeur", code_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@pd_util", Class_user._id);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                // Set only after the commit, so a failed save keeps the previous code in memory.
                Class_params._code_compte_soc_ = code_ultraTextEditor1.Text.Trim();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rollback errors are swallowed so the original exception is logged, and the
                // dialog stays open.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Enter in the confirmation box and the Valider button both call Valider. Both boxes mask
        /// their input and accept at most 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.code_ultraTextEditor1 = new UltraTextEditor();
            this.confirm_ultraTextEditor1 = new UltraTextEditor();
            this.valid_ultraButton1 = new UltraButton();
            this.SuspendLayout();
            this.code_ultraTextEditor1.Location = new Point(130, 15);
            this.code_ultraTextEditor1.MaxLength = 20;
            this.code_ultraTextEditor1.Name = "code_ultraTextEditor1";
            this.code_ultraTextEditor1.PasswordChar = '*';
            this.code_ultraTextEditor1.Size = new Size(200, 28);
            this.code_ultraTextEditor1.TabIndex = 0;
            this.confirm_ultraTextEditor1.Location = new Point(130, 50);
            this.confirm_ultraTextEditor1.MaxLength = 20;
            this.confirm_ultraTextEditor1.Name = "confirm_ultraTextEditor1";
            this.confirm_ultraTextEditor1.PasswordChar = '*';
            this.confirm_ultraTextEditor1.Size = new Size(200, 28);
            this.confirm_ultraTextEditor1.TabIndex = 1;
            this.confirm_ultraTextEditor1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Valider(); };
            this.valid_ultraButton1.Location = new Point(350, 50);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new Size(116, 28);
            this.valid_ultraButton1.TabIndex = 2;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += (s, e) => Valider();
            this.ClientSize = new Size(490, 95);
            this.Controls.Add(new Label { Text = "Code", Location = new Point(12, 19), Size = new Size(110, 22) });
            this.Controls.Add(new Label { Text = "Confirmation", Location = new Point(12, 54), Size = new Size(110, 22) });
            this.Controls.Add(this.code_ultraTextEditor1);
            this.Controls.Add(this.confirm_ultraTextEditor1);
            this.Controls.Add(this.valid_ultraButton1);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormCodeCompteSoc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CODE COMPTE SOCIETE";
            this.ResumeLayout(false);
        }
    }
}
