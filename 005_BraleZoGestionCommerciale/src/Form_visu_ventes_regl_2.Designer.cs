namespace BraleZo.GestionCommerciale
{
    partial class Form_visu_ventes_regl_2
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_visu_ventes_regl_2));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_vente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_imput");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp", -1, "reglt_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util", -1, "fourn_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_id_seq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_ref_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("visu_vente_visu_regl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_visu_vente_remarque_vente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Heure", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("divers", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise", 3);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nb", 4);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_vente_visu_regl", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_montant");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_rendu");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_mode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Donné", 0);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_visu_vente_remarque_vente", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rv_remarque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rv_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rv_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rv_ticket");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("utilisateur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_niveau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_majo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_coul2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fac_achat_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEVIS_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fac_achat_ref_util", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_total_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_doc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bon_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_achat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bon_ref_fac2");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("bon_ref_fac", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_ref_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_saisi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_bon__31D75E8D", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_achat", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("bon_ref_fac2", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_ref_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_saisi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_bon__31D75E8D1", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DEVIS_ref_util", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_bl ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_devis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_adresse_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_adresse_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dev_adresse_3");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mode_reglement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_code_tpe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_inactif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_niveau");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tiket_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.note_prix_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.fac_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.sélectionnerToutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.excel_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.choixDesColonnesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlerLesRèglementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afficherLesRèglementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neVisualiserQueLesComptesSociétéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recapParModeDeRèglementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventesContrePasséesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lignesAvecVentesNégativesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.afficherRegltoolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tri_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mode_reglt_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.total_panel = new System.Windows.Forms.Panel();
            this.total_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.change_cli_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mode_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerLeReglementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterRèglementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visuventeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.fourn_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.utilisateurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_2 = new BraleZo.GestionCommerciale.datasets.DataSet_2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.reglt_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.heureventeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visu_venteTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.visu_venteTableAdapter();
            this.heure_venteTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.heure_venteTableAdapter();
            this.reglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.reglementTableAdapter();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.periode_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.utilisateurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.utilisateurTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.total_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.total_ultraGroupBox4)).BeginInit();
            this.total_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visuventeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heureventeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).BeginInit();
            this.periode_ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiket_toolStripButton1,
            this.toolStripButton1,
            this.note_prix_toolStripButton2,
            this.fac_toolStripButton2,
            this.toolStripSeparator1,
            this.outils_toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.afficherRegltoolStripButton2,
            this.tri_toolStripButton2,
            this.toolStripSeparator3,
            this.mode_reglt_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tiket_toolStripButton1
            // 
            this.tiket_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tiket_toolStripButton1.Image")));
            this.tiket_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tiket_toolStripButton1.Name = "tiket_toolStripButton1";
            this.tiket_toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.tiket_toolStripButton1.Size = new System.Drawing.Size(249, 23);
            this.tiket_toolStripButton1.Text = "TIKET (F3 + ctrl pour nom)";
            this.tiket_toolStripButton1.Click += new System.EventHandler(this.Tiket_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(218, 23);
            this.toolStripButton1.Text = "MVTS DE CAISSE (<-- )";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // note_prix_toolStripButton2
            // 
            this.note_prix_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("note_prix_toolStripButton2.Image")));
            this.note_prix_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.note_prix_toolStripButton2.Name = "note_prix_toolStripButton2";
            this.note_prix_toolStripButton2.Size = new System.Drawing.Size(217, 23);
            this.note_prix_toolStripButton2.Text = "NOTE DE PRIX (ctrl+P)";
            this.note_prix_toolStripButton2.Click += new System.EventHandler(this.Note_prix_toolStripButton2_Click);
            // 
            // fac_toolStripButton2
            // 
            this.fac_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fac_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("fac_toolStripButton2.Image")));
            this.fac_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fac_toolStripButton2.Name = "fac_toolStripButton2";
            this.fac_toolStripButton2.Size = new System.Drawing.Size(137, 23);
            this.fac_toolStripButton2.Text = "Facturer(ctl+F)";
            this.fac_toolStripButton2.Visible = false;
            this.fac_toolStripButton2.Click += new System.EventHandler(this.Fac_toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sélectionnerToutToolStripMenuItem,
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem,
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem,
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem,
            this.impr_toolStripMenuItem1,
            this.excel_toolStripMenuItem1,
            this.choixDesColonnesToolStripMenuItem,
            this.controlerLesRèglementsToolStripMenuItem,
            this.afficherLesRèglementsToolStripMenuItem,
            this.neVisualiserQueLesComptesSociétéToolStripMenuItem,
            this.recapParModeDeRèglementToolStripMenuItem,
            this.ventesContrePasséesToolStripMenuItem,
            this.lignesAvecVentesNégativesToolStripMenuItem});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(85, 23);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // sélectionnerToutToolStripMenuItem
            // 
            this.sélectionnerToutToolStripMenuItem.Name = "sélectionnerToutToolStripMenuItem";
            this.sélectionnerToutToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.sélectionnerToutToolStripMenuItem.Text = "Sélectionner tout";
            this.sélectionnerToutToolStripMenuItem.Click += new System.EventHandler(this.SélectionnerToutToolStripMenuItem_Click);
            // 
            // changerLesLignesSélectionnéesDeCaisseToolStripMenuItem
            // 
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Name = "changerLesLignesSélectionnéesDeCaisseToolStripMenuItem";
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Text = "Changer les lignes sélectionnées de caisse";
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Click += new System.EventHandler(this.ChangerLesLignesSélectionnéesDeCaisseToolStripMenuItem_Click);
            // 
            // changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem
            // 
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Name = "changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem";
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Text = "Changer les lignes sélectionnées de sous-caisse";
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Click += new System.EventHandler(this.ChangerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem_Click);
            // 
            // contrepasserLesLignesSélectionnéesToolStripMenuItem
            // 
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Name = "contrepasserLesLignesSélectionnéesToolStripMenuItem";
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Text = "Contre-passer les lignes sélectionnées";
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Click += new System.EventHandler(this.ContrepasserLesLignesSélectionnéesToolStripMenuItem_Click);
            // 
            // impr_toolStripMenuItem1
            // 
            this.impr_toolStripMenuItem1.Name = "impr_toolStripMenuItem1";
            this.impr_toolStripMenuItem1.Size = new System.Drawing.Size(465, 24);
            this.impr_toolStripMenuItem1.Text = "Imprimer";
            this.impr_toolStripMenuItem1.Click += new System.EventHandler(this.Impr_toolStripMenuItem1_Click);
            // 
            // excel_toolStripMenuItem1
            // 
            this.excel_toolStripMenuItem1.Name = "excel_toolStripMenuItem1";
            this.excel_toolStripMenuItem1.Size = new System.Drawing.Size(465, 24);
            this.excel_toolStripMenuItem1.Text = "Exporter vers Excel";
            this.excel_toolStripMenuItem1.Click += new System.EventHandler(this.Excel_toolStripMenuItem1_Click);
            // 
            // choixDesColonnesToolStripMenuItem
            // 
            this.choixDesColonnesToolStripMenuItem.Name = "choixDesColonnesToolStripMenuItem";
            this.choixDesColonnesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.choixDesColonnesToolStripMenuItem.Text = "Choix des colonnes";
            this.choixDesColonnesToolStripMenuItem.Click += new System.EventHandler(this.ChoixDesColonnesToolStripMenuItem_Click);
            // 
            // controlerLesRèglementsToolStripMenuItem
            // 
            this.controlerLesRèglementsToolStripMenuItem.Name = "controlerLesRèglementsToolStripMenuItem";
            this.controlerLesRèglementsToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.controlerLesRèglementsToolStripMenuItem.Text = "Controler les règlements";
            this.controlerLesRèglementsToolStripMenuItem.Click += new System.EventHandler(this.ControlerLesRèglementsToolStripMenuItem_Click);
            // 
            // afficherLesRèglementsToolStripMenuItem
            // 
            this.afficherLesRèglementsToolStripMenuItem.Name = "afficherLesRèglementsToolStripMenuItem";
            this.afficherLesRèglementsToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.afficherLesRèglementsToolStripMenuItem.Text = "Afficher les règlements";
            this.afficherLesRèglementsToolStripMenuItem.Click += new System.EventHandler(this.AfficherLesRèglementsToolStripMenuItem_Click);
            // 
            // neVisualiserQueLesComptesSociétéToolStripMenuItem
            // 
            this.neVisualiserQueLesComptesSociétéToolStripMenuItem.Name = "neVisualiserQueLesComptesSociétéToolStripMenuItem";
            this.neVisualiserQueLesComptesSociétéToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.neVisualiserQueLesComptesSociétéToolStripMenuItem.Text = "Ne visualiser que les comptes société";
            this.neVisualiserQueLesComptesSociétéToolStripMenuItem.Click += new System.EventHandler(this.NeVisualiserQueLesComptesSociétéToolStripMenuItem_Click);
            // 
            // recapParModeDeRèglementToolStripMenuItem
            // 
            this.recapParModeDeRèglementToolStripMenuItem.Name = "recapParModeDeRèglementToolStripMenuItem";
            this.recapParModeDeRèglementToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.recapParModeDeRèglementToolStripMenuItem.Text = "Recap par mode de règlement";
            this.recapParModeDeRèglementToolStripMenuItem.Click += new System.EventHandler(this.RecapParModeDeRèglementToolStripMenuItem_Click);
            // 
            // ventesContrePasséesToolStripMenuItem
            // 
            this.ventesContrePasséesToolStripMenuItem.Name = "ventesContrePasséesToolStripMenuItem";
            this.ventesContrePasséesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.ventesContrePasséesToolStripMenuItem.Text = "Ventes contre passées";
            this.ventesContrePasséesToolStripMenuItem.Click += new System.EventHandler(this.VentesContrePasséesToolStripMenuItem_Click);
            // 
            // lignesAvecVentesNégativesToolStripMenuItem
            // 
            this.lignesAvecVentesNégativesToolStripMenuItem.Name = "lignesAvecVentesNégativesToolStripMenuItem";
            this.lignesAvecVentesNégativesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.lignesAvecVentesNégativesToolStripMenuItem.Text = "Lignes avec ventes négatives";
            this.lignesAvecVentesNégativesToolStripMenuItem.Visible = false;
            this.lignesAvecVentesNégativesToolStripMenuItem.Click += new System.EventHandler(this.LignesAvecVentesNégativesToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // afficherRegltoolStripButton2
            // 
            this.afficherRegltoolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.afficherRegltoolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("afficherRegltoolStripButton2.Image")));
            this.afficherRegltoolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.afficherRegltoolStripButton2.Name = "afficherRegltoolStripButton2";
            this.afficherRegltoolStripButton2.Size = new System.Drawing.Size(202, 23);
            this.afficherRegltoolStripButton2.Text = "Afficher les règlements";
            this.afficherRegltoolStripButton2.Click += new System.EventHandler(this.AfficherRegltoolStripButton2_Click);
            // 
            // tri_toolStripButton2
            // 
            this.tri_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tri_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("tri_toolStripButton2.Image")));
            this.tri_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tri_toolStripButton2.Name = "tri_toolStripButton2";
            this.tri_toolStripButton2.Size = new System.Drawing.Size(192, 23);
            this.tri_toolStripButton2.Text = "Trier mode reglement";
            this.tri_toolStripButton2.Click += new System.EventHandler(this.Tri_toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // mode_reglt_toolStripButton2
            // 
            this.mode_reglt_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mode_reglt_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("mode_reglt_toolStripButton2.Image")));
            this.mode_reglt_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mode_reglt_toolStripButton2.Name = "mode_reglt_toolStripButton2";
            this.mode_reglt_toolStripButton2.Size = new System.Drawing.Size(234, 23);
            this.mode_reglt_toolStripButton2.Text = "Récap par mode règlement";
            this.mode_reglt_toolStripButton2.Click += new System.EventHandler(this.Mode_reglt_toolStripButton2_Click);
            // 
            // total_panel
            // 
            this.total_panel.Controls.Add(this.total_ultraGroupBox4);
            this.total_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.total_panel.Location = new System.Drawing.Point(0, 629);
            this.total_panel.Name = "total_panel";
            this.total_panel.Size = new System.Drawing.Size(992, 37);
            this.total_panel.TabIndex = 2;
            // 
            // total_ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.total_ultraGroupBox4.ContentAreaAppearance = appearance3;
            this.total_ultraGroupBox4.Controls.Add(this.tot_ultraLabel2);
            this.total_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.total_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.total_ultraGroupBox4.Name = "total_ultraGroupBox4";
            this.total_ultraGroupBox4.Size = new System.Drawing.Size(992, 37);
            this.total_ultraGroupBox4.TabIndex = 51;
            // 
            // tot_ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.tot_ultraLabel2.Appearance = appearance2;
            this.tot_ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
            this.tot_ultraLabel2.Location = new System.Drawing.Point(513, 8);
            this.tot_ultraLabel2.Name = "tot_ultraLabel2";
            this.tot_ultraLabel2.Size = new System.Drawing.Size(182, 21);
            this.tot_ultraLabel2.TabIndex = 50;
            this.tot_ultraLabel2.Text = "0,00";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(413, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(73, 21);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "TOTAL :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.visuventeBindingSource;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn2.Format = "dd  HH:mm:ss";
            ultraGridColumn2.Header.Caption = "Date";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 136;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.Caption = "Article";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 263;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance12;
            ultraGridColumn7.Format = "";
            ultraGridColumn7.Header.Caption = "Qté";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Width = 48;
            ultraGridColumn8.Header.VisiblePosition = 16;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 17;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 18;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance20;
            ultraGridColumn11.Format = "0.00";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 62;
            ultraGridColumn12.Header.VisiblePosition = 20;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 21;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 22;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 23;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 24;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 26;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 27;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 28;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 29;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn21.Header.Caption = "Famille";
            ultraGridColumn21.Header.VisiblePosition = 30;
            ultraGridColumn21.Width = 100;
            ultraGridColumn22.Header.VisiblePosition = 33;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 36;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 37;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn25.Header.Caption = "Sc";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Width = 47;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn28.Header.Caption = "Règlement 1";
            ultraGridColumn28.Header.VisiblePosition = 39;
            ultraGridColumn34.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn34.Header.Caption = "Ag";
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn34.Width = 30;
            ultraGridColumn35.Header.Caption = "Ticket";
            ultraGridColumn35.Header.VisiblePosition = 31;
            ultraGridColumn36.Header.VisiblePosition = 19;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn37.Header.Caption = "Poste";
            ultraGridColumn37.Header.VisiblePosition = 25;
            ultraGridColumn37.Width = 36;
            ultraGridColumn38.Header.VisiblePosition = 32;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 35;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 34;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 41;
            ultraGridColumn42.Header.VisiblePosition = 40;
            ultraGridColumn50.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn50.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn50.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn50.CellAppearance = appearance16;
            ultraGridColumn50.Header.VisiblePosition = 13;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.Width = 80;
            ultraGridColumn51.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn51.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn51.CellAppearance = appearance17;
            ultraGridColumn51.DataType = typeof(decimal);
            ultraGridColumn51.Format = "0.00";
            ultraGridColumn51.Header.VisiblePosition = 11;
            ultraGridColumn51.Width = 64;
            ultraGridColumn52.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn52.Header.Caption = "";
            ultraGridColumn52.Header.VisiblePosition = 8;
            ultraGridColumn52.Width = 172;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn53.CellAppearance = appearance35;
            ultraGridColumn53.Header.VisiblePosition = 38;
            ultraGridColumn53.Width = 75;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn54.CellAppearance = appearance42;
            ultraGridColumn54.Header.VisiblePosition = 1;
            ultraGridColumn54.Width = 151;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            ultraGridColumn55.Header.Caption = "Règlement";
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(188, 0);
            ultraGridColumn55.Width = 174;
            ultraGridColumn56.Header.VisiblePosition = 1;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn57.CellAppearance = appearance47;
            ultraGridColumn57.Header.Caption = "Montant";
            ultraGridColumn57.Header.VisiblePosition = 2;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn57.Width = 79;
            ultraGridColumn58.Header.VisiblePosition = 3;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance49.TextHAlignAsString = "Right";
            ultraGridColumn59.CellAppearance = appearance49;
            ultraGridColumn59.Header.Caption = "Rendu";
            ultraGridColumn59.Header.VisiblePosition = 4;
            ultraGridColumn59.Width = 79;
            ultraGridColumn60.Header.VisiblePosition = 5;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 7;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 6;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 8;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn64.CellAppearance = appearance51;
            ultraGridColumn64.DataType = typeof(decimal);
            ultraGridColumn64.Formula = "[regl_montant] +  [regl_rendu]";
            ultraGridColumn64.Header.VisiblePosition = 9;
            ultraGridColumn64.Width = 79;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand2.VisiblePosition = 1;
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.Caption = "Remarque";
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridColumn66.Width = 430;
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 3;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 4;
            ultraGridColumn69.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 0;
            this.ultraGrid1.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance52;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.ForeColor = System.Drawing.Color.White;
            appearance53.TextHAlignAsString = "Left";
            appearance53.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance54.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance54.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance55;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance56.BackColor = System.Drawing.Color.DarkOrange;
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance56.FontData.SizeInPoints = 13F;
            appearance56.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance56;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 108);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(992, 521);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UltraGrid1_InitializeRow);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.UltraGrid1_AfterRowActivate);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid1_ClickCell);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid1_AfterRowFilterChanged);
            this.ultraGrid1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseEnterElement);
            this.ultraGrid1.MouseHover += new System.EventHandler(this.UltraGrid1_MouseHover);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
      ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.change_cli_toolStripMenuItem1,
            this.mode_toolStripMenuItem1,
            this.supprimerLeReglementToolStripMenuItem,
            this.ajouterRèglementToolStripMenuItem,
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(322, 124);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // change_cli_toolStripMenuItem1
            // 
            this.change_cli_toolStripMenuItem1.Name = "change_cli_toolStripMenuItem1";
            this.change_cli_toolStripMenuItem1.Size = new System.Drawing.Size(321, 24);
            this.change_cli_toolStripMenuItem1.Text = "Changer de client";
            this.change_cli_toolStripMenuItem1.Click += new System.EventHandler(this.Change_cli_toolStripMenuItem1_Click);
            // 
            // mode_toolStripMenuItem1
            // 
            this.mode_toolStripMenuItem1.Name = "mode_toolStripMenuItem1";
            this.mode_toolStripMenuItem1.Size = new System.Drawing.Size(321, 24);
            this.mode_toolStripMenuItem1.Text = "Changer le mode de règlement";
            this.mode_toolStripMenuItem1.Click += new System.EventHandler(this.Mode_toolStripMenuItem1_Click);
            // 
            // supprimerLeReglementToolStripMenuItem
            // 
            this.supprimerLeReglementToolStripMenuItem.Name = "supprimerLeReglementToolStripMenuItem";
            this.supprimerLeReglementToolStripMenuItem.Size = new System.Drawing.Size(321, 24);
            this.supprimerLeReglementToolStripMenuItem.Text = "Annuler le reglement";
            this.supprimerLeReglementToolStripMenuItem.Visible = false;
            this.supprimerLeReglementToolStripMenuItem.Click += new System.EventHandler(this.SupprimerLeReglementToolStripMenuItem_Click);
            // 
            // ajouterRèglementToolStripMenuItem
            // 
            this.ajouterRèglementToolStripMenuItem.Name = "ajouterRèglementToolStripMenuItem";
            this.ajouterRèglementToolStripMenuItem.Size = new System.Drawing.Size(321, 24);
            this.ajouterRèglementToolStripMenuItem.Text = "Ajouter règlement";
            this.ajouterRèglementToolStripMenuItem.Click += new System.EventHandler(this.AjouterRèglementToolStripMenuItem_Click);
            // 
            // contrepasserLaLigneSélectionnéeToolStripMenuItem
            // 
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem.Name = "contrepasserLaLigneSélectionnéeToolStripMenuItem";
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem.Size = new System.Drawing.Size(321, 24);
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem.Text = "Contrepasser la ligne sélectionnée";
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem.Visible = false;
            this.contrepasserLaLigneSélectionnéeToolStripMenuItem.Click += new System.EventHandler(this.ContrepasserLaLigneSélectionnéeToolStripMenuItem_Click);
            // 
            // visuventeBindingSource
            // 
            this.visuventeBindingSource.DataMember = "visu_vente";
            this.visuventeBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.EnforceConstraints = false;
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // fourn_ultraDropDown1
            // 
            this.fourn_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.fourn_ultraDropDown1.DataSource = this.utilisateurBindingSource;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fourn_ultraDropDown1.DisplayLayout.Appearance = appearance57;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridColumn71.Width = 170;
            ultraGridColumn72.Header.VisiblePosition = 2;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 4;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridColumn78.Header.VisiblePosition = 8;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78});
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn80.Header.VisiblePosition = 1;
            ultraGridColumn81.Header.VisiblePosition = 2;
            ultraGridColumn82.Header.VisiblePosition = 3;
            ultraGridColumn83.Header.VisiblePosition = 4;
            ultraGridColumn84.Header.VisiblePosition = 5;
            ultraGridColumn85.Header.VisiblePosition = 6;
            ultraGridColumn86.Header.VisiblePosition = 7;
            ultraGridColumn87.Header.VisiblePosition = 8;
            ultraGridColumn88.Header.VisiblePosition = 9;
            ultraGridColumn89.Header.VisiblePosition = 10;
            ultraGridColumn90.Header.VisiblePosition = 11;
            ultraGridColumn91.Header.VisiblePosition = 12;
            ultraGridColumn92.Header.VisiblePosition = 13;
            ultraGridColumn93.Header.VisiblePosition = 14;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn79,
            ultraGridColumn80,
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
            ultraGridColumn93});
            ultraGridColumn94.Header.VisiblePosition = 0;
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridColumn96.Header.VisiblePosition = 2;
            ultraGridColumn97.Header.VisiblePosition = 3;
            ultraGridColumn98.Header.VisiblePosition = 4;
            ultraGridColumn99.Header.VisiblePosition = 5;
            ultraGridColumn100.Header.VisiblePosition = 6;
            ultraGridColumn101.Header.VisiblePosition = 7;
            ultraGridColumn102.Header.VisiblePosition = 8;
            ultraGridColumn103.Header.VisiblePosition = 9;
            ultraGridColumn104.Header.VisiblePosition = 10;
            ultraGridColumn105.Header.VisiblePosition = 11;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105});
            ultraGridColumn106.Header.VisiblePosition = 0;
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridColumn108.Header.VisiblePosition = 2;
            ultraGridColumn109.Header.VisiblePosition = 3;
            ultraGridColumn110.Header.VisiblePosition = 4;
            ultraGridColumn111.Header.VisiblePosition = 5;
            ultraGridColumn112.Header.VisiblePosition = 6;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112});
            ultraGridColumn113.Header.VisiblePosition = 0;
            ultraGridColumn114.Header.VisiblePosition = 1;
            ultraGridColumn115.Header.VisiblePosition = 2;
            ultraGridColumn116.Header.VisiblePosition = 3;
            ultraGridColumn117.Header.VisiblePosition = 4;
            ultraGridColumn118.Header.VisiblePosition = 5;
            ultraGridColumn119.Header.VisiblePosition = 6;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119});
            ultraGridColumn120.Header.VisiblePosition = 0;
            ultraGridColumn121.Header.VisiblePosition = 1;
            ultraGridColumn122.Header.VisiblePosition = 2;
            ultraGridColumn123.Header.VisiblePosition = 3;
            ultraGridColumn124.Header.VisiblePosition = 4;
            ultraGridColumn125.Header.VisiblePosition = 5;
            ultraGridColumn126.Header.VisiblePosition = 6;
            ultraGridColumn127.Header.VisiblePosition = 7;
            ultraGridColumn128.Header.VisiblePosition = 8;
            ultraGridColumn129.Header.VisiblePosition = 9;
            ultraGridColumn130.Header.VisiblePosition = 10;
            ultraGridColumn131.Header.VisiblePosition = 11;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131});
            ultraGridColumn132.Header.VisiblePosition = 0;
            ultraGridColumn133.Header.VisiblePosition = 1;
            ultraGridColumn134.Header.VisiblePosition = 2;
            ultraGridColumn135.Header.VisiblePosition = 3;
            ultraGridColumn136.Header.VisiblePosition = 4;
            ultraGridColumn137.Header.VisiblePosition = 5;
            ultraGridColumn138.Header.VisiblePosition = 6;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138});
            ultraGridColumn139.Header.VisiblePosition = 0;
            ultraGridColumn140.Header.VisiblePosition = 1;
            ultraGridColumn141.Header.VisiblePosition = 2;
            ultraGridColumn142.Header.VisiblePosition = 3;
            ultraGridColumn143.Header.VisiblePosition = 4;
            ultraGridColumn144.Header.VisiblePosition = 5;
            ultraGridColumn145.Header.VisiblePosition = 6;
            ultraGridColumn146.Header.VisiblePosition = 7;
            ultraGridColumn147.Header.VisiblePosition = 8;
            ultraGridColumn148.Header.VisiblePosition = 9;
            ultraGridColumn149.Header.VisiblePosition = 10;
            ultraGridColumn150.Header.VisiblePosition = 11;
            ultraGridColumn151.Header.VisiblePosition = 12;
            ultraGridColumn152.Header.VisiblePosition = 13;
            ultraGridColumn153.Header.VisiblePosition = 14;
            ultraGridColumn154.Header.VisiblePosition = 15;
            ultraGridColumn155.Header.VisiblePosition = 16;
            ultraGridColumn156.Header.VisiblePosition = 17;
            ultraGridColumn157.Header.VisiblePosition = 18;
            ultraGridColumn158.Header.VisiblePosition = 19;
            ultraGridColumn159.Header.VisiblePosition = 20;
            ultraGridColumn160.Header.VisiblePosition = 21;
            ultraGridColumn161.Header.VisiblePosition = 22;
            ultraGridColumn162.Header.VisiblePosition = 23;
            ultraGridColumn163.Header.VisiblePosition = 24;
            ultraGridBand11.Columns.AddRange(new object[] {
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
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163});
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.fourn_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fourn_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance58;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance59;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance60.BackColor2 = System.Drawing.SystemColors.Control;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
            this.fourn_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fourn_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance61;
            appearance62.BackColor = System.Drawing.SystemColors.Highlight;
            appearance62.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance62;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance63;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance64;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance65.BackColor = System.Drawing.SystemColors.Control;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance65;
            appearance66.TextHAlignAsString = "Left";
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance66;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.BorderColor = System.Drawing.Color.Silver;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance67;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fourn_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance68;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fourn_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fourn_ultraDropDown1.DisplayMember = "util_login";
            this.fourn_ultraDropDown1.Location = new System.Drawing.Point(399, 293);
            this.fourn_ultraDropDown1.Name = "fourn_ultraDropDown1";
            this.fourn_ultraDropDown1.Size = new System.Drawing.Size(195, 80);
            this.fourn_ultraDropDown1.TabIndex = 52;
            this.fourn_ultraDropDown1.Text = "AGENT";
            this.fourn_ultraDropDown1.ValueMember = "util_id";
            this.fourn_ultraDropDown1.Visible = false;
            this.fourn_ultraDropDown1.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.Fourn_ultraDropDown1_BeforeDropDown);
            // 
            // utilisateurBindingSource
            // 
            this.utilisateurBindingSource.DataMember = "utilisateur";
            this.utilisateurBindingSource.DataSource = this.dataSet_2;
            // 
            // dataSet_2
            // 
            this.dataSet_2.DataSetName = "DataSet_2";
            this.dataSet_2.EnforceConstraints = false;
            this.dataSet_2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reglt_ultraDropDown1
            // 
            this.reglt_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.reglt_ultraDropDown1.DataSource = this.modereglementBindingSource;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reglt_ultraDropDown1.DisplayLayout.Appearance = appearance69;
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridColumn164.Header.VisiblePosition = 0;
            ultraGridColumn165.Header.VisiblePosition = 5;
            ultraGridColumn166.Header.VisiblePosition = 1;
            ultraGridColumn167.Header.VisiblePosition = 2;
            ultraGridColumn168.Header.VisiblePosition = 3;
            ultraGridColumn169.Header.VisiblePosition = 4;
            ultraGridColumn170.Header.VisiblePosition = 6;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170});
            this.reglt_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.reglt_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reglt_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance70.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance70.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.BorderColor = System.Drawing.SystemColors.Window;
            this.reglt_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance70;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.reglt_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.reglt_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance72.BackColor2 = System.Drawing.SystemColors.Control;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance72.ForeColor = System.Drawing.SystemColors.GrayText;
            this.reglt_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance72;
            this.reglt_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.reglt_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reglt_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance73.BackColor = System.Drawing.SystemColors.Highlight;
            appearance73.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reglt_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance73;
            this.reglt_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reglt_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance74.BackColor = System.Drawing.SystemColors.Window;
            this.reglt_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance74;
            appearance75.BorderColor = System.Drawing.Color.Silver;
            appearance75.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reglt_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance75;
            this.reglt_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reglt_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance76.BackColor = System.Drawing.SystemColors.Control;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.reglt_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance76;
            appearance77.TextHAlignAsString = "Left";
            this.reglt_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance77;
            this.reglt_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reglt_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            this.reglt_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance78;
            this.reglt_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance79.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reglt_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance79;
            this.reglt_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reglt_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reglt_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reglt_ultraDropDown1.DisplayMember = "mr_libelle";
            this.reglt_ultraDropDown1.Location = new System.Drawing.Point(624, 338);
            this.reglt_ultraDropDown1.Name = "reglt_ultraDropDown1";
            this.reglt_ultraDropDown1.Size = new System.Drawing.Size(195, 80);
            this.reglt_ultraDropDown1.TabIndex = 53;
            this.reglt_ultraDropDown1.Text = "MODE";
            this.reglt_ultraDropDown1.ValueMember = "mr_id";
            this.reglt_ultraDropDown1.Visible = false;
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_comm1;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // heureventeBindingSource
            // 
            this.heureventeBindingSource.DataMember = "heure_vente";
            this.heureventeBindingSource.DataSource = this.dataSet1;
            // 
            // visu_venteTableAdapter
            // 
            this.visu_venteTableAdapter.ClearBeforeFill = true;
            // 
            // heure_venteTableAdapter
            // 
            this.heure_venteTableAdapter.ClearBeforeFill = true;
            // 
            // reglementBindingSource
            // 
            this.reglementBindingSource.DataMember = "reglement";
            this.reglementBindingSource.DataSource = this.dataSet1;
            // 
            // reglementTableAdapter
            // 
            this.reglementTableAdapter.ClearBeforeFill = true;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // periode_ultraGroupBox5
            // 
            this.periode_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance71.BorderColor = System.Drawing.Color.White;
            appearance71.BorderColor2 = System.Drawing.Color.White;
            this.periode_ultraGroupBox5.ContentAreaAppearance = appearance71;
            this.periode_ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.periode_panel);
            this.periode_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
            appearance80.BackColor = System.Drawing.Color.White;
            appearance80.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance80.BorderColor = System.Drawing.Color.White;
            appearance80.BorderColor2 = System.Drawing.Color.White;
            appearance80.FontData.BoldAsString = "True";
            this.periode_ultraGroupBox5.HeaderAppearance = appearance80;
            this.periode_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.periode_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.periode_ultraGroupBox5.Location = new System.Drawing.Point(0, 26);
            this.periode_ultraGroupBox5.Name = "periode_ultraGroupBox5";
            this.periode_ultraGroupBox5.Size = new System.Drawing.Size(992, 82);
            this.periode_ultraGroupBox5.TabIndex = 62;
            this.periode_ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.periode_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.periode_ultraGroupBox5.Visible = false;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // utilisateurTableAdapter
            // 
            this.utilisateurTableAdapter.ClearBeforeFill = true;
            // 
            // Form_visu_ventes_regl_2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.periode_ultraGroupBox5);
            this.Controls.Add(this.reglt_ultraDropDown1);
            this.Controls.Add(this.fourn_ultraDropDown1);
            this.Controls.Add(this.total_panel);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
      ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_visu_ventes_regl_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VISUALISATION DES VENTES";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_visu_ventes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_visu_ventes_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.total_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.total_ultraGroupBox4)).EndInit();
            this.total_ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visuventeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heureventeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).EndInit();
            this.periode_ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
