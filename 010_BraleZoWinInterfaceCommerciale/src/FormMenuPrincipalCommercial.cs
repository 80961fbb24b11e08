/*
 * Serves as the main MDI window of the sales interface. The constructor shows a login dialog,
 * applies the licence check by user level, loads the logged user's commercial record into
 * ClassVar.infoComm and opens the entry form. On Load, Raz hides the connection settings for high
 * user levels and purges old unvalidated purchase orders and quotes in a single transaction. Each
 * menu handler calls a small method that opens a form, as an MDI child or on its own, and sends
 * any exception to ClassErreur.Erreur. The update item sets a static flag, attaches the static
 * update handler once and starts the check; that handler can download a new version and exit the
 * application.
 */
using AutoUpdaterDotNET;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.FONCTIONS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinTabbedMdi;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Form_config_poste = BraleZo.GestionCommerciale.Form_config_poste;

namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormMenuPrincipalCommercial : Form
    {
        /// <summary>
        /// Defaults to false and is set to true by the update menu item; the update handler shows
        /// the "up to date" and connection-failure messages only when it is true.
        /// </summary>
        static bool afficheMessage;
        /// <summary>
        /// Login, licence check and commercial lookup all run here, before the form is first shown;
        /// if the login dialog is not confirmed with OK, the form is disposed and the application
        /// exits.
        /// </summary>
        public FormMenuPrincipalCommercial()
        {
            InitializeComponent();
            // Appends a fixed number to the window title.
            Text = "INTERFACE COMMERCIALE V." + 360;

            Form_login login = new Form_login();
            if (login.ShowDialog() == DialogResult.OK)
            {
                // Applies the colour settings of the logged user to this form.
                BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
                // The stop happens only when both conditions hold: a user of level 2 whose licence
                // check fails is stopped, while a user of level 0 or 1 continues even when the
                // check fails.
                if (!ClassFonctions.VerifierIdMachineLicence() && Class_user._niveau > 1)
                {
                    MessageBox.Show("L'application va s'arreter...");
                    Dispose();
                    System.Windows.Forms.Application.Exit();
                }
                // The Entity Framework context is built from the server, instance and database
                // names held in ClassVar.
                using (var context = new bdEntities(new ConnexionModel(ClassVar.serverName,ClassVar.Instance, ClassVar.databaseName).conn))
                {
                    // Loads commercial rows with their vendor and user included, filtered on the
                    // logged user's id; ToList runs the query before Select builds each
                    // InfoCommercial in memory, and FirstOrDefault keeps the first match or null
                    // when the user has no commercial row.
                    ClassVar.infoComm = (from c in context.commercial.Include("vendeur").Include("utilisateur")
                                         where c.utilisateur.util_id == Class_user._id 
                                         select c).ToList().Select(com => new InfoCommercial()
                                         {
                                             // CommercialId copies cm_id, which is then also used
                                             // as Class_params.agence_id.
                                             CommercialId=com.cm_id,
                                             VendeurLibelle = com.vendeur.vend_libelle,
                                             UtilId=com.utilisateur.util_id
                                             
                                         }
                        ).FirstOrDefault();
                    // When a commercial row is found, the entry form opens at once; otherwise only
                    // a warning is shown and the menu stays usable.
                    if (ClassVar.infoComm != null)
                    {
                        Class_params.agence_id = ClassVar.infoComm.CommercialId;
                        Saisie();
                    }
                    else
                        MessageBox.Show("Vous n'êtes pas enregistré en tant que commercial!\nSi vous ne travaillez pas sur le serveur cela peut poser des problèmes si vous faites des créations");
                }
            }
            else
            {
                Dispose();
                System.Windows.Forms.Application.Exit();
            }
        }
       
        /// <summary>
        /// Called from the Load handler, so it runs after the constructor has finished its login
        /// steps.
        /// </summary>
        void Raz()
        {
            
            try
            {
                // Users of level 5 or above lose the connection settings item; users of level 4 or
                // below keep it.
                if (Class_user._niveau > 4)
                {
                    paramètresConnexionToolStripMenuItem.Visible = false;
                }
                SupprimerDocNonValid();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Deletes purchase orders and quotes dated before the cut-off that have no validation
        /// date. The connection settings come from BraleZo.ComptaPaye.Class_var.
        /// </summary>
        void SupprimerDocNonValid()
        {
            ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(),
                BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
            try
            {
                // The cut-off is today minus six months; AddMonths clamps the day, so the 31st of
                // a month whose sixth month back has 30 days gives the 30th.
                var dt = DateTime.Today.AddMonths(-6);
                // The parameter is added once and reused by every statement below, because only
                // CommandText changes between calls.
                bd.AjouterParam("@date", dt);
                bd.Cmd.Connection.Open();
                // Every delete runs in this one transaction, so the purge is applied whole or not
                // at all.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                //suppression des bons de commande
                bd.Cmd.CommandText = "delete from commentaire_bon_commande where combc_bc in " +
                "(select bc_id from bon_commande  where bc_date<@date and bc_date_valid is null ) ";
                // Child tables are emptied before bon_commande itself, so no row is left pointing
                // to a deleted order.
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from info_compl_bon_commande where icbc_bon in (select bc_id from bon_commande  where bc_date<@date and bc_date_valid is null ) ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from objet_bon_commande where obc_bc in (select bc_id from bon_commande  where bc_date<@date and bc_date_valid is null ) ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from observation_bon_commande where obsbc_bc in (select bc_id from bon_commande  where bc_date<@date and bc_date_valid is null ) ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from elem_bon_commande where ebc_bc in (select bc_id from bon_commande  where bc_date<@date and bc_date_valid is null ) ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from bon_commande where bc_date<@date and bc_date_valid is null ";
                bd.Cmd.ExecuteNonQuery();

                // Quotes still referenced by info_compl_bon_commande.icbc_devis are kept. Because
                // the info rows of the old orders were deleted just above, a quote referenced only
                // by such an order is no longer protected and is deleted too.
                bd.Cmd.CommandText = "delete from commentaire_devis where comd_devis in (select dev_id from devis where dev_date<@date and dev_date_valid is null) " +
                    " and comd_devis not in (select icbc_devis from info_compl_bon_commande) ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from observation_devis where obsd_devis in (select dev_id from devis where dev_date<@date and dev_date_valid is null) " +
                " and obsd_devis not in (select icbc_devis from info_compl_bon_commande) ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from info_compl_devis where icd_devis in (select dev_id from devis where dev_date<@date and dev_date_valid is null) " +
                " and icd_devis not in (select icbc_devis from info_compl_bon_commande) ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from objet_devis where od_devis in (select dev_id from devis where dev_date<@date and dev_date_valid is null) " +
                " and od_devis not in (select icbc_devis from info_compl_bon_commande) ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from elem_devis where ed_devis in (select dev_id from devis where dev_date<@date and dev_date_valid is null) " +
                " and ed_devis not in (select icbc_devis from info_compl_bon_commande) ";
                bd.Cmd.ExecuteNonQuery();

                // The parent devis rows go last, with the same date, validation and reference
                // filters as their child tables.
                bd.Cmd.CommandText = "delete from devis where dev_date<@date and dev_date_valid is null" +
                "  and dev_id not in (select icbc_devis from info_compl_bon_commande) ";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
            }
            catch (Exception ex)
            {
                // Any failure undoes every delete made so far, and the exception is logged with
                // the current company name and Program.maj.
                bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs on both the success path and the failure path.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Each call opens a new entry form inside this window; it is called both by the
        /// constructor and by the Saisie menu item.
        /// </summary>
        void Saisie()
        {
            try
            {

                FormSaisieCommercial fsc = new FormSaisieCommercial();
                fsc.MdiParent = this;
                fsc.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens a new article search window as an MDI child, passing true to its constructor.
        /// </summary>
        void Articles()
        {
            try
            {

                FormRechercheArticleLed fsc = new FormRechercheArticleLed(true);
                fsc.MdiParent = this;
                fsc.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens a document list as an MDI child, passing "F" and true to its constructor.
        /// </summary>
        void Factures()
        {
            try
            {

                FormListeDocs fsc = new FormListeDocs("F", true);

                fsc.MdiParent = this;
                fsc.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Shown modally and not as an MDI child, so the menu is blocked until the dialog closes.
        /// </summary>
        private void ConfigPoste()
        {
            try
            {
                Form_config_poste config = new Form_config_poste(false);
                config.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens a new statistics window inside this MDI window.
        /// </summary>
        private void Stats()
        {
            try
            {

                FormStats fsc = new FormStats();
                fsc.MdiParent = this;
                fsc.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Shown modeless and not as an MDI child, so it opens as a separate window next to the
        /// menu.
        /// </summary>
        void Sauvergarde()
        {
            try
            {
                Form_sauvegarde sauve = new Form_sauvegarde();
                sauve.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        private void SaisieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Saisie();
        }
        private void ParamètresConnexionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigPoste();
        }
        /// <summary>
        /// Runs Raz once the form loads.
        /// </summary>
        private void FormMenuPrincipalCommercial_Load(object sender, EventArgs e)
        {
            Raz();

        }

        private void FactoolStripMenuItem1_Click(object sender, EventArgs e)
        {
           Factures();
        }

        private void ArttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Articles();
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Stats();
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, so repeated clicks
        /// do not show the update dialogs several times.
        /// </summary>
        private void MiseÀJourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficheMessage = true;
            AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdater.Start("https://updates.example/AutoUpdate/InterfaceCommerciale.xml", null);
        }
        /// <summary>
        /// Static handler for the update check result; a null args is treated as a failed
        /// connection to the update server.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            try
            {
                if (args != null)
                {
                    // The question dialog shows the server version and the installed version;
                    // after OK, the application exits only when DownloadUpdate returns true.
                    if (args.IsUpdateAvailable)
                    {

                        Form_AutoUpdateQuestion fau = new Form_AutoUpdateQuestion();
                        var resultat = fau.ShowDialog(args, "Nouvelle version disponible", string.Format(
                                                     "La nouvelle version {0} est disponible. vous utilisez la version {1}.",
                                                     args.CurrentVersion,
                                                     args.InstalledVersion));
                        if (resultat.Equals(DialogResult.OK))
                        {
                            try
                            {
                                if (AutoUpdater.DownloadUpdate())
                                {
                                    System.Windows.Forms.Application.Exit();
                                }
                            }
                            catch (Exception exception)
                            {
                                // A failed download is reported in a message box titled with the
                                // exception type; the application keeps running.
                                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                            }
                        }
                    }
                    else
                    {
                        // With no update available, the messages appear only after a manual check,
                        // and when both versions are equal the user may still choose to download
                        // the same version.
                        if (afficheMessage)
                        {
                            MessageBox.Show(@"Votre programme est à jour");
                            if (args.CurrentVersion == args.InstalledVersion)
                            {
                                if (MessageBox.Show("La version sur le serveur est la même, voulez vous quand même la télécharger ?",
                                    "TELECHARGER MEME NUMERO DE VERSION ?",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {

                                    try
                                    {
                                        if (AutoUpdater.DownloadUpdate())
                                        {
                                            System.Windows.Forms.Application.Exit();
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The connection error is shown only when the check was started from the menu,
                    // since it depends on afficheMessage.
                    if (afficheMessage)
                    {
                        MessageBox.Show(
                                @"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                                @"La vérification de mise à jour a échoué", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions not caught by the inner blocks are logged with an update prefix
                // instead of being shown to the user.
                ClassErreur.Erreur("Probleme avec autoupdate\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the backup window through Sauvergarde.
        /// </summary>
        private void SauvegardeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sauvergarde();
        }
    }

}
