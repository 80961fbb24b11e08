using AutoUpdaterDotNET;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Version = System.Version;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_menu_principal : Form
    {
        /// <summary>
        /// Evenement correspondant à la fin de fiche employé
        /// </summary>
        private void Edit_Disposed(object sender, EventArgs e)
        {
            // Reloads the pay information once the employee form is disposed, so changes made
            // there appear in the menu.
            Charger_infos_paye();
        }


        /// <summary>
        /// Création du bulletin de paye dans une thêad afin de ne pas bloquer complétement le programme
        /// </summary>
        private void EditerPaye()
        {
            try
            {
                BackgroundWorker _BgP = new BackgroundWorker();
                _BgP.DoWork += new DoWorkEventHandler(BgP_DoWork);
                _BgP.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgP_RunWorkerCompleted);
                // The employee id is read from the Tag of the PAYE ribbon group on the UI thread
                // before starting, since the worker cannot read controls; a null Tag gives 0 and a
                // non-numeric Tag throws into the catch below.
                _BgP.RunWorkerAsync(Convert.ToInt32(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Création du bulletin de paye
        /// </summary>
        private void BgP_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                // The payslip form and its modal loop run on a thread of their own, in the
                // single-threaded apartment that Windows Forms needs, so the main window stays
                // usable; Join blocks this worker thread until the form closes, which is what
                // delays the completed event.
                int _idBP = Convert.ToInt32(e.Argument);
                System.Threading.Thread _thBP = new System.Threading.Thread(() =>
                {
                    try
                    {
                        BraleZo.ComptaPaye.PAYE.Form_edition_bulletins _ficheBP = new ComptaPaye.PAYE.Form_edition_bulletins(_idBP);
                        // The form may dispose itself from its constructor, in which case showing it would
                        // throw, so it is only shown when it is still alive.
                        if (!_ficheBP.IsDisposed)
                        {
                            _ficheBP.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                });
                _thBP.SetApartmentState(System.Threading.ApartmentState.STA);
                _thBP.Start();
                _thBP.Join();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Action quand la création du bulletin de paye est fini
        /// </summary>
        private void BgP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after the payslip dialog has closed, so the pay information shown in the
                // menu is reloaded with what was just edited.
                Charger_infos_paye();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Création du grand livre dans une thêad afin de ne pas bloquer complétement le programme
        /// </summary>
        private void BgGrdLivreInfra_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form ficheGL = (Form)e.Argument;
                // The report form is built on the worker thread and handed back through e.Result;
                // the Argument cast above fails if the caller passes something other than a Form.
                BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2 _frm = new COMPTA.editions.Form_grd_livre_infra2("G", false);
                // If construction throws, e.Result stays null and the cast in the completed
                // handler throws into its catch.
                e.Result = _frm;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Action quand la création du grand livre est fini
        /// </summary>
        private void BgGrdLivreInfra_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((Form)e.Result).MdiParent = this;
                ((BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2)e.Result).Show();
                System.Windows.Forms.MessageBox.Show("Grand Livre chargé et ouvert dans un onglet");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        private void Form_menu_principal_Load(object sender, EventArgs e)
        {
            Raz();
        }


        /// <summary>
        /// message de confirmation de fermer application si fenetres encore ouvertes
        /// </summary>
        private void Form_menu_principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Pour tester si les autres fenêtre sont fermées
                if (this.MdiChildren.Length != 0)
                {
                    // Button2 makes No the default, so pressing Enter keeps the application open;
                    // only No cancels the close.
                    if (System.Windows.Forms.MessageBox.Show("Toutes les fenètres ne sont pas fermées !\n\nVous risquez de perdre des informations si vous n'avez pas sauvegardé vos données.Êtes vous sûr de vouloir fermer l'application?", "QUITTER ?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        e.Cancel = true;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// faire disparaitre le splash screen lorsque la form principale est visible
        /// </summary>
        private void Form_menu_principal_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the window is hidden, so the splash is disposed only
            // on becoming visible.
            if (this.Visible == true && _splash != null)
            {
                _splash.Dispose();
            }
        }


        /// <summary>
        /// Callback of AutoUpdater.NET; a null args means the update server could not be reached.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {
                    if (new Form_AutoUpdateQuestion().ShowDialog(args, "Nouvelle version disponible",
                                                        string.Format("La nouvelle version {0} est disponible. vous utilisez la version {1}.",
                                                                      new Version(args.CurrentVersion),
                                                                      args.InstalledVersion
                                                                      )
                                                        ).Equals(DialogResult.OK)
                    )
                    {
                        try
                        {
                            // DownloadUpdate returns true once the installer is ready, and the
                            // application exits so the installer can replace its files.
                            if (AutoUpdater.DownloadUpdate(args))
                            {
                                Application.Exit();
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Reporting "up to date" only when afficheMessage is set keeps automatic
                    // checks silent.
                    if (afficheMessage == true)
                        System.Windows.Forms.MessageBox.Show("Votre programme est à jour");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                    "La vérification de mise à jour a échoué", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Création du grand livre dans une thêad afin de ne pas bloquer complétement le programme
        /// </summary>
        private void BgGrdLivreInfraNonLet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form ficheGL = (Form)e.Argument;
                // Same handoff as the general ledger report, for the non-lettered variant.
                BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2_non_let _frm = new COMPTA.editions.Form_grd_livre_infra2_non_let("G", false);
                e.Result = _frm;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Action quand la création du grand livre non lettré est fini
        /// </summary>
        private void BgGrdLivreInfraNonLet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((Form)e.Result).MdiParent = this;
                ((BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2_non_let)e.Result).Show();
                System.Windows.Forms.MessageBox.Show("Grand Livre non lettré chargé et ouvert dans un onglet");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Releases the designer's components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
