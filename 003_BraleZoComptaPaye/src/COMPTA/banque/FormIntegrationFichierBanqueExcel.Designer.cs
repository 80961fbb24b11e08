using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.COMPTA;
using System.ComponentModel;
using BraleZo.BD;


namespace BraleZo.ComptaPaye.COMPTA.banque
{
    /// <summary>
    /// Form permettant d'intégrer en comptabilité le fichier excel des opérations bancaires.
    /// A l'aide d'un modèle guide qui nous permet de faire le lien entre les champs du fichier excel des
    /// opérations bancaires et les écritures comptables.
    /// </summary>
    public partial class FormIntegrationFichierBanqueExcel : Form
    {
        /// <summary>
        /// Designer layout: the grid's CONTREPARTIE column edits through
        /// plancomptable__ultraDropDown1, which is hidden and keyed on pc_poste; grid columns are
        /// split into "ECRITURE A CREER" and "ECRITURE TROUVEE" groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIntegrationFichierBanqueExcel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plan_comptable", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_ref_plan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_ref_plan_comptable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_ref_plan_comptable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_ref_plan_comptable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_po__31EC6D26");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_po__31EC6D261");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_ref_plan1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_plan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_ref_plan_comptable1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tr_ref_plan_compta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_po__44FF419A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("banque_ref_plan_comptable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_po__44FF419A1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_ref_plan2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_ref_plan3");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("poste_ref_plan", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_detail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_douteux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_caution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_a_facturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_impaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_deja_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_carb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_remarque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_nb_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_verrou");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_date_verrou");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_suivi_vehic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_cl__5812160E");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_cl__5812160E", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fam_immo_ref_plan_comptable", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_libelle_immo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_type_amort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_duree_an");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_duree_mois");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo_imputation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_ref_famille_immo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("immo_ref_famille_immo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_libelle_immo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_acquis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_achat_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_a_amortir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_fiscale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_type_amort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_duree");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_amorti");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_dern_dot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_imputation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_taux_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_cession");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_cession_ht");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("immo_ref_plan_comptable", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_libelle_immo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_acquis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_achat_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_a_amortir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_fiscale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_type_amort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_duree");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_amorti");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_dern_dot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_imputation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_taux_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_cession");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_cession_ht");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fourn_ref_plan_comptable", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_mode_regl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeancier_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bon_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("immo_ref_fourn", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_libelle_immo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_acquis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_achat_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_a_amortir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_fiscale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_type_amort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_duree");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_amorti");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_dern_dot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_imputation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_taux_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_cession");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_cession_ht");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("echeancier_ref_fourn", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_lib_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_banq_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_banq_lib");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("bon_ref_fourn", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_ref_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_saisi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_stock");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_po__31EC6D26", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_po__31EC6D261", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("solde_cr");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("poste_ref_plan1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_plan", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_guide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_num_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cpt_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cpt_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_lig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_lig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_regle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cli_val");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fourn_ref_plan_comptable1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_bdis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_echeance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_mode_regl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_ref_fourn2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeancier_ref_fourn2");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("immo_ref_fourn2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_libelle_immo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_acquis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_achat_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_a_amortir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_fiscale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_type_amort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_duree");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_amorti");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_dern_dot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_imputation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_taux_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_cession");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_cession_ht");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("echeancier_ref_fourn2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_lib_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_banq_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ech_banq_lib");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tr_ref_plan_compta", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_code_ape");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_ursaaf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_num_ursaaf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_assedic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_convention");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_periode_anciennete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_pourc_anciennete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_code_org_retraite_emp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_num_rattach_retraite_emp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_code_org_retraite_cad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_num_rattach_retraite_cad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_code_capimmec_cad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_num_capimmec_cad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_compte_tiket_resto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_renfort_lodeom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_secteur_at");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_risque_at");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_plus_19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_lodeom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_org_formation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_gmp_mensuel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_idcc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_affiche_coeff");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_affiche_contrat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_affiche_emploi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ip_affiche_categorie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_po__44FF419A", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("banque_ref_plan_comptable", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_agence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_code_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_code_guichet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_compte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_cle_rib");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_paye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_afacturage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_code_iban");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_bic");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_po__44FF419A1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jc_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("poste_ref_plan2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_BDIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_detail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_douteux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_caution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_a_facturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_impaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_deja_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_carb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_remarque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_nb_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_verrou");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_suivi_vehic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_date_verrou");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_afacturage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_mode_reglement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Impayé");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A facturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_delai_reglement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_delai_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_nb_cheq_decal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_montant_max_mois");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_cl__72C60C4A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liste_noire_ref_cli");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_cli", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_guide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_num_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cpt_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cpt_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_lig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_lig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_regle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cli_val");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_cl__72C60C4A", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liste_noire_ref_cli", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_cheque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_date_impaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_date_paye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_compte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("poste_ref_plan3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Impayé");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A facturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_cli1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__ecriture___ec_cl__72C60C4A1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liste_noire_ref_cli1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_cli1", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_guide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_num_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cpt_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cpt_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_lig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_lib_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_lig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_ref_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_regle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_mt_val");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eg_cli_val");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__ecriture___ec_cl__72C60C4A1", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn452 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liste_noire_ref_cli1", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn454 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_cheque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn456 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn458 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_date_impaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_date_paye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn460 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_compte");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn462 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE", -1, null, 227153563, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE", -1, null, 227153563, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn464 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBIT", -1, null, 227153563, 4, 0);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDIT", -1, null, 227153563, 5, 0);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTREPARTIE", -1, "plancomptable__ultraDropDown1", 227153563, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTION", -1, null, 227153563, 8, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Détail", -1, null, 227153563, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE", 0, null, 227153563, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn470 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERIF_DATE", 1, null, 227153564, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERIF_LIBELLE", 2, null, 227153564, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn472 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERIF_REF", 3, null, 227153564, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERIF_ID", 4, null, 227153564, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn474 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERIF_AUTRE", 5, null, 227153564, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERIF_SUPPR", 6, null, 227153564, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn476 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID CLIENT", 7, null, 227153563, 7, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("ECRITURE A CREER", 227153563);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("ECRITURE TROUVEE", 227153564);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTREPARTIE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Détail");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.param_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.creer_lignes_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.solde_panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_solde_montant_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.date_dernier_pointage_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_solde_date_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.solde_dernier_pointage_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.banque_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.guide_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.plancomptable__ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.outils_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rempl_lib_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.lib2_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lib1_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.valide_contrepartie_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.contrepartie_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.plancomptableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.plan_comptableTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.solde_panel1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plancomptable__ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outils_ultraGroupBox4)).BeginInit();
            this.outils_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plancomptableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.param_toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.enr_toolStripButton,
            this.creer_lignes_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1080, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // param_toolStripButton1
            // 
            this.param_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.param_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("param_toolStripButton1.Image")));
            this.param_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.param_toolStripButton1.Name = "param_toolStripButton1";
            this.param_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.param_toolStripButton1.Text = "Parametres";
            this.param_toolStripButton1.Click += new System.EventHandler(this.Param_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(170, 22);
            this.toolStripButton1.Text = "Raccourcir libellés et refs";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // creer_lignes_toolStripButton2
            // 
            this.creer_lignes_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.creer_lignes_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("creer_lignes_toolStripButton2.Image")));
            this.creer_lignes_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.creer_lignes_toolStripButton2.Name = "creer_lignes_toolStripButton2";
            this.creer_lignes_toolStripButton2.Size = new System.Drawing.Size(289, 22);
            this.creer_lignes_toolStripButton2.Text = "Enregistrer les lignes à créer sans pointage";
            this.creer_lignes_toolStripButton2.Click += new System.EventHandler(this.Creer_lignes_toolStripButton2_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(13));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = ((Infragistics.Win.GradientStyle)(5));
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.solde_panel1);
            this.ultraGroupBox5.Controls.Add(this.banque_ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Controls.Add(this.guide_comboBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = ((Infragistics.Win.GradientStyle)(11));
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance5;
            this.ultraGroupBox5.HeaderBorderStyle = ((Infragistics.Win.UIElementBorderStyle)(11));
            this.ultraGroupBox5.HeaderPosition = ((Infragistics.Win.Misc.GroupBoxHeaderPosition)(3));
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1080, 126);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DU MODELE ET PERIODE";
            this.ultraGroupBox5.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(3));
            this.ultraGroupBox5.Click += new System.EventHandler(this.UltraGroupBox5_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(745, 92);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(292, 29);
            this.ultraButton1.TabIndex = 61;
            this.ultraButton1.Text = "Charger ancienne méthode csv";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // solde_panel1
            // 
            this.solde_panel1.BackColor = System.Drawing.Color.Transparent;
            this.solde_panel1.Controls.Add(this.ultraLabel4);
            this.solde_panel1.Controls.Add(this.nvo_solde_montant_ultraLabel6);
            this.solde_panel1.Controls.Add(this.date_dernier_pointage_ultraLabel5);
            this.solde_panel1.Controls.Add(this.nvo_solde_date_ultraLabel6);
            this.solde_panel1.Controls.Add(this.ultraLabel5);
            this.solde_panel1.Controls.Add(this.solde_dernier_pointage_ultraLabel5);
            this.solde_panel1.Location = new System.Drawing.Point(12, 64);
            this.solde_panel1.Name = "solde_panel1";
            this.solde_panel1.Size = new System.Drawing.Size(906, 26);
            this.solde_panel1.TabIndex = 60;
            // 
            // ultraLabel4
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance47;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(184, 23);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Date dernier pointage :";
            // 
            // nvo_solde_montant_ultraLabel6
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.nvo_solde_montant_ultraLabel6.Appearance = appearance51;
            this.nvo_solde_montant_ultraLabel6.Location = new System.Drawing.Point(767, 4);
            this.nvo_solde_montant_ultraLabel6.Name = "nvo_solde_montant_ultraLabel6";
            this.nvo_solde_montant_ultraLabel6.Size = new System.Drawing.Size(143, 23);
            this.nvo_solde_montant_ultraLabel6.TabIndex = 59;
            this.nvo_solde_montant_ultraLabel6.Text = "0.00";
            // 
            // date_dernier_pointage_ultraLabel5
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.date_dernier_pointage_ultraLabel5.Appearance = appearance52;
            this.date_dernier_pointage_ultraLabel5.Location = new System.Drawing.Point(191, 3);
            this.date_dernier_pointage_ultraLabel5.Name = "date_dernier_pointage_ultraLabel5";
            this.date_dernier_pointage_ultraLabel5.Size = new System.Drawing.Size(140, 23);
            this.date_dernier_pointage_ultraLabel5.TabIndex = 55;
            // 
            // nvo_solde_date_ultraLabel6
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.nvo_solde_date_ultraLabel6.Appearance = appearance49;
            this.nvo_solde_date_ultraLabel6.Location = new System.Drawing.Point(571, 4);
            this.nvo_solde_date_ultraLabel6.Name = "nvo_solde_date_ultraLabel6";
            this.nvo_solde_date_ultraLabel6.Size = new System.Drawing.Size(178, 23);
            this.nvo_solde_date_ultraLabel6.TabIndex = 58;
            this.nvo_solde_date_ultraLabel6.Text = "Solde au  :";
            // 
            // ultraLabel5
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance23;
            this.ultraLabel5.Location = new System.Drawing.Point(337, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel5.TabIndex = 57;
            this.ultraLabel5.Text = "Solde :";
            // 
            // solde_dernier_pointage_ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.solde_dernier_pointage_ultraLabel5.Appearance = appearance10;
            this.solde_dernier_pointage_ultraLabel5.Location = new System.Drawing.Point(411, 4);
            this.solde_dernier_pointage_ultraLabel5.Name = "solde_dernier_pointage_ultraLabel5";
            this.solde_dernier_pointage_ultraLabel5.Size = new System.Drawing.Size(142, 23);
            this.solde_dernier_pointage_ultraLabel5.TabIndex = 56;
            this.solde_dernier_pointage_ultraLabel5.Text = "0.00";
            // 
            // banque_ultraLabel4
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.banque_ultraLabel4.Appearance = appearance21;
            this.banque_ultraLabel4.Location = new System.Drawing.Point(563, 38);
            this.banque_ultraLabel4.Name = "banque_ultraLabel4";
            this.banque_ultraLabel4.Size = new System.Drawing.Size(409, 23);
            this.banque_ultraLabel4.TabIndex = 53;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(523, 92);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(193, 29);
            this.ok_date_ultraButton1.TabIndex = 52;
            this.ok_date_ultraButton1.Text = "Charger csv ou excel";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(54, 92);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 51;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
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
            // guide_comboBox1
            // 
            this.guide_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.guide_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.guide_comboBox1.FormattingEnabled = true;
            this.guide_comboBox1.Location = new System.Drawing.Point(159, 35);
            this.guide_comboBox1.Name = "guide_comboBox1";
            this.guide_comboBox1.Size = new System.Drawing.Size(378, 28);
            this.guide_comboBox1.TabIndex = 50;
            this.guide_comboBox1.SelectedValueChanged += new System.EventHandler(this.Guide_comboBox1_SelectedValueChanged);
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 38);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(141, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Modele  banque :";
            // 
            // ultraGroupBox2
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = ((Infragistics.Win.GradientStyle)(5));
            appearance24.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance24;
            this.ultraGroupBox2.Controls.Add(this.plancomptable__ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 223);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1080, 239);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // plancomptable__ultraDropDown1
            // 
            this.plancomptable__ultraDropDown1.DataSource = this.plancomptableBindingSource;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.plancomptable__ultraDropDown1.DisplayLayout.Appearance = appearance36;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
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
            ultraGridColumn18});
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn28.Header.VisiblePosition = 9;
            ultraGridColumn29.Header.VisiblePosition = 10;
            ultraGridColumn30.Header.VisiblePosition = 11;
            ultraGridColumn31.Header.VisiblePosition = 12;
            ultraGridColumn32.Header.VisiblePosition = 13;
            ultraGridColumn33.Header.VisiblePosition = 14;
            ultraGridColumn34.Header.VisiblePosition = 15;
            ultraGridColumn35.Header.VisiblePosition = 16;
            ultraGridColumn36.Header.VisiblePosition = 17;
            ultraGridColumn37.Header.VisiblePosition = 18;
            ultraGridColumn38.Header.VisiblePosition = 19;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn45.Header.VisiblePosition = 6;
            ultraGridColumn46.Header.VisiblePosition = 7;
            ultraGridColumn47.Header.VisiblePosition = 8;
            ultraGridColumn48.Header.VisiblePosition = 9;
            ultraGridColumn49.Header.VisiblePosition = 10;
            ultraGridColumn50.Header.VisiblePosition = 11;
            ultraGridColumn51.Header.VisiblePosition = 12;
            ultraGridColumn52.Header.VisiblePosition = 13;
            ultraGridColumn53.Header.VisiblePosition = 14;
            ultraGridColumn54.Header.VisiblePosition = 15;
            ultraGridColumn55.Header.VisiblePosition = 16;
            ultraGridColumn56.Header.VisiblePosition = 17;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn39,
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
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            ultraGridColumn57.Header.VisiblePosition = 0;
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridColumn59.Header.VisiblePosition = 2;
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn61.Header.VisiblePosition = 4;
            ultraGridColumn62.Header.VisiblePosition = 5;
            ultraGridColumn63.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63});
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn65.Header.VisiblePosition = 1;
            ultraGridColumn66.Header.VisiblePosition = 2;
            ultraGridColumn67.Header.VisiblePosition = 3;
            ultraGridColumn68.Header.VisiblePosition = 4;
            ultraGridColumn69.Header.VisiblePosition = 5;
            ultraGridColumn70.Header.VisiblePosition = 6;
            ultraGridColumn71.Header.VisiblePosition = 7;
            ultraGridColumn72.Header.VisiblePosition = 8;
            ultraGridColumn73.Header.VisiblePosition = 9;
            ultraGridColumn74.Header.VisiblePosition = 10;
            ultraGridColumn75.Header.VisiblePosition = 11;
            ultraGridColumn76.Header.VisiblePosition = 12;
            ultraGridColumn77.Header.VisiblePosition = 13;
            ultraGridColumn78.Header.VisiblePosition = 14;
            ultraGridColumn79.Header.VisiblePosition = 15;
            ultraGridColumn80.Header.VisiblePosition = 16;
            ultraGridColumn81.Header.VisiblePosition = 17;
            ultraGridColumn82.Header.VisiblePosition = 18;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82});
            ultraGridColumn83.Header.VisiblePosition = 0;
            ultraGridColumn84.Header.VisiblePosition = 1;
            ultraGridColumn85.Header.VisiblePosition = 2;
            ultraGridColumn86.Header.VisiblePosition = 3;
            ultraGridColumn87.Header.VisiblePosition = 4;
            ultraGridColumn88.Header.VisiblePosition = 5;
            ultraGridColumn89.Header.VisiblePosition = 6;
            ultraGridColumn90.Header.VisiblePosition = 7;
            ultraGridColumn91.Header.VisiblePosition = 8;
            ultraGridColumn92.Header.VisiblePosition = 9;
            ultraGridColumn93.Header.VisiblePosition = 10;
            ultraGridColumn94.Header.VisiblePosition = 11;
            ultraGridColumn95.Header.VisiblePosition = 12;
            ultraGridColumn96.Header.VisiblePosition = 13;
            ultraGridColumn97.Header.VisiblePosition = 14;
            ultraGridColumn98.Header.VisiblePosition = 15;
            ultraGridColumn99.Header.VisiblePosition = 16;
            ultraGridColumn100.Header.VisiblePosition = 17;
            ultraGridColumn101.Header.VisiblePosition = 18;
            ultraGridBand6.Columns.AddRange(new object[] {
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
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridColumn104.Header.VisiblePosition = 2;
            ultraGridColumn105.Header.VisiblePosition = 3;
            ultraGridColumn106.Header.VisiblePosition = 4;
            ultraGridColumn107.Header.VisiblePosition = 5;
            ultraGridColumn108.Header.VisiblePosition = 6;
            ultraGridColumn109.Header.VisiblePosition = 7;
            ultraGridColumn110.Header.VisiblePosition = 8;
            ultraGridColumn111.Header.VisiblePosition = 9;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111});
            ultraGridColumn112.Header.VisiblePosition = 0;
            ultraGridColumn113.Header.VisiblePosition = 1;
            ultraGridColumn114.Header.VisiblePosition = 2;
            ultraGridColumn115.Header.VisiblePosition = 3;
            ultraGridColumn116.Header.VisiblePosition = 4;
            ultraGridColumn117.Header.VisiblePosition = 5;
            ultraGridColumn118.Header.VisiblePosition = 6;
            ultraGridColumn119.Header.VisiblePosition = 7;
            ultraGridColumn120.Header.VisiblePosition = 8;
            ultraGridColumn121.Header.VisiblePosition = 9;
            ultraGridColumn122.Header.VisiblePosition = 10;
            ultraGridColumn123.Header.VisiblePosition = 11;
            ultraGridColumn124.Header.VisiblePosition = 12;
            ultraGridColumn125.Header.VisiblePosition = 13;
            ultraGridColumn126.Header.VisiblePosition = 14;
            ultraGridColumn127.Header.VisiblePosition = 15;
            ultraGridColumn128.Header.VisiblePosition = 16;
            ultraGridColumn129.Header.VisiblePosition = 17;
            ultraGridColumn130.Header.VisiblePosition = 18;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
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
            ultraGridColumn130});
            ultraGridColumn131.Header.VisiblePosition = 0;
            ultraGridColumn132.Header.VisiblePosition = 1;
            ultraGridColumn133.Header.VisiblePosition = 2;
            ultraGridColumn134.Header.VisiblePosition = 3;
            ultraGridColumn135.Header.VisiblePosition = 4;
            ultraGridColumn136.Header.VisiblePosition = 5;
            ultraGridColumn137.Header.VisiblePosition = 6;
            ultraGridColumn138.Header.VisiblePosition = 7;
            ultraGridColumn139.Header.VisiblePosition = 8;
            ultraGridColumn140.Header.VisiblePosition = 9;
            ultraGridColumn141.Header.VisiblePosition = 10;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141});
            ultraGridColumn142.Header.VisiblePosition = 0;
            ultraGridColumn143.Header.VisiblePosition = 1;
            ultraGridColumn144.Header.VisiblePosition = 2;
            ultraGridColumn145.Header.VisiblePosition = 3;
            ultraGridColumn146.Header.VisiblePosition = 4;
            ultraGridColumn147.Header.VisiblePosition = 5;
            ultraGridColumn148.Header.VisiblePosition = 6;
            ultraGridColumn149.Header.VisiblePosition = 7;
            ultraGridColumn150.Header.VisiblePosition = 8;
            ultraGridColumn151.Header.VisiblePosition = 9;
            ultraGridColumn152.Header.VisiblePosition = 10;
            ultraGridColumn153.Header.VisiblePosition = 11;
            ultraGridColumn154.Header.VisiblePosition = 12;
            ultraGridColumn155.Header.VisiblePosition = 13;
            ultraGridColumn156.Header.VisiblePosition = 14;
            ultraGridColumn157.Header.VisiblePosition = 15;
            ultraGridColumn158.Header.VisiblePosition = 16;
            ultraGridColumn159.Header.VisiblePosition = 17;
            ultraGridBand10.Columns.AddRange(new object[] {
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
            ultraGridColumn159});
            ultraGridColumn160.Header.VisiblePosition = 0;
            ultraGridColumn161.Header.VisiblePosition = 1;
            ultraGridColumn162.Header.VisiblePosition = 2;
            ultraGridColumn163.Header.VisiblePosition = 3;
            ultraGridColumn164.Header.VisiblePosition = 4;
            ultraGridColumn165.Header.VisiblePosition = 5;
            ultraGridColumn166.Header.VisiblePosition = 6;
            ultraGridColumn167.Header.VisiblePosition = 7;
            ultraGridColumn168.Header.VisiblePosition = 8;
            ultraGridColumn169.Header.VisiblePosition = 9;
            ultraGridColumn170.Header.VisiblePosition = 10;
            ultraGridColumn171.Header.VisiblePosition = 11;
            ultraGridColumn172.Header.VisiblePosition = 12;
            ultraGridColumn173.Header.VisiblePosition = 13;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173});
            ultraGridColumn174.Header.VisiblePosition = 0;
            ultraGridColumn175.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn174,
            ultraGridColumn175});
            ultraGridColumn176.Header.VisiblePosition = 0;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn176});
            ultraGridColumn177.Header.VisiblePosition = 0;
            ultraGridColumn178.Header.VisiblePosition = 1;
            ultraGridColumn179.Header.VisiblePosition = 2;
            ultraGridColumn180.Header.VisiblePosition = 3;
            ultraGridColumn181.Header.VisiblePosition = 4;
            ultraGridColumn182.Header.VisiblePosition = 5;
            ultraGridColumn183.Header.VisiblePosition = 6;
            ultraGridColumn184.Header.VisiblePosition = 7;
            ultraGridColumn185.Header.VisiblePosition = 8;
            ultraGridColumn186.Header.VisiblePosition = 9;
            ultraGridColumn187.Header.VisiblePosition = 10;
            ultraGridColumn188.Header.VisiblePosition = 11;
            ultraGridColumn189.Header.VisiblePosition = 12;
            ultraGridColumn190.Header.VisiblePosition = 13;
            ultraGridColumn191.Header.VisiblePosition = 14;
            ultraGridColumn192.Header.VisiblePosition = 15;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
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
            ultraGridColumn192});
            ultraGridColumn193.Header.VisiblePosition = 0;
            ultraGridColumn194.Header.VisiblePosition = 1;
            ultraGridColumn195.Header.VisiblePosition = 2;
            ultraGridColumn196.Header.VisiblePosition = 3;
            ultraGridColumn197.Header.VisiblePosition = 4;
            ultraGridColumn198.Header.VisiblePosition = 5;
            ultraGridColumn199.Header.VisiblePosition = 6;
            ultraGridColumn200.Header.VisiblePosition = 7;
            ultraGridColumn201.Header.VisiblePosition = 8;
            ultraGridColumn202.Header.VisiblePosition = 9;
            ultraGridColumn203.Header.VisiblePosition = 10;
            ultraGridColumn204.Header.VisiblePosition = 11;
            ultraGridColumn205.Header.VisiblePosition = 12;
            ultraGridColumn206.Header.VisiblePosition = 13;
            ultraGridColumn207.Header.VisiblePosition = 14;
            ultraGridColumn208.Header.VisiblePosition = 15;
            ultraGridColumn209.Header.VisiblePosition = 16;
            ultraGridColumn210.Header.VisiblePosition = 17;
            ultraGridColumn211.Header.VisiblePosition = 18;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211});
            ultraGridColumn212.Header.VisiblePosition = 0;
            ultraGridColumn213.Header.VisiblePosition = 1;
            ultraGridColumn214.Header.VisiblePosition = 2;
            ultraGridColumn215.Header.VisiblePosition = 3;
            ultraGridColumn216.Header.VisiblePosition = 4;
            ultraGridColumn217.Header.VisiblePosition = 5;
            ultraGridColumn218.Header.VisiblePosition = 6;
            ultraGridColumn219.Header.VisiblePosition = 7;
            ultraGridColumn220.Header.VisiblePosition = 8;
            ultraGridColumn221.Header.VisiblePosition = 9;
            ultraGridColumn222.Header.VisiblePosition = 10;
            ultraGridColumn223.Header.VisiblePosition = 11;
            ultraGridColumn224.Header.VisiblePosition = 12;
            ultraGridColumn225.Header.VisiblePosition = 13;
            ultraGridColumn226.Header.VisiblePosition = 14;
            ultraGridColumn227.Header.VisiblePosition = 15;
            ultraGridColumn228.Header.VisiblePosition = 16;
            ultraGridColumn229.Header.VisiblePosition = 17;
            ultraGridColumn230.Header.VisiblePosition = 18;
            ultraGridBand16.Columns.AddRange(new object[] {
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
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230});
            ultraGridColumn231.Header.VisiblePosition = 0;
            ultraGridColumn232.Header.VisiblePosition = 1;
            ultraGridColumn233.Header.VisiblePosition = 2;
            ultraGridColumn234.Header.VisiblePosition = 3;
            ultraGridColumn235.Header.VisiblePosition = 4;
            ultraGridColumn236.Header.VisiblePosition = 5;
            ultraGridColumn237.Header.VisiblePosition = 6;
            ultraGridColumn238.Header.VisiblePosition = 7;
            ultraGridColumn239.Header.VisiblePosition = 8;
            ultraGridColumn240.Header.VisiblePosition = 9;
            ultraGridColumn241.Header.VisiblePosition = 10;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241});
            ultraGridColumn242.Header.VisiblePosition = 0;
            ultraGridColumn243.Header.VisiblePosition = 1;
            ultraGridColumn244.Header.VisiblePosition = 2;
            ultraGridColumn245.Header.VisiblePosition = 3;
            ultraGridColumn246.Header.VisiblePosition = 4;
            ultraGridColumn247.Header.VisiblePosition = 5;
            ultraGridColumn248.Header.VisiblePosition = 6;
            ultraGridColumn249.Header.VisiblePosition = 7;
            ultraGridColumn250.Header.VisiblePosition = 8;
            ultraGridColumn251.Header.VisiblePosition = 9;
            ultraGridColumn252.Header.VisiblePosition = 10;
            ultraGridColumn253.Header.VisiblePosition = 11;
            ultraGridColumn254.Header.VisiblePosition = 12;
            ultraGridColumn255.Header.VisiblePosition = 13;
            ultraGridColumn256.Header.VisiblePosition = 14;
            ultraGridColumn257.Header.VisiblePosition = 15;
            ultraGridColumn258.Header.VisiblePosition = 16;
            ultraGridColumn259.Header.VisiblePosition = 17;
            ultraGridColumn260.Header.VisiblePosition = 18;
            ultraGridColumn261.Header.VisiblePosition = 19;
            ultraGridColumn262.Header.VisiblePosition = 20;
            ultraGridColumn263.Header.VisiblePosition = 21;
            ultraGridColumn264.Header.VisiblePosition = 22;
            ultraGridColumn265.Header.VisiblePosition = 23;
            ultraGridColumn266.Header.VisiblePosition = 24;
            ultraGridColumn267.Header.VisiblePosition = 25;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267});
            ultraGridColumn268.Header.VisiblePosition = 0;
            ultraGridColumn269.Header.VisiblePosition = 1;
            ultraGridColumn270.Header.VisiblePosition = 2;
            ultraGridColumn271.Header.VisiblePosition = 3;
            ultraGridColumn272.Header.VisiblePosition = 4;
            ultraGridColumn273.Header.VisiblePosition = 5;
            ultraGridColumn274.Header.VisiblePosition = 6;
            ultraGridColumn275.Header.VisiblePosition = 7;
            ultraGridColumn276.Header.VisiblePosition = 8;
            ultraGridColumn277.Header.VisiblePosition = 9;
            ultraGridColumn278.Header.VisiblePosition = 10;
            ultraGridColumn279.Header.VisiblePosition = 11;
            ultraGridColumn280.Header.VisiblePosition = 12;
            ultraGridColumn281.Header.VisiblePosition = 13;
            ultraGridColumn282.Header.VisiblePosition = 14;
            ultraGridColumn283.Header.VisiblePosition = 15;
            ultraGridColumn284.Header.VisiblePosition = 16;
            ultraGridColumn285.Header.VisiblePosition = 17;
            ultraGridColumn286.Header.VisiblePosition = 18;
            ultraGridColumn287.Header.VisiblePosition = 19;
            ultraGridColumn288.Header.VisiblePosition = 20;
            ultraGridColumn289.Header.VisiblePosition = 21;
            ultraGridColumn290.Header.VisiblePosition = 22;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290});
            ultraGridColumn291.Header.VisiblePosition = 0;
            ultraGridColumn292.Header.VisiblePosition = 1;
            ultraGridColumn293.Header.VisiblePosition = 2;
            ultraGridColumn294.Header.VisiblePosition = 3;
            ultraGridColumn295.Header.VisiblePosition = 4;
            ultraGridColumn296.Header.VisiblePosition = 5;
            ultraGridColumn297.Header.VisiblePosition = 6;
            ultraGridColumn298.Header.VisiblePosition = 7;
            ultraGridColumn299.Header.VisiblePosition = 8;
            ultraGridColumn300.Header.VisiblePosition = 9;
            ultraGridColumn301.Header.VisiblePosition = 10;
            ultraGridColumn302.Header.VisiblePosition = 11;
            ultraGridColumn303.Header.VisiblePosition = 12;
            ultraGridColumn304.Header.VisiblePosition = 13;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304});
            ultraGridColumn305.Header.VisiblePosition = 0;
            ultraGridColumn306.Header.VisiblePosition = 1;
            ultraGridColumn307.Header.VisiblePosition = 2;
            ultraGridColumn308.Header.VisiblePosition = 3;
            ultraGridColumn309.Header.VisiblePosition = 4;
            ultraGridColumn310.Header.VisiblePosition = 5;
            ultraGridColumn311.Header.VisiblePosition = 6;
            ultraGridColumn312.Header.VisiblePosition = 7;
            ultraGridColumn313.Header.VisiblePosition = 8;
            ultraGridColumn314.Header.VisiblePosition = 9;
            ultraGridColumn315.Header.VisiblePosition = 10;
            ultraGridColumn316.Header.VisiblePosition = 11;
            ultraGridColumn317.Header.VisiblePosition = 12;
            ultraGridColumn318.Header.VisiblePosition = 13;
            ultraGridColumn319.Header.VisiblePosition = 14;
            ultraGridColumn320.Header.VisiblePosition = 15;
            ultraGridColumn321.Header.VisiblePosition = 16;
            ultraGridColumn322.Header.VisiblePosition = 17;
            ultraGridColumn323.Header.VisiblePosition = 18;
            ultraGridColumn324.Header.VisiblePosition = 19;
            ultraGridColumn325.Header.VisiblePosition = 20;
            ultraGridColumn326.Header.VisiblePosition = 21;
            ultraGridColumn327.Header.VisiblePosition = 22;
            ultraGridColumn328.Header.VisiblePosition = 23;
            ultraGridColumn329.Header.VisiblePosition = 24;
            ultraGridColumn330.Header.VisiblePosition = 25;
            ultraGridColumn331.Header.VisiblePosition = 26;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331});
            ultraGridColumn332.Header.VisiblePosition = 0;
            ultraGridColumn333.Header.VisiblePosition = 1;
            ultraGridColumn334.Header.VisiblePosition = 2;
            ultraGridColumn335.Header.VisiblePosition = 3;
            ultraGridColumn336.Header.VisiblePosition = 4;
            ultraGridColumn337.Header.VisiblePosition = 5;
            ultraGridColumn338.Header.VisiblePosition = 6;
            ultraGridColumn339.Header.VisiblePosition = 7;
            ultraGridColumn340.Header.VisiblePosition = 8;
            ultraGridColumn341.Header.VisiblePosition = 9;
            ultraGridColumn342.Header.VisiblePosition = 10;
            ultraGridColumn343.Header.VisiblePosition = 11;
            ultraGridColumn344.Header.VisiblePosition = 12;
            ultraGridColumn345.Header.VisiblePosition = 13;
            ultraGridColumn346.Header.VisiblePosition = 14;
            ultraGridColumn347.Header.VisiblePosition = 15;
            ultraGridColumn348.Header.VisiblePosition = 16;
            ultraGridColumn349.Header.VisiblePosition = 17;
            ultraGridColumn350.Header.VisiblePosition = 18;
            ultraGridColumn351.Header.VisiblePosition = 19;
            ultraGridColumn352.Header.VisiblePosition = 20;
            ultraGridColumn353.Header.VisiblePosition = 21;
            ultraGridColumn354.Header.VisiblePosition = 22;
            ultraGridColumn355.Header.VisiblePosition = 23;
            ultraGridColumn356.Header.VisiblePosition = 24;
            ultraGridColumn357.Header.VisiblePosition = 25;
            ultraGridColumn358.Header.VisiblePosition = 26;
            ultraGridColumn359.Header.VisiblePosition = 27;
            ultraGridColumn360.Header.VisiblePosition = 28;
            ultraGridColumn361.Header.VisiblePosition = 29;
            ultraGridColumn362.Header.VisiblePosition = 30;
            ultraGridColumn363.Header.VisiblePosition = 31;
            ultraGridColumn364.Header.VisiblePosition = 32;
            ultraGridColumn365.Header.VisiblePosition = 33;
            ultraGridColumn366.Header.VisiblePosition = 34;
            ultraGridColumn367.Header.VisiblePosition = 35;
            ultraGridColumn368.Header.VisiblePosition = 36;
            ultraGridColumn369.Header.VisiblePosition = 37;
            ultraGridColumn370.Header.VisiblePosition = 38;
            ultraGridColumn371.Header.VisiblePosition = 39;
            ultraGridColumn372.Header.VisiblePosition = 40;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357,
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363,
            ultraGridColumn364,
            ultraGridColumn365,
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368,
            ultraGridColumn369,
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372});
            ultraGridColumn373.Header.VisiblePosition = 0;
            ultraGridColumn374.Header.VisiblePosition = 1;
            ultraGridColumn375.Header.VisiblePosition = 2;
            ultraGridColumn376.Header.VisiblePosition = 3;
            ultraGridColumn377.Header.VisiblePosition = 4;
            ultraGridColumn378.Header.VisiblePosition = 5;
            ultraGridColumn379.Header.VisiblePosition = 6;
            ultraGridColumn380.Header.VisiblePosition = 7;
            ultraGridColumn381.Header.VisiblePosition = 8;
            ultraGridColumn382.Header.VisiblePosition = 9;
            ultraGridColumn383.Header.VisiblePosition = 10;
            ultraGridColumn384.Header.VisiblePosition = 11;
            ultraGridColumn385.Header.VisiblePosition = 12;
            ultraGridColumn386.Header.VisiblePosition = 13;
            ultraGridColumn387.Header.VisiblePosition = 14;
            ultraGridColumn388.Header.VisiblePosition = 15;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn373,
            ultraGridColumn374,
            ultraGridColumn375,
            ultraGridColumn376,
            ultraGridColumn377,
            ultraGridColumn378,
            ultraGridColumn379,
            ultraGridColumn380,
            ultraGridColumn381,
            ultraGridColumn382,
            ultraGridColumn383,
            ultraGridColumn384,
            ultraGridColumn385,
            ultraGridColumn386,
            ultraGridColumn387,
            ultraGridColumn388});
            ultraGridColumn389.Header.VisiblePosition = 0;
            ultraGridColumn390.Header.VisiblePosition = 1;
            ultraGridColumn391.Header.VisiblePosition = 2;
            ultraGridColumn392.Header.VisiblePosition = 3;
            ultraGridColumn393.Header.VisiblePosition = 4;
            ultraGridColumn394.Header.VisiblePosition = 5;
            ultraGridColumn395.Header.VisiblePosition = 6;
            ultraGridColumn396.Header.VisiblePosition = 7;
            ultraGridColumn397.Header.VisiblePosition = 8;
            ultraGridColumn398.Header.VisiblePosition = 9;
            ultraGridColumn399.Header.VisiblePosition = 10;
            ultraGridColumn400.Header.VisiblePosition = 11;
            ultraGridColumn401.Header.VisiblePosition = 12;
            ultraGridColumn402.Header.VisiblePosition = 13;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn389,
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393,
            ultraGridColumn394,
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400,
            ultraGridColumn401,
            ultraGridColumn402});
            ultraGridColumn403.Header.VisiblePosition = 0;
            ultraGridColumn404.Header.VisiblePosition = 1;
            ultraGridColumn405.Header.VisiblePosition = 2;
            ultraGridColumn406.Header.VisiblePosition = 3;
            ultraGridColumn407.Header.VisiblePosition = 4;
            ultraGridColumn408.Header.VisiblePosition = 5;
            ultraGridColumn409.Header.VisiblePosition = 6;
            ultraGridColumn410.Header.VisiblePosition = 7;
            ultraGridColumn411.Header.VisiblePosition = 8;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn403,
            ultraGridColumn404,
            ultraGridColumn405,
            ultraGridColumn406,
            ultraGridColumn407,
            ultraGridColumn408,
            ultraGridColumn409,
            ultraGridColumn410,
            ultraGridColumn411});
            ultraGridColumn412.Header.VisiblePosition = 0;
            ultraGridColumn413.Header.VisiblePosition = 1;
            ultraGridColumn414.Header.VisiblePosition = 2;
            ultraGridColumn415.Header.VisiblePosition = 3;
            ultraGridColumn416.Header.VisiblePosition = 4;
            ultraGridColumn417.Header.VisiblePosition = 5;
            ultraGridColumn418.Header.VisiblePosition = 6;
            ultraGridColumn419.Header.VisiblePosition = 7;
            ultraGridColumn420.Header.VisiblePosition = 8;
            ultraGridColumn421.Header.VisiblePosition = 9;
            ultraGridColumn422.Header.VisiblePosition = 10;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn412,
            ultraGridColumn413,
            ultraGridColumn414,
            ultraGridColumn415,
            ultraGridColumn416,
            ultraGridColumn417,
            ultraGridColumn418,
            ultraGridColumn419,
            ultraGridColumn420,
            ultraGridColumn421,
            ultraGridColumn422});
            ultraGridColumn423.Header.VisiblePosition = 0;
            ultraGridColumn424.Header.VisiblePosition = 1;
            ultraGridColumn425.Header.VisiblePosition = 2;
            ultraGridColumn426.Header.VisiblePosition = 3;
            ultraGridColumn427.Header.VisiblePosition = 4;
            ultraGridColumn428.Header.VisiblePosition = 5;
            ultraGridColumn429.Header.VisiblePosition = 6;
            ultraGridColumn430.Header.VisiblePosition = 7;
            ultraGridColumn431.Header.VisiblePosition = 8;
            ultraGridColumn432.Header.VisiblePosition = 9;
            ultraGridColumn433.Header.VisiblePosition = 10;
            ultraGridColumn434.Header.VisiblePosition = 11;
            ultraGridColumn435.Header.VisiblePosition = 12;
            ultraGridColumn436.Header.VisiblePosition = 13;
            ultraGridColumn437.Header.VisiblePosition = 14;
            ultraGridColumn438.Header.VisiblePosition = 15;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn423,
            ultraGridColumn424,
            ultraGridColumn425,
            ultraGridColumn426,
            ultraGridColumn427,
            ultraGridColumn428,
            ultraGridColumn429,
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434,
            ultraGridColumn435,
            ultraGridColumn436,
            ultraGridColumn437,
            ultraGridColumn438});
            ultraGridColumn439.Header.VisiblePosition = 0;
            ultraGridColumn440.Header.VisiblePosition = 1;
            ultraGridColumn441.Header.VisiblePosition = 2;
            ultraGridColumn442.Header.VisiblePosition = 3;
            ultraGridColumn443.Header.VisiblePosition = 4;
            ultraGridColumn444.Header.VisiblePosition = 5;
            ultraGridColumn445.Header.VisiblePosition = 6;
            ultraGridColumn446.Header.VisiblePosition = 7;
            ultraGridColumn447.Header.VisiblePosition = 8;
            ultraGridColumn448.Header.VisiblePosition = 9;
            ultraGridColumn449.Header.VisiblePosition = 10;
            ultraGridColumn450.Header.VisiblePosition = 11;
            ultraGridColumn451.Header.VisiblePosition = 12;
            ultraGridColumn452.Header.VisiblePosition = 13;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn439,
            ultraGridColumn440,
            ultraGridColumn441,
            ultraGridColumn442,
            ultraGridColumn443,
            ultraGridColumn444,
            ultraGridColumn445,
            ultraGridColumn446,
            ultraGridColumn447,
            ultraGridColumn448,
            ultraGridColumn449,
            ultraGridColumn450,
            ultraGridColumn451,
            ultraGridColumn452});
            ultraGridColumn453.Header.VisiblePosition = 0;
            ultraGridColumn454.Header.VisiblePosition = 1;
            ultraGridColumn455.Header.VisiblePosition = 2;
            ultraGridColumn456.Header.VisiblePosition = 3;
            ultraGridColumn457.Header.VisiblePosition = 4;
            ultraGridColumn458.Header.VisiblePosition = 5;
            ultraGridColumn459.Header.VisiblePosition = 6;
            ultraGridColumn460.Header.VisiblePosition = 7;
            ultraGridColumn461.Header.VisiblePosition = 8;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn453,
            ultraGridColumn454,
            ultraGridColumn455,
            ultraGridColumn456,
            ultraGridColumn457,
            ultraGridColumn458,
            ultraGridColumn459,
            ultraGridColumn460,
            ultraGridColumn461});
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.plancomptable__ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.plancomptable__ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.plancomptable__ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.plancomptable__ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.plancomptable__ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.plancomptable__ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.plancomptable__ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.plancomptable__ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.plancomptable__ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance53;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance35;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance28.TextHAlignAsString = "Left";
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.HeaderStyle = ((Infragistics.Win.HeaderStyle)(2));
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance44;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.plancomptable__ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.plancomptable__ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.plancomptable__ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.plancomptable__ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.plancomptable__ultraDropDown1.DisplayMember = "pc_poste";
            this.plancomptable__ultraDropDown1.Location = new System.Drawing.Point(286, 123);
            this.plancomptable__ultraDropDown1.Name = "plancomptable__ultraDropDown1";
            this.plancomptable__ultraDropDown1.Size = new System.Drawing.Size(413, 80);
            this.plancomptable__ultraDropDown1.TabIndex = 64;
            this.plancomptable__ultraDropDown1.ValueMember = "pc_poste";
            this.plancomptable__ultraDropDown1.Visible = false;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            appearance15.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance15;
            ultraGridColumn462.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn462.Width = 101;
            ultraGridColumn463.Width = 300;
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn464.CellAppearance = appearance50;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn465.CellAppearance = appearance31;
            ultraGridColumn466.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn468.Width = 152;
            ultraGridColumn469.Hidden = true;
            ultraGridColumn469.Width = 120;
            ultraGridColumn470.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn470.DataType = typeof(System.DateTime);
            ultraGridColumn470.Header.Caption = "Date écriture trouvée";
            ultraGridColumn470.Width = 116;
            ultraGridColumn471.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn471.Header.Caption = "LIBELLE";
            ultraGridColumn471.Width = 240;
            ultraGridColumn472.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn472.Header.Caption = "REFERENCE";
            ultraGridColumn473.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn473.Header.Caption = "ID";
            ultraGridColumn474.DataType = typeof(object);
            ultraGridColumn474.Header.Caption = "SELECTIONNER AUTRE LIGNE ";
            ultraGridColumn474.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn474.Width = 167;
            ultraGridColumn475.DataType = typeof(object);
            ultraGridColumn475.Header.Caption = "SUPPRIMER ECRITURE TROUVEE";
            ultraGridColumn475.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn475.Width = 223;
            ultraGridColumn476.DataType = typeof(short);
            ultraGridColumn476.Width = 81;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn462,
            ultraGridColumn463,
            ultraGridColumn464,
            ultraGridColumn465,
            ultraGridColumn466,
            ultraGridColumn467,
            ultraGridColumn468,
            ultraGridColumn469,
            ultraGridColumn470,
            ultraGridColumn471,
            ultraGridColumn472,
            ultraGridColumn473,
            ultraGridColumn474,
            ultraGridColumn475,
            ultraGridColumn476});
            ultraGridGroup1.Key = "ECRITURE A CREER";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Key = "ECRITURE TROUVEE";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand30.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = ((Infragistics.Win.Alpha)(3));
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance38.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance38;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance41;
            this.ultraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 60;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance34.BackColor = System.Drawing.Color.Orange;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance34.BackGradientStyle = ((Infragistics.Win.GradientStyle)(13));
            appearance34.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(7, 5);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1068, 228);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.AfterRowsDeleted += new System.EventHandler(this.UltraGrid_AfterRowsDeleted);
            this.ultraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_ClickCellButton);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid_DoubleClickCell);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // outils_ultraGroupBox4
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance42.BackGradientStyle = ((Infragistics.Win.GradientStyle)(5));
            appearance42.BorderColor = System.Drawing.Color.White;
            this.outils_ultraGroupBox4.ContentAreaAppearance = appearance42;
            this.outils_ultraGroupBox4.Controls.Add(this.rempl_lib_ultraButton1);
            this.outils_ultraGroupBox4.Controls.Add(this.lib2_textBox2);
            this.outils_ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.outils_ultraGroupBox4.Controls.Add(this.lib1_textBox1);
            this.outils_ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.outils_ultraGroupBox4.Controls.Add(this.valide_contrepartie_ultraButton1);
            this.outils_ultraGroupBox4.Controls.Add(this.contrepartie_textBox1);
            this.outils_ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.outils_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.outils_ultraGroupBox4.Location = new System.Drawing.Point(0, 151);
            this.outils_ultraGroupBox4.Name = "outils_ultraGroupBox4";
            this.outils_ultraGroupBox4.Size = new System.Drawing.Size(1080, 72);
            this.outils_ultraGroupBox4.TabIndex = 64;
            // 
            // rempl_lib_ultraButton1
            // 
            this.rempl_lib_ultraButton1.Location = new System.Drawing.Point(822, 36);
            this.rempl_lib_ultraButton1.Name = "rempl_lib_ultraButton1";
            this.rempl_lib_ultraButton1.Size = new System.Drawing.Size(132, 29);
            this.rempl_lib_ultraButton1.TabIndex = 58;
            this.rempl_lib_ultraButton1.Text = "OK";
            this.rempl_lib_ultraButton1.Click += new System.EventHandler(this.Rempl_lib_ultraButton1_Click);
            // 
            // lib2_textBox2
            // 
            this.lib2_textBox2.Location = new System.Drawing.Point(502, 38);
            this.lib2_textBox2.MaxLength = 30;
            this.lib2_textBox2.Name = "lib2_textBox2";
            this.lib2_textBox2.Size = new System.Drawing.Size(295, 26);
            this.lib2_textBox2.TabIndex = 57;
            // 
            // ultraLabel8
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance20;
            this.ultraLabel8.Location = new System.Drawing.Point(458, 41);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "par :";
            // 
            // lib1_textBox1
            // 
            this.lib1_textBox1.Location = new System.Drawing.Point(157, 38);
            this.lib1_textBox1.MaxLength = 50;
            this.lib1_textBox1.Name = "lib1_textBox1";
            this.lib1_textBox1.Size = new System.Drawing.Size(295, 26);
            this.lib1_textBox1.TabIndex = 55;
            // 
            // ultraLabel7
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance30;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(150, 23);
            this.ultraLabel7.TabIndex = 54;
            this.ultraLabel7.Text = "Remplacer libellé :";
            // 
            // valide_contrepartie_ultraButton1
            // 
            this.valide_contrepartie_ultraButton1.Location = new System.Drawing.Point(722, 4);
            this.valide_contrepartie_ultraButton1.Name = "valide_contrepartie_ultraButton1";
            this.valide_contrepartie_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valide_contrepartie_ultraButton1.TabIndex = 53;
            this.valide_contrepartie_ultraButton1.Text = "OK";
            this.valide_contrepartie_ultraButton1.Click += new System.EventHandler(this.Valide_contrepartie_ultraButton1_Click);
            // 
            // contrepartie_textBox1
            // 
            this.contrepartie_textBox1.Location = new System.Drawing.Point(502, 5);
            this.contrepartie_textBox1.MaxLength = 8;
            this.contrepartie_textBox1.Name = "contrepartie_textBox1";
            this.contrepartie_textBox1.Size = new System.Drawing.Size(193, 26);
            this.contrepartie_textBox1.TabIndex = 51;
            // 
            // ultraLabel6
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance26;
            this.ultraLabel6.Location = new System.Drawing.Point(142, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(365, 23);
            this.ultraLabel6.TabIndex = 50;
            this.ultraLabel6.Text = "Renseigner CONTREPARTIE vide avec compte :";
            // 
            // plancomptableBindingSource
            // 
            this.plancomptableBindingSource.DataMember = "plan_comptable";
            this.plancomptableBindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.EnforceConstraints = false;
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // plan_comptableTableAdapter
            // 
            this.plan_comptableTableAdapter.ClearBeforeFill = true;
            // 
            // FormIntegrationFichierBanqueExcel
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1080, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.outils_ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormIntegrationFichierBanqueExcel";
            this.Text = "Integration Fichier Banque";
            this.Load += new System.EventHandler(this.FormIntegrationFichierBanque_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormIntegrationFichierBanqueExcel_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.FormIntegrationFichierBanqueExcel_DragOver);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.solde_panel1.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plancomptable__ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outils_ultraGroupBox4)).EndInit();
            this.outils_ultraGroupBox4.ResumeLayout(false);
            this.outils_ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plancomptableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
