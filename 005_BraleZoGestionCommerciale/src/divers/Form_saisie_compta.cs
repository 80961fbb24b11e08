/*
 * Hosts the accounting workspace. Once the designer has built the toolbar and the tabbed MDI
 * manager, the constructor applies the user colour scheme and asks for a login, and shuts the
 * application down if the login dialog is not accepted. Each menu item's handler constructs one
 * accounting window, skips it if its constructor already disposed it, and shows it in one of three
 * ways: as an MDI child (displayed as a tab because ultraTabbedMdiManager1 has this form as
 * MdiParent), as a separate top-level window, or modally. Several handlers reuse one window class,
 * telling the cases apart with a one-letter code (G, C, F) or a boolean flag.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.GestionCommerciale.stocks;



using BraleZo.Data.Modele;
using BraleZo.RecupErreur;

using System.Xml.Serialization;

using BraleZo.BD;


using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.ComptaPaye.COMPTA.editions;
using Form_grand_livre = BraleZo.ComptaPaye.COMPTA.Form_grand_livre_solde;
using BraleZo.ComptaPaye.COMPTA.tva;
using BraleZo.Outils;
using BraleZo.GestionCommerciale.stocks.inventaire;
using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_saisie_compta : Form
    {  
        /// <summary>
        /// Builds the toolbar and tab manager, applies the colour scheme, then blocks on the login
        /// dialog before the form is ever shown.
        /// </summary>
        public Form_saisie_compta()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the colour scheme can only be applied to
            // controls that already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);

            // Runs as a modal dialog, so nothing else in this form can run until the user confirms
            // or cancels the login.
            Utilisateur.Form_login form_login = new Utilisateur.Form_login();
            if (form_login.ShowDialog() != DialogResult.OK)
            {
                // On any result other than OK, the form disposes itself and Application.Exit is
                // called. The constructor still returns normally, so the code creating this form
                // receives a disposed instance.
                this.Dispose();
                System.Windows.Forms.Application.Exit();
            }       
        }    

        /// <summary>
        /// Opens the purchase invoice / delivery note / credit note window. The same shape repeats
        /// in the handlers below: construct, check IsDisposed, attach or not, then show, all inside
        /// one try/catch.
        /// </summary>
        private void fac_achat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FormFactureAchat form_fac_a = new FormFactureAchat();
                // A child form whose constructor disposes itself (as this form does after a
                // refused login) is skipped instead of shown. Calling Show on a disposed form
                // would throw.
                if (!form_fac_a.IsDisposed)
                {
                    // Setting MdiParent before Show makes the window open inside this form, where
                    // ultraTabbedMdiManager1 displays it as a tab.
                    form_fac_a.MdiParent = this;
                    form_fac_a.Show();
                }
            }
            catch (Exception ex)
            {
                // Every failure while constructing or showing a window is passed to
                // ClassErreur.Erreur with the full exception text, labelled with the current
                // company name and Program.maj. The menu stays usable afterwards.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the overhead / fixed-asset invoice entry window as a tab.
                Form_saisie_fac_FG_immos form_fac_FG_immos = new Form_saisie_fac_FG_immos();
                if (!form_fac_FG_immos.IsDisposed)
                {
                    form_fac_FG_immos.MdiParent = this;
                    form_fac_FG_immos.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void articlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the active-articles list as a tab.
                Form_liste_articles__actifs form_liste_articles = new Form_liste_articles__actifs();
                if (!form_liste_articles.IsDisposed)
                {
                    form_liste_articles.MdiParent = this;
                    form_liste_articles.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void saisie_cpt_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Saisie comptable and Journaux use the same Form_visu_journal class. This menu
                // passes true, Journaux passes false, and both pass this form as the second
                // argument.
                Form_visu_journal form_vis_journal = new Form_visu_journal(true, this);
                if (!form_vis_journal.IsDisposed)
                {
                    form_vis_journal.MdiParent = this;
                    form_vis_journal.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void saisie_cheque_toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                // No MdiParent is set here, so the issued-cheques window opens as its own
                // top-level window rather than as a tab.
                Form_saisie_cheque form_saisie_cheque = new Form_saisie_cheque();
                if (!form_saisie_cheque.IsDisposed)
                {
                    form_saisie_cheque.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void pointageBancaireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens bank reconciliation as a tab.
                Form_pointage_bancaire form_point_bancaire = new Form_pointage_bancaire();

                if (!form_point_bancaire.IsDisposed)
                {
                    form_point_bancaire.MdiParent = this;
                    form_point_bancaire.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void déclarationTVAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The VAT return window opens outside the tab area, like the other windows in the
                // TVA submenu except CA / Taux TVA.
                Form_declaration_tva form_dec_tva = new Form_declaration_tva();
                if (!form_dec_tva.IsDisposed)
                {
                    form_dec_tva.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void réglementTVAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Réglement TVA reuses the issued-cheques window, passing true where Saisie
                // chèques émis uses the parameterless constructor.
                Form_saisie_cheque form_reg_tva = new Form_saisie_cheque(true);
                if (!form_reg_tva.IsDisposed)
                {
                    form_reg_tva.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void cATauxTVAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // CA / Taux TVA is the only TVA window attached as an MDI child.
                Form_ca_par_taux_tva form_ca_tva = new Form_ca_par_taux_tva();
                if (!form_ca_tva.IsDisposed)
                {
                    form_ca_tva.MdiParent = this;
                    form_ca_tva.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rééditionDéclarationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the VAT return re-issue window as a separate window.
                Form_reedition_tva form_reed = new Form_reedition_tva();
                if (!form_reed.IsDisposed)
                {
                    form_reed.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void journal_toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Same window as Saisie comptable but with false, reached from the Visualisation
                // d'écritures menu.
                Form_visu_journal form_vis_journal = new Form_visu_journal(false, this);
                if (!form_vis_journal.IsDisposed)
                {
                    form_vis_journal.MdiParent = this;
                    form_vis_journal.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void cpt_gen_toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // The one-letter code matches the menu label: G for Comptes généraux, F for
                // fournisseurs, C for clients. All three handlers also pass this form and
                // FormParamsDivers.compta_recharge_ecr_visu.
                Form_visu_compte form_vis_compte = new Form_visu_compte("G", this, FormParamsDivers.compta_recharge_ecr_visu);
                if (!form_vis_compte.IsDisposed)
                {
                    form_vis_compte.MdiParent = this;
                    form_vis_compte.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void cpt_fourn_toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Supplier accounts: same Form_visu_compte window with code F.
                Form_visu_compte form_vis_compte = new Form_visu_compte("F", this, FormParamsDivers.compta_recharge_ecr_visu);
                if (!form_vis_compte.IsDisposed)
                {
                    form_vis_compte.MdiParent = this;
                    form_vis_compte.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void cpt_cli_toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer accounts: same Form_visu_compte window with code C.
                Form_visu_compte form_vis_compte = new Form_visu_compte("C", this, FormParamsDivers.compta_recharge_ecr_visu);
                if (!form_vis_compte.IsDisposed)
                {
                    form_vis_compte.MdiParent = this;
                    form_vis_compte.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void recherch_ecr_toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens entry search as a tab.
                Form_recherche_ecriture form_rech_ecr = new Form_recherche_ecriture();
                if (!form_rech_ecr.IsDisposed)
                {
                    form_rech_ecr.MdiParent = this;
                    form_rech_ecr.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void balanceGénéraleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // One balance class serves all three balances: G for général, C for auxiliaire
                // Clients, F for auxiliaire Fournisseurs. Each opens as a separate window.
                Form_balance_generale form_bal_gen = new Form_balance_generale("G");
                if (!form_bal_gen.IsDisposed)
                {
                    form_bal_gen.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void balanceAuxiliaireClientsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer auxiliary balance, code C.
                Form_balance_generale form_bal_gen = new Form_balance_generale("C");
                if (!form_bal_gen.IsDisposed)
                {
                    form_bal_gen.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void balanceAuxiliaireFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Supplier auxiliary balance, code F.
                Form_balance_generale form_bal_gen = new Form_balance_generale("F");
                if (!form_bal_gen.IsDisposed)
                {
                    form_bal_gen.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void grandLivreGénéralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Form_grand_livre is a using-alias for Form_grand_livre_solde. The three ledger
                // menus pass G, C or F with the same meaning as for the balances.
                Form_grand_livre form_grand_livre = new Form_grand_livre("G");
                if (!form_grand_livre.IsDisposed)
                {
                    form_grand_livre.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void grandLivreClientsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer ledger, code C, opened as a separate window.
                Form_grand_livre form_grand_livre = new Form_grand_livre("C");
                if (!form_grand_livre.IsDisposed)
                {
                    form_grand_livre.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void grandLivreFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Supplier ledger, code F, opened as a separate window.
                Form_grand_livre form_grand_livre = new Form_grand_livre("F");
                if (!form_grand_livre.IsDisposed)
                {
                    form_grand_livre.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void bilansEtComptesDeRésultatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the balance sheet and income statement window outside the tab area.
                Form_bilan form_bilan = new Form_bilan();
                if (!form_bilan.IsDisposed)
                {
                    form_bilan.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void détailChargesCompteDexploitationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the operating-expenses detail as a tab.
                Form_detail_charges form_detail_charge = new Form_detail_charges();
                if (!form_detail_charge.IsDisposed)
                {
                    form_detail_charge.MdiParent = this;
                    form_detail_charge.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void tableauDesImmobilisationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the fixed-asset table as a tab.
                Form_tableau_immos form_tableau_immos = new Form_tableau_immos();
                if (!form_tableau_immos.IsDisposed)
                {
                    form_tableau_immos.MdiParent = this;
                    form_tableau_immos.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_calcul_da_var_stock form_calcul_da_var_stock = new Form_calcul_da_var_stock();
                if (!form_calcul_da_var_stock.IsDisposed)
                {
                    // ShowDialog makes this window modal. Everything else in the application stays
                    // blocked until the depreciation, stock-variation and paid-leave provision
                    // calculation window closes.
                    form_calcul_da_var_stock.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void paramétrageDuPoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike every other handler, this one has no try/catch. An exception while opening
            // the workstation settings dialog is not passed to ClassErreur and goes up to the
            // WinForms event dispatcher.
            Form_config_poste form_conf_poste = new Form_config_poste(false);
            form_conf_poste.ShowDialog();
        }  
    }   
}
