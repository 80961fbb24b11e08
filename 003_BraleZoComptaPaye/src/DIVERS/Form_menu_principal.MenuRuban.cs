/*
 * Routes every click on the main window's Infragistics ribbon to one action, chosen by the clicked
 * tool's Key. The actions cover shared tools, accounting, VAT, payroll and reports. Most cases
 * build a form and then show it in one of four ways: as an MDI child inside this window, as a form
 * owned by this window, as a modal dialog, or as a free top-level window. Access to some actions
 * depends on Class_user._niveau, where a lower number grants more rights. A few cases change
 * shared state instead of opening a window: Class_parametres._exo_courant and the afficheMessage
 * field, and some cases start an update check or a background worker. Any exception thrown in a
 * case is passed to RecupErreur.ClassErreur.Erreur, so it never reaches the toolbar.
 */
using System;
using System.Windows.Forms;

using Infragistics.Excel;

using Newtonsoft.Json;
using System.ComponentModel;
using BraleZo.Variables;
using System.Net.Http;
using AutoUpdaterDotNET;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.ComptaPaye.COMPTA.visu;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye.COMPTA.editions;
using BraleZo.ComptaPaye.COMPTA.exports;
using BraleZo.ComptaPaye.COMPTA.tva;
using BraleZo.ComptaPaye.COMPTA.banque;
using BraleZo.ComptaPaye.COMPTA.saisie;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.ComptaPaye.PAYE.editions;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_menu_principal : Form
    {
        #region SELECTION menu
        /// <summary>
        /// Runs on the UI thread for every ribbon tool click. Each case usually creates one form,
        /// checks that the form survived its constructor, attaches it to this window as needed, and
        /// shows it. Modal cases block here until their dialog closes. Cases that open a form with
        /// Show return at once, and the form then lives on by itself.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Everything after this point is inside one try. An exception from a form constructor,
            // a cast, a number conversion or a date parse stops the current case, and the catch at
            // the end reports it.
            try
            {
                string _key = e.Tool.Key;
                // The string switch compares ordinally and is case-sensitive. A tool's Key must
                // equal a case label exactly, including accents, spaces and case, or the click
                // falls through to the default message.
                switch (_key)
                {
                    // ************* AGENDA **************
                    case "Agenda":
                        Form_agenda edit_ = new Form_agenda();
                        // A form can be disposed while its constructor is still running. When that
                        // happens, this return leaves the handler without showing or attaching the
                        // form. The same check is repeated after most constructions below.
                        if (edit_.IsDisposed) { return; }
                        // Setting MdiParent places the form inside this window's MDI area, so it
                        // is closed together with the main window.
                        edit_.MdiParent = this;
                        edit_.Show();
                        break;

                    // *************** REPERTOIRE ******************
                    case "Répertoire":
                        Form_repertoire rep = new Form_repertoire();
                        if (rep.IsDisposed) { return; }
                        rep.MdiParent = this;
                        rep.Show();
                        break;

                    // *************** REINDEXATION ******************
                    case "REINDEXATION":
                        // The connection values are read from Class_var when the click happens, so
                        // the reindex form receives whatever settings are current at that moment.
                        BD.FormReindex reind = new BD.FormReindex(new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance(), 300));
                        // ShowDialog is modal: the handler waits here until the reindex window
                        // closes.
                        reind.ShowDialog();

                        break;

                    // ******************* PARAMÉTRAGE **********************
                    case "parametrage":
                        // Opens the workstation configuration dialog modally, with false as its
                        // only argument.
                        Form_config_poste par = new Form_config_poste(false);
                        par.ShowDialog();
                        break;

                    // ***************** SOCIETE **************
                    case "societe":
                        Form_infos_societe soc = new Form_infos_societe();
                        soc.MdiParent = this;
                        soc.Show();
                        break;

                    // ************** LISTE UTILISATEURS **********
                    case "liste_utils":
                        // The argument "caisse" is passed as given. The form gets neither an MDI
                        // parent nor an owner, so it opens as an independent top-level window.
                        Utilisateur.Form_grille_utilisateurs uti = new Utilisateur.Form_grille_utilisateurs("caisse");
                        uti.Show();
                        break;

                    // ***************** PARAMETRAGE PAYE ***********
                    case "Paramètrage de la Paye":
                        Form_param_paye para_paye = new Form_param_paye();
                        para_paye.MdiParent = this;
                        para_paye.Show();
                        break;

                    // ****************** DIAGNOSTIQUE ***************
                    case "Diagnostique":
                        // Levels 0 to 3 open the diagnostic form. At level 4 or higher nothing
                        // happens and no message is shown. For example, _niveau = 4 makes the test
                        // 4 < 4 false, so the click is silently ignored.
                        if (Class_user._niveau < 4)
                        {
                            Form_diagnostique diag = new Form_diagnostique();
                            if (diag.IsDisposed) { return; }
                            diag.MdiParent = this;
                            diag.Show();
                        }
                        break;

                    // **********************  CODE ACTIVATION ******************
                    case "Code Activation":
                        // Only levels 0 and 1 pass this test. Any other level gets no message and
                        // no window.
                        if (Class_user._niveau < 2)
                        {
                            // Opens modally with the flags true and false. The handler resumes
                            // only after the dialog closes.
                            Form_code_periode cod_act = new Form_code_periode(true, false);
                            cod_act.ShowDialog();
                        }
                        break;

                    // ********************** PERIODES TVA **********************
                    case "period_tva":
                        // Opens the VAT period form as a modal dialog.
                        Form_periode_tva periode_tva = new Form_periode_tva();
                        periode_tva.ShowDialog();
                        break;

                    // ********************** RAZ BD *********************
                    case "RAZ BD":
                        // Levels 0 and 1 open the reset dialog modally. From level 2 upward, the
                        // else branch shows a refusal instead.
                        if (Class_user._niveau < 2)              //si utilisateur caisse OU compta on sort
                        {
                            raz_bd raz_bd = new raz_bd();
                            raz_bd.ShowDialog();
                        }
                        else MessageBox.Show("Vous n'avez pas accès à cette fonction !");
                        break;

                    // ******************** SAUVEGARDE *******************
                    case "Sauvegarde":
                        // The backup form is shown without a parent or owner.
                        Form_sauvegarde sauvegarde = new Form_sauvegarde();
                        sauvegarde.Show();
                        break;

                    // ************ ARRET POSTE ***************
                    case "Fermer":
                        // Close first runs this form's own closing sequence. Application.Exit then
                        // ends the message loops, which also takes down windows that are not MDI
                        // children or owned forms.
                        this.Close();
                        Application.Exit();
                        break;

                    // *********************** RECOPIE BD's ****************
                    case "copie_bd":
                        // The database copy form opens modally, so no other action can start from
                        // the ribbon until it closes.
                        Form_recopie_bd recopie = new Form_recopie_bd();
                        recopie.ShowDialog();
                        break;

                    // ********************** COULEURS ARRIÈRE PLAN UTILISATEURS *****************
                    case "Couleur utilisateur":
                        // The colour form receives this window and both Infragistics managers, so
                        // it can work directly on the main window's tabs and ribbon.
                        Utilisateur.Form_couleur_util couleur = new Utilisateur.Form_couleur_util(this, ultraTabbedMdiManager1, ultraToolbarsManager1);
                        couleur.Show();
                        break;

                    // ********************** SELECTIONS LIBRES ************************
                    case "Selection libre":
                        Form_divers_grille selection = new Form_divers_grille();
                        selection.MdiParent = this;
                        selection.Show();
                        break;
                    // ************** MAJ ****************
                    case "MAJ_Programme":
                        // When Class_parametres._actif is false, the user sees a message and break
                        // skips the whole update sequence. No handler is attached and no check
                        // starts.
                        if (!Class_parametres._actif)
                        {
                            MessageBox.Show("Vous ne pouvez pas effectuer cette opération, Veuillez contacter votre fournisseur");
                            break;
                        }
                        // afficheMessage is set before Start is called, so the flag is already in
                        // place before any result of this check can come back.
                        afficheMessage = true;
                        // The handler is taken off before it is added, so repeated clicks hold it once.
                        AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                        AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                        // AutoUpdater.NET runs the check asynchronously, so this case returns
                        // immediately. Because a CheckForUpdateEvent handler is attached, the
                        // library hands the check result to that handler rather than using its
                        // default handling.
                        AutoUpdater.Start("https://updates.example/AutoUpdate/ComptaPaye.xml");

                        break;
                    // ******************** DATAMAIL *********************
                    case "Mail":
                        // The mail settings form opens as a free window, without a parent or
                        // owner.
                        Form_param_mail mail = new Form_param_mail();
                        mail.Show();
                        break;
                    // ******************* REFAIRE UN BULLETIN *******************

                    case "Refaire bulletin sans compta":
                        // The test _niveau <= 1 lets exactly the same levels through as < 2: only
                        // levels 0 and 1. Every other level gets the refusal message.
                        if (Class_user._niveau <= 1)
                        {
                            PAYE.Form_liste_paye refaire = new PAYE.Form_liste_paye();
                            // An owned form stays in front of this window, and it is minimized and
                            // closed along with it.
                            this.AddOwnedForm(refaire);
                            refaire.Show();
                        }
                        else { MessageBox.Show("Vous n'avez pas le niveau nécessaire, Opération reservée à BRALEZO !"); }
                        break;
                    // This key runs the same code as "Refaire bulletin sans compta": the same
                    // level test, the same form with no arguments, and the same message. If one
                    // case is edited, the other has to be edited too for the two to stay
                    // identical.
                    case "Refaire un bulletin":
                        if (Class_user._niveau <= 1)
                        {
                            PAYE.Form_liste_paye refaire = new PAYE.Form_liste_paye();
                            this.AddOwnedForm(refaire);
                            refaire.Show();
                        }
                        else { MessageBox.Show("Vous n'avez pas le niveau nécessaire, Opération reservée à BRALEZO !"); }
                        break;
                    case "LegalySpace":
                        // Both of these settings forms open modally.
                        FormParamLegalySpace frmLegaly = new FormParamLegalySpace();
                        frmLegaly.ShowDialog();
                        break;
                    case "Clé util internet":
                        FormCleUtilInternet Frmemail = new FormCleUtilInternet();
                        Frmemail.ShowDialog();
                        break;

                    #region COMPTABILITÉ

                    #region SAISIES COMPTA

                    case "Saisie comptable":
                        // This is the same form as "visu_journal" below. Here the first argument
                        // is true; there it is false. Both receive this window as the second
                        // argument.
                        Form_visu_journal journal = new Form_visu_journal(true, this);
                        if (journal.IsDisposed) { return; }
                        journal.MdiParent = this;
                        journal.Show();
                        break;

                    case "saisie_cheque":
                        Form_saisie_cheque cheque = new Form_saisie_cheque();
                        if (cheque.IsDisposed) { return; }
                        // The cheque entry form is owned by this window rather than placed in the
                        // MDI area.
                        this.AddOwnedForm(cheque);
                        cheque.Show();
                        break;

                    case "saisie_effet":
                        Form_saisie_effet effet = new Form_saisie_effet();
                        if (effet.IsDisposed) { return; }
                        this.AddOwnedForm(effet);
                        effet.Show();
                        break;

                    case "ret_cheq_imp":
                        // Opens as a free window, with no parent or owner.
                        Form_retour_cheq_impaye cheq_impaye = new Form_retour_cheq_impaye();
                        if (cheq_impaye.IsDisposed) { return; }
                        cheq_impaye.Show();
                        break;

                    case "Validation des ecritures":
                        // Like "Diagnostique", only levels 0 to 3 are accepted. Unlike that case,
                        // a refused user gets a message explaining why.
                        if (Class_user._niveau < 4)
                        {              //accessible uniquement au patron
                            Form_valid_ecritures valid_ecr = new Form_valid_ecritures();
                            if (valid_ecr.IsDisposed) { return; }
                            valid_ecr.MdiParent = this;
                            valid_ecr.Show();
                        }
                        else { MessageBox.Show("Vous n'avez pas accès à ce menu à cause de votre niveau !"); }
                        break;

                    case "Import fichier .csv":
                        // The CSV import form and the two progress tables below all open as MDI
                        // children, after the usual disposed check.
                        Form_import_compta_csv imp_fich = new Form_import_compta_csv();
                        if (imp_fich.IsDisposed) { return; }
                        imp_fich.MdiParent = this;
                        imp_fich.Show();
                        break;
                    case "Tableau d'avancement":
                        FormTableauAvancement frmTabAvance = new FormTableauAvancement();
                        if (frmTabAvance.IsDisposed) { return; }
                        frmTabAvance.MdiParent = this;
                        frmTabAvance.Show();
                        break;
                    case "Tableau écritures par journal":
                        FormTableauEcrituresJournaux frmTabEcrit = new FormTableauEcrituresJournaux();
                        if (frmTabEcrit.IsDisposed) { return; }
                        frmTabEcrit.MdiParent = this;
                        frmTabEcrit.Show();
                        break;
                    case "fac_fg_immos":
                        // The invoice entry form for the "fac_fg_immos" key is also an MDI child.
                        Form_saisie_fac_FG_immos s_fg_immos = new Form_saisie_fac_FG_immos();
                        if (s_fg_immos.IsDisposed) { return; }
                        s_fg_immos.MdiParent = this;
                        s_fg_immos.Show();
                        break;
                        #endregion

                    #region VISU COMPTA

                    case "visu_journal":
                        // This is the journal form again, this time with false as the first
                        // argument.
                        Form_visu_journal visu_journal = new Form_visu_journal(false, this);
                        if (visu_journal.IsDisposed) { return; }
                        visu_journal.MdiParent = this;
                        visu_journal.Show();
                        break;

                    case "visu_cpt_gen":
                        // All three account views use Form_visu_compte with this window and true.
                        // Only the first argument changes: "" here, "C" for "visu_cpt_cli" and "F"
                        // for "visu_cpt_fourn".
                        Form_visu_compte vcpt_g = new Form_visu_compte("", this, true);
                        if (vcpt_g.IsDisposed) { return; }
                        vcpt_g.MdiParent = this;
                        vcpt_g.Show();
                        break;

                    case "visu_echeancier":
                        // The due-date schedule opens as an MDI child.
                        Form_echeancier visu_ech = new Form_echeancier();
                        if (visu_ech.IsDisposed) { return; }
                        visu_ech.MdiParent = this;
                        visu_ech.Show();
                        break;

                    case "visu_cpt_cli":
                        Form_visu_compte vcpt_cl = new Form_visu_compte("C", this, true);
                        if (vcpt_cl.IsDisposed) { return; }
                        vcpt_cl.MdiParent = this;
                        vcpt_cl.Show();
                        break;

                    case "visu_cpt_fourn":
                        Form_visu_compte opt_f = new Form_visu_compte("F", this, true);
                        if (opt_f.IsDisposed) { return; }
                        opt_f.MdiParent = this;
                        opt_f.Show();
                        break;

                    case "verrou":
                        // Opens the lock form modally.
                        Form_verrouillage verrou = new Form_verrouillage();
                        if (verrou.IsDisposed) { return; }
                        verrou.ShowDialog();
                        break;

                    case "Rechercher une écriture":
                        // The entry search and the bank reconciliation forms open inside the MDI
                        // area.
                        Form_recherche_ecriture recherche = new Form_recherche_ecriture();
                        if (recherche.IsDisposed) { return; }
                        recherche.MdiParent = this;
                        recherche.Show();
                        break;

                    case "point_banq":
                        Form_pointage_bancaire point_banq = new Form_pointage_bancaire();
                        if (point_banq.IsDisposed) { return; }
                        point_banq.MdiParent = this;
                        point_banq.Show();
                        break;

                    case "maj_banq":
                        // The bank grid is built with false and shown as a free window. Unlike the
                        // forms around it, it has no MDI parent.
                        Form_grille_banque maj_compte = new Form_grille_banque(false);
                        if (maj_compte.IsDisposed) { return; }
                        maj_compte.Show();
                        break;
                    case "integ_banque":
                        // The Excel bank import form is built with false and opened as an MDI
                        // child.
                        FormIntegrationFichierBanqueExcel int_fich_bq = new FormIntegrationFichierBanqueExcel(false);
                        if (int_fich_bq.IsDisposed) { return; }
                        int_fich_bq.MdiParent = this;
                        int_fich_bq.Show();
                        break;
                    #endregion

                    #region TVA

                    case "ca_taux_tva":
                        // The VAT turnover and VAT return forms open as free windows, with neither
                        // a parent nor an owner.
                        Form_ca_par_taux_tva ca_tva = new Form_ca_par_taux_tva();
                        if (ca_tva.IsDisposed) { return; }
                        ca_tva.Show();
                        break;

                    case "decla_tva":
                        Form_declaration_tva decla_tv = new Form_declaration_tva();
                        if (decla_tv.IsDisposed) { return; }
                        decla_tv.Show();
                        break;

                    case "Réglement TVA":
                        // This is the same form as "saisie_cheque", but it is built with true and
                        // shown without being owned by this window.
                        Form_saisie_cheque tva = new Form_saisie_cheque(true);
                        if (tva.IsDisposed) { return; }
                        tva.Show();
                        break;

                    case "Réédition Déclaration":
                        Form_reedition_tva reedition = new Form_reedition_tva();
                        if (reedition.IsDisposed) { return; }
                        // The VAT return reprint form is owned by this window, so it stays above
                        // it.
                        this.AddOwnedForm(reedition);
                        reedition.Show();
                        break;

                        #endregion

                    #region EDITIONS COMPTA

                    case "calc_da_var":
                        // Opens modally, so the handler waits until the form closes.
                        Form_calcul_da_var_stock var_stock = new Form_calcul_da_var_stock();
                        if (var_stock.IsDisposed) { return; }
                        var_stock.ShowDialog();
                        break;

                    case "Bilans":
                        // The balance sheet form opens as a free window.
                        Form_bilan bilan = new Form_bilan();
                        if (bilan.IsDisposed) { return; }
                        bilan.Show();
                        break;

                    case "bal_ge":
                        // MessageBoxDefaultButton.Button2 makes No the default choice. No, or
                        // pressing Enter, opens Form_balance_generale. Yes opens
                        // Form_balance_generale_2. Both receive "G".
                        if (MessageBox.Show("PRESENTATION AVEC SOLDE N-1 ?", "CHOIX PRESENTATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            == System.Windows.Forms.DialogResult.No)
                        {
                            Form_balance_generale balance = new Form_balance_generale("G");
                            if (balance.IsDisposed) { return; }
                            balance.Show();
                        }
                        else
                        {
                            Form_balance_generale_2 balance_2 = new Form_balance_generale_2("G");
                            if (balance_2.IsDisposed) { return; }
                            balance_2.Show();
                        }
                        break;

                    case "bal_cli":
                        // This follows the same pattern as "bal_ge", with "C" passed to whichever
                        // form is chosen.
                        if (MessageBox.Show("PRESENTATION AVEC SOLDE N-1 ?", "CHOIX PRESENTATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                               == System.Windows.Forms.DialogResult.No)
                        {
                            Form_balance_generale bal_cli = new Form_balance_generale("C");
                            if (bal_cli.IsDisposed) { return; }
                            bal_cli.Show();
                        }
                        else
                        {
                            Form_balance_generale_2 balance_cli2 = new Form_balance_generale_2("C");
                            if (balance_cli2.IsDisposed) { return; }
                            balance_cli2.Show();
                        }
                        break;

                    case "bal_fourn":
                        // This follows the same pattern again, with "F" passed to whichever form
                        // is chosen.
                        if (MessageBox.Show("PRESENTATION AVEC SOLDE N-1 ?", "CHOIX PRESENTATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                              == System.Windows.Forms.DialogResult.No)
                        {
                            Form_balance_generale bal_fourn = new Form_balance_generale("F");
                            if (bal_fourn.IsDisposed) { return; }
                            bal_fourn.Show();
                        }
                        else
                        {
                            Form_balance_generale_2 balance_fou2 = new Form_balance_generale_2("F");
                            if (balance_fou2.IsDisposed) { return; }
                            balance_fou2.Show();
                        }
                        break;

                    case "Balance agée clients":
                        // Both aged balances use Form_balance_agee2. "Balance agée clients" passes
                        // "C" and "Balance agée fournisseurs" passes "F".
                        Form_balance_agee2 bal_agee_c = new Form_balance_agee2("C");
                        if (bal_agee_c.IsDisposed) { return; }
                        bal_agee_c.Show();
                        break;

                    case "Balance agée fournisseurs":
                        Form_balance_agee2 be_fourn = new Form_balance_agee2("F");
                        if (be_fourn.IsDisposed) { return; }
                        be_fourn.Show();
                        break;

                    case "gran_livre_gen":
                        // Two questions lead to four results. The first question defaults to No.
                        // Yes then Yes starts the unlettered background worker. Yes then No opens
                        // Form_grand_livre_non_lettre. No then Yes starts the other worker. No
                        // then No opens Form_grand_livre_solde. Every form in this case receives
                        // "G".
                        if (MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?", "GRAND LIVRE FOURNISSEURS NON LETTRE", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                             == System.Windows.Forms.DialogResult.Yes)
                        {
                            // No default button is given here, so Yes, the first button, is the
                            // default for this second question.
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // DoWork runs on a thread-pool thread and receives this window as
                                // e.Argument. Because the worker is started from the UI thread,
                                // RunWorkerCompleted is raised back on the UI thread. The worker
                                // is not kept in a field, and the handler returns as soon as the
                                // worker starts.
                                BackgroundWorker bg = new BackgroundWorker();
                                bg.DoWork += new DoWorkEventHandler(BgGrdLivreInfraNonLet_DoWork);
                                bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgGrdLivreInfraNonLet_RunWorkerCompleted);
                                bg.RunWorkerAsync(this);
                            }
                            else
                            {
                                // This is the single-account layout for unlettered entries. It
                                // opens as a free window.
                                Form_grand_livre_non_lettre grd_livre_g = new Form_grand_livre_non_lettre("G");
                                if (grd_livre_g.IsDisposed) { return; }
                                grd_livre_g.Show();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // This worker is built like the one above but uses the
                                // BgGrdLivreInfra handlers, which cover all entries rather than
                                // only unlettered ones.
                                BackgroundWorker bgGrandLivreInfra = new BackgroundWorker();
                                bgGrandLivreInfra.DoWork += new DoWorkEventHandler(BgGrdLivreInfra_DoWork);
                                bgGrandLivreInfra.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgGrdLivreInfra_RunWorkerCompleted);
                                bgGrandLivreInfra.RunWorkerAsync(this);
                            }
                            else
                            {
                                // This is the single-account layout for all entries. It also opens
                                // as a free window.
                                Form_grand_livre_solde gll_g = new Form_grand_livre_solde("G");
                                if (gll_g.IsDisposed) { return; }
                                gll_g.Show();
                            }
                        }
                        break;

                    case "grand_livre_fourn":
                        // The same two questions are asked as for the general ledger. Here,
                        // however, the multi-account layouts build their forms directly on the UI
                        // thread as MDI children instead of using a background worker. The second
                        // argument is true for the unlettered form.
                        if (MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?", "GRAND LIVRE FOURNISSEURS NON LETTRE", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                               == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Form_grd_livre_infra2_non_let grd_livre_f_2 = new Form_grd_livre_infra2_non_let("F", true);
                                if (grd_livre_f_2.IsDisposed) { return; }
                                grd_livre_f_2.MdiParent = this;
                                grd_livre_f_2.Show();
                            }
                            else
                            {
                                // This is the single-account unlettered layout, built with "F".
                                Form_grand_livre_non_lettre grd_livre_g = new Form_grand_livre_non_lettre("F");
                                if (grd_livre_g.IsDisposed) { return; }
                                grd_livre_g.Show();

                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // This is the multi-account layout for all entries. It receives
                                // false as its second argument and opens inside the MDI area.
                                Form_grd_livre_infra2 grd_liv_f2 = new Form_grd_livre_infra2("F", false);
                                if (grd_liv_f2.IsDisposed) { return; }
                                grd_liv_f2.MdiParent = this;
                                grd_liv_f2.Show();
                            }
                            else
                            {
                                // The remaining branch opens Form_grand_livre_solde with "F" as a
                                // free window.
                                Form_grand_livre_solde gll_f = new Form_grand_livre_solde("F");
                                if (gll_f.IsDisposed) { return; }
                                gll_f.Show();
                            }
                        }

                        break;

                    case "Grand Livre Clients":
                        // This mirrors the "grand_livre_fourn" case step by step, with "C" passed
                        // to every form.
                        if (MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?", "GRAND LIVRE CLIENTS NON LETTRE", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                              == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Form_grd_livre_infra2_non_let grd_livre_c_2 = new Form_grd_livre_infra2_non_let("C", true);
                                if (grd_livre_c_2.IsDisposed) { return; }
                                grd_livre_c_2.MdiParent = this;
                                grd_livre_c_2.Show();
                            }
                            else
                            {
                                Form_grand_livre_non_lettre grd_livre_c = new Form_grand_livre_non_lettre("C");
                                if (grd_livre_c.IsDisposed) { return; }
                                grd_livre_c.Show();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "", MessageBoxButtons.YesNo)
                              == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Here too, the multi-account form is an MDI child built with
                                // false.
                                Form_grd_livre_infra2 grd_liv_c2 = new Form_grd_livre_infra2("C", false);
                                if (grd_liv_c2.IsDisposed) { return; }
                                grd_liv_c2.MdiParent = this;
                                grd_liv_c2.Show();
                            }
                            else
                            {
                                Form_grand_livre_solde gll_c = new Form_grand_livre_solde("C");
                                if (gll_c.IsDisposed) { return; }
                                gll_c.Show();
                            }
                        }
                        break;
                        #endregion

                    #region EXPORTS COMPTA

                    case "Balance générale export":
                        // The three balance exports use Form_balance_export with "G", "C" and "F"
                        // respectively, and open as free windows.
                        Form_balance_export bal_g_exp = new Form_balance_export("G");
                        if (bal_g_exp.IsDisposed) { return; }
                        bal_g_exp.Show();
                        break;

                    case "Balance Client export":
                        Form_balance_export bal_c_exp = new Form_balance_export("C");
                        if (bal_c_exp.IsDisposed) { return; }
                        bal_c_exp.Show();
                        break;

                    case "Balance Fournisseurs export":
                        Form_balance_export bal_f_exp = new Form_balance_export("F");
                        if (bal_f_exp.IsDisposed) { return; }
                        bal_f_exp.Show();
                        break;

                    case "Grand Livre Général export":
                        // The three general ledger exports use Form_grd_livre_export with "G", "C"
                        // and "F". Unlike the balance exports, they open as MDI children.
                        Form_grd_livre_export grd_livre_g_exp = new Form_grd_livre_export("G");
                        if (grd_livre_g_exp.IsDisposed) { return; }
                        grd_livre_g_exp.MdiParent = this;
                        grd_livre_g_exp.Show();
                        break;

                    case "Grand Livre Clients export":
                        Form_grd_livre_export grd_livre_c_exp = new Form_grd_livre_export("C");
                        if (grd_livre_c_exp.IsDisposed) { return; }
                        grd_livre_c_exp.MdiParent = this;
                        grd_livre_c_exp.Show();
                        break;

                    case "Grand Livre Fournisseurs export":
                        Form_grd_livre_export grd_livre_f_exp = new Form_grd_livre_export("F");
                        if (grd_livre_f_exp.IsDisposed) { return; }
                        grd_livre_f_exp.MdiParent = this;
                        grd_livre_f_exp.Show();
                        break;

                        #endregion

                    #region IMMOS

                    case "tab_immos":
                        // The fixed-asset table, the expense detail, the FEC file, the SIG and the
                        // result forms all open inside the MDI area after the disposed check.
                        Form_tableau_immos grd_tab_immos = new Form_tableau_immos();
                        if (grd_tab_immos.IsDisposed) { return; }
                        grd_tab_immos.MdiParent = this;
                        grd_tab_immos.Show();
                        break;

                    #endregion

                    #region ANALYSE

                    case "detail_charges":
                        Form_detail_charges detail_charges = new Form_detail_charges();
                        if (detail_charges.IsDisposed) { return; }
                        detail_charges.MdiParent = this;
                        detail_charges.Show();
                        break;

                    #endregion

                    #region EXPORTS

                    case "Fichier FEC":
                        Form_fichier_fec fichier_FEC = new Form_fichier_fec();
                        if (fichier_FEC.IsDisposed) { return; }
                        fichier_FEC.MdiParent = this;
                        fichier_FEC.Show();
                        break;
                    #endregion

                    #region ANALYSES COMPTA

                    case "sig":
                        Form_SIG sig = new Form_SIG();
                        if (sig.IsDisposed) { return; }
                        sig.MdiParent = this;
                        sig.Show();
                        break;

                    case "resu":
                        Form_resultat resultat = new Form_resultat();
                        if (resultat.IsDisposed) { return; }
                        resultat.MdiParent = this;
                        resultat.Show();
                        break;

                    #endregion

                    #region EDITIONS

                    case "exo_cour":
                        // Walks down the ribbon from tab "COMPTA" to group "editions_compta", then
                        // to popup menu "edit_compta", then to state button "exo_courant", and
                        // reads its Checked value. If either tool has a different type than the
                        // one it is cast to, the cast throws and the catch below reports the
                        // error.
                        if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)((Infragistics.Win.UltraWinToolbars.PopupMenuTool)
                            ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["exo_courant"]).Checked)
                        {
                            // The button's state is copied into the shared
                            // Class_parametres._exo_courant, where other code can read it. This
                            // case opens no window.
                            Class_parametres._exo_courant = true;
                        }
                        else
                        {
                            Class_parametres._exo_courant = false;
                        }
                        break;
                    #endregion

                    #region EXPORTS

                    case "export":
                        // The form that exports entries not yet exported opens as an MDI child.
                        FormExportEcritureNonExport export = new FormExportEcritureNonExport();
                        if (export.IsDisposed) { return; }
                        export.MdiParent = this;
                        export.Show();
                        break;
                        #endregion

                    #region CLÖTURE D'EXERCICE COMPTABLE

                    case "cloture_exo":
                        Form_cloture_exo cloture_exo = new Form_cloture_exo();
                        if (cloture_exo.IsDisposed) { return; }
                        // The year-end closing form is modal, so nothing else starts from the
                        // ribbon while it is open.
                        cloture_exo.ShowDialog();
                        break;

                        #endregion

                        #endregion

                    case "elem_paye":
                        // Form_paye is owned by this window and shown modally. The tab activation
                        // and reload below only run after it closes.
                        Form_paye paye = new Form_paye();
                        if (paye.IsDisposed) { return; }
                        this.AddOwnedForm(paye);
                        paye.ShowDialog();
                        // verif que la liste des onglets n'est pas vide
                        if (ultraTabbedMdiManager1.TabGroups.Count > 0
                            && ultraTabbedMdiManager1.TabGroups[ultraTabbedMdiManager1.TabGroups.Count - 1].Tabs.Count > 0)
                        {
                            // This runs only when at least one tab group exists and the last group
                            // has at least one tab, so the index is never -1. It activates the
                            // last tab of the last group. For example, with 2 groups whose last
                            // group holds 3 tabs, it activates tab index 2 of group index 1.
                            ultraTabbedMdiManager1.TabGroups[ultraTabbedMdiManager1.TabGroups.Count - 1].Tabs[ultraTabbedMdiManager1.TabGroups[ultraTabbedMdiManager1.TabGroups.Count - 1].Tabs.Count - 1].Activate();
                        }
                        // Reloads the payroll information after the dialog has closed, so the
                        // ribbon reflects any change made in it.
                        Charger_infos_paye();
                        break;

                    case "edition_paye":
                        // The period number comes from the Tag of ribbon group "PAYE" on tab
                        // "PAYE". Convert.ToInt32 returns 0 for a null Tag and throws on a
                        // non-numeric string, in which case the catch reports the error.
                        Form_edition_bulletins edition = new Form_edition_bulletins(Convert.ToInt32(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag));
                        if (edition.IsDisposed) { return; }
                        // Edit_Disposed is attached before Show, so it runs when the bulletin form
                        // is disposed.
                        edition.Disposed += Edit_Disposed;
                        this.AddOwnedForm(edition);
                        edition.Show();
                        break;

                    case "annulation_paye":
                        Form_annul_paye annul = new Form_annul_paye();
                        if (annul.IsDisposed) { return; }
                        // The cancel dialog is modal. Charger_infos_paye then reloads the payroll
                        // information once it closes, as after "elem_paye".
                        annul.ShowDialog();
                        Charger_infos_paye();
                        break;
                    ///     <<<<<<<<<<<     EDITIONS     >>>>>>>>>>>

                    case "DIF 31/12/2014":
                        // Only levels 0 to 3 get the warning and then the table. Other levels get
                        // the refusal message.
                        if (Class_user._niveau < 4)
                        {            //accessible uniquement au patron
                            MessageBox.Show("La paye de Décembre 2014 doit être validée pour afficher des informations exactes !");
                            Form_tableau_dif dif = new Form_tableau_dif();
                            dif.Show();
                            // Activate brings the newly shown table in front of the other windows.
                            dif.Activate();
                        }
                        else { MessageBox.Show("Vous n'avez pas accès à ce menu à cause de votre niveau !"); }
                        break;

                    case "Absences sur periode":
                        // The absence recap opens as an MDI child.
                        FormRecapAbsencePeriode frmRecapAbs = new FormRecapAbsencePeriode();
                        if (frmRecapAbs.IsDisposed) { return; }
                        frmRecapAbs.MdiParent = this;
                        frmRecapAbs.Show();

                        break;
                    case "Activité partielle":
                        // The partial activity form is set as an MDI child directly after
                        // construction.
                        PAYE.chomagePartiel.Form_genere_fichier_employes_xml ap = new PAYE.chomagePartiel.Form_genere_fichier_employes_xml();
                        ap.MdiParent = this;
                        ap.Show();
                        break;

                    case "fiche_sala":
                        // The employee record and the repeated pay element forms open inside the
                        // MDI area.
                        FormFicheSalarie ficha_sal = new FormFicheSalarie();
                        if (ficha_sal.IsDisposed) { return; }
                        ficha_sal.MdiParent = this;
                        ficha_sal.Show();
                        break;
                    case "elem_rep":
                        Form_elem_paye_repet elem_rep = new Form_elem_paye_repet();
                        if (elem_rep.IsDisposed) { return; }
                        elem_rep.MdiParent = this;
                        elem_rep.Show();
                        break;
                    case "droits_conges":
                        // The paid leave rights and hours per employee forms open as free windows.
                        Form_droits_cp droits_conges = new Form_droits_cp();
                        if (droits_conges.IsDisposed) { return; }
                        droits_conges.Show();
                        break;
                    case "htrav_par_sal":
                        Form_heures_par_salarie hr_par_sal = new Form_heures_par_salarie();
                        if (hr_par_sal.IsDisposed) { return; }
                        hr_par_sal.Show();
                        break;
                    case "liste_sal_contrat":
                        // The contract list opens as an MDI child.
                        FormListeEmployésParContrat contrat = new FormListeEmployésParContrat();
                        if (contrat.IsDisposed) { return; }
                        contrat.MdiParent = this;
                        contrat.Show();
                        break;
                    case "DSN":
                        break;
                        
                    case "DADS-U":
                        // The N4DS form opens as a free window after the disposed check.
                        Form_N4DS n4ds = new Form_N4DS();
                        if (n4ds.IsDisposed) { return; }
                       
                        n4ds.Show();
                        break;
                    case "Compte pénibilité":
                        // The penibility account, ETP and contribution rate forms all open as MDI
                        // children.
                        FormComptePenibilite penibilite = new FormComptePenibilite();
                        if (penibilite.IsDisposed) { return; }
                        penibilite.MdiParent = this;
                        penibilite.Show();
                        break;
                    case "ETP":
                        FormETP etp = new FormETP();
                        etp.MdiParent = this;
                        etp.Show();
                        break;
                    case "taux_cotisations":
                        Form_cotisations cotisations = new Form_cotisations();
                        if (cotisations.IsDisposed) { return; }
                        cotisations.MdiParent = this;
                        cotisations.Show();
                        break;
                    case "declarations_mens":
                        // The monthly or quarterly declarations and the annual declarations open
                        // as free windows.
                        Form_decl_mens_trim decla_mens_trim = new Form_decl_mens_trim();
                        if (decla_mens_trim.IsDisposed) { return; }
                        decla_mens_trim.Show();
                        break;
                    case "declarations_annuelles":
                        Form_decl_annuelles decl_ann = new Form_decl_annuelles();
                        if (decl_ann.IsDisposed) { return; }
                        decl_ann.Show();
                        break;

                    case "recap_cotis_periode":
                        // Both strings are built in day/month/year order and parsed by
                        // Convert.ToDateTime using the current culture. If today is in year Y, the
                        // proposed range runs from 1 January to 31 December of year Y−1.
                        DateTime deb_pe = Convert.ToDateTime("01/01/" + (DateTime.Today.Year - 1).ToString());
                        DateTime fin_pe = Convert.ToDateTime("31/12/" + (DateTime.Today.Year - 1).ToString());
                        Form_choix_periode choix_pe = new Form_choix_periode(deb_pe, fin_pe, false);
                        // The recap opens only when the dialog returns OK. Any other result ends
                        // the case without opening anything.
                        if (choix_pe.ShowDialog() == DialogResult.OK)
                        {
                            // The period actually used is the one read back from the dialog's _deb
                            // and _fin after it closes. This may differ from the proposed one if
                            // the user changed it.
                            Form_recap_paye edi = new Form_recap_paye(choix_pe._deb, choix_pe._fin);
                            edi.Show();
                        }
                        break;

                    case "Journal de paye":
                        // The payroll journal opens as an MDI child.
                        Form_journal_paye journal_paye = new Form_journal_paye();
                        if (journal_paye.IsDisposed) { return; }
                        journal_paye.MdiParent = this;
                        journal_paye.Show();
                        break;

                    case "solde_tout_compte":
                        // The final settlement form opens as a free window.
                        Form_solde_tout_compte sld_tt_cpt = new Form_solde_tout_compte();
                        if (sld_tt_cpt.IsDisposed) { return; }
                        sld_tt_cpt.Show();
                        break;

                    case "certifi_travail":
                        // This is the same form as "attest_heures", built here with false. That
                        // case passes true.
                        Form_certif_travail cert_tr = new Form_certif_travail(false);
                        if (cert_tr.IsDisposed) { return; }
                        cert_tr.Show();
                        break;

                    case "registre_personnel":
                        // The staff register opens inside the MDI area.
                        Form_registre_personnel reg_pers = new Form_registre_personnel();
                        if (reg_pers.IsDisposed) { return; }
                        reg_pers.MdiParent = this;
                        reg_pers.Show();
                        break;

                    case "attest_heures":
                        Form_certif_travail atest_hr = new Form_certif_travail(true);
                        if (atest_hr.IsDisposed) { return; }
                        atest_hr.Show();
                        break;

                    case "Attestation pour I.J.":
                        // The daily allowance certificate, the unemployment office form and the
                        // salary certificate all open as free windows.
                        Form_attest_ij_4 att = new Form_attest_ij_4();
                        if (att.IsDisposed) { return; }
                        att.Show();
                        break;

                    case "Bordereau Pole Emploi":
                        Form_bordereau_assedic bord = new Form_bordereau_assedic();
                        if (bord.IsDisposed) { return; }
                        bord.Show();
                        break;

                    case "Attestation de salaire":
                        Form_Attestation_salaire attest_sal = new Form_Attestation_salaire();
                        if (attest_sal.IsDisposed) { return; }
                        attest_sal.Show();
                        break;
                    case "Livre de paie":
                        // Both payroll book cases use Form_livre_paye as an MDI child. "Livre de
                        // paie" passes false and "Livre de paie centralisé" passes true.
                        Form_livre_paye livre_paye = new Form_livre_paye(false);
                        if (livre_paye.IsDisposed) { return; }
                        livre_paye.MdiParent = this;
                        livre_paye.Show();
                        break;
                    case "Livre de paie centralisé":
                        Form_livre_paye livre_paye_2 = new Form_livre_paye(true);
                        if (livre_paye_2.IsDisposed) { return; }
                        livre_paye_2.MdiParent = this;
                        livre_paye_2.Show();
                        break;
                    case "Fiches individuelles":
                        // The individual records, the charge comparison and the reduction
                        // justification forms all open as MDI children.
                        Form_fiche_individuelle fich_indi = new Form_fiche_individuelle();
                        if (fich_indi.IsDisposed) { return; }
                        fich_indi.MdiParent = this;
                        fich_indi.Show();
                        break;

                    case "Comparaison charges perso et comptabilité":
                        Form_compare_charge_perso_compta form_Compare = new Form_compare_charge_perso_compta();
                        if (form_Compare.IsDisposed) { return; }
                        form_Compare.MdiParent = this;
                        form_Compare.Show();
                        break;
                        
                    case "Eléments de paye / salarié pour justification réductions":
                        Form_elems_paye_justifs_reductions form_elems_paye_justifs_reductions = new Form_elems_paye_justifs_reductions();
                        if (form_elems_paye_justifs_reductions.IsDisposed) { return; }
                        form_elems_paye_justifs_reductions.MdiParent = this;
                        form_elems_paye_justifs_reductions.Show();
                        break;
                    default:
                        // Any key without a case label ends up here, including keys that differ
                        // only in case or accents from an existing label.
                        MessageBox.Show("Fonction non implémentée pour l'instant ...");
                        break;
                }
            }
            catch (Exception eRREUR)
            {
                // The full exception text, including its stack trace, is passed along with the
                // current company name and Program.maj. The handler then returns normally, so the
                // ribbon stays usable.
                RecupErreur.ClassErreur.Erreur(eRREUR.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }// fin  UltraToolbarsManager1_ToolClick
        #endregion

    }//fin de la classe
} //fin du namespace
