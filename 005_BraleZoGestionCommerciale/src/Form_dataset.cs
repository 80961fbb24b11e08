/*
 * Loads database tables into in-memory typed datasets held by a form: construction creates one
 * gestion_comm dataset, one DataSet_3 dataset and a table adapter per table, then fills a chosen
 * subset of tables at once. The adapters and datasets are public fields, so other code reaches the
 * loaded rows, and can reload or fill further tables, through an instance of this form.
 * Construction runs the designer setup first, so every adapter exists, then applies the shared
 * colour scheme and calls charger_tables. Each adapter clears its table before filling, and
 * constraints are off on both datasets, so charger_tables can be called again to refresh the same
 * tables in place, and tables load in any order without foreign-key errors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Description résumée de Form_dataset.
    /// </summary>
    public class Form_dataset : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// One adapter per gestion_comm table, each created in InitializeComponent with
        /// ClearBeforeFill on. They are public so callers can fill or query tables that
        /// charger_tables does not load.
        /// </summary>
        public datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter1;
        public datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter1;
        public datasets.gestion_commTableAdapters.bon_liv_venteTableAdapter bon_liv_venteTableAdapter1;
        public datasets.gestion_commTableAdapters.Bon_livraisonTableAdapter bon_livraisonTableAdapter1;
        public datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter1;
        public datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter1;
        public datasets.gestion_commTableAdapters.client_creditTableAdapter client_creditTableAdapter1;
        public datasets.gestion_commTableAdapters.commentaire_facTableAdapter commentaire_facTableAdapter1;
        public datasets.gestion_commTableAdapters.conditionnementTableAdapter conditionnementTableAdapter1;
        public datasets.gestion_commTableAdapters.couleurTableAdapter couleurTableAdapter1;

        /// <summary>
        /// Comes from the gest_comm_j adapter set, not gestion_comm. This form holds no dataset of
        /// that type, and charger_tables does not use it.
        /// </summary>
        public datasets.gest_comm_jTableAdapters.dateTableAdapter dateTableAdapter1;

        public datasets.gestion_commTableAdapters.dispatchTableAdapter dispatchTableAdapter1;
        public datasets.gestion_commTableAdapters.ecriture_comptableTableAdapter ecriture_comptableTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_bl_facTableAdapter elem_bl_facTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter elem_bl_venteTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_bonTableAdapter elem_bonTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_dispatchTableAdapter elem_dispatchTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter elem_fac_venteTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_inventaireTableAdapter elem_inventaireTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1;
        public datasets.gestion_commTableAdapters.facture_achatTableAdapter facture_achatTableAdapter1;
        public datasets.gestion_commTableAdapters.facture_venteTableAdapter facture_venteTableAdapter1;
        public datasets.gestion_commTableAdapters.famille_tailleTableAdapter famille_tailleTableAdapter1;
        public datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter1;
        public datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        public datasets.gestion_commTableAdapters.groupeTableAdapter groupeTableAdapter1;
        public datasets.gestion_commTableAdapters.inventaireTableAdapter inventaireTableAdapter1;
        public datasets.gestion_commTableAdapters.journal_comptableTableAdapter journal_comptableTableAdapter1;
        public datasets.gestion_commTableAdapters.JOURNAL_TRANSFERT_DONNEESTableAdapter journaL_TRANSFERT_DONNEESTableAdapter1;
        public datasets.gestion_commTableAdapters.liste_bl_facTableAdapter liste_bl_facTableAdapter1;
        public datasets.gestion_commTableAdapters.magasin_dispatchTableAdapter magasin_dispatchTableAdapter1;
        public datasets.gestion_commTableAdapters.mem_artTableAdapter mem_artTableAdapter1;
        public datasets.gestion_commTableAdapters.mem_venteTableAdapter mem_venteTableAdapter1;
        public datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter1;
        public datasets.gestion_commTableAdapters.modif_stock_articleTableAdapter modif_stock_articleTableAdapter1;
        public datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;
        public datasets.gestion_commTableAdapters.personneTableAdapter personneTableAdapter1;
        public datasets.gestion_commTableAdapters.plan_analytiqueTableAdapter plan_analytiqueTableAdapter1;
        public datasets.gestion_commTableAdapters.plan_comptableTableAdapter plan_comptableTableAdapter1;
        public datasets.gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter1;
        public datasets.gestion_commTableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        public datasets.gestion_commTableAdapters.rech_articleTableAdapter rech_articleTableAdapter1;
        public datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        public datasets.gestion_commTableAdapters.reglementTableAdapter reglementTableAdapter1;
        public datasets.gestion_commTableAdapters.remise_clientTableAdapter remise_clientTableAdapter1;
        public datasets.gestion_commTableAdapters.societeTableAdapter societeTableAdapter1;
        public datasets.gestion_commTableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;
        public datasets.gestion_commTableAdapters.stock_articleTableAdapter stock_articleTableAdapter1;
        public datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        public datasets.gestion_commTableAdapters.tailleTableAdapter tailleTableAdapter1;
        public datasets.gestion_commTableAdapters.transfert_articleTableAdapter transfert_articleTableAdapter1;
        public datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        public datasets.gestion_commTableAdapters.uniteTableAdapter uniteTableAdapter1;
		public datasets.gestion_commTableAdapters.utilisateurTableAdapter utilisateurTableAdapter1;
		public datasets.gestion_commTableAdapters.vente_vetementTableAdapter vente_vetementTableAdapter1;
		public datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
		/// <summary>
		/// Shared dataset that every gestion_comm adapter fills. Its EnforceConstraints is off, so
		/// a child table such as ref_article can be filled whether or not its parent rows are
		/// present.
		/// </summary>
		public datasets.gestion_comm gestion_comm1;

        /// <summary>
        /// The one private adapter. Outside code can read gestion_comm1.exercice_comptable but
        /// cannot reload it through this field.
        /// </summary>
        private datasets.gestion_commTableAdapters.exercice_comptableTableAdapter exercice_comptableTableAdapter1;
        public datasets.gestion_commTableAdapters.mvt_caisseTableAdapter mvt_caisseTableAdapter1;
        public datasets.gestion_commTableAdapters.BANQUE_societeTableAdapter banquE_societeTableAdapter1;
        public datasets.gestion_commTableAdapters.un_articleTableAdapter un_articleTableAdapter1;
        public datasets.gestion_commTableAdapters.indice_CARBURANTTableAdapter indice_CARBURANTTableAdapter1;
        public datasets.gestion_commTableAdapters.elem_LOTTableAdapter elem_LOTTableAdapter1;
        public datasets.gestion_commTableAdapters.client_credit_soldeTableAdapter client_credit_soldeTableAdapter1;
        /// <summary>
        /// Second, separate dataset. Its article table is independent of gestion_comm1.article and
        /// is filled only by article3.
        /// </summary>
        public datasets.DataSet_3 dataSet_31;
        /// <summary>
        /// Created by a field initializer rather than in InitializeComponent, so it already exists
        /// before the designer setup runs.
        /// </summary>
        datasets.DataSet_3TableAdapters.articleTableAdapter article3 = new datasets.DataSet_3TableAdapters.articleTableAdapter();

        public Form_dataset()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            // Runs after InitializeComponent so the colour scheme is applied to the form as the
            // designer built it.
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Needs InitializeComponent to have run first. Before that, gestion_comm1 and every
            // gestion_comm adapter field are null, so the first Fill would fail.
            charger_tables();
        }
        /// <summary>
        /// Fills a subset of tables in a fixed order. Because each adapter has ClearBeforeFill set,
        /// calling this again replaces each table's rows rather than appending duplicates. Tables
        /// with no Fill here, such as vente or facture_vente, stay empty unless a caller fills them
        /// through the public adapters.
        /// </summary>
        public void charger_tables()
        {
            // A single try covers every Fill. If one throws, for example the seventh
            // (fournisseur), the six before it keep their new rows, while fournisseur and every
            // later table stay as they were. The constructor still completes.
            try
            {
                // With constraints off, the order does not matter to the dataset. It only decides
                // which tables are already loaded when a failure stops the sequence.
                agenceTableAdapter1.Fill(gestion_comm1.agence);
                societeTableAdapter1.Fill(gestion_comm1.societe);
                banquE_societeTableAdapter1.Fill(gestion_comm1.BANQUE_societe);
                parametrageTableAdapter1.Fill(gestion_comm1.PARAMETRAGE);
                personneTableAdapter1.Fill(gestion_comm1.personne);
                utilisateurTableAdapter1.Fill(gestion_comm1.utilisateur);
                fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);
                mode_reglementTableAdapter1.Fill(gestion_comm1.mode_reglement);
                stockTableAdapter1.Fill(gestion_comm1.stock);
                groupeTableAdapter1.Fill(gestion_comm1.groupe);
                familleTableAdapter1.Fill(gestion_comm1.famille);
                articleTableAdapter1.Fill(gestion_comm1.article);
                ref_articleTableAdapter1.Fill(gestion_comm1.ref_article);
                stock_articleTableAdapter1.Fill(gestion_comm1.stock_article);
                conditionnementTableAdapter1.Fill(gestion_comm1.conditionnement);
                uniteTableAdapter1.Fill(gestion_comm1.unite);
                tvaTableAdapter1.Fill(gestion_comm1.TVA);
                remise_clientTableAdapter1.Fill(gestion_comm1.remise_client);
                promotionTableAdapter1.Fill(gestion_comm1.promotion);
                caisseTableAdapter1.Fill(gestion_comm1.caisse);
                sous_caisseTableAdapter1.Fill(gestion_comm1.sous_caisse);

                prop_vetementTableAdapter1.Fill(gestion_comm1.prop_vetement);
                couleurTableAdapter1.Fill(gestion_comm1.couleur);
                tailleTableAdapter1.Fill(gestion_comm1.taille);
                famille_tailleTableAdapter1.Fill(gestion_comm1.famille_taille);
                bon_liv_venteTableAdapter1.Fill(gestion_comm1.bon_liv_vente);

                // The adapter type and the table are both named Bon_livraison, distinct from
                // bon_liv_vente filled just above. Each goes into its own DataTable.
                bon_livraisonTableAdapter1.Fill(gestion_comm1.Bon_livraison);

                elem_LOTTableAdapter1.Fill(gestion_comm1.elem_LOT);

                plan_analytiqueTableAdapter1.Fill(gestion_comm1.plan_analytique);
                plan_comptableTableAdapter1.Fill(gestion_comm1.plan_comptable);
                journal_comptableTableAdapter1.Fill(gestion_comm1.journal_comptable);
                exercice_comptableTableAdapter1.Fill(gestion_comm1.exercice_comptable);
                // Loads the DataSet_3 copy of the article table, separate from
                // gestion_comm1.article filled above. It runs last, so any earlier failure leaves
                // it unfilled.
                article3.Fill(dataSet_31.article);
            }
            catch (Exception ex)
            {
                // The error is reported, not rethrown, with the full exception text and a label
                // built from _nom_courant and Program.maj. A caller of charger_tables therefore
                // cannot tell from the call whether all tables loaded.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, that is on an explicit
            // Dispose, not from a finalizer.
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null here and this
                // check keeps Dispose from throwing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always called, whatever disposing is, so the base Form releases its own handle and
            // child resources.
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne la modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters.dateTableAdapter();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.agenceTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
            this.articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.bon_liv_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.bon_liv_venteTableAdapter();
            this.bon_livraisonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.Bon_livraisonTableAdapter();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
            this.cheque_encaissTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
            this.client_creditTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_creditTableAdapter();
            this.commentaire_facTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.commentaire_facTableAdapter();
            this.conditionnementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.conditionnementTableAdapter();
            this.couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.couleurTableAdapter();
            this.dispatchTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.dispatchTableAdapter();
            this.ecriture_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ecriture_comptableTableAdapter();
            this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
            this.elem_bl_facTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_facTableAdapter();
            this.elem_bl_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter();
            this.elem_bonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter();
            this.elem_dispatchTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_dispatchTableAdapter();
            this.elem_fac_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter();
            this.elem_inventaireTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_inventaireTableAdapter();
            this.elem_promoTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter();
            this.facture_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter();
            this.facture_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_venteTableAdapter();
            this.famille_tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.famille_tailleTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.groupeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.groupeTableAdapter();
            this.inventaireTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.inventaireTableAdapter();
            this.journal_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.journal_comptableTableAdapter();
            this.journaL_TRANSFERT_DONNEESTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.JOURNAL_TRANSFERT_DONNEESTableAdapter();
            this.liste_bl_facTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.liste_bl_facTableAdapter();
            this.magasin_dispatchTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.magasin_dispatchTableAdapter();
            this.mem_artTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mem_artTableAdapter();
            this.mem_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mem_venteTableAdapter();
            this.mode_reglementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.modif_stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.modif_stock_articleTableAdapter();
            this.parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter();
            this.personneTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.personneTableAdapter();
            this.plan_analytiqueTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.plan_analytiqueTableAdapter();
            this.plan_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.plan_comptableTableAdapter();
            this.promotionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter();
            this.prop_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prop_vetementTableAdapter();
            this.rech_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.rech_articleTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();
            this.reglementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter();
            this.remise_clientTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.remise_clientTableAdapter();
            this.societeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter();
            this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.sous_caisseTableAdapter();
            this.stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stock_articleTableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.tailleTableAdapter();
            this.transfert_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.transfert_articleTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
            this.uniteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.uniteTableAdapter();
            this.utilisateurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.utilisateurTableAdapter();
            this.vente_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_vetementTableAdapter();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            this.exercice_comptableTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.exercice_comptableTableAdapter();
            this.client_credit_soldeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_credit_soldeTableAdapter();
            this.mvt_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mvt_caisseTableAdapter();
            this.banquE_societeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.BANQUE_societeTableAdapter();
            this.elem_LOTTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_LOTTableAdapter();
            this.un_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.un_articleTableAdapter();
            this.indice_CARBURANTTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANTTableAdapter();
            this.dataSet_31 = new BraleZo.GestionCommerciale.datasets.DataSet_3();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_31)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTableAdapter1
            // 
            this.dateTableAdapter1.ClearBeforeFill = true;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // agenceTableAdapter1
            // 
            this.agenceTableAdapter1.ClearBeforeFill = true;
            // 
            // articleTableAdapter1
            // 
            this.articleTableAdapter1.ClearBeforeFill = true;
            // 
            // bon_liv_venteTableAdapter1
            // 
            this.bon_liv_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // bon_livraisonTableAdapter1
            // 
            this.bon_livraisonTableAdapter1.ClearBeforeFill = true;
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // cheque_encaissTableAdapter1
            // 
            this.cheque_encaissTableAdapter1.ClearBeforeFill = true;
            // 
            // client_creditTableAdapter1
            // 
            this.client_creditTableAdapter1.ClearBeforeFill = true;
            // 
            // commentaire_facTableAdapter1
            // 
            this.commentaire_facTableAdapter1.ClearBeforeFill = true;
            // 
            // conditionnementTableAdapter1
            // 
            this.conditionnementTableAdapter1.ClearBeforeFill = true;
            // 
            // couleurTableAdapter1
            // 
            this.couleurTableAdapter1.ClearBeforeFill = true;
            // 
            // dispatchTableAdapter1
            // 
            this.dispatchTableAdapter1.ClearBeforeFill = true;
            // 
            // ecriture_comptableTableAdapter1
            // 
            this.ecriture_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_achatTableAdapter1
            // 
            this.elem_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_bl_facTableAdapter1
            // 
            this.elem_bl_facTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_bl_venteTableAdapter1
            // 
            this.elem_bl_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_bonTableAdapter1
            // 
            this.elem_bonTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_dispatchTableAdapter1
            // 
            this.elem_dispatchTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_fac_venteTableAdapter1
            // 
            this.elem_fac_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_inventaireTableAdapter1
            // 
            this.elem_inventaireTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_promoTableAdapter1
            // 
            this.elem_promoTableAdapter1.ClearBeforeFill = true;
            // 
            // facture_achatTableAdapter1
            // 
            this.facture_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // facture_venteTableAdapter1
            // 
            this.facture_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // famille_tailleTableAdapter1
            // 
            this.famille_tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // familleTableAdapter1
            // 
            this.familleTableAdapter1.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
            // 
            // groupeTableAdapter1
            // 
            this.groupeTableAdapter1.ClearBeforeFill = true;
            // 
            // inventaireTableAdapter1
            // 
            this.inventaireTableAdapter1.ClearBeforeFill = true;
            // 
            // journal_comptableTableAdapter1
            // 
            this.journal_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // journaL_TRANSFERT_DONNEESTableAdapter1
            // 
            this.journaL_TRANSFERT_DONNEESTableAdapter1.ClearBeforeFill = true;
            // 
            // liste_bl_facTableAdapter1
            // 
            this.liste_bl_facTableAdapter1.ClearBeforeFill = true;
            // 
            // magasin_dispatchTableAdapter1
            // 
            this.magasin_dispatchTableAdapter1.ClearBeforeFill = true;
            // 
            // mem_artTableAdapter1
            // 
            this.mem_artTableAdapter1.ClearBeforeFill = true;
            // 
            // mem_venteTableAdapter1
            // 
            this.mem_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // mode_reglementTableAdapter1
            // 
            this.mode_reglementTableAdapter1.ClearBeforeFill = true;
            // 
            // modif_stock_articleTableAdapter1
            // 
            this.modif_stock_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // parametrageTableAdapter1
            // 
            this.parametrageTableAdapter1.ClearBeforeFill = true;
            // 
            // personneTableAdapter1
            // 
            this.personneTableAdapter1.ClearBeforeFill = true;
            // 
            // plan_analytiqueTableAdapter1
            // 
            this.plan_analytiqueTableAdapter1.ClearBeforeFill = true;
            // 
            // plan_comptableTableAdapter1
            // 
            this.plan_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // promotionTableAdapter1
            // 
            this.promotionTableAdapter1.ClearBeforeFill = true;
            // 
            // prop_vetementTableAdapter1
            // 
            this.prop_vetementTableAdapter1.ClearBeforeFill = true;
            // 
            // rech_articleTableAdapter1
            // 
            this.rech_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // ref_articleTableAdapter1
            // 
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // reglementTableAdapter1
            // 
            this.reglementTableAdapter1.ClearBeforeFill = true;
            // 
            // remise_clientTableAdapter1
            // 
            this.remise_clientTableAdapter1.ClearBeforeFill = true;
            // 
            // societeTableAdapter1
            // 
            this.societeTableAdapter1.ClearBeforeFill = true;
            // 
            // sous_caisseTableAdapter1
            // 
            this.sous_caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // stock_articleTableAdapter1
            // 
            this.stock_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // tailleTableAdapter1
            // 
            this.tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // transfert_articleTableAdapter1
            // 
            this.transfert_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // uniteTableAdapter1
            // 
            this.uniteTableAdapter1.ClearBeforeFill = true;
            // 
            // utilisateurTableAdapter1
            // 
            this.utilisateurTableAdapter1.ClearBeforeFill = true;
            // 
            // vente_vetementTableAdapter1
            // 
            this.vente_vetementTableAdapter1.ClearBeforeFill = true;
            // 
            // venteTableAdapter1
            // 
            this.venteTableAdapter1.ClearBeforeFill = true;
            // 
            // exercice_comptableTableAdapter1
            // 
            this.exercice_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // client_credit_soldeTableAdapter1
            // 
            this.client_credit_soldeTableAdapter1.ClearBeforeFill = true;
            // 
            // mvt_caisseTableAdapter1
            // 
            this.mvt_caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // banquE_societeTableAdapter1
            // 
            this.banquE_societeTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_LOTTableAdapter1
            // 
            this.elem_LOTTableAdapter1.ClearBeforeFill = true;
            // 
            // un_articleTableAdapter1
            // 
            this.un_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // indice_CARBURANTTableAdapter1
            // 
            this.indice_CARBURANTTableAdapter1.ClearBeforeFill = true;
            // 
            // dataSet_31
            // 
            this.dataSet_31.DataSetName = "DataSet_3";
            this.dataSet_31.EnforceConstraints = false;
            this.dataSet_31.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_dataset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "Form_dataset";
            this.Text = "Form_dataset";
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_31)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
