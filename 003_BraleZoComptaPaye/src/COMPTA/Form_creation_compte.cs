/*
 * Runs a dialog that adds an account to the shared chart-of-accounts table or renames one already
 * there. It starts on a choice panel with three options. The supplier option hands off to the
 * supplier form. The associate option auto-numbers the account. The other option lets the user
 * type a number. The associate and other options switch to an entry panel. There, Enter on the
 * number runs verif_poste, Enter on the label runs verif_lib and reveals the Valider/Annuler bar.
 * Valider calls Enregistrer to upsert the row, then reloads the shared table and closes with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_creation_compte : Form
    {
        /// <summary>
        /// Normal look of the choice buttons, captured once in the constructor and restored by the
        /// shared Leave handler on all three buttons.
        /// </summary>
        private Infragistics.Win.AppearanceBase app_norm;
        /// <summary>
        /// The appearance is read after InitializeComponent and the colour pass, so app_norm holds
        /// whatever look those steps leave on the supplier button.
        /// </summary>
        public Form_creation_compte()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            //--------SAUVEGARDE APPARENCE------------------
            app_norm = fourn_ultraButton1.Appearance;
            //-----------------------------------------------


            raz();
        }

        /// <summary>
        /// Resets the dialog to its choice panel. It reloads plan_comptable first so the existence
        /// checks and the associate numbering work against current rows.
        /// </summary>
        private void raz()
        {
            try
            {
                Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable); //maj du plan comptable
                // The comparison is case-insensitive because of ToUpper. When the value is "M",
                // the associate choice is hidden and disabled for the whole life of the dialog.
                if (Class_societe._gerant_mandataire.ToUpper() == "M") //si c'est un mandataire on coupe la possibilité d'associer
                {
                    assoc_ultraButton1.Enabled = false;
                    assoc_ultraButton1.Visible = false;
                }

                panel2.Visible = false;
                poste_ultraMaskedEdit1.Text = "";
                poste_ultraMaskedEdit1.Value = "";
                intitule_ultraTextEditor1.Text = "";
                intitule_ultraTextEditor1.Value = "";
                panel1.Visible = true;
                // Gives the supplier choice the initial focus, so its focused highlight shows when
                // the dialog opens.
                this.ActiveControl = fourn_ultraButton1;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
            }
        }

        /// <summary>
        /// Free-entry path: the number field stays editable and gets focus.
        /// </summary>
        private void Creer()
        {
            try
            {
                panel1.Hide();
                panel2.Visible = true;
                panel2.Show();
                panel2.BringToFront();
                poste_ultraMaskedEdit1.Focus(); 
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
            }
        }

        /// <summary>
        /// Associate path: the number is computed and locked, so the user only types the label.
        /// </summary>
        private void creer_associe()
        {
            try
            {
                panel1.Hide();
                panel2.Show();

                poste_ultraMaskedEdit1.Enabled = false;
                // Looks only strictly between 45500000 and 45600000, highest first. With no rows
                // the first number is 45500001. With a highest existing 45500007 the next is
                // 45500008.
                if (Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste>45500000 and pc_poste<45600000", "pc_poste desc").Length == 0)
                {
                    poste_ultraMaskedEdit1.Value = 45500001;
                }
                else
                {
                    poste_ultraMaskedEdit1.Value = (Convert.ToInt32(Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste>45500000 and pc_poste<45600000", "pc_poste desc")[0]["pc_poste"])) + 1;
                }
                intitule_ultraTextEditor1.Focus();
            
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
            }
        }

        private void annuler()
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
            }
        }

        /// <summary>
        /// The dialog only closes when the save succeeded. On failure it stays open with the
        /// entered values. The reload lets callers reading the shared dataset see the new or
        /// renamed account.
        /// </summary>
        private void valider()
        {
            try
            {
               
                if (!Enregistrer())
                {
                    return;
                }

                Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);

                DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
            }
        }

        /// <summary>
        /// Opens its own connection from the current settings and registers the current user id
        /// through ChargerUtilCour before running the statement.
        /// </summary>
        private bool Enregistrer()
        {
            ClassBD cLsql = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
               
                cLsql.Cmd.Connection.Open();
                BraleZo.BD.ClassBD.ChargerUtilCour(cLsql, Class_user._id);
               
                // A single statement does both jobs. It inserts when the number is absent,
                // otherwise it only overwrites the label of that number.
                cLsql.Cmd.CommandText = "if not exists ( select pc_poste from plan_comptable where  pc_poste=@poste ) insert into plan_comptable (pc_poste,pc_intitule)  values (@poste,@intitule) else update plan_comptable set pc_intitule=@intitule  where pc_poste=@poste";

                int _poste = Convert.ToInt32(poste_ultraMaskedEdit1.Value);
                // Zero must be rejected here, because the padding loop below would never end on
                // it. 0 times 10 stays one digit long.
                if (_poste == 0)
                {
                    MessageBox.Show("Le numéro de compte ne peut pas être nul !");
                    return false;
                }
                // Right-pads the number with zeros up to eight digits, for example 411 becomes
                // 41100000. It must match what verif_poste displayed and checked.
                while (_poste.ToString().Trim().Length < 8)
                {
                    _poste = _poste * 10;
                }

                cLsql.AjouterParam("@poste", _poste);
               
                cLsql.AjouterParam("@intitule", intitule_ultraTextEditor1.Text.Trim());
              
                cLsql.Cmd.ExecuteNonQuery();

                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
                return false;
            }
            finally
            {
               
                // Runs on every exit, including the early return for zero and the error path.
                cLsql.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Validates the typed number. It pads the editor value in place with the same rule as
        /// Enregistrer, so the user sees, for example, 7 turned into 70000000 before the existence
        /// check.
        /// </summary>
        private bool verif_poste()
        {
            try
            {
                if (Convert.ToInt32(poste_ultraMaskedEdit1.Value) == 0)
                {
                    MessageBox.Show("Le numéro de compte ne peut pas être nul !");
                    return false;
                }
                while (poste_ultraMaskedEdit1.Text.Trim().Length < 8)
                {
                    poste_ultraMaskedEdit1.Value = Convert.ToInt32(poste_ultraMaskedEdit1.Value) * 10;
                }

                // The filter is built from the padded number against the in-memory table loaded by
                // raz.
                if (Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + poste_ultraMaskedEdit1.Value.ToString()).Length != 0)
                {

                    if (MessageBox.Show("Le poste " + poste_ultraMaskedEdit1.Value.ToString() + " existe déjà au plan comptable. Voulez vous modifier son intitulé ?", "MODIFICATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The number is locked and the stored label is loaded, so the save becomes
                        // a rename of that account. Answering No sends the user back to the choice
                        // panel instead.
                        poste_ultraMaskedEdit1.Enabled = false;
                        intitule_ultraTextEditor1.Text = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + poste_ultraMaskedEdit1.Value.ToString())[0]["pc_intitule"].ToString();
                    }
                    else
                    {
                        raz();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
                return false;
            }
        }

        /// <summary>
        /// Requires at least 3 non-blank characters. The editor itself caps the label at 30.
        /// </summary>
        private bool verif_lib()
        {
            try
            {
                if (intitule_ultraTextEditor1.Text.Trim().Length < 3)
                {
                    MessageBox.Show("L'intitulé du compte doit contenir au moins 3 caractères !");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
                return false;
            }
        }

        #region evenement
        /// <summary>
        /// On OK, the supplier form is treated as having done the work. This dialog refreshes the
        /// table and closes with OK. Cancelling that form leaves this one open on its choices.
        /// </summary>
        private void creer_fournisseur()
        {
            try
            {
                Form_fiche_fournisseur frmf = new Form_fiche_fournisseur(false);
                if (frmf.ShowDialog() == DialogResult.OK)
                {
                    Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);

                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); ;
            }
        }

        /// <summary>
        /// Shared by all three choice buttons: a focused button takes its hot-track look.
        /// </summary>
        private void autre_ultraButton2_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance = ((Infragistics.Win.Misc.UltraButton)sender).HotTrackAppearance;
        }

        private void autre_ultraButton2_Leave(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance = app_norm;
        }

        /// <summary>
        /// Hovering moves focus, which fires Enter and applies the highlight. The highlight only
        /// goes away when focus leaves, since MouseLeave does nothing.
        /// </summary>
        private void autre_ultraButton2_MouseEnter(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Focus();
        }

        private void autre_ultraButton2_MouseLeave(object sender, EventArgs e)
        {
        }


        private void fourn_ultraButton1_Click(object sender, EventArgs e)
        {
            creer_fournisseur();
        }

        private void assoc_ultraButton1_Click(object sender, EventArgs e)
        {
            creer_associe();
        }


        private void autre_ultraButton2_Click(object sender, EventArgs e)
        {
            Creer();
        }

        /// <summary>
        /// Enter confirms the number and moves on to the label only when verif_poste returns true.
        /// </summary>
        private void poste_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && verif_poste())
            {
                intitule_ultraTextEditor1.Focus();
            }
        }

        /// <summary>
        /// The confirmation bar only appears once the label passes verif_lib. Valider then gets
        /// focus, so a second Enter saves.
        /// </summary>
        private void intitule_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && verif_lib())
            {
                conf_panel1.Visible = true;
                valid_ultraButton1.Focus();
            }
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        #endregion

    }
}
