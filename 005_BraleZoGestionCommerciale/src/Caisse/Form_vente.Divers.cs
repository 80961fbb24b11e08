/*
 * Gathers the till form's side actions: dialogs opened from the sale screen, removal of discounts,
 * user switching, program update checks, output to a serial customer display, export of cigarette
 * quantities to a vending reader, and the cash drawer, plus the form's closing, load and
 * visibility handlers. Most methods catch every exception and pass it to ClassErreur.Erreur with
 * the current company name and Program.maj. They share the sale grid vente_ultraGrid, and several
 * of them move to its last row once a modal dialog closes. MajProgramme sets the afficheMessage
 * flag, which the static update callback reads. Ecrire_gm fills tab_clope, fic_gm and fic_gm_conf.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using BraleZo;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.controle;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.RecupErreur;
using BraleZo.VerifUnSeulProc;
using Infragistics.Win.UltraWinGrid;
using Zen.Barcode;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Opens the station card order list as a modal dialog with the current till and sub-till,
        /// then sends the grid to its last row once the dialog closes.
        /// </summary>
        private void Reglement_carte_station()
        {
            try
            {
                clients.carte_station.Form_liste_commande form = new clients.carte_station.Form_liste_commande(false, caisse,sous_caisse);
                form.ShowDialog();

                vente_ultraGrid.PerformAction(UltraGridAction.LastRowInGrid);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same pattern as the station card dialog, but a using block disposes the customer passage
        /// form after it closes.
        /// </summary>
        private void Passage_cli()
        {
            try
            {
                using (caisse.ventes.Form_passage_client form = new caisse.ventes.Form_passage_client(caisse, this.sous_caisse))
                {
                    form.ShowDialog();
                }

                vente_ultraGrid.PerformAction(UltraGridAction.LastRowInGrid);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void SupprimerRemise()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les  remises ? ", "SUPPRESSION ERREUR REMISE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (UltraGridRow ug in vente_ultraGrid.Rows)
                    {
                        
                        // Only rows whose Remise cell shows non-blank text are reset. A row that
                        // shows "0" is non-blank, so it is rewritten to zero as well.
                        if(ug.Cells["Remise"].Text.Trim().Length>0)
                        {
                            ug.Activate();

                            // The amount and the percentage are both zeroed, so no discount of
                            // either kind is left on the line.
                            ug.Cells["mt_remise"].Value = 0;
                            ug.Cells["Remise"].Value = 0;
                        }
                    }
                    // Totals are recomputed once after the whole loop. Nothing changes when the
                    // user answers No.
                    this.Calculer_total();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void EditerCredits()
        {
            try
            {
                // Shown without a modal wait, so the sale screen stays usable. The till's end date
                // is passed along with the till and sub-till.
                Form_liste_ventes_credit form = new Form_liste_ventes_credit(caisse, sous_caisse, date_fin_caisse);
                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void MajProgramme()
        {
            try
            {
                // Updating is refused unless Class_parametres._actif is set. If other instances
                // seem to be running, the user is only warned and the check still goes ahead.
                if (Class_parametres._actif)
                {
                    if (!ClassVerifUnSeulProc.VerifUnSeulProc())
                    {
                        MessageBox.Show(
                            "D'autres instances du programme semblent être en cours d'éxécution, ceci peut bloquer le processsus de mise à jour...\nVous devriez fermer toutes les instances du programme avant de faire la mise à jour \n[Gestionnaire des taches , voir tous les processus ....sélectionner et faire fin de tache ] ");
                    }

                    // The flag tells the static callback to report "up to date" and connection
                    // failures, because this check was started by hand.
                    afficheMessage = true;

                    // Removing the handler before adding it leaves exactly one subscription,
                    // however many times the menu is used. Without this, every later check would
                    // run the callback once more.
                    AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                    // The check runs against the update feed, and its result comes back through
                    // CheckForUpdateEvent.
                    AutoUpdaterDotNET.AutoUpdater.Start("https://maj.editeur.example/GestionCommerciale.xml");
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas effectuer cette opération, Veuillez contacter votre fournisseur");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Static callback. It reads afficheMessage to decide whether the "up to date" and failure
        /// messages are shown. A null args is treated as a failed connection.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(AutoUpdaterDotNET.UpdateInfoEventArgs args)
        {
            try
            {
                if (args != null)
                {
                    if (args.IsUpdateAvailable)
                    {
                        AutoUpdaterDotNET.Form_AutoUpdateQuestion frm = new AutoUpdaterDotNET.Form_AutoUpdateQuestion();

                        // Asks the user to confirm, showing the server version next to the
                        // installed one.
                        DialogResult dialogResult = frm.ShowDialog(args, "Nouvelle version disponible",
                            string.Format("La nouvelle version {0} est disponible. vous utilisez la version {1}.",
                                args.CurrentVersion, args.InstalledVersion));
                        
                        if (dialogResult.Equals(DialogResult.OK))
                        {
                            try
                            {
                                // The program exits only when DownloadUpdate returns true.
                                // Otherwise it keeps running in the current version.
                                if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate(args))
                                {
                                    Application.Exit();
                                }
                            }
                            catch (Exception exception)
                            {
                                // Download errors are shown to the user in a message box rather
                                // than logged.
                                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        if (afficheMessage)
                        {
                            MessageBox.Show("Votre programme est à jour");

                            // Offers a forced download when the server version equals the
                            // installed one. Version equality compares every component, so "1.2"
                            // does not equal 1.2.0.0. A malformed version string throws and ends
                            // in the outer catch.
                            if (new Version(args.CurrentVersion) == args.InstalledVersion)
                            {
                                if (
                                    MessageBox.Show(
                                            "La version sur le serveur est la même, voulez vous quand même la télécharger ?",
                                            "TELECHARGER MEME NUMERO DE VERSION ?", MessageBoxButtons.YesNo) ==
                                        DialogResult.Yes)
                                {
                                    try
                                    {
                                        if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate(args))
                                        {
                                            Application.Exit();
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        MessageBox.Show(exception.Message, exception.GetType().ToString(),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (afficheMessage)
                    {
                        MessageBox.Show(
                            "Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                            "La vérification de mise à jour a échoué", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme avec autoupdate\n" + ex, Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ListeDevis()
        {
            try
            {
                Form_liste_devis form = new Form_liste_devis(caisse, sous_caisse, this.MdiParent);
                // For two particular company names, matched after upper-casing (one by
                // containment, one by prefix), the quote list opens with panier set.
                if (Class_societe._nom_courant.ToUpper().Contains("WELROLIA") || Class_societe._nom_courant.ToUpper().StartsWith("ARTD"))
                    form.panier = true;

                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme avec autoupdate\n" + ex, Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ListeBonCommande()
        {
            try
            {
                // The list is shown modeless with the MDI parent and this form. facturer is the
                // opposite of menu_bon_commande.
                ventes.Form_liste_bon_commande form1 = new Form_liste_bon_commande(caisse, sous_caisse, this.MdiParent, this) { facturer = !menu_bon_commande };
                form1.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme avec autoupdate\n" + ex, Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ChangerUtilisateur()
        {
            try
            {
                // The current user id is kept so a change can be detected after the login dialog.
                int v_id = Utilisateur.Class_user._id;
                bool vend = false;
                Utilisateur.Form_login form = new Utilisateur.Form_login(false, vend);
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Colours and the title are refreshed only when a different user logs in.
                        // Logging in again as the same user changes nothing.
                        if (Utilisateur.Class_user._id != v_id)
                        {
                            Utilisateur.Class_var.Appliquer_couleur(this);
                            this.Refresh();
                            string nom = Utilisateur.Class_user.NomUser(Utilisateur.Class_user._id);
                            // The title is built from the company name, the agency name and the
                            // new user's name in brackets.
                            Text = Class_societe._nom_courant + " " + Class_agence.ag_nom_courant + "  - [ " + nom + " ]";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes to the customer display on Class_params.port_affich. The display takes 20
        /// characters per line, 40 in all. When the port is null, nothing is sent.
        /// </summary>
        private void Afficher(string mess)
        {
            if (Class_params.port_affich != null)
            {
                try
                {
                    {
                        // The port is opened on first use and then left open for later calls.
                        if (!Class_params.port_affich.IsOpen)
                            Class_params.port_affich.Open();

                        // "ligne" sends the active row plus the total. When no row is active, the
                        // else branch sends the word itself as text.
                        if ((mess == "ligne") && (vente_ultraGrid.ActiveRow != null))
                        {
                            string libelle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                            // Line one ends with "*quantity=amount", and the label fills the rest,
                            // so the line is exactly 20 characters.
                            string fin = "*" + vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();
                            // Example: label "CHOCOLAT NOIR 70%" (17) with fin "*2=3.5" (6) makes
                            // 23, so the label is cut to its first 14 characters. If fin alone is
                            // longer than 20, the length passed to Substring is negative and the
                            // call throws into the general catch.
                            while (fin.Length + libelle.Length > 20)
                                libelle = libelle.Substring(0, 20 - fin.Length);
                            while (fin.Length + libelle.Length < 20)
                                libelle += " ";
                            Class_params.port_affich.Write(libelle + fin);

                            // Line two is the total, right-aligned by padding on the left up to 20
                            // characters. A longer total is sent unchanged.
                            string fin_l2 = "TOTAL : " + total_ultraLabel.Text;
                            while (fin_l2.Length < 20)
                                fin_l2 = " " + fin_l2;
                            Class_params.port_affich.Write(fin_l2);
                        }
                        else
                        {
                            string mess1 = mess;
                            // Other messages are padded to 40 characters so both display lines are
                            // overwritten. Longer messages are not cut.
                            while (mess1.Length < 40)
                                mess1 += " ";

                            Class_params.port_affich.Write(mess1);
                        }
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Problème d'accès refusé à l'afficheur !  Si cela persiste veuillez prévenir votre fournisseur");
                    // Setting the port to null turns the display off for the rest of the session,
                    // because every call checks for null first.
                    Class_params.port_affich = null;
                }
                catch (IOException ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    // An I/O failure is logged and also turns the display off. Other exceptions
                    // are logged and leave the port in place.
                    Class_params.port_affich = null;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Totals the grid quantities of articles that have a reference_gm entry, grouped by their
        /// rg_ref code. The totals are sent either through FormGMVendingReseau or as a text file
        /// written to lecteur_gm_vending.
        /// </summary>
        private void Ecrire_gm()
        {
            StreamWriter sw = null;
            // Reset on every call, so tab_clopes_retour holds returns only when the network form
            // has just run.
            tab_clopes_retour = null;
            System.Collections.Generic.List<PaquetGM> list_paquet_gm = new System.Collections.Generic.List<PaquetGM>();
            try
            {
                tab_clope.Clear();
                if (Class_params.lecteur_gm_vending.Trim() != "")
                {
                    foreach (UltraGridRow ug in vente_ultraGrid.Rows)
                    {
                        // Rows without an article id, such as the empty input row, are skipped.
                        if (ug.Cells["art_id"].Value != null && ug.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (dataset.reference_gm.Select("rg_art=" + ug.Cells["art_id"].Value.ToString()).Length > 0)
                            {
                                try
                                {
                                    // If the quantity cannot be converted, the exception is caught
                                    // for this row only. The row is left out and the loop goes on.
                                    int qt= Convert.ToInt32(ug.Cells["Qté"].Value);
                                    // When several reference_gm rows match, only the first one is
                                    // used, and its code is trimmed.
                                    string refer=dataset.reference_gm.Select("rg_art=" + ug.Cells["art_id"].Value.ToString())[0]["rg_ref"].ToString().Trim();
                                    
                                    // A reference is created only by a positive quantity. Later
                                    // rows with the same reference add their quantity, even a
                                    // negative one. Example: rows of 3 and -1 give 2, while a lone
                                    // -1 creates no entry.
                                    if (!tab_clope.ContainsKey(refer))
                                    {
                                        if (qt > 0)
                                            tab_clope.Add(refer, qt);
                                    }
                                    else
                                    {
                                        tab_clope[refer] = Convert.ToInt32(tab_clope[refer]) + qt;
                                    }

                                    string libelle = ug.Cells["Libelle"].Text;

                                    // list_paquet_gm follows the same rule as tab_clope but also
                                    // keeps the label of the first row for the reference.
                                    PaquetGM p1 = list_paquet_gm.Where(x => x.refer == refer).FirstOrDefault();

                                    if (p1 == null)
                                    {
                                        if (qt > 0)
                                            list_paquet_gm.Add(new PaquetGM() { lib = libelle, refer = refer, qte = qt });
                                        
                                    }
                                    else
                                    {
                                        list_paquet_gm.Where(x => x.refer == refer).First().qte += qt;
                                    }




                                }
                                catch (Exception ex)
                                {
                                    ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                }
                            }
                        }
                    }


                    if (tab_clope.Count > 0)
                    {
                        try
                        {
                            // A setting longer than 6 characters that contains a dot, with
                            // v_gm_vending_reseau on, sends the list through the network form. Any
                            // other setting writes a file.
                            if (Class_params.lecteur_gm_vending.Trim().Length > 6 
                                && Class_params.lecteur_gm_vending.Trim().Contains(".")
                                && GestionCommerciale.societe_parametres.FormParamsDivers.v_gm_vending_reseau)
                            {
                                using (FormGMVendingReseau form = new FormGMVendingReseau(list_paquet_gm))
                                {
                                    form.ShowDialog();
                                    tab_clopes_retour = form.tab_retours;
                                }
                            }
                            else
                            {
                                // The file name joins the till number, the minute and the second.
                                // Example: till 2 at 14:05:09 gives "20509", so "gm20509.txt".
                                string num = Class_params.num_poste.ToString() + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                                // A single-character setting is taken as a drive letter, and the
                                // file goes in its gestatio folder. Any longer value is used as a
                                // folder path.
                                if (Class_params.lecteur_gm_vending.Trim().Length == 1)
                                {
                                    fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + num + ".txt";
                                    fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + num + ".con";
                                }
                                else
                                {
                                    fic_gm = Class_params.lecteur_gm_vending + "\\gm" + num + ".txt";
                                    fic_gm_conf = Class_params.lecteur_gm_vending + "\\gm" + num + ".con";
                                }

                                // AppendText adds to an existing file of the same name, which can
                                // happen when the same till exports twice within the same minute
                                // and second.
                                sw = File.AppendText(fic_gm);
                                foreach (string key in tab_clope.Keys)
                                {
                                    // Each reference takes two lines: the code, then its total
                                    // quantity.
                                    sw.WriteLine(key);
                                    sw.WriteLine(tab_clope[key]);
                                }

                                sw.Close();
                                // The .con copy is made only after the writer is closed, so it
                                // holds the finished list. File.Copy does not overwrite, so an
                                // existing .con file throws into the catch below.
                                File.Copy(fic_gm, fic_gm_conf);
                            }
                            // The totals are cleared only after a successful export. After a
                            // failure they stay until the next call clears them at the start.
                            tab_clope.Clear();

                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }

                    }
                }
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                // Closes the writer when an exception happened before the explicit Close.
                if (sw != null) sw.Close();
            }         
        }
       
        private void OuvrirTiroir()
        {
            try
            {
                // The drawer opens only when the vente_ouvre_tiroir_caisse setting is on.
                if (societe_parametres.FormParamsDivers.vente_ouvre_tiroir_caisse)
                    ventes.Form_tiroir_caisse.Ouvrir();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Pointage Salaire
        /// </summary>
        private void PointageSal()
        {
            try
            {
                // Staff clock-in is refused in degraded mode.
                if (Class_params._degrade)
                    MessageBox.Show("Vous ne pouvez pas faire cette opération en mode dégradé....");
                else
                {
                    divers.PointageSalarie.FormPointageSalarie form =
                        new divers.PointageSalarie.FormPointageSalarie();
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }




        //---------------------------------------------------------------FIN PROCEDURE---------------//



        private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and handed to Fermer. Closes for any other reason go ahead
            // without it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Fermer();
            }
        }
        private void Form_vente_vetement_Load(object sender, EventArgs e)
        {
            // Raz prepares the form for a new sale when it loads.
            Raz();
        }
        private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (Visible)
                {
                    // When the form becomes visible with the grid shown, it takes focus and an
                    // empty grid is rebuilt with ResetGrille.
                    if (vente_ultraGrid.Visible)
                    {
                        Activate();
                        if (vente_ultraGrid.Rows.Count == 0)
                            ResetGrille();

                        // option_credit is placed at this form's Top and against its right edge,
                        // computed from this form's Width.
                        option_credit.Top = Top;
                        option_credit.Left = Width - option_credit.Width;
                    }


                    // A reservation loaded by Charger_elem_resa leaves _res_id above zero. The
                    // grid then takes focus on its last row, the input row after the loaded items.
                    if (_res_id > 0)
                    {
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(UltraGridAction.LastRowInGrid);

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }
    }

   
}
