/*
 * Handles the main MDI window's events: background loading of the ledger and order-table windows,
 * ribbon keyboard navigation, status-bar buttons, closing, update checks and logout after
 * inactivity. Each loader pairs a BackgroundWorker DoWork, which builds the form and returns it in
 * e.Result, with a RunWorkerCompleted handler that makes it an MDI child and shows it. The static
 * forceClose flag is shared by the closing, update and logout paths: while it is set,
 * Form1_FormClosing skips its checks, so Application.Exit is not held up by a prompt. timer1
 * measures inactivity: ActiverTimer restarts it on user activity, and its Tick logs the user out
 * through Connexion. Most handlers catch their errors and pass them to ClassErreur.Erreur with the
 * company name and version.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA.editions;
using BraleZo.Utilisateur;
using AutoUpdaterDotNET;
using Application = System.Windows.Forms.Application;
using Keys = System.Windows.Forms.Keys;
using Version = System.Version;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the Form_grd_livre_infra2 window with the arguments "G" and false and returns it
        /// in e.Result for BgGrdLivreInfra_RunWorkerCompleted to show. e.Argument is cast to Form,
        /// so an argument that is not a Form throws and is logged.
        /// </summary>
        private void BgGrdLivreInfra_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form formResult = (Form)e.Argument;

                Form_grd_livre_infra2 form = new Form_grd_livre_infra2("G", false);
                bool IsDisposed = form.IsDisposed;

                e.Result = form;
            }
            catch (Exception ex)
            {
                // On failure e.Result stays null, so the completion handler's cast yields null and
                // setting MdiParent throws there, and that error is logged as well.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        /// <summary>
        /// Follows the same pattern as BgGrdLivreInfra_DoWork for the Form_grd_livre_infra2_non_let
        /// window, and its result goes to BgGrdLivreInfraNonLet_RunWorkerCompleted.
        /// </summary>
        private void BgGrdLivreInfraNonLet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form formResult = (Form)e.Argument;

                Form_grd_livre_infra2_non_let form = new Form_grd_livre_infra2_non_let("G", false);
                bool IsDisposed = form.IsDisposed;

                e.Result = form;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured when the work
        /// started, so the form is attached to this window and shown here rather than in DoWork.
        /// </summary>
        private void BgGrdLivreInfra_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((Form_grd_livre_infra2)e.Result).MdiParent = this;
                ((Form_grd_livre_infra2)e.Result).Show();
                // The confirmation appears only after Show returns, so if attaching or showing
                // fails the message is skipped and the error goes to the log.
                MessageBox.Show("Grand Livre chargé et ouvert dans un onglet");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }
        /// <summary>
        /// Shows the non-lettered ledger window as an MDI child in the same way as
        /// BgGrdLivreInfra_RunWorkerCompleted.
        /// </summary>
        private void BgGrdLivreInfraNonLet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((Form_grd_livre_infra2_non_let)e.Result).MdiParent = this;
                ((Form_grd_livre_infra2_non_let)e.Result).Show();
                MessageBox.Show("Grand Livre non lettré chargé et ouvert dans un onglet");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        /// <summary>
        /// Reloads the pay information through Charger_infos_paye when the object this handler
        /// listens to is disposed.
        /// </summary>
        private void Paye_Disposed(object sender, EventArgs e)
        {
            Charger_infos_paye();
        }
        /// <summary>
        /// Builds FormTableauCommandeArticles with no arguments and returns it in e.Result for
        /// BgGrdCommandeHabitat_RunWorkerCompleted. A failure leaves the result null.
        /// </summary>
        private void BgGrdCommandeHabitat_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form formResult = (Form)e.Argument;

                habitat.FormTableauCommandeArticles form = new BraleZo.GestionCommerciale.habitat.FormTableauCommandeArticles();
                bool IsDisposed = form.IsDisposed;

                e.Result = form;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        /// <summary>
        /// Attaches the order table as an MDI child and shows it, as the ledger completion handlers
        /// do.
        /// </summary>
        private void BgGrdCommandeHabitat_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((habitat.FormTableauCommandeArticles)e.Result).MdiParent = this;
                ((habitat.FormTableauCommandeArticles)e.Result).Show();
                MessageBox.Show("Tabelau de commande chargé et ouvert dans un onglet");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }

        }

        /// <summary>
        /// Keyboard navigation in the ribbon: the Down arrow makes the next tool in the same ribbon
        /// group active and wraps to the first tool after the last one. Other keys leave the active
        /// tool unchanged.
        /// </summary>
        private void UltraToolbarsManager1_ToolKeyDown(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyEventArgs e)
        {
            try
            {
                // Finds the tool by its Key within its own group to get its position. For example,
                // in a group of tools A, B and C with C focused, index is 2.
                int index = e.Tool.OwningRibbonGroup.Tools[e.Tool.Key].Index;
                if (e.KeyCode == Keys.Down)
                {
                    // With 3 tools and index 2, 3 > 3 is false, so the else branch wraps to tool
                    // 0. With index 0, 3 > 1 is true and tool 1 becomes active.
                    if (e.Tool.OwningRibbonGroup.Tools.Count > index + 1)
                    {
                        e.Tool.OwningRibbonGroup.Tools[index + 1].IsActiveTool = true;
                    }
                    else
                    {
                        e.Tool.OwningRibbonGroup.Tools[0].IsActiveTool = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        private void UltraToolbarsManager1_AfterRibbonTabSelected(object sender, RibbonTabEventArgs e)
        {
        }

        private void UltraToolbarsManager1_AfterRibbonTabDropDown(object sender, RibbonTabEventArgs e)
        {
        }

        private void UltraToolbarsManager1_AfterRibbonGroupDropDown(object sender, RibbonGroupEventArgs e)
        {
        }

        private void UltraToolbarsManager1_AfterApplicationMenuDropDown(object sender, EventArgs e)
        {
        }

        private void UltraToolbarsManager1_AfterRibbonGroupCloseUp(object sender, RibbonGroupEventArgs e)
        {
        }

        private void UltraToolbarsManager1_AfterRibbonTabCloseUp(object sender, RibbonTabEventArgs e)
        {
        }

        private void UltraToolbarsManager1_AfterApplicationMenuCloseUp(object sender, EventArgs e)
        {
        }

        private void UltraStatusBar1_PanelDoubleClick(object sender, PanelClickEventArgs e)
        {
        }

        /// <summary>
        /// Status-bar buttons are routed by panel key: "messages" calls Messages and "maj" calls
        /// AfficheRMaj. Any other key does nothing.
        /// </summary>
        private void UltraStatusBar1_ButtonClick(object sender, PanelEventArgs e)
        {
            try
            {
                if (e.Panel.Key == "messages")
                {
                    Messages();
                }
                // The "maj" panel is made visible by AutoUpdaterOnCheckForUpdateEventBis when an
                // update is found, and that handler also stores the update data in argo.
                if (e.Panel.Key == "maj")
                {
                    AfficheRMaj();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        private void UltraToolbarsManager1_BeforeToolActivate(object sender, CancelableToolEventArgs e)
        {

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void UltraToolbarsManager1_ToolbarModified(object sender, ToolbarModifiedEventArgs e)
        {
            return;
        }

        /// <summary>
        /// This guard is skipped entirely while forceClose is set by the update, logout or timeout
        /// paths, so those paths can end the program without a prompt.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!Form1.forceClose)
                {
                    //transfert des données
                    Transfert_donnees();

                    // The checks run only while MDI child windows are still open. With none open,
                    // closing goes ahead without asking.
                    if (this.MdiChildren.Length > 0)
                    {
                        // A positive _niveau_echap blocks closing for users whose _niveau is at or
                        // above it. For example, _niveau_echap 2 with _niveau 3 blocks, while
                        // _niveau 1 gets the prompt. With _niveau_echap 0, every user gets the
                        // Yes/No prompt.
                        if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap)
                        {
                            MessageBox.Show("Vous ne pouvez pas fermer le programme tant que toutes les fenètres ne sont pas fermées !");
                            e.Cancel = true;
                        }
                        else if (MessageBox.Show("Toutes les fenètres ne sont pas fermées !\n\nVous risquez de perdre des informations si vous n'avez pas sauvegardé vos données.Êtes vous sûr de vouloir fermer l'application?", "QUITTER ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // Button2 (No) is the default, so pressing Enter keeps the application
                            // open.
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }


        /// <summary>
        /// Handles an update check whose result the user sees. A null args means the check failed.
        /// IsUpdateAvailable leads to a confirmation dialog and a download. In the other cases
        /// afficheMessage decides whether any message appears.
        /// </summary>
        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            try
            {
                if (args != null)
                {
                    if (args.IsUpdateAvailable)
                    {
                        var form = new Form_AutoUpdateQuestion();
                        // new Version parses the server's version string. A malformed string
                        // throws, and the outer catch logs it with the autoupdate prefix.
                        var dialogResult = form.ShowDialog(args, "Nouvelle version disponible", string.Format("La nouvelle version {0} est disponible. vous utilisez la version {1}.", new Version(args.CurrentVersion), args.InstalledVersion));
                        if (dialogResult.Equals(DialogResult.OK))
                        {
                            try
                            {
                                // Exit only when the download reports it can proceed; forceClose
                                // is set just before, so Application.Exit does not stop on the
                                // unsaved-windows prompt in Form1_FormClosing. If it returns false
                                // the application keeps running and closes normally.
                                if (AutoUpdater.DownloadUpdate(args))
                                {
                                    forceClose = true;
                                    Application.Exit();
                                }
                            }
                            catch (Exception exception)
                            {
                                // A failed download is shown to the user but not logged, and the
                                // application keeps running.
                                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // When afficheMessage is false, a check that finds no update ends here
                        // without any message.
                        if (afficheMessage)
                        {
                            MessageBox.Show("Votre programme est à jour");
                            // This is reached only when no newer version exists. Equal version
                            // numbers let the user download the same build again, and it follows
                            // the same exit sequence as a real update.
                            if (new Version(args.CurrentVersion) == args.InstalledVersion)
                            {
                                if (MessageBox.Show("La version sur le serveur est la même, voulez vous quand même la télécharger ?", "TELECHARGER MEME NUMERO DE VERSION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        if (AutoUpdater.DownloadUpdate(args))
                                        {
                                            forceClose = true;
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
                    }
                }
                else
                {
                    // A failed check is reported only when afficheMessage is set. Otherwise it
                    // passes silently.
                    if (afficheMessage)
                    {
                        MessageBox.Show(@"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.", @"La vérification de mise à jour a échoué", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme avec autoupdate\n"+ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        /// <summary>
        /// Background version of the check, which never prompts. When an update exists, it stores
        /// args in argo, shows the "maj" status-bar panel and loads the changelog text for later
        /// display.
        /// </summary>
        private void AutoUpdaterOnCheckForUpdateEventBis(UpdateInfoEventArgs args)
        {
            try
            {
                if (args != null)
                {
                    if (args.IsUpdateAvailable)
                    {
                        argo = args;

                        ultraStatusBar1.Panels["maj"].Visible = true;

                        // Both null and empty URLs are skipped, and the changelog fields keep
                        // whatever they held.
                        if (args.ChangelogURL != null && args.ChangelogURL != "")
                        {
                            try
                            {
                                using (var client = new WebClient())
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    // The file is saved in the current working directory under the
                                    // URL's last path segment and read back from that same name.
                                    // For example, a URL ending in /notes.txt writes notes.txt.
                                    var htmlDocument = Path.GetFileName(args.ChangelogURL);
                                    client.DownloadFile(args.ChangelogURL, htmlDocument);
                                    int cpt = 0;
                                    foreach (string line in File.ReadAllLines(Path.GetFileName(args.ChangelogURL)))
                                    {
                                        if (cpt < 10)
                                        {
                                            changeLog10 = changeLog10 + line + Environment.NewLine;
                                        }
                                        if (cpt < 1)
                                        {
                                            changeLog1 = line;
                                        }
                                        changeLog = changeLog + line + Environment.NewLine;
                                        cpt++;
                                    }

                                    Cursor.Current = Cursors.Default;
                                }
                            }
                            catch (WebException)
                            {
                                // Only WebException is handled here. An error while reading the
                                // saved file escapes to the outer catch and is logged.
                                MessageBox.Show(@"Impossible de télécharger le fichier changelog !", @"Erreur", MessageBoxButtons.OK,MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme avec autoupdate\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        /// <summary>
        /// Runs when timer1's interval elapses without ActiverTimer restarting it, and logs the
        /// user out through Connexion.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // forceClose stays set while the login dialog is open. Connexion clears it on a
                // successful login, or exits with it still set so the closing prompt is bypassed.
                forceClose = true;
                Connexion(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A click on the form, the activation of an MDI child and the pointer entering a toolbar
        /// element are the activity signals that restart the inactivity timer.
        /// </summary>
        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
            ActiverTimer();
        }

        private void Form1_Click(object sender, EventArgs e)
        {
        }

        private void Form1_MdiChildActivate(object sender, EventArgs e)
        {
            ActiverTimer();
        }

        private void ultraToolbarsManager1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            ActiverTimer();
        }

        /// <summary>
        /// Each tick checks for cash registers that have not been closed, through
        /// VerifCaissesNonClot.
        /// </summary>
        private void Timer_caisse_Tick(object sender, EventArgs e)
        {
            VerifCaissesNonClot();
        }

        /// <summary>
        /// Branche les gestionnaires de la fenêtre, du ruban, de la barre d'état et de la minuterie
        /// d'inactivité (celle des caisses non clôturées est branchée par Raz).
        /// </summary>
        partial void AbonnerEvenements()
        {
            // Every += adds a new subscription, so this must run only once per form. A second call
            // would make each handler run twice for every event.
            this.Load += this.Form1_Load;
            this.KeyDown += this.Form1_KeyDown;
            this.Activated += this.Form1_Activated;
            this.VisibleChanged += this.Form1_VisibleChanged;
            this.FormClosed += this.Form1_FormClosed;
            this.FormClosing += this.Form1_FormClosing;
            this.MouseMove += this.Form1_MouseMove;
            this.MouseClick += this.Form1_MouseClick;
            this.Click += this.Form1_Click;
            this.MdiChildActivate += this.Form1_MdiChildActivate;
            this.ultraToolbarsManager1.ToolKeyDown += this.UltraToolbarsManager1_ToolKeyDown;
            this.ultraToolbarsManager1.AfterRibbonTabSelected += this.UltraToolbarsManager1_AfterRibbonTabSelected;
            this.ultraToolbarsManager1.AfterRibbonTabDropDown += this.UltraToolbarsManager1_AfterRibbonTabDropDown;
            this.ultraToolbarsManager1.AfterRibbonGroupDropDown += this.UltraToolbarsManager1_AfterRibbonGroupDropDown;
            this.ultraToolbarsManager1.AfterApplicationMenuDropDown += this.UltraToolbarsManager1_AfterApplicationMenuDropDown;
            this.ultraToolbarsManager1.AfterRibbonGroupCloseUp += this.UltraToolbarsManager1_AfterRibbonGroupCloseUp;
            this.ultraToolbarsManager1.AfterRibbonTabCloseUp += this.UltraToolbarsManager1_AfterRibbonTabCloseUp;
            this.ultraToolbarsManager1.AfterApplicationMenuCloseUp += this.UltraToolbarsManager1_AfterApplicationMenuCloseUp;
            this.ultraToolbarsManager1.BeforeToolActivate += this.UltraToolbarsManager1_BeforeToolActivate;
            this.ultraToolbarsManager1.ToolbarModified += this.UltraToolbarsManager1_ToolbarModified;
            // Pointer movement over the toolbar counts as activity for the inactivity timer.
            this.ultraToolbarsManager1.MouseEnterElement += this.ultraToolbarsManager1_MouseEnterElement;
            this.ultraStatusBar1.PanelDoubleClick += this.UltraStatusBar1_PanelDoubleClick;
            this.ultraStatusBar1.ButtonClick += this.UltraStatusBar1_ButtonClick;
            this.timer1.Tick += this.Timer1_Tick;
        }

        /// <summary>
        /// Relance la minuterie d'inactivité : toute action de l'utilisateur repousse la
        /// déconnexion automatique.
        /// </summary>
        private void ActiverTimer()
        {
            // Stop followed by Start restarts the countdown from the full interval, which Start
            // alone on a running timer would not do. Start also re-arms the timer if it was
            // stopped.
            timer1.Stop();
            timer1.Start();
        }

        /// <summary>
        /// Transfert des données à la fermeture : rien à transférer depuis la fenêtre principale.
        /// </summary>
        private void Transfert_donnees()
        {
        }

        /// <summary>
        /// Déconnecte l'utilisateur : les fenêtres filles sont fermées, puis l'identification est
        /// redemandée ; inactivite vient de la minuterie d'inactivité. Un refus ferme le programme.
        /// </summary>
        private void Connexion(bool inactivite)
        {
            // The timer is stopped first so that it cannot fire again while the modal login dialog
            // is open.
            timer1.Stop();
            // Each child is asked to close. A child whose own FormClosing handler cancels stays
            // open.
            foreach (Form f in this.MdiChildren)
            {
                f.Close();
            }
            BraleZo.Utilisateur.Form_login fo = new BraleZo.Utilisateur.Form_login();
            // A successful login clears forceClose so later closes go through Form1_FormClosing's
            // checks again. It then reapplies the user's colours to the form, the tabbed MDI
            // manager and the toolbars, and calls Raz.
            if (fo.ShowDialog() == DialogResult.OK)
            {
                forceClose = false;
                BraleZo.Utilisateur.Class_var.Appliquer_couleur(this, ultraTabbedMdiManager1, ultraToolbarsManager1);
                Raz();
            }
            else
            {
                // Cancelling the login ends the application. forceClose is set first so
                // Form1_FormClosing does not prompt.
                forceClose = true;
                Application.Exit();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when the designer added
            // none, hence the check before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
