/*
 * Builds and refills the article sheet form: the two constructors fill the article-type combo and
 * set up menus and field lengths from global parameters and the company type. Raz reloads every
 * lookup table, the article list and side tables into the form's datasets, and can clear the
 * search grid before loading the selected sheet. Throughout Raz the init flag is held true, so
 * FiltrerFam and FiltrerGroupe ignore the combo events fired by the refill. The filters store a
 * condition fragment ending in " and " in a field and then call Rechercher. MasquerMenus,
 * CacherPrix and Inactive_menus hide or relabel controls from user rights, user level and company
 * settings, and each sends any exception to ClassErreur.Erreur.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinCalcManager;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks;
using Microsoft.VisualBasic;
using System.Management;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        /// <summary>
        /// True while the form is loading or reloading. FiltrerFam and FiltrerGroupe do nothing
        /// while it is set. Raz sets it on entry and clears it only as its last step, so an
        /// exception inside Raz leaves it true.
        /// </summary>
        bool init = true;
        /// <summary>
        /// All rows of colis_article. ChargerColis clears this table before each fill, so calling
        /// Raz again replaces the rows instead of adding to them.
        /// </summary>
        DataTable dt_colis = new DataTable();

        /// <summary>
        /// Either empty or a fragment such as "art_famille=12 and ", written by FiltrerFam and
        /// reset to empty by Raz.
        /// </summary>
        private string filtre_fami = "";
        /// <summary>
        /// When false, Raz skips the article list, the equivalences, the minimum prices and the
        /// prix_art_2 table, and does not move focus to the search box.
        /// </summary>
        public bool chargerArt = true;

        public string ref_recherche = "";
        datasets.gestion_commercialeDataSet1TableAdapters.prop_meubleTableAdapter prop_meubleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.prop_meubleTableAdapter();
        datasets.garageDatasetTableAdapters.prop_piece_auto_pieceTableAdapter prop_piece_auto_piecetableadapter = new BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.prop_piece_auto_pieceTableAdapter();
        bool modifControl = true;
        /// <summary>
        /// These child forms are built together with this form, so each new FormFicheArticle also
        /// builds them.
        /// </summary>
        GestionCommerciale.stocks.piece_detachees.Form_prop_piece_vehicule prop_piece = new GestionCommerciale.stocks.piece_detachees.Form_prop_piece_vehicule(false);
        Form_grille_couleurs grill_coul = new Form_grille_couleurs(true);
        Form_grille_tailles grill_taille = new Form_grille_tailles(true);
        string taille = "";
        string couleur = "";
        /// <summary>
        /// Used by Raz to fill dataSet_4.prop_livre and dataSet_4.prop_pneu after constraint
        /// checking is switched off.
        /// </summary>
        datasets.DataSet_4TableAdapters.prop_livreTableAdapter proplivretabledapter = new datasets.DataSet_4TableAdapters.prop_livreTableAdapter();
        datasets.DataSet_4TableAdapters.prop_pneuTableAdapter propneutableadapter = new datasets.DataSet_4TableAdapters.prop_pneuTableAdapter();

        /// <summary>
        /// The combo owner-draw handlers are attached in ModifierCombo before any item is added.
        /// Setting SelectedIndex after the first four items still selects the blank entry, because
        /// later Adds only append at the end.
        /// </summary>
        public FormFicheArticle()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
           
           
            ModifierCombo();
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
            type_comboBox.Items.Add(copie_ref_comm);
            type_comboBox.Items.Add(carte_fidelite);
            type_comboBox.Items.Add(remboursement);
            type_comboBox.Items.Add(frais_transport_1);
            type_comboBox.Items.Add(frais_transport_d);


            // Multi-stock selling creates the multi-stock search form and shows the manual stock
            // menu.
            if (Class_params._multi_stock_vente)
            {
                visu_stock = new stocks.meuble.Form_recherche_mulitstock(false, true, false);
                stockManuelToolStripMenuItem.Visible = true;
            }


            if (Class_params.station)
            {
                type_comboBox.Items.Add(carburant);
            }
            if (Class_params.garage)
            {

                if (Class_params.piece_detachee)
                {
                    type_comboBox.Items.Add(piece_detachee);
                }

            }
            // A clothing company replaces the whole list, including any fuel or spare-part entry
            // added above. Index 0 is then the clothing type, so new articles default to it rather
            // than to the blank type.
            if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(vetement);
                type_comboBox.Items.Add(" ");
                type_comboBox.Items.Add(frais_transport_1);
                type_comboBox.Items.Add(frais_transport_d);
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = true;
            }
            // A furniture company keeps only the blank entry, pack, recipe and the two transport
            // fee types. The combo is disabled, so the type stays blank unless code elsewhere
            // enables it again.
            if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(" ");
                type_comboBox.Items.Add(pack);
                type_comboBox.Items.Add(recette);
                type_comboBox.Items.Add(frais_transport_1);
                type_comboBox.Items.Add(frais_transport_d);
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = false;
            }
          
            // With accounting active, the transport coefficient cannot be edited and is removed
            // from the tab order.
            if (Class_params.compta)
            {
                coef_transport_ultraMaskedEdit.Enabled = false;
                coef_transport_ultraMaskedEdit.TabStop = false;
            }
             if(!Class_params._multi_stock_vente){
             listeDesValidationsDeRecusToolStripMenuItem.Visible = false;
            }
           
             // Long labels raise the label limit to 60 and the reference limit to 30, and show the
             // art_id column in the search grid. Otherwise the bulb properties menu is hidden.
             if (Program._long_lib)
             {
                 libelle_ultraTextEditor.MaxLength = 60;
                 ref_ultraTextEditor.MaxLength = 30;
                 rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
             }
             else
             {
                 propriétésAmpouleToolStripMenuItem.Visible = false;
             }
             // Both expiry menus follow the date-limit parameter together.
             if(Class_params.dateLimite)
             {
                 articlesPérimésToolStripMenuItem.Visible = true;
                 DLtoolStripMenuItem1.Visible = true;
             }
             else
             {
                 articlesPérimésToolStripMenuItem.Visible = false;
                 DLtoolStripMenuItem1.Visible = false;
             }

             this.ActiveControl = recherche_ultraTextEditor;
        }


        

        /// <summary>
        /// Differs from the parameterless constructor: it applies the colours after ModifierCombo
        /// and stores charger_art. It adds no loyalty card type, does not toggle the expiry menus
        /// and does not set the active control.
        /// </summary>
        public FormFicheArticle(bool charger_art)
        {
            InitializeComponent();
          
           
            ModifierCombo();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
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
            type_comboBox.Items.Add(copie_ref_comm);
            type_comboBox.Items.Add(remboursement);
            if (Class_params._multi_stock_vente)
            {
                visu_stock = new stocks.meuble.Form_recherche_mulitstock(false, true, false);
                stockManuelToolStripMenuItem.Visible = true;
            }
            if (Class_params.station)
            {
                type_comboBox.Items.Add(carburant);
            }
            if (Class_params.garage)
            {
                if (Class_params.piece_detachee)
                {
                    type_comboBox.Items.Add(piece_detachee);
                }
            }
            if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(vetement);
                type_comboBox.Items.Add(" ");
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = true;
            }
            if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble")
            {
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(" ");
                type_comboBox.Items.Add(pack);
                type_comboBox.Items.Add(recette);
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = false;
            }
           
            // The transport fee types are appended after the company-type branches. For a default
            // company they therefore come after the fuel and spare-part entries, whereas the other
            // constructor puts them before those entries.
            type_comboBox.Items.Add(frais_transport_1);
            type_comboBox.Items.Add(frais_transport_d);
           
            if (Class_params.compta)
            {
                coef_transport_ultraMaskedEdit.Enabled = false;
                coef_transport_ultraMaskedEdit.TabStop = false;
            }
            if (!Class_params._multi_stock_vente)
            {
                listeDesValidationsDeRecusToolStripMenuItem.Visible = false;
            }
            
            if (Program._long_lib)
            {
                libelle_ultraTextEditor.MaxLength = 60;
                ref_ultraTextEditor.MaxLength = 30;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
            }
            else
            {
                propriétésAmpouleToolStripMenuItem.Visible = false;
            }
            
        }
        /// <summary>
        /// When prices are entered excluding tax, the price caption becomes "PUV HT", one price
        /// editor and its label are hidden, and the rate caption is relabelled. An inactive
        /// parameter flag hides the new, modify and tools buttons. A wine company gets its own
        /// captions on two labels.
        /// </summary>
        private void Inactive_menus()
        {


            try
            {
                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                {
                    ultraLabel6.Text = "PUV HT";
                    ultraLabel59.Visible = puvhtultraMaskedEdit1.Visible = false;
                    ultraLabel26.Text = "Taux de marque :";
                }
                if (!Class_parametres._actif)
                {
                    modif_toolStripButton.Visible = false;
                    nvo_toolStripButton.Visible = false;
                    toolStripDropDownButton2.Visible = false;
                }
                if (Class_societe._type_societe == "VIN")
                {
                    ultraLabel47.Text = "Appellation";
                    ultraLabel57.Text = "Millésime";
                }
            }
            catch (System.Exception ef) { ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj); }


        }
        /// <summary>
        /// Lower level numbers carry more rights, so any level above 2 is refused. The article id
        /// is read from id_ultraLabel. A non-numeric value makes Convert.ToInt32 throw, and the
        /// catch below reports it. The sheet is not reloaded after the modal dialog closes, which
        /// is why the user is told to reopen the menu.
        /// </summary>
        private void CorrPump()
        {
            try
            {
                if (Class_user._niveau > 2)
                {
                    MessageBox.Show("Vous ne pouvez pas accéder à ce menu sans le niveau gérant minimum !");
                    return;
                }
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.stock.FormCorrPump f = new stocks.stock.FormCorrPump(Convert.ToInt32(id_ultraLabel.Text));
                    f.ShowDialog();
                    MessageBox.Show("Vous devez relancer le menu pour voir la prise en compte des corrections");
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                    return;
                }
            }
            catch (System.Exception ef) { ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }

        #region FONCTIONS
        /// <summary>
        /// Makes nine combos owner-drawn, each using the shared EnableDisplayCombo_DrawItem and
        /// EnableDisplayCombo_EnabledChanged handlers. Each call subscribes the handlers again, so
        /// this must run once per instance. Both constructors do that before filling type_comboBox.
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
        /// Each right is read from Class_user.tab_droits and unboxed to Boolean. A missing entry or
        /// a drop-down item name not found makes the line throw. The catch then skips every check
        /// after it.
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
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_nvo"])
                {
                    nvo_toolStripButton.Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_modif"])
                {
                    modif_toolStripButton.Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_infos"])
                {
                    toolStripDropDownButton1.Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_infos_histo_achats"])
                {
                    toolStripDropDownButton1.DropDownItems["historiqueDesAchatsToolStripMenuItem"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_infos_justif"])
                {
                    toolStripDropDownButton1.DropDownItems["justificationDuStockToolStripMenuItem"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_infos_rectif"])
                {
                    toolStripDropDownButton1.DropDownItems["rectificationsDeStockToolStripMenuItem"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_infos_stats"])
                {
                    toolStripDropDownButton1.DropDownItems["statistiquesToolStripMenuItem"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_articles_fiche_outils"])
                {
                    toolStripDropDownButton2.Visible = false;
                }
                // The label printing menu is always shown, and the price menu is shown only for
                // levels below 4.
                impressionDÉtiquettesToolStripMenuItem.Visible = true;
                if (Class_user._niveau < 4)
                {
                    prix_toolStripMenuItem1.Visible = true;
                }
                // CacherPrix runs only when a clothing company is combined with a level above 3.
                if (Class_societe._type_societe == "vetement" && Class_user._niveau > 3)
                {
                    CacherPrix();
                }
            }
            catch (System.Exception ef) { ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Hides the information drop-down and the cost, purchase, supplier price, transport
        /// coefficient, weighted average cost, coefficient and margin fields. Nothing in this file
        /// shows them again.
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
            catch (System.Exception ef) { ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Static, so it opens its own connection. It selects pack, menu and recipe articles (types
        /// P, M and R) whose id appears as no el_lot in the lot table. The question is shown only
        /// when at least one such article exists.
        /// </summary>
        public static void ListeLotsSansElem()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
            try
            {
                
                bd.Cmd.CommandText = "select art_id,art_libelle,art_capacite  from article where (art_type='P' or art_type='M' or art_type='R') and art_id not in  (select el_lot from lot)";
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Il y a des articles de type pack, lot , menu , recette sans élément.\nVoulez vous éditer la liste ?","EDITION",MessageBoxButtons.YesNo);
                }
            }
            catch (System.Exception ef) { ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }
        #endregion

        #region mes fonctions 30-09-2019
        /// <summary>
        /// Reloads the whole form. vide_grille also clears the search grid, the search texts and
        /// the family filter. Afterwards, when chargerFiche is set, either the selected grid row is
        /// loaded or the first row becomes active and selected.
        /// </summary>
        void Raz(bool vide_grille)
        {
            try
            {
                // A single connection object serves every ad hoc query below. Each query sets
                // CommandText and then SelectCommand again before filling.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());

                DeBloquerSaisie(false);
                // Degraded mode hides the second tool strip.
                if (Class_params._degrade)
                {
                    toolStrip2.Visible = false;
                }
                // Values of 30 or less leave the current limit in place, which may be the 60 set
                // by a constructor.
                if (Class_params.libelleLongueur > 30)
                {
                    libelle_ultraTextEditor.MaxLength = Class_params.libelleLongueur;
                }
                if(Class_params.dateLimite)
                {
                    DLtoolStripMenuItem1.Visible = true;
                }
                else
                {
                    DLtoolStripMenuItem1.Visible = false;
                }
                marqueTableAdapter.FillBynull(this.dataSet_article.marque);
                marqueComboBox1.SelectedItem = null;
                id_ultraLabel.Enabled = false; ;
               
                // Refilling the bound tables changes the combos' selected values. Raising init
                // here stops the filter handlers from searching on each change, until it is
                // cleared at the end.
                init = true;
                filtre_fami = "";
                this.familleTableAdapter.Fill(this.gestion_comm1.famille);
                this.categorieTableAdapter.Fill(this.dataSet_vetement.categorie);
                this.sous_familleTableAdapter.Fill(this.dataSet_vetement.sous_famille);
                this.rayonTableAdapter.Fill(this.dataSet2.rayon);
                ray_comboBox1.SelectedItem = null;
              
                tab_elem_lots = null;




                // Shows or hides the free reference field and its label together.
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

                // Constraint checking is switched off before the book and tyre tables are filled,
                // so related tables can be filled in any order without constraint exceptions.
                this.dataSet_4.EnforceConstraints = false;
                this.editeurTableAdapter.Fill(this.dataSet_4.editeur);
                this.auteurTableAdapter.Fill(this.dataSet_4.auteur);
                this.proplivretabledapter.Fill(this.dataSet_4.prop_livre);
                this.propneutableadapter.Fill(this.dataSet_4.prop_pneu);
                this.pneu_dessinTableAdapter.Fill(this.dataSet_4.pneu_dessin);
                this.pneu_indice_vitesseTableAdapter.Fill(this.dataSet_4.pneu_indice_vitesse);
                this.pneu_tailleTableAdapter.Fill(this.dataSet_4.pneu_taille);
                this.pneu_marqueTableAdapter.Fill(this.dataSet_4.pneu_marque);
                
                this.piece_typeTableAdapter.Fill(this.garageDataset.piece_type);



                // The reference list and the article columns used by the search are loaded only
                // when both loading flags are set. Otherwise only ref_article is emptied.
                if (chargerArt && chargerToutArt)
                {
                    this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
                    string req_article = "SELECT  article.art_id, article.art_libelle, article.art_famille, article.art_conditionnement, article.art_capacite, article.art_unite   , article.art_puaht, article.art_pruht, article.art_puvttc, article.art_tva, article.art_code_gestion, article.art_actif, art_stock_min , article.art_type  FROM  article";

                   bd.Cmd.CommandText = req_article;
                   bd.DataAdapter.SelectCommand = bd.Cmd;
                   bd.DataAdapter.Fill(gestion_commercialeDataSet1.article);


                }
                else
                {
                    gestion_commercialeDataSet1.ref_article.Clear();
                }


                this.familleTableAdapter1.Fill(this.gestion_commercialeDataSet1.famille);
                this.conditionnementTableAdapter1.Fill(this.gestion_commercialeDataSet1.conditionnement);
                this.uniteTableAdapter1.Fill(this.gestion_commercialeDataSet1.unite);



                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);

                // Sizes and colours are only needed by clothing companies.
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
                    this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
                }



                // The dispatch menu appears only when more than one stock exists and the current
                // company name matches one particular name.
                if (this.gestion_commercialeDataSet1.stock.Rows.Count > 1 && Class_societe._nom_courant.ToUpper().Contains("ORIGINAL SHOP"))
                {
                    dispatchToolStripMenuItem.Visible = true;
                }






                // Only suppliers whose active flag is null or anything other than 'N' are loaded,
                // ordered by name.
                bd.Cmd.CommandText = "select fourn_id,pers_nom  from fournisseur join personne on fourn_pers=pers_id  where (fourn_actif is null or fourn_actif<>'N') order by pers_nom";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(gestion_comm1.fournisseur);




                this.collectionTableAdapter1.Fill(this.dataSet_4.collection);


                // Shows only active families that are not company-account families. The same
                // filter is reapplied when the grid is cleared.
                familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
                
                if (chargerArt)
                {
                    this.equivalenceTableAdapter.Fill(this.dataSet1.equivalence);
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

                
                // Sorting here orders articleBindingSource by label for the controls bound to it.
                this.articleBindingSource.Sort = "art_libelle";
                ChargerColis();
                ChargerMobilier();
                // Reloads all of prix_art_2 into dtPrix2, emptying it first. It then resets the
                // excluding-tax price editor to DBNull so no value from the previous sheet
                // remains.
                if (chargerArt)
                {
                    bd.Cmd.CommandText = "select * from prix_art_2 ";

                    dtPrix2.Clear();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtPrix2);
                    puvht_ultraMaskedEdit1.Value = System.DBNull.Value;
                }


                // The eco-furniture code table is reloaded on every call, whatever the loading
                // flags.
                bd.Cmd.CommandText = "select * from code_art_ecomobilier";
                dtCodeArtEcomobilier.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtCodeArtEcomobilier);

                // Filtering both reference binding sources on ra_art=0 leaves them showing only
                // rows whose article id is 0. Focus goes back to the search box only when articles
                // are loaded.
                if (vide_grille)
                {
                    ResetGrille();
                    if (rech_ultraGrid.ActiveRow != null)
                    {
                        rech_ultraGrid.ActiveRow = null;
                    }
                    refrefartBindingSource.Filter = "ra_art=0";
                    refarticleBindingSource.Filter = "ra_art=0";
                    rech_ref_ultraTextEditor.Text = "";
                    recherche_ultraTextEditor.Text = "";
                    if (chargerArt)
                    {
                        recherche_ultraTextEditor.Focus();
                    }
                    familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
                    fam_filtre_comboBox1.SelectedItem = null;
                }
                // When no row is selected, making the first row active and selected does not call
                // ChargerFiche here.
                if (chargerFiche)
                {
                    if (rech_ultraGrid.Selected.Rows.Count > 0)
                    {
                        ChargerFiche();
                    }
                    else if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                // Filters react to combo changes again only from this point.
                init = false;
            }
            catch (System.Exception ef)
            {
                ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Uses a fresh connection, then empties dt_colis before filling it with every
        /// colis_article row.
        /// </summary>
        void ChargerColis()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
            
                bd.Cmd.CommandText = "select * from colis_article";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_colis.Clear();
                bd.DataAdapter.Fill(dt_colis);
            }
            catch (System.Exception ef)
            {
                ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

    }
        /// <summary>
        /// Same pattern as ChargerColis: dtMobilier is emptied and then refilled with every row of
        /// the meuble table.
        /// </summary>
        void ChargerMobilier()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());

                bd.Cmd.CommandText = "select * from meuble";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtMobilier.Clear();
                bd.DataAdapter.Fill(dtMobilier);
            }
            catch (System.Exception ef)
            {
                ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Builds the family condition from the selected value and inserts it unquoted, then runs
        /// the search. For example, family 7 gives "art_famille=7 and ". No selection gives an
        /// empty fragment. While init is set, the handler does nothing.
        /// </summary>
        void FiltrerFam()
        {
            try
            {
                if (!init)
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
            catch (System.Exception ef)
            {
                ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Either empty or "fam_groupe=&lt;id&gt; and ", written by FiltrerGroupe.
        /// </summary>
        string filtreGroupe = "";
        /// <summary>
        /// Same logic as FiltrerFam, applied to the group combo and the fam_groupe column.
        /// </summary>
        void FiltrerGroupe()
        {
            try
            {
                if (!init)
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
            catch (System.Exception ef)
            {
                ClassErreur.Erreur(ef.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// When true, Raz finishes by loading or preselecting a sheet from the search grid.
        /// </summary>
        bool chargerFiche = true;
        string fam_text = "";
        /// <summary>
        /// Controls whether Raz shows the free reference field.
        /// </summary>
        bool saisie_ref_libre = true;
        bool contcoef = true;
        string aut = "";
        
        /// <summary>
        /// Holds every row of prix_art_2 and is refreshed by Raz only when articles are loaded.
        /// </summary>
        DataTable dtPrix2 = new DataTable();

        DataTable dtCodeArtEcomobilier = new DataTable();
        /// <summary>
        /// Holds every row of the meuble table and is refreshed by ChargerMobilier.
        /// </summary>
        DataTable dtMobilier = new DataTable();
        /// <summary>
        /// Built along with this form, like the child forms above.
        /// </summary>
        Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);
        #endregion
    }
}
