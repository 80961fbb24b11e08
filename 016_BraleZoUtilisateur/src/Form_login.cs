/*
 * Login dialog for the application. Each constructor loads the active user rows into a copied
 * table held in Class_user.liste_utils. Connecter checks the typed name and password against that
 * table. On a match it fills Class_user's static fields and the user's client list, then closes
 * the dialog with OK. A 30-second timer set in InitializeComponent cancels and disposes the form
 * when tempo is true, and each keystroke restarts that countdown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
namespace BraleZo.Utilisateur

{
    public partial class Form_login : Form
    {
        private bool _tactile;


        /// <summary>
        /// The timeout stays on here because tempo keeps its default of true.
        /// </summary>
        public Form_login()
        {
            InitializeComponent();
                        this.ActiveControl = this.nom_ultraTextEditor1;
            utilisateur_DataSet1.EnforceConstraints = false;
            // Connecter reads only this copy, not the dataset, so the user list is fixed when the
            // form is built. Users added later are not seen until a new form is created.
            utilisateurTableAdapter1.FillByActif(utilisateur_DataSet1.utilisateur);
            Class_user.liste_utils = utilisateur_DataSet1.utilisateur.Copy();
        }

        /// <summary>
        /// When temporisation is false, Timer1_Tick does nothing and the form never closes on its
        /// own.
        /// </summary>
        public Form_login(bool tactile,bool temporisation)
        {
            InitializeComponent();
            tempo = temporisation;
            _tactile = tactile;
            this.ActiveControl = this.nom_ultraTextEditor1;
            utilisateur_DataSet1.EnforceConstraints = false;
            utilisateurTableAdapter1.FillByActif(utilisateur_DataSet1.utilisateur);
            Class_user.liste_utils = utilisateur_DataSet1.utilisateur.Copy();
        }
        
        void Connecter()
        { 
            
            // Single quotes are doubled so that a name such as O'Neil gives the filter
            // util_login='O''Neil' and cannot break the expression.
            if (Class_user.liste_utils.Select("util_login='" + nom_ultraTextEditor1.Text.Replace("'", "''") + "'").Length >= 1)
            {
                
                        bool identifie = false;
                        // A login can match several rows, and they are tried in table order. The
                        // first row whose stored password equals the coded input wins, so a later
                        // duplicate is never reached.
                        foreach (DataRow ligne in Class_user.liste_utils.Select("util_login='" + nom_ultraTextEditor1.Text.Replace("'", "''") + "'"))
                        {
                            int utilId = Convert.ToInt32(ligne["util_id"]);
                            // Both sides are trimmed, so trailing spaces in the stored column do
                            // not cause a mismatch.
                            if (ligne["util_pass"].ToString().Trim() == Class_user.Coder_mdp(mdp_ultraTextEditor.Text).Trim())
                            {
                                Class_user._login = nom_ultraTextEditor1.Text;
                                Class_user._mdp = mdp_ultraTextEditor.Text;
                                Class_user._id = utilId;
                                Class_user._niveau = Convert.ToInt32(ligne["util_niveau"]);

                                // An empty colour column leaves the current Class_user._coul2
                                // unchanged. Calc_coul3 runs only when a new colour is set.
                                if (ligne["util_coul2"].ToString().Trim() != "")
                                {
                                    // The column holds a packed ARGB integer, and FromArgb(int)
                                    // unpacks it into alpha, red, green and blue.
                                    Class_user._coul2 = Color.FromArgb(Convert.ToInt32(ligne["util_coul2"]));
                                    Class_var.Calc_coul3();
                                }


                                // Only "O" sets the flag; any other value clears it.
                                Class_user._majo = false;
                                if (ligne["util_majo"].ToString().Trim() == "O")
                                {
                                    Class_user._majo = true;
                                }
                                identifie = true;
                                // Rights are loaded after _id and _niveau are set, since those are
                                // the values just filled for this user.
                                Class_user.Charger_droits();
                                //Chargement liste client de l'utilisateur
                                //==========================================
                                ClassBD bdd_client = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                // The user id goes in as a parameter instead of being pasted into
                                // the SQL text.
                                bdd_client.Cmd.CommandText = "select * from utilisateur_client where uc_util=@util";
                                bdd_client.AjouterParam("@util", utilId);
                                DataTable table1 = new DataTable();

                                bdd_client.DataAdapter.SelectCommand = bdd_client.Cmd;
                                bdd_client.DataAdapter.Fill(table1);
                                // The list is rebuilt on every successful login, so clients from
                                // an earlier user do not carry over.
                                Class_user.liste_client = new List<int>();
                                foreach (DataRow ligne1 in table1.Rows)
                                {
                                    Class_user.liste_client.Add(Convert.ToInt32(ligne1["uc_client"]));
                                }


                               
                                
                                //Fin chargement liste client
                                //==========================================
                                this.DialogResult = DialogResult.OK;
                                // Setting DialogResult closes the modal dialog. The return skips
                                // the failure branch below and any remaining duplicate rows.
                                return;
                            }


                        }
                        // This is reached only when rows matched the name but none matched the
                        // password. Both cases give the same message, so the user cannot tell
                        // which field was wrong.
                        if (identifie == false)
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

        
      

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Connecter();
        }

        private void Nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Turning a WinForms Timer off and on restarts its interval, so typing keeps the
            // 30-second timeout from firing.
            timer1.Enabled = false;
            if (e.KeyCode == Keys.Return)
            {
                // Return in the name field only moves focus to the password field. Connecter is
                // not called here.
                mdp_ultraTextEditor.Focus();

            }
            timer1.Enabled = true;
        }

       

        private void Mdp_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            timer1.Enabled = false;
            if (e.KeyCode == Keys.Return)
            {
                // Return in the password field logs in directly, the same as clicking the button.
                Connecter();
             

            }
            timer1.Enabled = true;
        }

        private void Form_login_Load(object sender, EventArgs e)
        {
            try
            {
                // These checks avoid calling Activate or Focus on a form that is disposed or
                // hidden. Any exception goes to ClassErreur instead of reaching the caller.
                if (!this.IsDisposed)
                {
                    if (this.Visible)
                    {
                        this.Activate();
                        nom_ultraTextEditor1.Focus();
                    }
                }

            }
            catch (Exception f)
            { ClassErreur.Erreur(f.ToString(), "BraleZo.UtilisateurS"); }
        }


   

        /// <summary>
        /// The editors are shared handlers for both fields: the text turns black while editing and
        /// goes back to white on exit.
        /// </summary>
        private void Nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e)
        {

            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.Black;
        }

        private void Nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.White;
        }

        private void Nom_ultraTextEditor1_Enter(object sender, EventArgs e)
        {

        }

        private void Form_login_Activated(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This default of true is kept by the parameterless constructor. The second constructor
        /// overwrites it.
        /// </summary>
        bool tempo = true;
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (tempo)
                {
                    // Cancel is set before Dispose so the caller of ShowDialog sees the login as
                    // abandoned.
                    this.DialogResult = DialogResult.Cancel;
                    this.Dispose();
                }

            }
            catch (Exception f)
            { ClassErreur.Erreur(f.ToString(), "BraleZo.UtilisateurS"); }


        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the reindex dialog is open, so the login form cannot
                // time out and dispose itself underneath it.
                this.timer1.Enabled = false;
                FormReindex NewForm = new FormReindex(new ClassBD(Class_var._bd_type, Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 300));
                NewForm.ShowDialog();
                this.timer1.Enabled = true;
            }
            catch (Exception f )
            { ClassErreur.Erreur(f.ToString(), "BraleZo.UtilisateurS"); }

        }

        /// <summary>
        /// Same focus handling as Form_login_Load, applied each time the form is shown again.
        /// </summary>
        private void Form_login_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDisposed)
                {
                    if (this.Visible)
                    {
                        this.Activate();
                        nom_ultraTextEditor1.Focus();
                    }
                }
            }
            catch (Exception f)
            { ClassErreur.Erreur(f.ToString(), "BraleZo.UtilisateurS"); }

        }

      
    }
}
