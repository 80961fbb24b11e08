#pragma warning disable 1591

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("CAISSE");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("stats_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_vente_heure");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Caisses");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_vent_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("nb_transac_carbu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Règlements par caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Versements en banque");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Divers_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stat_ann_corr_util");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("brouillard");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup109 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("mdp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool238 = new Infragistics.Win.UltraWinToolbars.ButtonTool("modmdp");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab("STOCKS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FICHE ARTICLE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FAMILLES");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Analyse des prix de vente");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("STOCKS");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Entrées en stock");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Inventaires");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Etat des stocks");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("carbu_ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jaugeage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("remise_cuve");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fich_gest_carb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IRL");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool187 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Registre carburant");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool202 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Achats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SS26");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("MEUBLES");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Catégorie/Stock/Famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("valid_livr_expo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Livraisons");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("declecomob");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ecopart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("REMPLACEMENTS D'ARTICLES");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GESTION SAV");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("GARAGE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Types de pièces détachées");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Catalogue véhicule");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup7 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("VETEMENTS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dépotage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rectif_depotage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_reassort");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_usb_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool165 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RECAP DEPOTAGE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool214 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste articles taille couleur ref");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup8 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("FOURNISSEURS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fiches fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comptes fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste Fournisseurs Créditeurs");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("STATS");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab3 = new Infragistics.Win.UltraWinToolbars.RibbonTab("CLIENTS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup9 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("FACTURATION");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_mens");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup10 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("gestion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients fidèles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool213 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients GNR");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup11 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("suiv_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_copt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des clients débiteurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool142 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cli_douteux");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_cliper");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab4 = new Infragistics.Win.UltraWinToolbars.RibbonTab("STATS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup12 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("VENTES DIVERSES");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Statistiques des Ventes par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ventes par Tranches horaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_art_famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool175 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Récap par mode de paiement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool176 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quantités de produits vendus sur une période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool177 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Articles les plus vendus");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Stats vendeurs");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("evo_chiffres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca__mode_recuperation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool294 = new Infragistics.Win.UltraWinToolbars.ButtonTool("panier_moyen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool304 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ventes_zone_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CA journalier par Agence");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Stats Lanvofen");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Vetements");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup13 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("CARBURANTS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi journalier des Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool167 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi mensuel des Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répartition CA par jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184 = new Infragistics.Win.UltraWinToolbars.ButtonTool("comp_ca_carb_bout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool185 = new Infragistics.Win.UltraWinToolbars.ButtonTool("com_bout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool186 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_bout");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup14 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("MARGES BENEFICIAIRES");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool182 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Non Fuel Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NFR 1 LIGNE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool178 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Matrice PNL TOTAL");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool179 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Récap ventes  produits /  fournisseur");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool180 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comparaison marges par famille et période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool183 = new Infragistics.Win.UltraWinToolbars.ButtonTool("marge_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool193 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_rayon");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool190 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal de bord");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution des charges mensuelles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool194 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Marges brutes sur stock boutique");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool199 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Marges brutes hydrocarbures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ratio_ca_sal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Comptes d'exploitation");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab5 = new Infragistics.Win.UltraWinToolbars.RibbonTab("COMPTA");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup15 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("saisie_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool188 = new Infragistics.Win.UltraWinToolbars.ButtonTool("verrou");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Validation des écritures");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup16 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("visu_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool169 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool170 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool174 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool181 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_echeancier");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool189 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rechercher une écriture");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup17 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("banques");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184c = new Infragistics.Win.UltraWinToolbars.ButtonTool("point_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool185c = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool186c = new Infragistics.Win.UltraWinToolbars.ButtonTool("tableau_treso");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup18 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("editions_compta");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TVA");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("edit_compta");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("rel_cab_compta");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab6 = new Infragistics.Win.UltraWinToolbars.RibbonTab("PAYE");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup19 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PAYE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edition_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192c = new Infragistics.Win.UltraWinToolbars.ButtonTool("annulation_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool203 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Salaire imposable 2013");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool206 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DIF 31/12/2014");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup20 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PERSONNEL");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool183c = new Infragistics.Win.UltraWinToolbars.ButtonTool("fiche_sala");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool188c = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_conges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195c = new Infragistics.Win.UltraWinToolbars.ButtonTool("htrav_par_sal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export xml");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup21 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool189c = new Infragistics.Win.UltraWinToolbars.ButtonTool("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool196 = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200c = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_annuelles");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup22 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("editions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool190c = new Infragistics.Win.UltraWinToolbars.ButtonTool("registre_personnel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191c = new Infragistics.Win.UltraWinToolbars.ButtonTool("solde_tout_compte");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool199c = new Infragistics.Win.UltraWinToolbars.ButtonTool("certifi_travail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("attest_heures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool201 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation pour I.J.");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool202c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bordereau Pole Emploi");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal de paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool214c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Etat des cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ETAT CICE");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab7 = new Infragistics.Win.UltraWinToolbars.RibbonTab("DIVERS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup23 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("utilitaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool203c = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool217 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostique");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool237 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répertoire");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sauvegarde");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fermer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool336 = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool339 = new Infragistics.Win.UltraWinToolbars.ButtonTool("coul_util");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool340 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DECONNEXION");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup24 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PARAMS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191c2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("parametrage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204c2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("societe");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paramètrage de la Paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool216 = new Infragistics.Win.UltraWinToolbars.ButtonTool("period_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Raccourcis Tactile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("divers_params");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup25 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("bd");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DIVERS");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup26 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ADMIN");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool218 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Code Activation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ BD");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Société/Agence");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FICHE ARTICLE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FAMILLES");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("STOCKS_MIN");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rectification des prix de vente / famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Préparation inventaire");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Traitement résultat inventaire");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool28 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool1");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool29 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool2");
            Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool30 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("TaskPaneTool3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des taux de marge par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("inventaire_manuel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inventaire scanné");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des écarts d'un inventaire");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("brouillard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_vente_heure");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("entrees_stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transfert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("parametrage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("societe");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("synchronisation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Promotions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Entrées en stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_fac_achat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Factures d'importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bls_non_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des BLS DEPOT-VENTE");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Inventaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_ecart_inv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_rectifs_stk_per_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("inv_deja_traites");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Etat des stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("list_stk_min_neg");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anomalies stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("echeance_stk");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qte_stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par article");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stk_neg_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grille paramètres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("arret_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cont_sous_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_utils");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Saisie comptable");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_cheque");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ret_cheq_imp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool167_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_journal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool169_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool170_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_cpt_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool183_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fiche_sala");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool188_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_rep");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool189_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("taux_cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool196_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("declarations_annuelles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool214_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("registre_personnel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool190_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("elem_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edition_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192c2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("annulation_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saisie_effet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool181_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_echeancier");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184c2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("point_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool185c2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_banq");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool203_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("decla_tva");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("decla_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204c3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_taux_tva");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réglement TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool208 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taux de TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réédition Déclaration");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("edit_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("calc_da_var");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balances");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grands Livres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("JOURNAUX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal centralisé");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool216_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bilans");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool231 = new Infragistics.Win.UltraWinToolbars.ButtonTool("detail_charges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool235 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tab_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SIG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Voir résultat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cpt_exploit_benir");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("exo_courant", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("rel_cab_compta");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balancesexport");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool38 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grand livre export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_3c = new Infragistics.Win.UltraWinToolbars.ButtonTool("cloture_exo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool230 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fichier FEC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool231_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_taux_tva");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balances");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool236 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_ge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool240 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool243 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_fourn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool40 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balance agée");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool246 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_ge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_fourn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool41 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grands Livres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool250 = new Infragistics.Win.UltraWinToolbars.ButtonTool("gran_livre_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool250_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("grand_livre_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool254 = new Infragistics.Win.UltraWinToolbars.ButtonTool("gran_livre_gen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool255 = new Infragistics.Win.UltraWinToolbars.ButtonTool("grand_livre_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool256 = new Infragistics.Win.UltraWinToolbars.ButtonTool("grand_livre_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool259 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jaugeage");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Analyse des prix de vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool257 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des prix d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool260 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calcul d'un PV / Famille / application coeff");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool262 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rectification des prix de vente par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool263 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool264 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par famille de produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool265 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Majoration des prix de vente");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool272 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_j_div");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Part de marché des fournisseurs par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool284 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des Taux de marge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool285 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool294_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des nouveaux articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool297 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Offres cadeaux");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool305 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Promo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Controle des prix de vente / PUMP");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool257_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des prix d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool279 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_taux_marge_famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool260_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calcul d'un PV / Famille / application coeff");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool262_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rectification des prix de vente par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool288 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des marges brutes par produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool263_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool264_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remises par famille de produit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool303 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Création de lots");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool265_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Majoration des prix de vente");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool45 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Articles non controlés");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool250_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement des articles non controlés");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("list_stk_min_neg");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anomalies stocks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Commande de produits");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_ecart_inv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("liste_rectifs_stk_per_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inventaire manuel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ordre_repa");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_vehic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("verrou");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool46 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("trait_fac_div");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_achats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_fg_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_recouvr");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("calc_da_var");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bilans");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_conges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("htrav_par_sal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("certif_trav");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_achats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_fg_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool236_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("tab_immos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_3c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cloture_exo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("remise_cuve");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rapp_bl_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_fac_achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("control_bl");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool47 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Caisses");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reedit_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stats vente caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("list_liv_fam_suiv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_compte_soc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cumul de caisses sur période");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool50 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("redit_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reedit_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_copt_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des clients débiteurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_ventes_jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stats_vent_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stats vente caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("echeance_stk");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fich_gest_carb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IRL");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("solde_tout_compte");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool199_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("certifi_travail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200c_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("attest_heures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool201_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attestation pour I.J.");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool202c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bordereau Pole Emploi");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paramètrage de la Paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool187_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Registre carburant");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool217_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostique");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool218_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Code Activation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_3c_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réglement TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool237_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Agenda");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool189_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rechercher une écriture");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool208_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Taux de TVA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool218_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Etiquettes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool202_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Achats");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi journalier des Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool167_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi mensuel des Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Statistiques des Ventes par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ventes par Tranches horaires");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool216_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("period_tva");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool48 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ARDP");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_bl = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_bl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_fac = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_bl_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_bl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_fac_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ardp_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool182_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Non Fuel Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Valeur du stock par article");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ BD");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gestion des groupes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool178_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Matrice PNL TOTAL");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réédition Déclaration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Types de pièces détachées");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Catalogue véhicule");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_art_famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool292 = new Infragistics.Win.UltraWinToolbars.ButtonTool("evo_mens_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MAJ PRIX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Part de marché des fournisseurs par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool180_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comparaison marges par famille et période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool175_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Récap par mode de paiement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool176_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quantités de produits vendus sur une période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répartition CA par jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool179_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Récap ventes  produits /  fournisseur");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool177_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Articles les plus vendus");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141_4c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fiches fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141_5c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Comptes fournisseurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143_3c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Règlement fournisseur");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool185_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Analyse des Taux de marge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool237_3c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Répertoire");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Commandes clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool231_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("detail_charges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200_5c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Affacturage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool174_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients fidèles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Raccourcis Tactile");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NFR 1 LIGNE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("inv_scann");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste Fournisseurs Créditeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("nb_transac_carbu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool285_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des articles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Société/Agence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement des articles non controlés");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Catégorie/Stock/Famille");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool51 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DIVERS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sélection libre");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ BD 3B piecse auto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_art");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool217_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stocks Ventes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249c_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sauvegarde");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DADS-U");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool239 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DEVIS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool294_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des nouveaux articles");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool53 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Factures d'importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool298 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_import_valid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool298_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Facture d'achat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool241 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Traitement dossier Importation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205_5c = new Infragistics.Win.UltraWinToolbars.ButtonTool("compta_cli_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253_fig = new Infragistics.Win.UltraWinToolbars.ButtonTool("RAZ meuble");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool255_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balances_export");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool54 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balancesexport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool243_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance générale export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool244 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Client export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool245 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_4c = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_gen_67");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool55 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grand livre export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Général export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251_4c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("gl_67_paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance générale export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Client export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Balance Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Général export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Fournisseurs export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool254_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grand Livre Clients");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool56 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("divers_params");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool57 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Multistock");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool271 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vendeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Chauffeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool274 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manoeuvres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool295 = new Infragistics.Win.UltraWinToolbars.ButtonTool("param_cheque_cadeau_accompte");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool296 = new Infragistics.Win.UltraWinToolbars.ButtonTool("choix_remise");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137 = new Infragistics.Win.UltraWinToolbars.ButtonTool("param_pts_fidele");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool305_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("let_auto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params reservations labo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params carte station");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params mail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params tag melverio");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249c_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params transfert inter agence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params EAN13");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool58 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Multistock");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stocks externes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stocks externes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vendeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Chauffeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manoeuvres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool309 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fermer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140_3c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Règlements par caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62_recupart = new Infragistics.Win.UltraWinToolbars.ButtonTool("recupart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Offres cadeaux");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool340_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("modmdp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Versements en banque");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bls_non_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121_3c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rayonnage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_import_valid");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool59 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Stats vendeurs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228c2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur_mois");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool294_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_vendeur_fam_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191c2_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool336_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("droits_utils");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool60 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("evo_chiffres");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution des ventes de produits par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool292_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("evo_mens_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228c3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("comp_ca1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool324 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution mensuelle des ventes par famille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool325 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution des ventes de produits par période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool325_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tresor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_gros_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gestion des retouches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("justif");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool61 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Divers_caisse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("regl_fac_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool325_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("tresor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rech_caiss_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("brouil_cais_j_j");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200c_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_mode_regl_jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("regl_fac_per");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool203_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("valid_livr_expo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rech_caiss_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dépotage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool279_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Promo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rectif_depotage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool142_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cli_douteux");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_reassort");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reassort");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_usb_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RECOUVREMENTS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool338 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reconst_veldavan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool340_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Scanpal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191c3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_vendeur_mois");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qte_stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca__mode_recuperation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stock_non_just");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool295_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("param_cheque_cadeau_accompte");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool294_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("panier_moyen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool339_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("copie_bd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228c4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_vendeur_fam_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool325_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("just_tt_stk_corr");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool304_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ventes_zone_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("inv_date");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool305_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("choix_remise");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("gest_comm");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("param_pts_fidele");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("comp_ca_carb_bout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool183_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("marge_compta");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool157 = new Infragistics.Win.UltraWinToolbars.ButtonTool("corr_market");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool64 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Vetements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("art_taille_coul");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fam_taille_coul");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("article_taille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_famille_taille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("art_taille_coul");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fam_taille_coul");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("corr stk veldavan 3006");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sélection libre");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("article_taille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("vente_famille_taille");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228c5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("comp_ca1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool65 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Livraisons");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rech_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prog_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("suivi_depot");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74_8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("suiv_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_veh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_ret");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prog_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("suivi_depot");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("suiv_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_liv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_veh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_ret");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_chauf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_assist");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recap_mens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rech_fac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool148 = new Infragistics.Win.UltraWinToolbars.ButtonTool("corr_veldavan_300612");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool151 = new Infragistics.Win.UltraWinToolbars.ButtonTool("etiq_viv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool153 = new Infragistics.Win.UltraWinToolbars.ButtonTool("let_auto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("com_bout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ana_bout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool156 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rect_art");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_gen_67");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("gl_67_paye");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool67 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Proforma fournisseur");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool158 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Saisie/Modif Proforma");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_prof_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_prof_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool158_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Saisie/Modif Proforma");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_prof_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_prof_fam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stat_fourn_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fac_recouvr");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_cliper");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("annul_rect_diab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool193_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_marge_rayon");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool190_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal de bord");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191c4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Evolution des charges mensuelles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192c3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal de paye");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249c_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export xml");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249_9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Transferts_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249_10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transf_inter_agence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249_12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Saisie Facture/BL HT");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stk_neg_vet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_reassort");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients GNR");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310_15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cipher Lab");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool66 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Cipher Labi");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Echanges avec le terminal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("traite_inv_zone_cipher");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131_6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cum_inv_zone_scan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("traite_inv_zone_cipher");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cum_inv_zone_scan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200c_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Etat des cotisations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200_5c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Affacturage1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tableau_treso");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool250_2c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Echanges avec le terminal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool182_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Marges brutes sur stock boutique");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204_5c = new Infragistics.Win.UltraWinToolbars.ButtonTool("ratio_ca_sal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248_7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SIG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307_13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params reservations labo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311_14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Réservations  labo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool767 = new Infragistics.Win.UltraWinToolbars.ButtonTool("inv_deja_traites");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool68 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Balance agée");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool866 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_agee_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool867 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_agee_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool866_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_agee_cli");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool867_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bal_agee_fourn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool201_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("val_stock_non_g");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool868 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stat_ann_corr_util");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool869 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Corr stock kimt 30 06 13");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool870 = new Infragistics.Win.UltraWinToolbars.ButtonTool("maj_j_div");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool871 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Marges brutes hydrocarbures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool872 = new Infragistics.Win.UltraWinToolbars.ButtonTool("coul_util");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool874 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cpt_exploit_benir");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool875 = new Infragistics.Win.UltraWinToolbars.ButtonTool("brouil_cais_j_j");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool876 = new Infragistics.Win.UltraWinToolbars.ButtonTool("declecomob");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool877 = new Infragistics.Win.UltraWinToolbars.ButtonTool("list_liv_fam_suiv");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("exo_courant", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool844 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params carte station");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool69 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Cartes station");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool843 = new Infragistics.Win.UltraWinToolbars.ButtonTool("commandes_cartes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool845 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Création cartes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool840 = new Infragistics.Win.UltraWinToolbars.ButtonTool("commandes_cartes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool841 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Création cartes");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool70 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Comptes d'exploitation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool840_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lanvofen IBD");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204c_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compte Exploitation station");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool201_3c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lanvofen IBD");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200c_2c = new Infragistics.Win.UltraWinToolbars.ButtonTool("ca_mode_regl_jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool844_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params mail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool844_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Voir résultat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool844_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params tag melverio");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool844_5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Salaire imposable 2013");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool71 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Stats Lanvofen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool846 = new Infragistics.Win.UltraWinToolbars.ButtonTool("decl_ca_lanvofen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool849 = new Infragistics.Win.UltraWinToolbars.ButtonTool("decl_ca_lanvofen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool850 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RECAP DEPOTAGE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool851 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste articles taille couleur ref");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool853 = new Infragistics.Win.UltraWinToolbars.ButtonTool("visu_compte_soc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool857 = new Infragistics.Win.UltraWinToolbars.ButtonTool("corr_taxsal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool72 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("STATS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool859 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stat_fourn_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool859_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("achats_fourn_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool859_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("achats_fourn_periode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool933 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Journal centralisé");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool935 = new Infragistics.Win.UltraWinToolbars.ButtonTool("JOURNAUX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool936 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ETAT CICE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool940 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Maj caisse USB");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool941 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cheq_imp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool951 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DECONNEXION");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool955 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nouveautés");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool956 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params transfert inter agence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool957 = new Infragistics.Win.UltraWinToolbars.ButtonTool("REMPLACEMENTS D'ARTICLES");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool958 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Fichier FEC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool959 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Validation des écritures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool960 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recup_art_excel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool961 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Params EAN13");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool73 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GESTION SAV");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool735 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nouvelle fiche SAV");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool736 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des SAV en cours");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool737 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi des pieces");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool738 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi des prets");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool738_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi des fournisseurs import");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool735_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nouvelle fiche SAV");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool736_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des SAV en cours");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool737_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi des pieces");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool738_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi des prets");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool738_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suivi des fournisseurs import");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool962 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compte Exploitation station");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool963 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Liste des BLS DEPOT-VENTE");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool964 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Correction ori");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65_modif_date_jour = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modification date caisse du jour");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool966 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DIF 31/12/2014");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool967 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cumul de caisses sur période");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool968 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ecopart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool969 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CA journalier par Agence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool970 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SS26");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 65);
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 577);
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideRightFromCorner;
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            appearance26.BackColor = System.Drawing.Color.RoyalBlue;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.FooterToolbar.Settings.Appearance = appearance26;
            appearance28.BackColor = System.Drawing.Color.RoyalBlue;
            appearance28.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.Appearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.RoyalBlue;
            appearance29.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaRight.Settings.Appearance = appearance29;
            appearance33.BackColor = System.Drawing.Color.DarkBlue;
            appearance33.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance33.FontData.SizeInPoints = 16F;
            appearance33.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.CaptionAreaAppearance = appearance33;
            appearance32.BackColor = System.Drawing.Color.DarkBlue;
            appearance32.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance32.FontData.SizeInPoints = 12F;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.Appearance = appearance32;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.CanCollapse = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.Color.DarkBlue;
            appearance31.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.FontData.BoldAsString = "True";
            appearance31.FontData.SizeInPoints = 10F;
            appearance31.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.CaptionAppearance = appearance31;
            appearance30.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.GroupSettings.ToolAppearance = appearance30;
            this.ultraToolbarsManager1.Ribbon.IsMinimized = true;
            ribbonTab1.Caption = "CAISSE";
            ribbonGroup1.Caption = "CHIFFRES ET STATS";
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool57,
            popupMenuTool1,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool116,
            popupMenuTool3,
            buttonTool62,
            buttonTool66});
            ribbonGroup109.Caption = "MOT DE PASSE";
            ribbonGroup109.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool238});
            ribbonGroup109.Visible = false;
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup109});
            ribbonTab2.Caption = "STOCKS";
            ribbonGroup2.Caption = "ARTICLES";
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool65,
            buttonTool67,
            popupMenuTool4});
            ribbonGroup3.Caption = "STOCKS";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8});
            ribbonGroup5.Caption = "CARBURANTS";
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool114,
            buttonTool115,
            buttonTool121,
            buttonTool130,
            buttonTool187,
            buttonTool202,
            buttonTool205});
            ribbonGroup4.Caption = "MEUBLES";
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool48,
            buttonTool80,
            popupMenuTool10,
            buttonTool85,
            buttonTool91,
            buttonTool96,
            popupMenuTool11});
            ribbonGroup6.Caption = "GARAGE";
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool133,
            buttonTool135});
            ribbonGroup7.Caption = "VETEMENTS";
            ribbonGroup7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool103,
            buttonTool105,
            buttonTool107,
            buttonTool110,
            buttonTool165,
            buttonTool214});
            ribbonGroup8.Caption = "FOURNISSEURS";
            ribbonGroup8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool97,
            buttonTool141,
            buttonTool212,
            popupMenuTool9});
            ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup5,
            ribbonGroup4,
            ribbonGroup6,
            ribbonGroup7,
            ribbonGroup8});
            ribbonTab3.Caption = "CLIENTS";
            ribbonGroup9.Caption = "FACTURATION";
            buttonTool195.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            ribbonGroup9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool77,
            buttonTool195});
            ribbonGroup10.Caption = "GESTION DES CLIENTS";
            ribbonGroup10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool61,
            buttonTool173,
            buttonTool213});
            ribbonGroup11.Caption = "SUIVI";
            ribbonGroup11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool108,
            buttonTool140,
            buttonTool142,
            buttonTool155});
            ribbonTab3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup9,
            ribbonGroup10,
            ribbonGroup11});
            ribbonTab4.Caption = "STATS";
            ribbonGroup12.Caption = "VENTES DIVERSES";
            ribbonGroup12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool171,
            buttonTool172,
            buttonTool311,
            buttonTool175,
            buttonTool176,
            buttonTool177,
            popupMenuTool12,
            popupMenuTool13,
            buttonTool291,
            buttonTool294,
            buttonTool304,
            buttonTool310,
            popupMenuTool16,
            popupMenuTool17});
            ribbonGroup13.Caption = "CARBURANTS";
            ribbonGroup13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool166,
            buttonTool167,
            buttonTool173c,
            buttonTool184,
            buttonTool185,
            buttonTool186});
            ribbonGroup14.Caption = "MARGES BENEFICIAIRES";
            ribbonGroup14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool182,
            buttonTool307,
            buttonTool178,
            buttonTool179,
            buttonTool180,
            buttonTool183,
            buttonTool193,
            buttonTool190,
            buttonTool191,
            buttonTool194,
            buttonTool199,
            buttonTool204,
            popupMenuTool19});
            ribbonTab4.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup12,
            ribbonGroup13,
            ribbonGroup14});
            ribbonTab5.Caption = "COMPTABILITE";
            ribbonGroup15.Caption = "SAISIES COMPTABLES";
            ribbonGroup15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool188,
            buttonTool200});
            ribbonGroup16.Caption = "VISUALISATION D\'ECRITURES";
            ribbonGroup16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool168,
            buttonTool169,
            buttonTool170,
            buttonTool174,
            buttonTool181,
            buttonTool189});
            ribbonGroup17.Caption = "BANQUES";
            ribbonGroup17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool184c,
            buttonTool185c,
            buttonTool186c});
            ribbonGroup18.Caption = "EDITIONS COMPTABLES";
            popupMenuTool20.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            ribbonGroup18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool20,
            popupMenuTool21,
            popupMenuTool22});
            ribbonTab5.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup15,
            ribbonGroup16,
            ribbonGroup17,
            ribbonGroup18});
            ribbonTab6.Caption = "PAYE";
            ribbonGroup19.Caption = "PAYE";
            ribbonGroup19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool192,
            buttonTool192c,
            buttonTool203,
            buttonTool206});
            ribbonGroup20.Caption = "PERSONNEL";
            ribbonGroup20.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool183c,
            buttonTool188c,
            buttonTool195c,
            buttonTool249c});
            ribbonGroup21.Caption = "Taux de cotisations et déclarations";
            ribbonGroup21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool189c,
            buttonTool196,
            buttonTool200c});
            ribbonGroup22.Caption = "EDITIONS";
            ribbonGroup22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool190c,
            buttonTool191c,
            buttonTool199c,
            buttonTool200c_2,
            buttonTool201,
            buttonTool202c,
            buttonTool204c,
            buttonTool214c,
            buttonTool215});
            ribbonTab6.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup19,
            ribbonGroup20,
            ribbonGroup21,
            ribbonGroup22});
            ribbonTab7.Caption = "DIVERS";
            ribbonGroup23.Caption = "UTILITAIRES";
            ribbonGroup23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool203c,
            buttonTool217,
            buttonTool237,
            buttonTool249,
            buttonTool311c,
            buttonTool336,
            buttonTool339,
            buttonTool340});
            ribbonGroup24.Caption = "PARAMETRES";
            ribbonGroup24.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool191c2,
            buttonTool204c2,
            buttonTool205c,
            buttonTool216,
            buttonTool251c,
            popupMenuTool23});
            ribbonGroup25.Caption = "BASES DE DONNEES";
            ribbonGroup25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool24});
            ribbonGroup26.Caption = "ADMIN";
            ribbonGroup26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool218,
            buttonTool248,
            buttonTool308,
            buttonTool310c});
            ribbonTab7.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup23,
            ribbonGroup24,
            ribbonGroup25,
            ribbonGroup26});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1,
            ribbonTab2,
            ribbonTab3,
            ribbonTab4,
            ribbonTab5,
            ribbonTab6,
            ribbonTab7});
            appearance4.BackColor = System.Drawing.Color.DodgerBlue;
            appearance4.BackColor2 = System.Drawing.Color.MediumBlue;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.TabAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.DodgerBlue;
            appearance5.BackColor2 = System.Drawing.Color.RoyalBlue;
            appearance5.BorderColor = System.Drawing.Color.MidnightBlue;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Ribbon.TabSettings.Appearance = appearance5;
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 0;
            this.ultraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ShowShortcutsInToolTips = true;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            buttonTool69_2.SharedPropsInternal.Caption = "Saisie vente";
            buttonTool69_2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool74_2.SharedPropsInternal.Caption = "Fiche article";
            buttonTool80_2.SharedPropsInternal.Caption = "Visualisation des ventes";
            buttonTool84_2.SharedPropsInternal.Caption = "Familles de produits";
            buttonTool98_2.SharedPropsInternal.Caption = "Liste des stocks mini et négatifs";
            buttonTool102_2.SharedPropsInternal.Caption = "Rectification des prix de vente / famille";
            buttonTool114_2.SharedPropsInternal.Caption = "Préparation inventaire";
            comboBoxTool1.SharedPropsInternal.Caption = "Traitement résultat inventaire";
            comboBoxTool1.ValueList = valueList1;
            taskPaneTool28.SharedPropsInternal.Caption = "TaskPaneTool1";
            taskPaneTool29.SharedPropsInternal.Caption = "TaskPaneTool2";
            taskPaneTool30.SharedPropsInternal.Caption = "TaskPaneTool3";
            buttonTool73.SharedPropsInternal.Caption = "Analyse des taux de marge par famille";
            buttonTool120.SharedPropsInternal.Caption = "Inventaire manuel par famille";
            buttonTool130c.SharedPropsInternal.Caption = "Inventaire scanné";
            buttonTool131.SharedPropsInternal.Caption = "Analyse des écarts d\'un inventaire";
            buttonTool66_2.SharedPropsInternal.Caption = "Brouillard de caisse";
            buttonTool67_2.SharedPropsInternal.Caption = "Stats ventes / Heure";
            buttonTool67_2.SharedPropsInternal.Enabled = false;
            buttonTool67_2.SharedPropsInternal.Visible = false;
            buttonTool69.SharedPropsInternal.Caption = "Entrées en stock";
            buttonTool69.SharedPropsInternal.Enabled = false;
            buttonTool71.SharedPropsInternal.Caption = "Transferts de stock";
            buttonTool74.SharedPropsInternal.Caption = "Parametrage du poste";
            buttonTool84.SharedPropsInternal.Caption = "Informations société";
            buttonTool248_2.SharedPropsInternal.Caption = "Synchronisation";
            buttonTool310_2.SharedPropsInternal.Caption = "Réédition Factures";
            buttonTool48_2.SharedPropsInternal.Caption = "Fiches clients crédit";
            buttonTool49.SharedPropsInternal.Caption = "Promotions";
            popupMenuTool26.SharedPropsInternal.Caption = "Entrées en stock";
            popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50,
            popupMenuTool25,
            buttonTool55,
            buttonTool60_2});
            popupMenuTool27.SharedPropsInternal.Caption = "Inventaires";
            popupMenuTool27.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool60_3,
            buttonTool67_3,
            buttonTool70_3});
            popupMenuTool28.SharedPropsInternal.Caption = "Etat des stocks";
            popupMenuTool28.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool70_4,
            buttonTool80_3,
            buttonTool84_3,
            buttonTool94,
            buttonTool97_3,
            buttonTool106,
            buttonTool114_3});
            buttonTool115_3.SharedPropsInternal.Caption = "Grille paramétres";
            buttonTool122_3.SharedPropsInternal.Caption = "Arrêt de la caisse";
            buttonTool131_3.SharedPropsInternal.Caption = "Contrôle sous caisse";
            buttonTool140_3.SharedPropsInternal.Caption = "Liste des utilisateurs";
            buttonTool141_3.SharedPropsInternal.Caption = "Saisie comptable";
            buttonTool141_4.SharedPropsInternal.Caption = "Saisie chèques émis";
            buttonTool143.SharedPropsInternal.Caption = "Retour chèque client impayé";
            buttonTool167_3.SharedPropsInternal.Caption = "Voir un journal";
            buttonTool168_3.SharedPropsInternal.Caption = "Voir comptes clients";
            buttonTool169_3.SharedPropsInternal.Caption = "Voir comptes fournisseurs";
            buttonTool170_3.SharedPropsInternal.Caption = "Voir comptes généraux";
            buttonTool183_3.SharedPropsInternal.Caption = "Fiche salarié";
            buttonTool188_3.SharedPropsInternal.Caption = "Elements répétitifs";
            buttonTool189_3.SharedPropsInternal.Caption = "Taux de cotisations";
            buttonTool196_3.SharedPropsInternal.Caption = "Déclarations mensuelles ou trimestrielles";
            buttonTool200_3.SharedPropsInternal.Caption = "Déclarations annuelles";
            buttonTool214_3.SharedPropsInternal.Caption = "Registre du personnel";
            buttonTool190_3.SharedPropsInternal.Caption = "Eléments de la paye";
            buttonTool192_3.SharedPropsInternal.Caption = "Edition de la paye";
            buttonTool192c2.SharedPropsInternal.Caption = "Annulation paye précédente";
            buttonTool200_2.SharedPropsInternal.Caption = "Saisie effet émis";
            buttonTool181_3.SharedPropsInternal.Caption = "Voir échéancier";
            buttonTool184_3.SharedPropsInternal.Caption = "Factures d\'achat / BLs";
            buttonTool184c2.SharedPropsInternal.Caption = "Pointage bancaire";
            buttonTool185c2.SharedPropsInternal.Caption = "Mise à jour banques";
            buttonTool203_3.SharedPropsInternal.Caption = "Déclaration de TVA";
            popupMenuTool31.SharedPropsInternal.Caption = "TVA";
            popupMenuTool31.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool204_3,
            buttonTool204c3,
            buttonTool205_3,
            buttonTool208,
            buttonTool212_2});
            popupMenuTool32.SharedPropsInternal.Caption = "Editions comptables";
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool32.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool205_2,
            popupMenuTool33,
            popupMenuTool34,
            buttonTool204_2,
            buttonTool205_2c,
            buttonTool216_2,
            buttonTool231,
            buttonTool235,
            buttonTool248_3,
            buttonTool310_3,
            buttonTool311_3,
            stateButtonTool1});
            popupMenuTool36.SharedPropsInternal.Caption = "Relations cabinet comptable";
            popupMenuTool36.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool37,
            popupMenuTool38,
            buttonTool205_3c,
            buttonTool230});
            buttonTool231_2.SharedPropsInternal.Caption = "CA / Taux TVA";
            popupMenuTool39.SharedPropsInternal.Caption = "Balances";
            popupMenuTool39.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool236,
            buttonTool240,
            buttonTool243,
            popupMenuTool40});
            buttonTool246.SharedPropsInternal.Caption = "Balance générale";
            buttonTool248_4.SharedPropsInternal.Caption = "Balance auxiliaire clients";
            buttonTool249_2.SharedPropsInternal.Caption = "Balance auxiliaire fournisseurs";
            popupMenuTool41.SharedPropsInternal.Caption = "Grands Livres";
            popupMenuTool41.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool250,
            buttonTool250_2,
            buttonTool253});
            buttonTool254.SharedPropsInternal.Caption = "Grand Livre général";
            buttonTool255.SharedPropsInternal.Caption = "Grand Livre Fournisseurs";
            buttonTool256.SharedPropsInternal.Caption = "Grand Livre Clients";
            buttonTool259.SharedPropsInternal.Caption = "Jaugeage";
            popupMenuTool43.SharedPropsInternal.Caption = "Analyse des prix";
            popupMenuTool43.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool257,
            buttonTool260,
            buttonTool262,
            buttonTool263,
            buttonTool264,
            buttonTool265,
            buttonTool272,
            buttonTool273,
            buttonTool284,
            buttonTool285,
            buttonTool294_2,
            buttonTool297,
            buttonTool305});
            buttonTool307_2.SharedPropsInternal.Caption = "Controle des prix de vente / PUMP";
            buttonTool257_2.SharedPropsInternal.Caption = "Analyse des prix d\'achat";
            buttonTool279.SharedPropsInternal.Caption = "Analyse des taux de marge par famille";
            buttonTool260_2.SharedPropsInternal.Caption = "Calcul d\'un PV / Famille / application coeff";
            buttonTool262_2.SharedPropsInternal.Caption = "Rectification des prix de vente par famille";
            buttonTool288.SharedPropsInternal.Caption = "Analyse des marges brutes par produit";
            buttonTool263_2.SharedPropsInternal.Caption = "Remises par produit";
            buttonTool264_2.SharedPropsInternal.Caption = "Remises par famille de produit";
            buttonTool303.SharedPropsInternal.Caption = "Création de lots";
            buttonTool265_2.SharedPropsInternal.Caption = "Majoration des prix de vente";
            popupMenuTool45.SharedPropsInternal.Caption = "Articles non controlés";
            popupMenuTool45.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool250_2c});
            buttonTool307_3.SharedPropsInternal.Caption = "Liste des stocks minis et négatifs";
            buttonTool307_4.SharedPropsInternal.Caption = "Anomalies stocks";
            buttonTool308_2.SharedPropsInternal.Caption = "Commande de produits";
            buttonTool273_2.SharedPropsInternal.Caption = "Valeur du stock par famille";
            buttonTool131_2.SharedPropsInternal.Caption = "Analyse des écarts d\'un inventaire";
            buttonTool67_4.SharedPropsInternal.Caption = "Liste des rectifications de stock par période et famille";
            buttonTool120_2.SharedPropsInternal.Caption = "Inventaire manuel";
            buttonTool125.SharedPropsInternal.Caption = "Ordre de réparation";
            buttonTool126.SharedPropsInternal.Caption = "Fiche véhicule";
            buttonTool127.SharedPropsInternal.Caption = "Verrouillage d\'une période";
            popupMenuTool46.SharedPropsInternal.Caption = "Traitement factures diverses";
            popupMenuTool46.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50_2,
            buttonTool248_5,
            buttonTool74_3});
            buttonTool248_6.SharedPropsInternal.Caption = "Calcul D.A., Var. Stock & Prov. / CP";
            buttonTool228.SharedPropsInternal.Caption = "Bilans et Comptes de résultat";
            buttonTool310_4.SharedPropsInternal.Caption = "Droits à congés";
            buttonTool310_5.SharedPropsInternal.Caption = "Heures travaillées par salarié";
            buttonTool310_6.SharedPropsInternal.Caption = "Certificat de travail";
            buttonTool96_2.SharedPropsInternal.Caption = "Factures d\'achats / BLs";
            buttonTool310_7.SharedPropsInternal.Caption = "Frais généraux / Immos";
            buttonTool236_2c.SharedPropsInternal.Caption = "Tableau des Immobilisations";
            buttonTool249c_2.SharedPropsInternal.Caption = "Facturation mensuelle";
            buttonTool249c_2.SharedPropsInternal.Visible = false;
            buttonTool205_3c_2.SharedPropsInternal.Caption = "Cloture d\'exercice";
            buttonTool114_4.SharedPropsInternal.Caption = "Remise en cuve";
            buttonTool55_2.SharedPropsInternal.Caption = "Rapprochements BLs/Facture";
            buttonTool50_3.SharedPropsInternal.Caption = "Voir Facture d\'achat";
            buttonTool55_3.SharedPropsInternal.Caption = "Contrôle des BLs";
            popupMenuTool47.SharedPropsInternal.Caption = "Caisses";
            popupMenuTool47.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool62_2,
            buttonTool66_3,
            buttonTool67_5,
            buttonTool74_4,
            buttonTool114_5,
            buttonTool115_4});
            popupMenuTool50.SharedPropsInternal.Caption = "Réédition d\'une caisse";
            buttonTool62_3.SharedPropsInternal.Caption = "Voir les lignes d\'une caisse";
            buttonTool66_4.SharedPropsInternal.Caption = "Réédition d\'une caisse";
            buttonTool74_5.SharedPropsInternal.Caption = "Voir comptes clients";
            buttonTool140_4.SharedPropsInternal.Caption = "Liste des clients débiteurs";
            buttonTool168_4.SharedPropsInternal.Caption = "Statistiques Ventes du jour";
            buttonTool171_4.SharedPropsInternal.Caption = "Ventes sur une période";
            buttonTool172_4.SharedPropsInternal.Caption = "Stats vente caisse";
            buttonTool84_4.SharedPropsInternal.Caption = "Echéance stock";
            buttonTool130_2.SharedPropsInternal.Caption = "Fiche gestion";
            buttonTool130_3.SharedPropsInternal.Caption = "Variations de stock (IRL)";
            buttonTool195_3.SharedPropsInternal.Caption = "Solde de tout Compte";
            buttonTool199_3.SharedPropsInternal.Caption = "Certificat de Travail";
            buttonTool200c_3.SharedPropsInternal.Caption = "Attestation Heures travaillées";
            buttonTool201_2.SharedPropsInternal.Caption = "Attestation pour I.J.";
            buttonTool202c_2.SharedPropsInternal.Caption = "Bordereau Pole Emploi";
            buttonTool205c_2.SharedPropsInternal.Caption = "Paramètrage de la Paye";
            buttonTool248c.SharedPropsInternal.Caption = "Paramètrage Options";
            buttonTool187_3.SharedPropsInternal.Caption = "Registre carburant";
            buttonTool217_3.SharedPropsInternal.Caption = "Diagnostique";
            buttonTool218_2.SharedPropsInternal.Caption = "Code Activation";
            buttonTool205_3c_3.SharedPropsInternal.Caption = "Réglement TVA";
            buttonTool237_3.SharedPropsInternal.Caption = "Agenda";
            buttonTool189_4.SharedPropsInternal.Caption = "Rechercher une écriture";
            buttonTool208_2.SharedPropsInternal.Caption = "Taux de TVA";
            buttonTool218_3.SharedPropsInternal.Caption = "Etiquettes";
            buttonTool202_3.SharedPropsInternal.Caption = "Liste Achats";
            buttonTool166_4.SharedPropsInternal.Caption = "Suivi journalier des Ventes";
            buttonTool167_4.SharedPropsInternal.Caption = "Suivi mensuel des Ventes";
            buttonTool171_2c.SharedPropsInternal.Caption = "Statistiques des Ventes par période";
            buttonTool172_2.SharedPropsInternal.Caption = "Ventes par Tranches horaires";
            buttonTool216_2c.SharedPropsInternal.Caption = "Périodicité TVA";
            popupMenuTool48.SharedPropsInternal.Caption = "ARDP";
            popupMenuTool48.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool55_bl,
            buttonTool55_fac});
            buttonTool55_bl_2.SharedPropsInternal.Caption = "BONS DE LIVRAISON / INVENDUS";
            buttonTool55_fac_2.SharedPropsInternal.Caption = "RELEVE DE PRESSE";
            buttonTool182_3.SharedPropsInternal.Caption = "Non Fuel Report";
            buttonTool105_3.SharedPropsInternal.Caption = "Valeur du stock par article";
            buttonTool308_3.SharedPropsInternal.Caption = "RAZ BD";
            buttonTool308_4.SharedPropsInternal.Caption = "Gestion des groupes";
            buttonTool178_3.SharedPropsInternal.Caption = "Matrice PNL TOTAL";
            buttonTool212_3.SharedPropsInternal.Caption = "Réédition Déclaration";
            buttonTool133_3.SharedPropsInternal.Caption = "Types de pièces détachées";
            buttonTool135_3.SharedPropsInternal.Caption = "Catalogue véhicule";
            buttonTool311_4.SharedPropsInternal.Caption = "Ventes d\'articles par familles";
            buttonTool292.SharedPropsInternal.Caption = "Evolution mensuelle des ventes par famille";
            buttonTool291_2.SharedPropsInternal.Caption = "MAJ PRIX";
            buttonTool273_3.SharedPropsInternal.Caption = "Part de marché des fournisseurs par famille";
            buttonTool180_2.SharedPropsInternal.Caption = "Comparaison marges par famille et période";
            buttonTool175_3.SharedPropsInternal.Caption = "Récap par mode de paiement";
            buttonTool176_3.SharedPropsInternal.Caption = "Quantités de produits vendus sur une période";
            buttonTool173_4.SharedPropsInternal.Caption = "Répartition CA par jour";
            buttonTool179_3.SharedPropsInternal.Caption = "Récap ventes  produits /  fournisseur";
            buttonTool177_3.SharedPropsInternal.Caption = "Articles les plus vendus";
            buttonTool141_4c.SharedPropsInternal.Caption = "Fiches fournisseurs";
            buttonTool141_5c.SharedPropsInternal.Caption = "Comptes fournisseurs";
            buttonTool143_3c.SharedPropsInternal.Caption = "Règlement fournisseur";
            buttonTool185_4.SharedPropsInternal.Caption = "Analyse des Taux de marge";
            buttonTool237_3c.SharedPropsInternal.Caption = "Répertoire";
            buttonTool77_4.SharedPropsInternal.Caption = "Commandes clients";
            buttonTool231_3.SharedPropsInternal.Caption = "Détail Charges Compte exploitation";
            buttonTool200_5c.SharedPropsInternal.Caption = "Affacturage";
            buttonTool174_4.SharedPropsInternal.Caption = "Clients fidèles";
            buttonTool251_4.SharedPropsInternal.Caption = "Raccourcis Tactile";
            buttonTool307_5.SharedPropsInternal.Caption = "NFR 1 LIGNE";
            buttonTool131_4.SharedPropsInternal.Caption = "Inventaire scanné";
            buttonTool143_4.SharedPropsInternal.Caption = "Liste Fournisseurs Créditeurs";
            buttonTool59_4.SharedPropsInternal.Caption = "Nombre Transactions Carburant";
            buttonTool285_3.SharedPropsInternal.Caption = "Liste des articles";
            buttonTool310_8.SharedPropsInternal.Caption = "Société/Agence";
            buttonTool310_9.SharedPropsInternal.Caption = "Traitement des articles non controlés";
            buttonTool48_3.SharedPropsInternal.Caption = "Catégorie/Stock/Famille";
            popupMenuTool51.SharedPropsInternal.Caption = "DIVERS";
            popupMenuTool51.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool74_6});
            buttonTool107_4.SharedPropsInternal.Caption = "RAZ BD 3B piecse auto";
            buttonTool110_3.SharedPropsInternal.Caption = "Transferts d\'articles";
            buttonTool217_4.SharedPropsInternal.Caption = "Stocks Ventes";
            buttonTool249c_3.SharedPropsInternal.Caption = "Sauvegarde";
            buttonTool195_4.SharedPropsInternal.Caption = "DADS-U";
            buttonTool239.SharedPropsInternal.Caption = "DEVIS";
            buttonTool294_3.SharedPropsInternal.Caption = "Liste des nouveaux articles";
            popupMenuTool53.SharedPropsInternal.Caption = "Factures d\'importation";
            popupMenuTool53.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool298});
            buttonTool298_2.SharedPropsInternal.Caption = "Facture d\'achat";
            buttonTool241.SharedPropsInternal.Caption = "Traitement dossier Importation";
            buttonTool205_5c.SharedPropsInternal.Caption = "Comptabilisation des factures clients à une date";
            buttonTool253_fig.SharedPropsInternal.Caption = "RAZ meuble";
            buttonTool255_2.SharedPropsInternal.Caption = "Balances";
            popupMenuTool54.SharedPropsInternal.Caption = "Balance";
            popupMenuTool54.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool243_2,
            buttonTool244,
            buttonTool245,
            buttonTool252_4c});
            popupMenuTool55.SharedPropsInternal.Caption = "Grand livre/Journaux";
            popupMenuTool55.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool251_2,
            buttonTool251_3,
            buttonTool251_4c,
            buttonTool252_5});
            buttonTool252_6.SharedPropsInternal.Caption = "Balance générale";
            buttonTool252_7.SharedPropsInternal.Caption = "Balance Clients";
            buttonTool252_8.SharedPropsInternal.Caption = "Balance Fournisseurs";
            buttonTool253_2.SharedPropsInternal.Caption = "Grand Livre Général";
            buttonTool253_3.SharedPropsInternal.Caption = "Grand Livre Clients";
            buttonTool253_4.SharedPropsInternal.Caption = "Grand Livre Fournisseurs";
            buttonTool254_3.SharedPropsInternal.Caption = "Grand Livre Clients";
            popupMenuTool56.SharedPropsInternal.Caption = "Divers";
            popupMenuTool56.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool57,
            buttonTool271,
            buttonTool273_4,
            buttonTool274,
            buttonTool295,
            buttonTool296,
            buttonTool137,
            buttonTool305_2,
            buttonTool307_6,
            buttonTool311_5,
            buttonTool311_6,
            buttonTool249_7,
            buttonTool249c_4,
            buttonTool249_8});
            popupMenuTool58.SharedPropsInternal.Caption = "Multistock";
            popupMenuTool58.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool308_5});
            buttonTool308_6.SharedPropsInternal.Caption = "Stocks externes";
            buttonTool308_7.SharedPropsInternal.Caption = "Vendeurs";
            buttonTool308_8.SharedPropsInternal.Caption = "Chauffeurs";
            buttonTool308_9.SharedPropsInternal.Caption = "Manoeuvres";
            buttonTool309.SharedPropsInternal.Caption = "Fermer";
            buttonTool140_3c.SharedPropsInternal.Caption = "Règlements par caisse";
            buttonTool62_recupart.SharedPropsInternal.Caption = "recup articles xml";
            buttonTool310_10.SharedPropsInternal.Caption = "Offres cadeaux";
            buttonTool340_4.SharedPropsInternal.Caption = "Modification mot de passe";
            buttonTool143_5.SharedPropsInternal.Caption = "Versements en banque";
            buttonTool55_4.SharedPropsInternal.Caption = "Liste des BLs non facturés";
            buttonTool121_3c.SharedPropsInternal.Caption = "Rayonnage";
            buttonTool310_11.SharedPropsInternal.Caption = "Voir un dossier validé";
            popupMenuTool59.SharedPropsInternal.Caption = "Stats vendeurs";
            popupMenuTool59.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool79,
            buttonTool228c2,
            buttonTool294_4});
            buttonTool191c2_2.SharedPropsInternal.Caption = "CA et marges journalières / Vendeur";
            buttonTool336_2.SharedPropsInternal.Caption = "Droits d\'accès";
            popupMenuTool60.SharedPropsInternal.Caption = "Evolutions des chiffres";
            popupMenuTool60.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool291_3,
            buttonTool292_2,
            buttonTool228c3});
            buttonTool324.SharedPropsInternal.Caption = "Evolution mensuelle des ventes par famille";
            buttonTool325.SharedPropsInternal.Caption = "Evolution des ventes de produits par période";
            buttonTool325_2.SharedPropsInternal.Caption = "Tableau trésorerie période";
            buttonTool310_12.SharedPropsInternal.Caption = "Vente en gros";
            buttonTool311_7.SharedPropsInternal.Caption = "Gestion des retouches";
            buttonTool124.SharedPropsInternal.Caption = "Récup justif stock";
            popupMenuTool61.SharedPropsInternal.Caption = "Divers";
            popupMenuTool61.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool307_7,
            buttonTool325_2c,
            buttonTool307_8,
            buttonTool66_5,
            buttonTool200c_4});
            buttonTool291_4.SharedPropsInternal.Caption = "Règlements factures sur période";
            buttonTool203_5.SharedPropsInternal.Caption = "Validation des livraisons expo";
            buttonTool307_9.SharedPropsInternal.Caption = "Recherche des caisses d\'une facture";
            buttonTool103_3.SharedPropsInternal.Caption = "Dépotage";
            buttonTool279_3.SharedPropsInternal.Caption = "Promotions";
            buttonTool105_4.SharedPropsInternal.Caption = "Rectif Dépotage";
            buttonTool142_3.SharedPropsInternal.Caption = "Clients douteux";
            buttonTool107_5.SharedPropsInternal.Caption = "Transfert / Reassort";
            buttonTool121_4.SharedPropsInternal.Caption = "Fiche reassort";
            buttonTool110_4.SharedPropsInternal.Caption = "MISE A JOUR USB";
            buttonTool311_8.SharedPropsInternal.Caption = "RECOUVREMENTS";
            buttonTool338.SharedPropsInternal.Caption = "RECONSTRUCTION STOCK VELDAVAN";
            buttonTool340_5.SharedPropsInternal.Caption = "Scanpal";
            buttonTool191c3.SharedPropsInternal.Caption = "CA et marges mensuelles / Vendeur";
            buttonTool311_9.SharedPropsInternal.Caption = "Quantités d\'articles par stock";
            buttonTool291_5.SharedPropsInternal.Caption = "CA par Mode de récupération et agences";
            buttonTool307_10.SharedPropsInternal.Caption = "Liste stocks non justifiés";
            buttonTool295_2.SharedPropsInternal.Caption = "Paramétrage chèques cadeau et accompte";
            buttonTool294_5.SharedPropsInternal.Caption = "Panier moyen";
            buttonTool339_2.SharedPropsInternal.Caption = "Recopie bd vers une autre";
            buttonTool228c4.SharedPropsInternal.Caption = "CA vendeur par famille et période";
            buttonTool325_3.SharedPropsInternal.Caption = "Justif tout stock + corr vetements";
            buttonTool304_2.SharedPropsInternal.Caption = "Ventes par zone et période";
            buttonTool94_2.SharedPropsInternal.Caption = "Inventaire date";
            buttonTool305_3.SharedPropsInternal.Caption = "Libellés des remises";
            buttonTool311_10.SharedPropsInternal.Caption = "Gestion de commande";
            buttonTool137_4.SharedPropsInternal.Caption = "Parametrage points clients fidèles et seuils";
            buttonTool307_11.SharedPropsInternal.Caption = "Comparaison CA carburants et boutique sur une période";
            buttonTool183_2.SharedPropsInternal.Caption = "Marges brutes comptables";
            buttonTool157.SharedPropsInternal.Caption = "Corrections timarket";
            popupMenuTool64.SharedPropsInternal.Caption = "Vetements";
            popupMenuTool64.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool115_5,
            buttonTool116_2,
            buttonTool116_3,
            buttonTool117});
            buttonTool115_6.SharedPropsInternal.Caption = "Ventes par articles taille et couleur";
            buttonTool116_4.SharedPropsInternal.Caption = "Ventes par familles taille et couleur";
            buttonTool118.SharedPropsInternal.Caption = "corr stk veldavan 3006";
            buttonTool74_7.SharedPropsInternal.Caption = "Sélection libre";
            buttonTool114_6.SharedPropsInternal.Caption = "Ventes par articles par taille";
            buttonTool116_5.SharedPropsInternal.Caption = "Ventes par familles par taille";
            buttonTool228c5.SharedPropsInternal.Caption = "Comparaison CA d\'une période sur une autre";
            popupMenuTool65.SharedPropsInternal.Caption = "Livraisons";
            popupMenuTool65.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool62_4,
            buttonTool66_6,
            buttonTool67_6,
            buttonTool74_8,
            buttonTool114_7,
            buttonTool115_7,
            buttonTool116_6,
            buttonTool120_4});
            buttonTool121_5.SharedPropsInternal.Caption = "Programmation livraison";
            buttonTool122_4.SharedPropsInternal.Caption = "Suivi dépot";
            buttonTool130_4.SharedPropsInternal.Caption = "Suivi journalier des livraisons";
            buttonTool131_5.SharedPropsInternal.Caption = "Récapitulatif livreurs";
            buttonTool133_4.SharedPropsInternal.Caption = "Suivi journalier véhicules";
            buttonTool135_4.SharedPropsInternal.Caption = "Récapitulatif retours";
            buttonTool137_3.SharedPropsInternal.Caption = "Récapitulatifs chauffeurs";
            buttonTool140_5.SharedPropsInternal.Caption = "Récapitulatif assistants";
            buttonTool141_6.SharedPropsInternal.Caption = "Récapitulatif mensuel par salarié";
            buttonTool143_6.SharedPropsInternal.Caption = "Recherche facture";
            buttonTool148.SharedPropsInternal.Caption = "Correction stk kimt a partir du 30 06 12";
            buttonTool151.SharedPropsInternal.Caption = "Etiquettes valtelio";
            buttonTool153.SharedPropsInternal.Caption = "Lettrage auto";
            buttonTool154.SharedPropsInternal.Caption = "Etat des comissions sur CA boutique";
            buttonTool155_2.SharedPropsInternal.Caption = "Analyse transactions boutique";
            buttonTool156.SharedPropsInternal.Caption = "Rectif stock par article";
            buttonTool252_4.SharedPropsInternal.Caption = "Balance géné avec comptes 6 et 7 / taux tva";
            buttonTool252_9.SharedPropsInternal.Caption = "Grand Livre géné 6 et 7 /taux tva et  paye centralisée";
            popupMenuTool67.SharedPropsInternal.Caption = "Proforma fournisseur";
            popupMenuTool67.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool158,
            buttonTool162,
            buttonTool162_2});
            buttonTool158_2.SharedPropsInternal.Caption = "Saisie/Modif Proforma";
            buttonTool162_3.SharedPropsInternal.Caption = "Visualisation par fournisseur";
            buttonTool162_4.SharedPropsInternal.Caption = "Visualisation par famille";
            buttonTool166_5.SharedPropsInternal.Caption = "Stats CA /fourn/période";
            buttonTool171_5.SharedPropsInternal.Caption = "Facture recouvrement";
            buttonTool173_5.SharedPropsInternal.Caption = "CA clients sur période";
            buttonTool140_6.SharedPropsInternal.Caption = "annule rectif diabolo";
            buttonTool193_2.SharedPropsInternal.Caption = "CA et Marge par rayon";
            buttonTool190_4.SharedPropsInternal.Caption = "Journal de bord";
            buttonTool191c4.SharedPropsInternal.Caption = "Evolution des charges mensuelles";
            buttonTool192c3.SharedPropsInternal.Caption = "Journal de paye";
            buttonTool249c_5.SharedPropsInternal.Caption = "Export xml";
            buttonTool249_9.SharedPropsInternal.Caption = "Transferts inter agence";
            buttonTool249_10.SharedPropsInternal.Caption = "Transfert inter agence";
            buttonTool249_12.SharedPropsInternal.Caption = "Saisie Facture/BL HT";
            buttonTool307_12.SharedPropsInternal.Caption = "Stocks négatifs";
            buttonTool310_13.SharedPropsInternal.Caption = "Liste des demandes de reassorts enregistrés";
            buttonTool310_14.SharedPropsInternal.Caption = "Clients GNR";
            buttonTool310_14.SharedPropsInternal.Visible = false;
            buttonTool310_15.SharedPropsInternal.Caption = "Cipher Lab";
            popupMenuTool66.SharedPropsInternal.Caption = "Cipher Lab";
            popupMenuTool66.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool311_11,
            buttonTool311_12,
            buttonTool131_6});
            buttonTool311_13.SharedPropsInternal.Caption = "Traitement inventaire par zone";
            buttonTool131_7.SharedPropsInternal.Caption = "Cumul inventaire zone";
            buttonTool200c_5.SharedPropsInternal.Caption = "Etat des cotisations";
            buttonTool200_5c_2.SharedPropsInternal.Caption = "Affacturage";
            buttonTool184_4.SharedPropsInternal.Caption = "Tableau de trésorerie";
            buttonTool250_2c_2.SharedPropsInternal.Caption = "Echanges avec le terminal";
            buttonTool182_4.SharedPropsInternal.Caption = "Marges brutes sur stock boutique";
            buttonTool204_5c.SharedPropsInternal.Caption = "Ratio Charge salariale sur CA et Marge CARBURANT";
            buttonTool248_7.SharedPropsInternal.Caption = "Solde Intermédiaire de Gestion (SIG)";
            buttonTool307_13.SharedPropsInternal.Caption = "Params reservations labo";
            buttonTool311_14.SharedPropsInternal.Caption = "Réservations  labo";
            buttonTool767.SharedPropsInternal.Caption = "Inventaires deja traites";
            popupMenuTool68.SharedPropsInternal.Caption = "Balance agée";
            popupMenuTool68.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool866,
            buttonTool867});
            buttonTool866_2.SharedPropsInternal.Caption = "Balance agéee clients";
            buttonTool867_2.SharedPropsInternal.Caption = "Balance agéee fournisseurs";
            buttonTool201_3.SharedPropsInternal.Caption = "Valorisation du stock non géré";
            buttonTool868.SharedPropsInternal.Caption = "Stats annulations/corrections par utilisateur";
            buttonTool869.SharedPropsInternal.Caption = "Corr stock kimt 30 06 13";
            buttonTool870.SharedPropsInternal.Caption = "Majorations jours divers";
            buttonTool871.SharedPropsInternal.Caption = "Marges brutes hydrocarbures";
            buttonTool872.SharedPropsInternal.Caption = "Couleur utilisateur";
            buttonTool874.SharedPropsInternal.Caption = "Compte d\'exploitation station";
            buttonTool875.SharedPropsInternal.Caption = "Brouillard de caisse J/J";
            buttonTool876.SharedPropsInternal.Caption = "Déclaration écomobilier";
            buttonTool877.SharedPropsInternal.Caption = "Listes livraisons et famille suivies";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool2.SharedPropsInternal.Caption = "Exercice courant";
            buttonTool844.SharedPropsInternal.Caption = "Params carte station";
            popupMenuTool69.SharedPropsInternal.Caption = "Cartes station";
            popupMenuTool69.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool843,
            buttonTool845});
            buttonTool840.SharedPropsInternal.Caption = "Commandes cartes";
            buttonTool841.SharedPropsInternal.Caption = "Création cartes";
            popupMenuTool70.SharedPropsInternal.Caption = "Comptes d\'exploitation";
            popupMenuTool70.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool840_2,
            buttonTool204c_2});
            buttonTool201_3c.SharedPropsInternal.Caption = "Lanvofen IBD";
            buttonTool200c_2c.SharedPropsInternal.Caption = "CA / mode règlement J/J";
            buttonTool844_2.SharedPropsInternal.Caption = "Params mail";
            buttonTool844_3.SharedPropsInternal.Caption = "Voir résultat";
            buttonTool844_4.SharedPropsInternal.Caption = "Params tag melverio";
            buttonTool844_5.SharedPropsInternal.Caption = "Salaire imposable 2013";
            popupMenuTool71.SharedPropsInternal.Caption = "Stats Lanvofen";
            popupMenuTool71.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool846});
            buttonTool849.SharedPropsInternal.Caption = "Declaration CA";
            buttonTool850.SharedPropsInternal.Caption = "RECAP DEPOTAGE";
            buttonTool851.SharedPropsInternal.Caption = "Liste articles taille couleur ref";
            buttonTool853.SharedPropsInternal.Caption = "Visualisation des compte société";
            buttonTool857.SharedPropsInternal.Caption = "correction base csg taxe salaire 2013";
            popupMenuTool72.SharedPropsInternal.Caption = "STATS";
            popupMenuTool72.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool859,
            buttonTool859_2});
            buttonTool859_3.SharedPropsInternal.Caption = "Achats HT sur période";
            buttonTool933.SharedPropsInternal.Caption = "Journal centralisé";
            buttonTool935.SharedPropsInternal.Caption = "JOURNAUX";
            buttonTool936.SharedPropsInternal.Caption = "ETAT CICE";
            buttonTool940.SharedPropsInternal.Caption = "Maj caisse USB";
            buttonTool941.SharedPropsInternal.Caption = "Retour chèque impayé";
            buttonTool951.SharedPropsInternal.Caption = "DECONNEXION";
            buttonTool955.SharedPropsInternal.Caption = "Nouveautés";
            buttonTool956.SharedPropsInternal.Caption = "Params transferts inter agences";
            buttonTool957.SharedPropsInternal.Caption = "REMPLACEMENTS D\'ARTICLES";
            buttonTool958.SharedPropsInternal.Caption = "Fichier FEC";
            buttonTool959.SharedPropsInternal.Caption = "Validation des écritures";
            buttonTool960.SharedPropsInternal.Caption = "Récupération articles excel";
            buttonTool961.SharedPropsInternal.Caption = "Params EAN13";
            popupMenuTool73.SharedPropsInternal.Caption = "GESTION SAV";
            popupMenuTool73.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool735,
            buttonTool736,
            buttonTool737,
            buttonTool738,
            buttonTool738_2});
            buttonTool735_2.SharedPropsInternal.Caption = "Nouvelle fiche SAV";
            buttonTool736_2.SharedPropsInternal.Caption = "Liste des SAV en cours";
            buttonTool737_2.SharedPropsInternal.Caption = "Suivi des pieces";
            buttonTool738_3.SharedPropsInternal.Caption = "Suivi des prets";
            buttonTool738_4.SharedPropsInternal.Caption = "Suivi des fournisseurs import";
            buttonTool962.SharedPropsInternal.Caption = "Compte Exploitation station";
            buttonTool963.SharedPropsInternal.Caption = "Liste des BLS DEPOT-VENTE";
            buttonTool964.SharedPropsInternal.Caption = "Correction ori";
            buttonTool65_modif_date_jour.SharedPropsInternal.Caption = "Modification date caisse du jour";
            buttonTool966.SharedPropsInternal.Caption = "DIF 31/12/2014";
            buttonTool967.SharedPropsInternal.Caption = "Cumul de caisses sur période";
            buttonTool968.SharedPropsInternal.Caption = "Déclaration éco participation";
            buttonTool969.SharedPropsInternal.Caption = "CA journalier par Agence";
            buttonTool970.SharedPropsInternal.Caption = "SS26";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool69_2,
            buttonTool74_2,
            buttonTool80_2,
            buttonTool84_2,
            buttonTool98_2,
            buttonTool102_2,
            buttonTool114_2,
            comboBoxTool1,
            taskPaneTool28,
            taskPaneTool29,
            taskPaneTool30,
            buttonTool73,
            buttonTool120,
            buttonTool130c,
            buttonTool131,
            buttonTool66_2,
            buttonTool67_2,
            buttonTool69,
            buttonTool71,
            buttonTool74,
            buttonTool84,
            buttonTool248_2,
            buttonTool310_2,
            buttonTool48_2,
            buttonTool49,
            popupMenuTool26,
            popupMenuTool27,
            popupMenuTool28,
            buttonTool115_3,
            buttonTool122_3,
            buttonTool131_3,
            buttonTool140_3,
            buttonTool141_3,
            buttonTool141_4,
            buttonTool143,
            buttonTool167_3,
            buttonTool168_3,
            buttonTool169_3,
            buttonTool170_3,
            buttonTool183_3,
            buttonTool188_3,
            buttonTool189_3,
            buttonTool196_3,
            buttonTool200_3,
            buttonTool214_3,
            buttonTool190_3,
            buttonTool192_3,
            buttonTool192c2,
            buttonTool200_2,
            buttonTool181_3,
            buttonTool184_3,
            buttonTool184c2,
            buttonTool185c2,
            buttonTool203_3,
            popupMenuTool31,
            popupMenuTool32,
            popupMenuTool36,
            buttonTool231_2,
            popupMenuTool39,
            buttonTool246,
            buttonTool248_4,
            buttonTool249_2,
            popupMenuTool41,
            buttonTool254,
            buttonTool255,
            buttonTool256,
            buttonTool259,
            popupMenuTool43,
            buttonTool307_2,
            buttonTool257_2,
            buttonTool279,
            buttonTool260_2,
            buttonTool262_2,
            buttonTool288,
            buttonTool263_2,
            buttonTool264_2,
            buttonTool303,
            buttonTool265_2,
            popupMenuTool45,
            buttonTool307_3,
            buttonTool307_4,
            buttonTool308_2,
            buttonTool273_2,
            buttonTool131_2,
            buttonTool67_4,
            buttonTool120_2,
            buttonTool125,
            buttonTool126,
            buttonTool127,
            popupMenuTool46,
            buttonTool248_6,
            buttonTool228,
            buttonTool310_4,
            buttonTool310_5,
            buttonTool310_6,
            buttonTool96_2,
            buttonTool310_7,
            buttonTool236_2c,
            buttonTool249c_2,
            buttonTool205_3c_2,
            buttonTool114_4,
            buttonTool55_2,
            buttonTool50_3,
            buttonTool55_3,
            popupMenuTool47,
            popupMenuTool50,
            buttonTool62_3,
            buttonTool66_4,
            buttonTool74_5,
            buttonTool140_4,
            buttonTool168_4,
            buttonTool171_4,
            buttonTool172_4,
            buttonTool84_4,
            buttonTool130_2,
            buttonTool130_3,
            buttonTool195_3,
            buttonTool199_3,
            buttonTool200c_3,
            buttonTool201_2,
            buttonTool202c_2,
            buttonTool205c_2,
            buttonTool248c,
            buttonTool187_3,
            buttonTool217_3,
            buttonTool218_2,
            buttonTool205_3c_3,
            buttonTool237_3,
            buttonTool189_4,
            buttonTool208_2,
            buttonTool218_3,
            buttonTool202_3,
            buttonTool166_4,
            buttonTool167_4,
            buttonTool171_2c,
            buttonTool172_2,
            buttonTool216_2c,
            popupMenuTool48,
            buttonTool55_bl_2,
            buttonTool55_fac_2,
            buttonTool182_3,
            buttonTool105_3,
            buttonTool308_3,
            buttonTool308_4,
            buttonTool178_3,
            buttonTool212_3,
            buttonTool133_3,
            buttonTool135_3,
            buttonTool311_4,
            buttonTool292,
            buttonTool291_2,
            buttonTool273_3,
            buttonTool180_2,
            buttonTool175_3,
            buttonTool176_3,
            buttonTool173_4,
            buttonTool179_3,
            buttonTool177_3,
            buttonTool141_4c,
            buttonTool141_5c,
            buttonTool143_3c,
            buttonTool185_4,
            buttonTool237_3c,
            buttonTool77_4,
            buttonTool231_3,
            buttonTool200_5c,
            buttonTool174_4,
            buttonTool251_4,
            buttonTool307_5,
            buttonTool131_4,
            buttonTool143_4,
            buttonTool59_4,
            buttonTool285_3,
            buttonTool310_8,
            buttonTool310_9,
            buttonTool48_3,
            popupMenuTool51,
            buttonTool107_4,
            buttonTool110_3,
            buttonTool217_4,
            buttonTool249c_3,
            buttonTool195_4,
            buttonTool239,
            buttonTool294_3,
            popupMenuTool53,
            buttonTool298_2,
            buttonTool241,
            buttonTool205_5c,
            buttonTool253_fig,
            buttonTool255_2,
            popupMenuTool54,
            popupMenuTool55,
            buttonTool252_6,
            buttonTool252_7,
            buttonTool252_8,
            buttonTool253_2,
            buttonTool253_3,
            buttonTool253_4,
            buttonTool254_3,
            popupMenuTool56,
            popupMenuTool58,
            buttonTool308_6,
            buttonTool308_7,
            buttonTool308_8,
            buttonTool308_9,
            buttonTool309,
            buttonTool140_3c,
            buttonTool62_recupart,
            buttonTool310_10,
            buttonTool340_4,
            buttonTool143_5,
            buttonTool55_4,
            buttonTool121_3c,
            buttonTool310_11,
            popupMenuTool59,
            buttonTool191c2_2,
            buttonTool336_2,
            popupMenuTool60,
            buttonTool324,
            buttonTool325,
            buttonTool325_2,
            buttonTool310_12,
            buttonTool311_7,
            buttonTool124,
            popupMenuTool61,
            buttonTool291_4,
            buttonTool203_5,
            buttonTool307_9,
            buttonTool103_3,
            buttonTool279_3,
            buttonTool105_4,
            buttonTool142_3,
            buttonTool107_5,
            buttonTool121_4,
            buttonTool110_4,
            buttonTool311_8,
            buttonTool338,
            buttonTool340_5,
            buttonTool191c3,
            buttonTool311_9,
            buttonTool291_5,
            buttonTool307_10,
            buttonTool295_2,
            buttonTool294_5,
            buttonTool339_2,
            buttonTool228c4,
            buttonTool325_3,
            buttonTool304_2,
            buttonTool94_2,
            buttonTool305_3,
            buttonTool311_10,
            buttonTool137_4,
            buttonTool307_11,
            buttonTool183_2,
            buttonTool157,
            popupMenuTool64,
            buttonTool115_6,
            buttonTool116_4,
            buttonTool118,
            buttonTool74_7,
            buttonTool114_6,
            buttonTool116_5,
            buttonTool228c5,
            popupMenuTool65,
            buttonTool121_5,
            buttonTool122_4,
            buttonTool130_4,
            buttonTool131_5,
            buttonTool133_4,
            buttonTool135_4,
            buttonTool137_3,
            buttonTool140_5,
            buttonTool141_6,
            buttonTool143_6,
            buttonTool148,
            buttonTool151,
            buttonTool153,
            buttonTool154,
            buttonTool155_2,
            buttonTool156,
            buttonTool252_4,
            buttonTool252_9,
            popupMenuTool67,
            buttonTool158_2,
            buttonTool162_3,
            buttonTool162_4,
            buttonTool166_5,
            buttonTool171_5,
            buttonTool173_5,
            buttonTool140_6,
            buttonTool193_2,
            buttonTool190_4,
            buttonTool191c4,
            buttonTool192c3,
            buttonTool249c_5,
            buttonTool249_9,
            buttonTool249_10,
            buttonTool249_12,
            buttonTool307_12,
            buttonTool310_13,
            buttonTool310_14,
            buttonTool310_15,
            popupMenuTool66,
            buttonTool311_13,
            buttonTool131_7,
            buttonTool200c_5,
            buttonTool200_5c_2,
            buttonTool184_4,
            buttonTool250_2c_2,
            buttonTool182_4,
            buttonTool204_5c,
            buttonTool248_7,
            buttonTool307_13,
            buttonTool311_14,
            buttonTool767,
            popupMenuTool68,
            buttonTool866_2,
            buttonTool867_2,
            buttonTool201_3,
            buttonTool868,
            buttonTool869,
            buttonTool870,
            buttonTool871,
            buttonTool872,
            buttonTool874,
            buttonTool875,
            buttonTool876,
            buttonTool877,
            stateButtonTool2,
            buttonTool844,
            popupMenuTool69,
            buttonTool840,
            buttonTool841,
            popupMenuTool70,
            buttonTool201_3c,
            buttonTool200c_2c,
            buttonTool844_2,
            buttonTool844_3,
            buttonTool844_4,
            buttonTool844_5,
            popupMenuTool71,
            buttonTool849,
            buttonTool850,
            buttonTool851,
            buttonTool853,
            buttonTool857,
            popupMenuTool72,
            buttonTool859_3,
            buttonTool933,
            buttonTool935,
            buttonTool936,
            buttonTool940,
            buttonTool941,
            buttonTool951,
            buttonTool955,
            buttonTool956,
            buttonTool957,
            buttonTool958,
            buttonTool959,
            buttonTool960,
            buttonTool961,
            popupMenuTool73,
            buttonTool735_2,
            buttonTool736_2,
            buttonTool737_2,
            buttonTool738_3,
            buttonTool738_4,
            buttonTool962,
            buttonTool963,
            buttonTool964,
            buttonTool65_modif_date_jour,
            buttonTool966,
            buttonTool967,
            buttonTool968,
            buttonTool969,
            buttonTool970});
            this.ultraToolbarsManager1.ToolbarModified += new Infragistics.Win.UltraWinToolbars.ToolbarModifiedEventHandler(this.ultraToolbarsManager1_ToolbarModified);
            this.ultraToolbarsManager1.AfterRibbonTabDropDown += new Infragistics.Win.UltraWinToolbars.RibbonTabEventHandler(this.ultraToolbarsManager1_AfterRibbonTabDropDown);
            this.ultraToolbarsManager1.BeforeToolActivate += new Infragistics.Win.UltraWinToolbars.CancelableToolEventHandler(this.ultraToolbarsManager1_BeforeToolActivate);
            this.ultraToolbarsManager1.AfterRibbonGroupCloseUp += new Infragistics.Win.UltraWinToolbars.RibbonGroupEventHandler(this.ultraToolbarsManager1_AfterRibbonGroupCloseUp);
            this.ultraToolbarsManager1.ToolKeyDown += new Infragistics.Win.UltraWinToolbars.ToolKeyEventHandler(this.ultraToolbarsManager1_ToolKeyDown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.AfterRibbonTabCloseUp += new Infragistics.Win.UltraWinToolbars.RibbonTabEventHandler(this.ultraToolbarsManager1_AfterRibbonTabCloseUp);
            this.ultraToolbarsManager1.AfterApplicationMenuDropDown += new System.EventHandler(this.ultraToolbarsManager1_AfterApplicationMenuDropDown);
            this.ultraToolbarsManager1.AfterRibbonGroupDropDown += new Infragistics.Win.UltraWinToolbars.RibbonGroupEventHandler(this.ultraToolbarsManager1_AfterRibbonGroupDropDown);
            this.ultraToolbarsManager1.AfterApplicationMenuCloseUp += new System.EventHandler(this.ultraToolbarsManager1_AfterApplicationMenuCloseUp);
            this.ultraToolbarsManager1.AfterRibbonTabSelected += new Infragistics.Win.UltraWinToolbars.RibbonTabEventHandler(this.ultraToolbarsManager1_AfterRibbonTabSelected);
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1008, 65);
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 577);
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1016, 65);
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.Black;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 642);
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1016, 0);
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraStatusBar1
            // 
            appearance41.BackColor = System.Drawing.Color.DodgerBlue;
            appearance41.BackColor2 = System.Drawing.Color.Navy;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.FontData.SizeInPoints = 11F;
            appearance41.ForeColor = System.Drawing.Color.White;
            this.ultraStatusBar1.Appearance = appearance41;
            this.ultraStatusBar1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Toolbar;
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 642);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.Text = "Gestatio V.2";
            ultraStatusPanel1.Width = 300;
            ultraStatusPanel2.Width = 500;
            appearance34.FontData.UnderlineAsString = "True";
            ultraStatusPanel3.Appearance = appearance34;
            ultraStatusPanel3.Key = "messages";
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.DateTime;
            ultraStatusPanel3.Text = "Messages";
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1016, 24);
            this.ultraStatusBar1.TabIndex = 5;
            this.ultraStatusBar1.Text = "Gestation V.2";
            this.ultraStatusBar1.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.ultraStatusBar1_ButtonClick);
            this.ultraStatusBar1.PanelDoubleClick += new Infragistics.Win.UltraWinStatusBar.PanelClickEventHandler(this.ultraStatusBar1_PanelDoubleClick);
            // 
            // Form_visu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1016, 666);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form_visu";
            this.Text = "VISUALISATIONS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.VisibleChanged += new System.EventHandler(this.Form1_VisibleChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore
