/*
 * Logs a user in from one string typed into a masked editor, as a card reader would. The
 * constructor caches the active users in Class_user.liste_utils. Pressing Enter calls connecter,
 * which splits the string into login and password and looks up matching rows. On a match it fills
 * Class_user's session fields, colour and rights and closes with DialogResult.OK; otherwise it
 * shows a failure message and clears the field for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using System.Data;

namespace BraleZo.Utilisateur
{
    public partial class Form_login_carte : Form
    {
        //un initcontrole s'il doit saisir le login-mdp en mode tactile pour afficher le clavier tactile
        private bool _tactile;

        //tt constructeur
        public Form_login_carte()
        {
            InitializeComponent();
            //focus            
            this.ActiveControl = mdp_ultraTextEditor;

            // DataTable.Copy gives Class_user a separate table, so the later lookups do not depend
            // on this form's dataset.
            this.utilisateurTableAdapter1.FillByActif(this.utilisateur_DataSet1.utilisateur);
            Class_user.liste_utils = utilisateur_DataSet1.utilisateur.Copy();
        }

        //tt constructeur
        public Form_login_carte(bool tactile)
        {
            InitializeComponent();
            // The tactile flag is stored; the rest of this constructor matches the parameterless
            // one.
            _tactile = tactile;
            //focus            
            this.ActiveControl = mdp_ultraTextEditor;

            this.utilisateurTableAdapter1.FillByActif(this.utilisateur_DataSet1.utilisateur);
            Class_user.liste_utils = utilisateur_DataSet1.utilisateur.Copy();
        }

        //connecter
        private void connecter()
        {
            // The character '0' marks the boundary between the login and the password in the
            // scanned text.
            char separateur = '0';
            //splitter mot de passe et login
            string key = mdp_ultraTextEditor.Text.Trim();
            if (key.Contains(separateur.ToString()))
            {
                // The split is at the first '0'. Example: "abc0xyz" gives login "abc" and password
                // "xyz"; "abc0" gives an empty password.
                int num = key.IndexOf(separateur);
                string login = key.Substring(0, num);
                string mdp = key.Substring(num + 1, key.Length - num - 1);

                // Doubling apostrophes keeps the login a valid string literal inside the
                // DataTable.Select filter.
                if (Class_user.liste_utils.Select("util_login='" + login.Replace("'", "''") + "'").Length >= 1)
                {
                    bool existe = false;
                    foreach (DataRow row in Class_user.liste_utils.Select("util_login='" + login.Replace("'", "''") + "'"))
                    {
                        int id = Convert.ToInt32(row["util_id"]);
                        // The typed password is encoded with Coder_mdp and compared, trimmed, with
                        // the stored value; rows sharing the login are tried in order and the
                        // first match wins.
                        if (row["util_pass"].ToString().Trim() == Class_user.Coder_mdp(mdp).Trim())
                        {
                            //charge le droit
                            Class_user._login = login;
                            Class_user._mdp = mdp;
                            Class_user._id = id;
                            Class_user._niveau = Convert.ToInt32(row["util_niveau"]);
                            //couleur
                            if (row["util_coul2"].ToString().Trim() != "")
                            {
                                // util_coul2 holds an ARGB integer. Calc_coul3 is called
                                // immediately so coul3 and forecol match the new colour before any
                                // form is repainted. A blank value leaves the previous _coul2.
                                Class_user._coul2 = System.Drawing.Color.FromArgb(System.Convert.ToInt32(row["util_coul2"]));
                                Class_var.Calc_coul3();
                            }
                            // _majo is only ever set to true here, never reset to false, so a
                            // value left from an earlier login remains.
                            if (row["util_majo"].ToString().Trim() == "O")
                            {
                                Class_user._majo = true;
                            }
                            existe = true;

                            // Rights are loaded after the session fields above have been set.
                            Class_user.Charger_droits();

                            // Setting DialogResult closes the dialog when it is shown modally, and
                            // return skips the failure branch.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            return;
                        }
                    }
                    // This is reached only when no row's password matched, so the message is
                    // always shown.
                    if (existe == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Echec connexion");
                        mdp_ultraTextEditor.Text = "";
                        mdp_ultraTextEditor.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Echec connexion");
                    mdp_ultraTextEditor.Text = "";
                    mdp_ultraTextEditor.Focus();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Echec connexion");
                mdp_ultraTextEditor.Text = "";
                mdp_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Runs the same login attempt as pressing Enter in the password field.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            connecter();            
        }

        /// <summary>
        /// Enter moves the focus to the password editor instead of submitting.
        /// </summary>
        private void nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mdp_ultraTextEditor.Focus();                
            }
        }

        //keydown en tapant le mdp
        private void mdp_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the whole scanned string.
            if (e.KeyCode == Keys.Enter)
            {
                connecter();
            }
        }

        private void Form_login_Load(object sender, EventArgs e)
        {
        }

        //modifie le forecolor du textbox loiquement
        private void nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = System.Drawing.Color.Black;
        }
        //modifie le forecolor du textbox loiquement
        private void nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = System.Drawing.Color.White;
        }

        private void nom_ultraTextEditor1_Enter(object sender, EventArgs e)
        {

        }

        private void Form_login_Activated(object sender, EventArgs e)
        {

        }       
    }
}
