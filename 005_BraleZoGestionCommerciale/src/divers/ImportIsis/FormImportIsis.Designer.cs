namespace BraleZo.GestionCommerciale.divers.ImportIsis
{
    partial class FormImportIsis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAISSE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NB TICKET", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAISSIER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REMISE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE TVA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID TICKET");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PBM EAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID ART");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID UTIL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIB BRALEZO");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAISSE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NB TICKET");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAISSIER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EAN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn91 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn92 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn93 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REMISE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn94 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn95 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn96 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn97 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID TICKET");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn98 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PBM EAN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn99 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID ART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn100 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID UTIL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn101 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIB BRALEZO");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID REGL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIGNE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTANT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID TICKET");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PBM TICKET");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn102 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn103 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn104 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID REGL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn105 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIGNE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn106 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTANT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn107 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID TICKET");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn108 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PBM TICKET");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRODUIT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PBM EAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAISSE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE CAISSIER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MOTIF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IMPUTATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ART ID");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn109 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EAN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn110 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRODUIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn111 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PBM EAN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn112 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn113 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAISSE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn114 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE CAISSIER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn115 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOTIF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn116 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IMPUTATION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn117 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ART ID");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab22 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab23 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportIsis));
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRENOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADR1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADR2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPOST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMAIL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTIF");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn118 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn119 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NOM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn120 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRENOM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn121 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADR1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn122 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADR2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn123 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn124 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TEL1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn125 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TEL2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn126 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CPOST");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn127 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EMAIL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn128 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIF");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_stat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_compte_societe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_vendeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_releve_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_possible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_famille_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_remise_fam_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_famille_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_remise_fam_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_pourc_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_mt_remise");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smg_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUAHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GESTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UNITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAPACITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAM ISIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PBM LIB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE ISIS");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn129 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EAN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn130 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn131 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn132 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUAHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn133 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn134 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn135 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GESTION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn136 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UNITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn137 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAPACITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn138 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAM ISIS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn139 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PBM LIB");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn140 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE ISIS");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE ISIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE ISIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE BRALEZO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE BRALEZO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POSTE VENTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POSTE CHARGE");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn141 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE ISIS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn142 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE ISIS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn143 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE BRALEZO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn144 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE BRALEZO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn145 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSTE VENTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn146 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSTE CHARGE");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE LIE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PBM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID LIE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE LIE");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn147 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EAN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn148 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn149 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn150 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE LIE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PBM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn152 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID LIE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn153 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE LIE");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab27 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab28 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ventes_ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ventes_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.regl_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.regl_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.perim_ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.perim_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.CASSE_checkBox1 = new System.Windows.Forms.CheckBox();
            this.progr_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tot_credit_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_regl_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ventes__ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.enr_ventes_ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.charger_ventes_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cli_ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cli_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.enr_clients_ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.charger_cli_ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.articles_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.art_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.art_garder_fam_isis_checkBox1 = new System.Windows.Forms.CheckBox();
            this.art_fam_appliq_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.art_fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.enr_art_ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.charger_art__ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.famille_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.fam_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.enregistrer_familles_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.charger_fam_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.codes_lies_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.code_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.enr_codes_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.codes_articles_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.familleTableAdapter();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ventes_ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventes_ultraDataSource1)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regl_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regl_ultraDataSource1)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.perim_ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perim_ultraDataSource1)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articles_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.periode_panel.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.famille_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codes_lies_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).BeginInit();
            this.ultraGroupBox12.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(992, 331);
            // 
            // ultraGroupBox5
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ventes_ultraGrid2);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(992, 331);
            this.ultraGroupBox5.TabIndex = 54;
            // 
            // ventes_ultraGrid2
            // 
            this.ventes_ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ventes_ultraGrid2.DataSource = this.ventes_ultraDataSource1;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.BorderColor2 = System.Drawing.Color.White;
            appearance21.BorderColor3DBase = System.Drawing.Color.White;
            this.ventes_ultraGrid2.DisplayLayout.Appearance = appearance21;
            ultraGridColumn138.Header.VisiblePosition = 14;
            ultraGridColumn138.Width = 85;
            ultraGridColumn139.Header.VisiblePosition = 15;
            ultraGridColumn140.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn140.Header.VisiblePosition = 0;
            ultraGridColumn141.Header.VisiblePosition = 12;
            ultraGridColumn142.Header.VisiblePosition = 1;
            ultraGridColumn143.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn143.Header.VisiblePosition = 6;
            ultraGridColumn143.Width = 75;
            ultraGridColumn144.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn144.Header.VisiblePosition = 7;
            ultraGridColumn144.Width = 84;
            ultraGridColumn145.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn145.Header.VisiblePosition = 8;
            ultraGridColumn145.Width = 79;
            ultraGridColumn146.Header.VisiblePosition = 9;
            ultraGridColumn146.Width = 91;
            ultraGridColumn147.Header.VisiblePosition = 10;
            ultraGridColumn147.Width = 75;
            ultraGridColumn148.Header.VisiblePosition = 4;
            ultraGridColumn149.Header.VisiblePosition = 11;
            ultraGridColumn149.Width = 89;
            ultraGridColumn150.Header.VisiblePosition = 16;
            ultraGridColumn151.Header.VisiblePosition = 2;
            ultraGridColumn151.Width = 65;
            ultraGridColumn152.Header.VisiblePosition = 3;
            ultraGridColumn152.Width = 94;
            ultraGridColumn153.Header.VisiblePosition = 13;
            ultraGridColumn153.Width = 80;
            ultraGridColumn154.Header.VisiblePosition = 5;
            ultraGridBand17.Columns.AddRange(new object[] {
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
            ultraGridColumn154});
            ultraGridBand17.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ventes_ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ventes_ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ventes_ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            this.ventes_ultraGrid2.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ventes_ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ventes_ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ventes_ultraGrid2.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ventes_ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.ventes_ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ventes_ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance17.BackColor = System.Drawing.Color.Orange;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.ventes_ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ventes_ultraGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ventes_ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ventes_ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ventes_ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ventes_ultraGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ventes_ultraGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ventes_ultraGrid2.Location = new System.Drawing.Point(6, 3);
            this.ventes_ultraGrid2.Name = "ventes_ultraGrid2";
            this.ventes_ultraGrid2.Size = new System.Drawing.Size(980, 322);
            this.ventes_ultraGrid2.TabIndex = 49;
            this.ventes_ultraGrid2.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Ventes_ultraGrid2_InitializeRow);
            this.ventes_ultraGrid2.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Ventes_ultraGrid2_ClickCell);
            this.ventes_ultraGrid2.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Ventes_ultraGrid2_DoubleClickCell);
            // 
            // ventes_ultraDataSource1
            // 
            ultraDataColumn85.DataType = typeof(short);
            ultraDataColumn86.DataType = typeof(int);
            ultraDataColumn87.DataType = typeof(System.DateTime);
            ultraDataColumn90.DataType = typeof(decimal);
            ultraDataColumn91.DataType = typeof(decimal);
            ultraDataColumn92.DataType = typeof(decimal);
            ultraDataColumn93.DataType = typeof(decimal);
            ultraDataColumn94.DataType = typeof(short);
            this.ventes_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn85,
            ultraDataColumn86,
            ultraDataColumn87,
            ultraDataColumn88,
            ultraDataColumn89,
            ultraDataColumn90,
            ultraDataColumn91,
            ultraDataColumn92,
            ultraDataColumn93,
            ultraDataColumn94,
            ultraDataColumn95,
            ultraDataColumn96,
            ultraDataColumn97,
            ultraDataColumn98,
            ultraDataColumn99,
            ultraDataColumn100,
            ultraDataColumn101});
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(992, 331);
            // 
            // ultraGroupBox9
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.LemonChiffon;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance18;
            this.ultraGroupBox9.Controls.Add(this.regl_ultraGrid1);
            this.ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox9.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(992, 331);
            this.ultraGroupBox9.TabIndex = 55;
            // 
            // regl_ultraGrid1
            // 
            this.regl_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.regl_ultraGrid1.DataSource = this.regl_ultraDataSource1;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            appearance19.BorderColor3DBase = System.Drawing.Color.White;
            this.regl_ultraGrid1.DisplayLayout.Appearance = appearance19;
            ultraGridColumn155.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn155.Header.VisiblePosition = 0;
            ultraGridColumn155.Width = 176;
            ultraGridColumn156.Header.VisiblePosition = 1;
            ultraGridColumn156.Width = 206;
            ultraGridColumn157.Header.VisiblePosition = 2;
            ultraGridColumn157.Width = 76;
            ultraGridColumn158.Header.VisiblePosition = 3;
            ultraGridColumn158.Width = 75;
            ultraGridColumn159.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn159.Header.VisiblePosition = 4;
            ultraGridColumn160.Header.VisiblePosition = 5;
            ultraGridColumn160.Width = 175;
            ultraGridColumn161.Header.VisiblePosition = 6;
            ultraGridColumn161.Width = 83;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161});
            this.regl_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.regl_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.regl_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.regl_ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.regl_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance25;
            this.regl_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Left";
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.regl_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance26;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.regl_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance20;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.regl_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            this.regl_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.regl_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance28.BackColor = System.Drawing.Color.Orange;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.regl_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.regl_ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.regl_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.regl_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.regl_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.regl_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.regl_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regl_ultraGrid1.Location = new System.Drawing.Point(6, 3);
            this.regl_ultraGrid1.Name = "regl_ultraGrid1";
            this.regl_ultraGrid1.Size = new System.Drawing.Size(983, 325);
            this.regl_ultraGrid1.TabIndex = 49;
            // 
            // regl_ultraDataSource1
            // 
            ultraDataColumn102.DataType = typeof(System.DateTime);
            ultraDataColumn106.DataType = typeof(decimal);
            this.regl_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn102,
            ultraDataColumn103,
            ultraDataColumn104,
            ultraDataColumn105,
            ultraDataColumn106,
            ultraDataColumn107,
            ultraDataColumn108});
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBox10);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(992, 331);
            // 
            // ultraGroupBox10
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.PaleGreen;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance29;
            this.ultraGroupBox10.Controls.Add(this.perim_ultraGrid3);
            this.ultraGroupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox10.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(992, 331);
            this.ultraGroupBox10.TabIndex = 55;
            // 
            // perim_ultraGrid3
            // 
            this.perim_ultraGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.perim_ultraGrid3.DataSource = this.perim_ultraDataSource1;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            appearance30.BorderColor3DBase = System.Drawing.Color.White;
            this.perim_ultraGrid3.DisplayLayout.Appearance = appearance30;
            ultraGridColumn162.Header.VisiblePosition = 0;
            ultraGridColumn163.Header.VisiblePosition = 1;
            ultraGridColumn164.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn164.Header.VisiblePosition = 3;
            ultraGridColumn164.Width = 64;
            ultraGridColumn165.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn165.Header.VisiblePosition = 4;
            ultraGridColumn165.Width = 60;
            ultraGridColumn166.Header.VisiblePosition = 5;
            ultraGridColumn166.Width = 82;
            ultraGridColumn167.Header.VisiblePosition = 6;
            ultraGridColumn167.Width = 92;
            ultraGridColumn168.Header.VisiblePosition = 7;
            ultraGridColumn168.Width = 214;
            ultraGridColumn169.Header.Caption = "id famille cpt soc";
            ultraGridColumn169.Header.VisiblePosition = 8;
            ultraGridColumn169.Width = 94;
            ultraGridColumn170.Header.VisiblePosition = 2;
            ultraGridColumn170.Width = 73;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170});
            this.perim_ultraGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.perim_ultraGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.perim_ultraGrid3.DisplayLayout.InterBandSpacing = 10;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.perim_ultraGrid3.DisplayLayout.Override.CardAreaAppearance = appearance23;
            this.perim_ultraGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Left";
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.perim_ultraGrid3.DisplayLayout.Override.HeaderAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.perim_ultraGrid3.DisplayLayout.Override.RowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.perim_ultraGrid3.DisplayLayout.Override.RowSelectorAppearance = appearance33;
            this.perim_ultraGrid3.DisplayLayout.Override.RowSelectorWidth = 12;
            this.perim_ultraGrid3.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance34.BackColor = System.Drawing.Color.Orange;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance34.ForeColor = System.Drawing.Color.Black;
            this.perim_ultraGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            this.perim_ultraGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.perim_ultraGrid3.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.perim_ultraGrid3.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.perim_ultraGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.perim_ultraGrid3.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.perim_ultraGrid3.Location = new System.Drawing.Point(6, 3);
            this.perim_ultraGrid3.Name = "perim_ultraGrid3";
            this.perim_ultraGrid3.Size = new System.Drawing.Size(980, 325);
            this.perim_ultraGrid3.TabIndex = 49;
            this.perim_ultraGrid3.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Perim_ultraGrid3_ClickCell);
            // 
            // perim_ultraDataSource1
            // 
            ultraDataColumn112.DataType = typeof(decimal);
            this.perim_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn109,
            ultraDataColumn110,
            ultraDataColumn111,
            ultraDataColumn112,
            ultraDataColumn113,
            ultraDataColumn114,
            ultraDataColumn115,
            ultraDataColumn116,
            ultraDataColumn117});
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraTabControl2);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(996, 494);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 132);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(996, 362);
            this.ultraTabControl2.TabIndex = 67;
            ultraTab21.TabPage = this.ultraTabPageControl5;
            ultraTab21.Text = "VENTES";
            ultraTab22.TabPage = this.ultraTabPageControl6;
            ultraTab22.Text = "REGLEMENTS";
            ultraTab23.TabPage = this.ultraTabPageControl7;
            ultraTab23.Text = "PERIMES CASSE";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab21,
            ultraTab22,
            ultraTab23});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(992, 331);
            // 
            // ultraGroupBox6
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance35.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance35;
            this.ultraGroupBox6.Controls.Add(this.CASSE_checkBox1);
            this.ultraGroupBox6.Controls.Add(this.progr_ultraLabel11);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox6.Controls.Add(this.progressBar1);
            this.ultraGroupBox6.Controls.Add(this.panel4);
            this.ultraGroupBox6.Controls.Add(this.panel2);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox6.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(996, 132);
            this.ultraGroupBox6.TabIndex = 53;
            // 
            // CASSE_checkBox1
            // 
            this.CASSE_checkBox1.AutoSize = true;
            this.CASSE_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.CASSE_checkBox1.Location = new System.Drawing.Point(884, 46);
            this.CASSE_checkBox1.Name = "CASSE_checkBox1";
            this.CASSE_checkBox1.Size = new System.Drawing.Size(161, 24);
            this.CASSE_checkBox1.TabIndex = 11;
            this.CASSE_checkBox1.Text = "casse et périmés ?";
            this.CASSE_checkBox1.UseVisualStyleBackColor = false;
            // 
            // progr_ultraLabel11
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.progr_ultraLabel11.Appearance = appearance37;
            this.progr_ultraLabel11.Location = new System.Drawing.Point(496, 7);
            this.progr_ultraLabel11.Name = "progr_ultraLabel11";
            this.progr_ultraLabel11.Size = new System.Drawing.Size(251, 46);
            this.progr_ultraLabel11.TabIndex = 10;
            this.progr_ultraLabel11.Text = "Chargement des fichiers :";
            // 
            // ultraLabel9
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance38;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 88);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(976, 38);
            this.ultraLabel9.TabIndex = 9;
            this.ultraLabel9.Text = resources.GetString("ultraLabel9.Text");
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(753, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(234, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tot_credit_ultraLabel11);
            this.panel4.Controls.Add(this.tot_regl_ultraLabel10);
            this.panel4.Controls.Add(this.tot_ventes__ultraLabel9);
            this.panel4.Controls.Add(this.ultraLabel8);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Location = new System.Drawing.Point(6, 46);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(859, 36);
            this.panel4.TabIndex = 7;
            // 
            // tot_credit_ultraLabel11
            // 
            this.tot_credit_ultraLabel11.Location = new System.Drawing.Point(628, 9);
            this.tot_credit_ultraLabel11.Name = "tot_credit_ultraLabel11";
            this.tot_credit_ultraLabel11.Size = new System.Drawing.Size(109, 23);
            this.tot_credit_ultraLabel11.TabIndex = 5;
            this.tot_credit_ultraLabel11.Text = "0";
            // 
            // tot_regl_ultraLabel10
            // 
            this.tot_regl_ultraLabel10.Location = new System.Drawing.Point(391, 9);
            this.tot_regl_ultraLabel10.Name = "tot_regl_ultraLabel10";
            this.tot_regl_ultraLabel10.Size = new System.Drawing.Size(109, 23);
            this.tot_regl_ultraLabel10.TabIndex = 4;
            this.tot_regl_ultraLabel10.Text = "0";
            // 
            // tot_ventes__ultraLabel9
            // 
            this.tot_ventes__ultraLabel9.Location = new System.Drawing.Point(115, 9);
            this.tot_ventes__ultraLabel9.Name = "tot_ventes__ultraLabel9";
            this.tot_ventes__ultraLabel9.Size = new System.Drawing.Size(109, 23);
            this.tot_ventes__ultraLabel9.TabIndex = 3;
            this.tot_ventes__ultraLabel9.Text = "0";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(520, 9);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Ventes crédit :";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(290, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(109, 23);
            this.ultraLabel7.TabIndex = 1;
            this.ultraLabel7.Text = "Règlements :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Ventes total :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.enr_ventes_ultraButton6);
            this.panel2.Controls.Add(this.charger_ventes_ultraButton2);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Location = new System.Drawing.Point(6, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(484, 36);
            this.panel2.TabIndex = 6;
            // 
            // enr_ventes_ultraButton6
            // 
            this.enr_ventes_ultraButton6.Location = new System.Drawing.Point(320, 3);
            this.enr_ventes_ultraButton6.Name = "enr_ventes_ultraButton6";
            this.enr_ventes_ultraButton6.Size = new System.Drawing.Size(148, 29);
            this.enr_ventes_ultraButton6.TabIndex = 9;
            this.enr_ventes_ultraButton6.Text = "Enregistrer";
            this.enr_ventes_ultraButton6.Click += new System.EventHandler(this.Enr_ventes_ultraButton6_Click);
            // 
            // charger_ventes_ultraButton2
            // 
            this.charger_ventes_ultraButton2.Location = new System.Drawing.Point(177, 4);
            this.charger_ventes_ultraButton2.Name = "charger_ventes_ultraButton2";
            this.charger_ventes_ultraButton2.Size = new System.Drawing.Size(96, 29);
            this.charger_ventes_ultraButton2.TabIndex = 7;
            this.charger_ventes_ultraButton2.Text = "OK";
            this.charger_ventes_ultraButton2.Click += new System.EventHandler(this.Charger_ventes_ultraButton2_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(179, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Sélection des fichiers  :";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(996, 494);
            // 
            // ultraGroupBox7
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance39.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance39;
            this.ultraGroupBox7.Controls.Add(this.cli_ultraGrid3);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 45);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(996, 449);
            this.ultraGroupBox7.TabIndex = 54;
            // 
            // cli_ultraGrid3
            // 
            this.cli_ultraGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cli_ultraGrid3.DataSource = this.cli_ultraDataSource1;
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BackColor2 = System.Drawing.Color.Transparent;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance41.BorderColor = System.Drawing.Color.White;
            appearance41.BorderColor2 = System.Drawing.Color.White;
            appearance41.BorderColor3DBase = System.Drawing.Color.White;
            this.cli_ultraGrid3.DisplayLayout.Appearance = appearance41;
            ultraGridColumn171.Header.VisiblePosition = 0;
            ultraGridColumn171.Width = 66;
            ultraGridColumn172.Header.VisiblePosition = 1;
            ultraGridColumn173.Header.VisiblePosition = 2;
            ultraGridColumn174.Header.VisiblePosition = 3;
            ultraGridColumn175.Header.VisiblePosition = 4;
            ultraGridColumn176.Header.VisiblePosition = 5;
            ultraGridColumn177.Header.VisiblePosition = 6;
            ultraGridColumn178.Header.VisiblePosition = 7;
            ultraGridColumn179.Header.VisiblePosition = 8;
            ultraGridColumn180.Header.VisiblePosition = 9;
            ultraGridColumn181.Header.VisiblePosition = 10;
            ultraGridBand20.Columns.AddRange(new object[] {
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
            ultraGridColumn181});
            this.cli_ultraGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.cli_ultraGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cli_ultraGrid3.DisplayLayout.InterBandSpacing = 10;
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.cli_ultraGrid3.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.White;
            appearance43.TextHAlignAsString = "Left";
            appearance43.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cli_ultraGrid3.DisplayLayout.Override.HeaderAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cli_ultraGrid3.DisplayLayout.Override.RowAppearance = appearance44;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cli_ultraGrid3.DisplayLayout.Override.RowSelectorAppearance = appearance45;
            this.cli_ultraGrid3.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cli_ultraGrid3.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance46.BackColor = System.Drawing.Color.Orange;
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance46.ForeColor = System.Drawing.Color.Black;
            this.cli_ultraGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance46;
            this.cli_ultraGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.cli_ultraGrid3.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cli_ultraGrid3.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cli_ultraGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cli_ultraGrid3.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cli_ultraGrid3.Location = new System.Drawing.Point(6, 8);
            this.cli_ultraGrid3.Name = "cli_ultraGrid3";
            this.cli_ultraGrid3.Size = new System.Drawing.Size(984, 433);
            this.cli_ultraGrid3.TabIndex = 49;
            // 
            // cli_ultraDataSource1
            // 
            this.cli_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn118,
            ultraDataColumn119,
            ultraDataColumn120,
            ultraDataColumn121,
            ultraDataColumn122,
            ultraDataColumn123,
            ultraDataColumn124,
            ultraDataColumn125,
            ultraDataColumn126,
            ultraDataColumn127,
            ultraDataColumn128});
            // 
            // ultraGroupBox8
            // 
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance47.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance47;
            this.ultraGroupBox8.Controls.Add(this.panel3);
            this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox8.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(996, 45);
            this.ultraGroupBox8.TabIndex = 53;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.enr_clients_ultraButton4);
            this.panel3.Controls.Add(this.charger_cli_ultraButton3);
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Location = new System.Drawing.Point(6, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(957, 36);
            this.panel3.TabIndex = 6;
            // 
            // enr_clients_ultraButton4
            // 
            this.enr_clients_ultraButton4.Location = new System.Drawing.Point(640, 4);
            this.enr_clients_ultraButton4.Name = "enr_clients_ultraButton4";
            this.enr_clients_ultraButton4.Size = new System.Drawing.Size(148, 29);
            this.enr_clients_ultraButton4.TabIndex = 8;
            this.enr_clients_ultraButton4.Text = "Enregistrer";
            this.enr_clients_ultraButton4.Click += new System.EventHandler(this.Enr_clients_ultraButton4_Click);
            // 
            // charger_cli_ultraButton3
            // 
            this.charger_cli_ultraButton3.Location = new System.Drawing.Point(302, 4);
            this.charger_cli_ultraButton3.Name = "charger_cli_ultraButton3";
            this.charger_cli_ultraButton3.Size = new System.Drawing.Size(96, 29);
            this.charger_cli_ultraButton3.TabIndex = 7;
            this.charger_cli_ultraButton3.Text = "OK";
            this.charger_cli_ultraButton3.Click += new System.EventHandler(this.Charger_cli_ultraButton3_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(247, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Sélection du fichier  CLIENTS :";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(996, 494);
            // 
            // ultraGroupBox2
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance48.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance48;
            this.ultraGroupBox2.Controls.Add(this.fam_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.articles_ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 117);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(996, 377);
            this.ultraGroupBox2.TabIndex = 52;
            // 
            // fam_ultraDropDown1
            // 
            this.fam_ultraDropDown1.DataSource = this.familleBindingSource;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fam_ultraDropDown1.DisplayLayout.Appearance = appearance49;
            ultraGridColumn182.Header.VisiblePosition = 0;
            ultraGridColumn183.Header.VisiblePosition = 1;
            ultraGridColumn184.Header.VisiblePosition = 2;
            ultraGridColumn185.Header.VisiblePosition = 3;
            ultraGridColumn186.Header.VisiblePosition = 4;
            ultraGridColumn187.Header.VisiblePosition = 5;
            ultraGridColumn188.Header.VisiblePosition = 6;
            ultraGridColumn189.Header.VisiblePosition = 7;
            ultraGridColumn190.Header.VisiblePosition = 8;
            ultraGridColumn191.Header.VisiblePosition = 9;
            ultraGridColumn192.Header.VisiblePosition = 10;
            ultraGridColumn193.Header.VisiblePosition = 11;
            ultraGridColumn194.Header.VisiblePosition = 12;
            ultraGridColumn195.Header.VisiblePosition = 13;
            ultraGridColumn196.Header.VisiblePosition = 14;
            ultraGridColumn197.Header.VisiblePosition = 15;
            ultraGridColumn198.Header.VisiblePosition = 16;
            ultraGridColumn199.Header.VisiblePosition = 17;
            ultraGridBand21.ColHeadersVisible = false;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199});
            ultraGridColumn200.Header.VisiblePosition = 0;
            ultraGridColumn201.Header.VisiblePosition = 1;
            ultraGridColumn202.Header.VisiblePosition = 2;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202});
            ultraGridColumn203.Header.VisiblePosition = 0;
            ultraGridColumn204.Header.VisiblePosition = 1;
            ultraGridColumn205.Header.VisiblePosition = 2;
            ultraGridColumn206.Header.VisiblePosition = 3;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206});
            ultraGridColumn207.Header.VisiblePosition = 0;
            ultraGridColumn208.Header.VisiblePosition = 1;
            ultraGridColumn209.Header.VisiblePosition = 2;
            ultraGridColumn210.Header.VisiblePosition = 3;
            ultraGridColumn211.Header.VisiblePosition = 4;
            ultraGridColumn212.Header.VisiblePosition = 5;
            ultraGridColumn213.Header.VisiblePosition = 6;
            ultraGridColumn214.Header.VisiblePosition = 7;
            ultraGridColumn215.Header.VisiblePosition = 8;
            ultraGridColumn216.Header.VisiblePosition = 9;
            ultraGridColumn217.Header.VisiblePosition = 10;
            ultraGridColumn218.Header.VisiblePosition = 11;
            ultraGridColumn219.Header.VisiblePosition = 12;
            ultraGridColumn220.Header.VisiblePosition = 13;
            ultraGridColumn221.Header.VisiblePosition = 14;
            ultraGridColumn222.Header.VisiblePosition = 15;
            ultraGridColumn223.Header.VisiblePosition = 16;
            ultraGridColumn224.Header.VisiblePosition = 17;
            ultraGridColumn225.Header.VisiblePosition = 18;
            ultraGridColumn226.Header.VisiblePosition = 19;
            ultraGridColumn227.Header.VisiblePosition = 20;
            ultraGridColumn228.Header.VisiblePosition = 21;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228});
            ultraGridColumn229.Header.VisiblePosition = 0;
            ultraGridColumn230.Header.VisiblePosition = 1;
            ultraGridColumn231.Header.VisiblePosition = 2;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231});
            ultraGridColumn232.Header.VisiblePosition = 0;
            ultraGridColumn233.Header.VisiblePosition = 1;
            ultraGridColumn234.Header.VisiblePosition = 2;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234});
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance50;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance51;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance52.BackColor2 = System.Drawing.SystemColors.Control;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
            this.fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance53;
            appearance54.BackColor = System.Drawing.SystemColors.Highlight;
            appearance54.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance54;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance56;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance57.BackColor = System.Drawing.SystemColors.Control;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            appearance58.TextHAlignAsString = "Left";
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance58;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance59;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance60;
            this.fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.Location = new System.Drawing.Point(401, 148);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new System.Drawing.Size(195, 80);
            this.fam_ultraDropDown1.TabIndex = 63;
            this.fam_ultraDropDown1.Text = "FAMILLE";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // articles_ultraGrid
            // 
            this.articles_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articles_ultraGrid.DataSource = this.art_ultraDataSource1;
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.BackColor2 = System.Drawing.Color.Transparent;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance61.BorderColor = System.Drawing.Color.White;
            appearance61.BorderColor2 = System.Drawing.Color.White;
            appearance61.BorderColor3DBase = System.Drawing.Color.White;
            this.articles_ultraGrid.DisplayLayout.Appearance = appearance61;
            ultraGridColumn235.Header.VisiblePosition = 0;
            ultraGridColumn236.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn236.Header.VisiblePosition = 1;
            ultraGridColumn236.Width = 264;
            ultraGridColumn237.Header.VisiblePosition = 2;
            ultraGridColumn237.Width = 102;
            ultraGridColumn238.Header.VisiblePosition = 3;
            ultraGridColumn238.Width = 90;
            ultraGridColumn239.Header.VisiblePosition = 4;
            ultraGridColumn240.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn240.Header.VisiblePosition = 5;
            ultraGridColumn241.Header.VisiblePosition = 6;
            ultraGridColumn242.Header.VisiblePosition = 7;
            ultraGridColumn243.Header.VisiblePosition = 8;
            ultraGridColumn244.Header.VisiblePosition = 9;
            ultraGridColumn245.Header.VisiblePosition = 10;
            ultraGridColumn246.Header.VisiblePosition = 11;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246});
            this.articles_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.articles_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.articles_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance62.BackColor = System.Drawing.Color.Transparent;
            this.articles_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance63.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.ForeColor = System.Drawing.Color.White;
            appearance63.TextHAlignAsString = "Left";
            appearance63.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.articles_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.articles_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance64.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.articles_ultraGrid.DisplayLayout.Override.RowAppearance = appearance64;
            appearance65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance65.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.articles_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance65;
            this.articles_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.articles_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance66.BackColor = System.Drawing.Color.Orange;
            appearance66.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance66.ForeColor = System.Drawing.Color.Black;
            this.articles_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance66;
            this.articles_ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.articles_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.articles_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.articles_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.articles_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.articles_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.articles_ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.articles_ultraGrid.Name = "articles_ultraGrid";
            this.articles_ultraGrid.Size = new System.Drawing.Size(981, 361);
            this.articles_ultraGrid.TabIndex = 49;
            this.articles_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Articles_ultraGrid_AfterCellUpdate);
            this.articles_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Articles_ultraGrid_DoubleClickCell);
            this.articles_ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Articles_ultraGrid_DoubleClickRow);
            // 
            // art_ultraDataSource1
            // 
            this.art_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn129,
            ultraDataColumn130,
            ultraDataColumn131,
            ultraDataColumn132,
            ultraDataColumn133,
            ultraDataColumn134,
            ultraDataColumn135,
            ultraDataColumn136,
            ultraDataColumn137,
            ultraDataColumn138,
            ultraDataColumn139,
            ultraDataColumn140});
            // 
            // ultraGroupBox4
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance36.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance36;
            this.ultraGroupBox4.Controls.Add(this.art_garder_fam_isis_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.art_fam_appliq_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.art_fam_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.periode_panel);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(996, 117);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // art_garder_fam_isis_checkBox1
            // 
            this.art_garder_fam_isis_checkBox1.AutoSize = true;
            this.art_garder_fam_isis_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.art_garder_fam_isis_checkBox1.Enabled = false;
            this.art_garder_fam_isis_checkBox1.Location = new System.Drawing.Point(11, 4);
            this.art_garder_fam_isis_checkBox1.Name = "art_garder_fam_isis_checkBox1";
            this.art_garder_fam_isis_checkBox1.Size = new System.Drawing.Size(264, 24);
            this.art_garder_fam_isis_checkBox1.TabIndex = 10;
            this.art_garder_fam_isis_checkBox1.Text = "Conserver les codes familles ISIS";
            this.art_garder_fam_isis_checkBox1.UseVisualStyleBackColor = false;
            this.art_garder_fam_isis_checkBox1.Visible = false;
            // 
            // art_fam_appliq_ultraButton1
            // 
            this.art_fam_appliq_ultraButton1.Location = new System.Drawing.Point(527, 81);
            this.art_fam_appliq_ultraButton1.Name = "art_fam_appliq_ultraButton1";
            this.art_fam_appliq_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.art_fam_appliq_ultraButton1.TabIndex = 9;
            this.art_fam_appliq_ultraButton1.Text = "OK";
            this.art_fam_appliq_ultraButton1.Click += new System.EventHandler(this.Art_fam_appliq_ultraButton1_Click);
            // 
            // art_fam_comboBox1
            // 
            this.art_fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.art_fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.art_fam_comboBox1.DataSource = this.familleBindingSource;
            this.art_fam_comboBox1.DisplayMember = "fam_libelle";
            this.art_fam_comboBox1.FormattingEnabled = true;
            this.art_fam_comboBox1.Location = new System.Drawing.Point(283, 81);
            this.art_fam_comboBox1.Name = "art_fam_comboBox1";
            this.art_fam_comboBox1.Size = new System.Drawing.Size(238, 28);
            this.art_fam_comboBox1.TabIndex = 8;
            this.art_fam_comboBox1.ValueMember = "fam_id";
            // 
            // ultraLabel5
            // 
            appearance1119.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance1119;
            this.ultraLabel5.Location = new System.Drawing.Point(11, 84);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(281, 23);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Appliquer famille aux articles en vue :";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.enr_art_ultraButton4);
            this.periode_panel.Controls.Add(this.charger_art__ultraButton1);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(6, 34);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(841, 36);
            this.periode_panel.TabIndex = 6;
            // 
            // enr_art_ultraButton4
            // 
            this.enr_art_ultraButton4.Location = new System.Drawing.Point(626, 4);
            this.enr_art_ultraButton4.Name = "enr_art_ultraButton4";
            this.enr_art_ultraButton4.Size = new System.Drawing.Size(148, 29);
            this.enr_art_ultraButton4.TabIndex = 9;
            this.enr_art_ultraButton4.Text = "Enregistrer";
            this.enr_art_ultraButton4.Click += new System.EventHandler(this.Enr_art_ultraButton4_Click);
            // 
            // charger_art__ultraButton1
            // 
            this.charger_art__ultraButton1.Location = new System.Drawing.Point(302, 4);
            this.charger_art__ultraButton1.Name = "charger_art__ultraButton1";
            this.charger_art__ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.charger_art__ultraButton1.TabIndex = 7;
            this.charger_art__ultraButton1.Text = "OK";
            this.charger_art__ultraButton1.Click += new System.EventHandler(this.Charger_art__ultraButton1_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(170, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Sélection du fichier  :";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(996, 494);
            // 
            // ultraGroupBox1
            // 
            appearance1120.BackColor = System.Drawing.Color.White;
            appearance1120.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1120.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1120.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1120;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.famille_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 45);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(996, 449);
            this.ultraGroupBox1.TabIndex = 54;
            // 
            // ultraLabel10
            // 
            appearance1121.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance1121;
            this.ultraLabel10.Location = new System.Drawing.Point(11, 6);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(976, 26);
            this.ultraLabel10.TabIndex = 50;
            this.ultraLabel10.Text = "Liaisons entre familles ISIS et BRALEZO";
            // 
            // famille_ultraGrid1
            // 
            this.famille_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.famille_ultraGrid1.DataSource = this.fam_ultraDataSource1;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Transparent;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance40.BorderColor = System.Drawing.Color.White;
            appearance40.BorderColor2 = System.Drawing.Color.White;
            appearance40.BorderColor3DBase = System.Drawing.Color.White;
            this.famille_ultraGrid1.DisplayLayout.Appearance = appearance40;
            ultraGridColumn247.Header.VisiblePosition = 1;
            ultraGridColumn248.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn248.Header.VisiblePosition = 0;
            ultraGridColumn249.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn249.Header.VisiblePosition = 2;
            ultraGridColumn250.Header.VisiblePosition = 3;
            ultraGridColumn251.Header.VisiblePosition = 4;
            ultraGridColumn252.Header.VisiblePosition = 5;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252});
            this.famille_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.famille_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.famille_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance67.BackColor = System.Drawing.Color.Transparent;
            this.famille_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance67;
            appearance68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance68.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance68.ForeColor = System.Drawing.Color.White;
            appearance68.TextHAlignAsString = "Left";
            appearance68.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.famille_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance68;
            this.famille_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance69.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.famille_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance69;
            appearance70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance70.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.famille_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance70;
            this.famille_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.famille_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance71.BackColor = System.Drawing.Color.Orange;
            appearance71.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance71.ForeColor = System.Drawing.Color.Black;
            this.famille_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance71;
            this.famille_ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.famille_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.famille_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.famille_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.famille_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.famille_ultraGrid1.Location = new System.Drawing.Point(6, 38);
            this.famille_ultraGrid1.Name = "famille_ultraGrid1";
            this.famille_ultraGrid1.Size = new System.Drawing.Size(984, 403);
            this.famille_ultraGrid1.TabIndex = 49;
            this.famille_ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Famille_ultraGrid1_AfterCellUpdate);
            this.famille_ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Famille_ultraGrid1_DoubleClickCell);
            // 
            // fam_ultraDataSource1
            // 
            this.fam_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn141,
            ultraDataColumn142,
            ultraDataColumn143,
            ultraDataColumn144,
            ultraDataColumn145,
            ultraDataColumn146});
            // 
            // ultraGroupBox3
            // 
            appearance72.BackColor = System.Drawing.Color.White;
            appearance72.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance72.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance72;
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(996, 45);
            this.ultraGroupBox3.TabIndex = 53;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.enregistrer_familles_ultraButton1);
            this.panel1.Controls.Add(this.charger_fam_ultraButton1);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 36);
            this.panel1.TabIndex = 6;
            // 
            // enregistrer_familles_ultraButton1
            // 
            this.enregistrer_familles_ultraButton1.Location = new System.Drawing.Point(482, 4);
            this.enregistrer_familles_ultraButton1.Name = "enregistrer_familles_ultraButton1";
            this.enregistrer_familles_ultraButton1.Size = new System.Drawing.Size(148, 29);
            this.enregistrer_familles_ultraButton1.TabIndex = 10;
            this.enregistrer_familles_ultraButton1.Text = "Enregistrer";
            this.enregistrer_familles_ultraButton1.Click += new System.EventHandler(this.Enregistrer_familles_ultraButton1_Click);
            // 
            // charger_fam_ultraButton1
            // 
            this.charger_fam_ultraButton1.Location = new System.Drawing.Point(302, 4);
            this.charger_fam_ultraButton1.Name = "charger_fam_ultraButton1";
            this.charger_fam_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.charger_fam_ultraButton1.TabIndex = 7;
            this.charger_fam_ultraButton1.Text = "OK";
            this.charger_fam_ultraButton1.Click += new System.EventHandler(this.Charger_fam_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(281, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sélection du fichier  Départements :";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox11);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox12);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(996, 494);
            // 
            // ultraGroupBox11
            // 
            appearance73.BackColor = System.Drawing.Color.White;
            appearance73.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance73.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox11.ContentAreaAppearance = appearance73;
            this.ultraGroupBox11.Controls.Add(this.codes_lies_ultraGrid1);
            this.ultraGroupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox11.Location = new System.Drawing.Point(0, 45);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(996, 449);
            this.ultraGroupBox11.TabIndex = 56;
            // 
            // codes_lies_ultraGrid1
            // 
            this.codes_lies_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codes_lies_ultraGrid1.DataSource = this.code_ultraDataSource1;
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.BackColor2 = System.Drawing.Color.Transparent;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance74.BorderColor = System.Drawing.Color.White;
            appearance74.BorderColor2 = System.Drawing.Color.White;
            appearance74.BorderColor3DBase = System.Drawing.Color.White;
            this.codes_lies_ultraGrid1.DisplayLayout.Appearance = appearance74;
            ultraGridColumn253.Header.VisiblePosition = 0;
            ultraGridColumn253.Width = 201;
            ultraGridColumn254.Header.VisiblePosition = 1;
            ultraGridColumn254.Width = 89;
            ultraGridColumn255.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn255.Header.VisiblePosition = 2;
            ultraGridColumn255.Width = 264;
            ultraGridColumn256.Header.VisiblePosition = 3;
            ultraGridColumn256.Width = 179;
            ultraGridColumn257.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn257.Header.VisiblePosition = 4;
            ultraGridColumn257.Width = 74;
            ultraGridColumn258.Header.VisiblePosition = 5;
            ultraGridColumn258.Width = 75;
            ultraGridColumn259.Header.VisiblePosition = 6;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259});
            this.codes_lies_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.codes_lies_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.codes_lies_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance75.BackColor = System.Drawing.Color.Transparent;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance76.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance76.ForeColor = System.Drawing.Color.White;
            appearance76.TextHAlignAsString = "Left";
            appearance76.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance76;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance77.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.codes_lies_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance77;
            appearance78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance78.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance78;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance79.BackColor = System.Drawing.Color.Orange;
            appearance79.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance79.ForeColor = System.Drawing.Color.Black;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance79;
            this.codes_lies_ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.codes_lies_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.codes_lies_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.codes_lies_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.codes_lies_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.codes_lies_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codes_lies_ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.codes_lies_ultraGrid1.Name = "codes_lies_ultraGrid1";
            this.codes_lies_ultraGrid1.Size = new System.Drawing.Size(981, 434);
            this.codes_lies_ultraGrid1.TabIndex = 50;
            // 
            // code_ultraDataSource1
            // 
            this.code_ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn147,
            ultraDataColumn148,
            ultraDataColumn149,
            ultraDataColumn150,
            ultraDataColumn151,
            ultraDataColumn152,
            ultraDataColumn153});
            // 
            // ultraGroupBox12
            // 
            appearance80.BackColor = System.Drawing.Color.White;
            appearance80.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance80.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox12.ContentAreaAppearance = appearance80;
            this.ultraGroupBox12.Controls.Add(this.panel5);
            this.ultraGroupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox12.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(996, 45);
            this.ultraGroupBox12.TabIndex = 55;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.enr_codes_ultraButton1);
            this.panel5.Controls.Add(this.codes_articles_ultraButton2);
            this.panel5.Controls.Add(this.ultraLabel12);
            this.panel5.Location = new System.Drawing.Point(6, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(922, 36);
            this.panel5.TabIndex = 6;
            // 
            // enr_codes_ultraButton1
            // 
            this.enr_codes_ultraButton1.Location = new System.Drawing.Point(657, 4);
            this.enr_codes_ultraButton1.Name = "enr_codes_ultraButton1";
            this.enr_codes_ultraButton1.Size = new System.Drawing.Size(148, 29);
            this.enr_codes_ultraButton1.TabIndex = 10;
            this.enr_codes_ultraButton1.Text = "Enregistrer";
            this.enr_codes_ultraButton1.Click += new System.EventHandler(this.Enr_codes_ultraButton1_Click);
            // 
            // codes_articles_ultraButton2
            // 
            this.codes_articles_ultraButton2.Location = new System.Drawing.Point(380, 4);
            this.codes_articles_ultraButton2.Name = "codes_articles_ultraButton2";
            this.codes_articles_ultraButton2.Size = new System.Drawing.Size(96, 29);
            this.codes_articles_ultraButton2.TabIndex = 7;
            this.codes_articles_ultraButton2.Text = "OK";
            this.codes_articles_ultraButton2.Click += new System.EventHandler(this.Codes_articles_ultraButton2_Click);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(338, 23);
            this.ultraLabel12.TabIndex = 0;
            this.ultraLabel12.Text = "Sélection du fichier  articles avec codes liés :";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 25);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1000, 525);
            this.ultraTabControl1.TabIndex = 67;
            ultraTab24.TabPage = this.ultraTabPageControl1;
            ultraTab24.Text = "VENTES ET REGLEMENTS";
            ultraTab25.TabPage = this.ultraTabPageControl4;
            ultraTab25.Text = "CLIENTS CREDIT";
            ultraTab26.TabPage = this.ultraTabPageControl2;
            ultraTab26.Text = "ARTICLES";
            ultraTab27.TabPage = this.ultraTabPageControl3;
            ultraTab27.Text = "FAMILLES";
            ultraTab28.TabPage = this.ultraTabPageControl8;
            ultraTab28.Text = "Codes articles liés";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab24,
            ultraTab25,
            ultraTab26,
            ultraTab27,
            ultraTab28});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(996, 494);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 68;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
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
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_article;
            // 
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // FormImportIsis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormImportIsis";
            this.Text = "Import Isis";
            this.Load += new System.EventHandler(this.FormImportIsis_Load);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ventes_ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventes_ultraDataSource1)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regl_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regl_ultraDataSource1)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.perim_ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perim_ultraDataSource1)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articles_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.famille_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codes_lies_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
            this.ultraGroupBox12.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
