namespace BraleZo.GestionCommerciale.caisse.ventes
{
    partial class Form_vente_habitat
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_habitat));
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Référence = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Taille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PU = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Qté = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Remise = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Montant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn magasin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BraleZo.Magasin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn depot = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn liv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn livmont = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmont");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Dimensions = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimensions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ref_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn mt_remise = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_remise", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn imput = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imput", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn num_ardp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_ardp", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Stock = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 5);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn stk_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_id", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Expo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Expo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn liv_mag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmag", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn liv_depot = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livD", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn type = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_puvttc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn tva_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_pruht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_famille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_code_gestion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_coeff_port = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_controler = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler", 17);
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ligne1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Référence1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Libelle1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Taille1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn PU1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Qté1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Remise1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Montant1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn magasin1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BraleZo.Magasin");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn depot1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("depot");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn liv1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("liv");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn livmont1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("livmont");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Dimensions1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Dimensions");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn MODE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Montant2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn mr_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn echeance = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rendu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NOM = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BANQUE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BANQUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn num_cheque = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_cheque");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1070);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(868);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-882);
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn MODE1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Montant5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn mr_id1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mr_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn echeance1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("echeance");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rendu1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rendu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn NOM1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NOM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn BANQUE1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BANQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn num_cheque1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num_cheque");
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121121 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ligne2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Référence2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Libelle2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Taille2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PU2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Qté2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Remise2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Montant3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn magasin2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BraleZo.Magasin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn depot2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn liv2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn livmont2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmont");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Dimensions2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimensions");
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn MODE2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Montant4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn mr_id2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn echeance2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rendu2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NOM2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BANQUE2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BANQUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn num_cheque3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_cheque");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn comm = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comm");
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn comm1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comm");
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn num = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lib = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lib");
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn MODE3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Montant6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.import_insitu_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.annul_devis_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.sauv_devis_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.facturer_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.accompte_panel3 = new System.Windows.Forms.Panel();
            this.accomptes_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.datePoseUltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.total_panel5 = new System.Windows.Forms.Panel();
            this.total_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dateLivrUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dateValidUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cliUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.numDocUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.dateDocUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.typeDocComboBox = new System.Windows.Forms.ComboBox();
            this.commercialComboBox = new System.Windows.Forms.ComboBox();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btob_checkBox1 = new System.Windows.Forms.CheckBox();
            this.tva_exo_checkBox1 = new System.Windows.Forms.CheckBox();
            this.sans_electro_checkBox1 = new System.Windows.Forms.CheckBox();
            this.mt_client_final_panel4 = new System.Windows.Forms.Panel();
            this.regl_cli_final_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_cli_final_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.num_dossier_label1 = new System.Windows.Forms.Label();
            this.num_dossier_textBox1 = new System.Windows.Forms.TextBox();
            this.poseur_perso_checkBox1 = new System.Windows.Forms.CheckBox();
            this.prise_cote_ok_checkBox1 = new System.Windows.Forms.CheckBox();
            this.sdm_checkBox1 = new System.Windows.Forms.CheckBox();
            this.tva210_checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.compl_radioButton1 = new System.Windows.Forms.RadioButton();
            this.pose_radioButton1 = new System.Windows.Forms.RadioButton();
            this.retrait_radioButton2 = new System.Windows.Forms.RadioButton();
            this.livraison_radioButton1 = new System.Windows.Forms.RadioButton();
            this.contactCliUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.adrLivrUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.observ_richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ancienne_vente_panel4 = new System.Windows.Forms.Panel();
            this.ancienne_date_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_num_bc_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ancienne_vente_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mvt_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.accompteRèglementClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cheques_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.encaiss_cli_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.art_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.liste_bc_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.liste_devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.compte_soc_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.accompte_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.controle_reglement_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.reglt_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.regl_valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.raz_reglt_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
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
            this.comm_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.recap_date_liv_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.recap_vendeur_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox14 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recap_cli_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.valid2_panel5 = new System.Windows.Forms.Panel();
            this.valid_transaction_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.reglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vendeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter();
            this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter();
            this.parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.vendeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vendeurTableAdapter();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter();
            this.ultraTabPageControl5.SuspendLayout();
            this.accompte_panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePoseUltraDateTimeEditor1)).BeginInit();
            this.total_panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLivrUltraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValidUltraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocUltraDateTimeEditor)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.mt_client_final_panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ancienne_vente_panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ancienne_date_ultraDateTimeEditor2)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox14)).BeginInit();
            this.ultraGroupBox14.SuspendLayout();
            this.valid2_panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.import_insitu_ultraButton1);
            this.ultraTabPageControl5.Controls.Add(this.annul_devis_ultraButton1);
            this.ultraTabPageControl5.Controls.Add(this.sauv_devis_ultraButton1);
            this.ultraTabPageControl5.Controls.Add(this.facturer_ultraButton1);
            this.ultraTabPageControl5.Controls.Add(this.accompte_panel3);
            this.ultraTabPageControl5.Controls.Add(this.datePoseUltraDateTimeEditor1);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel36);
            this.ultraTabPageControl5.Controls.Add(this.total_panel5);
            this.ultraTabPageControl5.Controls.Add(this.dateLivrUltraDateTimeEditor);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl5.Controls.Add(this.dateValidUltraDateTimeEditor);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl5.Controls.Add(this.cliUltraLabel);
            this.ultraTabPageControl5.Controls.Add(this.numDocUltraLabel);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl5.Controls.Add(this.dateDocUltraDateTimeEditor);
            this.ultraTabPageControl5.Controls.Add(this.typeDocComboBox);
            this.ultraTabPageControl5.Controls.Add(this.commercialComboBox);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel27);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel28);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1078, 131);
            // 
            // import_insitu_ultraButton1
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.import_insitu_ultraButton1.Appearance = appearance2;
            this.import_insitu_ultraButton1.Location = new System.Drawing.Point(231, 64);
            this.import_insitu_ultraButton1.Name = "import_insitu_ultraButton1";
            this.import_insitu_ultraButton1.Size = new System.Drawing.Size(133, 26);
            this.import_insitu_ultraButton1.TabIndex = 100012;
            this.import_insitu_ultraButton1.Text = "Importer Fichier";
            this.import_insitu_ultraButton1.Visible = false;
            this.import_insitu_ultraButton1.Click += new System.EventHandler(this.Import_insitu_ultraButton1_Click);
            // 
            // annul_devis_ultraButton1
            // 
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.annul_devis_ultraButton1.Appearance = appearance63;
            this.annul_devis_ultraButton1.Location = new System.Drawing.Point(231, 93);
            this.annul_devis_ultraButton1.Name = "annul_devis_ultraButton1";
            this.annul_devis_ultraButton1.Size = new System.Drawing.Size(133, 32);
            this.annul_devis_ultraButton1.TabIndex = 100011;
            this.annul_devis_ultraButton1.Text = "Annuler devis";
            this.annul_devis_ultraButton1.Visible = false;
            this.annul_devis_ultraButton1.Click += new System.EventHandler(this.Annul_devis_ultraButton1_Click);
            // 
            // sauv_devis_ultraButton1
            // 
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.sauv_devis_ultraButton1.Appearance = appearance35;
            this.sauv_devis_ultraButton1.Location = new System.Drawing.Point(10, 92);
            this.sauv_devis_ultraButton1.Name = "sauv_devis_ultraButton1";
            this.sauv_devis_ultraButton1.Size = new System.Drawing.Size(133, 32);
            this.sauv_devis_ultraButton1.TabIndex = 100010;
            this.sauv_devis_ultraButton1.Text = "Sauver (ctrl+S)";
            this.sauv_devis_ultraButton1.Visible = false;
            this.sauv_devis_ultraButton1.Click += new System.EventHandler(this.Sauv_devis_ultraButton1_Click);
            // 
            // facturer_ultraButton1
            // 
            appearance65.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.facturer_ultraButton1.Appearance = appearance65;
            this.facturer_ultraButton1.Location = new System.Drawing.Point(163, 92);
            this.facturer_ultraButton1.Name = "facturer_ultraButton1";
            this.facturer_ultraButton1.Size = new System.Drawing.Size(201, 32);
            this.facturer_ultraButton1.TabIndex = 100009;
            this.facturer_ultraButton1.Text = "FACTURER";
            this.facturer_ultraButton1.Visible = false;
            this.facturer_ultraButton1.Click += new System.EventHandler(this.Facturer_ultraButton1_Click);
            // 
            // accompte_panel3
            // 
            this.accompte_panel3.Controls.Add(this.accomptes_ultraLabel4);
            this.accompte_panel3.Controls.Add(this.ultraLabel6);
            this.accompte_panel3.Location = new System.Drawing.Point(607, 94);
            this.accompte_panel3.Name = "accompte_panel3";
            this.accompte_panel3.Size = new System.Drawing.Size(246, 37);
            this.accompte_panel3.TabIndex = 100008;
            // 
            // accomptes_ultraLabel4
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Left";
            this.accomptes_ultraLabel4.Appearance = appearance37;
            this.accomptes_ultraLabel4.Location = new System.Drawing.Point(111, 9);
            this.accomptes_ultraLabel4.Name = "accomptes_ultraLabel4";
            this.accomptes_ultraLabel4.Size = new System.Drawing.Size(132, 22);
            this.accomptes_ultraLabel4.TabIndex = 45;
            this.accomptes_ultraLabel4.Text = "0.00";
            // 
            // ultraLabel6
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance38;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(102, 22);
            this.ultraLabel6.TabIndex = 44;
            this.ultraLabel6.Text = "Acomptes :";
            // 
            // datePoseUltraDateTimeEditor1
            // 
            this.datePoseUltraDateTimeEditor1.DateTime = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.datePoseUltraDateTimeEditor1.Location = new System.Drawing.Point(487, 94);
            this.datePoseUltraDateTimeEditor1.Name = "datePoseUltraDateTimeEditor1";
            this.datePoseUltraDateTimeEditor1.Size = new System.Drawing.Size(114, 28);
            this.datePoseUltraDateTimeEditor1.TabIndex = 100006;
            this.datePoseUltraDateTimeEditor1.Value = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.datePoseUltraDateTimeEditor1.ValueChanged += new System.EventHandler(this.DatePoseUltraDateTimeEditor1_ValueChanged);
            // 
            // ultraLabel36
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel36.Appearance = appearance32;
            this.ultraLabel36.Location = new System.Drawing.Point(361, 97);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel36.TabIndex = 100007;
            this.ultraLabel36.Text = "Date pose :";
            // 
            // total_panel5
            // 
            this.total_panel5.Controls.Add(this.total_ultraLabel);
            this.total_panel5.Controls.Add(this.ultraLabel1);
            this.total_panel5.Location = new System.Drawing.Point(859, 94);
            this.total_panel5.Name = "total_panel5";
            this.total_panel5.Size = new System.Drawing.Size(216, 37);
            this.total_panel5.TabIndex = 100005;
            // 
            // total_ultraLabel
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Left";
            this.total_ultraLabel.Appearance = appearance33;
            this.total_ultraLabel.Location = new System.Drawing.Point(109, 9);
            this.total_ultraLabel.Name = "total_ultraLabel";
            this.total_ultraLabel.Size = new System.Drawing.Size(107, 22);
            this.total_ultraLabel.TabIndex = 45;
            this.total_ultraLabel.Text = "0.00";
            this.total_ultraLabel.DoubleClick += new System.EventHandler(this.Total_ultraLabel_DoubleClick_1);
            // 
            // ultraLabel1
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance36;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 22);
            this.ultraLabel1.TabIndex = 44;
            this.ultraLabel1.Text = "Total TTC :";
            // 
            // dateLivrUltraDateTimeEditor
            // 
            this.dateLivrUltraDateTimeEditor.DateTime = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.dateLivrUltraDateTimeEditor.Location = new System.Drawing.Point(487, 65);
            this.dateLivrUltraDateTimeEditor.Name = "dateLivrUltraDateTimeEditor";
            this.dateLivrUltraDateTimeEditor.Size = new System.Drawing.Size(114, 28);
            this.dateLivrUltraDateTimeEditor.TabIndex = 5;
            this.dateLivrUltraDateTimeEditor.Value = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.dateLivrUltraDateTimeEditor.ValueChanged += new System.EventHandler(this.DateLivrUltraDateTimeEditor_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance39;
            this.ultraLabel3.Location = new System.Drawing.Point(361, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel3.TabIndex = 43;
            this.ultraLabel3.Text = "Date livraison :";
            // 
            // dateValidUltraDateTimeEditor
            // 
            this.dateValidUltraDateTimeEditor.DateTime = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.dateValidUltraDateTimeEditor.Location = new System.Drawing.Point(487, 34);
            this.dateValidUltraDateTimeEditor.Name = "dateValidUltraDateTimeEditor";
            this.dateValidUltraDateTimeEditor.Size = new System.Drawing.Size(114, 28);
            this.dateValidUltraDateTimeEditor.TabIndex = 4;
            this.dateValidUltraDateTimeEditor.Value = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            // 
            // ultraLabel5
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance40;
            this.ultraLabel5.Location = new System.Drawing.Point(372, 39);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(109, 22);
            this.ultraLabel5.TabIndex = 41;
            this.ultraLabel5.Text = "Date validité :";
            // 
            // cliUltraLabel
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Left";
            this.cliUltraLabel.Appearance = appearance34;
            this.cliUltraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.cliUltraLabel.Location = new System.Drawing.Point(681, 3);
            this.cliUltraLabel.Name = "cliUltraLabel";
            this.cliUltraLabel.Size = new System.Drawing.Size(394, 84);
            this.cliUltraLabel.TabIndex = 37;
            this.cliUltraLabel.Text = "Cliquez ici pour sélectionner le client";
            this.cliUltraLabel.Click += new System.EventHandler(this.CliUltraLabel_Click);
            // 
            // numDocUltraLabel
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Left";
            this.numDocUltraLabel.Appearance = appearance41;
            this.numDocUltraLabel.Location = new System.Drawing.Point(15, 65);
            this.numDocUltraLabel.Name = "numDocUltraLabel";
            this.numDocUltraLabel.Size = new System.Drawing.Size(177, 22);
            this.numDocUltraLabel.TabIndex = 36;
            this.numDocUltraLabel.Text = "N° :";
            // 
            // ultraLabel25
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.TextHAlignAsString = "Left";
            this.ultraLabel25.Appearance = appearance42;
            this.ultraLabel25.Location = new System.Drawing.Point(624, 8);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(60, 22);
            this.ultraLabel25.TabIndex = 35;
            this.ultraLabel25.Text = "Client :";
            // 
            // dateDocUltraDateTimeEditor
            // 
            this.dateDocUltraDateTimeEditor.DateTime = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            this.dateDocUltraDateTimeEditor.Location = new System.Drawing.Point(487, 3);
            this.dateDocUltraDateTimeEditor.Name = "dateDocUltraDateTimeEditor";
            this.dateDocUltraDateTimeEditor.Size = new System.Drawing.Size(114, 28);
            this.dateDocUltraDateTimeEditor.TabIndex = 3;
            this.dateDocUltraDateTimeEditor.Value = new System.DateTime(2023, 11, 24, 0, 0, 0, 0);
            // 
            // typeDocComboBox
            // 
            this.typeDocComboBox.FormattingEnabled = true;
            this.typeDocComboBox.Location = new System.Drawing.Point(163, 34);
            this.typeDocComboBox.Name = "typeDocComboBox";
            this.typeDocComboBox.Size = new System.Drawing.Size(201, 28);
            this.typeDocComboBox.TabIndex = 2;
            this.typeDocComboBox.SelectedValueChanged += new System.EventHandler(this.TypeDocComboBox_SelectedValueChanged);
            // 
            // commercialComboBox
            // 
            this.commercialComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.commercialComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.commercialComboBox.DisplayMember = "vend_libelle";
            this.commercialComboBox.FormattingEnabled = true;
            this.commercialComboBox.Location = new System.Drawing.Point(112, 3);
            this.commercialComboBox.Name = "commercialComboBox";
            this.commercialComboBox.Size = new System.Drawing.Size(252, 28);
            this.commercialComboBox.TabIndex = 1;
            this.commercialComboBox.ValueMember = "cm_id";
            // 
            // ultraLabel26
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance20;
            this.ultraLabel26.Location = new System.Drawing.Point(423, 9);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(58, 22);
            this.ultraLabel26.TabIndex = 31;
            this.ultraLabel26.Text = "Date :";
            // 
            // ultraLabel27
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            this.ultraLabel27.Appearance = appearance18;
            this.ultraLabel27.Location = new System.Drawing.Point(11, 37);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(152, 22);
            this.ultraLabel27.TabIndex = 29;
            this.ultraLabel27.Text = "Type de document :";
            // 
            // ultraLabel28
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            this.ultraLabel28.Appearance = appearance19;
            this.ultraLabel28.Location = new System.Drawing.Point(11, 6);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(107, 22);
            this.ultraLabel28.TabIndex = 19;
            this.ultraLabel28.Text = "Commercial :";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.btob_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.tva_exo_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.sans_electro_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.mt_client_final_panel4);
            this.ultraTabPageControl6.Controls.Add(this.num_dossier_label1);
            this.ultraTabPageControl6.Controls.Add(this.num_dossier_textBox1);
            this.ultraTabPageControl6.Controls.Add(this.poseur_perso_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.prise_cote_ok_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.sdm_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.tva210_checkBox1);
            this.ultraTabPageControl6.Controls.Add(this.panel3);
            this.ultraTabPageControl6.Controls.Add(this.contactCliUltraLabel);
            this.ultraTabPageControl6.Controls.Add(this.adrLivrUltraLabel);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel29);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel30);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1078, 131);
            // 
            // btob_checkBox1
            // 
            this.btob_checkBox1.AutoSize = true;
            this.btob_checkBox1.Location = new System.Drawing.Point(471, 71);
            this.btob_checkBox1.Name = "btob_checkBox1";
            this.btob_checkBox1.Size = new System.Drawing.Size(72, 24);
            this.btob_checkBox1.TabIndex = 100021;
            this.btob_checkBox1.Text = "B to B";
            this.btob_checkBox1.UseVisualStyleBackColor = true;
            // 
            // tva_exo_checkBox1
            // 
            this.tva_exo_checkBox1.AutoSize = true;
            this.tva_exo_checkBox1.Location = new System.Drawing.Point(902, 72);
            this.tva_exo_checkBox1.Name = "tva_exo_checkBox1";
            this.tva_exo_checkBox1.Size = new System.Drawing.Size(97, 24);
            this.tva_exo_checkBox1.TabIndex = 100020;
            this.tva_exo_checkBox1.Text = "TVA EXO";
            this.tva_exo_checkBox1.UseVisualStyleBackColor = true;
            this.tva_exo_checkBox1.CheckedChanged += new System.EventHandler(this.Tva_exo_checkBox1_CheckedChanged);
            // 
            // sans_electro_checkBox1
            // 
            this.sans_electro_checkBox1.AutoSize = true;
            this.sans_electro_checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sans_electro_checkBox1.Location = new System.Drawing.Point(471, 41);
            this.sans_electro_checkBox1.Name = "sans_electro_checkBox1";
            this.sans_electro_checkBox1.Size = new System.Drawing.Size(114, 24);
            this.sans_electro_checkBox1.TabIndex = 100019;
            this.sans_electro_checkBox1.Text = "Sans electro";
            this.sans_electro_checkBox1.UseVisualStyleBackColor = true;
            // 
            // mt_client_final_panel4
            // 
            this.mt_client_final_panel4.Controls.Add(this.regl_cli_final_ultraLabel10);
            this.mt_client_final_panel4.Controls.Add(this.ttc_cli_final_ultraLabel8);
            this.mt_client_final_panel4.Controls.Add(this.ultraLabel7);
            this.mt_client_final_panel4.Controls.Add(this.ultraLabel4);
            this.mt_client_final_panel4.Location = new System.Drawing.Point(3, 109);
            this.mt_client_final_panel4.Name = "mt_client_final_panel4";
            this.mt_client_final_panel4.Size = new System.Drawing.Size(582, 22);
            this.mt_client_final_panel4.TabIndex = 100018;
            // 
            // regl_cli_final_ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.regl_cli_final_ultraLabel10.Appearance = appearance4;
            this.regl_cli_final_ultraLabel10.Location = new System.Drawing.Point(402, 2);
            this.regl_cli_final_ultraLabel10.Name = "regl_cli_final_ultraLabel10";
            this.regl_cli_final_ultraLabel10.Size = new System.Drawing.Size(129, 17);
            this.regl_cli_final_ultraLabel10.TabIndex = 25;
            this.regl_cli_final_ultraLabel10.Text = "0.00";
            // 
            // ttc_cli_final_ultraLabel8
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            this.ttc_cli_final_ultraLabel8.Appearance = appearance15;
            this.ttc_cli_final_ultraLabel8.Location = new System.Drawing.Point(128, 3);
            this.ttc_cli_final_ultraLabel8.Name = "ttc_cli_final_ultraLabel8";
            this.ttc_cli_final_ultraLabel8.Size = new System.Drawing.Size(129, 17);
            this.ttc_cli_final_ultraLabel8.TabIndex = 24;
            this.ttc_cli_final_ultraLabel8.Text = "0.00";
            // 
            // ultraLabel7
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            this.ultraLabel7.Appearance = appearance12;
            this.ultraLabel7.Location = new System.Drawing.Point(300, 2);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(125, 17);
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "Règlements :";
            // 
            // ultraLabel4
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Location = new System.Drawing.Point(7, 2);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(125, 17);
            this.ultraLabel4.TabIndex = 22;
            this.ultraLabel4.Text = "TTC client final :";
            // 
            // num_dossier_label1
            // 
            this.num_dossier_label1.AutoSize = true;
            this.num_dossier_label1.Location = new System.Drawing.Point(804, 43);
            this.num_dossier_label1.Name = "num_dossier_label1";
            this.num_dossier_label1.Size = new System.Drawing.Size(92, 20);
            this.num_dossier_label1.TabIndex = 100017;
            this.num_dossier_label1.Text = "N° dossier : ";
            // 
            // num_dossier_textBox1
            // 
            this.num_dossier_textBox1.Location = new System.Drawing.Point(902, 40);
            this.num_dossier_textBox1.Name = "num_dossier_textBox1";
            this.num_dossier_textBox1.Size = new System.Drawing.Size(168, 26);
            this.num_dossier_textBox1.TabIndex = 100016;
            // 
            // poseur_perso_checkBox1
            // 
            this.poseur_perso_checkBox1.AutoSize = true;
            this.poseur_perso_checkBox1.Location = new System.Drawing.Point(866, 7);
            this.poseur_perso_checkBox1.Name = "poseur_perso_checkBox1";
            this.poseur_perso_checkBox1.Size = new System.Drawing.Size(209, 24);
            this.poseur_perso_checkBox1.TabIndex = 100015;
            this.poseur_perso_checkBox1.Text = "Utiliser son propre poseur";
            this.poseur_perso_checkBox1.UseVisualStyleBackColor = true;
            // 
            // prise_cote_ok_checkBox1
            // 
            this.prise_cote_ok_checkBox1.AutoSize = true;
            this.prise_cote_ok_checkBox1.Location = new System.Drawing.Point(614, 42);
            this.prise_cote_ok_checkBox1.Name = "prise_cote_ok_checkBox1";
            this.prise_cote_ok_checkBox1.Size = new System.Drawing.Size(176, 24);
            this.prise_cote_ok_checkBox1.TabIndex = 100014;
            this.prise_cote_ok_checkBox1.Text = "Prise de cotes à faire";
            this.prise_cote_ok_checkBox1.UseVisualStyleBackColor = true;
            // 
            // sdm_checkBox1
            // 
            this.sdm_checkBox1.AutoSize = true;
            this.sdm_checkBox1.Location = new System.Drawing.Point(614, 72);
            this.sdm_checkBox1.Name = "sdm_checkBox1";
            this.sdm_checkBox1.Size = new System.Drawing.Size(200, 24);
            this.sdm_checkBox1.TabIndex = 100013;
            this.sdm_checkBox1.Text = "SALON DE LA MAISON";
            this.sdm_checkBox1.UseVisualStyleBackColor = true;
            this.sdm_checkBox1.CheckedChanged += new System.EventHandler(this.Sdm_checkBox1_CheckedChanged);
            // 
            // tva210_checkBox1
            // 
            this.tva210_checkBox1.AutoSize = true;
            this.tva210_checkBox1.Location = new System.Drawing.Point(614, 102);
            this.tva210_checkBox1.Name = "tva210_checkBox1";
            this.tva210_checkBox1.Size = new System.Drawing.Size(334, 24);
            this.tva210_checkBox1.TabIndex = 100012;
            this.tva210_checkBox1.Text = "TVA 2.10% pour rénovation au lieu de 8.5%";
            this.tva210_checkBox1.UseVisualStyleBackColor = true;
            this.tva210_checkBox1.CheckedChanged += new System.EventHandler(this.Tva210_checkBox1_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.compl_radioButton1);
            this.panel3.Controls.Add(this.pose_radioButton1);
            this.panel3.Controls.Add(this.retrait_radioButton2);
            this.panel3.Controls.Add(this.livraison_radioButton1);
            this.panel3.Location = new System.Drawing.Point(291, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(569, 33);
            this.panel3.TabIndex = 100011;
            // 
            // compl_radioButton1
            // 
            this.compl_radioButton1.AutoSize = true;
            this.compl_radioButton1.Location = new System.Drawing.Point(413, 3);
            this.compl_radioButton1.Name = "compl_radioButton1";
            this.compl_radioButton1.Size = new System.Drawing.Size(117, 24);
            this.compl_radioButton1.TabIndex = 3;
            this.compl_radioButton1.Text = "Complément";
            this.compl_radioButton1.UseVisualStyleBackColor = true;
            // 
            // pose_radioButton1
            // 
            this.pose_radioButton1.AutoSize = true;
            this.pose_radioButton1.Checked = true;
            this.pose_radioButton1.Location = new System.Drawing.Point(7, 3);
            this.pose_radioButton1.Name = "pose_radioButton1";
            this.pose_radioButton1.Size = new System.Drawing.Size(101, 24);
            this.pose_radioButton1.TabIndex = 2;
            this.pose_radioButton1.TabStop = true;
            this.pose_radioButton1.Text = "Avec pose";
            this.pose_radioButton1.UseVisualStyleBackColor = true;
            // 
            // retrait_radioButton2
            // 
            this.retrait_radioButton2.AutoSize = true;
            this.retrait_radioButton2.Location = new System.Drawing.Point(273, 4);
            this.retrait_radioButton2.Name = "retrait_radioButton2";
            this.retrait_radioButton2.Size = new System.Drawing.Size(123, 24);
            this.retrait_radioButton2.TabIndex = 1;
            this.retrait_radioButton2.Text = "Retrait Dépot";
            this.retrait_radioButton2.UseVisualStyleBackColor = true;
            // 
            // livraison_radioButton1
            // 
            this.livraison_radioButton1.AutoSize = true;
            this.livraison_radioButton1.Location = new System.Drawing.Point(125, 4);
            this.livraison_radioButton1.Name = "livraison_radioButton1";
            this.livraison_radioButton1.Size = new System.Drawing.Size(131, 24);
            this.livraison_radioButton1.TabIndex = 0;
            this.livraison_radioButton1.Text = "Livraison seule";
            this.livraison_radioButton1.UseVisualStyleBackColor = true;
            this.livraison_radioButton1.Visible = false;
            // 
            // contactCliUltraLabel
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            this.contactCliUltraLabel.Appearance = appearance13;
            this.contactCliUltraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.contactCliUltraLabel.Location = new System.Drawing.Point(303, 23);
            this.contactCliUltraLabel.Name = "contactCliUltraLabel";
            this.contactCliUltraLabel.Size = new System.Drawing.Size(21, 84);
            this.contactCliUltraLabel.TabIndex = 39;
            this.contactCliUltraLabel.Visible = false;
            this.contactCliUltraLabel.Click += new System.EventHandler(this.ContactCliUltraLabel_Click);
            // 
            // adrLivrUltraLabel
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            this.adrLivrUltraLabel.Appearance = appearance14;
            this.adrLivrUltraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.adrLivrUltraLabel.Location = new System.Drawing.Point(3, 23);
            this.adrLivrUltraLabel.Name = "adrLivrUltraLabel";
            this.adrLivrUltraLabel.Size = new System.Drawing.Size(282, 84);
            this.adrLivrUltraLabel.TabIndex = 38;
            this.adrLivrUltraLabel.Text = "Cliquez sur la case pour sélectionner une adresse de livraison si différente de c" +
    "elle du client";
            this.adrLivrUltraLabel.Click += new System.EventHandler(this.AdrLivrUltraLabel_Click);
            // 
            // ultraLabel29
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            this.ultraLabel29.Appearance = appearance9;
            this.ultraLabel29.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(168, 22);
            this.ultraLabel29.TabIndex = 21;
            this.ultraLabel29.Text = "Adresse de livraison :";
            // 
            // ultraLabel30
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Left";
            this.ultraLabel30.Appearance = appearance29;
            this.ultraLabel30.Location = new System.Drawing.Point(303, 3);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel30.TabIndex = 22;
            this.ultraLabel30.Text = "Contact client :";
            this.ultraLabel30.Visible = false;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.observ_richTextBox1);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1078, 131);
            // 
            // observ_richTextBox1
            // 
            this.observ_richTextBox1.Location = new System.Drawing.Point(3, 4);
            this.observ_richTextBox1.Name = "observ_richTextBox1";
            this.observ_richTextBox1.Size = new System.Drawing.Size(950, 124);
            this.observ_richTextBox1.TabIndex = 51;
            this.observ_richTextBox1.Text = "";
            this.observ_richTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Observ_richTextBox1_KeyDown);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ancienne_vente_panel4);
            this.ultraTabPageControl8.Controls.Add(this.ancienne_vente_checkBox1);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1078, 131);
            // 
            // ancienne_vente_panel4
            // 
            this.ancienne_vente_panel4.Controls.Add(this.ancienne_date_ultraDateTimeEditor2);
            this.ancienne_vente_panel4.Controls.Add(this.ultraLabel10);
            this.ancienne_vente_panel4.Controls.Add(this.anc_num_bc_textBox1);
            this.ancienne_vente_panel4.Controls.Add(this.ultraLabel8);
            this.ancienne_vente_panel4.Location = new System.Drawing.Point(200, 13);
            this.ancienne_vente_panel4.Name = "ancienne_vente_panel4";
            this.ancienne_vente_panel4.Size = new System.Drawing.Size(546, 100);
            this.ancienne_vente_panel4.TabIndex = 1;
            this.ancienne_vente_panel4.Visible = false;
            // 
            // ancienne_date_ultraDateTimeEditor2
            // 
            this.ancienne_date_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.ancienne_date_ultraDateTimeEditor2.Location = new System.Drawing.Point(74, 36);
            this.ancienne_date_ultraDateTimeEditor2.Name = "ancienne_date_ultraDateTimeEditor2";
            this.ancienne_date_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 28);
            this.ancienne_date_ultraDateTimeEditor2.TabIndex = 25;
            this.ancienne_date_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel10
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            this.ultraLabel10.Appearance = appearance5;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(71, 22);
            this.ultraLabel10.TabIndex = 24;
            this.ultraLabel10.Text = "DATE :";
            // 
            // anc_num_bc_textBox1
            // 
            this.anc_num_bc_textBox1.Location = new System.Drawing.Point(303, 9);
            this.anc_num_bc_textBox1.Name = "anc_num_bc_textBox1";
            this.anc_num_bc_textBox1.Size = new System.Drawing.Size(121, 26);
            this.anc_num_bc_textBox1.TabIndex = 23;
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(294, 22);
            this.ultraLabel8.TabIndex = 22;
            this.ultraLabel8.Text = "N ° BON COMMANDE OU FACTURE :";
            // 
            // ancienne_vente_checkBox1
            // 
            this.ancienne_vente_checkBox1.AutoSize = true;
            this.ancienne_vente_checkBox1.Location = new System.Drawing.Point(26, 13);
            this.ancienne_vente_checkBox1.Name = "ancienne_vente_checkBox1";
            this.ancienne_vente_checkBox1.Size = new System.Drawing.Size(151, 24);
            this.ancienne_vente_checkBox1.TabIndex = 0;
            this.ancienne_vente_checkBox1.Text = "Ancienne vente ?";
            this.ancienne_vente_checkBox1.UseVisualStyleBackColor = true;
            this.ancienne_vente_checkBox1.CheckedChanged += new System.EventHandler(this.Ancienne_vente_checkBox1_CheckedChanged);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.vente_ultraGrid);
            this.ultraTabPageControl1.Controls.Add(this.ultraTabControl2);
            this.ultraTabPageControl1.Controls.Add(this.toolStrip1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 27);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1082, 495);
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance21;
            this.vente_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ligne.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance105.TextHAlignAsString = "Right";
            ligne.CellAppearance = appearance105;
            ligne.Header.Caption = "";
            ligne.Header.VisiblePosition = 0;
            ligne.Width = 21;
            Référence.Header.VisiblePosition = 1;
            Référence.Width = 159;
            Libelle.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            Libelle.Header.Caption = "Libellé";
            Libelle.Header.VisiblePosition = 2;
            Libelle.Width = 437;
            Taille.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            Taille.Header.VisiblePosition = 3;
            Taille.Hidden = true;
            Taille.Width = 163;
            PU.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance148.TextHAlignAsString = "Right";
            PU.CellAppearance = appearance148;
            PU.Format = "0.00";
            PU.Header.VisiblePosition = 5;
            PU.Width = 74;
            Qté.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance108.TextHAlignAsString = "Right";
            Qté.CellAppearance = appearance108;
            Qté.Header.VisiblePosition = 6;
            Qté.Width = 50;
            appearance109.TextHAlignAsString = "Right";
            Remise.CellAppearance = appearance109;
            Remise.Header.VisiblePosition = 7;
            Remise.Width = 62;
            Montant.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance110.TextHAlignAsString = "Right";
            Montant.CellAppearance = appearance110;
            Montant.Format = "0.00";
            Montant.Header.VisiblePosition = 8;
            Montant.Width = 98;
            magasin.Header.Caption = "Magasin";
            magasin.Header.VisiblePosition = 9;
            magasin.Hidden = true;
            magasin.Width = 60;
            depot.Header.Caption = "Dépot";
            depot.Header.VisiblePosition = 11;
            depot.Hidden = true;
            depot.Width = 70;
            liv.Header.Caption = "Livraison";
            liv.Header.VisiblePosition = 12;
            liv.Hidden = true;
            liv.Width = 66;
            livmont.Header.Caption = "L+Mont";
            livmont.Header.VisiblePosition = 13;
            livmont.Hidden = true;
            livmont.Width = 63;
            Dimensions.Header.VisiblePosition = 14;
            Dimensions.MaxLength = 100;
            Dimensions.Width = 123;
            ref_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ref_id.DataType = typeof(int);
            ref_id.Header.VisiblePosition = 16;
            ref_id.Hidden = true;
            ref_id.Width = 84;
            art_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            art_id.DataType = typeof(int);
            art_id.Header.VisiblePosition = 17;
            art_id.Hidden = true;
            mt_remise.Header.VisiblePosition = 18;
            mt_remise.Hidden = true;
            imput.Header.VisiblePosition = 19;
            imput.Hidden = true;
            num_ardp.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            num_ardp.Header.VisiblePosition = 20;
            num_ardp.Hidden = true;
            Stock.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance70.TextHAlignAsString = "Right";
            Stock.CellAppearance = appearance70;
            Stock.Header.VisiblePosition = 4;
            Stock.Hidden = true;
            Stock.Width = 45;
            stk_id.DataType = typeof(short);
            stk_id.Header.VisiblePosition = 21;
            stk_id.Hidden = true;
            stk_id.Width = 142;
            Expo.DataType = typeof(bool);
            Expo.Header.VisiblePosition = 23;
            Expo.Hidden = true;
            Expo.Width = 57;
            liv_mag.DataType = typeof(bool);
            liv_mag.Header.Caption = "LMag";
            liv_mag.Header.VisiblePosition = 15;
            liv_mag.Hidden = true;
            liv_mag.Width = 55;
            liv_depot.DataType = typeof(bool);
            liv_depot.Header.Caption = "L+D";
            liv_depot.Header.VisiblePosition = 22;
            liv_depot.Hidden = true;
            liv_depot.Width = 50;
            type.Header.VisiblePosition = 24;
            type.Hidden = true;
            type.Width = 50;
            art_puvttc.Header.VisiblePosition = 25;
            art_puvttc.Hidden = true;
            art_puvttc.Width = 75;
            tva_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            tva_id.Header.Caption = "Tva";
            tva_id.Header.VisiblePosition = 10;
            tva_id.Width = 40;
            art_pruht.Header.VisiblePosition = 26;
            art_pruht.Hidden = true;
            art_pruht.Width = 108;
            art_famille.Header.VisiblePosition = 27;
            art_famille.Hidden = true;
            art_famille.Width = 135;
            art_code_gestion.Header.VisiblePosition = 28;
            art_code_gestion.Hidden = true;
            art_code_gestion.Width = 174;
            art_coeff_port.Header.VisiblePosition = 29;
            art_coeff_port.Hidden = true;
            art_coeff_port.Width = 248;
            art_controler.Header.VisiblePosition = 30;
            art_controler.Hidden = true;
            art_controler.Width = 375;
            ultraGridBand1.Columns.AddRange(new object[] {
            ligne,
            Référence,
            Libelle,
            Taille,
            PU,
            Qté,
            Remise,
            Montant,
            magasin,
            depot,
            liv,
            livmont,
            Dimensions,
            ref_id,
            art_id,
            mt_remise,
            imput,
            num_ardp,
            Stock,
            stk_id,
            Expo,
            liv_mag,
            liv_depot,
            type,
            art_puvttc,
            tva_id,
            art_pruht,
            art_famille,
            art_code_gestion,
            art_coeff_port,
            art_controler});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance176.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance176;
            appearance144.BackColor = System.Drawing.Color.MidnightBlue;
            appearance144.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance144.FontData.BoldAsString = "True";
            appearance144.ForeColor = System.Drawing.Color.White;
            appearance144.TextHAlignAsString = "Left";
            appearance144.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance144;
            appearance147.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance147;
            appearance150.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance150;
            appearance156.BackColor = System.Drawing.Color.DodgerBlue;
            appearance156.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance156.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance156.ForeColor = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance156;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance154.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance154.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance154.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance154;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vente_ultraGrid.Location = new System.Drawing.Point(0, 187);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(1082, 308);
            this.vente_ultraGrid.TabIndex = 42;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.Vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.AfterCellCancelUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Vente_ultraGrid_AfterCellCancelUpdate);
            this.vente_ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.Vente_ultraGrid_BeforeCellUpdate);
            this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Vente_ultraGrid_BeforeRowsDeleted);
            this.vente_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Vente_ultraGrid_ClickCell);
            this.vente_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.vente_ultraGrid_DoubleClickCell);
            this.vente_ultraGrid.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.Vente_ultraGrid_DoubleClickHeader);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vente_ultraGrid_KeyDown);
            this.vente_ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Vente_ultraGrid_KeyPress);
            // 
            // ultraDataSource1
            // 
            ligne1.DataType = typeof(ushort);
            PU1.DataType = typeof(decimal);
            Montant1.DataType = typeof(decimal);
            magasin1.DataType = typeof(bool);
            magasin1.DefaultValue = false;
            depot1.DataType = typeof(bool);
            depot1.DefaultValue = false;
            liv1.DataType = typeof(bool);
            liv1.DefaultValue = false;
            livmont1.DataType = typeof(bool);
            livmont1.DefaultValue = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ligne1,
            Référence1,
            Libelle1,
            Taille1,
            PU1,
            Qté1,
            Remise1,
            Montant1,
            magasin1,
            depot1,
            liv1,
            livmont1,
            Dimensions1});
            this.ultraDataSource1.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.UltraDataSource1_CellDataRequested);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 25);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(1082, 162);
            this.ultraTabControl2.TabIndex = 47;
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Informations générales";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Infos Client";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Observations";
            ultraTab8.Key = "Divers";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "Divers";
            ultraTab8.Visible = false;
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1078, 131);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raz_toolStripButton1,
            this.toolStripSeparator1,
            this.mvt_toolStripDropDownButton1,
            this.liste_noire_toolStripButton1,
            this.toolStripSeparator2,
            this.art_toolStripButton,
            this.toolStripSeparator3,
            this.liste_bc_toolStripButton1,
            this.liste_devis_toolStripButton1,
            this.compte_soc_toolStripButton1,
            this.toolStripSeparator4,
            this.accompte_toolStripButton1,
            this.toolStripSeparator5,
            this.controle_reglement_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1082, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(58, 22);
            this.raz_toolStripButton1.Text = "RAZ";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.Raz_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mvt_toolStripDropDownButton1
            // 
            this.mvt_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accompteRèglementClientToolStripMenuItem,
            this.cheques_toolStripMenuItem2,
            this.encaiss_cli_toolStripMenuItem1,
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
            this.mvt_toolStripDropDownButton1.Size = new System.Drawing.Size(183, 22);
            this.mvt_toolStripDropDownButton1.Text = "Mvts de caisse (F2)";
            // 
            // accompteRèglementClientToolStripMenuItem
            // 
            this.accompteRèglementClientToolStripMenuItem.Name = "accompteRèglementClientToolStripMenuItem";
            this.accompteRèglementClientToolStripMenuItem.Size = new System.Drawing.Size(497, 22);
            this.accompteRèglementClientToolStripMenuItem.Text = "Acompte règlement client";
            this.accompteRèglementClientToolStripMenuItem.Click += new System.EventHandler(this.AccompteRèglementClientToolStripMenuItem_Click);
            // 
            // cheques_toolStripMenuItem2
            // 
            this.cheques_toolStripMenuItem2.Name = "cheques_toolStripMenuItem2";
            this.cheques_toolStripMenuItem2.Size = new System.Drawing.Size(497, 22);
            this.cheques_toolStripMenuItem2.Text = "Voir portefeuille Chèques";
            this.cheques_toolStripMenuItem2.Click += new System.EventHandler(this.Cheques_toolStripMenuItem2_Click);
            // 
            // encaiss_cli_toolStripMenuItem1
            // 
            this.encaiss_cli_toolStripMenuItem1.Name = "encaiss_cli_toolStripMenuItem1";
            this.encaiss_cli_toolStripMenuItem1.Size = new System.Drawing.Size(497, 22);
            this.encaiss_cli_toolStripMenuItem1.Text = "Encaissement Client crédit";
            this.encaiss_cli_toolStripMenuItem1.Visible = false;
            this.encaiss_cli_toolStripMenuItem1.Click += new System.EventHandler(this.Encaiss_cli_toolStripMenuItem1_Click);
            // 
            // remb_imp_toolStripMenuItem1
            // 
            this.remb_imp_toolStripMenuItem1.Name = "remb_imp_toolStripMenuItem1";
            this.remb_imp_toolStripMenuItem1.Size = new System.Drawing.Size(497, 22);
            this.remb_imp_toolStripMenuItem1.Text = "Remboursement ou représentation Chèque client impayé";
            this.remb_imp_toolStripMenuItem1.Click += new System.EventHandler(this.Remb_imp_toolStripMenuItem1_Click);
            // 
            // avance_toolStripMenuItem1
            // 
            this.avance_toolStripMenuItem1.Name = "avance_toolStripMenuItem1";
            this.avance_toolStripMenuItem1.Size = new System.Drawing.Size(497, 22);
            this.avance_toolStripMenuItem1.Text = "Avance au personnel ou paye en espèces";
            this.avance_toolStripMenuItem1.Click += new System.EventHandler(this.Avance_toolStripMenuItem1_Click);
            // 
            // regl_fourn_toolStripMenuItem1
            // 
            this.regl_fourn_toolStripMenuItem1.Name = "regl_fourn_toolStripMenuItem1";
            this.regl_fourn_toolStripMenuItem1.Size = new System.Drawing.Size(497, 22);
            this.regl_fourn_toolStripMenuItem1.Text = "Règlement Fournisseurs en espèces";
            this.regl_fourn_toolStripMenuItem1.Click += new System.EventHandler(this.Regl_fourn_toolStripMenuItem1_Click);
            // 
            // deb_cred_toolStripMenuItem1
            // 
            this.deb_cred_toolStripMenuItem1.Name = "deb_cred_toolStripMenuItem1";
            this.deb_cred_toolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.deb_cred_toolStripMenuItem1.Size = new System.Drawing.Size(497, 22);
            this.deb_cred_toolStripMenuItem1.Text = "Entrée / Sortie de caisse créditeur débiteur divers";
            this.deb_cred_toolStripMenuItem1.Click += new System.EventHandler(this.Deb_cred_toolStripMenuItem1_Click);
            // 
            // prél_assoc_ToolStripMenuItem
            // 
            this.prél_assoc_ToolStripMenuItem.Name = "prél_assoc_ToolStripMenuItem";
            this.prél_assoc_ToolStripMenuItem.Size = new System.Drawing.Size(497, 22);
            this.prél_assoc_ToolStripMenuItem.Text = "Prélèvement ou Apport Associé/exploitant en Espèces";
            this.prél_assoc_ToolStripMenuItem.Click += new System.EventHandler(this.Prél_assoc_ToolStripMenuItem_Click);
            // 
            // encaissementReservationToolStripMenuItem
            // 
            this.encaissementReservationToolStripMenuItem.Name = "encaissementReservationToolStripMenuItem";
            this.encaissementReservationToolStripMenuItem.Size = new System.Drawing.Size(497, 22);
            this.encaissementReservationToolStripMenuItem.Text = "Encaissement reservation";
            this.encaissementReservationToolStripMenuItem.Visible = false;
            this.encaissementReservationToolStripMenuItem.Click += new System.EventHandler(this.EncaissementReservationToolStripMenuItem_Click);
            // 
            // eMISSIONCHEQUECADEAUToolStripMenuItem
            // 
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Name = "eMISSIONCHEQUECADEAUToolStripMenuItem";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Size = new System.Drawing.Size(497, 22);
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Text = "Emission chèque cadeau";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Click += new System.EventHandler(this.EMISSIONCHEQUECADEAUToolStripMenuItem_Click);
            // 
            // réservationToolStripMenuItem
            // 
            this.réservationToolStripMenuItem.Name = "réservationToolStripMenuItem";
            this.réservationToolStripMenuItem.Size = new System.Drawing.Size(497, 22);
            this.réservationToolStripMenuItem.Text = "Réservation";
            this.réservationToolStripMenuItem.Click += new System.EventHandler(this.RéservationToolStripMenuItem_Click);
            // 
            // vesermentsEnBanqueToolStripMenuItem
            // 
            this.vesermentsEnBanqueToolStripMenuItem.Name = "vesermentsEnBanqueToolStripMenuItem";
            this.vesermentsEnBanqueToolStripMenuItem.Size = new System.Drawing.Size(497, 22);
            this.vesermentsEnBanqueToolStripMenuItem.Text = "Versements en banque";
            this.vesermentsEnBanqueToolStripMenuItem.Click += new System.EventHandler(this.VersementsEnBanqueToolStripMenuItem_Click);
            // 
            // liste_noire_toolStripButton1
            // 
            this.liste_noire_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_noire_toolStripButton1.Image")));
            this.liste_noire_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_noire_toolStripButton1.Name = "liste_noire_toolStripButton1";
            this.liste_noire_toolStripButton1.Size = new System.Drawing.Size(108, 22);
            this.liste_noire_toolStripButton1.Text = "Liste noire";
            this.liste_noire_toolStripButton1.Visible = false;
            this.liste_noire_toolStripButton1.Click += new System.EventHandler(this.Liste_noire_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // art_toolStripButton
            // 
            this.art_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("art_toolStripButton.Image")));
            this.art_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.art_toolStripButton.Name = "art_toolStripButton";
            this.art_toolStripButton.Size = new System.Drawing.Size(137, 22);
            this.art_toolStripButton.Text = "Fiches articles";
            this.art_toolStripButton.Click += new System.EventHandler(this.Art_toolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // liste_bc_toolStripButton1
            // 
            this.liste_bc_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_bc_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_bc_toolStripButton1.Image")));
            this.liste_bc_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_bc_toolStripButton1.Name = "liste_bc_toolStripButton1";
            this.liste_bc_toolStripButton1.Size = new System.Drawing.Size(153, 22);
            this.liste_bc_toolStripButton1.Text = "Bons de commande";
            this.liste_bc_toolStripButton1.Click += new System.EventHandler(this.Liste_bc_toolStripButton1_Click);
            // 
            // liste_devis_toolStripButton1
            // 
            this.liste_devis_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_devis_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_devis_toolStripButton1.Image")));
            this.liste_devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_devis_toolStripButton1.Name = "liste_devis_toolStripButton1";
            this.liste_devis_toolStripButton1.Size = new System.Drawing.Size(54, 22);
            this.liste_devis_toolStripButton1.Text = "Devis";
            this.liste_devis_toolStripButton1.Click += new System.EventHandler(this.Liste_devis_toolStripButton1_Click);
            // 
            // compte_soc_toolStripButton1
            // 
            this.compte_soc_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.compte_soc_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("compte_soc_toolStripButton1.Image")));
            this.compte_soc_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.compte_soc_toolStripButton1.Name = "compte_soc_toolStripButton1";
            this.compte_soc_toolStripButton1.Size = new System.Drawing.Size(126, 22);
            this.compte_soc_toolStripButton1.Text = "Compte société";
            this.compte_soc_toolStripButton1.Visible = false;
            this.compte_soc_toolStripButton1.Click += new System.EventHandler(this.Compte_soc_toolStripButton1_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // accompte_toolStripButton1
            // 
            this.accompte_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accompte_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("accompte_toolStripButton1.Image")));
            this.accompte_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.accompte_toolStripButton1.Name = "accompte_toolStripButton1";
            this.accompte_toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.accompte_toolStripButton1.Text = "Acompte";
            this.accompte_toolStripButton1.Click += new System.EventHandler(this.Accompte_toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // controle_reglement_toolStripButton1
            // 
            this.controle_reglement_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.controle_reglement_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("controle_reglement_toolStripButton1.Image")));
            this.controle_reglement_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.controle_reglement_toolStripButton1.Name = "controle_reglement_toolStripButton1";
            this.controle_reglement_toolStripButton1.Size = new System.Drawing.Size(194, 22);
            this.controle_reglement_toolStripButton1.Text = "Contrôle des règlements";
            this.controle_reglement_toolStripButton1.Click += new System.EventHandler(this.Controle_reglement_toolStripButton1_Click);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl3.Controls.Add(this.toolStrip2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1082, 495);
            // 
            // ultraGroupBox7
            // 
            appearance83.BackColor = System.Drawing.Color.White;
            appearance83.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance83.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance83;
            this.ultraGroupBox7.Controls.Add(this.reglt_ultraGrid);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 173);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(1082, 274);
            this.ultraGroupBox7.TabIndex = 58;
            // 
            // reglt_ultraGrid
            // 
            this.reglt_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reglt_ultraGrid.DataSource = this.ultraDataSource2;
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.BackColor2 = System.Drawing.Color.Transparent;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance82.BorderColor = System.Drawing.Color.White;
            appearance82.BorderColor2 = System.Drawing.Color.White;
            appearance82.BorderColor3DBase = System.Drawing.Color.White;
            this.reglt_ultraGrid.DisplayLayout.Appearance = appearance82;
            this.reglt_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            MODE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            MODE.Header.VisiblePosition = 0;
            MODE.Width = 334;
            Montant2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance164.TextHAlignAsString = "Right";
            Montant2.CellAppearance = appearance164;
            Montant2.Header.VisiblePosition = 1;
            Montant2.Width = 106;
            mr_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            mr_id.Header.VisiblePosition = 2;
            mr_id.Hidden = true;
            echeance.Header.Caption = "Echéance";
            echeance.Header.VisiblePosition = 3;
            echeance.Width = 123;
            rendu.Header.VisiblePosition = 4;
            rendu.Hidden = true;
            rendu.Width = 108;
            NOM.Header.VisiblePosition = 5;
            NOM.Width = 242;
            BANQUE.Header.VisiblePosition = 6;
            BANQUE.Width = 111;
            num_cheque.Header.Caption = "N° Chèque";
            num_cheque.Header.VisiblePosition = 7;
            num_cheque.Width = 142;
            ultraGridBand2.Columns.AddRange(new object[] {
            MODE,
            Montant2,
            mr_id,
            echeance,
            rendu,
            NOM,
            BANQUE,
            num_cheque});
            this.reglt_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.reglt_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reglt_ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.reglt_ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.reglt_ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.reglt_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance177.BackColor = System.Drawing.Color.Transparent;
            this.reglt_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance177;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.White;
            appearance22.TextHAlignAsString = "Left";
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.reglt_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.reglt_ultraGrid.DisplayLayout.Override.RowAppearance = appearance1;
            appearance178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance178.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance178.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.reglt_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance178;
            this.reglt_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.reglt_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance179.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance179.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance179.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance179.ForeColor = System.Drawing.Color.Black;
            this.reglt_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance179;
            this.reglt_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.reglt_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.reglt_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reglt_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.reglt_ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.reglt_ultraGrid.Name = "reglt_ultraGrid";
            this.reglt_ultraGrid.Size = new System.Drawing.Size(1070, 258);
            this.reglt_ultraGrid.TabIndex = 49;
            this.reglt_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Reglt_ultraGrid_BeforeRowsDeleted);
            // 
            // ultraDataSource2
            // 
            Montant5.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            MODE1,
            Montant5,
            mr_id1,
            echeance1,
            rendu1,
            NOM1,
            BANQUE1,
            num_cheque1});
            // 
            // ultraGroupBox8
            // 
            appearance104.BackColor = System.Drawing.Color.White;
            appearance104.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance104.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance104;
            this.ultraGroupBox8.Controls.Add(this.regl_valid_ultraButton1);
            this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox8.Location = new System.Drawing.Point(0, 447);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(1082, 48);
            this.ultraGroupBox8.TabIndex = 60;
            // 
            // regl_valid_ultraButton1
            // 
            this.regl_valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance180.Image = ((object)(resources.GetObject("appearance35.Image")));
            appearance180.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.regl_valid_ultraButton1.Appearance = appearance180;
            this.regl_valid_ultraButton1.Location = new System.Drawing.Point(764, 8);
            this.regl_valid_ultraButton1.Name = "regl_valid_ultraButton1";
            this.regl_valid_ultraButton1.Size = new System.Drawing.Size(312, 32);
            this.regl_valid_ultraButton1.TabIndex = 9;
            this.regl_valid_ultraButton1.Text = "VALIDER";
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
            appearance106.BackColor = System.Drawing.Color.White;
            appearance106.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance106.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance106;
            this.ultraGroupBox9.Controls.Add(this.raz_reglt_ultraButton1);
            this.ultraGroupBox9.Controls.Add(this.regl_ajout_ultraButton1);
            this.ultraGroupBox9.Controls.Add(this.mode_comboBox1);
            this.ultraGroupBox9.Controls.Add(this.mt_ultraMaskedEdit1);
            this.ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox9.Location = new System.Drawing.Point(0, 42);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(1082, 62);
            this.ultraGroupBox9.TabIndex = 51;
            // 
            // raz_reglt_ultraButton1
            // 
            this.raz_reglt_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance181.Image = ((object)(resources.GetObject("appearance65.Image")));
            appearance181.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.raz_reglt_ultraButton1.Appearance = appearance181;
            this.raz_reglt_ultraButton1.Location = new System.Drawing.Point(948, 11);
            this.raz_reglt_ultraButton1.Name = "raz_reglt_ultraButton1";
            this.raz_reglt_ultraButton1.Size = new System.Drawing.Size(123, 32);
            this.raz_reglt_ultraButton1.TabIndex = 11;
            this.raz_reglt_ultraButton1.Text = "Raz règlts";
            this.raz_reglt_ultraButton1.Click += new System.EventHandler(this.Raz_reglt_ultraButton1_Click);
            // 
            // regl_ajout_ultraButton1
            // 
            this.regl_ajout_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance182.Image = ((object)(resources.GetObject("appearance50.Image")));
            appearance182.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.regl_ajout_ultraButton1.Appearance = appearance182;
            this.regl_ajout_ultraButton1.Location = new System.Drawing.Point(687, 11);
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
            this.mode_comboBox1.Size = new System.Drawing.Size(282, 28);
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
            appearance107.TextHAlignAsString = "Right";
            this.mt_ultraMaskedEdit1.Appearance = appearance107;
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
            appearance149.BackColor = System.Drawing.Color.White;
            appearance149.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance149.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance149;
            this.ultraGroupBox10.Controls.Add(this.reste_ultraLabel6);
            this.ultraGroupBox10.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox10.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraGroupBox10.Location = new System.Drawing.Point(659, 0);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(423, 42);
            this.ultraGroupBox10.TabIndex = 54;
            // 
            // reste_ultraLabel6
            // 
            appearance183.BackColor = System.Drawing.Color.Transparent;
            this.reste_ultraLabel6.Appearance = appearance183;
            this.reste_ultraLabel6.Location = new System.Drawing.Point(75, 10);
            this.reste_ultraLabel6.Name = "reste_ultraLabel6";
            this.reste_ultraLabel6.Size = new System.Drawing.Size(112, 29);
            this.reste_ultraLabel6.TabIndex = 52;
            this.reste_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel9
            // 
            appearance184.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance184;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(76, 29);
            this.ultraLabel9.TabIndex = 51;
            this.ultraLabel9.Text = "Reste :";
            // 
            // ultraGroupBox11
            // 
            appearance185.BackColor = System.Drawing.Color.White;
            appearance185.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance185.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance185.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox11.ContentAreaAppearance = appearance185;
            this.ultraGroupBox11.Controls.Add(this.accompte1_ultraLabel25);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox11.Controls.Add(this.regl_ultraLabel5);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox11.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraGroupBox11.Location = new System.Drawing.Point(230, 0);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(429, 42);
            this.ultraGroupBox11.TabIndex = 53;
            // 
            // accompte1_ultraLabel25
            // 
            appearance186.BackColor = System.Drawing.Color.Transparent;
            this.accompte1_ultraLabel25.Appearance = appearance186;
            this.accompte1_ultraLabel25.Location = new System.Drawing.Point(300, 10);
            this.accompte1_ultraLabel25.Name = "accompte1_ultraLabel25";
            this.accompte1_ultraLabel25.Size = new System.Drawing.Size(112, 29);
            this.accompte1_ultraLabel25.TabIndex = 55;
            this.accompte1_ultraLabel25.Text = "0,00";
            // 
            // ultraLabel24
            // 
            appearance187.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance187;
            this.ultraLabel24.Location = new System.Drawing.Point(194, 10);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(116, 29);
            this.ultraLabel24.TabIndex = 54;
            this.ultraLabel24.Text = "Acomptes :";
            // 
            // regl_ultraLabel5
            // 
            appearance151.BackColor = System.Drawing.Color.Transparent;
            this.regl_ultraLabel5.Appearance = appearance151;
            this.regl_ultraLabel5.Location = new System.Drawing.Point(76, 10);
            this.regl_ultraLabel5.Name = "regl_ultraLabel5";
            this.regl_ultraLabel5.Size = new System.Drawing.Size(112, 29);
            this.regl_ultraLabel5.TabIndex = 51;
            this.regl_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel11
            // 
            appearance159.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance159;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(76, 29);
            this.ultraLabel11.TabIndex = 50;
            this.ultraLabel11.Text = "Réglé :";
            // 
            // ultraGroupBox12
            // 
            appearance161.BackColor = System.Drawing.Color.White;
            appearance161.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance161.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance161.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox12.ContentAreaAppearance = appearance161;
            this.ultraGroupBox12.Controls.Add(this.mt_ultraLabel4);
            this.ultraGroupBox12.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox12.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraGroupBox12.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(230, 42);
            this.ultraGroupBox12.TabIndex = 52;
            // 
            // mt_ultraLabel4
            // 
            appearance158.BackColor = System.Drawing.Color.Transparent;
            this.mt_ultraLabel4.Appearance = appearance158;
            this.mt_ultraLabel4.Location = new System.Drawing.Point(102, 10);
            this.mt_ultraLabel4.Name = "mt_ultraLabel4";
            this.mt_ultraLabel4.Size = new System.Drawing.Size(112, 29);
            this.mt_ultraLabel4.TabIndex = 50;
            this.mt_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel18
            // 
            appearance157.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance157;
            this.ultraLabel18.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(90, 29);
            this.ultraLabel18.TabIndex = 49;
            this.ultraLabel18.Text = "Montant :";
            // 
            // ultraLabel19
            // 
            appearance162.BackColor = System.Drawing.Color.Navy;
            appearance162.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance162.BackGradientStyle = Infragistics.Win.GradientStyle.Sauna;
            appearance162.ForeColor = System.Drawing.Color.White;
            appearance162.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance162;
            this.ultraLabel19.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.ultraLabel19.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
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
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1082, 25);
            this.toolStrip2.TabIndex = 61;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox13);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1082, 495);
            // 
            // ultraGroupBox13
            // 
            this.ultraGroupBox13.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            appearance170.BackColor = System.Drawing.Color.White;
            appearance170.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance170.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance170.BorderColor = System.Drawing.Color.White;
            appearance170.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox13.ContentAreaAppearance = appearance170;
            this.ultraGroupBox13.Controls.Add(this.recap_vente_ultraGrid1);
            this.ultraGroupBox13.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance169.BackColor = System.Drawing.Color.White;
            appearance169.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance169.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance169.BorderColor = System.Drawing.Color.White;
            appearance169.BorderColor2 = System.Drawing.Color.White;
            appearance169.FontData.BoldAsString = "True";
            this.ultraGroupBox13.HeaderAppearance = appearance169;
            this.ultraGroupBox13.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.ultraGroupBox13.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox13.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox13.Name = "ultraGroupBox13";
            this.ultraGroupBox13.Size = new System.Drawing.Size(1082, 223);
            this.ultraGroupBox13.TabIndex = 58;
            this.ultraGroupBox13.Text = "RECAP VENTE";
            this.ultraGroupBox13.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // recap_vente_ultraGrid1
            // 
            this.recap_vente_ultraGrid1.DataSource = this.ultraDataSource1;
            appearance121121.BackColor = System.Drawing.Color.Transparent;
            appearance121121.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance121121.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.recap_vente_ultraGrid1.DisplayLayout.Appearance = appearance121121;
            this.recap_vente_ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ligne2.Header.VisiblePosition = 0;
            ligne2.Width = 27;
            Référence2.Header.VisiblePosition = 1;
            Référence2.Width = 112;
            Libelle2.Header.VisiblePosition = 2;
            Libelle2.Width = 315;
            Taille2.Header.VisiblePosition = 3;
            Taille2.Hidden = true;
            Taille2.Width = 117;
            PU2.Header.VisiblePosition = 4;
            PU2.Width = 63;
            Qté2.Header.VisiblePosition = 5;
            Qté2.Width = 55;
            Remise2.Header.VisiblePosition = 6;
            Remise2.Width = 66;
            Montant3.Header.VisiblePosition = 7;
            Montant3.Width = 82;
            magasin2.Header.Caption = "Magasin";
            magasin2.Header.VisiblePosition = 8;
            magasin2.Hidden = true;
            magasin2.Width = 60;
            depot2.Header.VisiblePosition = 9;
            depot2.Width = 43;
            liv2.Header.VisiblePosition = 10;
            liv2.Width = 36;
            livmont2.Header.VisiblePosition = 11;
            livmont2.Hidden = true;
            livmont2.Width = 55;
            Dimensions2.Header.VisiblePosition = 12;
            Dimensions2.Width = 118;
            ultraGridBand3.Columns.AddRange(new object[] {
            ligne2,
            Référence2,
            Libelle2,
            Taille2,
            PU2,
            Qté2,
            Remise2,
            Montant3,
            magasin2,
            depot2,
            liv2,
            livmont2,
            Dimensions2});
            this.recap_vente_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.recap_vente_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.recap_vente_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance122.BackColor = System.Drawing.Color.Transparent;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance122;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance188.BackColor = System.Drawing.Color.MidnightBlue;
            appearance188.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance188.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance188.FontData.BoldAsString = "True";
            appearance188.ForeColor = System.Drawing.Color.White;
            appearance188.TextHAlignAsString = "Left";
            appearance188.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance188;
            appearance189.BorderColor = System.Drawing.Color.Black;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance189;
            appearance127.BackColor = System.Drawing.Color.DodgerBlue;
            appearance127.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance127.ForeColor = System.Drawing.Color.White;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance127;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance190.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance190.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance190.ForeColor = System.Drawing.Color.Black;
            this.recap_vente_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance190;
            this.recap_vente_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_vente_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.recap_vente_ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recap_vente_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_vente_ultraGrid1.Location = new System.Drawing.Point(3, 35);
            this.recap_vente_ultraGrid1.Name = "recap_vente_ultraGrid1";
            this.recap_vente_ultraGrid1.Size = new System.Drawing.Size(935, 185);
            this.recap_vente_ultraGrid1.TabIndex = 43;
            // 
            // ultraPanel1
            // 
            appearance191.BackColor = System.Drawing.Color.MidnightBlue;
            appearance191.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
            this.ultraPanel1.Appearance = appearance191;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.recap_total_ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel1.Location = new System.Drawing.Point(938, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(141, 185);
            this.ultraPanel1.TabIndex = 100002;
            // 
            // recap_total_ultraLabel2
            // 
            appearance192.BackColor = System.Drawing.Color.Transparent;
            appearance192.ForeColor = System.Drawing.Color.White;
            appearance192.TextHAlignAsString = "Center";
            appearance192.TextVAlignAsString = "Middle";
            this.recap_total_ultraLabel2.Appearance = appearance192;
            this.recap_total_ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recap_total_ultraLabel2.Font = new System.Drawing.Font("Impact", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_total_ultraLabel2.Location = new System.Drawing.Point(0, 108);
            this.recap_total_ultraLabel2.Name = "recap_total_ultraLabel2";
            this.recap_total_ultraLabel2.Size = new System.Drawing.Size(141, 77);
            this.recap_total_ultraLabel2.TabIndex = 100001;
            this.recap_total_ultraLabel2.Text = "0,00";
            // 
            // ultraLabel2
            // 
            appearance193.BackColor = System.Drawing.Color.Transparent;
            appearance193.ForeColor = System.Drawing.Color.White;
            appearance193.TextHAlignAsString = "Center";
            appearance193.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance193;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Font = new System.Drawing.Font("Impact", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(141, 108);
            this.ultraLabel2.TabIndex = 100002;
            this.ultraLabel2.Text = "TOTAL";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox16);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox15);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox14);
            this.ultraPanel2.ClientArea.Controls.Add(this.valid2_panel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 223);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1082, 272);
            this.ultraPanel2.TabIndex = 62;
            // 
            // ultraGroupBox16
            // 
            this.ultraGroupBox16.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            appearance194.BackColor = System.Drawing.Color.White;
            appearance194.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance194.BorderColor = System.Drawing.Color.White;
            appearance194.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox16.ContentAreaAppearance = appearance194;
            this.ultraGroupBox16.Controls.Add(this.recap_reglt_ultraGrid1);
            this.ultraGroupBox16.Controls.Add(this.recap_reste_ultraPanel2);
            this.ultraGroupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance195.BackColor = System.Drawing.Color.White;
            appearance195.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance195.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance195.BorderColor = System.Drawing.Color.White;
            appearance195.BorderColor2 = System.Drawing.Color.White;
            appearance195.FontData.BoldAsString = "True";
            this.ultraGroupBox16.HeaderAppearance = appearance195;
            this.ultraGroupBox16.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.ultraGroupBox16.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox16.Location = new System.Drawing.Point(580, 0);
            this.ultraGroupBox16.Name = "ultraGroupBox16";
            this.ultraGroupBox16.Size = new System.Drawing.Size(502, 227);
            this.ultraGroupBox16.TabIndex = 61;
            this.ultraGroupBox16.Text = "REGLEMENTS";
            this.ultraGroupBox16.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // recap_reglt_ultraGrid1
            // 
            this.recap_reglt_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recap_reglt_ultraGrid1.DataSource = this.ultraDataSource2;
            appearance196.BackColor = System.Drawing.Color.Transparent;
            appearance196.BackColor2 = System.Drawing.Color.Transparent;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance196.BorderColor = System.Drawing.Color.White;
            appearance196.BorderColor2 = System.Drawing.Color.White;
            appearance196.BorderColor3DBase = System.Drawing.Color.White;
            this.recap_reglt_ultraGrid1.DisplayLayout.Appearance = appearance196;
            MODE2.Header.VisiblePosition = 0;
            MODE2.Width = 101;
            Montant4.Header.VisiblePosition = 1;
            Montant4.Width = 63;
            mr_id2.Header.VisiblePosition = 2;
            mr_id2.Hidden = true;
            echeance2.Header.VisiblePosition = 3;
            echeance2.Width = 82;
            rendu2.Header.VisiblePosition = 4;
            rendu2.Hidden = true;
            NOM2.Header.VisiblePosition = 5;
            NOM2.Width = 89;
            BANQUE2.Header.VisiblePosition = 6;
            BANQUE2.Width = 68;
            num_cheque3.Header.VisiblePosition = 7;
            num_cheque3.Width = 89;
            ultraGridBand4.Columns.AddRange(new object[] {
            MODE2,
            Montant4,
            mr_id2,
            echeance2,
            rendu2,
            NOM2,
            BANQUE2,
            num_cheque3});
            this.recap_reglt_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.recap_reglt_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.recap_reglt_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance124.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance124.ForeColor = System.Drawing.Color.White;
            appearance124.TextHAlignAsString = "Left";
            appearance124.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance124;
            appearance125.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance125;
            appearance126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance126.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance126;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance128.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance128.ForeColor = System.Drawing.Color.Black;
            this.recap_reglt_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance128;
            this.recap_reglt_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_reglt_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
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
            appearance166.BackColor = System.Drawing.Color.Maroon;
            appearance166.BackColor2 = System.Drawing.Color.Red;
            appearance166.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.recap_reste_ultraPanel2.Appearance = appearance166;
            this.recap_reste_ultraPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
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
            appearance160.BackColor = System.Drawing.Color.Transparent;
            appearance160.TextHAlignAsString = "Left";
            this.ultraLabel20.Appearance = appearance160;
            this.ultraLabel20.Location = new System.Drawing.Point(174, 6);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(136, 28);
            this.ultraLabel20.TabIndex = 52;
            this.ultraLabel20.Text = "0.00";
            // 
            // ultraLabel12
            // 
            appearance163.BackColor = System.Drawing.Color.Transparent;
            appearance163.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance163;
            this.ultraLabel12.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(165, 28);
            this.ultraLabel12.TabIndex = 51;
            this.ultraLabel12.Text = "Reste à payer  :";
            // 
            // ultraGroupBox15
            // 
            this.ultraGroupBox15.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            appearance172.BackColor = System.Drawing.Color.White;
            appearance172.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance172.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance172.BorderColor = System.Drawing.Color.White;
            appearance172.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox15.ContentAreaAppearance = appearance172;
            this.ultraGroupBox15.Controls.Add(this.recap_comm_ultraGrid1);
            this.ultraGroupBox15.Controls.Add(this.recap_date_liv_ultraLabel12);
            this.ultraGroupBox15.Controls.Add(this.recap_vendeur_ultraLabel12);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox15.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance171.BackColor = System.Drawing.Color.White;
            appearance171.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance171.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance171.BorderColor = System.Drawing.Color.White;
            appearance171.BorderColor2 = System.Drawing.Color.White;
            appearance171.FontData.BoldAsString = "True";
            this.ultraGroupBox15.HeaderAppearance = appearance171;
            this.ultraGroupBox15.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.ultraGroupBox15.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox15.Location = new System.Drawing.Point(317, 0);
            this.ultraGroupBox15.Name = "ultraGroupBox15";
            this.ultraGroupBox15.Size = new System.Drawing.Size(263, 227);
            this.ultraGroupBox15.TabIndex = 60;
            this.ultraGroupBox15.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // recap_comm_ultraGrid1
            // 
            this.recap_comm_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recap_comm_ultraGrid1.DataSource = this.comm_ultraDataSource1;
            appearance197.BackColor = System.Drawing.Color.White;
            appearance197.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance197.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            this.recap_comm_ultraGrid1.DisplayLayout.Appearance = appearance197;
            ultraGridBand5.ColHeadersVisible = false;
            comm.Header.Caption = "Ecrivez vos commentaires (50 caracteres max par ligne)";
            comm.Header.VisiblePosition = 0;
            comm.Width = 574;
            ultraGridBand5.Columns.AddRange(new object[] {
            comm});
            this.recap_comm_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.recap_comm_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance198.BackColor = System.Drawing.Color.Transparent;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance198;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance199.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance199.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance199.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance199.ForeColor = System.Drawing.Color.White;
            appearance199.TextHAlignAsString = "Left";
            appearance199.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance199;
            appearance200.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance200;
            appearance201.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance201.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance201.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance201;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance117.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance117.ForeColor = System.Drawing.Color.Black;
            this.recap_comm_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance117;
            this.recap_comm_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.recap_comm_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.recap_comm_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.recap_comm_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.recap_comm_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recap_comm_ultraGrid1.Location = new System.Drawing.Point(5, 97);
            this.recap_comm_ultraGrid1.Name = "recap_comm_ultraGrid1";
            this.recap_comm_ultraGrid1.Size = new System.Drawing.Size(252, 124);
            this.recap_comm_ultraGrid1.TabIndex = 21;
            // 
            // comm_ultraDataSource1
            // 
            this.comm_ultraDataSource1.Band.Columns.AddRange(new object[] {
            comm1});
            // 
            // recap_date_liv_ultraLabel12
            // 
            this.recap_date_liv_ultraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance141.BackColor = System.Drawing.Color.Transparent;
            appearance141.TextHAlignAsString = "Left";
            this.recap_date_liv_ultraLabel12.Appearance = appearance141;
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
            appearance142.BackColor = System.Drawing.Color.Transparent;
            appearance142.TextHAlignAsString = "Left";
            this.recap_vendeur_ultraLabel12.Appearance = appearance142;
            this.recap_vendeur_ultraLabel12.Location = new System.Drawing.Point(98, 14);
            this.recap_vendeur_ultraLabel12.Name = "recap_vendeur_ultraLabel12";
            this.recap_vendeur_ultraLabel12.Size = new System.Drawing.Size(159, 37);
            this.recap_vendeur_ultraLabel12.TabIndex = 19;
            // 
            // ultraLabel23
            // 
            appearance143.BackColor = System.Drawing.Color.Transparent;
            appearance143.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance143;
            this.ultraLabel23.Location = new System.Drawing.Point(5, 70);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(107, 28);
            this.ultraLabel23.TabIndex = 17;
            this.ultraLabel23.Text = "Remarques :";
            // 
            // ultraLabel21
            // 
            appearance202.BackColor = System.Drawing.Color.Transparent;
            appearance202.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance202;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 48);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(123, 28);
            this.ultraLabel21.TabIndex = 16;
            this.ultraLabel21.Text = "Date livraison :";
            // 
            // ultraLabel22
            // 
            appearance145.BackColor = System.Drawing.Color.Transparent;
            appearance145.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance145;
            this.ultraLabel22.Location = new System.Drawing.Point(6, 14);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(86, 28);
            this.ultraLabel22.TabIndex = 15;
            this.ultraLabel22.Text = "Vendeur :";
            // 
            // ultraGroupBox14
            // 
            this.ultraGroupBox14.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            appearance174.BackColor = System.Drawing.Color.White;
            appearance174.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance174.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance174.BorderColor = System.Drawing.Color.White;
            appearance174.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox14.ContentAreaAppearance = appearance174;
            this.ultraGroupBox14.Controls.Add(this.recap_cli_ultraLabel);
            this.ultraGroupBox14.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance173.BackColor = System.Drawing.Color.White;
            appearance173.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance173.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance173.BorderColor = System.Drawing.Color.White;
            appearance173.BorderColor2 = System.Drawing.Color.White;
            appearance173.FontData.BoldAsString = "True";
            this.ultraGroupBox14.HeaderAppearance = appearance173;
            this.ultraGroupBox14.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.ultraGroupBox14.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox14.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox14.Name = "ultraGroupBox14";
            this.ultraGroupBox14.Size = new System.Drawing.Size(317, 227);
            this.ultraGroupBox14.TabIndex = 59;
            this.ultraGroupBox14.Text = "CLIENT";
            this.ultraGroupBox14.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // recap_cli_ultraLabel
            // 
            this.recap_cli_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance175.BackColor = System.Drawing.Color.Transparent;
            appearance175.TextHAlignAsString = "Left";
            this.recap_cli_ultraLabel.Appearance = appearance175;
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
            appearance11.Image = ((object)(resources.GetObject("appearance108.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_transaction_ultraButton1.Appearance = appearance11;
            this.valid_transaction_ultraButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valid_transaction_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valid_transaction_ultraButton1.Location = new System.Drawing.Point(0, 0);
            this.valid_transaction_ultraButton1.Name = "valid_transaction_ultraButton1";
            this.valid_transaction_ultraButton1.Size = new System.Drawing.Size(1082, 45);
            this.valid_transaction_ultraButton1.TabIndex = 2;
            this.valid_transaction_ultraButton1.Text = "VALIDER LA VENTE ( Facturer )";
            this.valid_transaction_ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            num,
            lib});
            // 
            // titre_ultraLabel1
            // 
            appearance203.BackColor = System.Drawing.Color.Navy;
            appearance203.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance203.BackGradientStyle = Infragistics.Win.GradientStyle.Sauna;
            appearance203.ForeColor = System.Drawing.Color.White;
            appearance203.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance203;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(1084, 39);
            this.titre_ultraLabel1.TabIndex = 25;
            this.titre_ultraLabel1.Text = "CAISSE";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 39);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1084, 523);
            this.ultraTabControl1.TabIndex = 58;
            ultraTab1.Key = "vente";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "ARTICLES VENDUS";
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraTab2.Appearance = appearance30;
            appearance28.FontData.SizeInPoints = 14F;
            ultraTab2.ClientAreaAppearance = appearance28;
            ultraTab2.Key = "reglt";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "REGLEMENTS";
            ultraTab3.Key = "valid";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "VALIDATION";
            ultraTab3.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabControl1_SelectedTabChanging);
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UltraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1082, 495);
            // 
            // ultraDataSource3
            // 
            Montant6.DataType = typeof(decimal);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            MODE3,
            Montant6});
            // 
            // reglementBindingSource
            // 
            this.reglementBindingSource.DataMember = "reglement";
            this.reglementBindingSource.DataSource = this.gestion_comm;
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
            // reglementTableAdapter
            // 
            this.reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_vente_habitat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1084, 562);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_vente_habitat";
            this.Text = "CAISSE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_vente_vetement_2_FormClosing);
            this.Load += new System.EventHandler(this.Form_vente_vetement_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_vente_vetement_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_vente_vetement_KeyDown);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.accompte_panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datePoseUltraDateTimeEditor1)).EndInit();
            this.total_panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateLivrUltraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValidUltraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocUltraDateTimeEditor)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.mt_client_final_panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            this.ancienne_vente_panel4.ResumeLayout(false);
            this.ancienne_vente_panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ancienne_date_ultraDateTimeEditor2)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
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
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
            this.ultraGroupBox12.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox14)).EndInit();
            this.ultraGroupBox14.ResumeLayout(false);
            this.valid2_panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
