namespace BraleZo.GestionCommerciale.stocks.article
{
    partial class Form_famille_total
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_famille_total));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_total", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_id");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_libelle");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_famille_total_groupe_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ref_fam_tot2");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_famille_total_groupe_total", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_famille_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_groupe_total_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_groupe_total_famille", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_demande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_reception_prevue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_livre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_ref_fam_tot2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_famille_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_non_fuel_report");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille_ref_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_non_fuel_report", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_ref_groupe", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_demande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_reception_prevue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_livre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_total", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_famille_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_groupe_total_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_groupe_total_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_demande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_reception_prevue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_livre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_demande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_reception_prevue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_livre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ajout_fam_pet_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.suprr_fam_pet_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deroul_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.fam_pet_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.familletotalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.ajout_groupe_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.suppr_groupe_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.groupe_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupetotal_nullBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4_null = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fam_int_ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.famille_nullBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.id_gaz_39_maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.id_gaz_32_maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.id_gaz_12_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.adblueid_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RAZ_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.famille_totalTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.famille_totalTableAdapter();
            this.groupe_total_nullTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.groupe_totalTableAdapter();
            this.famille_nullTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.familleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_pet_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familletotalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupe_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupetotal_nullBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4_null)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_int_ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.famille_nullBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.toolStrip2);
            this.ultraGroupBox2.Controls.Add(this.fam_pet_ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.MidnightBlue;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance2;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(564, 705);
            this.ultraGroupBox2.TabIndex = 53;
            this.ultraGroupBox2.Text = "FAMILLE PETROLIER";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajout_fam_pet_toolStripButton2,
            this.suprr_fam_pet_toolStripButton3,
            this.toolStripSeparator1,
            this.deroul_toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(3, 27);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(558, 25);
            this.toolStrip2.TabIndex = 50;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ajout_fam_pet_toolStripButton2
            // 
            this.ajout_fam_pet_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ajout_fam_pet_toolStripButton2.Image")));
            this.ajout_fam_pet_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ajout_fam_pet_toolStripButton2.Name = "ajout_fam_pet_toolStripButton2";
            this.ajout_fam_pet_toolStripButton2.Size = new System.Drawing.Size(75, 22);
            this.ajout_fam_pet_toolStripButton2.Text = "Ajouter";
            this.ajout_fam_pet_toolStripButton2.Click += new System.EventHandler(this.Ajout_fam_pet_toolStripButton2_Click);
            // 
            // suprr_fam_pet_toolStripButton3
            // 
            this.suprr_fam_pet_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("suprr_fam_pet_toolStripButton3.Image")));
            this.suprr_fam_pet_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suprr_fam_pet_toolStripButton3.Name = "suprr_fam_pet_toolStripButton3";
            this.suprr_fam_pet_toolStripButton3.Size = new System.Drawing.Size(93, 22);
            this.suprr_fam_pet_toolStripButton3.Text = "Supprimer";
            this.suprr_fam_pet_toolStripButton3.Click += new System.EventHandler(this.Suprr_fam_pet_toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // deroul_toolStripButton2
            // 
            this.deroul_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("deroul_toolStripButton2.Image")));
            this.deroul_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deroul_toolStripButton2.Name = "deroul_toolStripButton2";
            this.deroul_toolStripButton2.Size = new System.Drawing.Size(78, 22);
            this.deroul_toolStripButton2.Text = "DETAIL";
            this.deroul_toolStripButton2.Click += new System.EventHandler(this.Deroul_toolStripButton2_Click);
            // 
            // fam_pet_ultraGrid
            // 
            this.fam_pet_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fam_pet_ultraGrid.DataSource = this.familletotalBindingSource;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.fam_pet_ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.FontData.BoldAsString = "True";
            ultraGridColumn1.Header.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "N°";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.FontData.BoldAsString = "True";
            ultraGridColumn2.Header.Appearance = appearance5;
            ultraGridColumn2.Header.Caption = "FAMILLE PETROLIER";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(318, 0);
            ultraGridColumn3.Header.Caption = "Ligne";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            appearance6.FontData.BoldAsString = "True";
            ultraGridBand1.Header.Appearance = appearance6;
            ultraGridBand1.Indentation = 10;
            appearance7.FontData.BoldAsString = "True";
            ultraGridBand1.Override.CellAppearance = appearance7;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Groupe";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(283, 0);
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "Id";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn8.Header.Caption = "Famille total";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(104, 0);
            ultraGridColumn9.Header.Caption = "Ligne";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "Famille interne";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(298, 0);
            ultraGridColumn13.Header.Caption = "Groupe";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn26.Header.VisiblePosition = 8;
            ultraGridColumn27.Header.VisiblePosition = 9;
            ultraGridColumn28.Header.VisiblePosition = 10;
            ultraGridColumn29.Header.VisiblePosition = 11;
            ultraGridColumn30.Header.VisiblePosition = 12;
            ultraGridColumn31.Header.VisiblePosition = 13;
            ultraGridColumn32.Header.VisiblePosition = 14;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn32});
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn40.Header.VisiblePosition = 7;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn43.Header.VisiblePosition = 2;
            ultraGridColumn44.Header.VisiblePosition = 3;
            ultraGridColumn45.Header.VisiblePosition = 4;
            ultraGridColumn46.Header.VisiblePosition = 5;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.Caption = "Famille interne";
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridColumn49.Header.Caption = "Groupe";
            ultraGridColumn49.Header.VisiblePosition = 2;
            ultraGridColumn50.Header.VisiblePosition = 3;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 4;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 5;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 6;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridColumn61.Header.VisiblePosition = 7;
            ultraGridColumn62.Header.VisiblePosition = 8;
            ultraGridColumn63.Header.VisiblePosition = 9;
            ultraGridColumn64.Header.VisiblePosition = 10;
            ultraGridColumn65.Header.VisiblePosition = 11;
            ultraGridColumn66.Header.VisiblePosition = 12;
            ultraGridColumn67.Header.VisiblePosition = 13;
            ultraGridColumn68.Header.VisiblePosition = 14;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn54,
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
            ultraGridColumn68});
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.fam_pet_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.fam_pet_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_pet_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.fam_pet_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fam_pet_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_pet_ultraGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fam_pet_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.fam_pet_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fam_pet_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackColor2 = System.Drawing.Color.Orange;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.fam_pet_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.fam_pet_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_pet_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fam_pet_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_pet_ultraGrid.Location = new System.Drawing.Point(6, 61);
            this.fam_pet_ultraGrid.Name = "fam_pet_ultraGrid";
            this.fam_pet_ultraGrid.Size = new System.Drawing.Size(552, 636);
            this.fam_pet_ultraGrid.TabIndex = 49;
            this.fam_pet_ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.fam_pet_ultraGrid_InitializeLayout);
            // 
            // familletotalBindingSource
            // 
            this.familletotalBindingSource.DataMember = "famille_total";
            this.familletotalBindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_4
            // 
            this.dataSet_4.DataSetName = "DataSet_4";
            this.dataSet_4.EnforceConstraints = false;
            this.dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.toolStrip3);
            this.ultraGroupBox1.Controls.Add(this.groupe_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance14.BackColor = System.Drawing.Color.MidnightBlue;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance14;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 148);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(420, 231);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = "GROUPES NON RATTACHES";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajout_groupe_toolStripButton2,
            this.suppr_groupe_toolStripButton3});
            this.toolStrip3.Location = new System.Drawing.Point(3, 27);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(414, 25);
            this.toolStrip3.TabIndex = 51;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // ajout_groupe_toolStripButton2
            // 
            this.ajout_groupe_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ajout_groupe_toolStripButton2.Image")));
            this.ajout_groupe_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ajout_groupe_toolStripButton2.Name = "ajout_groupe_toolStripButton2";
            this.ajout_groupe_toolStripButton2.Size = new System.Drawing.Size(75, 22);
            this.ajout_groupe_toolStripButton2.Text = "Ajouter";
            this.ajout_groupe_toolStripButton2.Click += new System.EventHandler(this.Ajout_groupe_toolStripButton2_Click);
            // 
            // suppr_groupe_toolStripButton3
            // 
            this.suppr_groupe_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("suppr_groupe_toolStripButton3.Image")));
            this.suppr_groupe_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_groupe_toolStripButton3.Name = "suppr_groupe_toolStripButton3";
            this.suppr_groupe_toolStripButton3.Size = new System.Drawing.Size(93, 22);
            this.suppr_groupe_toolStripButton3.Text = "Supprimer";
            this.suppr_groupe_toolStripButton3.Click += new System.EventHandler(this.Suppr_groupe_toolStripButton3_Click);
            // 
            // groupe_ultraGrid1
            // 
            this.groupe_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupe_ultraGrid1.DataSource = this.groupetotal_nullBindingSource;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            appearance15.BorderColor3DBase = System.Drawing.Color.White;
            this.groupe_ultraGrid1.DisplayLayout.Appearance = appearance15;
            ultraGridColumn69.Header.Caption = "DETAIL";
            ultraGridColumn69.Header.VisiblePosition = 1;
            ultraGridColumn69.Width = 242;
            ultraGridColumn70.Header.Caption = "N°";
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn70.Width = 37;
            ultraGridColumn71.Header.Caption = "N° FAM PET";
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn71.Width = 68;
            ultraGridColumn72.Header.Caption = "Ligne";
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn72.Width = 50;
            ultraGridColumn73.Header.VisiblePosition = 4;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73});
            ultraGridColumn74.Header.VisiblePosition = 0;
            ultraGridColumn75.Header.VisiblePosition = 1;
            ultraGridColumn76.Header.VisiblePosition = 2;
            ultraGridColumn77.Header.VisiblePosition = 3;
            ultraGridColumn78.Header.VisiblePosition = 4;
            ultraGridColumn79.Header.VisiblePosition = 5;
            ultraGridColumn80.Header.VisiblePosition = 6;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80});
            ultraGridColumn81.Header.VisiblePosition = 0;
            ultraGridColumn82.Header.VisiblePosition = 1;
            ultraGridColumn83.Header.VisiblePosition = 2;
            ultraGridColumn84.Header.VisiblePosition = 3;
            ultraGridColumn85.Header.VisiblePosition = 4;
            ultraGridColumn86.Header.VisiblePosition = 5;
            ultraGridColumn87.Header.VisiblePosition = 6;
            ultraGridColumn88.Header.VisiblePosition = 7;
            ultraGridColumn89.Header.VisiblePosition = 8;
            ultraGridColumn90.Header.VisiblePosition = 9;
            ultraGridColumn91.Header.VisiblePosition = 10;
            ultraGridColumn92.Header.VisiblePosition = 11;
            ultraGridColumn93.Header.VisiblePosition = 12;
            ultraGridColumn94.Header.VisiblePosition = 13;
            ultraGridColumn95.Header.VisiblePosition = 14;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95});
            this.groupe_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.groupe_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.groupe_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.groupe_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.groupe_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.groupe_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.groupe_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.groupe_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.groupe_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.groupe_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.groupe_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.groupe_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.groupe_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.groupe_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.groupe_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.groupe_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.groupe_ultraGrid1.Location = new System.Drawing.Point(6, 61);
            this.groupe_ultraGrid1.Name = "groupe_ultraGrid1";
            this.groupe_ultraGrid1.Size = new System.Drawing.Size(408, 162);
            this.groupe_ultraGrid1.TabIndex = 49;
            // 
            // groupetotal_nullBindingSource
            // 
            this.groupetotal_nullBindingSource.DataMember = "groupe_total";
            this.groupetotal_nullBindingSource.DataSource = this.dataSet_4_null;
            // 
            // dataSet_4_null
            // 
            this.dataSet_4_null.DataSetName = "DataSet_4";
            this.dataSet_4_null.EnforceConstraints = false;
            this.dataSet_4_null.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox3
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance21;
            this.ultraGroupBox3.Controls.Add(this.fam_int_ultraGrid2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance22.BackColor = System.Drawing.Color.MidnightBlue;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance22.BorderColor = System.Drawing.Color.White;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance22;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(420, 322);
            this.ultraGroupBox3.TabIndex = 55;
            this.ultraGroupBox3.Text = "FAMILLES INTERNES SANS GROUPE";
            // 
            // fam_int_ultraGrid2
            // 
            this.fam_int_ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fam_int_ultraGrid2.DataSource = this.famille_nullBindingSource;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance23.BorderColor = System.Drawing.Color.White;
            appearance23.BorderColor2 = System.Drawing.Color.White;
            appearance23.BorderColor3DBase = System.Drawing.Color.White;
            this.fam_int_ultraGrid2.DisplayLayout.Appearance = appearance23;
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.Caption = "FAMILLE INTERNE";
            ultraGridColumn97.Header.VisiblePosition = 1;
            ultraGridColumn97.Width = 285;
            ultraGridColumn98.Header.Caption = "N° DETAIL";
            ultraGridColumn98.Header.VisiblePosition = 2;
            ultraGridColumn98.Width = 92;
            ultraGridColumn99.Header.VisiblePosition = 3;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 4;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 5;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 6;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102});
            ultraGridColumn103.Header.VisiblePosition = 0;
            ultraGridColumn104.Header.VisiblePosition = 1;
            ultraGridColumn105.Header.VisiblePosition = 2;
            ultraGridColumn106.Header.VisiblePosition = 3;
            ultraGridColumn107.Header.VisiblePosition = 4;
            ultraGridColumn108.Header.VisiblePosition = 5;
            ultraGridColumn109.Header.VisiblePosition = 6;
            ultraGridColumn110.Header.VisiblePosition = 7;
            ultraGridColumn111.Header.VisiblePosition = 8;
            ultraGridColumn112.Header.VisiblePosition = 9;
            ultraGridColumn113.Header.VisiblePosition = 10;
            ultraGridColumn114.Header.VisiblePosition = 11;
            ultraGridColumn115.Header.VisiblePosition = 12;
            ultraGridColumn116.Header.VisiblePosition = 13;
            ultraGridColumn117.Header.VisiblePosition = 14;
            ultraGridBand13.Columns.AddRange(new object[] {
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
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117});
            this.fam_int_ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.fam_int_ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.fam_int_ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_int_ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.fam_int_ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextHAlignAsString = "Left";
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fam_int_ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_int_ultraGrid2.DisplayLayout.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fam_int_ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            this.fam_int_ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fam_int_ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.fam_int_ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.fam_int_ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_int_ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fam_int_ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_int_ultraGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.fam_int_ultraGrid2.Location = new System.Drawing.Point(6, 35);
            this.fam_int_ultraGrid2.Name = "fam_int_ultraGrid2";
            this.fam_int_ultraGrid2.Size = new System.Drawing.Size(408, 279);
            this.fam_int_ultraGrid2.TabIndex = 49;
            this.fam_int_ultraGrid2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid2_InitializeLayout);
            // 
            // famille_nullBindingSource
            // 
            this.famille_nullBindingSource.DataMember = "famille";
            this.famille_nullBindingSource.DataSource = this.dataSet_4_null;
            this.famille_nullBindingSource.CurrentChanged += new System.EventHandler(this.FamilleBindingSource_CurrentChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(988, 705);
            this.splitContainer1.SplitterDistance = 564;
            this.splitContainer1.TabIndex = 56;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ultraGroupBox1);
            this.splitContainer2.Panel1.Controls.Add(this.ultraGroupBox4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ultraGroupBox3);
            this.splitContainer2.Size = new System.Drawing.Size(420, 705);
            this.splitContainer2.SplitterDistance = 379;
            this.splitContainer2.TabIndex = 0;
            // 
            // ultraGroupBox4
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance29;
            this.ultraGroupBox4.Controls.Add(this.id_gaz_39_maskedTextBox3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.id_gaz_32_maskedTextBox2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.id_gaz_12_maskedTextBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.adblueid_maskedTextBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance30.BackColor = System.Drawing.Color.MidnightBlue;
            appearance30.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.FontData.BoldAsString = "True";
            appearance30.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance30;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(420, 148);
            this.ultraGroupBox4.TabIndex = 55;
            this.ultraGroupBox4.Text = "ADBLUE et GAZ";
            // 
            // id_gaz_39_maskedTextBox3
            // 
            this.id_gaz_39_maskedTextBox3.Location = new System.Drawing.Point(307, 84);
            this.id_gaz_39_maskedTextBox3.Mask = "99999";
            this.id_gaz_39_maskedTextBox3.Name = "id_gaz_39_maskedTextBox3";
            this.id_gaz_39_maskedTextBox3.Size = new System.Drawing.Size(56, 26);
            this.id_gaz_39_maskedTextBox3.TabIndex = 57;
            this.id_gaz_39_maskedTextBox3.ValidatingType = typeof(int);
            // 
            // ultraLabel5
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance31;
            this.ultraLabel5.Location = new System.Drawing.Point(196, 87);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(119, 22);
            this.ultraLabel5.TabIndex = 56;
            this.ultraLabel5.Text = "Id GAZ 39kg";
            // 
            // id_gaz_32_maskedTextBox2
            // 
            this.id_gaz_32_maskedTextBox2.Location = new System.Drawing.Point(117, 113);
            this.id_gaz_32_maskedTextBox2.Mask = "99999";
            this.id_gaz_32_maskedTextBox2.Name = "id_gaz_32_maskedTextBox2";
            this.id_gaz_32_maskedTextBox2.Size = new System.Drawing.Size(56, 26);
            this.id_gaz_32_maskedTextBox2.TabIndex = 55;
            this.id_gaz_32_maskedTextBox2.ValidatingType = typeof(int);
            // 
            // ultraLabel4
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance32;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 116);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(119, 22);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Id GAZ 32kg";
            // 
            // id_gaz_12_maskedTextBox1
            // 
            this.id_gaz_12_maskedTextBox1.Location = new System.Drawing.Point(117, 84);
            this.id_gaz_12_maskedTextBox1.Mask = "99999";
            this.id_gaz_12_maskedTextBox1.Name = "id_gaz_12_maskedTextBox1";
            this.id_gaz_12_maskedTextBox1.Size = new System.Drawing.Size(56, 26);
            this.id_gaz_12_maskedTextBox1.TabIndex = 53;
            this.id_gaz_12_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // ultraLabel3
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance33;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 87);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(119, 22);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Id GAZ 12.5kg";
            // 
            // adblueid_maskedTextBox1
            // 
            this.adblueid_maskedTextBox1.Location = new System.Drawing.Point(358, 30);
            this.adblueid_maskedTextBox1.Mask = "99999";
            this.adblueid_maskedTextBox1.Name = "adblueid_maskedTextBox1";
            this.adblueid_maskedTextBox1.Size = new System.Drawing.Size(56, 26);
            this.adblueid_maskedTextBox1.TabIndex = 51;
            this.adblueid_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // ultraLabel2
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.FontData.SizeInPoints = 11F;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel2.Appearance = appearance34;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(287, 43);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Attention si ADBLUE de type carburant il sera déduit du litrage global";
            // 
            // ultraLabel1
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance35;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(334, 22);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Id ADBLUE en vrac si besoin litrage sur NFR";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1,
            this.enr_toolStripButton2,
            this.toolStripSeparator2,
            this.RAZ_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 57;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Visible = false;
            // 
            // enr_toolStripButton2
            // 
            this.enr_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton2.Image")));
            this.enr_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton2.Name = "enr_toolStripButton2";
            this.enr_toolStripButton2.Size = new System.Drawing.Size(97, 22);
            this.enr_toolStripButton2.Text = "Enregistrer";
            this.enr_toolStripButton2.Click += new System.EventHandler(this.Enr_toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // RAZ_toolStripButton2
            // 
            this.RAZ_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("RAZ_toolStripButton2.Image")));
            this.RAZ_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RAZ_toolStripButton2.Name = "RAZ_toolStripButton2";
            this.RAZ_toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.RAZ_toolStripButton2.Text = "Annuler";
            this.RAZ_toolStripButton2.Click += new System.EventHandler(this.RAZ_toolStripButton2_Click);
            // 
            // famille_totalTableAdapter
            // 
            this.famille_totalTableAdapter.ClearBeforeFill = true;
            // 
            // groupe_total_nullTableAdapter
            // 
            this.groupe_total_nullTableAdapter.ClearBeforeFill = true;
            // 
            // famille_nullTableAdapter
            // 
            this.famille_nullTableAdapter.ClearBeforeFill = true;
            // 
            // Form_famille_total
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 734);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_famille_total";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "FAMILLES PETROLIERES";
            this.Load += new System.EventHandler(this.Form_famille_total_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_pet_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familletotalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupe_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupetotal_nullBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4_null)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fam_int_ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.famille_nullBindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid fam_pet_ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid groupe_ultraGrid1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid fam_int_ultraGrid2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private BraleZo.GestionCommerciale.datasets.DataSet_4 dataSet_4;
        private System.Windows.Forms.BindingSource familletotalBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.famille_totalTableAdapter famille_totalTableAdapter;
        private System.Windows.Forms.BindingSource groupetotal_nullBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.groupe_totalTableAdapter groupe_total_nullTableAdapter;
        private System.Windows.Forms.BindingSource famille_nullBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.familleTableAdapter famille_nullTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_4 dataSet_4_null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ajout_fam_pet_toolStripButton2;
        private System.Windows.Forms.ToolStripButton suprr_fam_pet_toolStripButton3;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton ajout_groupe_toolStripButton2;
        private System.Windows.Forms.ToolStripButton suppr_groupe_toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton deroul_toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton RAZ_toolStripButton2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.MaskedTextBox adblueid_maskedTextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.MaskedTextBox id_gaz_39_maskedTextBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.MaskedTextBox id_gaz_32_maskedTextBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.MaskedTextBox id_gaz_12_maskedTextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
