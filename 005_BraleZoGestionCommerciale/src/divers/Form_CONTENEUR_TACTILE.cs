/*
 * Runs the touch-screen till as an MDI container. The constructor runs the start-up sequence in
 * order: login, licence check, an optional agency choice, and a check for an open till session
 * (with an offer to move its end to today). It then opens the sales form as the first MDI child
 * and may start a silent update check. On Load, Raz sets menu visibility, shows message and
 * stock-alert windows, and pushes the day's prices into articles. Closing the sales form leads
 * either to an exit or to Deconnexion, which tears the form down and rebuilds it for a new user.
 * State is shared mostly through static Class_params and Class_user fields;
 * Class_params.caisse_jour, set at start-up, is the till number every till action here uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.GestionCommerciale.stocks.stk_min;
using BraleZo.BD;
using Form_reservations_labo = BraleZo.GestionCommerciale.clients.reservation_labo.Form_reservations_labo;
using Form_repertoire = BraleZo.ComptaPaye.DIVERS.Form_repertoire;
using Form_agenda = BraleZo.ComptaPaye.DIVERS.Form_agenda;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.caisse.outils;
using Form_arret_caisse_2 = BraleZo.GestionCommerciale.caisse.controle.Form_arret_caisse_2;
using AutoUpdaterDotNET;
using Version = System.Version;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_CONTENEUR_TACTILE : Form
    {
        /// <summary>
        /// Appended to the company name in every error report sent to ClassErreur. The version
        /// shown in the title comes from Application.ProductVersion instead.
        /// </summary>
        private const int versionProg = 603;
        /// <summary>
        /// Static because the static update handler reads it. It is false for the automatic check
        /// at start-up, so an "up to date" result stays silent. It is set to true by the Maj
        /// Logiciel menu so a manual check reports every outcome.
        /// </summary>
        private static bool afficheMessage;

        /// <summary>
        /// A second dataset, separate from the shared Class_params.data.gestion_comm1. It holds the
        /// open till rows for the start-up date check and the price rows read by Charger_nvos_prix.
        /// </summary>
        datasets.gestion_comm gestion_comm2 = new datasets.gestion_comm();
        /// <summary>
        /// Fills gestion_comm2.caisse only. The shared dataset is filled through its own adapter in
        /// Class_params.data.
        /// </summary>
        datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter2 = new datasets.gestion_commTableAdapters.caisseTableAdapter();
        /// <summary>
        /// Loads the recent price rows that Charger_nvos_prix applies to articles.
        /// </summary>
        private datasets.gestion_commTableAdapters.prix_venteTableAdapter prix_venteTableAdapter1 = new datasets.gestion_commTableAdapters.prix_venteTableAdapter();
        /// <summary>
        /// The current sales form. It is replaced on each re-login in Deconnexion and handed to the
        /// button configuration form, so it must point to the live instance.
        /// </summary>
        public Form_vente_tactile_2 vent;

        public Form_CONTENEUR_TACTILE()
        {
            // Any exception in the start-up sequence is reported through ClassErreur and the
            // constructor returns normally, leaving the form as far as it got.
            try
            {
                InitializeComponent();
                Class_var.Appliquer_couleur(this);

                Form_login _f;
                // The parameterless login is used when the touch till runs without a keyboard;
                // otherwise the two-flag overload is used.
                if (societe_parametres.FormParamsDivers.tactile_sans_clavier)
                {
                    _f = new Form_login();
                }
                else
                {
                    _f = new Form_login(true, true);
                }

                // Any result other than OK takes the final else branch, which disposes the form
                // and exits.
                if (_f.ShowDialog() == DialogResult.OK)
                {
                    // The licence check only stops users whose level is above 1; level 0 or 1
                    // continue even when VerifierIdMachineLicence returns false.
                    if (!FONCTIONS.ClassFonctions.VerifierIdMachineLicence() && Class_user._niveau > 1)
                    {
                        MessageBox.Show("L'application va s'arreter...");
                        this.Dispose();
                        Application.Exit();
                    }

                    // The agency choice is asked only when the company type is not "meuble",
                    // agency choice is enabled, and no agency number is configured (a negative
                    // _num_agence). Cancelling the choice exits the application.
                    if (ComptaPaye.Class_societe._type_societe != "meuble" && Class_params.choix_agence && Class_params._num_agence < 0)
                    {
                        societe_parametres.Form_choix_agence _f_2 = new societe_parametres.Form_choix_agence();
                        if (_f_2.ShowDialog() == DialogResult.OK)
                        {
                            // The new instance is not kept; the stock id assigned below is read
                            // from Class_agence's static ag_stock_vente after this call, so the
                            // order of these lines matters.
                            new ComptaPaye.Class_agence(_f_2._agence_id);
                            Class_params.agence_id = _f_2._agence_id;
                            ComptaPaye.Class_agence.ag_id = _f_2._agence_id;
                            ComptaPaye.Class_agence.ag_nom_courant = _f_2._agence_lib;
                            Class_params.stock_vente_id = ComptaPaye.Class_agence.ag_stock_vente;
                        }
                        else
                        {
                            this.Dispose();
                            Application.Exit();
                        }
                    }

                    Text += " [NORME]";

                    Text += " " + Application.ProductVersion;
                    WindowState = FormWindowState.Maximized;

                    //===================controle de la date de fin de caisse
                    Class_params.data.caisseTableAdapter1.Fillnonclot(Class_params.data.gestion_comm1.caisse);
                    // Both the shared dataset and the local one receive the non-closed till rows;
                    // the selections below read only the local copy.
                    caisseTableAdapter2.Fillnonclot(gestion_comm2.caisse);

                    // With no row whose cais_arrete is null, only a message is shown. caisse_jour
                    // keeps whatever value it already had, and the sales form below still opens
                    // with it.
                    if (gestion_comm2.caisse.Select("cais_arrete is null").Length == 0)
                    {
                        MessageBox.Show("Pas de caisse non arretée ! traitement impossible !");
                    }
                    else
                    {
                        // The open row with the highest cais_id becomes the day's till. Example:
                        // open rows 41 and 42 give 42. The same sort is repeated for cais_fin so
                        // both values come from that row.
                        Class_params.caisse_jour = Convert.ToInt32(gestion_comm2.caisse.Select("cais_arrete is null", "cais_id desc")[0]["cais_id"]);
                        DateTime fin = Convert.ToDateTime(gestion_comm2.caisse.Select("cais_arrete is null", "cais_id desc")[0]["cais_fin"]);
                        Class_params.fin_caisse_jour = fin;
                        // Compares with today at midnight, so only an end on a previous day
                        // triggers the question; an end later today does not.
                        if (fin < DateTime.Today)
                        {
                            String message = "";
                            // Loads the sales of the day's till into the shared vente table to
                            // tell the user whether that till already holds sales.
                            Class_params.data.venteTableAdapter1.FillByheur(Class_params.data.gestion_comm1.vente, Class_params.caisse_jour);
                            if (Class_params.data.gestion_comm1.vente.Rows.Count > 0)
                            {
                                // The DataTable expressions "v_date<=min(v_date)" and
                                // "v_date>=max(v_date)" pick the earliest and latest sale rows,
                                // giving the date range shown in the question.
                                message = "\nIl y a des ventes dans la caisse du jour allant du " + Class_params.data.gestion_comm1.vente.Select("v_date<=min(v_date)")[0]["v_date"].ToString() + " au "
                                    + Class_params.data.gestion_comm1.vente.Select("v_date>=max(v_date)")[0]["v_date"].ToString() + ".\nAssurez vous de ne pas devoir arréter cette caisse avant d'enregistrer de nouvelles ventes aujourd'hui...";
                            }
                            else
                            {
                                message = "\nIl n'y a aucune vente dans la caisse du jour. Vous pouvez donc changer la date de fin sans problème... ";
                            }

                            if (MessageBox.Show("La fin de la caisse est prévue pour le " + fin.ToLongDateString() + " à " + fin.ToShortTimeString() + " H.\nOr  Nous sommes le " + DateTime.Today.ToLongDateString() + "."
                                + message + "\nDésirez vous changer la date de la fin de la caisse pour la date d'aujourd'hui ?", "CONTROLE DATE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // On Yes, the new end keeps the old hour and minute on today's
                                // date. Example: an end of yesterday at 06:30 becomes today at
                                // 06:30.
                                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                // The update touches every till row whose cais_arrete is null, not
                                // only the selected cais_id.
                                _bd.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_arrete is null";
                                DateTime _date_fin = DateTime.Today;
                                _date_fin = _date_fin.AddHours(fin.Hour);
                                _date_fin = _date_fin.AddMinutes(fin.Minute);
                                // fin_caisse_jour takes the new value before the update is
                                // executed, whatever its outcome.
                                Class_params.fin_caisse_jour = _date_fin;
                                _bd.AjouterParam("@fin", _date_fin);

                                try
                                {
                                    _bd.Cmd.Connection.Open();
                                    _bd.Cmd.ExecuteNonQuery();
                                    _bd.Cmd.Connection.Close();
                                    // After a successful update, both datasets are refilled so
                                    // later reads see the new cais_fin.
                                    Class_params.data.caisseTableAdapter1.Fillnonclot(Class_params.data.gestion_comm1.caisse);
                                    caisseTableAdapter2.Fillnonclot(gestion_comm2.caisse);
                                }
                                catch (Exception _e)
                                {
                                    RecupErreur.ClassErreur.Erreur("ERREUR ! Changement de date de fin de caisse annulé.\n" + _e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
                                }
                                finally
                                {
                                    // Closing the connection again after the try or catch already
                                    // closed it is harmless for an ADO.NET connection.
                                    _bd.Cmd.Connection.Close();
                                }
                            }
                        }
                    }

                    // The sales form receives the day's till and this container. Vent_FormClosed
                    // is attached before Show so that closing the form leads to the logout or exit
                    // prompt. The form is shown only if it was not disposed during construction.
                    vent = new Form_vente_tactile_2(Class_params.caisse_jour, this);
                    vent.FormClosed += Vent_FormClosed;
                    if (!vent.IsDisposed)
                    {
                        vent.MdiParent = this;
                        vent.Show();
                    }

                    //----------recup du autoupdate
                    if (Class_params.AutoUpdate && ComptaPaye.Class_parametres._actif)
                    {
                        // A silent automatic check: only an available update or a failed
                        // connection produces a dialog.
                        afficheMessage = false;
                        AutoUpdater.CheckForUpdateEvent +=
                            AutoUpdaterOnCheckForUpdateEvent;
                        // The check runs asynchronously in AutoUpdater.NET, and its result arrives
                        // in AutoUpdaterOnCheckForUpdateEvent.
                        AutoUpdater.Start(@"https://maj.editeur.example/GestionCommerciale.xml");
                    }

                    // Without the day-closing right, the "Arret de la caisse du jour" menu item is
                    // hidden. The inner try covers only the Visible assignment.
                    if (!(bool)Class_user.tab_droits["ua_caisse_jour_arret"])
                    {
                        try
                        {
                            arret_caisse_toolStripMenuItem2.Visible = false;
                        }
                        catch (Exception)
                        {
                            RecupErreur.ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : arret_caisse introuvable", ComptaPaye.Class_societe._nom_courant + " " + versionProg);
                        }
                    }
                }
                else
                {
                    this.Dispose();
                    Application.Exit();
                }
            }
            catch (Exception _e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(_e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// Lets the user pick a sub-till of the day's till and opens its control form. When
        /// option_sous_caisse is "S" and index_litrage is not "L", sub-tills must be controlled in
        /// sc_id order; in every other configuration the chosen one opens directly.
        /// </summary>
        private void Controle_sous_caisse()
        {
            try
            {
                int _numero_caisse = Class_params.caisse_jour;

                // The using block disposes the chooser dialog once the choice is read; the control
                // forms are created separately afterwards.
                using (Form_choix_sous_caisse _f = new Form_choix_sous_caisse(_numero_caisse, true))
                {
                    if (!_f.IsDisposed)
                    {
                        if (_f.ShowDialog() == DialogResult.OK)
                        {
                            int _sous_caisse_a_controler = _f.sous_caisse;

                            // The whole sous_caisse table is refilled first, so the sc_controle
                            // flags reflect controls done since the last load.
                            Class_params.data.sous_caisseTableAdapter1.Fill(Class_params.data.gestion_comm1.sous_caisse);
                            if (Class_params.option_sous_caisse == "S" && Class_params.index_litrage != "L")
                            {
                                // Sub-till numbers of 1 or below skip the ordering checks and open
                                // directly.
                                if (_sous_caisse_a_controler > 1)
                                {
                                    // The sub-till with the lowest sc_id for this till has no
                                    // predecessor, so it may always be controlled.
                                    if (System.Convert.ToInt16(Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + _numero_caisse, "sc_id asc")[0]["sc_id"]) == _sous_caisse_a_controler)
                                    {
                                        //ouverture du controle
                                        Form_controle_caisse _frm_controle = new Form_controle_caisse(_numero_caisse, _sous_caisse_a_controler);
                                        if (!_frm_controle.IsDisposed)
                                        {
                                            _frm_controle.ShowDialog();
                                        }
                                    }
                                    else if (Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + _numero_caisse + " and sc_controle='O'").Length == 0)
                                    {
                                        // Reached when the chosen sub-till is not the first of
                                        // this till and none of this till's sub-tills has
                                        // sc_controle 'O' yet.
                                        MessageBox.Show("Vous ne pouvez pas controler cette sous caisse avant d'avoir controler les précédentes !");
                                    }
                                    //sinon, on teste si la sous caisse precedente a déja été contrôlée
                                    else if (Convert.ToInt16(Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + _numero_caisse + " and sc_controle='O'", "sc_id desc")[0]["sc_id"]) >= Convert.ToInt16(Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + _numero_caisse + " and sc_id<" + _sous_caisse_a_controler, "sc_id desc")[0]["sc_id"]))
                                    {
                                        // Allowed when the highest controlled sc_id is at least
                                        // the sc_id just below the chosen one. Example: sub-tills
                                        // 10, 11 and 12 with 12 chosen: controlled up to 11 opens
                                        // the control form; controlled only up to 10 falls to the
                                        // message naming 11.
                                        Form_controle_caisse _frm_controle = new Form_controle_caisse(_numero_caisse, _sous_caisse_a_controler);
                                        if (!_frm_controle.IsDisposed)
                                        {
                                            _frm_controle.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // Names the immediate predecessor sc_id, the one that must
                                        // be controlled before the chosen sub-till.
                                        MessageBox.Show("Vous devez d'abord controler la sous caisse n° " + Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + _numero_caisse + " and sc_id<" + _sous_caisse_a_controler, "sc_id desc")[0]["sc_id"]);
                                    }
                                }
                                else
                                {
                                    Form_controle_caisse _frm_controle = new Form_controle_caisse(_numero_caisse, _sous_caisse_a_controler);
                                    if (!_frm_controle.IsDisposed)
                                    {
                                        _frm_controle.ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                Form_controle_caisse _frm_controle = new Form_controle_caisse(_numero_caisse, _sous_caisse_a_controler);
                                if (!_frm_controle.IsDisposed)
                                {
                                    _frm_controle.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                // Errors from the checks, including a Select with no row indexed with [0], are
                // reported here rather than reaching the menu click.
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }
        /// <summary>
        /// Runs the day-closing dialog for the day's till. After OK, users with the
        /// ua_caisse_non_clot right go through the control form and the application then exits.
        /// Other users have the control form disposed without seeing it, and the program keeps
        /// running.
        /// </summary>
        private void Arret_caisse()
        {
            try
            {
                int _numero_caisse = Class_params.caisse_jour;

                Form_arret_caisse_2 _f = new Form_arret_caisse_2(_numero_caisse);
                if (!_f.IsDisposed)
                {
                    if (_f.ShowDialog() == DialogResult.OK)
                    {
                        //ouverture du controle
                        Form_controle_caisse _frm_controle = new Form_controle_caisse(_numero_caisse, true, false, true);
                        if (!_frm_controle.IsDisposed)
                        {
                            if ((bool)Class_user.tab_droits["ua_caisse_non_clot"])
                            {
                                _frm_controle.ShowDialog();
                                // The exit happens as soon as the modal control dialog returns,
                                // whatever result it returned.
                                this.Dispose();
                                Application.Exit();
                            }
                            else
                            {
                                _frm_controle.Dispose();
                            }

                        }
                    }
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// Opens lab reservations as a non-modal MDI child, so closing it does not trigger the
        /// sales form's close handler.
        /// </summary>
        private void Reserv()
        {
            try
            {
                Form_reservations_labo _frm = new Form_reservations_labo(false);
                if (!_frm.IsDisposed)
                {
                    _frm.MdiParent = this;
                    _frm.Show();
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// Runs once, from Load. Lower level numbers see more: Config poste is shown only up to
        /// level 1, Boutons only up to level 3. This reads ComptaPaye.Class_parametres._degrade, a
        /// different flag from the Class_params._degrade checked on close.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (Class_user._niveau > 1)
                    configPosteToolStripMenuItem.Visible = false;
                else
                    configPosteToolStripMenuItem.Visible = true;

                if (Class_user._niveau > 3)
                    boutonsToolStripMenuItem.Visible = false;
                else
                    boutonsToolStripMenuItem.Visible = true;


                if (!ComptaPaye.Class_parametres._degrade)
                {
                    Messages();
                    Charger_nvos_prix();
                }
                // Brings the container back to the front after the owned alert windows were shown.
                this.BringToFront();
                Activate();
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// Shows the agenda messages first as a blocking dialog, then opens the other alert windows
        /// non-modally depending on user level and company type.
        /// </summary>
        private void Messages()
        {
            //-------Gestion des messages time out compris

            Form_message_agenda _frm_mess = new Form_message_agenda();
            if (!_frm_mess.IsDisposed)
            {
                // Owning ties the window to the container so it stays above it and appears in
                // OwnedForms, which Deconnexion disposes on logout.
                AddOwnedForm(_frm_mess);
                _frm_mess.ShowDialog();
            }


            //TEST DROIT UZTILISATEUR
            if (Class_user._niveau < 4 && Class_params.compta)
            {
                // The general messages window opens only below level 4 and when the compta option
                // is on.
                Form_messages _frm = new Form_messages();
                if (!_frm.IsDisposed)
                {
                    AddOwnedForm(_frm);
                    _frm.Show();
                }
            }

            //TEST DROIT UZTILISATEUR
            if (Class_user._niveau < 4)
            {
                // The minimum-stock alert opens for users below level 4.
                Form_alerte_stock_min _frm_alerte = new Form_alerte_stock_min();
                if (!_frm_alerte.IsDisposed)
                {
                    AddOwnedForm(_frm_alerte);
                    _frm_alerte.Show();
                }
            }

            // Only "vetement" companies get the two extra alerts: per-store minimum stock and the
            // multiple-stock alert.
            if (ComptaPaye.Class_societe._type_societe == "vetement")
            {
                Form_alerte_stock_min_mag _frm_alerte_mag = new Form_alerte_stock_min_mag();
                if (!_frm_alerte_mag.IsDisposed)
                {
                    AddOwnedForm(_frm_alerte_mag);
                    _frm_alerte_mag.Show();
                }

                Form_alerte_stock_min_multiple _frm_alerte_multi = new Form_alerte_stock_min_multiple();
                if (!_frm_alerte_multi.IsDisposed)
                {
                    AddOwnedForm(_frm_alerte_multi);
                    _frm_alerte_multi.Show();
                }
            }
        }

        private void Charger_nvos_prix()
        {
            //nvos prix de vente
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Rows are loaded through FillBy_sup_date with today minus three days as its
                // argument; the Select below then keeps only the prices currently in effect.
                prix_venteTableAdapter1.FillBy_sup_date(gestion_comm2.prix_vente, DateTime.Today.AddDays(-3));
                _bd.Cmd.Connection.Open();
                _bd.Trans = _bd.Cmd.Connection.BeginTransaction();
                _bd.Cmd.Transaction = _bd.Trans;
                _bd.Cmd.CommandText = " update article set art_puvttc=@pv " +
                    " where art_id=@art and art_puvttc<>@pv ";
                // Parameters are created once with DBNull and only their values change per row, so
                // the same prepared command is run for each price.
                _bd.AjouterParam("@pv", DBNull.Value);
                _bd.AjouterParam("@art", DBNull.Value);

                // A price is in effect when it applied on or before today and either has no end
                // date or ends after today.
                foreach (DataRow ligne in gestion_comm2.prix_vente.Select("pv_date_application<='" + DateTime.Now.ToShortDateString() + "' and (pv_date_fin is null or pv_date_fin>'" + DateTime.Now.ToShortDateString() + "')"))
                {
                    _bd.Cmd.Parameters["@pv"].Value = System.Convert.ToDecimal(ligne["pv_ttc"]);
                    _bd.Cmd.Parameters["@art"].Value = System.Convert.ToInt32(ligne["pv_art"]);
                    _bd.Cmd.ExecuteNonQuery();
                }
                // All article updates are committed together; any failure in the loop rolls all of
                // them back in the catch.
                _bd.Trans.Commit();
                _bd.Cmd.Connection.Close();
            }
            catch (Exception _e)
            {
                // Trans is still null when the failure happened before BeginTransaction, for
                // example in the fill or the connection open.
                if (_bd.Trans != null)
                    _bd.Trans.Rollback();
                _bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
            finally
            {
                _bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Switches user. After a new login it removes the container's components, disposes every
        /// MDI child and owned form, and rebuilds the designer controls. It then repeats the agency
        /// choice, rebuilds the title, and opens a new sales form. It does not repeat the licence
        /// or open-till checks and reuses the existing Class_params.caisse_jour.
        /// </summary>
        private void Deconnexion()
        {
            try
            {
                // This overload differs from both start-up logins; cancelling it exits the
                // application.
                Form_login _f = new Form_login(true, false);
                if (_f.ShowDialog() == DialogResult.OK)
                {
                    Form_vente_tactile_2 _vent;
                    foreach (System.ComponentModel.Component item in components.Components)
                    {
                        components.Remove(item);
                    }
                    foreach (Form item in this.MdiChildren)
                    {
                        item.Dispose();
                    }
                    foreach (Form item in OwnedForms)
                    {
                        item.Dispose();
                    }
                    ultraTabbedMdiManager1.Dispose();
                    this.Controls.Clear();
                    // Calling InitializeComponent again recreates the menu strip, its items and
                    // the tab manager after the old ones were disposed and cleared.
                    InitializeComponent();
                    this.Refresh();
                    this.WindowState = FormWindowState.Normal;
                    this.WindowState = FormWindowState.Maximized;

                    // The same agency rules as at start-up: cancelling the choice exits.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble" && Class_params.choix_agence && Class_params._num_agence < 0)
                    {
                        societe_parametres.Form_choix_agence _f_2 = new societe_parametres.Form_choix_agence();
                        if (_f_2.ShowDialog() == DialogResult.OK)
                        {
                            new BraleZo.ComptaPaye.Class_agence(_f_2._agence_id);
                            Class_params.agence_id = _f_2._agence_id;
                            ComptaPaye.Class_agence.ag_id = _f_2._agence_id;
                            ComptaPaye.Class_agence.ag_nom_courant = _f_2._agence_lib;
                            Class_params.stock_vente_id = ComptaPaye.Class_agence.ag_stock_vente;
                        }
                        else
                        {
                            this.Dispose();
                            Application.Exit();
                        }
                    }
                    // The title combines company, current agency and the login of the user whose
                    // util_id equals Class_user._id. A missing user row throws and is reported by
                    // the outer catch.
                    Text = BraleZo.ComptaPaye.Class_societe._nom_courant + " " + ComptaPaye.Class_agence.ag_nom_courant + "  - [ " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + Class_user._id.ToString())[0]["util_login"].ToString() + " ]";

                    Text += " [NORME]";
                    // The new sales form is stored in vent so the Boutons configuration targets it
                    // rather than the disposed one.
                    _vent = new Form_vente_tactile_2(Class_params.caisse_jour, this);
                    vent = _vent;
                    _vent.FormClosed += Vent_FormClosed;
                    if (!_vent.IsDisposed)
                    {
                        _vent.MdiParent = this;
                        _vent.Show();
                    }

                    // Visibility is set both ways here so it follows the right of the user who
                    // just logged in.
                    if (!(bool)Class_user.tab_droits["ua_caisse_jour_arret"])
                    {
                        try
                        {
                            this.arret_caisse_toolStripMenuItem2.Visible = false;
                        }
                        catch (Exception)
                        {
                            RecupErreur.ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : arret_caisse introuvable", ComptaPaye.Class_societe._nom_courant + " " + versionProg);
                        }
                    }
                    else
                    {
                        this.arret_caisse_toolStripMenuItem2.Visible = true;
                    }
                }
                else
                {

                    Application.Exit();
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// Acts only when no MDI child remains. While other MDI windows such as Repertoire or
        /// Agenda are open, closing the sales form does nothing further.
        /// </summary>
        private void Vent_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (MdiChildren.Length == 0)
                {


                    // No runs Form_maj_degrade.Maj and then exits; Yes goes through Deconnexion
                    // for a new login.
                    if (MessageBox.Show("Voulez vous vous deconnecter [Oui] ou fermer l'application [Non] ?", "SORTIE DU PROGRAMME", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        using (Form_maj_degrade _f_maj = new Form_maj_degrade())
                        {
                            _f_maj.Maj();
                        }
                        this.Dispose();
                        Application.Exit();
                    }
                    else
                    {
                        Deconnexion();
                    }
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        private void Controle_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Controle_sous_caisse();
        }

        private void Arret_caisse_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Arret_caisse();
        }

        /// <summary>
        /// Maj runs on close only outside degraded mode and when the caisse flag is set; the
        /// application exits in every case.
        /// </summary>
        private void Form_CONTENEUR_TACTILE_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (!Class_params._degrade && Class_params.caisse)
                {
                    using (Form_maj_degrade _f_maj = new Form_maj_degrade())
                    {
                        _f_maj.Maj();
                    }
                }
                Application.Exit();
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// Applies while MDI children are open. If _niveau_echap is above 0, users whose level is
        /// at or above it cannot close; others must confirm, with No as the default button.
        /// Example: _niveau_echap 3 blocks a level-3 user and asks a level-2 user. With
        /// _niveau_echap 0, every user gets the question.
        /// </summary>
        private void Form_CONTENEUR_TACTILE_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (MdiChildren.Length > 0)
                {
                    if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap)
                    {
                        MessageBox.Show("Vous ne pouvez pas fermer le programme tant que toutes les fenètres ne sont pas fermées !");
                        e.Cancel = true;
                        return;
                    }
                    if (MessageBox.Show("Toutes les fenètres ne sont pas fermées !\n\nVous risquez de perdre des informations si vous n'avez pas sauvegardé vos données." +
                        "Êtes vous sûr de vouloir fermer l'application?", "QUITTER ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        /// <summary>
        /// The Transfert USB menu item starts hidden; this opens the transfer dialog modally.
        /// </summary>
        private void TransfertUSBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_caisse_serveur _frm = new BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_caisse_serveur();
                if (!_frm.IsDisposed)
                {
                    _frm.ShowDialog();
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        private void RéservationLABOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reserv();
        }

        /// <summary>
        /// Load fires only once, so Raz does not run again after Deconnexion rebuilds the controls.
        /// </summary>
        private void Form_CONTENEUR_TACTILE_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void REINDEXATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The reindex dialog runs modally over its own ClassBD connection object.
            FormReindex _f = new FormReindex(new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 300));
            _f.ShowDialog();
        }

        private void RepertoireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the directory as a non-modal MDI child, inside the tabbed MDI layout.
                Form_repertoire _frm = new Form_repertoire();
                if (!_frm.IsDisposed)
                {
                    _frm.MdiParent = this;
                    _frm.Show();
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        private void AgendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the agenda as a non-modal MDI child, like the directory.
                Form_agenda _frm = new Form_agenda();
                if (!_frm.IsDisposed)
                {
                    _frm.MdiParent = this;
                    _frm.Show();
                }
            }
            catch (Exception _e)
            {
                RecupErreur.ClassErreur.Erreur(_e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + versionProg);
            }
        }

        private void BoutonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current sales form is passed so the button configuration applies to it; vent is
            // still null if start-up failed before the sales form was created.
            Form_config_boutons_tactile _frm = new Form_config_boutons_tactile(vent);
            if (!_frm.IsDisposed)
            {
                _frm.MdiParent = this;
                _frm.Show();
            }
        }

        /// <summary>
        /// Receives every AutoUpdater.NET check result. Null args means the server could not be
        /// reached. An available update opens the question form, and a successful DownloadUpdate
        /// exits so the update can proceed. "Up to date" is only reported when afficheMessage is
        /// true.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {
                    DialogResult dialogResult =
                        new Form_AutoUpdateQuestion().ShowDialog(args, "Nouvelle version disponible",
                            string.Format("La nouvelle version {0} est disponible. vous utilisez la version {1}.",
                                new Version(args.CurrentVersion), args.InstalledVersion));

                    if (dialogResult.Equals(DialogResult.OK))
                    {
                        try
                        {
                            // DownloadUpdate returning true is the signal to exit the application;
                            // false leaves the program running.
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
                else if (afficheMessage)
                {
                    MessageBox.Show(@"Votre programme est à jour");
                    // The server version string is parsed and compared with the installed Version.
                    // Only an exact match offers a re-download, so a lower server version just
                    // shows the "up to date" message.
                    if (new Version(args.CurrentVersion) == args.InstalledVersion)
                    {
                        if (MessageBox.Show("La version sur le serveur est la même, voulez vous quand même la télécharger ?", "TELECHARGER MEME NUMERO DE VERSION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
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
                                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(@"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.", @"La vérification de mise à jour a échoué", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A manual check runs only when the _actif parameter is on. Removing the handler before
        /// adding it keeps exactly one subscription, even after the start-up check subscribed.
        /// afficheMessage stays true afterwards.
        /// </summary>
        private void MajLogicielToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ComptaPaye.Class_parametres._actif)
            {
                afficheMessage = true;
                AutoUpdater.CheckForUpdateEvent -=
                    AutoUpdaterOnCheckForUpdateEvent;
                AutoUpdater.CheckForUpdateEvent +=
                    AutoUpdaterOnCheckForUpdateEvent;
                AutoUpdater.Start(@"https://maj.editeur.example/GestionCommerciale.xml");
            }
        }

        /// <summary>
        /// Opens the workstation configuration modally; any exception it raises is discarded
        /// without a report.
        /// </summary>
        private void ConfigPosteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_config_poste _f = new Form_config_poste(false);
                _f.ShowDialog();
            }
            catch (Exception)
            {

            }
        }
    }
}
