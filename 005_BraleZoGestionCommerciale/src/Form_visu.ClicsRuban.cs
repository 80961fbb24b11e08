/*
 * Opens the screen that matches a clicked ribbon or menu tool. The tool's key is compared with
 * fixed strings, and the matching branch builds one form, or a short chain of forms, and displays
 * it. Most branches build the form, stop if its constructor already disposed it, make it an MDI
 * child of this window and call Show. Other branches show the form modally, as a window owned by
 * this one, or as a free top-level window. Several branches read static settings first: the
 * current day's till, the settlement option, the company type or the user level. Some ask a Yes/No
 * question before they pick a form.
 */
namespace BraleZo.GestionCommerciale
{
public partial class Form_visu : System.Windows.Forms.Form
{
    /// <summary>
    /// Single handler for every ribbon and menu tool: the tool key picks the screen to open. Each
    /// case ends with return or break, so nothing runs after the switch. Any exception from
    /// building or showing a screen is caught at the bottom and logged, so a failing screen never
    /// reaches the toolbar.
    /// </summary>
    private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
        // Constructors, Show, ShowDialog, casts and number parsing below all run inside this
        // block. An exception from any of them abandons the rest of its branch and goes straight
        // to the one catch at the end. No branch has its own cleanup for a screen that was half
        // opened when the error happened.
        try
        {
            // Keys are matched by exact, case-sensitive text. Renaming a tool in the designer
            // without changing its case string sends the click to the default branch.
            string a = e.Tool.Key;
            // Some labels contain accents and doubled spaces, for example "Réservations  labo" and
            // "Récap ventes  produits /  fournisseur" with two spaces. These must match the
            // designer keys character for character. The compiler rejects duplicate case labels,
            // so each key has at most one case. The default branch therefore sees only keys that
            // match no label.
            switch (a)
            {
                // This key has no till suffix. Keys shaped like "saisie_vente_N" do not match this
                // label, because the text differs. They reach the prefix test in the default
                // branch, which opens the same sales form for till N.
                case "saisie_vente":
                    {
                        // The sales screen opens on the current day's till, taken from
                        // Class_params.caisse_jour.
                        BraleZo.GestionCommerciale.caisse.Form_vente ventes = new BraleZo.GestionCommerciale.caisse.Form_vente(Class_params.caisse_jour);
                        // A form can close itself inside its constructor, for example when a check
                        // fails. WinForms throws if a disposed form is shown, so every screen is
                        // tested with IsDisposed before Show.
                        if (ventes.IsDisposed)
                        {
                            // A form that disposed itself is neither shown nor logged here. The
                            // handler just ends, and any message about why is left to the form
                            // itself.
                            return;
                        }
                        // Setting MdiParent puts the form inside this main window. WinForms
                        // accepts this only when the parent is an MDI container; otherwise the
                        // assignment throws and the catch below logs it. Every MdiParent
                        // assignment in this handler depends on that same condition.
                        ventes.MdiParent = this;
                        // Show returns at once, so the handler ends while the sales screen stays
                        // open. Nothing here looks for a sales window that is already open, so
                        // each click adds another independent one.
                        ventes.Show();
                        return;
                    }
                // Both variants receive Class_params.caisse_jour, so the list opens on the current
                // day's till whichever option is active. The "visu_ven_N" keys in the default
                // branch make the same settlement choice for a till given in the key.
                case "visu_vente":
                    // Which sales screen opens depends on the settlement option. The
                    // Form_visu_ventes_regl_2 variant is created here without an IsDisposed check.
                    if (Class_params._reglement)
                    {
                        // Class_params._reglement is read at the moment of the click. A change to
                        // that option affects the next click without restarting the program.
                        Form_visu_ventes_regl_2 form_visu_ventes_regl_ = new Form_visu_ventes_regl_2(Class_params.caisse_jour);
                        form_visu_ventes_regl_.MdiParent = this;
                        form_visu_ventes_regl_.Show();
                        return;
                    }
                    // Reached only when the settlement option is false. The constructor overload
                    // taking a till number is used here, the same one the "visu_ven_N" prefix
                    // uses.
                    Form_visu_ventes form_visu_ventes_ = new Form_visu_ventes(Class_params.caisse_jour);
                    form_visu_ventes_.MdiParent = this;
                    form_visu_ventes_.Show();
                    return;
                // Stopping a till is a chain on one till number. The stop dialog comes first. When
                // it returns OK, a control form is built, and it is shown only to users who hold
                // the right read below.
                case "arret_caisse":
                    {
                        // The till number is read once, so the stop dialog and the control screen
                        // work on the same till.
                        int num = Class_params.caisse_jour;
                        // Form_arret_caisse_2 gets the till number captured just above, not a
                        // fresh read of Class_params.caisse_jour. Any change to that static during
                        // the dialog therefore does not reach the control step.
                        BraleZo.GestionCommerciale.caisse.controle.Form_arret_caisse_2 form_arret_caisse_ = new BraleZo.GestionCommerciale.caisse.controle.Form_arret_caisse_2(num);
                        if (form_arret_caisse_.IsDisposed)
                        {
                            return;
                        }
                        // The control step runs only when the stop dialog returns OK. Cancelling
                        // leaves the till untouched.
                        if (form_arret_caisse_.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            // Any result other than OK ends the chain here. This includes closing
                            // the window with its title-bar close button, which makes ShowDialog
                            // return Cancel.
                            return;
                        }
                        // The flags differ from the cont_caisse_ and clot_caisse_ branches below
                        // (false,false,false and false,true,false). This order of booleans is
                        // specific to stopping a till.
                        Form_controle_caisse form_controle_caisse = new Form_controle_caisse(num, true, false, true);
                        // If the control form disposes itself while it is being built, the chain
                        // ends here. By then the stop dialog has already returned OK, and the user
                        // right is never read.
                        if (form_controle_caisse.IsDisposed)
                        {
                            return;
                        }
                        // The right is read from a hashtable and cast to bool. A missing key or a
                        // non-bool value throws, and the outer catch logs it, after the till has
                        // already been stopped.
                        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_non_clot"])
                        {
                            // Only users with the ua_caisse_non_clot right see the control screen,
                            // as a modal dialog.
                            form_controle_caisse.ShowDialog();
                            // ShowDialog blocks until the control screen closes, and its result is
                            // ignored. Every way of closing it ends the case in the same way.
                            return;
                        }
                        // Without the right, the control form was still built, so it is disposed
                        // here. A form that is never shown is not released by WinForms.
                        form_controle_caisse.Dispose();
                        // Both the right and no-right paths leave the handler at once. Nothing
                        // about the stopped till is refreshed on the main window from here.
                        return;
                    }
                // Opens Form_ventes_famille_periode on the current day's till. The "stat_N" prefix
                // in the default branch opens the same form for till N. "Stats vente caisse" lets
                // the user choose both the till and the sub-till.
                case "stats_ventes_jour":
                    {
                        // Passing 0 as the second argument gives the main till with no sub-till,
                        // as in the "stat_" branch below.
                        BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode form_ventes_famille_periode = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode(Class_params.caisse_jour, 0);
                        if (form_ventes_famille_periode.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_famille_periode.MdiParent = this;
                        form_ventes_famille_periode.Show();
                        return;
                    }
                case "Stocks Ventes":
                    {
                        // Built for the current day's till. Keys shaped "stock_vente_N" reach the
                        // same form in the default branch with till N taken from the key.
                        BraleZo.GestionCommerciale.caisse.ventes.Form_stocks_ventes form_stocks_ventes = new BraleZo.GestionCommerciale.caisse.ventes.Form_stocks_ventes(Class_params.caisse_jour);
                        if (form_stocks_ventes.IsDisposed)
                        {
                            return;
                        }
                        form_stocks_ventes.MdiParent = this;
                        form_stocks_ventes.Show();
                        return;
                    }
                // The handler blocks on ShowDialog until the password form closes. The dialog
                // result is not read, so a cancelled change and a saved one end the same way here.
                case "modmdp":
                    {
                        BraleZo.Utilisateur.Form_modif_mdp form_modif_mdp = new BraleZo.Utilisateur.Form_modif_mdp();
                        // The password dialog is modal and is not disposed after closing.
                        form_modif_mdp.ShowDialog();
                        return;
                    }
                case "brouillard":
                    {
                        // No till number is passed, unlike the sales screens above that take
                        // Class_params.caisse_jour. Which till the form shows is decided inside
                        // Form_brouillard_caisse. "brouil_cais_j_j" and "ca_mode_regl_jour" open
                        // two related daily forms further down.
                        BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse form_brouillard_caisse = new BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse();
                        if (form_brouillard_caisse.IsDisposed)
                        {
                            return;
                        }
                        form_brouillard_caisse.MdiParent = this;
                        form_brouillard_caisse.Show();
                        return;
                    }
                case "stats_vente_heure":
                    {
                        // This statistics window is left as a free top-level window, not an MDI
                        // child.
                        Form_stat_heure form_stat_heure = new Form_stat_heure();
                        // A second hourly sales screen, Form_vente_heure, opens under "Ventes par
                        // Tranches horaires", and that one is made an MDI child.
                        form_stat_heure.Show();
                        return;
                    }
                // Neither variant here receives Class_params.caisse_jour. This differs from
                // "visu_vente", which opens the same two forms on the current day's till.
                case "visu_caisse":
                    {
                        if (Class_params._reglement)
                        {
                            // Built with no till number, unlike the visu_vente case, so it does
                            // not open on the current day's till.
                            Form_visu_ventes_regl_2 form_visu_ventes_regl_2 = new Form_visu_ventes_regl_2();
                            if (form_visu_ventes_regl_2.IsDisposed)
                            {
                                return;
                            }
                            form_visu_ventes_regl_2.MdiParent = this;
                            form_visu_ventes_regl_2.Show();
                            return;
                        }
                        // false is passed to the non-settlement list where visu_vente passes the
                        // till number. The two constructors are different overloads.
                        Form_visu_ventes form_visu_ventes = new Form_visu_ventes(false);
                        if (form_visu_ventes.IsDisposed)
                        {
                            return;
                        }
                        form_visu_ventes.MdiParent = this;
                        form_visu_ventes.Show();
                        return;
                    }
                case "reedit_caisse":
                    {
                        // Form_edit_controle takes no till number, so the user picks what to
                        // reprint inside that form.
                        BraleZo.GestionCommerciale.caisse.controle.Form_edit_controle form_edit_controle = new BraleZo.GestionCommerciale.caisse.controle.Form_edit_controle();
                        if (form_edit_controle.IsDisposed)
                        {
                            return;
                        }
                        // Not an MDI child. BringToFront and Activate keep the new window from
                        // opening behind the main window.
                        form_edit_controle.Show();
                        // BringToFront raises the window in the z-order, and Activate also gives
                        // it keyboard focus. Both are needed here because the window has no owner
                        // and no MDI parent to keep it in front.
                        form_edit_controle.BringToFront();
                        form_edit_controle.Activate();
                        return;
                    }
                case "stats_vent_per":
                    {
                        // The constructor without parameters is used, so no till is fixed.
                        // "Statistiques des Ventes par période" uses the same constructor, and
                        // both keys open identical screens. The two-argument overload is the one
                        // that pins a till and a sub-till.
                        BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode form_ventes_famille_periode2 = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode();
                        if (form_ventes_famille_periode2.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_famille_periode2.MdiParent = this;
                        form_ventes_famille_periode2.Show();
                        return;
                    }
                case "Stats vente caisse":
                    {
                        // The till chooser is modal, and the chosen till and sub-till are read
                        // from it only when it returns OK.
                        BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date form_choix_caisse_par_date = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date(true);
                        // ShowDialog blocks until the chooser closes. Only OK leads to the
                        // statistics screen; any other result goes to the else branch.
                        if (form_choix_caisse_par_date.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The chooser is closed but not disposed after ShowDialog, so its
                            // fields can still be read here.
                            int cais_id = form_choix_caisse_par_date._cais_id;
                            int sous_cais = form_choix_caisse_par_date._sous_cais;
                            // For example, choosing till 2 and sub-till 1 builds
                            // Form_ventes_famille_periode(2, 1). By contrast, stats_ventes_jour
                            // passes sub-till 0 with the current day's till.
                            BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode form_ventes_famille_periode3 = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode(cais_id, sous_cais);
                            if (form_ventes_famille_periode3.IsDisposed)
                            {
                                return;
                            }
                            form_ventes_famille_periode3.MdiParent = this;
                            form_ventes_famille_periode3.Show();
                            return;
                        }
                        else
                        {
                            // A form shown with ShowDialog is not disposed when it closes, so the
                            // cancelled chooser is released here.
                            form_choix_caisse_par_date.Dispose();
                        }
                        // Reached only when the chooser is cancelled.
                        break;
                    }
                case "nb_transac_carbu":
                    {
                        // This form and the ones up to "visu_compte_soc" get no argument from this
                        // handler. Each one opens as an MDI child after the usual IsDisposed test.
                        BraleZo.GestionCommerciale.STATS.Form_nb_transactions_carb form_nb_transactions_carb = new BraleZo.GestionCommerciale.STATS.Form_nb_transactions_carb();
                        if (form_nb_transactions_carb.IsDisposed)
                        {
                            return;
                        }
                        form_nb_transactions_carb.MdiParent = this;
                        form_nb_transactions_carb.Show();
                        return;
                    }
                case "Versements en banque":
                    {
                        // Form_verst_banque comes from the caisse.mvts namespace. It is not tied
                        // to a till number here, so the till or bank account is chosen on the
                        // form.
                        BraleZo.GestionCommerciale.caisse.mvts.Form_verst_banque form_verst_banque = new BraleZo.GestionCommerciale.caisse.mvts.Form_verst_banque();
                        if (form_verst_banque.IsDisposed)
                        {
                            return;
                        }
                        form_verst_banque.MdiParent = this;
                        form_verst_banque.Show();
                        return;
                    }
                case "tresor":
                    {
                        // "tresor" opens Form_ca_encaissement_periode. This is a different screen
                        // from the accounting cash table opened by "tableau_treso".
                        BraleZo.GestionCommerciale.caisse.stats.Form_ca_encaissement_periode form_ca_encaissement_periode = new BraleZo.GestionCommerciale.caisse.stats.Form_ca_encaissement_periode();
                        if (form_ca_encaissement_periode.IsDisposed)
                        {
                            return;
                        }
                        form_ca_encaissement_periode.MdiParent = this;
                        form_ca_encaissement_periode.Show();
                        return;
                    }
                case "regl_fac_per":
                    {
                        BraleZo.GestionCommerciale.caisse.stats.Form_visu_reglement_fac_periode form_visu_reglement_fac_periode = new BraleZo.GestionCommerciale.caisse.stats.Form_visu_reglement_fac_periode();
                        if (form_visu_reglement_fac_periode.IsDisposed)
                        {
                            return;
                        }
                        form_visu_reglement_fac_periode.MdiParent = this;
                        form_visu_reglement_fac_periode.Show();
                        return;
                    }
                case "rech_caiss_fac":
                    {
                        // Takes no invoice or till argument, so the search criteria are entered on
                        // the form itself.
                        BraleZo.GestionCommerciale.caisse.meuble.Form_rech_caisse_depuis_fac form_rech_caisse_depuis_fac = new BraleZo.GestionCommerciale.caisse.meuble.Form_rech_caisse_depuis_fac();
                        if (form_rech_caisse_depuis_fac.IsDisposed)
                        {
                            return;
                        }
                        form_rech_caisse_depuis_fac.MdiParent = this;
                        form_rech_caisse_depuis_fac.Show();
                        return;
                    }
                case "Règlements par caisse":
                    {
                        // Lists settlement modes per till without being given a till, unlike the
                        // prefixed till keys in the default branch.
                        BraleZo.GestionCommerciale.caisse.controle.Form_liste_mode_regl_caisse form_liste_mode_regl_caisse = new BraleZo.GestionCommerciale.caisse.controle.Form_liste_mode_regl_caisse();
                        if (form_liste_mode_regl_caisse.IsDisposed)
                        {
                            return;
                        }
                        form_liste_mode_regl_caisse.MdiParent = this;
                        form_liste_mode_regl_caisse.Show();
                        return;
                    }
                case "stat_ann_corr_util":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_stats_corrections_periode form_stats_corrections_periode = new BraleZo.GestionCommerciale.STATS.boutique.Form_stats_corrections_periode();
                        if (form_stats_corrections_periode.IsDisposed)
                        {
                            return;
                        }
                        form_stats_corrections_periode.MdiParent = this;
                        form_stats_corrections_periode.Show();
                        return;
                    }
                case "brouil_cais_j_j":
                    {
                        // Two daily reports follow: Form_brouillard_caisse_journalier here and
                        // Form_brouillard_caisse_journalier_2 under "ca_mode_regl_jour". Both are
                        // separate from the plain Form_brouillard_caisse under "brouillard".
                        BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse_journalier form_brouillard_caisse_journalier = new BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse_journalier();
                        if (form_brouillard_caisse_journalier.IsDisposed)
                        {
                            return;
                        }
                        form_brouillard_caisse_journalier.MdiParent = this;
                        form_brouillard_caisse_journalier.Show();
                        return;
                    }
                case "ca_mode_regl_jour":
                    {
                        BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse_journalier_2 form_brouillard_caisse_journalier_ = new BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse_journalier_2();
                        if (form_brouillard_caisse_journalier_.IsDisposed)
                        {
                            return;
                        }
                        form_brouillard_caisse_journalier_.MdiParent = this;
                        form_brouillard_caisse_journalier_.Show();
                        return;
                    }
                case "visu_compte_soc":
                    {
                        BraleZo.GestionCommerciale.caisse.stats.Form_visu_compte_soc form_visu_compte_soc = new BraleZo.GestionCommerciale.caisse.stats.Form_visu_compte_soc();
                        if (form_visu_compte_soc.IsDisposed)
                        {
                            return;
                        }
                        form_visu_compte_soc.MdiParent = this;
                        form_visu_compte_soc.Show();
                        return;
                    }
                case "Cumul de caisses sur période":
                    {
                        // Form_edit_cumul_caisse takes no till. The set of tills to add up is
                        // chosen in the form.
                        BraleZo.GestionCommerciale.caisse.controle.Form_edit_cumul_caisse form_edit_cumul_caisse = new BraleZo.GestionCommerciale.caisse.controle.Form_edit_cumul_caisse();
                        if (form_edit_cumul_caisse.IsDisposed)
                        {
                            return;
                        }
                        // Shown as a top-level window, then brought in front of the main window.
                        // It ends with break rather than return; both leave the handler.
                        form_edit_cumul_caisse.Show();
                        form_edit_cumul_caisse.BringToFront();
                        // Activate is not called here, unlike "reedit_caisse". The window is
                        // raised in the z-order but does not necessarily get keyboard focus.
                        break;
                    }
                case "ordre_repa":
                    {
                        // The second argument 0 is passed as given; the repair order opens on the
                        // current day's till.
                        BraleZo.GestionCommerciale.garage.Form_ordre_reparation form_ordre_reparation = new BraleZo.GestionCommerciale.garage.Form_ordre_reparation(Class_params.caisse_jour, 0);
                        if (form_ordre_reparation.IsDisposed)
                        {
                            return;
                        }
                        form_ordre_reparation.MdiParent = this;
                        form_ordre_reparation.Show();
                        return;
                    }
                case "maj_vehic":
                    {
                        // Opens a vehicle card with no vehicle selected, because the constructor
                        // without parameters is used.
                        BraleZo.GestionCommerciale.garage.Form_fiche_vehicule form_fiche_vehicule = new BraleZo.GestionCommerciale.garage.Form_fiche_vehicule();
                        if (form_fiche_vehicule.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_vehicule.MdiParent = this;
                        form_fiche_vehicule.Show();
                        return;
                    }
                case "vente_gros_vet":
                    {
                        // Several clothing screens from the stocks.vetement namespace, including
                        // this one, open whatever value Class_societe._type_societe holds. Only
                        // "FICHE ARTICLE", "transfert", "transf_art", "inv_date",
                        // "cum_inv_zone_scan" and "Valeur du stock par famille" test for
                        // "vetement".
                        BraleZo.GestionCommerciale.stocks.vetement.Form_vente_vet_pro form_vente_vet_pro = new BraleZo.GestionCommerciale.stocks.vetement.Form_vente_vet_pro();
                        if (form_vente_vet_pro.IsDisposed)
                        {
                            return;
                        }
                        form_vente_vet_pro.MdiParent = this;
                        form_vente_vet_pro.Show();
                        return;
                    }
                case "Gestion des retouches":
                    {
                        // No argument is passed, so the alterations form loads its own list.
                        BraleZo.GestionCommerciale.stocks.vetement.Form_gestion_retouche form_gestion_retouche = new BraleZo.GestionCommerciale.stocks.vetement.Form_gestion_retouche();
                        if (form_gestion_retouche.IsDisposed)
                        {
                            return;
                        }
                        form_gestion_retouche.MdiParent = this;
                        form_gestion_retouche.Show();
                        return;
                    }
                case "reassort":
                    {
                        // false is passed to the restock sheet's constructor.
                        BraleZo.GestionCommerciale.stocks.vetement.Form_fiche_reassort form_fiche_reassort = new BraleZo.GestionCommerciale.stocks.vetement.Form_fiche_reassort(false);
                        if (form_fiche_reassort.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_reassort.MdiParent = this;
                        form_fiche_reassort.Show();
                        return;
                    }
                case "transf_inter_agence":
                    {
                        // The inter-agency transfer receives Class_params.caisse_jour, like the
                        // sales screens at the top of this switch.
                        BraleZo.GestionCommerciale.stocks.tranfert.Form_TRANSFERT form_TRANSFERT = new BraleZo.GestionCommerciale.stocks.tranfert.Form_TRANSFERT(Class_params.caisse_jour);
                        if (form_TRANSFERT.IsDisposed)
                        {
                            return;
                        }
                        form_TRANSFERT.MdiParent = this;
                        form_TRANSFERT.Show();
                        return;
                    }
                case "visu_reassort":
                    {
                        // A listing counterpart to "reassort". The restock sheet there is built
                        // with false; this list form takes no argument.
                        BraleZo.GestionCommerciale.stocks.vetement.Form_visu_reassort form_visu_reassort = new BraleZo.GestionCommerciale.stocks.vetement.Form_visu_reassort();
                        if (form_visu_reassort.IsDisposed)
                        {
                            return;
                        }
                        form_visu_reassort.MdiParent = this;
                        form_visu_reassort.Show();
                        return;
                    }
                case "list_liv_fam_suiv":
                    {
                        // Same chooser as "Stats vente caisse", but with two false flags, and only
                        // the till number is read back.
                        BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date form_choix_caisse_par_date2 = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date(false, false);
                        // Only OK continues. Any other result goes to the else branch, where the
                        // chooser is disposed.
                        if (form_choix_caisse_par_date2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            int cais_id2 = form_choix_caisse_par_date2._cais_id;
                            // All three screens below get this one till id. They refer to the same
                            // till even when it differs from Class_params.caisse_jour.
                            BraleZo.GestionCommerciale.caisse.meuble.Form_liste_meuble_mag_a_livrer form_liste_meuble_mag_a_livrer = new BraleZo.GestionCommerciale.caisse.meuble.Form_liste_meuble_mag_a_livrer(cais_id2);
                            // Three screens open one after another for the same till. The first is
                            // non-modal, the second modal, and the third opens only once the modal
                            // one has closed.
                            if (!form_liste_meuble_mag_a_livrer.IsDisposed)
                            {
                                // Shown without MdiParent, so this list is a free top-level
                                // window. It is already on screen when the modal delivery list
                                // below appears.
                                form_liste_meuble_mag_a_livrer.Show();
                            }
                            // The delivery list is modal, so the family statistics below wait for
                            // it to close.
                            BraleZo.GestionCommerciale.caisse.meuble.Form_liste_liv_mag form_liste_liv_mag = new BraleZo.GestionCommerciale.caisse.meuble.Form_liste_liv_mag(cais_id2, false);
                            if (!form_liste_liv_mag.IsDisposed)
                            {
                                // The result of this modal list is ignored. The statistics form
                                // below opens whichever button closed it.
                                form_liste_liv_mag.ShowDialog();
                            }
                            // The second argument is a literal 0, passed positionally like the
                            // sub-till of Form_ventes_famille_periode. Its meaning in this
                            // constructor is not visible here.
                            BraleZo.GestionCommerciale.caisse.controle.Form_stats_fam_vente_caisse form_stats_fam_vente_caisse = new BraleZo.GestionCommerciale.caisse.controle.Form_stats_fam_vente_caisse(cais_id2, 0);
                            if (form_stats_fam_vente_caisse.IsDisposed)
                            {
                                return;
                            }
                            // Like the first list, this form has no MdiParent, so it floats
                            // outside the main window.
                            form_stats_fam_vente_caisse.Show();
                            return;
                        }
                        else
                        {
                            // The cancelled chooser is disposed for the same reason as in "Stats
                            // vente caisse".
                            form_choix_caisse_par_date2.Dispose();
                        }
                        break;
                    }
                case "FICHE ARTICLE":
                    // "vetement" is the clothing company type. It swaps in the clothing variant of
                    // a screen here and in the transfer, inventory and stock-value cases.
                    if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
                    {
                        // Created inline with no IsDisposed check. If the constructor disposes the
                        // form, Show throws and the outer catch logs it.
                        new Form_fiche_article_vet()
                        {
                            MdiParent = this
                        }.Show();
                        return;
                    }
                    // Reached for any other company type, including null. String == compares
                    // values, and null never equals a literal. Case also matters, so "Vetement"
                    // falls here too.
                    new FormFicheArticle()
                    {
                        MdiParent = this
                    }.Show();
                    // break has the same effect as the return in the clothing branch. Nothing
                    // follows the switch but the end of the try.
                    break;
                case "FAMILLES":
                    // false is passed to the family grid's constructor.
                    new Form_grille_familles(false)
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "Etiquettes":
                    {
                        // Label settings here are separate from "etiq_viv", which opens
                        // Form_etiq_valtelio.
                        BraleZo.GestionCommerciale.stocks.article.FormParamEtiquette formParamEtiquette = new BraleZo.GestionCommerciale.stocks.article.FormParamEtiquette();
                        if (formParamEtiquette.IsDisposed)
                        {
                            return;
                        }
                        formParamEtiquette.MdiParent = this;
                        formParamEtiquette.Show();
                        return;
                    }
                case "Gestion des groupes":
                    {
                        // Despite its label, "Gestion des groupes" opens Form_famille_total from
                        // the stocks.article namespace.
                        BraleZo.GestionCommerciale.stocks.article.Form_famille_total form_famille_total = new BraleZo.GestionCommerciale.stocks.article.Form_famille_total();
                        if (form_famille_total.IsDisposed)
                        {
                            return;
                        }
                        form_famille_total.MdiParent = this;
                        form_famille_total.Show();
                        return;
                    }
                case "Rayonnage":
                    {
                        // Shelving layout per article, built with no argument and opened as an MDI
                        // child.
                        BraleZo.GestionCommerciale.stocks.stock.FormClassementArticleRayon formClassementArticleRayon = new BraleZo.GestionCommerciale.stocks.stock.FormClassementArticleRayon();
                        if (formClassementArticleRayon.IsDisposed)
                        {
                            return;
                        }
                        formClassementArticleRayon.MdiParent = this;
                        formClassementArticleRayon.Show();
                        return;
                    }
                case "Promo":
                    // Created and shown in one expression, so no variable is kept for the form.
                    // Once shown, the MDI parent holds it as a child.
                    new Form_promos()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "Majoration des prix de vente":
                    {
                        // Form_majorations sits in the stocks namespace. "maj_j_div" opens a
                        // separate form, Form_majo_jours_divers, from stocks.article.
                        BraleZo.GestionCommerciale.stocks.Form_majorations form_majorations = new BraleZo.GestionCommerciale.stocks.Form_majorations();
                        if (form_majorations.IsDisposed)
                        {
                            return;
                        }
                        form_majorations.MdiParent = this;
                        form_majorations.Show();
                        return;
                    }
                case "Rectification des prix de vente par famille":
                    {
                        // Price correction by family. "Calcul d'un PV / Famille / application
                        // coeff" below opens a different form in the same namespace.
                        BraleZo.GestionCommerciale.stocks.article.Form_rectif_prix_famille form_rectif_prix_famille = new BraleZo.GestionCommerciale.stocks.article.Form_rectif_prix_famille();
                        if (form_rectif_prix_famille.IsDisposed)
                        {
                            return;
                        }
                        form_rectif_prix_famille.MdiParent = this;
                        form_rectif_prix_famille.Show();
                        return;
                    }
                case "Calcul d'un PV / Famille / application coeff":
                    {
                        BraleZo.GestionCommerciale.stocks.article.Form_calcul_pv_fam_coeff form_calcul_pv_fam_coeff = new BraleZo.GestionCommerciale.stocks.article.Form_calcul_pv_fam_coeff();
                        // Owned by the main window instead of being an MDI child. It stays above
                        // the main window and is minimised and closed with it.
                        base.AddOwnedForm(form_calcul_pv_fam_coeff);
                        // No IsDisposed test precedes this Show. A form that closed itself inside
                        // its constructor makes Show throw, and the outer catch logs that.
                        form_calcul_pv_fam_coeff.Show();
                        return;
                    }
                case "Analyse des prix d'achat":
                    {
                        // Purchase price analysis. It and the two analysis screens after it take
                        // no argument and become MDI children.
                        BraleZo.GestionCommerciale.stocks.article.Form_prix_achats form_prix_achats = new BraleZo.GestionCommerciale.stocks.article.Form_prix_achats();
                        if (form_prix_achats.IsDisposed)
                        {
                            return;
                        }
                        form_prix_achats.MdiParent = this;
                        form_prix_achats.Show();
                        return;
                    }
                case "Part de marché des fournisseurs par famille":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_fourn_famille_part form_fourn_famille_part = new BraleZo.GestionCommerciale.STATS.boutique.Form_fourn_famille_part();
                        if (form_fourn_famille_part.IsDisposed)
                        {
                            return;
                        }
                        form_fourn_famille_part.MdiParent = this;
                        form_fourn_famille_part.Show();
                        return;
                    }
                case "Analyse des Taux de marge":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_anal_marge_produit form_anal_marge_produit = new BraleZo.GestionCommerciale.stocks.stock.Form_anal_marge_produit();
                        if (form_anal_marge_produit.IsDisposed)
                        {
                            return;
                        }
                        form_anal_marge_produit.MdiParent = this;
                        form_anal_marge_produit.Show();
                        return;
                    }
                case "Liste des articles":
                    {
                        // The list form is given false, unlike the sheets that take true in other
                        // branches. Its meaning is internal to Form_liste_articles.
                        BraleZo.GestionCommerciale.stocks.article.Form_liste_articles form_liste_articles = new BraleZo.GestionCommerciale.stocks.article.Form_liste_articles(false);
                        if (form_liste_articles.IsDisposed)
                        {
                            return;
                        }
                        form_liste_articles.MdiParent = this;
                        form_liste_articles.Show();
                        return;
                    }
                case "Liste des nouveaux articles":
                    {
                        // Lists new articles from the stocks.stock namespace, separate from the
                        // full list built just above.
                        BraleZo.GestionCommerciale.stocks.stock.Form_liste_nouveaux_articles form_liste_nouveaux_articles = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_nouveaux_articles();
                        if (form_liste_nouveaux_articles.IsDisposed)
                        {
                            return;
                        }
                        form_liste_nouveaux_articles.MdiParent = this;
                        form_liste_nouveaux_articles.Show();
                        return;
                    }
                case "Facture d'achat":
                    {
                        // Despite its label, this key opens Form_facture_importation. The
                        // FormFactureAchat form is reached through "fac_achat" and "fac_achats".
                        BraleZo.GestionCommerciale.stocks.facture.Form_facture_importation form_facture_importation = new BraleZo.GestionCommerciale.stocks.facture.Form_facture_importation();
                        if (form_facture_importation.IsDisposed)
                        {
                            return;
                        }
                        form_facture_importation.MdiParent = this;
                        form_facture_importation.Show();
                        return;
                    }
                case "Traitement dossier Importation":
                    {
                        // Import file processing. Closed import files are listed by
                        // Form_liste_dossier_import_clot under "visu_import_valid".
                        BraleZo.GestionCommerciale.stocks.facture.import.Form_dossier_import form_dossier_import = new BraleZo.GestionCommerciale.stocks.facture.import.Form_dossier_import();
                        if (form_dossier_import.IsDisposed)
                        {
                            return;
                        }
                        form_dossier_import.MdiParent = this;
                        form_dossier_import.Show();
                        return;
                    }
                case "Offres cadeaux":
                    {
                        // Gift offers are set up here. Gift voucher parameters are a separate
                        // screen under "param_cheque_cadeau_accompte".
                        BraleZo.GestionCommerciale.stocks.Form_offre_cadeau form_offre_cadeau = new BraleZo.GestionCommerciale.stocks.Form_offre_cadeau();
                        if (form_offre_cadeau.IsDisposed)
                        {
                            return;
                        }
                        form_offre_cadeau.MdiParent = this;
                        form_offre_cadeau.Show();
                        return;
                    }
                case "etiq_viv":
                    {
                        // Form_etiq_valtelio is in this form's own namespace, not in a stocks
                        // sub-namespace, so no qualification is needed.
                        Form_etiq_valtelio form_etiq_valtelio = new Form_etiq_valtelio();
                        if (form_etiq_valtelio.IsDisposed)
                        {
                            return;
                        }
                        form_etiq_valtelio.MdiParent = this;
                        form_etiq_valtelio.Show();
                        return;
                    }
                case "maj_j_div":
                    {
                        // Opens Form_majo_jours_divers with no argument.
                        BraleZo.GestionCommerciale.stocks.article.Form_majo_jours_divers form_majo_jours_divers = new BraleZo.GestionCommerciale.stocks.article.Form_majo_jours_divers();
                        if (form_majo_jours_divers.IsDisposed)
                        {
                            return;
                        }
                        form_majo_jours_divers.MdiParent = this;
                        form_majo_jours_divers.Show();
                        return;
                    }
                case "Remises par famille de produit":
                    {
                        // Discounts per product family. The "Remises par produit" key is
                        // deliberately left without a screen at the end of this switch.
                        BraleZo.GestionCommerciale.stocks.article.Form_remise_famille form_remise_famille = new BraleZo.GestionCommerciale.stocks.article.Form_remise_famille();
                        if (form_remise_famille.IsDisposed)
                        {
                            return;
                        }
                        form_remise_famille.MdiParent = this;
                        form_remise_famille.Show();
                        return;
                    }
                case "fac_achat":
                    // The same FormFactureAchat as "fac_achats" in the accounting part below. This
                    // branch shows it straight from the object initializer.
                    new BraleZo.GestionCommerciale.stocks.FormFactureAchat()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "rapp_bl_fac":
                    {
                        // Matches delivery notes against invoices. Unbilled delivery notes are
                        // listed separately under "bls_non_fac".
                        BraleZo.GestionCommerciale.stocks.facture.Form_rapprochement_bl_fac form_rapprochement_bl_fac = new BraleZo.GestionCommerciale.stocks.facture.Form_rapprochement_bl_fac();
                        if (form_rapprochement_bl_fac.IsDisposed)
                        {
                            return;
                        }
                        form_rapprochement_bl_fac.MdiParent = this;
                        form_rapprochement_bl_fac.Show();
                        return;
                    }
                case "visu_fac_achat":
                    {
                        // Lists purchase invoices. Entry of a new one is under "fac_achat" and
                        // "fac_achats".
                        BraleZo.GestionCommerciale.stocks.facture.Form_liste_fac_achats form_liste_fac_achats = new BraleZo.GestionCommerciale.stocks.facture.Form_liste_fac_achats();
                        if (form_liste_fac_achats.IsDisposed)
                        {
                            return;
                        }
                        form_liste_fac_achats.MdiParent = this;
                        form_liste_fac_achats.Show();
                        return;
                    }
                case "transfert":
                    // Same clothing split as "transf_art" below, but the non-clothing form here
                    // gets no IsDisposed check.
                    if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
                    {
                        BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_stock_vet form_transfert_stock_vet = new BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_stock_vet();
                        if (form_transfert_stock_vet.IsDisposed)
                        {
                            return;
                        }
                        form_transfert_stock_vet.MdiParent = this;
                        form_transfert_stock_vet.Show();
                        return;
                    }
                    // Reached for every company type other than the exact string "vetement", null
                    // included.
                    new Form_transfert_articles()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "Inventaire manuel":
                    // Manual inventory entry. Inventory gaps and stock changes follow under
                    // "ana_ecart_inv" and "liste_rectifs_stk_per_fam", both opened the same way.
                    new FormInventaireManuel()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "ana_ecart_inv":
                    new BraleZo.GestionCommerciale.stocks.inventaire.Form_analyse_ecart()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "liste_rectifs_stk_per_fam":
                    new BraleZo.GestionCommerciale.stocks.inventaire.Form_ana_modif_stk()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "Scanpal":
                    {
                        // Form_scanpal takes no argument and becomes an MDI child.
                        BraleZo.GestionCommerciale.stocks.scanpal.Form_scanpal form_scanpal = new BraleZo.GestionCommerciale.stocks.scanpal.Form_scanpal();
                        if (form_scanpal.IsDisposed)
                        {
                            return;
                        }
                        form_scanpal.MdiParent = this;
                        form_scanpal.Show();
                        return;
                    }
                case "Traitement des articles non controlés":
                    {
                        // Articles not yet controlled are listed and handled on one screen, opened
                        // with no filter from this handler.
                        BraleZo.GestionCommerciale.stocks.article.Form_liste_art_non_controle form_liste_art_non_controle = new BraleZo.GestionCommerciale.stocks.article.Form_liste_art_non_controle();
                        if (form_liste_art_non_controle.IsDisposed)
                        {
                            return;
                        }
                        form_liste_art_non_controle.MdiParent = this;
                        form_liste_art_non_controle.Show();
                        return;
                    }
                case "transf_art":
                    // Gives the same result as "transfert" for both company types.
                    // "transf_reassort" further down opens the clothing transfer form without
                    // testing the company type.
                    if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
                    {
                        BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_stock_vet form_transfert_stock_vet2 = new BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_stock_vet();
                        if (form_transfert_stock_vet2.IsDisposed)
                        {
                            return;
                        }
                        form_transfert_stock_vet2.MdiParent = this;
                        form_transfert_stock_vet2.Show();
                        return;
                    }
                    else
                    {
                        Form_transfert_articles form_transfert_articles = new Form_transfert_articles();
                        if (form_transfert_articles.IsDisposed)
                        {
                            return;
                        }
                        form_transfert_articles.MdiParent = this;
                        form_transfert_articles.Show();
                        return;
                    }
                case "inv_date":
                    // Inventory by date exists only for clothing companies. Other types get a
                    // message and no screen.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_liste_inventaire_zone form_liste_inventaire_zone = new BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_liste_inventaire_zone();
                        if (form_liste_inventaire_zone.IsDisposed)
                        {
                            return;
                        }
                        form_liste_inventaire_zone.MdiParent = this;
                        form_liste_inventaire_zone.Show();
                        return;
                    }
                    else
                    {
                        // MessageBox.Show blocks until it is dismissed. Then the switch breaks out
                        // and the handler ends, with nothing logged.
                        System.Windows.Forms.MessageBox.Show("Menu non implémenté !");
                    }
                    break;
                case "bls_non_fac":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac form_liste_bl_non_fac = new BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac();
                        if (form_liste_bl_non_fac.IsDisposed)
                        {
                            return;
                        }
                        form_liste_bl_non_fac.MdiParent = this;
                        form_liste_bl_non_fac.Show();
                        return;
                    }
                case "Liste des BLS DEPOT-VENTE":
                    {
                        // true passes the consignment-sale flag to the same list form that
                        // "bls_non_fac" opens without arguments.
                        BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac form_liste_bl_non_fac2 = new BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac(true);
                        if (form_liste_bl_non_fac2.IsDisposed)
                        {
                            return;
                        }
                        form_liste_bl_non_fac2.MdiParent = this;
                        form_liste_bl_non_fac2.Show();
                        return;
                    }
                case "visu_import_valid":
                    // Lists closed import files, shown straight from the initializer.
                    new BraleZo.GestionCommerciale.stocks.facture.import.Form_liste_dossier_import_clot()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "rect_art":
                    {
                        // Single-article stock correction. "justif" and "stock_non_just" in the
                        // maintenance group deal with the corrections made here.
                        BraleZo.GestionCommerciale.stocks.stock.Form_rectif_stock_article form_rectif_stock_article = new BraleZo.GestionCommerciale.stocks.stock.Form_rectif_stock_article();
                        if (form_rectif_stock_article.IsDisposed)
                        {
                            return;
                        }
                        form_rectif_stock_article.MdiParent = this;
                        form_rectif_stock_article.Show();
                        return;
                    }
                case "stk_neg_vet":
                    {
                        // Despite the "vet" in its key, this negative-stock list opens for every
                        // company type, because no _type_societe test is made.
                        BraleZo.GestionCommerciale.stocks.stock.Form_liste_stock_negatif form_liste_stock_negatif = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_stock_negatif();
                        if (form_liste_stock_negatif.IsDisposed)
                        {
                            return;
                        }
                        form_liste_stock_negatif.MdiParent = this;
                        form_liste_stock_negatif.Show();
                        return;
                    }
                case "Echanges avec le terminal":
                    {
                        // Form_echange_cipher takes no argument. The inventory files it exchanges
                        // are processed by "traite_inv_zone_cipher" just below.
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_echange_cipher form_echange_cipher = new BraleZo.GestionCommerciale.stocks.inventaire.Form_echange_cipher();
                        if (form_echange_cipher.IsDisposed)
                        {
                            return;
                        }
                        form_echange_cipher.MdiParent = this;
                        form_echange_cipher.Show();
                        return;
                    }
                case "traite_inv_zone_cipher":
                    {
                        // Opens Form_traite_inv_scan_vet for any company type, although its
                        // namespace is the clothing inventory one.
                        BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_traite_inv_scan_vet form_traite_inv_scan_vet = new BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_traite_inv_scan_vet();
                        if (form_traite_inv_scan_vet.IsDisposed)
                        {
                            return;
                        }
                        form_traite_inv_scan_vet.MdiParent = this;
                        form_traite_inv_scan_vet.Show();
                        return;
                    }
                case "cum_inv_zone_scan":
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                    {
                        // Same form as "inv_date", with true passed to its constructor.
                        BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_liste_inventaire_zone form_liste_inventaire_zone2 = new BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_liste_inventaire_zone(true);
                        if (form_liste_inventaire_zone2.IsDisposed)
                        {
                            return;
                        }
                        form_liste_inventaire_zone2.MdiParent = this;
                        form_liste_inventaire_zone2.Show();
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Menu non implémenté !");
                    }
                    // Same flow as "inv_date": non-clothing company types get the message box and
                    // then leave through this break.
                    break;
                case "inv_deja_traites":
                    {
                        // Past inventories. Inventory by zone and date are the clothing-only keys
                        // above.
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_liste_inventaires_traites form_liste_inventaires_traites = new BraleZo.GestionCommerciale.stocks.inventaire.Form_liste_inventaires_traites();
                        if (form_liste_inventaires_traites.IsDisposed)
                        {
                            return;
                        }
                        form_liste_inventaires_traites.MdiParent = this;
                        form_liste_inventaires_traites.Show();
                        return;
                    }
                case "val_stock_non_g":
                    {
                        // Valuation of non-managed stock, opened with no argument.
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_valorisation_stock_non_gere form_valorisation_stock_non_gere = new BraleZo.GestionCommerciale.stocks.inventaire.Form_valorisation_stock_non_gere();
                        if (form_valorisation_stock_non_gere.IsDisposed)
                        {
                            return;
                        }
                        form_valorisation_stock_non_gere.MdiParent = this;
                        form_valorisation_stock_non_gere.Show();
                        return;
                    }
                case "ardp_bl":
                    {
                        // "ardp_bl" and "ardp_fac" open the two forms of the facture.ardp
                        // namespace. Neither receives a till or a date here.
                        BraleZo.GestionCommerciale.stocks.facture.ardp.Form_bon_ardp form_bon_ardp = new BraleZo.GestionCommerciale.stocks.facture.ardp.Form_bon_ardp();
                        if (form_bon_ardp.IsDisposed)
                        {
                            return;
                        }
                        form_bon_ardp.MdiParent = this;
                        form_bon_ardp.Show();
                        return;
                    }
                case "ardp_fac":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.ardp.Form_releve_ardp form_releve_ardp = new BraleZo.GestionCommerciale.stocks.facture.ardp.Form_releve_ardp();
                        if (form_releve_ardp.IsDisposed)
                        {
                            return;
                        }
                        form_releve_ardp.MdiParent = this;
                        form_releve_ardp.Show();
                        return;
                    }
                case "list_stk_min_neg":
                    // Form_liste_stk_neg from the stocks namespace is a different form from
                    // Form_liste_stock_negatif under "stk_neg_vet".
                    new BraleZo.GestionCommerciale.stocks.Form_liste_stk_neg()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "Commande de produits":
                    {
                        BraleZo.GestionCommerciale.stocks.Form_commande_produits form_commande_produits = new BraleZo.GestionCommerciale.stocks.Form_commande_produits();
                        if (form_commande_produits.IsDisposed)
                        {
                            return;
                        }
                        form_commande_produits.MdiParent = this;
                        form_commande_produits.Show();
                        // Called after Show, so the grid cell is activated on a form that is
                        // already displayed.
                        form_commande_produits.Activer_cell();
                        return;
                    }
                case "echeance_stk":
                    {
                        // Stock expiry dates, listed with no argument.
                        BraleZo.GestionCommerciale.stocks.stock.Form_echeance_stock form_echeance_stock = new BraleZo.GestionCommerciale.stocks.stock.Form_echeance_stock();
                        if (form_echeance_stock.IsDisposed)
                        {
                            return;
                        }
                        form_echeance_stock.MdiParent = this;
                        form_echeance_stock.Show();
                        return;
                    }
                case "Valeur du stock par famille":
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                    {
                        // Clothing companies get the _multistock variant. Any other value, null
                        // included, gets Form_valeur_stock_famille in the else branch.
                        BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille_multistock form_valeur_stock_famille_multistock = new BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille_multistock();
                        if (form_valeur_stock_famille_multistock.IsDisposed)
                        {
                            return;
                        }
                        form_valeur_stock_famille_multistock.MdiParent = this;
                        form_valeur_stock_famille_multistock.Show();
                        return;
                    }
                    else
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille form_valeur_stock_famille = new BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille();
                        if (form_valeur_stock_famille.IsDisposed)
                        {
                            return;
                        }
                        form_valeur_stock_famille.MdiParent = this;
                        form_valeur_stock_famille.Show();
                        return;
                    }
                case "Valeur du stock par article":
                    {
                        // The "_2" form is the one used for stock value per article. No other key
                        // in this handler opens a per-article value form.
                        BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_article_2 form_valeur_stock_article_ = new BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_article_2();
                        if (form_valeur_stock_article_.IsDisposed)
                        {
                            return;
                        }
                        form_valeur_stock_article_.MdiParent = this;
                        form_valeur_stock_article_.Show();
                        return;
                    }
                case "Anomalies stocks":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_anomalie_stock form_anomalie_stock = new BraleZo.GestionCommerciale.stocks.stock.Form_anomalie_stock();
                        if (form_anomalie_stock.IsDisposed)
                        {
                            return;
                        }
                        // This one is left as a top-level window, not an MDI child.
                        form_anomalie_stock.Show();
                        return;
                    }
                case "qte_stock":
                    {
                        // Opens Form_liste_articledepot_pas_en_magasin under the key "qte_stock".
                        BraleZo.GestionCommerciale.stocks.stock.Form_liste_articledepot_pas_en_magasin form_liste_articledepot_pas_en_magasin = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_articledepot_pas_en_magasin();
                        if (form_liste_articledepot_pas_en_magasin.IsDisposed)
                        {
                            return;
                        }
                        form_liste_articledepot_pas_en_magasin.MdiParent = this;
                        form_liste_articledepot_pas_en_magasin.Show();
                        return;
                    }
                case "gest_comm":
                    {
                        // This Form_liste_commande lives in stocks.meuble. A different class with
                        // the same short name, in clients.carte_station, opens under
                        // "commandes_cartes", and the full names tell them apart.
                        BraleZo.GestionCommerciale.stocks.meuble.Form_liste_commande form_liste_commande = new BraleZo.GestionCommerciale.stocks.meuble.Form_liste_commande();
                        if (form_liste_commande.IsDisposed)
                        {
                            return;
                        }
                        form_liste_commande.MdiParent = this;
                        form_liste_commande.Show();
                        return;
                    }
                case "Saisie/Modif Proforma":
                    {
                        // Proforma entry. The two "visu_prof_" keys below list proformas by
                        // supplier and by family.
                        BraleZo.GestionCommerciale.stocks.facture.Form_proforma form_proforma = new BraleZo.GestionCommerciale.stocks.facture.Form_proforma();
                        if (form_proforma.IsDisposed)
                        {
                            return;
                        }
                        form_proforma.MdiParent = this;
                        form_proforma.Show();
                        return;
                    }
                case "visu_prof_fourn":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_fourn form_visu_proforma_fourn = new BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_fourn();
                        if (form_visu_proforma_fourn.IsDisposed)
                        {
                            return;
                        }
                        form_visu_proforma_fourn.MdiParent = this;
                        form_visu_proforma_fourn.Show();
                        return;
                    }
                case "visu_prof_fam":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_famille form_visu_proforma_famille = new BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_famille();
                        if (form_visu_proforma_famille.IsDisposed)
                        {
                            return;
                        }
                        form_visu_proforma_famille.MdiParent = this;
                        form_visu_proforma_famille.Show();
                        return;
                    }
                case "Jaugeage":
                    {
                        // Fuel tank gauging, the first of a group of fuel stock screens from
                        // stocks.carburant that take no argument, apart from
                        // FormFicheGestionStock.
                        BraleZo.GestionCommerciale.stocks.carburant.Form_jaugeage form_jaugeage = new BraleZo.GestionCommerciale.stocks.carburant.Form_jaugeage();
                        if (form_jaugeage.IsDisposed)
                        {
                            return;
                        }
                        form_jaugeage.MdiParent = this;
                        form_jaugeage.Show();
                        return;
                    }
                case "remise_cuve":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_grille_remise_cuve form_grille_remise_cuve = new BraleZo.GestionCommerciale.stocks.carburant.Form_grille_remise_cuve();
                        if (form_grille_remise_cuve.IsDisposed)
                        {
                            return;
                        }
                        form_grille_remise_cuve.MdiParent = this;
                        form_grille_remise_cuve.Show();
                        return;
                    }
                case "fich_gest_carb":
                    {
                        // The same stock sheet is opened with false here and with true under
                        // "IRL".
                        BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock formFicheGestionStock = new BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock(false);
                        if (formFicheGestionStock.IsDisposed)
                        {
                            return;
                        }
                        formFicheGestionStock.MdiParent = this;
                        formFicheGestionStock.Show();
                        return;
                    }
                case "IRL":
                    {
                        // The same class as "fich_gest_carb" with the flag set to true. The two
                        // keys produce two differently configured instances of one form.
                        BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock formFicheGestionStock2 = new BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock(true);
                        if (formFicheGestionStock2.IsDisposed)
                        {
                            return;
                        }
                        formFicheGestionStock2.MdiParent = this;
                        formFicheGestionStock2.Show();
                        return;
                    }
                case "Registre carburant":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_registre_carb form_registre_carb = new BraleZo.GestionCommerciale.stocks.carburant.Form_registre_carb();
                        if (form_registre_carb.IsDisposed)
                        {
                            return;
                        }
                        form_registre_carb.MdiParent = this;
                        form_registre_carb.Show();
                        return;
                    }
                case "Achats":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_achats_carburants form_achats_carburants = new BraleZo.GestionCommerciale.stocks.carburant.Form_achats_carburants();
                        if (form_achats_carburants.IsDisposed)
                        {
                            return;
                        }
                        form_achats_carburants.MdiParent = this;
                        form_achats_carburants.Show();
                        return;
                    }
                case "MAJ PRIX":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_maj_prix_carb form_maj_prix_carb = new BraleZo.GestionCommerciale.stocks.carburant.Form_maj_prix_carb();
                        if (form_maj_prix_carb.IsDisposed)
                        {
                            return;
                        }
                        form_maj_prix_carb.MdiParent = this;
                        form_maj_prix_carb.Show();
                        return;
                    }
                case "SS26":
                    {
                        // form_SS26 starts with a lowercase letter and is used exactly as
                        // declared.
                        BraleZo.GestionCommerciale.stocks.carburant.form_SS26 form_SS = new BraleZo.GestionCommerciale.stocks.carburant.form_SS26();
                        if (form_SS.IsDisposed)
                        {
                            return;
                        }
                        form_SS.MdiParent = this;
                        form_SS.Show();
                        return;
                    }
                case "Types de pièces détachées":
                    {
                        // The part type grid is given false, the same literal that "FAMILLES"
                        // gives its family grid.
                        BraleZo.GestionCommerciale.garage.Form_grille_type_piece form_grille_type_piece = new BraleZo.GestionCommerciale.garage.Form_grille_type_piece(false);
                        if (form_grille_type_piece.IsDisposed)
                        {
                            return;
                        }
                        form_grille_type_piece.MdiParent = this;
                        form_grille_type_piece.Show();
                        return;
                    }
                case "Catalogue véhicule":
                    {
                        BraleZo.GestionCommerciale.garage.Form_catalogue_veh form_catalogue_veh = new BraleZo.GestionCommerciale.garage.Form_catalogue_veh();
                        if (form_catalogue_veh.IsDisposed)
                        {
                            return;
                        }
                        form_catalogue_veh.MdiParent = this;
                        form_catalogue_veh.Show();
                        return;
                    }
                case "Fiches fournisseurs":
                    {
                        // The supplier card comes from the ComptaPaye namespace and is given
                        // false.
                        BraleZo.ComptaPaye.Form_fiche_fournisseur form_fiche_fournisseur = new BraleZo.ComptaPaye.Form_fiche_fournisseur(false);
                        if (form_fiche_fournisseur.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_fournisseur.MdiParent = this;
                        form_fiche_fournisseur.Show();
                        return;
                    }
                case "Comptes fournisseurs":
                    {
                        // The account type is passed as one letter: "F" for suppliers here, "C"
                        // for customers, and "" for the general ledger under visu_cpt_gen. The
                        // same reload option from FormParamsDivers is passed every time.
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte form_visu_compte = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("F", this, BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (form_visu_compte.IsDisposed)
                        {
                            return;
                        }
                        form_visu_compte.MdiParent = this;
                        form_visu_compte.Show();
                        return;
                    }
                case "Règlement fournisseur":
                    {
                        // This is the same cheque form as "saisie_cheque", but not owned by the
                        // main window.
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque form_saisie_cheque = new BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque();
                        if (form_saisie_cheque.IsDisposed)
                        {
                            return;
                        }
                        form_saisie_cheque.Show();
                        return;
                    }
                case "Liste Fournisseurs Créditeurs":
                    {
                        // Lists creditor suppliers with no filter from this handler.
                        BraleZo.ComptaPaye.COMPTA.fournisseur.Form_liste_fourn_cred form_liste_fourn_cred = new BraleZo.ComptaPaye.COMPTA.fournisseur.Form_liste_fourn_cred();
                        if (form_liste_fourn_cred.IsDisposed)
                        {
                            return;
                        }
                        form_liste_fourn_cred.MdiParent = this;
                        form_liste_fourn_cred.Show();
                        return;
                    }
                case "stat_fourn_periode":
                    {
                        // Supplier statistics by period and family. "achats_fourn_periode" right
                        // after opens a separate purchases form from STATS.
                        BraleZo.GestionCommerciale.STATS.boutique.Form_stat_fourn_periode_fam form_stat_fourn_periode_fam = new BraleZo.GestionCommerciale.STATS.boutique.Form_stat_fourn_periode_fam();
                        if (form_stat_fourn_periode_fam.IsDisposed)
                        {
                            return;
                        }
                        form_stat_fourn_periode_fam.MdiParent = this;
                        form_stat_fourn_periode_fam.Show();
                        return;
                    }
                case "achats_fourn_periode":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_achats_fournisseurs_periode form_achats_fournisseurs_periode = new BraleZo.GestionCommerciale.STATS.Form_achats_fournisseurs_periode();
                        if (form_achats_fournisseurs_periode.IsDisposed)
                        {
                            return;
                        }
                        form_achats_fournisseurs_periode.MdiParent = this;
                        form_achats_fournisseurs_periode.Show();
                        return;
                    }
                case "Catégorie/Stock/Famille":
                    {
                        // Links families to stock categories. It is opened without the
                        // company-type test used by the clothing branches.
                        BraleZo.GestionCommerciale.stocks.meuble.Form_association_famille_stock form_association_famille_stock = new BraleZo.GestionCommerciale.stocks.meuble.Form_association_famille_stock();
                        if (form_association_famille_stock.IsDisposed)
                        {
                            return;
                        }
                        form_association_famille_stock.MdiParent = this;
                        form_association_famille_stock.Show();
                        return;
                    }
                case "valid_livr_expo":
                    {
                        // The first of the depot and delivery screens that follow. All of them are
                        // built with no argument and become MDI children.
                        BraleZo.GestionCommerciale.depot.Form_liste_valid_expo form_liste_valid_expo = new BraleZo.GestionCommerciale.depot.Form_liste_valid_expo();
                        if (form_liste_valid_expo.IsDisposed)
                        {
                            return;
                        }
                        form_liste_valid_expo.MdiParent = this;
                        form_liste_valid_expo.Show();
                        return;
                    }
                case "prog_liv":
                    {
                        // The delivery tracking screens from here to "recap_mens" come from the
                        // meuble namespace and open alike.
                        BraleZo.GestionCommerciale.meuble.Form_liste_programmation form_liste_programmation = new BraleZo.GestionCommerciale.meuble.Form_liste_programmation();
                        if (form_liste_programmation.IsDisposed)
                        {
                            return;
                        }
                        form_liste_programmation.MdiParent = this;
                        form_liste_programmation.Show();
                        return;
                    }
                case "suivi_depot":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_depot_journalier form_depot_journalier = new BraleZo.GestionCommerciale.meuble.Form_depot_journalier();
                        if (form_depot_journalier.IsDisposed)
                        {
                            return;
                        }
                        form_depot_journalier.MdiParent = this;
                        form_depot_journalier.Show();
                        return;
                    }
                case "suiv_liv":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_suivi_journalier_livraisons form_suivi_journalier_livraisons = new BraleZo.GestionCommerciale.meuble.Form_suivi_journalier_livraisons();
                        if (form_suivi_journalier_livraisons.IsDisposed)
                        {
                            return;
                        }
                        form_suivi_journalier_livraisons.MdiParent = this;
                        form_suivi_journalier_livraisons.Show();
                        return;
                    }
                case "recap_liv":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_fiche_recap_livreur form_fiche_recap_livreur = new BraleZo.GestionCommerciale.meuble.Form_fiche_recap_livreur();
                        if (form_fiche_recap_livreur.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_recap_livreur.MdiParent = this;
                        form_fiche_recap_livreur.Show();
                        return;
                    }
                case "recap_veh":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_suivi_journalier_vehicule form_suivi_journalier_vehicule = new BraleZo.GestionCommerciale.meuble.Form_suivi_journalier_vehicule();
                        if (form_suivi_journalier_vehicule.IsDisposed)
                        {
                            return;
                        }
                        form_suivi_journalier_vehicule.MdiParent = this;
                        form_suivi_journalier_vehicule.Show();
                        return;
                    }
                case "recap_ret":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_fiche_recap_retour form_fiche_recap_retour = new BraleZo.GestionCommerciale.meuble.Form_fiche_recap_retour();
                        if (form_fiche_recap_retour.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_recap_retour.MdiParent = this;
                        form_fiche_recap_retour.Show();
                        return;
                    }
                case "recap_mens":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_recap_mensuel_heures_livreur form_recap_mensuel_heures_livreur = new BraleZo.GestionCommerciale.meuble.Form_recap_mensuel_heures_livreur();
                        if (form_recap_mensuel_heures_livreur.IsDisposed)
                        {
                            return;
                        }
                        form_recap_mensuel_heures_livreur.MdiParent = this;
                        form_recap_mensuel_heures_livreur.Show();
                        return;
                    }
                case "rech_fac":
                    {
                        // Finds a delivery by invoice. "rech_caiss_fac" near the top finds a till
                        // from an invoice with a different form.
                        BraleZo.GestionCommerciale.meuble.Form_recherche_livreur_fac form_recherche_livreur_fac = new BraleZo.GestionCommerciale.meuble.Form_recherche_livreur_fac();
                        if (form_recherche_livreur_fac.IsDisposed)
                        {
                            return;
                        }
                        form_recherche_livreur_fac.MdiParent = this;
                        form_recherche_livreur_fac.Show();
                        return;
                    }
                case "declecomob":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_declaration_ecomobilier form_declaration_ecomobilier = new BraleZo.GestionCommerciale.meuble.Form_declaration_ecomobilier();
                        if (form_declaration_ecomobilier.IsDisposed)
                        {
                            return;
                        }
                        form_declaration_ecomobilier.MdiParent = this;
                        form_declaration_ecomobilier.Show();
                        return;
                    }
                case "REMPLACEMENTS D'ARTICLES":
                    {
                        // Given false. Its flag is read only inside Form_liste_fiche_remplacement.
                        BraleZo.GestionCommerciale.meuble.Form_liste_fiche_remplacement form_liste_fiche_remplacement = new BraleZo.GestionCommerciale.meuble.Form_liste_fiche_remplacement(false);
                        if (form_liste_fiche_remplacement.IsDisposed)
                        {
                            return;
                        }
                        form_liste_fiche_remplacement.MdiParent = this;
                        form_liste_fiche_remplacement.Show();
                        return;
                    }
                case "ecopart":
                    {
                        // The class name keeps its own spelling, Form_decalaration_ecotaxe. It has
                        // to be written exactly so, unlike Form_declaration_ecomobilier just
                        // above.
                        BraleZo.GestionCommerciale.meuble.Form_decalaration_ecotaxe form_decalaration_ecotaxe = new BraleZo.GestionCommerciale.meuble.Form_decalaration_ecotaxe();
                        if (form_decalaration_ecotaxe.IsDisposed)
                        {
                            return;
                        }
                        form_decalaration_ecotaxe.MdiParent = this;
                        form_decalaration_ecotaxe.Show();
                        return;
                    }
                case "Nouvelle fiche SAV":
                    {
                        // The after-sales group starts here. Each form is built without arguments
                        // and opened as an MDI child.
                        BraleZo.GestionCommerciale.sav.Form_fiche_sav_client form_fiche_sav_client = new BraleZo.GestionCommerciale.sav.Form_fiche_sav_client();
                        if (form_fiche_sav_client.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_sav_client.MdiParent = this;
                        form_fiche_sav_client.Show();
                        return;
                    }
                case "Liste des SAV en cours":
                    {
                        BraleZo.GestionCommerciale.sav.Form_liste_sav form_liste_sav = new BraleZo.GestionCommerciale.sav.Form_liste_sav();
                        if (form_liste_sav.IsDisposed)
                        {
                            return;
                        }
                        form_liste_sav.MdiParent = this;
                        form_liste_sav.Show();
                        return;
                    }
                case "Suivi des pieces":
                    {
                        BraleZo.GestionCommerciale.sav.Form_suivi_pieces_commandes form_suivi_pieces_commandes = new BraleZo.GestionCommerciale.sav.Form_suivi_pieces_commandes();
                        if (form_suivi_pieces_commandes.IsDisposed)
                        {
                            return;
                        }
                        form_suivi_pieces_commandes.MdiParent = this;
                        form_suivi_pieces_commandes.Show();
                        return;
                    }
                case "Suivi des prets":
                    {
                        BraleZo.GestionCommerciale.sav.Form_suivi_articles_pret form_suivi_articles_pret = new BraleZo.GestionCommerciale.sav.Form_suivi_articles_pret();
                        if (form_suivi_articles_pret.IsDisposed)
                        {
                            return;
                        }
                        form_suivi_articles_pret.MdiParent = this;
                        form_suivi_articles_pret.Show();
                        return;
                    }
                case "Suivi des fournisseurs import":
                    {
                        BraleZo.GestionCommerciale.sav.Form_suivi_fourn_sav form_suivi_fourn_sav = new BraleZo.GestionCommerciale.sav.Form_suivi_fourn_sav();
                        if (form_suivi_fourn_sav.IsDisposed)
                        {
                            return;
                        }
                        form_suivi_fourn_sav.MdiParent = this;
                        form_suivi_fourn_sav.Show();
                        return;
                    }
                case "Dépotage":
                    {
                        // The clothing stock-entry screens that follow do not test the company
                        // type before opening.
                        BraleZo.GestionCommerciale.stocks.vetement.Form_depotage form_depotage = new BraleZo.GestionCommerciale.stocks.vetement.Form_depotage();
                        if (form_depotage.IsDisposed)
                        {
                            return;
                        }
                        form_depotage.MdiParent = this;
                        form_depotage.Show();
                        return;
                    }
                case "rectif_depotage":
                    {
                        BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_rectif_depotage_facture form_rectif_depotage_facture = new BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_rectif_depotage_facture();
                        if (form_rectif_depotage_facture.IsDisposed)
                        {
                            return;
                        }
                        form_rectif_depotage_facture.MdiParent = this;
                        form_rectif_depotage_facture.Show();
                        return;
                    }
                case "transf_reassort":
                    {
                        // Opens the clothing transfer form with no company-type test. For
                        // non-clothing companies, "transfert" and "transf_art" would open
                        // Form_transfert_articles instead.
                        BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_stock_vet form_transfert_stock_vet3 = new BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_stock_vet();
                        if (form_transfert_stock_vet3.IsDisposed)
                        {
                            return;
                        }
                        form_transfert_stock_vet3.MdiParent = this;
                        form_transfert_stock_vet3.Show();
                        return;
                    }
                case "maj_usb_vet":
                    {
                        BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_article_vetements form_transfert_article_vetements = new BraleZo.GestionCommerciale.stocks.vetement.Form_transfert_article_vetements();
                        // Modal, with no IsDisposed test before ShowDialog, and its result is
                        // ignored.
                        form_transfert_article_vetements.ShowDialog();
                        return;
                    }
                case "RECAP DEPOTAGE":
                    {
                        BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_recap_depotage_article form_recap_depotage_article = new BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_recap_depotage_article();
                        if (form_recap_depotage_article.IsDisposed)
                        {
                            return;
                        }
                        form_recap_depotage_article.MdiParent = this;
                        form_recap_depotage_article.Show();
                        return;
                    }
                case "Liste articles taille couleur ref":
                    {
                        BraleZo.GestionCommerciale.stocks.vetement.Form_liste_article_ref_taille_couleur form_liste_article_ref_taille_couleur = new BraleZo.GestionCommerciale.stocks.vetement.Form_liste_article_ref_taille_couleur();
                        if (form_liste_article_ref_taille_couleur.IsDisposed)
                        {
                            return;
                        }
                        form_liste_article_ref_taille_couleur.MdiParent = this;
                        form_liste_article_ref_taille_couleur.Show();
                        return;
                    }
                case "Saisie Facture/BL HT":
                    {
                        // Sales invoice or delivery-note entry. The list of such documents opens
                        // under "fac_vente".
                        Form_facture_bl_vente form_facture_bl_vente = new Form_facture_bl_vente();
                        if (form_facture_bl_vente.IsDisposed)
                        {
                            return;
                        }
                        form_facture_bl_vente.MdiParent = this;
                        form_facture_bl_vente.Show();
                        return;
                    }
                case "fac_vente":
                    {
                        // The sales document list is built with true.
                        Form_liste_fac_bl_vente_vente form_liste_fac_bl_vente_vente = new Form_liste_fac_bl_vente_vente(true);
                        if (form_liste_fac_bl_vente_vente.IsDisposed)
                        {
                            return;
                        }
                        form_liste_fac_bl_vente_vente.MdiParent = this;
                        form_liste_fac_bl_vente_vente.Show();
                        return;
                    }
                case "Clients":
                    {
                        Form_fiche_client_credit form_fiche_client_credit = new Form_fiche_client_credit();
                        // The default customer is loaded only when immediate invoicing is on,
                        // before the form is shown.
                        if (Class_params._facturation_immediate)
                        {
                            // Charger_cli_fond runs before MdiParent is set and before Show, so
                            // the loaded customer is in place when the form first appears.
                            form_fiche_client_credit.Charger_cli_fond();
                        }
                        form_fiche_client_credit.MdiParent = this;
                        form_fiche_client_credit.Show();
                        return;
                    }
                case "control_bl":
                    {
                        // Delivery note control per note, opened with no customer preselected.
                        BraleZo.GestionCommerciale.clients.Form_control_bl_cli_par_bon form_control_bl_cli_par_bon = new BraleZo.GestionCommerciale.clients.Form_control_bl_cli_par_bon();
                        if (form_control_bl_cli_par_bon.IsDisposed)
                        {
                            return;
                        }
                        form_control_bl_cli_par_bon.MdiParent = this;
                        form_control_bl_cli_par_bon.Show();
                        return;
                    }
                case "visu_copt_cli":
                    {
                        // Opens the same customer account view as "visu_cpt_cli" further down. The
                        // two keys produce identical forms.
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte form_visu_compte2 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("C", this, BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (form_visu_compte2.IsDisposed)
                        {
                            return;
                        }
                        form_visu_compte2.MdiParent = this;
                        form_visu_compte2.Show();
                        return;
                    }
                case "Liste des clients débiteurs":
                    {
                        // Debtor customers, listed with no filter from this handler.
                        BraleZo.GestionCommerciale.clients.Form_liste_cli_deb form_liste_cli_deb = new BraleZo.GestionCommerciale.clients.Form_liste_cli_deb();
                        if (form_liste_cli_deb.IsDisposed)
                        {
                            return;
                        }
                        form_liste_cli_deb.MdiParent = this;
                        form_liste_cli_deb.Show();
                        return;
                    }
                case "Commandes clients":
                    {
                        BraleZo.GestionCommerciale.clients.Form_commandes_clients form_commandes_clients = new BraleZo.GestionCommerciale.clients.Form_commandes_clients();
                        if (form_commandes_clients.IsDisposed)
                        {
                            return;
                        }
                        form_commandes_clients.MdiParent = this;
                        form_commandes_clients.Show();
                        return;
                    }
                case "Clients fidèles":
                    {
                        // The loyal-customer sheet is opened with all three flags false.
                        Form_fiche_client_fidele form_fiche_client_fidele = new Form_fiche_client_fidele(false, false, false);
                        if (form_fiche_client_fidele.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_client_fidele.MdiParent = this;
                        form_fiche_client_fidele.Show();
                        return;
                    }
                case "Clients GNR":
                    {
                        // The GNR customer sheet is given two false flags, one fewer than the
                        // loyal-customer sheet.
                        Form_fiche_client_gnr form_fiche_client_gnr = new Form_fiche_client_gnr(false, false);
                        if (form_fiche_client_gnr.IsDisposed)
                        {
                            return;
                        }
                        form_fiche_client_gnr.MdiParent = this;
                        form_fiche_client_gnr.Show();
                        return;
                    }
                case "DEVIS":
                    {
                        // Quotes are listed from the caisse.ventes namespace.
                        BraleZo.GestionCommerciale.caisse.ventes.Form_liste_devis form_liste_devis = new BraleZo.GestionCommerciale.caisse.ventes.Form_liste_devis();
                        if (form_liste_devis.IsDisposed)
                        {
                            return;
                        }
                        form_liste_devis.MdiParent = this;
                        form_liste_devis.Show();
                        return;
                    }
                case "cli_douteux":
                    {
                        // Doubtful customers. Recovery is a separate screen under "RECOUVREMENTS".
                        BraleZo.GestionCommerciale.clients.Form_liste_douteux form_liste_douteux = new BraleZo.GestionCommerciale.clients.Form_liste_douteux();
                        if (form_liste_douteux.IsDisposed)
                        {
                            return;
                        }
                        form_liste_douteux.MdiParent = this;
                        form_liste_douteux.Show();
                        return;
                    }
                case "RECOUVREMENTS":
                    {
                        BraleZo.GestionCommerciale.clients.Form_liste_recouvrement form_liste_recouvrement = new BraleZo.GestionCommerciale.clients.Form_liste_recouvrement();
                        if (form_liste_recouvrement.IsDisposed)
                        {
                            return;
                        }
                        form_liste_recouvrement.MdiParent = this;
                        form_liste_recouvrement.Show();
                        return;
                    }
                case "ca_cliper":
                    {
                        BraleZo.GestionCommerciale.STATS.clients.Form_stats_ca_cli form_stats_ca_cli = new BraleZo.GestionCommerciale.STATS.clients.Form_stats_ca_cli();
                        if (form_stats_ca_cli.IsDisposed)
                        {
                            return;
                        }
                        form_stats_ca_cli.MdiParent = this;
                        form_stats_ca_cli.Show();
                        return;
                    }
                case "Affacturage1":
                    {
                        // The key ends in "1", which is part of the designer key and must stay as
                        // written.
                        BraleZo.ComptaPaye.COMPTA.affacturage.Form_affacturage form_affacturage = new BraleZo.ComptaPaye.COMPTA.affacturage.Form_affacturage();
                        if (form_affacturage.IsDisposed)
                        {
                            return;
                        }
                        form_affacturage.MdiParent = this;
                        form_affacturage.Show();
                        return;
                    }
                case "Réservations  labo":
                    {
                        // The label has two spaces between its words, and the case only matches a
                        // designer key with the same doubled space.
                        BraleZo.GestionCommerciale.clients.reservation_labo.Form_reservations_labo form_reservations_labo = new BraleZo.GestionCommerciale.clients.reservation_labo.Form_reservations_labo(true);
                        if (form_reservations_labo.IsDisposed)
                        {
                            return;
                        }
                        form_reservations_labo.MdiParent = this;
                        form_reservations_labo.Show();
                        return;
                    }
                case "commandes_cartes":
                    {
                        // The carte_station order list is given true. Compare "gest_comm", which
                        // opens a same-named form from stocks.meuble with no argument.
                        BraleZo.GestionCommerciale.clients.carte_station.Form_liste_commande form_liste_commande2 = new BraleZo.GestionCommerciale.clients.carte_station.Form_liste_commande(true);
                        if (form_liste_commande2.IsDisposed)
                        {
                            return;
                        }
                        form_liste_commande2.MdiParent = this;
                        form_liste_commande2.Show();
                        return;
                    }
                case "Création cartes":
                    {
                        BraleZo.GestionCommerciale.clients.carte_station.Form_liste_carte form_liste_carte = new BraleZo.GestionCommerciale.clients.carte_station.Form_liste_carte();
                        if (form_liste_carte.IsDisposed)
                        {
                            return;
                        }
                        form_liste_carte.MdiParent = this;
                        form_liste_carte.Show();
                        return;
                    }
                case "cheq_imp":
                    {
                        // Opens the same form as "ret_cheq_imp" in the accounting group. Both show
                        // it as a free top-level window.
                        BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye form_retour_cheq_impaye = new BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye();
                        if (form_retour_cheq_impaye.IsDisposed)
                        {
                            return;
                        }
                        form_retour_cheq_impaye.Show();
                        return;
                    }
                case "Statistiques des Ventes par période":
                    {
                        // Identical to "stats_vent_per": the parameterless constructor, as an MDI
                        // child.
                        BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode form_ventes_famille_periode4 = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode();
                        if (form_ventes_famille_periode4.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_famille_periode4.MdiParent = this;
                        form_ventes_famille_periode4.Show();
                        return;
                    }
                case "Ventes par Tranches horaires":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_vente_heure form_vente_heure = new BraleZo.GestionCommerciale.STATS.boutique.Form_vente_heure();
                        if (form_vente_heure.IsDisposed)
                        {
                            return;
                        }
                        form_vente_heure.MdiParent = this;
                        form_vente_heure.Show();
                        return;
                    }
                case "vente_art_famille":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_ventes_articles_une_famille_periode form_ventes_articles_une_famille_periode = new BraleZo.GestionCommerciale.STATS.boutique.Form_ventes_articles_une_famille_periode();
                        if (form_ventes_articles_une_famille_periode.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_articles_une_famille_periode.MdiParent = this;
                        form_ventes_articles_une_famille_periode.Show();
                        return;
                    }
                case "Récap par mode de paiement":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_recap_modp form_recap_modp = new BraleZo.GestionCommerciale.STATS.Form_recap_modp();
                        if (form_recap_modp.IsDisposed)
                        {
                            return;
                        }
                        form_recap_modp.MdiParent = this;
                        form_recap_modp.Show();
                        return;
                    }
                case "Quantités de produits vendus sur une période":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_qte_prod_vente form_qte_prod_vente = new BraleZo.GestionCommerciale.STATS.boutique.Form_qte_prod_vente();
                        if (form_qte_prod_vente.IsDisposed)
                        {
                            return;
                        }
                        form_qte_prod_vente.MdiParent = this;
                        form_qte_prod_vente.Show();
                        return;
                    }
                case "Récap ventes  produits /  fournisseur":
                    {
                        // The label contains two doubled spaces, which must be kept exactly for
                        // the case to match.
                        BraleZo.GestionCommerciale.STATS.boutique.Form_vente_prod_fourn form_vente_prod_fourn = new BraleZo.GestionCommerciale.STATS.boutique.Form_vente_prod_fourn();
                        if (form_vente_prod_fourn.IsDisposed)
                        {
                            return;
                        }
                        form_vente_prod_fourn.MdiParent = this;
                        form_vente_prod_fourn.Show();
                        return;
                    }
                case "Articles les plus vendus":
                    {
                        // Form_80_art is used exactly as named.
                        BraleZo.GestionCommerciale.STATS.boutique.Form_80_art form_80_art = new BraleZo.GestionCommerciale.STATS.boutique.Form_80_art();
                        if (form_80_art.IsDisposed)
                        {
                            return;
                        }
                        form_80_art.MdiParent = this;
                        form_80_art.Show();
                        return;
                    }
                case "ca__mode_recuperation":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_ca_mode_recuperation form_ca_mode_recuperation = new BraleZo.GestionCommerciale.STATS.Form_ca_mode_recuperation();
                        if (form_ca_mode_recuperation.IsDisposed)
                        {
                            return;
                        }
                        form_ca_mode_recuperation.MdiParent = this;
                        form_ca_mode_recuperation.Show();
                        return;
                    }
                case "panier_moyen":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_panier_moyen_agence form_panier_moyen_agence = new BraleZo.GestionCommerciale.STATS.boutique.Form_panier_moyen_agence();
                        if (form_panier_moyen_agence.IsDisposed)
                        {
                            return;
                        }
                        form_panier_moyen_agence.MdiParent = this;
                        form_panier_moyen_agence.Show();
                        return;
                    }
                case "ca_marge_vendeur":
                    {
                        // The same seller statistics form is built with false here and with true
                        // under "ca_marge_vendeur_mois".
                        BraleZo.GestionCommerciale.STATS.boutique.Form_stats_vendeurs_periode form_stats_vendeurs_periode = new BraleZo.GestionCommerciale.STATS.boutique.Form_stats_vendeurs_periode(false);
                        if (form_stats_vendeurs_periode.IsDisposed)
                        {
                            return;
                        }
                        form_stats_vendeurs_periode.MdiParent = this;
                        form_stats_vendeurs_periode.Show();
                        return;
                    }
                case "ca_marge_vendeur_mois":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_stats_vendeurs_periode form_stats_vendeurs_periode2 = new BraleZo.GestionCommerciale.STATS.boutique.Form_stats_vendeurs_periode(true);
                        if (form_stats_vendeurs_periode2.IsDisposed)
                        {
                            return;
                        }
                        form_stats_vendeurs_periode2.MdiParent = this;
                        form_stats_vendeurs_periode2.Show();
                        return;
                    }
                case "ca_vendeur_fam_periode":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_stat_vendeur_famille form_stat_vendeur_famille = new BraleZo.GestionCommerciale.STATS.boutique.Form_stat_vendeur_famille();
                        if (form_stat_vendeur_famille.IsDisposed)
                        {
                            return;
                        }
                        form_stat_vendeur_famille.MdiParent = this;
                        form_stat_vendeur_famille.Show();
                        return;
                    }
                case "Evolution des ventes de produits par période":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_comp_vente_prod_periode form_comp_vente_prod_periode = new BraleZo.GestionCommerciale.STATS.boutique.Form_comp_vente_prod_periode();
                        if (form_comp_vente_prod_periode.IsDisposed)
                        {
                            return;
                        }
                        form_comp_vente_prod_periode.MdiParent = this;
                        form_comp_vente_prod_periode.Show();
                        return;
                    }
                case "evo_mens_fam":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_evo_vente_periode form_evo_vente_periode = new BraleZo.GestionCommerciale.STATS.boutique.Form_evo_vente_periode();
                        if (form_evo_vente_periode.IsDisposed)
                        {
                            return;
                        }
                        form_evo_vente_periode.MdiParent = this;
                        form_evo_vente_periode.Show();
                        return;
                    }
                case "ventes_zone_periode":
                    {
                        BraleZo.GestionCommerciale.STATS.meuble.Form_vente_par_zone_periode form_vente_par_zone_periode = new BraleZo.GestionCommerciale.STATS.meuble.Form_vente_par_zone_periode();
                        if (form_vente_par_zone_periode.IsDisposed)
                        {
                            return;
                        }
                        form_vente_par_zone_periode.MdiParent = this;
                        form_vente_par_zone_periode.Show();
                        return;
                    }
                case "art_taille_coul":
                    // The four clothing quantity reports that follow are shown straight from
                    // object initializers. They open for any company type.
                    new BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille_couleur()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "fam_taille_coul":
                    new BraleZo.GestionCommerciale.STATS.vetements.Form_famille_qte_taille_couleur()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "article_taille":
                    new BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "vente_famille_taille":
                    new BraleZo.GestionCommerciale.STATS.vetements.Form_famille_qte_taille()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "comp_ca1":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_comp_ca_periode form_comp_ca_periode = new BraleZo.GestionCommerciale.STATS.Form_comp_ca_periode();
                        if (form_comp_ca_periode.IsDisposed)
                        {
                            return;
                        }
                        form_comp_ca_periode.MdiParent = this;
                        form_comp_ca_periode.Show();
                        return;
                    }
                case "decl_ca_lanvofen":
                    {
                        // Shown without MdiParent, so this declaration form is a free top-level
                        // window.
                        BraleZo.GestionCommerciale.STATS.Form_decl_ca_lanvofen form_decl_ca_lanvofen = new BraleZo.GestionCommerciale.STATS.Form_decl_ca_lanvofen();
                        if (form_decl_ca_lanvofen.IsDisposed)
                        {
                            return;
                        }
                        form_decl_ca_lanvofen.Show();
                        return;
                    }
                case "CA journalier par Agence":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_ca_agence_jour form_ca_agence_jour = new BraleZo.GestionCommerciale.STATS.boutique.Form_ca_agence_jour();
                        if (form_ca_agence_jour.IsDisposed)
                        {
                            return;
                        }
                        form_ca_agence_jour.MdiParent = this;
                        form_ca_agence_jour.Show();
                        return;
                    }
                case "Suivi journalier des Ventes":
                    // Yes opens the fuel sales by date and hour. No opens them by till.
                    if (System.Windows.Forms.MessageBox.Show("Par DATE et HEURE cliquez sur [OUI] \nPar CAISSE cliquez sur [NON]", "CHOIX DATE OU CAISSE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        // The No answer builds the per-till fuel sales form with false. "Suivi
                        // mensuel des Ventes" builds the same class with true.
                        BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant form_ventes_carburant = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant(false);
                        if (form_ventes_carburant.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_carburant.MdiParent = this;
                        form_ventes_carburant.Show();
                        return;
                    }
                    else
                    {
                        // The Yes answer builds the date-and-hour variant, also with false.
                        BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant_date form_ventes_carburant_date = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant_date(false);
                        if (form_ventes_carburant_date.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_carburant_date.MdiParent = this;
                        form_ventes_carburant_date.Show();
                        return;
                    }
                case "Suivi mensuel des Ventes":
                    {
                        // true passes the monthly flag to the form that the daily case builds with
                        // false.
                        BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant form_ventes_carburant2 = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant(true);
                        if (form_ventes_carburant2.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_carburant2.MdiParent = this;
                        form_ventes_carburant2.Show();
                        return;
                    }
                case "Répartition CA par jour":
                    {
                        // Daily revenue split between fuel and shop. "comp_ca_carb_bout" right
                        // after opens a separate report form for the same pair.
                        BraleZo.GestionCommerciale.STATS.carburants.Form_ca_jour_carb_bout form_ca_jour_carb_bout = new BraleZo.GestionCommerciale.STATS.carburants.Form_ca_jour_carb_bout();
                        if (form_ca_jour_carb_bout.IsDisposed)
                        {
                            return;
                        }
                        form_ca_jour_carb_bout.MdiParent = this;
                        form_ca_jour_carb_bout.Show();
                        return;
                    }
                case "comp_ca_carb_bout":
                    {
                        BraleZo.GestionCommerciale.STATS.carburants.Form_rapport_ca_carb_boutique form_rapport_ca_carb_boutique = new BraleZo.GestionCommerciale.STATS.carburants.Form_rapport_ca_carb_boutique();
                        if (form_rapport_ca_carb_boutique.IsDisposed)
                        {
                            return;
                        }
                        form_rapport_ca_carb_boutique.MdiParent = this;
                        form_rapport_ca_carb_boutique.Show();
                        return;
                    }
                case "com_bout":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_commissions_ca_boutique form_commissions_ca_boutique = new BraleZo.GestionCommerciale.STATS.boutique.Form_commissions_ca_boutique();
                        if (form_commissions_ca_boutique.IsDisposed)
                        {
                            return;
                        }
                        form_commissions_ca_boutique.MdiParent = this;
                        form_commissions_ca_boutique.Show();
                        return;
                    }
                case "ana_bout":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_analyse_transactions_boutiques form_analyse_transactions_boutiques = new BraleZo.GestionCommerciale.STATS.boutique.Form_analyse_transactions_boutiques();
                        // Shown as a free window, with no IsDisposed test and no MdiParent.
                        form_analyse_transactions_boutiques.Show();
                        return;
                    }
                case "Comparaison marges par famille et période":
                    {
                        // Margin comparison by family and period. "marge_compta", "ca_marge_rayon"
                        // and the margin keys below are separate forms opened the same way.
                        BraleZo.GestionCommerciale.STATS.boutique.Form_comp_ca_marge_famille form_comp_ca_marge_famille = new BraleZo.GestionCommerciale.STATS.boutique.Form_comp_ca_marge_famille();
                        if (form_comp_ca_marge_famille.IsDisposed)
                        {
                            return;
                        }
                        form_comp_ca_marge_famille.MdiParent = this;
                        form_comp_ca_marge_famille.Show();
                        return;
                    }
                case "marge_compta":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_marges_brutes_comptables form_marges_brutes_comptables = new BraleZo.GestionCommerciale.STATS.boutique.Form_marges_brutes_comptables();
                        if (form_marges_brutes_comptables.IsDisposed)
                        {
                            return;
                        }
                        form_marges_brutes_comptables.MdiParent = this;
                        form_marges_brutes_comptables.Show();
                        return;
                    }
                case "ca_marge_rayon":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_ca_rayon_periode form_ca_rayon_periode = new BraleZo.GestionCommerciale.STATS.boutique.Form_ca_rayon_periode();
                        if (form_ca_rayon_periode.IsDisposed)
                        {
                            return;
                        }
                        form_ca_rayon_periode.MdiParent = this;
                        form_ca_rayon_periode.Show();
                        return;
                    }
                case "Journal de bord":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_journal_bord form_journal_bord = new BraleZo.GestionCommerciale.STATS.Form_journal_bord();
                        if (form_journal_bord.IsDisposed)
                        {
                            return;
                        }
                        form_journal_bord.MdiParent = this;
                        form_journal_bord.Show();
                        return;
                    }
                case "Evolution des charges mensuelles":
                    {
                        // Monthly expenses, from the ComptaPaye.stats namespace rather than
                        // GestionCommerciale.STATS.
                        BraleZo.ComptaPaye.stats.Form_evolution_charges_mensuel form_evolution_charges_mensuel = new BraleZo.ComptaPaye.stats.Form_evolution_charges_mensuel();
                        if (form_evolution_charges_mensuel.IsDisposed)
                        {
                            return;
                        }
                        form_evolution_charges_mensuel.MdiParent = this;
                        form_evolution_charges_mensuel.Show();
                        return;
                    }
                case "Marges brutes sur stock boutique":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_marge_brute_stock_gere form_marge_brute_stock_gere = new BraleZo.GestionCommerciale.STATS.boutique.Form_marge_brute_stock_gere();
                        if (form_marge_brute_stock_gere.IsDisposed)
                        {
                            return;
                        }
                        form_marge_brute_stock_gere.MdiParent = this;
                        form_marge_brute_stock_gere.Show();
                        return;
                    }
                case "Marges brutes hydrocarbures":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_marge_brute_hydrocarbure form_marge_brute_hydrocarbure = new BraleZo.GestionCommerciale.STATS.boutique.Form_marge_brute_hydrocarbure();
                        if (form_marge_brute_hydrocarbure.IsDisposed)
                        {
                            return;
                        }
                        form_marge_brute_hydrocarbure.MdiParent = this;
                        form_marge_brute_hydrocarbure.Show();
                        return;
                    }
                case "ratio_ca_sal":
                    {
                        BraleZo.GestionCommerciale.STATS.carburants.Form_stat_ratio_chagre_salriale_carb form_stat_ratio_chagre_salriale_carb = new BraleZo.GestionCommerciale.STATS.carburants.Form_stat_ratio_chagre_salriale_carb();
                        if (form_stat_ratio_chagre_salriale_carb.IsDisposed)
                        {
                            return;
                        }
                        form_stat_ratio_chagre_salriale_carb.MdiParent = this;
                        form_stat_ratio_chagre_salriale_carb.Show();
                        return;
                    }
                case "Lanvofen IBD":
                    {
                        BraleZo.GestionCommerciale.divers.lanvofen_exploitation.Form_charge_doc form_charge_doc = new BraleZo.GestionCommerciale.divers.lanvofen_exploitation.Form_charge_doc();
                        // Form_charge_doc is shown as a free window, with no IsDisposed test.
                        form_charge_doc.Show();
                        return;
                    }
                case "Compte Exploitation station":
                    {
                        // Form_compte_exploitation_talnevo comes from GestionCommerciale.compta.
                        // "cpt_exploit_benir" opens a different operating-account form from STATS.
                        BraleZo.GestionCommerciale.compta.Form_compte_exploitation_talnevo form_compte_exploitation_talnevo = new BraleZo.GestionCommerciale.compta.Form_compte_exploitation_talnevo();
                        if (form_compte_exploitation_talnevo.IsDisposed)
                        {
                            return;
                        }
                        form_compte_exploitation_talnevo.MdiParent = this;
                        form_compte_exploitation_talnevo.Show();
                        return;
                    }
                case "Non Fuel Report":
                    {
                        // The key "Non Fuel Report" opens the "_3" form. "NFR 1 LIGNE" below opens
                        // Form_NFR_1_ligne as a free window.
                        BraleZo.GestionCommerciale.STATS.boutique.Form_non_fuel_report_3 form_non_fuel_report_ = new BraleZo.GestionCommerciale.STATS.boutique.Form_non_fuel_report_3();
                        if (form_non_fuel_report_.IsDisposed)
                        {
                            return;
                        }
                        form_non_fuel_report_.MdiParent = this;
                        form_non_fuel_report_.Show();
                        return;
                    }
                case "Matrice PNL TOTAL":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_matrice_PNL_total form_matrice_PNL_total = new BraleZo.GestionCommerciale.STATS.Form_matrice_PNL_total();
                        if (form_matrice_PNL_total.IsDisposed)
                        {
                            return;
                        }
                        // The PNL matrix is modal and blocks the main window until it closes.
                        form_matrice_PNL_total.ShowDialog();
                        return;
                    }
                case "NFR 1 LIGNE":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_NFR_1_ligne form_NFR_1_ligne = new BraleZo.GestionCommerciale.STATS.boutique.Form_NFR_1_ligne();
                        // Free top-level window, with no IsDisposed test.
                        form_NFR_1_ligne.Show();
                        return;
                    }
                case "Agenda":
                    {
                        // Agenda and directory come from ComptaPaye.DIVERS and open as MDI
                        // children.
                        BraleZo.ComptaPaye.DIVERS.Form_agenda form_agenda = new BraleZo.ComptaPaye.DIVERS.Form_agenda();
                        if (form_agenda.IsDisposed)
                        {
                            return;
                        }
                        form_agenda.MdiParent = this;
                        form_agenda.Show();
                        return;
                    }
                case "Répertoire":
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_repertoire form_repertoire = new BraleZo.ComptaPaye.DIVERS.Form_repertoire();
                        if (form_repertoire.IsDisposed)
                        {
                            return;
                        }
                        form_repertoire.MdiParent = this;
                        form_repertoire.Show();
                        return;
                    }
                case "droits_utils":
                    {
                        // User access rights are edited here. They feed Class_user.tab_droits,
                        // which "arret_caisse" reads for "ua_caisse_non_clot" only if
                        // Form_acces_util writes to that table; this handler does not show that
                        // link.
                        BraleZo.GestionCommerciale.societe_parametres.Form_acces_util form_acces_util = new BraleZo.GestionCommerciale.societe_parametres.Form_acces_util();
                        if (form_acces_util.IsDisposed)
                        {
                            return;
                        }
                        form_acces_util.MdiParent = this;
                        form_acces_util.Show();
                        return;
                    }
                case "liste_utils":
                    {
                        // "caisse" is passed to the user grid's constructor.
                        BraleZo.Utilisateur.Form_grille_utilisateurs form_grille_utilisateurs = new BraleZo.Utilisateur.Form_grille_utilisateurs("caisse");
                        form_grille_utilisateurs.Show();
                        return;
                    }
                case "Diagnostique":
                    // User levels count down from most to least privileged. Levels 4 and above get
                    // no diagnostics, and the click does nothing with no message.
                    if (BraleZo.Utilisateur.Class_user._niveau >= 4)
                    {
                        return;
                    }
                    {
                        // Reached for user levels 0 to 3.
                        BraleZo.ComptaPaye.Form_diagnostique form_diagnostique = new BraleZo.ComptaPaye.Form_diagnostique();
                        if (form_diagnostique.IsDisposed)
                        {
                            return;
                        }
                        form_diagnostique.MdiParent = this;
                        form_diagnostique.Show();
                        return;
                    }
                case "Sauvegarde":
                    {
                        BraleZo.ComptaPaye.Form_sauvegarde form_sauvegarde = new BraleZo.ComptaPaye.Form_sauvegarde();
                        // The backup form is shown as a free window, with no IsDisposed test and
                        // no level test.
                        form_sauvegarde.Show();
                        return;
                    }
                case "Modification date caisse du jour":
                    // Same level gate as diagnostics. Levels 4 and above cannot change the till
                    // date.
                    if (BraleZo.Utilisateur.Class_user._niveau >= 4)
                    {
                        return;
                    }
                    // This inner try logs with the same 603 code as the outer handler. An error
                    // here is reported once and the switch still ends with break.
                    try
                    {
                        // Built with the current day's till, the date this case is meant to
                        // change.
                        BraleZo.GestionCommerciale.caisse.controle.Form_modif_date_caisse form_modif_date_caisse = new BraleZo.GestionCommerciale.caisse.controle.Form_modif_date_caisse(Class_params.caisse_jour);
                        // The && ensures the dialog is never shown on a form its constructor
                        // already disposed.
                        if (!form_modif_date_caisse.IsDisposed &&
                            form_modif_date_caisse.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Only OK gets the message. Screens that are already open keep the old
                            // date until the program is restarted.
                            System.Windows.Forms.MessageBox.Show(
                                "Modification de la date enregistrée avec succès ! Veuillez relancer le logiciel pour rafraichir les informations affichées ");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // After logging, execution continues at the break below, so an error here
                        // does not reach the outer catch as well.
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                            BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }

                    break;
                case "Fermer":
                    // Close alone could be cancelled by a FormClosing handler. Application.Exit
                    // ends the message loop anyway.
                    this.Close();
                    // Application.Exit runs even if Close was cancelled, and it closes every open
                    // form, not just this one.
                    System.Windows.Forms.Application.Exit();
                    break;
                case "coul_util":
                    {
                        // The colour screen gets the main window, the tabbed MDI manager and the
                        // toolbar manager, so it can restyle them directly.
                        BraleZo.Utilisateur.Form_couleur_util form_couleur_util = new BraleZo.Utilisateur.Form_couleur_util(this, this.ultraTabbedMdiManager1, this.ultraToolbarsManager1);
                        // Shown as a free window. It gets direct references to the managers it
                        // restyles rather than copies.
                        form_couleur_util.Show();
                        return;
                    }
                case "Maj caisse USB":
                    {
                        BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_serveur_caisse form_transfert_serveur_caisse = new BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_serveur_caisse();
                        // Modal, and the result is ignored.
                        form_transfert_serveur_caisse.ShowDialog();
                        return;
                    }
                case "DECONNEXION":
                    // Reconnecting is handled by this form's connexion method. The main window
                    // stays open.
                    this.connexion();
                    return;
                case "Nouveautés":
                    // Levels above 3 do not see the news screen. This is the same threshold as the
                    // >= 4 checks.
                    if (BraleZo.Utilisateur.Class_user._niveau > 3)
                    {
                        return;
                    }
                    // Reached for user levels 0 to 3, shown straight from the initializer as an
                    // MDI child.
                    new BraleZo.GestionCommerciale.divers.Form_nouveautes()
                    {
                        MdiParent = this
                    }.Show();
                    return;

                case "parametrage":
                    {
                        // false is passed to the workstation configuration form, which is shown
                        // modally.
                        Form_config_poste form_config_poste = new Form_config_poste(false);
                        form_config_poste.ShowDialog();
                        return;
                    }
                case "societe":
                    // Company information, shown straight from the object initializer.
                    new BraleZo.ComptaPaye.DIVERS.Form_infos_societe()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "Paramètrage de la Paye":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_param_paye form_param_paye = new BraleZo.ComptaPaye.PAYE.Form_param_paye();
                        // Payroll setup is shown as a free window. Payroll entry under "elem_paye"
                        // is modal and owned instead.
                        form_param_paye.Show();
                        return;
                    }
                case "period_tva":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_periode_tva form_periode_tva = new BraleZo.ComptaPaye.COMPTA.Form_periode_tva();
                        // The tax period dialog is modal, with no IsDisposed test.
                        form_periode_tva.ShowDialog();
                        return;
                    }
                case "Raccourcis Tactile":
                    {
                        // Shortcuts for the touch screen panel, opened as an MDI child.
                        BraleZo.GestionCommerciale.stocks.article.tactile.Form_config_panel_bas form_config_panel_bas = new BraleZo.GestionCommerciale.stocks.article.tactile.Form_config_panel_bas();
                        if (form_config_panel_bas.IsDisposed)
                        {
                            return;
                        }
                        form_config_panel_bas.MdiParent = this;
                        form_config_panel_bas.Show();
                        return;
                    }
                case "Stocks externes":
                    {
                        Form_grille_stocks_externe form_grille_stocks_externe = new Form_grille_stocks_externe();
                        if (form_grille_stocks_externe.IsDisposed)
                        {
                            return;
                        }
                        // Shown without MdiParent, so the external stock grid floats outside the
                        // main window.
                        form_grille_stocks_externe.Show();
                        return;
                    }
                case "Vendeurs":
                    {
                        // The seller, labourer and driver lists that follow are free top-level
                        // windows with no IsDisposed test.
                        BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur form_vendeur = new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur();
                        form_vendeur.Show();
                        return;
                    }
                case "Manoeuvres":
                    {
                        BraleZo.GestionCommerciale.depot.Form_manoeuvre form_manoeuvre = new BraleZo.GestionCommerciale.depot.Form_manoeuvre();
                        form_manoeuvre.Show();
                        return;
                    }
                case "Chauffeurs":
                    {
                        BraleZo.GestionCommerciale.depot.Form_chauffeur form_chauffeur = new BraleZo.GestionCommerciale.depot.Form_chauffeur();
                        form_chauffeur.Show();
                        return;
                    }
                case "param_cheque_cadeau_accompte":
                    {
                        // Tested for disposal, then shown without MdiParent.
                        BraleZo.GestionCommerciale.cheques_cadeau.Form_param_cheque_cadeau form_param_cheque_cadeau = new BraleZo.GestionCommerciale.cheques_cadeau.Form_param_cheque_cadeau();
                        if (form_param_cheque_cadeau.IsDisposed)
                        {
                            return;
                        }
                        form_param_cheque_cadeau.Show();
                        return;
                    }
                case "choix_remise":
                    {
                        // Given false and shown as a free window.
                        BraleZo.GestionCommerciale.caisse.remise.Form_choix_remise form_choix_remise = new BraleZo.GestionCommerciale.caisse.remise.Form_choix_remise(false);
                        form_choix_remise.Show();
                        return;
                    }
                case "param_pts_fidele":
                    {
                        BraleZo.GestionCommerciale.divers.Form_param_points_cli_fideles form_param_points_cli_fideles = new BraleZo.GestionCommerciale.divers.Form_param_points_cli_fideles();
                        form_param_points_cli_fideles.Show();
                        return;
                    }
                case "Params reservations labo":
                    {
                        // Parameters for lab reservations. The reservations themselves open under
                        // "Réservations  labo".
                        BraleZo.GestionCommerciale.clients.reservation_labo.Form_param_res_cli_labo form_param_res_cli_labo = new BraleZo.GestionCommerciale.clients.reservation_labo.Form_param_res_cli_labo();
                        if (form_param_res_cli_labo.IsDisposed)
                        {
                            return;
                        }
                        form_param_res_cli_labo.MdiParent = this;
                        form_param_res_cli_labo.Show();
                        return;
                    }
                case "Params carte station":
                    {
                        BraleZo.GestionCommerciale.clients.carte_station.Form_param_carte_station form_param_carte_station = new BraleZo.GestionCommerciale.clients.carte_station.Form_param_carte_station();
                        // Shown as a free window without a disposal test, like the other parameter
                        // forms down to "Params EAN13".
                        form_param_carte_station.Show();
                        return;
                    }
                case "Params transfert inter agence":
                    {
                        BraleZo.GestionCommerciale.stocks.tranfert.Form_agence_transfert form_agence_transfert = new BraleZo.GestionCommerciale.stocks.tranfert.Form_agence_transfert();
                        form_agence_transfert.Show();
                        return;
                    }
                case "Params mail":
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_param_mail form_param_mail = new BraleZo.ComptaPaye.DIVERS.Form_param_mail();
                        form_param_mail.Show();
                        return;
                    }
                case "Params tag melverio":
                    {
                        BraleZo.GestionCommerciale.divers.tag_melverio.Form_liaison_melverio form_liaison_melverio = new BraleZo.GestionCommerciale.divers.tag_melverio.Form_liaison_melverio();
                        form_liaison_melverio.Show();
                        return;
                    }
                case "Params EAN13":
                    {
                        BraleZo.GestionCommerciale.societe_parametres.Form_param_ean13 form_param_ean = new BraleZo.GestionCommerciale.societe_parametres.Form_param_ean13();
                        form_param_ean.Show();
                        return;
                    }
                case "synchronisation":
                    {
                        Form_synchro_bds form_synchro_bds = new Form_synchro_bds();
                        // Synchronisation is modal, so the main window is blocked until it closes.
                        form_synchro_bds.ShowDialog();
                        return;
                    }
                case "RAZ BD 3B piecse auto":
                    {
                        // From here to "Correction ori", the keys open maintenance and correction
                        // forms from the divers, depannage and correctifs namespaces. Some are
                        // modal and some are free windows, and none has an IsDisposed test apart
                        // from "justif", "stock_non_just" and "just_tt_stk_corr".
                        BraleZo.GestionCommerciale.divers.Form_recup_fichier_3B form_recup_fichier_3B = new BraleZo.GestionCommerciale.divers.Form_recup_fichier_3B();
                        form_recup_fichier_3B.Show();
                        return;
                    }
                case "reconst_veldavan":
                    {
                        BraleZo.GestionCommerciale.divers.Form_reconstruction_stock_veldavan form_reconstruction_stock_veldavan = new BraleZo.GestionCommerciale.divers.Form_reconstruction_stock_veldavan();
                        form_reconstruction_stock_veldavan.Show();
                        return;
                    }
                case "compta_cli_fac":
                    {
                        BraleZo.GestionCommerciale.divers.Form_compta_fac_date form_compta_fac_date = new BraleZo.GestionCommerciale.divers.Form_compta_fac_date();
                        form_compta_fac_date.ShowDialog();
                        return;
                    }
                case "RAZ meuble":
                    {
                        BraleZo.GestionCommerciale.divers.Form_raz_meuble form_raz_meuble = new BraleZo.GestionCommerciale.divers.Form_raz_meuble();
                        // Modal, with no level test before it.
                        form_raz_meuble.ShowDialog();
                        return;
                    }
                case "copie_bd":
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_recopie_bd form_recopie_bd=new BraleZo.ComptaPaye.DIVERS.Form_recopie_bd();
                        // Database copy, modal, with no IsDisposed test.
                        form_recopie_bd.ShowDialog();
                        return;
                    }
                case "recupart":
                    {
                        BraleZo.GestionCommerciale.divers.Form_recup_articles_xml form_recup_articles_xml = new BraleZo.GestionCommerciale.divers.Form_recup_articles_xml();
                        form_recup_articles_xml.Show();
                        return;
                    }
                case "justif":
                    {
                        BraleZo.GestionCommerciale.divers.Form_corrections form_corrections = new BraleZo.GestionCommerciale.divers.Form_corrections();
                        // Corrections are listed as an MDI child. "stock_non_just" right after
                        // lists stock that has no justification.
                        if (form_corrections.IsDisposed)
                        {
                            return;
                        }
                        form_corrections.MdiParent = this;
                        form_corrections.Show();
                        return;
                    }
                case "stock_non_just":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_liste_stock_non_justifies form_liste_stock_non_justifies = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_stock_non_justifies();
                        if (form_liste_stock_non_justifies.IsDisposed)
                        {
                            return;
                        }
                        form_liste_stock_non_justifies.MdiParent = this;
                        form_liste_stock_non_justifies.Show();
                        return;
                    }
                case "just_tt_stk_corr":
                    {
                        BraleZo.GestionCommerciale.divers.depannage.Form_justif_tout_stock form_justif_tout_stock = new BraleZo.GestionCommerciale.divers.depannage.Form_justif_tout_stock();
                        if (form_justif_tout_stock.IsDisposed)
                        {
                            return;
                        }
                        form_justif_tout_stock.MdiParent = this;
                        form_justif_tout_stock.Show();
                        return;
                    }
                case "corr_market":
                    {
                        BraleZo.GestionCommerciale.divers.depannage.Form_recup_ecr_cli_caisse_pritatra form_recup_ecr_cli_caisse_pritatra = new BraleZo.GestionCommerciale.divers.depannage.Form_recup_ecr_cli_caisse_pritatra();
                        // Modal correction form, with no IsDisposed test.
                        form_recup_ecr_cli_caisse_pritatra.ShowDialog();
                        return;
                    }
                case "corr stk veldavan 3006":
                    {
                        BraleZo.GestionCommerciale.divers.depannage.Form_recup_stock_veldavan_juillet_2012 form_recup_stock_veldavan_juillet_ = new BraleZo.GestionCommerciale.divers.depannage.Form_recup_stock_veldavan_juillet_2012();
                        form_recup_stock_veldavan_juillet_.ShowDialog();
                        return;
                    }
                case "Sélection libre":
                    // Free selection grid, shown straight from the initializer.
                    new BraleZo.GestionCommerciale.divers.depannage.Form_divers_grille()
                    {
                        MdiParent = this
                    }.Show();
                    break;
                case "corr_veldavan_300612":
                    {
                        BraleZo.GestionCommerciale.divers.depannage.Form_justif_tt_stock_veldavan_depuis_30_06_12 form_justif_tt_stock_veldavan_depuis_30_06 = new BraleZo.GestionCommerciale.divers.depannage.Form_justif_tt_stock_veldavan_depuis_30_06_12();
                        form_justif_tt_stock_veldavan_depuis_30_06.Show();
                        return;
                    }
                case "let_auto":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_lettrage_auto form_lettrage_auto = new BraleZo.ComptaPaye.COMPTA.Form_lettrage_auto();
                        // Automatic matching runs in a free window.
                        form_lettrage_auto.Show();
                        return;
                    }
                case "annul_rect_diab":
                    {
                        BraleZo.GestionCommerciale.divers.depannage.Form_annule_rectifs_date form_annule_rectifs_date = new BraleZo.GestionCommerciale.divers.depannage.Form_annule_rectifs_date();
                        // MdiParent is set without an IsDisposed test first.
                        form_annule_rectifs_date.MdiParent = this;
                        form_annule_rectifs_date.Show();
                        return;
                    }
                case "Corr stock kimt 30 06 13":
                    {
                        BraleZo.GestionCommerciale.divers.correctifs.Form_corr_veldavan_300613 form_corr_veldavan_ = new BraleZo.GestionCommerciale.divers.correctifs.Form_corr_veldavan_300613();
                        form_corr_veldavan_.Show();
                        return;
                    }
                case "corr_taxsal":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_corr_taxe_salaire_2013_14 form_corr_taxe_salaire_2013_ = new BraleZo.ComptaPaye.PAYE.Form_corr_taxe_salaire_2013_14();
                        form_corr_taxe_salaire_2013_.Show();
                        return;
                    }
                case "Correction ori":
                    {
                        BraleZo.GestionCommerciale.divers.correctifs.Form_corr_ori form_corr_ori = new BraleZo.GestionCommerciale.divers.correctifs.Form_corr_ori();
                        form_corr_ori.ShowDialog();
                        return;
                    }
                case "Options":
                    // The options and parameter grid are limited to levels 0 and 1.
                    if (BraleZo.Utilisateur.Class_user._niveau > 1)
                    {
                        return;
                    }
                    {
                        BraleZo.GestionCommerciale.societe_parametres.Form_parametrage form_parametrage = new BraleZo.GestionCommerciale.societe_parametres.Form_parametrage();
                        if (form_parametrage.IsDisposed)
                        {
                            return;
                        }
                        // Shown as a free top-level window, not as an MDI child.
                        form_parametrage.Show();
                        return;
                    }
                case "Grille paramètres":
                    if (BraleZo.Utilisateur.Class_user._niveau > 1)
                    {
                        return;
                    }
                    {
                        Form_grille_parametrage form_grille_parametrage = new Form_grille_parametrage();
                        // Modal: the handler waits for the parameter grid to close.
                        form_grille_parametrage.ShowDialog();
                        return;
                    }
                case "RAZ BD":
                    {
                        // This case reads no user level before opening raz_bd. Who can reach it
                        // therefore depends only on which users see the tool.
                        BraleZo.ComptaPaye.DIVERS.raz_bd raz_bd=new BraleZo.ComptaPaye.DIVERS.raz_bd();
                        raz_bd.ShowDialog();
                        return;
                    }

                case "Société/Agence":
                    {
                        Form_grille_societe form_grille_societe = new Form_grille_societe();
                        // The company and agency grid is modal, with no level test.
                        form_grille_societe.ShowDialog();
                        return;
                    }
                case "Code Activation":
                    // The activation code is limited to levels 0 and 1, the same threshold as
                    // Options, written as >= 2.
                    if (BraleZo.Utilisateur.Class_user._niveau >= 2)
                    {
                        return;
                    }
                    {
                        // This form is opened with true and false.
                        BraleZo.ComptaPaye.DIVERS.Form_code_periode form_code_periode = new BraleZo.ComptaPaye.DIVERS.Form_code_periode(true, false);
                        // Modal; the dialog result is ignored.
                        form_code_periode.ShowDialog();
                        return;
                    }
                case "Saisie comptable":
                    {
                        // true opens the journal for entry. visu_journal opens the same form with
                        // false. The main window is passed in both cases.
                        BraleZo.ComptaPaye.COMPTA.Form_visu_journal form_visu_journal = new BraleZo.ComptaPaye.COMPTA.Form_visu_journal(true,this);
                        if (form_visu_journal.IsDisposed)
                        {
                            return;
                        }
                        form_visu_journal.MdiParent = this;
                        form_visu_journal.Show();
                        return;
                    }
                case "saisie_cheque":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque form_saisie_cheque = new BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque();
                        // The cheque form is used by three keys: here as an owned window, under
                        // "Règlement fournisseur" as a free window, and under "Réglement TVA"
                        // built with true.
                        if (form_saisie_cheque.IsDisposed)
                        {
                            return;
                        }
                        // Owned rather than MDI, so the cheque form stays above the main window.
                        this.AddOwnedForm(form_saisie_cheque);
                        form_saisie_cheque.Show();
                        return;
                    }
                case "saisie_effet":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_effet form_saisie_effet = new BraleZo.ComptaPaye.COMPTA.Form_saisie_effet();
                        if (form_saisie_effet.IsDisposed)
                        {
                            return;
                        }
                        // Owned like the cheque form just above, so the bill entry stays above the
                        // main window.
                        this.AddOwnedForm(form_saisie_effet);
                        form_saisie_effet.Show();
                        return;
                    }
                case "ret_cheq_imp":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye form_retour_cheq_impaye = new BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye();
                        if (form_retour_cheq_impaye.IsDisposed)
                        {
                            return;
                        }
                        // The same form as "cheq_imp", also shown as a free window.
                        form_retour_cheq_impaye.Show();
                        return;
                    }
                case "Validation des écritures":
                    {
                        // Entry validation opens as an MDI child.
                        BraleZo.ComptaPaye.COMPTA.Form_valid_ecritures form_valid_ecritures = new BraleZo.ComptaPaye.COMPTA.Form_valid_ecritures();
                        if (form_valid_ecritures.IsDisposed)
                        {
                            return;
                        }
                        form_valid_ecritures.MdiParent = this;
                        form_valid_ecritures.Show();
                        return;
                    }
                case "fac_achats":
                    {
                        // The same FormFactureAchat as "fac_achat". This branch adds the
                        // IsDisposed test.
                        BraleZo.GestionCommerciale.stocks.FormFactureAchat formFactureAchat = new BraleZo.GestionCommerciale.stocks.FormFactureAchat();
                        if (formFactureAchat.IsDisposed)
                        {
                            return;
                        }
                        formFactureAchat.MdiParent = this;
                        formFactureAchat.Show();
                        return;
                    }
                case "fac_fg_immos":
                    {
                        // Entry of invoices for general expenses and fixed assets, as an MDI
                        // child.
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_fac_FG_immos form_saisie_fac_FG_immos = new BraleZo.ComptaPaye.COMPTA.Form_saisie_fac_FG_immos();
                        if (form_saisie_fac_FG_immos.IsDisposed)
                        {
                            return;
                        }
                        form_saisie_fac_FG_immos.MdiParent = this;
                        form_saisie_fac_FG_immos.Show();
                        return;
                    }
                case "fac_recouvr":
                    {
                        BraleZo.ComptaPaye.COMPTA.saisie.Form_recouvrement form_recouvrement = new BraleZo.ComptaPaye.COMPTA.saisie.Form_recouvrement();
                        if (form_recouvrement.IsDisposed)
                        {
                            return;
                        }
                        form_recouvrement.MdiParent = this;
                        form_recouvrement.Show();
                        return;
                    }
                case "visu_journal":
                    {
                        // false opens the journal for viewing, not for entry.
                        BraleZo.ComptaPaye.COMPTA.Form_visu_journal form_visu_journal2 = new BraleZo.ComptaPaye.COMPTA.Form_visu_journal(false, this);
                        if (form_visu_journal2.IsDisposed)
                        {
                            return;
                        }
                        form_visu_journal2.MdiParent = this;
                        form_visu_journal2.Show();
                        return;
                    }
                case "visu_cpt_gen":
                    {
                        // An empty account type selects the general accounts, as opposed to "C"
                        // and "F".
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte form_visu_compte3 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("", this, BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (form_visu_compte3.IsDisposed)
                        {
                            return;
                        }
                        form_visu_compte3.MdiParent = this;
                        form_visu_compte3.Show();
                        return;
                    }
                case "visu_echeancier":
                    {
                        // The due-date schedule opens as an MDI child.
                        BraleZo.ComptaPaye.COMPTA.Form_echeancier form_echeancier = new BraleZo.ComptaPaye.COMPTA.Form_echeancier();
                        if (form_echeancier.IsDisposed)
                        {
                            return;
                        }
                        form_echeancier.MdiParent = this;
                        form_echeancier.Show();
                        return;
                    }
                case "visu_cpt_cli":
                    {
                        // Identical to "visu_copt_cli": a customer account view with type "C".
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte form_visu_compte4 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("C", this, BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (form_visu_compte4.IsDisposed)
                        {
                            return;
                        }
                        form_visu_compte4.MdiParent = this;
                        form_visu_compte4.Show();
                        return;
                    }
                case "visu_cpt_fourn":
                    {
                        // Identical to "Comptes fournisseurs": a supplier account view with type
                        // "F".
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte form_visu_compte5 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("F", this, BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (form_visu_compte5.IsDisposed)
                        {
                            return;
                        }
                        form_visu_compte5.MdiParent = this;
                        form_visu_compte5.Show();
                        return;
                    }
                case "verrou":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_verrouillage form_verrouillage = new BraleZo.ComptaPaye.COMPTA.Form_verrouillage();
                        if (form_verrouillage.IsDisposed)
                        {
                            return;
                        }
                        // Locking is modal, so the main window waits until it closes.
                        form_verrouillage.ShowDialog();
                        return;
                    }
                case "Rechercher une écriture":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_recherche_ecriture form_recherche_ecriture = new BraleZo.ComptaPaye.COMPTA.Form_recherche_ecriture();
                        if (form_recherche_ecriture.IsDisposed)
                        {
                            return;
                        }
                        form_recherche_ecriture.MdiParent = this;
                        form_recherche_ecriture.Show();
                        return;
                    }
                case "exo_courant":
                    // The state button sits in the COMPTA tab, editions_compta group, edit_compta
                    // menu. Renaming any of these keys makes the lookup throw, and the outer catch
                    // logs it.
                    if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)((Infragistics.Win.UltraWinToolbars.PopupMenuTool)this.ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups[
                        "editions_compta"].Tools["edit_compta"]).Tools["exo_courant"]).Checked)
                    {
                        // The current-year flag is a static setting, so every accounting screen
                        // opened later reads it.
                        BraleZo.ComptaPaye.Class_parametres._exo_courant = true;
                        return;
                    }

                    // Unchecked means every fiscal year, not just the current one.
                    BraleZo.ComptaPaye.Class_parametres._exo_courant = false;
                    // The return above and this break both end the handler.
                    break;
                case "point_banq":
                    {
                        // Bank reconciliation opens as an MDI child.
                        BraleZo.ComptaPaye.COMPTA.Form_pointage_bancaire form_pointage_bancaire = new BraleZo.ComptaPaye.COMPTA.Form_pointage_bancaire();
                        if (form_pointage_bancaire.IsDisposed)
                        {
                            return;
                        }
                        form_pointage_bancaire.MdiParent = this;
                        form_pointage_bancaire.Show();
                        return;
                    }
                case "maj_banq":
                    {
                        // The bank grid is given false and shown as a free window.
                        BraleZo.ComptaPaye.COMPTA.Form_grille_banque form_grille_banque = new BraleZo.ComptaPaye.COMPTA.Form_grille_banque(false);
                        if (form_grille_banque.IsDisposed)
                        {
                            return;
                        }
                        form_grille_banque.Show();
                        return;
                    }
                case "tableau_treso":
                    {
                        // The cash table is a free window. "tresor" opens a different period
                        // report.
                        BraleZo.ComptaPaye.COMPTA.Form_tableau_tresorerie form_tableau_tresorerie = new BraleZo.ComptaPaye.COMPTA.Form_tableau_tresorerie();
                        if (form_tableau_tresorerie.IsDisposed)
                        {
                            return;
                        }
                        form_tableau_tresorerie.Show();
                        return;
                    }
                case "ca_taux_tva":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_ca_par_taux_tva form_ca_par_taux_tva = new BraleZo.ComptaPaye.COMPTA.Form_ca_par_taux_tva();
                        if (form_ca_par_taux_tva.IsDisposed)
                        {
                            return;
                        }
                        form_ca_par_taux_tva.Show();
                        return;
                    }
                case "decla_tva":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_declaration_tva form_declaration_tva = new BraleZo.ComptaPaye.COMPTA.Form_declaration_tva();
                        if (form_declaration_tva.IsDisposed)
                        {
                            return;
                        }
                        form_declaration_tva.Show();
                        return;
                    }
                case "Réglement TVA":
                    {
                        // The cheque form built with true. The plain constructor is used under
                        // "saisie_cheque" and "Règlement fournisseur".
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque form_saisie_cheque = new BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque(true);
                        if (form_saisie_cheque.IsDisposed)
                        {
                            return;
                        }
                        form_saisie_cheque.Show();
                        return;
                    }
                case "Taux de TVA":
                    {
                        // The VAT rate grid is shown as a free window.
                        Form_grille_tva form_grille_tva = new Form_grille_tva();
                        if (form_grille_tva.IsDisposed)
                        {
                            return;
                        }
                        form_grille_tva.Show();
                        return;
                    }
                case "Réédition Déclaration":
                    {
                        BraleZo.ComptaPaye.COMPTA.tva.Form_reedition_tva form_reedition_tva = new BraleZo.ComptaPaye.COMPTA.tva.Form_reedition_tva();
                        if (form_reedition_tva.IsDisposed)
                        {
                            return;
                        }
                        // Owned by the main window, as the cheque and bill entry forms are.
                        this.AddOwnedForm(form_reedition_tva);
                        form_reedition_tva.Show();
                        return;
                    }
                case "calc_da_var":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_calcul_da_var_stock form_calcul_da_var_stock = new BraleZo.ComptaPaye.COMPTA.Form_calcul_da_var_stock();
                        if (form_calcul_da_var_stock.IsDisposed)
                        {
                            return;
                        }
                        // Modal, so this calculation blocks the main window until it closes.
                        form_calcul_da_var_stock.ShowDialog();
                        return;
                    }
                case "Bilans":
                    {
                        // Balance sheets are shown as a free window.
                        BraleZo.ComptaPaye.COMPTA.Form_bilan form_bilan = new BraleZo.ComptaPaye.COMPTA.Form_bilan();
                        if (form_bilan.IsDisposed)
                        {
                            return;
                        }
                        form_bilan.Show();
                        return;
                    }
                case "bal_ge":
                    {
                        // The letter chooses the ledger: "G" general, "C" customers, "F"
                        // suppliers, as in the two cases that follow.
                        BraleZo.ComptaPaye.COMPTA.Form_balance_generale form_balance_generale = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale("G");
                        if (form_balance_generale.IsDisposed)
                        {
                            return;
                        }
                        form_balance_generale.Show();
                        return;
                    }
                case "bal_cli":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_balance_generale form_balance_generale2 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale("C");
                        if (form_balance_generale2.IsDisposed)
                        {
                            return;
                        }
                        form_balance_generale2.Show();
                        return;
                    }
                case "bal_fourn":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_balance_generale form_balance_generale3 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale("F");
                        if (form_balance_generale3.IsDisposed)
                        {
                            return;
                        }
                        form_balance_generale3.Show();
                        return;
                    }
                case "bal_agee_cli":
                    {
                        // Aged balances are built for "C" here and "F" below, each as a free
                        // window.
                        BraleZo.ComptaPaye.COMPTA.Form_balance_agee form_balance_agee = new BraleZo.ComptaPaye.COMPTA.Form_balance_agee("C");
                        if (form_balance_agee.IsDisposed)
                        {
                            return;
                        }
                        form_balance_agee.Show();
                        return;
                    }
                case "bal_agee_fourn":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_balance_agee form_balance_agee2 = new BraleZo.ComptaPaye.COMPTA.Form_balance_agee("F");
                        if (form_balance_agee2.IsDisposed)
                        {
                            return;
                        }
                        form_balance_agee2.Show();
                        return;
                    }
                case "gran_livre_gen":
                    // Yes gives the infragistics layout with several accounts per page. No gives
                    // the balance-per-account edition.
                    if (System.Windows.Forms.MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                            System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // "G" selects the general ledger. false means all entries, not only
                        // unmatched ones.
                        BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra form_grd_livre_infra = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra("G", false);
                        if (form_grd_livre_infra.IsDisposed)
                        {
                            // Inside this case a disposed form ends with break instead of return.
                            // Both leave the handler.
                            break;
                        }
                        form_grd_livre_infra.MdiParent = this;
                        form_grd_livre_infra.Show();
                        break;
                    }
                    else
                    {
                        // The No answer gives Form_grand_livre_solde("G"), shown as a free window
                        // and not as an MDI child.
                        BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde form_grand_livre_solde = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde("G");
                        if (form_grand_livre_solde.IsDisposed)
                        {
                            break;
                        }
                        form_grand_livre_solde.Show();
                        break;
                    }
                case "grand_livre_fourn":
                    // The default button is No, so pressing Enter gives all entries.
                    if (System.Windows.Forms.MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?",
                            "GRAND LIVRE FOURNISSEURS NON LETTRE", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The four outcomes are: Yes then Yes gives Form_grd_livre_infra("F",
                        // true); Yes then No gives Form_grand_livre_non_lettre("F"); No then Yes
                        // gives Form_grd_livre_infra("F", false); No then No gives
                        // Form_grand_livre_solde("F").
                        if (System.Windows.Forms.MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                                System.Windows.Forms.MessageBoxButtons.YesNo) ==
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            // true limits the supplier ledger to unmatched entries.
                            BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra form_grd_livre_infra2 = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra("F", true);
                            if (form_grd_livre_infra2.IsDisposed)
                            {
                                break;
                            }
                            form_grd_livre_infra2.MdiParent = this;
                            form_grd_livre_infra2.Show();
                            break;
                        }
                        else
                        {
                            BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre form_grand_livre_non_lettre = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre("F");
                            if (form_grand_livre_non_lettre.IsDisposed)
                            {
                                break;
                            }
                            form_grand_livre_non_lettre.Show();
                            break;
                        }
                    }
                    else if (System.Windows.Forms.MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ",
                                 "",
                                 System.Windows.Forms.MessageBoxButtons.YesNo) ==
                             System.Windows.Forms.DialogResult.Yes)
                    {
                        // Reached when the user declined unmatched-only entries but wants several
                        // accounts per page.
                        BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra form_grd_livre_infra3 = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra("F", false);
                        if (form_grd_livre_infra3.IsDisposed)
                        {
                            break;
                        }
                        form_grd_livre_infra3.MdiParent = this;
                        form_grd_livre_infra3.Show();
                        break;
                    }
                    else
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde form_grand_livre_solde2 = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde("F");
                        if (form_grand_livre_solde2.IsDisposed)
                        {
                            break;
                        }
                        form_grand_livre_solde2.Show();
                        break;
                    }
                case "Grand Livre Clients":
                    // The customer ledger asks the same two questions as the supplier ledger, with
                    // "C" in place of "F".
                    if (System.Windows.Forms.MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?",
                            "GRAND LIVRE CLIENTS NON LETTRE", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The second question has no default button argument, so Yes is the
                        // default there.
                        if (System.Windows.Forms.MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                                System.Windows.Forms.MessageBoxButtons.YesNo) ==
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra form_grd_livre_infra4 = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra("C", true);
                            if (form_grd_livre_infra4.IsDisposed)
                            {
                                break;
                            }
                            form_grd_livre_infra4.MdiParent = this;
                            form_grd_livre_infra4.Show();
                            break;
                        }
                        else
                        {
                            BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre form_grand_livre_non_lettre2 = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre("C");
                            if (form_grand_livre_non_lettre2.IsDisposed)
                            {
                                break;
                            }
                            form_grand_livre_non_lettre2.Show();
                            break;
                        }
                    }
                    else if (System.Windows.Forms.MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                                 System.Windows.Forms.MessageBoxButtons.YesNo) ==
                             System.Windows.Forms.DialogResult.Yes)
                    {
                        BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra form_grd_livre_infra5 = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra("C", false);
                        if (form_grd_livre_infra5.IsDisposed)
                        {
                            break;
                        }
                        form_grd_livre_infra5.MdiParent = this;
                        form_grd_livre_infra5.Show();
                        break;
                    }
                    else
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde form_grand_livre_solde3 = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde("C");
                        if (form_grand_livre_solde3.IsDisposed)
                        {
                            break;
                        }
                        form_grand_livre_solde3.Show();
                        break;
                    }

                case "Journal centralisé":
                    {
                        // The centralised journal opens as an MDI child. "JOURNAUX" opens
                        // Form_journaux("G") as a free window.
                        BraleZo.ComptaPaye.COMPTA.editions.Form_journal_centralise form_journal_centralise = new BraleZo.ComptaPaye.COMPTA.editions.Form_journal_centralise();
                        if (form_journal_centralise.IsDisposed)
                        {
                            return;
                        }
                        form_journal_centralise.MdiParent = this;
                        form_journal_centralise.Show();
                        return;
                    }
                case "JOURNAUX":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_journaux form_journaux = new BraleZo.ComptaPaye.COMPTA.Form_journaux("G");
                        if (form_journaux.IsDisposed)
                        {
                            return;
                        }
                        form_journaux.Show();
                        return;
                    }
                case "Balance générale export":
                    {
                        // The three balance exports take "G", "C" and "F", matching the on-screen
                        // balances above, and open as free windows.
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export form_balance_export = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export("G");
                        if (form_balance_export.IsDisposed)
                        {
                            return;
                        }
                        form_balance_export.Show();
                        return;
                    }
                case "Balance Client export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export form_balance_export2 = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export("C");
                        if (form_balance_export2.IsDisposed)
                        {
                            return;
                        }
                        form_balance_export2.Show();
                        return;
                    }
                case "Balance Fournisseurs export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export form_balance_export3 = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export("F");
                        if (form_balance_export3.IsDisposed)
                        {
                            return;
                        }
                        form_balance_export3.Show();
                        return;
                    }
                case "bal_gen_67":
                    {
                        // This export centralises accounts 67 for payroll. "G" selects the general
                        // balance.
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export_centr_67_paye form_balance_export_centr_67_paye = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export_centr_67_paye("G");
                        if (form_balance_export_centr_67_paye.IsDisposed)
                        {
                            return;
                        }
                        form_balance_export_centr_67_paye.Show();
                        return;
                    }
                case "Grand Livre Général export":
                    {
                        // The three ledger exports take the same letters, but unlike the balance
                        // exports they become MDI children.
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export form_grd_livre_export = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export("G");
                        if (form_grd_livre_export.IsDisposed)
                        {
                            return;
                        }
                        form_grd_livre_export.MdiParent = this;
                        form_grd_livre_export.Show();
                        return;
                    }
                case "Grand Livre Clients export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export form_grd_livre_export2 = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export("C");
                        if (form_grd_livre_export2.IsDisposed)
                        {
                            return;
                        }
                        form_grd_livre_export2.MdiParent = this;
                        form_grd_livre_export2.Show();
                        return;
                    }
                case "Grand Livre Fournisseurs export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export form_grd_livre_export3 = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export("F");
                        if (form_grd_livre_export3.IsDisposed)
                        {
                            return;
                        }
                        form_grd_livre_export3.MdiParent = this;
                        form_grd_livre_export3.Show();
                        return;
                    }
                case "gl_67_paye":
                    {
                        // The 67-account ledger export for payroll takes "G" and opens as an MDI
                        // child. Its balance counterpart under "bal_gen_67" is a free window.
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export_centr_67_paye form_grd_livre_export_centr_67_paye = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export_centr_67_paye("G");
                        if (form_grd_livre_export_centr_67_paye.IsDisposed)
                        {
                            return;
                        }
                        form_grd_livre_export_centr_67_paye.MdiParent = this;
                        form_grd_livre_export_centr_67_paye.Show();
                        return;
                    }
                case "tab_immos":
                    {
                        // Fixed assets table, expense detail, SIG and result views follow, each as
                        // an MDI child.
                        BraleZo.ComptaPaye.COMPTA.Form_tableau_immos form_tableau_immos = new BraleZo.ComptaPaye.COMPTA.Form_tableau_immos();
                        if (form_tableau_immos.IsDisposed)
                        {
                            return;
                        }
                        form_tableau_immos.MdiParent = this;
                        form_tableau_immos.Show();
                        return;
                    }
                case "detail_charges":
                    {
                        BraleZo.ComptaPaye.COMPTA.editions.Form_detail_charges form_detail_charges = new BraleZo.ComptaPaye.COMPTA.editions.Form_detail_charges();
                        if (form_detail_charges.IsDisposed)
                        {
                            return;
                        }
                        form_detail_charges.MdiParent = this;
                        form_detail_charges.Show();
                        return;
                    }
                case "SIG":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.Form_SIG form_SIG = new BraleZo.ComptaPaye.COMPTA.visu.Form_SIG();
                        if (form_SIG.IsDisposed)
                        {
                            return;
                        }
                        form_SIG.MdiParent = this;
                        form_SIG.Show();
                        return;
                    }
                case "Voir résultat":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.Form_resultat form_resultat = new BraleZo.ComptaPaye.COMPTA.visu.Form_resultat();
                        if (form_resultat.IsDisposed)
                        {
                            return;
                        }
                        form_resultat.MdiParent = this;
                        form_resultat.Show();
                        return;
                    }
                case "Fichier FEC":
                    {
                        // The FEC file export opens as an MDI child with no argument.
                        BraleZo.ComptaPaye.COMPTA.exports.Form_fichier_fec form_fichier_fec = new BraleZo.ComptaPaye.COMPTA.exports.Form_fichier_fec();
                        if (form_fichier_fec.IsDisposed)
                        {
                            return;
                        }
                        form_fichier_fec.MdiParent = this;
                        form_fichier_fec.Show();
                        return;
                    }
                case "cpt_exploit_benir":
                    {
                        BraleZo.GestionCommerciale.STATS.Form_compte_exploitation_station form_compte_exploitation_station = new BraleZo.GestionCommerciale.STATS.Form_compte_exploitation_station();
                        if (form_compte_exploitation_station.IsDisposed)
                        {
                            return;
                        }
                        form_compte_exploitation_station.MdiParent = this;
                        form_compte_exploitation_station.Show();
                        return;
                    }
                case "cloture_exo":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_cloture_exo form_cloture_exo = new BraleZo.ComptaPaye.COMPTA.Form_cloture_exo();
                        if (form_cloture_exo.IsDisposed)
                        {
                            return;
                        }
                        // Year-end closing is modal, so the main window waits until it closes.
                        form_cloture_exo.ShowDialog();
                        return;
                    }
                case "elem_paye":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_paye form_paye = new BraleZo.ComptaPaye.PAYE.Form_paye();
                        if (form_paye.IsDisposed)
                        {
                            return;
                        }
                        // The payroll form is owned and modal. charger_infos_paye runs after it
                        // closes, so the ribbon shows the updated payroll data.
                        this.AddOwnedForm(form_paye);
                        form_paye.ShowDialog();
                        // charger_infos_paye runs after the dialog closes, whatever result it
                        // returned, and also when the user cancelled.
                        this.charger_infos_paye();
                        return;
                    }
                case "edition_paye":
                    {
                        // The payroll period number is stored in the PAYE group's Tag.
                        // Convert.ToInt32 gives 0 for a null Tag and throws for non-numeric text.
                        BraleZo.ComptaPaye.PAYE.Form_edition_bulletins form_edition_bulletins = new BraleZo.ComptaPaye.PAYE.Form_edition_bulletins(System.Convert.ToInt32(
                            this.ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag));
                        if (form_edition_bulletins.IsDisposed)
                        {
                            return;
                        }
                        this.AddOwnedForm(form_edition_bulletins);
                        form_edition_bulletins.ShowDialog();
                        // Payroll details are reloaded after printing, as after payroll entry and
                        // cancellation.
                        this.charger_infos_paye();
                        return;
                    }
                case "annulation_paye":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_annul_paye form_annul_paye = new BraleZo.ComptaPaye.PAYE.Form_annul_paye();
                        if (form_annul_paye.IsDisposed)
                        {
                            return;
                        }
                        // Cancellation is modal but not owned by the main window, unlike the two
                        // payroll forms above.
                        form_annul_paye.ShowDialog();
                        // Reloaded after a cancellation so the ribbon drops the cancelled payroll.
                        this.charger_infos_paye();
                        return;
                    }
                case "Salaire imposable 2013":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_salaire_imposable_2013 form_salaire_imposable_ = new BraleZo.ComptaPaye.PAYE.editions.Form_salaire_imposable_2013();
                        form_salaire_imposable_.Show();
                        // Ends with break rather than return. Both leave the handler.
                        break;
                    }
                case "DIF 31/12/2014":
                    // This warning shows on every click, before the table opens.
                    System.Windows.Forms.MessageBox.Show(
                        "La paye de Décembre 2014 doit être validée pour afficher des informations exactes !");
                    {
                        BraleZo.ComptaPaye.PAYE.Form_tableau_dif form_tableau_dif = new BraleZo.ComptaPaye.PAYE.Form_tableau_dif();
                        form_tableau_dif.Show();
                        // Activate brings the new free window to the front after the warning box
                        // has closed.
                        form_tableau_dif.Activate();
                        return;
                    }
                case "fiche_sala":
                    {
                        // The employee card opens as an MDI child. The rest of the payroll screens
                        // below mix MDI children and free windows.
                        BraleZo.ComptaPaye.PAYE.FormFicheSalarie formFicheSalarie = new BraleZo.ComptaPaye.PAYE.FormFicheSalarie();
                        if (formFicheSalarie.IsDisposed)
                        {
                            return;
                        }
                        formFicheSalarie.MdiParent = this;
                        formFicheSalarie.Show();
                        return;
                    }
                case "elem_rep":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_elem_paye_repet form_elem_paye_repet = new BraleZo.ComptaPaye.PAYE.Form_elem_paye_repet();
                        if (form_elem_paye_repet.IsDisposed)
                        {
                            return;
                        }
                        form_elem_paye_repet.MdiParent = this;
                        form_elem_paye_repet.Show();
                        return;
                    }
                case "droits_conges":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_droits_cp form_droits_cp = new BraleZo.ComptaPaye.PAYE.Form_droits_cp();
                        if (form_droits_cp.IsDisposed)
                        {
                            return;
                        }
                        // Paid-leave rights open as a free window, as do hours per employee and
                        // the declaration forms below.
                        form_droits_cp.Show();
                        return;
                    }
                case "htrav_par_sal":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_heures_par_salarie form_heures_par_salarie = new BraleZo.ComptaPaye.PAYE.Form_heures_par_salarie();
                        if (form_heures_par_salarie.IsDisposed)
                        {
                            return;
                        }
                        form_heures_par_salarie.Show();
                        return;
                    }
                case "DADS-U":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_N4DS form_N = new BraleZo.ComptaPaye.PAYE.Form_N4DS();
                        if (form_N.IsDisposed)
                        {
                            return;
                        }
                        form_N.Show();
                        return;
                    }
                case "Export xml":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_export_paye form_export_paye = new BraleZo.ComptaPaye.PAYE.Form_export_paye();
                        // Modal payroll XML export, with no IsDisposed test.
                        form_export_paye.ShowDialog();
                        return;
                    }
                case "taux_cotisations":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_cotisations form_cotisations = new BraleZo.ComptaPaye.PAYE.Form_cotisations();
                        if (form_cotisations.IsDisposed)
                        {
                            return;
                        }
                        form_cotisations.MdiParent = this;
                        form_cotisations.Show();
                        return;
                    }
                case "declarations_mens":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_decl_mens_trim form_decl_mens_trim = new BraleZo.ComptaPaye.PAYE.Form_decl_mens_trim();
                        if (form_decl_mens_trim.IsDisposed)
                        {
                            return;
                        }
                        form_decl_mens_trim.Show();
                        return;
                    }
                case "declarations_annuelles":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_decl_annuelles form_decl_annuelles = new BraleZo.ComptaPaye.PAYE.Form_decl_annuelles();
                        if (form_decl_annuelles.IsDisposed)
                        {
                            return;
                        }
                        form_decl_annuelles.Show();
                        return;
                    }
                case "solde_tout_compte":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_solde_tout_compte form_solde_tout_compte = new BraleZo.ComptaPaye.PAYE.Form_solde_tout_compte();
                        if (form_solde_tout_compte.IsDisposed)
                        {
                            return;
                        }
                        form_solde_tout_compte.Show();
                        return;
                    }
                case "certifi_travail":
                    {
                        // The work certificate is given false. "attest_heures" builds the same
                        // class with true.
                        BraleZo.ComptaPaye.PAYE.Form_certif_travail form_certif_travail = new BraleZo.ComptaPaye.PAYE.Form_certif_travail(false);
                        if (form_certif_travail.IsDisposed)
                        {
                            return;
                        }
                        form_certif_travail.Show();
                        return;
                    }
                case "registre_personnel":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_registre_personnel form_registre_personnel = new BraleZo.ComptaPaye.PAYE.Form_registre_personnel();
                        if (form_registre_personnel.IsDisposed)
                        {
                            return;
                        }
                        form_registre_personnel.MdiParent = this;
                        form_registre_personnel.Show();
                        return;
                    }
                case "attest_heures":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_certif_travail form_certif_travail2 = new BraleZo.ComptaPaye.PAYE.Form_certif_travail(true);
                        if (form_certif_travail2.IsDisposed)
                        {
                            return;
                        }
                        form_certif_travail2.Show();
                        return;
                    }
                case "Attestation pour I.J.":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_attest_ij form_attest_ij = new BraleZo.ComptaPaye.PAYE.editions.Form_attest_ij();
                        if (form_attest_ij.IsDisposed)
                        {
                            return;
                        }
                        form_attest_ij.Show();
                        return;
                    }
                case "Bordereau Pole Emploi":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_bordereau_assedic form_bordereau_assedic = new BraleZo.ComptaPaye.PAYE.editions.Form_bordereau_assedic();
                        if (form_bordereau_assedic.IsDisposed)
                        {
                            return;
                        }
                        form_bordereau_assedic.Show();
                        return;
                    }
                case "Journal de paye":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_journal_paye form_journal_paye = new BraleZo.ComptaPaye.PAYE.editions.Form_journal_paye();
                        if (form_journal_paye.IsDisposed)
                        {
                            return;
                        }
                        form_journal_paye.MdiParent = this;
                        form_journal_paye.Show();
                        return;
                    }
                case "Etat des cotisations":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_etat_cotisations form_etat_cotisations = new BraleZo.ComptaPaye.PAYE.Form_etat_cotisations();
                        if (form_etat_cotisations.IsDisposed)
                        {
                            return;
                        }
                        form_etat_cotisations.MdiParent = this;
                        form_etat_cotisations.Show();
                        return;
                    }
                case "ETAT CICE":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_tableau_cice form_tableau_cice = new BraleZo.ComptaPaye.PAYE.editions.Form_tableau_cice();
                        if (form_tableau_cice.IsDisposed)
                        {
                            return;
                        }
                        form_tableau_cice.MdiParent = this;
                        form_tableau_cice.Show();
                        return;
                    }
                // These keys are handled on purpose by doing nothing, so they do not reach the
                // "not implemented" message in default.
                case "Remises par produit":
                    // "Remises par produit" leaves the switch at once, with no screen and no
                    // message.
                    break;
                case "fac_mens":
                    // "fac_mens" has no screen either.
                    break;
                case "recup_art_excel":
                    // "recup_art_excel" likewise opens nothing.
                    break;
                default:
                    // Keys for tills are built as a prefix followed by a till number. Contains is
                    // tested, but Substring assumes the prefix starts the key. "saisie_vente_" is
                    // 13 characters, so "saisie_vente_3" gives till 3. A number that cannot be
                    // parsed throws a FormatException, which is logged.
                    if (e.Tool.Key.Contains("saisie_vente_"))
                    {
                        // Same as saisie_vente, but for the till number taken from the key instead
                        // of the current day's till.
                        BraleZo.GestionCommerciale.caisse.Form_vente ventes = new BraleZo.GestionCommerciale.caisse.Form_vente(System.Convert.ToInt32(e.Tool.Key.Substring(13)));
                        if (ventes.IsDisposed)
                        {
                            return;
                        }
                        ventes.MdiParent = this;
                        ventes.Show();
                        return;
                    }
                    else if (e.Tool.Key.Contains("visu_ven_"))
                    {
                        // "visu_ven_" is 9 characters. This branch has no IsDisposed check and no
                        // return; it reaches the break at the end.
                        if (Class_params._reglement)
                        {
                            // "visu_ven_" is 9 characters long, so "visu_ven_4" gives Substring(9)
                            // = "4" and till 4. A key that is exactly "visu_ven_" gives an empty
                            // string, and Convert.ToInt32 throws a FormatException for it.
                            new Form_visu_ventes_regl_2(System.Convert.ToInt32(e.Tool.Key.Substring(9)))
                            {
                                MdiParent = this
                            }.Show();
                        }
                        else
                        {
                            // Same parse as the settlement branch, with no IsDisposed test. This
                            // path ends at the final break.
                            new Form_visu_ventes(System.Convert.ToInt32(e.Tool.Key.Substring(9)))
                            {
                                MdiParent = this
                            }.Show();
                        }
                    }
                    else if (e.Tool.Key.Contains("cont_caisse_"))
                    {
                        // "cont_caisse_" is 12 characters. The till is shown non-modally as a
                        // control screen, with all flags false.
                        Form_controle_caisse form_controle_caisse = new Form_controle_caisse(System.Convert.ToInt32(e.Tool.Key.Substring(12)), false, false, false);
                        if (form_controle_caisse.IsDisposed)
                        {
                            return;
                        }
                        form_controle_caisse.MdiParent = this;
                        form_controle_caisse.Show();
                        return;
                    }
                    else if (e.Tool.Key.Contains("clot_caisse_"))
                    {
                        // "clot_caisse_" is also 12 characters. The second flag true selects
                        // closing, shown modally.
                        Form_controle_caisse form_controle_caisse2 = new Form_controle_caisse(System.Convert.ToInt32(e.Tool.Key.Substring(12)), false, true, false);
                        if (form_controle_caisse2.IsDisposed)
                        {
                            return;
                        }
                        form_controle_caisse2.ShowDialog();
                        return;
                    }
                    else if (e.Tool.Key.Contains("bil_"))
                    {
                        // "bil_" is 4 characters. The note-count form gets the current user id,
                        // the till, -1 and two empty strings.
                        BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2 form_billetage_ = new BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2(BraleZo.Utilisateur.Class_user._id, System.Convert.ToInt32(e.Tool.Key.Substring(4)), -1, "", "");
                        if (form_billetage_.IsDisposed)
                        {
                            return;
                        }
                        form_billetage_.Show();
                        return;
                    }
                    else if (e.Tool.Key.Contains("stat_"))
                    {
                        // "stat_" is 5 characters. The sub-till is 0, as for stats_ventes_jour.
                        BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode form_ventes_famille_periode5 = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode(System.Convert.ToInt32(e.Tool.Key.Substring(5)), 0);
                        if (form_ventes_famille_periode5.IsDisposed)
                        {
                            return;
                        }
                        form_ventes_famille_periode5.MdiParent = this;
                        form_ventes_famille_periode5.Show();
                        return;
                    }
                    else if (e.Tool.Key.Contains("stock_vente_"))
                    {
                        // "stock_vente_" is 12 characters.
                        BraleZo.GestionCommerciale.caisse.ventes.Form_stocks_ventes form_stocks_ventes = new BraleZo.GestionCommerciale.caisse.ventes.Form_stocks_ventes(System.Convert.ToInt32(e.Tool.Key.Substring(12)));
                        if (form_stocks_ventes.IsDisposed)
                        {
                            return;
                        }
                        form_stocks_ventes.MdiParent = this;
                        form_stocks_ventes.Show();
                        return;
                    }
                    else
                    {
                        // Any key not matched by a case or a prefix ends here, as a message with
                        // no error log.
                        System.Windows.Forms.MessageBox.Show("Fonction non implémentée pour l'instant ...");
                    }

                    // Reached only after the "visu_ven_" branch or the unknown-key message. Every
                    // other default path has already returned.
                    break;
            }
        }
        catch (System.Exception ex)
        {
            // Every failure is logged with the current company name followed by " 603", the same
            // code as the till-date branch.
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
        }
    }
}
}
