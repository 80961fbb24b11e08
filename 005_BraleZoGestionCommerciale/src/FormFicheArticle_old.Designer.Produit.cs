/*
 * Lays out and data-binds the article form's product fields, reference grid and price editors, and
 * wires their events to handlers.
 */
using Infragistics.Win;
using AutoCompleteMode = System.Windows.Forms.AutoCompleteMode;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
	public partial class FormFicheArticle_old : Form
	{
		/// <summary>
		/// The grid shows only the ref_article band, and its three child bands are hidden.
		/// </summary>
		private void InitializeComponentPart2()
		{
			Infragistics.Win.Appearance typePieceLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance fournisseurLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance idEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance capaEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance libelleEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance idLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance typeLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance libelleLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance conditionnementLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance familleLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance uniteLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance capaciteLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance collectionLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGroupBoxContentAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGroupBoxHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance nouvelleRefLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGridLayoutAppearance = new Infragistics.Win.Appearance();
			UltraGridBand refArticleBand = new UltraGridBand("ref_article", -1);
			UltraGridColumn raArtColumn = new UltraGridColumn("ra_art");
			UltraGridColumn raIdColumn = new UltraGridColumn("ra_id");
			UltraGridColumn raRefColumn = new UltraGridColumn("ra_ref");
			UltraGridColumn propVetRefColumn = new UltraGridColumn("prop_vet_ref_ref");
			UltraGridColumn venteRefColumn = new UltraGridColumn("vente_ref_ref");
			UltraGridColumn propMeubleRefColumn = new UltraGridColumn("prop_meuble_ref_ref");
			UltraGridBand propVetBand = new UltraGridBand("prop_vet_ref_ref", 0);
			UltraGridColumn pvArtColumn = new UltraGridColumn("pv_art");
			UltraGridColumn pvRefColumn = new UltraGridColumn("pv_ref");
			UltraGridColumn pvTailleColumn = new UltraGridColumn("pv_taille");
			UltraGridColumn pvCouleurColumn = new UltraGridColumn("pv_couleur");
			UltraGridColumn pvTailleLibelleColumn = new UltraGridColumn("Taille", 0);
			UltraGridColumn pvCouleurLibelleColumn = new UltraGridColumn("Couleur", 1);
			UltraGridBand venteBand = new UltraGridBand("vente_ref_ref", 0);
			UltraGridColumn vCaisseColumn = new UltraGridColumn("v_caisse");
			UltraGridColumn vSousCaisseColumn = new UltraGridColumn("v_sous_caisse");
			UltraGridColumn vDateColumn = new UltraGridColumn("v_date");
			UltraGridColumn vArtColumn = new UltraGridColumn("v_art");
			UltraGridColumn vRefColumn = new UltraGridColumn("v_ref");
			UltraGridColumn vLibelleColumn = new UltraGridColumn("v_libelle");
			UltraGridColumn vFamilleColumn = new UltraGridColumn("v_famille");
			UltraGridColumn vQteColumn = new UltraGridColumn("v_qte");
			UltraGridColumn vPruhtColumn = new UltraGridColumn("v_pruht");
			UltraGridColumn vHtColumn = new UltraGridColumn("v_ht");
			UltraGridColumn vTvaColumn = new UltraGridColumn("v_tva");
			UltraGridColumn vCtvaColumn = new UltraGridColumn("v_ctva");
			UltraGridColumn vModpColumn = new UltraGridColumn("v_modp");
			UltraGridColumn vClientColumn = new UltraGridColumn("v_client");
			UltraGridColumn vDateFacColumn = new UltraGridColumn("v_date_fac");
			UltraGridColumn vNumFacColumn = new UltraGridColumn("v_num_fac");
			UltraGridColumn vTransfColumn = new UltraGridColumn("v_transf");
			UltraGridColumn mrLibelleColumn = new UltraGridColumn("mr_libelle");
			UltraGridColumn venteRaRefColumn = new UltraGridColumn("ra_ref");
			UltraGridColumn ttcColumn = new UltraGridColumn("TTC");
			UltraGridBand propMeubleBand = new UltraGridBand("prop_meuble_ref_ref", 0);
			UltraGridColumn pmArtColumn = new UltraGridColumn("pm_art");
			UltraGridColumn pmRefColumn = new UltraGridColumn("pm_ref");
			UltraGridColumn pmCouleurColumn = new UltraGridColumn("pm_couleur");
			UltraGridColumn pmCouleurLibelleColumn = new UltraGridColumn("Couleur", 0);
			Infragistics.Win.Appearance refGridCardAreaAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGridCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGridHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGridRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGridRowSelectorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance refGridSelectedRowAppearance = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFicheArticle));
			Infragistics.Win.Appearance prixGroupBoxContentAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance prixGroupBoxHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance puvhtEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance puvhtLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance tauxMargeValueAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance tauxMargeLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance pumpValueAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance puvttcEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance coeffEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance puahtEditorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance puahtLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance coeffLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance pumpLabelAppearance = new Infragistics.Win.Appearance();

			// piecetypeBindingSource
			piecetypeBindingSource.DataSource = garageDataset;

			// garageDataset
			garageDataset.DataSetName = "garageDataset";
			garageDataset.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

			// ultraLabel28
			typePieceLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel28.Appearance = typePieceLabelAppearance;
			ultraLabel28.Location = new Point(0, 0);
			ultraLabel28.Name = "ultraLabel28";
			ultraLabel28.Size = new Size(140, 28);
			ultraLabel28.TabIndex = 14;
			ultraLabel28.Text = "Type de pièce :";

			// fourn_comboBox1
			fourn_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			fourn_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
			fourn_comboBox1.DataSource = fournisseurBindingSource;
			fourn_comboBox1.DisplayMember = "pers_nom";
			fourn_comboBox1.FormattingEnabled = true;
			fourn_comboBox1.Location = new Point(156, 244);
			fourn_comboBox1.Name = "fourn_comboBox1";
			fourn_comboBox1.Size = new Size(233, 28);
			fourn_comboBox1.TabIndex = 7;
			fourn_comboBox1.ValueMember = "fourn_id";
			fourn_comboBox1.TextChanged += new EventHandler(Fourn_comboBox1_TextChanged);
			fourn_comboBox1.KeyDown += new KeyEventHandler(Control_KeyDown);

			// fournisseurBindingSource
			fournisseurBindingSource.DataMember = "fournisseur";
			fournisseurBindingSource.DataSource = gestion_comm1;
			fournisseurBindingSource.Sort = "pers_nom";

			// gestion_comm1
			gestion_comm1.DataSetName = "gestion_comm";
			gestion_comm1.EnforceConstraints = false;
			gestion_comm1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

			// ultraLabel23
			fournisseurLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel23.Appearance = fournisseurLabelAppearance;
			ultraLabel23.Location = new Point(10, 247);
			ultraLabel23.Name = "ultraLabel23";
			ultraLabel23.Size = new Size(140, 28);
			ultraLabel23.TabIndex = 33;
			ultraLabel23.Text = "Fournisseur :";

			// id_ultraLabel
			idEditorAppearance.BackColor = Color.White;
			idEditorAppearance.ForeColorDisabled = Color.Black;
			idEditorAppearance.TextVAlignAsString = "Middle";
			id_ultraLabel.Appearance = idEditorAppearance;
			id_ultraLabel.BackColor = Color.White;
			id_ultraLabel.Location = new Point(156, 34);
			id_ultraLabel.MaxLength = 10;
			id_ultraLabel.Name = "id_ultraLabel";
			id_ultraLabel.ReadOnly = true;
			id_ultraLabel.Size = new Size(233, 28);
			id_ultraLabel.TabIndex = 0;

			// capa_ultraMaskedEdit
			capaEditorAppearance.ForeColorDisabled = Color.Black;
			capa_ultraMaskedEdit.Appearance = capaEditorAppearance;
			capa_ultraMaskedEdit.AutoSize = false;
			capa_ultraMaskedEdit.EditAs = EditAsType.Double;
			capa_ultraMaskedEdit.InputMask = "{double:4.2}";
			capa_ultraMaskedEdit.Location = new Point(156, 154);
			capa_ultraMaskedEdit.Name = "capa_ultraMaskedEdit";
			capa_ultraMaskedEdit.Size = new Size(233, 28);
			capa_ultraMaskedEdit.TabIndex = 4;
			capa_ultraMaskedEdit.KeyDown += new KeyEventHandler(Control_KeyDown);

			// famille_comboBox
			famille_comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			famille_comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			famille_comboBox.DataSource = familleBindingSource;
			famille_comboBox.DisplayMember = "fam_libelle";
			famille_comboBox.FormattingEnabled = true;
			famille_comboBox.Location = new Point(156, 214);
			famille_comboBox.Name = "famille_comboBox";
			famille_comboBox.Size = new Size(233, 28);
			famille_comboBox.TabIndex = 6;
			famille_comboBox.ValueMember = "fam_id";
			famille_comboBox.SelectedIndexChanged += new EventHandler(Famille_comboBox_SelectedIndexChanged);
			famille_comboBox.TextChanged += new EventHandler(Famille_comboBox_TextChanged);
			famille_comboBox.KeyDown += new KeyEventHandler(Famille_comboBox_KeyDown);

			// familleBindingSource
			familleBindingSource.DataMember = "famille";
			familleBindingSource.DataSource = gestion_commercialeDataSet1;
			familleBindingSource.Filter = "(fam_actif is null or fam_actif='O') and fam_poste_produit is not null ";
			familleBindingSource.Sort = "fam_libelle";

			// gestion_commercialeDataSet1
			gestion_commercialeDataSet1.DataSetName = "gestion_commercialeDataSet1";
			gestion_commercialeDataSet1.EnforceConstraints = false;
			gestion_commercialeDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

			// unite_comboBox
			unite_comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			unite_comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			unite_comboBox.DataSource = uniteBindingSource;
			unite_comboBox.DisplayMember = "unite_libelle";
			unite_comboBox.FormattingEnabled = true;
			unite_comboBox.Location = new Point(156, 184);
			unite_comboBox.Name = "unite_comboBox";
			unite_comboBox.Size = new Size(233, 28);
			unite_comboBox.TabIndex = 5;
			unite_comboBox.ValueMember = "unite_code";
			unite_comboBox.TextChanged += new EventHandler(Unite_comboBox_TextChanged);
			unite_comboBox.KeyDown += new KeyEventHandler(Control_KeyDown);

			// uniteBindingSource
			uniteBindingSource.DataMember = "unite";
			uniteBindingSource.DataSource = gestion_commercialeDataSet1;
			uniteBindingSource.Sort = "unite_libelle";

			// conditionnement_comboBox
			conditionnement_comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			conditionnement_comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			conditionnement_comboBox.DataSource = conditionnementBindingSource;
			conditionnement_comboBox.DisplayMember = "cond_libelle";
			conditionnement_comboBox.FormattingEnabled = true;
			conditionnement_comboBox.Location = new Point(156, 124);
			conditionnement_comboBox.Name = "conditionnement_comboBox";
			conditionnement_comboBox.Size = new Size(233, 28);
			conditionnement_comboBox.TabIndex = 3;
			conditionnement_comboBox.ValueMember = "cond_id";
			conditionnement_comboBox.TextChanged += new EventHandler(Conditionnement_comboBox_TextChanged);
			conditionnement_comboBox.KeyDown += new KeyEventHandler(Control_KeyDown);

			// conditionnementBindingSource
			conditionnementBindingSource.DataMember = "conditionnement";
			conditionnementBindingSource.DataSource = gestion_commercialeDataSet1;
			conditionnementBindingSource.Sort = "cond_libelle";

			// type_comboBox
			type_comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			type_comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			type_comboBox.FormattingEnabled = true;
			type_comboBox.Location = new Point(156, 94);
			type_comboBox.Name = "type_comboBox";
			type_comboBox.Size = new Size(233, 28);
			type_comboBox.TabIndex = 2;
			type_comboBox.SelectedIndexChanged += new EventHandler(Type_comboBox_SelectedIndexChanged);
			type_comboBox.KeyDown += new KeyEventHandler(Control_KeyDown);

			// libelle_ultraTextEditor
			libelleEditorAppearance.ForeColorDisabled = Color.Black;
			libelle_ultraTextEditor.Appearance = libelleEditorAppearance;
			libelle_ultraTextEditor.Location = new Point(156, 64);
			libelle_ultraTextEditor.MaxLength = 30;
			libelle_ultraTextEditor.Name = "libelle_ultraTextEditor";
			libelle_ultraTextEditor.Size = new Size(233, 28);
			libelle_ultraTextEditor.TabIndex = 1;
			libelle_ultraTextEditor.AfterExitEditMode += new EventHandler(Libelle_ultraTextEditor_AfterExitEditMode);
			libelle_ultraTextEditor.KeyDown += new KeyEventHandler(Control_KeyDown);

			// ultraLabel1
			idLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel1.Appearance = idLabelAppearance;
			ultraLabel1.Location = new Point(10, 41);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new Size(140, 28);
			ultraLabel1.TabIndex = 11;
			ultraLabel1.Text = "Id :";

			// ultraLabel5
			typeLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel5.Appearance = typeLabelAppearance;
			ultraLabel5.Location = new Point(10, 102);
			ultraLabel5.Name = "ultraLabel5";
			ultraLabel5.Size = new Size(140, 28);
			ultraLabel5.TabIndex = 15;
			ultraLabel5.Text = "Type :";

			// ultraLabel4
			libelleLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel4.Appearance = libelleLabelAppearance;
			ultraLabel4.Location = new Point(10, 68);
			ultraLabel4.Name = "ultraLabel4";
			ultraLabel4.Size = new Size(140, 28);
			ultraLabel4.TabIndex = 14;
			ultraLabel4.Text = "Libellé :";

			// ultraLabel2
			conditionnementLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel2.Appearance = conditionnementLabelAppearance;
			ultraLabel2.Location = new Point(10, 130);
			ultraLabel2.Name = "ultraLabel2";
			ultraLabel2.Size = new Size(140, 28);
			ultraLabel2.TabIndex = 12;
			ultraLabel2.Text = "Conditionnement :";

			// ultraLabel9
			familleLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel9.Appearance = familleLabelAppearance;
			ultraLabel9.Location = new Point(10, 217);
			ultraLabel9.Name = "ultraLabel9";
			ultraLabel9.Size = new Size(140, 28);
			ultraLabel9.TabIndex = 19;
			ultraLabel9.Text = "Famille :";

			// ultraLabel3
			uniteLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel3.Appearance = uniteLabelAppearance;
			ultraLabel3.Location = new Point(10, 192);
			ultraLabel3.Name = "ultraLabel3";
			ultraLabel3.Size = new Size(140, 28);
			ultraLabel3.TabIndex = 13;
			ultraLabel3.Text = "Unité :";

			// ultraLabel12
			capaciteLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel12.Appearance = capaciteLabelAppearance;
			ultraLabel12.Location = new Point(10, 159);
			ultraLabel12.Name = "ultraLabel12";
			ultraLabel12.Size = new Size(140, 28);
			ultraLabel12.TabIndex = 22;
			ultraLabel12.Text = "Capacité :";

			// collection_ultraPanel2
			collection_ultraPanel2.ClientArea.Controls.Add(collection_comboBox2);
			collection_ultraPanel2.ClientArea.Controls.Add(ultraLabel36);
			collection_ultraPanel2.Location = new Point(7, 123);
			collection_ultraPanel2.Name = "collection_ultraPanel2";
			collection_ultraPanel2.Size = new Size(390, 28);
			collection_ultraPanel2.TabIndex = 3;
			collection_ultraPanel2.TabStop = false;
			collection_ultraPanel2.Visible = false;

			// collection_comboBox2
			collection_comboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			collection_comboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
			collection_comboBox2.DataSource = collectionBindingSource;
			collection_comboBox2.DisplayMember = "col_collection";
			collection_comboBox2.FormattingEnabled = true;
			collection_comboBox2.Location = new Point(149, 0);
			collection_comboBox2.Name = "collection_comboBox2";
			collection_comboBox2.Size = new Size(233, 28);
			collection_comboBox2.TabIndex = 1;
			collection_comboBox2.ValueMember = "col_id";
			collection_comboBox2.TextChanged += new EventHandler(Collection_comboBox2_TextChanged);
			collection_comboBox2.KeyDown += new KeyEventHandler(Control_KeyDown);

			// collectionBindingSource
			collectionBindingSource.DataMember = "collection";
			collectionBindingSource.DataSource = dataSet_4;
			collectionBindingSource.Sort = "col_collection";

			// ultraLabel36
			collectionLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel36.Appearance = collectionLabelAppearance;
			ultraLabel36.Location = new Point(3, 3);
			ultraLabel36.Name = "ultraLabel36";
			ultraLabel36.Size = new Size(140, 28);
			ultraLabel36.TabIndex = 36;
			ultraLabel36.Text = "Collection :";

			// ref_ultraGroupBox1
			refGroupBoxContentAppearance.BackColor = Color.DodgerBlue;
			refGroupBoxContentAppearance.BackColor2 = Color.Transparent;
			refGroupBoxContentAppearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
			refGroupBoxContentAppearance.BorderColor = Color.White;
			ref_ultraGroupBox1.ContentAreaAppearance = refGroupBoxContentAppearance;
			ref_ultraGroupBox1.ContentPadding.Bottom = 6;
			ref_ultraGroupBox1.ContentPadding.Left = 6;
			ref_ultraGroupBox1.ContentPadding.Right = 6;
			ref_ultraGroupBox1.ContentPadding.Top = 6;
			ref_ultraGroupBox1.Controls.Add(ultraLabel11);
			ref_ultraGroupBox1.Controls.Add(ref_ultraTextEditor);
			ref_ultraGroupBox1.Controls.Add(ref_ultraGrid);
			refGroupBoxHeaderAppearance.BackColor = Color.Black;
			refGroupBoxHeaderAppearance.BackColor2 = Color.DodgerBlue;
			refGroupBoxHeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
			refGroupBoxHeaderAppearance.FontData.BoldAsString = "True";
			refGroupBoxHeaderAppearance.ForeColor = Color.White;
			ref_ultraGroupBox1.HeaderAppearance = refGroupBoxHeaderAppearance;
			ref_ultraGroupBox1.HeaderBorderStyle = UIElementBorderStyle.Rounded1Etched;
			ref_ultraGroupBox1.Location = new Point(306, 284);
			ref_ultraGroupBox1.Name = "ref_ultraGroupBox1";
			ref_ultraGroupBox1.Size = new Size(410, 204);
			ref_ultraGroupBox1.TabIndex = 33;
			ref_ultraGroupBox1.Text = "Références";

			// ultraLabel11
			nouvelleRefLabelAppearance.BackColor = Color.Transparent;
			nouvelleRefLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel11.Appearance = nouvelleRefLabelAppearance;
			ultraLabel11.Location = new Point(22, 38);
			ultraLabel11.Name = "ultraLabel11";
			ultraLabel11.Size = new Size(96, 28);
			ultraLabel11.TabIndex = 31;
			ultraLabel11.Text = "Nvelle Réf :";

			// ref_ultraTextEditor
			ref_ultraTextEditor.Location = new Point(124, 34);
			ref_ultraTextEditor.MaxLength = 19;
			ref_ultraTextEditor.Name = "ref_ultraTextEditor";
			ref_ultraTextEditor.Size = new Size(233, 28);
			ref_ultraTextEditor.TabIndex = 7;
			ref_ultraTextEditor.Visible = false;
			ref_ultraTextEditor.KeyDown += new KeyEventHandler(Ref_ultraTextEditor_KeyDown);

			// ref_ultraGrid
			ref_ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ref_ultraGrid.ContextMenuStrip = ref_contextMenuStrip1;
			ref_ultraGrid.DataSource = refarticleBindingSource;
			refGridLayoutAppearance.BackColor = Color.Transparent;
			refGridLayoutAppearance.BackColor2 = Color.Transparent;
			refGridLayoutAppearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
			ref_ultraGrid.DisplayLayout.Appearance = refGridLayoutAppearance;
			raArtColumn.CellActivation = Activation.Disabled;
			raArtColumn.Header.Caption = "Code Article";
			raArtColumn.Header.VisiblePosition = 2;
			raArtColumn.Hidden = true;
			raArtColumn.RowLayoutColumnInfo.OriginX = 6;
			raArtColumn.RowLayoutColumnInfo.OriginY = 0;
			raArtColumn.RowLayoutColumnInfo.SpanX = 2;
			raArtColumn.RowLayoutColumnInfo.SpanY = 2;
			raArtColumn.Width = 45;
			raIdColumn.CellActivation = Activation.Disabled;
			raIdColumn.Header.Caption = "Id";
			raIdColumn.Header.VisiblePosition = 0;
			raIdColumn.Hidden = true;
			raIdColumn.RowLayoutColumnInfo.OriginX = 0;
			raIdColumn.RowLayoutColumnInfo.OriginY = 0;
			raIdColumn.RowLayoutColumnInfo.SpanX = 2;
			raIdColumn.RowLayoutColumnInfo.SpanY = 2;
			raIdColumn.Width = 39;
			raRefColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
			raRefColumn.CellActivation = Activation.Disabled;
			raRefColumn.Header.Caption = "Référence(s)";
			raRefColumn.Header.VisiblePosition = 1;
			raRefColumn.RowLayoutColumnInfo.OriginX = 2;
			raRefColumn.RowLayoutColumnInfo.OriginY = 0;
			raRefColumn.RowLayoutColumnInfo.PreferredCellSize = new Size(209, 18);
			raRefColumn.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 18);
			raRefColumn.RowLayoutColumnInfo.SpanX = 4;
			raRefColumn.RowLayoutColumnInfo.SpanY = 1;
			raRefColumn.Width = 94;
			propVetRefColumn.Header.VisiblePosition = 3;
			venteRefColumn.Header.VisiblePosition = 4;
			propMeubleRefColumn.Header.VisiblePosition = 5;
			refArticleBand.Columns.AddRange(new object[] { raArtColumn, raIdColumn, raRefColumn, propVetRefColumn, venteRefColumn, propMeubleRefColumn });
			refArticleBand.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			pvArtColumn.CellActivation = Activation.Disabled;
			pvArtColumn.Header.VisiblePosition = 0;
			pvArtColumn.Hidden = true;
			pvRefColumn.CellActivation = Activation.Disabled;
			pvRefColumn.Header.VisiblePosition = 1;
			pvRefColumn.Hidden = true;
			pvTailleColumn.CellActivation = Activation.Disabled;
			pvTailleColumn.Header.VisiblePosition = 2;
			pvTailleColumn.Hidden = true;
			pvCouleurColumn.CellActivation = Activation.Disabled;
			pvCouleurColumn.Header.VisiblePosition = 3;
			pvCouleurColumn.Hidden = true;
			pvTailleLibelleColumn.CellActivation = Activation.Disabled;
			pvTailleLibelleColumn.Header.VisiblePosition = 4;
			pvTailleLibelleColumn.Width = 42;
			pvCouleurLibelleColumn.CellActivation = Activation.Disabled;
			pvCouleurLibelleColumn.Header.VisiblePosition = 5;
			pvCouleurLibelleColumn.Width = 130;
			propVetBand.Columns.AddRange(new object[] { pvArtColumn, pvRefColumn, pvTailleColumn, pvCouleurColumn, pvTailleLibelleColumn, pvCouleurLibelleColumn });
			propVetBand.Hidden = true;
			propVetBand.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			vCaisseColumn.Header.VisiblePosition = 0;
			vCaisseColumn.Width = 59;
			vSousCaisseColumn.Header.VisiblePosition = 1;
			vDateColumn.Header.VisiblePosition = 2;
			vArtColumn.Header.VisiblePosition = 3;
			vRefColumn.Header.VisiblePosition = 4;
			vLibelleColumn.Header.VisiblePosition = 5;
			vFamilleColumn.Header.VisiblePosition = 6;
			vQteColumn.Header.VisiblePosition = 7;
			vPruhtColumn.Header.VisiblePosition = 8;
			vHtColumn.Header.VisiblePosition = 9;
			vTvaColumn.Header.VisiblePosition = 10;
			vCtvaColumn.Header.VisiblePosition = 11;
			vModpColumn.Header.VisiblePosition = 12;
			vClientColumn.Header.VisiblePosition = 13;
			vDateFacColumn.Header.VisiblePosition = 14;
			vNumFacColumn.Header.VisiblePosition = 15;
			vTransfColumn.Header.VisiblePosition = 16;
			mrLibelleColumn.Header.VisiblePosition = 17;
			venteRaRefColumn.Header.VisiblePosition = 18;
			ttcColumn.Header.VisiblePosition = 19;
			venteBand.Columns.AddRange(new object[] { vCaisseColumn, vSousCaisseColumn, vDateColumn, vArtColumn, vRefColumn, vLibelleColumn, vFamilleColumn, vQteColumn, vPruhtColumn, vHtColumn, vTvaColumn, vCtvaColumn, vModpColumn, vClientColumn, vDateFacColumn, vNumFacColumn, vTransfColumn, mrLibelleColumn, venteRaRefColumn, ttcColumn });
			venteBand.Hidden = true;
			pmArtColumn.Header.VisiblePosition = 0;
			pmArtColumn.Hidden = true;
			pmRefColumn.Header.VisiblePosition = 1;
			pmRefColumn.Hidden = true;
			pmCouleurColumn.Header.VisiblePosition = 2;
			pmCouleurColumn.Hidden = true;
			pmCouleurLibelleColumn.Header.VisiblePosition = 3;
			pmCouleurLibelleColumn.Width = 140;
			propMeubleBand.Columns.AddRange(new object[] { pmArtColumn, pmRefColumn, pmCouleurColumn, pmCouleurLibelleColumn });
			propMeubleBand.Hidden = true;
			propMeubleBand.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			ref_ultraGrid.DisplayLayout.BandsSerializer.Add(refArticleBand);
			ref_ultraGrid.DisplayLayout.BandsSerializer.Add(propVetBand);
			ref_ultraGrid.DisplayLayout.BandsSerializer.Add(venteBand);
			ref_ultraGrid.DisplayLayout.BandsSerializer.Add(propMeubleBand);
			ref_ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
			ref_ultraGrid.DisplayLayout.InterBandSpacing = 1;
			refGridCardAreaAppearance.BackColor = Color.Transparent;
			ref_ultraGrid.DisplayLayout.Override.CardAreaAppearance = refGridCardAreaAppearance;
			refGridCellAppearance.ForeColorDisabled = Color.Black;
			ref_ultraGrid.DisplayLayout.Override.CellAppearance = refGridCellAppearance;
			ref_ultraGrid.DisplayLayout.Override.DefaultRowHeight = 18;
			refGridHeaderAppearance.BackColor = Color.FromArgb(61, 149, 255);
			refGridHeaderAppearance.BackColor2 = Color.FromArgb(1, 68, 208);
			refGridHeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
			refGridHeaderAppearance.ForeColor = Color.White;
			refGridHeaderAppearance.TextHAlignAsString = "Left";
			refGridHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
			ref_ultraGrid.DisplayLayout.Override.HeaderAppearance = refGridHeaderAppearance;
			refGridRowAppearance.BorderColor = Color.FromArgb(1, 68, 208);
			ref_ultraGrid.DisplayLayout.Override.RowAppearance = refGridRowAppearance;
			refGridRowSelectorAppearance.BackColor = Color.FromArgb(61, 149, 255);
			refGridRowSelectorAppearance.BackColor2 = Color.FromArgb(1, 68, 208);
			refGridRowSelectorAppearance.BackGradientStyle = GradientStyle.Vertical;
			ref_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = refGridRowSelectorAppearance;
			ref_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			ref_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 1;
			refGridSelectedRowAppearance.BackColor = Color.FromArgb(129, 169, 226);
			refGridSelectedRowAppearance.BackColor2 = Color.FromArgb(221, 235, 254);
			refGridSelectedRowAppearance.BackGradientStyle = GradientStyle.Vertical;
			refGridSelectedRowAppearance.ForeColor = Color.Black;
			ref_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = refGridSelectedRowAppearance;
			ref_ultraGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
			ref_ultraGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
			ref_ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			ref_ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
			ref_ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Raised;
			ref_ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			ref_ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
			ref_ultraGrid.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ref_ultraGrid.Location = new Point(9, 68);
			ref_ultraGrid.Name = "ref_ultraGrid";
			ref_ultraGrid.Size = new Size(391, 130);
			ref_ultraGrid.TabIndex = 29;
			ref_ultraGrid.TabStop = false;
			ref_ultraGrid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
			ref_ultraGrid.AfterCellActivate += new EventHandler(Ref_ultraGrid_AfterCellActivate);
			ref_ultraGrid.AfterCellUpdate += new CellEventHandler(Ref_ultraGrid_AfterCellUpdate);
			ref_ultraGrid.AfterExitEditMode += new EventHandler(Ref_ultraGrid_AfterExitEditMode);
			ref_ultraGrid.AfterRowInsert += new RowEventHandler(Ref_ultraGrid_AfterRowInsert);
			ref_ultraGrid.KeyDown += new KeyEventHandler(Ref_ultraGrid_KeyDown);
			ref_ultraGrid.Leave += new EventHandler(Ref_ultraGrid_Leave);

			// ref_contextMenuStrip1
			ref_contextMenuStrip1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ref_contextMenuStrip1.Items.AddRange(new ToolStripItem[] { suppr_ref_toolStripMenuItem1, toolStripSeparator1, modif_ref_toolStripMenuItem1 });
			ref_contextMenuStrip1.Name = "ref_contextMenuStrip1";
			ref_contextMenuStrip1.Size = new Size(210, 54);
			ref_contextMenuStrip1.Opening += new CancelEventHandler(Ref_contextMenuStrip1_Opening);

			// suppr_ref_toolStripMenuItem1
			suppr_ref_toolStripMenuItem1.Image = ((Image)(resources.GetObject("suppr_ref_toolStripMenuItem1.Image")));
			suppr_ref_toolStripMenuItem1.Name = "suppr_ref_toolStripMenuItem1";
			suppr_ref_toolStripMenuItem1.Size = new Size(209, 22);
			suppr_ref_toolStripMenuItem1.Text = "Supprimer la référence";
			suppr_ref_toolStripMenuItem1.Click += new EventHandler(Suppr_ref_toolStripMenuItem1_Click);

			// toolStripSeparator1
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(206, 6);

			// modif_ref_toolStripMenuItem1
			modif_ref_toolStripMenuItem1.Image = ((Image)(resources.GetObject("modif_ref_toolStripMenuItem1.Image")));
			modif_ref_toolStripMenuItem1.Name = "modif_ref_toolStripMenuItem1";
			modif_ref_toolStripMenuItem1.Size = new Size(209, 22);
			modif_ref_toolStripMenuItem1.Text = "Modifier la référence";
			modif_ref_toolStripMenuItem1.Click += new EventHandler(Modif_ref_toolStripMenuItem1_Click);

			// refarticleBindingSource
			refarticleBindingSource.DataMember = "ref_article";
			refarticleBindingSource.DataSource = gestion_commercialeDataSet1;
			refarticleBindingSource.Sort = "ra_ref";

			// prix_ultraGroupBox1
			prixGroupBoxContentAppearance.BackColor = Color.DodgerBlue;
			prixGroupBoxContentAppearance.BackColor2 = Color.Transparent;
			prixGroupBoxContentAppearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
			prixGroupBoxContentAppearance.BorderColor = Color.White;
			prix_ultraGroupBox1.ContentAreaAppearance = prixGroupBoxContentAppearance;
			prix_ultraGroupBox1.ContentPadding.Bottom = 6;
			prix_ultraGroupBox1.ContentPadding.Left = 6;
			prix_ultraGroupBox1.ContentPadding.Right = 6;
			prix_ultraGroupBox1.ContentPadding.Top = 6;
			prix_ultraGroupBox1.Controls.Add(puvhtultraMaskedEdit1);
			prix_ultraGroupBox1.Controls.Add(ultraLabel59);
			prix_ultraGroupBox1.Controls.Add(taux_marge_ultraLabel27);
			prix_ultraGroupBox1.Controls.Add(ultraLabel26);
			prix_ultraGroupBox1.Controls.Add(pump_ultraLabel);
			prix_ultraGroupBox1.Controls.Add(code_tva_comboBox);
			prix_ultraGroupBox1.Controls.Add(puvttc_ultraMaskedEdit);
			prix_ultraGroupBox1.Controls.Add(coeff_ultraMaskedEdit);
			prix_ultraGroupBox1.Controls.Add(puaht_ultraMaskedEdit);
			prix_ultraGroupBox1.Controls.Add(ultraLabel8);
			prix_ultraGroupBox1.Controls.Add(ultraLabel18);
			prix_ultraGroupBox1.Controls.Add(ultraLabel13);
			prix_ultraGroupBox1.Controls.Add(ultraLabel7);
			prix_ultraGroupBox1.Controls.Add(ultraLabel6);
			prixGroupBoxHeaderAppearance.BackColor = Color.Black;
			prixGroupBoxHeaderAppearance.BackColor2 = Color.DodgerBlue;
			prixGroupBoxHeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
			prixGroupBoxHeaderAppearance.FontData.BoldAsString = "True";
			prixGroupBoxHeaderAppearance.ForeColor = Color.White;
			prix_ultraGroupBox1.HeaderAppearance = prixGroupBoxHeaderAppearance;
			prix_ultraGroupBox1.HeaderBorderStyle = UIElementBorderStyle.Rounded1Etched;
			prix_ultraGroupBox1.Location = new Point(3, 284);
			prix_ultraGroupBox1.Name = "prix_ultraGroupBox1";
			prix_ultraGroupBox1.Size = new Size(301, 238);
			prix_ultraGroupBox1.TabIndex = 33;
			prix_ultraGroupBox1.Text = "Prix";

			// puvhtultraMaskedEdit1
			puvhtEditorAppearance.ForeColorDisabled = Color.Black;
			puvhtEditorAppearance.TextHAlignAsString = "Right";
			puvhtultraMaskedEdit1.Appearance = puvhtEditorAppearance;
			puvhtultraMaskedEdit1.EditAs = EditAsType.Double;
			puvhtultraMaskedEdit1.InputMask = "{double:-7.2}";
			puvhtultraMaskedEdit1.Location = new Point(156, 202);
			puvhtultraMaskedEdit1.Name = "puvhtultraMaskedEdit1";
			puvhtultraMaskedEdit1.ReadOnly = true;
			puvhtultraMaskedEdit1.Size = new Size(132, 26);
			puvhtultraMaskedEdit1.TabIndex = 55;
			puvhtultraMaskedEdit1.TabStop = false;

			// ultraLabel59
			puvhtLabelAppearance.BackColor = Color.Transparent;
			puvhtLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel59.Appearance = puvhtLabelAppearance;
			ultraLabel59.Location = new Point(54, 206);
			ultraLabel59.Name = "ultraLabel59";
			ultraLabel59.Size = new Size(96, 23);
			ultraLabel59.TabIndex = 54;
			ultraLabel59.Text = "PUV HT :";

			// taux_marge_ultraLabel27
			tauxMargeValueAppearance.BackColor = Color.White;
			tauxMargeValueAppearance.ForeColorDisabled = Color.Black;
			tauxMargeValueAppearance.TextHAlignAsString = "Right";
			tauxMargeValueAppearance.TextVAlignAsString = "Bottom";
			taux_marge_ultraLabel27.Appearance = tauxMargeValueAppearance;
			taux_marge_ultraLabel27.BorderStyleOuter = UIElementBorderStyle.Dotted;
			taux_marge_ultraLabel27.Location = new Point(156, 144);
			taux_marge_ultraLabel27.Name = "taux_marge_ultraLabel27";
			taux_marge_ultraLabel27.Size = new Size(132, 26);
			taux_marge_ultraLabel27.TabIndex = 53;

			// ultraLabel26
			tauxMargeLabelAppearance.BackColor = Color.Transparent;
			tauxMargeLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel26.Appearance = tauxMargeLabelAppearance;
			ultraLabel26.Location = new Point(25, 147);
			ultraLabel26.Name = "ultraLabel26";
			ultraLabel26.Size = new Size(125, 23);
			ultraLabel26.TabIndex = 51;
			ultraLabel26.Text = "Taux de marge :";

			// pump_ultraLabel
			pumpValueAppearance.BackColor = Color.White;
			pumpValueAppearance.ForeColorDisabled = Color.Black;
			pumpValueAppearance.TextHAlignAsString = "Right";
			pumpValueAppearance.TextVAlignAsString = "Bottom";
			pump_ultraLabel.Appearance = pumpValueAppearance;
			pump_ultraLabel.BorderStyleOuter = UIElementBorderStyle.Dotted;
			pump_ultraLabel.Location = new Point(156, 59);
			pump_ultraLabel.Name = "pump_ultraLabel";
			pump_ultraLabel.Size = new Size(132, 26);
			pump_ultraLabel.TabIndex = 45;

			// code_tva_comboBox
			code_tva_comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			code_tva_comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			code_tva_comboBox.DataSource = tVABindingSource;
			code_tva_comboBox.DisplayMember = "tva_libelle";
			code_tva_comboBox.FormattingEnabled = true;
			code_tva_comboBox.Location = new Point(156, 87);
			code_tva_comboBox.Name = "code_tva_comboBox";
			code_tva_comboBox.Size = new Size(132, 28);
			code_tva_comboBox.TabIndex = 35;
			code_tva_comboBox.ValueMember = "tva_id";
			code_tva_comboBox.SelectedIndexChanged += new EventHandler(Code_tva_comboBox_SelectedIndexChanged);
			code_tva_comboBox.TextChanged += new EventHandler(Code_tva_comboBox_TextChanged);
			code_tva_comboBox.KeyDown += new KeyEventHandler(Control_KeyDown);
			code_tva_comboBox.Leave += new EventHandler(Code_tva_comboBox_Leave);

			// tVABindingSource
			tVABindingSource.DataMember = "TVA";
			tVABindingSource.DataSource = gestion_commercialeDataSet1;
			tVABindingSource.Sort = "tva_libelle";

			// puvttc_ultraMaskedEdit
			puvttcEditorAppearance.ForeColorDisabled = Color.Black;
			puvttcEditorAppearance.TextHAlignAsString = "Right";
			puvttc_ultraMaskedEdit.Appearance = puvttcEditorAppearance;
			puvttc_ultraMaskedEdit.EditAs = EditAsType.Double;
			puvttc_ultraMaskedEdit.InputMask = "{double:-7.2}";
			puvttc_ultraMaskedEdit.Location = new Point(156, 173);
			puvttc_ultraMaskedEdit.Name = "puvttc_ultraMaskedEdit";
			puvttc_ultraMaskedEdit.Size = new Size(132, 26);
			puvttc_ultraMaskedEdit.TabIndex = 37;
			puvttc_ultraMaskedEdit.ValueChanged += new EventHandler(Puvttc_ultraMaskedEdit_ValueChanged);
			puvttc_ultraMaskedEdit.KeyDown += new KeyEventHandler(Puvttc_ultraMaskedEdit_KeyDown);
			puvttc_ultraMaskedEdit.Leave += new EventHandler(Puvttc_ultraMaskedEdit_Leave);

			// coeff_ultraMaskedEdit
			coeffEditorAppearance.ForeColorDisabled = Color.Black;
			coeffEditorAppearance.TextHAlignAsString = "Right";
			coeff_ultraMaskedEdit.Appearance = coeffEditorAppearance;
			coeff_ultraMaskedEdit.EditAs = EditAsType.Double;
			coeff_ultraMaskedEdit.InputMask = "{double:2.4}";
			coeff_ultraMaskedEdit.Location = new Point(156, 116);
			coeff_ultraMaskedEdit.Name = "coeff_ultraMaskedEdit";
			coeff_ultraMaskedEdit.Size = new Size(132, 26);
			coeff_ultraMaskedEdit.TabIndex = 36;
			coeff_ultraMaskedEdit.TextChanged += new EventHandler(Coeff_ultraMaskedEdit_TextChanged);
			coeff_ultraMaskedEdit.KeyDown += new KeyEventHandler(Control_KeyDown);
			coeff_ultraMaskedEdit.Leave += new EventHandler(Coeff_ultraMaskedEdit_Leave);

			// puaht_ultraMaskedEdit
			puahtEditorAppearance.ForeColorDisabled = Color.Black;
			puahtEditorAppearance.TextHAlignAsString = "Right";
			puaht_ultraMaskedEdit.Appearance = puahtEditorAppearance;
			puaht_ultraMaskedEdit.EditAs = EditAsType.Double;
			puaht_ultraMaskedEdit.InputMask = "{double:6.6}";
			puaht_ultraMaskedEdit.Location = new Point(156, 31);
			puaht_ultraMaskedEdit.Name = "puaht_ultraMaskedEdit";
			puaht_ultraMaskedEdit.Size = new Size(132, 26);
			puaht_ultraMaskedEdit.TabIndex = 33;
			puaht_ultraMaskedEdit.KeyDown += new KeyEventHandler(Control_KeyDown);
			puaht_ultraMaskedEdit.Leave += new EventHandler(Puaht_ultraMaskedEdit_Leave);

			// ultraLabel8
			puahtLabelAppearance.BackColor = Color.Transparent;
			puahtLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel8.Appearance = puahtLabelAppearance;
			ultraLabel8.Location = new Point(54, 34);
			ultraLabel8.Name = "ultraLabel8";
			ultraLabel8.Size = new Size(96, 23);
			ultraLabel8.TabIndex = 18;
			ultraLabel8.Text = "PUA HT :";

			// ultraLabel18
			coeffLabelAppearance.BackColor = Color.Transparent;
			coeffLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel18.Appearance = coeffLabelAppearance;
			ultraLabel18.Location = new Point(7, 120);
			ultraLabel18.Name = "ultraLabel18";
			ultraLabel18.Size = new Size(143, 23);
			ultraLabel18.TabIndex = 28;
			ultraLabel18.Text = "Coef vente :";

			// ultraLabel13
			pumpLabelAppearance.BackColor = Color.Transparent;
			pumpLabelAppearance.TextHAlignAsString = "Right";
			ultraLabel13.Appearance = pumpLabelAppearance;
			ultraLabel13.Location = new Point(54, 62);
			ultraLabel13.Name = "ultraLabel13";
			ultraLabel13.Size = new Size(96, 23);
			ultraLabel13.TabIndex = 23;
			ultraLabel13.Text = "PUMP :";
		}
	}
}
