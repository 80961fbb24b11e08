using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;

namespace BraleZo.ComptaPaye.DIVERS
{
	partial class Form_menu_principal
	{
#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab RibbonTabComptabilite = new Infragistics.Win.UltraWinToolbars.RibbonTab("COMPTA");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupComptaSaisie = new Infragistics.Win.UltraWinToolbars.RibbonGroup("saisie_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool Saisie_comptable = new Infragistics.Win.UltraWinToolbars.ButtonTool("Saisie comptable");
            Infragistics.Win.UltraWinToolbars.ButtonTool Saisie_cheque = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_cheque");
            Infragistics.Win.UltraWinToolbars.ButtonTool Saisie_effet = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_effet");
            Infragistics.Win.UltraWinToolbars.ButtonTool verrou = new Infragistics.Win.UltraWinToolbars.ButtonTool("verrou");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool trait_fac_div = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("trait_fac_div");
            Infragistics.Win.UltraWinToolbars.ButtonTool Validation_ecriture = new Infragistics.Win.UltraWinToolbars.ButtonTool("Validation des ecritures");
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportCopmEasy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import fichier .csv");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupComptaVisu = new Infragistics.Win.UltraWinToolbars.RibbonGroup("visu_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool Visu_journal = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool visu_cpt_cli = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool visu_cpt_fourn = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool visu_cpt_gen = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool visu_echeancier = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_echeancier");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolRechercheEcriture = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rechercher une écriture");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTableau_Ecriture = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tableau écritures par journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTableau_AVANCEMENT = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tableau d'avancement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupComptaBanque = new Infragistics.Win.UltraWinToolbars.RibbonGroup("banques");
            Infragistics.Win.UltraWinToolbars.ButtonTool point_banq = new Infragistics.Win.UltraWinToolbars.ButtonTool("point_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool maj_banq = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolIntegrationFichierBanque = new Infragistics.Win.UltraWinToolbars.ButtonTool("integ_banque");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupComptaEditions = new Infragistics.Win.UltraWinToolbars.RibbonGroup("editions_compta");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TVA = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TVA");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Edition_compta = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("edit_compta");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rel_cab_compta = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("rel_cab_compta");
            Infragistics.Win.UltraWinToolbars.RibbonTab RibbonTabPaye = new Infragistics.Win.UltraWinToolbars.RibbonTab("PAYE");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupPaye = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PAYE");
            Infragistics.Win.UltraWinToolbars.ButtonTool elem_paye = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool edition_paye = new Infragistics.Win.UltraWinToolbars.ButtonTool("edition_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool annulation_paye = new Infragistics.Win.UltraWinToolbars.ButtonTool("annulation_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool DIF_2014 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DIF 31/12/2014");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupPersonnel = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PERSONNEL");
            Infragistics.Win.UltraWinToolbars.ButtonTool fiche_sala = new Infragistics.Win.UltraWinToolbars.ButtonTool("fiche_sala");
            Infragistics.Win.UltraWinToolbars.ButtonTool elem_repet = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_rep");
            Infragistics.Win.UltraWinToolbars.ButtonTool droits_conges = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_conges");
            Infragistics.Win.UltraWinToolbars.ButtonTool htrav_par_sal = new Infragistics.Win.UltraWinToolbars.ButtonTool("htrav_par_sal");
            Infragistics.Win.UltraWinToolbars.ButtonTool CPT_Penib = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compte pénibilité");
            Infragistics.Win.UltraWinToolbars.ButtonTool liste_sal_contrat = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_sal_contrat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ABSENCE_gestion = new Infragistics.Win.UltraWinToolbars.ButtonTool("Absences sur periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool Activite_partielle = new Infragistics.Win.UltraWinToolbars.ButtonTool("Activité partielle");
            Infragistics.Win.UltraWinToolbars.ButtonTool charges_compta = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comparaison charges perso et comptabilité");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolETP = new Infragistics.Win.UltraWinToolbars.ButtonTool("ETP");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupTxCotis = new Infragistics.Win.UltraWinToolbars.RibbonGroup("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool taux_cotis = new Infragistics.Win.UltraWinToolbars.ButtonTool("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool decl_mensu = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool decl_annuel = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_annuelles");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupPayeEdit = new Infragistics.Win.UltraWinToolbars.RibbonGroup("editions");
            Infragistics.Win.UltraWinToolbars.ButtonTool registre_personnel = new Infragistics.Win.UltraWinToolbars.ButtonTool("registre_personnel");
            Infragistics.Win.UltraWinToolbars.ButtonTool solde_tout_compte = new Infragistics.Win.UltraWinToolbars.ButtonTool("solde_tout_compte");
            Infragistics.Win.UltraWinToolbars.ButtonTool certificat_travail = new Infragistics.Win.UltraWinToolbars.ButtonTool("certifi_travail");
            Infragistics.Win.UltraWinToolbars.ButtonTool attest_heures_trav = new Infragistics.Win.UltraWinToolbars.ButtonTool("attest_heures");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolAttestionIJ = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation pour I.J.");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolPoleEmploi = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bordereau Pole Emploi");
            Infragistics.Win.UltraWinToolbars.ButtonTool recap_cotis_periode = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_cotis_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool journal_de_paye = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal de paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolAttestationSalaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation de salaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolLivreDePaiePSALARIE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Livre de paie");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolLivreDePaie = new Infragistics.Win.UltraWinToolbars.ButtonTool("Livre de paie centralisé");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolFichesIndividuelles = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fiches individuelles");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolJustifReductionsFillon = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eléments de paye / salarié pour justification réductions");
            Infragistics.Win.UltraWinToolbars.RibbonTab RibbonTabDivers = new Infragistics.Win.UltraWinToolbars.RibbonTab("DIVERS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupDiversUtilitaires = new Infragistics.Win.UltraWinToolbars.RibbonGroup("utilitaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolAgenda = new Infragistics.Win.UltraWinToolbars.ButtonTool("Agenda");
            Infragistics.Win.UltraWinToolbars.ButtonTool liste_utils = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool Diagnostique = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostique");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolRepertoire = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répertoire");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolSauvegarde = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sauvegarde");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCloseActif = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fermer");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDroitsUtils = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCouleurUtils = new Infragistics.Win.UltraWinToolbars.ButtonTool("Couleur utilisateur");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolReindexation = new Infragistics.Win.UltraWinToolbars.ButtonTool("REINDEXATION");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMAJ_programme = new Infragistics.Win.UltraWinToolbars.ButtonTool("MAJ_Programme");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolRefaireSansCompta = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refaire bulletin sans compta");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupParametres = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PARAMS");
            Infragistics.Win.UltraWinToolbars.ButtonTool parametrage = new Infragistics.Win.UltraWinToolbars.ButtonTool("parametrage");
            Infragistics.Win.UltraWinToolbars.ButtonTool societe = new Infragistics.Win.UltraWinToolbars.ButtonTool("societe");
            Infragistics.Win.UltraWinToolbars.ButtonTool parametragePaye = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paramètrage de la Paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolPeriodeTVA = new Infragistics.Win.UltraWinToolbars.ButtonTool("period_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEmailing = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupDiversBases = new Infragistics.Win.UltraWinToolbars.RibbonGroup("bd");
            Infragistics.Win.UltraWinToolbars.ButtonTool synchro = new Infragistics.Win.UltraWinToolbars.ButtonTool("synchronisation");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pmTousDossiers = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DIVERS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroupDiversAdmin = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ADMIN");
            Infragistics.Win.UltraWinToolbars.ButtonTool cleActivation = new Infragistics.Win.UltraWinToolbars.ButtonTool("Code Activation");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolRAZ_UneBase = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ BD");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRefaire_UnBulletin = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refaire un bulletin");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolLegalySpace = new Infragistics.Win.UltraWinToolbars.ButtonTool("LegalySpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool RibbonToolCleUtilInternet = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clé util internet");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonSaisieVente = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFicheArticle = new Infragistics.Win.UltraWinToolbars.ButtonTool("FICHE ARTICLE");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualVente = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFamilles = new Infragistics.Win.UltraWinToolbars.ButtonTool("FAMILLES");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolStocksMin = new Infragistics.Win.UltraWinToolbars.ButtonTool("STOCKS_MIN");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRectificationPvFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rectification des prix de vente / famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPrepInv = new Infragistics.Win.UltraWinToolbars.ButtonTool("Préparation inventaire");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTraitementResultatsInventaire = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Traitement résultat inventaire");
            Infragistics.Win.ValueList AValueList = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.TaskPaneTool ultraToolbarsManager1_UltraTaskPaneTool1 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool1");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool ultraToolbarsManager1_UltraTaskPaneTool2 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool2");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool ultraToolbarsManager1_UltraTaskPaneTool3 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool3");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAnalyseMargeParFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des taux de marge par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_InvManuel = new Infragistics.Win.UltraWinToolbars.ButtonTool("inventaire_manuel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolInvScanne = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inventaire scanné");
            Infragistics.Win.UltraWinToolbars.ButtonTool ana_ecart_inv = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des écarts d'un inventaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool brouillard = new Infragistics.Win.UltraWinToolbars.ButtonTool("brouillard");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolStatVenteHeure = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_vente_heure");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEntreesEnStock = new Infragistics.Win.UltraWinToolbars.ButtonTool("entrees_stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTransfertStock = new Infragistics.Win.UltraWinToolbars.ButtonTool("transfert");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolParametresPoste = new Infragistics.Win.UltraWinToolbars.ButtonTool("parametrage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolInformationsSociete = new Infragistics.Win.UltraWinToolbars.ButtonTool("societe");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSynchronisation = new Infragistics.Win.UltraWinToolbars.ButtonTool("synchronisation");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolReeditionFacture = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFicheClientCredit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPromo = new Infragistics.Win.UltraWinToolbars.ButtonTool("Promotions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolEntreeEnStock = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Entrées en stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEntreesStk = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRapprochementBLsFacture = new Infragistics.Win.UltraWinToolbars.ButtonTool("rapp_bl_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualFactureAchat = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_fac_achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_TransfosArticles = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_art");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool bt_menu_import = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Factures d'importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolControleBls = new Infragistics.Win.UltraWinToolbars.ButtonTool("bls_non_fac");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolInventaires = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Inventaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolInvManuel_Inv = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inventaire manuel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolInvScanpal_Inv = new Infragistics.Win.UltraWinToolbars.ButtonTool("Scanpal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_PrintInvScanne = new Infragistics.Win.UltraWinToolbars.ButtonTool("inv_scann");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_PrintEcartInv = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_ecart_inv");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_list_rect_stock_per_fam = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_rectifs_stk_per_fam");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolArticlesNonControle = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Articles non controlés");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolEtatStocks = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Etat des stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListStkMinNeg = new Infragistics.Win.UltraWinToolbars.ButtonTool("list_stk_min_neg");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonListStkNeg = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anomalies stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEcheanceStock_Etat = new Infragistics.Win.UltraWinToolbars.ButtonTool("echeance_stk");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolQteStock_Etat = new Infragistics.Win.UltraWinToolbars.ButtonTool("qte_stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCommandeProduits = new Infragistics.Win.UltraWinToolbars.ButtonTool("Commande de produits");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolValeurStockFam_Etat = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolValeurStockProd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par article");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolGrillesParametres = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grille paramètres");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ArretCaisse = new Infragistics.Win.UltraWinToolbars.ButtonTool("arret_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_VersementSousCaisse = new Infragistics.Win.UltraWinToolbars.ButtonTool("cont_sous_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ListeUtilites = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSaisieComptable = new Infragistics.Win.UltraWinToolbars.ButtonTool("Saisie comptable");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSaisieCheque = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_cheque");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSaisieRetourChequeClientImpaye = new Infragistics.Win.UltraWinToolbars.ButtonTool("ret_cheq_imp");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualJournaux = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualCptCli = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualCptFour = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualCptGen = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFicheSalarie = new Infragistics.Win.UltraWinToolbars.ButtonTool("fiche_sala");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolElementsRepetitifs = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_rep");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTauxCotisations = new Infragistics.Win.UltraWinToolbars.ButtonTool("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDeclarationsMensuelles = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDeclarationsAnnuelles = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_annuelles");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtontoolRegistrePersonnel = new Infragistics.Win.UltraWinToolbars.ButtonTool("registre_personnel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolElemCalcul = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEditionPaye = new Infragistics.Win.UltraWinToolbars.ButtonTool("edition_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAnnulationDernierPaiment = new Infragistics.Win.UltraWinToolbars.ButtonTool("annulation_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSaisieEffetEmis = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_effet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualEcheancier = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_echeancier");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFactureAchatBLAchat = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPointageBancaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("point_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMiseAJourBanques = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDeclarationTVA = new Infragistics.Win.UltraWinToolbars.ButtonTool("decla_tva");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolEditionDeclarationTVA = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_tva_edit = new Infragistics.Win.UltraWinToolbars.ButtonTool("decla_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_tva_ca = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_taux_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_reglement_tva = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réglement TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_tva_taux = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taux de TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_tva_reedition = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réédition Déclaration");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolEditionsComptables = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("edit_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_CalcDa = new Infragistics.Win.UltraWinToolbars.ButtonTool("calc_da_var");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool buttonTool_Balances = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balances");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool buttonTool_GrandsLivres = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grands Livres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_Bilans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bilans");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_DetailChargesEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("detail_charges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_TableauImmos = new Infragistics.Win.UltraWinToolbars.ButtonTool("tab_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSIG = new Infragistics.Win.UltraWinToolbars.ButtonTool("sig");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolResultat = new Infragistics.Win.UltraWinToolbars.ButtonTool("resu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pmRelationCab = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("rel_cab_compta");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool bt_balances_export = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balancesexport");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool bt_grand_livre_export = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grand livre export");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_cloture_exo = new Infragistics.Win.UltraWinToolbars.ButtonTool("cloture_exo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolExportEcritures = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fichier FEC");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolExportGenerique = new Infragistics.Win.UltraWinToolbars.ButtonTool("export");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCaEtTauxTVA = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_taux_tva");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool buttonTool_Balances_export = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balances");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Balance_Gene = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_ge");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Balance_Cli = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Balance_Four = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_fourn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool buttonTool_BalancesAgees_export = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balances agées");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_BalanceGene = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_ge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_BalanceCli = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_BalanceFourn = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_fourn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool buttonTool_GrandsLivres_export = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grands Livres");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Grand_livre_gene = new Infragistics.Win.UltraWinToolbars.ButtonTool("gran_livre_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Grand_Livre_Four = new Infragistics.Win.UltraWinToolbars.ButtonTool("grand_livre_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Cli = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Gene = new Infragistics.Win.UltraWinToolbars.ButtonTool("gran_livre_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Fourn = new Infragistics.Win.UltraWinToolbars.ButtonTool("grand_livre_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Cli_ecrans = new Infragistics.Win.UltraWinToolbars.ButtonTool("grand_livre_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolJaugeage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jaugeage");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolAnalyseDesPrix = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Analyse des prix de vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAnalysePxAchat = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des prix d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCalculPvFamApplCoeff = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calcul d'un PV / Famille / application coeff");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRectifPvFam = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rectification des prix de vente par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRemisesParProduit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRemisesParFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par famille de produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMajoPv = new Infragistics.Win.UltraWinToolbars.ButtonTool("Majoration des prix de vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMargeFournisseurFamille_Prix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Part de marché des fournisseurs par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTauxMarge_Prix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des Taux de marge");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListeArticles_Prix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListeNouveauxArticles_Prix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des nouveaux articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolOffreCadeau_Prix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Offres cadeaux");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPromo_Prix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Promo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPvPumpControl = new Infragistics.Win.UltraWinToolbars.ButtonTool("Controle des prix de vente / PUMP");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAnalysePxAchat_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des prix d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAnalyseTauxMargeFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_taux_marge_famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCalculPvFamApplCoeff_Ecr = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calcul d'un PV / Famille / application coeff");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRectifPvFam_Ecr = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rectification des prix de vente par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTauxMarge_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des marges brutes par produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRemisesParProduit_ecrans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRemisesParFamille_ecrans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par famille de produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCreationLot = new Infragistics.Win.UltraWinToolbars.ButtonTool("Création de lots");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMajoPv_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Majoration des prix de vente");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_ArticlesNonControleEcra = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Articles non controlés");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_TraitementArticlesNonControlés = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement des articles non controlés");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_list_stk_min_neg = new Infragistics.Win.UltraWinToolbars.ButtonTool("list_stk_min_neg");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListStkNeg = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anomalies stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_CommandeArticles = new Infragistics.Win.UltraWinToolbars.ButtonTool("Commande de produits");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolValeurStockFam = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAnaInv = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_ecart_inv");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPrintRectifStockPerFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_rectifs_stk_per_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolInvManuel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inventaire manuel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_OrdreRepa = new Infragistics.Win.UltraWinToolbars.ButtonTool("ordre_repa");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMajFicheVehicule = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_vehic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_VerrouPeriode = new Infragistics.Win.UltraWinToolbars.ButtonTool("verrou");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonToolChiffresPeriode = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("trait_fac_div");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FacFG = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_fg_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_CalcDa = new Infragistics.Win.UltraWinToolbars.ButtonTool("calc_da_var");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolBilans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bilans");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDroitsConges = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_conges");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolHeuresTravParSal = new Infragistics.Win.UltraWinToolbars.ButtonTool("htrav_par_sal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCertifTrav = new Infragistics.Win.UltraWinToolbars.ButtonTool("certif_trav");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFacturesAchatsBLAchats = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_achats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_ReeditFraisGenerauxImmos = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_fg_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTableauImmos = new Infragistics.Win.UltraWinToolbars.ButtonTool("tab_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_CreerFactureMensuelle = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_ClotureExercice = new Infragistics.Win.UltraWinToolbars.ButtonTool("cloture_exo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_RemiseCuve = new Infragistics.Win.UltraWinToolbars.ButtonTool("remise_cuve");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_RapprochementBLsFacture = new Infragistics.Win.UltraWinToolbars.ButtonTool("rapp_bl_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualisationFactureAchat = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_fac_achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ControleBls = new Infragistics.Win.UltraWinToolbars.ButtonTool("control_bl");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Caisses = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Caisses");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ReeditCaisse = new Infragistics.Win.UltraWinToolbars.ButtonTool("reedit_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_VisualisationLignesCaisse = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ReeditionCaisse = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stats vente caisse");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool_ReeditCaisse = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("redit_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_VisualisationLignesCaisse1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolStatsVente1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reedit_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_VisualCptCli = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_copt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListeClientsDebiteurs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des clients débiteurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVenteSurPeriode = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_ventes_jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVenteSurPeriode1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_vent_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolStatsVente2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stats vente caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEcheanceStock = new Infragistics.Win.UltraWinToolbars.ButtonTool("echeance_stk");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFicheGestionCarb = new Infragistics.Win.UltraWinToolbars.ButtonTool("fich_gest_carb");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVariationStock = new Infragistics.Win.UltraWinToolbars.ButtonTool("IRL");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSoldeToutCompte = new Infragistics.Win.UltraWinToolbars.ButtonTool("solde_tout_compte");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCertificatTravail = new Infragistics.Win.UltraWinToolbars.ButtonTool("certifi_travail");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAttestion_Heures_Travaille = new Infragistics.Win.UltraWinToolbars.ButtonTool("attest_heures");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAttestionIJ = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation pour I.J.");
            Infragistics.Win.UltraWinToolbars.ButtonTool Edit_poleEmploi = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bordereau Pole Emploi");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolParametrePaye = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paramètrage de la Paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonParametrageChoix = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRegistreCarb = new Infragistics.Win.UltraWinToolbars.ButtonTool("Registre carburant");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_diag = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostique");
            Infragistics.Win.UltraWinToolbars.ButtonTool cleActivation1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Code Activation");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_reglement_tva1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réglement TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool Agenda_saisie_utilisateur = new Infragistics.Win.UltraWinToolbars.ButtonTool("Agenda");
            Infragistics.Win.UltraWinToolbars.ButtonTool RechercheEcriture = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rechercher une écriture");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTauxTVA = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taux de TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Etiquettes = new Infragistics.Win.UltraWinToolbars.ButtonTool("Etiquettes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FIC_FIN_ListeAchats = new Infragistics.Win.UltraWinToolbars.ButtonTool("Achats");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FIC_FIN_JournalierVente = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi journalier des Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FIC_FIN_MensuelsVente = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi mensuel des Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FIC_FIN_StatsVente = new Infragistics.Win.UltraWinToolbars.ButtonTool("Statistiques des Ventes par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FIC_FIN_StatsVentesHeures = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ventes par Tranches horaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolPeriodeTVA = new Infragistics.Win.UltraWinToolbars.ButtonTool("period_tva");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool buttonTool_PostesDispatches = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ARDP");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ArdpBl = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_bl");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ArdpFac = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ArdpBl1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_bl");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ArdpFac1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_NFR_1ligne = new Infragistics.Win.UltraWinToolbars.ButtonTool("Non Fuel Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_StkVale = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par article");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRAZ_UneBase = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ BD");
            Infragistics.Win.UltraWinToolbars.ButtonTool Gestion_Groupe = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gestion des groupes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEditions_MatricePNL_TOTAL = new Infragistics.Win.UltraWinToolbars.ButtonTool("Matrice PNL TOTAL");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolReeditionDeclaration = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réédition Déclaration");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTYPESPIECEDETACHEE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Types de pièces détachées");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCATALOGUEVÉHICULE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Catalogue véhicule");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_StatsVenteParFamilles = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_art_famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_StatsVenteFamilles = new Infragistics.Win.UltraWinToolbars.ButtonTool("evo_mens_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMajPrix = new Infragistics.Win.UltraWinToolbars.ButtonTool("MAJ PRIX");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolMargeFournisseurFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("Part de marché des fournisseurs par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_marge_fam = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comparaison marges par famille et période");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FIC_FIN_ModePaiment = new Infragistics.Win.UltraWinToolbars.ButtonTool("Récap par mode de paiement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_QteArtVenduPeriode = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quantités de produits vendus sur une période");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_TableauVenteParJour = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répartition CA par jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_recap_vente = new Infragistics.Win.UltraWinToolbars.ButtonTool("Récap ventes  produits /  fournisseur");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_StatsVentes = new Infragistics.Win.UltraWinToolbars.ButtonTool("Articles les plus vendus");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_FicheFoundisseurs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fiches fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_VisualFourn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comptes fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_ReglementFourn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Règlement fournisseur");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTauxMarge = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des Taux de marge");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRepertoire = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répertoire");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCommandeClients = new Infragistics.Win.UltraWinToolbars.ButtonTool("Commandes clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_DetailCharges = new Infragistics.Win.UltraWinToolbars.ButtonTool("detail_charges");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Affacturage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Affacturage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_ClientsFideles = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients fidèles");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_RaccourcisTactile = new Infragistics.Win.UltraWinToolbars.ButtonTool("Raccourcis Tactile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_BaseCle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NFR 1 LIGNE");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_print_inv_scann = new Infragistics.Win.UltraWinToolbars.ButtonTool("inv_scann");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_liste_fourn_crediteurs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste Fournisseurs Créditeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool nb_transac_carbu = new Infragistics.Win.UltraWinToolbars.ButtonTool("nb_transac_carbu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListeArticles = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonSocieteAgence = new Infragistics.Win.UltraWinToolbars.ButtonTool("Société/Agence");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_TraitementArticlesNonControlésEcran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement des articles non controlés");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCategorieStockFamille = new Infragistics.Win.UltraWinToolbars.ButtonTool("Catégorie/Stock/Famille");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_DIVER = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DIVERS");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolBaseCopiee_Divers = new Infragistics.Win.UltraWinToolbars.ButtonTool("copie_bd");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_SelectioLibre = new Infragistics.Win.UltraWinToolbars.ButtonTool("Selection libre");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRAZ_UneBase1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ BD 3B piecse auto");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolTransfertArticles = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_art");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolStocksVentesEcrans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stocks Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolSauvegarde = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sauvegarde");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDADSU = new Infragistics.Win.UltraWinToolbars.ButtonTool("DADS-U");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDevis = new Infragistics.Win.UltraWinToolbars.ButtonTool("DEVIS");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolListeNouveauxArticles = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des nouveaux articles");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Factures_Achats = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Factures d'importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_FactureAchat = new Infragistics.Win.UltraWinToolbars.ButtonTool("Facture d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_DossierImportation = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement dossier Importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_validDossierImport = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_import_valid");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_FactureAchat1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Facture d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_DossierImportation1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement dossier Importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_Fac2Compta = new Infragistics.Win.UltraWinToolbars.ButtonTool("compta_cli_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRAZ_UnMeuble = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ meuble");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Balances_export = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balances_export");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Balances = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balancesexport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_Balance_Gene1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance générale export");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_Balance_Cli1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Client export");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_Balance_Four1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Grand_Livre = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grand livre export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_Grand_Livre_Gene = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Général export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Cli_export = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Fourn_export = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_BalancesAgees_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance générale export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_BalanceCli_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Client export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_BalanceFourn_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Gene_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Général export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Cli_ecran = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_GrandLivres_Fourn1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_GrandLivre = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Divers = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("divers_params");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Multistock = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Multistock");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Vendeurs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vendeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Chauffeurs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Chauffeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Manoeuvres = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manoeuvres");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_paramchs = new Infragistics.Win.UltraWinToolbars.ButtonTool("param_cheque_cadeau_accompte");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Multistock1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Multistock");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_StocksExternes = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stocks externes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_StocksExternes1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stocks externes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Vendeurs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vendeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Chauffeurs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Chauffeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Manoeuvres1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manoeuvres");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Fermer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fermer");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolReglements_Caisse1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Règlements par caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_SaisieXmlArticles = new Infragistics.Win.UltraWinToolbars.ButtonTool("recupart");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolOffreCadeau = new Infragistics.Win.UltraWinToolbars.ButtonTool("Offres cadeaux");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolModificationMotDePasse = new Infragistics.Win.UltraWinToolbars.ButtonTool("modmdp");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVersementBanque = new Infragistics.Win.UltraWinToolbars.ButtonTool("Versements en banque");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bls_non_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRayonnage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rayonnage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolVisualisatioDossierValide = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_import_valid");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Stats_vendeurs = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Stats vendeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_casmarg_vend = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_casmarg_vend1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur_mois");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_casmarg_vend2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDroitsUtil = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_utils");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_EvolutionsVendChiffres = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("evo_chiffres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_StatsPortionsVendues = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution des ventes de produits par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_StatsVenteFamilles_Evo = new Infragistics.Win.UltraWinToolbars.ButtonTool("evo_mens_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_variationFamille_ecrans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution mensuelle des ventes par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_StatsPortionsVendues_ecrans = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution des ventes de produits par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Treso = new Infragistics.Win.UltraWinToolbars.ButtonTool("tresor");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_venteGrosVet = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_gros_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_GestRetouche = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gestion des retouches");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRecupJustifArtFactDiv = new Infragistics.Win.UltraWinToolbars.ButtonTool("justif");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_Divers_Caisse = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Divers_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ReglementFacPeriode = new Infragistics.Win.UltraWinToolbars.ButtonTool("regl_fac_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_treso = new Infragistics.Win.UltraWinToolbars.ButtonTool("tresor");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_rech_ticket = new Infragistics.Win.UltraWinToolbars.ButtonTool("rech_caiss_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ReglementFacPeriode1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("regl_fac_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ValidationLivraisonsExpo = new Infragistics.Win.UltraWinToolbars.ButtonTool("valid_livr_expo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_rech_ticket1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rech_caiss_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Depotage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dépotage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_PromoAppliqueesLigne = new Infragistics.Win.UltraWinToolbars.ButtonTool("Promo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_RectifDepotage = new Infragistics.Win.UltraWinToolbars.ButtonTool("rectif_depotage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_cliDouteux2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cli_douteux");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_transfReass = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_reassort");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Reassort = new Infragistics.Win.UltraWinToolbars.ButtonTool("reassort");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Maj_USB_VET = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_usb_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_saisieRecouvrement = new Infragistics.Win.UltraWinToolbars.ButtonTool("RECOUVREMENTS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_reconstVeldavan = new Infragistics.Win.UltraWinToolbars.ButtonTool("reconst_veldavan");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolInvScanpal = new Infragistics.Win.UltraWinToolbars.ButtonTool("Scanpal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_casmarg_vend3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur_mois");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_VariationStock = new Infragistics.Win.UltraWinToolbars.ButtonTool("qte_stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_CA___MODE_RECUP = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca__mode_recuperation");
            Infragistics.Win.UltraWinToolbars.ButtonTool bt_just = new Infragistics.Win.UltraWinToolbars.ButtonTool("stock_non_just");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_param_chs = new Infragistics.Win.UltraWinToolbars.ButtonTool("param_cheque_cadeau_accompte");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_PanierMoyen = new Infragistics.Win.UltraWinToolbars.ButtonTool("panier_moyen");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolBaseCopiee = new Infragistics.Win.UltraWinToolbars.ButtonTool("copie_bd");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Validation_ecriture = new Infragistics.Win.UltraWinToolbars.ButtonTool("Validation des ecritures");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_DIF_31_12_2014 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DIF 31/12/2014");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Couleur_utilisateur = new Infragistics.Win.UltraWinToolbars.ButtonTool("Couleur utilisateur");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolReindexation = new Infragistics.Win.UltraWinToolbars.ButtonTool("REINDEXATION");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCPT_Penib = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compte pénibilité");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDSN = new Infragistics.Win.UltraWinToolbars.ButtonTool("DSN");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ImportCopmEasy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import fichier .csv");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_FICHIER_FEC = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fichier FEC");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ButtonTool_BalancesAgees = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balances agées");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_BalaceAgee_Cli = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance agée clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_BalaceAgee_Fourn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance agée fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_SIG = new Infragistics.Win.UltraWinToolbars.ButtonTool("sig");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_VISU_RESULT = new Infragistics.Win.UltraWinToolbars.ButtonTool("resu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Export_Ecritures = new Infragistics.Win.UltraWinToolbars.ButtonTool("export");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_SELECTLIBRE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Selection libre");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_MAJ_Programme = new Infragistics.Win.UltraWinToolbars.ButtonTool("MAJ_Programme");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_BalaceAgee_Four1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance agée fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButttonTool_BalaceAgee_Cli1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance agée clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_GRH_LaListe = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_sal_contrat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_recap_cot = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_cotis_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_EditerJournalDePaye = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal de paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_integBanque = new Infragistics.Win.UltraWinToolbars.ButtonTool("integ_banque");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool_mail = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ACTIV_PART = new Infragistics.Win.UltraWinToolbars.ButtonTool("Activité partielle");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_ABSENCE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Absences sur periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool attestationSalaire = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation de salaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolLivreDePAIE____SALARIE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Livre de paie");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolLivreDePAIE = new Infragistics.Win.UltraWinToolbars.ButtonTool("Livre de paie centralisé");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolFICHESINDIVIDUELLES = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fiches individuelles");
            Infragistics.Win.UltraWinToolbars.ButtonTool btn_charges_compta = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comparaison charges perso et comptabilité");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRefaire_SansCompta = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refaire bulletin sans compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Refaire_Bulletin = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refaire un bulletin");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolJustifReductionsFillon = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eléments de paye / salarié pour justification réductions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolLegalySpace = new Infragistics.Win.UltraWinToolbars.ButtonTool("LegalySpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolCle_util_internet = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clé util internet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_TableauAvct = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tableau d'avancement");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_TABLEAUECRITURESJOURNAUX = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tableau écritures par journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolETP = new Infragistics.Win.UltraWinToolbars.ButtonTool("ETP");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statutNomDossier = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panelMessageBox = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(984, 181);
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.IsGlassSupported = false;
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Random;
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            // 
            // ultraToolbarsManager1.Ribbon
            // 
            appearance1.BackColor = System.Drawing.Color.RoyalBlue;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.FooterToolbar.Settings.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.RoyalBlue;
            appearance2.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.RoyalBlue;
            appearance3.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaRight.Settings.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.DarkBlue;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.FontData.SizeInPoints = 16F;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.CaptionAreaAppearance = appearance4;
            appearance9.BackColor = System.Drawing.Color.DarkBlue;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.FontData.SizeInPoints = 12F;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.Appearance = appearance9;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.CanCollapse = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.DarkBlue;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.FontData.BoldAsString = "True";
            appearance10.FontData.SizeInPoints = 10F;
            appearance10.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.CaptionAppearance = appearance10;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.ToolAppearance = appearance6;
            RibbonTabComptabilite.Caption = "COMPTABILITE";
            RibbonGroupComptaSaisie.Caption = "SAISIES COMPTABLES";
            RibbonGroupComptaSaisie.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Saisie_comptable,
            Saisie_cheque,
            Saisie_effet,
            verrou,
            trait_fac_div,
            Validation_ecriture,
            ImportCopmEasy});
            RibbonGroupComptaVisu.Caption = "VISUALISATION D\'ECRITURES";
            RibbonGroupComptaVisu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Visu_journal,
            visu_cpt_cli,
            visu_cpt_fourn,
            visu_cpt_gen,
            visu_echeancier,
            RibbonToolRechercheEcriture,
            ButtonToolTableau_Ecriture,
            ButtonToolTableau_AVANCEMENT});
            RibbonGroupComptaBanque.Caption = "BANQUES";
            RibbonGroupComptaBanque.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            point_banq,
            maj_banq,
            ButtonToolIntegrationFichierBanque});
            RibbonGroupComptaEditions.Caption = "EDITIONS COMPTABLES";
            TVA.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            RibbonGroupComptaEditions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            TVA,
            Edition_compta,
            rel_cab_compta});
            RibbonTabComptabilite.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            RibbonGroupComptaSaisie,
            RibbonGroupComptaVisu,
            RibbonGroupComptaBanque,
            RibbonGroupComptaEditions});
            RibbonTabPaye.Caption = "PAYE";
            RibbonGroupPaye.Caption = "PAYE";
            RibbonGroupPaye.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            elem_paye,
            edition_paye,
            annulation_paye,
            DIF_2014});
            RibbonGroupPersonnel.Caption = "PERSONNEL";
            RibbonGroupPersonnel.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fiche_sala,
            elem_repet,
            droits_conges,
            htrav_par_sal,
            CPT_Penib,
            liste_sal_contrat,
            ABSENCE_gestion,
            Activite_partielle,
            charges_compta,
            RibbonToolETP});
            ribbonGroupTxCotis.Caption = "Taux de cotisations et déclarations";
            ribbonGroupTxCotis.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            taux_cotis,
            decl_mensu,
            decl_annuel});
            RibbonGroupPayeEdit.Caption = "EDITIONS";
            RibbonGroupPayeEdit.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            registre_personnel,
            solde_tout_compte,
            certificat_travail,
            attest_heures_trav,
            RibbonToolAttestionIJ,
            RibbonToolPoleEmploi,
            recap_cotis_periode,
            journal_de_paye,
            RibbonToolAttestationSalaire,
            ButtonToolLivreDePaiePSALARIE,
            RibbonToolLivreDePaie,
            RibbonToolFichesIndividuelles,
            RibbonToolJustifReductionsFillon});
            RibbonTabPaye.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            RibbonGroupPaye,
            RibbonGroupPersonnel,
            ribbonGroupTxCotis,
            RibbonGroupPayeEdit});
            RibbonTabDivers.Caption = "DIVERS";
            RibbonGroupDiversUtilitaires.Caption = "UTILITAIRES";
            RibbonGroupDiversUtilitaires.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            RibbonToolAgenda,
            liste_utils,
            Diagnostique,
            RibbonToolRepertoire,
            RibbonToolSauvegarde,
            ButtonToolCloseActif,
            ButtonToolDroitsUtils,
            ButtonToolCouleurUtils,
            RibbonToolReindexation,
            ButtonToolMAJ_programme,
            RibbonToolRefaireSansCompta});
            RibbonGroupParametres.Caption = "PARAMETRES";
            RibbonGroupParametres.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            parametrage,
            societe,
            parametragePaye,
            RibbonToolPeriodeTVA,
            ButtonToolEmailing});
            RibbonGroupDiversBases.Caption = "BASES DE DONNEES";
            RibbonGroupDiversBases.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            synchro,
            pmTousDossiers});
            RibbonGroupDiversAdmin.Caption = "ADMIN";
            RibbonGroupDiversAdmin.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cleActivation,
            RibbonToolRAZ_UneBase,
            ButtonToolRefaire_UnBulletin,
            RibbonToolLegalySpace,
            RibbonToolCleUtilInternet});
            RibbonTabDivers.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            RibbonGroupDiversUtilitaires,
            RibbonGroupParametres,
            RibbonGroupDiversBases,
            RibbonGroupDiversAdmin});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            RibbonTabComptabilite,
            RibbonTabPaye,
            RibbonTabDivers});
            appearance5.BackColor = System.Drawing.Color.DodgerBlue;
            appearance5.BackColor2 = System.Drawing.Color.MediumBlue;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.TabAreaAppearance = appearance5;
            appearance7.BackColor = System.Drawing.Color.DodgerBlue;
            appearance7.BackColor2 = System.Drawing.Color.RoyalBlue;
            appearance7.BorderColor = System.Drawing.Color.MidnightBlue;
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 12F;
            appearance7.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.TabSettings.Appearance = appearance7;
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 0;
            this.ultraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ShowShortcutsInToolTips = true;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ButtonSaisieVente.SharedPropsInternal.Caption = "Saisie vente";
            ButtonSaisieVente.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ButtonToolFicheArticle.SharedPropsInternal.Caption = "Fiche article";
            ButtonToolVisualVente.SharedPropsInternal.Caption = "Visualisation des ventes";
            ButtonToolFamilles.SharedPropsInternal.Caption = "Familles de produits";
            ButtonToolStocksMin.SharedPropsInternal.Caption = "Liste des stocks mini et négatifs";
            ButtonToolRectificationPvFamille.SharedPropsInternal.Caption = "Rectification des prix de vente / famille";
            ButtonToolPrepInv.SharedPropsInternal.Caption = "Préparation inventaire";
            ComboBoxTraitementResultatsInventaire.SharedPropsInternal.Caption = "Traitement résultat inventaire";
            ComboBoxTraitementResultatsInventaire.ValueList = AValueList;
            ultraToolbarsManager1_UltraTaskPaneTool1.SharedPropsInternal.Caption = "TaskPaneTool1";
            ultraToolbarsManager1_UltraTaskPaneTool2.SharedPropsInternal.Caption = "TaskPaneTool2";
            ultraToolbarsManager1_UltraTaskPaneTool3.SharedPropsInternal.Caption = "TaskPaneTool3";
            ButtonToolAnalyseMargeParFamille.SharedPropsInternal.Caption = "Analyse des taux de marge par famille";
            buttonTool_InvManuel.SharedPropsInternal.Caption = "Inventaire manuel par famille";
            ButtonToolInvScanne.SharedPropsInternal.Caption = "Inventaire scanné";
            ana_ecart_inv.SharedPropsInternal.Caption = "Analyse des écarts d\'un inventaire";
            brouillard.SharedPropsInternal.Caption = "Brouillard de caisse";
            brouillard.SharedPropsInternal.Visible = false;
            ButtonToolStatVenteHeure.SharedPropsInternal.Caption = "Stats ventes / Heure";
            ButtonToolStatVenteHeure.SharedPropsInternal.Enabled = false;
            ButtonToolStatVenteHeure.SharedPropsInternal.Visible = false;
            ButtonToolEntreesEnStock.SharedPropsInternal.Caption = "Entrées en stock";
            ButtonToolEntreesEnStock.SharedPropsInternal.Enabled = false;
            ButtonToolTransfertStock.SharedPropsInternal.Caption = "Transferts de stock";
            ButtonToolParametresPoste.SharedPropsInternal.Caption = "Parametrage du poste";
            ButtonToolInformationsSociete.SharedPropsInternal.Caption = "Informations société";
            ButtonToolSynchronisation.SharedPropsInternal.Caption = "Synchronisation";
            ButtonToolReeditionFacture.SharedPropsInternal.Caption = "Réédition Factures";
            ButtonToolFicheClientCredit.SharedPropsInternal.Caption = "Fiches clients crédit";
            ButtonToolPromo.SharedPropsInternal.Caption = "Promotions";
            ButtonToolEntreeEnStock.SharedPropsInternal.Caption = "Entrées en stock";
            ButtonToolEntreeEnStock.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolEntreesStk,
            ButtonToolRapprochementBLsFacture,
            ButtonToolVisualFactureAchat,
            buttonTool_TransfosArticles,
            bt_menu_import,
            ButtonToolControleBls});
            ButtonToolInventaires.SharedPropsInternal.Caption = "Inventaires";
            ButtonToolInventaires.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolInvManuel_Inv,
            ButtonToolInvScanpal_Inv,
            buttonTool_PrintInvScanne,
            buttonTool_PrintEcartInv,
            bt_list_rect_stock_per_fam,
            ButtonToolArticlesNonControle});
            ButtonToolEtatStocks.SharedPropsInternal.Caption = "Etat des stocks";
            ButtonToolEtatStocks.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolListStkMinNeg,
            ButtonListStkNeg,
            ButtonToolEcheanceStock_Etat,
            ButtonToolQteStock_Etat,
            ButtonToolCommandeProduits,
            ButtonToolValeurStockFam_Etat,
            ButtonToolValeurStockProd});
            ButtonToolGrillesParametres.SharedPropsInternal.Caption = "Grille paramétres";
            ButtonTool_ArretCaisse.SharedPropsInternal.Caption = "Arrêt de la caisse";
            ButtonTool_VersementSousCaisse.SharedPropsInternal.Caption = "Contrôle sous caisse";
            ButtonTool_ListeUtilites.SharedPropsInternal.Caption = "Liste des utilisateurs";
            ButtonToolSaisieComptable.SharedPropsInternal.Caption = "Saisie comptable";
            ButtonToolSaisieCheque.SharedPropsInternal.Caption = "Saisie chèques émis";
            ButtonToolSaisieRetourChequeClientImpaye.SharedPropsInternal.Caption = "Retour chèque client impayé";
            ButtonToolVisualJournaux.SharedPropsInternal.Caption = "Voir un journal";
            ButtonToolVisualCptCli.SharedPropsInternal.Caption = "Voir comptes clients";
            ButtonToolVisualCptFour.SharedPropsInternal.Caption = "Voir comptes fournisseurs";
            ButtonToolVisualCptGen.SharedPropsInternal.Caption = "Voir comptes généraux";
            ButtonToolFicheSalarie.SharedPropsInternal.Caption = "Fiche salarié";
            ButtonToolElementsRepetitifs.SharedPropsInternal.Caption = "Elements répétitifs";
            ButtonToolTauxCotisations.SharedPropsInternal.Caption = "Taux de cotisations";
            ButtonToolDeclarationsMensuelles.SharedPropsInternal.Caption = "Déclarations mensuelles ou trimestrielles";
            ButtonToolDeclarationsAnnuelles.SharedPropsInternal.Caption = "Déclarations annuelles";
            ButtontoolRegistrePersonnel.SharedPropsInternal.Caption = "Registre du personnel";
            ButtonToolElemCalcul.SharedPropsInternal.Caption = "Eléments de la paye";
            ButtonToolEditionPaye.SharedPropsInternal.Caption = "Edition de la paye";
            ButtonToolAnnulationDernierPaiment.SharedPropsInternal.Caption = "Annulation paye précédente";
            ButtonToolSaisieEffetEmis.SharedPropsInternal.Caption = "Saisie effet émis";
            ButtonToolVisualEcheancier.SharedPropsInternal.Caption = "Voir échéancier";
            ButtonToolFactureAchatBLAchat.SharedPropsInternal.Caption = "Factures d\'achat / BLs";
            ButtonToolPointageBancaire.SharedPropsInternal.Caption = "Pointage bancaire";
            ButtonToolMiseAJourBanques.SharedPropsInternal.Caption = "Mise à jour banques";
            ButtonToolDeclarationTVA.SharedPropsInternal.Caption = "Déclaration de TVA";
            ButtonToolEditionDeclarationTVA.SharedPropsInternal.Caption = "TVA";
            ButtonToolEditionDeclarationTVA.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            bt_tva_edit,
            bt_tva_ca,
            bt_reglement_tva,
            bt_tva_taux,
            bt_tva_reedition});
            ButtonToolEditionsComptables.SharedPropsInternal.Caption = "Editions comptables";
            ButtonToolEditionsComptables.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_CalcDa,
            buttonTool_Balances,
            buttonTool_GrandsLivres,
            buttonTool_Bilans,
            buttonTool_DetailChargesEdit,
            buttonTool_TableauImmos,
            ButtonToolSIG,
            ButtonToolResultat});
            pmRelationCab.SharedPropsInternal.Caption = "Relations cabinet comptable";
            pmRelationCab.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            bt_balances_export,
            bt_grand_livre_export,
            bt_cloture_exo,
            ButtonToolExportEcritures,
            ButtonToolExportGenerique});
            ButtonToolCaEtTauxTVA.SharedPropsInternal.Caption = "CA / Taux TVA";
            buttonTool_Balances_export.SharedPropsInternal.Caption = "Balances";
            buttonTool_Balances_export.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_Balance_Gene,
            ButtonTool_Balance_Cli,
            ButtonTool_Balance_Four,
            buttonTool_BalancesAgees_export});
            buttonTool_BalanceGene.SharedPropsInternal.Caption = "Balance générale";
            buttonTool_BalanceCli.SharedPropsInternal.Caption = "Balance auxiliaire clients";
            buttonTool_BalanceFourn.SharedPropsInternal.Caption = "Balance auxiliaire fournisseurs";
            buttonTool_GrandsLivres_export.SharedPropsInternal.Caption = "Grands Livres";
            buttonTool_GrandsLivres_export.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_Grand_livre_gene,
            ButtonTool_Grand_Livre_Four,
            buttonTool_GrandLivres_Cli});
            buttonTool_GrandLivres_Gene.SharedPropsInternal.Caption = "Grand Livre général";
            buttonTool_GrandLivres_Fourn.SharedPropsInternal.Caption = "Grand Livre Fournisseurs";
            buttonTool_GrandLivres_Cli_ecrans.SharedPropsInternal.Caption = "Grand Livre Clients";
            ButtonToolJaugeage.SharedPropsInternal.Caption = "Jaugeage";
            ButtonToolAnalyseDesPrix.SharedPropsInternal.Caption = "Analyse des prix";
            ButtonToolAnalyseDesPrix.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolAnalysePxAchat,
            ButtonToolCalculPvFamApplCoeff,
            ButtonToolRectifPvFam,
            ButtonToolRemisesParProduit,
            ButtonToolRemisesParFamille,
            ButtonToolMajoPv,
            ButtonToolMargeFournisseurFamille_Prix,
            ButtonToolTauxMarge_Prix,
            ButtonToolListeArticles_Prix,
            ButtonToolListeNouveauxArticles_Prix,
            ButtonToolOffreCadeau_Prix,
            ButtonToolPromo_Prix});
            ButtonToolPvPumpControl.SharedPropsInternal.Caption = "Controle des prix de vente / PUMP";
            ButtonToolAnalysePxAchat_ecran.SharedPropsInternal.Caption = "Analyse des prix d\'achat";
            ButtonToolAnalyseTauxMargeFamille.SharedPropsInternal.Caption = "Analyse des taux de marge par famille";
            ButtonToolCalculPvFamApplCoeff_Ecr.SharedPropsInternal.Caption = "Calcul d\'un PV / Famille / application coeff";
            ButtonToolRectifPvFam_Ecr.SharedPropsInternal.Caption = "Rectification des prix de vente par famille";
            ButtonToolTauxMarge_ecran.SharedPropsInternal.Caption = "Analyse des marges brutes par produit";
            ButtonToolRemisesParProduit_ecrans.SharedPropsInternal.Caption = "Remises par produit";
            ButtonToolRemisesParFamille_ecrans.SharedPropsInternal.Caption = "Remises par famille de produit";
            ButtonToolCreationLot.SharedPropsInternal.Caption = "Création de lots";
            ButtonToolMajoPv_ecran.SharedPropsInternal.Caption = "Majoration des prix de vente";
            ButtonTool_ArticlesNonControleEcra.SharedPropsInternal.Caption = "Articles non controlés";
            ButtonTool_ArticlesNonControleEcra.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_TraitementArticlesNonControlés});
            bt_list_stk_min_neg.SharedPropsInternal.Caption = "Liste des stocks minis et négatifs";
            ButtonToolListStkNeg.SharedPropsInternal.Caption = "Anomalies stocks";
            ButtonTool_CommandeArticles.SharedPropsInternal.Caption = "Commande de produits";
            ButtonToolValeurStockFam.SharedPropsInternal.Caption = "Valeur du stock par famille";
            ButtonToolAnaInv.SharedPropsInternal.Caption = "Analyse des écarts d\'un inventaire";
            ButtonToolPrintRectifStockPerFamille.SharedPropsInternal.Caption = "Liste des rectifications de stock par période et famille";
            ButtonToolInvManuel.SharedPropsInternal.Caption = "Inventaire manuel";
            ButtonTool_OrdreRepa.SharedPropsInternal.Caption = "Ordre de réparation";
            ButtonToolMajFicheVehicule.SharedPropsInternal.Caption = "Mise à jour fiche véhicule";
            buttonTool_VerrouPeriode.SharedPropsInternal.Caption = "Verrouillage d\'une période";
            ButtonToolChiffresPeriode.SharedPropsInternal.Caption = "Traitement factures diverses";
            ButtonToolChiffresPeriode.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_FacFG});
            ButtonTool_CalcDa.SharedPropsInternal.Caption = "Calcul D.A., Var. Stock & Prov. / CP";
            ButtonToolBilans.SharedPropsInternal.Caption = "Bilans et Comptes de résultat";
            ButtonToolDroitsConges.SharedPropsInternal.Caption = "Droits à congés";
            ButtonToolHeuresTravParSal.SharedPropsInternal.Caption = "Heures travaillées par salarié";
            ButtonToolCertifTrav.SharedPropsInternal.Caption = "Certificat de travail";
            ButtonToolFacturesAchatsBLAchats.SharedPropsInternal.Caption = "Factures d\'achats / BLs";
            buttonTool_ReeditFraisGenerauxImmos.SharedPropsInternal.Caption = "Frais généraux / Immos";
            ButtonToolTableauImmos.SharedPropsInternal.Caption = "Tableau des Immobilisations";
            buttonTool_CreerFactureMensuelle.SharedPropsInternal.Caption = "Facturation mensuelle";
            buttonTool_CreerFactureMensuelle.SharedPropsInternal.Visible = false;
            buttonTool_ClotureExercice.SharedPropsInternal.Caption = "Cloture d\'exercice";
            ButtonTool_RemiseCuve.SharedPropsInternal.Caption = "Remise en cuve";
            ButtonTool_RapprochementBLsFacture.SharedPropsInternal.Caption = "Rapprochements BLs/Facture";
            ButtonToolVisualisationFactureAchat.SharedPropsInternal.Caption = "Voir Facture d\'achat";
            ButtonTool_ControleBls.SharedPropsInternal.Caption = "Contrôle des BLs";
            ButtonTool_Caisses.SharedPropsInternal.Caption = "Caisses";
            ButtonTool_Caisses.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_ReeditCaisse,
            buttonTool_VisualisationLignesCaisse,
            ButtonTool_ReeditionCaisse});
            PopupMenuTool_ReeditCaisse.SharedPropsInternal.Caption = "Réédition d\'une caisse";
            buttonTool_VisualisationLignesCaisse1.SharedPropsInternal.Caption = "Voir les lignes d\'une caisse";
            ButtonToolStatsVente1.SharedPropsInternal.Caption = "Réédition d\'une caisse";
            ButtonTool_VisualCptCli.SharedPropsInternal.Caption = "Voir comptes clients";
            ButtonToolListeClientsDebiteurs.SharedPropsInternal.Caption = "Liste des clients débiteurs";
            ButtonToolVenteSurPeriode.SharedPropsInternal.Caption = "Statistiques Ventes du jour";
            ButtonToolVenteSurPeriode1.SharedPropsInternal.Caption = "Ventes sur une période";
            ButtonToolStatsVente2.SharedPropsInternal.Caption = "Stats vente caisse";
            ButtonToolEcheanceStock.SharedPropsInternal.Caption = "Echéance stock";
            ButtonToolFicheGestionCarb.SharedPropsInternal.Caption = "Fiche gestion";
            ButtonToolVariationStock.SharedPropsInternal.Caption = "Variations de stock (IRL)";
            ButtonToolSoldeToutCompte.SharedPropsInternal.Caption = "Solde de tout Compte";
            ButtonToolCertificatTravail.SharedPropsInternal.Caption = "Certificat de Travail";
            ButtonToolAttestion_Heures_Travaille.SharedPropsInternal.Caption = "Attestation Heures travaillées";
            ButtonToolAttestionIJ.SharedPropsInternal.Caption = "Attestation pour I.J.";
            Edit_poleEmploi.SharedPropsInternal.Caption = "Bordereau Pole Emploi";
            ButtonToolParametrePaye.SharedPropsInternal.Caption = "Paramètrage de la Paye";
            ButtonParametrageChoix.SharedPropsInternal.Caption = "Paramètrage Options";
            ButtonToolRegistreCarb.SharedPropsInternal.Caption = "Registre carburant";
            tool_diag.SharedPropsInternal.Caption = "Diagnostique";
            cleActivation1.SharedPropsInternal.Caption = "Code Activation";
            bt_reglement_tva1.SharedPropsInternal.Caption = "Réglement TVA";
            Agenda_saisie_utilisateur.SharedPropsInternal.Caption = "Agenda";
            RechercheEcriture.SharedPropsInternal.Caption = "Rechercher une écriture";
            ButtonToolTauxTVA.SharedPropsInternal.Caption = "Taux de TVA";
            ButtonTool_Etiquettes.SharedPropsInternal.Caption = "Etiquettes";
            ButtonTool_FIC_FIN_ListeAchats.SharedPropsInternal.Caption = "Liste Achats";
            ButtonTool_FIC_FIN_JournalierVente.SharedPropsInternal.Caption = "Suivi journalier des Ventes";
            ButtonTool_FIC_FIN_MensuelsVente.SharedPropsInternal.Caption = "Suivi mensuel des Ventes";
            ButtonTool_FIC_FIN_StatsVente.SharedPropsInternal.Caption = "Statistiques des Ventes par période";
            ButtonTool_FIC_FIN_StatsVentesHeures.SharedPropsInternal.Caption = "Ventes par Tranches horaires";
            ButtonToolPeriodeTVA.SharedPropsInternal.Caption = "Périodicité TVA";
            buttonTool_PostesDispatches.SharedPropsInternal.Caption = "ARDP";
            buttonTool_PostesDispatches.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_ArdpBl,
            ButtonTool_ArdpFac});
            ButtonTool_ArdpBl1.SharedPropsInternal.Caption = "BONS DE LIVRAISON / INVENDUS";
            ButtonTool_ArdpFac1.SharedPropsInternal.Caption = "RELEVE DE PRESSE";
            ButtonTool_NFR_1ligne.SharedPropsInternal.Caption = "Non Fuel Report";
            buttonTool_StkVale.SharedPropsInternal.Caption = "Valeur du stock par article";
            ButtonToolRAZ_UneBase.SharedPropsInternal.Caption = "RAZ BD";
            Gestion_Groupe.SharedPropsInternal.Caption = "Gestion des groupes";
            ButtonToolEditions_MatricePNL_TOTAL.SharedPropsInternal.Caption = "Matrice PNL TOTAL";
            ButtonToolReeditionDeclaration.SharedPropsInternal.Caption = "Réédition Déclaration";
            ButtonToolTYPESPIECEDETACHEE.SharedPropsInternal.Caption = "Types de pièces détachées";
            ButtonToolCATALOGUEVÉHICULE.SharedPropsInternal.Caption = "Catalogue véhicule";
            buttonTool_StatsVenteParFamilles.SharedPropsInternal.Caption = "Ventes d\'articles par familles";
            buttonTool_StatsVenteFamilles.SharedPropsInternal.Caption = "Evolution mensuelle des ventes par famille";
            ButtonToolMajPrix.SharedPropsInternal.Caption = "MAJ PRIX";
            ButtonToolMargeFournisseurFamille.SharedPropsInternal.Caption = "Part de marché des fournisseurs par famille";
            bt_marge_fam.SharedPropsInternal.Caption = "Comparaison marges par famille et période";
            ButtonTool_FIC_FIN_ModePaiment.SharedPropsInternal.Caption = "Récap par mode de paiement";
            buttonTool_QteArtVenduPeriode.SharedPropsInternal.Caption = "Quantités de produits vendus sur une période";
            ButtonTool_TableauVenteParJour.SharedPropsInternal.Caption = "Répartition CA par jour";
            bt_recap_vente.SharedPropsInternal.Caption = "Récap ventes  produits /  fournisseur";
            ButtonTool_StatsVentes.SharedPropsInternal.Caption = "Articles les plus vendus";
            buttonTool_FicheFoundisseurs.SharedPropsInternal.Caption = "Fiches fournisseurs";
            buttonTool_VisualFourn.SharedPropsInternal.Caption = "Comptes fournisseurs";
            buttonTool_ReglementFourn.SharedPropsInternal.Caption = "Règlement fournisseur";
            ButtonToolTauxMarge.SharedPropsInternal.Caption = "Analyse des Taux de marge";
            ButtonToolRepertoire.SharedPropsInternal.Caption = "Répertoire";
            ButtonToolCommandeClients.SharedPropsInternal.Caption = "Commandes clients";
            ButtonTool_DetailCharges.SharedPropsInternal.Caption = "Détail Charges Compte exploitation";
            ButtonTool_Affacturage.SharedPropsInternal.Caption = "Affacturage";
            buttonTool_ClientsFideles.SharedPropsInternal.Caption = "Clients fidèles";
            ButtonTool_RaccourcisTactile.SharedPropsInternal.Caption = "Raccourcis Tactile";
            ButtonTool_BaseCle1.SharedPropsInternal.Caption = "NFR 1 LIGNE";
            bt_print_inv_scann.SharedPropsInternal.Caption = "Inventaire scanné";
            bt_liste_fourn_crediteurs.SharedPropsInternal.Caption = "Liste Fournisseurs Créditeurs";
            nb_transac_carbu.SharedPropsInternal.Caption = "Nombre Transactions Carburant";
            ButtonToolListeArticles.SharedPropsInternal.Caption = "Liste des articles";
            ButtonSocieteAgence.SharedPropsInternal.Caption = "Société/Agence";
            ButtonTool_TraitementArticlesNonControlésEcran.SharedPropsInternal.Caption = "Traitement des articles non controlés";
            ButtonToolCategorieStockFamille.SharedPropsInternal.Caption = "Catégorie/Stock/Famille";
            ButtonTool_DIVER.SharedPropsInternal.Caption = "DIVERS";
            ButtonTool_DIVER.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolBaseCopiee_Divers,
            ButtonTool_SelectioLibre});
            ButtonToolRAZ_UneBase1.SharedPropsInternal.Caption = "RAZ BD Client Exemple";
            ButtonToolTransfertArticles.SharedPropsInternal.Caption = "Transferts d\'articles";
            ButtonToolStocksVentesEcrans.SharedPropsInternal.Caption = "Stocks Ventes";
            ButtonToolSauvegarde.SharedPropsInternal.Caption = "Sauvegarde";
            ButtonToolDADSU.SharedPropsInternal.Caption = "DADS-U";
            ButtonToolDevis.SharedPropsInternal.Caption = "DEVIS";
            ButtonToolListeNouveauxArticles.SharedPropsInternal.Caption = "Liste des nouveaux articles";
            ButtonTool_Factures_Achats.SharedPropsInternal.Caption = "Factures d\'importation";
            ButtonTool_Factures_Achats.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButttonTool_FactureAchat,
            ButttonTool_DossierImportation,
            ButtonTool_validDossierImport});
            ButttonTool_FactureAchat1.SharedPropsInternal.Caption = "Facture d\'achat";
            ButttonTool_DossierImportation1.SharedPropsInternal.Caption = "Traitement dossier Importation";
            buttonTool_Fac2Compta.SharedPropsInternal.Caption = "Comptabilisation des factures clients à une date";
            ButtonToolRAZ_UnMeuble.SharedPropsInternal.Caption = "RAZ meuble";
            ButtonTool_Balances_export.SharedPropsInternal.Caption = "Balances";
            ButtonTool_Balances.SharedPropsInternal.Caption = "Balance";
            ButtonTool_Balances.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButttonTool_Balance_Gene1,
            ButttonTool_Balance_Cli1,
            ButttonTool_Balance_Four1});
            ButtonTool_Grand_Livre.SharedPropsInternal.Caption = "Grand livre";
            ButtonTool_Grand_Livre.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_Grand_Livre_Gene,
            buttonTool_GrandLivres_Cli_export,
            buttonTool_GrandLivres_Fourn_export});
            buttonTool_BalancesAgees_ecran.SharedPropsInternal.Caption = "Balance générale";
            buttonTool_BalanceCli_ecran.SharedPropsInternal.Caption = "Balance Clients";
            buttonTool_BalanceFourn_ecran.SharedPropsInternal.Caption = "Balance Fournisseurs";
            buttonTool_GrandLivres_Gene_ecran.SharedPropsInternal.Caption = "Grand Livre Général";
            buttonTool_GrandLivres_Cli_ecran.SharedPropsInternal.Caption = "Grand Livre Clients";
            buttonTool_GrandLivres_Fourn1.SharedPropsInternal.Caption = "Grand Livre Fournisseurs";
            ButtonTool_GrandLivre.SharedPropsInternal.Caption = "Grand Livre Clients";
            ButtonTool_Divers.SharedPropsInternal.Caption = "Divers";
            ButtonTool_Divers.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_Multistock,
            ButtonTool_Vendeurs,
            ButtonTool_Chauffeurs,
            ButtonTool_Manoeuvres,
            ButtonTool_paramchs});
            ButtonTool_Multistock1.SharedPropsInternal.Caption = "Multistock";
            ButtonTool_Multistock1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_StocksExternes});
            ButtonTool_StocksExternes1.SharedPropsInternal.Caption = "Stocks externes";
            ButtonTool_Vendeurs1.SharedPropsInternal.Caption = "Vendeurs";
            ButtonTool_Chauffeurs1.SharedPropsInternal.Caption = "Chauffeurs";
            ButtonTool_Manoeuvres1.SharedPropsInternal.Caption = "Manoeuvres";
            ButtonTool_Fermer1.SharedPropsInternal.Caption = "Fermer";
            ButtonToolReglements_Caisse1.SharedPropsInternal.Caption = "Règlements par caisse";
            ButtonTool_SaisieXmlArticles.SharedPropsInternal.Caption = "recup articles xml";
            ButtonToolOffreCadeau.SharedPropsInternal.Caption = "Offres cadeaux";
            ButtonToolModificationMotDePasse.SharedPropsInternal.Caption = "Modification mot de passe";
            ButtonToolVersementBanque.SharedPropsInternal.Caption = "Versements en banque";
            buttonTool3.SharedPropsInternal.Caption = "Liste des BLs non facturés";
            ButtonToolRayonnage.SharedPropsInternal.Caption = "Rayonnage";
            ButtonToolVisualisatioDossierValide.SharedPropsInternal.Caption = "Voir un dossier validé";
            ButtonTool_Stats_vendeurs.SharedPropsInternal.Caption = "Stats vendeurs";
            ButtonTool_Stats_vendeurs.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_casmarg_vend,
            ButtonTool_casmarg_vend1});
            ButtonTool_casmarg_vend2.SharedPropsInternal.Caption = "CA et marges journalières / Vendeur";
            ButtonToolDroitsUtil.SharedPropsInternal.Caption = "Droits d\'accès";
            ButtonTool_EvolutionsVendChiffres.SharedPropsInternal.Caption = "Evolutions des chiffres";
            ButtonTool_EvolutionsVendChiffres.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_StatsPortionsVendues,
            buttonTool_StatsVenteFamilles_Evo});
            ButtonTool_variationFamille_ecrans.SharedPropsInternal.Caption = "Evolution mensuelle des ventes par famille";
            buttonTool_StatsPortionsVendues_ecrans.SharedPropsInternal.Caption = "Evolution des ventes de produits par période";
            ButtonTool_Treso.SharedPropsInternal.Caption = "Tableau trésorerie période";
            ButtonTool_venteGrosVet.SharedPropsInternal.Caption = "Vente en gros";
            ButtonTool_GestRetouche.SharedPropsInternal.Caption = "Gestion des retouches";
            ButtonToolRecupJustifArtFactDiv.SharedPropsInternal.Caption = "Récup justif stock";
            ButtonTool_Divers_Caisse.SharedPropsInternal.Caption = "Divers";
            ButtonTool_Divers_Caisse.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_ReglementFacPeriode,
            ButtonTool_treso,
            ButtonTool_rech_ticket});
            ButtonTool_ReglementFacPeriode1.SharedPropsInternal.Caption = "Règlements factures sur période";
            ButtonTool_ValidationLivraisonsExpo.SharedPropsInternal.Caption = "Validation des livraisons expo";
            ButtonTool_rech_ticket1.SharedPropsInternal.Caption = "Recherche des caisses d\'une facture";
            ButtonTool_Depotage.SharedPropsInternal.Caption = "Dépotage";
            ButtonTool_PromoAppliqueesLigne.SharedPropsInternal.Caption = "Promotions";
            ButtonTool_RectifDepotage.SharedPropsInternal.Caption = "Rectif Dépotage";
            ButtonTool_cliDouteux2.SharedPropsInternal.Caption = "Clients douteux";
            ButtonTool_transfReass.SharedPropsInternal.Caption = "Transfert / Reassort";
            ButtonTool_Reassort.SharedPropsInternal.Caption = "Fiche reassort";
            ButtonTool_Maj_USB_VET.SharedPropsInternal.Caption = "MISE A JOUR USB";
            buttonTool_saisieRecouvrement.SharedPropsInternal.Caption = "RECOUVREMENTS";
            buttonTool_reconstVeldavan.SharedPropsInternal.Caption = "RECONSTRUCTION STOCK VELDAVAN";
            ButtonToolInvScanpal.SharedPropsInternal.Caption = "Scanpal";
            ButtonTool_casmarg_vend3.SharedPropsInternal.Caption = "CA et marges mensuelles / Vendeur";
            buttonTool_VariationStock.SharedPropsInternal.Caption = "Quantités d\'articles par stock";
            ButtonTool_CA___MODE_RECUP.SharedPropsInternal.Caption = "CA par Mode de récupération et agences";
            bt_just.SharedPropsInternal.Caption = "Liste stocks non justifiés";
            buttonTool_param_chs.SharedPropsInternal.Caption = "Paramétrage chèques cadeau et accompte";
            ButtonTool_PanierMoyen.SharedPropsInternal.Caption = "Panier moyen";
            ButtonToolBaseCopiee.SharedPropsInternal.Caption = "Recopie bd vers une autre";
            ButtonTool_Validation_ecriture.SharedPropsInternal.Caption = "Validation des ecritures";
            ButtonTool_DIF_31_12_2014.SharedPropsInternal.Caption = "DIF 31/12/2014";
            ButtonTool_Couleur_utilisateur.SharedPropsInternal.Caption = "Couleur utilisateur";
            ButtonToolReindexation.SharedPropsInternal.Caption = "REINDEXATION";
            ButtonToolCPT_Penib.SharedPropsInternal.Caption = "Compte pénibilité";
            ButtonToolDSN.SharedPropsInternal.Caption = "DSN";
            ButtonTool_ImportCopmEasy.SharedPropsInternal.Caption = "Import fichier compta";
            ButtonTool_FICHIER_FEC.SharedPropsInternal.Caption = "Fichier FEC";
            ButtonTool_BalancesAgees.SharedPropsInternal.Caption = "Balances agées";
            ButtonTool_BalancesAgees.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool_BalaceAgee_Cli,
            ButtonTool_BalaceAgee_Fourn});
            ButtonTool_SIG.SharedPropsInternal.Caption = "Solde Intermédiraire de Gestion ( SIG)";
            ButtonTool_VISU_RESULT.SharedPropsInternal.Caption = "Voir Résultat";
            ButtonTool_Export_Ecritures.SharedPropsInternal.Caption = "Export ecritures";
            tool_SELECTLIBRE.SharedPropsInternal.Caption = "Selection libre";
            ButtonTool_MAJ_Programme.SharedPropsInternal.Caption = "MAJ Programme";
            ButttonTool_BalaceAgee_Four1.SharedPropsInternal.Caption = "Balance agée fournisseurs";
            ButttonTool_BalaceAgee_Cli1.SharedPropsInternal.Caption = "Balance agée clients";
            ButtonTool_GRH_LaListe.SharedPropsInternal.Caption = "Liste de salariés par type de contrat";
            buttonTool_recap_cot.SharedPropsInternal.Caption = "Recap cotisations sur période";
            buttonTool_EditerJournalDePaye.SharedPropsInternal.Caption = "Journal de paye";
            buttonTool_integBanque.SharedPropsInternal.Caption = "Intégration fichier banque";
            tool_mail.SharedPropsInternal.Caption = "Mail";
            ButtonTool_ACTIV_PART.SharedPropsInternal.Caption = "Activité partielle";
            ButtonTool_ABSENCE.SharedPropsInternal.Caption = "Absences sur periode";
            attestationSalaire.SharedPropsInternal.Caption = "Attestation de salaire";
            ButtonToolLivreDePAIE____SALARIE.SharedPropsInternal.Caption = "Livre de paie / salarié";
            ButtonToolLivreDePAIE.SharedPropsInternal.Caption = "Livre de paie centralisé";
            ButtonToolFICHESINDIVIDUELLES.SharedPropsInternal.Caption = "Fiches individuelles";
            btn_charges_compta.SharedPropsInternal.Caption = "Comparaison charges perso et comptabilité";
            ButtonToolRefaire_SansCompta.SharedPropsInternal.Caption = "Refaire bulletin sans compta";
            ButtonTool_Refaire_Bulletin.SharedPropsInternal.Caption = "Refaire un bulletin";
            ButtonToolJustifReductionsFillon.SharedPropsInternal.Caption = "Eléments de paye / salarié pour justification réductions";
            ButtonToolLegalySpace.SharedPropsInternal.Caption = "LegalySpace";
            ButtonToolCle_util_internet.SharedPropsInternal.Caption = "Clé util internet";
            ButtonTool_TableauAvct.SharedPropsInternal.Caption = "Tableau d\'avancement";
            ButtonTool_TABLEAUECRITURESJOURNAUX.SharedPropsInternal.Caption = "Tableau écritures par journal";
            ButtonToolETP.SharedPropsInternal.Caption = "ETP";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonSaisieVente,
            ButtonToolFicheArticle,
            ButtonToolVisualVente,
            ButtonToolFamilles,
            ButtonToolStocksMin,
            ButtonToolRectificationPvFamille,
            ButtonToolPrepInv,
            ComboBoxTraitementResultatsInventaire,
            ultraToolbarsManager1_UltraTaskPaneTool1,
            ultraToolbarsManager1_UltraTaskPaneTool2,
            ultraToolbarsManager1_UltraTaskPaneTool3,
            ButtonToolAnalyseMargeParFamille,
            buttonTool_InvManuel,
            ButtonToolInvScanne,
            ana_ecart_inv,
            brouillard,
            ButtonToolStatVenteHeure,
            ButtonToolEntreesEnStock,
            ButtonToolTransfertStock,
            ButtonToolParametresPoste,
            ButtonToolInformationsSociete,
            ButtonToolSynchronisation,
            ButtonToolReeditionFacture,
            ButtonToolFicheClientCredit,
            ButtonToolPromo,
            ButtonToolEntreeEnStock,
            ButtonToolInventaires,
            ButtonToolEtatStocks,
            ButtonToolGrillesParametres,
            ButtonTool_ArretCaisse,
            ButtonTool_VersementSousCaisse,
            ButtonTool_ListeUtilites,
            ButtonToolSaisieComptable,
            ButtonToolSaisieCheque,
            ButtonToolSaisieRetourChequeClientImpaye,
            ButtonToolVisualJournaux,
            ButtonToolVisualCptCli,
            ButtonToolVisualCptFour,
            ButtonToolVisualCptGen,
            ButtonToolFicheSalarie,
            ButtonToolElementsRepetitifs,
            ButtonToolTauxCotisations,
            ButtonToolDeclarationsMensuelles,
            ButtonToolDeclarationsAnnuelles,
            ButtontoolRegistrePersonnel,
            ButtonToolElemCalcul,
            ButtonToolEditionPaye,
            ButtonToolAnnulationDernierPaiment,
            ButtonToolSaisieEffetEmis,
            ButtonToolVisualEcheancier,
            ButtonToolFactureAchatBLAchat,
            ButtonToolPointageBancaire,
            ButtonToolMiseAJourBanques,
            ButtonToolDeclarationTVA,
            ButtonToolEditionDeclarationTVA,
            ButtonToolEditionsComptables,
            pmRelationCab,
            ButtonToolCaEtTauxTVA,
            buttonTool_Balances_export,
            buttonTool_BalanceGene,
            buttonTool_BalanceCli,
            buttonTool_BalanceFourn,
            buttonTool_GrandsLivres_export,
            buttonTool_GrandLivres_Gene,
            buttonTool_GrandLivres_Fourn,
            buttonTool_GrandLivres_Cli_ecrans,
            ButtonToolJaugeage,
            ButtonToolAnalyseDesPrix,
            ButtonToolPvPumpControl,
            ButtonToolAnalysePxAchat_ecran,
            ButtonToolAnalyseTauxMargeFamille,
            ButtonToolCalculPvFamApplCoeff_Ecr,
            ButtonToolRectifPvFam_Ecr,
            ButtonToolTauxMarge_ecran,
            ButtonToolRemisesParProduit_ecrans,
            ButtonToolRemisesParFamille_ecrans,
            ButtonToolCreationLot,
            ButtonToolMajoPv_ecran,
            ButtonTool_ArticlesNonControleEcra,
            bt_list_stk_min_neg,
            ButtonToolListStkNeg,
            ButtonTool_CommandeArticles,
            ButtonToolValeurStockFam,
            ButtonToolAnaInv,
            ButtonToolPrintRectifStockPerFamille,
            ButtonToolInvManuel,
            ButtonTool_OrdreRepa,
            ButtonToolMajFicheVehicule,
            buttonTool_VerrouPeriode,
            ButtonToolChiffresPeriode,
            ButtonTool_CalcDa,
            ButtonToolBilans,
            ButtonToolDroitsConges,
            ButtonToolHeuresTravParSal,
            ButtonToolCertifTrav,
            ButtonToolFacturesAchatsBLAchats,
            buttonTool_ReeditFraisGenerauxImmos,
            ButtonToolTableauImmos,
            buttonTool_CreerFactureMensuelle,
            buttonTool_ClotureExercice,
            ButtonTool_RemiseCuve,
            ButtonTool_RapprochementBLsFacture,
            ButtonToolVisualisationFactureAchat,
            ButtonTool_ControleBls,
            ButtonTool_Caisses,
            PopupMenuTool_ReeditCaisse,
            buttonTool_VisualisationLignesCaisse1,
            ButtonToolStatsVente1,
            ButtonTool_VisualCptCli,
            ButtonToolListeClientsDebiteurs,
            ButtonToolVenteSurPeriode,
            ButtonToolVenteSurPeriode1,
            ButtonToolStatsVente2,
            ButtonToolEcheanceStock,
            ButtonToolFicheGestionCarb,
            ButtonToolVariationStock,
            ButtonToolSoldeToutCompte,
            ButtonToolCertificatTravail,
            ButtonToolAttestion_Heures_Travaille,
            ButtonToolAttestionIJ,
            Edit_poleEmploi,
            ButtonToolParametrePaye,
            ButtonParametrageChoix,
            ButtonToolRegistreCarb,
            tool_diag,
            cleActivation1,
            bt_reglement_tva1,
            Agenda_saisie_utilisateur,
            RechercheEcriture,
            ButtonToolTauxTVA,
            ButtonTool_Etiquettes,
            ButtonTool_FIC_FIN_ListeAchats,
            ButtonTool_FIC_FIN_JournalierVente,
            ButtonTool_FIC_FIN_MensuelsVente,
            ButtonTool_FIC_FIN_StatsVente,
            ButtonTool_FIC_FIN_StatsVentesHeures,
            ButtonToolPeriodeTVA,
            buttonTool_PostesDispatches,
            ButtonTool_ArdpBl1,
            ButtonTool_ArdpFac1,
            ButtonTool_NFR_1ligne,
            buttonTool_StkVale,
            ButtonToolRAZ_UneBase,
            Gestion_Groupe,
            ButtonToolEditions_MatricePNL_TOTAL,
            ButtonToolReeditionDeclaration,
            ButtonToolTYPESPIECEDETACHEE,
            ButtonToolCATALOGUEVÉHICULE,
            buttonTool_StatsVenteParFamilles,
            buttonTool_StatsVenteFamilles,
            ButtonToolMajPrix,
            ButtonToolMargeFournisseurFamille,
            bt_marge_fam,
            ButtonTool_FIC_FIN_ModePaiment,
            buttonTool_QteArtVenduPeriode,
            ButtonTool_TableauVenteParJour,
            bt_recap_vente,
            ButtonTool_StatsVentes,
            buttonTool_FicheFoundisseurs,
            buttonTool_VisualFourn,
            buttonTool_ReglementFourn,
            ButtonToolTauxMarge,
            ButtonToolRepertoire,
            ButtonToolCommandeClients,
            ButtonTool_DetailCharges,
            ButtonTool_Affacturage,
            buttonTool_ClientsFideles,
            ButtonTool_RaccourcisTactile,
            ButtonTool_BaseCle1,
            bt_print_inv_scann,
            bt_liste_fourn_crediteurs,
            nb_transac_carbu,
            ButtonToolListeArticles,
            ButtonSocieteAgence,
            ButtonTool_TraitementArticlesNonControlésEcran,
            ButtonToolCategorieStockFamille,
            ButtonTool_DIVER,
            ButtonToolRAZ_UneBase1,
            ButtonToolTransfertArticles,
            ButtonToolStocksVentesEcrans,
            ButtonToolSauvegarde,
            ButtonToolDADSU,
            ButtonToolDevis,
            ButtonToolListeNouveauxArticles,
            ButtonTool_Factures_Achats,
            ButttonTool_FactureAchat1,
            ButttonTool_DossierImportation1,
            buttonTool_Fac2Compta,
            ButtonToolRAZ_UnMeuble,
            ButtonTool_Balances_export,
            ButtonTool_Balances,
            ButtonTool_Grand_Livre,
            buttonTool_BalancesAgees_ecran,
            buttonTool_BalanceCli_ecran,
            buttonTool_BalanceFourn_ecran,
            buttonTool_GrandLivres_Gene_ecran,
            buttonTool_GrandLivres_Cli_ecran,
            buttonTool_GrandLivres_Fourn1,
            ButtonTool_GrandLivre,
            ButtonTool_Divers,
            ButtonTool_Multistock1,
            ButtonTool_StocksExternes1,
            ButtonTool_Vendeurs1,
            ButtonTool_Chauffeurs1,
            ButtonTool_Manoeuvres1,
            ButtonTool_Fermer1,
            ButtonToolReglements_Caisse1,
            ButtonTool_SaisieXmlArticles,
            ButtonToolOffreCadeau,
            ButtonToolModificationMotDePasse,
            ButtonToolVersementBanque,
            buttonTool3,
            ButtonToolRayonnage,
            ButtonToolVisualisatioDossierValide,
            ButtonTool_Stats_vendeurs,
            ButtonTool_casmarg_vend2,
            ButtonToolDroitsUtil,
            ButtonTool_EvolutionsVendChiffres,
            ButtonTool_variationFamille_ecrans,
            buttonTool_StatsPortionsVendues_ecrans,
            ButtonTool_Treso,
            ButtonTool_venteGrosVet,
            ButtonTool_GestRetouche,
            ButtonToolRecupJustifArtFactDiv,
            ButtonTool_Divers_Caisse,
            ButtonTool_ReglementFacPeriode1,
            ButtonTool_ValidationLivraisonsExpo,
            ButtonTool_rech_ticket1,
            ButtonTool_Depotage,
            ButtonTool_PromoAppliqueesLigne,
            ButtonTool_RectifDepotage,
            ButtonTool_cliDouteux2,
            ButtonTool_transfReass,
            ButtonTool_Reassort,
            ButtonTool_Maj_USB_VET,
            buttonTool_saisieRecouvrement,
            buttonTool_reconstVeldavan,
            ButtonToolInvScanpal,
            ButtonTool_casmarg_vend3,
            buttonTool_VariationStock,
            ButtonTool_CA___MODE_RECUP,
            bt_just,
            buttonTool_param_chs,
            ButtonTool_PanierMoyen,
            ButtonToolBaseCopiee,
            ButtonTool_Validation_ecriture,
            ButtonTool_DIF_31_12_2014,
            ButtonTool_Couleur_utilisateur,
            ButtonToolReindexation,
            ButtonToolCPT_Penib,
            ButtonToolDSN,
            ButtonTool_ImportCopmEasy,
            ButtonTool_FICHIER_FEC,
            ButtonTool_BalancesAgees,
            ButtonTool_SIG,
            ButtonTool_VISU_RESULT,
            ButtonTool_Export_Ecritures,
            tool_SELECTLIBRE,
            ButtonTool_MAJ_Programme,
            ButttonTool_BalaceAgee_Four1,
            ButttonTool_BalaceAgee_Cli1,
            ButtonTool_GRH_LaListe,
            buttonTool_recap_cot,
            buttonTool_EditerJournalDePaye,
            buttonTool_integBanque,
            tool_mail,
            ButtonTool_ACTIV_PART,
            ButtonTool_ABSENCE,
            attestationSalaire,
            ButtonToolLivreDePAIE____SALARIE,
            ButtonToolLivreDePAIE,
            ButtonToolFICHESINDIVIDUELLES,
            btn_charges_compta,
            ButtonToolRefaire_SansCompta,
            ButtonTool_Refaire_Bulletin,
            ButtonToolJustifReductionsFillon,
            ButtonToolLegalySpace,
            ButtonToolCle_util_internet,
            ButtonTool_TableauAvct,
            ButtonTool_TABLEAUECRITURESJOURNAUX,
            ButtonToolETP});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 538);
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(984, 0);
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 181);
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 357);
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(980, 181);
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 357);
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            // 
            // ultraStatusBar1
            // 
            appearance8.BackColor = System.Drawing.Color.DodgerBlue;
            appearance8.BackColor2 = System.Drawing.Color.Navy;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.SizeInPoints = 11F;
            appearance8.ForeColor = System.Drawing.Color.White;
            this.ultraStatusBar1.Appearance = appearance8;
            this.ultraStatusBar1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 538);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusBar1_Panel0.Text = "Gestatio V.2";
            ultraStatusBar1_Panel0.Width = 300;
            statutNomDossier.Width = 500;
            appearance11.FontData.UnderlineAsString = "True";
            panelMessageBox.Appearance = appearance11;
            panelMessageBox.Key = "messages";
            panelMessageBox.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.AutoStatusText;
            panelMessageBox.Text = "Messages";
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusBar1_Panel0,
            statutNomDossier,
            panelMessageBox});
            this.ultraStatusBar1.Size = new System.Drawing.Size(984, 24);
            this.ultraStatusBar1.TabIndex = 9;
            this.ultraStatusBar1.Text = "Gestation V.2";
            // 
            // Form_menu_principal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "Form_menu_principal";
            this.Text = "COMPTABILITE PAYE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_menu_principal_FormClosing);
            this.Load += new System.EventHandler(this.Form_menu_principal_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_menu_principal_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);

		}
#endregion
	}
}
