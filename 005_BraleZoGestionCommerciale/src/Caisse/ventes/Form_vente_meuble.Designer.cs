namespace BraleZo.GestionCommerciale.caisse.ventes
{
    partial class Form_vente_meuble
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BraleZo.Magasin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmont");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_remise", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imput", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_ardp", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 5);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_id", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Expo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmag", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livD", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler", 17);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BraleZo.Magasin");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("depot");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("liv");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("livmont");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.GestionCommerciale.caisse.ventes.Form_vente_meuble));
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comm");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comm");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BANQUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_cheque");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1070);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(868);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-882);
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mr_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("echeance");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rendu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NOM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BANQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num_cheque");
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BraleZo.Magasin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmont");
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BANQUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_cheque");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comm");
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance225 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance226 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cpt_soc_button1 = new System.Windows.Forms.Button();
            this.vente_grille_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.vente_bas_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.qte_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.total_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.voir_lignes_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mvt_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.encaiss_cli_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cheques_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.remb_imp_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.avance_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.regl_fourn_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deb_cred_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.prél_assoc_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encaissementReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMISSIONCHEQUECADEAUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vesermentsEnBanqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liste_noire_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.art_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.liste_devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.boncommande_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.compte_soc_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.regl_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.comm_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.comm_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.bl_button1 = new System.Windows.Forms.Button();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_liv_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vendeur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.vendeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.cli_ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cli_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cli_solde_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ville_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.gsm_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tel_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cpost_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.adr2_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.adr1_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.email_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fax_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.prenom_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nom_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.reglt_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.regl_valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.regl_ajout_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mode_comboBox1 = new System.Windows.Forms.ComboBox();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.mt_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.reste_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.accompte1_ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.regl_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mt_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.raz_reglt_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox13 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recap_vente_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.recap_total_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox16 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recap_reglt_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.recap_reste_ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox15 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recap_comm_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.recap_date_liv_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.recap_vendeur_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox14 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recap_cli_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.valid2_panel5 = new System.Windows.Forms.Panel();
            this.valid_transaction_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gestion_commercialeDataSet11 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter();
            this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter();
            this.parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.vendeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vendeurTableAdapter();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.reglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter();
            this.ultraTabPageControl1.SuspendLayout();
            this.vente_grille_ultraPanel1.ClientArea.SuspendLayout();
            this.vente_grille_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.vente_bas_ultraPanel1.ClientArea.SuspendLayout();
            this.vente_bas_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraDataSource1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_liv_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraGroupBox3)).BeginInit();
            this.cli_ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).BeginInit();
            this.ultraGroupBox12.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox13)).BeginInit();
            this.ultraGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_vente_ultraGrid1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox16)).BeginInit();
            this.ultraGroupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_reglt_ultraGrid1)).BeginInit();
            this.recap_reste_ultraPanel2.ClientArea.SuspendLayout();
            this.recap_reste_ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox15)).BeginInit();
            this.ultraGroupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_comm_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox14)).BeginInit();
            this.ultraGroupBox14.SuspendLayout();
            this.valid2_panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cpt_soc_button1);
            this.ultraTabPageControl1.Controls.Add(this.vente_grille_ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.vente_bas_ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.titre_ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.toolStrip1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1082, 531);
            // 
            // cpt_soc_button1
            // 
            this.cpt_soc_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cpt_soc_button1.Location = new System.Drawing.Point(915, 33);
            this.cpt_soc_button1.Name = "cpt_soc_button1";
            this.cpt_soc_button1.Size = new System.Drawing.Size(160, 30);
            this.cpt_soc_button1.TabIndex = 100004;
            this.cpt_soc_button1.Text = "Compte Société";
            this.cpt_soc_button1.UseVisualStyleBackColor = true;
            this.cpt_soc_button1.Visible = false;
            this.cpt_soc_button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // vente_grille_ultraPanel1
            // 
            // 
            // vente_grille_ultraPanel1.ClientArea
            // 
            this.vente_grille_ultraPanel1.ClientArea.Controls.Add(this.vente_ultraGrid);
            this.vente_grille_ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_grille_ultraPanel1.Location = new System.Drawing.Point(0, 70);
            this.vente_grille_ultraPanel1.Name = "vente_grille_ultraPanel1";
            this.vente_grille_ultraPanel1.Size = new System.Drawing.Size(1082, 375);
            this.vente_grille_ultraPanel1.TabIndex = 46;
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance23;
            this.vente_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance10;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 27;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 114;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 345;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 163;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance1;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 75;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance8;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 37;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 55;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 81;
            ultraGridColumn9.Header.Caption = "Magasin";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 55;
            ultraGridColumn10.Header.Caption = "Dépot";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 55;
            ultraGridColumn11.Header.Caption = "Livraison";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Width = 55;
            ultraGridColumn12.Header.Caption = "L+Mont";
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Width = 55;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.DataType = typeof(int);
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 84;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.DataType = typeof(int);
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance4;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 45;
            ultraGridColumn19.DataType = typeof(short);
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 142;
            ultraGridColumn20.DataType = typeof(bool);
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Width = 55;
            ultraGridColumn21.DataType = typeof(bool);
            ultraGridColumn21.Header.Caption = "LMag";
            ultraGridColumn21.Header.VisiblePosition = 13;
            ultraGridColumn21.Width = 55;
            ultraGridColumn22.DataType = typeof(bool);
            ultraGridColumn22.Header.Caption = "L+D";
            ultraGridColumn22.Header.VisiblePosition = 20;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 50;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 50;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 75;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 88;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 108;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 135;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Width = 174;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 248;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 375;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn30});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance11.BackColor = System.Drawing.Color.MidnightBlue;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.BoldAsString = "True";
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            appearance35.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance35;
            appearance16.BackColor = System.Drawing.Color.DodgerBlue;
            appearance16.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance44;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vente_ultraGrid.Location = new System.Drawing.Point(0, 0);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(1082, 375);
            this.vente_ultraGrid.TabIndex = 42;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.Vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Vente_ultraGrid_BeforeRowsDeleted);
            this.vente_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Vente_ultraGrid_ClickCell);
            this.vente_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.vente_ultraGrid_DoubleClickCell);
            this.vente_ultraGrid.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.Vente_ultraGrid_DoubleClickHeader);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vente_ultraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(ushort);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(bool);
            ultraDataColumn4.DefaultValue = false;
            ultraDataColumn5.DataType = typeof(bool);
            ultraDataColumn5.DefaultValue = false;
            ultraDataColumn6.DataType = typeof(bool);
            ultraDataColumn6.DefaultValue = false;
            ultraDataColumn7.DataType = typeof(bool);
            ultraDataColumn7.DefaultValue = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // vente_bas_ultraPanel1
            // 
            // 
            // vente_bas_ultraPanel1.ClientArea
            // 
            this.vente_bas_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.vente_bas_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox2);
            this.vente_bas_ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vente_bas_ultraPanel1.Location = new System.Drawing.Point(0, 445);
            this.vente_bas_ultraPanel1.Name = "vente_bas_ultraPanel1";
            this.vente_bas_ultraPanel1.Size = new System.Drawing.Size(1082, 86);
            this.vente_bas_ultraPanel1.TabIndex = 45;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance73.BackColor = System.Drawing.Color.MidnightBlue;
            appearance73.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.ContentAreaAppearance = appearance73;
            this.ultraGroupBox1.Controls.Add(this.qte_ultraLabel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(649, 86);
            this.ultraGroupBox1.TabIndex = 44;
            // 
            // qte_ultraLabel
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.ForeColor = System.Drawing.Color.White;
            appearance78.TextHAlignAsString = "Right";
            appearance78.TextVAlignAsString = "Middle";
            this.qte_ultraLabel.Appearance = appearance78;
            this.qte_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qte_ultraLabel.Location = new System.Drawing.Point(298, 0);
            this.qte_ultraLabel.Name = "qte_ultraLabel";
            this.qte_ultraLabel.Size = new System.Drawing.Size(337, 83);
            this.qte_ultraLabel.TabIndex = 100003;
            this.qte_ultraLabel.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.ForeColor = System.Drawing.Color.White;
            appearance41.TextHAlignAsString = "Right";
            appearance41.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance41;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(635, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(10, 83);
            this.ultraLabel5.TabIndex = 100002;
            // 
            // ultraLabel3
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.ForeColor = System.Drawing.Color.White;
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance42;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(295, 83);
            this.ultraLabel3.TabIndex = 10000;
            this.ultraLabel3.Text = "NOMBRE D\'ARTICLES :";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance43.BackColor = System.Drawing.Color.MidnightBlue;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.ContentAreaAppearance = appearance43;
            this.ultraGroupBox2.Controls.Add(this.total_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox2.Location = new System.Drawing.Point(649, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(433, 86);
            this.ultraGroupBox2.TabIndex = 43;
            // 
            // total_ultraLabel
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.total_ultraLabel.Appearance = appearance18;
            this.total_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_ultraLabel.Font = new System.Drawing.Font("Impact", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_ultraLabel.Location = new System.Drawing.Point(122, 0);
            this.total_ultraLabel.Name = "total_ultraLabel";
            this.total_ultraLabel.Size = new System.Drawing.Size(307, 83);
            this.total_ultraLabel.TabIndex = 100000;
            this.total_ultraLabel.Text = "0,00";
            this.total_ultraLabel.TextChanged += new System.EventHandler(this.Total_ultraLabel_TextChanged);
            this.total_ultraLabel.DoubleClick += new System.EventHandler(this.Total_ultraLabel_DoubleClick);
            // 
            // ultraLabel1
            // 
            appearance154.BackColor = System.Drawing.Color.Transparent;
            appearance154.ForeColor = System.Drawing.Color.White;
            appearance154.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance154;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(119, 83);
            this.ultraLabel1.TabIndex = 10000;
            this.ultraLabel1.Text = "  TOTAL :";
            // 
            // titre_ultraLabel1
            // 
            appearance45.BackColor = System.Drawing.Color.Navy;
            appearance45.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance45.ForeColor = System.Drawing.Color.White;
            appearance45.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance45;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 26);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(1082, 44);
            this.titre_ultraLabel1.TabIndex = 25;
            this.titre_ultraLabel1.Text = "CAISSE";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voir_lignes_toolStripButton1,
            this.cli_toolStripButton1,
            this.toolStripSeparator1,
            this.mvt_toolStripDropDownButton1,
            this.liste_noire_toolStripButton1,
            this.toolStripSeparator2,
            this.devis_toolStripButton1,
            this.art_toolStripButton,
            this.toolStripSeparator3,
            this.raz_toolStripButton1,
            this.liste_devis_toolStripButton1,
            this.boncommande_toolStripButton1,
            this.compte_soc_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1082, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // voir_lignes_toolStripButton1
            // 
            this.voir_lignes_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("voir_lignes_toolStripButton1.Image")));
            this.voir_lignes_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.voir_lignes_toolStripButton1.Name = "voir_lignes_toolStripButton1";
            this.voir_lignes_toolStripButton1.Size = new System.Drawing.Size(140, 23);
            this.voir_lignes_toolStripButton1.Text = "Lignes saisies";
            this.voir_lignes_toolStripButton1.Click += new System.EventHandler(this.Voir_lignes_toolStripButton1_Click);
            // 
            // cli_toolStripButton1
            // 
            this.cli_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cli_toolStripButton1.Image")));
            this.cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cli_toolStripButton1.Name = "cli_toolStripButton1";
            this.cli_toolStripButton1.Size = new System.Drawing.Size(129, 23);
            this.cli_toolStripButton1.Text = "Client crédit";
            this.cli_toolStripButton1.Click += new System.EventHandler(this.Cli_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // mvt_toolStripDropDownButton1
            // 
            this.mvt_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encaiss_cli_toolStripMenuItem1,
            this.cheques_toolStripMenuItem2,
            this.remb_imp_toolStripMenuItem1,
            this.avance_toolStripMenuItem1,
            this.regl_fourn_toolStripMenuItem1,
            this.deb_cred_toolStripMenuItem1,
            this.prél_assoc_ToolStripMenuItem,
            this.encaissementReservationToolStripMenuItem,
            this.eMISSIONCHEQUECADEAUToolStripMenuItem,
            this.réservationToolStripMenuItem,
            this.vesermentsEnBanqueToolStripMenuItem});
            this.mvt_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("mvt_toolStripDropDownButton1.Image")));
            this.mvt_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mvt_toolStripDropDownButton1.Name = "mvt_toolStripDropDownButton1";
            this.mvt_toolStripDropDownButton1.Size = new System.Drawing.Size(193, 23);
            this.mvt_toolStripDropDownButton1.Text = "Mvts de caisse (F2)";
            // 
            // encaiss_cli_toolStripMenuItem1
            // 
            this.encaiss_cli_toolStripMenuItem1.Name = "encaiss_cli_toolStripMenuItem1";
            this.encaiss_cli_toolStripMenuItem1.Size = new System.Drawing.Size(543, 24);
            this.encaiss_cli_toolStripMenuItem1.Text = "Encaissement Client crédit";
            this.encaiss_cli_toolStripMenuItem1.Click += new System.EventHandler(this.Encaiss_cli_toolStripMenuItem1_Click);
            // 
            // cheques_toolStripMenuItem2
            // 
            this.cheques_toolStripMenuItem2.Name = "cheques_toolStripMenuItem2";
            this.cheques_toolStripMenuItem2.Size = new System.Drawing.Size(543, 24);
            this.cheques_toolStripMenuItem2.Text = "Voir portefeuille Chèques";
            this.cheques_toolStripMenuItem2.Click += new System.EventHandler(this.Cheques_toolStripMenuItem2_Click);
            // 
            // remb_imp_toolStripMenuItem1
            // 
            this.remb_imp_toolStripMenuItem1.Name = "remb_imp_toolStripMenuItem1";
            this.remb_imp_toolStripMenuItem1.Size = new System.Drawing.Size(543, 24);
            this.remb_imp_toolStripMenuItem1.Text = "Remboursement ou représentation Chèque client impayé";
            this.remb_imp_toolStripMenuItem1.Click += new System.EventHandler(this.Remb_imp_toolStripMenuItem1_Click);
            // 
            // avance_toolStripMenuItem1
            // 
            this.avance_toolStripMenuItem1.Name = "avance_toolStripMenuItem1";
            this.avance_toolStripMenuItem1.Size = new System.Drawing.Size(543, 24);
            this.avance_toolStripMenuItem1.Text = "Avance au personnel ou paye en espèces";
            this.avance_toolStripMenuItem1.Click += new System.EventHandler(this.Avance_toolStripMenuItem1_Click);
            // 
            // regl_fourn_toolStripMenuItem1
            // 
            this.regl_fourn_toolStripMenuItem1.Name = "regl_fourn_toolStripMenuItem1";
            this.regl_fourn_toolStripMenuItem1.Size = new System.Drawing.Size(543, 24);
            this.regl_fourn_toolStripMenuItem1.Text = "Règlement Fournisseurs en espèces";
            this.regl_fourn_toolStripMenuItem1.Click += new System.EventHandler(this.Regl_fourn_toolStripMenuItem1_Click);
            // 
            // deb_cred_toolStripMenuItem1
            // 
            this.deb_cred_toolStripMenuItem1.Name = "deb_cred_toolStripMenuItem1";
            this.deb_cred_toolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.deb_cred_toolStripMenuItem1.Size = new System.Drawing.Size(543, 24);
            this.deb_cred_toolStripMenuItem1.Text = "Entrée / Sortie de caisse créditeur débiteur divers";
            this.deb_cred_toolStripMenuItem1.Click += new System.EventHandler(this.Deb_cred_toolStripMenuItem1_Click);
            // 
            // prél_assoc_ToolStripMenuItem
            // 
            this.prél_assoc_ToolStripMenuItem.Name = "prél_assoc_ToolStripMenuItem";
            this.prél_assoc_ToolStripMenuItem.Size = new System.Drawing.Size(543, 24);
            this.prél_assoc_ToolStripMenuItem.Text = "Prélèvement ou Apport Associé/exploitant en Espèces";
            this.prél_assoc_ToolStripMenuItem.Click += new System.EventHandler(this.Prél_assoc_ToolStripMenuItem_Click);
            // 
            // encaissementReservationToolStripMenuItem
            // 
            this.encaissementReservationToolStripMenuItem.Name = "encaissementReservationToolStripMenuItem";
            this.encaissementReservationToolStripMenuItem.Size = new System.Drawing.Size(543, 24);
            this.encaissementReservationToolStripMenuItem.Text = "Encaissement reservation";
            this.encaissementReservationToolStripMenuItem.Visible = false;
            this.encaissementReservationToolStripMenuItem.Click += new System.EventHandler(this.EncaissementReservationToolStripMenuItem_Click);
            // 
            // eMISSIONCHEQUECADEAUToolStripMenuItem
            // 
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Name = "eMISSIONCHEQUECADEAUToolStripMenuItem";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Size = new System.Drawing.Size(543, 24);
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Text = "Emission chèque cadeau";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Click += new System.EventHandler(this.EMISSIONCHEQUECADEAUToolStripMenuItem_Click);
            // 
            // réservationToolStripMenuItem
            // 
            this.réservationToolStripMenuItem.Name = "réservationToolStripMenuItem";
            this.réservationToolStripMenuItem.Size = new System.Drawing.Size(543, 24);
            this.réservationToolStripMenuItem.Text = "Réservation";
            this.réservationToolStripMenuItem.Click += new System.EventHandler(this.RéservationToolStripMenuItem_Click);
            // 
            // vesermentsEnBanqueToolStripMenuItem
            // 
            this.vesermentsEnBanqueToolStripMenuItem.Name = "vesermentsEnBanqueToolStripMenuItem";
            this.vesermentsEnBanqueToolStripMenuItem.Size = new System.Drawing.Size(543, 24);
            this.vesermentsEnBanqueToolStripMenuItem.Text = "Versements en banque";
            this.vesermentsEnBanqueToolStripMenuItem.Click += new System.EventHandler(this.VersementsEnBanqueToolStripMenuItem_Click);
            // 
            // liste_noire_toolStripButton1
            // 
            this.liste_noire_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_noire_toolStripButton1.Image")));
            this.liste_noire_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_noire_toolStripButton1.Name = "liste_noire_toolStripButton1";
            this.liste_noire_toolStripButton1.Size = new System.Drawing.Size(115, 23);
            this.liste_noire_toolStripButton1.Text = "Liste noire";
            this.liste_noire_toolStripButton1.Click += new System.EventHandler(this.Liste_noire_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // devis_toolStripButton1
            // 
            this.devis_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("devis_toolStripButton1.Image")));
            this.devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.devis_toolStripButton1.Name = "devis_toolStripButton1";
            this.devis_toolStripButton1.Size = new System.Drawing.Size(144, 23);
            this.devis_toolStripButton1.Text = "Devis (ctrl+D)";
            this.devis_toolStripButton1.Click += new System.EventHandler(this.Devis_toolStripButton1_Click);
            // 
            // art_toolStripButton
            // 
            this.art_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("art_toolStripButton.Image")));
            this.art_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.art_toolStripButton.Name = "art_toolStripButton";
            this.art_toolStripButton.Size = new System.Drawing.Size(144, 23);
            this.art_toolStripButton.Text = "Fiches articles";
            this.art_toolStripButton.Click += new System.EventHandler(this.Art_toolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(63, 23);
            this.raz_toolStripButton1.Text = "RAZ";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.Raz_toolStripButton1_Click);
            // 
            // liste_devis_toolStripButton1
            // 
            this.liste_devis_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_devis_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_devis_toolStripButton1.Image")));
            this.liste_devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_devis_toolStripButton1.Name = "liste_devis_toolStripButton1";
            this.liste_devis_toolStripButton1.Size = new System.Drawing.Size(99, 23);
            this.liste_devis_toolStripButton1.Text = "Liste devis";
            this.liste_devis_toolStripButton1.Click += new System.EventHandler(this.Liste_devis_toolStripButton1_Click);
            // 
            // boncommande_toolStripButton1
            // 
            this.boncommande_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.boncommande_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("boncommande_toolStripButton1.Image")));
            this.boncommande_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.boncommande_toolStripButton1.Name = "boncommande_toolStripButton1";
            this.boncommande_toolStripButton1.Size = new System.Drawing.Size(178, 23);
            this.boncommande_toolStripButton1.Text = "Bons de commandes";
            this.boncommande_toolStripButton1.Click += new System.EventHandler(this.Boncommande_toolStripButton1_Click);
            // 
            // compte_soc_toolStripButton1
            // 
            this.compte_soc_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.compte_soc_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("compte_soc_toolStripButton1.Image")));
            this.compte_soc_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.compte_soc_toolStripButton1.Name = "compte_soc_toolStripButton1";
            this.compte_soc_toolStripButton1.Size = new System.Drawing.Size(139, 23);
            this.compte_soc_toolStripButton1.Text = "Compte société";
            this.compte_soc_toolStripButton1.Visible = false;
            this.compte_soc_toolStripButton1.Click += new System.EventHandler(this.Compte_soc_toolStripButton1_Click_1);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel4);
            this.ultraTabPageControl2.Controls.Add(this.panel3);
            this.ultraTabPageControl2.Controls.Add(this.cli_ultraGroupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1082, 531);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.regl_ultraButton1);
            this.panel4.Controls.Add(this.ultraGroupBox4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 294);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1082, 237);
            this.panel4.TabIndex = 552;
            // 
            // regl_ultraButton1
            // 
            appearance79.Image = resources.GetObject("appearance84.Image");
            appearance79.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.regl_ultraButton1.Appearance = appearance79;
            this.regl_ultraButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regl_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regl_ultraButton1.Location = new System.Drawing.Point(773, 0);
            this.regl_ultraButton1.Name = "regl_ultraButton1";
            this.regl_ultraButton1.Size = new System.Drawing.Size(309, 237);
            this.regl_ultraButton1.TabIndex = 2;
            this.regl_ultraButton1.Text = "PASSER AUX REGLEMENTS";
            this.regl_ultraButton1.Click += new System.EventHandler(this.Regl_ultraButton1_Click);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance82.BackColor = System.Drawing.Color.White;
            appearance82.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance82.BorderColor = System.Drawing.Color.White;
            appearance82.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance82;
            this.ultraGroupBox4.Controls.Add(this.comm_ultraGrid);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance83.BackColor = System.Drawing.Color.White;
            appearance83.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance83.BorderColor = System.Drawing.Color.White;
            appearance83.BorderColor2 = System.Drawing.Color.White;
            appearance83.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance83;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(773, 237);
            this.ultraGroupBox4.TabIndex = 57;
            this.ultraGroupBox4.Text = "COMMENTAIRES";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // comm_ultraGrid
            // 
            this.comm_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comm_ultraGrid.DataSource = this.comm_ultraDataSource1;
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.BackColor2 = System.Drawing.Color.Transparent;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.comm_ultraGrid.DisplayLayout.Appearance = appearance84;
            ultraGridColumn31.Header.Caption = "Ecrivez vos commentaires (50 caracteres max par ligne)";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.MaxLength = 50;
            ultraGridColumn31.Width = 701;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn31});
            this.comm_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.comm_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.comm_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance85.BackColor = System.Drawing.Color.Transparent;
            this.comm_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance85;
            this.comm_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance86.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance86.ForeColor = System.Drawing.Color.White;
            appearance86.TextHAlignAsString = "Left";
            appearance86.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.comm_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance86;
            appearance87.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.comm_ultraGrid.DisplayLayout.Override.RowAppearance = appearance87;
            appearance88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance88.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance88;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.comm_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance200.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance200.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance200.ForeColor = System.Drawing.Color.Black;
            this.comm_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance200;
            this.comm_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.comm_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.comm_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comm_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.comm_ultraGrid.Location = new System.Drawing.Point(11, 38);
            this.comm_ultraGrid.Name = "comm_ultraGrid";
            this.comm_ultraGrid.Size = new System.Drawing.Size(742, 193);
            this.comm_ultraGrid.TabIndex = 3;
            this.comm_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Comm_ultraGrid_KeyDown);
            // 
            // comm_ultraDataSource1
            // 
            this.comm_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn8});
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.bl_button1);
            this.panel3.Controls.Add(this.ultraGroupBox5);
            this.panel3.Controls.Add(this.ultraGroupBox3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 209);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1082, 85);
            this.panel3.TabIndex = 551;
            // 
            // bl_button1
            // 
            this.bl_button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bl_button1.Location = new System.Drawing.Point(894, 23);
            this.bl_button1.Name = "bl_button1";
            this.bl_button1.Size = new System.Drawing.Size(177, 45);
            this.bl_button1.TabIndex = 100004;
            this.bl_button1.Text = "Enregistrer BL";
            this.bl_button1.UseVisualStyleBackColor = true;
            this.bl_button1.Click += new System.EventHandler(this.Bl_button1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance89.BackColor = System.Drawing.Color.White;
            appearance89.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance89.BorderColor = System.Drawing.Color.White;
            appearance89.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance89;
            this.ultraGroupBox5.Controls.Add(this.date_liv_ultraDateTimeEditor1);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance90.BackColor = System.Drawing.Color.White;
            appearance90.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance90.BorderColor = System.Drawing.Color.White;
            appearance90.BorderColor2 = System.Drawing.Color.White;
            appearance90.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance90;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(380, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(270, 80);
            this.ultraGroupBox5.TabIndex = 56;
            this.ultraGroupBox5.Text = "DATE DE LIVRAISON";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // date_liv_ultraDateTimeEditor1
            // 
            this.date_liv_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 5, 23, 0, 0, 0, 0);
            this.date_liv_ultraDateTimeEditor1.Location = new System.Drawing.Point(39, 41);
            this.date_liv_ultraDateTimeEditor1.Name = "date_liv_ultraDateTimeEditor1";
            this.date_liv_ultraDateTimeEditor1.Size = new System.Drawing.Size(128, 29);
            this.date_liv_ultraDateTimeEditor1.TabIndex = 2;
            this.date_liv_ultraDateTimeEditor1.Value = new System.DateTime(2017, 5, 23, 0, 0, 0, 0);
            this.date_liv_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Date_liv_ultraDateTimeEditor1_Enter);
            this.date_liv_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_liv_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance201.BackColor = System.Drawing.Color.White;
            appearance201.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance201.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance201.BorderColor = System.Drawing.Color.White;
            appearance201.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance201;
            this.ultraGroupBox3.Controls.Add(this.vendeur_comboBox1);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance91.BackColor = System.Drawing.Color.White;
            appearance91.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance91.BorderColor = System.Drawing.Color.White;
            appearance91.BorderColor2 = System.Drawing.Color.White;
            appearance91.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance91;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox3.Location = new System.Drawing.Point(104, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(270, 80);
            this.ultraGroupBox3.TabIndex = 55;
            this.ultraGroupBox3.Text = "VENDEUR";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // vendeur_comboBox1
            // 
            this.vendeur_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.vendeur_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.vendeur_comboBox1.DataSource = this.vendeurBindingSource;
            this.vendeur_comboBox1.DisplayMember = "vend_libelle";
            this.vendeur_comboBox1.FormattingEnabled = true;
            this.vendeur_comboBox1.Location = new System.Drawing.Point(6, 41);
            this.vendeur_comboBox1.Name = "vendeur_comboBox1";
            this.vendeur_comboBox1.Size = new System.Drawing.Size(258, 28);
            this.vendeur_comboBox1.TabIndex = 1;
            this.vendeur_comboBox1.ValueMember = "vend_id";
            this.vendeur_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vendeur_comboBox1_KeyDown);
            // 
            // vendeurBindingSource
            // 
            this.vendeurBindingSource.DataMember = "vendeur";
            this.vendeurBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cli_ultraGroupBox3
            // 
            this.cli_ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance92.BackColor = System.Drawing.Color.White;
            appearance92.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance92.BorderColor = System.Drawing.Color.White;
            appearance92.BorderColor2 = System.Drawing.Color.White;
            this.cli_ultraGroupBox3.ContentAreaAppearance = appearance92;
            this.cli_ultraGroupBox3.Controls.Add(this.cli_ultraButton1);
            this.cli_ultraGroupBox3.Controls.Add(this.cli_solde_ultraLabel);
            this.cli_ultraGroupBox3.Controls.Add(this.ultraGroupBox6);
            this.cli_ultraGroupBox3.Controls.Add(this.produit_ultraGroupBox1);
            this.cli_ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cli_ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance93.BorderColor = System.Drawing.Color.White;
            appearance93.BorderColor2 = System.Drawing.Color.White;
            appearance93.FontData.BoldAsString = "True";
            this.cli_ultraGroupBox3.HeaderAppearance = appearance93;
            this.cli_ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.cli_ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.cli_ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.cli_ultraGroupBox3.Name = "cli_ultraGroupBox3";
            this.cli_ultraGroupBox3.Size = new System.Drawing.Size(1082, 209);
            this.cli_ultraGroupBox3.TabIndex = 550;
            this.cli_ultraGroupBox3.Text = "CLIENT";
            this.cli_ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cli_ultraButton1
            // 
            this.cli_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_ultraButton1.Location = new System.Drawing.Point(6, 147);
            this.cli_ultraButton1.Name = "cli_ultraButton1";
            this.cli_ultraButton1.Size = new System.Drawing.Size(147, 54);
            this.cli_ultraButton1.TabIndex = 36;
            this.cli_ultraButton1.Text = "Changer le client";
            this.cli_ultraButton1.Click += new System.EventHandler(this.Cli_ultraButton1_Click);
            // 
            // cli_solde_ultraLabel
            // 
            appearance202.BackColor = System.Drawing.Color.Transparent;
            appearance202.TextHAlignAsString = "Right";
            this.cli_solde_ultraLabel.Appearance = appearance202;
            this.cli_solde_ultraLabel.Location = new System.Drawing.Point(159, 147);
            this.cli_solde_ultraLabel.Name = "cli_solde_ultraLabel";
            this.cli_solde_ultraLabel.Size = new System.Drawing.Size(305, 54);
            this.cli_solde_ultraLabel.TabIndex = 35;
            this.cli_solde_ultraLabel.Text = "Nom :";
            // 
            // ultraGroupBox6
            // 
            appearance203.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Appearance = appearance203;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance62.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance62;
            this.ultraGroupBox6.ContentPadding.Bottom = 6;
            this.ultraGroupBox6.ContentPadding.Left = 6;
            this.ultraGroupBox6.ContentPadding.Right = 6;
            this.ultraGroupBox6.ContentPadding.Top = 6;
            this.ultraGroupBox6.Controls.Add(this.ville_ultraLabel);
            this.ultraGroupBox6.Controls.Add(this.gsm_ultraLabel);
            this.ultraGroupBox6.Controls.Add(this.tel_ultraLabel);
            this.ultraGroupBox6.Controls.Add(this.cpost_ultraLabel);
            this.ultraGroupBox6.Controls.Add(this.adr2_ultraLabel);
            this.ultraGroupBox6.Controls.Add(this.adr1_ultraLabel);
            this.ultraGroupBox6.Controls.Add(this.email_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.fax_ultraMaskedEdit4);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel17);
            appearance63.BackColor = System.Drawing.Color.Black;
            appearance63.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.FontData.BoldAsString = "True";
            appearance63.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox6.HeaderAppearance = appearance63;
            this.ultraGroupBox6.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox6.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox6.Location = new System.Drawing.Point(467, 38);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(501, 163);
            this.ultraGroupBox6.TabIndex = 33;
            this.ultraGroupBox6.Text = "Coordonnées";
            this.ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ville_ultraLabel
            // 
            this.ville_ultraLabel.Location = new System.Drawing.Point(297, 102);
            this.ville_ultraLabel.Name = "ville_ultraLabel";
            this.ville_ultraLabel.Size = new System.Drawing.Size(192, 23);
            this.ville_ultraLabel.TabIndex = 37;
            // 
            // gsm_ultraLabel
            // 
            this.gsm_ultraLabel.Location = new System.Drawing.Point(360, 135);
            this.gsm_ultraLabel.Name = "gsm_ultraLabel";
            this.gsm_ultraLabel.Size = new System.Drawing.Size(129, 23);
            this.gsm_ultraLabel.TabIndex = 36;
            // 
            // tel_ultraLabel
            // 
            this.tel_ultraLabel.Location = new System.Drawing.Point(130, 131);
            this.tel_ultraLabel.Name = "tel_ultraLabel";
            this.tel_ultraLabel.Size = new System.Drawing.Size(156, 23);
            this.tel_ultraLabel.TabIndex = 35;
            // 
            // cpost_ultraLabel
            // 
            this.cpost_ultraLabel.Location = new System.Drawing.Point(130, 98);
            this.cpost_ultraLabel.Name = "cpost_ultraLabel";
            this.cpost_ultraLabel.Size = new System.Drawing.Size(84, 23);
            this.cpost_ultraLabel.TabIndex = 34;
            // 
            // adr2_ultraLabel
            // 
            this.adr2_ultraLabel.Location = new System.Drawing.Point(130, 67);
            this.adr2_ultraLabel.Name = "adr2_ultraLabel";
            this.adr2_ultraLabel.Size = new System.Drawing.Size(359, 23);
            this.adr2_ultraLabel.TabIndex = 33;
            // 
            // adr1_ultraLabel
            // 
            this.adr1_ultraLabel.Location = new System.Drawing.Point(130, 38);
            this.adr1_ultraLabel.Name = "adr1_ultraLabel";
            this.adr1_ultraLabel.Size = new System.Drawing.Size(359, 23);
            this.adr1_ultraLabel.TabIndex = 32;
            // 
            // email_ultraTextEditor1
            // 
            this.email_ultraTextEditor1.Location = new System.Drawing.Point(130, 194);
            this.email_ultraTextEditor1.MaxLength = 30;
            this.email_ultraTextEditor1.Name = "email_ultraTextEditor1";
            this.email_ultraTextEditor1.Size = new System.Drawing.Size(322, 29);
            this.email_ultraTextEditor1.TabIndex = 10;
            // 
            // fax_ultraMaskedEdit4
            // 
            this.fax_ultraMaskedEdit4.AutoSize = false;
            this.fax_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.fax_ultraMaskedEdit4.InputMask = "## ##  ## ## ##";
            this.fax_ultraMaskedEdit4.Location = new System.Drawing.Point(130, 162);
            this.fax_ultraMaskedEdit4.Name = "fax_ultraMaskedEdit4";
            this.fax_ultraMaskedEdit4.Size = new System.Drawing.Size(133, 28);
            this.fax_ultraMaskedEdit4.TabIndex = 9;
            this.fax_ultraMaskedEdit4.Text = "ultraMaskedEdit4";
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(18, 165);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel7.TabIndex = 31;
            this.ultraLabel7.Text = "Fax :";
            // 
            // ultraLabel8
            // 
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance30;
            this.ultraLabel8.Location = new System.Drawing.Point(18, 38);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Adresse :";
            // 
            // ultraLabel10
            // 
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance29;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 98);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 28);
            this.ultraLabel10.TabIndex = 15;
            this.ultraLabel10.Text = "Code postal :";
            // 
            // ultraLabel13
            // 
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance28;
            this.ultraLabel13.Location = new System.Drawing.Point(18, 68);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Compl. adr. :";
            // 
            // ultraLabel14
            // 
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance27;
            this.ultraLabel14.Location = new System.Drawing.Point(220, 102);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(51, 28);
            this.ultraLabel14.TabIndex = 12;
            this.ultraLabel14.Text = "Ville :";
            // 
            // ultraLabel15
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance26;
            this.ultraLabel15.Location = new System.Drawing.Point(18, 199);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 19;
            this.ultraLabel15.Text = "E-mail :";
            // 
            // ultraLabel16
            // 
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance25;
            this.ultraLabel16.Location = new System.Drawing.Point(297, 135);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(57, 28);
            this.ultraLabel16.TabIndex = 13;
            this.ultraLabel16.Text = "Gsm :";
            // 
            // ultraLabel17
            // 
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance24;
            this.ultraLabel17.Location = new System.Drawing.Point(18, 131);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel17.TabIndex = 22;
            this.ultraLabel17.Text = "Tel :";
            // 
            // produit_ultraGroupBox1
            // 
            appearance204.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance204;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance20;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance21;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(4, 38);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(452, 106);
            this.produit_ultraGroupBox1.TabIndex = 32;
            this.produit_ultraGroupBox1.Text = "Identité";
            this.produit_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // prenom_ultraLabel
            // 
            this.prenom_ultraLabel.Location = new System.Drawing.Point(133, 68);
            this.prenom_ultraLabel.Name = "prenom_ultraLabel";
            this.prenom_ultraLabel.Size = new System.Drawing.Size(310, 23);
            this.prenom_ultraLabel.TabIndex = 17;
            // 
            // nom_ultraLabel
            // 
            this.nom_ultraLabel.Location = new System.Drawing.Point(133, 37);
            this.nom_ultraLabel.Name = "nom_ultraLabel";
            this.nom_ultraLabel.Size = new System.Drawing.Size(310, 23);
            this.nom_ultraLabel.TabIndex = 16;
            // 
            // ultraLabel4
            // 
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance22;
            this.ultraLabel4.Location = new System.Drawing.Point(21, 67);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "Prénom :";
            // 
            // ultraLabel6
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.Location = new System.Drawing.Point(21, 37);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Nom :";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl3.Controls.Add(this.toolStrip2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 30);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1082, 531);
            // 
            // ultraGroupBox7
            // 
            appearance205.BackColor = System.Drawing.Color.White;
            appearance205.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance205.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance205.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance205;
            this.ultraGroupBox7.Controls.Add(this.reglt_ultraGrid);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 173);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(1082, 310);
            this.ultraGroupBox7.TabIndex = 58;
            // 
            // reglt_ultraGrid
            // 
            this.reglt_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reglt_ultraGrid.DataSource = this.ultraDataSource2;
            appearance118.BackColor = System.Drawing.Color.Transparent;
            appearance118.BackColor2 = System.Drawing.Color.Transparent;
            appearance118.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance118.BorderColor = System.Drawing.Color.White;
            appearance118.BorderColor2 = System.Drawing.Color.White;
            appearance118.BorderColor3DBase = System.Drawing.Color.White;
            this.reglt_ultraGrid.DisplayLayout.Appearance = appearance118;
            this.reglt_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Width = 334;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance5;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Width = 106;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.Caption = "Echéance";
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.Width = 123;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 108;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Width = 242;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.Width = 111;
            ultraGridColumn39.Header.Caption = "N° Chèque";
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn39.Width = 142;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            this.reglt_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.reglt_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reglt_ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.reglt_ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.reglt_ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.reglt_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance119.BackColor = System.Drawing.Color.Transparent;
            this.reglt_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance119;
            appearance120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance120.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance120.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance120.ForeColor = System.Drawing.Color.White;
            appearance120.TextHAlignAsString = "Left";
            appearance120.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.reglt_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance120;
            appearance121.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.reglt_ultraGrid.DisplayLayout.Override.RowAppearance = appearance121;
            appearance122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance122.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.reglt_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance122;
            this.reglt_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.reglt_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance123.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance123.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance123.ForeColor = System.Drawing.Color.Black;
            this.reglt_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance123;
            this.reglt_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.reglt_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.reglt_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reglt_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.reglt_ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.reglt_ultraGrid.Name = "reglt_ultraGrid";
            this.reglt_ultraGrid.Size = new System.Drawing.Size(1070, 294);
            this.reglt_ultraGrid.TabIndex = 49;
            this.reglt_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Reglt_ultraGrid_BeforeRowsDeleted);
            // 
            // ultraDataSource2
            // 
            ultraDataColumn16.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22});
            // 
            // ultraGroupBox8
            // 
            appearance206.BackColor = System.Drawing.Color.White;
            appearance206.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance206.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance206.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance206;
            this.ultraGroupBox8.Controls.Add(this.regl_valid_ultraButton1);
            this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox8.Location = new System.Drawing.Point(0, 483);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(1082, 48);
            this.ultraGroupBox8.TabIndex = 60;
            // 
            // regl_valid_ultraButton1
            // 
            this.regl_valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance56.Image = resources.GetObject("appearance63.Image");
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.regl_valid_ultraButton1.Appearance = appearance56;
            this.regl_valid_ultraButton1.Location = new System.Drawing.Point(1002, 8);
            this.regl_valid_ultraButton1.Name = "regl_valid_ultraButton1";
            this.regl_valid_ultraButton1.Size = new System.Drawing.Size(74, 32);
            this.regl_valid_ultraButton1.TabIndex = 9;
            this.regl_valid_ultraButton1.Text = "OK";
            this.regl_valid_ultraButton1.Click += new System.EventHandler(this.Regl_valid_ultraButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox9);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1082, 104);
            this.panel1.TabIndex = 59;
            // 
            // ultraGroupBox9
            // 
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance57.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance57;
            this.ultraGroupBox9.Controls.Add(this.regl_ajout_ultraButton1);
            this.ultraGroupBox9.Controls.Add(this.mode_comboBox1);
            this.ultraGroupBox9.Controls.Add(this.mt_ultraMaskedEdit1);
            this.ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox9.Location = new System.Drawing.Point(0, 42);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(1082, 62);
            this.ultraGroupBox9.TabIndex = 51;
            // 
            // regl_ajout_ultraButton1
            // 
            this.regl_ajout_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance58.Image = resources.GetObject("appearance65.Image");
            appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.regl_ajout_ultraButton1.Appearance = appearance58;
            this.regl_ajout_ultraButton1.Location = new System.Drawing.Point(850, 14);
            this.regl_ajout_ultraButton1.Name = "regl_ajout_ultraButton1";
            this.regl_ajout_ultraButton1.Size = new System.Drawing.Size(116, 32);
            this.regl_ajout_ultraButton1.TabIndex = 10;
            this.regl_ajout_ultraButton1.Text = "Ajouter";
            this.regl_ajout_ultraButton1.Click += new System.EventHandler(this.Ajout_ultraButton1_Click);
            // 
            // mode_comboBox1
            // 
            this.mode_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mode_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mode_comboBox1.DataSource = this.modereglementBindingSource;
            this.mode_comboBox1.DisplayMember = "mr_libelle";
            this.mode_comboBox1.FormattingEnabled = true;
            this.mode_comboBox1.Location = new System.Drawing.Point(17, 13);
            this.mode_comboBox1.Name = "mode_comboBox1";
            this.mode_comboBox1.Size = new System.Drawing.Size(282, 32);
            this.mode_comboBox1.TabIndex = 1;
            this.mode_comboBox1.ValueMember = "mr_id";
            this.mode_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mode_comboBox1_KeyDown);
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mt_ultraMaskedEdit1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.mt_ultraMaskedEdit1.Appearance = appearance6;
            this.mt_ultraMaskedEdit1.AutoSize = false;
            this.mt_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mt_ultraMaskedEdit1.InputMask = "{double:-5.2}";
            this.mt_ultraMaskedEdit1.Location = new System.Drawing.Point(317, 13);
            this.mt_ultraMaskedEdit1.Name = "mt_ultraMaskedEdit1";
            this.mt_ultraMaskedEdit1.Size = new System.Drawing.Size(101, 32);
            this.mt_ultraMaskedEdit1.TabIndex = 0;
            this.mt_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mt_ultraMaskedEdit1_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGroupBox10);
            this.panel2.Controls.Add(this.ultraGroupBox11);
            this.panel2.Controls.Add(this.ultraGroupBox12);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1082, 42);
            this.panel2.TabIndex = 52;
            // 
            // ultraGroupBox10
            // 
            appearance114.BackColor = System.Drawing.Color.White;
            appearance114.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance114.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance114;
            this.ultraGroupBox10.Controls.Add(this.reste_ultraLabel6);
            this.ultraGroupBox10.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox10.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox10.Location = new System.Drawing.Point(659, 0);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(423, 42);
            this.ultraGroupBox10.TabIndex = 54;
            // 
            // reste_ultraLabel6
            // 
            appearance115.BackColor = System.Drawing.Color.Transparent;
            this.reste_ultraLabel6.Appearance = appearance115;
            this.reste_ultraLabel6.Location = new System.Drawing.Point(75, 10);
            this.reste_ultraLabel6.Name = "reste_ultraLabel6";
            this.reste_ultraLabel6.Size = new System.Drawing.Size(112, 29);
            this.reste_ultraLabel6.TabIndex = 52;
            this.reste_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel9
            // 
            appearance116.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance116;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(76, 29);
            this.ultraLabel9.TabIndex = 51;
            this.ultraLabel9.Text = "Reste :";
            // 
            // ultraGroupBox11
            // 
            appearance105.BackColor = System.Drawing.Color.White;
            appearance105.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance105.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox11.ContentAreaAppearance = appearance105;
            this.ultraGroupBox11.Controls.Add(this.accompte1_ultraLabel25);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox11.Controls.Add(this.regl_ultraLabel5);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox11.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox11.Location = new System.Drawing.Point(230, 0);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(429, 42);
            this.ultraGroupBox11.TabIndex = 53;
            // 
            // accompte1_ultraLabel25
            // 
            appearance109.BackColor = System.Drawing.Color.Transparent;
            this.accompte1_ultraLabel25.Appearance = appearance109;
            this.accompte1_ultraLabel25.Location = new System.Drawing.Point(300, 10);
            this.accompte1_ultraLabel25.Name = "accompte1_ultraLabel25";
            this.accompte1_ultraLabel25.Size = new System.Drawing.Size(112, 29);
            this.accompte1_ultraLabel25.TabIndex = 55;
            this.accompte1_ultraLabel25.Text = "0,00";
            // 
            // ultraLabel24
            // 
            appearance110.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance110;
            this.ultraLabel24.Location = new System.Drawing.Point(194, 10);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(116, 29);
            this.ultraLabel24.TabIndex = 54;
            this.ultraLabel24.Text = "Accompte :";
            // 
            // regl_ultraLabel5
            // 
            appearance111.BackColor = System.Drawing.Color.Transparent;
            this.regl_ultraLabel5.Appearance = appearance111;
            this.regl_ultraLabel5.Location = new System.Drawing.Point(76, 10);
            this.regl_ultraLabel5.Name = "regl_ultraLabel5";
            this.regl_ultraLabel5.Size = new System.Drawing.Size(112, 29);
            this.regl_ultraLabel5.TabIndex = 51;
            this.regl_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel11
            // 
            appearance207.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance207;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(76, 29);
            this.ultraLabel11.TabIndex = 50;
            this.ultraLabel11.Text = "Réglé :";
            // 
            // ultraGroupBox12
            // 
            appearance208.BackColor = System.Drawing.Color.White;
            appearance208.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance208.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance208.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox12.ContentAreaAppearance = appearance208;
            this.ultraGroupBox12.Controls.Add(this.mt_ultraLabel4);
            this.ultraGroupBox12.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox12.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox12.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(230, 42);
            this.ultraGroupBox12.TabIndex = 52;
            // 
            // mt_ultraLabel4
            // 
            appearance103.BackColor = System.Drawing.Color.Transparent;
            this.mt_ultraLabel4.Appearance = appearance103;
            this.mt_ultraLabel4.Location = new System.Drawing.Point(102, 10);
            this.mt_ultraLabel4.Name = "mt_ultraLabel4";
            this.mt_ultraLabel4.Size = new System.Drawing.Size(112, 29);
            this.mt_ultraLabel4.TabIndex = 50;
            this.mt_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel18
            // 
            appearance104.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance104;
            this.ultraLabel18.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(90, 29);
            this.ultraLabel18.TabIndex = 49;
            this.ultraLabel18.Text = "Montant :";
            // 
            // ultraLabel19
            // 
            appearance107.BackColor = System.Drawing.Color.Navy;
            appearance107.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance107.ForeColor = System.Drawing.Color.White;
            appearance107.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance107;
            this.ultraLabel19.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel19.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(0, 25);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(1082, 44);
            this.ultraLabel19.TabIndex = 57;
            this.ultraLabel19.Text = "Règlements";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raz_reglt_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1082, 25);
            this.toolStrip2.TabIndex = 61;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // raz_reglt_toolStripButton1
            // 
            this.raz_reglt_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_reglt_toolStripButton1.Image")));
            this.raz_reglt_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_reglt_toolStripButton1.Name = "raz_reglt_toolStripButton1";
            this.raz_reglt_toolStripButton1.Size = new System.Drawing.Size(121, 22);
            this.raz_reglt_toolStripButton1.Text = "Remise a zéro";
            this.raz_reglt_toolStripButton1.Click += new System.EventHandler(this.Raz_regl_toolStripButton1_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox13);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1082, 531);
            // 
            // ultraGroupBox13
            // 
            this.ultraGroupBox13.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance209.BackColor = System.Drawing.Color.White;
            appearance209.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance209.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance209.BorderColor = System.Drawing.Color.White;
            appearance209.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox13.ContentAreaAppearance = appearance209;
            this.ultraGroupBox13.Controls.Add(this.recap_vente_ultraGrid1);
            this.ultraGroupBox13.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance210.BackColor = System.Drawing.Color.White;
            appearance210.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance210.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance210.BorderColor = System.Drawing.Color.White;
            appearance210.BorderColor2 = System.Drawing.Color.White;
            appearance210.FontData.BoldAsString = "True";
            this.ultraGroupBox13.HeaderAppearance = appearance210;
            this.ultraGroupBox13.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox13.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox13.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox13.Name = "ultraGroupBox13";
            this.ultraGroupBox13.Size = new System.Drawing.Size(1082, 259);
            this.ultraGroupBox13.TabIndex = 58;
            this.ultraGroupBox13.Text = "RECAP VENTE";
            this.ultraGroupBox13.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // recap_vente_ultraGrid1
            // 
            this.recap_vente_ultraGrid1.DataSource = this.ultraDataSource1;
            appearance211.BackColor = System.Drawing.Color.Transparent;
            appearance211.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance211.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.recap_vente_ultraGrid1.DisplayLayout.Appearance = appearance211;
            this.recap_vente_ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.Width = 48;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn41.Width = 103;
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn42.Width = 103;
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridColumn43.Width = 103;
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn44.Width = 83;
            ultraGridColumn45.Header.VisiblePosition = 5;
            ultraGridColumn45.Width = 103;
            ultraGridColumn46.Header.VisiblePosition = 6;
            ultraGridColumn46.Width = 103;
            ultraGridColumn47.Header.VisiblePosition = 7;
            ultraGridColumn47.Width = 83;
            ultraGridColumn48.Header.Caption = "Magasin";
            ultraGridColumn48.Header.VisiblePosition = 8;
            ultraGridColumn48.Width = 60;
            ultraGridColumn49.Header.VisiblePosition = 9;
            ultraGridColumn49.Width = 44;
            ultraGridColumn50.Header.VisiblePosition = 10;
            ultraGridColumn50.Width = 32;
            ultraGridColumn51.Header.VisiblePosition = 11;
            ultraGridColumn51.Width = 52;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn50,
            ultraGridColumn51});
            this.recap_vente_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.recap_vente_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.recap_vente_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance212.BackColor = System.Drawing.Color.Transparent;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance212;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance94.BackColor = System.Drawing.Color.MidnightBlue;
            appearance94.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance94.FontData.BoldAsString = "True";
            appearance94.ForeColor = System.Drawing.Color.White;
            appearance94.TextHAlignAsString = "Left";
            appearance94.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance94;
            appearance95.BorderColor = System.Drawing.Color.Black;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance95;
            appearance96.BackColor = System.Drawing.Color.DodgerBlue;
            appearance96.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance96.ForeColor = System.Drawing.Color.White;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance96;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance97.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance97.ForeColor = System.Drawing.Color.Black;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance97;
            this.recap_vente_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_vente_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.recap_vente_ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recap_vente_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_vente_ultraGrid1.Location = new System.Drawing.Point(3, 35);
            this.recap_vente_ultraGrid1.Name = "recap_vente_ultraGrid1";
            this.recap_vente_ultraGrid1.Size = new System.Drawing.Size(935, 221);
            this.recap_vente_ultraGrid1.TabIndex = 43;
            // 
            // ultraPanel1
            // 
            appearance98.BackColor = System.Drawing.Color.MidnightBlue;
            appearance98.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraPanel1.Appearance = appearance98;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.recap_total_ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel1.Location = new System.Drawing.Point(938, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(141, 221);
            this.ultraPanel1.TabIndex = 100002;
            // 
            // recap_total_ultraLabel2
            // 
            appearance99.BackColor = System.Drawing.Color.Transparent;
            appearance99.ForeColor = System.Drawing.Color.White;
            appearance99.TextHAlignAsString = "Center";
            appearance99.TextVAlignAsString = "Middle";
            this.recap_total_ultraLabel2.Appearance = appearance99;
            this.recap_total_ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recap_total_ultraLabel2.Font = new System.Drawing.Font("Impact", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_total_ultraLabel2.Location = new System.Drawing.Point(0, 108);
            this.recap_total_ultraLabel2.Name = "recap_total_ultraLabel2";
            this.recap_total_ultraLabel2.Size = new System.Drawing.Size(141, 113);
            this.recap_total_ultraLabel2.TabIndex = 100001;
            this.recap_total_ultraLabel2.Text = "0,00";
            // 
            // ultraLabel2
            // 
            appearance100.BackColor = System.Drawing.Color.Transparent;
            appearance100.ForeColor = System.Drawing.Color.White;
            appearance100.TextHAlignAsString = "Center";
            appearance100.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance100;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Font = new System.Drawing.Font("Impact", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(141, 108);
            this.ultraLabel2.TabIndex = 100002;
            this.ultraLabel2.Text = "TOTAL";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox16);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox15);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox14);
            this.ultraPanel2.ClientArea.Controls.Add(this.valid2_panel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 259);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1082, 272);
            this.ultraPanel2.TabIndex = 62;
            // 
            // ultraGroupBox16
            // 
            this.ultraGroupBox16.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance80.BackColor = System.Drawing.Color.White;
            appearance80.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance80.BorderColor = System.Drawing.Color.White;
            appearance80.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox16.ContentAreaAppearance = appearance80;
            this.ultraGroupBox16.Controls.Add(this.recap_reglt_ultraGrid1);
            this.ultraGroupBox16.Controls.Add(this.recap_reste_ultraPanel2);
            this.ultraGroupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance81.BackColor = System.Drawing.Color.White;
            appearance81.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance81.BorderColor = System.Drawing.Color.White;
            appearance81.BorderColor2 = System.Drawing.Color.White;
            appearance81.FontData.BoldAsString = "True";
            this.ultraGroupBox16.HeaderAppearance = appearance81;
            this.ultraGroupBox16.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox16.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox16.Location = new System.Drawing.Point(580, 0);
            this.ultraGroupBox16.Name = "ultraGroupBox16";
            this.ultraGroupBox16.Size = new System.Drawing.Size(502, 227);
            this.ultraGroupBox16.TabIndex = 61;
            this.ultraGroupBox16.Text = "REGLEMENTS";
            this.ultraGroupBox16.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // recap_reglt_ultraGrid1
            // 
            this.recap_reglt_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.recap_reglt_ultraGrid1.DataSource = this.ultraDataSource2;
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.BackColor2 = System.Drawing.Color.Transparent;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance50.BorderColor = System.Drawing.Color.White;
            appearance50.BorderColor2 = System.Drawing.Color.White;
            appearance50.BorderColor3DBase = System.Drawing.Color.White;
            this.recap_reglt_ultraGrid1.DisplayLayout.Appearance = appearance50;
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn52.Width = 101;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn53.Width = 63;
            ultraGridColumn54.Header.VisiblePosition = 2;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 3;
            ultraGridColumn55.Width = 82;
            ultraGridColumn56.Header.VisiblePosition = 4;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 5;
            ultraGridColumn57.Width = 89;
            ultraGridColumn58.Header.VisiblePosition = 6;
            ultraGridColumn58.Width = 68;
            ultraGridColumn59.Header.VisiblePosition = 7;
            ultraGridColumn59.Width = 89;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59});
            this.recap_reglt_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.recap_reglt_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.recap_reglt_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance51;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.ForeColor = System.Drawing.Color.White;
            appearance52.TextHAlignAsString = "Left";
            appearance52.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance52;
            appearance53.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance54;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.ForeColor = System.Drawing.Color.Black;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance55;
            this.recap_reglt_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_reglt_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.recap_reglt_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.recap_reglt_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.recap_reglt_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_reglt_ultraGrid1.Location = new System.Drawing.Point(6, 38);
            this.recap_reglt_ultraGrid1.Name = "recap_reglt_ultraGrid1";
            this.recap_reglt_ultraGrid1.Size = new System.Drawing.Size(490, 142);
            this.recap_reglt_ultraGrid1.TabIndex = 52;
            // 
            // recap_reste_ultraPanel2
            // 
            appearance213.BackColor = System.Drawing.Color.Maroon;
            appearance213.BackColor2 = System.Drawing.Color.Red;
            appearance213.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.recap_reste_ultraPanel2.Appearance = appearance213;
            this.recap_reste_ultraPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // recap_reste_ultraPanel2.ClientArea
            // 
            this.recap_reste_ultraPanel2.ClientArea.Controls.Add(this.ultraLabel20);
            this.recap_reste_ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.recap_reste_ultraPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_reste_ultraPanel2.Location = new System.Drawing.Point(6, 184);
            this.recap_reste_ultraPanel2.Name = "recap_reste_ultraPanel2";
            this.recap_reste_ultraPanel2.Size = new System.Drawing.Size(388, 37);
            this.recap_reste_ultraPanel2.TabIndex = 51;
            // 
            // ultraLabel20
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            appearance71.TextHAlignAsString = "Left";
            this.ultraLabel20.Appearance = appearance71;
            this.ultraLabel20.Location = new System.Drawing.Point(174, 6);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(136, 28);
            this.ultraLabel20.TabIndex = 52;
            this.ultraLabel20.Text = "0.00";
            // 
            // ultraLabel12
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance72;
            this.ultraLabel12.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(165, 28);
            this.ultraLabel12.TabIndex = 51;
            this.ultraLabel12.Text = "Reste à payer  :";
            // 
            // ultraGroupBox15
            // 
            this.ultraGroupBox15.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance60.BorderColor = System.Drawing.Color.White;
            appearance60.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox15.ContentAreaAppearance = appearance60;
            this.ultraGroupBox15.Controls.Add(this.recap_comm_ultraGrid1);
            this.ultraGroupBox15.Controls.Add(this.recap_date_liv_ultraLabel12);
            this.ultraGroupBox15.Controls.Add(this.recap_vendeur_ultraLabel12);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox15.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance61.BorderColor = System.Drawing.Color.White;
            appearance61.BorderColor2 = System.Drawing.Color.White;
            appearance61.FontData.BoldAsString = "True";
            this.ultraGroupBox15.HeaderAppearance = appearance61;
            this.ultraGroupBox15.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox15.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox15.Location = new System.Drawing.Point(317, 0);
            this.ultraGroupBox15.Name = "ultraGroupBox15";
            this.ultraGroupBox15.Size = new System.Drawing.Size(263, 227);
            this.ultraGroupBox15.TabIndex = 60;
            this.ultraGroupBox15.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // recap_comm_ultraGrid1
            // 
            this.recap_comm_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.recap_comm_ultraGrid1.DataSource = this.comm_ultraDataSource1;
            appearance214.BackColor = System.Drawing.Color.White;
            appearance214.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance214.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.recap_comm_ultraGrid1.DisplayLayout.Appearance = appearance214;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn60.Header.Caption = "Ecrivez vos commentaires (50 caracteres max par ligne)";
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn60.Width = 574;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn60});
            this.recap_comm_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.recap_comm_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance215.BackColor = System.Drawing.Color.Transparent;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance215;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance216.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance216.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance216.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance216.ForeColor = System.Drawing.Color.White;
            appearance216.TextHAlignAsString = "Left";
            appearance216.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance216;
            appearance217.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance217;
            appearance218.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance218.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance218.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance218;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance219.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance219.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance219.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance219.ForeColor = System.Drawing.Color.Black;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance219;
            this.recap_comm_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_comm_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.recap_comm_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.recap_comm_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.recap_comm_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_comm_ultraGrid1.Location = new System.Drawing.Point(5, 97);
            this.recap_comm_ultraGrid1.Name = "recap_comm_ultraGrid1";
            this.recap_comm_ultraGrid1.Size = new System.Drawing.Size(252, 124);
            this.recap_comm_ultraGrid1.TabIndex = 21;
            // 
            // recap_date_liv_ultraLabel12
            // 
            this.recap_date_liv_ultraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance220.BackColor = System.Drawing.Color.Transparent;
            appearance220.TextHAlignAsString = "Left";
            this.recap_date_liv_ultraLabel12.Appearance = appearance220;
            this.recap_date_liv_ultraLabel12.Location = new System.Drawing.Point(133, 48);
            this.recap_date_liv_ultraLabel12.Name = "recap_date_liv_ultraLabel12";
            this.recap_date_liv_ultraLabel12.Size = new System.Drawing.Size(124, 37);
            this.recap_date_liv_ultraLabel12.TabIndex = 20;
            // 
            // recap_vendeur_ultraLabel12
            // 
            this.recap_vendeur_ultraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance221.BackColor = System.Drawing.Color.Transparent;
            appearance221.TextHAlignAsString = "Left";
            this.recap_vendeur_ultraLabel12.Appearance = appearance221;
            this.recap_vendeur_ultraLabel12.Location = new System.Drawing.Point(98, 14);
            this.recap_vendeur_ultraLabel12.Name = "recap_vendeur_ultraLabel12";
            this.recap_vendeur_ultraLabel12.Size = new System.Drawing.Size(159, 37);
            this.recap_vendeur_ultraLabel12.TabIndex = 19;
            // 
            // ultraLabel23
            // 
            appearance222.BackColor = System.Drawing.Color.Transparent;
            appearance222.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance222;
            this.ultraLabel23.Location = new System.Drawing.Point(5, 70);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(107, 28);
            this.ultraLabel23.TabIndex = 17;
            this.ultraLabel23.Text = "Remarques :";
            // 
            // ultraLabel21
            // 
            appearance223.BackColor = System.Drawing.Color.Transparent;
            appearance223.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance223;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 48);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(123, 28);
            this.ultraLabel21.TabIndex = 16;
            this.ultraLabel21.Text = "Date livraison :";
            // 
            // ultraLabel22
            // 
            appearance224.BackColor = System.Drawing.Color.Transparent;
            appearance224.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance224;
            this.ultraLabel22.Location = new System.Drawing.Point(6, 14);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(86, 28);
            this.ultraLabel22.TabIndex = 15;
            this.ultraLabel22.Text = "Vendeur :";
            // 
            // ultraGroupBox14
            // 
            this.ultraGroupBox14.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Square2;
            appearance225.BackColor = System.Drawing.Color.White;
            appearance225.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance225.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance225.BorderColor = System.Drawing.Color.White;
            appearance225.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox14.ContentAreaAppearance = appearance225;
            this.ultraGroupBox14.Controls.Add(this.recap_cli_ultraLabel);
            this.ultraGroupBox14.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance226.BackColor = System.Drawing.Color.White;
            appearance226.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance226.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance226.BorderColor = System.Drawing.Color.White;
            appearance226.BorderColor2 = System.Drawing.Color.White;
            appearance226.FontData.BoldAsString = "True";
            this.ultraGroupBox14.HeaderAppearance = appearance226;
            this.ultraGroupBox14.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox14.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox14.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox14.Name = "ultraGroupBox14";
            this.ultraGroupBox14.Size = new System.Drawing.Size(317, 227);
            this.ultraGroupBox14.TabIndex = 59;
            this.ultraGroupBox14.Text = "CLIENT";
            this.ultraGroupBox14.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // recap_cli_ultraLabel
            // 
            this.recap_cli_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance69.BackColor = System.Drawing.Color.Transparent;
            appearance69.TextHAlignAsString = "Left";
            this.recap_cli_ultraLabel.Appearance = appearance69;
            this.recap_cli_ultraLabel.Location = new System.Drawing.Point(6, 38);
            this.recap_cli_ultraLabel.Name = "recap_cli_ultraLabel";
            this.recap_cli_ultraLabel.Size = new System.Drawing.Size(305, 183);
            this.recap_cli_ultraLabel.TabIndex = 18;
            // 
            // valid2_panel5
            // 
            this.valid2_panel5.Controls.Add(this.valid_transaction_ultraButton1);
            this.valid2_panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.valid2_panel5.Location = new System.Drawing.Point(0, 227);
            this.valid2_panel5.Name = "valid2_panel5";
            this.valid2_panel5.Size = new System.Drawing.Size(1082, 45);
            this.valid2_panel5.TabIndex = 19;
            // 
            // valid_transaction_ultraButton1
            // 
            appearance64.Image = resources.GetObject("appearance28.Image");
            appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_transaction_ultraButton1.Appearance = appearance64;
            this.valid_transaction_ultraButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valid_transaction_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valid_transaction_ultraButton1.Location = new System.Drawing.Point(0, 0);
            this.valid_transaction_ultraButton1.Name = "valid_transaction_ultraButton1";
            this.valid_transaction_ultraButton1.Size = new System.Drawing.Size(1082, 45);
            this.valid_transaction_ultraButton1.TabIndex = 2;
            this.valid_transaction_ultraButton1.Text = "VALIDER LA VENTE ( Facturer )";
            this.valid_transaction_ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1084, 562);
            this.ultraTabControl1.TabIndex = 58;
            ultraTab1.Key = "vente";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "ARTICLES VENDUS";
            appearance227.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraTab2.Appearance = appearance227;
            ultraTab2.Key = "cli";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "CLIENT / DATE LIVRAISON / COMMENTAIRES";
            appearance228.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraTab3.Appearance = appearance228;
            appearance229.FontData.SizeInPoints = 14F;
            ultraTab3.ClientAreaAppearance = appearance229;
            ultraTab3.Key = "reglt";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "REGLEMENTS";
            ultraTab4.Key = "valid";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "VALIDATION";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabControl1_SelectedTabChanging);
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UltraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1082, 531);
            // 
            // gestion_commercialeDataSet11
            // 
            this.gestion_commercialeDataSet11.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet11.EnforceConstraints = false;
            this.gestion_commercialeDataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // sous_caisseTableAdapter1
            // 
            this.sous_caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // parametrageTableAdapter1
            // 
            this.parametrageTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // vendeurTableAdapter
            // 
            this.vendeurTableAdapter.ClearBeforeFill = true;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // ultraDataSource3
            // 
            ultraDataColumn24.DataType = typeof(decimal);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn23,
            ultraDataColumn24});
            // 
            // reglementBindingSource
            // 
            this.reglementBindingSource.DataMember = "reglement";
            this.reglementBindingSource.DataSource = this.gestion_comm;
            // 
            // reglementTableAdapter
            // 
            this.reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_vente_meuble
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1084, 562);
            this.Controls.Add(this.ultraTabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_vente_meuble";
            this.Text = "RECAP DE LA VENTE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_vente_vetement_2_FormClosing);
            this.Load += new System.EventHandler(this.Form_vente_vetement_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_vente_vetement_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_vente_vetement_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.vente_grille_ultraPanel1.ClientArea.ResumeLayout(false);
            this.vente_grille_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.vente_bas_ultraPanel1.ClientArea.ResumeLayout(false);
            this.vente_bas_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraDataSource1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_liv_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraGroupBox3)).EndInit();
            this.cli_ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reglt_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.modereglementBindingSource.Sort = "mr_ordre,mr_id";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
            this.ultraGroupBox12.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox13)).EndInit();
            this.ultraGroupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_vente_ultraGrid1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox16)).EndInit();
            this.ultraGroupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_reglt_ultraGrid1)).EndInit();
            this.recap_reste_ultraPanel2.ClientArea.ResumeLayout(false);
            this.recap_reste_ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox15)).EndInit();
            this.ultraGroupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_comm_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox14)).EndInit();
            this.ultraGroupBox14.ResumeLayout(false);
            this.valid2_panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
