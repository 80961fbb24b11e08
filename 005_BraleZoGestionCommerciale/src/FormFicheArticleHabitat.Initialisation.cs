/*
 * Part of the article record form: building the form, hiding commands according to user rights,
 * reloading reference data and clearing the record fields. Both constructors wire owner-drawn
 * combo boxes through ModifierCombo and narrow the article type list when the company type is
 * furniture or home goods. Raz refills the lookup tables from the database, reloads the
 * direct-query tables (parcels, furniture, second prices, eco-furniture codes) and, on request,
 * clears the record through ResetGrille. While Raz runs, the init flag is true so FiltrerFam and
 * FiltrerGroupe do not run a search. Most methods catch exceptions and pass them to
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Media;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.LegalySpace;
using BraleZo.Data.Modele;
using System.Linq;
using BraleZo.BD;
using String = System.String;
using BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters;
using prop_pneuTableAdapter = BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.prop_pneuTableAdapter;
using dataSet_meubleTableAdapters = BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters;
using dataSet_garageTableAdapters = BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters;
using BraleZo.GestionCommerciale.stocks.piece_detachees;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using BraleZo.Utilisateur;
using BraleZo.Variables;

namespace BraleZo.GestionCommerciale
{
  public partial class FormFicheArticleHabitat : Form
  {
    /// <summary>
    /// True from construction until Raz completes; FiltrerFam and FiltrerGroupe do nothing while it
    /// is set, so selection changes raised by loading data do not start a search.
    /// </summary>
    private bool init = true;
    /// <summary>
    /// Rows of colis_article, refilled by ChargerColis on every Raz.
    /// </summary>
    private DataTable dt_colis = new DataTable();
    /// <summary>
    /// Family filter fragment built by FiltrerFam: either empty or a condition ending in " and ",
    /// so it can sit in front of further conditions.
    /// </summary>
    private string filtre_fami = "";
    /// <summary>
    /// When false, Raz skips loading the full article, stock, equivalence, minimum price and second
    /// price tables, and does not put focus on the search box.
    /// </summary>
    public bool chargerArt = true;
    public String ref_recherche = "";
    bool modifControl = true;
    Form_grille_couleurs grill_coul = new Form_grille_couleurs(true);
    Form_grille_tailles grill_taille = new Form_grille_tailles(true);
    String taille = "", couleur = "";
    dataSet_meubleTableAdapters.prop_meubleTableAdapter prop_meubleTableAdapter1 = new dataSet_meubleTableAdapters.prop_meubleTableAdapter();
    private dataSet_garageTableAdapters.prop_piece_auto_pieceTableAdapter prop_piece_auto_piecetableadapter = new dataSet_garageTableAdapters.prop_piece_auto_pieceTableAdapter();
    Form_prop_piece_vehicule prop_piece = new Form_prop_piece_vehicule(false);
    prop_livreTableAdapter proplivretabledapter = new prop_livreTableAdapter();
    prop_pneuTableAdapter propneutableadapter = new prop_pneuTableAdapter();
    String fam_text = "";
    /// <summary>
    /// Decides in Raz whether the free reference editor and its label are shown.
    /// </summary>
    private bool saisie_ref_libre =true;

    /// <summary>
    /// Rows of prix_art_2, loaded only when chargerArt is true.
    /// </summary>
    DataTable dtPrix2 = new DataTable();
    /// <summary>
    /// Rows of code_art_ecomobilier, reloaded on every Raz whatever chargerArt is.
    /// </summary>
    DataTable dtCodeArtEcomobilier = new DataTable();
    /// <summary>
    /// Rows of the meuble table, refilled by ChargerMobilier.
    /// </summary>
    DataTable dtMobilier = new DataTable();

    /// <summary>
    /// Group filter fragment built by FiltrerGroupe, empty or ending in " and ", like filtre_fami.
    /// </summary>
    string filtreGroupe = "";

    private bool contcoef = true;

    private String aut = "";

    private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);

    /// <summary>
    /// Default constructor: applies colours, then sets up the combo boxes, so Appliquer_couleur
    /// runs before the owner-draw handlers are attached.
    /// </summary>
    public FormFicheArticleHabitat()
    {
      InitializeComponent();
      Class_var.Appliquer_couleur(this);
      ModifierCombo();
      // For furniture and home goods companies the type list is replaced by a blank entry followed
      // by five entries, including two transport fee types. Index 0 selects the blank, and the box
      // stays disabled until Raz enables it.
      if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble" ||
          BraleZo.ComptaPaye.Class_societe._type_societe == "habitat")
      {
        type_comboBox.Items.Clear();
        type_comboBox.Items.Add(" ");
        type_comboBox.Items.Add(pack);
        type_comboBox.Items.Add(recette);
        type_comboBox.Items.Add(sur_mesure);
        type_comboBox.Items.Add(frais_transport_1);
        type_comboBox.Items.Add(frais_transport_d);
        type_comboBox.SelectedIndex = 0;
        type_comboBox.Enabled = false;

      }
      // In accounting mode the transport coefficient cannot be edited and is skipped when tabbing.
      if (Class_params.compta)
      {
        coef_transport_ultraMaskedEdit.Enabled = false;
        coef_transport_ultraMaskedEdit.TabStop = false;
      }
      // Raz can change this limit again: if libelleLongueur is 50 it becomes 50. At 30 or below it
      // stays at 100.
      libelle_ultraTextEditor.MaxLength = 100;
      ref_ultraTextEditor.MaxLength = 30;
      // Shows the article id column in the search grid and starts with focus in the search box;
      // the second constructor does neither.
      rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
      this.ActiveControl =recherche_ultraTextEditor;
    }

    /// <summary>
    /// Constructor used when the form is opened from a point of sale. It stores charger_art so Raz
    /// can skip the full article load. Unlike the default constructor, it adds only four type
    /// entries (no transport fee types) and leaves the label and reference lengths unchanged.
    /// </summary>
    public FormFicheArticleHabitat(bool charger_art)
    {
      InitializeComponent();
      ModifierCombo();
      Class_var.Appliquer_couleur(this);
      //En cas d'affichage vers un point de vente , on ne charge pas tous les articles
      chargerArt = charger_art;
      if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble" ||
          BraleZo.ComptaPaye.Class_societe._type_societe == "habitat")
      {
        type_comboBox.Items.Clear();
        type_comboBox.Items.Add(" ");
        type_comboBox.Items.Add(pack);
        type_comboBox.Items.Add(recette);
        type_comboBox.Items.Add(sur_mesure);
        type_comboBox.SelectedIndex = 0;
        type_comboBox.Enabled = false;
      }
      if (Class_params.compta)
      {
        coef_transport_ultraMaskedEdit.Enabled = false;
        coef_transport_ultraMaskedEdit.TabStop = false;
      }
    }


    /// <summary>
    /// Hides the Modify, New and tools buttons when Class_parametres._actif is false; other
    /// visibility is left as it is.
    /// </summary>
    private void Inactive_menus()
    {
      try
      {
        if (!BraleZo.ComptaPaye.Class_parametres._actif)
        {
          modif_toolStripButton.Visible = false;
          nvo_toolStripButton.Visible = false;
          toolStripDropDownButton2.Visible = false;
        }
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }

    }

    /// <summary>
    /// Opens the average cost correction dialog for the displayed article. Lower level numbers
    /// carry more rights: levels 0 to 2 pass, and level 3 or above only gets a refusal message.
    /// </summary>
    private void CorrPump()
    {
      try
      {
        if (BraleZo.Utilisateur.Class_user._niveau > 2)
        {
          MessageBox.Show("Vous ne pouvez pas accéder à ce menu sans le niveau gérant minimum !");
        }
        else
        {
          // An empty id label means no article is loaded. A non-numeric id makes Convert.ToInt32
          // throw, and the exception goes to the catch below.
          if (id_ultraLabel.Text.Trim().Length > 0)
          {
            BraleZo.GestionCommerciale.stocks.stock.FormCorrPump corr_pump =
              new BraleZo.GestionCommerciale.stocks.stock.FormCorrPump(Convert.ToInt32(id_ultraLabel.Text));
            corr_pump.ShowDialog();
            // The dialog is modal, so this message appears only after it is closed. The displayed
            // values are not reloaded here.
            MessageBox.Show("Vous devez relancer le menu pour voir la prise en compte des corrections");
          }
          else
          {
            MessageBox.Show("Vous devez sélectionner un article !");
          }
        }


      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Modification des combobox pour griser les lignes non sélectionnables
    /// </summary>
    private void ModifierCombo()
    {
      // Each of the nine boxes gets the same pair of handlers. OwnerDrawFixed is required for
      // DrawItem to be raised at all, and EnabledChanged lets the shared handler react when a box
      // is enabled or disabled.
      conditionnement_comboBox.DrawItem += EnableDisplayCombo_DrawItem;
      conditionnement_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
      conditionnement_comboBox.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      auteur_comboBox2.DrawItem += EnableDisplayCombo_DrawItem;
      auteur_comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
      auteur_comboBox2.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      editeur_comboBox1.DrawItem += EnableDisplayCombo_DrawItem;
      editeur_comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
      editeur_comboBox1.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      unite_comboBox.DrawItem += EnableDisplayCombo_DrawItem;
      unite_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
      unite_comboBox.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      famille_comboBox.DrawItem += EnableDisplayCombo_DrawItem;
      famille_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
      famille_comboBox.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      fourn_comboBox1.DrawItem += EnableDisplayCombo_DrawItem;
      fourn_comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
      fourn_comboBox1.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      code_tva_comboBox.DrawItem += EnableDisplayCombo_DrawItem;
      code_tva_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
      code_tva_comboBox.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      type_comboBox.DrawItem += EnableDisplayCombo_DrawItem;
      type_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
      type_comboBox.EnabledChanged += EnableDisplayCombo_EnabledChanged;

      gestion_comboBox.DrawItem += EnableDisplayCombo_DrawItem;
      gestion_comboBox.DrawMode = DrawMode.OwnerDrawFixed;
      gestion_comboBox.EnabledChanged += EnableDisplayCombo_EnabledChanged;

    }

    /// <summary>
    /// gestion des droits
    /// </summary>
    private void MasquerMenus()
    {
      // All rules share one try block, so an exception in any rights lookup stops the remaining
      // rules, including the level-based ones further down.
      try
      {
        //Nouvelle fiche
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"] == false)
        {
          nvo_toolStripButton.Visible = false;
        }

        //Modifier cette fiche
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_modif"] == false)
        {
          modif_toolStripButton.Visible = false;
        }

        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos"] == false)
        {
          toolStripDropDownButton1.Visible = false;
        }
        // The remaining rights hide single entries inside the information drop-down, looked up by
        // item name, even when the drop-down itself is already hidden.
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_histo_achats"] == false)
        {
          toolStripDropDownButton1.DropDownItems["historiqueDesAchatsToolStripMenuItem"].Visible = false;
        }
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_justif"] == false)
        {
          toolStripDropDownButton1.DropDownItems["justificationDuStockToolStripMenuItem"].Visible = false;
        }
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_rectif"] == false)
        {
          toolStripDropDownButton1.DropDownItems["rectificationsDeStockToolStripMenuItem"].Visible = false;
        }
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_infos_stats"] == false)
        {
          toolStripDropDownButton1.DropDownItems["statistiquesToolStripMenuItem"].Visible = false;
        }
        if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_outils"] == false)
        {
          toolStripDropDownButton2.Visible = false;
        }


        //impression et recherche douchette tout le monde
        impressionDÉtiquettesToolStripMenuItem.Visible = true;

        //Modification des prix
        if (BraleZo.Utilisateur.Class_user._niveau < 4)
        {
          prix_toolStripMenuItem1.Visible = true;
        }

        // For clothing companies, users above level 3 also lose every cost and margin display
        // through CacherPrix.
        if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement" && BraleZo.Utilisateur.Class_user._niveau > 3)
        {
          CacherPrix();
        }




        #region niveau rouge

        /////////niveau rouge///////////
        if (BraleZo.Utilisateur.Class_user._niveau <= 3)
        {

          intégrationArticlesComposésrecetteToolStripMenuItem.Visible = true;
          modificationsDeRéférencesToolStripMenuItem.Visible = true;
          importFichierModificationsPrixDeVentesToolStripMenuItem.Visible = true;




        }
        else
        {

          intégrationArticlesComposésrecetteToolStripMenuItem.Visible = false;

          modificationsDeRéférencesToolStripMenuItem.Visible = false;

          importFichierModificationsPrixDeVentesToolStripMenuItem.Visible = false;



        }

        #endregion
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Cacheer les prix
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
      catch (Exception f)
      {
       ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// On affiche les packs qui ne contiennent pas d'éléments
    /// </summary>
    public static void ListeLotsSansElem()
    {
      BraleZo.BD.ClassBD bd =
        new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                              Class_var.Get_catalog(), Class_var.Get_serveur(),
                              Class_var.Get_instance());
      try
      {
        bd.Cmd.CommandText =
          "select art_id,art_libelle,art_capacite  " +
          " from article where (art_type='P' or art_type='M' or art_type='R') and art_id not in  " +
          " (select el_lot from lot)";
        DataTable dt = new DataTable();
        bd.DataAdapter.Fill(dt);
        if (dt.Rows.Count > 0)
        {
          MessageBox.Show(
            "Il y a des articles de type pack, lot , menu , recette sans élément.\nVoulez vous éditer la liste ?",
            "EDITION",
            MessageBoxButtons.YesNo);
        }
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Reloads every reference table and resets the form. When vide_grille is true it also clears
    /// the record and the search grid. It must run before the family and group filters do anything,
    /// since it is what sets init back to false.
    /// </summary>
    private void Raz(bool vide_grille)
    {
      try
      {
        // Enters read-only mode before reloading.
        DeBloquerSaisie(false);
        if (Class_params._degrade)
        {
          toolStrip2.Visible = false;
        }
        // Changes the label limit only when the configured length is above 30.
        if (Class_params.libelleLongueur > 30)
        {
          libelle_ultraTextEditor.MaxLength = Class_params.libelleLongueur;
        }
        this.marqueTableAdapter.FillBynull(this.dataSet_article.marque);
        marqueComboBox1.SelectedItem = null;
        id_ultraLabel.Enabled = false;
        // If any step below throws, the catch leaves init true, and the filters stay inactive
        // until a later Raz succeeds.
        init = true;
        filtre_fami = "";





        familleTableAdapter.Fill(gestion_comm1.famille);
        categorieTableAdapter.Fill(dataSet_vetement.categorie);
        sous_familleTableAdapter.Fill(dataSet_vetement.sous_famille);
        societeTableAdapter.Fill(gestion_commercialeDataSet1.societe);
        rayonTableAdapter.Fill(dataSet2.rayon);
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
        // Turning off constraint checks lets the book, tyre and author tables of dataSet_4 be
        // filled in any order without foreign or unique key errors.
        dataSet_4.EnforceConstraints = false;

        this.editeurTableAdapter.Fill(this.dataSet_4.editeur);
        this.auteurTableAdapter.Fill(this.dataSet_4.auteur);
        this.proplivretabledapter.Fill(this.dataSet_4.prop_livre);
        this.propneutableadapter.Fill(this.dataSet_4.prop_pneu);
        this.pneu_dessinTableAdapter.Fill(this.dataSet_4.pneu_dessin);
        this.pneu_indice_vitesseTableAdapter.Fill(this.dataSet_4.pneu_indice_vitesse);
        this.pneu_tailleTableAdapter.Fill(this.dataSet_4.pneu_taille);

        this.pneu_marqueTableAdapter.Fill(this.dataSet_4.pneu_marque);

        piece_typeTableAdapter.Fill(garageDataset.piece_type);

        // The full article, reference and stock tables load only when both chargerArt and
        // chargerToutArt are true. Otherwise the reference table is emptied so no stale references
        // remain bound.
        if (chargerArt && chargerToutArt)
        {
          ref_articleTableAdapter1.Fill(gestion_commercialeDataSet1.ref_article);
          articleTableAdapter.Fill(gestion_commercialeDataSet1.article);
          stock_articleTableAdapter1.Fill(gestion_commercialeDataSet1.stock_article);
        }
        else
        {
          gestion_commercialeDataSet1.ref_article.Clear();
        }
        familleTableAdapter1.Fill(gestion_commercialeDataSet1.famille);
        conditionnementTableAdapter1.Fill(gestion_commercialeDataSet1.conditionnement);
        uniteTableAdapter1.Fill(gestion_commercialeDataSet1.unite);
        tvaTableAdapter1.Fill(gestion_commercialeDataSet1.TVA);

        tailleTableAdapter1.Fill(gestion_commercialeDataSet1.taille);
        couleurTableAdapter1.Fill(gestion_commercialeDataSet1.couleur);
        stockTableAdapter1.Fill(gestion_commercialeDataSet1.stock);
        // The dispatch menu appears only with more than one stock location and a current company
        // name that contains the given text, compared in upper case.
        if (gestion_commercialeDataSet1.stock.Rows.Count > 1)
        {
          if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("ORIGINAL SHOP"))
          {
            dispatchToolStripMenuItem.Visible = true;
          }
        }
        fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);
        // Hides suppliers whose id is 0 or negative.
        fournisseurBindingSource.Filter = " fourn_id>0";
        collectionTableAdapter1.Fill(dataSet_4.collection);
        // Keeps families that are active and not flagged as company accounts. A null in either
        // column counts as allowed.
        familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
        groupeTableAdapter.Fill(gestion_commercialeDataSet1.groupe);
        groupecomboBox1.SelectedItem = null;
        if (chargerArt)
        {
          equivalenceTableAdapter.Fill(dataSet1.equivalence);
          ChargerPrixMini();
        }


        this.meuble_imitationTableAdapter.Fill(this.dataSet_meuble.meuble_imitation);
        this.meuble_style_copieTableAdapter.Fill(this.dataSet_meuble.meuble_style_copie);
        this.meuble_cuir_type_finitionTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_type_finition);
        this.meuble_cuir_etat_surfaceTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_etat_surface);
        this.meuble_cuir_animalTableAdapter.Fill(this.dataSet_meuble.meuble_cuir_animal);
        this.meuble_textileTableAdapter.Fill(this.dataSet_meuble.meuble_textile);
        this.meuble_nature_finitionTableAdapter.Fill(this.dataSet_meuble.meuble_nature_finition);
        this.meuble_procede_mise_oeuvreTableAdapter.Fill(this.dataSet_meuble.meuble_procede_mise_oeuvre);
        this.meuble_specifiqueTableAdapter.Fill(this.dataSet_meuble.meuble_specifique);

        this.articleBindingSource.Sort = "art_libelle";
        this.ChargerColis();
        this.ChargerMobilier();

        // One connection object serves both direct queries below. Its select command is set again
        // before each Fill.
        BraleZo.BD.ClassBD bd =
      new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                            Class_var.Get_catalog(), Class_var.Get_serveur(),
                            Class_var.Get_instance());
        if (chargerArt)
        {
          //chargement des prix 2  
          bd.Cmd.CommandText = "select * from prix_art_2 ";
          // Fill appends rows, so each table is cleared first; otherwise repeated calls to Raz
          // would duplicate the rows.
          this.dtPrix2.Clear();
          bd.DataAdapter.SelectCommand = bd.Cmd;
          bd.DataAdapter.Fill(this.dtPrix2);
          // Blanks the second price field after its source table is reloaded.
          puvht_ultraMaskedEdit1.Value = DBNull.Value;
        }
        bd.Cmd.CommandText = "select * from code_art_ecomobilier";
        this.dtCodeArtEcomobilier.Clear();
        bd.DataAdapter.SelectCommand = bd.Cmd;
        bd.DataAdapter.Fill(this.dtCodeArtEcomobilier);


        if (vide_grille)
        {
          ResetGrille();
          //vidage de la grille
          if (rech_ultraGrid.ActiveRow != null) rech_ultraGrid.ActiveRow = null;
          // Filtering on reference article 0 empties both reference lists, unless an article with
          // id 0 exists.
          refrefartBindingSource.Filter = "ra_art=0";
          refarticleBindingSource.Filter = "ra_art=0";
          rech_ref_ultraTextEditor.Text = "";
          recherche_ultraTextEditor.Text = "";
          if (chargerArt)
          {
            recherche_ultraTextEditor.Focus();
          }
          // Restores the default family filter and clears the family choice in the search filter.
          familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
          fam_filtre_comboBox1.SelectedItem = null;
        }
        init = false;
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Replaces dt_colis with the current colis_article rows on a new connection. On failure the
    /// table stays cleared or partly filled.
    /// </summary>
    private void ChargerColis()
    {
      try
      {
        BraleZo.BD.ClassBD bd =
          new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                Class_var.Get_catalog(), Class_var.Get_serveur(),
                                Class_var.Get_instance());
        bd.Cmd.CommandText = "select * from colis_article";
        bd.DataAdapter.SelectCommand = bd.Cmd;
        this.dt_colis.Clear();
        bd.DataAdapter.Fill(this.dt_colis);
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Same pattern as ChargerColis, for the meuble table into dtMobilier.
    /// </summary>
    private void ChargerMobilier()
    {
      try
      {
        BraleZo.BD.ClassBD bd =
          new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                Class_var.Get_catalog(), Class_var.Get_serveur(),
                                Class_var.Get_instance());
        bd.Cmd.CommandText = "select * from meuble";
        bd.DataAdapter.SelectCommand = bd.Cmd;
        this.dtMobilier.Clear();
        bd.DataAdapter.Fill(this.dtMobilier);
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Rebuilds the family fragment from the filter combo box and reruns the search. With a
    /// selected value of 12 the fragment is "art_famille=12 and ".
    /// </summary>
    private void FiltrerFam()
    {
      try
      {
        if (init == false)
        {

          if (fam_filtre_comboBox1.SelectedItem != null)
          {
            filtre_fami = "art_famille=" + fam_filtre_comboBox1.SelectedValue.ToString() + " and ";
          }
          else
          {
            filtre_fami = "";
          }
          Rechercher();
        }
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Same as FiltrerFam for groups: a selected value of 4 gives "fam_groupe=4 and ". Both
    /// fragments are kept, so family and group filters can apply together.
    /// </summary>
    private void FiltrerGroupe()
    {
      try
      {
        if (init == false)
        {

          if (groupecomboBox1.SelectedItem != null)
          {
            filtreGroupe = "fam_groupe=" + groupecomboBox1.SelectedValue.ToString() + " and ";
          }
          else
          {
            filtreGroupe = "";
          }
          Rechercher();
        }
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }


    /// <summary>
    /// Empties every field of the record panel and returns it to a blank "no article" state,
    /// including the book, tyre, furniture and car part panels. It also clears the nvo and modif
    /// flags, so no creation or edit is in progress afterwards.
    /// </summary>
    private void ResetGrille()
    {
      try
      {
        duree_appro_jours_ultraMaskedEdit1.Value = null;
        vendable_checkBox1.Checked = tva_fix_checkBox1.Checked = false;
        code_tva_comboBox.Visible = true;
        id_ultraLabel.Enabled = false;
        ref_fourn_ultraTextEditor1.Text = "";
        ray_comboBox1.SelectedItem = null;
        ray_comboBox1.Text = "";
        prix_mini_ultraMaskedEdit1.Value = null;
        prix_mini_ultraMaskedEdit1.Text = "";
        coeff_min_ultraMaskedEdit1.Value = null;
        coeff_min_ultraMaskedEdit1.Text = "";

        nvo_toolStripButton.Visible = true;
        modif_toolStripButton.Visible = true;
        nvo = false;
        modif = false;
        prop_pieceauto_piece__panel1.Visible = false;
        // The save button is both hidden and disabled until a creation or edit starts.
        enr_toolStripButton.Visible = false;
        id_ultraLabel.Text = "";
        libelle_ultraTextEditor.Text = "";
        conditionnement_comboBox.SelectedItem = null;
        conditionnement_comboBox.Enabled = true;
        type_comboBox.SelectedItem = null;
        unite_comboBox.SelectedItem = null;
        famille_comboBox.SelectedItem = null;
        ref_ultraTextEditor.Text = "";
        fourn_comboBox1.SelectedItem = null;
        // Setting SelectedItem to null and then SelectedIndex to 0 leaves the first entry
        // selected, which is the blank entry in the furniture and home goods list.
        type_comboBox.SelectedIndex = 0;
       capa_ultraMaskedEdit.Text = "";
       unite_comboBox.Enabled = true;
        capa_ultraMaskedEdit.Enabled = true;
        code_taille = 0;
        code_couleur = 0;
        taille = "";
        couleur = "";
        collection_ultraPanel2.Visible = false;
        gestion_comboBox.SelectedItem = null;
        commande_min_ultraMaskedEdit.Text = "0";
        stock_min_ultraMaskedEdit.Text = "0";
        val_stock_ultraLabel.Text = "";
        stock_ultraLabel.Text = "";
        date_creation_ultraLabel.Text = "";
        // Masked editors take comma decimal text. Prices start at zero and both coefficients at 1,
        // so a new record starts with no price and neutral multipliers.
        puaht_ultraMaskedEdit.Text = "0,0000";
        puvttc_ultraMaskedEdit.Text = "0,0000";
        code_tva_comboBox.SelectedItem = null;
        coeff_ultraMaskedEdit.Text = "1,0000";
        pump_ultraLabel.Text = "";
        coef_transport_ultraMaskedEdit.Text = "1,0000";
        prix_revient_ultraLabel23.Text = "";
        eco_taxe_ultraMaskedEdit1.Text = "0,00";
        majo_ultraMaskedEdit1.Text = "";
        puvttc_ultraMaskedEdit.Enabled = true;
        puvttc_ultraMaskedEdit.ReadOnly = false;
        code_tva_comboBox.Enabled = true;
        coeff_ultraMaskedEdit.Enabled = true;
        pack_panel.Hide();
        ultraDataSource2.Rows.Clear();
        puaht_ultraMaskedEdit.Enabled = true;
        puaht_ultraMaskedEdit.ReadOnly = false;

        // A width of 1 plus disabling effectively hides the book panel without changing its
        // Visible property.
        livre_ultraPanel1.Width = 1;
        livre_ultraPanel1.Enabled = false;
        auteur_comboBox2.SelectedItem = null;
        editeur_comboBox1.SelectedItem = null;
        pneu_ultraPanel1.Visible = false;
        pndessin_comboBox3.SelectedItem = null;
        pnmarque_comboBox2.SelectedItem = null;
        pnvitesse_comboBox4.SelectedItem = null;
        pntaille_comboBox1.SelectedItem = null;
        puvttc_ultraMaskedEdit.Enabled = true;
        garantie_ultraMaskedEdit1.Value = null;
        garantie_ultraMaskedEdit1.Text = "";
        taxe_soda_ultraMaskedEdit1.Value = null;
        cat_comboBox2.SelectedItem = null;
        sous_fam_comboBox1.SelectedItem = null;
        colis_ultraMaskedEdit1.Value = null;
        prix_2_ultraMaskedEdit1.Value = null;
        ecomeuble_ultraMaskedEdit2.Value = null;
        dim_ultraTextEditor1.Text = "";
        materiau_ultraTextEditor1.Text = "";
        a_monter_ultraCheckEditor1.Checked = false;

        code_ecomobilier_ultraTextEditor1.Text = "";
        dimAprTransfoultraTextEditor1.Text = "";
        specifiquecomboBox1.SelectedItem = null;
        procedecomboBox2.SelectedItem = null;
        natureFinitioncomboBox3.SelectedItem = null;
        textilecomboBox4.SelectedItem = null;
        cuirAnimalcomboBox5.SelectedItem = null;
        cuirEtatSurfacecomboBox6.SelectedItem = null;
        cuirTypeFinitioncomboBox7.SelectedItem = null;
        styleCopiecomboBox8.SelectedItem = null;
        imitationcomboBox9.SelectedItem = null;

        prix_fourn_ultraTextEditor1.Text = "";
        prix_revient_ultraLabel23.Text = "";
        ref_fourn_ultraTextEditor1.Text = "";
        marqueComboBox1.SelectedItem = null;

        enr_toolStripButton.Enabled = false;
        // Gestion gets its first entry after being cleared above, so the field never ends up empty
        // after a reset.
        gestion_comboBox.SelectedIndex = 0;
        prix_ultraGroupBox1.Visible = true;
        // When exactly one VAT rate exists, it is preselected so a new article always has a rate.
        if (gestion_commercialeDataSet1.TVA.Rows.Count == 1)
        {
          code_tva_comboBox.SelectedIndex = 0;
        }
        achatMultcomboBox1.SelectedItem = null;
        achatQtéultraMaskedEdit1.Value = null;
      }
      catch (Exception f)
      {
        ClassErreur.Erreur(f.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
      }
    }

  }
}
