/*
 * Login window where the person picks the admin or user role, types a password, and gets
 * DialogResult.OK once it matches the stored record. On load it starts an update check, picks the
 * norm version from today's date, and reads the send type to label the target server; it exits the
 * app if no send type is set. The admin path closes only after FormPlateformeEnvoi also returns
 * OK. Update results arrive through AutoUpdater's CheckForUpdateEvent, which the constructor
 * subscribes to, and are handled on the UI thread.
 */
using AutoUpdaterDotNET;
using Mes_controls;
using System;
using System.Threading;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FrmUtilisateurConnect : Form
    {
        /// <summary>
        /// Matches the handler's signature so the handler can re-post itself to the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void AutoUpdaterOnCheckForUpdateEventCallBack(UpdateInfoEventArgs args);

        /// <summary>
        /// The same key must serve both the seeding of default passwords and the check, since a
        /// typed password is compared with Func_Xor of the stored value under this key.
        /// </summary>
        private const string cle_cryptage_xor = "XOR_KEY_PLACEHOLDER";

        /// <summary>
        /// Set to "admin" or "utilisateur" by the role buttons; until one is clicked it is empty
        /// and both password panels stay hidden.
        /// </summary>
        private string _user;
        private string _password;
        /// <summary>
        /// Trimmed send type read at load and passed to FormPlateformeEnvoi on the admin path.
        /// </summary>
        private string _Mode;
        public BD.ClassBD ClassBd { get; set; }

        /// <summary>
        /// False by default, so the check started from Load stays quiet when no update exists; only
        /// the manual button sets it, and nothing resets it.
        /// </summary>
        private bool afficheMessage;

        public FrmUtilisateurConnect(BD.ClassBD classBd)
        {
            InitializeComponent();
            this.ClassBd = classBd;
            _user = string.Empty;
            _password = string.Empty;
            // Subscribed before Load calls VerifMaj, so the result of the very first check reaches
            // this form.
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
        }

        /// <summary>
        /// Being true, it sends every available update through the mandatory branch of the update
        /// handler.
        /// </summary>
        private readonly bool forcer_maj_dsn = true;

        private void FrmUtilisateurConnect_Load(object sender, EventArgs e)
        {
            VerifMaj();
            Text = $@"BraleZo DSN Version {Application.ProductVersion}";
            // Starts at the oldest norm, and each later test overwrites it once today is strictly
            // past its threshold, so the newest threshold passed wins. A date past the second
            // threshold but not the third ends on Annee2023V1, and on a threshold day itself the
            // older norm stays.
            Services.C_DsnService.NormeUtilisee = Classe.C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1;
            if (DateTime.Today > new DateTime(2022, 2, 1))
            {
                Services.C_DsnService.NormeUtilisee = Classe.C_Enum.ENumeroVersionNormeUtilisee.Annee2022V1;
            }
            if (DateTime.Today > new DateTime(2023, 1, 26))
            {
                Services.C_DsnService.NormeUtilisee = Classe.C_Enum.ENumeroVersionNormeUtilisee.Annee2023V1;
            }
            if (DateTime.Today > new DateTime(2024, 1, 26))
            {
                Services.C_DsnService.NormeUtilisee = Classe.C_Enum.ENumeroVersionNormeUtilisee.Annee2024V1;
            }
            if (DateTime.Today > new DateTime(2025, 1, 27))
            {
                Services.C_DsnService.NormeUtilisee = Classe.C_Enum.ENumeroVersionNormeUtilisee.Annee2025V1;
            }
            var Type_envoi = DAL.C_DataService.Dsn_Service_Get_Type_Envoi();
            if (!string.IsNullOrEmpty(Type_envoi))
            {
                // Only an exact, case-sensitive "Reel" selects the production labels; any other
                // non-empty value shows the test ones.
                lbl_serveur.Text = Type_envoi.Equals("Reel") ? @"https://services.net-entreprises.fr/authentifier/1.0/" : @"https://test-services.net-entreprises.fr/authentifier/1.0/";
                lbl_mode.Text = Type_envoi.Equals("Reel") ? @"Envoi sur serveur de production" : @"Attention:Envoi sur serveur de test!";
                _Mode = Type_envoi.Trim();
            }
            else
            {
                MessageBox.Show(@"Problème lors de la mise à jour des tables, impossible de lancer l'application DSN !" +
                        "\nVeuillez prévenir BraleZo", @"Impossible de lancer l'application DSN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        #region Authentification

        /// <summary>
        /// Checks the password typed for the role in _user. If the stored password is the literal
        /// "admin", it is first replaced with an encoded default for that role and saved, and the
        /// check then uses the new value. The typed text must equal Func_Xor of the stored value
        /// with cle_cryptage_xor. A user login closes at once; an admin login closes only if
        /// FormPlateformeEnvoi returns OK. An unknown role record or a wrong password shows a
        /// warning and leaves the form open for another try.
        /// </summary>
        private void Traitement()
        {
            var user = DAL.C_DataService.DSN_Utilisateur_V1_Get_utilisateur(_user);
            if (user != null)
            {
                var pass = user.motdepasse;
                if (pass == "admin")
                {
                    //on encrypt le mot de passe par defaut
                    if (_user == "admin")
                    {
                        user.motdepasse = Classe.C_Encryption.Func_Xor("ADMIN_DEFAULT_PASSWORD", cle_cryptage_xor);
                    }
                    else
                    {
                        user.motdepasse = Classe.C_Encryption.Func_Xor("USER_DEFAULT_PASSWORD", cle_cryptage_xor);
                    }
                    // Refreshed so the comparison below uses the newly stored value, not the
                    // literal.
                    pass = user.motdepasse;
                    DAL.C_DataService.DSN_Utilisateur_V1_Add_Update(user);
                }
                if (Classe.C_Encryption.Func_Xor(pass, cle_cryptage_xor) == _password)
                {
                    if (_user != "admin")
                    {
                        // Setting DialogResult on a modal form closes it and hands OK back to the
                        // caller.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        //authentification
                        var myform = new FormPlateformeEnvoi(_Mode);
                        // Blocks until the platform dialog closes; without an OK from it, the
                        // login form stays open.
                        myform.ShowDialog();
                        myform.Dispose();
                        if (myform.DialogResult == DialogResult.OK)
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(@"Mot de passe inconnu", @"BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(@"Utilisateur inconnu", @"BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows only the admin panel and focuses its box, so the password can be typed at once.
        /// </summary>
        private void bt_admin_Click(object sender, EventArgs e)
        {
            panel_pass_admin.Visible = true;
            panel_pass_user.Visible = false;
            _user = @"admin";
            ActiveControl = tb_pass_admin;
        }

        private void bt_user_Click(object sender, EventArgs e)
        {
            panel_pass_user.Visible = true;
            panel_pass_admin.Visible = false;
            _user = @"utilisateur";
            ActiveControl = tb_pass_user;
        }

        /// <summary>
        /// The OK button and Enter both copy the box text to _password first, because Traitement
        /// reads only that field.
        /// </summary>
        private void bt_pass_admin_ok_Click(object sender, EventArgs e)
        {
            _password = tb_pass_admin.Text;
            Traitement();
        }

        private void bt_pass_user_ok_Click(object sender, EventArgs e)
        {
            _password = tb_pass_user.Text;
            Traitement();
        }

        private void tb_pass_admin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives in KeyPress as a carriage return, so only Enter triggers the check.
            if (e.KeyChar == '\r' || e.KeyChar == '\r')
            {
                _password = tb_pass_admin.Text;
                Traitement();
            }
        }

        private void tb_pass_user_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\r')
            {
                _password = tb_pass_user.Text;
                Traitement();
            }
        }
        #endregion

        /// <summary>
        /// Manual check: afficheMessage lets an up-to-date result be shown too. VerifMaj runs on a
        /// worker thread, and the wait cursor lasts a fixed 250 ms, not until the check ends.
        /// </summary>
        private void button_verifmaj_Click(object sender, EventArgs e)
        {
            afficheMessage = true;
            Cursor.Current = Cursors.WaitCursor;
            var thread = new Thread(VerifMaj);
            thread.Start();
            Thread.Sleep(250);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The outcome is not returned here; AutoUpdater delivers it to
        /// AutoUpdaterOnCheckForUpdateEvent.
        /// </summary>
        private void VerifMaj()
        {
            AutoUpdater.Start("https://updates.example/AutoUpdate/DSN.xml");
        }

        /// <summary>
        /// When raised off the UI thread, it re-enters itself through Invoke and waits, so message
        /// boxes and Application.Exit run on the form's thread.
        /// </summary>
        public void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (InvokeRequired)
            {
                var d = new AutoUpdaterOnCheckForUpdateEventCallBack(AutoUpdaterOnCheckForUpdateEvent);
                Invoke(d, new object[] { args });
            }
            else
            {
                // A null args is reported as a failed connection to the update server.
                if (args != null)
                {
                    if (args.IsUpdateAvailable)
                    {
                        if (args.Mandatory.Value || forcer_maj_dsn)
                        {
                            MessageBox.Show(this,
                                    $@"La nouvelle version {args.CurrentVersion} est disponible. Vous utilisez la version {args.InstalledVersion}. Cette mise à jour est obligatoire. Cliquez sur OK pour mettre à jour l'application.",
                                    @"Nouvelle version disponible (DSN)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            try
                            {
                                // On a true result the app exits so the downloaded update can run;
                                // otherwise it keeps running.
                                if (AutoUpdater.DownloadUpdate(args))
                                {
                                    Application.Exit();
                                }
                            }
                            catch (Exception exception)
                            {
                                // Download errors are shown with the exception type as the title,
                                // and the app stays open.
                                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            if (MessageBox.Show(this,
                                    $@"La nouvelle version {args.CurrentVersion} est disponible. Vous utilisez la version {args.InstalledVersion}. Voulez-vous mettre à jour l'application maintenant ?",
                                    @"Nouvelle version disponible (DSN)", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                try
                                {
                                    if (AutoUpdater.DownloadUpdate(args))
                                    {
                                        Application.Exit();
                                    }
                                }
                                catch (Exception exception)
                                {
                                    MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Quiet for the check started at load; shown only after the manual button
                        // set afficheMessage.
                        if (afficheMessage)
                        {
                            MessageBox.Show(@"Votre application est à jour.", @"Aucune mise à jour disponible", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(@"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                            @"La vérification de mise à jour a échoué", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
