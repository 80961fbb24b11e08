/*
 * Routes every click on the Infragistics ribbon and menus of the main window to the screen or
 * action it starts. AbonnerToolClick attaches UltraToolbarsManager1_ToolClick to the toolbar
 * manager's ToolClick event. That handler switches on the clicked tool's Key string. Most branches
 * build a form, check that its constructor did not dispose it, make it an MDI child of this window
 * and show it. Other branches open modal dialogs, check the user's level, rights or company type
 * first, or parse a number from the end of a key built at run time. Shared state comes from static
 * settings such as Class_params, Class_societe and Class_user, and every exception is caught and
 * logged at the end of the handler.
 */
namespace BraleZo.GestionCommerciale
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.VisualBasic;
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.ComptaPaye.COMPTA;
    using BraleZo.ComptaPaye.COMPTA.editions;
    using BraleZo.ComptaPaye.COMPTA.exports;
    using BraleZo.ComptaPaye.COMPTA.export_serveur;
    using BraleZo.ComptaPaye.COMPTA.saisie;
    using BraleZo.ComptaPaye.COMPTA.visu;
    using BraleZo.ComptaPaye.DIVERS;
    using BraleZo.ComptaPaye.PAYE;
    using BraleZo.ComptaPaye.PAYE.editions;
    using BraleZo.ComptaPaye.PAYE.chomagePartiel;
    using BraleZo.ComptaPaye.stats;
    using BraleZo.GestionCommerciale;
    using BraleZo.GestionCommerciale.cheques_cadeau;
    using BraleZo.GestionCommerciale.clients;
    using BraleZo.GestionCommerciale.clients.carte_station;
    using BraleZo.GestionCommerciale.clients.client_fac_periodique;
    using BraleZo.GestionCommerciale.clients.credit;
    using BraleZo.GestionCommerciale.clients.reservation_labo;
    using BraleZo.GestionCommerciale.divers.ImportIsis;
    using BraleZo.GestionCommerciale.habitat;
    using BraleZo.GestionCommerciale.meuble;
    using BraleZo.GestionCommerciale.meuble.suiviTC;
    using BraleZo.GestionCommerciale.sav;
    using BraleZo.GestionCommerciale.STATS;
    using BraleZo.GestionCommerciale.STATS.boutique;
    using BraleZo.GestionCommerciale.STATS.carburants;
    using BraleZo.GestionCommerciale.STATS.clients;
    using BraleZo.GestionCommerciale.STATS.meuble;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using BraleZo.GestionCommerciale.caisse.ventes;
    using BraleZo.GestionCommerciale.caisse;
    using BraleZo.GestionCommerciale.caisse.mvts;
    using BraleZo.GestionCommerciale.caisse.meuble;
    using BraleZo.GestionCommerciale.caisse.controle;
    using BraleZo.GestionCommerciale.caisse.docfisc;
    using BraleZo.GestionCommerciale.caisse.stats;
    using BraleZo.GestionCommerciale.caisse.grandstotaux;
    using BraleZo.GestionCommerciale.caisse.outils;
    using BraleZo.GestionCommerciale.caisse.remise;
    using BraleZo.GestionCommerciale.divers.PointageSalarie;

    using BraleZo.ComptaPaye.COMPTA.banque;
    using BraleZo.GestionCommerciale.stocks;
    using BraleZo.GestionCommerciale.stocks.article;
    using BraleZo.GestionCommerciale.stocks.stock;
    using BraleZo.GestionCommerciale.stocks.meuble;
    using BraleZo.GestionCommerciale.stocks.vetement;
    using BraleZo.GestionCommerciale.stocks.vetement.entree_stock;
    using BraleZo.GestionCommerciale.stocks.tranfert;
    using BraleZo.GestionCommerciale.Caisse;
    using BraleZo.GestionCommerciale.depot;
    using BraleZo.GestionCommerciale.stocks.carburant;
    using BraleZo.GestionCommerciale.societe_parametres;
    using BraleZo.GestionCommerciale.divers.correctifs;
    using BraleZo.GestionCommerciale.divers.depannage;
    using BraleZo.GestionCommerciale.divers.import;
    using BraleZo.GestionCommerciale.compta;
    using BraleZo.GestionCommerciale.stocks.zotspot;

    using BraleZo.GestionCommerciale.divers.tag_melverio;
    using BraleZo.ComptaPaye.DIVERS;
    using BraleZo.ComptaPaye.COMPTA.correctif;
    using BraleZo.GestionCommerciale.stocks.inventaire;
    using BraleZo.GestionCommerciale.stocks.inventaire.zone;
    using BraleZo.GestionCommerciale.depot;
    using BraleZo.GestionCommerciale.stocks.inventaire.vetement;
    using BraleZo.ComptaPaye.COMPTA.saisie;
    using BraleZo.ComptaPaye.COMPTA.affacturage;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Branche le choix d'un outil du ruban.
        /// </summary>
        partial void AbonnerToolClick()
        {
            // Attaches the handler below to the toolbar manager's ToolClick event. Each call adds
            // one more subscription, so this must run once per form. If it ran twice, each click
            // would run the handler twice and open every screen twice.
            this.ultraToolbarsManager1.ToolClick += this.UltraToolbarsManager1_ToolClick;
        }

        /// <summary>
        /// Handles every ribbon and menu click. The switch key must equal the tool's Key exactly,
        /// including case, accents and spacing. For example, "Réservations  labo" has two spaces.
        /// Any exception thrown by a screen's constructor, a rights lookup or a key-suffix parse
        /// ends up in the catch at the bottom. It is logged there with code "603" and never reaches
        /// the caller.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The try covers the whole dispatch, so an exception from ActiverTimer, any
            // constructor, any cast or any parse reaches the single catch at the end. A return
            // inside a case leaves the try normally and never enters that catch.
            try
            {
            // Runs before the switch on every click, even for keys that do nothing or are rejected
            // by an access check.
            ActiverTimer();

            // Nothing follows the switch, so "return" and "break" end the handler the same way in
            // every case.
            switch (e.Tool.Key)
            {
                // Upper-case keys such as this one and the lower-case or mixed-case keys further
                // down are different strings to the switch, and each must match the designer's Key
                // exactly. This block opens FormListeCliFacPeriod from
                // clients.client_fac_periodique, written with its full namespace.
                case "FICHIER CLIENTS":
                    {
                        // Most cases check IsDisposed before showing a form, because a form may
                        // already be disposed when its constructor returns. Calling Show on a
                        // disposed form throws ObjectDisposedException.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormListeCliFacPeriod d = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormListeCliFacPeriod();
                        if (!d.IsDisposed)
                        {
                            // MdiParent is assigned before Show, so the form appears inside this
                            // window's MDI area from the start. It never shows first as a separate
                            // top-level window and then moves.
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;
                    }

                // FormFacturationPeriodique takes no arguments here. It is shown non-modal, so the
                // handler returns at once while the screen stays open. The local f is dropped, and
                // the open window is kept alive by the framework, not by this method.
                case "FACTURATION TRIMESTRIELLE":
                    {
                       FormFacturationPeriodique f = new FormFacturationPeriodique();
                        if (!( f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        return;
                    }
                case "FACTURATION OCCASIONNELLE":
                    {
                        // FormSaisieFacCliPeriod is built with (0, 0). This is the only place in
                        // the handler that creates it, so when opened from the ribbon it always
                        // starts from those two values.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormSaisieFacCliPeriod n = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormSaisieFacCliPeriod(0, 0);
                        if (!n.IsDisposed)
                        {
                            n.MdiParent = this;
                            n.Show();
                        }
                        return;
                    }
                case "REGLEMENT CLIENT":
                    {
                        // Modal, with no IsDisposed check and no MdiParent. The call blocks until
                        // the payment dialog closes.
                        FormRèglementCliPeriod R = new FormRèglementCliPeriod(0);
                        R.ShowDialog();
                        // Reached only after the payment dialog has closed. The dialog result is
                        // not read, so nothing else happens here whether the user confirmed or
                        // cancelled.
                        return;
                    }

                case "RETOUR PRELEVEMENT IMPAYE":
                    {
                        // Built with 0 and shown modally. A modal form cannot have an MDI parent,
                        // because ShowDialog on an MDI child throws, so none is set here. The
                        // handler waits at ShowDialog until the user closes the dialog.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormRetourPrelevementImpaye p = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormRetourPrelevementImpaye(0);
                        if (!p.IsDisposed)
                        {
                            p.ShowDialog();
                        }
                        return;
                    }
                case "FICHIER PRELEVEMENTS":
                    {
                        // A new FormPrelevementSepa is built on every click, and no reference is
                        // kept after Show. Nothing in this handler stops several copies from being
                        // open at once.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormPrelevementSepa r =  new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormPrelevementSepa();
                        if (!r.IsDisposed)
                        {
                            r.MdiParent = this;
                            r.Show();
                        }
                        return;
                    }

                case "REEDITION FACTURES":
                    {
                        // FormListeFactureCliPeriod takes no arguments and is opened as an MDI
                        // child with the same construct, test and show sequence as the file
                        // screens above.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormListeFactureCliPeriod s = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormListeFactureCliPeriod();
                            if (!s.IsDisposed)
                            {
                                s.MdiParent = this;
                                s.Show();
                            }
                     return;
                    }
                case "REFAIRE FICHIERS PRELEVEMENTS":
                    {
                        // Built with no arguments and shown as an MDI child. The return below ends
                        // the handler right after Show, without waiting for the screen to close.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormRefaireFichierPrelevement t = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormRefaireFichierPrelevement();
                            if (!t.IsDisposed)
                            {
                                t.MdiParent = this;
                                t.Show();
                            }

                            return;
                    }

                case "PARAMETRAGE BRALEZO":
                    {
                        // FormParamCliFacPeriod runs modally. The handler blocks in ShowDialog
                        // until the dialog is closed, and the DialogResult it returns is ignored.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormParamCliFacPeriod bin = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormParamCliFacPeriod();
                        bin.ShowDialog();
                        return;
                    }
                case "ca_fam_tva_bralezo":
                    {
                        // This key is lower case, unlike the other periodic-invoicing keys around
                        // it. The ribbon tool must carry exactly this spelling and case for
                        // FormCAparFamilleetTVAFactures to open.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormCAparFamilleetTVAFactures v = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormCAparFamilleetTVAFactures();
                            if (!v.IsDisposed)
                            {
                                v.MdiParent = this;
                                v.Show();
                            }
                            return;
                    }

                case "Codes clients":
                    {
                        // FormCodesClients takes no arguments. It opens as an MDI child, so it is
                        // minimised, closed and tabbed together with this window's other children.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.FormCodesClients w = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormCodesClients();
                        if (!w.IsDisposed)
                        {
                            w.MdiParent = this;
                            w.Show();
                        }
                        return;
                    }

                case "Facturation OCR":
                    {
                        // Form_facturation_OCR follows the same sequence. If its constructor
                        // disposes the form, the click has no visible effect and shows no message.
                        BraleZo.GestionCommerciale.clients.client_fac_periodique.Form_facturation_OCR x = new BraleZo.GestionCommerciale.clients.client_fac_periodique.Form_facturation_OCR();
                        if (!x.IsDisposed)
                        {
                            x.MdiParent = this;
                            x.Show();
                        }
                        return;
                    }

                case "Recherche elem facture":
                    {
                        // FormListeElemFac is written without a namespace, so it must be reachable
                        // through the using directives or the enclosing namespace for this line to
                        // compile. The cases above spell their namespace out in full.
                        FormListeElemFac y = new FormListeElemFac();
                        if (!y.IsDisposed)
                        {
                            y.MdiParent = this;
                            y.Show();
                        }
                        return;
                    }

                case "SAISIE_habitat":
                    {
                        // This opens the same sale screen as the "habitat" branch of
                        // "saisie_vente", but without checking the company type.
                        Form_vente_habitat  d = new Form_vente_habitat  ( Class_params.caisse_jour);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;
                    }

                case "Suivi livraisons et règlements habitat":
                    {
                        // The two booleans select the view. This entry uses (false, false), and
                        // "RAP société filles" uses (true, false).
                        FormSuiviRecupReglementsClients d = new FormSuiviRecupReglementsClients(false, false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "RAP société filles":
                    {
                        // Passing true as the first flag is the only difference from the previous
                        // key. The second flag stays false in both, and no key in this handler
                        // passes true for it.
                        FormSuiviRecupReglementsClients d = new FormSuiviRecupReglementsClients(true, false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Documents validés habitat":
                    {
                        // FormListeDocs receives an empty string and true. "Documents validés
                        // habitat" is the only key that builds it, so from the ribbon those are
                        // always its arguments.
                        FormListeDocs d = new FormListeDocs ("", true ); 
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;
                    }

                case "Bons de préparation":
                    {
                        // Only reachable when Class_habitat.habitat_center is set. Otherwise the
                        // click is ignored without a message.
                        if (!Class_habitat.habitat_center)
                        {
                            return;
                        }

                        // false is the only value this handler passes to FormListeBonPreparation.
                        FormListeBonPreparation d = new FormListeBonPreparation (false );
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;
                    }
                case "Bons de livraison":
                    {
                        // habitat_center is read on every click, so a change to it at run time
                        // applies from the next click. When it is false, "Bons de livraison" is
                        // ignored without a message, like "Bons de préparation".
                        if (!Class_habitat.habitat_center)
                        {
                            return;
                        }

                        // FormListeBonLivraison is built with false, the only value the handler
                        // uses for it.
                        FormListeBonLivraison d = new FormListeBonLivraison(false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }
                case "Tableau de suivi des bons de commandes":
                    {
                        // This key passes false and the next key passes true to the same
                        // FormTableauSuiviBonCommandeEncaissement type. The flag is the only
                        // difference between the two menu entries.
                        FormTableauSuiviBonCommandeEncaissement d = new FormTableauSuiviBonCommandeEncaissement(false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Tableau de suivi des factures et encaissements":
                    {
                        FormTableauSuiviBonCommandeEncaissement d = new FormTableauSuiviBonCommandeEncaissement(true);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Suivi des commerciaux BCs hors SDM":
                    {
                        // The three commercial-tracking keys pass (false, false), (false, true)
                        // and (true, false) to FormTableauSuiviCommercial. No key here passes
                        // (true, true).
                        FormTableauSuiviCommercial d = new FormTableauSuiviCommercial (false , false );
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }
                case "Suivi des commerciaux Factures hors SDM":
                    {
                        FormTableauSuiviCommercial d = new FormTableauSuiviCommercial (false, true);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Suivi BCs commerciaux SDM":
                    {
                        FormTableauSuiviCommercial d = new FormTableauSuiviCommercial (true, false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;

                    }
                case "Prises de cotes":
                    {

                        // FormTableauPriseCotes here, and FormTableauPose, FormTableauSav and
                        // FormAgendaPose in the next three cases, are each built with false. None
                        // of the four is built with true anywhere in this handler.
                        FormTableauPriseCotes d = new FormTableauPriseCotes (false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "SUIVI POSES":
                    {

                        FormTableauPose d = new FormTableauPose (false );
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "SUIVI SAV":
                    {

                        FormTableauSav d = new FormTableauSav(false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;
                    }

                case "AGENDA POSES":
                    {

                        FormAgendaPose d = new FormAgendaPose (false);
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Marges et coeff par bon et facture":
                    {

                        // The letter sets the document type: "B", "D" or "F". The "marge_*" keys
                        // below open the same screens with the same letters.
                        FormMargeBonFacPeriode d = new FormMargeBonFacPeriode ("B");
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }
                case "Marges et coeff par devis":
                    {

                        FormMargeBonFacPeriode d = new FormMargeBonFacPeriode ("D");
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }

                        return;
                    }

                case "Marges et coeff par factures":
                    {

                        FormMargeBonFacPeriode d = new FormMargeBonFacPeriode("F");
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Résumé Factures TVA":
                    {
                        // FormResumeTvaFacture and the next three tables take no arguments. They
                        // open as MDI children after the usual IsDisposed test.
                        FormResumeTvaFacture d = new FormResumeTvaFacture();
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Réciprocité caisse compta":
                    {
                        FormReciprociteCaisseCompta d = new FormReciprociteCaisseCompta();
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Tableau commande articles":
                    {
                        FormTableauCommandeArticles d = new FormTableauCommandeArticles();
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Analyse des poses":
                    {
                        FormAnalysePoses d = new FormAnalysePoses();
                        if (!d.IsDisposed)
                        {
                            d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "Répartition par taux de tva des factures d'acompte":
                    {
                        // The object initializer sets MdiParent right after the constructor
                        // returns and before Show. If the form disposed itself in its constructor,
                        // Show would throw ObjectDisposedException and the outer catch would log
                        // it.
                        FormAcompteTVA f = new FormAcompteTVA() { MdiParent=this };
                         f.Show();
                         return;
                    }

                case "Acomptes Factures et reste a régler":
                    {
                        // FormResumeTvaFactureAcompte and FormSuiviRegltFinancement in the next
                        // case use the same initializer pattern as the previous key.
                        FormResumeTvaFactureAcompte f = new FormResumeTvaFactureAcompte() { MdiParent = this };
                        f.Show();
                        return;
                    }

                case "Suivi Règlements et financements":
                    {
                       FormSuiviRegltFinancement f = new FormSuiviRegltFinancement() { MdiParent = this };
                        f.Show();
                       return;
                    }

                case "CLOTURE":
                    {
                        // Access levels work in reverse: a lower _niveau passes more checks. Here
                        // levels 0 to 4 may open the closing screen, and 5 or above is ignored
                        // silently. "clot_per" uses the same threshold.
                        if (Class_user._niveau > 4)
                        {
                            return;
                        }

                        // The level check runs before construction, so a refused user never causes
                        // FormClotureEtArchivage to be built at all.
                        FormClotureEtArchivage d = new FormClotureEtArchivage() { MdiParent=this };

                        d.Show();

                        return;
                    }

                case "Réédition Z":
                    {
                       // Form_choix_caisse_par_date gets false here. Under "Stats vente caisse" it
                       // gets true and its picked till is read back. Here neither the dialog
                       // result nor its fields are used after it closes.
                       Form_choix_caisse_par_date f = new Form_choix_caisse_par_date(false);
                        f.ShowDialog();

                       return;
                    }

                //HABITAT
                case "marge_Devis":
                    {
                        // The IsDisposed test is inverted in the marge_* keys. A disposed form
                        // ends the case early, and otherwise MdiParent and Show run. The outcome
                        // is the same as the nested if in the "Marges et coeff" keys.
                        FormMargeBonFacPeriode d = new FormMargeBonFacPeriode("D");
                        if (d.IsDisposed)
                        {
                            return;
                        }
                        d.MdiParent = this;
                        d.Show();
                        return;
                    }
                case "marge_bc":
                    {
                        FormMargeBonFacPeriode d = new FormMargeBonFacPeriode("B");
                        if (d.IsDisposed)
                        {
                            return;
                        }
                        d.MdiParent = this;
                        d.Show();
                        return;
                    }
                case "marge_Factures":
                    { 
                        FormMargeBonFacPeriode d = new FormMargeBonFacPeriode("F");
                        if (d.IsDisposed)
                        {
                            return;
                        }
                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                case "marge_fam_Devis":
                    {
                        // FormMargeFamillePeriode takes the same letters as
                        // FormMargeBonFacPeriode: D for marge_fam_Devis, B for marge_fam_bc and F
                        // for marge_fam_Factures.
                        FormMargeFamillePeriode d = new FormMargeFamillePeriode("D");
                        if (d.IsDisposed)
                        {
                            return;
                        }
                        d.MdiParent = this;
                        d.Show();
                        return;
                    }
                case "marge_fam_bc":
                    {
                        FormMargeFamillePeriode d = new FormMargeFamillePeriode("B");
                        if (d.IsDisposed)
                        {
                            return;
                        }
                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                case "marge_fam_Factures":
                    {
                        FormMargeFamillePeriode d = new FormMargeFamillePeriode("F");
                        if (d.IsDisposed)
                        {
                            return;
                        }
                        d.MdiParent = this;
                        d.Show();
                        return;
                    }
                case "Détail marges familles commercial période":
                    {
                        // FormDetailMargeFamilleCommercialPeriode takes no letter, unlike the
                        // marge_fam_* screens just above it.
                        FormDetailMargeFamilleCommercialPeriode d = new FormDetailMargeFamilleCommercialPeriode();
                        if (d.IsDisposed)
                        {
                            return;
                        }

                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                  case "Packing List":
                    {
                        // The mibenix namespace has no using directive in this file, so
                        // FormSaisiePacking and the other mibenix forms below are always written
                        // with their full names.
                        BraleZo.GestionCommerciale.mibenix.FormSaisiePacking d = new BraleZo.GestionCommerciale.mibenix.FormSaisiePacking();
                        if (d.IsDisposed)
                        {
                            return;
                        }

                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                case "Liste Packing":
                    {
                        BraleZo.GestionCommerciale.mibenix.FormListePacking d = new BraleZo.GestionCommerciale.mibenix.FormListePacking();
                        if (d.IsDisposed)
                        {
                            return;
                        }

                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                case "Suivi Factures BOE":
                    {
                        // FormSuiviFacBOE is built with false, and FormSuiviArticleBOE in the next
                        // case with 0. These are the only values the handler passes to them.
                        BraleZo.GestionCommerciale.mibenix.FormSuiviFacBOE d  = new BraleZo.GestionCommerciale.mibenix.FormSuiviFacBOE (false);
                        if (d.IsDisposed)
                        {
                            return;
                        }

                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                case "Suivi Articles BOE":
                    {
                        BraleZo.GestionCommerciale.mibenix.FormSuiviArticleBOE d = new BraleZo.GestionCommerciale.mibenix.FormSuiviArticleBOE(0);
                        if (d.IsDisposed)
                        {
                            return;
                        }

                        d.MdiParent = this;
                        d.Show();
                        return;
                    }

                case "saisie_vente":
                    {
                        // The company type is tested in this order: "meuble", then "habitat", then
                        // "VIN" without a till. Every other case, including "VIN" with a till,
                        // gets the standard Form_vente.
                        if (Class_societe._type_societe == "meuble")
                        {
                            // Every sale screen in this case receives Class_params.caisse_jour as
                            // read at the moment of the click. The saisie_vente_ keys in the
                            // default branch pass a number parsed from the key instead.
                            Form_vente_meuble d = new Form_vente_meuble(Class_params.caisse_jour);
                            if (!d.IsDisposed)
                            {
                                d.MdiParent = this;
                                d.Show();
                            }

                            return;
                        }
                        // Reached only when the type is not exactly "meuble", because that branch
                        // returns.
                        if (Class_societe._type_societe == "habitat")
                        {
                            Form_vente_habitat d = new Form_vente_habitat(Class_params.caisse_jour);
                            if (!d.IsDisposed)
                            {
                                d.MdiParent = this;
                                d.Show();
                            }

                            return;
                        }

                        // "VIN" uses the habitat sale screen only when Class_params.caisse is
                        // false.
                        if (Class_societe._type_societe == "VIN" && Class_params.caisse == false)
                        {
                            // "VIN" with caisse false gets the same Form_vente_habitat as the
                            // "habitat" type. "VIN" with caisse true falls through to the else
                            // branch below.
                            Form_vente_habitat d = new Form_vente_habitat(Class_params.caisse_jour);
                            if (!d.IsDisposed)
                            {
                                d.MdiParent = this;
                                d.Show();
                            }

                            return;
                        }
                        else
                        {
                            // The fallback also catches a null type and any spelling that differs
                            // only in case, because == on strings is an ordinal, case-sensitive
                            // comparison.
                            Form_vente form = new Form_vente (Class_params.caisse_jour);

                            if (!form.IsDisposed)
                            {
                                form.MdiParent = this;
                                form.Show();
                            }
                        }
                        return;
                    }
                case "visu_vente":
                    {
                        // The settlement flag picks which sales viewer opens. Neither branch
                        // checks IsDisposed before Show.
                        if (Class_params._reglement == true)
                        {
                            // visu_caisse further down builds the same two viewer types. It passes
                            // no argument to Form_visu_ventes_regl_2 and false to
                            // Form_visu_ventes, instead of caisse_jour.
                            Form_visu_ventes_regl_2 d = new Form_visu_ventes_regl_2(Class_params.caisse_jour);

                            d.MdiParent = this;
                            d.Show();
                        }
                        else
                        {
                            Form_visu_ventes d = new Form_visu_ventes(Class_params.caisse_jour);

                             d.MdiParent = this;
                            d.Show();
                        }
                        return;
                    }

                case "arret_caisse":
                    {
                        // The till id is read once, so the stop screen and the control screen both
                        // work on the same till, even if Class_params.caisse_jour changes while
                        // the dialog is open.
                        int caisse_jour = Class_params.caisse_jour;

                        Form_arret_caisse_2 f = new Form_arret_caisse_2 (caisse_jour);       

                        // If the stop form disposed itself in its constructor, the case returns
                        // here, before Charger_caisses_non_clot. The unclosed-till list is
                        // therefore not refreshed on this path.
                        if (f.IsDisposed)
                        {
                            return;
                        }

                        // The control step runs only when the stop dialog returns OK and the
                        // controle_arret_caisse setting is on.
                        if (f.ShowDialog()  == DialogResult.OK)
                        {
                             // controle_arret_caisse is a static setting on FormParamsDivers. It
                             // is read only after the stop dialog has already returned OK.
                             if (societe_parametres.FormParamsDivers.controle_arret_caisse)
                            { 

                            // The control screen gets (caisse_jour, true, false, true). The
                            // cont_caisse_ keys in the default branch pass (n, false, false,
                            // false), and the clot_caisse_ keys pass (n, false, true, false). Each
                            // path opens the same type in a different mode.
                            Form_controle_caisse frm_ctl = new Form_controle_caisse (caisse_jour, true, false, true);

                            if (!frm_ctl.IsDisposed)
                            {
                                // The cast needs the rights table to hold a bool under this key. A
                                // missing key or a null value throws, and the outer catch logs it.
                                if ((bool)Class_user.tab_droits["ua_caisse_non_clot"] == true )
                                {
                                    frm_ctl.ShowDialog();
                                }
                                else
                                {
                                    // The control form was built but will not be shown, so it is
                                    // disposed here instead of being left for the collector.
                                    frm_ctl.Dispose();
                                }

                            }
                           }
                        }
                        // Runs whatever the dialog result was, so the list of unclosed tills is
                        // refreshed even after a cancel.
                        this.Charger_caisses_non_clot();
                        return;
                    }
                case "cont_sous_caisse":
                    {
                        // The soucaiss_ keys in the default branch call Controler_sous_caisse with
                        // a number parsed from the key. This key always passes
                        // Class_params.caisse_jour.
                        Controler_sous_caisse(Class_params.caisse_jour);
                        return;
                    }
                case "stats_ventes_jour":
                    {
                        // The second argument is 0 here and for the stat_ keys in the default
                        // branch. "Stats vente caisse" passes the sub-till picked in its dialog
                        // instead.
                        Form_ventes_famille_periode frm = new Form_ventes_famille_periode( Class_params.caisse_jour, 0);

                       if (!(frm.IsDisposed))
                       {
                            frm.MdiParent = this;
                            frm.Show();
                        }

                        return;
                    }
                case "Stocks Ventes":
                    {
                        // With the literal on the left, == is still an ordinary string comparison.
                        // A null type compares false and goes to Form_stocks_ventes.
                        if ("librairie" == Class_societe._type_societe)
                        {
                            Form_liste_livre frm = new Form_liste_livre();

                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            return;
                        }

                        else
                        {
                            // Form_stocks_ventes takes caisse_jour here. The stock_vente_ keys in
                            // the default branch pass a parsed number to a Form_stocks_ventes
                            // instead.
                            Form_stocks_ventes frm = new Form_stocks_ventes(Class_params.caisse_jour);

                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            return;
                        }
                    }
                // "Stocks_Ventes", with an underscore, repeats "Stocks Ventes" line for line, so
                // both spellings of the key open the same screens.
                case "Stocks_Ventes":
                    {
                        if ("librairie" == Class_societe._type_societe)
                        {
                            Form_liste_livre frm = new Form_liste_livre();

                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            return;
                        }

                        else
                        {
                            Form_stocks_ventes frm = new Form_stocks_ventes(Class_params.caisse_jour);

                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            return;
                        }
                    }

                case "Saisie_prod_inv":
                    {
                        // Saisie_prod_inve further down opens the same
                        // Form_suivi_production_invendu_saisie with an object initializer and no
                        // IsDisposed test. This key tests IsDisposed first.
                        Form_suivi_production_invendu_saisie frm = new Form_suivi_production_invendu_saisie();
                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "modmdp":
                    {
                        // Form_modif_mdp is modal and no owner is passed, so ShowDialog uses the
                        // currently active window as its owner.
                        Form_modif_mdp form = new Form_modif_mdp();
                        form.ShowDialog();
                        break;
                    }

                case "recap_ecart_sous_caisse":
                    {
                        // Form_recap_ecart_sous_caisse takes no arguments. Unlike
                        // cont_sous_caisse, it is not tied to caisse_jour by this handler.
                        Form_recap_ecart_sous_caisse frm = new Form_recap_ecart_sous_caisse();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Ecarts de caisse sur periode":
                    {
                        // Opens the account viewer on this fixed account number, with this form as
                        // owner argument.
                        Form_visu_compte frm = new Form_visu_compte (47110000 , this  , societe_parametres.FormParamsDivers.compta_recharge_ecr_visu );
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "brouillard":
                    {
                        // Form_brouillard_caisse opens as an MDI child. brouil_cais_j_j and
                        // ca_mode_regl_jour further down open Form_brouillard_caisse_journalier
                        // and its _2 type the same way.
                        Form_brouillard_caisse frm = new Form_brouillard_caisse();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "stats_vente_heure":
                    {
                        Form_stat_heure frm = new Form_stat_heure();

                        // Shown as a free top-level window, with no MDI parent and no IsDisposed
                        // check.
                        frm.Show();
                        break;
                    }
                case "visu_caisse":
                    {

                        // visu_caisse reads _reglement at click time, like visu_vente, but passes
                        // no till. visu_vente_periode passes true to Form_visu_ventes, so three
                        // keys cover three argument sets of that viewer.
                        if(Class_params._reglement)
                        {
                            Form_visu_ventes_regl_2 frm = new Form_visu_ventes_regl_2();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        { 

                            Form_visu_ventes frm = new Form_visu_ventes (false);
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }

                        break;
                    }

                case "reedit_caisse":
                    {
                        // Not an MDI child. BringToFront and Activate put the window in front of
                        // the main form as soon as it opens.
                        Form_edit_controle frm = new Form_edit_controle();
                        if (!(frm.IsDisposed))
                        {
                            frm.Show();
                            frm.BringToFront();
                            frm.Activate();
                        }
                        break;
                    }

                case "stats_vent_per":
                    {
                        // Built with no arguments. stats_ventes_jour passes (caisse_jour, 0), and
                        // the stat_ keys pass a parsed number and 0 to the same type.
                        Form_ventes_famille_periode frm = new Form_ventes_famille_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Stats vente caisse":
                    {
                        Form_choix_caisse_par_date f = new Form_choix_caisse_par_date (true );

                        // The statistics screen receives the till and sub-till picked in the
                        // dialog. On cancel, the picker is disposed and nothing else opens.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The fields are read after ShowDialog returns. A modal form is
                            // hidden, not disposed, when it closes, so _cais_id and _sous_cais are
                            // still readable.
                            int cais_id = f._cais_id;
                            int sous_cais = f._sous_cais;

                            // For example, picking till 2 and sub-till 1 opens
                            // Form_ventes_famille_periode(2, 1) as an MDI child.
                            Form_ventes_famille_periode frm = new Form_ventes_famille_periode (cais_id, sous_cais);
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            f.Dispose();
                        }
                        break;

                    }
                case "nb_transac_carbu":
                        {
                            // Form_nb_transactions_carb takes no arguments and does not depend on
                            // the current till.
                            Form_nb_transactions_carb frm = new Form_nb_transactions_carb  ();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            break;
                        }
                case "Versements en banque":
                    {
                        Form_verst_banque frm = new Form_verst_banque();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "tresor":
                    {
                        // Form_ca_encaissement_periode is opened under the short key "tresor".
                        // Renaming the ribbon tool would leave this case unreachable and send the
                        // click to the default branch message.
                        Form_ca_encaissement_periode frm = new Form_ca_encaissement_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "regl_fac_per":
                    {
                        Form_visu_reglement_fac_periode frm = new Form_visu_reglement_fac_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "rech_caiss_fac":
                    {
                        // Form_rech_caisse_depuis_fac takes no arguments. It opens as an MDI child
                        // like the other cash-register reports in this group.
                        Form_rech_caisse_depuis_fac  frm = new Form_rech_caisse_depuis_fac ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

               // This label is indented differently but is an ordinary case of the same switch.
               // The key needs its accent and capital R to match.
               case "Règlements par caisse":
                    {
                        Form_liste_mode_regl_caisse frm = new Form_liste_mode_regl_caisse();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "stat_ann_corr_util":
                    {
                        Form_stats_corrections_periode frm = new Form_stats_corrections_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "brouil_cais_j_j":
                    {
                        // Form_brouillard_caisse_journalier and
                        // Form_brouillard_caisse_journalier_2 in the next case are separate types,
                        // chosen by two separate keys.
                        Form_brouillard_caisse_journalier  frm = new Form_brouillard_caisse_journalier ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "ca_mode_regl_jour":
                    {
                        Form_brouillard_caisse_journalier_2 frm = new Form_brouillard_caisse_journalier_2();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "visu_compte_soc":
                    {
                        Form_visu_compte_soc frm = new Form_visu_compte_soc();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Cumul de caisses sur période":
                    {
                        Form_edit_cumul_caisse frm = new Form_edit_cumul_caisse();
                        if (!(frm.IsDisposed))
                        {
                            // This report opens top-level and is raised with BringToFront. Unlike
                            // reedit_caisse, it does not call Activate afterwards, so focus may
                            // stay where it was.
                            frm.Show();
                            frm.BringToFront();
                        }
                        break;
                    }

                case "stats_fam_tva":
                    {
                        Form_vente_periode_famille_fiche_article frm = new Form_vente_periode_famille_fiche_article ();
                        if (!(frm.IsDisposed))
                        {
                            // BringToFront after Show raises the new MDI child above the children
                            // already open.
                            frm.MdiParent = this; 
                            frm.Show();
                            frm.BringToFront();
                        }
                        break;
                    }
                case "visu_vente_periode":
                    {
                        Form_visu_ventes frm = new Form_visu_ventes(true);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "grd_tot_journ":
                    {
                        // Form_grand_totaux_periode receives J here, M under grd_tot_mens and E
                        // under "Grands totaux exercices". These three letters are the only values
                        // this handler passes to it.
                        Form_grand_totaux_periode frm = new Form_grand_totaux_periode("J");
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "grd_tot_mens":
                    {
                        Form_grand_totaux_periode frm = new Form_grand_totaux_periode("M");
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Grands totaux exercices":
                    {
                        Form_grand_totaux_periode frm = new Form_grand_totaux_periode("E");
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Documents fiscaux ventes":
                    {
                        FormDocsFiscVentes frm = new FormDocsFiscVentes();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Ventes par article famille poste":
                    {
                        BraleZo.GestionCommerciale.divers.FormListeArticleFamilleCompte frm = new BraleZo.GestionCommerciale.divers.FormListeArticleFamilleCompte();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Remb_cheq_imp":
                    {
                        FormVisuRembtChequesImpayes frm = new FormVisuRembtChequesImpayes();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                // The key is a full sentence. The ribbon tool must carry exactly this text,
                // accents and spacing included, for FormStatsTicketMontant to open.
                case "Nbre de tickets supérieur à un montant sur une période":
                    {
                        FormStatsTicketMontant frm = new FormStatsTicketMontant();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Détails encaissements sur une période":
                    {
                        FormStatsEncaissDetaille frm = new FormStatsEncaissDetaille();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Mouvements de caisses sur période":
                    {
                        BraleZo.GestionCommerciale.divers.FormMvtsCaissesPeriode frm = new BraleZo.GestionCommerciale.divers.FormMvtsCaissesPeriode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Détails caisses sur période":
                    {
                        FormDetailCaissePeriode frm = new FormDetailCaissePeriode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Règlements fournisseurs wacom":
                    {
                        BraleZo.GestionCommerciale.divers.FormListeRegltWacom frm = new BraleZo.GestionCommerciale.divers.FormListeRegltWacom("F");
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Recherche séquences dans fichier brut":
                    {
                        FormVerifSequenceManquante frm = new FormVerifSequenceManquante();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "ordre_repa":
                    {
                        // Class_parametres._actif picks the form. When it is set, the repair-order
                        // entry opens on (caisse_jour, 0) and the case returns. Otherwise the list
                        // of repair orders opens, built with true.
                        if (BraleZo.ComptaPaye.Class_parametres._actif)
                        {
                            BraleZo.GestionCommerciale.garage.Form_ordre_reparation frm = new BraleZo.GestionCommerciale.garage.Form_ordre_reparation(Class_params.caisse_jour, 0);
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            return;
                        }
                        // Reached only when _actif is false, because the branch above returns.
                        BraleZo.GestionCommerciale.garage.Form_liste_ordre_rep frm2 = new BraleZo.GestionCommerciale.garage.Form_liste_ordre_rep(true);
                        if (!(frm2.IsDisposed))
                        {
                            frm2.MdiParent = this;
                            frm2.Show();
                        }
                        break;
                    }
                case "maj_vehic":
                    {
                        BraleZo.GestionCommerciale.garage.Form_fiche_vehicule frm = new BraleZo.GestionCommerciale.garage.Form_fiche_vehicule();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "vente_gros_vet":
                    {
                        Form_vente_vet_pro frm = new Form_vente_vet_pro();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Gestion des retouches":
                    {
                        Form_gestion_retouche form = new Form_gestion_retouche();
                        if (!(form.IsDisposed))
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    }
                case "reassort":
                    {
                        // false is the only value this handler passes to Form_fiche_reassort.
                        Form_fiche_reassort frm = new Form_fiche_reassort(false);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "transf_inter_agence":
                    {
                        // Form_TRANSFERT receives caisse_jour as read at click time. A till change
                        // made later does not affect a transfer screen that is already open.
                        Form_TRANSFERT frm = new Form_TRANSFERT(Class_params.caisse_jour);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "visu_reassort":
                    {
                        Form_visu_reassort frm = new Form_visu_reassort();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "list_liv_fam_suiv":
                    {
                        // On OK, three screens open in a fixed order. The delivery list is shown
                        // non-modal, the store-delivery list then blocks as a modal dialog, and
                        // the family statistics only appear after that dialog closes.
                        Form_choix_caisse_par_date f = new Form_choix_caisse_par_date(false,false);

                        // The picker takes two false flags here, one false under "Réédition Z" and
                        // true under "Stats vente caisse". Only _cais_id is read back on this
                        // path.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            int cais_id = f._cais_id;

                            // The same cais_id goes to all three screens. For example, till 3
                            // opens Form_liste_meuble_mag_a_livrer(3), then Form_liste_liv_mag(3,
                            // false) modally, then Form_stats_fam_vente_caisse(3, 0).
                            Form_liste_meuble_mag_a_livrer frm2 = new Form_liste_meuble_mag_a_livrer(cais_id);
                            if (!(frm2.IsDisposed))
                            {
                                // Shown without an MDI parent, as a top-level window. It stays
                                // open while the modal dialog below runs.
                                frm2.Show();
                            }

                            Form_liste_liv_mag frm = new Form_liste_liv_mag( cais_id, false);
                            if (!(frm.IsDisposed))
                            {
                                frm.ShowDialog();
                            }

                            Form_stats_fam_vente_caisse frm3 = new Form_stats_fam_vente_caisse (cais_id, 0);
                            if (!(frm3.IsDisposed))
                            {
                                frm3.Show();
                            }
                        }
                        else
                        {
                            // On cancel the picker is disposed here, and none of the three screens
                            // is built.
                            f.Dispose();
                        }

                        break;

                    }
                case "import_vente_total":
                    {
                        FormImportIsis  frm = new FormImportIsis();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "FICHE ARTICLE":
                    {   
                        // The article card depends on the company type: "vetement", "habitat" and
                        // "MIBENIX" each have their own form, and every other type uses
                        // FormFicheArticle. The string comparisons are case-sensitive.
                        if ("vetement" == Class_societe._type_societe)
                        {
                            // Each article card is created and shown in one expression with no
                            // local, so nothing in this handler can reach it after it opens.
                            new Form_fiche_article_vet() { MdiParent = this }.Show();
                        }
                        else
                        {
                            if ("habitat" == Class_societe._type_societe)
                            {
                                new FormFicheArticleHabitat() { MdiParent = this }.Show();
                            }
                            else
                            {
                                if ("MIBENIX" == Class_societe._type_societe)
                                {
                                    new FormFicheArticleMibenix() { MdiParent = this }.Show();
                                }
                                else
                                {
                                    new FormFicheArticle() { MdiParent = this }.Show();
                                }
                            }
                        }

                        break;
                    }

                // Form_grille_familles is built with false and shown in one expression, on the
                // line after this case label.
                case "FAMILLES":
                    {   new Form_grille_familles(false ) { MdiParent = this }.Show();
                        break;
                    }

                case "Etiquettes":
                    {
                        FormParamEtiquette frm = new FormParamEtiquette();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Gestion des groupes":
                    {
                        Form_famille_total frm = new Form_famille_total();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Rayonnage":
                    {
                        FormClassementArticleRayon frm = new FormClassementArticleRayon();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Promo":
                    {
                        new Form_promos() { MdiParent = this }.Show();
                        break;
                    }

                case "Majoration des prix de vente":
                    {
                        Form_majorations frm = new Form_majorations();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Rectification des prix de vente par famille":
                    {
                        Form_rectif_prix_famille frm = new Form_rectif_prix_famille();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Calcul d'un PV / Famille / application coeff":
                    {
                        Form_calcul_pv_fam_coeff frm = new Form_calcul_pv_fam_coeff();
                        // Owned rather than MDI. The form stays above the main window and is
                        // minimized and closed with it.
                        this.AddOwnedForm(frm);
                        frm.Show();
                        break;
                    }

                case "Analyse des prix d'achat":
                    {
                        Form_prix_achats frm = new Form_prix_achats();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Part de marché des fournisseurs par famille":
                    {
                        Form_fourn_famille_part frm = new Form_fourn_famille_part();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Analyse des Taux de marge":
                    {
                        Form_anal_marge_produit frm = new Form_anal_marge_produit();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Liste des articles":
                    {
                        // false is the only value passed to Form_liste_articles in this handler.
                        Form_liste_articles frm = new Form_liste_articles(false);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Liste des nouveaux articles":
                    {
                        Form_liste_nouveaux_articles frm = new Form_liste_nouveaux_articles();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Facture d'achat":
                    {
                        // The stocks.facture namespaces have no using directive here, so the
                        // purchase-invoice forms in this group are written with their full names.
                        BraleZo.GestionCommerciale.stocks.facture.Form_facture_importation frm = new BraleZo.GestionCommerciale.stocks.facture.Form_facture_importation();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Traitement dossier Importation":
                    {
                        // Both "habitat" and "MIBENIX" use the habitat import-file screen.
                        if ("habitat" == Class_societe._type_societe
                            || "MIBENIX" == Class_societe._type_societe)
                        {
                            BraleZo.GestionCommerciale.stocks.facture.import.Form_dossier_import_habitat frm3 = new BraleZo.GestionCommerciale.stocks.facture.import.Form_dossier_import_habitat();
                            if (!(frm3.IsDisposed))
                            {
                                frm3.MdiParent = this;
                                frm3.Show();
                            }
                        }
                        else
                        {
                            // Every other type, including a null one, uses Form_dossier_import.
                            BraleZo.GestionCommerciale.stocks.facture.import.Form_dossier_import frm = new BraleZo.GestionCommerciale.stocks.facture.import.Form_dossier_import();

                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }

                        break;
                    }
                case "Offres cadeaux":
                    {
                        Form_offre_cadeau frm = new Form_offre_cadeau();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "etiq_viv":
                    {
                        Form_etiq_valtelio frm = new Form_etiq_valtelio();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "maj_j_div":
                    {
                        // The space after the dot in this qualified name is legal, because C#
                        // ignores whitespace between the parts of a dotted name. The same holds
                        // for the qualified names in rapp_bl_fac and visu_fac_achat.
                        BraleZo.GestionCommerciale.stocks.article. Form_majo_jours_divers frm = new BraleZo.GestionCommerciale.stocks.article.Form_majo_jours_divers();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "majo_divers":
                    {
                        BraleZo.GestionCommerciale.stocks.article.Form_majo_divers frm = new BraleZo.GestionCommerciale.stocks.article.Form_majo_divers();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Remises par famille de produit":
                    {
                        BraleZo.GestionCommerciale.stocks.article.Form_remise_famille form = new BraleZo.GestionCommerciale.stocks.article.Form_remise_famille();
                        if (!(form.IsDisposed))
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    }

                case "gest_prix_type_client":
                    {
                        BraleZo.GestionCommerciale.stocks.article.FormPrixArtTypeClient form = new BraleZo.GestionCommerciale.stocks.article.FormPrixArtTypeClient();
                        if (!(form.IsDisposed))
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    }

                case "Recalcul prix de vente par application coeff sur PV":
                    {
                        BraleZo.GestionCommerciale.stocks.article.FormRecalculPrixVenteArticleFamille form = new BraleZo.GestionCommerciale.stocks.article.FormRecalculPrixVenteArticleFamille();
                        if (!form.IsDisposed)
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    }

                case "Remise maximum sur famille":
                    {
                        // Only the "habitat" type opens this screen. The others get a message and
                        // nothing opens.
                        if ("habitat" !=Class_societe._type_societe )
                        {
                            // MessageBox.Show blocks until the user acknowledges it. break then
                            // leaves the case before FormRemiseMaxFamille is built.
                            MessageBox.Show("Consulter BRALEZO pour ce menu");
                            break;
                        }

                            BraleZo.GestionCommerciale.habitat.FormRemiseMaxFamille form = new BraleZo.GestionCommerciale.habitat.FormRemiseMaxFamille() { MdiParent = this };
                            form.Show();

                        break;
                    }

                case "fac_achat":
                    {
                        // Construction, MdiParent and Show share one line. fac_achats further down
                        // builds the same FormFactureAchat type with an IsDisposed test.
                        BraleZo.GestionCommerciale.stocks.FormFactureAchat frm = new BraleZo.GestionCommerciale.stocks.FormFactureAchat() { MdiParent = this }; frm.Show();
                        break;
                    }

                case "rapp_bl_fac":
                    {
                       BraleZo.GestionCommerciale.stocks.facture. Form_rapprochement_bl_fac frm = new BraleZo.GestionCommerciale.stocks.facture.Form_rapprochement_bl_fac();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "visu_fac_achat":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.  Form_liste_fac_achats frm = new BraleZo.GestionCommerciale.stocks.facture.Form_liste_fac_achats();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "transfert":
                    {
                        // transfert and transf_art choose between the same two forms:
                        // Form_transfert_stock_vet for "vetement" and Form_transfert_articles for
                        // any other type. transf_reassort opens Form_transfert_stock_vet without
                        // testing the type.
                        if ("vetement" == Class_societe._type_societe)
                        {
                            Form_transfert_stock_vet frm = new Form_transfert_stock_vet();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            new Form_transfert_articles() { MdiParent=this}.Show();
                        }
                        break;
                    }
                case "Traitement factures scannées":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.Form_traitement_bl_fac_attente frm = new BraleZo.GestionCommerciale.stocks.facture.Form_traitement_bl_fac_attente();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Récapitulatif achats sur période":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.FormRecapAchatsPeriode f = new BraleZo.GestionCommerciale.stocks.facture.FormRecapAchatsPeriode();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "transf_rayon":
                    {
                        Form_transfert_rayon_max frm = new Form_transfert_rayon_max();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Inventaire manuel":
                    {
                        FormInventaireManuel d = new FormInventaireManuel() { MdiParent = this };
                        d.Show();
                        break;
                    }
                case "ana_ecart_inv":
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_analyse_ecart frm = new BraleZo.GestionCommerciale.stocks.inventaire.Form_analyse_ecart() { MdiParent = this };
                        frm.Show();
                        break;
                    }
                case "liste_rectifs_stk_per_fam":
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_ana_modif_stk frm = new BraleZo.GestionCommerciale.stocks.inventaire.Form_ana_modif_stk() { MdiParent = this };
                        frm.Show();
                        break;
                    }

                case "Scanpal":
                    {
                        BraleZo.GestionCommerciale.stocks.scanpal.Form_scanpal frm = new BraleZo.GestionCommerciale.stocks.scanpal.Form_scanpal();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Traitement des articles non controlés":
                    {

                        BraleZo.GestionCommerciale.stocks.article.Form_liste_art_non_controle frm = new BraleZo.GestionCommerciale.stocks.article.Form_liste_art_non_controle();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "transf_art":
                    {
                        if ("vetement" == Class_societe._type_societe)
                        {
                            Form_transfert_stock_vet frm = new Form_transfert_stock_vet();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            Form_transfert_articles frm = new Form_transfert_articles();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        break;
                    }

                // Only "vetement" has a zone inventory list. Every other type gets the "not
                // implemented" message.
                case "inv_date":
                    {
                        if (Class_societe._type_societe == "vetement")
                        {
                            // Form_liste_inventaire_zone opens with no arguments here and with
                            // true under cum_inv_zone_scan. Both keys show the same message for
                            // any type other than "vetement".
                            Form_liste_inventaire_zone frm = new Form_liste_inventaire_zone();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Menu non implémenté !");
                        }

                        break;
                    }

                case "bls_non_fac":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac frm = new BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Liste des BLS DEPOT-VENTE":
                    {
                        // Same form type as bls_non_fac, built with true instead of no argument.
                        BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac f = new BraleZo.GestionCommerciale.stocks.facture.Form_liste_bl_non_fac(true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "visu_import_valid":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.import.Form_liste_dossier_import_clot frm = new BraleZo.GestionCommerciale.stocks.facture.import.Form_liste_dossier_import_clot() { MdiParent = this };
                        frm.Show();
                        break;
                    }
                case "Bill Of Entry":
                    {
                        new BraleZo.GestionCommerciale.mibenix.FormSaisieBOE() { MdiParent = this }.Show();
                        break;
                    }
                case "rect_art":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_rectif_stock_article frm = new BraleZo.GestionCommerciale.stocks.stock.Form_rectif_stock_article();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "stk_neg_vet":
                    {
                        Form_liste_stock_negatif frm = new Form_liste_stock_negatif();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Echanges avec le terminal":
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_echange_cipher frm = new BraleZo.GestionCommerciale.stocks.inventaire.Form_echange_cipher();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "traite_inv_zone_cipher":
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_traite_inv_scan_vet frm = new BraleZo.GestionCommerciale.stocks.inventaire.vetement.Form_traite_inv_scan_vet();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "cum_inv_zone_scan":
                    {
                        if (Class_societe._type_societe == "vetement")
                        {
                            Form_liste_inventaire_zone frm = new Form_liste_inventaire_zone(true);
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Menu non implémenté !");
                        }
                        break;
                    }
                case "inv_deja_traites":
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_liste_inventaires_traites frm = new BraleZo.GestionCommerciale.stocks.inventaire.Form_liste_inventaires_traites();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "val_stock_non_g":
                    {
                        BraleZo.GestionCommerciale.stocks.inventaire.Form_valorisation_stock_non_gere frm = new BraleZo.GestionCommerciale.stocks.inventaire.Form_valorisation_stock_non_gere();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "justif_stock_inventaire":
                    {
                        FormListeArticleEcartJustif frm = new FormListeArticleEcartJustif();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Préparation zones et saisie":
                    {
                        // FormListeInventaireZone is a different type from
                        // Form_liste_inventaire_zone above. It takes false here and true under
                        // "Fusion des zones", and it opens for any company type.
                        FormListeInventaireZone frm = new FormListeInventaireZone(false);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Fusion des zones":
                    {
                        FormListeInventaireZone frm = new FormListeInventaireZone(true);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "model_inv_zone":
                    {
                        FormListeListeZone frm = new FormListeListeZone();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                // Both spellings of the key open the same screen.
                case "SUIVI TC":
                case "SUIVITC":
                    {
                        FormSuiviTC frm = new FormSuiviTC();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Etat des commandes et stocks":
                    {
                        // (false, false) is the only argument pair passed to
                        // FormListeCommandeProduitEtStockPeriode in this handler.
                        BraleZo.GestionCommerciale.stocks.stock.commande_produit.FormListeCommandeProduitEtStockPeriode f = new BraleZo.GestionCommerciale.stocks.stock.commande_produit.FormListeCommandeProduitEtStockPeriode(false,false );
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "ardp_bl":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.ardp.Form_bon_ardp frm = new BraleZo.GestionCommerciale.stocks.facture.ardp.Form_bon_ardp();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "ardp_fac":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.ardp.Form_releve_ardp frm = new BraleZo.GestionCommerciale.stocks.facture.ardp.Form_releve_ardp();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "visuardp":
                    {
                        BraleZo.GestionCommerciale.stocks.ardp.FormVisuBLARDP frm = new BraleZo.GestionCommerciale.stocks.ardp.FormVisuBLARDP();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "list_stk_min_neg":
                    {
                        new BraleZo.GestionCommerciale.stocks.Form_liste_stk_neg() { MdiParent = this }.Show();
                        break;
                    }

                case "Commande de produits":
                    {
                        BraleZo.GestionCommerciale.stocks.Form_commande_produits frm = new BraleZo.GestionCommerciale.stocks.Form_commande_produits();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                            // Called after Show, on the visible form.
                            frm.Activer_cell();
                        }

                        break;
                    }

                case "echeance_stk":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_echeance_stock frm = new BraleZo.GestionCommerciale.stocks.stock.Form_echeance_stock ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Valeur du stock par famille":
                    {
                        // Only "vetement" gets the multistock valuation. Any other value,
                        // including null, opens Form_valeur_stock_famille.
                        if (Class_societe._type_societe == "vetement")
                        {
                            BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille_multistock frm = new BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille_multistock();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille frm = new BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_famille();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        break;
                    }

                case "Valeur du stock par article":
                    {

                            BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_article_2 frm = new BraleZo.GestionCommerciale.stocks.stock.Form_valeur_stock_article_2();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }

                        break;
                    }
                case "Anomalies stocks":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_anomalie_stock frm = new BraleZo.GestionCommerciale.stocks.stock.Form_anomalie_stock();
                        if (!(frm.IsDisposed))
                        {
                            // Form_anomalie_stock opens as a top-level window, because no MDI
                            // parent is set.
                            frm.Show();
                        }
                        break;
                    }

                case "qte_stock":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.Form_liste_articledepot_pas_en_magasin  frm = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_articledepot_pas_en_magasin();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "gest_comm":
                    {
                        // The "meuble" branch uses stocks.meuble.Form_liste_commande. A different
                        // Form_liste_commande under clients.carte_station is opened by
                        // commandes_cartes, so the full namespaces keep the two apart.
                        if (Class_societe._type_societe == "meuble")
                        {
                            BraleZo.GestionCommerciale.stocks.meuble.Form_liste_commande frm = new BraleZo.GestionCommerciale.stocks.meuble.Form_liste_commande();
                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }
                        else
                        {
                            BraleZo.GestionCommerciale.stocks.stock.Form_liste_bon_commande frm = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_bon_commande();
                            if (!(frm.IsDisposed))
                            {
                                // Set before Show, so the form sees the flag when it first
                                // appears.
                                frm.master = true;
                                frm.MdiParent = this;
                                frm.Show();
                            }
                        }

                        break;
                    }

                case "Saisie/Modif Proforma":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.Form_proforma frm = new BraleZo.GestionCommerciale.stocks.facture.Form_proforma();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "visu_prof_fourn":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_fourn frm = new BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_fourn();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "visu_prof_fam":
                    {
                        BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_famille frm = new BraleZo.GestionCommerciale.stocks.facture.proforma.Form_visu_proforma_famille();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Articles à commander":
                    {
                        // (false, 0) is the only argument pair used for
                        // FormListeArticlesACommander.
                        BraleZo.GestionCommerciale.stocks.stock.FormListeArticlesACommander   f = new BraleZo.GestionCommerciale.stocks.stock.FormListeArticlesACommander  (false, 0);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Justification tout stock":
                    {
                        // just_tt_stk_corr further down opens the same Form_justif_tout_stock
                        // type, also as an MDI child.
                        BraleZo.GestionCommerciale.stocks.stock.Form_justif_tout_stock f = new BraleZo.GestionCommerciale.stocks.stock.Form_justif_tout_stock();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "ventes_hebdo":
                    {
                        BraleZo.GestionCommerciale.stocks.stock.FormConsoHebdoCommande f = new BraleZo.GestionCommerciale.stocks.stock.FormConsoHebdoCommande();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Ecoparticipation2":
                    {
                        BraleZo.GestionCommerciale.meuble.Form_decalaration_ecotaxe  frm = new BraleZo.GestionCommerciale.meuble.Form_decalaration_ecotaxe();
                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }

                        break;
                    }
                case "stockfinjour":
                    {
                        FormStockFinJourFamille f = new FormStockFinJourFamille();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Justification stocks articles fiscal":
                    {
                        FormStockFinMoisJustifControleFiscal f = new FormStockFinMoisJustifControleFiscal();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Saisie_prod_inve":
                    {
                        // Same form type as Saisie_prod_inv. Here MdiParent is set by the
                        // initializer and Show is called directly.
                        Form_suivi_production_invendu_saisie f = new Form_suivi_production_invendu_saisie() { MdiParent = this };
                        f.Show();

                        break;
                    }

                case "suivi_prod_inv":
                    {
                        Form_suivi_production_invendu_liste  f = new Form_suivi_production_invendu_liste() { MdiParent = this };
                        f.Show();

                        break;
                    }

                case "var_stock_mois":
                    {
                        Form_Variation_Stock_Mois frm = new Form_Variation_Stock_Mois() { MdiParent = this };
                        frm.Show();
                        break;
                    }

                case "Liste Stocks négatifs fin de mois":
                    {
                        // Today's date is passed as the reference date for the month-end
                        // negative-stock list.
                        Form_liste_stock_neg frm = new Form_liste_stock_neg(DateTime.Today);
                        // Shown without an MDI parent, so the list opens as a separate window
                        // beside the main one.
                        frm.Show();
                        break;
                    }
                case "Jaugeage":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_jaugeage f = new BraleZo.GestionCommerciale.stocks.carburant.Form_jaugeage();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "remise_cuve":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_grille_remise_cuve f = new BraleZo.GestionCommerciale.stocks.carburant.Form_grille_remise_cuve();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "fich_gest_carb":
                    {
                        // FormFicheGestionStock takes false for fich_gest_carb and true for IRL,
                        // the next key.
                        BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock f = new BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock(false);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "IRL":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock f = new BraleZo.GestionCommerciale.stocks.carburant.FormFicheGestionStock(true);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "Registre carburant":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_registre_carb f = new BraleZo.GestionCommerciale.stocks.carburant.Form_registre_carb();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "Achats":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_achats_carburants f = new BraleZo.GestionCommerciale.stocks.carburant.Form_achats_carburants();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "MAJ PRIX":
                    {
                      BraleZo.GestionCommerciale.stocks.carburant.Form_maj_prix_carb f = new BraleZo.GestionCommerciale.stocks.carburant.Form_maj_prix_carb();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "SS26":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.form_SS26  f = new BraleZo.GestionCommerciale.stocks.carburant.form_SS26();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "Commande carburant":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.FormCommandeCarburant f = new BraleZo.GestionCommerciale.stocks.carburant.FormCommandeCarburant();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "Types de pièces détachées":
                    {
                        BraleZo.GestionCommerciale.garage.Form_grille_type_piece f = new BraleZo.GestionCommerciale.garage.Form_grille_type_piece(false);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "Catalogue véhicule":
                    {
                        BraleZo.GestionCommerciale.garage.Form_catalogue_veh f = new BraleZo.GestionCommerciale.garage.Form_catalogue_veh();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "Fiches fournisseurs":
                    {
                        // false is the only value passed to Form_fiche_fournisseur.
                        Form_fiche_fournisseur frm = new Form_fiche_fournisseur(false);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Comptes fournisseurs":
                    {
                        // The account viewer takes a first argument, this window and the
                        // compta_recharge_ecr_visu setting. F is passed here and under
                        // visu_cpt_fourn, C under visu_copt_cli and visu_cpt_cli, an empty string
                        // under visu_cpt_gen, and a fixed number under two other keys.
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte frm = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("F", this , societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Règlement fournisseur":
                    {
                        // Form_saisie_cheque opens top-level here. saisie_cheque makes the same
                        // type an owned form, and "Réglement TVA" builds it with true.
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque frm = new BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque();
                        if (!(frm.IsDisposed))
                        {
                            frm.Show();
                        }
                        break;
                    }
                case "Liste Fournisseurs Créditeurs":
                    {
                        BraleZo.ComptaPaye.COMPTA.fournisseur.Form_liste_fourn_cred frm = new BraleZo.ComptaPaye.COMPTA.fournisseur.Form_liste_fourn_cred();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "stat_fourn_periode":
                    {
                        Form_stat_fourn_periode_fam frm = new Form_stat_fourn_periode_fam();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "achats_fourn_periode":
                    {
                        Form_achats_fournisseurs_periode  frm = new Form_achats_fournisseurs_periode ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Echéancier":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_echeancier frm = new BraleZo.ComptaPaye.COMPTA.Form_echeancier();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Catégorie/Stock/Famille":
                    {
                         BraleZo.GestionCommerciale.stocks.meuble.Form_association_famille_stock  frm = new BraleZo.GestionCommerciale.stocks.meuble.Form_association_famille_stock ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "valid_livr_expo":
                    {
                        // Opens two MDI children from one click: the store-delivery list in
                        // showroom mode, then the showroom validation list.
                        Form_liste_liv_mag f = new Form_liste_liv_mag(0, true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        // The second form is built even when the first disposed itself, because
                        // the two IsDisposed tests are independent.
                        BraleZo.GestionCommerciale.depot.Form_liste_valid_expo f2 = new BraleZo.GestionCommerciale.depot.Form_liste_valid_expo ();
                        if (!(f2.IsDisposed))
                        {
                            f2.MdiParent = this;
                            f2.Show();
                        }
                        break;
                    }
                case "prog_liv":
                    {
                        Form_liste_programmation f = new Form_liste_programmation();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "liste_fac_non_prog":
                    {
                        BraleZo.GestionCommerciale.depot.FormVSFValideSansLivrProg  f = new BraleZo.GestionCommerciale.depot.FormVSFValideSansLivrProg();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "suivi_depot":
                    {
                        Form_depot_journalier  f = new Form_depot_journalier();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "suiv_liv":
                    {
                        Form_suivi_journalier_livraisons f = new Form_suivi_journalier_livraisons();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "recap_liv":
                    {
                        Form_fiche_recap_livreur f = new Form_fiche_recap_livreur();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "recap_veh":
                    {
                        Form_suivi_journalier_vehicule f = new Form_suivi_journalier_vehicule();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "recap_ret":
                    {
                        Form_fiche_recap_retour f = new Form_fiche_recap_retour();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "recap_mens":
                    {
                        Form_recap_mensuel_heures_livreur f = new Form_recap_mensuel_heures_livreur();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "rech_fac":
                    {
                        Form_recherche_livreur_fac f = new Form_recherche_livreur_fac();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "declecomob":
                    {
                        Form_declaration_ecomobilier  f = new Form_declaration_ecomobilier();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "REMPLACEMENTS D'ARTICLES":
                    {
                        // false here and true under "RETOURS ARTICLES" are the two values passed
                        // to Form_liste_fiche_remplacement.
                        Form_liste_fiche_remplacement f = new Form_liste_fiche_remplacement(false);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "RETOURS ARTICLES":
                    {
                        Form_liste_fiche_remplacement f = new Form_liste_fiche_remplacement(true );
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "ecopart":
                    {
                        Form_decalaration_ecotaxe  frm = new Form_decalaration_ecotaxe();
                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }

                        break;
                    }

///FORM GESTION STOCK MANUEL ACHAT BL VENTE FACTURE
                case "Stock manuel":
                    {
                        BraleZo.GestionCommerciale.stocks.meuble.FormGestionStockManuel f = new BraleZo.GestionCommerciale.stocks.meuble.FormGestionStockManuel();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Mises à jour meubles":
                    {
                        BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubles f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubles();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Liste des nouveaux clients":
                    {
                        Form_nouveaux_clients frm = new Form_nouveaux_clients();
                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }

                        break;
                    }

                case "LISTE DES TCS EN COURS":
                    {
                        FormListeSuiviTC f = new FormListeSuiviTC();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "TC MENS":
                    {
                        // FormTableauAchatMensuel takes false here and true under "TABLEAU MENSUEL
                        // BLs".
                        FormTableauAchatMensuel  f = new FormTableauAchatMensuel (false );
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "TABLEAU MENSUEL BLs":
                    {
                        FormTableauAchatMensuel f = new FormTableauAchatMensuel(true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "liste_livr_expo":
                    {
                        // Opens only the first of the two valid_livr_expo screens, with the same
                        // (0, true) arguments.
                        Form_liste_liv_mag f = new Form_liste_liv_mag(0, true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "detail_vente_periode":
                    {
                        FormRegistreClim f = new FormRegistreClim();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "statstranchevaleurpanier":
                    {
                        StatsTrancheValeurPanier f = new StatsTrancheValeurPanier();
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Nouvelle fiche SAV":
                    {
                        Form_fiche_sav_client f = new Form_fiche_sav_client ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Liste des SAV en cours":
                    {
                        Form_liste_sav f = new Form_liste_sav ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Suivi des pieces":
                    {
                        Form_suivi_pieces_commandes  f = new Form_suivi_pieces_commandes ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Suivi des prets":
                    {
                        Form_suivi_articles_pret f = new Form_suivi_articles_pret();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Suivi des fournisseurs import":
                    {
                        Form_suivi_fourn_sav f = new Form_suivi_fourn_sav();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Dépotage":
                    {
                        Form_depotage f = new Form_depotage ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "rectif_depotage":
                    {
                    Form_rectif_depotage_facture f = new Form_rectif_depotage_facture();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "transf_reassort":
                    {
                       Form_transfert_stock_vet f = new Form_transfert_stock_vet();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "maj_usb_vet":
                    {
                       Form_transfert_article_vetements f = new Form_transfert_article_vetements();
                        // Shown modally, so the handler waits until this dialog closes before
                        // reaching the break.
                        f.ShowDialog();

                        break;
                    }

                case "RECAP DEPOTAGE":
                    {
                         Form_recap_depotage_article  f = new Form_recap_depotage_article ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Liste articles taille couleur ref":
                    {
                        Form_liste_article_ref_taille_couleur f = new Form_liste_article_ref_taille_couleur();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Saisie Facture/BL HT":
                    {

                        Form_facture_bl_vente frm = new Form_facture_bl_vente();

                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }
                case "fac_vente":
                    {

                       Form_liste_fac_bl_vente_vente frm = new Form_liste_fac_bl_vente_vente(true);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }

                        break;
                    }

                case "Clients":
                    {

                        Form_fiche_client_credit  form_client = new Form_fiche_client_credit ();

                        // The client background is loaded before Show, and only when immediate
                        // invoicing is enabled.
                        if (Class_params._facturation_immediate )
                            form_client.Charger_cli_fond();
                        // MdiParent is set after the optional Charger_cli_fond call and before
                        // Show, so that load runs while the form is still hidden.
                        form_client.MdiParent = this;
                        form_client.Show();
                        break;
                    }

                case "control_bl":
                    {

                        BraleZo.GestionCommerciale.clients.Form_control_bl_cli_par_bon frm = new BraleZo.GestionCommerciale.clients.Form_control_bl_cli_par_bon();

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }
                case "Facturer un client":
                    {

                        // All four invoicing rights must be true. Any false one stops here with
                        // the same message, before the mode checks and the client picker. A
                        // missing key throws and is logged by the outer catch.
                        if ((bool)Class_user.tab_droits["ua_clients_facturation_controle"] == false)
                        {
                            MessageBox.Show("Facturation impossible avec votre niveau !");
                            return;
                        }

                        if ((bool)Class_user.tab_droits["ua_clients_facturation_controle_facture_tous"] == false)
                        {
                            MessageBox.Show("Facturation impossible avec votre niveau !");
                            return;
                        }

                        if ((bool)Class_user.tab_droits["ua_clients_facturation_controle_changer_cli"] == false)
                        {
                            MessageBox.Show("Facturation impossible avec votre niveau !");
                            return;
                        }
                        if ((bool)Class_user.tab_droits["ua_clients_facturation_controle_facture_selection"] == false)
                        {
                            MessageBox.Show("Facturation impossible avec votre niveau !");
                            return;
                        }

                        // Invoicing is refused in degraded mode, even when every right is granted.
                        if (Class_params._degrade)
                        {
                            MessageBox.Show("facturation impossible en mode dégradé !");
                            return;
                        }

                        // The picker is disposed when the using block ends. Its name and number
                        // are copied into locals first, so the control form can use them after the
                        // picker is gone.
                        using (Form_fiche_client_credit desc = new Form_fiche_client_credit(true, false, 0))
                            if (desc.ShowDialog() == DialogResult.OK)
                        {
                            string nom_cli = desc.nom_cli;
                            int num_cli = desc.num_cli;

                            // desc.nom_cli is still readable here, because the using block
                            // disposes the picker only after this whole if statement ends.
                            if (MessageBox.Show("Voulez vous facturer " + desc.nom_cli + " ? ", "CONFIRMATION FACTUIRATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The copied num_cli and nom_cli go to the control form.
                                // control_bl builds a Form_control_bl_cli_par_bon with no
                                // arguments instead.
                                Form_control_bl_cli_par_bon frm = new Form_control_bl_cli_par_bon(num_cli, nom_cli);

                                if (!frm.IsDisposed)
                                {
                                    // Uses this window's own MdiParent, not this window. When this
                                    // window has no parent, the control form opens as a separate
                                    // top-level window.
                                    if (MdiParent != null)
                                        frm.MdiParent = MdiParent;

                                        frm.Show();

                                }
                            }
                        }

                        break;
                    }

                case "renumBL":
                    {

                        BraleZo.GestionCommerciale.clients.credit.FormRenumerotationBL frm = new BraleZo.GestionCommerciale.clients.credit.FormRenumerotationBL();

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }

                case "coeff_vente_art_cli":
                    {

                        BraleZo.GestionCommerciale.clients.credit.Form_verif_coeff_vente_client_periode frm = new BraleZo.GestionCommerciale.clients.credit.Form_verif_coeff_vente_client_periode();

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }
                case "visu_copt_cli":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte frm = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("C", this, societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Liste des clients débiteurs":
                    {
                        BraleZo.GestionCommerciale.clients.Form_liste_cli_deb frm = new BraleZo.GestionCommerciale.clients.Form_liste_cli_deb();

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }
                case "Commandes clients":
                    {

                        BraleZo.GestionCommerciale.clients.Form_commandes_clients frm = new BraleZo.GestionCommerciale.clients.Form_commandes_clients();

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }

                case "Clients fidèles":
                    {

                        // (false, false, false) is the only argument set used for
                        // Form_fiche_client_fidele.
                        Form_fiche_client_fidele frm = new Form_fiche_client_fidele(false, false, false); 

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }

                case "Clients GNR":
                    {

                        Form_fiche_client_gnr frm = new Form_fiche_client_gnr(false, false);

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }

                case "Clients carbu bleu":
                    {

                        BraleZo.GestionCommerciale.divers.FormGrilleClientCarbuBleu  frm = new BraleZo.GestionCommerciale.divers.FormGrilleClientCarbuBleu(false, "" );

                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();

                        }
                        break;
                    }

                case "DEVIS":
                    {
                        BraleZo.GestionCommerciale.caisse.ventes.Form_liste_devis f = new BraleZo.GestionCommerciale.caisse.ventes.Form_liste_devis();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "cli_douteux":
                    {
                        BraleZo.GestionCommerciale.clients.Form_liste_douteux f = new BraleZo.GestionCommerciale.clients.Form_liste_douteux();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "RECOUVREMENTS":
                    {
                        Form_liste_recouvrement f = new Form_liste_recouvrement();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "ca_cliper":
                    {
                        Form_stats_ca_cli f = new Form_stats_ca_cli ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Affacturage1":
                    {
                        BraleZo.ComptaPaye.COMPTA.affacturage.Form_affacturage frm = new BraleZo.ComptaPaye.COMPTA.affacturage.Form_affacturage();
                        if (!frm.IsDisposed)
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }

                        break;
                    }
                case "Réservations  labo":
                    {
                        Form_reservations_labo f = new Form_reservations_labo(true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "commandes_cartes":
                    {
                        // Built with true. The other Form_liste_commande, under stocks.meuble, is
                        // opened by gest_comm.
                        BraleZo.GestionCommerciale.clients.carte_station.Form_liste_commande f = new BraleZo.GestionCommerciale.clients.carte_station.Form_liste_commande(true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                  case "Création cartes":
                    {
                        Form_liste_carte f = new Form_liste_carte();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Retour chèque impayé":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye frm = new BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Suivi du compte impayé":
                    {
                        // Fixed account number for the unpaid-items account. The title is set
                        // before Show, so the window opens with it.
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte frm = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte(41020000, this, societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        frm.Text = "Suivi du compte impayé";
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "dos_cheq_imp":
                    {
                        BraleZo.ComptaPaye.COMPTA.banque.FormSuiviChequesImpayes  frm = new BraleZo.ComptaPaye.COMPTA.banque.FormSuiviChequesImpayes();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Bons de commande":
                    {
                       // Constructed with till 0 and the second argument true. The order-form flag
                       // is set before Show, so the sale screen opens in order mode.
                       Form_vente f = new BraleZo.GestionCommerciale.caisse.Form_vente (0, true);
                       // No other Form_vente built in this handler has menu_bon_commande set.
                       f.menu_bon_commande = true;
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;

                    }

                case "Récap ventes clients facturées":
                    {
                        FormRecapVenteClientPeriode f = new FormRecapVenteClientPeriode();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                // The key has two spaces between "vente" and "des". The ribbon tool must carry the
                // same double space for FormComptaFacturesClients to open.
                case "Journal de vente  des factures clients":
                    {
                        FormComptaFacturesClients f = new FormComptaFacturesClients();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Statistiques des Ventes par période":
                    {
                        // Same construction as stats_vent_per: Form_ventes_famille_periode with no
                        // arguments.
                        Form_ventes_famille_periode frm = new Form_ventes_famille_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Stats ventes articles PUAHT":
                    {
                        FormStatsVentePUAHT  f = new FormStatsVentePUAHT ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "stats_group":
                    {
                        Form_ventes_groupe_periode  frm = new Form_ventes_groupe_periode ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Ventes par Tranches horaires":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_vente_heure f = new BraleZo.GestionCommerciale.STATS.boutique.Form_vente_heure();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "vente_art_famille":
                    {
                        Form_ventes_articles_une_famille_periode f = new Form_ventes_articles_une_famille_periode();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Récap par mode de paiement":
                    {
                        Form_recap_modp frm = new Form_recap_modp();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Quantités de produits vendus sur une période":
                    {
                        Form_qte_prod_vente frm = new Form_qte_prod_vente();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                // This key has double spaces before "produits" and before "fournisseur", and both
                // must be kept for the match.
                case "Récap ventes  produits /  fournisseur":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_vente_prod_fourn f = new BraleZo.GestionCommerciale.STATS.boutique.Form_vente_prod_fourn();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Articles les plus vendus":
                    {
                        Form_80_art frm = new Form_80_art();

                            if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }

                        break;
                    }
                case "Ca ttc par jour et heure":
                    {
                        Form_stats_ca_heure_jours frm = new Form_stats_ca_heure_jours();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "ca__mode_recuperation":
                    {
                        Form_ca_mode_recuperation frm = new Form_ca_mode_recuperation();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "panier_moyen":
                    {
                        Form_panier_moyen_agence f = new Form_panier_moyen_agence();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Déclaration douane / CA":
                    {
                        FormDeclarationCADouane f = new FormDeclarationCADouane (){ MdiParent=this};
                         f.Show();

                        break;
                    }
                case "Qtés articles vendus/Famille/Jour/Période":
                    {
                        BraleZo.GestionCommerciale.STATS.boutique.Form_ventes_detail_jour_articles_une_famille_periode FORM = new BraleZo.GestionCommerciale.STATS.boutique.Form_ventes_detail_jour_articles_une_famille_periode() { MdiParent = this };
                         FORM.Show();

                        break;
                    }
                case "Articles les plus vendus par famille":
                    {
                        Form20ArticlesPlusVendusParFamille  frm = new Form20ArticlesPlusVendusParFamille  () { MdiParent = this };
                        frm.Show();

                        break;
                    }

                case "ca_marge_vendeur":
                    {
                       // Form_stats_vendeurs_periode takes false here and true under
                       // ca_marge_vendeur_mois.
                       Form_stats_vendeurs_periode f = new Form_stats_vendeurs_periode(false);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "ca_marge_vendeur_mois":
                    {
                       Form_stats_vendeurs_periode f = new Form_stats_vendeurs_periode(true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "ca_vendeur_fam_periode":
                    {
                        Form_stat_vendeur_famille frm = new Form_stat_vendeur_famille ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent=this; 
                            frm.Show();
                        }
                        break;
                    }

                case "Challenge":
                    {
                       Form_ventes_vendeur f = new Form_ventes_vendeur();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "balcliVend":
                    {
                       FormBalanceAgeeClientParVendeurDetail f = new FormBalanceAgeeClientParVendeurDetail();

                        // FormBalanceAgeeClientParVendeurDetail opens top-level, with no MDI
                        // parent.
                        f.Show();
                        break;
                    }
                case "Détail vendeur par BL et facture sur période":
                    {
                        Form_detail_facbl_ventes_vendeur frm = new Form_detail_facbl_ventes_vendeur();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Ventes carburant par utilisateur":
                    {
                        FormListeVentesCarbuUtilPeriode frm = new FormListeVentesCarbuUtilPeriode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Evolution des ventes de produits par période":
                    {
                        Form_comp_vente_prod_periode frm = new Form_comp_vente_prod_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "evo_mens_fam":
                    { 
                        Form_evo_vente_periode frm = new Form_evo_vente_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Evolution CA J/J par groupe":
                    {
                        FormEvoCAGroupeJour  f =new FormEvoCAGroupeJour ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "Evo_vente_fam_mois_periode":
                    {
                        FormEvoQteFamilleMois   frm = new FormEvoQteFamilleMois ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "ventes_zone_periode":
                    {
                        Form_vente_par_zone_periode frm = new Form_vente_par_zone_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "art_taille_coul":
                    {
                        BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille_couleur f = new BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille_couleur();
                        // These size and colour statistics are shown without an IsDisposed check.
                        f.MdiParent = this;
                        f.Show();

                        // These four "vetement" statistics keys end with return rather than break.
                        // Either way the handler ends.
                        return;
                    }

                case "fam_taille_coul":
                    {
                        BraleZo.GestionCommerciale.STATS.vetements.Form_famille_qte_taille_couleur f = new BraleZo.GestionCommerciale.STATS.vetements.Form_famille_qte_taille_couleur();
                        f.MdiParent = this;
                        f.Show();

                        return;
                    }
                case "article_taille":
                    {
                        BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille f = new BraleZo.GestionCommerciale.STATS.vetements.Form_qte_vente_taille();
                        f.MdiParent = this;
                        f.Show();

                        return;
                    }

                case "vente_famille_taille":
                    {
                        BraleZo.GestionCommerciale.STATS.vetements.Form_famille_qte_taille f = new BraleZo.GestionCommerciale.STATS.vetements.Form_famille_qte_taille();
                        f.MdiParent = this;
                        f.Show();

                        return;
                    }
                case "comp_ca1":
                    {
                        Form_comp_ca_periode frm = new Form_comp_ca_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "decl_ca_lanvofen":
                    {
                        Form_decl_ca_lanvofen  frm = new Form_decl_ca_lanvofen ();
                        if (!(frm.IsDisposed))
                        {
                            frm.Show();
                        }
                        break;
                    }

                case "CA journalier par Agence":
                    {
                        Form_ca_agence_jour f = new Form_ca_agence_jour();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "suiv_fam_j_n_1":
                    {
                        // Form_evo_fam_journalier_n_1_2 takes false here and true under
                        // suiv_fam_coeff_j_n_1.
                        Form_evo_fam_journalier_n_1_2 f = new Form_evo_fam_journalier_n_1_2(false);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "suiv_fam_coeff_j_n_1":
                    {
                        Form_evo_fam_journalier_n_1_2 f = new Form_evo_fam_journalier_n_1_2(true);
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "Suivi journalier des Ventes":
                    // "No" opens the fuel sales view by till, and "Yes" opens the view by date and
                    // time.
                    if (MessageBox.Show("Par DATE et HEURE cliquez sur [OUI] \nPar CAISSE cliquez sur [NON]",
                        "CHOIX DATE OU CAISSE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // This case has no braces, yet both locals can be named f because each
                        // sits in its own if or else block. Form_ventes_carburant gets false here
                        // and true under "Suivi mensuel des Ventes".
                        BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant f = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant(false);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                    else
                    {
                        // Form_ventes_carburant_date is built only here, with false.
                        BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant_date f = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant_date(false);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Suivi mensuel des Ventes":
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant f = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant(true);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Répartition CA par jour":
                    {
                       Form_ca_jour_carb_bout f = new Form_ca_jour_carb_bout();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }
                case "comp_ca_carb_bout":
                    {
                        BraleZo.GestionCommerciale.STATS.carburants.Form_rapport_ca_carb_boutique frm = new BraleZo.GestionCommerciale.STATS.carburants.Form_rapport_ca_carb_boutique();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "com_bout":
                    {
                        Form_commissions_ca_boutique frm = new Form_commissions_ca_boutique();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "ana_bout":
                    {
                        Form_analyse_transactions_boutiques  frm = new Form_analyse_transactions_boutiques ();
                        frm.Show();
                        break;
                    }

                case "SUIVI JOURNALIER N-1":
                    {
                        Form_evo_journalier_n_1_2 frm = new Form_evo_journalier_n_1_2();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "proj":
                    {
                       // Form_projection_1 takes false here and true under chiffre_real.
                       Form_projection_1 frm = new Form_projection_1(false );
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "chiffre_real":
                    {
                        Form_projection_1 frm = new Form_projection_1(true);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Ventes par pompes et pompistes":
                    {
                        FormStatPompeVendeur f = new FormStatPompeVendeur();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "Qté et CA HT mensuel ou journalier":
                    {
                        Form_ventes_carburant_2 f = new Form_ventes_carburant_2();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "Comparaison marges par famille et période":
                    {
                        Form_comp_ca_marge_famille  frm = new Form_comp_ca_marge_famille ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "marge_compta":
                    {
                        Form_marges_brutes_comptables frm = new Form_marges_brutes_comptables();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "ca_marge_rayon":
                    {
                        Form_ca_rayon_periode frm = new Form_ca_rayon_periode();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Journal de bord":
                    {
                        Form_journal_bord frm = new Form_journal_bord();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Evolution des charges mensuelles":
                    {
                        Form_evolution_charges_mensuel frm = new Form_evolution_charges_mensuel();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Marges brutes sur stock géré":
                    {
                        // Built with true here. "Marges brutes sur stock boutique" builds the same
                        // type with no argument.
                        Form_marge_brute_stock_gere frm = new Form_marge_brute_stock_gere(true );
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Marges brutes sur stock boutique":
                    {
                        Form_marge_brute_stock_gere frm = new Form_marge_brute_stock_gere();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Marges brutes hydrocarbures":
                    {
                        Form_marge_brute_hydrocarbure f = new Form_marge_brute_hydrocarbure();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "ratio_ca_sal":
                    {
                        Form_stat_ratio_chagre_salriale_carb frm = new Form_stat_ratio_chagre_salriale_carb();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Lanvofen IBD":
                    {
                        BraleZo.GestionCommerciale.divers.lanvofen_exploitation.Form_charge_doc f = new BraleZo.GestionCommerciale.divers.lanvofen_exploitation.Form_charge_doc();
                        f.Show();

                        break;
                    }

                case "Compte Exploitation station":
                    {
                        Form_compte_exploitation_talnevo frm = new Form_compte_exploitation_talnevo();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;

                    }

                case "Non Fuel Report":
                    {
                        Form_non_fuel_report_2024 f = new Form_non_fuel_report_2024();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "Matrice PNL TOTAL":
                    {
                        Form_matrice_PNL_total f = new Form_matrice_PNL_total();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "NFR 1 LIGNE":
                    {
                        Form_NFR_1_ligne f1l = new Form_NFR_1_ligne();
                        f1l.Show();
                        break;
                    }
                case "REINDEXATION":
                    {
                        // A new ClassBD is built from the Class_var getters for database type,
                        // catalog, server and instance, with 300 as the last argument. It is
                        // handed to FormReindex, which runs modally.
                        FormReindex form = new FormReindex(new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 300));
                        form.ShowDialog();
                        break;
                    }

                case "Agenda":
                    {
                       BraleZo.ComptaPaye.DIVERS.Form_agenda frm = new BraleZo.ComptaPaye.DIVERS.Form_agenda();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "Répertoire":
                    {
                        Form_repertoire frm = new Form_repertoire();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                case "droits_utils":
                    {
                        Form_acces_util form = new Form_acces_util();
                        if (!(form.IsDisposed))
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    }

                case "liste_utils":
                    {
                       // Form_grille_utilisateurs gets the string "caisse" and opens top-level.
                       Form_grille_utilisateurs form = new Form_grille_utilisateurs("caisse");
                        form.Show();
                        break;
                    }

                // Only levels 0 to 3 may open the diagnostics. Levels 4 and above are ignored
                // silently.
                case "Diagnostique":
                    {
                        if (Class_user._niveau >= 4)
                        {
                            return;
                        }

                       BraleZo.ComptaPaye.Form_diagnostique frm = new BraleZo.ComptaPaye.Form_diagnostique();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Sauvegarde":
                    {
                        BraleZo.ComptaPaye.Form_sauvegarde form22 = new BraleZo.ComptaPaye.Form_sauvegarde();
                        form22.Show();
                        break;
                    }

                case "Modification date caisse du jour":
                    {
                        // Same threshold as the diagnostics entry. Changes made here only show
                        // after the program restarts, as the success message says.
                        if (Class_user._niveau >=4)
                            return;

                        try
                        {
                            Form_modif_date_caisse form = new Form_modif_date_caisse(Class_params.caisse_jour);
                            // && short-circuits. ShowDialog runs only when the form is not
                            // disposed, and the success message appears only when the dialog
                            // returns OK.
                            if ((!form.IsDisposed) && (form.ShowDialog() == DialogResult.OK))
                            {
                                MessageBox.Show("Modification de la date enregistrée avec succès ! Veuillez relancer le logiciel pour rafraichir les informations affichées ");
                            };

                        }
                        catch (Exception ex)
                        {
                            // Logged with the same code as the outer handler, so the caller never
                            // sees this failure.
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                        }
                        break;
                    }

                case "Fermer":
                    // Close runs first so the form's closing handlers run, then Exit ends the
                    // message loop for every other window.
                    this.Close();
                    Application.Exit();
                    break;

                case "coul_util":
                    {
                        // Form_couleur_util receives this window, ultraTabbedMdiManager1 and
                        // ultraToolbarsManager1.
                        BraleZo.Utilisateur.Form_couleur_util form = new BraleZo.Utilisateur.Form_couleur_util(this, this.ultraTabbedMdiManager1, this.ultraToolbarsManager1);
                        form.Show();
                        break;
                    }

                case "Maj caisse USB":
                    {
                        BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_serveur_caisse frm_pay = new BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_serveur_caisse();
                        // Modal: the handler waits here until the transfer dialog closes.
                        frm_pay.ShowDialog();
                        break;
                    }

                case "DECONNEXION":
                    // Logs the user out through Connexion(false). The main window stays open.
                    this.Connexion(false);
                    break;

                case "Nouveautés":
                    {
                        // Levels 0 to 3 only. "verif_seq_signature" uses the same threshold.
                        if (Class_user._niveau > 3) { return; }
                        BraleZo.GestionCommerciale.divers.Form_nouveautes frm = new BraleZo.GestionCommerciale.divers.Form_nouveautes() { MdiParent = this }; frm.Show();
                        break;
                    }

                case "verif_seq_signature":
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau > 3)
                        {
                            return;
                        }

                        BraleZo.GestionCommerciale.FormControleSignatures frm2= new BraleZo.GestionCommerciale.FormControleSignatures() { MdiParent = this }; frm2.Show();
                        break;
                    }

                case "clot_per":
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau > 4)
                        {
                            return;
                        }

                        BraleZo.GestionCommerciale.FormClotureEtArchivage frm23 = new BraleZo.GestionCommerciale.FormClotureEtArchivage() { MdiParent = this }; frm23.Show();
                        break;
                    }

                case "Mise à jour du programme":
                    // Updating is allowed only when Class_parametres._actif is set. Otherwise the
                    // user is told to contact the supplier.
                    if (Class_parametres._actif)

                    { 

                        // Other running instances only produce a warning. The update still goes
                        // ahead after the message.
                        if (!BraleZo.VerifUnSeulProc.ClassVerifUnSeulProc.VerifUnSeulProc())
                        {
                            MessageBox.Show("D'autres instances du programme semblent être en cours d'éxécution, ceci peut bloquer le processsus de mise à jour..." 
                            +"\nVous devriez fermer toutes les instances du programme avant de faire la mise à jour " 
                            +"\n[Gestionnaire des taches , voir tous les processus ....sélectionner et faire fin de tache ] ");
                        }

                // Set before the update check starts, so the check-result handler knows to report
                // its outcome.
                afficheMessage=true ;
                // "Yes" uses the release update feed, and "No" uses the test feed. Both branches
                // add the same handler before calling Start, first taking it off, so it is held once.
                if (MessageBox.Show("Version courante ? \n(si non version de test)","CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdaterDotNET.AutoUpdater.Start("https://www.vendor.example/AutoUpdate/GestionCommerciale.xml");
                }else
                {
					AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
					AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
					AutoUpdaterDotNET.AutoUpdater.Start("https://www.vendor.example/AutoUpdate/GestionCommercialeTest.xml");

                }
                }else 
                {
                    // Reached when _actif is false. On this path neither the instance check nor
                    // the update check runs.
                    MessageBox.Show("Vous ne pouvez pas effectuer cette opération, Veuillez contacter votre fournisseur");
                } 
                // This break ends the unbraced case for both outcomes of the _actif test.
                break;

                case "export_veldavan":
                    {
                        BraleZo.GestionCommerciale.divers.FormExportDonneesVeldavan form2 = new BraleZo.GestionCommerciale.divers.FormExportDonneesVeldavan();
                        form2.ShowDialog();
                        break;
                    }

                case "Infos RGPD":
                    {
                        BraleZo.GestionCommerciale.divers.FormInfosRGPD  frm = new BraleZo.GestionCommerciale.divers.FormInfosRGPD ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "params_divers":
                    {
                        FormParamsDivers frm = new FormParamsDivers();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Paramètrage de la Paye":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_param_paye frm_p = new BraleZo.ComptaPaye.PAYE.Form_param_paye();
                        frm_p.Show();
                        break;
                    }
                case "period_tva":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_periode_tva frm22 = new BraleZo.ComptaPaye.COMPTA.Form_periode_tva();
                        frm22.ShowDialog();
                        break;
                    }
                case "Raccourcis Tactile":
                    {
                        BraleZo.GestionCommerciale.stocks.article.tactile.Form_config_panel_bas form = new BraleZo.GestionCommerciale.stocks.article.tactile.Form_config_panel_bas();
                        if (!(form.IsDisposed))
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                    }
                    // The break sits after the block's closing brace, which has the same effect as
                    // ending the block with it.
                    break;

                case "Stocks externes":
                    {
                        Form_grille_stocks_externe frm_externes = new Form_grille_stocks_externe ();
                        if (!(frm_externes.IsDisposed))
                        {
                            frm_externes.Show();
                        }
                        break;
                    }

                case "Vendeurs":
                    {
                        BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur frm_ven = new BraleZo.GestionCommerciale.caisse.ventes.Form_vendeur();
                        frm_ven.Show();
                        break;
                    }
                case "Manoeuvres":
                    {
                        BraleZo.GestionCommerciale.depot.Form_manoeuvre frm_man = new BraleZo.GestionCommerciale.depot.Form_manoeuvre();
                        frm_man.Show();
                        break;
                    }
                case "Chauffeurs":
                    {
                        BraleZo.GestionCommerciale.depot.Form_chauffeur frm_cha = new BraleZo.GestionCommerciale.depot.Form_chauffeur();
                        frm_cha.Show();
                        break;
                    }

                case "param_cheque_cadeau_accompte":
                    {
                        Form_param_cheque_cadeau f = new Form_param_cheque_cadeau();
                        if (!(f.IsDisposed))
                        {
                            f.Show();
                        }
                        break;
                    }
                case "choix_remise":
                    {
                        // false is the only value passed to Form_choix_remise here.
                        BraleZo.GestionCommerciale.caisse.remise.Form_choix_remise   f22 = new BraleZo.GestionCommerciale.caisse.remise.Form_choix_remise(false);
                        f22.Show();

                        break;
                    }

                case "param_pts_fidele":
                    {
                        BraleZo.GestionCommerciale.divers.Form_param_points_cli_fideles frm_param_pts = new BraleZo.GestionCommerciale.divers.Form_param_points_cli_fideles ();
                        frm_param_pts.Show();
                        break;
                    }

                case "Params reservations labo":
                    {
                        Form_param_res_cli_labo f = new Form_param_res_cli_labo();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "Params carte station":
                    {
                        BraleZo.GestionCommerciale.clients.carte_station.Form_param_carte_station  frm_param_carte = new BraleZo.GestionCommerciale.clients.carte_station.Form_param_carte_station();
                        frm_param_carte.Show();
                        break;
                    }

                case "Params transfert inter agence":
                    {
                        BraleZo.GestionCommerciale.stocks.tranfert.Form_agence_transfert f_trans = new BraleZo.GestionCommerciale.stocks.tranfert.Form_agence_transfert();
                        f_trans.Show();
                        break;
                    }

                case "Params mail":
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_param_mail frm_param_mail = new BraleZo.ComptaPaye.DIVERS.Form_param_mail();
                        frm_param_mail.Show();
                        break;
                    }

                case "Message mail facture":
                    {
                        BraleZo.GestionCommerciale.divers.mail.Form_message_mail   f_message_mail = new BraleZo.GestionCommerciale.divers.mail.Form_message_mail () { MdiParent = this };
                        f_message_mail.Show();
                        break;
                    }

                case "Params tag melverio":
                    {
                        Form_liaison_melverio frm_param_melverio = new Form_liaison_melverio();
                        frm_param_melverio.Show();
                        break;
                    }

                case "Params EAN13":
                    {
                        BraleZo.GestionCommerciale.societe_parametres.Form_param_ean13 frm_param_ean13 = new BraleZo.GestionCommerciale.societe_parametres.Form_param_ean13();
                        frm_param_ean13.Show();
                        break;
                    }

                case "param_vente_vendeur":
                    {
                        BraleZo.GestionCommerciale.divers.Form_param_vente_vendeur f = new BraleZo.GestionCommerciale.divers.Form_param_vente_vendeur();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                case "fam_excl_mt2":
                    {
                        BraleZo.GestionCommerciale.caisse.outils.Form_famille_exclu_2_total f2 = new BraleZo.GestionCommerciale.caisse.outils.Form_famille_exclu_2_total();
                        f2.ShowDialog();
                        break;
                    }
                case "fam_excl_rech":
                    {
                        BraleZo.GestionCommerciale.caisse.outils.Form_famille_exclu_rech f3 = new BraleZo.GestionCommerciale.caisse.outils.Form_famille_exclu_rech();                  
                        f3.ShowDialog();
                        break;
                    }

                case "Commerciaux":
                    {
                        FormCommercial  f = new FormCommercial () { MdiParent = this };
                         f.Show();

                        break;
                    }
                case "Points articles Zotspot fidélité":
                    {
                        FormPointsArticles f = new FormPointsArticles () { MdiParent = this };
                        f.Show();

                        break;
                    }

                case "paramcodecomptesoc":
                    {
                        FormCodeCompteSoc f = new FormCodeCompteSoc ();
                        f.ShowDialog();
                            break;
                    }

                case "cashdro_utils":
                    {
                        FormUtilCashdro  frm = new FormUtilCashdro ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                 case "cashdro IPs":
                    {
                        FormCashdroIP form = new FormCashdroIP();
                        if (!(form.IsDisposed))
                        {
                            form.ShowDialog();
                        }
                        break;
                    }

                  case "paramKdoAleatoire":
                    {
                        FormParametrageCadeauAleatoire form = new FormParametrageCadeauAleatoire();
                        if (!(form.IsDisposed))
                        {
                            form.ShowDialog();
                        }
                        break;
                    }

                   case "paramApiEtiqElec":
                    {
                        FormParamAPIEtiquettesSES form = new FormParamAPIEtiquettesSES();
                        if (!(form.IsDisposed))
                        {
                            form.ShowDialog();
                        }
                        break;
                    }

                case "Params bds clients":
                    {
                        BraleZo.GestionCommerciale.divers.FormParamsBdsClients f = new BraleZo.GestionCommerciale.divers.FormParamsBdsClients() { MdiParent = this };
                        f.Show();

                        break;
                    }

                case "Params bds fourn":
                    {
                        BraleZo.GestionCommerciale.divers.FormParamsBdsFourn f = new BraleZo.GestionCommerciale.divers.FormParamsBdsFourn() { MdiParent = this };
                        f.Show();

                        break;
                    }

                case "Remise max par utilisateur (habitat)":
                    {
                        BraleZo.GestionCommerciale.habitat.FormRemiseMAxUtil frm44 = new BraleZo.GestionCommerciale.habitat.FormRemiseMAxUtil();
                        frm44.Show();
                        break;
                    }

                case "Params compta Agences habitat":
                    {
                        FormParamsAgences  frm33 = new FormParamsAgences ();
                        frm33.Show();
                        break;
                    }

                case "Droits utils habitat":
                    {
                        // FormDroitsUtilsHabitat receives this window as its constructor argument.
                        BraleZo.GestionCommerciale.habitat.FormDroitsUtilsHabitat    frm2222 = new BraleZo.GestionCommerciale.habitat.FormDroitsUtilsHabitat (this );
                        frm2222.Show();
                        break;
                    }

                case "Params LegalySpace":
                    {
                        BraleZo.ComptaPaye.DIVERS.FormParamLegalySpace frmLegalySpace = new BraleZo.ComptaPaye.DIVERS.FormParamLegalySpace();
                        frmLegalySpace.ShowDialog();
                        break;
                    }

                case "Boutons tactiles 2e ecran":
                    {
                        // The only constructor argument is null.
                        BraleZo.GestionCommerciale.divers.Form_config_boutons_tactile f = new BraleZo.GestionCommerciale.divers.Form_config_boutons_tactile(null) { MdiParent = this };
                        f.Show();
                        break;
                    }

                case "Params SFTP etiquettes électroniques":
                    {
                        BraleZo.GestionCommerciale.societe_parametres.FormParamSFTPEtiquettesElec frmParamSFTPEtiquettesElec = new BraleZo.GestionCommerciale.societe_parametres.FormParamSFTPEtiquettesElec();
                        frmParamSFTPEtiquettesElec.Show();
                        break;
                    }

                // The key is matched exactly as written, spelling included, so the ribbon tool
                // must carry this same text.
                case "RAZ BD 3B piecse auto":
                    {
                        BraleZo.GestionCommerciale.divers.Form_recup_fichier_3B  frm_raz_bd = new BraleZo.GestionCommerciale.divers.Form_recup_fichier_3B ();
                        frm_raz_bd.Show();
                        break;
                    }

                case "reconst_veldavan":
                    {
                        BraleZo.GestionCommerciale.divers.Form_reconstruction_stock_veldavan  frm_kit = new BraleZo.GestionCommerciale.divers.Form_reconstruction_stock_veldavan ();
                        frm_kit.Show();
                        break;
                    }

                case "compta_cli_fac":
                    {
                        BraleZo.GestionCommerciale.divers.Form_compta_fac_date frm_compta_cli = new BraleZo.GestionCommerciale.divers.Form_compta_fac_date();
                        frm_compta_cli.ShowDialog();
                        break;
                    }

                case "RAZ meuble":
                    {
                        BraleZo.GestionCommerciale.divers.Form_raz_meuble frm_raz = new BraleZo.GestionCommerciale.divers.Form_raz_meuble();
                        frm_raz.ShowDialog();
                        break;
                    }

                case "copie_bd":
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_recopie_bd frm_raz3 = new BraleZo.ComptaPaye.DIVERS.Form_recopie_bd();
                        frm_raz3.ShowDialog();
                        break;
                    }

                case "recupart":
                    {
                        BraleZo.GestionCommerciale.divers.Form_recup_articles_xml frm45 = new BraleZo.GestionCommerciale.divers.Form_recup_articles_xml();
                        frm45.Show();
                        break;
                    }

                case "justif":
                    {
                        BraleZo.GestionCommerciale.divers.Form_corrections form = new BraleZo.GestionCommerciale.divers.Form_corrections();
                        if (!(form.IsDisposed))
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    }

                case "stock_non_just":
                  {

                      BraleZo.GestionCommerciale.stocks.stock.Form_liste_stock_non_justifies  f = new BraleZo.GestionCommerciale.stocks.stock.Form_liste_stock_non_justifies ();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "just_tt_stk_corr":
                    {

                        BraleZo.GestionCommerciale.stocks.stock.Form_justif_tout_stock f = new BraleZo.GestionCommerciale.stocks.stock.Form_justif_tout_stock();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }
                case "corr_market":
                    {
                        Form_recup_ecr_cli_caisse_pritatra form3 = new Form_recup_ecr_cli_caisse_pritatra();
                        form3.ShowDialog();
                        break;
                    }

                case "corr stk veldavan 3006":
                    {
                        BraleZo.GestionCommerciale.divers.depannage.Form_recup_stock_veldavan_juillet_2012 form4 =  new Form_recup_stock_veldavan_juillet_2012(); 
                        form4.ShowDialog();
                        break;
                    }

                case "Sélection libre":
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_divers_grille frm_gr = new BraleZo.ComptaPaye.DIVERS.Form_divers_grille() { MdiParent = this };
                         frm_gr.Show();
                        break;
                    }

                case "corr_veldavan_300612":
                    {
                        Form_justif_tt_stock_veldavan_depuis_30_06_12 frm_just = new BraleZo.GestionCommerciale.divers.depannage.Form_justif_tt_stock_veldavan_depuis_30_06_12();
                        frm_just.Show();
                        break;
                    }

                case "let_auto":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_lettrage_auto frm_let_auto = new BraleZo.ComptaPaye.COMPTA.Form_lettrage_auto();
                        frm_let_auto.Show();
                        break;
                    }

                case "annul_rect_diab":
                    {
                       BraleZo.GestionCommerciale.divers.depannage.Form_annule_rectifs_date f = new BraleZo.GestionCommerciale.divers.depannage.Form_annule_rectifs_date() { MdiParent = this };
                        f.Show();
                        break;
                    }

                case "Corr stock kimt 30 06 13":
                    {
                        BraleZo.GestionCommerciale.divers.correctifs.Form_corr_veldavan_300613 form7 = new BraleZo.GestionCommerciale.divers.correctifs.Form_corr_veldavan_300613();
                        form7.Show();
                        break;
                    }

                case "Import Everest":
                    {
                        FormImportArticles f = new FormImportArticles () { MdiParent = this };
                        f.Show();

                        break;
                    }
                case "Intégration articles recettes":
                    {
                        FormImportArticlesRecettes f = new FormImportArticlesRecettes () { MdiParent = this };
                        f.Show();

                        break;
                    }
                case "Récupération fiches articles BPA":
                    {
                        FormImportEverest   frm = new FormImportEverest (true );
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "corr_taxsal":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_corr_taxe_salaire_2013_14 frmcor = new BraleZo.ComptaPaye.PAYE.Form_corr_taxe_salaire_2013_14();
                        frmcor.Show();
                        break;
                    }

                case "recup_art_excel":
                    // This key only shows a fixed message. No form opens.
                    MessageBox.Show("recup art excel");
                    break;

                case "Correction ori":
                    {
                        BraleZo.GestionCommerciale.divers.correctifs.Form_corr_ori form9 = new BraleZo.GestionCommerciale.divers.correctifs.Form_corr_ori();
                        form9.ShowDialog();
                        break;
                    }

                case "Intégration fichiers VINDEMIA":
                    {
                        BraleZo.GestionCommerciale.stocks.article.Form_NTEG_art_fam__VALTELIO  form12 =  new BraleZo.GestionCommerciale.stocks.article.Form_NTEG_art_fam__VALTELIO ();
                        form12.ShowDialog();
                        break;
                    }

                case "net_journ":
                    {
                        BraleZo.GestionCommerciale.divers.FormNettoyageJournaux form13 = new BraleZo.GestionCommerciale.divers.FormNettoyageJournaux();
                        form13.ShowDialog();
                        break;
                    }

                case "recupComptaEv":
                    {
                        // FormImportEverCompta takes false here and true under "Recup compta auxi
                        // Ev".
                        BraleZo.GestionCommerciale.divers.EVER.FormImportEverCompta frm = new BraleZo.GestionCommerciale.divers.EVER.FormImportEverCompta(false );
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Recup compta auxi Ev":
                    {
                        BraleZo.GestionCommerciale.divers.EVER.FormImportEverCompta frm = new BraleZo.GestionCommerciale.divers.EVER.FormImportEverCompta(true );
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "recup_table_v1":
                    {
                        BraleZo.GestionCommerciale.divers.FormAjoutTablesV1 form14 = new BraleZo.GestionCommerciale.divers.FormAjoutTablesV1();
                        form14.ShowDialog();
                        break;
                    }

                case "cli_fid_csv":
                    {
                        BraleZo.GestionCommerciale.divers.FormRecupClientFidel f = new BraleZo.GestionCommerciale.divers.FormRecupClientFidel() { MdiParent = this };
                        f.Show();

                        break;
                    }

                case "corr_num_fac_achat":
                    {
                        FormCorrNumEcriture  frmcor2 = new FormCorrNumEcriture ();
                        frmcor2.ShowDialog();
                        break;
                    }

                case "Purger la base de données":
                    {
                        // Purge requires level 0 or 1.
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            return;
                        }
                        BraleZo.ComptaPaye.DIVERS.Form_Purge_Donnees frm232 = new BraleZo.ComptaPaye.DIVERS.Form_Purge_Donnees();
                        if (!frm232.IsDisposed)
                        {
                            frm232.ShowDialog();
                        }
                        break;
                    }

                case "Modif TVA ventes (ne pas utiliser)":
                    {
                        // Only level 0 may change sales VAT.
                        if (BraleZo.Utilisateur.Class_user._niveau != 0)
                        {
                            return;
                        }
                        BraleZo.GestionCommerciale.divers.depannage.FormModifVenteTVA frmM = new BraleZo.GestionCommerciale.divers.depannage.FormModifVenteTVA();

                            frmM.ShowDialog();
                        break;
                    }

                case "Integration plan comptable":
                    {
                       BraleZo.GestionCommerciale.divers.EVER.FormImportPlanComptable frm = new BraleZo.GestionCommerciale.divers.EVER.FormImportPlanComptable();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Paramètres postes remises cheques et esp":
                    {
                        BraleZo.GestionCommerciale.societe_parametres.FormParamsPostesRemisesChequesEspeces frmParamPoste = new BraleZo.GestionCommerciale.societe_parametres.FormParamsPostesRemisesChequesEspeces() ;
                        frmParamPoste.ShowDialog();
                        break;
                    }
                case "Modification numeros clients":
                    {
                        // Client renumbering also requires level 0.
                        if (BraleZo.Utilisateur.Class_user._niveau >= 1)
                            return;

                        BraleZo.GestionCommerciale.divers.correctifs.FormRenumerotationsClients frmRenumClient = new BraleZo.GestionCommerciale.divers.correctifs.FormRenumerotationsClients();
                        frmRenumClient.ShowDialog();
                        break;
                    }

                case "parametrage":
                    {
                        // "parametrage", "societe", "Options", "Grille paramètres" and "Clé util
                        // internet" all require level 0 or 1 and ignore other users silently.
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            return;
                        }
                        // Form_config_poste is built with false and shown modally after the level
                        // test.
                        Form_config_poste  frm2222 = new Form_config_poste (false);
                        frm2222.ShowDialog();
                        break;
                    }

                case "societe":
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            return;
                        }
                        // societe opens Form_infos_societe as an MDI child. parametrage and
                        // "Grille paramètres" open modal dialogs, and Options opens a top-level
                        // window.
                        Form_infos_societe frm3222 = new Form_infos_societe() { MdiParent = this };
                        frm3222.Show();
                        break;
                    }

                case "Options":
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            return;
                        }
                        Form_parametrage    frm = new Form_parametrage ();
                        if (!(frm.IsDisposed))
                        {
                            frm.Show();
                        }
                        break;
                    }

                case "Grille paramètres":
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            return;
                        }
                        Form_grille_parametrage  frm2 = new Form_grille_parametrage ();
                        frm2.ShowDialog();
                        break;
                    }

                case "RAZ BD":
                    {
                        BraleZo.ComptaPaye.DIVERS.raz_bd frm8 = new BraleZo.ComptaPaye.DIVERS.raz_bd();
                        frm8.ShowDialog();
                        break;
                    }

                case "Société/Agence":
                    {
                        Form_grille_societe frm33 = new Form_grille_societe();
                        frm33.ShowDialog();
                        break;
                    }

                case "Code Activation":
                    {
                        // Level 0 or 1 only.
                        if (BraleZo.Utilisateur.Class_user._niveau >= 2)
                        {
                            return;
                        }
                        // Form_code_periode receives (true, false) and runs modally.
                        BraleZo.ComptaPaye.DIVERS.Form_code_periode  frm3 = new BraleZo.ComptaPaye.DIVERS.Form_code_periode  (true,false );
                        frm3.ShowDialog();
                        break;
                    }

                case "Compteurs":
                    {
                        FormCompteur f = new FormCompteur() { MdiParent = this };
                        f.Show();
                        break;
                    }

                case "Refaire PAYE sans compta":
                    {
                        // Same level 0 or 1 rule, but here other users get a message instead of
                        // silence.
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            MessageBox.Show("Vous n'avez pas le niveau nécessaire, Opération reservée à BRALEZO !");
                            return;
                        }
                        BraleZo.ComptaPaye.PAYE.Form_liste_paye frm4 = new BraleZo.ComptaPaye.PAYE.Form_liste_paye();
                        // AddOwnedForm before Show keeps Form_liste_paye above this window and
                        // closes it together with this window.
                        this.AddOwnedForm(frm4);
                        frm4.Show();
                        break;
                    }

                case "Décrypter bd":
                    {
                        Decrypt_local_Form frm6 = new Decrypt_local_Form();
                        frm6.Show();
                        break;
                    }

                case "Clé util internet":
                    {
                        if (BraleZo.Utilisateur.Class_user._niveau > 1)
                        {
                            return;
                        }
                        BraleZo.ComptaPaye.DIVERS.FormCleUtilInternet   frm = new BraleZo.ComptaPaye.DIVERS.FormCleUtilInternet ();
                        frm.ShowDialog();
                        break;
                    }

                case "Saisie comptable":
                    {
                        // Form_visu_journal takes true and this window here. visu_journal builds
                        // it with false.
                        Form_visu_journal frm66 = new Form_visu_journal(true, this);
                        if (!(frm66.IsDisposed))
                        {
                            frm66.MdiParent = this;
                            frm66.Show();
                        }

                        break;
                    }

                case "saisie_cheque":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque form111 = new BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque();
                        if (!(form111.IsDisposed))
                        {
                            // saisie_cheque and saisie_effet make their entry forms owned windows
                            // rather than MDI children.
                            this.AddOwnedForm(form111);
                            form111.Show();
                        }
                        break;
                    }

                case "saisie_effet":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_effet form1111 = new BraleZo.ComptaPaye.COMPTA.Form_saisie_effet();
                        if (!(form1111.IsDisposed))
                        {
                            this.AddOwnedForm(form1111);
                            form1111.Show();
                        }
                        break;
                    }

                case "ret_cheq_imp":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye form112 = new BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye();
                        if (!(form112.IsDisposed))
                        {
                            form112.MdiParent = this;
                            form112.Show();
                        }
                        break;
                    }

                case "Validation des écritures":
                    {
                       BraleZo.ComptaPaye.COMPTA.Form_valid_ecritures frm1 = new BraleZo.ComptaPaye.COMPTA.Form_valid_ecritures();
                        if (!(frm1.IsDisposed))
                        {
                            frm1.MdiParent = this;
                            frm1.Show();
                        }
                        break;
                    }

                case "import_csv":
                    {
                        BraleZo.ComptaPaye.COMPTA.saisie.Form_import_compta_csv frm2216 = new BraleZo.ComptaPaye.COMPTA.saisie.Form_import_compta_csv();
                        if (!frm2216.IsDisposed )
                        {
                            frm2216.MdiParent = this;
                            frm2216.Show();
                        }
                        break;
                    }

                case "Tableau d'avancement":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.FormTableauAvancement frm111 = new BraleZo.ComptaPaye.COMPTA.visu.FormTableauAvancement();
                        if (!(frm111.IsDisposed))
                        {
                            frm111.MdiParent = this;
                            frm111.Show();
                        }
                        break;
                    }

                case "Tableau écritures par journal":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.FormTableauEcrituresJournaux frm1 = new BraleZo.ComptaPaye.COMPTA.visu.FormTableauEcrituresJournaux();
                        if (!(frm1.IsDisposed))
                        {
                            frm1.MdiParent = this;
                            frm1.Show();
                        }
                        break;
                    }

                ///////////////////////////
                // saisie des factures sans Paramètrage avec HT ET TVA et compte de charge   + statistiques
                ////////////////////////////

                     case "fac_achats":
                    {
                        BraleZo.GestionCommerciale.stocks.FormFactureAchat frm = new BraleZo.GestionCommerciale.stocks.FormFactureAchat();
                         if (!(frm.IsDisposed))
                          {
                              frm.MdiParent = this;
                              frm.Show();
                          }
                        break;
                    }

                     case "fac_fg_immos":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_fac_FG_immos form220 = new BraleZo.ComptaPaye.COMPTA.Form_saisie_fac_FG_immos();
                        if (!(form220.IsDisposed))
                        {
                            form220.MdiParent = this;
                            form220.Show();
                        }
                        break;
                    }

                     case "fac_recouvr":
                    {
                        Form_recouvrement frm = new Form_recouvrement();

                        if (!(frm.IsDisposed))
                            {
                                frm.MdiParent = this;
                                frm.Show();
                            }

                        break;
                    }

                     case "visu_fac_fg":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.Form_visu_fac_fg frm3 = new BraleZo.ComptaPaye.COMPTA.visu.Form_visu_fac_fg();
                        if (!(frm3.IsDisposed))
                        {
                            frm3.MdiParent = this;
                            frm3.Show();
                        }
                        break;
                    }

                //////////////////////////    AFFICHAGE DES COMPTES ET BILANS //////////////////////////

                   case "visu_journal":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_visu_journal frm1 = new BraleZo.ComptaPaye.COMPTA.Form_visu_journal(false, this);
                        if (!(frm1.IsDisposed))
                        {
                            frm1.MdiParent = this;
                            frm1.Show();
                        }
                        break;
                    }

                     case "visu_cpt_gen":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte frm11 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("", this, societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (!(frm11.IsDisposed))
                        {
                            frm11.MdiParent = this;
                            frm11.Show();
                        }
                        break;
                    }

                     case "visu_echeancier":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_echeancier frm112 = new BraleZo.ComptaPaye.COMPTA.Form_echeancier();
                        if (!(frm112.IsDisposed))
                        {
                            frm112.MdiParent = this;
                            frm112.Show();
                        }
                        break;
                    }

                       case "visu_cpt_cli":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte frm41 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("C", this, societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (!(frm41.IsDisposed))
                        {
                            frm41.MdiParent = this;
                            frm41.Show();
                        }
                        break;
                    }

                    case "visu_cpt_fourn":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_visu_compte frm111 = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("F", this, societe_parametres.FormParamsDivers.compta_recharge_ecr_visu);
                        if (!(frm111.IsDisposed))
                        {
                            frm111.MdiParent = this;
                            frm111.Show();
                        }
                        break;
                    }

            /////////////  FIN SAISIE ET VISU

                case "verrou":
                    {
                        Form_verrouillage frm = new Form_verrouillage();
                        if (!(frm.IsDisposed))
                        {
                            // Form_verrouillage runs modally after the IsDisposed test.
                            frm.ShowDialog();
                        }
                        break;
                    }

                case "Rechercher une écriture":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_recherche_ecriture frm1 = new BraleZo.ComptaPaye.COMPTA.Form_recherche_ecriture();
                        if (!(frm1.IsDisposed))
                        {
                            frm1.MdiParent = this;
                            frm1.Show();
                        }
                        break;
                    }

                case "exo_courant":

                    // Copies the checked state of the "exo_courant" toggle into the accounting
                    // setting. The lookup goes through the COMPTA tab, the editions_compta group
                    // and the edit_compta menu. If any of these keys is renamed in the designer,
                    // the indexer throws.
                    if (((StateButtonTool)((PopupMenuTool)this.ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["exo_courant"]).Checked)
                    {
                        // The flag is copied on every click of the toggle. After each click,
                        // _exo_courant matches the button's Checked state.
                        BraleZo.ComptaPaye.Class_parametres._exo_courant = true;
                    }
                    else
                    {
                        BraleZo.ComptaPaye.Class_parametres._exo_courant = false;
                    }

                    break;

                case "point_banq":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_pointage_bancaire frm_point= new BraleZo.ComptaPaye.COMPTA.Form_pointage_bancaire();
                        if (!(frm_point.IsDisposed))
                        {
                            frm_point.MdiParent = this;
                            frm_point.Show();
                        }
                        break;
                    }
                case "maj_banq":
                    {
                        // false is the only value passed to Form_grille_banque here.
                        BraleZo.ComptaPaye.COMPTA.Form_grille_banque  frm_b = new BraleZo.ComptaPaye.COMPTA.Form_grille_banque(false);
                        if (!(frm_b.IsDisposed))
                        {
                            frm_b.Show();
                        }
                        break;
                    }

                case "tableau_treso":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_tableau_tresorerie frm_tr = new BraleZo.ComptaPaye.COMPTA.Form_tableau_tresorerie();
                        if (!(frm_tr.IsDisposed))
                        {
                            frm_tr.Show();
                        }
                        break;
                    }

                case "integ_banque":
                    {
                        BraleZo.ComptaPaye.COMPTA.banque.FormIntegrationFichierBanqueExcel  frm = new BraleZo.ComptaPaye.COMPTA.banque.FormIntegrationFichierBanqueExcel(false);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Traitement relevé pdf":
                    {
                      FormExtractionRelevePDF   frm = new FormExtractionRelevePDF ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Intégration fichier Nickel":
                    {
                        FormIntegrationFichierNickel  frm = new FormIntegrationFichierNickel ();
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }

                case "Intégration fichier Factor":
                    {
                        // The name match ignores case. Any company whose current name contains
                        // "DELICE" gets the factor import, and every other company gets a message.
                        if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper ().Contains ("DELICE"))
                        {
                            FormIntegrationFichierEurofactor frm = new FormIntegrationFichierEurofactor(false);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                            // This break sits inside the if, so the message below runs only when
                            // the name test fails. A null _nom_courant would make ToUpper throw,
                            // and the outer catch would log it.
                            break;
                            }
                        MessageBox.Show("Voir avec BRALEZO pour developpement du module selon factor");
                        break;
                    }
                case "Paiements remontés dans le Factor":
                {
                    if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("DELICE"))
                    {
                        // Same name test as the previous key. The same form type gets true here
                        // and false there.
                        FormIntegrationFichierEurofactor
                            frm =
                                new BraleZo.ComptaPaye.COMPTA.banque.FormIntegrationFichierEurofactor(true);
                        if (!(frm.IsDisposed))
                        {
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        break;
                    }
                    MessageBox.Show("Voir avec BRALEZO pour developpement du module selon factor");
                    break;
                    }

                case "ca_taux_tva":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_ca_par_taux_tva  frm2 = new BraleZo.ComptaPaye.COMPTA.Form_ca_par_taux_tva ();
                        if (!(frm2.IsDisposed))
                        {
                            frm2.Show();
                        }
                        break;
                    }

                case "decla_tva":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_declaration_tva frm22 = new BraleZo.ComptaPaye.COMPTA.Form_declaration_tva();
                        if (!(frm22.IsDisposed))
                        {
                            frm22.Show();
                        }
                        break;
                    }

                case "Réglement TVA":
                    {
                        // Built with true. "Règlement fournisseur" and saisie_cheque use the
                        // parameterless constructor of Form_saisie_cheque.
                        BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque form1112 = new BraleZo.ComptaPaye.COMPTA.Form_saisie_cheque(true);
                        if (!(form1112.IsDisposed))
                        {
                            form1112.Show();
                        }
                        break;
                    }

                case "Taux de TVA":
                    {
                        Form_grille_tva frm4 = new Form_grille_tva();
                        if (!(frm4.IsDisposed))
                        {
                            frm4.Show();
                        }
                        break;
                    }

                case "Réédition Déclaration":
                    {
                        BraleZo.ComptaPaye.COMPTA.tva.Form_reedition_tva frm = new BraleZo.ComptaPaye.COMPTA.tva.Form_reedition_tva();
                        if (!(frm.IsDisposed))
                        {
                            // Form_reedition_tva is made an owned window of this form before it is
                            // shown.
                            this.AddOwnedForm(frm);
                            frm.Show();
                        }
                        break;
                    }
                case "calc_da_var":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_calcul_da_var_stock frm_a = new BraleZo.ComptaPaye.COMPTA.Form_calcul_da_var_stock();
                        if (!(frm_a.IsDisposed))
                        {
                            frm_a.ShowDialog();
                        }
                        break;
                    }

                case "Bilans":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_bilan frm22 = new BraleZo.ComptaPaye.COMPTA.Form_bilan();
                        if (!(frm22.IsDisposed))
                        {
                            frm22.Show();
                        }
                        break;
                    }

                case "bal_ge":
                    {
                        // The default button is "No", so pressing Enter opens the plain balance.
                        // "Yes" opens the variant with prior-year balances.
                        if (MessageBox.Show("PRESENTATION AVEC SOLDE N-1 ?",
                        "CHOIX PRESENTATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // bal_ge, bal_cli and bal_fourn pass G, C and F to both balance types.
                            BraleZo.ComptaPaye.COMPTA.Form_balance_generale frm = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale("G");
                            if (!(frm.IsDisposed))
                            {
                                frm.Show();
                            }
                            // The break skips the _2 variant below, which is reached only when the
                            // answer is Yes.
                            break;
                        }
                        BraleZo.ComptaPaye.COMPTA.Form_balance_generale_2 frm2 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale_2("G");
                        if (!(frm2.IsDisposed))
                        {
                            frm2.Show();
                        }
                        break;
                    }

                case "bal_cli":
                    {
                        if (MessageBox.Show("PRESENTATION AVEC SOLDE N-1 ?",
                        "CHOIX PRESENTATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            BraleZo.ComptaPaye.COMPTA.Form_balance_generale frm1 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale("C");
                            if (!(frm1.IsDisposed))
                            {
                                // Set only when the type is lower-case "bralezo", and set before
                                // Show so the balance form uses it.
                                frm1.cli_gene = "bralezo" == Class_societe._type_societe;
                                frm1.Show();
                            }
                            break;
                        }
                        BraleZo.ComptaPaye.COMPTA.Form_balance_generale_2 frm22 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale_2("C");
                        if (!(frm22.IsDisposed))
                        {
                            frm22.cli_gene = "bralezo" == Class_societe._type_societe;
                            frm22.Show();
                        }
                        break;
                    }

                case "bal_fourn":
                    {
                        if (MessageBox.Show("PRESENTATION AVEC SOLDE N-1 ?",
                        "CHOIX PRESENTATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {

                            BraleZo.ComptaPaye.COMPTA.Form_balance_generale frm2 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale("F");
                            if (!(frm2.IsDisposed))
                            {
                                frm2.Show();
                            }
                            break;
                        }
                        BraleZo.ComptaPaye.COMPTA.Form_balance_generale_2 frm23 = new BraleZo.ComptaPaye.COMPTA.Form_balance_generale_2("F");
                        if (!(frm23.IsDisposed))
                        {
                            frm23.Show();
                        }
                        break;
                    }

                case "bal_agee_cli":
                    {
                        // Form_balance_agee2 gets C here and F under bal_agee_fourn.
                        BraleZo.ComptaPaye.COMPTA.Form_balance_agee2 frm25 = new BraleZo.ComptaPaye.COMPTA.Form_balance_agee2("C");
                        if (!(frm25.IsDisposed))
                        {
                            frm25.MdiParent = this;
                            frm25.Show();
                        }
                        break;
                    }

                case "bal_agee_fourn":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_balance_agee2 frm221 = new BraleZo.ComptaPaye.COMPTA.Form_balance_agee2("F");
                        if (!(frm221.IsDisposed))
                        {
                            frm221.MdiParent = this;
                            frm221.Show();
                        }
                        break;
                    }
                case "gran_livre_gen":
                    {
                        // The default button is "No" (all entries). The title says suppliers, but
                        // this entry builds the general ledger "G".
                        if (MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?",
                        "GRAND LIVRE FOURNISSEURS NON LETTRE", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {

                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The multi-account layout is built on a BackgroundWorker. This
                                // form is passed as the argument, and the completion handler runs
                                // back on the UI thread.
                                BackgroundWorker bw = new BackgroundWorker();
                                // The worker is a local, and no reference to it is kept. The case
                                // breaks at once, so this handler returns while DoWork is still
                                // running.
                                bw.DoWork += BgGrdLivreInfraNonLet_DoWork;
                                bw.RunWorkerCompleted += BgGrdLivreInfraNonLet_RunWorkerCompleted;
                                // RunWorkerAsync passes this form to the DoWork handler as
                                // e.Argument.
                                bw.RunWorkerAsync(this);
                                break;
                            }

                        // Reached when only unlettered entries are wanted, with one account per
                        // page.
                        BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre frmT = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre("G");
                        if (!(frmT.IsDisposed))
                        {
                            frmT.Show();
                        }
                        break;

                    }

                          // Reached only when the user asked for all entries, lettered or not.
                          if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // This path uses the BgGrdLivreInfra handlers instead of the
                                // BgGrdLivreInfraNonLet pair used for unlettered entries.
                                BackgroundWorker bw = new BackgroundWorker();
                                bw.DoWork += BgGrdLivreInfra_DoWork;
                                bw.RunWorkerCompleted += BgGrdLivreInfra_RunWorkerCompleted;
                                bw.RunWorkerAsync(this);
                                break;
                            }

                        // Reached when all entries are wanted, with one account per page.
                        BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde frmX = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde("G");
                        if (!(frmX.IsDisposed))
                        {
                            frmX.Show();
                        }
                        break;
                    }

                case "grand_livre_fourn":
                    {
                        if (MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?",
                        "GRAND LIVRE FOURNISSEURS NON LETTRE", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) 
                        == DialogResult.Yes)
                        {

                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The supplier and client ledgers build their multi-account forms
                                // directly as MDI children, while gran_livre_gen uses a
                                // BackgroundWorker. Here F is passed with true for unlettered
                                // entries and with false for all entries.
                                BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2_non_let f = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2_non_let("F", true);

                                if (!(f.IsDisposed))
                                {
                                    f.MdiParent = this;
                                    f.Show();
                                }
                                break;
                            }
                            BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre frmT = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre("F");
                            if (!(frmT.IsDisposed))
                            {
                                frmT.Show();
                            }
                            break;
                        }

                        if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                       MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2 f = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2("F",false );

                            if (!(f.IsDisposed))
                            {
                                f.MdiParent = this;
                                f.Show();
                            }
                            break;
                        }

                        BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde frmX2 = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde("F");
                        if (!(frmX2.IsDisposed))
                        {
                            frmX2.Show();
                        }
                        break;
                    }

                  case "Grand Livre Clients":
                    {
                        // Same flow as grand_livre_fourn, with C instead of F. The default button
                        // is again No.
                        if (MessageBox.Show("Voulez vous uniquement les écritures non lettrées ?",
                       "GRAND LIVRE CLIENTS NON LETTRE" , MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2 )
                       == DialogResult.Yes)
                        {
                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2_non_let f = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2_non_let("C", true);

                                if (!(f.IsDisposed))
                                {
                                    f.MdiParent = this;
                                    f.Show();
                                }
                                break;
                            }
                            BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre frmT = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_non_lettre("C");
                            if (!(frmT.IsDisposed))
                            {
                                frmT.Show();
                            }
                            break;
                         }

                            if (MessageBox.Show("Plusieurs Comptes par page ? (Présentation différente) ", "",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2 f = new BraleZo.ComptaPaye.COMPTA.editions.Form_grd_livre_infra2("C", false);

                                if (!(f.IsDisposed))
                                {
                                    f.MdiParent = this;
                                    f.Show();
                                }
                                break;
                            }

                            BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde frmX = new BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde("C");
                            if (!(frmX.IsDisposed))
                            {
                                frmX.Show();
                            }
                            break;
                    }

                case "Journal centralisé":
                    {
                        BraleZo.ComptaPaye.COMPTA.editions.Form_journal_centralise form2 = new BraleZo.ComptaPaye.COMPTA.editions.Form_journal_centralise();
                        if (!(form2.IsDisposed))
                        {
                            form2.MdiParent = this;
                            form2.Show();
                        }
                        break;
                    }

                case "JOURNAUX":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_journaux frm11 = new BraleZo.ComptaPaye.COMPTA.Form_journaux("G");
                        if (!(frm11.IsDisposed))
                        {
                            frm11.Show();
                        }
                        break;
                    }

                case "Balance générale export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export frm222 = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export("G");
                        if (!(frm222.IsDisposed))
                        {
                            frm222.Show();
                        }
                        break;
                    }

                case "Balance Client export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export frm221 = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export("C");
                        if (!(frm221.IsDisposed))
                        {
                            // As in bal_cli, cli_gene is set before Show, and only when the type
                            // is exactly lower-case "bralezo".
                            frm221.cli_gene = "bralezo" == Class_societe._type_societe;
                            frm221.Show();
                        }
                        break;
                    }

                case "Balance Fournisseurs export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export frm2211 = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export("F");
                        if (!(frm2211.IsDisposed))
                        {
                            frm2211.Show();
                        }
                        break;
                    }

                case "bal_gen_67":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export_centr_67_paye frm2231 = new BraleZo.ComptaPaye.COMPTA.exports.Form_balance_export_centr_67_paye("G");
                        if (!(frm2231.IsDisposed))
                        {
                            frm2231.Show();
                        }
                        break;
                    }

                case "Grand Livre Général export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export frm2231 = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export("G");
                        if (!(frm2231.IsDisposed))
                        {
                            frm2231.MdiParent = this;
                            frm2231.Show();
                        }
                        break;
                    }

                case "Grand Livre Clients export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export frm223 = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export("C");
                        if (!(frm223.IsDisposed))
                        {
                            frm223.MdiParent = this;
                            frm223.Show();
                        }
                        break;
                    }

                case "Grand Livre Fournisseurs export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export frm2233 = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export("F");
                        if (!(frm2233.IsDisposed))
                        {
                            frm2233.MdiParent = this;
                            frm2233.Show();
                        }
                        break;
                    }

                case "gl_67_paye":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export_centr_67_paye frm1117 = new BraleZo.ComptaPaye.COMPTA.exports.Form_grd_livre_export_centr_67_paye("G");
                        if (!(frm1117.IsDisposed))
                        {
                            frm1117.MdiParent = this;
                            frm1117.Show();
                        }
                        break;
                    }

                case "tab_immos":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_tableau_immos frm_i = new BraleZo.ComptaPaye.COMPTA.Form_tableau_immos();
                        if (!(frm_i.IsDisposed))
                        {
                            frm_i.MdiParent = this;
                            frm_i.Show();
                        }
                        break;
                    }

                case "detail_charges":
                    {
                        BraleZo.ComptaPaye.COMPTA.editions.Form_detail_charges f_detail_charges = new BraleZo.ComptaPaye.COMPTA.editions.Form_detail_charges();
                        if (!(f_detail_charges.IsDisposed))
                        {
                            f_detail_charges.MdiParent = this;
                            f_detail_charges.Show();
                        }
                        break;
                    }

                case "SIG":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.Form_SIG frm3 = new BraleZo.ComptaPaye.COMPTA.visu.Form_SIG();
                        if (!(frm3.IsDisposed))
                        {
                            frm3.MdiParent = this;
                            frm3.Show();
                        }
                        break;
                    }

                case "Voir résultat":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.Form_resultat frm33 = new BraleZo.ComptaPaye.COMPTA.visu.Form_resultat();
                        if (!(frm33.IsDisposed))
                        {
                            frm33.MdiParent = this;
                            frm33.Show();
                        }
                        break;
                    }

                case "Fichier FEC":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.Form_fichier_fec frm11 = new BraleZo.ComptaPaye.COMPTA.exports.Form_fichier_fec();
                        if (!(frm11.IsDisposed))
                        {
                            frm11.MdiParent = this;
                            frm11.Show();
                        }
                        break;
                    }

                case "export":
                    {
                        BraleZo.ComptaPaye.COMPTA.exports.FormExportEcritureNonExport frm1212 = new BraleZo.ComptaPaye.COMPTA.exports.FormExportEcritureNonExport();
                        if (!(frm1212.IsDisposed))
                        {
                            frm1212.MdiParent = this;
                            frm1212.Show();
                        }
                        break;
                    }

                case "Export ecritures vers serveur compta":
                    {
                        BraleZo.ComptaPaye.COMPTA.export_serveur.FormTransfertEcritures f23 = new BraleZo.ComptaPaye.COMPTA.export_serveur.FormTransfertEcritures();
                        if (!(f23.IsDisposed))
                        {
                            f23.ShowDialog();
                        }
                        break;
                    }

                case "cpt_exploit_benir":
                    {
                        Form_compte_exploitation_station f = new Form_compte_exploitation_station();
                        if (!(f.IsDisposed ))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "cloture_exo":
                    {
                        BraleZo.ComptaPaye.COMPTA.Form_cloture_exo frm1111 = new BraleZo.ComptaPaye.COMPTA.Form_cloture_exo();
                        if (!(frm1111.IsDisposed))
                        {
                            frm1111.ShowDialog();
                        }
                        break;
                    }

                case "elem_paye":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_paye frm1124 = new BraleZo.ComptaPaye.PAYE.Form_paye();
                        if (!(frm1124.IsDisposed))
                        {
                            this.AddOwnedForm(frm1124);
                            // Owned and modal: the payroll dialog stays above this window, and the
                            // handler waits until it closes.
                            frm1124.ShowDialog();
                        }

                        // After the payroll dialog closes, the last tab of the last MDI tab group
                        // is activated. Both counts are checked first, because indexing Count - 1
                        // on an empty collection throws.
                        if (ultraTabbedMdiManager1.TabGroups.Count > 0)
                        {
                            if (ultraTabbedMdiManager1.TabGroups[ultraTabbedMdiManager1.TabGroups.Count - 1].Tabs.Count > 0)
                            {
                                // For example, with 2 tab groups whose last group holds 3 tabs,
                                // this activates TabGroups[1].Tabs[2].
                                ultraTabbedMdiManager1.TabGroups[ultraTabbedMdiManager1.TabGroups.Count - 1].Tabs[ultraTabbedMdiManager1.TabGroups[ultraTabbedMdiManager1.TabGroups.Count - 1].Tabs.Count - 1].Activate();
                            }
                        }
                        // Reloads the payroll summary after the modal payroll screen closes,
                        // whatever its result.
                        this.Charger_infos_paye();
                        break;
                    }

                case "edition_paye":
                    {
                        // The payroll period is read from the Tag of the PAYE ribbon group.
                        // Convert.ToInt32 turns a null Tag into 0 and throws on text that is not
                        // numeric.
                        BraleZo.ComptaPaye.PAYE.Form_edition_bulletins frm22110 = new BraleZo.ComptaPaye.PAYE.Form_edition_bulletins(Convert.ToInt32(((SubObjectBase)this.ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"]).Tag));
                        if (!(frm22110.IsDisposed))
                        {
                            // Same owned, modal pattern as elem_paye. The summary reload below
                            // runs after the dialog closes.
                            this.AddOwnedForm(frm22110);
                            frm22110.ShowDialog();
                        }
                        this.Charger_infos_paye();
                        break;
                    }

                case "annulation_paye":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_annul_paye frm2212 = new BraleZo.ComptaPaye.PAYE.Form_annul_paye();
                        if (!(frm2212.IsDisposed))
                        {
                            frm2212.ShowDialog();
                        }
                        // The summary is reloaded even when the form disposed itself and was never
                        // shown.
                        this.Charger_infos_paye();
                        break;
                    }
                case "Salaire imposable 2013":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_salaire_imposable_2013 form122 = new BraleZo.ComptaPaye.PAYE.editions.Form_salaire_imposable_2013();
                        form122.Show();
                        break;
                    }

                case "DIF 31/12/2014":
                    {
                        // The warning is shown before the table opens. The table does not check
                        // whether that month's payroll is validated.
                        MessageBox.Show("La paye de Décembre 2014 doit être validée pour afficher des informations exactes !");
                        BraleZo.ComptaPaye.PAYE.Form_tableau_dif frm222 = new BraleZo.ComptaPaye.PAYE.Form_tableau_dif();
                        frm222.Show();
                        // Activate after Show gives the new top-level window focus.
                        frm222.Activate();

                        break;
                    }

                case "DSN":

                    // LancerDSN on Class_var receives this window. This case opens no form of its
                    // own.
                    BraleZo.ComptaPaye.Class_var.LancerDSN(this);
                    break;

                case "fiche_sala":
                    {
                        BraleZo.ComptaPaye.PAYE.FormFicheSalarie  frm11255 = new BraleZo.ComptaPaye.PAYE.FormFicheSalarie();
                        if (!(frm11255.IsDisposed))
                        {
                            frm11255.MdiParent = this;
                            frm11255.Show();
                        }
                        break;
                    }

                case "elem_rep":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_elem_paye_repet frm36 = new BraleZo.ComptaPaye.PAYE.Form_elem_paye_repet();
                        if (!(frm36.IsDisposed))
                        {
                            frm36.MdiParent = this;
                            frm36.Show();
                        }
                        break;
                    }

                case "droits_conges":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_droits_cp frm1111 = new BraleZo.ComptaPaye.PAYE.Form_droits_cp();
                        if (!(frm1111.IsDisposed))
                        {
                            frm1111.Show();
                        }
                        break;
                    }

                case "htrav_par_sal":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_heures_par_salarie frm4 = new BraleZo.ComptaPaye.PAYE.Form_heures_par_salarie();
                        if (!(frm4.IsDisposed))
                        {
                            frm4.Show();
                        }
                        break;
                    }
                case "DADS-U":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_N4DS frm37 = new BraleZo.ComptaPaye.PAYE.Form_N4DS();
                        if (!(frm37.IsDisposed))
                        {
                            frm37.Show();
                        }
                        break;
                    }

                case "Export xml":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_export_paye frm44 =  new BraleZo.ComptaPaye.PAYE.Form_export_paye();
                        frm44.ShowDialog();
                        break;
                    }

                case "Compte pénibilité":
                    {
                        FormComptePenibilite f = new FormComptePenibilite();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }

                        break;
                    }

                case "liste_sal_contrat":
                    {
                        BraleZo.ComptaPaye.PAYE.FormListeEmployésParContrat f33 = new BraleZo.ComptaPaye.PAYE.FormListeEmployésParContrat();
                        if (!(f33.IsDisposed))
                        {
                            f33.MdiParent = this;
                            f33.Show();
                        }
                        break;
                    }

                case "Absences sur periode":
                    {
                        BraleZo.ComptaPaye.PAYE.FormRecapAbsencePeriode  frm221 = new BraleZo.ComptaPaye.PAYE.FormRecapAbsencePeriode ();
                        if (!(frm221.IsDisposed))
                        {
                            frm221.MdiParent = this;
                            frm221.Show();
                        }
                        break;
                    }

                case "Activité partielle":
                    {
                        BraleZo.ComptaPaye.PAYE.chomagePartiel.Form_genere_fichier_employes_xml frm = new BraleZo.ComptaPaye.PAYE.chomagePartiel.Form_genere_fichier_employes_xml() { MdiParent = this }; frm.Show();

                        break;
                    }

                case "ETP":
                    {
                        FormETP frmetp = new FormETP() { MdiParent = this }; frmetp.Show();

                        break;
                    }

                case "taux_cotisations":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_cotisations frm366 = new BraleZo.ComptaPaye.PAYE.Form_cotisations();
                        if (!(frm366.IsDisposed))
                        {
                            frm366.MdiParent = this;
                            frm366.Show();
                        }
                        break;
                    }

                case "declarations_mens":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_decl_mens_trim frm4222 = new BraleZo.ComptaPaye.PAYE.Form_decl_mens_trim();
                        if (!(frm4222.IsDisposed))
                        {
                            frm4222.Show();
                        }
                        break;
                    }

                case "declarations_annuelles":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_decl_annuelles frm5222 = new BraleZo.ComptaPaye.PAYE.Form_decl_annuelles();
                        if (!(frm5222.IsDisposed))
                        {
                            frm5222.Show();
                        }
                        break;
                    }

                case "solde_tout_compte":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_solde_tout_compte frm822 = new BraleZo.ComptaPaye.PAYE.Form_solde_tout_compte();
                        if (!(frm822.IsDisposed))
                        {
                            frm822.Show();
                        }
                        break;
                    }
               case "certifi_travail":
                    {
                        // Form_certif_travail takes false here and true under attest_heures.
                        BraleZo.ComptaPaye.PAYE.Form_certif_travail frm_certif_travail = new BraleZo.ComptaPaye.PAYE.Form_certif_travail(false);
                        if (!(frm_certif_travail.IsDisposed))
                        {
                            frm_certif_travail.Show();
                        }
                        break;
                    }

                 case "registre_personnel":
                    {
                        Form_registre_personnel frm_1_personnel = new Form_registre_personnel();
                        if (!(frm_1_personnel.IsDisposed))
                        {
                            frm_1_personnel.MdiParent = this;
                            frm_1_personnel.Show();
                        }
                        break;
                    }

                    case "attest_heures":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_certif_travail frm_certif_travail2 = new BraleZo.ComptaPaye.PAYE.Form_certif_travail(true);
                        if (!(frm_certif_travail2.IsDisposed))
                        {
                            frm_certif_travail2.Show();
                        }
                        break;
                    }

                case "Attestation pour I.J.":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_attest_ij_4 form_attest4 = new BraleZo.ComptaPaye.PAYE.editions.Form_attest_ij_4();
                        if (!(form_attest4.IsDisposed))
                        {
                            form_attest4.Show();
                        }
                        break;
                    }

                    case "Bordereau Pole Emploi":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_bordereau_assedic form_assedic4 = new BraleZo.ComptaPaye.PAYE.editions.Form_bordereau_assedic();
                        if (!(form_assedic4.IsDisposed))
                        {
                            form_assedic4.Show();
                        }
                        break;
                    }
                    case "Journal de paye":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_journal_paye frmjp = new BraleZo.ComptaPaye.PAYE.editions.Form_journal_paye();
                        if (!(frmjp.IsDisposed))
                        {
                            frmjp.MdiParent = this;
                            frmjp.Show();
                        }
                        break;
                    }

                    case "Etat des cotisations":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_etat_cotisations frmecpa = new BraleZo.ComptaPaye.PAYE.Form_etat_cotisations();
                        if (!(frmecpa.IsDisposed))
                        {
                            frmecpa.MdiParent = this;
                            frmecpa.Show();
                        }
                        break;
                    }

                case "cice":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_tableau_cice frmcice = new BraleZo.ComptaPaye.PAYE.editions.Form_tableau_cice();
                        if (!(frmcice.IsDisposed))
                        {
                            frmcice.MdiParent = this;
                            frmcice.Show();
                        }
                        break;
                    }

                    case "Attestation de salaire":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_Attestation_salaire frmAtt_salaire = new BraleZo.ComptaPaye.PAYE.editions.Form_Attestation_salaire();
                        if (!(frmAtt_salaire.IsDisposed))
                        {
                            frmAtt_salaire.Show();
                        }
                        break;
                    }
                case "Recap_cotis_per":
                    {
                        DateTime datface;
                        // The proposed period is the previous calendar year. If today falls in
                        // year Y, the dialog opens from 1 January of Y-1 to 31 December of Y-1.
                        datface = new DateTime(DateTime.Today.Year - 1, 12, 31);

                        BraleZo.ComptaPaye.COMPTA.Form_choix_periode form7756 = new BraleZo.ComptaPaye.COMPTA.Form_choix_periode(new DateTime(datface.Year, 1, 1), datface, false);

                        if (form7756.ShowDialog() == DialogResult.OK)
                        {
                            // _deb and _fin are read after the dialog closes with OK. The recap
                            // opens top-level.
                            BraleZo.ComptaPaye.PAYE.Form_recap_paye recap = new BraleZo.ComptaPaye.PAYE.Form_recap_paye(form7756._deb, form7756._fin);
                            recap.Show();
                        }
                        break;
                    }

                case "Livre de paie":
                    {
                        // Form_livre_paye takes false here and true under "Livre de paie
                        // centralisé".
                        BraleZo.ComptaPaye.PAYE.Form_livre_paye frm441 = new BraleZo.ComptaPaye.PAYE.Form_livre_paye(false );
                        if (!(frm441.IsDisposed))
                        {
                            frm441.MdiParent = this;
                            frm441.Show();
                        }
                        break;
                    }

                    case "Livre de paie centralisé":
                    {
                        BraleZo.ComptaPaye.PAYE.Form_livre_paye  frmc = new BraleZo.ComptaPaye.PAYE.Form_livre_paye (true);
                        if (!(frmc.IsDisposed))
                        {
                            frmc.MdiParent = this;
                            frmc.Show();
                        }
                        break;
                    }

                case "Fiches individuelles":
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_fiche_individuelle frm3331 = new BraleZo.ComptaPaye.PAYE.editions.Form_fiche_individuelle();
                        if (!(frm3331.IsDisposed))
                        {
                            frm3331.MdiParent = this;
                            frm3331.Show();
                        }
                        break;
                    }

                case "Comparaison charges perso et comptabilité":
                    {
                        BraleZo.ComptaPaye.COMPTA.visu.Form_compare_charge_perso_compta fc = new BraleZo.ComptaPaye.COMPTA.visu.Form_compare_charge_perso_compta();
                        if (!(fc.IsDisposed))
                        {
                            fc.MdiParent = this;
                            fc.Show();
                        }
                        break;
                    }

                case "Relevé pointage":
                    {
                        // The wacom setting selects the second clocking-report form. Every other
                        // setup uses the first one.
                        if (Class_params.wacom)
                        {
                            FormRelevePointageSalarie2  form1234 = new FormRelevePointageSalarie2 ();
                            if (!(form1234.IsDisposed))
                            {
                                form1234.MdiParent = this;
                                form1234.Show();
                            }
                            break;
                        }

                         // Reached only when the Class_params flag tested above is false, because
                         // that branch breaks.
                         FormRelevePointageSalarie form123 = new FormRelevePointageSalarie ();
                            if (!(form123.IsDisposed))
                            {
                                form123.MdiParent = this;
                                form123.Show();
                            }
                            break;
                    }

                case "Eléments de paye / salarié pour justification réductions":
                    {
                        Form_elems_paye_justifs_reductions f = new Form_elems_paye_justifs_reductions();
                        if (!(f.IsDisposed))
                        {
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    }

                // These keys are handled on purpose with no action, so they never reach the "not
                // implemented" message in the default branch.
                case "Remises par produit":
                    break;
                case "fac_mens":
                    break;
                case "Params FTP":
                    break;
                case "synchronisation":
                    break;
                case "recup_csv":
                    break;
                default:
                    // Keys built at run time carry a number after a known prefix. Substring takes
                    // everything after the prefix, so the offset must equal the prefix length:
                    // "saisie_vente_" is 13 characters, so "saisie_vente_3" gives 3. The tests use
                    // Contains, not StartsWith, and the first matching prefix wins. A suffix that
                    // is not numeric makes Convert.ToInt32 throw, and the outer catch logs it.
                    if (e.Tool.Key.Contains("saisie_vente_"))
                    {

                        if (Class_societe._type_societe == "meuble")
                        {
                            // For example, "saisie_vente_7" opens Form_vente_meuble(7) when the
                            // type is "meuble", and Form_vente(7) for any other type.
                            // Substring(13) counts from the start of the key, so the parse assumes
                            // the key begins with the prefix.
                            Form_vente_meuble d = new Form_vente_meuble(System.Convert.ToInt32(e.Tool.Key.Substring(13)));

                            if (!(d.IsDisposed))
                            {
                                d.MdiParent = this;
                                d.Show();
                            }
                        }
                        else
                        {

                            Form_vente frm2 = new Form_vente(System.Convert.ToInt32(e.Tool.Key.Substring(13)));
                            if (!(frm2.IsDisposed))
                            {
                                frm2.MdiParent = this;
                                frm2.Show();
                            }
                        }
                        break;
                    }
                    else

                        if (e.Tool.Key.Contains("visu_ven_"))
                        {

                            // "visu_ven_" is 9 characters, so "visu_ven_12" opens the sales viewer
                            // on 12.
                            if (Class_params._reglement == true)
                            {
                                Form_visu_ventes_regl_2 frm43 = new Form_visu_ventes_regl_2(System.Convert.ToInt32(e.Tool.Key.Substring(9)));
                                frm43.MdiParent = this;
                                frm43.Show();
                            }
                            else
                            {
                                // Both branches parse the same suffix. _reglement only picks the
                                // viewer type, as in visu_vente.
                                Form_visu_ventes frm43 = new Form_visu_ventes(System.Convert.ToInt32(e.Tool.Key.Substring(9)));
                                frm43.MdiParent = this;
                                frm43.Show();
                            }

                            break;
                        }
                    else if (e.Tool.Key.Contains("controle_div_"))
                    {

                        // "controle_div_" is 13 characters.
                        BraleZo.GestionCommerciale.caisse.controle.FormControlesDivers frm4 = new BraleZo.GestionCommerciale.caisse.controle.FormControlesDivers (System.Convert.ToInt32(e.Tool.Key.Substring(13)));
                        // For example, "controle_div_4" gives Substring(13) equal to "4", so
                        // FormControlesDivers opens on 4.
                        if (!(frm4.IsDisposed))
                        {
                            frm4.MdiParent = this;
                            frm4.Show();
                        }
                        break;
                    }
                    else

                        if (e.Tool.Key.Contains("cont_caisse_"))
                        {
                            // "cont_caisse_" is 12 characters. The control screen opens as an MDI
                            // child with every flag false.
                            Form_controle_caisse form1131 = new Form_controle_caisse(System.Convert.ToInt32(e.Tool.Key.Substring(12)), false, false, false);
                            // For example, "cont_caisse_2" opens the control screen on 2 as a
                            // non-modal MDI child. "clot_caisse_2" opens it modally, with the
                            // second flag true.
                            if (!(form1131.IsDisposed))
                            {
                                form1131.MdiParent = this;
                                form1131.Show();
                            }
                            break;
                        }
                        else
                       if (e.Tool.Key.Contains("clot_caisse_"))
                    {
                        // "clot_caisse_" is also 12 characters. The second flag is true here, the
                        // screen is modal, and the unclosed-till list is reloaded after it closes.
                        Form_controle_caisse form1131 = new Form_controle_caisse(System.Convert.ToInt32(e.Tool.Key.Substring(12)), false, true, false);
                        if (!(form1131.IsDisposed))
                        {
                            form1131.ShowDialog();
                        }
                         // Runs even when the form disposed itself and was never shown.
                         this.Charger_caisses_non_clot();

                        break ;
                    }
                    else
                        if (e.Tool.Key.Contains("bil_"))
                        {

                                // "bil_" is 4 characters. The current user's id and the parsed
                                // till are passed to the cash-count form.
                                BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2 f = new Form_billetage_2(BraleZo.Utilisateur.Class_user._id, Convert.ToInt32(e.Tool.Key.Substring(4)), -1, "", "");

                            // For example, "bil_5" parses to 5. The form is shown top-level, not
                            // as an MDI child.
                            if (!f.IsDisposed)
                            {
                                f.Show();
                            }

                            break;
                        }

                    else
                        if (e.Tool.Key.Contains("soucaiss_"))
                    {
                        // "soucaiss_" is 9 characters. This branch has no break of its own and
                        // ends at the break after the chain.
                        Controler_sous_caisse(System.Convert.ToInt32(e.Tool.Key.Substring(9)));
                    }
                else
                     if (e.Tool.Key.Contains("stat_"))
                    {
                        // "stat_" is 5 characters. Explicit keys such as "stats_fam_tva" also
                        // contain it, but the earlier cases catch them before this branch is
                        // reached.
                        Form_ventes_famille_periode frm2 = new Form_ventes_famille_periode (System.Convert.ToInt32(e.Tool.Key.Substring(5)), 0);

                        // For example, "stat_9" opens Form_ventes_famille_periode(9, 0).
                        if (!frm2.IsDisposed)
                        {
                            frm2.MdiParent = this ; 
                            frm2.Show();
                        }
                        break;
                    }
                else
                if (e.Tool.Key.Contains("stock_vente_"))
                {
                    // "stock_vente_" is 12 characters.
                    BraleZo.GestionCommerciale.caisse.ventes.Form_stocks_ventes form1 = new BraleZo.GestionCommerciale.caisse.ventes.Form_stocks_ventes(System.Convert.ToInt32(e.Tool.Key.Substring(12)));
                    // For example, "stock_vente_3" opens Form_stocks_ventes(3) as an MDI child.
                    if (!form1.IsDisposed)
                    {
                        form1.MdiParent = this;
                        form1.Show();
                    }
                    break;
                }
                    else
                    {

                        // Any key that matches no case and no prefix ends here.
                        System.Windows.Forms.MessageBox.Show("Fonction non implémentée pour l'instant ...");
                    }
                            // Closes the default section for the paths that have no break of their
                            // own.
                            break;

            }

            }
            catch (Exception es)
            {
                // Every exception from the handler is logged with the current company name and
                // code "603" and then swallowed.
                ClassErreur.Erreur(es.ToString(),Class_societe._nom_courant + " "+ Program.maj);
            }

        }
    }
}
