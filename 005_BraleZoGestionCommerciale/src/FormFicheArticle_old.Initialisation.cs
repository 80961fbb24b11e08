/*
 * Sets up the item record form and reloads its reference data. Both constructors fill the type
 * combo box from configuration flags and the company type, hook owner-draw handlers on the combo
 * boxes through ModifierCombo, and adjust lengths and menu items. Raz refills the bound datasets
 * and the private DataTable caches, then resets the search filters. The init flag is shared
 * between these steps: Raz sets it while lists reload and clears it at the end, and FiltrerFam and
 * FiltrerGroupe run Rechercher only when it is false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Media;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.BD;
using BraleZo.Variables;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Guard read by FiltrerFam and FiltrerGroupe: while true, changing the family or group
        /// selection does not start a search. Raz sets it at its start and clears it as its last
        /// step, so an exception inside Raz leaves it true.
        /// </summary>
        bool init = true;
        /// <summary>
        /// Cache of every colis_article row, cleared and refilled by ChargerColis on each Raz.
        /// </summary>
        System.Data.DataTable dt_colis = new System.Data.DataTable();
        /// <summary>
        /// Prefix such as "art_famille=12 and " built by FiltrerFam, or empty when no family is
        /// picked; the trailing "and " leaves room for conditions that come after it.
        /// </summary>
        string filtre_fami = "";

        /// <summary>
        /// When false, Raz skips loading articles, references, stock, equivalences, minimum prices
        /// and prix_art_2, and empties ref_article. The second constructor sets it from its
        /// argument.
        /// </summary>
        public bool chargerArt = true;
        public string ref_recherche = "";

        bool modifControl = true;

        /// <summary>
        /// Both grid forms are built with every instance of this form, before any constructor body
        /// runs.
        /// </summary>
        Form_grille_couleurs grill_coul = new Form_grille_couleurs(true);
        Form_grille_tailles grill_taille = new Form_grille_tailles(true);
        string taille = "";
        string couleur = "";

        /// <summary>
        /// Table adapters built per form instance; Raz fills dataSet_4.prop_livre and prop_pneu
        /// through the two on the last lines.
        /// </summary>
        datasets.gestion_commercialeDataSet1TableAdapters.prop_meubleTableAdapter prop_meubleTableAdapter1 = new datasets.gestion_commercialeDataSet1TableAdapters.prop_meubleTableAdapter();
        garageDatasetTableAdapters.prop_piece_auto_pieceTableAdapter prop_piece_auto_piecetableadapter = new garageDatasetTableAdapters.prop_piece_auto_pieceTableAdapter();
         stocks.piece_detachees.Form_prop_piece_vehicule prop_piece = new BraleZo.GestionCommerciale.stocks.piece_detachees.Form_prop_piece_vehicule(false);
        DataSet_4TableAdapters.prop_livreTableAdapter proplivretabledapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.prop_livreTableAdapter();
        DataSet_4TableAdapters.prop_pneuTableAdapter propneutableadapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.prop_pneuTableAdapter();

        string fam_text = "";
        bool saisie_ref_libre = true;

        /// <summary>
        /// Cache of the prix_art_2 table, loaded by Raz only when chargerArt is true.
        /// </summary>
        System.Data.DataTable dtPrix2 = new System.Data.DataTable();
        /// <summary>
        /// Cache of code_art_ecomobilier, reloaded on every Raz whatever chargerArt is.
        /// </summary>
        System.Data.DataTable dtCodeArtEcomobilier = new System.Data.DataTable();
        /// <summary>
        /// Cache of the meuble table, refilled by ChargerMobilier.
        /// </summary>
        System.Data.DataTable dtMobilier = new System.Data.DataTable();
        /// <summary>
        /// Group prefix such as "fam_groupe=3 and " built by FiltrerGroupe, or empty when no group
        /// is selected.
        /// </summary>
        string filtreGroupe = "";
        bool contcoef = true;
        string aut = "";
        Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);


        #region Constructeur

        /// <summary>
        /// Default constructor; unlike the other one it also gives the search box the initial focus
        /// and leaves chargerArt at its default true.
        /// </summary>
        public FormFicheArticle_old()
        {
            InitializeComponent();

            // Applies the user colours to the form before ModifierCombo runs, which is the reverse
            // of the order in the other constructor.
            Utilisateur.Class_var.Appliquer_couleur(this);

            ModifierCombo();



            // The blank entry goes first so that index 0, selected once the first four items are
            // in, means no type. Items appended afterwards leave that selection unchanged.
            type_comboBox.Items.Add(" ");
            type_comboBox.Items.Add(ardp);
            type_comboBox.Items.Add(menu);
            type_comboBox.Items.Add(pack);

            type_comboBox.SelectedIndex = 0;
            type_comboBox.Items.Add(poids_variable);
            type_comboBox.Items.Add(prix_variable);
            type_comboBox.Items.Add(livre);
            type_comboBox.Items.Add(recette);
            type_comboBox.Items.Add(menu_variable);
            type_comboBox.Items.Add(grattage);
            type_comboBox.Items.Add(snack);

            // With multi-stock sales on, a stock search form is created and the manual stock menu
            // item is shown; with it off, the receipt validation list item is hidden further down.
            if (Class_params._multi_stock_vente)
            {
                visu_stock = new BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock(false, true, false);
                stockManuelToolStripMenuItem.Visible = true;
            }
            if (Class_params.station)
            {
                type_comboBox.Items.Add(carburant);
            }

            if (Class_params.garage && Class_params.piece_detachee)
            {
                type_comboBox.Items.Add(piece_detachee);
            }

            // For a clothing company the list built so far is thrown away, carburant and
            // piece_detachee included, and rebuilt with vetement first, so index 0 selects
            // vetement rather than the blank.
            if (ComptaPaye.Class_societe._type_societe == "vetement")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(vetement);
                type_comboBox.Items.Add(" ");
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = true;
            }
            // For a furniture company only blank, pack and recette remain, the blank is selected
            // and the combo is disabled, so every new item keeps the blank type.
            if (ComptaPaye.Class_societe._type_societe == "meuble")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(" ");
                type_comboBox.Items.Add(pack);
                type_comboBox.Items.Add(recette);

                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = false;
            }
            // With accounting on, the transport coefficient editor cannot be edited or reached
            // with Tab.
            if (Class_params.compta)
            {
                coef_transport_ultraMaskedEdit.Enabled = false;
                coef_transport_ultraMaskedEdit.TabStop = false;
            }

            if (!Class_params._multi_stock_vente) listeDesValidationsDeRecusToolStripMenuItem.Visible = false;

			// Long labels allow 60 characters for the label and 30 for the reference and show the
			// art_id column of the search grid; otherwise the ampoule properties menu item is
			// hidden. Raz may later raise the label limit again from Class_params.libelleLongueur.
			if (Program._long_lib)
			{
				libelle_ultraTextEditor.MaxLength = 60;
                ref_ultraTextEditor.MaxLength = 30;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
			}
			else propriétésAmpouleToolStripMenuItem.Visible = false;

            ActiveControl = recherche_ultraTextEditor;
        }
		/// <summary>
		/// Same setup as the default constructor, except that chargerArt comes from the argument
		/// and the search box is not made the active control.
		/// </summary>
		public FormFicheArticle_old(bool charger_art)
        {
            InitializeComponent();

            ModifierCombo();

            Utilisateur.Class_var.Appliquer_couleur(this);

            // Stored before any load takes place, since Raz reads this flag to choose which tables
            // to fill.
            chargerArt = charger_art;

            type_comboBox.Items.Add(" ");
            type_comboBox.Items.Add(ardp);
            type_comboBox.Items.Add(menu);
            type_comboBox.Items.Add(pack);

            type_comboBox.SelectedIndex = 0;
            type_comboBox.Items.Add(poids_variable);
            type_comboBox.Items.Add(prix_variable);
            type_comboBox.Items.Add(livre);
            type_comboBox.Items.Add(recette);
            type_comboBox.Items.Add(menu_variable);
            type_comboBox.Items.Add(grattage);
            type_comboBox.Items.Add(snack);

            if (Class_params._multi_stock_vente)
            {
                visu_stock = new BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock(false, true, false);
                stockManuelToolStripMenuItem.Visible = true;
            }
            if (Class_params.station)
            {
                type_comboBox.Items.Add(carburant);
            }

            if (Class_params.garage && Class_params.piece_detachee)
            {
                type_comboBox.Items.Add(piece_detachee);
            }

            if (ComptaPaye.Class_societe._type_societe == "vetement")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(vetement);
                type_comboBox.Items.Add(" ");
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = true;
            }
            if (ComptaPaye.Class_societe._type_societe == "meuble")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(" ");
                type_comboBox.Items.Add(pack);
                type_comboBox.Items.Add(recette);

                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = false;
            }
            if (Class_params.compta)
            {
                coef_transport_ultraMaskedEdit.Enabled = false;
                coef_transport_ultraMaskedEdit.TabStop = false;
            }

            if (!Class_params._multi_stock_vente) listeDesValidationsDeRecusToolStripMenuItem.Visible = false;

            if (Program._long_lib)
            {
                libelle_ultraTextEditor.MaxLength = 60;
                ref_ultraTextEditor.MaxLength = 30;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
            }
            else propriétésAmpouleToolStripMenuItem.Visible = false;

         }

        #endregion

        #region Méthodes

		/// <summary>
		/// Gives nine combo boxes the same DrawItem and EnabledChanged handlers. OwnerDrawFixed is
		/// what makes the list raise DrawItem. The handlers are attached with +=, so each call adds
		/// another subscription; each constructor calls this once.
		/// </summary>
		private void ModifierCombo()
		{
            conditionnement_comboBox.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            conditionnement_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            conditionnement_comboBox.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            auteur_comboBox2.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            auteur_comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            auteur_comboBox2.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            editeur_comboBox1.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            editeur_comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            editeur_comboBox1.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            unite_comboBox.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            unite_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            unite_comboBox.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            famille_comboBox.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            famille_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            famille_comboBox.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            fourn_comboBox1.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            fourn_comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            fourn_comboBox1.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            code_tva_comboBox.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            code_tva_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            code_tva_comboBox.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            type_comboBox.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            type_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            type_comboBox.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);

            gestion_comboBox.DrawItem += new DrawItemEventHandler(EnableDisplayCombo_DrawItem);
            gestion_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            gestion_comboBox.EnabledChanged += new EventHandler(EnableDisplayCombo_EnabledChanged);
        }
        /// <summary>
        /// Hides toolbar buttons and Infos menu entries for which the user rights table holds
        /// false. Any exception, including a failed bool cast of a rights entry, is logged, and the
        /// checks after it are skipped.
        /// </summary>
        private void MasquerMenus()
        {
            try
            {
                if (!Class_params.cadencier)
                {
                    ficheProduitCadencierToolStripMenuItem.Visible = false;
                }
				if (!Program._long_lib)
				{
					propriétésAmpouleToolStripMenuItem.Visible = false;
				}
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"])
                {
                    nvo_toolStripButton.Visible = false;
                }
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_modif"])
                {
                    modif_toolStripButton.Visible = false;
                }
              

                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos"])
                {
                    toolStripDropDownButton1.Visible = false;
                }
                // The Infos entries are found by item name in DropDownItems, so renaming one of
                // these menu items in the designer breaks the lookup.
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_histo_achats"])
                {
                    toolStripDropDownButton1.DropDownItems["historiqueDesAchatsToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_justif"])
                {
                    toolStripDropDownButton1.DropDownItems["justificationDuStockToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_rectif"])
                {
                    toolStripDropDownButton1.DropDownItems["rectificationsDeStockToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_stats"])
                {
                    toolStripDropDownButton1.DropDownItems["statistiquesToolStripMenuItem"].Visible = false;
                }
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_outils"])
                {
                    toolStripDropDownButton2.Visible = false;
                }

                impressionDÉtiquettesToolStripMenuItem.Visible = true;

                // Users with a level below 4 see the price menu item. For clothing companies,
                // levels above 3 have the price controls hidden instead, so with whole-number
                // levels the two checks split users at 4.
                if (Utilisateur.Class_user._niveau < 4) { prix_toolStripMenuItem1.Visible = true; }

                if (ComptaPaye.Class_societe._type_societe == "vetement" && Utilisateur.Class_user._niveau > 3)
                {
                    CacherPrix();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Hides the Infos drop-down and the purchase price, supplier price, transport coefficient,
        /// weighted average cost, coefficient and margin rate controls, so none of those figures
        /// can be seen on the form.
        /// </summary>
        private void CacherPrix()
        {
            try
            {
                toolStripDropDownButton1.Visible = false;

                prix_revient_ultraLabel23.Visible = false;
                puaht_ultraMaskedEdit.Visible = false;
                prix_fourn_ultraTextEditor1.Visible = false;

                coef_transport_ultraMaskedEdit.Visible = false;

                pump_ultraLabel.Visible = false;

                coeff_ultraMaskedEdit.Visible = false;

                taux_marge_ultraLabel27.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Looks for items of type P, M or R whose art_id does not appear as el_lot in the lot
        /// table, and if it finds any, asks a Yes/No question. It is static and opens its own
        /// connection, so it can be called without a form instance.
        /// </summary>
        public static void ListeLotsSansElem()
        {
            ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cnx.Cmd.CommandText = "select art_id,art_libelle,art_capacite from article where (art_type='P' or art_type='M' or art_type='R') and art_id not in  (select el_lot from lot)";
                System.Data.DataTable dt = new System.Data.DataTable();

                cnx.DataAdapter.Fill(dt);

                if (dt.Rows.Count > 0) MessageBox.Show("Il y a des articles de type pack, lot , menu , recette sans élément.\nVoulez vous éditer la liste ?", "EDITION", MessageBoxButtons.YesNo);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
		/// <summary>
		/// Resets the form: input is released, every lookup list is reloaded, and the search grid
		/// is cleared when vide_grille is true. The order matters. init is raised before the bound
		/// lists reload and lowered only at the end, so the selection changes caused by reloading
		/// do not start searches.
		/// </summary>
		private void Raz(bool vide_grille)
		{
			try
			{
                DeBloquerSaisie(false);

				if (Class_params._degrade)
				{
					toolStrip2.Visible = false;
				}

				// Only limits above 30 are applied; smaller values leave the MaxLength already set
				// by the constructor.
				if (Class_params.libelleLongueur > 30) libelle_ultraTextEditor.MaxLength = Class_params.libelleLongueur;

				if (Class_params.dateLimite) DLtoolStripMenuItem1.Visible = true;
				else DLtoolStripMenuItem1.Visible = false;

                // Reloads the brand list and clears its selection, so no brand from a previous
                // item stays shown.
                marqueTableAdapter.FillBynull(dataSet_article.marque);
                marqueComboBox1.SelectedItem = null;

                id_ultraLabel.Enabled = false;
                init = true;

                filtre_fami = "";
                this.familleTableAdapter.Fill(this.gestion_comm1.famille);
                this.categorieTableAdapter.Fill(this.dataSet_vetement.categorie);
                this.sous_familleTableAdapter.Fill(this.dataSet_vetement.sous_famille);
                this.societeTableAdapter.Fill(this.gestion_commercialeDataSet1.societe);
                this.rayonTableAdapter.Fill(this.dataSet2.rayon);
                ray_comboBox1.SelectedItem = null;
                tab_elem_lots = null;
                if (saisie_ref_libre)
                {
                    ref_ultraTextEditor.Visible = true;
                    ultraLabel1.Visible = true;
                }
                else
                {
                    ref_ultraTextEditor.Visible = false;
                    ultraLabel1.Visible = false;
                }

                type_comboBox.Enabled = true;
                control_ultraCheckEditor1.Checked = false;
                // Constraint checking on dataSet_4 is turned off before its tables are filled, so
                // rows that would break a relation or key between these tables do not make Fill
                // throw.
                dataSet_4.EnforceConstraints = false;
                this.editeurTableAdapter.Fill(this.dataSet_4.editeur);
                this.auteurTableAdapter.Fill(this.dataSet_4.auteur);
                this.proplivretabledapter.Fill(this.dataSet_4.prop_livre);
                this.propneutableadapter.Fill(this.dataSet_4.prop_pneu);
                
                this.pneu_dessinTableAdapter.Fill(this.dataSet_4.pneu_dessin);
                this.pneu_indice_vitesseTableAdapter.Fill(this.dataSet_4.pneu_indice_vitesse);
                this.pneu_tailleTableAdapter.Fill(this.dataSet_4.pneu_taille);
                this.pneu_marqueTableAdapter.Fill(this.dataSet_4.pneu_marque);

                this.piece_typeTableAdapter.Fill(this.garageDataset.piece_type);

                // The large article, reference and stock tables load only when chargerArt is set.
                // Otherwise ref_article is emptied so grids bound to it show nothing.
                if (chargerArt)
                {
                    this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
                    this.articleTableAdapter.Fill(this.gestion_commercialeDataSet1.article);
                    this.stock_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock_article);
                }
                else
                {
                    gestion_commercialeDataSet1.ref_article.Clear();
                }

                this.familleTableAdapter1.Fill(this.gestion_commercialeDataSet1.famille);
                this.conditionnementTableAdapter1.Fill(this.gestion_commercialeDataSet1.conditionnement);
                this.uniteTableAdapter1.Fill(this.gestion_commercialeDataSet1.unite);
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
                this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);
                // The supplier list filter keeps only suppliers whose fourn_id is above 0.
                this.fournisseurTableAdapter1.Fill(this.gestion_comm1.fournisseur); fournisseurBindingSource.Filter = " fourn_id>0";
                this.collectionTableAdapter1.Fill(this.dataSet_4.collection);
                // Inactive families (fam_actif 'N') and company account families
                // (fam_compte_societe 'O') are hidden. Null values count as active and as not a
                // company account.
                familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
                groupeTableAdapter.Fill(gestion_commercialeDataSet1.groupe);
                groupecomboBox1.SelectedItem = null;
                if (chargerArt)
                {
                    this.equivalenceTableAdapter.Fill(this.dataSet1.equivalence);
                    ChargerPrixMini();
                }
                meuble_imitationTableAdapter.Fill(dataSet_meuble.meuble_imitation);
                meuble_style_copieTableAdapter.Fill(dataSet_meuble.meuble_style_copie);
                meuble_cuir_type_finitionTableAdapter.Fill(dataSet_meuble.meuble_cuir_type_finition);
                meuble_cuir_etat_surfaceTableAdapter.Fill(dataSet_meuble.meuble_cuir_etat_surface);
                meuble_cuir_animalTableAdapter.Fill(dataSet_meuble.meuble_cuir_animal);
                meuble_textileTableAdapter.Fill(dataSet_meuble.meuble_textile);
                meuble_nature_finitionTableAdapter.Fill(dataSet_meuble.meuble_nature_finition);
                meuble_procede_mise_oeuvreTableAdapter.Fill(dataSet_meuble.meuble_procede_mise_oeuvre);
                meuble_specifiqueTableAdapter.Fill(dataSet_meuble.meuble_specifique);

                articleBindingSource.Sort = "art_libelle";

                ChargerColis();
                ChargerMobilier();
                // A single connection object serves both cache queries below. SelectCommand is set
                // again before each Fill so that the adapter runs the current text.
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (chargerArt)
                {
                    // Charger Prix Ht2
                    cnx.Cmd.CommandText = "select * from prix_art_2 ";
                    // Fill adds rows to whatever the table already holds, so each cache is cleared
                    // first to keep repeated Raz calls from doubling its rows.
                    dtPrix2.Clear();
                    cnx.DataAdapter.SelectCommand = cnx.Cmd;
                    cnx.DataAdapter.Fill(dtPrix2);
                    // Empties the second sale price field so that no value from a previous item
                    // stays shown.
                    puvht_ultraMaskedEdit1.Value = DBNull.Value;
                }
                //Charger les artkes ecomobilier
                cnx.Cmd.CommandText = "select * from code_art_ecomobilier";
                dtCodeArtEcomobilier.Clear();
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(dtCodeArtEcomobilier);

				// The grid is cleared only on request. Both reference binding sources are filtered
				// to ra_art=0, so they show only rows with ra_art equal to 0, and both search
				// boxes and the family filter are reset.
				if (vide_grille)
				{
					ResetGrille();
                    if (rech_ultraGrid.ActiveRow != null) rech_ultraGrid.ActiveRow = null;
                    refrefartBindingSource.Filter = "ra_art=0";
                    refarticleBindingSource.Filter = "ra_art=0";
                    rech_ref_ultraTextEditor.Text = "";
    				recherche_ultraTextEditor.Text = "";
    				// Focus goes to the search box only when articles were loaded, since otherwise
    				// there is nothing to search in.
    				if (chargerArt) recherche_ultraTextEditor.Focus();
		    		
                    familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
                    fam_filtre_comboBox1.SelectedItem = null;
		    	}

				// Lowered only after every reload and reset above, which re-enables the family and
				// group filter searches.
				init = false;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}
        /// <summary>
        /// Replaces the contents of dt_colis with the whole colis_article table through a new
        /// connection. A failure is logged and leaves dt_colis empty.
        /// </summary>
        private void ChargerColis()
        {
            try
            {
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnx.Cmd.CommandText = "select * from colis_article";
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                dt_colis.Clear();
                cnx.DataAdapter.Fill(dt_colis);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Replaces the contents of dtMobilier with the whole meuble table. On error it logs and
        /// leaves the table empty.
        /// </summary>
        private void ChargerMobilier()
        {
            try
            {
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnx.Cmd.CommandText = "select * from meuble";
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                dtMobilier.Clear();
                cnx.DataAdapter.Fill(dtMobilier);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds the family prefix from the selected value and reruns the search; while init is
        /// true it does nothing. For example, a selected family value of 12 gives "art_famille=12
        /// and ". The value is inserted without quotes, so the filter reads it as a number.
        /// </summary>
        private void FiltrerFam()
        {
            try
            {
                if (!init)
                {
                    if (fam_filtre_comboBox1.SelectedItem != null) filtre_fami = "art_famille=" + fam_filtre_comboBox1.SelectedValue.ToString() + " and ";
                    else filtre_fami = "";
                    Rechercher();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same pattern as FiltrerFam for the group combo. A selected value of 3 gives
        /// "fam_groupe=3 and ", and no selection gives an empty prefix, so Rechercher runs without
        /// a group condition.
        /// </summary>
        private void FiltrerGroupe()
        {
            try
            {
                if (!init)
                {
                    if (groupecomboBox1.SelectedItem != null) filtreGroupe = "fam_groupe=" + groupecomboBox1.SelectedValue.ToString() + " and ";
                    else filtreGroupe = "";
                    Rechercher();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
