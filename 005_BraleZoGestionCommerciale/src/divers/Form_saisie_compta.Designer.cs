using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


using BraleZo.Data.Modele;
using BraleZo.RecupErreur;


using BraleZo.BD;
using BraleZo.Outils;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_saisie_compta
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton fac_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem fac_achat_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.ToolStripMenuItem articlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton saisies_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem saisie_cpt_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem saisie_cheque_toolStripMenuItem3;
        private System.Windows.Forms.ToolStripDropDownButton visu_ecr_toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem journal_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cpt_gen_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cpt_fourn_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cpt_cli_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem recherch_ecr_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripDropDownButton Editions_comptables;
        private System.Windows.Forms.ToolStripMenuItem bal_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem balanceGénéraleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem balanceAuxiliaireClientsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem balanceAuxiliaireFournisseursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grandsLivresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grandLivreGénéralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grandLivreClientsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pointageBancaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem déclarationTVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem réglementTVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cATauxTVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rééditionDéclarationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grandLivreFournisseursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bilansEtComptesDeRésultatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem détailChargesCompteDexploitationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableauDesImmobilisationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem paramétrageDuPoToolStripMenuItem;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne pas
        /// modifier le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_saisie_compta));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.fac_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.fac_achat_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.articlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.saisies_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.saisie_cpt_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.saisie_cheque_toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.visu_ecr_toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.journal_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cpt_gen_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cpt_fourn_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cpt_cli_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.recherch_ecr_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Editions_comptables = new System.Windows.Forms.ToolStripDropDownButton();
            this.bal_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceGénéraleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceAuxiliaireClientsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceAuxiliaireFournisseursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grandsLivresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grandLivreGénéralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grandLivreClientsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grandLivreFournisseursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bilansEtComptesDeRésultatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.détailChargesCompteDexploitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDesImmobilisationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointageBancaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.déclarationTVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réglementTVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cATauxTVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rééditionDéclarationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.paramétrageDuPoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fac_toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.saisies_toolStripDropDownButton1,
            this.visu_ecr_toolStripDropDownButton2,
            this.Editions_comptables,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // fac_toolStripDropDownButton1
            // 
            this.fac_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fac_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fac_achat_toolStripMenuItem1,
            this.toolStripMenuItem1,
            this.articlesToolStripMenuItem});
            this.fac_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("fac_toolStripDropDownButton1.Image")));
            this.fac_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fac_toolStripDropDownButton1.Name = "fac_toolStripDropDownButton1";
            this.fac_toolStripDropDownButton1.Size = new System.Drawing.Size(130, 23);
            this.fac_toolStripDropDownButton1.Text = "FACTURES/BLs";
            // 
            // fac_achat_toolStripMenuItem1
            // 
            this.fac_achat_toolStripMenuItem1.Name = "fac_achat_toolStripMenuItem1";
            this.fac_achat_toolStripMenuItem1.Size = new System.Drawing.Size(314, 24);
            this.fac_achat_toolStripMenuItem1.Text = "Factures d\'achats / BLs / Avoirs";
            this.fac_achat_toolStripMenuItem1.Click += new System.EventHandler(this.fac_achat_toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(314, 24);
            this.toolStripMenuItem1.Text = "Frais généraux/Immos";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // articlesToolStripMenuItem
            // 
            this.articlesToolStripMenuItem.Name = "articlesToolStripMenuItem";
            this.articlesToolStripMenuItem.Size = new System.Drawing.Size(314, 24);
            this.articlesToolStripMenuItem.Text = "Articles";
            this.articlesToolStripMenuItem.Click += new System.EventHandler(this.articlesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            // 
            // saisies_toolStripDropDownButton1
            // 
            this.saisies_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saisies_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saisie_cpt_toolStripMenuItem2,
            this.saisie_cheque_toolStripMenuItem3,
            this.pointageBancaireToolStripMenuItem,
            this.tVAToolStripMenuItem});
            this.saisies_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("saisies_toolStripDropDownButton1.Image")));
            this.saisies_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saisies_toolStripDropDownButton1.Name = "saisies_toolStripDropDownButton1";
            this.saisies_toolStripDropDownButton1.Size = new System.Drawing.Size(69, 23);
            this.saisies_toolStripDropDownButton1.Text = "Saisies";
            // 
            // saisie_cpt_toolStripMenuItem2
            // 
            this.saisie_cpt_toolStripMenuItem2.Name = "saisie_cpt_toolStripMenuItem2";
            this.saisie_cpt_toolStripMenuItem2.Size = new System.Drawing.Size(234, 24);
            this.saisie_cpt_toolStripMenuItem2.Text = "Saisie comptable";
            this.saisie_cpt_toolStripMenuItem2.Click += new System.EventHandler(this.saisie_cpt_toolStripMenuItem2_Click);
            // 
            // saisie_cheque_toolStripMenuItem3
            // 
            this.saisie_cheque_toolStripMenuItem3.Name = "saisie_cheque_toolStripMenuItem3";
            this.saisie_cheque_toolStripMenuItem3.Size = new System.Drawing.Size(234, 24);
            this.saisie_cheque_toolStripMenuItem3.Text = "Saisie chèques émis";
            this.saisie_cheque_toolStripMenuItem3.Click += new System.EventHandler(this.saisie_cheque_toolStripMenuItem3_Click);
            // 
            // visu_ecr_toolStripDropDownButton2
            // 
            this.visu_ecr_toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.visu_ecr_toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.journal_toolStripMenuItem4,
            this.cpt_gen_toolStripMenuItem4,
            this.cpt_fourn_toolStripMenuItem4,
            this.cpt_cli_toolStripMenuItem4,
            this.recherch_ecr_toolStripMenuItem4});
            this.visu_ecr_toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("visu_ecr_toolStripDropDownButton2.Image")));
            this.visu_ecr_toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visu_ecr_toolStripDropDownButton2.Name = "visu_ecr_toolStripDropDownButton2";
            this.visu_ecr_toolStripDropDownButton2.Size = new System.Drawing.Size(187, 23);
            this.visu_ecr_toolStripDropDownButton2.Text = "Visualisation d\'écritures";
            // 
            // journal_toolStripMenuItem4
            // 
            this.journal_toolStripMenuItem4.Name = "journal_toolStripMenuItem4";
            this.journal_toolStripMenuItem4.Size = new System.Drawing.Size(261, 24);
            this.journal_toolStripMenuItem4.Text = "Journaux";
            this.journal_toolStripMenuItem4.Click += new System.EventHandler(this.journal_toolStripMenuItem4_Click);
            // 
            // cpt_gen_toolStripMenuItem4
            // 
            this.cpt_gen_toolStripMenuItem4.Name = "cpt_gen_toolStripMenuItem4";
            this.cpt_gen_toolStripMenuItem4.Size = new System.Drawing.Size(261, 24);
            this.cpt_gen_toolStripMenuItem4.Text = "Comptes généraux";
            this.cpt_gen_toolStripMenuItem4.Click += new System.EventHandler(this.cpt_gen_toolStripMenuItem4_Click);
            // 
            // cpt_fourn_toolStripMenuItem4
            // 
            this.cpt_fourn_toolStripMenuItem4.Name = "cpt_fourn_toolStripMenuItem4";
            this.cpt_fourn_toolStripMenuItem4.Size = new System.Drawing.Size(261, 24);
            this.cpt_fourn_toolStripMenuItem4.Text = "Comptes fournisseurs";
            this.cpt_fourn_toolStripMenuItem4.Click += new System.EventHandler(this.cpt_fourn_toolStripMenuItem4_Click);
            // 
            // cpt_cli_toolStripMenuItem4
            // 
            this.cpt_cli_toolStripMenuItem4.Name = "cpt_cli_toolStripMenuItem4";
            this.cpt_cli_toolStripMenuItem4.Size = new System.Drawing.Size(261, 24);
            this.cpt_cli_toolStripMenuItem4.Text = "Comptes clients";
            this.cpt_cli_toolStripMenuItem4.Click += new System.EventHandler(this.cpt_cli_toolStripMenuItem4_Click);
            // 
            // recherch_ecr_toolStripMenuItem4
            // 
            this.recherch_ecr_toolStripMenuItem4.Name = "recherch_ecr_toolStripMenuItem4";
            this.recherch_ecr_toolStripMenuItem4.Size = new System.Drawing.Size(261, 24);
            this.recherch_ecr_toolStripMenuItem4.Text = "Rechercher une écriture";
            this.recherch_ecr_toolStripMenuItem4.Click += new System.EventHandler(this.recherch_ecr_toolStripMenuItem4_Click);
            // 
            // Editions_comptables
            // 
            this.Editions_comptables.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editions_comptables.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bal_toolStripMenuItem4,
            this.grandsLivresToolStripMenuItem,
            this.bilansEtComptesDeRésultatToolStripMenuItem,
            this.détailChargesCompteDexploitationToolStripMenuItem,
            this.tableauDesImmobilisationsToolStripMenuItem,
            this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem});
            this.Editions_comptables.Image = ((System.Drawing.Image)(resources.GetObject("Editions_comptables.Image")));
            this.Editions_comptables.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Editions_comptables.Name = "Editions_comptables";
            this.Editions_comptables.Size = new System.Drawing.Size(163, 23);
            this.Editions_comptables.Text = "Editions comptables";
            // 
            // bal_toolStripMenuItem4
            // 
            this.bal_toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.balanceGénéraleToolStripMenuItem,
            this.balanceAuxiliaireClientsToolStripMenuItem,
            this.balanceAuxiliaireFournisseursToolStripMenuItem});
            this.bal_toolStripMenuItem4.Name = "bal_toolStripMenuItem4";
            this.bal_toolStripMenuItem4.Size = new System.Drawing.Size(587, 24);
            this.bal_toolStripMenuItem4.Text = "Balances";
            // 
            // balanceGénéraleToolStripMenuItem
            // 
            this.balanceGénéraleToolStripMenuItem.Name = "balanceGénéraleToolStripMenuItem";
            this.balanceGénéraleToolStripMenuItem.Size = new System.Drawing.Size(309, 24);
            this.balanceGénéraleToolStripMenuItem.Text = "Balance générale";
            this.balanceGénéraleToolStripMenuItem.Click += new System.EventHandler(this.balanceGénéraleToolStripMenuItem_Click);
            // 
            // balanceAuxiliaireClientsToolStripMenuItem
            // 
            this.balanceAuxiliaireClientsToolStripMenuItem.Name = "balanceAuxiliaireClientsToolStripMenuItem";
            this.balanceAuxiliaireClientsToolStripMenuItem.Size = new System.Drawing.Size(309, 24);
            this.balanceAuxiliaireClientsToolStripMenuItem.Text = "Balance auxiliaire Clients";
            this.balanceAuxiliaireClientsToolStripMenuItem.Click += new System.EventHandler(this.balanceAuxiliaireClientsToolStripMenuItem_Click);
            // 
            // balanceAuxiliaireFournisseursToolStripMenuItem
            // 
            this.balanceAuxiliaireFournisseursToolStripMenuItem.Name = "balanceAuxiliaireFournisseursToolStripMenuItem";
            this.balanceAuxiliaireFournisseursToolStripMenuItem.Size = new System.Drawing.Size(309, 24);
            this.balanceAuxiliaireFournisseursToolStripMenuItem.Text = "Balance auxiliaire Fournisseurs";
            this.balanceAuxiliaireFournisseursToolStripMenuItem.Click += new System.EventHandler(this.balanceAuxiliaireFournisseursToolStripMenuItem_Click);
            // 
            // grandsLivresToolStripMenuItem
            // 
            this.grandsLivresToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.grandLivreGénéralToolStripMenuItem,
            this.grandLivreClientsToolStripMenuItem,
            this.grandLivreFournisseursToolStripMenuItem});
            this.grandsLivresToolStripMenuItem.Name = "grandsLivresToolStripMenuItem";
            this.grandsLivresToolStripMenuItem.Size = new System.Drawing.Size(587, 24);
            this.grandsLivresToolStripMenuItem.Text = "Grands Livres";
            // 
            // grandLivreGénéralToolStripMenuItem
            // 
            this.grandLivreGénéralToolStripMenuItem.Name = "grandLivreGénéralToolStripMenuItem";
            this.grandLivreGénéralToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.grandLivreGénéralToolStripMenuItem.Text = "Grand Livre Général";
            this.grandLivreGénéralToolStripMenuItem.Click += new System.EventHandler(this.grandLivreGénéralToolStripMenuItem_Click);
            // 
            // grandLivreClientsToolStripMenuItem
            // 
            this.grandLivreClientsToolStripMenuItem.Name = "grandLivreClientsToolStripMenuItem";
            this.grandLivreClientsToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.grandLivreClientsToolStripMenuItem.Text = "Grand Livre Clients";
            this.grandLivreClientsToolStripMenuItem.Click += new System.EventHandler(this.grandLivreClientsToolStripMenuItem_Click);
            // 
            // grandLivreFournisseursToolStripMenuItem
            // 
            this.grandLivreFournisseursToolStripMenuItem.Name = "grandLivreFournisseursToolStripMenuItem";
            this.grandLivreFournisseursToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.grandLivreFournisseursToolStripMenuItem.Text = "Grand Livre Fournisseurs";
            this.grandLivreFournisseursToolStripMenuItem.Click += new System.EventHandler(this.grandLivreFournisseursToolStripMenuItem_Click);
            // 
            // bilansEtComptesDeRésultatToolStripMenuItem
            // 
            this.bilansEtComptesDeRésultatToolStripMenuItem.Name = "bilansEtComptesDeRésultatToolStripMenuItem";
            this.bilansEtComptesDeRésultatToolStripMenuItem.Size = new System.Drawing.Size(587, 24);
            this.bilansEtComptesDeRésultatToolStripMenuItem.Text = "Bilans et comptes de résultat";
            this.bilansEtComptesDeRésultatToolStripMenuItem.Click += new System.EventHandler(this.bilansEtComptesDeRésultatToolStripMenuItem_Click);
            // 
            // détailChargesCompteDexploitationToolStripMenuItem
            // 
            this.détailChargesCompteDexploitationToolStripMenuItem.Name = "détailChargesCompteDexploitationToolStripMenuItem";
            this.détailChargesCompteDexploitationToolStripMenuItem.Size = new System.Drawing.Size(587, 24);
            this.détailChargesCompteDexploitationToolStripMenuItem.Text = "Détail Charges Compte d\'exploitation";
            this.détailChargesCompteDexploitationToolStripMenuItem.Click += new System.EventHandler(this.détailChargesCompteDexploitationToolStripMenuItem_Click);
            // 
            // tableauDesImmobilisationsToolStripMenuItem
            // 
            this.tableauDesImmobilisationsToolStripMenuItem.Name = "tableauDesImmobilisationsToolStripMenuItem";
            this.tableauDesImmobilisationsToolStripMenuItem.Size = new System.Drawing.Size(587, 24);
            this.tableauDesImmobilisationsToolStripMenuItem.Text = "Tableau des immobilisations";
            this.tableauDesImmobilisationsToolStripMenuItem.Click += new System.EventHandler(this.tableauDesImmobilisationsToolStripMenuItem_Click);
            // 
            // pointageBancaireToolStripMenuItem
            // 
            this.pointageBancaireToolStripMenuItem.Name = "pointageBancaireToolStripMenuItem";
            this.pointageBancaireToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.pointageBancaireToolStripMenuItem.Text = "Pointage bancaire";
            this.pointageBancaireToolStripMenuItem.Click += new System.EventHandler(this.pointageBancaireToolStripMenuItem_Click);
            // 
            // tVAToolStripMenuItem
            // 
            this.tVAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.déclarationTVAToolStripMenuItem,
            this.réglementTVAToolStripMenuItem,
            this.cATauxTVAToolStripMenuItem,
            this.rééditionDéclarationToolStripMenuItem});
            this.tVAToolStripMenuItem.Name = "tVAToolStripMenuItem";
            this.tVAToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.tVAToolStripMenuItem.Text = "TVA";
            // 
            // déclarationTVAToolStripMenuItem
            // 
            this.déclarationTVAToolStripMenuItem.Name = "déclarationTVAToolStripMenuItem";
            this.déclarationTVAToolStripMenuItem.Size = new System.Drawing.Size(244, 24);
            this.déclarationTVAToolStripMenuItem.Text = "Déclaration TVA";
            this.déclarationTVAToolStripMenuItem.Click += new System.EventHandler(this.déclarationTVAToolStripMenuItem_Click);
            // 
            // réglementTVAToolStripMenuItem
            // 
            this.réglementTVAToolStripMenuItem.Name = "réglementTVAToolStripMenuItem";
            this.réglementTVAToolStripMenuItem.Size = new System.Drawing.Size(244, 24);
            this.réglementTVAToolStripMenuItem.Text = "Réglement TVA";
            this.réglementTVAToolStripMenuItem.Click += new System.EventHandler(this.réglementTVAToolStripMenuItem_Click);
            // 
            // cATauxTVAToolStripMenuItem
            // 
            this.cATauxTVAToolStripMenuItem.Name = "cATauxTVAToolStripMenuItem";
            this.cATauxTVAToolStripMenuItem.Size = new System.Drawing.Size(244, 24);
            this.cATauxTVAToolStripMenuItem.Text = "CA / Taux TVA";
            this.cATauxTVAToolStripMenuItem.Click += new System.EventHandler(this.cATauxTVAToolStripMenuItem_Click);
            // 
            // rééditionDéclarationToolStripMenuItem
            // 
            this.rééditionDéclarationToolStripMenuItem.Name = "rééditionDéclarationToolStripMenuItem";
            this.rééditionDéclarationToolStripMenuItem.Size = new System.Drawing.Size(244, 24);
            this.rééditionDéclarationToolStripMenuItem.Text = "Réédition Déclaration";
            this.rééditionDéclarationToolStripMenuItem.Click += new System.EventHandler(this.rééditionDéclarationToolStripMenuItem_Click);
            // 
            // calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem
            // 
            this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem.Name = "calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem";
            this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem.Size = new System.Drawing.Size(587, 24);
            this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem.Text = "Calcul dotations aux amortissements , Variations de stocks et prov/CP";
            this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem.Click += new System.EventHandler(this.calculDotationsAuxAmortissementsVariationsDeStocksEtProvCPToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paramétrageDuPoToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(77, 23);
            this.toolStripDropDownButton1.Text = "DIVERS";
            // 
            // paramétrageDuPoToolStripMenuItem
            // 
            this.paramétrageDuPoToolStripMenuItem.Name = "paramétrageDuPoToolStripMenuItem";
            this.paramétrageDuPoToolStripMenuItem.Size = new System.Drawing.Size(249, 24);
            this.paramétrageDuPoToolStripMenuItem.Text = "Paramétrage du poste";
            this.paramétrageDuPoToolStripMenuItem.Click += new System.EventHandler(this.paramétrageDuPoToolStripMenuItem_Click);
            // 
            // Form_saisie_compta
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_saisie_compta";
            this.Text = "SAISIE COMPTABLE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
