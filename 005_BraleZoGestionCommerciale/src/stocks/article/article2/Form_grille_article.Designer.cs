namespace BraleZo.GestionCommerciale.stocks.article.article2
{
    partial class Form_grille_article
    {
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_article));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_famille");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_stat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_compte_societe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_vendeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_releve_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_possible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_famille_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_remise_fam_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_famille_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_remise_fam_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_pourc_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_mt_remise");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smg_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TVA", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_code_decl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_tva");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_tva", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smg_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fournisseur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_lib");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_fourn", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smg_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille", -1, "fam_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva", -1, "TVA_ultraDropDown1");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur", -1, "fourn_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ecotaxe");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ray_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sray_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cat_libelle");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paf_puvttc");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_nb");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cae_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_eco_mobilier");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_dimensions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_materiau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pa2_prix");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventes_3mois");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventes_1sem");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id", -1, "sous_fam_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dern_achat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_article_stock_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("article_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 0);
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_marge", 1);
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modif", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_6m", 3);
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_1a", 4);
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dern_vente", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commandes", 6);
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock dispo", 7);
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_article_stock_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_mini");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_promo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.edit_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.impr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.excel_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.affichageDesColonnesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportmvtISISToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.sous_fam_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bon_commande_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_6_moisultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cacher_sous_niveaux_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.actif_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.inactif_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.actif_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sous_fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.sousfamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TVA_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.tVABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fourn_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.articleTableAdapter();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.fournisseurTableAdapter();
            this.tVATableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.TVATableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.familleTableAdapter();
            this.sous_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.sous_familleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bon_commande_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_6_moisultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cacher_sous_niveaux_ultraCheckEditor1)).BeginInit();
            this.actif_ultraPanel1.ClientArea.SuspendLayout();
            this.actif_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inactif_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actif_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sous_fam_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVA_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tVABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edit_toolStripDropDownButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.outils_toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // edit_toolStripDropDownButton1
            // 
            this.edit_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.edit_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripMenuItem1,
            this.excel_toolStripMenuItem1,
            this.affichageDesColonnesToolStripMenuItem,
            this.cSVToolStripMenuItem,
            this.exportmvtISISToolStripMenuItem});
            this.edit_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("edit_toolStripDropDownButton1.Image")));
            this.edit_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edit_toolStripDropDownButton1.Name = "edit_toolStripDropDownButton1";
            this.edit_toolStripDropDownButton1.Size = new System.Drawing.Size(62, 22);
            this.edit_toolStripDropDownButton1.Text = "Edition";
            // 
            // impr_toolStripMenuItem1
            // 
            this.impr_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripMenuItem1.Image")));
            this.impr_toolStripMenuItem1.Name = "impr_toolStripMenuItem1";
            this.impr_toolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.impr_toolStripMenuItem1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripMenuItem1.Click += new System.EventHandler(this.impr_toolStripMenuItem1_Click);
            // 
            // excel_toolStripMenuItem1
            // 
            this.excel_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripMenuItem1.Image")));
            this.excel_toolStripMenuItem1.Name = "excel_toolStripMenuItem1";
            this.excel_toolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.excel_toolStripMenuItem1.Text = "Excel (ctrl+X)";
            this.excel_toolStripMenuItem1.Click += new System.EventHandler(this.excel_toolStripMenuItem1_Click);
            // 
            // affichageDesColonnesToolStripMenuItem
            // 
            this.affichageDesColonnesToolStripMenuItem.Name = "affichageDesColonnesToolStripMenuItem";
            this.affichageDesColonnesToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.affichageDesColonnesToolStripMenuItem.Text = "Affichage des colonnes";
            this.affichageDesColonnesToolStripMenuItem.Click += new System.EventHandler(this.affichageDesColonnesToolStripMenuItem_Click);
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.CSVToolStripMenuItem_Click);
            // 
            // exportmvtISISToolStripMenuItem
            // 
            this.exportmvtISISToolStripMenuItem.Name = "exportmvtISISToolStripMenuItem";
            this.exportmvtISISToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.exportmvtISISToolStripMenuItem.Text = "Export \"mvt\" ISIS";
            this.exportmvtISISToolStripMenuItem.Visible = false;
            this.exportmvtISISToolStripMenuItem.Click += new System.EventHandler(this.ExportmvtISISToolStripMenuItem_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(172, 22);
            this.nvo_toolStripButton.Text = "Nouvel Article (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sous_fam_toolStripMenuItem1});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // sous_fam_toolStripMenuItem1
            // 
            this.sous_fam_toolStripMenuItem1.Name = "sous_fam_toolStripMenuItem1";
            this.sous_fam_toolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.sous_fam_toolStripMenuItem1.Text = "Sous familles";
            this.sous_fam_toolStripMenuItem1.Click += new System.EventHandler(this.sous_fam_toolStripMenuItem1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.bon_commande_ultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.vente_6_moisultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.cacher_sous_niveaux_ultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.actif_ultraPanel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 78);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // bon_commande_ultraCheckEditor1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.bon_commande_ultraCheckEditor1.Appearance = appearance2;
            this.bon_commande_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.bon_commande_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.bon_commande_ultraCheckEditor1.Location = new System.Drawing.Point(26, 41);
            this.bon_commande_ultraCheckEditor1.Name = "bon_commande_ultraCheckEditor1";
            this.bon_commande_ultraCheckEditor1.Size = new System.Drawing.Size(271, 20);
            this.bon_commande_ultraCheckEditor1.TabIndex = 3;
            this.bon_commande_ultraCheckEditor1.Text = "Afficher les bons de commande";
            this.bon_commande_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.bon_commande_ultraCheckEditor1_CheckedChanged);
            // 
            // vente_6_moisultraCheckEditor1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.vente_6_moisultraCheckEditor1.Appearance = appearance3;
            this.vente_6_moisultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.vente_6_moisultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_6_moisultraCheckEditor1.Location = new System.Drawing.Point(445, 41);
            this.vente_6_moisultraCheckEditor1.Name = "vente_6_moisultraCheckEditor1";
            this.vente_6_moisultraCheckEditor1.Size = new System.Drawing.Size(471, 20);
            this.vente_6_moisultraCheckEditor1.TabIndex = 2;
            this.vente_6_moisultraCheckEditor1.Text = "Calculer les ventes sur 6 mois, 1 an, et date dernière vente";
            this.vente_6_moisultraCheckEditor1.CheckedChanged += new System.EventHandler(this.vente_6_moisultraCheckEditor1_CheckedChanged);
            // 
            // cacher_sous_niveaux_ultraCheckEditor1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.cacher_sous_niveaux_ultraCheckEditor1.Appearance = appearance4;
            this.cacher_sous_niveaux_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.cacher_sous_niveaux_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.cacher_sous_niveaux_ultraCheckEditor1.Location = new System.Drawing.Point(445, 15);
            this.cacher_sous_niveaux_ultraCheckEditor1.Name = "cacher_sous_niveaux_ultraCheckEditor1";
            this.cacher_sous_niveaux_ultraCheckEditor1.Size = new System.Drawing.Size(214, 20);
            this.cacher_sous_niveaux_ultraCheckEditor1.TabIndex = 1;
            this.cacher_sous_niveaux_ultraCheckEditor1.Text = "Cacher les \"sous niveaux\"";
            this.cacher_sous_niveaux_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.cacher_sous_niveaux_ultraCheckEditor1_CheckedChanged);
            // 
            // actif_ultraPanel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.actif_ultraPanel1.Appearance = appearance5;
            // 
            // actif_ultraPanel1.ClientArea
            // 
            this.actif_ultraPanel1.ClientArea.Controls.Add(this.inactif_ultraCheckEditor2);
            this.actif_ultraPanel1.ClientArea.Controls.Add(this.actif_ultraCheckEditor1);
            this.actif_ultraPanel1.Location = new System.Drawing.Point(737, 12);
            this.actif_ultraPanel1.Name = "actif_ultraPanel1";
            this.actif_ultraPanel1.Size = new System.Drawing.Size(235, 27);
            this.actif_ultraPanel1.TabIndex = 0;
            // 
            // inactif_ultraCheckEditor2
            // 
            this.inactif_ultraCheckEditor2.Location = new System.Drawing.Point(108, 4);
            this.inactif_ultraCheckEditor2.Name = "inactif_ultraCheckEditor2";
            this.inactif_ultraCheckEditor2.Size = new System.Drawing.Size(110, 20);
            this.inactif_ultraCheckEditor2.TabIndex = 1;
            this.inactif_ultraCheckEditor2.Text = "Désactivés";
            this.inactif_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.inactif_ultraCheckEditor2_CheckedChanged);
            // 
            // actif_ultraCheckEditor1
            // 
            this.actif_ultraCheckEditor1.Checked = true;
            this.actif_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.actif_ultraCheckEditor1.Location = new System.Drawing.Point(3, 3);
            this.actif_ultraCheckEditor1.Name = "actif_ultraCheckEditor1";
            this.actif_ultraCheckEditor1.Size = new System.Drawing.Size(80, 20);
            this.actif_ultraCheckEditor1.TabIndex = 0;
            this.actif_ultraCheckEditor1.Text = "Actifs";
            this.actif_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.actif_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.sous_fam_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fam_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.TVA_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fourn_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 103);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 399);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // sous_fam_ultraDropDown1
            // 
            this.sous_fam_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.sous_fam_ultraDropDown1.DataSource = this.sousfamilleBindingSource;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.sous_fam_ultraDropDown1.DisplayLayout.Appearance = appearance7;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.sous_fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.sous_fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.sous_fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.sous_fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sous_fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.sous_fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sous_fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.sous_fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.sous_fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance14;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance17;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.sous_fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.sous_fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.sous_fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.sous_fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.sous_fam_ultraDropDown1.DisplayMember = "soufam_libelle";
            this.sous_fam_ultraDropDown1.Location = new System.Drawing.Point(533, 168);
            this.sous_fam_ultraDropDown1.Name = "sous_fam_ultraDropDown1";
            this.sous_fam_ultraDropDown1.Size = new System.Drawing.Size(171, 80);
            this.sous_fam_ultraDropDown1.TabIndex = 53;
            this.sous_fam_ultraDropDown1.Text = "ultraDropDown1";
            this.sous_fam_ultraDropDown1.ValueMember = "soufam_id";
            this.sous_fam_ultraDropDown1.Visible = false;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // sousfamilleBindingSource
            // 
            this.sousfamilleBindingSource.DataMember = "sous_famille";
            this.sousfamilleBindingSource.DataSource = this.dataSet_article;
            // 
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.EnforceConstraints = false;
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fam_ultraDropDown1
            // 
            this.fam_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.fam_ultraDropDown1.DataSource = this.familleBindingSource;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fam_ultraDropDown1.DisplayLayout.Appearance = appearance19;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn21});
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn34.Header.VisiblePosition = 5;
            ultraGridColumn35.Header.VisiblePosition = 6;
            ultraGridColumn36.Header.VisiblePosition = 7;
            ultraGridColumn37.Header.VisiblePosition = 8;
            ultraGridColumn38.Header.VisiblePosition = 9;
            ultraGridColumn39.Header.VisiblePosition = 10;
            ultraGridColumn40.Header.VisiblePosition = 11;
            ultraGridColumn41.Header.VisiblePosition = 12;
            ultraGridColumn42.Header.VisiblePosition = 13;
            ultraGridColumn43.Header.VisiblePosition = 14;
            ultraGridColumn44.Header.VisiblePosition = 15;
            ultraGridColumn45.Header.VisiblePosition = 16;
            ultraGridColumn46.Header.VisiblePosition = 17;
            ultraGridColumn47.Header.VisiblePosition = 18;
            ultraGridColumn48.Header.VisiblePosition = 19;
            ultraGridColumn49.Header.VisiblePosition = 20;
            ultraGridColumn50.Header.VisiblePosition = 21;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance26;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance29;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.Location = new System.Drawing.Point(12, 234);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new System.Drawing.Size(192, 80);
            this.fam_ultraDropDown1.TabIndex = 52;
            this.fam_ultraDropDown1.Text = "famille";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_article;
            this.familleBindingSource.Filter = "(fam_actif is null or fam_actif<>\'N\') and (fam_compte_societe is null or fam_comp" +
    "te_societe<>\'O\')";
            // 
            // TVA_ultraDropDown1
            // 
            this.TVA_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.TVA_ultraDropDown1.DataSource = this.tVABindingSource;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TVA_ultraDropDown1.DisplayLayout.Appearance = appearance31;
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridColumn57.Header.VisiblePosition = 0;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.Caption = "LIBELLE";
            ultraGridColumn59.Header.VisiblePosition = 2;
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 4;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61});
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn68.Header.VisiblePosition = 6;
            ultraGridColumn69.Header.VisiblePosition = 7;
            ultraGridColumn70.Header.VisiblePosition = 8;
            ultraGridColumn71.Header.VisiblePosition = 9;
            ultraGridColumn72.Header.VisiblePosition = 10;
            ultraGridColumn73.Header.VisiblePosition = 11;
            ultraGridColumn74.Header.VisiblePosition = 12;
            ultraGridColumn75.Header.VisiblePosition = 13;
            ultraGridColumn76.Header.VisiblePosition = 14;
            ultraGridColumn77.Header.VisiblePosition = 15;
            ultraGridColumn78.Header.VisiblePosition = 16;
            ultraGridColumn79.Header.VisiblePosition = 17;
            ultraGridColumn80.Header.VisiblePosition = 18;
            ultraGridColumn81.Header.VisiblePosition = 19;
            ultraGridColumn82.Header.VisiblePosition = 20;
            ultraGridColumn83.Header.VisiblePosition = 21;
            ultraGridBand9.Columns.AddRange(new object[] {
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
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83});
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridColumn86.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86});
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn89.Header.VisiblePosition = 2;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89});
            this.TVA_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.TVA_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.TVA_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.TVA_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.TVA_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TVA_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.TVA_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TVA_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.TVA_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TVA_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.TVA_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.TVA_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TVA_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TVA_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.TVA_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TVA_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.TVA_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TVA_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance38;
            this.TVA_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TVA_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.TVA_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlignAsString = "Left";
            this.TVA_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.TVA_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TVA_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.TVA_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance41;
            this.TVA_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TVA_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.TVA_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TVA_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TVA_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TVA_ultraDropDown1.DisplayMember = "tva_libelle";
            this.TVA_ultraDropDown1.Location = new System.Drawing.Point(247, 148);
            this.TVA_ultraDropDown1.Name = "TVA_ultraDropDown1";
            this.TVA_ultraDropDown1.Size = new System.Drawing.Size(192, 80);
            this.TVA_ultraDropDown1.TabIndex = 51;
            this.TVA_ultraDropDown1.Text = "TVA";
            this.TVA_ultraDropDown1.ValueMember = "tva_id";
            this.TVA_ultraDropDown1.Visible = false;
            // 
            // tVABindingSource
            // 
            this.tVABindingSource.DataMember = "TVA";
            this.tVABindingSource.DataSource = this.dataSet_article;
            // 
            // fourn_ultraDropDown1
            // 
            this.fourn_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.fourn_ultraDropDown1.DataSource = this.fournisseurBindingSource;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fourn_ultraDropDown1.DisplayLayout.Appearance = appearance43;
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridColumn90.Header.Caption = "LIBELLE";
            ultraGridColumn90.Header.VisiblePosition = 0;
            ultraGridColumn91.Header.Caption = "ID";
            ultraGridColumn91.Header.VisiblePosition = 1;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 2;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92});
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn97.Header.VisiblePosition = 4;
            ultraGridColumn98.Header.VisiblePosition = 5;
            ultraGridColumn99.Header.VisiblePosition = 6;
            ultraGridColumn100.Header.VisiblePosition = 7;
            ultraGridColumn101.Header.VisiblePosition = 8;
            ultraGridColumn102.Header.VisiblePosition = 9;
            ultraGridColumn103.Header.VisiblePosition = 10;
            ultraGridColumn104.Header.VisiblePosition = 11;
            ultraGridColumn105.Header.VisiblePosition = 12;
            ultraGridColumn106.Header.VisiblePosition = 13;
            ultraGridColumn107.Header.VisiblePosition = 14;
            ultraGridColumn108.Header.VisiblePosition = 15;
            ultraGridColumn109.Header.VisiblePosition = 16;
            ultraGridColumn110.Header.VisiblePosition = 17;
            ultraGridColumn111.Header.VisiblePosition = 18;
            ultraGridColumn112.Header.VisiblePosition = 19;
            ultraGridColumn113.Header.VisiblePosition = 20;
            ultraGridColumn114.Header.VisiblePosition = 21;
            ultraGridBand13.Columns.AddRange(new object[] {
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
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114});
            ultraGridColumn115.Header.VisiblePosition = 0;
            ultraGridColumn116.Header.VisiblePosition = 1;
            ultraGridColumn117.Header.VisiblePosition = 2;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117});
            ultraGridColumn118.Header.VisiblePosition = 0;
            ultraGridColumn119.Header.VisiblePosition = 1;
            ultraGridColumn120.Header.VisiblePosition = 2;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.fourn_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fourn_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.fourn_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fourn_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Highlight;
            appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance48;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance50;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            appearance52.TextHAlignAsString = "Left";
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance53;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fourn_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fourn_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fourn_ultraDropDown1.DisplayMember = "fourn_lib";
            this.fourn_ultraDropDown1.Location = new System.Drawing.Point(26, 148);
            this.fourn_ultraDropDown1.Name = "fourn_ultraDropDown1";
            this.fourn_ultraDropDown1.Size = new System.Drawing.Size(195, 80);
            this.fourn_ultraDropDown1.TabIndex = 50;
            this.fourn_ultraDropDown1.Text = "FOURNISSEURS";
            this.fourn_ultraDropDown1.ValueMember = "fourn_id";
            this.fourn_ultraDropDown1.Visible = false;
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.dataSet_article;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.articleBindingSource;
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.BackColor2 = System.Drawing.Color.Transparent;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.BorderColor = System.Drawing.Color.White;
            appearance55.BorderColor2 = System.Drawing.Color.White;
            appearance55.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance55;
            ultraGridColumn121.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn121.Header.Caption = "ID";
            ultraGridColumn121.Header.VisiblePosition = 0;
            ultraGridColumn121.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn121.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn121.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn121.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn122.Header.Caption = "LIBELLE";
            ultraGridColumn122.Header.VisiblePosition = 1;
            ultraGridColumn122.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn122.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn122.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn122.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn122.Width = 252;
            ultraGridColumn123.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn123.Header.Caption = "FAMILLE";
            ultraGridColumn123.Header.VisiblePosition = 2;
            ultraGridColumn123.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn123.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn123.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 0);
            ultraGridColumn123.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn123.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn124.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn124.Header.Caption = "code cond";
            ultraGridColumn124.Header.VisiblePosition = 3;
            ultraGridColumn124.Hidden = true;
            appearance56.TextHAlignAsString = "Right";
            ultraGridColumn125.CellAppearance = appearance56;
            ultraGridColumn125.Header.Caption = "Capacité";
            ultraGridColumn125.Header.VisiblePosition = 4;
            ultraGridColumn125.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn125.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn125.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn125.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn125.Width = 100;
            ultraGridColumn126.Header.Caption = "UNITE";
            ultraGridColumn126.Header.VisiblePosition = 5;
            ultraGridColumn126.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn126.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn126.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn126.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn126.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn126.Width = 70;
            ultraGridColumn127.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn127.Header.Caption = "code rayon";
            ultraGridColumn127.Header.VisiblePosition = 6;
            ultraGridColumn127.Hidden = true;
            appearance57.TextHAlignAsString = "Right";
            ultraGridColumn128.CellAppearance = appearance57;
            ultraGridColumn128.Format = "0.00";
            ultraGridColumn128.Header.Caption = "PUAHT";
            ultraGridColumn128.Header.VisiblePosition = 8;
            ultraGridColumn128.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn128.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn128.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn128.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn128.Width = 80;
            ultraGridColumn129.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance58.TextHAlignAsString = "Right";
            ultraGridColumn129.CellAppearance = appearance58;
            ultraGridColumn129.Format = "0.00";
            ultraGridColumn129.Header.Caption = "PRUHT";
            ultraGridColumn129.Header.VisiblePosition = 9;
            ultraGridColumn129.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn129.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn129.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn129.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn129.Width = 83;
            appearance59.TextHAlignAsString = "Right";
            ultraGridColumn130.CellAppearance = appearance59;
            ultraGridColumn130.Header.Caption = "PUVTTC";
            ultraGridColumn130.Header.VisiblePosition = 10;
            ultraGridColumn130.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn130.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn130.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn130.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn130.Width = 91;
            ultraGridColumn131.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance60.TextHAlignAsString = "Center";
            ultraGridColumn131.CellAppearance = appearance60;
            ultraGridColumn131.Header.Caption = "TVA";
            ultraGridColumn131.Header.VisiblePosition = 13;
            ultraGridColumn131.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn131.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn131.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn131.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn131.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn131.Width = 52;
            appearance61.TextHAlignAsString = "Center";
            ultraGridColumn132.CellAppearance = appearance61;
            ultraGridColumn132.Header.Caption = "GESTION";
            ultraGridColumn132.Header.VisiblePosition = 14;
            ultraGridColumn132.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn132.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn132.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn132.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn132.Width = 97;
            ultraGridColumn133.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance62.TextHAlignAsString = "Center";
            ultraGridColumn133.CellAppearance = appearance62;
            ultraGridColumn133.Header.Caption = "Valorisation Stock";
            ultraGridColumn133.Header.VisiblePosition = 15;
            ultraGridColumn133.Hidden = true;
            appearance63.TextHAlignAsString = "Right";
            ultraGridColumn134.CellAppearance = appearance63;
            ultraGridColumn134.Header.Caption = "MIN";
            ultraGridColumn134.Header.VisiblePosition = 18;
            ultraGridColumn134.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn134.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn134.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn134.RowLayoutColumnInfo.SpanY = 2;
            appearance64.TextHAlignAsString = "Right";
            ultraGridColumn135.CellAppearance = appearance64;
            ultraGridColumn135.Header.Caption = "UNITE COMMANDE";
            ultraGridColumn135.Header.VisiblePosition = 19;
            ultraGridColumn135.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn135.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn135.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn135.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn135.Width = 85;
            ultraGridColumn136.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.TextHAlignAsString = "Center";
            ultraGridColumn136.CellAppearance = appearance65;
            ultraGridColumn136.Header.Caption = "CREATION";
            ultraGridColumn136.Header.VisiblePosition = 20;
            ultraGridColumn136.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn136.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn136.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn136.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn137.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn137.CellAppearance = appearance66;
            ultraGridColumn137.Header.Caption = "AG";
            ultraGridColumn137.Header.VisiblePosition = 21;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance67.TextHAlignAsString = "Center";
            ultraGridColumn138.CellAppearance = appearance67;
            ultraGridColumn138.Header.Caption = "EDITION";
            ultraGridColumn138.Header.VisiblePosition = 22;
            ultraGridColumn138.Hidden = true;
            appearance68.TextHAlignAsString = "Center";
            ultraGridColumn139.CellAppearance = appearance68;
            ultraGridColumn139.Header.Caption = "ACTIF";
            ultraGridColumn139.Header.VisiblePosition = 23;
            ultraGridColumn139.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn139.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn139.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn139.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn139.Width = 81;
            ultraGridColumn140.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance69.TextHAlignAsString = "Center";
            ultraGridColumn140.CellAppearance = appearance69;
            ultraGridColumn140.Header.Caption = "CONTROLE";
            ultraGridColumn140.Header.VisiblePosition = 24;
            ultraGridColumn140.Hidden = true;
            appearance70.TextHAlignAsString = "Right";
            ultraGridColumn141.CellAppearance = appearance70;
            ultraGridColumn141.Header.Caption = "MAJORATION";
            ultraGridColumn141.Header.VisiblePosition = 25;
            ultraGridColumn141.Hidden = true;
            appearance71.TextHAlignAsString = "Right";
            ultraGridColumn142.CellAppearance = appearance71;
            ultraGridColumn142.Header.Caption = "PROMO";
            ultraGridColumn142.Header.VisiblePosition = 26;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance72.TextHAlignAsString = "Center";
            ultraGridColumn143.CellAppearance = appearance72;
            ultraGridColumn143.Header.Caption = "TYPE";
            ultraGridColumn143.Header.VisiblePosition = 27;
            ultraGridColumn143.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn143.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn143.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn143.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn143.Width = 68;
            ultraGridColumn144.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn144.Header.Caption = "FOURNISSEUR";
            ultraGridColumn144.Header.VisiblePosition = 28;
            ultraGridColumn144.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn144.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn144.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn144.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn145.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance73.TextHAlignAsString = "Right";
            ultraGridColumn145.CellAppearance = appearance73;
            ultraGridColumn145.Header.Caption = "COEFF PORT";
            ultraGridColumn145.Header.VisiblePosition = 29;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance74.TextHAlignAsString = "Right";
            ultraGridColumn146.CellAppearance = appearance74;
            ultraGridColumn146.Header.Caption = "VALEUR";
            ultraGridColumn146.Header.VisiblePosition = 17;
            ultraGridColumn146.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn146.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn146.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn146.RowLayoutColumnInfo.SpanY = 2;
            appearance75.TextHAlignAsString = "Right";
            ultraGridColumn147.CellAppearance = appearance75;
            ultraGridColumn147.Header.Caption = "ECOTAXE";
            ultraGridColumn147.Header.VisiblePosition = 30;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.Caption = "REF FOURNISSEUR";
            ultraGridColumn148.Header.VisiblePosition = 31;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn149.Header.Caption = "famille";
            ultraGridColumn149.Header.VisiblePosition = 7;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn149.Width = 159;
            ultraGridColumn150.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance76.TextHAlignAsString = "Right";
            ultraGridColumn150.CellAppearance = appearance76;
            ultraGridColumn150.Header.Caption = "NIVEAU REMISE CAISSE";
            ultraGridColumn150.Header.VisiblePosition = 34;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance77.TextHAlignAsString = "Right";
            ultraGridColumn151.CellAppearance = appearance77;
            ultraGridColumn151.Header.Caption = "MAJORATION FAM %";
            ultraGridColumn151.Header.VisiblePosition = 35;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance78.TextHAlignAsString = "Right";
            ultraGridColumn152.CellAppearance = appearance78;
            ultraGridColumn152.Header.Caption = "MAJORATION FAMILLE UNITAIRE";
            ultraGridColumn152.Header.VisiblePosition = 36;
            ultraGridColumn152.Hidden = true;
            appearance79.TextHAlignAsString = "Right";
            ultraGridColumn153.CellAppearance = appearance79;
            ultraGridColumn153.Header.Caption = "GARANTIE";
            ultraGridColumn153.Header.VisiblePosition = 37;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn154.Header.Caption = "RAYON";
            ultraGridColumn154.Header.VisiblePosition = 38;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn155.Header.Caption = "SOUS RAYON";
            ultraGridColumn155.Header.VisiblePosition = 39;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn156.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn156.Header.Caption = "SOUS FAMILLE LIBELLE NON MODIFIABLE";
            ultraGridColumn156.Header.VisiblePosition = 40;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance80.TextHAlignAsString = "Left";
            ultraGridColumn157.CellAppearance = appearance80;
            ultraGridColumn157.Header.Caption = "CATEGORIE";
            ultraGridColumn157.Header.VisiblePosition = 41;
            ultraGridColumn157.Hidden = true;
            appearance81.TextHAlignAsString = "Right";
            ultraGridColumn158.CellAppearance = appearance81;
            ultraGridColumn158.Header.Caption = "PRIX FIDELE";
            ultraGridColumn158.Header.VisiblePosition = 42;
            ultraGridColumn158.Hidden = true;
            appearance82.TextHAlignAsString = "Right";
            ultraGridColumn159.CellAppearance = appearance82;
            ultraGridColumn159.Header.Caption = "COLIS";
            ultraGridColumn159.Header.VisiblePosition = 43;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.Header.Caption = "CODE ECOMOBILIER";
            ultraGridColumn160.Header.VisiblePosition = 44;
            ultraGridColumn160.Hidden = true;
            appearance83.TextHAlignAsString = "Right";
            ultraGridColumn161.CellAppearance = appearance83;
            ultraGridColumn161.Header.Caption = "PRIX ECOMOBILIER";
            ultraGridColumn161.Header.VisiblePosition = 45;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.Header.Caption = "DIMENSIONS";
            ultraGridColumn162.Header.VisiblePosition = 46;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.Caption = "MATERIAU";
            ultraGridColumn163.Header.VisiblePosition = 47;
            ultraGridColumn163.Hidden = true;
            appearance84.TextHAlignAsString = "Right";
            ultraGridColumn164.CellAppearance = appearance84;
            ultraGridColumn164.Header.Caption = "2E PRIX VENTE";
            ultraGridColumn164.Header.VisiblePosition = 48;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance85.TextHAlignAsString = "Right";
            ultraGridColumn165.CellAppearance = appearance85;
            ultraGridColumn165.Format = "0.00";
            ultraGridColumn165.Header.Caption = "STOCK";
            ultraGridColumn165.Header.VisiblePosition = 16;
            ultraGridColumn165.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn165.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn165.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn165.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn166.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn166.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance86.TextHAlignAsString = "Right";
            ultraGridColumn166.CellAppearance = appearance86;
            ultraGridColumn166.Format = "0";
            ultraGridColumn166.Header.Caption = "Qté V > 3 MOIS";
            ultraGridColumn166.Header.VisiblePosition = 32;
            ultraGridColumn166.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn166.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn166.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn166.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn167.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn167.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87.TextHAlignAsString = "Right";
            ultraGridColumn167.CellAppearance = appearance87;
            ultraGridColumn167.Format = "0";
            ultraGridColumn167.Header.Caption = "Qté V > 1 SEMAINE";
            ultraGridColumn167.Header.VisiblePosition = 33;
            ultraGridColumn167.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn167.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn167.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn167.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn168.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn168.Header.Caption = "Taux TVA";
            ultraGridColumn168.Header.VisiblePosition = 49;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn169.Header.Caption = "Libellé TVA";
            ultraGridColumn169.Header.VisiblePosition = 52;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.Caption = "SOUS FAMILLE";
            ultraGridColumn170.Header.VisiblePosition = 50;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn170.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn171.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn171.Header.Caption = "Dernier achat";
            ultraGridColumn171.Header.VisiblePosition = 51;
            ultraGridColumn171.RowLayoutColumnInfo.OriginX = 48;
            ultraGridColumn171.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn171.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn171.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn171.Width = 100;
            ultraGridColumn172.Header.VisiblePosition = 59;
            ultraGridColumn173.Header.VisiblePosition = 60;
            ultraGridColumn174.Header.VisiblePosition = 61;
            ultraGridColumn175.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn175.DataType = typeof(decimal);
            appearance88.TextHAlignAsString = "Right";
            ultraGridColumn175.CellAppearance = appearance88;
            ultraGridColumn175.Format = "0.00";
            ultraGridColumn175.Formula = "round( [art_puvttc] /([art_pruht] *(1+ [tva_taux] /100)),2)";
            ultraGridColumn175.Header.VisiblePosition = 11;
            ultraGridColumn175.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn175.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn175.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn175.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn175.Width = 70;
            ultraGridColumn176.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn176.DataType = typeof(decimal);
            appearance89.TextHAlignAsString = "Right";
            ultraGridColumn176.CellAppearance = appearance89;
            ultraGridColumn176.Formula = "round( ([art_puvttc] /( [art_pruht] *(1+ [tva_taux] /100))-1)*100,2)";
            ultraGridColumn176.Header.Caption = "% Marge";
            ultraGridColumn176.Header.VisiblePosition = 12;
            ultraGridColumn176.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn176.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn176.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn176.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn176.Width = 70;
            ultraGridColumn177.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn177.Header.VisiblePosition = 53;
            ultraGridColumn177.Hidden = true;
            ultraGridColumn178.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn178.DataType = typeof(decimal);
            appearance90.TextHAlignAsString = "Right";
            ultraGridColumn178.CellAppearance = appearance90;
            ultraGridColumn178.Format = "0";
            ultraGridColumn178.Header.Caption = "Ventes 6 mois";
            ultraGridColumn178.Header.VisiblePosition = 54;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn179.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn179.DataType = typeof(decimal);
            appearance91.TextHAlignAsString = "Right";
            ultraGridColumn179.CellAppearance = appearance91;
            ultraGridColumn179.Format = "0";
            ultraGridColumn179.Header.Caption = "Ventes 1 an";
            ultraGridColumn179.Header.VisiblePosition = 55;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn180.DataType = typeof(System.DateTime);
            ultraGridColumn180.Header.Caption = "Dernière vente";
            ultraGridColumn180.Header.VisiblePosition = 56;
            ultraGridColumn180.Hidden = true;
            appearance92.TextHAlignAsString = "Right";
            ultraGridColumn181.CellAppearance = appearance92;
            ultraGridColumn181.DataType = typeof(decimal);
            ultraGridColumn181.Header.VisiblePosition = 57;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn181.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn181.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn181.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn181.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn181.Width = 80;
            appearance93.TextHAlignAsString = "Right";
            ultraGridColumn182.CellAppearance = appearance93;
            ultraGridColumn182.DataType = typeof(decimal);
            ultraGridColumn182.Header.VisiblePosition = 58;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn182.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn182.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn182.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn182.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn182.Width = 80;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182});
            ultraGridBand16.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn183.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn183.Header.Caption = "Stock";
            ultraGridColumn183.Header.VisiblePosition = 0;
            ultraGridColumn184.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn184.Header.VisiblePosition = 1;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn185.Header.VisiblePosition = 2;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn186.Header.VisiblePosition = 3;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn187.Header.VisiblePosition = 4;
            ultraGridColumn187.Hidden = true;
            ultraGridColumn188.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn188.Header.Caption = "Date controle";
            ultraGridColumn188.Header.VisiblePosition = 5;
            ultraGridColumn189.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn189.Header.Caption = "Date mvt";
            ultraGridColumn189.Header.VisiblePosition = 6;
            ultraGridColumn190.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn190.Header.VisiblePosition = 7;
            ultraGridColumn190.Hidden = true;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190});
            ultraGridColumn191.Header.Caption = "Id art";
            ultraGridColumn191.Header.VisiblePosition = 0;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.Header.Caption = "Id ref";
            ultraGridColumn192.Header.VisiblePosition = 1;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn193.Header.Caption = "Référence(s)";
            ultraGridColumn193.Header.VisiblePosition = 2;
            ultraGridColumn193.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(201, 0);
            ultraGridColumn193.Width = 100;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193});
            ultraGridBand18.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn194.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn194.Header.Caption = "ID PROMO";
            ultraGridColumn194.Header.VisiblePosition = 0;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn195.Header.Caption = "DEBUT";
            ultraGridColumn195.Header.VisiblePosition = 2;
            ultraGridColumn195.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn195.Width = 252;
            ultraGridColumn196.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn196.Header.Caption = "FIN";
            ultraGridColumn196.Header.VisiblePosition = 3;
            ultraGridColumn196.Width = 100;
            ultraGridColumn197.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn197.Header.Caption = "LIB PROMO";
            ultraGridColumn197.Header.VisiblePosition = 1;
            ultraGridColumn197.Width = 199;
            ultraGridColumn198.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn198.Header.Caption = "SOLDE";
            ultraGridColumn198.Header.VisiblePosition = 4;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn199.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn199.Header.Caption = "id promo";
            ultraGridColumn199.Header.VisiblePosition = 5;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance94.TextHAlignAsString = "Right";
            ultraGridColumn200.CellAppearance = appearance94;
            ultraGridColumn200.Header.Caption = "% PROMO";
            ultraGridColumn200.Header.VisiblePosition = 6;
            ultraGridColumn200.Width = 70;
            ultraGridColumn201.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance95.TextHAlignAsString = "Right";
            ultraGridColumn201.CellAppearance = appearance95;
            ultraGridColumn201.Header.Caption = "PRIX PROMO";
            ultraGridColumn201.Header.VisiblePosition = 7;
            ultraGridColumn201.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn201.Width = 159;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201});
            ultraGridBand19.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance96.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance96;
            appearance97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance97.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance97.ForeColor = System.Drawing.Color.White;
            appearance97.TextHAlignAsString = "Left";
            appearance97.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance97;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance98.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ultraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance98;
            appearance99.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance99;
            appearance100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance100.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance100;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance101.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance101.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance101;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 383);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid_AfterRowUpdate);
            this.ultraGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGrid_BeforeExitEditMode);
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid_BeforeRowsDeleted);
            this.ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid_ClickCell);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.dataSet_article;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // tVATableAdapter
            // 
            this.tVATableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // sous_familleTableAdapter
            // 
            this.sous_familleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_grille_article
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 502);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grille_article";
            this.Text = "ARTICLES";
            this.Load += new System.EventHandler(this.Form_grille_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grille_article_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bon_commande_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_6_moisultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cacher_sous_niveaux_ultraCheckEditor1)).EndInit();
            this.actif_ultraPanel1.ClientArea.ResumeLayout(false);
            this.actif_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inactif_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actif_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sous_fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVA_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tVABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
