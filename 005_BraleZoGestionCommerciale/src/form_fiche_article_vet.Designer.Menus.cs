namespace BraleZo.GestionCommerciale
{
    partial class Form_fiche_article_vet
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_article_vet));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.historiqueDesAchatsToolStripMenuItem.Click += new System.EventHandler(this.histo_achat_toolStripMenuItem1_Click);
            // 
            // justificationDuStockToolStripMenuItem
            // 
            this.justificationDuStockToolStripMenuItem.Name = "justificationDuStockToolStripMenuItem";
            this.justificationDuStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.justificationDuStockToolStripMenuItem.Text = "Justification du stock";
            this.justificationDuStockToolStripMenuItem.Click += new System.EventHandler(this.justif_toolStripMenuItem1_Click);
            // 
            // rectificationsDeStockToolStripMenuItem
            // 
            this.rectificationsDeStockToolStripMenuItem.Name = "rectificationsDeStockToolStripMenuItem";
            this.rectificationsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.rectificationsDeStockToolStripMenuItem.Text = "Rectifications de stock";
            this.rectificationsDeStockToolStripMenuItem.Click += new System.EventHandler(this.rectificationsDeStockToolStripMenuItem_Click);
            // 
            // transfertsDeStockToolStripMenuItem
            // 
            this.transfertsDeStockToolStripMenuItem.Name = "transfertsDeStockToolStripMenuItem";
            this.transfertsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.transfertsDeStockToolStripMenuItem.Text = "Transferts de stock";
            this.transfertsDeStockToolStripMenuItem.Click += new System.EventHandler(this.transfertsDeStockToolStripMenuItem_Click);
            // 
            // statistiquesToolStripMenuItem
            // 
            this.statistiquesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ventes_mois_et_annee_toolStripMenuItem1});
            this.statistiquesToolStripMenuItem.Name = "statistiquesToolStripMenuItem";
            this.statistiquesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.statistiquesToolStripMenuItem.Text = "Statistiques";
            // 
            // ventes_mois_et_annee_toolStripMenuItem1
            // 
            this.ventes_mois_et_annee_toolStripMenuItem1.Name = "ventes_mois_et_annee_toolStripMenuItem1";
            this.ventes_mois_et_annee_toolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.ventes_mois_et_annee_toolStripMenuItem1.Text = "Ventes par mois et année";
            this.ventes_mois_et_annee_toolStripMenuItem1.Click += new System.EventHandler(this.ventes_mois_et_annee_toolStripMenuItem1_Click);
            // 
            // prixEtRefFournisseursToolStripMenuItem
            // 
            this.prixEtRefFournisseursToolStripMenuItem.Name = "prixEtRefFournisseursToolStripMenuItem";
            this.prixEtRefFournisseursToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.prixEtRefFournisseursToolStripMenuItem.Text = "Prix et ref fournisseurs";
            this.prixEtRefFournisseursToolStripMenuItem.Click += new System.EventHandler(this.prixEtRefFournisseursToolStripMenuItem_Click);
            // 
            // promosToolStripMenuItem
            // 
            this.promosToolStripMenuItem.Name = "promosToolStripMenuItem";
            this.promosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.promosToolStripMenuItem.Text = "Promos";
            this.promosToolStripMenuItem.Click += new System.EventHandler(this.promosToolStripMenuItem_Click);
            // 
            // détailDesVenteSurUnPériodeToolStripMenuItem
            // 
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Name = "détailDesVenteSurUnPériodeToolStripMenuItem";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Text = "Détail des ventes sur un période";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Click += new System.EventHandler(this.détailDesVenteSurUnPériodeToolStripMenuItem_Click);
            // 
            // historiqueDesPromotionsToolStripMenuItem
            // 
            this.historiqueDesPromotionsToolStripMenuItem.Name = "historiqueDesPromotionsToolStripMenuItem";
            this.historiqueDesPromotionsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesPromotionsToolStripMenuItem.Text = "Historique des promotions";
            this.historiqueDesPromotionsToolStripMenuItem.Click += new System.EventHandler(this.HistoriqueDesPromotionsToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prix_toolStripMenuItem1,
            this.etiquettesToolStripMenuItem,
            this.toolStripSeparator4,
            this.dispatchToolStripMenuItem,
            this.toolStripSeparator3,
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem,
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem,
            this.voirLesTaillesEtCouleursToolStripMenuItem,
            this.impressionDÉtiquettesToolStripMenuItem,
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem,
            this.supprimerLarticleToolStripMenuItem,
            this.stockMiniToolStripMenuItem,
            this.modifierLesRéférencesToolStripMenuItem,
            this.etiquettesCodeGénriqueToolStripMenuItem,
            this.regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem,
            this.stocksMiniParMagasinToolStripMenuItem,
            this.stocksMiniMultiArticlesToolStripMenuItem,
            this.listeArticlesModifsRapidesToolStripMenuItem,
            this.calculCodesEAN13ToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton2.Text = "Outils";
            // 
            // prix_toolStripMenuItem1
            // 
            this.prix_toolStripMenuItem1.Name = "prix_toolStripMenuItem1";
            this.prix_toolStripMenuItem1.Size = new System.Drawing.Size(460, 22);
            this.prix_toolStripMenuItem1.Text = "Mise à jour Prix";
            this.prix_toolStripMenuItem1.Visible = false;
            this.prix_toolStripMenuItem1.Click += new System.EventHandler(this.prix_toolStripMenuItem1_Click);
            // 
            // etiquettesToolStripMenuItem
            // 
            this.etiquettesToolStripMenuItem.Name = "etiquettesToolStripMenuItem";
            this.etiquettesToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.etiquettesToolStripMenuItem.Text = "Etiquettes";
            this.etiquettesToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(457, 6);
            // 
            // dispatchToolStripMenuItem
            // 
            this.dispatchToolStripMenuItem.Name = "dispatchToolStripMenuItem";
            this.dispatchToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.dispatchToolStripMenuItem.Text = "Dispatch";
            this.dispatchToolStripMenuItem.Visible = false;
            this.dispatchToolStripMenuItem.Click += new System.EventHandler(this.DispatchToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(457, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // listeDesArticlesLotsSansÉlémentToolStripMenuItem
            // 
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Name = "listeDesArticlesLotsSansÉlémentToolStripMenuItem";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Text = "Liste des articles lots sans élément";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Click += new System.EventHandler(this.listeDesArticlesLotsSansÉlémentToolStripMenuItem_Click);
            // 
            // miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem
            // 
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Name = "miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Text = "Mise à jour de toutes les étiquettes électroniques";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Click += new System.EventHandler(this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click);
            // 
            // voirLesTaillesEtCouleursToolStripMenuItem
            // 
            this.voirLesTaillesEtCouleursToolStripMenuItem.Name = "voirLesTaillesEtCouleursToolStripMenuItem";
            this.voirLesTaillesEtCouleursToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.voirLesTaillesEtCouleursToolStripMenuItem.Text = "Voir les tailles et couleurs";
            this.voirLesTaillesEtCouleursToolStripMenuItem.Visible = false;
            this.voirLesTaillesEtCouleursToolStripMenuItem.Click += new System.EventHandler(this.VoirLesTaillesEtCouleursToolStripMenuItem_Click);
            // 
            // impressionDÉtiquettesToolStripMenuItem
            // 
            this.impressionDÉtiquettesToolStripMenuItem.Name = "impressionDÉtiquettesToolStripMenuItem";
            this.impressionDÉtiquettesToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.impressionDÉtiquettesToolStripMenuItem.Text = "Impression d\' étiquettes";
            this.impressionDÉtiquettesToolStripMenuItem.Visible = false;
            this.impressionDÉtiquettesToolStripMenuItem.Click += new System.EventHandler(this.impressionDÉtiquettesToolStripMenuItem_Click);
            // 
            // imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem
            // 
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Name = "imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Text = "Imprimer les étiquettes de l\'article sélectionné";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Visible = false;
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Click += new System.EventHandler(this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click);
            // 
            // supprimerLarticleToolStripMenuItem
            // 
            this.supprimerLarticleToolStripMenuItem.Name = "supprimerLarticleToolStripMenuItem";
            this.supprimerLarticleToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.supprimerLarticleToolStripMenuItem.Text = "Supprimer l\'article";
            this.supprimerLarticleToolStripMenuItem.Click += new System.EventHandler(this.supprimerLarticleToolStripMenuItem_Click);
            // 
            // stockMiniToolStripMenuItem
            // 
            this.stockMiniToolStripMenuItem.Name = "stockMiniToolStripMenuItem";
            this.stockMiniToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.stockMiniToolStripMenuItem.Text = "Stock minimum";
            this.stockMiniToolStripMenuItem.Click += new System.EventHandler(this.stockMiniToolStripMenuItem_Click);
            // 
            // modifierLesRéférencesToolStripMenuItem
            // 
            this.modifierLesRéférencesToolStripMenuItem.Name = "modifierLesRéférencesToolStripMenuItem";
            this.modifierLesRéférencesToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.modifierLesRéférencesToolStripMenuItem.Text = "Modifier les références";
            this.modifierLesRéférencesToolStripMenuItem.Click += new System.EventHandler(this.modifierLesRéférencesToolStripMenuItem_Click);
            // 
            // etiquettesCodeGénriqueToolStripMenuItem
            // 
            this.etiquettesCodeGénriqueToolStripMenuItem.Name = "etiquettesCodeGénriqueToolStripMenuItem";
            this.etiquettesCodeGénriqueToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.etiquettesCodeGénriqueToolStripMenuItem.Text = "Etiquettes code générique";
            this.etiquettesCodeGénriqueToolStripMenuItem.Click += new System.EventHandler(this.etiquettesCodeGénriqueToolStripMenuItem_Click);
            // 
            // regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem
            // 
            this.regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem.Name = "regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem";
            this.regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem.Text = "Regrouper tailles et couleurs de plusieurs articles en 1 seule";
            this.regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem.Click += new System.EventHandler(this.RegrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem_Click);
            // 
            // stocksMiniParMagasinToolStripMenuItem
            // 
            this.stocksMiniParMagasinToolStripMenuItem.Name = "stocksMiniParMagasinToolStripMenuItem";
            this.stocksMiniParMagasinToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.stocksMiniParMagasinToolStripMenuItem.Text = "Stocks mini par BraleZo.Magasin";
            this.stocksMiniParMagasinToolStripMenuItem.Click += new System.EventHandler(this.StocksMiniParMagasinToolStripMenuItem_Click);
            // 
            // stocksMiniMultiArticlesToolStripMenuItem
            // 
            this.stocksMiniMultiArticlesToolStripMenuItem.Name = "stocksMiniMultiArticlesToolStripMenuItem";
            this.stocksMiniMultiArticlesToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.stocksMiniMultiArticlesToolStripMenuItem.Text = "Stocks mini multi articles";
            this.stocksMiniMultiArticlesToolStripMenuItem.Click += new System.EventHandler(this.StocksMiniMultiArticlesToolStripMenuItem_Click);
            // 
            // listeArticlesModifsRapidesToolStripMenuItem
            // 
            this.listeArticlesModifsRapidesToolStripMenuItem.Name = "listeArticlesModifsRapidesToolStripMenuItem";
            this.listeArticlesModifsRapidesToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.listeArticlesModifsRapidesToolStripMenuItem.Text = "Liste articles / modifs rapides";
            this.listeArticlesModifsRapidesToolStripMenuItem.Click += new System.EventHandler(this.ListeArticlesModifsRapidesToolStripMenuItem_Click);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(142, 22);
            this.valid_toolStripButton1.Text = "Valider l\'article (F12)";
            this.valid_toolStripButton1.Click += new System.EventHandler(this.valid_toolStripButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
            this.splitContainer1.Panel1.Controls.Add(this.ultraPanel1);
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(992, 517);
            this.splitContainer1.SplitterDistance = 225;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 36;
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.DataSource = this.articleBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance1;
            this.rech_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Caption = "Code";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Libellé";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 219;
            ultraGridColumn3.Header.Caption = "Code famille";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Code conditionnement";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.Header.Caption = "Capacité";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 32;
            ultraGridColumn6.Header.Caption = "Code unité";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 39;
            ultraGridColumn7.Header.Caption = "Rayon";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "PUAHT";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "PUMP";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "PUVTTC";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Code TVA";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Code gestion";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Valorisation stock";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Caption = "Stock min";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "Unité commande";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 21;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "Agent";
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "Edition";
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "Actif";
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "Controle";
            ultraGridColumn20.Header.VisiblePosition = 18;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Majoration";
            ultraGridColumn21.Header.VisiblePosition = 19;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "Promo";
            ultraGridColumn22.Header.VisiblePosition = 20;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn29.Header.VisiblePosition = 27;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn39.Header.VisiblePosition = 5;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridColumn44.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn54.Header.VisiblePosition = 3;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn56.Header.VisiblePosition = 1;
            ultraGridColumn57.Header.VisiblePosition = 2;
            ultraGridColumn58.Header.VisiblePosition = 3;
            ultraGridColumn59.Header.VisiblePosition = 4;
            ultraGridColumn60.Header.VisiblePosition = 5;
            ultraGridColumn61.Header.VisiblePosition = 6;
            ultraGridColumn62.Header.VisiblePosition = 7;
            ultraGridColumn63.Header.VisiblePosition = 8;
            ultraGridColumn64.Header.VisiblePosition = 9;
            ultraGridColumn65.Header.VisiblePosition = 10;
            ultraGridColumn66.Header.VisiblePosition = 11;
            ultraGridColumn67.Header.VisiblePosition = 12;
            ultraGridColumn68.Header.VisiblePosition = 13;
            ultraGridColumn69.Header.VisiblePosition = 14;
            ultraGridColumn70.Header.VisiblePosition = 15;
            ultraGridColumn71.Header.VisiblePosition = 16;
            ultraGridColumn72.Header.VisiblePosition = 17;
            ultraGridColumn73.Header.VisiblePosition = 18;
            ultraGridColumn74.Header.VisiblePosition = 19;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74});
            ultraGridColumn75.Header.VisiblePosition = 0;
            ultraGridColumn76.Header.VisiblePosition = 1;
            ultraGridColumn77.Header.VisiblePosition = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77});
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.VisiblePosition = 1;
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridColumn81.Header.VisiblePosition = 3;
            ultraGridColumn82.Header.VisiblePosition = 4;
            ultraGridColumn83.Header.VisiblePosition = 5;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83});
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridColumn86.Header.VisiblePosition = 2;
            ultraGridColumn87.Header.VisiblePosition = 3;
            ultraGridColumn88.Header.VisiblePosition = 4;
            ultraGridColumn89.Header.VisiblePosition = 5;
            ultraGridColumn90.Header.VisiblePosition = 6;
            ultraGridColumn91.Header.VisiblePosition = 7;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridColumn96.Header.VisiblePosition = 4;
            ultraGridColumn97.Header.VisiblePosition = 5;
            ultraGridColumn98.Header.VisiblePosition = 6;
            ultraGridColumn99.Header.VisiblePosition = 7;
            ultraGridColumn100.Header.VisiblePosition = 8;
            ultraGridColumn101.Header.VisiblePosition = 9;
            ultraGridColumn102.Header.VisiblePosition = 10;
            ultraGridColumn103.Header.VisiblePosition = 11;
            ultraGridColumn104.Header.VisiblePosition = 12;
            ultraGridColumn105.Header.VisiblePosition = 13;
            ultraGridColumn106.Header.VisiblePosition = 14;
            ultraGridColumn107.Header.VisiblePosition = 15;
            ultraGridColumn108.Header.VisiblePosition = 16;
            ultraGridColumn109.Header.VisiblePosition = 17;
            ultraGridColumn110.Header.VisiblePosition = 18;
            ultraGridColumn111.Header.VisiblePosition = 19;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111});
            ultraGridColumn112.Header.VisiblePosition = 0;
            ultraGridColumn113.Header.VisiblePosition = 1;
            ultraGridColumn114.Header.VisiblePosition = 2;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114});
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance28;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.PaintBackground;
            appearance29.ForeColor = System.Drawing.Color.White;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance30.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance30.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.PaintBackground;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance32.BackColor = System.Drawing.Color.Orange;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance32.FontData.BoldAsString = "True";
            appearance32.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance32;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.rech_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(0, 214);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(221, 299);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.SizeChanged += new System.EventHandler(this.rech_ultraGrid_SizeChanged);
            this.rech_ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.rech_ultraGrid_AfterSelectChange);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";            
            this.articleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.rech_lib_enter_ultraTextEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel30);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel48);
            this.ultraPanel1.ClientArea.Controls.Add(this.fam_filtre_comboBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel1.ClientArea.Controls.Add(this.recherche_ultraTextEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.rech_ref_ultraTextEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(221, 214);
            this.ultraPanel1.TabIndex = 18;
            // 
            // rech_lib_enter_ultraTextEditor1
            // 
            this.rech_lib_enter_ultraTextEditor1.Location = new System.Drawing.Point(3, 178);
            this.rech_lib_enter_ultraTextEditor1.MaxLength = 25;
            this.rech_lib_enter_ultraTextEditor1.Name = "rech_lib_enter_ultraTextEditor1";
            this.rech_lib_enter_ultraTextEditor1.Size = new System.Drawing.Size(189, 26);
            this.rech_lib_enter_ultraTextEditor1.TabIndex = 22;
            this.rech_lib_enter_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_lib_enter_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel30
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.Image = ((object)(resources.GetObject("appearance103.Image")));
            this.ultraLabel30.Appearance = appearance33;
            this.ultraLabel30.Location = new System.Drawing.Point(6, 158);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(210, 19);
            this.ultraLabel30.TabIndex = 23;
            this.ultraLabel30.Text = "Recherche / libellé(+enter) :";
            // 
            // ultraLabel48
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.Image = ((object)(resources.GetObject("appearance104.Image")));
            this.ultraLabel48.Appearance = appearance34;
            this.ultraLabel48.Location = new System.Drawing.Point(6, 3);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(172, 21);
            this.ultraLabel48.TabIndex = 21;
            this.ultraLabel48.Text = "Filtrer sur famille :";
            // 
            // fam_filtre_comboBox1
            // 
            this.fam_filtre_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_filtre_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_filtre_comboBox1.DataSource = this.familleBindingSource1;
            this.fam_filtre_comboBox1.DisplayMember = "fam_libelle";
            this.fam_filtre_comboBox1.FormattingEnabled = true;
            this.fam_filtre_comboBox1.Location = new System.Drawing.Point(4, 25);
            this.fam_filtre_comboBox1.Name = "fam_filtre_comboBox1";
            this.fam_filtre_comboBox1.Size = new System.Drawing.Size(212, 26);
            this.fam_filtre_comboBox1.TabIndex = 20;
            this.fam_filtre_comboBox1.ValueMember = "fam_id";
            this.fam_filtre_comboBox1.SelectedIndexChanged += new System.EventHandler(this.fam_filtre_comboBox1_SelectedIndexChanged);
            // 
            // familleBindingSource1
            // 
            this.familleBindingSource1.DataMember = "famille";            
            this.familleBindingSource1.DataSource = this.gestion_comm1;
            // 
            // ultraLabel14
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.Image = ((object)(resources.GetObject("appearance105.Image")));
            this.ultraLabel14.Appearance = appearance35;
            this.ultraLabel14.Location = new System.Drawing.Point(3, 55);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(185, 20);
            this.ultraLabel14.TabIndex = 17;
        }
        #endregion
    }
}
