/*
 * Shows a login dialog that checks a typed login and password against the active users and, on
 * success, switches the shared identity held in Class_user. Each constructor loads the active
 * users into Class_user.liste_utils, which connecter then queries. Enter in the name box moves
 * focus to the password box, and Enter there or the button calls connecter. A match sets
 * DialogResult to OK, which closes a modally shown form. The timer cancels and disposes the form
 * once its 60-second interval elapses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.Utilisateur
{
    public partial class Form_login_droits : Form
    {
        bool _tactile;

        public Form_login_droits()
        {
            InitializeComponent();
            this.ActiveControl = nom_ultraTextEditor1;
            utilisateurTableAdapter1.FillByActif(utilisateur_DataSet1.utilisateur);
            // connecter searches this copy, so the list holds the users that were active when this
            // form was built.
            Class_user.liste_utils = utilisateur_DataSet1.utilisateur.Copy();
        }


        public Form_login_droits(bool tactile)
        {
            InitializeComponent();
            this.ActiveControl = nom_ultraTextEditor1;
            utilisateurTableAdapter1.FillByActif(utilisateur_DataSet1.utilisateur);
            Class_user.liste_utils = utilisateur_DataSet1.utilisateur.Copy();
            _tactile = tactile;
        }

        private void connecter()
        {
            // Single quotes are doubled so that a login such as d'x becomes util_login='d''x' in
            // the DataTable filter expression and does not end the string early.
            if (Class_user.liste_utils.Select("util_login='" + nom_ultraTextEditor1.Text.Replace("'", "''") + "'").Length >= 1)
            {
                bool bal_test_util = false;

                foreach (DataRow rv_dr in Class_user.liste_utils.Select("util_login='" + nom_ultraTextEditor1.Text.Replace("'", "''") + "'"))
                {
                    int var_id = Convert.ToInt32(rv_dr["util_id"]);

                    // The typed password is encoded by Class_user.Coder_mdp, and both sides are
                    // trimmed before comparing. The break below means the first matching row wins.
                    if (rv_dr["util_pass"].ToString().Trim() == Class_user.Coder_mdp(mdp_ultraTextEditor.Text).Trim())
                    {
                        // The current level, login and id are saved into the _rempl fields before
                        // being overwritten, so the previous identity stays available after the
                        // switch.
                        Class_user._niv_rempl = Class_user._niveau;
                        Class_user._log_rempl = Class_user._login;
                        Class_user._id_rempl = Class_user._id;

                        Class_user._login = nom_ultraTextEditor1.Text;
                        Class_user._mdp = mdp_ultraTextEditor.Text;
                        Class_user._id = var_id;
                        Class_user._niveau = Convert.ToInt32(rv_dr["util_niveau"]);
                        // An empty stored colour keeps the previous _coul2. Otherwise the stored
                        // integer is read as an ARGB value, and Calc_coul3 runs after it.
                        if (rv_dr["util_coul2"].ToString().Trim() != "")
                        {
                            Class_user._coul2 = Color.FromArgb(Convert.ToInt32(rv_dr["util_coul2"]));
                            Class_var.Calc_coul3();
                        }

                        // Any value other than "O" clears _majo.
                        Class_user._majo = false;
                        if (rv_dr["util_majo"].ToString().Trim() == "O")
                        {
                            Class_user._majo = true;
                        }

                        bal_test_util = true;

                        Class_user.Charger_droits();

                        DialogResult = DialogResult.OK;

                        break;
                    }
                }
                // This is reached when the login exists but no row's password matched. It gives
                // the same response as an unknown login: a message, both boxes cleared, and focus
                // back on the name box.
                if (bal_test_util == false)
                {
                    MessageBox.Show("Echec connexion");
                    nom_ultraTextEditor1.Text = "";
                    mdp_ultraTextEditor.Text = "";
                    nom_ultraTextEditor1.Focus();
                }
            }
            else
            {
                MessageBox.Show("Echec connexion");
                nom_ultraTextEditor1.Text = "";
                mdp_ultraTextEditor.Text = "";
                nom_ultraTextEditor1.Focus();
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            connecter();
        }

        private void nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mdp_ultraTextEditor.Focus();
            }
        }

        private void mdp_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                connecter();
            }
        }

        private void Form_login_Load(object sender, EventArgs e)
        {
        }

        private void nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.Black;
        }

        private void nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.White;
        }

        private void nom_ultraTextEditor1_Enter(object sender,EventArgs e)
        {
        }

        private void Form_login_Activated(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // This fires after the 60000 ms interval set in InitializeComponent and ends the
                // dialog as cancelled.
                this.DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
            catch (Exception eddd)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(eddd.ToString(), "BraleZo.UtilisateurS");
            }
        }
    }
}
